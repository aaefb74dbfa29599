/*
 * Forwards cost-center budget, approval-hierarchy, account-closing, approval-status and central
 * day book calls from the business layer to the Accounts web API, one endpoint per method. Updates
 * go through ServiceRepositoryV2 as PUT requests, Savecdbdetails posts through ServiceRepository,
 * and reads go through ServiceRepositoryV1 with their parameters placed in the query string. Every
 * method builds a fresh repository, waits on the request's Result and returns the Data of the
 * ResponseResult envelope, so callers block until the service replies. No state is kept between
 * calls beyond the _logHelper and _businessLayer members used when logging. Failures are always
 * rethrown; the reads and UpdateCCBudget log them first, while the other writes rethrow without
 * logging.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Sends the budget assignment as a PUT body to api/Accounts/UpdateCCBudget and returns the
        /// string the service places in Data, unchanged.
        /// </summary>
        public string UpdateCCBudget(AssignCCBudget updateBudget)
        {
            string result = null;
            try
            {
                // A new repository is built on every call; the first type argument is the request
                // body type and the second is the response envelope it is read back into.
                ServiceRepositoryV2<AssignCCBudget, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AssignCCBudget, ResponseResult<string>>();
                // Reading Result blocks this thread until the PUT completes, and Data then unwraps
                // the envelope; a failure anywhere in the request lands in the catch below.
                result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateCCBudget", updateBudget).Result.Data;
            }

            catch (Exception ex)
            {
                // The empty string and "0" are fixed arguments, and the last argument tags the
                // entry with this layer's prefix plus the method name so a logged failure can be
                // traced to this method.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "UpdateCCBudget");
                // Nothing is returned on failure: the caller receives the exception after it has
                // been logged.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Same PUT pattern as UpdateCCBudget but for budget amendments, and without logging, so a
        /// failure here reaches the caller with no log entry from this layer.
        /// </summary>
        public string UpdateCCAmendBudget(AmendCCBudget amendCCBudget)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AmendCCBudget, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AmendCCBudget, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateCCAmendBudget", amendCCBudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Sends the approval hierarchy as the PUT body and passes the service's reply string
        /// straight back.
        /// </summary>
        public string UpdateApprovalHierarchy(BusinessApprovalHierarchy businessApprHier)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateApprovalHierarchy", businessApprHier).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Closing a cost center reuses the AddCostCenter type as the PUT body, so whatever fields
        /// that type carries are what the closing endpoint receives.
        /// </summary>
        public string CloseCostCenter(AddCostCenter addCostCenter)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddCostCenter, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddCostCenter, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/CloseCostCenter", addCostCenter).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Closing a bank account likewise reuses AddBankDetails as the PUT body; failures are
        /// rethrown without logging.
        /// </summary>
        public string CloseBankAccounts(AddBankDetails closeBankAcc)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddBankDetails, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddBankDetails, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/CloseBankAccounts", closeBankAcc).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Rid goes out under the query key ROID, and CCCode is escaped for the query string.
        /// </summary>
        public List<Approvalstatus> Getapprstatusother(string Checktype, int Rid,string CCCode)
        {
            // The list starts empty but the service's Data replaces it on success; on failure the
            // exception propagates instead.
            List<Approvalstatus> result = new List<Approvalstatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                // Rid is an int and is appended as plain digits, while the two strings pass
                // through EncodeQueryValue; for example Checktype "A" and Rid 12 begin the query
                // as Checktype=A&ROID=12, followed by &CCCode= and the escaped cost-center code.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetStatuslistother?Checktype=" + EncodeQueryValue(Checktype) + "&ROID=" + Rid + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                // The log tag names this method, Getapprstatusother, rather than the
                // GetStatuslistother endpoint it calls, so log searches should use the method
                // name.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getapprstatusother");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads approval statuses from the DCA endpoint; the SDCA, IT and BANK variants below
        /// differ only in the endpoint path, so a change to the query shape has to be repeated in
        /// all four.
        /// </summary>
        public List<Approvalstatus> GetapprstatusDCA(string Checktype, int Rid)
        {
            List<Approvalstatus> result = new List<Approvalstatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                // Only Checktype is escaped; the int Rid needs no escaping and is sent under the
                // ROID key.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetapprstatusDCA?Checktype=" + EncodeQueryValue(Checktype) + "&ROID=" + Rid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetapprstatusDCA");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// SDCA variant of the status read, with the same Checktype and ROID query as
        /// GetapprstatusDCA.
        /// </summary>
        public List<Approvalstatus> GetapprstatusSDCA(string Checktype, int Rid)
        {
            List<Approvalstatus> result = new List<Approvalstatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetapprstatusSDCA?Checktype=" + EncodeQueryValue(Checktype) + "&ROID=" + Rid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetapprstatusSDCA");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// IT variant of the status read, with the same two-parameter query.
        /// </summary>
        public List<Approvalstatus> GetapprstatusIT(string Checktype, int Rid)
        {
            List<Approvalstatus> result = new List<Approvalstatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetapprstatusIT?Checktype=" + EncodeQueryValue(Checktype) + "&ROID=" + Rid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetapprstatusIT");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// BANK variant of the status read, with the same two-parameter query.
        /// </summary>
        public List<Approvalstatus> GetapprstatusBANK(string Checktype, int Rid)
        {
            List<Approvalstatus> result = new List<Approvalstatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetapprstatusBANK?Checktype=" + EncodeQueryValue(Checktype) + "&ROID=" + Rid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetapprstatusBANK");
                throw ex;
            }
            return result;
        }

        //Central day book 

        public string Savecdbdetails(CentralDayBook newcdbdetails)
        {
            // Starts as an empty string rather than null as in the PUT methods, though the
            // assignment below overwrites it whenever the call succeeds.
            string result = "";

            try
            {
                // The only create call in this file, so it uses the plain ServiceRepository and a
                // POST; later changes to an entry go through Verifycdb and
                // UpdateCentralDaybookData as PUTs.
                ServiceRepository<CentralDayBook, ResponseResult<string>> serviceRepository = new ServiceRepository<CentralDayBook, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType("api/Accounts/Savecentraldaybook", newcdbdetails).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, unlike the day book reads that follow.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Takes no parameters, so which cash amounts come back is decided entirely by the service.
        /// </summary>
        public List<centraldaybookamounts> GetCashAmounts()
        {
            List<centraldaybookamounts> result = new List<centraldaybookamounts>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<centraldaybookamounts>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<centraldaybookamounts>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCashAmounts").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashAmounts");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Lists day book entries for a role; the role id here is a string, and the result is a
        /// list that may hold several entries.
        /// </summary>
        public List<CentralDayBook> GetVerificationcdbDetails(string Roleid)
        {
            List<CentralDayBook> result = new List<CentralDayBook>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CentralDayBook>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CentralDayBook>>>();
                // A string Roleid is escaped for the query string, whereas the closing-detail reads
                // take an int Roleid.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/Getcentraldaybook?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationcdbDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads day book entries for one row id through the lowercase rowid key and still returns
        /// a list, while GetReturnVerificationcdbId asks a different endpoint for the same kind of
        /// id and returns a single object.
        /// </summary>
        public List<CentralDayBook> GetVerificationcdbbyId(string Rowid)
        {
            List<CentralDayBook> result = new List<CentralDayBook>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CentralDayBook>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CentralDayBook>>>();
                // Rowid is escaped before being appended, so ids containing spaces or ampersands
                // cannot split the query string.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetcdbverificationbyId?rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationcdbbyId");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Sends the whole CentralDayBook as the PUT body to the verification endpoint, so the
        /// service receives every field of the entry, not only an id.
        /// </summary>
        public string Verifycdb(CentralDayBook cdb)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<CentralDayBook, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CentralDayBook, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/Verifycdb", cdb).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, as in the other writes apart from UpdateCCBudget.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Returns one CentralDayBook rather than a list; the query key is Rowid with a capital R,
        /// sent exactly as written.
        /// </summary>
        public CentralDayBook GetReturnVerificationcdbId(string Rowid)
        {
            CentralDayBook result = new CentralDayBook();
            try
            {
                ServiceRepositoryV1<ResponseResult<CentralDayBook>> serviceRepository = new ServiceRepositoryV1<ResponseResult<CentralDayBook>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetReturnCentraldaybookbyId?Rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReturnVerificationcdbId");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Sends an edited CentralDayBook back as a PUT; the whole object travels as the body.
        /// </summary>
        public string UpdateCentralDaybookData(CentralDayBook cdb)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<CentralDayBook, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CentralDayBook, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateCentralDaybookData", cdb).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Resolves a name for a code, where the result shape is a single NamebyCode object rather
        /// than a list.
        /// </summary>
        public NamebyCode GetNamebyCode(string Code, string Type)
        {
            NamebyCode result = new NamebyCode();
            try
            {
                ServiceRepositoryV1<ResponseResult<NamebyCode>> serviceRepository = new ServiceRepositoryV1<ResponseResult<NamebyCode>>();
                // Code and Type are escaped for the query string. Type chooses what kind of code
                // the server looks up.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetNamebyCode?Code=" + EncodeQueryValue(Code) + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                // This entry is tagged NamebyCode rather than the method name GetNamebyCode, so
                // failures of this method must be searched under that tag.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "NamebyCode");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Takes no parameters and returns every subgroup the service sends for ledger use.
        /// </summary>
        public List<SubGroup> GetSubGroupsForLedger()
        {
            List<SubGroup> result = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubGroupsForLedger").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubGroupsForLedger");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Roleid is an int here and is appended as plain digits, whereas Type is escaped; a Roleid
        /// of 5 and Type "X" give Roleid=5&amp;Type=X.
        /// </summary>
        public List<ITCode> GetCloseITDetailsbyRoleid(int Roleid, string Type)
        {
            List<ITCode> result = new List<ITCode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ITCode>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ITCode>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseITDetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseITDetailsbyRoleid");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Takes no filter at all, so it returns the closing details the service holds for every
        /// category in one list.
        /// </summary>
        public List<ClosingDetailsForAll> GetClosingDetailsForAll()
        {
            List<ClosingDetailsForAll> result = new List<ClosingDetailsForAll>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClosingDetailsForAll>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClosingDetailsForAll>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetClosingDetailsForAll").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClosingDetailsForAll");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// The only closing-detail read with a third parameter: Uid is escaped like Type and sent
        /// under the upper-case key UID.
        /// </summary>
        public List<AddCostCenter> GetCloseCCDetailsbyRoleid(int Roleid, string Type, string Uid)
        {
            List<AddCostCenter> result = new List<AddCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>>();
                // Query keys are sent exactly as written, so the casing of Roleid, Type and UID
                // must stay as the service expects them.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseCCDetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type) + "&UID=" + EncodeQueryValue(Uid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseCCDetailsbyRoleid");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Bank variant of the closing-detail reads, with the same Roleid and Type query as the IT
        /// read.
        /// </summary>
        public List<AddBankDetails> GetCloseBankDetailsbyRoleid(int Roleid, string Type)
        {
            List<AddBankDetails> result = new List<AddBankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseBankDetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseBankDetailsbyRoleid");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// DCA variant of the closing-detail reads; each of these reads builds its own repository
        /// and logs under its own method name before rethrowing.
        /// </summary>
        public List<DCAdetails> GetCloseDCADetailsbyRoleid(int Roleid, string Type)
        {
            List<DCAdetails> result = new List<DCAdetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCAdetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCAdetails>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseDCADetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseDCADetailsbyRoleid");
                throw ex;
            }
            return result;
        }
    }
}
