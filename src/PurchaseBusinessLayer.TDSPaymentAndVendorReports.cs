/*
 * Wraps a remote purchasing and reporting API in synchronous methods for employee asset
 * allocation, TDS payments, vendor invoice reports and money-flow receipts. Each method creates a
 * new service repository, sends one request to a fixed relative path under api/Purchase or
 * api/Reports, reads Result.Data from the response and returns it unchanged. Reads call
 * ServiceRepositoryV1.GetSingleItemRequest and put their parameters in the query string through
 * EncodeQueryValue. Writes send the whole entity through ServiceRepository.PostRequestMultipleType
 * or ServiceRepositoryV2.PutRequestMultipleType. The only state the methods share is the
 * _logHelper and _businessLayer fields, so no call order is enforced here, and every failure is
 * rethrown to the caller.
 */
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.DomainEntities.Reports;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer:  IPurchaseBusinessLayer
    {
        #region Update Employee Allocation

        /// <summary>
        /// Sends the whole allocation object in one PutRequestMultipleType call on a V2 repository
        /// and returns the string in the response's Data as the server wrote it. The catch rethrows
        /// without calling _logHelper, so a failure here is left to the caller to record.
        /// </summary>
        public string ApproveAssetDeAllocation(EmployeeAssetAllocation IC)
        {
            string ResultData = null;
            try
            {
                ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>> svcRepository = new ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>>();
                // Result.Data takes the string payload out of the ResponseResult wrapper. If the
                // call throws, the assignment never happens and the exception leaves the method.
                ResultData = svcRepository.PutRequestMultipleType("api/Purchase/ApproveAssetDeAllocation", IC).Result.Data;
            }

            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }

        /// <summary>
        /// Returns the employee list exactly as the response's Data holds it. The empty list
        /// created first is replaced whenever the request completes.
        /// </summary>
        public List<Employees> GetEmployeeRepDetails(string id)
        {
            List<Employees> itmLst = new List<Employees>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Employees>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<Employees>>>();
                // The id is URL-encoded before it is concatenated into the query string. A null
                // id is sent as an empty value.
                itmLst = svcRepository.GetSingleItemRequest("api/Purchase/GetEmployeeRepDetails?Id=" + EncodeQueryValue(id)).Result.Data;

            }
            catch (Exception ex)
            {
                // The last argument builds the location string from the shared _businessLayer
                // prefix and this method's name, so the log entry ends in GetEmployeeRepDetails.
                // Each logging catch in this class uses the same argument pattern with its own
                // method name.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetEmployeeRepDetails");
                throw ex;
            }
            return itmLst;
        }
        /// <summary>
        /// Both parameters are escaped on their own and appended in a fixed order. For example,
        /// EmpRefno "E07" and Type "A" give
        /// api/Purchase/ViewemployeeitemsDetails?EmpRefno=E07&amp;Type=A.
        /// </summary>
        public List<EmployeeAssetAllocation> ViewemployeeitemsDetails(string EmpRefno, string Type)
        {
            List<EmployeeAssetAllocation> itmLst = new List<EmployeeAssetAllocation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                itmLst = svcRepository.GetSingleItemRequest("api/Purchase/ViewemployeeitemsDetails?EmpRefno=" + EncodeQueryValue(EmpRefno) + "&Type=" + EncodeQueryValue(Type)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewemployeeitemsDetails");
                throw ex;
            }
            return itmLst;
        }
       

        #endregion

        #region Tds Payment

        /// <summary>
        /// Takes no input, so the request path is the same constant on every call and any filtering
        /// must happen on the server or in the caller.
        /// </summary>
        public List<TdsCodes> GetAllTdsCodes()
        {
            List<TdsCodes> LstData = new List<TdsCodes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TdsCodes>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<TdsCodes>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetAllTdsCodes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllTdsCodes");
                throw ex;
            }
            return LstData;
        }
        

        /// <summary>
        /// Works like GetAllTdsCodes against a different fixed path and returns the CVCCCodes list
        /// from Data as is.
        /// </summary>
        public List<CVCCCodes> GetCashvoucherCCs()
        {
            List<CVCCCodes> LstData = new List<CVCCCodes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CVCCCodes>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<CVCCCodes>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetCashvoucherCCs").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashvoucherCCs");
                throw ex;
            }
            return LstData;
        }

        /// <summary>
        /// FromDate and ToDate stay strings and are neither parsed nor checked here. The server
        /// receives whatever date format the caller passes, escaped but otherwise unchanged.
        /// </summary>
        public List<CashVoucher> CashVoucherReportGrid(string CCVal, string FromDate, string ToDate)
        {
            List<CashVoucher> LstData = new List<CashVoucher>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashVoucher>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<CashVoucher>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/CashVoucherReportGrid?CCVal="+ EncodeQueryValue(CCVal) + "&FromDate="+ EncodeQueryValue(FromDate) + "&ToDate="+ EncodeQueryValue(ToDate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CashVoucherReportGrid");
                throw ex;
            }
            return LstData;
        }


        /// <summary>
        /// Posts the full VendorTDSPayment and returns the server's string reply. SaveTDSPayment
        /// takes the same payload type, but nothing in this class makes a save depend on this check
        /// having run first.
        /// </summary>
        public string CheckTDSbudget(VendorTDSPayment TDSPay)
        {
            string ResultData = null;
            try
            {
                ServiceRepository<VendorTDSPayment, ResponseResult<string>> svcRepository = new ServiceRepository<VendorTDSPayment, ResponseResult<string>>();
                ResultData = svcRepository.PostRequestMultipleType("api/Purchase/CheckTDSbudget", TDSPay).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }
        /// <summary>
        /// Posts the same kind of VendorTDSPayment object as CheckTDSbudget to a different path.
        /// Like the other write methods here, it rethrows failures without logging them.
        /// </summary>
        public string SaveTDSPayment(VendorTDSPayment TDSPay)
        {
            string ResultData = null;
            try
            {
                ServiceRepository<VendorTDSPayment, ResponseResult<string>> svcRepository = new ServiceRepository<VendorTDSPayment, ResponseResult<string>>();
                ResultData = svcRepository.PostRequestMultipleType("api/Purchase/SaveTDSPayment", TDSPay).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }



        /// <summary>
        /// Roleid is an int, so it is appended in its default string form without going through
        /// EncodeQueryValue. A digit string needs no escaping in a query value.
        /// </summary>
        public List<VendorTDSPayment> GetVerificationTDSPayment(int Roleid)
        {
            List<VendorTDSPayment> LstData = new List<VendorTDSPayment>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<VendorTDSPayment>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<VendorTDSPayment>>>();
                // For example, Roleid 3 produces api/Purchase/GetVerificationTDSPayment?Roleid=3.
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetVerificationTDSPayment?Roleid=" + Roleid).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationTDSPayment");
                throw ex;
            }
            return LstData;
        }

        /// <summary>
        /// Returns a single TDSPayData object rather than a list. The transaction number is escaped
        /// before it is appended.
        /// </summary>
        public TDSPayData GetTDSPaymentbyNo(string Transactionno)
        {
            TDSPayData ResultData = new TDSPayData();
            try
            {
                ServiceRepositoryV1<ResponseResult<TDSPayData>> svcRepository = new ServiceRepositoryV1<ResponseResult<TDSPayData>>();
                ResultData = svcRepository.GetSingleItemRequest("api/Purchase/GetTDSPaymentbyNo?Transactionno=" + EncodeQueryValue(Transactionno)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTDSPaymentbyNo");
                throw ex;
            }
            return ResultData;
        }

        /// <summary>
        /// The approval goes out as a PutRequestMultipleType call on a V2 repository, which is how
        /// ApproveAssetDeAllocation sends its object, not as a post like SaveTDSPayment.
        /// </summary>
        public string ApproveTDSPayment(VendorTDSPayment apprTDS)
        {
            string ResultData = null;
            try
            {
                ServiceRepositoryV2<VendorTDSPayment, ResponseResult<string>> svcRepository = new ServiceRepositoryV2<VendorTDSPayment, ResponseResult<string>>();
                ResultData = svcRepository.PutRequestMultipleType("api/Purchase/ApproveTDSPayment", apprTDS).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }

        #endregion

        #region Vendor Reports

        /// <summary>
        /// The vendor and invoice report methods from here down call the api/Reports controller,
        /// not api/Purchase.
        /// </summary>
        public List<Vendor> GetVendorsbyType(string VendorType)
        {
            List<Vendor> LstData = new List<Vendor>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Vendor>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Reports/GetVendorsbyType?VendorType=" + EncodeQueryValue(VendorType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorsbyType");
                throw ex;
            }
            return LstData;
        }
        

        /// <summary>
        /// The CostCenter type is qualified with DomainEntities in both the repository's type
        /// argument and the return type, so the client reads the response as that entity.
        /// VendorCode comes before VendorType in the query.
        /// </summary>
        public List<DomainEntities.CostCenter> GetCCByVendor(string VendorCode, string VendorType)
        {
            List<DomainEntities.CostCenter> LstData = new List<DomainEntities.CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DomainEntities.CostCenter>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.CostCenter>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Reports/GetCCByVendor?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCByVendor");
                throw ex;
            }
            return LstData;
        }
        

        /// <summary>
        /// Narrows purchase orders by vendor and by a string of cost centre codes. All three values
        /// are appended even when empty, so the server always receives all three keys.
        /// </summary>
        public List<PONumbers> GetPOForInvoiceReport(string VendorCode, string VendorType, string CCCodes)
        {
            List<PONumbers> LstData = new List<PONumbers>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<PONumbers>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<PONumbers>>>();
                // CCCodes is passed as a single string. Any list separator inside it is escaped
                // along with the rest of the value.
                LstData = svcRepository.GetSingleItemRequest("api/Reports/GetPOForInvoiceReport?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&CCCodes=" + EncodeQueryValue(CCCodes)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOForInvoiceReport");
                throw ex;
            }
            return LstData;
        }
        

        /// <summary>
        /// Uses the plural keys CCCodes and PONos, while the detail and supplier summaries below
        /// use singular CCCode and PONo. Renaming a key on either side breaks the match with the
        /// server. All seven values are appended in a fixed order, and From and To pass through as
        /// strings.
        /// </summary>
        public VendorInvoiceReport GetVendorInvoices(string VendorCode, string VendorType, string CCCodes, string PONos, string Year, string From, string To)
        {
            VendorInvoiceReport report = new VendorInvoiceReport();
            try
            {
                ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>> svcRepository = new ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>>();
                report = svcRepository.GetSingleItemRequest("api/Reports/GetVendorInvoices?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&CCCodes=" + EncodeQueryValue(CCCodes) + "&PONos=" + EncodeQueryValue(PONos) + "&Year=" + EncodeQueryValue(Year) + "&From=" + EncodeQueryValue(From) + "&To=" + EncodeQueryValue(To)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorInvoices");
                throw ex;
            }
            return report;
        }
        

        /// <summary>
        /// Sends eight values, including the company and vendor GST strings, and returns the same
        /// VendorInvoiceReport type as GetVendorInvoices. Only the query keys and the path differ.
        /// </summary>
        public VendorInvoiceReport GetVendorInvoiceDetailSummary(string VendorCode, string VendorType, string CCCode, string PONo, string Year, string InvoiceNo, string CompanyGST, string VendorGST)
        {
            VendorInvoiceReport report = new VendorInvoiceReport();
            try
            {
                ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>> svcRepository = new ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>>();
                report = svcRepository.GetSingleItemRequest("api/Reports/GetVendorInvoiceDetailSummary?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PONo=" + EncodeQueryValue(PONo) + "&Year=" + EncodeQueryValue(Year) + "&InvoiceNo=" + EncodeQueryValue(InvoiceNo) + "&CompanyGST=" + EncodeQueryValue(CompanyGST) + "&VendorGST=" + EncodeQueryValue(VendorGST)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorInvoiceDetailSummary");
                throw ex;
            }
            return report;
        }


        /// <summary>
        /// Sends the same values as GetVendorInvoiceDetailSummary plus MRRNo, which is placed
        /// between InvoiceNo and CompanyGST. It returns the same VendorInvoiceReport type.
        /// </summary>
        public VendorInvoiceReport GetSupplierInvoiceSummary(string VendorCode, string VendorType, string CCCode, string PONo, string Year, string InvoiceNo, string MRRNo, string CompanyGST, string VendorGST)
        {
            VendorInvoiceReport report = new VendorInvoiceReport();
            try
            {
                ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>> svcRepository = new ServiceRepositoryV1<ResponseResult<VendorInvoiceReport>>();
                report = svcRepository.GetSingleItemRequest("api/Reports/GetSupplierInvoiceSummary?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PONo=" + EncodeQueryValue(PONo) + "&Year=" + EncodeQueryValue(Year) + "&InvoiceNo=" + EncodeQueryValue(InvoiceNo) + "&MRRNo=" + EncodeQueryValue(MRRNo) + "&CompanyGST=" + EncodeQueryValue(CompanyGST) + "&VendorGST=" + EncodeQueryValue(VendorGST)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierInvoiceSummary");
                throw ex;
            }
            return report;
        }
        #endregion Vendor Reports

        #region Money Flow Receipt

        /// <summary>
        /// Reads one SupplierPO for a purchase order number from the api/Reports controller, while
        /// the other methods in this group call api/Purchase.
        /// </summary>
        public SupplierPO GetSupplierPObyPO(string PONo)
        {
            SupplierPO supplierPO = new SupplierPO();
            try
            {
                ServiceRepositoryV1<ResponseResult<SupplierPO>> svcRepository = new ServiceRepositoryV1<ResponseResult<SupplierPO>>();
                supplierPO = svcRepository.GetSingleItemRequest("api/Reports/GetSupplierPObyPO?PONo=" + EncodeQueryValue(PONo)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierPObyPO");
                throw ex;
            }
            return supplierPO;
        }

        /// <summary>
        /// Returns the exchange item list for one purchase order, taken from Data unchanged.
        /// </summary>
        public List<ExchangeITems> GetPOExchangeITems(string PONo)
        {
            List<ExchangeITems> LstData = new List<ExchangeITems>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ExchangeITems>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<ExchangeITems>>>();
                // PONo is sent escaped. A null PONo is sent as an empty value.
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetPOExchangeITems?PONo=" + EncodeQueryValue(PONo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOExchangeITems");
                throw ex;
            }
            return LstData;
        }

        /// <summary>
        /// Returns the server's string for the order's type. It is the only read method here whose
        /// catch rethrows without logging.
        /// </summary>
        public string CheckSupplierPOType(string PONo)
        {
            string ResultData = null;
            try
            {
                ServiceRepositoryV1<ResponseResult<string>> svcRepository = new ServiceRepositoryV1<ResponseResult<string>>();
                ResultData = svcRepository.GetSingleItemRequest("api/Purchase/CheckSupplierPOType?PONo=" + EncodeQueryValue(PONo)).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }

        /// <summary>
        /// Takes no parameters and returns the term loan list exactly as the response's Data holds
        /// it.
        /// </summary>
        public List<TLLoans> GetTermloanForPayment()
        {
            List<TLLoans> LstData = new List<TLLoans>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TLLoans>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<TLLoans>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetTermloanForPayment").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTermloanForPayment");
                throw ex;
            }
            return LstData;
        }

        /// <summary>
        /// Takes a single loan number, escapes it and returns the agency list the server sends for
        /// it.
        /// </summary>
        public List<TLAgency> GetAgencybyTermloan(string Loanno)
        {
            List<TLAgency> LstData = new List<TLAgency>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TLAgency>>> svcRepository = new ServiceRepositoryV1<ResponseResult<List<TLAgency>>>();
                LstData = svcRepository.GetSingleItemRequest("api/Purchase/GetAgencybyTermloan?Loanno=" + EncodeQueryValue(Loanno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAgencybyTermloan");
                throw ex;
            }
            return LstData;
        }
        /// <summary>
        /// Posts the whole SPPOInvoicePayment object and returns the server's string reply.
        /// Failures reach the caller without being logged here.
        /// </summary>
        public string SaveInvThirdPartyPayment(SPPOInvoicePayment payData)
        {
            string ResultData = null;
            try
            {
                ServiceRepository<SPPOInvoicePayment, ResponseResult<string>> svcRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();
                ResultData = svcRepository.PostRequestMultipleType("api/Purchase/SaveInvThirdPartyPayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ResultData;
        }
        #endregion Money Flow Receipt
    }
}
