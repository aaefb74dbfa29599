using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        #region Amend DCA BUDGET
        /// <summary>
        /// Approve the Returned DCA Budget Amend
        /// </summary>
        /// <param name="apprDcaAmend">PUT Request</param>
        public string ApproveDCABudgetAmend(AmendDCABudget apprDcaAmend)
        {
            // Stays null only if the request throws, and then the catch rethrows, so the caller
            // never sees this initial value; a returned null can only come from the response's
            // Data.
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<AmendDCABudget, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<AmendDCABudget, ResponseResult<string>>();
                // .Result blocks this thread until the PUT finishes, so the method is synchronous;
                // a failed task surfaces here as an AggregateException wrapping the real error.
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveDCABudgetAmend", apprDcaAmend).Result.Data;
            }
            catch (System.Exception ex)
            {
                // Approve and update PUTs rethrow without logging, unlike the GET lookups in this
                // class, so logging of these failures is left to the caller.
                throw ex;
            }

            return IsApprove;
        }
        /// <summary>
        /// Updating DCA Budget Amend
        /// </summary>
        /// <param name="apprDcaAmend">PUT Request</param>
        public string UpdateApprovalDCABudgetAmend(AmendDCABudget apprDcaAmend)
        {
            string Isupdated = null;
            try
            {
                ServiceRepositoryV2<AmendDCABudget, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<AmendDCABudget, ResponseResult<string>>();
                // The string returned is whatever the API puts in Data and is passed on
                // uninterpreted; a missing Data gives null.
                Isupdated = objServiceRepository.PutRequestMultipleType("api/Accounts/UpdateApprovalDCABudgetAmend", apprDcaAmend).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return Isupdated;
        }
        #endregion

        #region Add and Add Sub Client verification
        /// <summary>
        /// Get method to get the List Values of AddClient Model and Fetch under Verification Action
        /// </summary>
        public List<AddClient> GetVerifyClientDetails(string Roleid)
        {
            // The empty list is always replaced by Data or abandoned by the throw, so callers can
            // still receive null when the response carries no Data.
            var verification = new List<AddClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddClient>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<AddClient>>>();
                // A null Roleid yields "...?Roleid=" with an empty value. The value
                // is escaped before it is appended, so &, # or other characters that carry meaning
                // in a query string reach the API as part of the value.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerifyClientDetails?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                // Logs with user id "0" and the method name as location before rethrowing, so each
                // failed lookup is recorded once here even if the caller logs again.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerifyClientDetails");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the List Values of AddClient Model and Fetch under Verification Action By Client Code
        /// </summary>
        public AddClient GetVerifyClientDetailsbyCode(string ClientCode)
        {
            // A new AddClient is never returned as a default: the caller gets Data as sent, which
            // may be null when no client matches the code.
            var verification = new AddClient();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddClient>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<AddClient>>();
                // As with Roleid, a null ClientCode
                // sends an empty parameter, and the code is URL-encoded.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerifyClientDetailsbyCode?ClientCode=" + EncodeQueryValue(ClientCode)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerifyClientDetailsbyCode");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model AddClient
        /// </summary>
        /// <param name="apprClient">PUT Request</param>
        public string ApproveClient(AddClient apprClient)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<AddClient, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<AddClient, ResponseResult<string>>();
                // Approval is decided by the API; this layer sends the whole AddClient object and
                // returns the API's string reply unchanged.
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveClient", apprClient).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return IsApprove;
        }
        #endregion

        #region Add Taxes Verification
        /// <summary>
        /// Get method to get the List Values of CreateTaxes Model and Fetch under Verification Action By Client Code
        /// </summary>
        public List<CreateTaxes> GetVerifyClientTaxes(string ClientCode)
        {
            var verification = new List<CreateTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>>();
                // A null ClientCode sends "ClientCode=" with no value rather than omitting the
                // parameter.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerifyClientTaxes?ClientCode=" + EncodeQueryValue(ClientCode)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerifyClientTaxes");
                throw ex;
            }
            return verification;
        }
        #endregion

        #region AddSub CLient Verification
        /// <summary>
        /// Get method to get the List Values of AddSubClient Model and Fetch under Verification Action
        /// </summary>
        public List<AddSubClient> GetVerificationSubClient(string Roleid)
        {
            var verification = new List<AddSubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddSubClient>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<AddSubClient>>>();
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationSubClient?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSubClient");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the List Values of AddSubClient Model and Fetch under Verification Action By Client Code
        /// </summary>
        public AddSubClient GetVerificationSubClientbycode(string SubClientcode)
        {
            var verification = new AddSubClient();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddSubClient>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<AddSubClient>>();
                // SubClientcode is escaped before it is appended; a code containing & or spaces
                // reaches the API intact.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationSubClientbycode?SubClientcode=" + EncodeQueryValue(SubClientcode)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSubClientbycode");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model AddSubClient
        /// </summary>
        /// <param name="apprSubclient">PUT Request</param>
        public string ApproveSubClient(AddSubClient apprSubclient)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<AddSubClient, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<AddSubClient, ResponseResult<string>>();
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveSubClient", apprSubclient).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return IsApprove;
        }
        #endregion

        #region Verification of Client and Client Amend PO
        /// <summary>
        /// Get method to get the List Values of ClientNewAndAmendPO Model and Fetch under Verification Action
        /// </summary>
        public List<ClientNewAndAmendPO> GetVerificationClientPO(string Roleid)
        {
            var verification = new List<ClientNewAndAmendPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientNewAndAmendPO>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientNewAndAmendPO>>>();
                // Same pattern: a null Roleid sends an empty value.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientPO?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientPO");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the Values of ClientNewAndAmendPO Model and Fetch under Verification Action with PO Number
        /// </summary>
        public ClientNewAndAmendPO GetVerificationClientPObyNo(string PoNumber)
        {
            var verification = new ClientNewAndAmendPO();
            try
            {
                ServiceRepositoryV1<ResponseResult<ClientNewAndAmendPO>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<ClientNewAndAmendPO>>();
                // PoNumber goes into the query encoded, so a PO number containing a slash, & or #
                // reaches the API intact.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientPObyNo?PoNumber=" + EncodeQueryValue(PoNumber)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientPObyNo");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model ClientNewAndAmendPO
        /// </summary>
        /// <param name="apprClientPO">PUT Request</param>
        public string ApproveClientPO(ClientNewAndAmendPO apprClientPO)
        {
            string Isapprove = null;
            try
            {
                ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<string>>();
                // Both new and amended POs share the ClientNewAndAmendPO model, but this endpoint
                // is the one for new POs; amendments go through ApproveClientPOAmend.
                Isapprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveClientPO", apprClientPO).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return Isapprove;
        }
        /// <summary>
        /// Updating the Client PO
        /// </summary>
        /// <param name="clientPo">PUT Request</param>
        public bool UpdateClientPO(ClientNewAndAmendPO clientPo)
        {
            // Defaults to false, but that value is only kept if Data is absent; a thrown error
            // never returns false, it propagates.
            bool IsApprove = false;
            try
            {
                ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<bool>> objservices = new ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<bool>>();
                // The response type is ResponseResult<bool> here, unlike the string replies of the
                // approve calls, so the generic argument must match what UpdateClientPO returns.
                IsApprove = objservices.PutRequestMultipleType("api/Accounts/UpdateClientPO", clientPo).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return IsApprove;
        }
        #endregion

        #region Client Amend PO


        /// <summary>
        /// Get method to get the List Values of ClientNewAndAmendPO Model and Fetch under Verification Action
        /// </summary>
        public List<ClientNewAndAmendPO> GetVerificationClientPOAmend(string Roleid)
        {
            var verification = new List<ClientNewAndAmendPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientNewAndAmendPO>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientNewAndAmendPO>>>();
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientPOAmend?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientPOAmend");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the Values of PO Model and Fetch under Verification Action By PO Number
        /// </summary>
        public ClientNewAndAmendPO GetVerificationClientPOAmendbyno(string Amendpono)
        {
            var verification = new ClientNewAndAmendPO();
            try
            {
                ServiceRepositoryV1<ResponseResult<ClientNewAndAmendPO>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<ClientNewAndAmendPO>>();
                // Amendpono is sent encoded; a null value sends an empty parameter.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationClientPOAmendbyno?Amendpono=" + EncodeQueryValue(Amendpono)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationClientPOAmendbyno");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model ClientNewAndAmendPO
        /// </summary>
        /// <param name="apprAmendPO">PUT Request</param>
        public string ApproveClientPOAmend(ClientNewAndAmendPO apprAmendPO)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<string>>();
                // This uses the amend endpoint with the same model type as ApproveClientPO;
                // passing an object to the wrong one of the two is not caught here.
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveClientPOAmend", apprAmendPO).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return IsApprove;
        }
        /// <summary>
        /// Updating the Client Amend PO
        /// </summary>
        /// <param name="clientPo">PUT Request</param>
        public bool UpdateAmendPO(ClientNewAndAmendPO clientPo)
        {
            
            // false here is not a failure signal from the API; it is only the value left when Data
            // is missing, since errors are rethrown.
            bool IsApprove = false;
            try
            {
                ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<bool>> objservices = new ServiceRepositoryV2<ClientNewAndAmendPO, ResponseResult<bool>>();
                IsApprove = objservices.PutRequestMultipleType("api/Accounts/UpdateAmendPO", clientPo).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return IsApprove;
        }
        #endregion

        #region Add Bank Account
        /// <summary>
        /// Get method to get the List Values of AddBankDetails Model and Fetch under Verification Action
        /// </summary>
        public List<AddBankDetails> GetVerificationBankAccounts(string Roleid)
        {
            var verification = new List<AddBankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<AddBankDetails>>>();
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationBankAccounts?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationBankAccounts");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the Values of AddBankDetails Model and Fetch Bank Id under Verification Action
        /// </summary>
        public AddBankDetails GetVerificationBankbyid(int Bankid)
        {
            var verification = new AddBankDetails();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddBankDetails>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<AddBankDetails>>();
                // The int is turned into text with the current culture, so a negative id is sent
                // as "-5".
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationBankbyid?Bankid=" + Bankid).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationBankbyid");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model AddBankDetails
        /// </summary>
        /// <param name="apprBankAcc">PUT Request</param>
        public string ApproveBankAccounts(AddBankDetails apprBankAcc)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<AddBankDetails, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<AddBankDetails, ResponseResult<string>>();
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveBankAccounts", apprBankAcc).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return IsApprove;
        }
        /// <summary>
        /// Updating the rejected Bank Accounts
        /// </summary>
        /// <param name="updateBank">PUT Request</param>
        public string UpdateReturnedbankAcc(AddBankDetails updateBank)
        {
            string IsUpdated = null;
            try
            {
                ServiceRepositoryV2<AddBankDetails, ResponseResult<string>> objservices = new ServiceRepositoryV2<AddBankDetails, ResponseResult<string>>();
                // This PUT resubmits a returned bank account; the reply string is passed through
                // as the API sends it.
                IsUpdated = objservices.PutRequestMultipleType("api/Accounts/UpdateReturnedbankAcc", updateBank).Result.Data;
            }
            catch (System.Exception ex)
            {
                // Unlike the other PUTs in this class, this one logs before rethrowing, so its
                // failures appear in the log under "UpdateReturnedbankAcc".
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "UpdateReturnedbankAcc");
                throw ex;
            }
            return IsUpdated;
        }
        #endregion

        #region GST Taxation Verification
        /// <summary>
        /// Get method to get the List Values of CreateTaxes Model and Fetch under Verification Action
        /// </summary>
        public List<CreateTaxes> GetVerificationGstTaxes(string Roleid)
        {
            var verification = new List<CreateTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>>();
                // GST and general tax lists both come back as CreateTaxes, so the endpoint alone
                // decides which kind is returned.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGstTaxes?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationGstTaxes");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the Values of CreateTaxes Model and Fetch GST ID under Verification Action
        /// </summary>
        public CreateTaxes GetVerificationGstTaxebyid(int Taxid)
        {
            var verification = new CreateTaxes();
            try
            {
                ServiceRepositoryV1<ResponseResult<CreateTaxes>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<CreateTaxes>>();
                // Taxid is an int, so the value sent is always a plain number and needs no
                // encoding.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGstTaxebyid?Taxid=" + Taxid).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationGstTaxebyid");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model CreateTaxes
        /// </summary>
        /// <param name="apprGst">PUT Request</param>
        public string ApproveTaxGST(CreateTaxes apprGst)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveTaxGST", apprGst).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return IsApprove;
        }
        #endregion

        #region General Taxation Verification
        /// <summary>
        /// Get method to get the List Values of CreateTaxes Model and Fetch under Verification Action
        /// </summary>
        public List<CreateTaxes> GetVerificationGeneralTaxes(string Roleid)
        {
            var verification = new List<CreateTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>>();
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGeneralTaxes?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationGeneralTaxes");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Get method to get the Values of CreateTaxes Model and Fetch General Id under Verification Action
        /// </summary>
        public CreateTaxes GetVerificationGeneralTaxesbyid(int Taxid)
        {
            var verification = new CreateTaxes();
            try
            {
                ServiceRepositoryV1<ResponseResult<CreateTaxes>> objServiceRepository = new ServiceRepositoryV1<ResponseResult<CreateTaxes>>();
                // An int Taxid always produces a value.
                verification = objServiceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGeneralTaxesbyid?Taxid=" + Taxid).Result.Data;
            }
            catch (System.Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationGeneralTaxesbyid");
                throw ex;
            }
            return verification;
        }
        /// <summary>
        /// Approving the PUT Method of Model CreateTaxes
        /// </summary>
        /// <param name="apprGeneraltax">PUT Request</param>
        public string ApproveTaxGeneral(CreateTaxes apprGeneraltax)
        {
            string IsApprove = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> objServiceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                // The general-tax endpoint takes the same CreateTaxes model as ApproveTaxGST;
                // which approval is applied depends only on the URL chosen here.
                IsApprove = objServiceRepository.PutRequestMultipleType("api/Accounts/ApproveTaxGeneral", apprGeneraltax).Result.Data;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return IsApprove;
        }
        #endregion
    }
}
