/*
 * Forwards accounts operations to a remote service under "api/Accounts/…" and returns the
 * service's data: budget-assigned cost centres, DCA amendments and assignment, cost-centre types,
 * clients, sub-clients and client POs. Each method builds a fresh repository, waits on the request
 * through Result, and hands back the Data of the ResponseResult wrapper. Read methods use the
 * single-type ServiceRepositoryV1 with a relative path whose string arguments pass through
 * EncodeQueryValue. Write methods use the two-type ServiceRepository and send a domain object.
 * Read methods log failures through _logHelper before rethrowing, write methods rethrow without
 * logging, and no call order is required between them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer: IAccountsBusinessLayer
    {
        #region  GetBudgetAssignedCC
        /// <summary>
        /// Takes no arguments; the whole list comes from the service's GetBudgetAssignedCC path and
        /// is returned unchanged.
        /// </summary>
        public List<CCDetails> GetBudgetAssignedCC()
        {
            // This empty list is replaced as soon as the call succeeds, and on failure the method
            // throws, so it is never what the caller receives; a response whose Data is null
            // yields null, not an empty list.
            List<CCDetails> costs = new List<CCDetails>();
            try
            {
                // A new repository is built on every call, so nothing is cached or shared between
                // calls in this class.
                ServiceRepositoryV1<ResponseResult<List<CCDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                // Reading Result waits for the request to finish before Data is taken; a failed
                // request, or a null response when Data is read, ends up in the catch block.
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetBudgetAssignedCC").Result.Data;
            }
            catch (Exception ex)
            {
                // The location label joins _businessLayer with the method name, so log entries
                // from this class can be told apart by method.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetBudgetAssignedCC");
                // Rethrowing after logging means callers still see the failure; the method never
                // returns a partial or default list.
                throw ex;
            }
            return costs;
        }
        #endregion

        #region  GetBudgetAssignedCCByID
        /// <summary>
        /// Lists budget-assigned cost centres for one cost-centre code within one year, using the
        /// same wrapper and error path as GetBudgetAssignedCC.
        /// </summary>
        public List<CCDetails> GetBudgetAssignedCCByID(string CCCode,string Year)
        {
            // Replaced by the service's Data on success; not a fallback value.
            List<CCDetails> costs = new List<CCDetails>();
            try
            {
                // Same repository type as the unfiltered lookup, so both return a List<CCDetails>
                // taken from a ResponseResult.
                ServiceRepositoryV1<ResponseResult<List<CCDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCDetails>>>();
                // CCCode and Year are escaped and joined into the query string. For example,
                // CCCode "CC01" and Year "2020-21" build
                // "api/Accounts/GetBudgetAssignedCCByID?CCCode=CC01&Year=2020-21". A null value
                // becomes an empty parameter, such as "CCCode=".
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetBudgetAssignedCCByID?CCCode=" + EncodeQueryValue(CCCode)+"&Year="+EncodeQueryValue(Year)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under the name GetBudgetAssignedCCByID, which matches the service path,
                // so log entries and server calls line up.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetBudgetAssignedCCByID");
                // The exception goes back to the caller after logging, so a failed lookup cannot
                // look like an empty result.
                throw ex;
            }
            // Holds exactly what the service put in Data, which may be empty or null.
            return costs;
        }
        #endregion

        #region  AmendDCABudget

        /// <summary>
        /// Sends an AmendDCABudget to the AmendDCABudgetTemp path and returns the Boolean the
        /// service puts in Data.
        /// </summary>
        public Boolean AmendDCABudgetTemp(AmendDCABudget amendDcaBudget)
        {
            // The false start value is overwritten on success; on failure the method throws
            // instead of returning false.
            Boolean amendedDCABudgetResult = false;
            try
            {
                // The two type arguments give the request body type and the wrapper type the reply
                // is read into.
                ServiceRepository<AmendDCABudget, ResponseResult<Boolean>> serviceRepository =
                    new ServiceRepository<AmendDCABudget, ResponseResult<Boolean>>();
                // The whole amendDcaBudget object goes with the request; no field is checked or
                // changed here before sending.
                amendedDCABudgetResult = serviceRepository.PostRequestMultipleType("api/Accounts/AmendDCABudgetTemp", amendDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, writes are not logged here, so any logging of a failed
                // amendment is left to the caller.
                throw ex;
            }
            return amendedDCABudgetResult;
        }

        /// <summary>
        /// Posts one DCA amendment and returns whatever string the service places in Data.
        /// </summary>
        public string SaveSingleDCAAmendBudget(AmendDCABudget amendDcaBudget)
        {
            // Stays null only if the method throws; otherwise it takes the service's string, which
            // may itself be null.
            string amendedDCABudgetResult = null;
            try
            {
                ServiceRepository<AmendDCABudget, ResponseResult<string>> serviceRepository =
                    new ServiceRepository<AmendDCABudget, ResponseResult<string>>();
                // Uses the same AmendDCABudget body type as AmendDCABudgetTemp but reads a string
                // reply instead of a Boolean.
                amendedDCABudgetResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveSingleDCAAmendBudget", amendDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                // Failure propagates unlogged, in the same way as the other write methods.
                throw ex;
            }
            return amendedDCABudgetResult;
        }
        #endregion

        #region  GetAmendedDCA

        /// <summary>
        /// Lists AmendDCABudget rows for one cost-centre code, the same type the amend, delete and
        /// multiple-amend calls send.
        /// </summary>
        public List<AmendDCABudget> GetAmendedDCA(string CCCode)
        {
            // Overwritten by the service's Data when the call succeeds.
            List<AmendDCABudget> DCAs = new List<AmendDCABudget>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AmendDCABudget>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AmendDCABudget>>>();
                // CCCode is escaped for the query string. A null code sends "CCCode=" with an
                // empty value.
                DCAs = serviceRepository.GetSingleItemRequest("api/Accounts/GetAmendedDCA?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs under GetAmendedDCA before the exception goes back to the caller.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAmendedDCA");
                throw ex;
            }
            // The list is returned exactly as the service sent it, with no filtering or sorting
            // here.
            return DCAs;
        }

        /// <summary>
        /// Posts an AmendDCABudget to DeleteDCAAmendBudget and returns the service's Boolean reply.
        /// </summary>
        public Boolean DeleteDCAAmendBudget(AmendDCABudget amendDcaBudget)
        {
            // The false start value is never returned on failure, because the catch block
            // rethrows.
            Boolean amendedDCABudgetResult = false;
            try
            {
                ServiceRepository<AmendDCABudget, ResponseResult<Boolean>> serviceRepository =
                    new ServiceRepository<AmendDCABudget, ResponseResult<Boolean>>();
                // The full object is posted, so whatever fields the service needs to find the row
                // must already be set by the caller.
                amendedDCABudgetResult = serviceRepository.PostRequestMultipleType("api/Accounts/DeleteDCAAmendBudget", amendDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, in the same way as the other write methods.
                throw ex;
            }
            return amendedDCABudgetResult;
        }

        /// <summary>
        /// Posts an AmendDCABudget to MultipleDCAAmend and returns the service's string reply.
        /// </summary>
        public string MultipleDCAAmend(AmendDCABudget amendDcaBudget)
        {
            // Null only when the method throws; otherwise it holds the service's string.
            string amendedDCAResult = null;
            try
            {
                ServiceRepository<AmendDCABudget, ResponseResult<string>> serviceRepository =
                    new ServiceRepository<AmendDCABudget, ResponseResult<string>>();
                // Same body and reply types as SaveSingleDCAAmendBudget; only the path differs.
                amendedDCAResult = serviceRepository.PostRequestMultipleType("api/Accounts/MultipleDCAAmend", amendDcaBudget).Result.Data;
            }
            catch (Exception ex)
            {
                // Failure propagates to the caller unlogged.
                throw ex;
            }
            return amendedDCAResult;
        }

        /// <summary>
        /// Lists DCA rows for one cost centre, narrowed by type, subtype and financial year; all
        /// four values are strings passed straight to the query.
        /// </summary>
        public List<DCA> GetUnAmendedDCAByCCID(string CCCode, string CCtype, string SubType, string FnYear)
        {
            // Replaced by the service's Data on success.
            List<DCA> DCAs = new List<DCA>();
            try
            {
                // Reads a List<DCA>, unlike GetAmendedDCA, which reads AmendDCABudget rows.
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // The four parameters are escaped and go into the query in a fixed order. For
                // example, "CC01", "Project", "A", "2020-21" build
                // "?CCCode=CC01&CCtype=Project&SubType=A&FnYear=2020-21".
                DCAs = serviceRepository.GetSingleItemRequest("api/Accounts/GetUnAmendedDCAByCCID?CCCode="+EncodeQueryValue(CCCode)+"&CCtype="+EncodeQueryValue(CCtype)+"&SubType="+EncodeQueryValue(SubType)+"&FnYear="+EncodeQueryValue(FnYear)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetUnAmendedDCAByCCID, then rethrown.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetUnAmendedDCAByCCID");
                throw ex;
            }
            // Returned as the service sent it, with no further filtering here.
            return DCAs;
        }

        #endregion

        #region  AssignDCABudget

        /// <summary>
        /// Assigns the DCA budget from an amendment and returns the service's string reply.
        /// </summary>
        public string AssignDCABudgetFromAmendment(AssignDCABudget assignDCABudget)
        {
            // Null only if the method throws; otherwise it holds the service's string.
            string assignResult = null;
            try
            {
                // The body type here is AssignDCABudget, not AmendDCABudget, so this call takes a
                // different object from the amendment methods.
                ServiceRepository<AssignDCABudget, ResponseResult<string>> serviceRepository =
                    new ServiceRepository<AssignDCABudget, ResponseResult<string>>();
                // The assignDCABudget object is posted unchanged to AssignDCABudgetFromAmendment.
                assignResult = serviceRepository.PostRequestMultipleType("api/Accounts/AssignDCABudgetFromAmendment", assignDCABudget).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without logging, like the other write methods.
                throw ex;
            }
            return assignResult;
        }
      
        #endregion

        #region  GetCostCenterTypes
        /// <summary>
        /// Takes no arguments and returns the cost-centre type list from the GetCostCenterTypes
        /// path.
        /// </summary>
        public List<CCTypes> GetCostCenterTypes()
        {
            List<CCTypes> cctypes = new List<CCTypes>();
            try
            {
                // Reads the same List<CCTypes> as GetCostCenterTypesnew; only the service path
                // differs between the two.
                ServiceRepositoryV1<ResponseResult<List<CCTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();
                cctypes = serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetCostCenterTypes");
                // The caller sees the failure after it is logged.
                throw ex;
            }
            return cctypes;
        }
        #endregion

        #region  GetCostCenterTypesnew
        /// <summary>
        /// Same element type, wrapper and error path as GetCostCenterTypes; any difference in the
        /// rows returned comes from the service.
        /// </summary>
        public List<CCTypes> GetCostCenterTypesnew()
        {
            List<CCTypes> cctypes = new List<CCTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCTypes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();
                // The path GetCostCenterTypesnew is distinct from GetCostCenterTypes.
                cctypes = serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterTypesnew").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetCostCenterTypesnew");
                // Logged under its own method name, then rethrown.
                throw ex;
            }
            return cctypes;
        }
        #endregion

        #region  GetNPCCCostCenterBranchTypes
        /// <summary>
        /// Returns NPCCOfficetype rows from the GetNPCCCostCenterBranchTypes path; takes no
        /// arguments.
        /// </summary>
        public List<NPCCOfficetype> GetNPCCCostCenterBranchTypes()
        {
            List<NPCCOfficetype> cctypes = new List<NPCCOfficetype>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<NPCCOfficetype>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<NPCCOfficetype>>>();
                // The result is read into NPCCOfficetype, not CCTypes, even though the local is
                // named cctypes.
                cctypes = serviceRepository.GetSingleItemRequest("api/Accounts/GetNPCCCostCenterBranchTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetNPCCCostCenterBranchTypes");
                // Rethrown after logging, so an empty list always means the service sent one.
                throw ex;
            }
            return cctypes;
        }
        #endregion

        #region  GetBudgetAssignedCCByCCType
        /// <summary>
        /// CCtypeId is an int, so it is written into the query in its decimal form. SubType and
        /// FnYear are escaped for the query string.
        /// </summary>
        public List<CostCenter> GetBudgetAssignedCCByCCType(int CCtypeId, string SubType, string FnYear)
        {
            // Replaced by the service's List<CostCenter> on success.
            List<CostCenter> costs = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // The type id comes first in the query, then SubType and FnYear.
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetBudgetAssignedCCByCCType?CCtypeId=" + CCtypeId + "&SubType=" + EncodeQueryValue(SubType) + "&FnYear=" + EncodeQueryValue(FnYear)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetBudgetAssignedCCByCCType");
                // The caller receives the exception after it is logged under
                // GetBudgetAssignedCCByCCType.
                throw ex;
            }
            return costs;
        }
        #endregion

        #region GetAllCostCenters
        /// <summary>
        /// Takes no arguments and returns every CostCenter the GetAllCostCenters path sends.
        /// </summary>
        public List<CostCenter> GetAllCostCenters()
        {
            List<CostCenter> costs = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // No paging or filtering parameters are sent, so the reply carries the full list
                // in one response.
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllCostCenters").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAllCostCenters");
                // Rethrown after logging.
                throw ex;
            }
            return costs;
        }

        /// <summary>
        /// Same return type and flow as GetAllCostCenters but calls the GetAllCostCentersclient
        /// path.
        /// </summary>
        public List<CostCenter> GetAllCostCentersclient()
        {
            List<CostCenter> costs = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Only the path differs from GetAllCostCenters; the wrapper and element type are
                // the same.
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllCostCentersclient").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAllCostCentersclient");
                // Logged under GetAllCostCentersclient, then rethrown.
                throw ex;
            }
            return costs;
        }

        /// <summary>
        /// Returns the CostCenter list from the GetAmendCostCenters path, in the same shape as the
        /// two methods above.
        /// </summary>
        public List<CostCenter> GetAmendCostCenters()
        {
            List<CostCenter> costs = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // No parameters are sent; the service decides which cost centres are included.
                costs = serviceRepository.GetSingleItemRequest("api/Accounts/GetAmendCostCenters").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAmendCostCenters");
                // Rethrown after logging.
                throw ex;
            }
            return costs;
        }
        #endregion

        #region GetAllClients
        /// <summary>
        /// Takes no arguments and returns the Client list from the GetAllClients path.
        /// </summary>
        public List<Client> GetAllClients()
        {
            List<Client> clients = new List<Client>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Client>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Client>>>();
                // Reads Client rows, while GetAllClientDetails reads AddClient rows from a
                // different path.
                clients = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllClients").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAllClients");
                // Rethrown after logging.
                throw ex;
            }
            return clients;
        }
        #endregion

        #region GetSubClientsByClientCode
        /// <summary>
        /// Lists the sub-clients of one client. The code is escaped and sent as the "clientcode"
        /// parameter.
        /// </summary>
        public List<SubClient> GetSubClientsbyClientID(string clientcode)
        {
            // Replaced by the service's SubClient list on success.
            List<SubClient> subclients = new List<SubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                // The query parameter name here is lowercase "clientcode", while
                // CheckSubClientbyClientCode sends "ClientCode"; each must match what its own
                // endpoint expects.
                subclients = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubClientsbyClientID?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetSubClientsbyClientID");
                // Rethrown after logging.
                throw ex;
            }
            return subclients;
        }
        #endregion
        #region AddNewPO
        /// <summary>
        /// Posts a ClientNewAndAmendPO to AddNewPO and returns the Boolean the service puts in
        /// Data.
        /// </summary>
        public Boolean AddNewPO(ClientNewAndAmendPO clientPo)
        {
            Boolean poSaved = false;
            try
            {
                // SaveAmendPO uses the same body type, so one ClientNewAndAmendPO shape serves
                // both the new-PO and amend-PO calls.
                ServiceRepository<ClientNewAndAmendPO, ResponseResult<bool>> serviceRepository = new ServiceRepository<ClientNewAndAmendPO, ResponseResult<bool>>();
                poSaved = serviceRepository.PostRequestMultipleType("api/Accounts/AddNewPO", clientPo).Result.Data;
                
            }
            catch (Exception ex)
            {
                // Rethrown without logging, like the other write methods.
                throw ex;
            }
            return poSaved;
        }
        #endregion

        #region GetPobyCC
        /// <summary>
        /// Lists ClientPO rows for one cost-centre code, sent as the "CCcode" parameter.
        /// </summary>
        public List<ClientPO> GetPobyCC(string CCcode)
        {
            // Overwritten by the service's Data on success.
            List<ClientPO> po = new List<ClientPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientPO>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                // CCcode is escaped. A null code sends an empty "CCcode=" parameter.
                po = serviceRepository.GetSingleItemRequest("api/Accounts/GetPobyCC?CCcode=" + EncodeQueryValue(CCcode)).Result.Data;

            }
            catch (Exception ex)
            {
                // Logged under GetPobyCC, then rethrown.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetPobyCC");
                throw ex;
            }
            return po;
        }
        #endregion
        #region SaveAmendPO
        /// <summary>
        /// Posts a ClientNewAndAmendPO to SaveAmendPO and returns the service's Boolean.
        /// </summary>
        public Boolean SaveAmendPO(ClientNewAndAmendPO clientPo)
        {
            Boolean poSaved = false;
            try
            {
                ServiceRepository<ClientNewAndAmendPO, ResponseResult<bool>> serviceRepository = new ServiceRepository<ClientNewAndAmendPO, ResponseResult<bool>>();
                // Differs from AddNewPO only in the path.
                poSaved = serviceRepository.PostRequestMultipleType("api/Accounts/SaveAmendPO", clientPo).Result.Data;
                
            }
            catch (Exception ex)
            {
                // Failure propagates to the caller unlogged.
                throw ex;
            }
            return poSaved;
        }
        #endregion
        #region  GetCCDetailsbyCcCode
        /// <summary>
        /// Returns viewcostcenter rows for one code, sent under the parameter name "CcCode".
        /// </summary>
        public List<viewcostcenter> GetCCDetailsbyCcCode(string CcCode)
        {
            List<viewcostcenter> ccc = new List<viewcostcenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<viewcostcenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<viewcostcenter>>>();
                // The code passes through EncodeQueryValue before it is appended, like the other
                // string parameters in this class.
                ccc = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCDetailsbyCcCode?CcCode=" + EncodeQueryValue(CcCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetCCDetailsbyCcCode");
                // Rethrown after logging.
                throw ex;
            }
            return ccc;
        }
        #endregion

        #region CheckSubClientbyClientCode
        /// <summary>
        /// Returns Check rows for one client code; their fields and meaning are defined by the
        /// service reply.
        /// </summary>
        public List<Check> CheckSubClientbyClientCode(string ClientCode)
        {
            List<Check> check = new List<Check>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Check>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Check>>>();
                // The parameter is sent as "ClientCode" with a capital C.
                check = serviceRepository.GetSingleItemRequest("api/Accounts/CheckSubClientbyClientCode?ClientCode=" + EncodeQueryValue(ClientCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "CheckSubClientbyClientCode");
                // Rethrown after logging.
                throw ex;
            }
            return check;
        }
        #endregion
        #region  GetAllClientDetails
        /// <summary>
        /// Takes no arguments and returns every AddClient row from GetAllClientDetails.
        /// </summary>
        public List<AddClient> GetAllClientDetails()
        {
            List<AddClient> clientdetails = new List<AddClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddClient>>>();
                // Same element type as GetClientDetailsbyCode, which returns the rows for a single
                // client code.
                clientdetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllClientDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetAllClientDetails");
                // Rethrown after logging.
                throw ex;
            }
            return clientdetails;
        }
        #endregion
        #region  GetClientDetailsbyCode
        /// <summary>
        /// Returns AddClient rows for one client code as a list, even when the service sends a
        /// single row.
        /// </summary>
        public List<AddClient> GetClientDetailsbyCode(string clientcode)
        {
            List<AddClient> clients = new List<AddClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddClient>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AddClient>>>();
                // clientcode is escaped before it is concatenated into the query.
                clients = serviceRepository.GetSingleItemRequest("api/Accounts/GetClientDetailsbyCode?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under GetClientDetailsbyCode, then rethrown.
                _logHelper.LogException(TalvaroTestApplication.Utilities.UserMessages.TalvaroUI, "", TalvaroTestApplication.Utilities.UserMessages.TalvaroUI,
                    ex, "0", _businessLayer + "GetClientDetailsbyCode");
                throw ex;
            }
            // Returned exactly as the service sent it.
            return clients;
        }
        #endregion

    }
}
