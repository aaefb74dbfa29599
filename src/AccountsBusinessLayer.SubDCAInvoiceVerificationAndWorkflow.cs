/*
 * Forwards account requests to a remote Accounts API and hands back the payload of each reply. The
 * requests cover DCA and sub-DCA records, firm details and lookups, client invoices and
 * receivables awaiting verification, and approval-workflow setup data. Every method builds its own
 * service repository, issues one GET, POST or PUT against a fixed relative path, and returns the
 * Data member of the reply. Reads return a list or a single entity. Writes send the entity as the
 * request body and return the service's string reply unchanged. Apart from the class's logger and
 * the _businessLayer prefix, no state is shared, and no method here depends on another having run
 * first.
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
        /// <summary>
        /// Fetches the DCA records offered when working with sub-DCAs, using a parameterless GET to
        /// GetAllDcaForSubDca. The result is whatever list the service puts in Data, so a reply
        /// without Data gives the caller null, not an empty list.
        /// </summary>
        public List<DCA> GetAllDcaForSubDca()
        {
            // This empty list is never returned. A successful call overwrites it and a failure
            // rethrows, so callers should not count on a non-null result.
            List<DCA> dc = new List<DCA>();
            try
            {
                // A fresh repository is created on every call. Its type argument is the whole
                // response envelope, and only that envelope's Data member is kept.
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // The call's Result is read at once, so this method returns only after the service
                // has replied or the call has thrown.
                dc = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllDcaForSubDca").Result.Data;
            }
            catch (Exception ex)
            {
                // The log context is _businessLayer followed by the method name, so each logged
                // failure names the method that made the request. The same call, with only the
                // name changed, appears in every logging catch below.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDcaForSubDca");
                // Rethrowing after logging keeps the failure visible to the caller instead of
                // quietly returning the initial value.
                throw ex;
            }

            return dc;
        }
        /// <summary>
        /// Sends the edited DCA as the body of a PUT to UpdateDCA and returns the service's reply
        /// string. Nothing in the request is checked or changed here first.
        /// </summary>
        public string EditDCADetails(AddEditDCA dcaDetailsRequest)
        {
            // Starts as null. On success it is replaced by the reply's Data, which may itself be
            // null, so callers must allow for a null status.
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<AddEditDCA, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddEditDCA, ResponseResult<string>>();
                returnstatus = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateDCA", dcaDetailsRequest).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "EditDCADetails");
                throw ex;
            }

            return returnstatus;
        }

       

        /// <summary>
        /// Lists all sub-DCAs through a GET to GetAllSubDCA. Results are handled as in
        /// GetAllDcaForSubDca, including a possible null list.
        /// </summary>
        public List<SubDCA> GetSubDCADetails()
        {
            List<SubDCA> dc = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                dc = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllSubDCA").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCADetails");
                throw ex;
            }

            return dc;
        }
        /// <summary>
        /// A new sub-DCA goes out by POST to SaveNewSubDCA. EditSubDCADetails sends the same SubDCA
        /// type by PUT to UpdateSubDCA, so the verb and path are the only difference between adding
        /// and editing.
        /// </summary>
        public string AddSubDCADetails(SubDCA SubDcaDetailsRequest)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<SubDCA, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SubDCA, ResponseResult<string>>();
                returnstatus = serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewSubDCA", SubDcaDetailsRequest).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "AddSubDCADetails");
                throw ex;
            }

            return returnstatus;
        }
        /// <summary>
        /// Updates an existing sub-DCA with a PUT. Whether the record is matched by an id inside
        /// SubDcaDetailsRequest is decided by the service, not here.
        /// </summary>
        public string EditSubDCADetails(SubDCA SubDcaDetailsRequest)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<SubDCA, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SubDCA, ResponseResult<string>>();
                returnstatus = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateSubDCA", SubDcaDetailsRequest).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "EditSubDCADetails");
                throw ex;
            }

            return returnstatus;
        }

        /// <summary>
        /// Posts the basic firm details to SaveBasicFirmInfo and returns the service's reply string
        /// as the status.
        /// </summary>
        public string SaveFirmInfo(BasicFirmInfo firmInfoRequest)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<BasicFirmInfo, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<BasicFirmInfo, ResponseResult<string>>();
                returnstatus = serviceRepository.PostRequestMultipleType("api/Accounts/SaveBasicFirmInfo", firmInfoRequest).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "SaveFirmInfo");
                throw ex;
            }

            return returnstatus;
        }

        #region GetFirmFunctionalAreas
        /// <summary>
        /// Returns the firm functional-area lookup list from a parameterless GET. A reply without
        /// Data yields null.
        /// </summary>
        public List<firmFunctionalAreas> GetFirmFunctionalAreas()
        {
            List<firmFunctionalAreas> firmFunctionalAreas = new List<firmFunctionalAreas>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<firmFunctionalAreas>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<firmFunctionalAreas>>>();
                firmFunctionalAreas = serviceRepository.GetSingleItemRequest("api/Accounts/GetFirmFunctionalAreas").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFirmFunctionalAreas");
                throw ex;
            }

            return firmFunctionalAreas;
        }

        #endregion

        #region GetfirmRegions
        /// <summary>
        /// Returns the firm region lookup list, handled the same way as GetFirmFunctionalAreas.
        /// </summary>
        public List<firmRegions> GetFirmRegions()
        {
            List<firmRegions> firmRegions = new List<firmRegions>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<firmRegions>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<firmRegions>>>();
                firmRegions = serviceRepository.GetSingleItemRequest("api/Accounts/GetFirmRegions").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFirmRegions");
                throw ex;
            }

            return firmRegions;
        }
        #endregion

        #region ClientInvoice
        /// <summary>
        /// Lists the client invoices awaiting verification for one role. Here the role id is a
        /// string, while GetVerificationPendingForRole takes it as an int.
        /// </summary>
        public List<ClientInvoiceCreation> GetVerificationClientInvoice(string Roleid)
        {
            List<ClientInvoiceCreation> verifyInvoiceData = new List<ClientInvoiceCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                // Roleid is escaped before it is appended to the query string, so a value
                // containing characters such as &, # or spaces reaches the service intact.
                verifyInvoiceData = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientInvoice?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientInvoice");
                throw ex;
            }

            return verifyInvoiceData;
        }

        /// <summary>
        /// Fetches a single client invoice by its number and returns it as one
        /// ClientInvoiceCreation rather than a list.
        /// </summary>
        public ClientInvoiceCreation GetVerificationClientInvoicebyNo(string InvoiceNo)
        {
            // On success this default object is overwritten by Data. An unknown invoice number
            // therefore comes back as whatever the service returns, possibly null, not as this
            // empty instance.
            ClientInvoiceCreation verifyInvoiceData = new ClientInvoiceCreation();
            try
            {
                ServiceRepositoryV1<ResponseResult<ClientInvoiceCreation>> serviceRepository = new ServiceRepositoryV1<ResponseResult<ClientInvoiceCreation>>();
                // InvoiceNo goes into the query encoded, so an invoice number containing '/', '&'
                // or '#' reaches the service intact. A null InvoiceNo is escaped to an empty
                // string, so the parameter is sent blank rather than omitted.
                verifyInvoiceData = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientInvoicebyNo?InvoiceNo=" + EncodeQueryValue(InvoiceNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientInvoicebyNo");
                throw ex;
            }

            return verifyInvoiceData;
        }

        /// <summary>
        /// Returns the tax lines attached to one invoice. InvNo is sent encoded, just as it is in
        /// GetVerificationClientInvoicebyNo.
        /// </summary>
        public List<ClientTaxes> GetClientInvTaxDetailsbyInvno(string InvNo)
        {
            List<ClientTaxes> taxlist = new List<ClientTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientTaxes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientTaxes>>>();
                // If InvNo is null, the tax list is still requested, with a blank InvNo parameter.
                taxlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetClientInvTaxDetailsbyInvno?InvNo=" + EncodeQueryValue(InvNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvTaxDetailsbyInvno");
                throw ex;
            }

            return taxlist;
        }

        /// <summary>
        /// Sends the invoice by PUT to ApproveClientInvoice and returns the reply string. The
        /// approval decision and any state change are made by the service.
        /// </summary>
        public string ApproveClientInvoice(ClientInvoiceCreation apprInvoice)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<ClientInvoiceCreation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ClientInvoiceCreation, ResponseResult<string>>();
                returnstatus = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveClientInvoice", apprInvoice).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, this catch rethrows without logging, so the failure is
                // recorded only if a caller logs it. ApproveClientRecievable,
                // UpdateClientInvoiceRecievable and SaveApprovalHierarchy behave the same way.
                throw ex;
            }

            return returnstatus;
        }
        #endregion


        #region ClientRecievables
        /// <summary>
        /// Lists the receivables waiting for verification by the given role. The role id is
        /// escaped before it is appended.
        /// </summary>
        public List<ClientRecievables> GetVerificationClientRecievable(string Roleid)
        {
            List<ClientRecievables> verifyReceivables = new List<ClientRecievables>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientRecievables>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientRecievables>>>();
                verifyReceivables = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientRecievable?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientRecievable");
                throw ex;
            }

            return verifyReceivables;
        }

        /// <summary>
        /// Looks up receivables by numeric transaction id and returns a list.
        /// GetClientRecievablebyId takes the same id but queries a different endpoint and returns a
        /// single record.
        /// </summary>
        public List<ClientRecievables> GetVerificationClientRecievablebyTransId(int TransactionId)
        {
            List<ClientRecievables> verifyReceivables = new List<ClientRecievables>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientRecievables>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientRecievables>>>();
                // The int is concatenated without encoding. For example, TransactionId 1045
                // produces the path
                // api/Accounts/GetVerificationClientRecievablebyTransId?TransactionId=1045.
                verifyReceivables = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientRecievablebyTransId?TransactionId=" + TransactionId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientRecievablebyTransId");
                throw ex;
            }

            return verifyReceivables;
        }
        /// <summary>
        /// Returns the deductions recorded against an invoice number. The number is escaped and
        /// appended to the query.
        /// </summary>
        public List<ClientDeductions> GetClientDeductions(string InvoiceNo)
        {
            // Overwritten by the reply's Data on success. An invoice with no deductions yields
            // whatever list the service returns, which may be empty or null.
            List<ClientDeductions> clientDeductions = new List<ClientDeductions>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientDeductions>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientDeductions>>>();
                clientDeductions = serviceRepository.GetSingleItemRequest("api/Accounts/GetClientDeductions?InvoiceNo=" + EncodeQueryValue(InvoiceNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientDeductions");
                throw ex;
            }

            return clientDeductions;
        }

        /// <summary>
        /// Returns one receivable for a transaction id. As in GetVerificationClientInvoicebyNo, the
        /// default object created first is replaced by the reply's Data.
        /// </summary>
        public ClientRecievables GetClientRecievablebyId(int TransactionId)
        {
            ClientRecievables clientReceivable = new ClientRecievables();
            try
            {
                ServiceRepositoryV1<ResponseResult<ClientRecievables>> serviceRepository = new ServiceRepositoryV1<ResponseResult<ClientRecievables>>();
                clientReceivable = serviceRepository.GetSingleItemRequest("api/Accounts/GetClientRecievablebyId?TransactionId=" + TransactionId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientRecievablebyId");
                throw ex;
            }

            return clientReceivable;
        }

        /// <summary>
        /// Sends the receivable by PUT to ApproveClientRecievable and returns the service's reply
        /// string as the status.
        /// </summary>
        public string ApproveClientRecievable(ClientRecievables apprclientRec)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<ClientRecievables, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ClientRecievables, ResponseResult<string>>();
                returnstatus = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveClientRecievable", apprclientRec).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, just like the catch in ApproveClientInvoice.
                throw ex;
            }

            return returnstatus;
        }

        /// <summary>
        /// Sends the receivable by PUT to UpdateClientInvoiceRecievable. Approving
        /// (ApproveClientRecievable) and updating take the same ClientRecievables type and differ
        /// only in endpoint.
        /// </summary>
        public string UpdateClientInvoiceRecievable(ClientRecievables clinetRec)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<ClientRecievables, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ClientRecievables, ResponseResult<string>>();
                returnstatus = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClientInvoiceRecievable", clinetRec).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnstatus;
        }
        #endregion

        #region WorkFlow Classes

        

        /// <summary>
        /// Returns the list of user roles from GetAllUserRoles, with the usual possibility of a
        /// null result.
        /// </summary>
        public List<UserRoles> GetAllUserRoles()
        {
            List<UserRoles> userroles = new List<UserRoles>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UserRoles>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UserRoles>>>();
                userroles = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllUserRoles").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllUserRoles");
                throw ex;
            }
            return userroles;
        }

        /// <summary>
        /// GetAllMasterOperations and GetWorkFlowMasterOperations both return MasterOperations, but
        /// from different endpoints. Which operations each list includes is decided by the service.
        /// </summary>
        public List<MasterOperations> GetAllMasterOperations()
        {
            List<MasterOperations> MasterOperation = new List<MasterOperations>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterOperations>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MasterOperations>>>();
                MasterOperation = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllMasterOperations").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllMasterOperations");
                throw ex;
            }
            return MasterOperation;
        }

        /// <summary>
        /// Posts a full approval hierarchy to SaveApprovalHierarchy and returns the reply string. A
        /// failure is rethrown without being logged.
        /// </summary>
        public string SaveApprovalHierarchy(BusinessApprovalHierarchy businessApprHier)
        {
            string returnstatus = null;
            try
            {
                ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<string>>();
                returnstatus = serviceRepository.PostRequestMultipleType("api/Accounts/SaveApprovalHierarchy", businessApprHier).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnstatus;
        }

        /// <summary>
        /// Returns the workflow levels defined by the service from a parameterless GET.
        /// </summary>
        public List<WorkFlowLevels> GetAllWorkFlowLevels()
        {
            List<WorkFlowLevels> WorkFlowLevel = new List<WorkFlowLevels>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<WorkFlowLevels>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<WorkFlowLevels>>>();
                WorkFlowLevel = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllWorkFlowLevels").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllWorkFlowLevels");
                throw ex;
            }
            return WorkFlowLevel;
        }

        /// <summary>
        /// Lists the items awaiting verification for one role at one workflow level of one master
        /// operation. The query is built from three numeric parameters.
        /// </summary>
        public List<VerificationPending> GetVerificationPendingForRole(int Roleid, int Masterid, int Levelno)
        {
            List<VerificationPending> verifyData = new List<VerificationPending>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<VerificationPending>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<VerificationPending>>>();
                // For example, Roleid 3, Masterid 7 and Levelno 2 produce
                // ?Roleid=3&Masterid=7&Levelno=2. Unlike the string ids elsewhere, these ints are
                // appended directly without passing through EncodeQueryValue.
                verifyData = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationPendingForRole?Roleid=" + Roleid + "&Masterid=" + Masterid + "&Levelno=" + Levelno).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationPendingForRole");
                throw ex;
            }
            return verifyData;
        }

        /// <summary>
        /// Returns the master operations list from GetWorkFlowMasterOperations. Failures are logged
        /// under this method's own name before being rethrown.
        /// </summary>
        public List<MasterOperations> GetWorkFlowMasterOperations()
        {
            List<MasterOperations> MasterOperation = new List<MasterOperations>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterOperations>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<MasterOperations>>>();
                MasterOperation = serviceRepository.GetSingleItemRequest("api/Accounts/GetWorkFlowMasterOperations").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetWorkFlowMasterOperations");
                throw ex;
            }
            return MasterOperation;
        }
        #endregion



    }
}
