/*
 * Fetches accounts data from the web API under api/Accounts: closed client and sub-DCA lists, cost
 * centres and years, budget and invoice report figures, users awaiting verification, workflow
 * status, and several lookup lists. Every method follows one path. It creates a new service
 * repository, builds a relative URL from its arguments, waits on the request through Result, and
 * returns the response's Data. Failures are logged through _logHelper, tagged with _businessLayer
 * and the method name, and then rethrown. ApproveUser is the one method that writes: it sends a
 * PUT with a Users body and does not log. The class's _logHelper and _businessLayer fields are the
 * only state these methods share, and no call depends on another having run first.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using TalvaroTestApplication.Utilities;



namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Asks for the closed sub-DCA entries for a role and a type. Roleid is joined as an
        /// integer, and Type goes through EncodeQueryValue first. For example, Roleid 7 gives a URL
        /// that starts api/Accounts/GetCloseSubDCADetailsbyRoleid?Roleid=7&amp;Type= and ends with
        /// the encoded Type.
        /// </summary>
        public List<SubDCA> GetCloseSubDCADetailsbyRoleid(int Roleid, string Type)
        {
            // The caller never receives this starting list. The try block either overwrites it
            // with the response's Data or ends in a rethrow.
            List<SubDCA> subDcaDetails = new List<SubDCA>();
            try
            {
                // A new repository is built for every call and nothing is kept between requests,
                // so each call goes to the API again.
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                // Result waits for the request to finish before Data is read, so the calling
                // thread is held for the whole round trip. Whatever Data holds is returned as it
                // is.
                subDcaDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseSubDCADetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                // The method name is appended to _businessLayer so the log entry points to the
                // wrapper that failed. The empty string and "0" are the same fixed arguments used
                // by every LogException call in this file.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseSubDCADetailsbyRoleid");
                // The same exception object is thrown again after logging, so the caller sees the
                // failure instead of an empty list.
                throw ex;
            }
            return subDcaDetails;
        }

        /// <summary>
        /// Takes no input and sends no query string, so the years returned come entirely from what
        /// the API sends back.
        /// </summary>
        public List<Years> GetAllFinancialYears()
        {
            List<Years> userfinaclyr = new List<Years>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Years>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Years>>>();
                // An empty or null list from the service reaches the caller unchanged, because
                // nothing here checks Data.
                userfinaclyr = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllFinancialYears").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllFinancialYears");
                throw ex;
            }
            return userfinaclyr;
        }
        /// <summary>
        /// The cost centre type and subtype are escaped for the query string. A null value becomes
        /// an empty query value.
        /// </summary>
        public List<CostCenter> GetCostCentersbyType(string CCType, string SubType)
        {
            List<CostCenter> CCList = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Each of the two values is escaped on its own before being joined with &, so one
                // value cannot change how the other is read.
                CCList = serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCentersbyType?CCType=" + EncodeQueryValue(CCType) + "&SubType=" + EncodeQueryValue(SubType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCentersbyType");
                throw ex;
            }
            return CCList;
        }
        /// <summary>
        /// Looks up the years tied to one cost-centre code. The code is escaped before it joins the
        /// URL.
        /// </summary>
        public List<Years> GetYearsbyCCCode(string CCCode)
        {
            List<Years> userfinaclyr = new List<Years>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Years>>> repo = new ServiceRepositoryV1<ResponseResult<List<Years>>>();
                // The repository local is named repo here, but the request and return follow the
                // same path as the other lookups.
                userfinaclyr = repo.GetSingleItemRequest("api/Accounts/GetYearsbyCCCode?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetYearsbyCCCode");
                throw ex;
            }
            return userfinaclyr;
        }

        /// <summary>
        /// Returns closed client details visible to the role. Type is escaped for the query
        /// string.
        /// </summary>
        public List<AddClient> GetCloseClientDetailsbyRoleid(int Roleid, string Type)
        {
            // The local variable has the same name as the method. Inside the body that name refers
            // to this list, not to the method.
            List<AddClient> GetCloseClientDetailsbyRoleid = new List<AddClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddClient>>>();
                GetCloseClientDetailsbyRoleid = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseClientDetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                // The name logged here is spelled with a lowercase c in "client", so a log search
                // for the exact method name must allow for that spelling.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseclientDetailsbyRoleid");
                throw ex;
            }
            return GetCloseClientDetailsbyRoleid;
        }

        /// <summary>
        /// Follows the closed-client lookup above but returns sub-client rows. It uses the same
        /// Roleid and escaped Type pair in the same order.
        /// </summary>
        public List<AddSubClient> GetCloseSubClientDetailsbyRoleid(int Roleid, string Type)
        {
            List<AddSubClient> GetCloseSubClientDetailsbyRoleid = new List<AddSubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddSubClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddSubClient>>>();
                GetCloseSubClientDetailsbyRoleid = serviceRepository.GetSingleItemRequest("api/Accounts/GetCloseSubClientDetailsbyRoleid?Roleid=" + Roleid + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseSubClientDetailsbyRoleid");
                throw ex;
            }
            return GetCloseSubClientDetailsbyRoleid;
        }

        /// <summary>
        /// Returns cost-centre budget rows for one code and year. Year is a string and is escaped
        /// like the code, so its format is whatever the caller passes.
        /// </summary>
        public List<CCDetails> GetCCBudgetDetailsByCodeForReport(string CCCode, string Year)
        {
            List<CCDetails> GetCCBudgetDetailsByCodeForReport = new List<CCDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                GetCCBudgetDetailsByCodeForReport = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCBudgetDetailsByCodeForReport?CCCode=" + EncodeQueryValue(CCCode) + "&Year=" + EncodeQueryValue(Year)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCBudgetDetailsByCodeForReport");
                throw ex;
            }
            return GetCCBudgetDetailsByCodeForReport;
        }

        /// <summary>
        /// Uses the same two escaped keys as the cost-centre report above, CCCode and then Year,
        /// but asks for DCA-level budget rows.
        /// </summary>
        public List<DCABudgetDetails> GetDCABudgetDetailsForReport(string CCCode, string Year)
        {
            List<DCABudgetDetails> GetDCABudgetDetailsForReport = new List<DCABudgetDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCABudgetDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCABudgetDetails>>>();
                GetDCABudgetDetailsForReport = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCABudgetDetailsForReport?CCCode=" + EncodeQueryValue(CCCode) + "&Year=" + EncodeQueryValue(Year)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCABudgetDetailsForReport");
                throw ex;
            }
            return GetDCABudgetDetailsForReport;
        }

        /// <summary>
        /// Sends six filters in a fixed order: Role, CCType, CCCode, DCACode, Year, Year1. Each is
        /// escaped separately, so a null argument leaves its parameter in the URL with an empty
        /// value rather than removing it.
        /// </summary>
        public List<BudgetReportDCASummary> GetDCABudgetDetailedSummary(string Role, string CCType, string CCCode, string DCACode, string Year, string Year1)
        {
            List<BudgetReportDCASummary> GetDCABudgetDetailedSummary = new List<BudgetReportDCASummary>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BudgetReportDCASummary>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BudgetReportDCASummary>>>();
                // All six values are strings, so every one passes through EncodeQueryValue. None
                // is joined raw, unlike the integer ids used elsewhere.
                GetDCABudgetDetailedSummary = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCABudgetDetailedSummary?Role=" + EncodeQueryValue(Role) + "&CCType=" + EncodeQueryValue(CCType) + "&CCCode=" + EncodeQueryValue(CCCode) + "&DCACode=" + EncodeQueryValue(DCACode) + "&Year=" + EncodeQueryValue(Year) + "&Year1=" + EncodeQueryValue(Year1)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCABudgetDetailedSummary");
                throw ex;
            }
            return GetDCABudgetDetailedSummary;
        }

        /// <summary>
        /// Returns one invoice summary object, not a list. The code is escaped, and the two decimal
        /// totals travel in the query string because a GET request carries no body.
        /// </summary>
        public BudgetReportInvoiceData GetCCInvoiceSummary(string CCCode, decimal TotalDCABudget, decimal TotalCosumedDCABudget)
        {
            // The starting object is replaced by Data or lost to the rethrow, just like the
            // starting lists in the other methods.
            BudgetReportInvoiceData GetCCInvoiceSummary = new BudgetReportInvoiceData();
            try
            {
                ServiceRepositoryV1<ResponseResult<BudgetReportInvoiceData>> serviceRepository = new ServiceRepositoryV1<ResponseResult<BudgetReportInvoiceData>>();
                // The decimals are turned into text with the invariant culture. For example,
                // 1234.5m becomes "1234.5" whatever the thread culture is.
                GetCCInvoiceSummary = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCInvoiceSummary?CCCode=" + EncodeQueryValue(CCCode) + "&TotalDCABudget=" + TotalDCABudget.ToString(CultureInfo.InvariantCulture) + "&TotalCosumedDCABudget=" + TotalCosumedDCABudget.ToString(CultureInfo.InvariantCulture)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCInvoiceSummary");
                throw ex;
            }
            return GetCCInvoiceSummary;
        }

        /// <summary>
        /// Lists the invoices for one cost-centre code. Only the escaped code is sent.
        /// </summary>
        public List<ClientInvoiceCreation> GetAllInvoicebyCCCode(string CCCode)
        {
            List<ClientInvoiceCreation> GetAllInvoicebyCCCode = new List<ClientInvoiceCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                GetAllInvoicebyCCCode = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllInvoicebyCCCode?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllInvoicebyCCCode");
                throw ex;
            }
            return GetAllInvoicebyCCCode;
        }

        /// <summary>
        /// Gets the cost centres linked to a role. Only the integer Roleid goes into the URL, so no
        /// escaping step is needed.
        /// </summary>
        public List<CostCenter> GetUserCC(int Roleid)
        {
            List<CostCenter> userCostCenters = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                userCostCenters = serviceRepository.GetSingleItemRequest("api/Accounts/GetUserCC?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserCC");
                throw ex;
            }
            return userCostCenters;
        }

        /// <summary>
        /// Returns the users listed for verification under the given role. Roleid is joined as a
        /// plain integer.
        /// </summary>
        public List<Users> GetVerificationUsers(int Roleid)
        {
            List<Users> GetVerificationPending = new List<Users>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Users>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Users>>>();
                GetVerificationPending = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationUsers?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationUsers");
                throw ex;
            }
            return GetVerificationPending;
        }

        /// <summary>
        /// Fetches one user record by two integers. For example, userid 12 and Roleid 3 give
        /// api/Accounts/ViewApproveUserbyid?userid=12&amp;Roleid=3.
        /// </summary>
        public Users ViewApproveUserbyid(int userid, int Roleid)
        {
            Users ViewApproveUserbyid = new Users();
            try
            {
                ServiceRepositoryV1<ResponseResult<Users>> serviceRepository = new ServiceRepositoryV1<ResponseResult<Users>>();
                ViewApproveUserbyid = serviceRepository.GetSingleItemRequest("api/Accounts/ViewApproveUserbyid?userid=" + userid + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewApproveUserbyid");
                throw ex;
            }
            return ViewApproveUserbyid;
        }

        /// <summary>
        /// The only write in this file. It PUTs the whole Users object through ServiceRepositoryV2,
        /// which takes the body type and the response type, and returns the string from the
        /// response's Data.
        /// </summary>
        public string ApproveUser(Users apprUsers)
        {
            // Starts as null, so a successful call returns only what the response's Data holds,
            // which may itself be null.
            string ApproveUser = null;
            try
            {
                ServiceRepositoryV2<Users, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<Users, ResponseResult<string>>();
                // Nothing goes in the query string. Everything the server needs must already be
                // set on apprUsers before this call.
                ApproveUser = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveUser", apprUsers).Result.Data;
            }
            catch (Exception ex)
            {
                // No LogException call is made on this path. A failed approval leaves no entry
                // from this layer, and the exception goes straight back to the caller.
                throw ex;

            }

            return ApproveUser;
        }

        /// <summary>
        /// Masterids is escaped into a single query value, so any list separator the caller uses
        /// must match what the server parses.
        /// </summary>
        public List<MasterWorkFlowStatus> GetMasterWorkFlowStatus(string Masterids, int Roleid)
        {
            // Masterids goes out as one escaped string followed by the integer Roleid. For
            // example, Masterids "4,9" and Roleid 2 give Masterids= plus the escaped form of
            // "4,9", then &Roleid=2.
            List<MasterWorkFlowStatus> GetMasterDetails = new List<MasterWorkFlowStatus>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterWorkFlowStatus>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MasterWorkFlowStatus>>>();
                GetMasterDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetMasterWorkFlowStatus?Masterids=" + EncodeQueryValue(Masterids) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMasterWorkFlowStatus");
                throw ex;
            }
            return GetMasterDetails;
        }

        /// <summary>
        /// Checks the sub-clients under a client code for a role. The role is sent under the query
        /// key Roelid, spelled as the parameter is, so the endpoint must read that exact key.
        /// </summary>
        public List<CheckSubClient> CheckSubClientbyClientCodebyRoleid(string ClientCode, int Roelid)
        {
            List<CheckSubClient> subClients = new List<CheckSubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CheckSubClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CheckSubClient>>>();
                subClients = serviceRepository.GetSingleItemRequest("api/Accounts/CheckSubClientbyClientCodebyRoleid?ClientCode=" + EncodeQueryValue(ClientCode) + "&Roelid=" + Roelid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckSubClientbyClientCodebyRoleid");
                throw ex;
            }
            return subClients;
        }

        /// <summary>
        /// Returns the verification-pending rows for one master id. The integer is written straight
        /// into the URL.
        /// </summary>
        public List<VerificationPending> GetVerificationPendingForMasterid(int Masterid)
        {
            List<VerificationPending> GetDetailsByWorkFlowStatus = new List<VerificationPending>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<VerificationPending>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<VerificationPending>>>();
                GetDetailsByWorkFlowStatus = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationPendingForMasterid?Masterid=" + Masterid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationPendingForMasterid");
                throw ex;
            }
            return GetDetailsByWorkFlowStatus;
        }

        /// <summary>
        /// Parameterless lookup of FD payment types. The URL is fixed and nothing is cached, so
        /// every call makes a fresh request.
        /// </summary>
        public List<FdpaymentType> GetFDPaymentTypes()
        {
            List<FdpaymentType> GetFDPayments = new List<FdpaymentType>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<FdpaymentType>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FdpaymentType>>>();
                GetFDPayments = serviceRepository.GetSingleItemRequest("api/Accounts/GetFDPaymentTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFDPaymentTypes");
                throw ex;
            }
            return GetFDPayments;
        }

        /// <summary>
        /// Lists all project managers as Users records. No role or filter is sent, so the API alone
        /// decides which users appear.
        /// </summary>
        public List<Users> GetAllProjectMgrs()
        {
            List<Users> GetAllProjMgrs = new List<Users>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Users>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Users>>>();
                GetAllProjMgrs = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllProjectMgrs").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllProjectMgrs");
                throw ex;
            }
            return GetAllProjMgrs;
        }

        /// <summary>
        /// Fetches the cost-centre types through a fixed URL with no arguments, then follows the
        /// same wait, return and log-and-rethrow path as the other lookups.
        /// </summary>
        public List<CCTypes> GetCCTypesbyWorkFlow()
        {
            List<CCTypes> Get_CCtypesbyWF = new List<CCTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();

                Get_CCtypesbyWF = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCTypesbyWorkFlow").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCTypesbyWorkFlow");
                throw ex;
            }
            return Get_CCtypesbyWF;
        }

        /// <summary>
        /// Returns the unsecured loan payment types as UnsecuredLoanTypes entries. Like the other
        /// no-argument lookups, it sends a fixed URL with no query string.
        /// </summary>
        public List<UnsecuredLoanTypes> GetUnsLoanPaymentTypes()
        {
            List<UnsecuredLoanTypes> GetUnsLoanTypes = new List<UnsecuredLoanTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UnsecuredLoanTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UnsecuredLoanTypes>>>();

                GetUnsLoanTypes = serviceRepository.GetSingleItemRequest("api/Accounts/GetUnsLoanPaymentTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUnsLoanPaymentTypes");
                throw ex;
            }
            return GetUnsLoanTypes;
        }
    }
}
