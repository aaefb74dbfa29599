/*
 * Forwards accounts, TDS, HR and general-invoice requests from the UI side to service endpoints
 * under api/Accounts, api/HR and api/Reports, and hands the unwrapped Data of each ResponseResult
 * back to the caller. Each method builds its own repository object, calls one endpoint, reads
 * .Result and then .Data, and returns that value. Read methods use ServiceRepositoryV1 and log
 * failures through _logHelper before rethrowing. Save, insert and approve methods post or put a
 * domain object and rethrow without logging. The methods share no state beyond the logging fields,
 * so they can be called in any order.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.HR;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Reads the depreciation configuration rows from the accounts service. It takes no
        /// arguments, so the endpoint alone decides which rows come back.
        /// </summary>
        public List<CCOverheadDepreciation> DepriciationConfigGrid()
        {
            List<CCOverheadDepreciation> Res = new List<CCOverheadDepreciation>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>>();
                // The value returned is whatever Data holds in the service response. If the
                // service sends no data, the caller gets that instead of the empty list created
                // above.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/DepriciationConfigGrid").Result.Data;

            }
            catch (Exception e)
            {
                // The log source is _businessLayer with the method name appended, so a logged
                // failure can be traced back to this method. The exception is then rethrown, so
                // callers still see the failure after it has been logged.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "DepriciationConfigGrid");
                throw e;
            }
            return Res;
        }

        /// <summary>
        /// Fetches DCA entries from the HR endpoint rather than the accounts one. The method
        /// follows the same log-and-rethrow pattern as the other read methods.
        /// </summary>
        public List<DCA> GetDCAForHRRules()
        {
            List<DCA> Res = new List<DCA>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                Res = serviceRepository.GetSingleItemRequest("api/HR/GetDCAForHRRules").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetDCAForHRRules");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Returns one cash voucher for printing. It is looked up by the voucher id the caller
        /// passes in.
        /// </summary>
        public PrintCashVoucher Getprintcashvoucher(string Vid)
        {
            PrintCashVoucher Res = new PrintCashVoucher();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<PrintCashVoucher>>();
                // Vid is escaped for the query string. A null Vid yields "Vid="
                // with no value, and the service decides what an empty id means.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/Getprintcashvoucher?Vid=" + EncodeQueryValue(Vid)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "Getprintcashvoucher");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Lists the employees who can be reported to for one employee category. Categoryid is
        /// appended as plain digits.
        /// </summary>
        public List<ReporttoEmp> GetReportToEmpid(int Categoryid)
        {
            List<ReporttoEmp> Res = new List<ReporttoEmp>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ReporttoEmp>>>();
                // For example, Categoryid 5 produces the path
                // "api/HR/GetReportToEmpid?Categoryid=5". An int has no characters that need
                // escaping, so it is not passed through EncodeQueryValue.
                Res = serviceRepository.GetSingleItemRequest("api/HR/GetReportToEmpid?Categoryid=" + Categoryid).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetReportToEmpid");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Returns a single string from the service and sends no parameters. What the string means
        /// is decided entirely by the endpoint.
        /// </summary>
        public string CheckReportToForFirstUser()
        {
            string res = "";
            try {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<string>>();
                res = serviceRepository.GetSingleItemRequest("api/Accounts/CheckReportToForFirstUser").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "CheckReportToForFirstUser");
                throw e;
            }
            return res;
        }

        /// <summary>
        /// Reads the list of TDS names. GetTDSDCANames and GetTDSSDCANames read the related DCA and
        /// sub-DCA lists.
        /// </summary>
        public List<TDSNames> GetTDSNames()
        {
            List<TDSNames> Res = new List<TDSNames>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TDSNames>>>();
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetTDSNames").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDSNames");
                throw e;
            }
            return Res;
        }

        /// <summary>
        /// Takes no code parameter, unlike GetTDSSDCANames below, so it returns the DCA list as a
        /// whole.
        /// </summary>
        public List<TDSDCAs> GetTDSDCANames()
        {
            List<TDSDCAs> Res = new List<TDSDCAs>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TDSDCAs>>>();
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetTDSDCANames").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDSDCANames");
                throw e;
            }
            return Res;
        }

        /// <summary>
        /// Narrows the TDS sub-DCA list to those belonging to the given code.
        /// </summary>
        public List<TDSSDCAs> GetTDSSDCANames(string code)
        {
            List<TDSSDCAs> Res = new List<TDSSDCAs>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TDSSDCAs>>>();
                // The code is escaped for the query string. A null code sends an empty "code="
                // parameter.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetTDSSDCANames?code=" + EncodeQueryValue(code)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDSSDCANames");
                throw e;
            }
            return Res;
        }

        /// <summary>
        /// Posts a TDS configuration through ServiceRepositoryV2. Unlike the read methods, a
        /// failure here is rethrown without being logged.
        /// </summary>
        public string SaveTDSName(TDSConfigure Cat)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<TDSConfigure, ResponseResult<string>>();
                // The returned string is the Data of the service response, which holds the
                // service's reply to the save. Here res starts as null, while the read methods
                // start their result with an empty value.
                res = serviceRepository.PostRequestMultipleType("api/Accounts/SaveTDSName", Cat).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        /// <summary>
        /// Gets the TDS configuration details for one code, using the same code parameter as
        /// GetTDSSDCANames.
        /// </summary>
        public List<TDSConfigure> GetTDSConfigdetails(string code)
        {
            List<TDSConfigure> Res = new List<TDSConfigure>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TDSConfigure>>>();
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetTDSConfigdetails?code=" + EncodeQueryValue(code)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDSConfigdetails");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Saves TDS configuration details. It uses the older ServiceRepository type rather than
        /// ServiceRepositoryV2, even though it posts the same TDSConfigure type as SaveTDSName.
        /// </summary>
        public string SaveTDSConfigDetails(TDSConfigure newtcsDetails)
        {
            string res = "";
            try
            {

                // The repository is typed on both the request body (TDSConfigure) and the response
                // shape (ResponseResult<string>).
                ServiceRepository<TDSConfigure, ResponseResult<string>> serviceRepository = new ServiceRepository<TDSConfigure, ResponseResult<string>>();
                res = serviceRepository.PostRequestMultipleType("api/Accounts/SaveTDSConfigDetails", newtcsDetails).Result.Data;

            }
            catch (Exception e)
            {

                throw e;
            }
            return res;
        }

        /// <summary>
        /// Lists all employee categories from the HR service. Each category's id fits
        /// GetReportToEmpid's Categoryid parameter.
        /// </summary>
        public List<EmpCategorys> GetAllEmpCategories()
        {
            List<EmpCategorys> Res = new List<EmpCategorys>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<EmpCategorys>>>();
                Res = serviceRepository.GetSingleItemRequest("api/HR/GetAllEmpCategories").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetAllEmpCategories");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Loads one employee's registration record by username.
        /// </summary>
        public EmployeeRegistration GetEmployeeData(string username)
        {
            EmployeeRegistration Res = new EmployeeRegistration();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<EmployeeRegistration>>();
                // The employee record is fetched from the Reports API, not the HR API, using the
                // username escaped for the query string.
                Res = serviceRepository.GetSingleItemRequest("api/Reports/GetEmployeeData?username=" + EncodeQueryValue(username)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetEmployeeData");
                throw e;
            }
            return Res;
        }

        /// <summary>
        /// Creates a general invoice by posting the whole GeneralInvoiceCreation object. The string
        /// the service returns is passed straight back to the caller.
        /// </summary>
        public string InsertGeneralInvoice(GeneralInvoiceCreation InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepository<GeneralInvoiceCreation, ResponseResult<string>>();
                res = serviceRepository.PostRequestMultipleType("api/Accounts/InsertGeneralInvoice", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        /// <summary>
        /// Lists general invoices awaiting verification for one role. For example, Roleid 2
        /// requests "api/Accounts/GetVerificationGeneralInvoice?Roleid=2".
        /// </summary>
        public List<GeneralInvoiceCreation> GetVerificationGeneralInvoice(int Roleid)
        {
            List<GeneralInvoiceCreation> Res = new List<GeneralInvoiceCreation>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralInvoiceCreation>>>();
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGeneralInvoice?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetVerificationGeneralInvoice");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Fetches a single general invoice by number. The number is a long, so values beyond the
        /// int range are still appended in full.
        /// </summary>
        public GeneralInvoiceCreation GetGeneralInvoicebyNo(long InvNo)
        {
            GeneralInvoiceCreation Res = new GeneralInvoiceCreation();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<GeneralInvoiceCreation>>();
                // For example, InvNo 1234567890123 produces
                // "...GetGeneralInvoicebyNo?InvNo=1234567890123".
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetGeneralInvoicebyNo?InvNo=" + InvNo).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetGeneralInvoicebyNo");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Sends an invoice approval as a PUT of the full invoice object through
        /// ServiceRepositoryV2. Failures are rethrown without logging.
        /// </summary>
        public string ApproveGeneralInvoice(GeneralInvoiceCreation InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralInvoiceCreation, ResponseResult<string>>();
                res = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveGeneralInvoice", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }

        /// <summary>
        /// Asks which payment actions a user has on general invoices. Both role and user are needed
        /// for the lookup.
        /// </summary>
        public InvPaymentAccess GetGeneralInvPayAccess(int Roleid, int Userid)
        {
            InvPaymentAccess Res = new InvPaymentAccess();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<InvPaymentAccess>>();
                // Two query parameters are joined with "&". For example, Roleid 3 and Userid 42
                // give "...GetGeneralInvPayAccess?Roleid=3&Userid=42".
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetGeneralInvPayAccess?Roleid=" + Roleid + "&Userid=" + Userid).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetGeneralInvPayAccess");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Returns a list of general invoices rather than a single one, unlike
        /// GetGeneralInvoicebyNo.
        /// </summary>
        public List<GeneralInvoiceCreation> GetGeneralInvoice(string CCCode)
        {
            List<GeneralInvoiceCreation> Res = new List<GeneralInvoiceCreation>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralInvoiceCreation>>>();
                // This gets the invoices for one cost centre. CCCode is escaped for the query
                // string.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetGeneralInvoice?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetGeneralInvoice");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Records a bank payment against a general invoice. SaveGenInvCashPayment posts the same
        /// GeneralInvoicePayment type to a separate cash endpoint.
        /// </summary>
        public string SaveGenInvBankPayment(GeneralInvoicePayment InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepository<GeneralInvoicePayment, ResponseResult<string>>();
                res = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGenInvBankPayment", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }

        /// <summary>
        /// Records a cash payment against a general invoice. It mirrors the bank version apart from
        /// the endpoint path.
        /// </summary>
        public string SaveGenInvCashPayment(GeneralInvoicePayment InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepository<GeneralInvoicePayment, ResponseResult<string>>();
                res = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGenInvCashPayment", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        /// <summary>
        /// Approves a cash payment with a PUT, which pairs with SaveGenInvCashPayment. The PUT uses
        /// ServiceRepositoryV2, whereas the save methods post through ServiceRepository.
        /// </summary>
        public string ApproveGenInvCashPayment(GeneralInvoicePayment InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralInvoicePayment, ResponseResult<string>>();
                res = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveGenInvCashPayment", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        /// <summary>
        /// Approves a bank payment with a PUT, which pairs with SaveGenInvBankPayment. Like the
        /// other write methods, a failure is rethrown without being logged.
        /// </summary>
        public string ApproveGenInvBankPayment(GeneralInvoicePayment InvData)
        {
            string res = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<GeneralInvoicePayment, ResponseResult<string>>();
                res = serviceRepository.PutRequestMultipleType("api/Accounts/ApproveGenInvBankPayment", InvData).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        /// <summary>
        /// Lists general invoice payments awaiting verification for a role. The parameter is
        /// spelled RoleId here, while the invoice version uses Roleid.
        /// </summary>
        public List<GeneralInvoicePayment> GetVerificationGenInvPay(int RoleId)
        {
            List<GeneralInvoicePayment> Res = new List<GeneralInvoicePayment>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralInvoicePayment>>>();
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGenInvPay?RoleId=" + RoleId).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetVerificationGenInvPay");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Loads one general invoice payment by its reference number and payment type.
        /// </summary>
        public GeneralInvoicePayment GetGenInvPayByRefno(string Refno, string Type)
        {
            GeneralInvoicePayment Res = new GeneralInvoicePayment();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<GeneralInvoicePayment>>();
                // Refno and Type together identify a payment. Type is passed as escaped text, and
                // it is the service that separates the cash and bank records.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetGenInvPayByRefno?Refno=" + EncodeQueryValue(Refno) + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetGenInvPayByRefno");
                throw e;
            }
            return Res;
        }
        /// <summary>
        /// Lists cost centres awaiting verification for the given id.
        /// </summary>
        public List<VerifyCostCenter> GetVerifyCostCenter(string Rid)
        {
            List<VerifyCostCenter> Res = new List<VerifyCostCenter>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<VerifyCostCenter>>>();
                // Rid is a string here, unlike the int role ids used elsewhere in this class. It
                // is appended as escaped text.
                Res = serviceRepository.GetSingleItemRequest("api/Accounts/GetVerifyCostCenter?Rid=" + EncodeQueryValue(Rid)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetVerifyCostCenter");
                throw e;
            }
            return Res;
        }
    }
}
