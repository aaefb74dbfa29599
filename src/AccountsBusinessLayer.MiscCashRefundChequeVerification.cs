/*
 * Wraps the Accounts web API for the verification workflows of bank transfers, miscellaneous
 * entries, general payables by cash, CC cash transfers, refunds and cheque books. Read methods
 * build a GET URL and send it through a ServiceRepositoryV1. Writes send the entity as a body, by
 * PUT through a ServiceRepositoryV2 or, for new refunds and cheques, by POST through a
 * ServiceRepository. Every method returns the Data of the ResponseResult envelope it gets back.
 * Each call creates its own repository, so the only state shared across methods is the _logHelper
 * and _businessLayer members used for logging. For each entity, the methods pair up as a list by
 * role, a lookup by reference and verify or update calls.
 */
using System;
using System.Collections.Generic;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.ServiceRepository;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities;

namespace JalteTec.BusinessLayer
{
   public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Sends the whole BankTransfer as the PUT body to UpdateTransfer and returns the server's
        /// string reply. No query string is built, so nothing here is passed through
        /// EncodeQueryValue.
        /// </summary>
        public string updatetransfer(BankTransfer transfer)
        {
            string data = null;
            try
            {
                // A fresh repository is created per call. The first type argument is the request
                // body type, and the second is the envelope the reply is read into.
                var serviceRepository = new ServiceRepositoryV2<BankTransfer, ResponseResult<string>>();
                // Data is taken straight from the envelope, so the caller sees whatever string the
                // server placed there.
                data = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateTransfer", transfer).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, unlike the read methods below, so a failure here
                // reaches the caller with no log entry from this layer.
                throw ex;
            }

            return data;
        }
        /// <summary>
        /// Lists the miscellaneous entries awaiting verification for the given role. The role id
        /// is escaped for the query string.
        /// </summary>
        public List<MiscDetails> GetVerificationMiscDetails(string Roleid)
        {
             // The empty list is only a placeholder. It is either replaced by the response's Data
             // or discarded when the exception propagates, so callers receive exactly what the
             // server sent.
             var data=new List<MiscDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MiscDetails>>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetMisc?Roleid="+ EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                // The method name is appended to the _businessLayer prefix so the log entry
                // identifies which call failed. The empty string and "0" fill the remaining logger
                // arguments the same way in every read method of this class.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationMiscDetails");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Fetches the detail rows of one miscellaneous entry, sending the reference under the
        /// query key RefNo.
        /// </summary>
        public List<MiscDetails> GetVerificationmiscbyId(string BankTranRefno)
        {
            var data = new List<MiscDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MiscDetails>>>();
                // The reference is passed through EncodeQueryValue before concatenation, as with
                // every string argument in these GET URLs.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetmiscverificationbyId?RefNo=" + EncodeQueryValue(BankTranRefno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationmiscbyId");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Loads a single Miscellaneous record rather than a list. The argument is sent under the
        /// key BankRefno, so the server receives it by that name regardless of the parameter name
        /// here.
        /// </summary>
        public Miscellaneous GetReturnVerificationmiscbyId(string Refno)
        {
            var data = new Miscellaneous();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<Miscellaneous>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnmiscbyId?BankRefno=" + EncodeQueryValue(Refno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetReturnVerificationmiscbyId");
                throw ex;
            }
            return data;
        }

        /// <summary>
        /// Submits one MiscDetails row to VerifyMisc by PUT and returns the server's string reply
        /// unchanged. Nothing is logged if the call throws.
        /// </summary>
        public string VerifyMisc(MiscDetails Misc)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<MiscDetails, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/VerifyMisc", Misc).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }
        /// <summary>
        /// Pushes a Miscellaneous record, the same type GetReturnVerificationmiscbyId returns, to
        /// UpdateMisc by PUT.
        /// </summary>
        public string updatemisc(Miscellaneous mis)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<Miscellaneous, ResponseResult<string>>();
                // The entity travels as the request body, so none of its fields appear in the URL.
                data = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateMisc", mis).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;

        }


        /// <summary>
        /// Lists general payable by cash rows for a role, narrowed by four further filters sent
        /// alongside the role.
        /// </summary>
        public List<GeneralPayablebyCashDetails> GetVerificationGeneralpayablebycashDetails(string Roleid,string cc, string dca, string month, string year)
        {
            var data = new List<GeneralPayablebyCashDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralPayablebyCashDetails>>>();
                // Each value goes through EncodeQueryValue separately before being joined with the
                // literal keys and & separators, in the fixed order Roleid, cc, dca, month, year.
                // The escaping therefore applies to the values, never to the keys or separators.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/Getgeneralpayablebycash?Roleid=" + EncodeQueryValue(Roleid)+ "&cc="+EncodeQueryValue(cc)+ "&dca="+EncodeQueryValue(dca)+ "&month="+EncodeQueryValue(month)+ "&year="+EncodeQueryValue(year)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationGeneralpayablebycashDetails");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Returns the detail rows for one transaction. The BankTranid argument travels under the
        /// key Tranno.
        /// </summary>
        public List<GeneralPayablebyCashDetails> GetVerificationgeneralpayablebycashbyId(string BankTranid)
        {
            var data = new List<GeneralPayablebyCashDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralPayablebyCashDetails>>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetgeneralpayablebycashverificationbyId?Tranno=" + EncodeQueryValue(BankTranid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationgeneralpayablebycashbyId");
                throw ex;
            }
            return data;
        }

        /// <summary>
        /// Loads a single GeneralPayablebyCash by VoucherID, one object rather than the detail list
        /// returned by the by-id lookup above.
        /// </summary>
        public GeneralPayablebyCash GetUpdategeneralpayablebycashbyId(string VoucherId)
        {
            var data = new GeneralPayablebyCash();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<GeneralPayablebyCash>>();
                // The voucher id is escaped like the other string arguments before it is appended
                // after VoucherID=.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetgeneralpayablebycashupdationbyId?VoucherID=" + EncodeQueryValue(VoucherId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetUpdategeneralpayablebycashbyId");
                throw ex;
            }
            return data;
        }

        /// <summary>
        /// Sends one detail row to VerifyGeneralpayablebycash and returns the reply string. Like
        /// the other writes, it does not log on failure.
        /// </summary>
        public string VerifyGeneralPayablebycash(GeneralPayablebyCashDetails general)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralPayablebyCashDetails, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/VerifyGeneralpayablebycash", general).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }


        // CC and cash details
        public List<CCCashTransferDetails> GetVerificationCCcashtransferDetails(string Roleid)
        {
            var data = new List<CCCashTransferDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCCashTransferDetails>>>();
                // Only the role id is sent, under the key Roleid, so every filter beyond the role
                // is left to the server.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/Getcccashtransfer?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationCCcashtransferDetails");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Detail lookup for one CC cash transfer, keyed by transaction number under Tranno.
        /// </summary>
        public List<CCCashTransferDetails> GetVerificationcccashtransferbyId(string Tranno)
        {
            var data = new List<CCCashTransferDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCCashTransferDetails>>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetcccashtransferverificationbyId?Tranno=" + EncodeQueryValue(Tranno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationcccashtransferbyId");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Returns one CCCashTransfer header by VoucherID, mirroring
        /// GetUpdategeneralpayablebycashbyId for the cash-transfer entity.
        /// </summary>
        public CCCashTransfer GetUpdationcccashtransferbyId(string VoucherId)
        {
            var data = new CCCashTransfer();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<CCCashTransfer>>();
                // The voucher id is escaped, then appended after the literal VoucherID= key.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetcccashtransferupdationbyId?VoucherID=" + EncodeQueryValue(VoucherId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetUpdationcccashtransferbyId");
                throw ex;
            }
            return data;
        }



        /// <summary>
        /// Verification reuses the detail type returned by the lookups above as the PUT body.
        /// </summary>
        public string VerifyCCCashTransfer(CCCashTransferDetails general)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<CCCashTransferDetails, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/VerifyCCCashTransfer", general).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }


        //saving refund details
        public string Saverefunddetails(Refund newrefunddetails)
        {
            var str = "";
            try
            {
                // Creating a refund uses ServiceRepository and a POST, unlike the PUT-based verify
                // and update calls.
                var serviceRepository = new ServiceRepository<Refund, ResponseResult<string>>();
                // The reply's Data replaces the initial empty string. If the request throws, the
                // exception propagates unlogged instead.
                str = serviceRepository.PostRequestMultipleType("api/Accounts/Saverefund", newrefunddetails)
                                                                                         .Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return str;
        }

        //_For refund details
        public List<RefundDetails> GetVerificationRefundDetails(string Roleid)
        {
            // The empty list is discarded on success or failure alike, because either Data
            // replaces it or the exception is rethrown.
            var data = new List<RefundDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<RefundDetails>>>();
                // Lists refunds pending for a role, with the role id escaped into the Roleid key.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/Getrefund?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationRefundDetails");
                throw ex;
            }
            return data;
        }
        //Below by id--
        public List<RefundDetails> GetVerificationrefundbyId(string Refno)
        {
            var data = new List<RefundDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<RefundDetails>>>();
                // The Refno parameter is sent under the key Tranno, the same key the other by-id
                // detail lookups use.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetrefverificationbyId?Tranno=" + EncodeQueryValue(Refno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationrefundbyId");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Fetches one Refund by reference under the key BankRefno. The returned object has the
        /// same type that updateRefund sends back.
        /// </summary>
        public Refund GetReturnVerificationrefundbyId(string Refno)
        {
            var data = new Refund();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<Refund>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnrefundbyId?BankRefno=" + EncodeQueryValue(Refno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetReturnVerificationrefundbyId");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Sends one RefundDetails row to VerifyRefund by PUT and returns the string reply.
        /// </summary>
        public string VerifyRefund(RefundDetails Ref)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<RefundDetails, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/VerifyRefund", Ref).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }
        /// <summary>
        /// Updates a whole Refund through UpdateRefund by PUT. Failures are rethrown unlogged.
        /// </summary>
        public string updateRefund(Refund refund)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<Refund, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateRefund", refund).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;

        }

        //Saving chequedetails


        public string Savechequedetails(ChequeBook newchequedetails)
        {
            var str = "";
            try
            {
                // New cheque books are created by POST through ServiceRepository, the same pattern
                // as Saverefunddetails.
                var serviceRepository = new ServiceRepository<ChequeBook, ResponseResult<string>>();
                str = serviceRepository.PostRequestMultipleType("api/Accounts/Savecheque", newchequedetails)
                                                                                         .Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return str;
        }

        //GETCHEQUE DETAILS
        public List<ChequeBook> GetVerificationchequeDetails(string Roleid)
        {
            var data = new List<ChequeBook>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ChequeBook>>>();
                // Lists cheque books for a role, returned directly as ChequeBook rather than as a
                // separate details type.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetCheque?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationchequeDetails");
                throw ex;
            }
            return data;
        }

        //Below by by id-cheque
        public List<ChequeBook> GetVerificationchequebyId(int chqid)
        {
            // The cheque id is an int, so it is appended in its default string form without
            // EncodeQueryValue. For chqid 42, the URL is
            // api/Accounts/GetchqverificationbyId?chqid=42.
            var data = new List<ChequeBook>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ChequeBook>>>();
                // Integer concatenation means no escaping step is involved for this key.
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetchqverificationbyId?chqid=" + chqid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetVerificationchequebyId");
                throw ex;
            }
            return data;
        }

        /// <summary>
        /// The whole ChequeBook is sent as the PUT body, despite the parameter name, and the reply
        /// string is returned.
        /// </summary>
        public string Verifycheque(ChequeBook cheqid)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<ChequeBook, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/VerifyCheque", cheqid).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }
        /// <summary>
        /// Handles the int the same way as GetVerificationchequebyId, but the key here is chequeid
        /// rather than chqid, and a single ChequeBook is returned. For chqid 7, the URL ends in
        /// GetReturnchequebyId?chequeid=7.
        /// </summary>
        public ChequeBook GetReturnVerificationchequebyId(int chqid)
        {
            var data = new ChequeBook();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<ChequeBook>>();
                data = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnchequebyId?chequeid=" + chqid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI,
                ex, "0", _businessLayer + "GetReturnVerificationchequebyId");
                throw ex;
            }
            return data;
        }

        /// <summary>
        /// Sends an edited ChequeBook to Updatecheque by PUT, the same entity type
        /// GetReturnVerificationchequebyId returns.
        /// </summary>
        public string updatecheque(ChequeBook chque)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<ChequeBook, ResponseResult<string>>();
                data = serviceRepository.PutRequestMultipleType("api/Accounts/Updatecheque" ,chque).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;

        }

        /// <summary>
        /// Despite the Get in its name, this sends the MasterRole as a PUT body to
        /// GetMasterOperationID and returns the string the server places in Data.
        /// </summary>
        public string GetmasteroperationId(MasterRole Operationcode)
        {
            string data = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<MasterRole, ResponseResult<string>>();
                // Uses the same two-type repository as the updates, with MasterRole as the body
                // type and a string envelope for the reply.
                data = serviceRepository.PutRequestMultipleType("api/Accounts/GetMasterOperationID", Operationcode).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return data;
        }


    }
}
