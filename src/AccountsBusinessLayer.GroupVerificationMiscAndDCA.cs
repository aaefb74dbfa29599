#region "Import"
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
#endregion

namespace JalteTec.BusinessLayer
{
    #region "AccountsBusinessLayer"
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        #region "MasterGroup Methods"

        /// <summary>
        /// This method is used to get Verification Master Groups
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<MasterGroup> GetVerificationMasterGroups(string Roleid)
        {
            // This starting list is never returned: on success it is replaced by the server's
            // Data, and on failure the exception is rethrown. If the response carries no Data,
            // callers get null, not an empty list.
            List<MasterGroup> lstMasterGroups = new List<MasterGroup>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                // The role id is escaped for the query string, so '&', '=', '#', '?' or spaces in
                // it reach the server as part of the value. A null role id is sent as an empty
                // value.
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationMasterGroups?" + "Roleid=" + EncodeQueryValue(Roleid));
                lstMasterGroups = res.Result.Data;
            }
            catch (Exception ex)
            {
                // The exception is logged here and then rethrown, so callers still see the
                // failure. Callers should not log it a second time under the same method name.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationMasterGroups");
                throw ex;
            }
            return lstMasterGroups;
        }


        /// <summary>
        /// This method is used to get Verification MasterGroups by Id
        /// </summary>
        /// <param name="GroupId"></param>
        /// <returns></returns>
        public MasterGroup GetVerificationMasterGroupsbyid(string GroupId)
        {
            // The server's Data always replaces this object. A missing group comes back as null,
            // not as an empty MasterGroup.
            MasterGroup Details = new MasterGroup();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<MasterGroup>>();
                // The group id is escaped in the same way as the role id. A null id becomes an
                // empty parameter.
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationMasterGroupsbyid?" + "GroupId=" + EncodeQueryValue(GroupId));
                Details = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationMasterGroupsbyid");
                throw ex;
            }
            return Details;
        }


        /// <summary>
        /// This method is used to approve Master Group
        /// </summary>
        /// <param name="apprMastergroup"></param>
        /// <returns></returns>
        public string ApproveMasterGroup(MasterGroup apprMastergroup)
        {
            // Unlike the getters, the approval methods do not log before rethrowing. Any failure
            // reaches the caller unlogged, so the caller has to record it.
            string res = null;
            try
            {
                var serviceRepoObj = new ServiceRepositoryV2<MasterGroup, ResponseResult<string>>();
                // The approval is sent as a PUT with the whole MasterGroup as the body. The
                // returned string is whatever Data the server puts in its ResponseResult, and may
                // be null.
                var response = serviceRepoObj.PutRequestMultipleType("api/Accounts/ApproveMasterGroup", apprMastergroup);
                res = response.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region "SubGroup Methods"

        /// <summary>
        /// This method is to for getting Verification SubGroups details
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<SubGroup> GetVerificationSubGroupDetials(string Roleid)
        {
            // The server's Data replaces this list, so an empty or missing result set can reach
            // the caller as null.
            List<SubGroup> lstSubGroups = new List<SubGroup>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // The role id is sent escaped; a null value becomes "Roleid=" with nothing after
                // it.
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationSubGroupDetials?" + "Roleid=" + EncodeQueryValue(Roleid));
                lstSubGroups = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSubGroupDetials");
                throw ex;
            }
            return lstSubGroups;
        }


        /// <summary>
        /// This method is to for getting Verification SubGroups detail by Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public SubGroup GetVerificationSubGroupbyId(int Id)
        {
            // This holds a single SubGroup. It is replaced by the
            // server's Data and can end up null.
            SubGroup subGroup = new SubGroup();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<SubGroup>>();
                // An int always formats as plain digits, with a leading '-' when negative, so this
                // id needs no encoding. For example, 42 produces "Id=42".
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationSubGroupbyId?" + "Id=" + Id);
                subGroup = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSubGroupbyId");
                throw ex;
            }
            return subGroup;
        }


        /// <summary>
        /// This method is to for Approve SubGroup
        /// </summary>
        /// <param name="apprsubgroup"></param>
        /// <returns></returns>
        public string ApproveSubGroup(SubGroup apprsubgroup)
        {
            // The request goes through the same approval path as master groups. It is not logged
            // here, and failures propagate straight to the caller.
            string res = null;
            try
            {
                var serviceRepoObj = new ServiceRepositoryV2<SubGroup, ResponseResult<string>>();
                // The whole SubGroup is sent as the PUT body; the server decides which fields it
                // uses to approve.
                var response = serviceRepoObj.PutRequestMultipleType("api/Accounts/ApproveSubGroup", apprsubgroup);
                res = response.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region "ChildGroups Methods"


        /// <summary>
        /// This method is used to get Verification Child Groups details
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<SubGroup> GetVerificationChildGroups(string Roleid)
        {
            // Child groups are typed as SubGroup and come from their own endpoint. The list is
            // replaced by the server's Data and can be null.
            List<SubGroup> lstChildGroups = new List<SubGroup>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // The role id is sent escaped; a null value becomes an empty parameter.
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationChildGroups?" + "Roleid=" + EncodeQueryValue(Roleid));
                lstChildGroups = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationChildGroups");
                throw ex;
            }
            return lstChildGroups;
        }

        /// <summary>
        /// This method is used to get Verification Child Groups Detail by Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public SubGroup GetVerificationChildGroupbyId(int Id)
        {
            // This holds a single child group. A missing record comes
            // back as null.
            SubGroup childGroup = new SubGroup();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<SubGroup>>();
                // The int id formats as digits only; for example, 7 produces "Id=7".
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationChildGroupbyId?" + "Id=" + Id);
                childGroup = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationChildGroupbyId");
                throw ex;
            }
            return childGroup;
        }
        #endregion

        #region "LedgerCreation Methods"

        /// <summary>
        /// This method is use to get Verification Ledger Details
        /// </summary>
        /// <param name="Roleid"></param>
        /// <returns></returns>
        public List<LedgerDetails> GetVerificationLedgerDetails(string Roleid)
        {
            // The server's Data replaces this list, so callers must allow for null as well as
            // empty.
            List<LedgerDetails> lstLedgerDetails = new List<LedgerDetails>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<LedgerDetails>>>();
                // The role id is sent escaped; a null value becomes an empty parameter.
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationLedgerDetails?" + "Roleid=" + EncodeQueryValue(Roleid));
                lstLedgerDetails = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationLedgerDetails");
                throw ex;
            }
            return lstLedgerDetails;
        }

        /// <summary>
        /// This method is use to get Verification Ledger Details by Id
        /// </summary>
        /// <param name="LedgerId"></param>
        /// <returns></returns>
        public LedgerDetails GetVerificationLedgerbyId(int LedgerId)
        {
            // This holds one ledger, and a missing record comes back as null.
            LedgerDetails ledgerDetails = new LedgerDetails();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<LedgerDetails>>();
                // The ledger id goes in as plain digits; for example, 105 produces "LedgerId=105".
                var res = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetVerificationLedgerbyId?" + "LedgerId=" + LedgerId);
                ledgerDetails = res.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationLedgerbyId");
                throw ex;
            }
            return ledgerDetails;
        }

        /// <summary>
        /// This method is used to approve Ledger 
        /// </summary>
        /// <param name="apprLedger"></param>
        /// <returns></returns>
        public string ApproveLedger(LedgerCreation apprLedger)
        {
            // Failures are not logged here, only rethrown to the caller.
            string res = null;
            try
            {
                var serviceRepoObj = new ServiceRepositoryV2<LedgerCreation, ResponseResult<string>>();
                // The argument type is LedgerCreation, while the getters return LedgerDetails.
                // Callers must build a LedgerCreation to approve a ledger.
                var response = serviceRepoObj.PutRequestMultipleType("api/Accounts/ApproveLedger", apprLedger);
                res = response.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region "Micellaneous service calls"

        /// <summary>
        /// This method is used to get DCAs for misc tax module
        /// </summary>
        /// <param name="CcCode"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public List<DCA> GetDCAFormisc(string CcCode, string date)
        {
            // The server's Data replaces this list, so the result can be null.
            List<DCA> res = new List<DCA>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // Both the cost-centre code and the date are escaped. A null value becomes an
                // empty parameter, and the date text is not reformatted, so its format must match
                // what the server parses. The "invdate" parameter name differs from the method's
                // "date" argument.
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetmsicTaxDCA?" + "CcCode=" + EncodeQueryValue(CcCode) + "&invdate=" + EncodeQueryValue(date));
                res = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCAFormisc");
                throw ex;
            }
            return res;
        }


        /// <summary>
        /// This method is used to get Sub DCAs for misc tax module
        /// </summary>
        /// <param name="DCA"></param>
        /// <returns></returns>
        public List<SubDCA> GetSDCAFormisc(string DCA)
        {
            // The result is replaced by the server's Data and can be null.
            List<SubDCA> res = new List<SubDCA>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                // The code is sent escaped under the name "DCACode". A null code becomes an
                // empty parameter.
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetMiscTaxSDCA?" + "DCACode=" + EncodeQueryValue(DCA));
                res = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSDCAFormisc");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// To get all clients
        /// </summary>
        /// <returns></returns>
        public List<MiscClient> GetAllMiscClient()
        {
            // This takes no filter and returns every client the server sends. The list is replaced
            // by Data and can be null.
            List<MiscClient> miscClients = new List<MiscClient>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<MiscClient>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetAllMiscClients");
                miscClients = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllMiscClient");
                throw ex;
            }
            return miscClients;
        }

        /// <summary>
        /// This is to get all subclients
        /// </summary>
        /// <param name="Clientid"></param>
        /// <returns></returns>
        public List<MiscSubClient> GetSubclientMisc(string Clientid)
        {
            // The list is replaced by the server's Data and can be null.
            List<MiscSubClient> miscSubClients = new List<MiscSubClient>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<MiscSubClient>>>();
                // The client id is sent escaped under the lowercase name "clientid". A null id
                // becomes an empty value.
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetMiscSubclient?" + "clientid=" + EncodeQueryValue(Clientid));
                miscSubClients = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubclientMisc");
                throw ex;
            }
            return miscSubClients;
        }

        /// <summary>
        /// This method is used to get Ded CC
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public List<MiscDedCC> Getmiscdedcc(string Value)
        {
            // The list is replaced by the server's Data and can be null.
            List<MiscDedCC> dedCostCenters = new List<MiscDedCC>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<MiscDedCC>>>();
                // The value is escaped; a null value becomes an empty parameter.
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetMiscDedCC?" + "Value=" + EncodeQueryValue(Value));
                dedCostCenters = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getmiscdedcc");
                throw ex;
            }
            return dedCostCenters;
        }

        /// <summary>
        /// This method is use to save misc details
        /// </summary>
        /// <param name="newmiscellaneousdetails"></param>
        /// <returns></returns>
        public string Savemiscellaneousdetails(Miscellaneous newmiscellaneousdetails)
        {
            // The empty string is never what the caller receives: on success it is overwritten by
            // the server's Data, which may be null, and on failure the exception is rethrown.
            string response = "";
            try
            {
                // This save posts through ServiceRepository, while the other writes here use
                // ServiceRepositoryV2. The two types may configure the request differently.
                var serviceRepoObj = new ServiceRepository<Miscellaneous, ResponseResult<string>>();
                var serviceResponse = serviceRepoObj.PostRequestMultipleType("api/Accounts/Savemiscellaneous", newmiscellaneousdetails);
                response = serviceResponse.Result.Data;
            }
            catch (Exception ex)
            {
                // Failures are rethrown without logging, so the caller must record them.
                throw ex;
            }
            return response;
        }
        #endregion

        #region "DCA Methods"

        /// <summary>
        /// To get the IT Codes
        /// </summary>
        /// <returns></returns>
        public List<ITCodes> GetITCodes()
        {
            // The server's Data replaces this reference list, so it can be null.
            List<ITCodes> itCodes = new List<ITCodes>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<ITCodes>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetITCodes");
                itCodes = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetITCodes");
                throw ex;
            }
            return itCodes;
        }


        /// <summary>
        /// To get the type of taxes
        /// </summary>
        /// <returns></returns>
        public List<TypeOfTaxes> GetTypeOfTaxes()
        {
            // The server's Data replaces this reference list, so it can be null.
            List<TypeOfTaxes> typeOftaxes = new List<TypeOfTaxes>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<TypeOfTaxes>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetTypeOfTaxes");
                typeOftaxes = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTypeOfTaxes");
                throw ex;
            }
            return typeOftaxes;
        }

        /// <summary>
        /// To get the Nature of taxes
        /// </summary>
        /// <returns></returns>
        public List<NatureOfTaxes> GetNatureOfTaxes()
        {
            // The server's Data replaces this reference list, so it can be null.
            List<NatureOfTaxes> natureOftaxes = new List<NatureOfTaxes>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<NatureOfTaxes>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetNatureOfTaxes");
                natureOftaxes = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetNatureOfTaxes");
                throw ex;
            }
            return natureOftaxes;
        }

        /// <summary>
        /// To get the Tax Nos
        /// </summary>
        /// <returns></returns>
        public List<TaxNos> GetTaxNos()
        {
            // This list holds TaxNos entries. It can be null.
            List<TaxNos> taxNos = new List<TaxNos>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<TaxNos>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetTaxNos");
                taxNos = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTaxNos");
                throw ex;
            }
            return taxNos;
        }

        /// <summary>
        ///  To add the DCA Details
        /// </summary>
        /// <param name="dcaDetailsRequest"></param>
        public string AddDCADetails(AddEditDCA dcaDetailsRequest)
        {
            // This write does log before rethrowing, unlike the approval methods and the
            // miscellaneous save.
            string response = null;
            try
            {
                var serviceRepoObj = new ServiceRepositoryV2<AddEditDCA, ResponseResult<string>>();
                // The whole AddEditDCA object is posted as the body. The returned string is the
                // server's Data and may be null.
                var result = serviceRepoObj.PostRequestMultipleType("api/Accounts/SaveNewDCA", dcaDetailsRequest);
                response = result.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "AddDCADetails");
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// This method is used to get DCA Details
        /// </summary>
        /// <returns></returns>
        public List<DCAdetails> GetDCADetails()
        {
            // The server's Data replaces this list, so it can be null.
            List<DCAdetails> dcaDetails = new List<DCAdetails>();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<List<DCAdetails>>>();
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetAllDCAForDCASubDCA");
                dcaDetails = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCADetails");
                throw ex;
            }
            return dcaDetails;
        }

        /// <summary>
        /// This method is used to get approved DCA by Id
        /// </summary>
        /// <param name="DcaId"></param>
        /// <param name="Dcatypeid"></param>
        /// <returns></returns>
        public DCAdetails GetApprovedDcabyId(int DcaId, int Dcatypeid)
        {
            // The server's Data replaces this object, so a missing DCA comes back as null.
            DCAdetails dcaDetails = new DCAdetails();
            try
            {
                var serviceRepoObj = new ServiceRepositoryV1<ResponseResult<DCAdetails>>();
                // Both ids format as plain digits; for example, DcaId 12 and Dcatypeid 3 produce
                // "DcaId=12&Dcatypeid=3". Both are needed to pick the record.
                var response = serviceRepoObj.GetSingleItemRequest("api/Accounts/GetApprovedDcabyId?" + "DcaId=" + DcaId + "&Dcatypeid=" + Dcatypeid);
                dcaDetails = response.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetApprovedDcabyId");
                throw ex;
            }
            return dcaDetails;
        }
        #endregion

    }
    #endregion
}
