/*
 * Passes fixed-deposit payments and interest, and the approval and verification of cost centers,
 * IT codes, cost-center budgets and DCA budgets, through to HTTP endpoints under api/Accounts.
 * Each method builds a new service repository, puts together a relative URL or request body,
 * blocks on the returned task with .Result, and hands back the response's Data. Reads use
 * ServiceRepositoryV1 with a GET query string. Fixed-deposit saves POST and approvals or updates
 * PUT through ServiceRepositoryV2. Read methods log a failure through _logHelper before rethrowing
 * it, while write methods rethrow without logging, and no method keeps state between calls.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Gets the DCA list for a closing date by a blocking GET. Reading .Result waits on the
        /// calling thread until the service answers, and a fault inside the task arrives wrapped in
        /// an AggregateException.
        /// </summary>
        public List<DCA> GetPartialFdDca(DateTime closingdate)
        {
           
            List<DCA> dcaList = new List<DCA>();
            // Callers get either the service's Data or an exception, never a quiet empty list,
            // because the catch block always rethrows; every read method below follows this shape.
            try
            {
                // ServiceRepositoryV1 is typed with the whole response wrapper, so Data is already
                // a List<DCA> and needs no cast. A new repository is made on each call and nothing
                // is cached.
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // The DateTime is formatted with the invariant culture and escaped, so the query
                // text does not depend on this machine's culture; the service must parse the
                // invariant format, e.g. a date with slashes and a time part.
                dcaList = serviceRepository.GetSingleItemRequest("api/Accounts/GetPartialFdDca?closingdate=" + EncodeQueryValue(closingdate.ToString(CultureInfo.InvariantCulture))).Result.Data;
            }
            catch (Exception ex)
            {
                // The last argument joins _businessLayer with the method's own name, so the log
                // entry records which call failed, here ending in GetPartialFdDca.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPartialFdDca");
                // Rethrowing after logging lets the caller still see the failure, so the log entry
                // is an addition to the exception, not a replacement for it.
                throw ex;
            }
            return dcaList;

        }

        /// <summary>
        /// Sends a partial fixed-deposit payment as a POST body to the SaveParitalFD route, spelled
        /// as the route is, and returns the string the service puts in Data.
        /// </summary>
        public string SaveParitalFD(FDPayments fdPay)
        {
            string result = null;
            try
            {
                // ServiceRepositoryV2 takes the request body type first and the response wrapper
                // type second, so fdPay is sent as FDPayments and the reply is read as
                // ResponseResult<string>.
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType("api/Accounts/SaveParitalFD", fdPay).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, this catch does not log, so a failed save shows up only
                // where the caller handles the exception.
                throw ex;
            }
            return result;

        }

        /// <summary>
        /// Asks the service for DCA balances for an interest date, a DCA code and a cost center,
        /// and returns the list the service reports.
        /// </summary>
        public List<DCABalance> CheckBalanceofIntFdDca(DateTime Intdate, string IntDCACode, string IntCC)
        {

            List<DCABalance> dcaList = new List<DCABalance>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCABalance>>>();
                // All three values are URL-encoded, so a cost center or code containing '&', '=',
                // '#' or a space reaches the service intact. Intdate is formatted with the
                // invariant culture, as in GetPartialFdDca.
                dcaList = serviceRepository.GetSingleItemRequest("api/Accounts/CheckBalanceofIntFdDca?Intdate=" + EncodeQueryValue(Intdate.ToString(CultureInfo.InvariantCulture)) + "&IntDCACode=" + EncodeQueryValue(IntDCACode) + "&IntCC=" + EncodeQueryValue(IntCC)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckBalanceofIntFdDca");
                throw ex;
            }
            return dcaList;

        }

        /// <summary>
        /// Same shape as SaveParitalFD: it POSTs an FDPayments object, but to the SaveFDInterest
        /// route, so the two operations differ only in the endpoint they hit.
        /// </summary>
        public string SaveFDInterest(FDPayments fdPay)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType("api/Accounts/SaveFDInterest", fdPay).Result.Data;
            }
            catch (Exception ex)
            {
                // As in the other write methods, the exception is rethrown without logging.
                throw ex;
            }
            return result;

        }



        //Approve Cost Center

        public List<AddCostCenter> GetApprovalCostCenterDetails(string Roleid, string Uid)
        {

            // Fetches the cost-center approval list for a role id and a user id, both given as
            // strings.
            List<AddCostCenter> grid = new List<AddCostCenter>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>>();
                // The user id goes under the key UID in upper case here, while
                // GetVerificationDCABudgets sends Uid and GetVerificationDCAAmends sends Userid. A
                // change to any key must match what that route reads.
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalCostCenterDetails?Roleid=" + EncodeQueryValue(Roleid) + "&UID=" + EncodeQueryValue(Uid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalCostCenterDetails");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// Loads one AddCostCenter for a cost-center code, so the object returned can be edited and
        /// later passed to ApproveCostCenter.
        /// </summary>
        public AddCostCenter GetApprovalCCbyCC(string CCCode)
        {

            AddCostCenter ccDetails = new AddCostCenter();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AddCostCenter>>();
                // CCCode goes into the URL encoded, so codes with reserved URL characters reach
                // the service intact.
                ccDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalCCbyCC?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalCCbyCC");
                throw ex;
            }
            return ccDetails;
        }


        /// <summary>
        /// Approval is sent as a PUT of the whole AddCostCenter object, not as a POST like the
        /// fixed-deposit saves, and the service's reply string comes back in Data.
        /// </summary>
        public string ApproveCostCenter(AddCostCenter approveCC)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<AddCostCenter, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveCostCenter", approveCC).Result.Data;
            }
            catch (Exception ex)
            {
                // No log call here, so only the caller sees why an approval failed.
                throw ex;
            }
            return result;

        }


        //Approve ITCode

        public List<ITCode> GetApprovalItCodes(string Roleid)
        {

            // Lists IT codes for approval filtered by role alone, since no user id is sent, unlike
            // the cost-center list.
            List<ITCode> grid = new List<ITCode>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ITCode>>>();
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalItCodes?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalItCodes");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// Loads one ITCode by its numeric id for review before ApproveITCode.
        /// </summary>
        public ITCode GetApprovalItCodeDetailsbyId(int id)
        {

            ITCode itcodes = new ITCode();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<ITCode>>();
                // The int is appended as its text without passing through EncodeQueryValue, so an
                // id of 17 gives the query id=17.
                itcodes = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalItCodeDetailsbyId?id=" + id).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalItCodeDetailsbyId");
                throw ex;
            }
            return itcodes;
        }


        /// <summary>
        /// Sends the reviewed ITCode back as a PUT body and returns the service's string result.
        /// </summary>
        public string ApproveITCode(ITCode apprItcode)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<ITCode, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveITCode", apprItcode).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }


        //Approve CC Budget

        public AssignCCBudget GetCCBudgetbyId(int BudgetId)
        {

            // Gets a single AssignCCBudget for a budget id, with the id appended as plain digits
            // in the same way as the IT code id.
            AssignCCBudget ccDetails = new AssignCCBudget();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AssignCCBudget>>();
                ccDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCBudgetbyId?BudgetId=" + BudgetId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCBudgetbyId");
                throw ex;
            }
            return ccDetails;
        }

        /// <summary>
        /// Sends the same BudgetId key as GetCCBudgetbyId but to a different route, and returns a
        /// list of CCDetails rather than one budget object.
        /// </summary>
        public List<CCDetails> GetApprovalCBudgetbyid(int BudgetId)
        {

            List<CCDetails> grid = new List<CCDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalCBudgetbyid?BudgetId=" + BudgetId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalCBudgetbyid");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// PUTs an AssignCCBudget to the approval route, in the same way as ApproveCostCenter but
        /// with the budget type as the body.
        /// </summary>
        public string ApproveCostCenterBudget(AssignCCBudget apprccBudget)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<AssignCCBudget, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveCostCenterBudget", apprccBudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }


        //Amend CC Budget
        public List<AmendCCBudget> GetApprovalCCAmendBudgetCDetails(string Roleid, string Uid)
        {

            // Lists cost-center budget amendments awaiting approval for a role and user, which are
            // sent under Roleid and UID.
            List<AmendCCBudget> grid = new List<AmendCCBudget>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AmendCCBudget>>>();
                // Roleid and Uid are sent URL-encoded; null values become empty query values,
                // not missing keys.
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalCCAmendBudgetCDetails?Roleid=" + EncodeQueryValue(Roleid) + "&UID=" + EncodeQueryValue(Uid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalCCAmendBudgetCDetails");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// Looks up one amendment by two keys: AmendId, appended as plain digits, and AmendType,
        /// which is encoded. An AmendId of 5 therefore begins the query with AmendId=5.
        /// </summary>
        public AmendCCBudget GetApprovalCCAmendBudgetById(int AmendId, string AmendType)
        {

            AmendCCBudget ccAmendDetails = new AmendCCBudget();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AmendCCBudget>>();
                // AmendType picks which kind of amendment the service looks up; it is passed
                // URL-encoded.
                ccAmendDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetApprovalCCAmendBudgetById?AmendId=" + AmendId + "&AmendType=" + EncodeQueryValue(AmendType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovalCCAmendBudgetById");
                throw ex;
            }
            return ccAmendDetails;
        }

        /// <summary>
        /// PUTs the AmendCCBudget to the amendment approval route and returns the service's string.
        /// </summary>
        public string ApproveCostCenterBudgetAmend(AmendCCBudget apprccAmend)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<AmendCCBudget, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveCostCenterBudgetAmend", apprccAmend).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }


        //View/Verify DCA Budget

        public List<CCDetails> GetVerificationDCABudgets(string Roleid, string Uid)
        {

            // Lists DCA budgets for verification by role and user. The user key here is the
            // mixed-case Uid.
            List<CCDetails> grid = new List<CCDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationDCABudgets?Roleid=" + EncodeQueryValue(Roleid) + "&Uid=" + EncodeQueryValue(Uid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationDCABudgets");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// Three string keys are encoded and RoleId is appended raw, so a RoleId of 3 ends the
        /// query with RoleId=3.
        /// </summary>
        public List<DCABudgetDetails> GetVerifyDCABudgetbyId(string CCCode, string Year, string CCType, int RoleId)
        {

            List<DCABudgetDetails> dcaBudget = new List<DCABudgetDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCABudgetDetails>>>();
                dcaBudget = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerifyDCABudgetbyId?CCCode=" + EncodeQueryValue(CCCode) + "&Year=" + EncodeQueryValue(Year) + "&CCType=" + EncodeQueryValue(CCType) + "&RoleId=" + RoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerifyDCABudgetbyId");
                throw ex;
            }
            return dcaBudget;
        }

        /// <summary>
        /// Uses the same CCCode, Year and CCType keys as GetVerifyDCABudgetbyId but leaves out
        /// RoleId, and returns one AssignDCABudget instead of a list.
        /// </summary>
        public AssignDCABudget GetDCABudgetUpdationbyId(string CCCode, string Year, string CCType)
        {

            AssignDCABudget dcaBudget = new AssignDCABudget();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AssignDCABudget>>();
                dcaBudget = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCABudgetUpdationbyId?CCCode=" + EncodeQueryValue(CCCode) + "&Year=" + EncodeQueryValue(Year) + "&CCType=" + EncodeQueryValue(CCType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCABudgetUpdationbyId");
                throw ex;
            }
            return dcaBudget;
        }

        /// <summary>
        /// The body type is DCABudgetDetails, the same element type that GetVerifyDCABudgetbyId
        /// returns, so a fetched row can be sent back as it is through a PUT.
        /// </summary>
        public string ApproveDCABudget(DCABudgetDetails apprDcaBudget)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<DCABudgetDetails, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveDCABudget", apprDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;


        }


        //Update DCA Budget Grid 

        public string UpdateDCAAssignedBudget(UpdateDCABudget updateDcaBudget)
        {
            // Writes changed DCA budget rows through a PUT to its own route, separate from
            // ApproveDCABudget, with UpdateDCABudget as the body type.
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<UpdateDCABudget, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateDCAAssignedBudget", updateDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                // The failure passes to the caller without logging, as in the other write methods.
                throw ex;
            }
            return result;

        }


        //verify DCA Budget Amendment
        public List<CCDetails> GetVerificationDCAAmendBudgets()
        {
            // Takes no parameters, so every call sends the same URL with no query string, and any
            // filtering is left to the service.
            List<CCDetails> grid = new List<CCDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                grid = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationDCAAmendBudgets").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationDCAAmendBudgets");
                throw ex;
            }
            return grid;
        }

        /// <summary>
        /// Lists DCA budget amendments for a role and user. The user id is sent under the key
        /// Userid.
        /// </summary>
        public List<AmendDCABudget> GetVerificationDCAAmends(string Roleid, string Userid)
        {

            List<AmendDCABudget> amendDcaBudget = new List<AmendDCABudget>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AmendDCABudget>>>();
                amendDcaBudget = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationDCAAmends?Roleid=" + EncodeQueryValue(Roleid) + "&Userid=" + EncodeQueryValue(Userid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationDCAAmends");
                throw ex;
            }
            return amendDcaBudget;
        }

        /// <summary>
        /// Sends four encoded string keys. The year and type keys are spelled Fyear and Ctype here,
        /// not Year and CCType as in the budget verification calls.
        /// </summary>
        public AmendDCABudget GetVerifyDCABudgetAmendbyId(string CCCode, string Fyear, string Ctype, string Status)
        {

            AmendDCABudget dcaBudget = new AmendDCABudget();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AmendDCABudget>>();
                dcaBudget = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerifyDCABudgetAmendbyId?CCCode=" + EncodeQueryValue(CCCode) + "&Fyear=" + EncodeQueryValue(Fyear) + "&Ctype=" + EncodeQueryValue(Ctype) + "&Status=" + EncodeQueryValue(Status)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerifyDCABudgetAmendbyId");
                throw ex;
            }
            return dcaBudget;
        }

        public List<AmendDCABudgetGrid> GetDCABudgetAmendgrid(string CCCode, string Fyear, string Status)
        {
            // Gets the amendment grid rows for a cost center, year and status. It sends no type
            // key, unlike GetVerifyDCABudgetAmendbyId.
            List<AmendDCABudgetGrid> amendDcaBudget = new List<AmendDCABudgetGrid>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AmendDCABudgetGrid>>>();
                amendDcaBudget = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCABudgetAmendgrid?CCCode=" + EncodeQueryValue(CCCode) + "&Fyear=" + EncodeQueryValue(Fyear) + "&Status=" + EncodeQueryValue(Status)).Result.Data;
            }
            catch (Exception ex)
            {
                // The logged name ends in GetDCABudgetAmendgrid, so failures of this grid call can
                // be told apart from the single-record lookup above.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCABudgetAmendgrid");
                throw ex;
            }
            return amendDcaBudget;
        }

    }
}
