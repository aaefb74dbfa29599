/*
 * Sends FD, withdrawal, deposit and bank-transfer verification requests to relative api/Accounts
 * routes and returns the Data carried by each ResponseResult. Reads build a new
 * ServiceRepositoryV1 and pass their key in the query string. Approvals, verifications and updates
 * build a new ServiceRepositoryV2 and PUT the whole entity as the body. The only class state used
 * here is _logHelper and _businessLayer, for logging, so the methods do not depend on one another
 * or on call order. Failed reads are logged and rethrown, while failed PUTs are rethrown without a
 * log entry.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {

        /// <summary>
        /// Sends the FDPayments entity unchanged as the body of a PUT to api/Accounts/UpdateOpenFD
        /// and returns the string found in the response's Data.
        /// </summary>
        public string UpdateOpenFD(FDPayments updateopenfd)
        {
            string response = null;
            try
            {
                // A new repository instance is created on every call; this class keeps none
                // between calls.
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                // Reading .Result makes this method wait for the call to finish before it takes
                // Data, so the caller gets a value only after the server has answered.
                response = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateOpenFD", updateopenfd).Result.Data;
            }
            catch (Exception Ex)
            {
                // Unlike the GET methods in this class, PUT failures pass through with no
                // _logHelper entry, so any logging for them is left to the caller.
                throw Ex;
            }
            // The null starting value is returned only if Data itself is null, because any failure
            // leaves through the throw instead.
            return response;
        }
        /// <summary>
        /// Lists the partial-FD records for a role; the role id is the only filter sent.
        /// </summary>
        public List<FDPayments> GetVerificationPartialFD(string Roleid)
        {
            // The empty list is only a starting value: a successful call replaces it with Data, so
            // callers receive whatever the server sent, which may be null rather than this empty
            // list.
            var response = new List<FDPayments>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                // A null Roleid still gives "...?Roleid=" because EncodeQueryValue
                // turns null into an empty string.
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationPartialFD?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                // Logs before rethrowing, tagged with _businessLayer followed by the method name;
                // the other arguments are the same constants in every read method here.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationPartialFD");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Fetches a single partial-FD record by transaction number, the key that ApprovePartialFD
        /// and UpdateParitalFD then act on through the entity body.
        /// </summary>
        public FDPayments GetPartialFDbyTransno(string Transactionno)
        {
            // Replaced by Data on success, so the new FDPayments is never returned when the call
            // completes.
            FDPayments fd = new FDPayments();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<FDPayments>>();
                // A null Transactionno gives an empty query value, not a null URL.
                fd = serviceRepository.GetSingleItemRequest("api/Accounts/GetPartialFDbyTransno?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetPartialFDbyTransno");
                throw Ex;
            }
            return fd;
        }

        /// <summary>
        /// Same shape as GetPartialFDbyTransno but reads from the GetCloseFDbyTransno route; only
        /// the route differs.
        /// </summary>
        public FDPayments GetCloseFDbyTransno(string Transactionno)
        {
            FDPayments fd = new FDPayments();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<FDPayments>>();
                fd = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseFDbyTransno?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetCloseFDbyTransno");
                throw Ex;
            }
            return fd;
        }

        /// <summary>
        /// Sends the whole partial-FD entity as a PUT to ApprovePartialFD; the server's reply
        /// string is returned unchanged.
        /// </summary>
        public string ApprovePartialFD(FDPayments apprPfd)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/ApprovePartialFD", apprPfd).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// The method name and its route string share the spelling UpdateParitalFD, but they are
        /// separate: renaming the method leaves the URL as it is.
        /// </summary>
        public string UpdateParitalFD(FDPayments fdPay)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateParitalFD", fdPay).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Returns a list for one transaction number, unlike the single-record reads above, because
        /// each row is one deduction line for that FD.
        /// </summary>
        public List<FDPayments> FDDeductionDetails(string Transactionno)
        {
            var response = new List<FDPayments>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/FDDeductionDetails?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "FDDeductionDetails");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Lists close-FD records for a role in the same way GetVerificationPartialFD lists partial
        /// ones.
        /// </summary>
        public List<FDPayments> GetVerificationCloseFD(string Roleid)
        {
            var response = new List<FDPayments>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationCloseFD?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationCloseFD");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Lists FD-interest records awaiting verification for the given role.
        /// </summary>
        public List<FDPayments> GetVerificationFDInterest(string Roleid)
        {
            var response = new List<FDPayments>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationFDInterest?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationFDInterest");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Fetches one FD-interest record by transaction number from GetFDInterestbyTransno.
        /// </summary>
        public FDPayments GetFDInterestbyTransno(string Transactionno)
        {
            FDPayments fd = new FDPayments();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<FDPayments>>();
                fd = serviceRepository.GetSingleItemRequest("api/Accounts/GetFDInterestbyTransno?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetFDInterestbyTransno");
                throw Ex;
            }
            return fd;
        }

        /// <summary>
        /// PUTs the interest record to ApproveFDInterest and returns the reply string.
        /// </summary>
        public string ApproveFDInterest(FDPayments apprfdInt)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveFDInterest", apprfdInt).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }
        
        /// <summary>
        /// PUTs the edited interest record to UpdateFDInterest; it takes the same entity type as
        /// ApproveFDInterest but uses a different route.
        /// </summary>
        public string UpdateFDInterest(FDPayments fdPay)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateFDInterest", fdPay).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Unlike the other PUTs, this one expects a Boolean in Data, so the repository is typed
        /// with ResponseResult&lt;Boolean&gt;.
        /// </summary>
        public Boolean UpdateClientInvoiceCreation(ClientInvoiceCreation clinetInv)
        {
            // Because failures throw, a false result can only come from a Data of false, not from
            // this starting value.
            Boolean response = false;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<ClientInvoiceCreation, ResponseResult<Boolean>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClientInvoiceCreation", clinetInv).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// The route is GetWithdrawns rather than the method's name, so both must be kept in mind
        /// when searching server code or logs.
        /// </summary>
        public List<BankWithDrawnDetails> GetVerificationWithdrawnDetails(string Roleid)
        {
            var response = new List<BankWithDrawnDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankWithDrawnDetails>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetWithdrawns?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationWithdrawnDetails");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// The id is an Int32 concatenated into the query string.
        /// </summary>
        public List<BankWithDrawnDetails> GetVerificationwithdrawnbyId(Int32 Banktranid)
        {
            // The list starts empty but is replaced by whatever Data holds after the call.
            var response = new List<BankWithDrawnDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankWithDrawnDetails>>>();
                // The Int32 is joined to the URL as plain decimal text, for example 42 gives
                // ...?BankTranid=42, so it needs no escaping.
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationwithdrawnbyId?BankTranid=" + Banktranid).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationwithdrawnbyId");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Returns one Withdrawal from GetReturnwithdrawbyId instead of a list, which is the entity
        /// type that updatewithdraw sends back.
        /// </summary>
        public Withdrawal GetReturnVerificationwithdrawnbyId(Int32 Banktranid)
        {
            var response = new Withdrawal();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<Withdrawal>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnwithdrawbyId?BankTranid=" + Banktranid).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetReturnVerificationwithdrawnbyId");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// PUTs a BankWithDrawnDetails row to Verifywithdraw, the row type produced by the
        /// withdrawal list reads above.
        /// </summary>
        public string Verifywithdraw(BankWithDrawnDetails withdraw)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<BankWithDrawnDetails, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/Verifywithdraw", withdraw).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// The parameter named deposit is a Withdrawal, and it is sent to the Updatewithdraw route.
        /// </summary>
        public string updatewithdraw(Withdrawal deposit)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<Withdrawal, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/Updatewithdraw", deposit).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Reads from the GetDeposit route; the error is logged under GetVerificationBankDeposit,
        /// not under this method's full name.
        /// </summary>
        public List<DepositDetails> GetVerificationBankDepositDetails(string Roleid)
        {
            var response = new List<DepositDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DepositDetails>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetDeposit?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                // This log label differs from the method name, so searches of the log must use
                // GetVerificationBankDeposit.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationBankDeposit");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Lists deposit rows for one numeric bank transaction id, built into the URL the same way
        /// as for withdrawals.
        /// </summary>
        public List<DepositDetails> GetVerificationdepositbyId(Int32 Banktranid)
        {
            var response = new List<DepositDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DepositDetails>>>();
                // A value such as 7 gives ...?BankTranid=7; the id is not passed through
                // EncodeQueryValue.
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationdepositbyId?BankTranid=" + Banktranid).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationdepositbyId");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Returns a single Deposit for the id, the type that updatedeposit takes.
        /// </summary>
        public Deposit GetReturnVerificationdepositbyId(Int32 Banktranid)
        {
            var response = new Deposit();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<Deposit>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturndepositbyId?BankTranid=" + Banktranid).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetReturnVerificationdepositbyId");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// PUTs a DepositDetails row to Verifydeposit and returns the reply string.
        /// </summary>
        public string Verifydeposit(DepositDetails deposit)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<DepositDetails, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/Verifydeposit", deposit).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// PUTs a Deposit to Updatedeposit; the route starts with a capital U while the method name
        /// does not.
        /// </summary>
        public string updatedeposit(Deposit deposit)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<Deposit, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/Updatedeposit", deposit).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Bank transfers are listed from the GetBankDeposit route, not a route with transfer in
        /// its name.
        /// </summary>
        public List<BankTransferDetails> GetVerificationBankTransferDetails(string Roleid)
        {
            var response = new List<BankTransferDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankTransferDetails>>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankDeposit?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationBankTransferDetails");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// Unlike the numeric withdrawal and deposit ids, transfers are looked up by a string
        /// reference number.
        /// </summary>
        public List<BankTransferDetails> GetVerificationtransferbyId(String BankTranRefno)
        {
            var response = new List<BankTransferDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankTransferDetails>>>();
                // The reference number is escaped for the query string. A null value gives an empty
                // RefNo.
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankVerificationdepositbyId?RefNo=" + EncodeQueryValue(BankTranRefno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetVerificationtransferbyId");
                throw Ex;
            }
            return response;
        }
        /// <summary>
        /// The query key here is BankTranrefno, while GetVerificationtransferbyId uses RefNo for
        /// the same kind of value.
        /// </summary>
        public BankTransfer GetReturnVerificationbanktransferbyId(String TranRefno)
        {
            var response = new BankTransfer();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<BankTransfer>>();
                response = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnbanktransferbyId?BankTranrefno=" + EncodeQueryValue(TranRefno)).Result.Data;
            }
            catch (Exception Ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, Ex, "0", _businessLayer + "GetReturnVerificationbanktransferbyId");
                throw Ex;
            }
            return response;
        }

        /// <summary>
        /// Verifies a transfer by PUTing it to Verifybankdeposit; the reply string is returned as
        /// received.
        /// </summary>
        public String VerifyTransfer(BankTransferDetails Transfer)
        {
            string response = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<BankTransferDetails, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/Accounts/Verifybankdeposit", Transfer).Result.Data;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return response;
        }
    }
}
