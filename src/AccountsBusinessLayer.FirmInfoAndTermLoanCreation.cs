/*
 * Turns each accounts operation into one HTTP call against a relative "api/Accounts/..." route and
 * returns the Data member of the ResponseResult envelope the service sends back. Reads go through
 * ServiceRepositoryV1, with their parameters joined into the query string. Writes send the whole
 * entity as a POST or PUT through ServiceRepository or ServiceRepositoryV2. Every method builds a
 * fresh repository per call and waits on Result before reading Data. Apart from that wait, methods
 * share nothing but the _logHelper and _businessLayer fields they read, so they can be called in
 * any order. Every read logs a failure under its own name before rethrowing, while the save,
 * approve, edit, verify and update methods rethrow without logging.
 */
using System;
using System.Net.Http;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.ServiceRepository;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Reports;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        #region "Declaration Block"
        /// <summary>
        /// POSTs a journal voucher through the two-type ServiceRepository, not the V2 repository
        /// most other writes use, and returns the string the service puts in Data. The "" start
        /// value never reaches the caller. Either the request finishes and Data replaces it, even
        /// when Data is null, or the exception is rethrown. A failed save is not passed to
        /// _logHelper here, so any record of it is up to the caller.
        /// </summary>
        public string Saveupdatejournal(JournalVoucherCreation Journal)
        {
            string result = "";
            try
            {
                ServiceRepository<JournalVoucherCreation, ResponseResult<string>> repository = new ServiceRepository<JournalVoucherCreation, ResponseResult<string>>();
                // Reading Result makes this method wait until the POST has finished, so Data is
                // never read from an unfinished response.
                var Response = repository.PostRequestMultipleType("api/Accounts/Saveupdatejournal", Journal).Result;
                // If Response itself comes back null, this dereference throws, and the catch below
                // rethrows that exception to the caller.
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Fetches one ledger's report for a date range and two year values. LedgerId, CurrentYear
        /// and Nextyear are ints and are appended as text without escaping. The dates are strings,
        /// so their format is whatever the caller passes. For example, LedgerId 7, CurrentYear 3
        /// and Nextyear 4 give
        /// "?LedgerId=7&amp;FromDate=…&amp;ToDate=…&amp;CurrentYear=3&amp;Nextyear=4".
        /// </summary>
        public LedgerReport GetLedgerReportData(int LedgerId,string FromDate,string ToDate,int CurrentYear, int Nextyear)
        {
            // The new LedgerReport is only a placeholder. The caller receives Response.Data as
            // sent, which may be null, and never this empty object.
            LedgerReport result = new LedgerReport();
            try
            {
                
                ServiceRepositoryV1<ResponseResult<LedgerReport>> repository = new ServiceRepositoryV1<ResponseResult<LedgerReport>>();
                // FromDate and ToDate are escaped for the query string. A null date is sent
                // as an empty value, e.g. "...&FromDate=&ToDate=...".
                var Response = repository.GetSingleItemRequest("api/Accounts/GetLedgerReportData?LedgerId=" + LedgerId + "&FromDate=" + EncodeQueryValue(FromDate) + "&ToDate="+ EncodeQueryValue(ToDate) + "&CurrentYear="+ CurrentYear + "&Nextyear="+  Nextyear).Result;
                result = Response.Data;
                
            }
            catch (Exception ex)
            {
                // The log entry's source is _businessLayer joined with the method name, so each
                // read method's failures can be told apart in the log. Every read below follows
                // the same pattern.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerReportData");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Parameterless GET that returns the BasicFirmInfo list exactly as the service's Data
        /// holds it. A null Data is returned as null, not as the empty list created below.
        /// </summary>
        public List<BasicFirmInfo> GetFirmdetails()
        {
            List<BasicFirmInfo> result = new List<BasicFirmInfo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>> repository = new ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetFirmdetails").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFirmdetails");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Same shape and element type as GetFirmdetails, but it calls the GetCapitaldetails route.
        /// The route's capital C differs from this method's name, which matters when searching for
        /// the matching endpoint.
        /// </summary>
        public List<BasicFirmInfo> Getcapitaldetails()
        {
            List<BasicFirmInfo> result = new List<BasicFirmInfo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>> repository = new ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetCapitaldetails").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getcapitaldetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Another BasicFirmInfo list read that differs from GetFirmdetails only in its route.
        /// Which fields are filled depends entirely on what the GetPromoterinfo route returns.
        /// </summary>
        public List<BasicFirmInfo> GetPromoterinfo()
        {
            List<BasicFirmInfo> result = new List<BasicFirmInfo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>> repository = new ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetPromoterinfo").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPromoterinfo");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads the Getshareholderinfo route into the shared BasicFirmInfo type. No parameter is
        /// sent, so any filtering happens on the service side.
        /// </summary>
        public List<BasicFirmInfo> Getshareholderinfo()
        {
            List<BasicFirmInfo> result = new List<BasicFirmInfo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>> repository = new ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/Getshareholderinfo").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getshareholderinfo");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Despite the View prefix, this only reads. It is a GET to the ViewDirectorsinfo route
        /// that returns BasicFirmInfo records like the three methods above.
        /// </summary>
        public List<BasicFirmInfo> ViewDirectorsinfo()
        {
            List<BasicFirmInfo> result = new List<BasicFirmInfo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>> repository = new ServiceRepositoryV1<ResponseResult<List<BasicFirmInfo>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/ViewDirectorsinfo").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewDirectorsinfo");
                throw ex;
            }
            return result;
        }

        #region Term Loan 

        /// <summary>
        /// Lists AddTermLoan records from GetAllATLDetails with no filter sent. GetApprovalTLAgency
        /// below reads the same type filtered by role.
        /// </summary>
        public List<AddTermLoan> GetAllATLDetails()
        {
            List<AddTermLoan> result = new List<AddTermLoan>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>> repository = new ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetAllATLDetails").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllATLDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// POSTs a new agency through ServiceRepositoryV2, the same repository that ApproveTLAgency
        /// and EditTermLoanAgency use for their PUTs. The service's string reply is returned as
        /// Data. The null start value is replaced or never returned, because every failure is
        /// rethrown.
        /// </summary>
        public string SaveAgency(AddTermLoan agency)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddTermLoan, ResponseResult<string>> repository = new ServiceRepositoryV2<AddTermLoan, ResponseResult<string>>();
                var Response = repository.PostRequestMultipleType("api/Accounts/SaveAgency", agency).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Roleid decides which pending agencies come back. It is escaped for the query string.
        /// Null is sent as "Roleid=".
        /// </summary>
        public List<AddTermLoan> GetApprovalTLAgency(string Roleid)
        {
            List<AddTermLoan> result = new List<AddTermLoan>();
            try
            {
                // The list created above is discarded once this request succeeds, because Data
                // takes its place.
                ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>> repository = new ServiceRepositoryV1<ResponseResult<List<AddTermLoan>>>();
                // A null Roleid becomes an
                // empty query value.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetApprovalTLAgency?Roleid=" + EncodeQueryValue(Roleid)).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalTLAgency");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// The id is escaped for the query string, and null is sent as "id=". The service's Data
        /// may be null when no agency matches.
        /// </summary>
        public AddTermLoan GetApproveTLAgencyCodebyid(string id)
        {
            AddTermLoan result = new AddTermLoan();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddTermLoan>> repository = new ServiceRepositoryV1<ResponseResult<AddTermLoan>>();
                // This route is named with "Approve", while the list read above uses "Approval".
                // Both names must match the service exactly.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetApproveTLAgencyCodebyid?id=" + EncodeQueryValue(id)).Result;
                result = Response.Data;

            }
            catch (Exception ex)
            {
                // A failed lookup is logged and rethrown. The caller never gets the blank
                // AddTermLoan created above.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApproveTLAgencyCodebyid");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// PUTs the agency record to ApproveTLAgency and returns the service's string. The approval
        /// is expressed only by which route is called, because the body is the same AddTermLoan
        /// type that SaveAgency and EditTermLoanAgency send.
        /// </summary>
        public string ApproveTLAgency(AddTermLoan apprtlagency)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddTermLoan, ResponseResult<string>> repository = new ServiceRepositoryV2<AddTermLoan, ResponseResult<string>>();
                var Response = repository.PutRequestMultipleType("api/Accounts/ApproveTLAgency", apprtlagency).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// PUTs the full agency object to EditTermLoanAgency. It matches ApproveTLAgency line for
        /// line apart from the route, so a change to that call pattern may need the same change
        /// here.
        /// </summary>
        public string EditTermLoanAgency(AddTermLoan agency)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddTermLoan, ResponseResult<string>> repository = new ServiceRepositoryV2<AddTermLoan, ResponseResult<string>>();
                var Response = repository.PutRequestMultipleType("api/Accounts/EditTermLoanAgency", agency).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Parameterless GET that returns CCInvoiceType records from the GetClientInvType route, or
        /// null if Data is null.
        /// </summary>
        public List<CCInvoiceType> GetClientInvType()
        {
            List<CCInvoiceType> result = new List<CCInvoiceType>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCInvoiceType>>> repository = new ServiceRepositoryV1<ResponseResult<List<CCInvoiceType>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetClientInvType").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvType");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Parameterless GET to the route of the same name that returns ClientInvoiceCreation
        /// records. Nothing from the caller shapes the request.
        /// </summary>
        public List<ClientInvoiceCreation> GetTCSDCASDCAS()
        {
            List<ClientInvoiceCreation> result = new List<ClientInvoiceCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>> repository = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetTCSDCASDCAS").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTCSDCASDCAS");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// InvType is escaped for the query string. Null becomes an empty InvType value rather
        /// than omitting the parameter.
        /// </summary>
        public List<CostCenter> GetCostCenterbyInvType(string InvType)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> repository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // The route and query key both use the exact InvType spelling, so renaming the
                // parameter in this method does not change what is sent.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetCostCenterbyInvType?InvType=" + EncodeQueryValue(InvType)).Result;
                result = Response.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterbyInvType");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// The int Type is formatted with the current culture during concatenation. Items are
        /// dynamic, so property access on them
        /// is only checked at run time.
        /// </summary>
        public List<dynamic> GetDynmaicData(int Type)
        {
            List<dynamic> result = new List<dynamic>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<dynamic>>> repository = new ServiceRepositoryV1<ResponseResult<List<dynamic>>>();
                // Type is appended directly, without EncodeQueryValue, because it is an int rather
                // than free text.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetDynmaicData?Type=" + Type).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                // A failure is logged under GetDynmaicData, with the method's own spelling, which
                // is what a log search must use.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDynmaicData");
                throw ex;
            }
            return result;
        }
        #endregion Term Loan

        /// <summary>
        /// Three query values are joined, with id and year escaped. A null id or year is sent as
        /// an empty value, e.g. "ledgerid=5&amp;id=&amp;year=".
        /// </summary>
        public List<dynamic> GetLedgerDetailedSummary(int ledgerid, string id, string year)
        {
            List<dynamic> result = new List<dynamic>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<dynamic>>> repository = new ServiceRepositoryV1<ResponseResult<List<dynamic>>>();
                // The query keys here are lowercase ledgerid, id and year, unlike the PascalCase
                // LedgerId used by GetLedgerReportData. ledgerid, as an int, is appended
                // unescaped.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetLedgerDetailedSummary?ledgerid=" + ledgerid + "&id=" + EncodeQueryValue(id) + "&year=" + EncodeQueryValue(year)).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                // Logged and rethrown like the other reads. The empty dynamic list is never
                // returned on failure.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerDetailedSummary");
                throw ex;
            }
            return result;
        }

        #region Term loan creation

        /// <summary>
        /// Reads agency codes from the GetAllAgencyCodes route. The route's capital C differs from
        /// this method's name.
        /// </summary>
        public List<AgencyCode> GetAllAgencycodes()
        {
            List<AgencyCode> result = new List<AgencyCode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AgencyCode>>> repository = new ServiceRepositoryV1<ResponseResult<List<AgencyCode>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetAllAgencyCodes").Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllAgencycodes");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// POSTs a new term loan through the same two-type ServiceRepository as Saveupdatejournal,
        /// not the V2 repository the verify and update calls below use. Whatever string the service
        /// returns in Data, null included, is passed back. Failures are rethrown without logging.
        /// </summary>
        public string SaveTLDetails(Termloancreation newtlDetails)
        {
            string result = "";
            try
            {
                ServiceRepository<Termloancreation, ResponseResult<string>> repository = new ServiceRepository<Termloancreation, ResponseResult<string>>();
                var Response = repository.PostRequestMultipleType("api/Accounts/SaveTLDetails", newtlDetails).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Lists term loans awaiting verification for the given role. Roleid is escaped for the
        /// query string, and null is sent as "Roleid=".
        /// </summary>
        public List<Termloancreation> GetVerificationtlDetails(string Roleid)
        {
            List<Termloancreation> result = new List<Termloancreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Termloancreation>>> repository = new ServiceRepositoryV1<ResponseResult<List<Termloancreation>>>();
                // The query key is Roleid with a capital R, matching GetApprovalTLAgency. The
                // escaping happens before the value is joined on.
                var Response = repository.GetSingleItemRequest("api/Accounts/GetVerificationtlDetails?Roleid=" + EncodeQueryValue(Roleid)).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationtlDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Although it takes one id, this returns a list. The route is GettlverificationbyId and
        /// the query key is lowercase rowid, both different from this method's name and parameter.
        /// GetReturnVerificationtlId below sends a Rowid key to another route and gets a single
        /// record back.
        /// </summary>
        public List<Termloancreation> GetVerificationtlbyId(string Rowid)
        {
            List<Termloancreation> result = new List<Termloancreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Termloancreation>>> repository = new ServiceRepositoryV1<ResponseResult<List<Termloancreation>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GettlverificationbyId?rowid=" + EncodeQueryValue(Rowid)).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                // The log source uses this method's name, not the route name, so the two differ
                // when tracing a failure.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationtlbyId");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// PUTs the term loan to Verifytermloan through ServiceRepositoryV2 and returns the
        /// service's string reply.
        /// </summary>
        public string Verifytermloan(Termloancreation cdb)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<Termloancreation, ResponseResult<string>> repository = new ServiceRepositoryV2<Termloancreation, ResponseResult<string>>();
                var Response = repository.PutRequestMultipleType("api/Accounts/Verifytermloan", cdb).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Single-record read keyed by an escaped Rowid, using a capital R unlike
        /// GetVerificationtlbyId. The new Termloancreation is overwritten by Data, so a record that
        /// is not found reaches the caller as whatever the service sent, possibly null.
        /// </summary>
        public Termloancreation GetReturnVerificationtlId(string Rowid)
        {
            Termloancreation result = new Termloancreation();
            try
            {
                ServiceRepositoryV1<ResponseResult<Termloancreation>> repository = new ServiceRepositoryV1<ResponseResult<Termloancreation>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetReturnVerificationtlId?Rowid=" + EncodeQueryValue(Rowid)).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReturnVerificationtlId");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// PUTs the whole term loan to UpdateTermLoanData. This follows the same call pattern as
        /// Verifytermloan, and only the route differs.
        /// </summary>
        public string UpdateTermLoanData(Termloancreation tl)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<Termloancreation, ResponseResult<string>> repository = new ServiceRepositoryV2<Termloancreation, ResponseResult<string>>();
                var Response = repository.PutRequestMultipleType("api/Accounts/UpdateTermLoanData", tl).Result;
                result = Response.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Type filters which loans are returned. It is escaped for the query string, and null
        /// becomes "Type=".
        /// </summary>
        public List<Termloannos> GetAllloans(string Type)
        {
            List<Termloannos> result = new List<Termloannos>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Termloannos>>> repository = new ServiceRepositoryV1<ResponseResult<List<Termloannos>>>();
                var Response = repository.GetSingleItemRequest("api/Accounts/GetAllloans?Type=" + EncodeQueryValue(Type)).Result;
                // The element type here is Termloannos, not Termloancreation, so these items do
                // not have the shape the verification reads return.
                result = Response.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetAllloans and rethrown, like every read in this class.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllloans");
                throw ex;
            }
            return result;
        }

        #endregion Termloancreation

        #endregion
    }
}
