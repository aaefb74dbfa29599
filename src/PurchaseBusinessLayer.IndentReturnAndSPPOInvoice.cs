/*
 * Forwards purchase requests for indents, cost centers, SPPO invoices and payment lookups to a
 * remote API, and hands back the payload from the reply. Every method creates a new repository for
 * its own call, builds a relative path, reads the reply's Result and then its Data, and returns
 * that value. The only members the methods share are _logHelper and _businessLayer, which the
 * catch blocks of the read methods use. Methods that read data log a failure and then rethrow it.
 * Methods that send a body rethrow without logging. Nothing in this code forces any order of
 * calls.
 */
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.ServiceRepository;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {

        /// <summary>
        /// Fetches indent items for the CSK flow. Indent number and role are escaped for the query
        /// string.
        /// </summary>
        public List<Indent> GetItemCodesbyCSKDetails(string indentno, string Role)
        {
            List<Indent> List = new List<Indent>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                // The reply is read in two steps, Result and then Data. If either step finds null,
                // a NullReferenceException is thrown, and the catch below handles it like any
                // request failure.
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesbyCSKDetails?Indent=" + EncodeQueryValue(indentno) + "&Role=" + EncodeQueryValue(Role)).Result.Data;

            }
            catch (Exception ex)
            {
                // The log source is _businessLayer plus the method name, so a log search must
                // match the text appended here. The other arguments are the same fixed values in
                // every logging catch in this file.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyCSKDetails");
                // The exception is rethrown after logging, so the caller still sees the failure
                // and the log entry exists as well.
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Returns one Indent, not a list. MOID and Roleid are strings, so both go through
        /// EncodeQueryValue like the other text parameters.
        /// </summary>
        public Indent GetIndentLevels(string MOID,string Roleid)
        {
            Indent levels = new Indent();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<Indent>>();
                // The query keys MOID and Roleid are fixed in this literal. Renaming the C#
                // parameters leaves the request unchanged, but editing this text changes what is
                // sent.
                levels = serviceRepository.GetSingleItemRequest("api/Purchase/GetIndentLevels?MOID=" + EncodeQueryValue(MOID) + "&Roleid=" + EncodeQueryValue(Roleid)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentLevels");
                throw ex;
            }
            return levels;
        }

        /// <summary>
        /// Same shape as the CSK fetch above, with the same Indent and Role keys. Only the endpoint
        /// segment differs, so the caller chooses a flow by choosing the method, not by passing a
        /// flag.
        /// </summary>
        public List<Indent> GetItemCodesbyPUMDetails(string indentno, string Role)
        {
            List<Indent> List = new List<Indent>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesbyPUMDetails?Indent=" + EncodeQueryValue(indentno) + "&Role=" + EncodeQueryValue(Role)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyPUMDetails");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Third member of the CSK, PUM and other group. The request and return type match the two
        /// before it, and only the endpoint segment changes.
        /// </summary>
        public List<Indent> GetItemCodesbyOtherDetails(string indentno, string Role)
        {
            List<Indent> List = new List<Indent>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesbyOtherDetails?Indent=" + EncodeQueryValue(indentno) + "&Role=" + EncodeQueryValue(Role)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyOtherDetails");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Posts the whole Indent as the request body and returns the string Data from the reply.
        /// The catch here only rethrows, so a failed save leaves no log entry from this method.
        /// </summary>
        public string SaveUpdateIndentItems(Indent Item)
        {

            string result = null;
            try
            {
                // ServiceRepositoryV2 takes the body type and the reply type as its two type
                // arguments. Here the body is Indent and the reply is ResponseResult<string>.
                var serviceRepository = new ServiceRepositoryV2<Indent, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType(
                    "api/Purchase/SaveUpdateIndentItems", Item).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Uses ServiceRepository rather than ServiceRepositoryV2 for its POST. Everything the
        /// service needs travels in the Indent body, so no value passes through EncodeQueryValue.
        /// </summary>
        public string DeleteReturnIndentItem(Indent Ind)
        {

            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<Indent, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType(
                    "api/Purchase/DeleteReturnIndentItem", Ind).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the delete call just above: the Indent is posted through
        /// ServiceRepository, the string Data is returned, and a failure is rethrown without
        /// logging.
        /// </summary>
        public string ReturnUpdateIndent(Indent Ind)
        {

            string result = null;
            try
            {
                var serviceRepository = new ServiceRepository<Indent, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType(
                    "api/Purchase/ReturnUpdateIndent", Ind).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// The public name and the endpoint differ. The request goes to GetCentralCostCenterMenu
        /// and the log tag uses that name too, so a log search for GetCentralCostCenterCodes finds
        /// nothing.
        /// </summary>
        public List<CentralCC> GetCentralCostCenterCodes(string UID, string RID)
        {
            List<CentralCC> List = new List<CentralCC>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CentralCC>>>();
                // UID and RID are both strings and are each encoded, even when they hold numeric
                // text.
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetCentralCostCenterMenu?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCentralCostCenterMenu");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Lists PO numbers for one vendor code. GetPODetailsForSPPOInvoice below takes a single PO
        /// number string, and GetInvoiceDataForPayment also filters by PONo.
        /// </summary>
        public List<PONumbers> GetPOForSPPOInvoice(string VendorCode)
        {
            List<PONumbers> List = new List<PONumbers>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<PONumbers>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetPOForSPPOInvoice?VendorCode=" + EncodeQueryValue(VendorCode)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOForSPPOInvoice");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Returns one PODetails object for a single PO number. A failure is logged and rethrown.
        /// </summary>
        public PODetails GetPODetailsForSPPOInvoice(string PONo)
        {
            PODetails poDetails = new PODetails();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<PODetails>>();
                poDetails = serviceRepository.GetSingleItemRequest("api/Purchase/GetPODetailsForSPPOInvoice?PONo=" + EncodeQueryValue(PONo)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPODetailsForSPPOInvoice");
                throw ex;
            }
            return poDetails;
        }

        /// <summary>
        /// Invdate is a string and is sent after encoding without any date parsing or format check.
        /// The date format the caller uses is exactly what the service receives.
        /// </summary>
        public List<DCA> GetSPPOInvTaxDCA(string CCCode,string TaxType,string Invdate)
        {
            List<DCA> List = new List<DCA>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOInvTaxDCA?CCCode=" + EncodeQueryValue(CCCode) + "&TaxType=" + EncodeQueryValue(TaxType) + "&Invdate=" + EncodeQueryValue(Invdate)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOInvTaxDCA");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Takes the same three parameters in the same key order as GetSPPOInvTaxDCA and returns
        /// the same DCA list type. Only the endpoint differs.
        /// </summary>
        public List<DCA> GetSPPOInvOtherDeductionDCA(string CCCode, string TaxType, string Invdate)
        {
            List<DCA> List = new List<DCA>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOInvOtherDeductionDCA?CCCode=" + EncodeQueryValue(CCCode) + "&TaxType=" + EncodeQueryValue(TaxType) + "&Invdate=" + EncodeQueryValue(Invdate)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOInvOtherDeductionDCA");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Posts the invoice and returns the remarks string unchanged. Nothing here interprets that
        /// text, so the caller decides what the budget result means.
        /// </summary>
        public string CheckSPPOInvoiceBudget(SPPOInvoice sppoInvData)
        {
            string remarks = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoice, ResponseResult<string>>();
                remarks = serviceRepository.PostRequestMultipleType("api/Purchase/CheckSPPOInvoiceBudget", sppoInvData).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return remarks;
        }


        /// <summary>
        /// Returns the string Data from the save call, held in NewInvoiceNo. A failure is rethrown
        /// without logging.
        /// </summary>
        public string SaveNewSPPOInvoice(SPPOInvoice InvData)
        {
            string NewInvoiceNo = null;
            try
            {
                var serviceRepository = new ServiceRepository<SPPOInvoice, ResponseResult<string>>();
                NewInvoiceNo = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPOInvoice", InvData).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return NewInvoiceNo;
        }
        /// <summary>
        /// RoleId is an int and is appended directly. For example, RoleId 3 gives
        /// api/Purchase/GetVerificationSPPOInvoice?RoleId=3. Only string parameters go through
        /// EncodeQueryValue.
        /// </summary>
        public List<SPPOInvoice> GetVerificationSPPOInvoice(int RoleId)
        {
            List<SPPOInvoice> List = new List<SPPOInvoice>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoice>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationSPPOInvoice?RoleId=" + RoleId).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSPPOInvoice");
                throw ex;
            }
            return List;
        }

        /// <summary>
        /// Looks up one invoice by its number string. The number is encoded before it is placed in
        /// the path.
        /// </summary>
        public SPPOInvoice GetSPPOInvoiceByNo(string InvoiceNo)
        {
            SPPOInvoice invoice = new SPPOInvoice();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<SPPOInvoice>>();
                invoice = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOInvoiceByNo?InvoiceNo=" + EncodeQueryValue(InvoiceNo)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOInvoiceByNo");
                throw ex;
            }
            return invoice;
        }

        /// <summary>
        /// ApproveSPPOInvoice and UpdateSPPOInvoice are the only calls in this file that use
        /// PutRequestMultipleType. Both go through ServiceRepositoryV2 and send the full
        /// SPPOInvoice as the body.
        /// </summary>
        public string ApproveSPPOInvoice(SPPOInvoice InvData)
        {
            string UpdateStatus = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<SPPOInvoice, ResponseResult<string>>();
                UpdateStatus = serviceRepository.PutRequestMultipleType("api/Purchase/ApproveSPPOInvoice", InvData).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return UpdateStatus;
        }

        /// <summary>
        /// Same as the approve call above except for the endpoint. The status string from the reply
        /// is returned as received.
        /// </summary>
        public string UpdateSPPOInvoice(SPPOInvoice InvData)
        {
            string UpdateStatus = null;
            try
            {
                var serviceRepository = new ServiceRepositoryV2<SPPOInvoice, ResponseResult<string>>();
                UpdateStatus = serviceRepository.PutRequestMultipleType("api/Purchase/UpdateSPPOInvoice", InvData).Result.Data;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return UpdateStatus;
        }

         /// <summary>
         /// Both ids are ints and are appended without encoding. For example, Roleid 2 and Userid
         /// 15 give api/Purchase/GetSPPOCCbyUser?Roleid=2&amp;Userid=15.
         /// </summary>
         public UserData GetSPPOCCbyUser(int Roleid, int Userid)
        {
            UserData userData = new UserData();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<UserData>>();
                userData = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOCCbyUser?Roleid=" + Roleid + "&Userid=" + Userid).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOCCbyUser");
                throw ex;
            }
            return userData;
        }

        /// <summary>
        /// The only method here that targets api/Reports instead of api/Purchase. ApplicableCC is
        /// sent as a second encoded value beside CCCode.
        /// </summary>
        public List<SPPOInvoice> GetSPPOInvoiceReport(string CCCode, string ApplicableCC)
        {
            List<SPPOInvoice> List = new List<SPPOInvoice>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoice>>>();
                List = serviceRepository.GetSingleItemRequest("api/Reports/GetSPPOInvoiceReport?CCCode="+EncodeQueryValue(CCCode)+ "&ApplicableCC=" + EncodeQueryValue(ApplicableCC)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOInvoiceReport");
                throw ex;
            }
            return List;
        }
        /// <summary>
        /// VendorType is the single filter for payment types. The vendor and PO lookups that follow
        /// take the same vendor type together with a payment type.
        /// </summary>
        public List<SPPOPaymentTypes> GetSPPOPaymentTypes(string VendorType)
        {
            List<SPPOPaymentTypes> List = new List<SPPOPaymentTypes>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOPaymentTypes>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOPaymentTypes?VendorType=" + EncodeQueryValue(VendorType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOPaymentTypes");
                throw ex;
            }
            return List;
        }
        /// <summary>
        /// Takes the VendorType and PaymentType pair. The PO lookups below reuse that pair and add
        /// a vendor code.
        /// </summary>
        public List<Vendor> GetSPPOPaymentVendor(string VendorType, string PaymentType)
        {
            List<Vendor> List = new List<Vendor>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOPaymentVendor?VendorType=" + EncodeQueryValue(VendorType) + "&PaymentType=" + EncodeQueryValue(PaymentType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOPaymentVendor");
                throw ex;
            }
            return List;
        }

        //GET PO NOS FOR SELECTED VENDORCODE
        public List<PONumbers> GetPOForPayment(string VendorCode, string VendorType, string PaymentType)
        {
            List<PONumbers> List = new List<PONumbers>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<PONumbers>>>();
                // Sends VendorCode, VendorType and PaymentType. It differs from
                // GetPOForCashPayment only in lacking the CCCode key.
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetPOForPayment?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&PaymentType=" + EncodeQueryValue(PaymentType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOForPayment");
                throw ex;
            }
            return List;
        }

        //GET PO NOS FOR SELECTED VENDORCODE AND COST CENTER, FOR CASH PAYMENT
        public List<PONumbers> GetPOForCashPayment(string VendorCode, string VendorType, string CCCode, string PaymentType)
        {
            List<PONumbers> List = new List<PONumbers>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<PONumbers>>>();
                // Adds CCCode between VendorType and PaymentType. No parameter is checked here,
                // and each one is handed to EncodeQueryValue as supplied.
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetPOForCashPayment?VendorCode=" + EncodeQueryValue(VendorCode) + "&VendorType=" + EncodeQueryValue(VendorType) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PaymentType=" + EncodeQueryValue(PaymentType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOForCashPayment");
                throw ex;
            }
            return List;
        }        

        /// <summary>
        /// Returns SPPOInvoice rows for one vendor and one PO, narrowed by the payment type.
        /// </summary>
        public List<SPPOInvoice> GetInvoiceDataForPayment(string VendorCode, string PONo,string PayType)
        {
            List<SPPOInvoice> List = new List<SPPOInvoice>();
            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoice>>>();
                // The key here is PayType, not the PaymentType key used by the other payment
                // lookups in this file.
                List = serviceRepository.GetSingleItemRequest("api/Purchase/GetInvoiceDataForPayment?VendorCode=" + EncodeQueryValue(VendorCode) + "&PONo=" + EncodeQueryValue(PONo) + "&PayType="+EncodeQueryValue(PayType)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetInvoiceDataForPayment");
                throw ex;
            }
            // Callers receive the service's Data as returned, with no filtering or reshaping in
            // this layer.
            return List;
        }

    }
}
