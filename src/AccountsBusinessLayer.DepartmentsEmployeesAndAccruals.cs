/*
 * Forwards department, designation, employee and role-assignment, ledger group, cost-centre and
 * accrued-report requests from the business layer to a remote web API, one method per endpoint.
 * Reads build a route, add any query values, and call GetSingleItemRequest on a
 * ServiceRepositoryV1. Saves send the whole entity as the body through PostRequestMultipleType on
 * a ServiceRepositoryV2, and the role-assignment update uses PutRequestMultipleType instead. Every
 * method builds a fresh repository, blocks on the returned task with .Result and hands back only
 * the response's Data. The only state they share is the class's _logHelper and _businessLayer
 * fields, which the reads use when a request fails, and no method needs another to be called
 * first.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Reports;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;


namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Reads the whole department list from the Accounts controller. No parameters are sent, so
        /// every call asks for the same list.
        /// </summary>
        public List<Departments> GetAllDeparments()
        {
            List<Departments> result = new List<Departments>();
            try
            {
                // A new repository instance is built on each call. Its generic argument fixes what
                // the response is read into, here ResponseResult wrapping a list of Departments,
                // so it must change together with the endpoint's reply shape.
                ServiceRepositoryV1<ResponseResult<List<Departments>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Departments>>>();
                // .Result blocks the calling thread until the request completes. A fault inside
                // the task surfaces here wrapped in an AggregateException, which the catch below
                // logs and rethrows. Only the envelope's Data is passed back to the caller.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllDeparments").Result.Data;
            }
            catch (Exception ex)
            {
                // Logs before rethrowing. The last argument joins _businessLayer with the method's
                // own name, so each log entry says which call failed. Every read method in this
                // file repeats this pattern with its own name.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDeparments");
                // The exception still propagates after logging, so callers must handle failures
                // themselves. A failed request does not turn into an empty result.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Posts the department entity as the request body to SaveDepartment. On success the caller
        /// gets the string from the response's Data.
        /// </summary>
        public string SaveDepartment(Departments Dept)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<Departments, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<Departments, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveDepartment", Dept).Result.Data;

            }
            catch (Exception ex)
            {
                // Unlike the read methods, the save and update methods rethrow without logging.
                // Any record of these failures therefore depends on the caller.
                throw ex;
            }
            return Retmsg;
        }

        /// <summary>
        /// Same shape as GetAllDeparments, but reads designations from GetAllDesignations. It also
        /// takes no parameters.
        /// </summary>
        public List<Designations> GetAllDesignations()
        {

            List<Designations> result = new List<Designations>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Designations>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Designations>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllDesignations").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDesignations");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Posts a Designations entity to SaveDesignation and returns the string from the
        /// response's Data.
        /// </summary>
        public string SaveDesignation(Designations Design)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<Designations, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<Designations, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveDesignation", Design).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        }

        /// <summary>
        /// Requests every employee's details as a list of Users. GetAllEmployeeDetailsByCurrentRole
        /// reads the same type but also sends a role id.
        /// </summary>
        public List<Users> GetAllEmployeeDetails()
        {
            List<Users> result = new List<Users>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<Users>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Users>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllEmployeeDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllEmployeeDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Fetches one employee by user name. It returns NewUsers, a different type from the Users
        /// list that GetAllEmployeeDetails returns.
        /// </summary>
        public NewUsers GetEmployeeDetailsbyUser(string UserName)
        {
            NewUsers result = new NewUsers();
            try
            {
                ServiceRepositoryV1<ResponseResult<NewUsers>> serviceRepository = new ServiceRepositoryV1<ResponseResult<NewUsers>>();
                // A null UserName is sent as an empty value, giving
                // "...?UserName=".
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetEmployeeDetailsbyUser?UserName=" + EncodeQueryValue(UserName)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeDetailsbyUser");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Sends the whole NewUsers object to SaveEmpRoleAssign and returns the server's string
        /// reply.
        /// </summary>
        public string SaveEmpRoleAssign(NewUsers usr)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<NewUsers, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<NewUsers, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveEmpRoleAssign", usr).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        } 
        /// <summary>
        /// Takes the same NewUsers type as SaveEmpRoleAssign, but sends it with
        /// PutRequestMultipleType to its own UpdateEmpRoleAssign route.
        /// </summary>
        public string UpdateEmpRoleAssign(NewUsers usr)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<NewUsers, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<NewUsers, ResponseResult<string>>();
                // The verb call and the route are the only differences from SaveEmpRoleAssign. The
                // payload type and the handling of Data are the same.
                Retmsg = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateEmpRoleAssign", usr).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        }

        /// <summary>
        /// Both values are escaped for the query string. With a null Logintype the request ends in
        /// "&amp;Logintype=" with an empty value.
        /// </summary>
        public NewUsers GetUserbyUsername(string Username, string Logintype)
        {
            // Returns NewUsers, the same type as GetEmployeeDetailsbyUser, but calls a separate
            // route that also takes a Logintype.
            NewUsers result = new NewUsers();
            try
            {
                ServiceRepositoryV1<ResponseResult<NewUsers>> serviceRepository = new ServiceRepositoryV1<ResponseResult<NewUsers>>();
                // A null part simply
                // concatenates as empty.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetUserbyUsername?Username=" + EncodeQueryValue(Username) + "&Logintype=" + EncodeQueryValue(Logintype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserbyUsername");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// The int is turned into text by concatenation, e.g. 3 gives "...?CurrentRoleId=3".
        /// </summary>
        public List<UserRole> GetUserRolesForRoleAssgin(int CurrentRoleId)
        {
            List<UserRole> result = new List<UserRole>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UserRole>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UserRole>>>();
                // The int is appended directly, without EncodeQueryValue, unlike the string
                // parameters elsewhere in this file.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetUserRolesForRoleAssgin?CurrentRoleId=" + CurrentRoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserRolesForRoleAssgin");
                throw ex;
            }
            return result;

        } 

        /// <summary>
        /// Sends the same CurrentRoleId query as GetUserRolesForRoleAssgin, but to
        /// GetAllEmployeeDetailsByCurrentRole. It reads a list of Users rather than UserRole.
        /// </summary>
        public List<Users> GetAllEmployeeDetailsByCurrentRole(int CurrentRoleId)
        {
            List<Users> result = new List<Users>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Users>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Users>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllEmployeeDetailsByCurrentRole?CurrentRoleId=" + CurrentRoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllEmployeeDetailsByCurrentRole");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// This read and the accrued-report reads at the end of the file call the Reports
        /// controller. All the others call Accounts, so a route change must be made under the right
        /// prefix.
        /// </summary>
        public HomeChartData GetDataForChart(int Currentroleid)
        {
            HomeChartData result = new HomeChartData();
            try
            {
                ServiceRepositoryV1<ResponseResult<HomeChartData>> serviceRepository = new ServiceRepositoryV1<ResponseResult<HomeChartData>>();
                // The query key is written Currentroleid, with a different letter case from the
                // CurrentRoleId used by the role-based reads above. It is sent exactly as written,
                // and the int is concatenated directly, e.g. 5 gives ...?Currentroleid=5.
                result = serviceRepository.GetSingleItemRequest("api/Reports/GetDataForChart?Currentroleid=" + Currentroleid).Result.Data; 
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDataForChart");
                throw ex;
            }
            return result;
        }



        /// <summary>
        /// Parameterless read of store types from the GetCCStoreTypes route, which shares the
        /// method's name.
        /// </summary>
        public List<StoreTypes> GetCCStoreTypes()
        {
            List<StoreTypes> result = new List<StoreTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<StoreTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<StoreTypes>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCStoreTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCStoreTypes");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// The three values are escaped and joined in this order. A null value becomes an
        /// empty parameter, e.g. "Ledgertype=&amp;AccHead=x&amp;AccHeadRef=y".
        /// </summary>
        public List<MasterGroup> GetGroupsForLedger(string Ledgertype, string AccHead, string AccHeadRef)
        {
            List<MasterGroup> result = new List<MasterGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterGroup>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetGroupsForLedger?Ledgertype=" + EncodeQueryValue(Ledgertype) + "&AccHead=" + EncodeQueryValue(AccHead) + "&AccHeadRef=" + EncodeQueryValue(AccHeadRef)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGroupsForLedger");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Sends the same three ledger values as GetGroupsForLedger plus Groupid as a fourth
        /// parameter. Groupid is a string, so it also passes through EncodeQueryValue before it is
        /// joined on.
        /// </summary>
        public List<SubGroup> GetSubGroupsForLedger(string Ledgertype, string AccHead, string AccHeadRef,string Groupid)
        {
            List<SubGroup> result = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubGroupsForLedger?Ledgertype=" + EncodeQueryValue(Ledgertype) + "&AccHead=" + EncodeQueryValue(AccHead) + "&AccHeadRef=" + EncodeQueryValue(AccHeadRef)+"&Groupid=" + EncodeQueryValue(Groupid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubGroupsForLedger");
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Roleid is taken as a string and passed through EncodeQueryValue, whereas the role-based
        /// reads above take an int and concatenate it.
        /// </summary>
        public List<CCTypes> GetBugetReportCCTypes(string Roleid)
        {
            List<CCTypes> result = new List<CCTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();
                // The route is GetCostCenterBudgetReportTypes, not the method's own name. A search
                // for GetBugetReportCCTypes will find only this method and its log entry, not the
                // endpoint.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterBudgetReportTypes?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBugetReportCCTypes");
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Type is escaped for the query string. A null Type sends "Type=" with an empty value.
        /// </summary>
        public List<CostCenter> GetCCForOD(string Type)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCForOD?Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCForOD");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Queries GetCCForODAccrued and returns CostCenter like GetCCForOD. The query key sent
        /// here is Otype rather than Type.
        /// </summary>
        public List<CostCenter> GetCCForODAccrued(string Otype)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCForODAccrued?Otype=" + EncodeQueryValue(Otype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCForODAccrued");
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// SaveCCAccurateValues, SaveCCDepValues and SaveCCOverheadValues all post the same
        /// CCOverheadDepreciation type and differ only in the route. The method chosen alone
        /// decides which endpoint receives the object.
        /// </summary>
        public string SaveCCAccurateValues(CCOverheadDepreciation CCOD)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCAccurateValues", CCOD).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        }


        /// <summary>
        /// Posts the object to SaveCCDepValues. Like the other two CCOverheadDepreciation saves, it
        /// rethrows failures without logging.
        /// </summary>
        public string SaveCCDepValues(CCOverheadDepreciation CCOD)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCDepValues", CCOD).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        }

        /// <summary>
        /// Posts the object to SaveCCOverheadValues and returns the server's string reply from
        /// Data.
        /// </summary>
        public string SaveCCOverheadValues(CCOverheadDepreciation CCOD)
        {
            string Retmsg = null;
            try
            {
                ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CCOverheadDepreciation, ResponseResult<string>>();
                Retmsg = serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCOverheadValues", CCOD).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Retmsg;
        }
        /// <summary>
        /// Reads back a list of CCOverheadDepreciation, the same type the three save methods post.
        /// The Type string is passed through EncodeQueryValue.
        /// </summary>
        public List<CCOverheadDepreciation> GetCCAccurateDetails(string Type)
        {
            List<CCOverheadDepreciation> result = new List<CCOverheadDepreciation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>>();
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCAccurateDetails?Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCAccurateDetails");
                throw ex;
            }
            return result;

        }



        /// <summary>
        /// Lists cost centres from the Reports controller's GetAccruedDepreciationCCForReport
        /// route. It returns CostCenter like GetCCForOD, but from a separate route.
        /// </summary>
        public List<CostCenter> GetAccruedDepreciationCCForReport(string Type)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                result = serviceRepository.GetSingleItemRequest("api/Reports/GetAccruedDepreciationCCForReport?Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAccruedDepreciationCCForReport");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Dates travel as caller-formatted strings and are not parsed or checked here. The server
        /// must accept whatever format the caller uses.
        /// </summary>
        public List<AccruedData> GetAccruedInterestReport(string CCCode, string FromDate, string ToDate)
        {
            List<AccruedData> result = new List<AccruedData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AccruedData>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AccruedData>>>();
                // CCCode, FromDate and ToDate are appended in that order, each through
                // EncodeQueryValue before the & separators are added.
                result = serviceRepository.GetSingleItemRequest("api/Reports/GetAccruedInterestReport?CCCode=" + EncodeQueryValue(CCCode) + "&FromDate=" + EncodeQueryValue(FromDate) + "&ToDate=" + EncodeQueryValue(ToDate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAccruedInterestReport");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Mixes both kinds of parameter and returns a single AccruedDateData rather than a list
        /// like GetAccruedInterestReport.
        /// </summary>
        public AccruedDateData GetAccruedInterestReportSummary(string CCCode, string Date,int Type)
        {
            AccruedDateData result = new AccruedDateData();
            try
            {
                ServiceRepositoryV1<ResponseResult<AccruedDateData>> serviceRepository = new ServiceRepositoryV1<ResponseResult<AccruedDateData>>();
                // CCCode and Date go through EncodeQueryValue, while the int Type is concatenated
                // directly, e.g. Type 2 ends the route with &Type=2.
                result = serviceRepository.GetSingleItemRequest("api/Reports/GetAccruedInterestReportSummary?CCCode=" + EncodeQueryValue(CCCode) + "&Date=" + EncodeQueryValue(Date)+ "&Type=" + Type).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAccruedInterestReportSummary");
                throw ex;
            }
            return result;
        }
    }
}
