/*
 * Wraps the Accounts web API for close notifications, approvals, menus and role design, with one
 * public method per endpoint. Read methods build a ServiceRepositoryV1 and send a GET request
 * whose URL carries the arguments in its query string. Write methods build a ServiceRepositoryV2
 * and send the argument object as a PUT body. Every method creates its own repository, takes Data
 * from the Result of the call and returns it unchanged, so calls share no state. Failures are
 * always rethrown. All read methods and UpdateMasterOperaionStatus first log through _logHelper
 * with a tag of _businessLayer plus a name; the other write methods do not log.
 */
using System;
using System.Collections.Generic;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.DomainEntities;
using System.Net.Http;
using JalteTec.BusinessLayer.ServiceRepository;
using JalteTec.BusinessLayer.Interfaces;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// To get Status 
        /// </summary>
        /// <param name="Mid"></param>
        /// <param name="Rid"></param>
        /// <returns>List of Approval Status</returns>
        public List<Approvalstatus> Getapprstatus(int Mid, int Rid)
        {
            // The empty list is only a starting value. On success it is replaced by whatever Data
            // holds, which may be null. On failure the exception is rethrown, so the caller never
            // receives this empty list.
            List<Approvalstatus> ApprStatus = new List<Approvalstatus>();
            try
            {
                // A new repository is built on each call, so nothing is reused or cached between
                // requests.
                ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>> serviceRepository
                           = new ServiceRepositoryV1<ResponseResult<List<Approvalstatus>>>();
                // Query values are joined into the URL without encoding, so Mid and Rid reach the
                // service as plain decimal text.
                ApprStatus = serviceRepository.GetSingleItemRequest("api/Accounts/GetStatuslist?MOID=" + Mid + "&ROID=" + Rid).Result.Data;
            }
            catch (Exception ex)
            {
                // The log tag ends in "GetStatuslist", which is the endpoint name rather than the
                // method name, so log searches for this method must use that text.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStatuslist");
                throw ex;
            }
            return ApprStatus;
        }

        /// <summary>
        /// GetMenuItems
        /// </summary>
        /// <returns></returns>
        public List<MenuItems> GetMenuItems(int roleId)
        {
            // As in Getapprstatus, this list is overwritten on success and never returned on
            // failure. A null Data reaches the caller as null, not as an empty list.
            List<MenuItems> menus = new List<MenuItems>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MenuItems>>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<List<MenuItems>>>();
                // Only roleId selects the menu. With roleId 3, the request path is
                // api/Accounts/GetMenu?roleId=3.
                menus = serviceRepository.GetSingleItemRequest("api/Accounts/GetMenu?roleId=" + roleId).Result.Data;
            }
            catch (Exception ex)
            {
                // The failure is logged before the rethrow, so it is recorded even if a caller
                // later catches and ignores it.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMenuItems");
                throw ex;
            }
            return menus;
        }


        /// <summary>
        /// Method To Get Notifications in Bank Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public AddBankDetails GetBankCloseVerificationPendings(int BankId, int Roleid)
        {
            // This default object is discarded on success, because the assignment below replaces
            // it with the service's Data. Callers must therefore handle a null result rather than
            // rely on this instance.
            AddBankDetails getNotification = new AddBankDetails();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddBankDetails>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<AddBankDetails>>();

                // With BankId 12 and Roleid 4, the path is
                // api/Accounts/GetBankCloseVerificationPendings?BankId=12&Roleid=4.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankCloseVerificationPendings?BankId=" + BankId + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBankCloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in Bank Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string SaveBankCloseNotifications(AddBankDetails saveNotification)
        {
            // Starts as null. On success the method returns the string the service puts in Data,
            // which may itself be null.
            string getNotification = null;

            try
            {
                // The V2 repository takes the body type (AddBankDetails) and the reply type
                // separately, because what is sent and what comes back differ.
                ServiceRepositoryV2<AddBankDetails, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddBankDetails, ResponseResult<string>>();

                // saveNotification goes as the PUT body as given. No field is checked or filled in
                // here, so a null argument is passed straight to the repository.
                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/SaveBankCloseNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, this catch logs nothing. Recording the failure is left
                // to whichever caller handles the exception.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in CC Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public AddCostCenter GetCCCloseVerificationPendings(string CCCode, int Roleid, string CCType)
        {
            // Replaced by the service's Data on success, so this empty AddCostCenter never reaches
            // the caller.
            AddCostCenter getNotification = new AddCostCenter();

            try
            {
                ServiceRepositoryV1<ResponseResult<AddCostCenter>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<AddCostCenter>>();

                // CCCode and CCType are strings escaped for the query string, and a null value
                // becomes an empty parameter.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCCloseVerificationPendings?CCCode=" + EncodeQueryValue(CCCode) + "&Roleid=" + Roleid + "&CCType=" + EncodeQueryValue(CCType)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under the method's own name before rethrowing, so the failure is recorded
                // even if a caller suppresses it.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCCloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in CC Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string SaveCCCloseNotifications(AddCostCenter saveNotification)
        {
            // Null until the PUT completes. The returned string is exactly the Data of the service
            // reply.
            string getNotification = null;

            try
            {
                // This has the same PUT shape as SaveBankCloseNotifications, with AddCostCenter as
                // the body type, matching the type GetCCCloseVerificationPendings returns.
                ServiceRepositoryV2<AddCostCenter, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddCostCenter, ResponseResult<string>>();

                // The whole cost-center object is sent. The endpoint name is the only thing
                // telling the service which operation to apply.
                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/SaveCCCloseNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Nothing is logged here, so a failed save surfaces only through the caller's own
                // handling.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in DCA Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public DCAdetails GetDCACloseVerificationPendings(int Dcaid,string DCACode, int Roleid)
        {
            // Replaced by Data on success, and never returned on failure because the catch
            // rethrows.
            DCAdetails getNotification = new DCAdetails();

            try
            {
                ServiceRepositoryV1<ResponseResult<DCAdetails>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<DCAdetails>>();

                // DCACode is a string escaped for the query string, while Dcaid and Roleid are
                // integers. All three go to the service together.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCACloseVerificationPendings?Dcaid=" + Dcaid + "&DCACode=" + EncodeQueryValue(DCACode) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                // The failure is logged under this method's name before the exception continues to
                // the caller.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCACloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }
        
        /// <summary>
        /// Method to Save Notification in DCA Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string CloseDcaNotifications(BasicDCADetails saveNotification)
        {
            // Null until the service replies. The method returns the Data string unchanged.
            string getNotification = null;

            try
            {
                // The body type is BasicDCADetails, not the DCAdetails type that
                // GetDCACloseVerificationPendings returns. A caller holding a fetched record must
                // supply a BasicDCADetails here.
                ServiceRepositoryV2<BasicDCADetails, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<BasicDCADetails, ResponseResult<string>>();

                // The name begins with Close rather than Save, but the call follows the same PUT
                // pattern as the Save methods above.
                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/CloseDcaNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // No logging on this path; the exception goes straight back to the caller.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in SubDCA Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public SubDCA GetSubDCACloseVerificationPendings(string SDCACode, int Roleid)
        {
            // Replaced on success by the service's Data, which may be null.
            SubDCA getNotification = new SubDCA();

            try
            {
                ServiceRepositoryV1<ResponseResult<SubDCA>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<SubDCA>>();

                // The record is identified only by SDCACode and Roleid. Unlike the DCA lookup, no
                // numeric id is sent.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubDCACloseVerificationPendings?SDCACode=" + EncodeQueryValue(SDCACode) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged before rethrow so the failure is recorded at this layer.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCACloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in SubDCA Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string CloseSubDcaNotifications(SubDCA saveNotification)
        {
            // Starts as null and becomes the Data string returned by the PUT.
            string getNotification = null;

            try
            {
                // The body type SubDCA is the same type GetSubDCACloseVerificationPendings
                // returns, so a fetched record can be passed back to this method directly.
                ServiceRepositoryV2<SubDCA, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SubDCA, ResponseResult<string>>();

                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/CloseSubDcaNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Not logged here, unlike the matching read method.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in IT Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public ITCode GetITCloseVerificationPendings(int itId, int Roleid, string itCode)
        {
            // Replaced by Data on success, so a null reply is returned as null.
            ITCode getNotification = new ITCode();

            try
            {
                ServiceRepositoryV1<ResponseResult<ITCode>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<ITCode>>();

                // The query key is ITCode in upper case, while the parameter is itCode. itId and
                // Roleid are sent as plain integers; with itId 7 and Roleid 2, the path begins
                // GetITCloseVerificationPendings?itId=7&Roleid=2&ITCode=.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetITCloseVerificationPendings?itId=" + itId + "&Roleid=" + Roleid + "&ITCode=" + EncodeQueryValue(itCode)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged with the method name before the exception is rethrown.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetITCloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in IT Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string CloseITNotifications(ITCode saveNotification)
        {
            // Null until the PUT returns, then holds the Data string.
            string getNotification = null;

            try
            {
                // ITCode is both the body type here and the type returned by
                // GetITCloseVerificationPendings, so one object can round-trip between the two
                // methods.
                ServiceRepositoryV2<ITCode, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ITCode, ResponseResult<string>>();

                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/CloseITNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Nothing is logged on this path.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in Client Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public AddClient GetClientCloseVerificationPendings(string ClientCode, int Roleid)
        {
            // Replaced by the service's Data on success.
            AddClient getNotification = new AddClient();

            try
            {
                ServiceRepositoryV1<ResponseResult<AddClient>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<AddClient>>();

                // Only ClientCode and Roleid identify the record. With Roleid 5, the query ends in
                // &Roleid=5.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetClientCloseVerificationPendings?ClientCode=" + EncodeQueryValue(ClientCode) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged before rethrow so this layer records the failed lookup.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientCloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in Client Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string CloseClientNotifications(AddClient saveNotification)
        {
            // Holds the Data string from the PUT reply once it arrives.
            string getNotification = null;

            try
            {
                // AddClient is both the body type here and the return type of
                // GetClientCloseVerificationPendings.
                ServiceRepositoryV2<AddClient, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddClient, ResponseResult<string>>();

                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/CloseClientNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // Not logged here; the exception propagates unrecorded by this layer.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Get Notifications in Sub Client Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public AddSubClient GetSubClientCloseVerificationPendings(string SubClientCode, int Roleid)
        {
            // Replaced by Data on success, and never returned on failure.
            AddSubClient getNotification = new AddSubClient();

            try
            {
                ServiceRepositoryV1<ResponseResult<AddSubClient>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<AddSubClient>>();

                // The sub-client is looked up by SubClientCode and Roleid alone, with no client
                // code sent alongside.
                getNotification = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubClientCloseVerificationPendings?SubClientCode=" + EncodeQueryValue(SubClientCode) + "&Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under this method's name before rethrowing.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubClientCloseVerificationPendings");
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method to Save Notification in Sub Client Close Verification Pending
        /// </summary>
        /// <returns></returns>
        public string CloseSubClientNotifications(AddSubClient saveNotification)
        {
            // Null until the PUT completes, then the Data string.
            string getNotification = null;

            try
            {
                // AddSubClient matches the return type of GetSubClientCloseVerificationPendings,
                // so a fetched record can be sent back as is.
                ServiceRepositoryV2<AddSubClient, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AddSubClient, ResponseResult<string>>();

                getNotification = serviceRepository.PutRequestMultipleType("api/Accounts/CloseSubClientNotifications", saveNotification).Result.Data;
            }
            catch (Exception ex)
            {
                // No logging; the caller must handle and record this exception.
                throw ex;
            }
            return getNotification;
        }

        /// <summary>
        /// Method To Update Master Operation Status
        /// </summary>
        /// <param name="businessApproval"></param>
        /// <returns></returns>
        public bool UpdateMasterOperaionStatus(BusinessApprovalHierarchy businessApproval)
        {
            // False is only the starting value. On success it becomes the service's Data, and on
            // failure the exception propagates. Any false the caller sees therefore came from the
            // service.
            bool value = false;
            try
            {
                ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<bool>> serviceRepo
                            = new ServiceRepositoryV2<BusinessApprovalHierarchy, ResponseResult<bool>>();
                // The whole BusinessApprovalHierarchy goes as the PUT body, and the bool in the
                // reply is returned unchanged.
                value = serviceRepo.PutRequestMultipleType("api/Accounts/UpdateMasterOperaionStatus", businessApproval).Result.Data;
            }
            catch (Exception ex)
            {
                // UpdateMasterOperaionStatus is the only write method here that logs before
                // rethrowing.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "UpdateMasterOperaionStatus");
                throw ex;
            }
            return value;
        }

        /// <summary>
        /// Method To Get User Roles
        /// </summary>
        /// <returns></returns>
        public List<UserRoles> GetRoleDesign()
        {
            // Overwritten on success by the service's Data, which may be null.
            List<UserRoles> userRoles = new List<UserRoles>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UserRoles>>> serviceRepo
                            = new ServiceRepositoryV1<ResponseResult<List<UserRoles>>>();
                // The request has no query string, so nothing here filters the roles returned.
                userRoles = serviceRepo.GetSingleItemRequest("api/Accounts/GetRoleDesign").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRoleDesign");
                throw ex;
            }
            // What comes back is the service's list as received, with no sorting or filtering.
            return userRoles;
        }

        /// <summary>
        /// Method To Update User Role
        /// </summary>
        /// <returns></returns>
        public string UpdateUserRole(BusinessRoles businessRole)
        {
            // Null until the PUT completes, then the Data string from the reply.
            string updateStatus = null;
            try
            {
                ServiceRepositoryV2<BusinessRoles, ResponseResult<string>> serviceRepository
                            = new ServiceRepositoryV2<BusinessRoles, ResponseResult<string>>();

                // The BusinessRoles object is sent whole. No validation happens in this layer
                // before the request.
                updateStatus = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateUserRole", businessRole).Result.Data;
            }
            catch (Exception ex)
            {
                // This failure path does not log.
                throw ex;
            }
            return updateStatus;
        }

        /// <summary>
        /// Method To Get Verification Pending Notifications list by user role id
        /// </summary>
        /// <returns></returns>
        public List<VerificationPending> GetVerificationPendingRoleDesign(int Roleid)
        {
            // Replaced by Data on success, so the caller may receive null instead of an empty
            // list.
            List<VerificationPending> message = new List<VerificationPending>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<VerificationPending>>> serviceRepo1
                       = new ServiceRepositoryV1<ResponseResult<List<VerificationPending>>>();
                // Here Roleid is an integer and is appended directly. With Roleid 8, the path is
                // api/Accounts/GetVerificationPendingRoleDesign?Roleid=8.
                message = serviceRepo1.GetSingleItemRequest("api/Accounts/GetVerificationPendingRoleDesign?Roleid=" + Roleid).Result.Data;

            }
            catch (Exception ex)
            {
                // Logged before rethrowing so failures of this lookup are recorded.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationPendingRoleDesign");
                throw ex;
            }
            return message;
        }

        /// <summary>
        /// Method To Get Verification Pending DCA list by user role id
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<BasicDCADetails> GetVerificationDCA(string Roleid)
        {
            // This default list is discarded once the request succeeds.
            List<BasicDCADetails> dcaDetails = new List<BasicDCADetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BasicDCADetails>>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<List<BasicDCADetails>>>();

                // Because Roleid is a string here, it is escaped for the query string, and a null
                // Roleid sends an empty value.
                dcaDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationDCA?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged with the method name before rethrowing.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationDCA");
                throw ex;
            }
            return dcaDetails;
        }

        /// <summary>
        /// Method To Get Dca By Id
        /// </summary>
        /// <param name="DcaId"></param>
        /// <returns></returns>
        public DCAdetails GetDcabyId(int DcaId,int Dcatypeid)
        {
            // Replaced by the service's Data on success.
            DCAdetails dcaDetail = new DCAdetails();
            try
            {
                ServiceRepositoryV1<ResponseResult<DCAdetails>> serviceRepository
                            = new ServiceRepositoryV1<ResponseResult<DCAdetails>>();

                // Both ids go to the service, including Dcatypeid even though the summary lists
                // only DcaId. With DcaId 5 and Dcatypeid 1, the path is
                // api/Accounts/GetDcabyId?DcaId=5&Dcatypeid=1.
                dcaDetail = serviceRepository.GetSingleItemRequest("api/Accounts/GetDcabyId?DcaId=" + DcaId + "&Dcatypeid=" + Dcatypeid).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged before the exception continues to the caller.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDcabyId");
                throw ex;
            }
            return dcaDetail;
        }

        /// <summary>
        /// Method To Approve DCA
        /// </summary>
        /// <param name="apprDca"></param>
        /// <returns></returns>
        public string ApproveDCA(AddEditDCA apprDca)
        {
            // Null until the service replies, then the Data string.
            string updateStatus = null;
            try
            {
                // The body type is AddEditDCA, which differs from the BasicDCADetails items
                // GetVerificationDCA returns. A caller approving a listed item must build an
                // AddEditDCA.
                ServiceRepositoryV2<AddEditDCA, ResponseResult<string>> serviceRepository
                            = new ServiceRepositoryV2<AddEditDCA, ResponseResult<string>>();

                updateStatus = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveDCA", apprDca).Result.Data;
            }
            catch (Exception ex)
            {
                // No logging on this path.
                throw ex;
            }
            return updateStatus;
        }

        /// <summary>
        /// Method To Get Verification Pending Sub DCA list by user role id
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<SubDCA> GetVerificationSubDCA(string Roleid)
        {
            // Replaced by Data on success, so a null reply reaches the caller as null.
            List<SubDCA> subDcaDetails = new List<SubDCA>();
            try
            {
                // Roleid is a string here as in GetVerificationDCA, unlike the integer Roleid of
                // GetVerificationPendingRoleDesign.
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepo1
                            = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();

                // Roleid is a string and is escaped for the query string.
                subDcaDetails = serviceRepo1.GetSingleItemRequest("api/Accounts/GetVerificationSubDCA?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged before rethrowing.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSubDCA");
                throw ex;
            }
            return subDcaDetails;
        }

        /// <summary>
        /// Method To Approve Sub DCA
        /// </summary>
        /// <param name="apprSubDca"></param>
        /// <returns></returns>
        public string ApproveSubDCA(SubDCA apprSubDca)
        {
            // Null until the PUT completes, then holds the Data string.
            string updateStatus = null;
            try
            {
                // SubDCA is the body type and also the element type of the list
                // GetVerificationSubDCA returns, so a listed item can be approved directly.
                ServiceRepositoryV2<SubDCA, ResponseResult<string>> serviceRepo
                            = new ServiceRepositoryV2<SubDCA, ResponseResult<string>>();

                updateStatus = serviceRepo.PutRequestMultipleType("api/Accounts/ApproveSubDCA", apprSubDca).Result.Data;
            }
            catch (Exception ex)
            {
                // Nothing is logged here.
                throw ex;
            }
            return updateStatus;
        }

        /// <summary>
        /// Method To Get The Verification Pending CC Budgets by User Role ID
        /// </summary>
        /// <param name="Roleid"></param>
        /// <param name="Uid"></param>
        /// <returns></returns>
        public List<AssignCCBudget> GetVerificationCCBudget(string Roleid, string Uid)
        {
            // This empty list is overwritten on success and never returned on failure.
            List<AssignCCBudget> ccBudget = new List<AssignCCBudget>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AssignCCBudget>>> serviceRepo1
                            = new ServiceRepositoryV1<ResponseResult<List<AssignCCBudget>>>();

                // The key is sent as "UID" while the parameter is Uid. Both Roleid and Uid are
                // strings escaped for the query string, and a null Uid produces "UID=" with no
                // value.
                ccBudget = serviceRepo1.GetSingleItemRequest("api/Accounts/GetVerificationCCBudget?Roleid=" + EncodeQueryValue(Roleid) + "&UID=" + EncodeQueryValue(Uid)).Result.Data;
            }
            catch (Exception ex)
            {
                // The failure is logged under this method's name before the rethrow.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationCCBudget");
                throw ex;
            }
            // The budgets are returned exactly as the service sent them in Data.
            return ccBudget;
        }
    }
}
