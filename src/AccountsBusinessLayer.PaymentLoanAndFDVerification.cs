/*
 * Forwards the accounts verification workflow to a remote Accounts API under api/Accounts. It
 * covers role-operation setup and the listing, fetching, approving and updating of advance,
 * retention, hold and general payments, unsecured loans and open FD records. Each method builds a
 * new service repository, sends one request and returns the Data of the response wrapper. Reads
 * use ServiceRepositoryV1 with URLs whose string parameters go through EncodeQueryValue and whose
 * int parameters are appended as is; writes use ServiceRepositoryV2 to PUT, or for role operations
 * POST, the entity and return the string Data. Read failures are logged through _logHelper and
 * rethrown, write failures are rethrown without logging, and no state is kept between calls.
 */
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        #region IAccounts Implementation
        /// <summary>
        /// Loads the workflow roles for one master operation. MasterOperationid is appended as
        /// plain digits, so 7 gives api/Accounts/GetRoleOperationRoles?MasterOperationid=7, and no
        /// encoding is applied to the int.
        /// </summary>
        public WorkflowDetails GetRoleOperationRoles(int MasterOperationid)
        {
            // Only a starting value: a successful call replaces it with the response's Data, which
            // may itself be null, and a failure rethrows, so this fresh object is never what a
            // caller receives.
            WorkflowDetails workflow = new WorkflowDetails();
            try
            {

                // A new repository is created on each call; nothing is cached or shared between
                // the methods here.
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<WorkflowDetails>>();
                // If Result is null, reading .Data throws a NullReferenceException, which is
                // caught, logged and rethrown like any other failure.
                workflow = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetRoleOperationRoles?MasterOperationid=" + MasterOperationid).Result.Data;

            }
            catch (Exception exp)
            {
                // The log source is _businessLayer followed by the method name, so each entry
                // names the method that failed; the other arguments are the same fixed values in
                // every read method here.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetRoleOperationRoles");
                // The exception reaches the caller after logging; no fallback value is returned.
                throw exp;
            }

            return workflow;
        }
        /// <summary>
        /// Saves the role-to-operation assignment with a POST, the only write here that does not
        /// use PUT. The server's string Data is returned unchanged.
        /// </summary>
        public string SaveRoleOperaions(RoleOperationDetails roleOperation)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<RoleOperationDetails, ResponseResult<string>>();
                _result = serviceRepository.PostRequestMultipleType(@"api/Accounts/SaveRoleOperaions", roleOperation).Result.Data;
            }
            catch (Exception exp)
            {
                // Write methods rethrow without calling _logHelper, so a failure here leaves no
                // log entry from this layer and the caller sees the exception directly.
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Returns the advance payments waiting for verification by the given role. Roleid is
        /// escaped for the query string, so characters such as &amp;, # or spaces stay part of the
        /// value. For example, Roleid "3" gives
        /// api/Accounts/GetVerificationAdvancePeyments?Roleid=3.
        /// </summary>
        public List<AdvancePayment> GetVerificationAdvancePeyments(string Roleid)
        {
            // Replaced by the response Data on success, so an empty server answer can arrive as
            // null rather than as this empty list.
            List<AdvancePayment> advancePayments = new List<AdvancePayment>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AdvancePayment>>>();
                advancePayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationAdvancePeyments?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationAdvancePeyments");
                throw exp;
            }

            return advancePayments;
        }
        /// <summary>
        /// Fetches the advance payment entries for one transaction as a list, while
        /// GetAdvancePaybyId returns a single AdvancePayment for the same id. TransactionId 15
        /// gives ?TransactionId=15.
        /// </summary>
        public List<AdvancePayment> GetVerificationAdvancePaybyId(int TransactionId)
        {
            List<AdvancePayment> advancePayments = new List<AdvancePayment>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AdvancePayment>>>();
                advancePayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationAdvancePaybyId?TransactionId=" + TransactionId).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationAdvancePaybyId");
                throw exp;
            }

            return advancePayments;
        }
        /// <summary>
        /// Sends the whole AdvancePayment as the PUT body and returns the server's string Data;
        /// this layer checks neither the object nor the reply.
        /// </summary>
        public string ApproveAdvancePayment(AdvancePayment apprAdvancepay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<AdvancePayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveAdvancePayment", apprAdvancepay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Single-record counterpart to GetVerificationAdvancePaybyId: the same TransactionId
        /// query, but the response Data is one AdvancePayment.
        /// </summary>
        public AdvancePayment GetAdvancePaybyId(int TransactionId)
        {
            AdvancePayment advancePayment = new AdvancePayment();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<AdvancePayment>>();
                advancePayment = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetAdvancePaybyId?TransactionId=" + TransactionId).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetAdvancePaybyId");
                throw exp;
            }

            return advancePayment;
        }
        /// <summary>
        /// Same PUT shape as ApproveAdvancePayment with a different endpoint, so what separates
        /// approving from updating is decided by the server, not by this method.
        /// </summary>
        public string UpdateClientAdvancePayment(AdvancePayment advPay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<AdvancePayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClientAdvancePayment", advPay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Same pattern as the advance list. Roleid is escaped for the query string, so query
        /// delimiters in it stay part of the value.
        /// </summary>
        public List<RetentionPayment> GetVerificationRetentionPeyments(string Roleid)
        {
            // Replaced by the response Data on success; a failure is logged under
            // GetVerificationRetentionPeyments and rethrown.
            List<RetentionPayment> retentionPayments = new List<RetentionPayment>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<RetentionPayment>>>();
                retentionPayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationRetentionPeyments?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationRetentionPeyments");
                throw exp;
            }

            return retentionPayments;
        }
        /// <summary>
        /// Returns the invoices linked to a transaction reference number. TransRefno is escaped
        /// before it is inserted, so a reference holding &amp; or # stays one value.
        /// </summary>
        public List<ClientInvoiceCreation> GetTransactionInvoicebyRefno(string TransRefno)
        {
            // A list is returned even though the key is one reference number; its length depends
            // only on what the server's Data holds, and it may be null.
            List<ClientInvoiceCreation> invoices = new List<ClientInvoiceCreation>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                invoices = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetTransactionInvoicebyRefno?TransRefno=" + EncodeQueryValue(TransRefno)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetTransactionInvoicebyRefno");
                throw exp;
            }

            return invoices;
        }
        /// <summary>
        /// Retention details are looked up by reference number, while retention lists are filtered
        /// by role; both keys go through EncodeQueryValue.
        /// </summary>
        public RetentionPayment GetVerificationRetentionDetailsbyRefno(string TransRefno)
        {
            RetentionPayment retentionPayment = new RetentionPayment();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<RetentionPayment>>();
                retentionPayment = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationRetentionDetailsbyRefno?TransRefno=" + EncodeQueryValue(TransRefno)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationRetentionDetailsbyRefno");
                throw exp;
            }

            return retentionPayment;
        }
        /// <summary>
        /// PUTs the full RetentionPayment to the approval endpoint and returns the server's string
        /// Data; a failure is rethrown without a log entry.
        /// </summary>
        public string ApproveRetentionPayment(RetentionPayment apprRetpay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<RetentionPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveRetentionPayment", apprRetpay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Same request shape as ApproveRetentionPayment aimed at UpdateClientRetentionPayment; the
        /// two differ only in endpoint.
        /// </summary>
        public string UpdateClientRetentionPayment(RetentionPayment retPay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<RetentionPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClientRetentionPayment", retPay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Hold payments follow the advance and retention pattern: a role-filtered list here,
        /// details by reference in GetVerificationHoldDetailsbyRefno, then approve or update by
        /// PUT.
        /// </summary>
        public List<HoldPayment> GetVerificationholdPeyments(string Roleid)
        {
            List<HoldPayment> holdPayments = new List<HoldPayment>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HoldPayment>>>();
                holdPayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationholdPeyments?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationholdPeyments");
                throw exp;
            }

            return holdPayments;
        }
        public HoldPayment GetVerificationHoldDetailsbyRefno(string TransRefno)
        {
            // Overwritten by the response Data, so if the server returns no record the caller gets
            // whatever Data holds, possibly null, not this empty HoldPayment.
            HoldPayment holdPayment = new HoldPayment();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<HoldPayment>>();
                holdPayment = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationHoldDetailsbyRefno?TransRefno=" + EncodeQueryValue(TransRefno)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationHoldDetailsbyRefno");
                throw exp;
            }

            return holdPayment;
        }
        /// <summary>
        /// PUTs the whole HoldPayment to the approval endpoint; the string Data is passed back as
        /// is and failures are rethrown unlogged.
        /// </summary>
        public string ApproveHoldPayment(HoldPayment apprHoldpay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<HoldPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveHoldPayment", apprHoldpay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Same PUT shape as ApproveHoldPayment with the UpdateClientHoldPayment endpoint.
        /// </summary>
        public string UpdateClientHoldPayment(HoldPayment holdPay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<HoldPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateClientHoldPayment", holdPay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Role-filtered list of general payments; Roleid is encoded as in the other verification
        /// lists, and a failure is logged and rethrown.
        /// </summary>
        public List<GeneralPayment> GetVerificationGeneralPayments(string Roleid)
        {
            List<GeneralPayment> generalPayments = new List<GeneralPayment>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralPayment>>>();
                generalPayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationGeneralPayments?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationGeneralPayments");
                throw exp;
            }

            return generalPayments;
        }
        /// <summary>
        /// Loads one GeneralPayment by reference number; failures are logged under
        /// GetGeneralPaymentsbyRefno and rethrown.
        /// </summary>
        public GeneralPayment GetGeneralPaymentsbyRefno(string TransRefno)
        {
            GeneralPayment generalPayment = new GeneralPayment();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<GeneralPayment>>();
                generalPayment = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetGeneralPaymentsbyRefno?TransRefno=" + EncodeQueryValue(TransRefno)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetGeneralPaymentsbyRefno");
                throw exp;
            }

            return generalPayment;
        }
        /// <summary>
        /// PUTs the whole GeneralPayment for approval and returns the server's string Data without
        /// checking it.
        /// </summary>
        public string ApproveGeneralPayment(GeneralPayment apprGeneralpay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveGeneralPayment", apprGeneralpay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Same PUT shape as ApproveGeneralPayment with the UpdateGeneralPayment endpoint; failures
        /// are rethrown without logging.
        /// </summary>
        public string UpdateGeneralPayment(GeneralPayment generalPay)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralPayment, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateGeneralPayment", generalPay).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Both Roleid and type are escaped and joined into the query. For example, Roleid "2" and
        /// type "L" give ?Roleid=2&amp;type=L, and an &amp; inside either value stays part of that
        /// value.
        /// </summary>
        public List<UnSecuredLoan> GetVerificationUnsecuredLoans(string Roleid, string type)
        {
            // Replaced by Data on success. Roleid and type are encoded separately before the
            // literal &type= is placed between them, so that separator itself is never encoded.
            List<UnSecuredLoan> loans = new List<UnSecuredLoan>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UnSecuredLoan>>>();
                loans = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationUnsecuredLoans?Roleid=" + EncodeQueryValue(Roleid) + "&type=" + EncodeQueryValue(type)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationUnsecuredLoans");
                throw exp;
            }

            return loans;
        }
        /// <summary>
        /// The server needs the Type parameter as well as the reference number to pick the right
        /// loan record. Both values are sent escaped.
        /// </summary>
        public UnSecuredLoan GetLoanbyRefno(string TransRefno, string Type)
        {
            // Starting value only: a successful call returns the server's UnSecuredLoan or null,
            // and a failure is logged and rethrown.
            UnSecuredLoan loan = new UnSecuredLoan();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<UnSecuredLoan>>();
                loan = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetLoanbyRefno?TransRefno=" + EncodeQueryValue(TransRefno) + "&Type=" + EncodeQueryValue(Type)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetLoanbyRefno");
                throw exp;
            }

            return loan;
        }
        /// <summary>
        /// Unlike the two loan reads, no type value is added to the URL; only the UnSecuredLoan
        /// body is sent with the PUT.
        /// </summary>
        public string ApproveLoan(UnSecuredLoan apprLoan)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<UnSecuredLoan, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveLoan", apprLoan).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Same PUT shape as ApproveLoan with the UpdateUnsecuredLoan endpoint; the string Data
        /// comes back unchanged.
        /// </summary>
        public string UpdateUnsecuredLoan(UnSecuredLoan updateUnsLoan)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<UnSecuredLoan, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateUnsecuredLoan", updateUnsLoan).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }
        /// <summary>
        /// Lists open FD records for a role; Roleid is encoded as in the payment lists and the
        /// response Data replaces this empty list.
        /// </summary>
        public List<FDPayments> GetVerificationOpenFD(string Roleid)
        {
            List<FDPayments> openFdPayments = new List<FDPayments>();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                openFdPayments = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetVerificationOpenFD?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetVerificationOpenFD");
                throw exp;
            }

            return openFdPayments;
        }
        /// <summary>
        /// The key here is a transaction number in the Transactionno parameter, not a reference
        /// number, and it is encoded before being appended.
        /// </summary>
        public FDPayments GetOpenFDbyTransno(string Transactionno)
        {
            FDPayments openFdPayment = new FDPayments();
            try
            {

                var serviceRepository = new ServiceRepositoryV1<ResponseResult<FDPayments>>();
                // A failure here, including a null Result, is logged under GetOpenFDbyTransno and
                // rethrown.
                openFdPayment = serviceRepository.GetSingleItemRequest(@"api/Accounts/GetOpenFDbyTransno?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;

            }
            catch (Exception exp)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, exp, "0", _businessLayer + "GetOpenFDbyTransno");
                throw exp;
            }

            return openFdPayment;
        }
        /// <summary>
        /// The only write for FDPayments here, with no update counterpart as the other kinds have.
        /// The whole object is PUT and the string Data returned.
        /// </summary>
        public string ApproveOpenFD(FDPayments apprOpenfd)
        {
            string _result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                _result = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveOpenFD", apprOpenfd).Result.Data;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return _result;
        }

        #endregion
    }
}
