/*
 * Wraps the accounts and security web API for callers, turning each operation into a blocking call
 * that returns the Data payload of a ResponseResult. Every public method builds a fresh repository
 * object, composes a relative API path with a query string (string values pass through
 * EncodeQueryValue, int values are appended as they are), waits on the returned task with .Result
 * and hands back Data. Reads use ServiceRepositoryV1.GetSingleItemRequest, creations use
 * ServiceRepository.PostRequestMultipleType and updates use
 * ServiceRepositoryV2.PutRequestMultipleType. The only shared state is the injected log helper and
 * the static location prefix. The read methods, including the two credential checks, log failures
 * before rethrowing, while the save and update methods rethrow without logging.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Injected logger, used only inside the catch blocks of the read methods. If it were null,
        /// the call in a catch block would throw a NullReferenceException that replaces the
        /// exception being handled.
        /// </summary>
        private INLogHelper _logHelper;
        /// <summary>
        /// Location prefix that is prepended to a method name in log entries. The format produces
        /// "TalvaroTestApplication.BusinessLayer.AccountsBusinessLayer ::  :: ", so a failure in
        /// GetValidUser is logged under "TalvaroTestApplication.BusinessLayer.AccountsBusinessLayer
        /// ::  :: GetValidUser".
        /// </summary>
        static readonly string _businessLayer = string.Format("{0}{1} :: ", "TalvaroTestApplication.BusinessLayer.", "AccountsBusinessLayer :: ");


        /// <summary>
        /// Stores the helper without checking it. No other instance state exists, and each method
        /// creates its own repository object per call.
        /// </summary>
        public AccountsBusinessLayer(INLogHelper logHelper)
        {
            _logHelper = logHelper;
        }

        /// <summary>
        /// Percent-encodes one query value so that reserved characters cannot end the value or add
        /// parameters. For example, "A&amp;B 1" becomes "A%26B%201". A null value becomes an empty
        /// string, so the key is still sent with no value, as in "CCCode=".
        /// </summary>
        private static string EncodeQueryValue(string value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }



        /// <summary>
        /// Credential check that returns the service's record only when its isValidUser flag is
        /// true. Otherwise the caller gets the new UserInformation created here, which carries none
        /// of the service's data. The user name and password travel in the query string, each
        /// encoded separately.
        /// </summary>
        public UserInformation GetValidUser(string userName, string password)
        {
            UserInformation _userInformation = new UserInformation();
            try
            {

                ServiceRepositoryV1<ResponseResult<UserInformation>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<UserInformation>>();
                // .Result blocks the calling thread until the request task finishes. If the task
                // faults, an AggregateException is thrown here, and the catch below logs it and
                // rethrows it.
                ResponseResult<UserInformation> _response = _serviceRepository.GetSingleItemRequest("api/Security/GetValidUser?userName=" + EncodeQueryValue(userName) + "&passWord=" + EncodeQueryValue(password)).Result;
                // If the response carries no Data, this access throws a NullReferenceException.
                // That exception is also logged and rethrown, so the caller gets an exception
                // rather than an empty user.
                if (_response.Data.isValidUser == true)
                {
                    _userInformation = _response.Data;
                }
            }
            catch (Exception ex)
            {
                // Records the exception with the method's location (the static prefix plus the
                // method name) before it propagates to the caller.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetValidUser"));
                throw ex;
            }
            return _userInformation;
        }
        /// <summary>
        /// Follows the same flow as GetValidUser, but calls the employee endpoint. The returned
        /// record is still gated on the same isValidUser flag.
        /// </summary>
        public UserInformation GetValidEmployee(string userName, string password)
        {
            UserInformation _userInformation = new UserInformation();
            try
            {

                ServiceRepositoryV1<ResponseResult<UserInformation>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<UserInformation>>();
                ResponseResult<UserInformation> _response = _serviceRepository.GetSingleItemRequest("api/Security/GetValidEmployee?userName=" + EncodeQueryValue(userName) + "&passWord=" + EncodeQueryValue(password)).Result;
                if (_response.Data.isValidUser == true)
                {
                    _userInformation = _response.Data;
                }
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetValidEmployee"));
                throw ex;
            }
            return _userInformation;
        }
        public List<AddCostCenter> GetCostCenterDetails()
        {
            // The empty list is only a starting value. The assignment below replaces it with the
            // service's Data, so a null Data comes back as null, not as an empty list.
            List<AddCostCenter> _costCenterDetails = new List<AddCostCenter>();
            try
            {

                ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>>();
                _costCenterDetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterDetails").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCostCenterDetails"));
                throw ex;
            }
            return _costCenterDetails;
        }
        public List<CCDetails> CheckCCCodeExist(string CCCode)
        {
            List<CCDetails> _checkCC = new List<CCDetails>();
            try
            {

                ServiceRepositoryV1<ResponseResult<List<CCDetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                // The code is encoded before it goes into the query. The answer is the service's
                // list of CCDetails, not a bool, so callers judge whether the code exists from
                // what the list contains.
                _checkCC = _serviceRepository.GetSingleItemRequest("api/Accounts/CheckCCCodeExist?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "CheckCCCodeExist"));
                throw ex;
            }
            return _checkCC;
        }
        /// <summary>
        /// Sends the entity in the request and returns the service's string Data unchanged, without
        /// parsing it, so a null Data is returned as null. Unlike the read methods, failures are
        /// rethrown without being logged.
        /// </summary>
        public string SaveNewCostCenter(AddCostCenter addCostCenter)
        {
            string result = null;
            try
            {
                ServiceRepository<AddCostCenter, ResponseResult<string>> _serviceRepository = new ServiceRepository<AddCostCenter, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewCostCenter", addCostCenter).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        //SaveNewBankDetails
        public string SaveNewBankDetails(AddBankDetails newBankDetails)
        {
            string result = null;
            try
            {
                // Same flow as SaveNewCostCenter, using an AddBankDetails payload. The result
                // string comes straight from the service's Data.
                ServiceRepository<AddBankDetails, ResponseResult<string>> _serviceRepository = new ServiceRepository<AddBankDetails,ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewBankDetails", newBankDetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
       // GetAllBankDetails
        public List<AddBankDetails> GetAllBankDetails()
        {
            // Fetches all bank records with no filter. As in the other list reads, a null Data
            // replaces the empty starting list.
            List<AddBankDetails> _bankDetails = new List<AddBankDetails>();
            try
            {

                ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>>();
                _bankDetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetAllBankDetails").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetAllBankDetails"));
                throw ex;
            }
            return _bankDetails;
        }

        /// <summary>
        /// Update path that goes through ServiceRepositoryV2's PUT-style call instead of the
        /// POST-style call used by SaveNewBankDetails. It sends the same AddBankDetails type, so
        /// one object can feed either call.
        /// </summary>
        public string UpdateBankDetails(AddBankDetails newBankDetails)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddBankDetails, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<AddBankDetails, ResponseResult<string>>();

                result = _serviceRepository.PutRequestMultipleType("api/Accounts/UpdateBankDetails", newBankDetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// The endpoint path is "SaveNewClient", which differs from this method's name. The payload
        /// and the string result follow the same pattern as the other save methods.
        /// </summary>
        public string SaveNewClientDetails(AddClient addClient)
        {
            string result = null;
            try
            {
                ServiceRepository<AddClient, ResponseResult<string>> _serviceRepository = new ServiceRepository<AddClient, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewClient", addClient).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }





        /// <summary>
        /// Update counterpart of SaveNewClientDetails, sending the same AddClient type through
        /// ServiceRepositoryV2. Failures are rethrown without being logged.
        /// </summary>
        public string UpdateClient(AddClient addClient)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<AddClient, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<AddClient, ResponseResult<string>>();

                result = _serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClient", addClient).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Posts an AddSubClient payload and returns the service's string Data. Failures are
        /// rethrown without being logged.
        /// </summary>
        public string SaveNewSubClient(AddSubClient addSubClient)
        {
            string result = null;
            try
            {
                ServiceRepository<AddSubClient, ResponseResult<string>> _serviceRepository = new ServiceRepository<AddSubClient, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewSubClient", addSubClient).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        public List<State> GetStatesList()
        {
            // A lookup list with no parameters. If the request fails, the error is logged under
            // "GetStatesList" and rethrown.
            List<State> _states = new List<State>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<State>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                _states = _serviceRepository.GetSingleItemRequest("api/Accounts/GetStatesList").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetStatesList"));
                throw ex;
            }
            return _states;
        }

        public List<CCTypes> GetCCTypes()
        {
            List<CCTypes> _GetCCTypesList = new List<CCTypes>();
            try
            {
                // The endpoint path is "GetCostCenterTypes", while the method is named GetCCTypes.
                // Callers find the log entry under "GetCCTypes", not under the endpoint name.
                ServiceRepositoryV1<ResponseResult<List<CCTypes>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();
                _GetCCTypesList = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterTypes").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCCTypes"));
                throw ex;
            }
            return _GetCCTypesList;
        }
        public List<CCTypesGeneral> GetCCTypesGeneral()
        {
            List<CCTypesGeneral> _GetCCTypesList = new List<CCTypesGeneral>();
            try
            {
                // Calls a separate endpoint from GetCCTypes and returns CCTypesGeneral items
                // instead of CCTypes.
                ServiceRepositoryV1<ResponseResult<List<CCTypesGeneral>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypesGeneral>>>();
                _GetCCTypesList = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterTypesgeneral").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCCTypesGeneral"));
                throw ex;
            }
            return _GetCCTypesList;
        }
        public List<CC_SubTypes> GetCostCenterSubTypes()
        {
            List<CC_SubTypes> _csubtypes = new List<CC_SubTypes>();
            try
            {
                // A sub-type lookup list with no parameters. It returns the service's Data as it
                // is, which may be null.
                ServiceRepositoryV1<ResponseResult<List<CC_SubTypes>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CC_SubTypes>>>();
                _csubtypes = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterSubTypes").Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCostCenterSubTypes"));
                throw ex;
            }
            return _csubtypes;
        }
        public List<CC_FinancialYear> GetCCFinancialYear()
        {
            List<CC_FinancialYear> _lstCCFinancialYear = new List<CC_FinancialYear>();
            try
            {
                // A financial-year lookup list with no parameters. Errors are logged under
                // "GetCCFinancialYear".
                ServiceRepositoryV1<ResponseResult<List<CC_FinancialYear>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CC_FinancialYear>>>();
                _lstCCFinancialYear = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCCFinancialYear").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCCFinancialYear"));
                throw ex;
            }
            return _lstCCFinancialYear;
        }
        public List<CostCenter> GetCostCenters(string CCTypeID, string SubType)
        {
            List<CostCenter> _GetCC = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Both filters are encoded. A null filter is sent as an empty value, for example
                // "CCTypeID=&SubType=X" when CCTypeID is null.
                _GetCC = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenters?CCTypeID=" + EncodeQueryValue(CCTypeID) + "&SubType=" + EncodeQueryValue(SubType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCostCenters"));
                throw ex;
            }
            return _GetCC;
        }
        public string SaveCCAssignedBudget(AssignCCBudget assingCCandDCABudget)
        {
            string result = null;
            try
            {
                // Posts the budget-assignment payload unchanged and returns the service's string
                // result.
                ServiceRepository<AssignCCBudget, ResponseResult<string>> _serviceRepository = new ServiceRepository<AssignCCBudget, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCAssignedBudget", assingCCandDCABudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }



        public List<JalteTec.BusinessLayer.DomainEntities.CCDetails> GetCCDetails(string Roleid,string FnYear, string CCSubType, string CCType)
        {
            List<JalteTec.BusinessLayer.DomainEntities.CCDetails> _GetCCDetails = new List<JalteTec.BusinessLayer.DomainEntities.CCDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.CCDetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.CCDetails>>>();
                // Sends four filters in a fixed order: Roleid, FnYear, CCSubType, CCType. For
                // example, Roleid "2" with every other value null produces
                // "GetCCDetails?Roleid=2&FnYear=&CCSubType=&CCType=".
                _GetCCDetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCCDetails?Roleid=" + EncodeQueryValue(Roleid) + "&FnYear=" + EncodeQueryValue(FnYear) +"&CCSubType=" + EncodeQueryValue(CCSubType) + "&CCType=" + EncodeQueryValue(CCType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCCDetails"));
                throw ex;
            }
            return _GetCCDetails;
        }
        public List<CostCenterType> GetCCDetailsbyID(string CcCodeid)
        {
            List<CostCenterType> _GetCCDetails = new List<CostCenterType>();
            try
            {

                ServiceRepositoryV1<ResponseResult<List<CostCenterType>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenterType>>>();
                // The method's parameter CcCodeid is sent under the query key "CCid", so renaming
                // one side does not change the other.
                _GetCCDetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCCDetailsbyID?CCid=" + EncodeQueryValue(CcCodeid)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetCCDetailsbyID"));
                throw ex;
            }
            return _GetCCDetails;
        }
               
        public List<BasicDCADetails> GetBudgetDCADetails(int CcTypeID)
        {
            List<BasicDCADetails> _lstBudgetDCADetails = new List<BasicDCADetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicDCADetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BasicDCADetails>>>();
                // The int is concatenated without encoding, because its digits need no escaping.
                // For example, 5 produces "GetBudgetDCADetails?CcTypeID=5".
                _lstBudgetDCADetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetBudgetDCADetails?CcTypeID=" + CcTypeID).Result.Data;                
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetBudgetDCADetails"));
                throw ex;
            }
            return _lstBudgetDCADetails;
        }
        public List<CCDetails> GetBudgetCostCenters()
        {
            List<CCDetails> _lstCC = new List<CCDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCDetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                // A list with no parameters, fetched from its own endpoint. A null Data is
                // returned as null.
                _lstCC = _serviceRepository.GetSingleItemRequest("api/Accounts/GetBudgetCostCenters").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetBudgetCostCenters"));
                throw ex;
            }
            return _lstCC;
        }
        public string SaveDCAAssignedBudget(DCABudgetDetails assignDCABudget)
        {
            string result = null;
            try
            {
                // Posts a DCABudgetDetails payload. The same type is returned by
                // GetDCABudgetDetails, so records read there can be passed back here.
                ServiceRepository<DCABudgetDetails, ResponseResult<string>> _serviceRepository = new ServiceRepository<DCABudgetDetails, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveDCAAssignedBudget", assignDCABudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public List<DCABudgetDetails> GetDCABudgetDetails(string CCCode, string Subtype,string Year,int CCTypeId)
        {
            List<DCABudgetDetails> _dcaBudgetDetails = new List<DCABudgetDetails>();
            try
            {

                ServiceRepositoryV1<ResponseResult<List<DCABudgetDetails>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCABudgetDetails>>>();
                // Mixes encoded strings with a raw int. For example, CCCode "C 1", Subtype null,
                // Year "Y" and CCTypeId 3 produce "CCCode=C%201&Subtype=&Year=Y&CCTypeId=3".
                _dcaBudgetDetails = _serviceRepository.GetSingleItemRequest("api/Accounts/GetDCABudgetDetails?CCCode=" + EncodeQueryValue(CCCode) + "&Subtype=" + EncodeQueryValue(Subtype)+ "&Year=" +EncodeQueryValue(Year)+ "&CCTypeId=" +CCTypeId).Result.Data;
               
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", (_businessLayer + "GetDCABudgetDetails"));
                throw ex;
            }
            return _dcaBudgetDetails;
        }
        /// <summary>
        /// Posts the amendment payload and returns whatever string the service puts in Data.
        /// Failures are rethrown without being logged, like the other save methods.
        /// </summary>
        public string SaveCCAmendBudget(AmendCCBudget amendCCBudget)
        {
            string result = "false";
            try
            {
                ServiceRepository<AmendCCBudget, ResponseResult<string>> _serviceRepository = new ServiceRepository<AmendCCBudget, ResponseResult<string>>();

                result = _serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCAmendBudget", amendCCBudget).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}
