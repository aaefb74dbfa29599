/*
 * Wraps the accounts web API for the UI layer. Each public method builds a relative URL under
 * api/Accounts, sends it through a repository object made for that call, waits on the call's
 * Result and hands back the Data field of the ResponseResult envelope. Reads use
 * ServiceRepositoryV1 with GET and query-string arguments. Saves use ServiceRepository with POST,
 * and updates use ServiceRepositoryV2 with PUT, sending the entity as the body. The only shared
 * pieces are the class's _logHelper and _businessLayer members: every GET method logs a failure
 * tagged with that prefix and its own name and then rethrows, while the POST and PUT methods
 * rethrow without logging.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {

        #region Accounts Creation
        /// <summary>
        /// Reads ledger types with no arguments. On success the empty list created first is
        /// overwritten by Data, and on failure the method rethrows, so that list is never returned.
        /// A caller gets whatever Data holds, including null if the reply carries none.
        /// </summary>
        public List<LedgerTypes> GetLedgerTypes()
        {
            List<LedgerTypes> obj = new List<LedgerTypes>();
            try
            {
                // A fresh repository is built on every call, and nothing from it is kept on the
                // class afterwards.
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<LedgerTypes>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetLedgerTypes").Result.Data;
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the _businessLayer prefix plus the method name, so
                // failures from different methods can be told apart. The same exception object is
                // then thrown again, so its type reaches the caller unchanged.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerTypes");
                throw ex;
            }

            return obj;
        }
        /// <summary>
        /// Same GET pattern as GetLedgerTypes, aimed at the refund payment type endpoint. It
        /// returns Data as is, so the result may be null.
        /// </summary>
        public List<RefundpaymentType> GetRefundPaymentTypes()
        {
            List<RefundpaymentType> obj = new List<RefundpaymentType>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<RefundpaymentType>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetRefundPaymentTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRefundPaymentTypes");
                throw ex;
            }

            return obj;
        }
        /// <summary>
        /// Calls the GetMiscPaymentTypes route and returns its items typed as Misc_IntrestTypes.
        /// </summary>
        public List<Misc_IntrestTypes> GetMiscPaymentTypes()
        {
            List<Misc_IntrestTypes> obj = new List<Misc_IntrestTypes>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<Misc_IntrestTypes>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetMiscPaymentTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMiscPaymentTypes");
                throw ex;
            }

            return obj;
        }
        /// <summary>
        /// Takes no filter, so the route alone decides which tax numbers come back.
        /// </summary>
        public List<TaxNos> GetGstTaxNosForTaxDCA()
        {
            List<TaxNos> obj = new List<TaxNos>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<TaxNos>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetGstTaxNosForTaxDCA").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGstTaxNosForTaxDCA");
                throw ex;
            }

            return obj;
        }
        /// <summary>
        /// Posts the role object as the request body and returns the service's string reply. Unlike
        /// the reads, a failure here is rethrown with no log entry, so any logging is left to the
        /// caller.
        /// </summary>
        public string SaveNewUserRole(BusinessRoles businessRole)
        {
            string result = null;
            try
            {
                // ServiceRepository takes both the body type and the reply type as type
                // parameters, while the reads use the single-parameter ServiceRepositoryV1.
                ServiceRepository<BusinessRoles, ResponseResult<string>> RequestRepo = new ServiceRepository<BusinessRoles, ResponseResult<string>>();
                result = RequestRepo.PostRequestMultipleType("api/Accounts/SaveNewUserRole", businessRole).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }



        #endregion
        /// <summary>
        /// Returns the service's string reply for a user name and login type as it comes. Any
        /// meaning of that string is set by the endpoint, not checked here.
        /// </summary>
        public string CheckUserbyUsername(string Username, string Logintype)
        {
            string obj = null;
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<string>>();
                // The call blocks on .Result, so a failed request surfaces here as an
                // AggregateException wrapping the real error, and that wrapper is what gets logged
                // and rethrown. A null Logintype is concatenated as empty text, giving
                // "...&Logintype=". Both values are escaped for the query string.
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/CheckUserbyUsername?Username=" + EncodeQueryValue(Username) + "&Logintype="+ EncodeQueryValue(Logintype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckUserbyUsername");
                throw ex;
            }

            return obj;
        }

        /// <summary>
        /// Sends the whole Users object with PUT through ServiceRepositoryV2, and the endpoint
        /// decides which fields it reads. Like the other writes, failures are rethrown without
        /// logging.
        /// </summary>
        public string UpdatePassword(Users usr)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<Users, ResponseResult<string>> RequestRepo = new ServiceRepositoryV2<Users, ResponseResult<string>>();
                result = RequestRepo.PutRequestMultipleType("api/Accounts/UpdatePassword", usr).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #region ledger 
        /// <summary>
        /// Returns LedgerCreation items, a different type from the Ledgers items that GetLedger
        /// returns, even though both read ledgers.
        /// </summary>
        public List<LedgerCreation> GetAllLedgers()
        {
            List<LedgerCreation> obj = new List<LedgerCreation>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<LedgerCreation>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetAllLedgers").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllLedgers");
                throw ex;
            }

            return obj;
        }

        #endregion

        /// <summary>
        /// The Cashcc argument is escaped and sent under the shorter query name cc.
        /// </summary>
        public List<CCCashTransfer> GetCash(string Cashcc)
        {
            List<CCCashTransfer> obj = new List<CCCashTransfer>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<CCCashTransfer>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetCash?cc=" + EncodeQueryValue(Cashcc)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCash");
                throw ex;
            }

            return obj;
        }

        /// <summary>
        /// Returns a single PrintBankpayments object for one reference number, not a list. If the
        /// reply has no Data, the caller gets null rather than the empty object made first.
        /// </summary>
        public PrintBankpayments Getprint(string Refno)
        {
            PrintBankpayments obj = new PrintBankpayments();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<PrintBankpayments>>();
                // A null Refno turns into "Getprint?Refno=" with an empty value. The reference
                // number is escaped for the query string.
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/Getprint?Refno=" + EncodeQueryValue(Refno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getprint");
                throw ex;
            }

            return obj;
        }


        /// <summary>
        /// Both ids arrive as strings, so nothing checks that they are numeric before the request
        /// is sent. The local is named cash_obj but holds the cost-center entries from the reply.
        /// </summary>
        public List<AccountantCostCenter> GetACCCashCostCenter(string UID, string RID)
        {
            List<AccountantCostCenter> cash_obj = new List<AccountantCostCenter>();
            try
            {

                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<AccountantCostCenter>>>();
                // The method name and the endpoint differ: this reads "GetACCCCCode". Both UID and
                // RID are escaped for the query string, and either one being null gives an empty
                // value, e.g. "UID=&RID=5".
                cash_obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetACCCCCode?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetACCCashCostCenter");
                throw ex;
            }
            return cash_obj;
        }

        /// <summary>
        /// The nature group id is passed through as escaped text. Any validation of it is left to
        /// the service.
        /// </summary>
        public List<MasterGroup> GetMasterGroupbsbyNature(string NatureGroupId)
        {
            List<MasterGroup> obj = new List<MasterGroup>();

            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetMasterGroupbsbyNature?NatureGroupId=" + EncodeQueryValue(NatureGroupId)).Result.Data;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMasterGroupbsbyNature");
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Same pattern as GetMasterGroupbsbyNature, keyed by GroupId and returning SubGroup items.
        /// </summary>
        public List<SubGroup> GetAllSubGroupsbyGroupid(string GroupId)
        {
            List<SubGroup> obj = new List<SubGroup>();

            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetAllSubGroupsbyGroupid?GroupId=" + EncodeQueryValue(GroupId)).Result.Data;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllSubGroupsbyGroupid");
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Roleid is an int, so it is appended as its decimal text without escaping. For example,
        /// Roleid 7 gives GetApplicableforCCbyRoleid?Roleid=7, and -1 gives ?Roleid=-1.
        /// </summary>
        public UserApplicableforCC GetApplicableforCCbyRoleid(int Roleid)
        {
            UserApplicableforCC obj = new UserApplicableforCC();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<UserApplicableforCC>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetApplicableforCCbyRoleid?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApplicableforCCbyRoleid");
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// CCTypeIds goes out as one escaped string. If it carries several ids, their separator is
        /// whatever the caller put in, and the encoding escapes it along with the rest.
        /// </summary>
        public UserRoles GetRoleCCTypes(string CCTypeIds)
        {
            UserRoles obj = new UserRoles();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<UserRoles>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetRoleCCTypes?CCTypeIds=" + EncodeQueryValue(CCTypeIds)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRoleCCTypes");
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Same argument and return type as GetApplicableforCCbyRoleid, but it calls the
        /// GetUserCCByRoleid route, so the two can return different data for the same role.
        /// </summary>
        public UserApplicableforCC GetUserCCByRoleid(int Roleid)
        {
            UserApplicableforCC obj = new UserApplicableforCC();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<UserApplicableforCC>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetUserCCByRoleid?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserCCByRoleid");
                throw ex;
            }
            return obj;
        }



        /// <summary>
        /// Sends the same UID and RID query as GetACCCashCostCenter, but to GetCostCenterMenu, and
        /// returns menu items instead of cost-center entries.
        /// </summary>
        public List<MenuItems> GetACCCashCostCenterMenu(string UID, string RID)
        {
            List<MenuItems> cash_obj = new List<MenuItems>();
            try
            {

                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<MenuItems>>>();
                cash_obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetCostCenterMenu?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetACCCashCostCenterMenu");
                throw ex;
            }
            return cash_obj;
        }

        /// <summary>
        /// Returns one FirmRegionDetails object. The object made first is replaced by Data on
        /// success, so the result is null if the reply carries none.
        /// </summary>
        public FirmRegionDetails GetGroupRegions()
        {
            FirmRegionDetails regions = new FirmRegionDetails();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<FirmRegionDetails>>();
                regions = RequestRepo.GetSingleItemRequest("api/Accounts/GetGroupRegions").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGroupRegions");
                throw ex;
            }
            return regions;

        }

        /// <summary>
        /// The method is GetLedger but the route is Getledgers. It takes no filter, unlike
        /// GetLedgerWithLID.
        /// </summary>
        public List<Ledgers> GetLedger()
        {
            List<Ledgers> ledgerlist = new List<Ledgers>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<Ledgers>>>();
                ledgerlist = RequestRepo.GetSingleItemRequest("api/Accounts/Getledgers").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedger");
                throw ex;
            }
            return ledgerlist;

        }

        /// <summary>
        /// Lid is an int and is appended as decimal text. For example, Lid 12 gives
        /// GetLedgerWithLID?Lid=12, and the reply is still a list even when one id is given.
        /// </summary>
        public List<Ledgers> GetLedgerWithLID(int Lid)
        {
            List<Ledgers> ledgerlist = new List<Ledgers>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<Ledgers>>>();
                ledgerlist = RequestRepo.GetSingleItemRequest("api/Accounts/GetLedgerWithLID?Lid=" + Lid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerWithLID");
                throw ex;
            }
            return ledgerlist;

        }

        /// <summary>
        /// Posts the journal voucher and returns the service's string reply. The result starts as
        /// an empty string, but on success it is replaced by Data and on failure the method
        /// rethrows, so a caller may still get null.
        /// </summary>
        public string Savejournal(JournalVoucherCreation Journal)
        {
            string result = "";
            try
            {
                // The voucher goes out as the POST body, with JournalVoucherCreation as the
                // request type and a string reply.
                ServiceRepository<JournalVoucherCreation, ResponseResult<string>> RequestRepo = new ServiceRepository<JournalVoucherCreation, ResponseResult<string>>();
                result = RequestRepo.PostRequestMultipleType("api/Accounts/Savejournal", Journal).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Lists vouchers from GetVerificationJV for a role. Here Roleid is a string, unlike the
        /// int role ids above, so it is escaped before being added to the URL.
        /// </summary>
        public List<JournalVoucherCreation> GetVerificationJV(string Roleid)
        {
            List<JournalVoucherCreation> obj = new List<JournalVoucherCreation>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<JournalVoucherCreation>>>();
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetVerificationJV?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationJV");
                throw ex;
            }

            return obj;
        }

        /// <summary>
        /// Returns one voucher for a transaction number, using the same TranNo key that
        /// GetJVledgerDetailsbyTranno takes.
        /// </summary>
        public JournalVoucherCreation GetVerificationJVbyNo(string TranNo)
        {
            JournalVoucherCreation obj = new JournalVoucherCreation();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<JournalVoucherCreation>>();
                // A null TranNo gives "?TranNo=" with an empty value. The transaction number is
                // escaped for the query string.
                obj = RequestRepo.GetSingleItemRequest("api/Accounts/GetVerificationJVbyNo?TranNo=" + EncodeQueryValue(TranNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationJVbyNo");
                throw ex;
            }

            return obj;
        }
        /// <summary>
        /// Returns the lines for one transaction number as a list of JournalVoucherCreation items,
        /// whereas GetVerificationJVbyNo returns a single item for the same key.
        /// </summary>
        public List<JournalVoucherCreation> GetJVledgerDetailsbyTranno(string TranNo)
        {
            List<JournalVoucherCreation> ledgerlist = new List<JournalVoucherCreation>();
            try
            {
                var RequestRepo = new ServiceRepositoryV1<ResponseResult<List<JournalVoucherCreation>>>();
                ledgerlist = RequestRepo.GetSingleItemRequest("api/Accounts/GetJVledgerDetailsbyTranno?TranNo=" + EncodeQueryValue(TranNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetJVledgerDetailsbyTranno");
                throw ex;
            }
            return ledgerlist;
        }

        /// <summary>
        /// Sends the voucher with PUT to ApproveJV and returns the service's string reply. Like the
        /// other writes it rethrows without logging, so any logging is left to the caller.
        /// </summary>
        public string ApproveJV(JournalVoucherCreation apprjv)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<JournalVoucherCreation, ResponseResult<string>> RequestRepo = new ServiceRepositoryV2<JournalVoucherCreation, ResponseResult<string>>();
                result = RequestRepo.PutRequestMultipleType("api/Accounts/ApproveJV", apprjv).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}
