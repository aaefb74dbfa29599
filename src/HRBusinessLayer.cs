/*
 * Forwards HR and account requests to relative api/HR and api/Accounts paths through three generic
 * repository classes, and hands back the Data of each ResponseResult unchanged. Each method builds
 * a fresh repository, blocks on the returned task's Result, and returns Data; the only state
 * shared between calls is the injected log helper and a fixed label. Methods that send an entity
 * go through ServiceRepository or ServiceRepositoryV2 and rethrow failures without logging. The
 * ServiceRepositoryV1 lookups first log the exception under a label made from the class label and
 * the method name. String query values pass through EncodeQueryValue, while integer values are
 * appended as plain text.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.HR;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
    /// <summary>
    /// Implements IHRBusinessLayer as a set of independent calls. Instances keep no per-call state
    /// beyond the log helper, and each method creates and discards its own repository object, so
    /// the order in which the methods are called does not matter to this class.
    /// </summary>
    public class HRBusinessLayer : IHRBusinessLayer
    {
        /// <summary>
        /// Set once by the constructor and read only in the catch blocks of the ServiceRepositoryV1
        /// lookups. If a null helper is injected, nothing goes wrong until such a lookup fails;
        /// then the LogException call itself throws a NullReferenceException, which replaces the
        /// original error.
        /// </summary>
        INLogHelper _logHelper;
        /// <summary>
        /// Receives the helper by injection. No null check is made here, so a null argument is
        /// accepted silently.
        /// </summary>
        public HRBusinessLayer(INLogHelper logHelper)
        {
            _logHelper = logHelper;
        }

        /// <summary>
        /// Escapes one query value. A null input becomes an empty string, so the key still appears
        /// with nothing after its equals sign. Any other string goes through Uri.EscapeDataString,
        /// which percent-encodes reserved characters. For example, "R&amp;D 1" becomes "R%26D%201",
        /// so an ampersand inside a value cannot start a new query parameter. An empty string stays
        /// empty.
        /// </summary>
        private static string EncodeQueryValue(string value)
        {
            // The null check comes first because Uri.EscapeDataString throws ArgumentNullException
            // on null. Without the check, a null argument would fail inside the try block and be
            // logged as a request failure.
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }
        /// <summary>
        /// Prefix of the source label passed to LogException. It is joined to the method name with
        /// no separator, so a failure in GetAllDeparments is logged under "HR Business
        /// LayerGetAllDeparments".
        /// </summary>
        private static readonly string _businessLayer = "HR Business Layer";

        /// <summary>
        /// Returns the department list from api/HR/GetAllDeparments. The path is a literal, so
        /// renaming the method does not change the endpoint that is called.
        /// </summary>
        public List<EmpDepartments> GetAllDeparments()
        {
            // This empty list is never returned. The call below either replaces it with Data,
            // which is null if the response carries no Data, or throws.
            List<EmpDepartments> response = new List<EmpDepartments>();
            try
            {
                // A new repository is built for this call. Its type argument fixes the expected
                // result as a ResponseResult wrapping a list of EmpDepartments.
                ServiceRepositoryV1<ResponseResult<List<EmpDepartments>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpDepartments>>>();
                // Result blocks the calling thread until the task completes. If the task faults,
                // Result throws an AggregateException wrapping the cause, and that wrapper is what
                // the catch block logs and rethrows.
                response = services.GetSingleItemRequest("api/HR/GetAllDeparments").Result.Data;
            }
            catch (Exception ex)
            {
                // Logs with the same fixed arguments as the other logging calls in this class,
                // plus this method's label, before passing the exception on.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDeparments");
                // Rethrows the caught object itself, so callers receive the same exception type
                // that Result produced.
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Reads roles from the Accounts area, api/Accounts/GetUserRoles, not from api/HR. The
        /// blocking and logging follow the same steps as GetAllDeparments.
        /// </summary>
        public List<UserRole> GetUserRoles()
        {
            List<UserRole> response = new List<UserRole>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UserRole>>> services = new ServiceRepositoryV1<ResponseResult<List<UserRole>>>();
                // Data is returned as is. No filtering, sorting or de-duplication is done here, so
                // the caller sees the list in the order the response holds it.
                response = services.GetSingleItemRequest("api/Accounts/GetUserRoles").Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under "HR Business LayerGetUserRoles", then rethrown.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserRoles");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Fetches LeaveTypes from api/HR/GetEmpLeaveTypes with no arguments. GetLeaveTypes further
        /// down is a separate lookup: it takes a UID and returns EmpLeaveTypes from another path.
        /// </summary>
        public List<LeaveTypes> GetEmpLeaveTypes()
        {
            List<LeaveTypes> response = new List<LeaveTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LeaveTypes>>> services = new ServiceRepositoryV1<ResponseResult<List<LeaveTypes>>>();
                // A null Data in the reply becomes a null return value, not the empty list created
                // above.
                response = services.GetSingleItemRequest("api/HR/GetEmpLeaveTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpLeaveTypes");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns the full State list from api/Accounts/GetStatesList. GetCostCenterStatesList,
        /// GetCostCenterStatesForMinWage, GetStatesListForSalary and GetStatesListForTax return the
        /// same State type, but from api/HR paths and with their own arguments.
        /// </summary>
        public List<State> GetStatesList()
        {
            List<State> response = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> services = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                // The path has no query string, so the result depends only on the endpoint and not
                // on any caller input.
                response = services.GetSingleItemRequest("api/Accounts/GetStatesList").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStatesList");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns CostCenter items from api/Accounts/GetAllCostCenters. GetAllEmpCostCenters and
        /// GetLTACostCenters return the same type from api/HR paths, so callers pick the list by
        /// which method they call.
        /// </summary>
        public List<CostCenter> GetAllCostCenters()
        {
            List<CostCenter> response = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> services = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Waits on Result in the same blocking way as the other lookups. A failure reaches
                // the catch block as the AggregateException that Result throws.
                response = services.GetSingleItemRequest("api/Accounts/GetAllCostCenters").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllCostCenters");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts the HRRules object to api/HR/SaveNewHoliday through
        /// ServiceRepository.PostRequestMultipleType and returns the string Data of the reply.
        /// Failures are rethrown without logging.
        /// </summary>
        public string SaveNewHoliday(HRRules objHRRules)
        {
            // The empty string is replaced by Data on success. On failure the method throws, so
            // this initial value is never returned.
            var response = "";
            try
            {
                // The two type arguments name the body type that is sent, HRRules, and the result
                // type that is expected, ResponseResult<string>.
                ServiceRepository<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepository<HRRules, ResponseResult<string>>();
                // The argument is handed over with no null check. Whatever string the reply
                // carries in Data, including null, goes straight back to the caller, who must
                // interpret it.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveNewHoliday", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without a log entry, unlike the lookups that use ServiceRepositoryV1.
                // Any logging for this call has to happen in the caller.
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Holiday list from api/HR/GetAllHolidays. It pairs with SaveNewHoliday and DeleteHoliday,
        /// which send HRRules objects to the same controller area.
        /// </summary>
        public List<Holidays> GetAllHolidays()
        {
            List<Holidays> response = new List<Holidays>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Holidays>>> services = new ServiceRepositoryV1<ResponseResult<List<Holidays>>>();
                // The ResponseResult wrapper is discarded here; only Data survives. Any other
                // fields the wrapper carries are not visible to callers of this method.
                response = services.GetSingleItemRequest("api/HR/GetAllHolidays").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllHolidays");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns every EmpCategorys item the endpoint supplies, with no filter argument. The
        /// ForAdvanceRule, ForNoticePeriod, ForSalaryHeadRule, ForTaxRule and ForOtherLeaves
        /// variants call their own paths instead.
        /// </summary>
        public List<EmpCategorys> GetAllEmpCategories()
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                // The type name EmpCategorys is used exactly as declared in the domain entities.
                response = services.GetSingleItemRequest("api/HR/GetAllEmpCategories").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllEmpCategories");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts the same HRRules body type as SaveNewHoliday, here to api/HR/SaveNewEmpCategory.
        /// UpdateEmpCategory later sends the same type through ServiceRepositoryV2 instead.
        /// </summary>
        public string SaveNewEmpCategory(HRRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepository<HRRules, ResponseResult<string>>();
                // The reply's string Data is the only result. Success or failure is not judged
                // here beyond whether an exception is thrown.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveNewEmpCategory", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// State list from api/HR/GetCostCenterStatesList with no arguments. It differs from
        /// GetStatesList only in path.
        /// </summary>
        public List<State> GetCostCenterStatesList()
        {
            List<State> response = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> services = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                response = services.GetSingleItemRequest("api/HR/GetCostCenterStatesList").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterStatesList");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the HRRules object with ServiceRepositoryV2.PutRequestMultipleType to
        /// api/HR/DeleteHoliday. The removal goes through this put call, not a separate delete
        /// method, and the object is the only input the endpoint gets from here.
        /// </summary>
        public string DeleteHoliday(HRRules objHRRules)
        {
            // null here is never returned, because the assignment below either succeeds or throws.
            string response = null;
            try
            {
                ServiceRepositoryV2<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<HRRules, ResponseResult<string>>();
                // The V2 repository is the one whose put call is used for the delete, update and
                // approve methods in this class. Swapping it for ServiceRepository would change
                // which repository method sends the body.
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteHoliday", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Integer ids are concatenated into the query as they are, and the States string is
        /// escaped. With leavetypeid 3, CategoryId 7 and States "KA", the path is
        /// "api/HR/CheckCustomLeaveExist?leavetypeid=3&amp;CategoryId=7&amp;States=KA".
        /// </summary>
        public string CheckCustomLeaveExist(int leavetypeid, int CategoryId, string States)
        {
            // Starts as an empty string, which is replaced by Data or left behind when the call
            // throws.
            string response = "";
            try
            {
                ServiceRepositoryV1<ResponseResult<string>> serviceRepository = new ServiceRepositoryV1<ResponseResult<string>>();
                // The integer ids are appended as plain text, so -1 goes in as "-1" with no
                // escaping. Only States passes through EncodeQueryValue, so a null States gives a
                // path ending in "&States=".
                response = serviceRepository.GetSingleItemRequest("api/HR/CheckCustomLeaveExist?leavetypeid=" + leavetypeid + "&CategoryId=" + CategoryId + "&States=" + EncodeQueryValue(States)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under "HR Business LayerCheckCustomLeaveExist" before rethrowing.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckCustomLeaveExist");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts HRRules to api/HR/SaveELorPaidLeaveRule. The matching delete is DeleteELPaidLeave,
        /// and the stored rules are read back with GetAllLPaidLeavesData.
        /// </summary>
        public string SaveELorPaidLeaveRule(HRRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepository<HRRules, ResponseResult<string>>();
                // Returns Data unchanged. A caller that needs to tell success from failure must
                // read the returned string itself.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveELorPaidLeaveRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Takes no arguments, unlike CheckCustomLeaveExist, and returns an ExistingElPaidLeave
        /// object rather than a string.
        /// </summary>
        public ExistingElPaidLeave CheckCustomLeaveExistForPageload()
        {
            // The new instance made here is overwritten by Data. A reply without Data therefore
            // yields null, not an empty object.
            ExistingElPaidLeave response = new ExistingElPaidLeave();
            try
            {
                ServiceRepositoryV1<ResponseResult<ExistingElPaidLeave>> services = new ServiceRepositoryV1<ResponseResult<ExistingElPaidLeave>>();
                // No query string is added, so every call sends the same request path.
                response = services.GetSingleItemRequest("api/HR/CheckCustomLeaveExistForPageload").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckCustomLeaveExistForPageload");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends HRRules through the V2 put call to api/HR/DeleteELPaidLeave. Failures are rethrown
        /// without logging.
        /// </summary>
        public string DeleteELPaidLeave(HRRules objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<HRRules, ResponseResult<string>>();
                // Data is returned as received, so a null reply string reaches the caller as null.
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteELPaidLeave", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns ELorPaidLeaveRule items from api/HR/GetAllLPaidLeavesData. The path keeps its
        /// spelling independent of the method name.
        /// </summary>
        public List<ELorPaidLeaveRule> GetAllLPaidLeavesData()
        {
            List<ELorPaidLeaveRule> response = new List<ELorPaidLeaveRule>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ELorPaidLeaveRule>>> services = new ServiceRepositoryV1<ResponseResult<List<ELorPaidLeaveRule>>>();
                // The item type is fixed by the repository's type argument on the line above.
                // Changing one without the other would fail to compile, because Data would no
                // longer match the response variable.
                response = services.GetSingleItemRequest("api/HR/GetAllLPaidLeavesData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllLPaidLeavesData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts HRRules to api/HR/SaveHRAdvanceRule. The same HRRules type is used here for the
        /// holiday, category, leave, advance and notice period rules.
        /// </summary>
        public string SaveHRAdvanceRule(HRRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepository<HRRules, ResponseResult<string>>();
                // The returned string is not parsed or checked here.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRAdvanceRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Put-based removal through api/HR/DeleteAdvanceRule, taking the same HRRules object as
        /// the save call.
        /// </summary>
        public string DeleteAdvanceRule(HRRules objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<HRRules, ResponseResult<string>>();
                // An AggregateException from Result reaches the caller unlogged.
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteAdvanceRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns AdvanceRules items from api/HR/GetAllAdvanceRuleData.
        /// </summary>
        public List<AdvanceRules> GetAllAdvanceRuleData()
        {
            List<AdvanceRules> response = new List<AdvanceRules>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AdvanceRules>>> services = new ServiceRepositoryV1<ResponseResult<List<AdvanceRules>>>();
                // Blocking on Result means that calling this method from a thread that must stay
                // free waits for the whole request to finish.
                response = services.GetSingleItemRequest("api/HR/GetAllAdvanceRuleData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllAdvanceRuleData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Category list specific to the advance rule screen path,
        /// api/HR/GetEmpCategoriesForAdvanceRule, with no arguments.
        /// </summary>
        public List<EmpCategorys> GetEmpCategoriesForAdvanceRule()
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                // The list arrives in the order the response holds it, because nothing here
                // reorders it.
                response = services.GetSingleItemRequest("api/HR/GetEmpCategoriesForAdvanceRule").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpCategoriesForAdvanceRule");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Category list from api/HR/GetEmpCategoriesForNoticePeriod. Its shape is the same as the
        /// other EmpCategorys lookups, and only the path differs.
        /// </summary>
        public List<EmpCategorys> GetEmpCategoriesForNoticePeriod()
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpCategoriesForNoticePeriod").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpCategoriesForNoticePeriod");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts HRRules to api/HR/SaveHRNoticePeriodRule and returns the reply string.
        /// </summary>
        public string SaveHRNoticePeriodRule(HRRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepository<HRRules, ResponseResult<string>>();
                // No logging happens on failure here. The exception object passes to the caller as
                // caught.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRNoticePeriodRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Removal through the V2 put call to api/HR/DeleteNoticePeriod.
        /// </summary>
        public string DeleteNoticePeriod(HRRules objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<HRRules, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteNoticePeriod", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmployeeNoticePeriodRules items from api/HR/GetNoticePeriodData.
        /// </summary>
        public List<EmployeeNoticePeriodRules> GetNoticePeriodData()
        {
            List<EmployeeNoticePeriodRules> response = new List<EmployeeNoticePeriodRules>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeNoticePeriodRules>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeNoticePeriodRules>>>();
                // The response type is ResponseResult of that list, and a null Data comes back as
                // null.
                response = services.GetSingleItemRequest("api/HR/GetNoticePeriodData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetNoticePeriodData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Skilltype is escaped for the query string. A null value yields "Skilltype=" with nothing
        /// after it.
        /// </summary>
        public List<State> GetCostCenterStatesForMinWage(string Skilltype)
        {
            // The empty list here is discarded once Data is assigned.
            List<State> response = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> services = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                // An empty Skilltype and a null Skilltype produce the same path, because both map
                // to an empty string.
                response = services.GetSingleItemRequest("api/HR/GetCostCenterStatesForMinWage?Skilltype=" + EncodeQueryValue(Skilltype)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under "HR Business LayerGetCostCenterStatesForMinWage".
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterStatesForMinWage");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// The parameter is named objHRRules, but its type is SalaryMinWages. That object is posted
        /// to api/HR/SaveHRSalaryRules.
        /// </summary>
        public string SaveHRSalaryRules(SalaryMinWages objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<SalaryMinWages, ResponseResult<string>> serviceRepository = new ServiceRepository<SalaryMinWages, ResponseResult<string>>();
                // The body type argument on the line above must stay SalaryMinWages to match the
                // parameter.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRSalaryRules", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns SalaryMinWages items from api/HR/GetAllStaffSalryHeads. The path spelling is
        /// kept exactly as written.
        /// </summary>
        public  List<SalaryMinWages> GetAllStaffSalryHeads()
        {
            List<SalaryMinWages> response = new List<SalaryMinWages>();
            try
            {  
                ServiceRepositoryV1<ResponseResult<List<SalaryMinWages>>> services = new ServiceRepositoryV1<ResponseResult<List<SalaryMinWages>>>();
                // A new repository is created per call here too, so nothing is cached between
                // calls.
                response = services.GetSingleItemRequest("api/HR/GetAllStaffSalryHeads").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllStaffSalryHeads");
                throw ex;
            }
            return response;

        }

        /// <summary>
        /// Returns MinWageData items from api/HR/GetAllMinWageRule.
        /// </summary>
        public List<MinWageData> GetAllMinWageRule()
        {
            List<MinWageData> response = new List<MinWageData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MinWageData>>> services = new ServiceRepositoryV1<ResponseResult<List<MinWageData>>>();
                response = services.GetSingleItemRequest("api/HR/GetAllMinWageRule").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllMinWageRule");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends a SalaryMinWages object through the V2 put call to
        /// api/HR/DeleteHRSalaryHeadMinWage.
        /// </summary>
        public string DeleteHRSalaryHeadMinWage(SalaryMinWages objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<SalaryMinWages, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SalaryMinWages, ResponseResult<string>>();
                // Data is returned unexamined, as in the other put-based methods.
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteHRSalaryHeadMinWage", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Category list from api/HR/GetEmpCategoriesForSalaryHeadRule, used alongside the salary
        /// head and minimum wage methods above.
        /// </summary>
        public List<EmpCategorys> GetEmpCategoriesForSalaryHeadRule()
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpCategoriesForSalaryHeadRule").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpCategoriesForSalaryHeadRule");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a GratuityEligibility object to api/HR/SaveHRGratuityRule. Its read counterpart,
        /// GetGratuityeRuleData, returns a single object, not a list.
        /// </summary>
        public string SaveHRGratuityRule(GratuityEligibility objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<GratuityEligibility, ResponseResult<string>> serviceRepository = new ServiceRepository<GratuityEligibility, ResponseResult<string>>();
                // The result is the reply string only. The sent object is not updated from the
                // reply.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRGratuityRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one GratuityEligibility object from api/HR/GetGratuityeRuleData.
        /// </summary>
        public GratuityEligibility GetGratuityeRuleData()
        {

            // The new object created here is only kept if the call throws, and in that case it is
            // not returned either. The caller gets Data or the exception.
            GratuityEligibility response = new GratuityEligibility();
            try
            {
                ServiceRepositoryV1<ResponseResult<GratuityEligibility>> services = new ServiceRepositoryV1<ResponseResult<GratuityEligibility>>();
                response = services.GetSingleItemRequest("api/HR/GetGratuityeRuleData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGratuityeRuleData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Category list from api/HR/GetEmpCategoriesForTaxRule, without arguments.
        /// </summary>
        public List<EmpCategorys> GetEmpCategoriesForTaxRule()
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpCategoriesForTaxRule").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpCategoriesForTaxRule");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a ProfessionalTaxRules object to api/HR/SaveHRTaxRule.
        /// </summary>
        public string SaveHRTaxRule(ProfessionalTaxRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<ProfessionalTaxRules, ResponseResult<string>> serviceRepository = new ServiceRepository<ProfessionalTaxRules, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRTaxRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends a ProfessionalTaxRules object through the V2 put call to
        /// api/HR/DeleteProfessionalTax.
        /// </summary>
        public string DeleteProfessionalTax(ProfessionalTaxRules objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<ProfessionalTaxRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ProfessionalTaxRules, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteProfessionalTax", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns ProfessionalTaxRules items from api/HR/GetProfessionalTaxData. These are the
        /// same type that the save and delete methods send.
        /// </summary>
        public List<ProfessionalTaxRules> GetProfessionalTaxData()
        {
            List<ProfessionalTaxRules> response = new List<ProfessionalTaxRules>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ProfessionalTaxRules>>> services = new ServiceRepositoryV1<ResponseResult<List<ProfessionalTaxRules>>>();
                response = services.GetSingleItemRequest("api/HR/GetProfessionalTaxData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetProfessionalTaxData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Adds one integer to the query. Leavetypeid 4 gives
        /// "api/HR/GetEmpCategoriesForOtherLeaves?Leavetypeid=4".
        /// </summary>
        public List<EmpCategorys> GetEmpCategoriesForOtherLeaves(int Leavetypeid)
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                // No escaping is needed for an int, so it is concatenated directly.
                response = services.GetSingleItemRequest("api/HR/GetEmpCategoriesForOtherLeaves?Leavetypeid=" + Leavetypeid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpCategoriesForOtherLeaves");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a PFESIRules object to api/HR/SaveHRPFESIRule.
        /// </summary>
        public string SaveHRPFESIRule(PFESIRules objHRRules)
        {
            var response = "";
            try
            {
                ServiceRepository<PFESIRules, ResponseResult<string>> serviceRepository = new ServiceRepository<PFESIRules, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHRPFESIRule", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns a single PFESIRules object from api/HR/GetPFESIRuleData. GetPFESIHistory returns
        /// a list of the same type from another path.
        /// </summary>
        public PFESIRules GetPFESIRuleData()
        {
            PFESIRules response = new PFESIRules();
            try
            {
                ServiceRepositoryV1<ResponseResult<PFESIRules>> services = new ServiceRepositoryV1<ResponseResult<PFESIRules>>();
                // A null Data in the reply is returned as null, replacing the new instance created
                // above.
                response = services.GetSingleItemRequest("api/HR/GetPFESIRuleData").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPFESIRuleData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Builds a two-value query from strings. Category "A B" with Prefix "" gives
        /// "?Category=A%20B&amp;Prefix=".
        /// </summary>
        public List<EmployeeRegistration> GetOldEmpForRejoin(string Category, string Prefix)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                // Both values are escaped separately, and the literal "&Prefix=" between them is
                // left unescaped so that it separates the parameters.
                response = services.GetSingleItemRequest("api/HR/GetOldEmpForRejoin?Category=" + EncodeQueryValue(Category) + "&Prefix=" + EncodeQueryValue(Prefix)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetOldEmpForRejoin");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmpDegrees items from api/HR/GetEmpDegrees.
        /// </summary>
        public List<EmpDegrees> GetEmpDegrees()
        {
            List<EmpDegrees> response = new List<EmpDegrees>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpDegrees>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpDegrees>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpDegrees").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpDegrees");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmpDocuments items from api/HR/GetEmpDocuments.
        /// </summary>
        public List<EmpDocuments> GetEmpDocuments()
        {
            List<EmpDocuments> response = new List<EmpDocuments>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpDocuments>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpDocuments>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpDocuments").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpDocuments");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Calls api/Accounts/GetEmployeeBanks, while GetEmployeeBanks further down calls
        /// api/HR/GetEmployeeBanks. Both return BankDetails lists, and failures here are logged
        /// under "HR Business LayerGetBankDetails".
        /// </summary>
        public List<BankDetails> GetBankDetails()
        {
            List<BankDetails> response = new List<BankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDetails>>> services = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                // The path names the Accounts area, so this method and GetEmployeeBanks reach
                // different endpoints despite the shared item type.
                response = services.GetSingleItemRequest("api/Accounts/GetEmployeeBanks").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBankDetails");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns Designations items from api/Accounts/GetAllDesignations.
        /// </summary>
        public List<Designations> GetAllDesignations()
        {
            List<Designations> response = new List<Designations>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Designations>>> services = new ServiceRepositoryV1<ResponseResult<List<Designations>>>();
                response = services.GetSingleItemRequest("api/Accounts/GetAllDesignations").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDesignations");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Appends one integer. Categoryid 7 gives "api/HR/GetEmpReportToCategories?Categoryid=7".
        /// GetReportToEmpid takes the same kind of id but returns ReporttoEmp items.
        /// </summary>
        public List<EmpCategorys> GetEmpReportToCategories(int Categoryid)
        {
            List<EmpCategorys> response = new List<EmpCategorys>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmpReportToCategories?Categoryid=" + Categoryid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmpReportToCategories");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts an EmployeeRegistration object to api/HR/SaveStaffRegistration.
        /// UpdateStaffRegistration and ApproveStaffRegistration send the same type through the V2
        /// put call.
        /// </summary>
        public string SaveStaffRegistration(EmployeeRegistration empReg)
        {
            
            var response = "";
            try
            {
                ServiceRepository<EmployeeRegistration, ResponseResult<string>> serviceRepository = new ServiceRepository<EmployeeRegistration, ResponseResult<string>>();
                // The returned string is whatever Data holds. No check on it is made here.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveStaffRegistration", empReg).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one EmployeeRegistration object looked up by the escaped EmpRefNo. A null
        /// EmpRefNo produces "?EmpRefNo=".
        /// </summary>
        public EmployeeRegistration GetStaffDetailsbyRefNo(string EmpRefNo)
        {
            EmployeeRegistration response = new EmployeeRegistration();
            try
            {
                ServiceRepositoryV1<ResponseResult<EmployeeRegistration>> services = new ServiceRepositoryV1<ResponseResult<EmployeeRegistration>>();
                // Escaping keeps reference numbers containing '/', '&' or spaces intact as a
                // single value. For example, '/' becomes %2F.
                response = services.GetSingleItemRequest("api/HR/GetStaffDetailsbyRefNo?EmpRefNo=" + EncodeQueryValue(EmpRefNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStaffDetailsbyRefNo");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the EmployeeRegistration object through the V2 put call to
        /// api/HR/UpdateStaffRegistration.
        /// </summary>
        public string UpdateStaffRegistration(EmployeeRegistration empReg)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<EmployeeRegistration, ResponseResult<string>> services = new ServiceRepositoryV2<EmployeeRegistration, ResponseResult<string>>();
                // Failures propagate as caught, with no log entry.
                response = services.PutRequestMultipleType("api/HR/UpdateStaffRegistration", empReg).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Roleid is an int here and is appended as plain text, for example "?Roleid=3".
        /// </summary>
        public List<EmployeeRegistration> GetVerificationStaff(int Roleid)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                response = services.GetSingleItemRequest("api/HR/GetVerificationStaff?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationStaff");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Combines an int and an escaped string. CategoryId 2 with CCCode "X 1" gives
        /// "?CategoryId=2&amp;CCCode=X%201".
        /// </summary>
        public EmpSalaryRuleData GetSalaryHeadsForCategory(int CategoryId, string CCCode)
        {
            EmpSalaryRuleData response = new EmpSalaryRuleData();
            try
            {
                ServiceRepositoryV1<ResponseResult<EmpSalaryRuleData>> services = new ServiceRepositoryV1<ResponseResult<EmpSalaryRuleData>>();
                // The single EmpSalaryRuleData object from Data is returned, not a list.
                response = services.GetSingleItemRequest("api/HR/GetSalaryHeadsForCategory?CategoryId=" + CategoryId + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSalaryHeadsForCategory");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the EmployeeRegistration object through the V2 put call to
        /// api/HR/ApproveStaffRegistration.
        /// </summary>
        public string ApproveStaffRegistration(EmployeeRegistration EmpReg)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<EmployeeRegistration, ResponseResult<string>> services = new ServiceRepositoryV2<EmployeeRegistration, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/ApproveStaffRegistration", EmpReg).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// The query key is written "RoleID" here, while other methods write "Roleid" or "RoleId".
        /// Each key is sent exactly as typed.
        /// </summary>
        public List<EmployeeRegistration> GetAllStaff(int RoleID)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                response = services.GetSingleItemRequest("api/HR/GetAllStaff?RoleID=" + RoleID).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllStaff");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the escaped EmpRefNo first and the integer RoleId second, joined by
        /// "&amp;RoleId=".
        /// </summary>
        public EmployeeRegistration GetVerificationStaffDatabyId(string EmpRefNo, int RoleId)
        {
            EmployeeRegistration response = new EmployeeRegistration();
            try
            {
                ServiceRepositoryV1<ResponseResult<EmployeeRegistration>> services = new ServiceRepositoryV1<ResponseResult<EmployeeRegistration>>();
                response = services.GetSingleItemRequest("api/HR/GetVerificationStaffDatabyId?EmpRefNo=" + EncodeQueryValue(EmpRefNo) + "&RoleId=" + RoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationStaffDatabyId");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one StaffSalaryAccessRoleData object from api/HR/GetStaffSalaryAccessRole.
        /// </summary>
        public StaffSalaryAccessRoleData GetStaffSalaryAccessRole()
        {
            StaffSalaryAccessRoleData response = new StaffSalaryAccessRoleData();
            try
            {
                ServiceRepositoryV1<ResponseResult<StaffSalaryAccessRoleData>> services = new ServiceRepositoryV1<ResponseResult<StaffSalaryAccessRoleData>>();
                response = services.GetSingleItemRequest("api/HR/GetStaffSalaryAccessRole").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStaffSalaryAccessRole");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns CostCenter items from api/HR/GetAllEmpCostCenters. Compare GetAllCostCenters,
        /// which uses the Accounts area.
        /// </summary>
        public List<CostCenter> GetAllEmpCostCenters()
        {
            List<CostCenter> response = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> services = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                response = services.GetSingleItemRequest("api/HR/GetAllEmpCostCenters").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllEmpCostCenters");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one CCHolidayRuleData object for the escaped CCCode.
        /// </summary>
        public CCHolidayRuleData GetCCHolidays(string CCCode)
        {
            CCHolidayRuleData response = new CCHolidayRuleData();
            try
            {
                ServiceRepositoryV1<ResponseResult<CCHolidayRuleData>> services = new ServiceRepositoryV1<ResponseResult<CCHolidayRuleData>>();
                response = services.GetSingleItemRequest("api/HR/GetCCHolidays?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCHolidays");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// The Date is passed as a string and escaped, so any '/' in it is sent as %2F. No parsing
        /// or format check is done on it.
        /// </summary>
        public List<CCEmployeeslist> GetCCEmpDataForAttendance(string CCCode, string Date)
        {
            List<CCEmployeeslist> response = new List<CCEmployeeslist>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCEmployeeslist>>> services = new ServiceRepositoryV1<ResponseResult<List<CCEmployeeslist>>>();
                // The parameter order is fixed as CCCode, then Date.
                response = services.GetSingleItemRequest("api/HR/GetCCEmpDataForAttendance?CCCode=" + EncodeQueryValue(CCCode) + "&Date=" + EncodeQueryValue(Date)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCEmpDataForAttendance");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts an Attendance object to api/HR/SaveStaffAttendance.
        /// </summary>
        public string SaveStaffAttendance(Attendance attendance)
        {

            var response = "";
            try
            {
                ServiceRepository<Attendance, ResponseResult<string>> serviceRepository = new ServiceRepository<Attendance, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveStaffAttendance", attendance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Roleid is an int appended as plain text to api/HR/GetVerificationAttendance.
        /// </summary>
        public List<Attendance> GetVerificationAttendance(int Roleid)
        {
            List<Attendance> response = new List<Attendance>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Attendance>>> services = new ServiceRepositoryV1<ResponseResult<List<Attendance>>>();
                response = services.GetSingleItemRequest("api/HR/GetVerificationAttendance?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationAttendance");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one Attendance object for the escaped TransNo.
        /// </summary>
        public Attendance GetAttendancebyTransactionNo(string TransNo)
        {
            Attendance response = new Attendance();
            try
            {
                ServiceRepositoryV1<ResponseResult<Attendance>> services = new ServiceRepositoryV1<ResponseResult<Attendance>>();
                response = services.GetSingleItemRequest("api/HR/GetAttendancebyTransactionNo?TransNo=" + EncodeQueryValue(TransNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAttendancebyTransactionNo");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the Attendance object through the V2 put call to api/HR/ApproveStaffAttendance.
        /// </summary>
        public string ApproveStaffAttendance(Attendance attendance)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<Attendance, ResponseResult<string>> services = new ServiceRepositoryV2<Attendance, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/ApproveStaffAttendance", attendance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Escapes both Prefix and PrefixType. A null value in either leaves its key with an empty
        /// value rather than dropping the key.
        /// </summary>
        public List<EmployeeRegistration> GetEmployeesForAttendanceReport(string Prefix, string PrefixType)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmployeesForAttendanceReport?Prefix=" + EncodeQueryValue(Prefix) + "&PrefixType=" + EncodeQueryValue(PrefixType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeesForAttendanceReport");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Four values form the query in the fixed order TypeValue, FromDate, ToDate, ReportType.
        /// The dates are strings, escaped like the other values.
        /// </summary>
        public List<AttendanceReportList> GetEmployeesReportData(string TypeValue, string FromDate, string ToDate, string ReportType)
        {
            // Replaced by Data, so an absent Data in the reply yields null.
            List<AttendanceReportList> response = new List<AttendanceReportList>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AttendanceReportList>>> services = new ServiceRepositoryV1<ResponseResult<List<AttendanceReportList>>>();
                // Each of the four escaped values is preceded by its literal key, and only the
                // first key follows the '?'.
                response = services.GetSingleItemRequest("api/HR/GetEmployeesReportData?TypeValue=" + EncodeQueryValue(TypeValue) + "&FromDate=" + EncodeQueryValue(FromDate) + "&ToDate=" + EncodeQueryValue(ToDate) + "&ReportType=" + EncodeQueryValue(ReportType)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under "HR Business LayerGetEmployeesReportData".
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeesReportData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmpLeaveTypes items for the escaped UID. GetEmpLeaveTypes above returns a
        /// different type and takes no argument.
        /// </summary>
        public List<EmpLeaveTypes> GetLeaveTypes(string UID)
        {
            List<EmpLeaveTypes> response = new List<EmpLeaveTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmpLeaveTypes>>> services = new ServiceRepositoryV1<ResponseResult<List<EmpLeaveTypes>>>();
                response = services.GetSingleItemRequest("api/HR/GetLeaveTypes?UID=" + EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLeaveTypes");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// LeaveType is sent before UID, and both are escaped. The result is a list of
        /// LeaveApplication objects, not a count value.
        /// </summary>
        public List<LeaveApplication> GetLeaveCount(string LeaveType, string UID)
        {
            List<LeaveApplication> response = new List<LeaveApplication>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>> services = new ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>>();
                response = services.GetSingleItemRequest("api/HR/GetLeaveCount?LeaveType=" + EncodeQueryValue(LeaveType) + "&UID=" + EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLeaveCount");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a LeaveApplication object to api/HR/SaveLeavedetails.
        /// </summary>
        public string SaveLeavedetails(LeaveApplication newdetails)
        {

            var response = "";
            try
            {
                ServiceRepository<LeaveApplication, ResponseResult<string>> serviceRepository = new ServiceRepository<LeaveApplication, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveLeavedetails", newdetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Roleid is a string here and is escaped, unlike the int Roleid used by
        /// GetVerificationStaff and GetVerificationAttendance.
        /// </summary>
        public List<LeaveApplication> GetVerificationLeaveApplicationDetails(string Roleid)
        {
            List<LeaveApplication> response = new List<LeaveApplication>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>> services = new ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>>();
                response = services.GetSingleItemRequest("api/HR/GetVerificationLeaveApplicationDetails?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationLeaveApplicationDetails");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the escaped Lvid and returns a list of LeaveApplication objects, even though a
        /// single id is passed.
        /// </summary>
        public List<LeaveApplication> VerifyLeaveApplicationView(string Lvid)
        {
            List<LeaveApplication> response = new List<LeaveApplication>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>> services = new ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>>();
                response = services.GetSingleItemRequest("api/HR/VerifyLeaveApplicationView?Lvid=" + EncodeQueryValue(Lvid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyLeaveApplicationView");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the LeaveApplication object through the V2 put call to
        /// api/HR/Verifyleaveapplication.
        /// </summary>
        public string Verifyleaveapplication(LeaveApplication cdb)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<LeaveApplication, ResponseResult<string>> services = new ServiceRepositoryV2<LeaveApplication, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/Verifyleaveapplication", cdb).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a LongTermAdvance object to api/HR/SaveEmployeeLTARequest. The LTA methods that
        /// follow read and update the same type.
        /// </summary>
        public string SaveEmployeeLTARequest(LongTermAdvance advance)
        {

            var response = "";
            try
            {
                ServiceRepository<LongTermAdvance, ResponseResult<string>> serviceRepository = new ServiceRepository<LongTermAdvance, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveEmployeeLTARequest", advance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one LTARequestedEmployees object for the escaped ReportToUsername.
        /// </summary>
        public LTARequestedEmployees LTARequestEmployees(string ReportToUsername)
        {
            LTARequestedEmployees response = new LTARequestedEmployees();
            try
            {
                ServiceRepositoryV1<ResponseResult<LTARequestedEmployees>> services = new ServiceRepositoryV1<ResponseResult<LTARequestedEmployees>>();
                response = services.GetSingleItemRequest("api/HR/LTARequestEmployees?ReportToUsername=" + EncodeQueryValue(ReportToUsername)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTARequestEmployees");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Three escaped strings in the fixed order EmpId, TransactionRefNo, Advancetype. For
        /// example, "E1", "T 2" and "A" give
        /// "?EmpId=E1&amp;TransactionRefNo=T%202&amp;Advancetype=A".
        /// </summary>
        public LongTermAdvance LTARequestData(string EmpId, string TransactionRefNo, string Advancetype)
        {
            LongTermAdvance response = new LongTermAdvance();
            try
            {
                ServiceRepositoryV1<ResponseResult<LongTermAdvance>> services = new ServiceRepositoryV1<ResponseResult<LongTermAdvance>>();
                response = services.GetSingleItemRequest("api/HR/LTARequestData?EmpId=" + EncodeQueryValue(EmpId) + "&TransactionRefNo=" + EncodeQueryValue(TransactionRefNo) + "&Advancetype=" + EncodeQueryValue(Advancetype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTARequestData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the LongTermAdvance object through the V2 put call to
        /// api/HR/SaveReportToMgrLTARequest.
        /// </summary>
        public string SaveReportToMgrLTARequest(LongTermAdvance advance)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>> services = new ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/SaveReportToMgrLTARequest", advance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Escapes CurrentUsername but appends the int Roleid as plain text. Username "a b" with
        /// Roleid 5 gives "?CurrentUsername=a%20b&amp;Roleid=5".
        /// </summary>
        public List<LongTermAdvance> LTARequestDataForVerification(string CurrentUsername,int Roleid)
        {
            List<LongTermAdvance> response = new List<LongTermAdvance>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>> services = new ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>>();
                response = services.GetSingleItemRequest("api/HR/LTARequestDataForVerification?CurrentUsername=" + EncodeQueryValue(CurrentUsername) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTARequestDataForVerification");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the LongTermAdvance object through the V2 put call to api/HR/ApproveLTARequest.
        /// </summary>
        public string ApproveLTARequest(LongTermAdvance advance)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>> services = new ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/ApproveLTARequest", advance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Takes only CurrentUsername. Compare LTARequestDataForVerification, which also sends a
        /// Roleid.
        /// </summary>
        public List<LongTermAdvance> LTARequestDataForManager(string CurrentUsername)
        {
            List<LongTermAdvance> response = new List<LongTermAdvance>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>> services = new ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>>();
                response = services.GetSingleItemRequest("api/HR/LTARequestDataForManager?CurrentUsername=" + EncodeQueryValue(CurrentUsername)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTARequestDataForManager");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Calls the Accounts area with the escaped DCACode and returns SubDCA items.
        /// </summary>
        public List<SubDCA> GetSubDCAbyDCA(string DCACode)
        {
            List<SubDCA> response = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> services = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                response = services.GetSingleItemRequest("api/Accounts/GetSubDCAbyDCA?DCACode=" + EncodeQueryValue(DCACode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCAbyDCA");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns DCA items from api/HR/GetDCAForHRRules, with no arguments.
        /// </summary>
        public List<DCA> GetDCAForHRRules()
        {
            List<DCA> response = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> services = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                response = services.GetSingleItemRequest("api/HR/GetDCAForHRRules").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCAForHRRules");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Appends the int CategoryId to api/HR/GetStatesListForSalary.
        /// </summary>
        public List<State> GetStatesListForSalary(int CategoryId)
        {
            List<State> response = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> services = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                response = services.GetSingleItemRequest("api/HR/GetStatesListForSalary?CategoryId=" + CategoryId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStatesListForSalary");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Same shape as GetStatesListForSalary, but sent to api/HR/GetStatesListForTax.
        /// </summary>
        public List<State> GetStatesListForTax(int CategoryId)
        {
            List<State> response = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> services = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                response = services.GetSingleItemRequest("api/HR/GetStatesListForTax?CategoryId=" + CategoryId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStatesListForTax");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Four escaped strings in the order EmpRefno, TransactionNo, Status, AdvanceType. The
        /// result is one AdvanceRuleForLTA object.
        /// </summary>
        public AdvanceRuleForLTA GETLTARule(string EmpRefno, string TransactionNo, string Status, string AdvanceType)
        {
            AdvanceRuleForLTA response = new AdvanceRuleForLTA();
            try
            {
                ServiceRepositoryV1<ResponseResult<AdvanceRuleForLTA>> services = new ServiceRepositoryV1<ResponseResult<AdvanceRuleForLTA>>();
                // Each value is escaped on its own, so an '&' inside Status cannot split the
                // query.
                response = services.GetSingleItemRequest("api/HR/GETLTARule?EmpRefno=" + EncodeQueryValue(EmpRefno) + "&TransactionNo=" + EncodeQueryValue(TransactionNo) + "&Status=" + EncodeQueryValue(Status) + "&AdvanceType=" + EncodeQueryValue(AdvanceType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GETLTARule");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns LongTermAdvance items from api/HR/LTARequestRorReport. The path spelling is used
        /// as written.
        /// </summary>
        public List<LongTermAdvance> LTARequestRorReport()
        {
            List<LongTermAdvance> response = new List<LongTermAdvance>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>> services = new ServiceRepositoryV1<ResponseResult<List<LongTermAdvance>>>();
                response = services.GetSingleItemRequest("api/HR/LTARequestRorReport").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTARequestRorReport");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one LongTermAdvance object for the escaped TransNo.
        /// </summary>
        public LongTermAdvance LTADetailsbyTransNo(string TransNo)
        {
            LongTermAdvance response = new LongTermAdvance();
            try
            {
                ServiceRepositoryV1<ResponseResult<LongTermAdvance>> services = new ServiceRepositoryV1<ResponseResult<LongTermAdvance>>();
                response = services.GetSingleItemRequest("api/HR/LTADetailsbyTransNo?TransNo=" + EncodeQueryValue(TransNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "LTADetailsbyTransNo");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the LongTermAdvance object through the V2 put call to api/HR/SaveLTAPreClose.
        /// </summary>
        public string SaveLTAPreClose(LongTermAdvance advance)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>> services = new ServiceRepositoryV2<LongTermAdvance, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/SaveLTAPreClose", advance).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns CostCenter items for the escaped EmpRefNo from api/HR/GetLTACostCenters.
        /// </summary>
        public List<CostCenter> GetLTACostCenters(string EmpRefNo)
        {
            List<CostCenter> response = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> services = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                response = services.GetSingleItemRequest("api/HR/GetLTACostCenters?EmpRefNo=" + EncodeQueryValue(EmpRefNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLTACostCenters");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Appends the int Categoryid and returns ReporttoEmp items.
        /// </summary>
        public List<ReporttoEmp> GetReportToEmpid(int Categoryid)
        {
            List<ReporttoEmp> response = new List<ReporttoEmp>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ReporttoEmp>>> services = new ServiceRepositoryV1<ResponseResult<List<ReporttoEmp>>>();
                response = services.GetSingleItemRequest("api/HR/GetReportToEmpid?Categoryid=" + Categoryid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReportToEmpid");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts an OtherConfigurations object to api/HR/SaveHROtherRules. GetOtherConfigurations
        /// reads items of the same type, and DeleteOtherRules sends one for removal.
        /// </summary>
        public string SaveHROtherRules(OtherConfigurations otherData)
        {
            var response = "";
            try
            {
                ServiceRepository<OtherConfigurations, ResponseResult<string>> serviceRepository = new ServiceRepository<OtherConfigurations, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveHROtherRules", otherData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns OtherConfigurations items from api/HR/GetOtherConfigurations.
        /// </summary>
        public List<OtherConfigurations> GetOtherConfigurations()
        {
            List<OtherConfigurations> response = new List<OtherConfigurations>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<OtherConfigurations>>> services = new ServiceRepositoryV1<ResponseResult<List<OtherConfigurations>>>();
                response = services.GetSingleItemRequest("api/HR/GetOtherConfigurations").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetOtherConfigurations");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the OtherConfigurations object through the V2 put call to api/HR/DeleteOtherRules.
        /// </summary>
        public string DeleteOtherRules(OtherConfigurations otherData)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<OtherConfigurations, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<OtherConfigurations, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/DeleteOtherRules", otherData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns one PayRollGeneration object from api/HR/GetPayRollgenerationRuleDate.
        /// SavePayRoll and ApprovePayRoll later send the same type.
        /// </summary>
        public PayRollGeneration GetPayRollgenerationRuleDate()
        {
            PayRollGeneration response = new PayRollGeneration();
            try
            {
                ServiceRepositoryV1<ResponseResult<PayRollGeneration>> services = new ServiceRepositoryV1<ResponseResult<PayRollGeneration>>();
                response = services.GetSingleItemRequest("api/HR/GetPayRollgenerationRuleDate").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPayRollgenerationRuleDate");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// PayRoleDate is a string, escaped for the query together with Type and Createdby.
        /// </summary>
        public GenaratedPayRollData GetGenaratedPayRollData(string Type, string Createdby, string PayRoleDate)
        {
            // Replaced by Data or left behind when the call throws.
            GenaratedPayRollData response = new GenaratedPayRollData();
            try
            {
                ServiceRepositoryV1<ResponseResult<GenaratedPayRollData>> services = new ServiceRepositoryV1<ResponseResult<GenaratedPayRollData>>();
                // The three keys go in the order Type, Createdby, PayRoleDate, each followed by
                // its escaped value.
                response = services.GetSingleItemRequest("api/HR/GetGenaratedPayRollData?Type=" + EncodeQueryValue(Type) + "&Createdby=" + EncodeQueryValue(Createdby) + "&PayRoleDate=" + EncodeQueryValue(PayRoleDate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGenaratedPayRollData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends Employeeid before Type, both escaped, and returns StaffSalaryHeads items.
        /// </summary>
        public List<StaffSalaryHeads> GetBonusHeadsForEmployee(string Employeeid, string Type)
        {
            List<StaffSalaryHeads> response = new List<StaffSalaryHeads>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<StaffSalaryHeads>>> services = new ServiceRepositoryV1<ResponseResult<List<StaffSalaryHeads>>>();
                response = services.GetSingleItemRequest("api/HR/GetBonusHeadsForEmployee?Employeeid=" + EncodeQueryValue(Employeeid) + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBonusHeadsForEmployee");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Takes only Employeeid. It returns the same StaffSalaryHeads item type as
        /// GetBonusHeadsForEmployee, from its own path.
        /// </summary>
        public List<StaffSalaryHeads> GetBonusHeadTypesForEmployee(string Employeeid)
        {
            List<StaffSalaryHeads> response = new List<StaffSalaryHeads>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<StaffSalaryHeads>>> services = new ServiceRepositoryV1<ResponseResult<List<StaffSalaryHeads>>>();
                response = services.GetSingleItemRequest("api/HR/GetBonusHeadTypesForEmployee?Employeeid=" + EncodeQueryValue(Employeeid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBonusHeadTypesForEmployee");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a SingleEmpPayRoll object to api/HR/SavePayRollForSingleEmp.
        /// UpdatePayRollForSingleEmp sends the same type through the V2 put call.
        /// </summary>
        public string SavePayRollForSingleEmp(SingleEmpPayRoll payRoll)
        {
            var response = "";
            try
            {
                ServiceRepository<SingleEmpPayRoll, ResponseResult<string>> serviceRepository = new ServiceRepository<SingleEmpPayRoll, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SavePayRollForSingleEmp", payRoll).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts a PayRollGeneration object to api/HR/SavePayRoll.
        /// </summary>
        public string SavePayRoll(PayRollGeneration payRoll)
        {
            var response = "";
            try
            {
                ServiceRepository<PayRollGeneration, ResponseResult<string>> serviceRepository = new ServiceRepository<PayRollGeneration, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SavePayRoll", payRoll).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Escapes Type and appends the int Roleid. Type "M" with Roleid 2 gives
        /// "?Type=M&amp;Roleid=2".
        /// </summary>
        public GenaratedPayRollData GetVerificationPayRollData(string Type, int Roleid)
        {
            GenaratedPayRollData response = new GenaratedPayRollData();
            try
            {
                ServiceRepositoryV1<ResponseResult<GenaratedPayRollData>> services = new ServiceRepositoryV1<ResponseResult<GenaratedPayRollData>>();
                response = services.GetSingleItemRequest("api/HR/GetVerificationPayRollData?Type=" + EncodeQueryValue(Type) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationPayRollData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the SingleEmpPayRoll object through the V2 put call to
        /// api/HR/UpdatePayRollForSingleEmp.
        /// </summary>
        public string UpdatePayRollForSingleEmp(SingleEmpPayRoll payRoll)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<SingleEmpPayRoll, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SingleEmpPayRoll, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/UpdatePayRollForSingleEmp", payRoll).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the PayRollGeneration object through the V2 put call to api/HR/ApprovePayRoll.
        /// </summary>
        public string ApprovePayRoll(PayRollGeneration payRoll)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<PayRollGeneration, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<PayRollGeneration, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/ApprovePayRoll", payRoll).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmployeeRegistration items for the escaped Prefix. GetEmployeeExtenderReport has
        /// the same shape but calls a report path.
        /// </summary>
        public List<EmployeeRegistration> GetEmployeeExtender(string Prefix)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmployeeExtender?Prefix=" + EncodeQueryValue(Prefix)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeExtender");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmployeeTransfer items for the escaped Empid.
        /// </summary>
        public List<EmployeeTransfer> GetEmployeeCCCode(string Empid)
        {
            List<EmployeeTransfer> response = new List<EmployeeTransfer>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmployeeCCCode?Empid=" + EncodeQueryValue(Empid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeCCCode");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// The query key is the lower-case "cc", and the result is a list of ToCCCode items.
        /// </summary>
        public List<ToCCCode> GetAllEmpCC(string cc)
        {
            List<ToCCCode> response = new List<ToCCCode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ToCCCode>>> services = new ServiceRepositoryV1<ResponseResult<List<ToCCCode>>>();
                response = services.GetSingleItemRequest("api/HR/GetAllEmpCC?cc=" + EncodeQueryValue(cc)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllEmpCC");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Posts an EmployeeTransfer object to api/HR/SaveEmployeeTransferDetails.
        /// </summary>
        public string SaveEmployeeTransferDetails(EmployeeTransfer newdetails)
        {

            var response = "";
            try
            {
                ServiceRepository<EmployeeTransfer, ResponseResult<string>> serviceRepository = new ServiceRepository<EmployeeTransfer, ResponseResult<string>>();
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveEmployeeTransferDetails", newdetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Roleid is a string here and is escaped before being appended.
        /// </summary>
        public List<EmployeeTransfer> VerifyEmployeeTransferGrid(string Roleid)
        {
            List<EmployeeTransfer> response = new List<EmployeeTransfer>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>>();
                response = services.GetSingleItemRequest("api/HR/VerifyEmployeeTransferGrid?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyEmployeeTransferGrid");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the escaped Lvid to api/HR/VerifyEmployeeTransferView.
        /// VerifyEmployeeTransferReportView has the same shape but calls a different path.
        /// </summary>
        public List<EmployeeTransfer> VerifyEmployeeTransferView(string Lvid)
        {
            List<EmployeeTransfer> response = new List<EmployeeTransfer>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>>();
                response = services.GetSingleItemRequest("api/HR/VerifyEmployeeTransferView?Lvid=" + EncodeQueryValue(Lvid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyEmployeeTransferView");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the EmployeeTransfer object through the V2 put call to
        /// api/HR/ApproveEmployeeTransfer.
        /// </summary>
        public string ApproveEmployeeTransfer(EmployeeTransfer cdb)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<EmployeeTransfer, ResponseResult<string>> services = new ServiceRepositoryV2<EmployeeTransfer, ResponseResult<string>>();
                response = services.PutRequestMultipleType("api/HR/ApproveEmployeeTransfer", cdb).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Same shape as GetEmployeeExtender, with the report path
        /// api/HR/GetEmployeeExtenderReport.
        /// </summary>
        public List<EmployeeRegistration> GetEmployeeExtenderReport(string Prefix)
        {
            List<EmployeeRegistration> response = new List<EmployeeRegistration>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeRegistration>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmployeeExtenderReport?Prefix=" + EncodeQueryValue(Prefix)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeExtenderReport");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns EmployeeTransfer items for the escaped Lvid from the report view path.
        /// </summary>
        public List<EmployeeTransfer> VerifyEmployeeTransferReportView(string Lvid)
        {
            List<EmployeeTransfer> response = new List<EmployeeTransfer>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>> services = new ServiceRepositoryV1<ResponseResult<List<EmployeeTransfer>>>();
                response = services.GetSingleItemRequest("api/HR/VerifyEmployeeTransferReportView?Lvid=" + EncodeQueryValue(Lvid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyEmployeeTransferReportView");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Both dates are strings, escaped and sent as FromDate then ToDate. Note that there is no
        /// space before the '+' at the joins, which has no effect on the result.
        /// </summary>
        public List<LeaveApplication> ViewLeaveReportGrid(string FromDate, string ToDate)
        {
            List<LeaveApplication> response = new List<LeaveApplication>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>> services = new ServiceRepositoryV1<ResponseResult<List<LeaveApplication>>>();
                response = services.GetSingleItemRequest("api/HR/ViewLeaveReportGrid?FromDate=" + EncodeQueryValue(FromDate)+ "&ToDate="+ EncodeQueryValue(ToDate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewLeaveReportGrid");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Month and Year are strings, escaped in that order. The result is one CMSPaymentFormat
        /// object.
        /// </summary>
        public CMSPaymentFormat GetCMSReportData(string Month, string Year)
        {
            CMSPaymentFormat response = new CMSPaymentFormat();
            try
            {
                ServiceRepositoryV1<ResponseResult<CMSPaymentFormat>> services = new ServiceRepositoryV1<ResponseResult<CMSPaymentFormat>>();
                response = services.GetSingleItemRequest("api/HR/GetCMSReportData?Month=" + EncodeQueryValue(Month) + "&Year=" + EncodeQueryValue(Year)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCMSReportData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Two ints appended as plain text. Leavetypeid 2 with Categoryid 5 gives
        /// "?Leavetypeid=2&amp;Categoryid=5". The reply's string Data is returned.
        /// </summary>
        public string GetCreditedPortionForLeave(int Leavetypeid,int Categoryid)
        {
            string response = "";
            try
            {
                ServiceRepositoryV1<ResponseResult<string>> services = new ServiceRepositoryV1<ResponseResult<string>>();
                response = services.GetSingleItemRequest("api/HR/GetCreditedPortionForLeave?Leavetypeid=" + Leavetypeid + "&Categoryid=" + Categoryid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCreditedPortionForLeave");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Three escaped strings in the order Month, Year, EmpUID. The result is one
        /// PaySlipGeneration object.
        /// </summary>
        public PaySlipGeneration GetPSReportData(string Month, string Year,string EmpUID)
        {
            PaySlipGeneration response = new PaySlipGeneration();
            try
            {
                ServiceRepositoryV1<ResponseResult<PaySlipGeneration>> services = new ServiceRepositoryV1<ResponseResult<PaySlipGeneration>>();
                response = services.GetSingleItemRequest("api/HR/GetPSReportData?Month=" + EncodeQueryValue(Month) + "&Year=" + EncodeQueryValue(Year) + "&EmpUID=" + EncodeQueryValue(EmpUID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPSReportData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Calls api/Accounts/CheckReportToForFirstUser with no arguments and returns the reply
        /// string.
        /// </summary>
        public string CheckReportToForFirstUser()
        {
            string response = "";
            try
            {
                ServiceRepositoryV1<ResponseResult<string>> services = new ServiceRepositoryV1<ResponseResult<string>>();
                response = services.GetSingleItemRequest("api/Accounts/CheckReportToForFirstUser").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckReportToForFirstUser");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the int CategoryId and the escaped CCCode, and returns one CategorySalaryRuleData
        /// object.
        /// </summary>
        public CategorySalaryRuleData CheckSalaryRuleForStaffCategory(int CategoryId, string CCCode)
        {
            CategorySalaryRuleData response = new CategorySalaryRuleData();
            try
            {
                ServiceRepositoryV1<ResponseResult<CategorySalaryRuleData>> services = new ServiceRepositoryV1<ResponseResult<CategorySalaryRuleData>>();
                response = services.GetSingleItemRequest("api/HR/CheckSalaryRuleForStaffCategory?CategoryId=" + CategoryId + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckSalaryRuleForStaffCategory");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// The elements are typed only as object, so callers must inspect or cast each item to use
        /// it.
        /// </summary>
        public List<object> GetAttendanceData(string TypeValue, string Month, string year, string ReportType)
        {
            List<object> response = new List<object>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<object>>> services = new ServiceRepositoryV1<ResponseResult<List<object>>>();
                // The four keys TypeValue, Month, year and ReportType are sent in that order. The
                // lower-case "year" is sent as written.
                response = services.GetSingleItemRequest("api/HR/GetAttendanceData?TypeValue=" + EncodeQueryValue(TypeValue) + "&Month=" + EncodeQueryValue(Month) + "&year=" + EncodeQueryValue(year) + "&ReportType=" + EncodeQueryValue(ReportType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAttendanceData");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends HRRules through the V2 put call to api/HR/UpdateEmpCategory, whereas
        /// SaveNewEmpCategory posts through ServiceRepository.
        /// </summary>
        public string UpdateEmpCategory(HRRules objHRRules)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HRRules, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<HRRules, ResponseResult<string>>();
                response = serviceRepository.PutRequestMultipleType("api/HR/UpdateEmpCategory", objHRRules).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns PFESIRules items from api/HR/GetPFESIHistory, the list counterpart to
        /// GetPFESIRuleData.
        /// </summary>
        public List<PFESIRules> GetPFESIHistory()
        {
            List<PFESIRules> response = new List<PFESIRules>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<PFESIRules>>> services = new ServiceRepositoryV1<ResponseResult<List<PFESIRules>>>();
                response = services.GetSingleItemRequest("api/HR/GetPFESIHistory").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPFESIHistory");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Calls api/HR/GetEmployeeBanks. GetBankDetails above calls the Accounts path of the same
        /// name.
        /// </summary>
        public List<BankDetails> GetEmployeeBanks()
        {
            List<BankDetails> response = new List<BankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDetails>>> services = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                response = services.GetSingleItemRequest("api/HR/GetEmployeeBanks").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeBanks");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends an EmployeeBanks object with ServiceRepositoryV2.PostRequestMultipleType to
        /// api/HR/SaveEmployeeBank. This is the only V2 call in this class that uses the post
        /// method instead of the put method.
        /// </summary>
        public string SaveEmployeeBank(EmployeeBanks bank)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<EmployeeBanks, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<EmployeeBanks, ResponseResult<string>>();
                // Failures are rethrown without a log entry, like the other methods that send an
                // entity.
                response = serviceRepository.PostRequestMultipleType("api/HR/SaveEmployeeBank", bank).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Sends the escaped EmpRefno and returns the reply string from
        /// api/HR/CheckifESIExistforCC.
        /// </summary>
        public string CheckifESIExistforCC(string EmpRefno)
        {
            string response = "";
            try
            {
                ServiceRepositoryV1<ResponseResult<string>> services = new ServiceRepositoryV1<ResponseResult<string>>();
                // A null EmpRefno gives "?EmpRefno=", so the request is still made with an empty
                // value.
                response = services.GetSingleItemRequest("api/HR/CheckifESIExistforCC?EmpRefno=" + EncodeQueryValue(EmpRefno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckifESIExistforCC");
                throw ex;
            }
            return response;
        }


    }
}
