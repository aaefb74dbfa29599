/*
 * Wraps calls to the api/Purchase, api/Accounts and api/Reports endpoints for SPPO payments,
 * vendor payment verification and supplier POs. Every method builds one request, waits on it
 * through .Result and returns the Data of the ResponseResult envelope. Reads use
 * ServiceRepositoryV1.GetSingleItemRequest with their inputs in the query string. Saves and the
 * budget check post the entity with ServiceRepository.PostRequestMultipleType, and approval puts
 * it with ServiceRepositoryV2. Reads log failures through _logHelper before rethrowing, while
 * posts and the put only rethrow, and each call creates its own repository, so calls share no
 * state beyond _logHelper and _businessLayer.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        /// <summary>
        /// Reads from api/Accounts instead of api/Purchase and takes no parameters, so every call
        /// sends the same fixed URL and gets the full list back.
        /// </summary>
        public List<BankDetails> GetBankDetails()
        {
            // The empty list is only a starting value. A successful call replaces it with whatever
            // Data holds, and a failed call rethrows, so this empty list never reaches the caller.
            List<BankDetails> bankDetails = new List<BankDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                // Reading .Result makes the calling thread wait for the request. A failure raised
                // there lands in the catch below.
                bankDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankDetails").Result.Data;

            }
            catch (Exception ex)
            {


                // The last argument joins _businessLayer with the method name, so each log entry
                // names the failing method. The other arguments are the same fixed values in every
                // read of this class, and the exception still propagates after logging.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBankDetails");
                throw ex;
            }


            return bankDetails;
        }
        #region Invoice Payment For SPPO
        
        /// <summary>
        /// The invoice number is escaped for the query string. A null number is sent as an empty
        /// value, because EncodeQueryValue turns null into empty text.
        /// </summary>
        public List<InvoiceTaxDeductionDetails> GetInvoiceTaxDeduction(string InvoiceNo)
        {
            List<InvoiceTaxDeductionDetails> taxDeductionDetails = new List<InvoiceTaxDeductionDetails>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<InvoiceTaxDeductionDetails>>>();
                // The list is replaced wholesale by the server's Data. Nothing is merged into the
                // empty list built above.
                taxDeductionDetails = serviceRepository.GetSingleItemRequest("api/Purchase/GetInvoiceTaxDeduction?InvoiceNo=" + EncodeQueryValue(InvoiceNo)).Result.Data;

            }
            catch (Exception ex)
            {


                // The logged name is kept equal to the method name, so renaming the method means
                // changing this string too.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetInvoiceTaxDeduction");
                throw ex;
            }


            return taxDeductionDetails;
        }
        /// <summary>
        /// Both numbers are escaped and sent together in this order. For example, PONumber "P1" and
        /// InvNumber "I9" become "?PONumber=P1&amp;InvNumber=I9".
        /// </summary>
        public SPPOInvoicePayment GetAdvancebyPO(string PONumber, string InvNumber)
        {
            // The new object is replaced on success and never returned on failure, so callers see
            // exactly what the server put in Data.
            SPPOInvoicePayment advance = new SPPOInvoicePayment();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<SPPOInvoicePayment>>();
                advance = serviceRepository.GetSingleItemRequest("api/Purchase/GetAdvancebyPO?PONumber=" + EncodeQueryValue(PONumber) + "&InvNumber=" + EncodeQueryValue(InvNumber)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAdvancebyPO");
                throw ex;
            }


            return advance;
        }
        /// <summary>
        /// Posts the whole payment entity as the request body and returns the server's string reply
        /// from Data unparsed. Nothing in the entity is checked here before it is sent.
        /// </summary>
        public string SaveNewSPPOInvoicePayment(SPPOInvoicePayment payData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPOInvoicePayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the reads, this catch does not call _logHelper. The failure goes to the
                // caller unlogged, so the caller must report it.
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// Same shape and handling as SaveNewSPPOInvoicePayment. Only the endpoint path differs, so
        /// both accept the same SPPOInvoicePayment object.
        /// </summary>
        public string SaveNewSPPOAdvancePayment(SPPOInvoicePayment payData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPOAdvancePayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, as every post in this class does.
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// Posts a supplier advance payment in the same SPPOInvoicePayment shape.
        /// </summary>
        public string SaveNewSupplierAdvancePayment(SPPOInvoicePayment payData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();

                // Differs from SaveNewSPPOAdvancePayment only in the endpoint path, so the
                // caller's choice of method alone decides which server action runs.
                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSupplierAdvancePayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// Posts to the retention endpoint with the same entity type and reply handling as the
        /// other payment saves.
        /// </summary>
        public string SaveNewSPPORetentionPayment(SPPOInvoicePayment payData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPORetentionPayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// Posts to the hold endpoint. The body and the string reply follow the same pattern as the
        /// retention save above.
        /// </summary>
        public string SaveNewSPPOHoldPayment(SPPOInvoicePayment payData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoicePayment, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPOHoldPayment", payData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// The role id is written as a plain integer. The pay type is escaped, and null becomes an
        /// empty value.
        /// </summary>
        public List<SPPOInvoicePayment> GetVerificationInvoiceAdvancePay(int Roleid, string paytype)
        {
            List<SPPOInvoicePayment> advance = new List<SPPOInvoicePayment>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoicePayment>>>();
                // With Roleid 3 and paytype "Advance", the query reads
                // "?Roleid=3&paytype=Advance".
                advance = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationInvoiceAdvancePay?Roleid=" + Roleid + "&paytype=" + EncodeQueryValue(paytype)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationInvoiceAdvancePay");
                throw ex;
            }


            return advance;
        }
        /// <summary>
        /// A parameterless read. Nothing is cached here, so each call fetches the list again from
        /// the server.
        /// </summary>
        public List<SPPOPaymentTypes> GetSupplierPaymentTypes()
        {
            List<SPPOPaymentTypes> paymentTypes = new List<SPPOPaymentTypes>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOPaymentTypes>>>();
                paymentTypes = serviceRepository.GetSingleItemRequest("api/Purchase/GetSupplierPaymentTypes").Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierPaymentTypes");
                throw ex;
            }


            return paymentTypes;
        }
        #endregion
        #region Vendor Payment Verification
        /// <summary>
        /// The role id is the only parameter, appended as a plain integer. For example, Roleid 12
        /// gives "?Roleid=12".
        /// </summary>
        public List<SPPOInvoicePayment> GetVerificationVendorPayments(int Roleid)
        {
            List<SPPOInvoicePayment> payments = new List<SPPOInvoicePayment>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoicePayment>>>();
                // The result is a list, unlike GetVerificationVendorPaybyRefno below, which
                // returns a single payment.
                payments = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationVendorPayments?Roleid=" + Roleid).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationVendorPayments");
                throw ex;
            }


            return payments;
        }
        /// <summary>
        /// All three keys go into the query escaped and in a fixed order: reference number,
        /// transaction type, vendor code.
        /// </summary>
        public SPPOInvoicePayment GetVerificationVendorPaybyRefno(string Refno, string Transtype, string Vendorcode)
        {
            // One payment object comes back, not a list. The new instance here is always replaced
            // or discarded, as in the other reads.
            SPPOInvoicePayment pays = new SPPOInvoicePayment();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<SPPOInvoicePayment>>();
                pays = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationVendorPaybyRefno?Refno=" + EncodeQueryValue(Refno) + "&Transtype=" + EncodeQueryValue(Transtype) + "&Vendorcode=" + EncodeQueryValue(Vendorcode)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationVendorPaybyRefno");
                throw ex;
            }


            return pays;
        }
        /// <summary>
        /// The only PUT in this class, sent through ServiceRepositoryV2 with the entity as the
        /// body. The string reply is returned as the server sent it.
        /// </summary>
        public string ApproveVendorPayment(SPPOInvoicePayment apprVendor)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<SPPOInvoicePayment, ResponseResult<string>>();

                result = serviceRepository.PutRequestMultipleType("api/Purchase/ApproveVendorPayment", apprVendor).Result.Data;
            }
            catch (Exception ex)
            {
                // Like the posts, this catch rethrows without logging.
                throw ex;
            }

            return result;
        }
        #endregion
        #region Supplier PO

        /// <summary>
        /// Reads from api/Reports, while most reads here use api/Purchase. The role id goes in as a
        /// plain integer.
        /// </summary>
        public List<SPPO> GetSPPOReportData(int Roleid)
        {
            List<SPPO> pos = new List<SPPO>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPO>>>();
                pos = serviceRepository.GetSingleItemRequest("api/Reports/GetSPPOReportData?Roleid=" + Roleid).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOReportData");
                throw ex;
            }


            return pos;
        }

        //**Payment to vendor - from Purchase dept. side**
        public PaymentAccess GetVendorPaymentCC(int Roleid,int Userid)
        {
            PaymentAccess payAccess = new PaymentAccess();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<PaymentAccess>>();
                // Both ids are plain integers, so no escaping is applied. For example, Roleid 2
                // and Userid 15 give "?Roleid=2&Userid=15".
                payAccess = serviceRepository.GetSingleItemRequest("api/Purchase/GetVendorPaymentCC?Roleid=" + Roleid + "&Userid=" + Userid).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorPaymentCC");
                throw ex;
            }

            return payAccess;
        }
        /// <summary>
        /// Three strings are escaped and appended in the fixed order VendorType, CCCode,
        /// PaymentType. A null in any of them is sent as an empty value, not the text "null".
        /// </summary>
        public List<Vendor> GetSPPOPaymentVendorbyCC(string VendorType,string CCCode,string PaymentType)
        {
            List<Vendor> vendors = new List<Vendor>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                vendors = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOPaymentVendorbyCC?VendorType=" + EncodeQueryValue(VendorType) + "&CCCode=" +EncodeQueryValue(CCCode)+"&PaymentType="+EncodeQueryValue(PaymentType)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOPaymentVendorbyCC");
                throw ex;
            }


            return vendors;
        }
        public List<CostCenter> GetVendorPaymentOtherCC(string CurrentCC)
        {
            List<CostCenter> ccList = new List<CostCenter>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Only the current code is sent, escaped through EncodeQueryValue like the other
                // string inputs.
                ccList = serviceRepository.GetSingleItemRequest("api/Purchase/GetVendorPaymentOtherCC?CurrentCC="+EncodeQueryValue(CurrentCC)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorPaymentOtherCC");
                throw ex;
            }


            return ccList;
        }
        /// <summary>
        /// A parameterless read that returns one SupplierPO object filled by the server.
        /// </summary>
        public SupplierPO GetSupplierIndent()
        {
            SupplierPO supIndent = new SupplierPO();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<SupplierPO>>();
                supIndent = serviceRepository.GetSingleItemRequest("api/Purchase/GetSupplierIndent").Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierIndent");
                throw ex;
            }


            return supIndent;
        }

        public CheckPOType CheckIfPartIndentExistForIndentNo(string IndentNo)
        {
            CheckPOType pOType = new CheckPOType();          
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<CheckPOType>>();
                // The indent number is escaped, and the CheckPOType object returned is whatever
                // the server placed in Data.
                pOType = serviceRepository.GetSingleItemRequest("api/Purchase/CheckIfPartIndentExistForIndentNo?IndentNo=" + EncodeQueryValue(IndentNo)).Result.Data;

            }
            catch (Exception ex)
            {

                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckIfPartIndentExistForIndentNo");
                throw ex;
            }

            return pOType;
        }

        public List<POQuantityData> GetSupplerPOGridData(string IndentNo)
        {
            List<POQuantityData> poQty = new List<POQuantityData>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<POQuantityData>>>();
                // Uses the same escaped IndentNo parameter as CheckIfPartIndentExistForIndentNo.
                // The endpoint path keeps its own spelling, which must match the server route
                // exactly.
                poQty = serviceRepository.GetSingleItemRequest("api/Purchase/GetSupplerPOGridData?IndentNo=" + EncodeQueryValue(IndentNo)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplerPOGridData");
                throw ex;
            }


            return poQty;
        }

        /// <summary>
        /// A parameterless read of the vendor list. Each call creates a fresh repository and
        /// fetches again.
        /// </summary>
        public List<Vendor> GetSupplierVendors()
        {
            List<Vendor> vendors = new List<Vendor>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                vendors = serviceRepository.GetSingleItemRequest("api/Purchase/GetSupplierVendors").Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierVendors");
                throw ex;
            }


            return vendors;
        }

        public List<SupplierPO> GetPreviousePODetails(string Itemcode)
        {
            List<SupplierPO> supplierPOs = new List<SupplierPO>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SupplierPO>>>();
                // The item code is escaped before being appended. The endpoint spelling here has
                // to stay as it is to match the server route.
                supplierPOs = serviceRepository.GetSingleItemRequest("api/Purchase/GetPreviousePODetails?Itemcode=" + EncodeQueryValue(Itemcode)).Result.Data;

            }
            catch (Exception ex)
            {


                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPreviousePODetails");
                throw ex;
            }


            return supplierPOs;
        }

        /// <summary>
        /// Posts the whole SupplierPO and returns the server's string reply without interpreting
        /// it, so the caller decides what that reply means.
        /// </summary>
        public string CheckBudgetForSupplierPO(SupplierPO supplierPO)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SupplierPO, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/CheckBudgetForSupplierPO", supplierPO).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, matching the other posts.
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Posts the supplier PO with the same repository type and reply handling as
        /// CheckBudgetForSupplierPO. Only the endpoint path differs.
        /// </summary>
        public string SaveSupplierPO(SupplierPO poData)
        {
            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<SupplierPO, ResponseResult<string>>();

                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveSupplierPO", poData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        public string CancelIndent(string IndentNo)
        {
            // Starts as an empty string rather than null. As in the other reads, it is overwritten
            // on success and never returned on failure.
            string result = "";
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<string>>();
                // The indent number is escaped before it is appended, and a null number is sent as
                // an empty value.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/CancelIndent?IndentNo=" + EncodeQueryValue(IndentNo)).Result.Data;

            }
            catch (Exception ex)
            {


                // Logged under the name CancelIndent, although the request goes to api/Accounts as
                // a GET.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CancelIndent");
                throw ex;
            }

            return result;
        }
        #endregion

    }
}
