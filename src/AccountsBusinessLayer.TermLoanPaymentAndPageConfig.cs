/*
 * Sends term-loan payment, agency closure, page and cost-centre configuration, menu, code, profit
 * and loss, and employee requests to HTTP endpoints, and returns the Data of each typed
 * ResponseResult reply. Reads put their arguments in the query string and call
 * ServiceRepositoryV1.GetSingleItemRequest. Saves and the pending check POST the entity through
 * ServiceRepository.PostRequestMultipleType, and updates PUT it through
 * ServiceRepositoryV2.PutRequestMultipleType. Each method builds its own client, so calls share
 * only the logger and the _businessLayer prefix and can run in any order. Failed reads are logged
 * and rethrown; failed writes are rethrown without logging.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Reports;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
  public partial class AccountsBusinessLayer: IAccountsBusinessLayer
    {
        #region Methods
        #region Term Loan
        /// <summary>
        /// This method is to get All Agencies
        /// </summary>
        /// <param name="Type"></param>
        public List<TermloanPayment> GetAgencycode(string Type)
        {
            // The empty list assigned first is replaced by the reply's Data. A reply whose Data is
            // null therefore makes this method return null, not an empty list.
            List<TermloanPayment> Agencycode;
            try
            {
                Agencycode = new List<TermloanPayment>();
                // The type argument fixes the shape the reply is read as: a ResponseResult whose
                // Data is a list of TermloanPayment.
                ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>>();
                // Type goes through EncodeQueryValue before it is appended. For "TL" the path
                // becomes "api/Accounts/GetAgencycode?Type=TL".
                string requestpath = "api/Accounts/GetAgencycode?Type=" + EncodeQueryValue(Type);
                // Result is read at once and its Data returned. If Result is null, reading Data
                // throws a NullReferenceException, which the catch below logs and rethrows like
                // any other failure.
                Agencycode = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // The source passed to the log is the method name appended to _businessLayer. The
                // same exception is then rethrown, so the caller still sees the failure.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAgencycode");
                throw ex;
            }
            return Agencycode;
        }
        /// <summary>
        /// This method is to Save new TermLoanDetails Payment
        /// </summary>
        /// <param name="TLP"></param>
        public string Savetermloanpaymentdetails(TermloanPayment TLP)
        {

            // Starts as an empty string, but it is returned only after a successful post, because
            // every failure leaves through the catch.
            string result = "";
            try
            {
                // ServiceRepository takes the body type and the reply type: a TermloanPayment goes
                // out and a ResponseResult<string> comes back.
                ServiceRepository<TermloanPayment, ResponseResult<string>> svc2;
                svc2 = new ServiceRepository<TermloanPayment, ResponseResult<string>>();
                string requestpath = "api/Accounts/Savetermloanpaymentdetails";
                // TLP is sent as the POST body, and the string in the reply's Data is passed back
                // unchanged.
                result = svc2.PostRequestMultipleType(requestpath, TLP).Result.Data;

            }
            catch (Exception ex)
            {
                // Unlike the read methods, a failed save is rethrown without a log entry, so
                // nothing about it is recorded here.
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// This method is to get Verification TL Payment Details
        /// </summary>
        /// <param name="Roleid"></param>
        public List<TermloanPayment> GetVerificationtlPDetails(string Roleid)
        {
            List<TermloanPayment> VerificationTL;
            try
            {
                // Replaced by the reply's Data below, so a null Data yields a null return.
                VerificationTL = new List<TermloanPayment>();
                ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>>();
                // Roleid is passed as a string and escaped for the query string. For example, "3"
                // gives "...GetVerificationtlPDetails?Roleid=3".
                string requestpath = "api/Accounts/GetVerificationtlPDetails?Roleid=" + EncodeQueryValue(Roleid);
                VerificationTL = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under the GetVerificationtlPDetails name before the exception is
                // rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationtlPDetails");
                throw ex;
            }
            return VerificationTL;
        }
        /// <summary>
        /// This method is to Get verificationPending Data TLpaymets by id
        /// </summary>
        /// <param name="Rowid"></param>
        public List<TermloanPayment> GetVerificationtlpbyId(string Rowid)
        {
            List<TermloanPayment> ByIDVerificationTL;
            try
            {
                ByIDVerificationTL = new List<TermloanPayment>();
                ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<TermloanPayment>>>();
                // The route is GettlverificationtlpbyId with a lower-case rowid parameter, which
                // differs from this method's own name. Rowid "12" gives
                // "api/Accounts/GettlverificationtlpbyId?rowid=12".
                string requestpath = "api/Accounts/GettlverificationtlpbyId?rowid=" + EncodeQueryValue(Rowid);
                // The reply is typed as a list even though one row id is sent, so the result must
                // be read as a list.
                ByIDVerificationTL = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Failure is logged and then rethrown, so the return below runs only on success.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationtlpbyId");
                throw ex;
            }
            return ByIDVerificationTL;
        }
        /// <summary>
        /// This method is to Verify verification TermLoan Pending Data 
        /// </summary>
        /// <param name="cdb"></param>
        public string Verifytermloanpayment(TermloanPayment cdb)
        {
            string result = null;
            try
            {
                // Updates in this file go through ServiceRepositoryV2 and send the entity as the
                // body of a PUT.
                ServiceRepositoryV2<TermloanPayment, ResponseResult<string>> svc2;
                svc2 = new ServiceRepositoryV2<TermloanPayment, ResponseResult<string>>();
                string requestpath = "api/Accounts/Verifytermloanpayment";
                // cdb is sent with a PUT, and the string Data of the reply is returned as the
                // verification result.
                result = svc2.PutRequestMultipleType(requestpath, cdb).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, as with the other writes.
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// This method is to Get Return Update Term-Loan  Pending Data 
        /// </summary>
        /// <param name="Rowid"></param>
        public TermloanPayment GetReturnupdateVerificationtlId(string Rowid)
        {
            TermloanPayment VerificationTL;
            try
            {
                // The fresh TermloanPayment is overwritten by Data, so a reply without data makes
                // this method return null.
                VerificationTL = new TermloanPayment();
                ServiceRepositoryV1<ResponseResult<TermloanPayment>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<TermloanPayment>>();
                // Unlike GetVerificationtlpbyId, this route takes Rowid and reads a single
                // TermloanPayment rather than a list.
                string requestpath = "api/Accounts/GetReturnupdateVerificationtlId?Rowid=" + EncodeQueryValue(Rowid);
                VerificationTL = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs with the GetReturnupdateVerificationtlId name and rethrows.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReturnupdateVerificationtlId");
                throw ex;
            }
            return VerificationTL;
        }
        /// <summary>
        /// This method is to Return Update TL Payment Data 
        /// </summary>
        /// <param name="tl"></param>
        public string ReturnUpdateTermLoanpaymentData(TermloanPayment tl)
        {
            string result = null;

            try
            {
                ServiceRepositoryV2<TermloanPayment, ResponseResult<string>> svc2;
                svc2 = new ServiceRepositoryV2<TermloanPayment, ResponseResult<string>>();
                string requestpath = "api/Accounts/ReturnUpdateTermLoanpaymentData";
                // tl is sent with a PUT, and the server's string Data is returned. Any transport
                // or reply failure reaches the caller through the rethrow below.
                result = svc2.PutRequestMultipleType(requestpath, tl).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion Term Loan
        /// <summary>
        /// This method is to get the Menu Items.
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public List<MenuItems> GetMenuReportItems(int roleId)
        {
            List<MenuItems> lstAllMenuItems;
            try
            {
                lstAllMenuItems = new List<MenuItems>();
                ServiceRepositoryV1<ResponseResult<List<MenuItems>>> svc;
                svc = new ServiceRepositoryV1<ResponseResult<List<MenuItems>>>();
                // roleId is an int, so it is appended as decimal text without escaping. roleId 5
                // gives "api/Accounts/GetMenuReportItems?roleId=5", and -1 gives "roleId=-1".
                string requestpath = "api/Accounts/GetMenuReportItems?roleId=" + roleId;
                lstAllMenuItems = svc.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetMenuReportItems, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMenuReportItems");
                throw ex;
            }
            return lstAllMenuItems;
        }
        #region Employee

        /// <summary>
        /// This Method is To Get All Configs
        /// </summary>
        /// <returns></returns>
        public List<PGConfig> GetAllConfigs()
        {
            List<PGConfig> lstConfigs;

            try
            {
                lstConfigs = new List<PGConfig>();
                ServiceRepositoryV1<ResponseResult<List<PGConfig>>> svc2;
                // Each call builds a new client and fetches the list again; nothing is kept
                // between calls.
                svc2 = new ServiceRepositoryV1<ResponseResult<List<PGConfig>>>();
                // No query string is sent, so the reply is whatever list the endpoint returns on
                // its own.
                string requestpath = "api/Accounts/GetAllConfigs";
                lstConfigs = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a failed fetch never returns a partial list.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllConfigs");
                throw ex;
            }
            return lstConfigs;
        }

        /// <summary>
        /// This Method is To Get Codes
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<Codes> GetCodes(string code)
        {
            
            List<Codes> lstCodes;
            try
            {
                lstCodes = new List<Codes>();             
                ServiceRepositoryV1<ResponseResult<List<Codes>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<Codes>>>();
                // code is escaped for the query string. For example, "AB" gives
                // "...GetCodes?code=AB".
                string requestpath = "api/Accounts/GetCodes?code=" + EncodeQueryValue(code);
                lstCodes = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetCodes, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCodes");
                throw ex;
            }
           
            return lstCodes;
        }
        /// <summary>
        /// This Method is To Get AllCodes
        /// </summary>
        /// <param name="code"></param>
        ///  <param name="codetext"></param>
        ///   <param name="codefor"></param>
        /// <returns></returns>
        public List<AllCodes> GetAllcodes(string code, string codetext,string codefor)
        {
            List<AllCodes> lstAllCodes;
            try
            {
                lstAllCodes = new List<AllCodes>();
                ServiceRepositoryV1<ResponseResult<List<AllCodes>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<AllCodes>>>();
                // Each of the three values is escaped separately and joined with '&' in a fixed
                // order. code "A", codetext "B" and codefor "C" give
                // "?code=A&codetext=B&codefor=C".
                string requestpath = "api/Accounts/GetAllcodes?code=" + EncodeQueryValue(code) + "&codetext=" + EncodeQueryValue(codetext) + "&codefor=" + EncodeQueryValue(codefor);
                lstAllCodes = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs under GetAllcodes and rethrows.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllcodes");
                throw ex;
            }
            return lstAllCodes;
        }
        /// <summary>
        /// This method is To Get Page Configuration Details
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<PageConfiguration1> GetConfigdetails(string code)
        {
            List<PageConfiguration1> lstCodes;
            try
            {
                lstCodes = new List<PageConfiguration1>();
                ServiceRepositoryV1<ResponseResult<List<PageConfiguration1>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<PageConfiguration1>>>();
                // Takes the same single code parameter as GetCodes, but the reply is read as
                // PageConfiguration1 rows.
                string requestpath = "api/Accounts/GetConfigdetails?code=" + EncodeQueryValue(code);
                lstCodes = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetConfigdetails before rethrowing.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetConfigdetails");
                throw ex;
            }
            return lstCodes;
        }

        /// <summary>
        /// This Method is to Get Config CostCentre Day Limit Details
        /// </summary>
        /// <returns></returns>
        public List<CostCenterDayLimitConfig> GetConfigCCdetails()
        {
            List<CostCenterDayLimitConfig> lstCostcenterdays;
            try
            {
                lstCostcenterdays = new List<CostCenterDayLimitConfig>();
                ServiceRepositoryV1<ResponseResult<List<CostCenterDayLimitConfig>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<CostCenterDayLimitConfig>>>();
                // No parameters are sent. The per-code lookup is GetCClimitAmount, which reads the
                // same CostCenterDayLimitConfig type.
                string requestpath = "api/Accounts/GetConfigCCdetails";
                lstCostcenterdays = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetConfigCCdetails, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetConfigCCdetails");
                throw ex;
            }
            return lstCostcenterdays;
        }

        /// <summary>
        /// This Method is To Get Cost Centers
        /// </summary>
        /// <returns></returns>
        public List<CostCenter> GetCostCenters()
        {
            List<CostCenter> lstCostcenters;
            try
            {
                lstCostcenters = new List<CostCenter>();
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Returns the cost centres as CostCenter items.
                string requestpath = "api/Accounts/GetCostCenters";
                lstCostcenters = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs under GetCostCenters and rethrows.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenters");
                throw ex;
            }
            return lstCostcenters;
        }

        /// <summary>
        /// This Method is To Get CostCenters Day Amount
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<CostCenterDayLimitConfig> GetCClimitAmount(string code)
        {
            List<CostCenterDayLimitConfig> lstCCAmounts;
            try
            {
                lstCCAmounts = new List<CostCenterDayLimitConfig>();
                ServiceRepositoryV1<ResponseResult<List<CostCenterDayLimitConfig>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<CostCenterDayLimitConfig>>>();
                // code is escaped and sent as the only parameter. For "CC1" the path is
                // "api/Accounts/GetCClimitAmount?code=CC1".
                string requestpath = "api/Accounts/GetCClimitAmount?code=" + EncodeQueryValue(code);
                lstCCAmounts = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetCClimitAmount, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCClimitAmount");
                throw ex;
            }
            return lstCCAmounts;
        }

      /// <summary>
      /// This Method is To Save PLC Details
      /// </summary>
      /// <param name="newplcdetails"></param>
      /// <returns></returns>
        public string Saveplcdetails(PageConfiguration1 newplcdetails)
        {
            // Holds the server's string reply to
            // the page configuration save.
            string result = "";
            try
            {
                ServiceRepository<PageConfiguration1, ResponseResult<string>> svc2;
                svc2 = new ServiceRepository<PageConfiguration1, ResponseResult<string>>();
                string requestpath = "api/Accounts/Saveplcdetails";
                // The page configuration is POSTed. Checkexistpending takes the same
                // PageConfiguration1 type, so a caller can test for a pending item before saving.
                result = svc2.PostRequestMultipleType(requestpath, newplcdetails).Result.Data;
              
            }
            catch (Exception ex)
            {
                // Rethrown without a log entry, like the other writes.
                throw ex;
            }
        
            return result;
        }

        /// <summary>
        /// POSTs one cost-centre day-limit entry, the same type that GetConfigCCdetails and
        /// GetCClimitAmount read back, and returns the string Data of the reply. The parameter
        /// keeps the name newplcdetails used by Saveplcdetails.
        /// </summary>
        public string SaveCCDayLimitDetails(CostCenterDayLimitConfig newplcdetails)
        {
            string result = "";
            try
            {
                ServiceRepository<CostCenterDayLimitConfig, ResponseResult<string>> svc2;
                svc2 = new ServiceRepository<CostCenterDayLimitConfig, ResponseResult<string>>();
                string requestpath = "api/Accounts/SaveCCDayLimitDetails";
                result = svc2.PostRequestMultipleType(requestpath, newplcdetails).Result.Data;

            }
            catch (Exception ex)
            {
                // Failure is rethrown unlogged.
                throw ex;
            }

            return result;
        }

      /// <summary>
      /// This Method is To Check Exist Pending
      /// </summary>
      /// <param name="code"></param>
      /// <returns></returns>
        public bool Checkexistpending(PageConfiguration1 code)
        {
            // Defaults to false, but it is returned only after the post succeeds. A failed check
            // therefore throws instead of reporting that nothing is pending.
            bool pendingExists = false;
            try
            {
                ServiceRepository<PageConfiguration1, ResponseResult<bool>> svc2;
                svc2 = new ServiceRepository<PageConfiguration1, ResponseResult<bool>>();
                string requestpath = "api/Accounts/Checkexistpending";
                // Sends the whole PageConfiguration1 as a POST body and reads a bool, rather than
                // a string, from the reply's Data.
                pendingExists = svc2.PostRequestMultipleType(requestpath, code).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, so the caller must handle the exception rather than
                // receive false.
                throw ex;
            }

            return pendingExists;
        }

        /// <summary>
        /// This method is for to get menu for configuration pending
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public List<MenuItems> GetMenuConfigurationItems(int roleId)
        {
            List<MenuItems> lstAllMenuItems;
            try
            {
                lstAllMenuItems = new List<MenuItems>();
                ServiceRepositoryV1<ResponseResult<List<MenuItems>>> svc;
                svc = new ServiceRepositoryV1<ResponseResult<List<MenuItems>>>();
                // Same int-to-text query as GetMenuReportItems, but against
                // GetMenuConfigurationItems. roleId 3 gives "?roleId=3".
                string requestpath = "api/Accounts/GetMenuConfigurationItems?roleId=" + roleId;
                lstAllMenuItems = svc.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetMenuConfigurationItems, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMenuConfigurationItems");
                throw ex;
            }
            return lstAllMenuItems;
        }

        
        #endregion Employee
        #region Report
        /// <summary>
        /// This Method is to Get  Profit and Loss reports
        /// </summary>
        /// <param name="FromYear"></param>
        /// <param name="ToYear"></param>
        /// <param name="ReportType"></param>
        /// <returns></returns>
        public ProfitAndLoss GetProfitAndLossData(string FromYear, string ToYear, string ReportType)
        {
            ProfitAndLoss ProfitLoss;
            try
            {
                ProfitLoss = new ProfitAndLoss();
                ServiceRepositoryV1<ResponseResult<ProfitAndLoss>> svc;
                svc = new ServiceRepositoryV1<ResponseResult<ProfitAndLoss>>();
                // The only route in this file under api/Reports instead of api/Accounts. FromYear
                // "X", ToYear "Y" and ReportType "Z" are each escaped and give
                // "?FromYear=X&ToYear=Y&ReportType=Z".
                string requestpath = "api/Reports/GetProfitAndLossData?FromYear=" + EncodeQueryValue(FromYear) + "&ToYear=" + EncodeQueryValue(ToYear) + "&ReportType=" + EncodeQueryValue(ReportType);
                ProfitLoss = svc.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs under GetProfitAndLossData and rethrows.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetProfitAndLossData");
                throw ex;
            }
            return ProfitLoss;
        }

        #endregion Report

        /// <summary>
        /// This Method To Get check config type
        /// </summary>
        /// <param name="code"></param>
        /// <param name="codetext"></param>
        /// <param name="codefor"></param>
        /// <returns></returns>
        public List<PageConfiguration1> GetCheckconfigtype(string code,string codetext,string codefor)
        {
            List<PageConfiguration1> lstAllCodes;
            try
            {
                lstAllCodes = new List<PageConfiguration1>();
                ServiceRepositoryV1<ResponseResult<List<PageConfiguration1>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<PageConfiguration1>>>();
                // Builds the same three-part query as GetAllcodes, but calls GetCheckconfigtype
                // and reads PageConfiguration1 rows.
                string requestpath = "api/Accounts/GetCheckconfigtype?code=" + EncodeQueryValue(code) + "&codetext=" + EncodeQueryValue(codetext) + "&codefor=" + EncodeQueryValue(codefor);
                lstAllCodes = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetCheckconfigtype, then rethrown.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCheckconfigtype");
                throw ex;
            }
            return lstAllCodes;
        }

        /// <summary>
        /// This method is to Get Agency Close Verification Pendings
        /// </summary>
        /// <param name="AgencyId"></param>
        /// <param name="Roleid"></param>
        /// <param name="AgencyCode"></param>
        /// <returns></returns>
        public AddTermLoan GetAgencyCloseVerificationPendings(int AgencyId,int Roleid,string AgencyCode)
        {
            AddTermLoan agency;
            try
            {
                agency = new AddTermLoan();
                ServiceRepositoryV1<ResponseResult<AddTermLoan>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<AddTermLoan>>();
                // The two ints are appended as decimal text and AgencyCode as escaped text. For
                // example, (4,2,"X") gives "?AgencyId=4&Roleid=2&AgencyCode=X".
                string requestpath = "api/Accounts/GetAgencyCloseVerificationPendings?AgencyId="+AgencyId+"&Roleid="+Roleid+"&AgencyCode="+ EncodeQueryValue(AgencyCode);
                // A single AddTermLoan is returned.
                agency = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs under GetAgencyCloseVerificationPendings and rethrows.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAgencyCloseVerificationPendings");
                throw ex;
            }
            return agency;
        }

        /// <summary>
        /// This Method to Save Notification to Agency User
        /// </summary>
        /// <param name="saveNotification"></param>
        /// <returns></returns>
        public string CloseAgencyNotifications(AddTermLoan saveNotification)
        {

            string result = null;
            try
            {
                ServiceRepositoryV2<AddTermLoan, ResponseResult<string>> svc2;
                svc2 = new ServiceRepositoryV2<AddTermLoan, ResponseResult<string>>();
                string requestpath = "api/Accounts/CloseAgencyNotifications";
                // PUTs the AddTermLoan carrying the notification, the same type that
                // GetAgencyCloseVerificationPendings returns, and passes back the reply's string
                // Data.
                result = svc2.PutRequestMultipleType(requestpath, saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// This Method is To Fetch Close TL Agemcy Details by RoleId
        /// </summary>
        /// <param name="Roleid"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public List<AddTermLoan> GetCloseTLAgemcyDetailsbyRoleid(int Roleid,string Type)
        {
            List<AddTermLoan> agencies;
            try
            {
                agencies = new List<AddTermLoan>();
                ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>> svc2;
                svc2 = new ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>>();
                // Roleid is appended as decimal text and only Type is escaped. Roleid 2 with Type
                // "C" gives "?Roleid=2&Type=C".
                string requestpath = "api/Accounts/GetCloseTLAgemcyDetailsbyRoleid?Roleid="+Roleid+"&Type="+EncodeQueryValue(Type);
                agencies = svc2.GetSingleItemRequest(requestpath).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetCloseTLAgemcyDetailsbyRoleid before rethrowing.
                this._logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCloseTLAgemcyDetailsbyRoleid");
                throw ex;
            }
            return agencies;
        }

        /// <summary>
        /// This Method is to Update Left Employee
        /// </summary>
        /// <param name="usr"></param>
        /// <returns></returns>
        public string UpdateLeftEmployee(NewUsers usr)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<NewUsers, ResponseResult<string>> svc2;
                svc2 = new ServiceRepositoryV2<NewUsers, ResponseResult<string>>();
                string requestpath = "api/Accounts/UpdateLeftEmployee";
                // PUTs the NewUsers object and returns the server's string Data. A failure is
                // rethrown unlogged, like the other writes.
                result = svc2.PutRequestMultipleType(requestpath, usr).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion
    }
}
