/*
 * Wraps the purchase web API's routes for transfer receipts, lost or damaged items, supplier PO
 * invoices and stock lookups, with one method per route. Each method builds a relative URL under
 * api/Purchase and sends it through a repository object it creates for that call. It blocks on the
 * returned task with .Result and hands back the Data member of the ResponseResult envelope. Reads
 * go through ServiceRepositoryV1 with query-string arguments, inserts and the budget check go
 * through ServiceRepository.PostRequestMultipleType, and saves, verifications, approvals and
 * deletes go through ServiceRepositoryV2.PutRequestMultipleType with the entity as the body. Every
 * read method logs a failure through _logHelper before rethrowing, while the write methods rethrow
 * without logging, and none of the methods writes to shared state.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using Newtonsoft.Json;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        #region Transfer Receipt Module
        /// <summary>
        /// Reads the transfer receipt items for one MRR number. Mrrno is escaped for the query
        /// string.
        /// </summary>
        public List<TransferReciept> GetItemsTransferOtherRemarks(string Mrrno)
        {
            // The empty list is only a placeholder. The assignment below replaces it with whatever
            // Data holds, null included, and on failure the exception leaves the method, so the
            // placeholder is never returned.
            List<TransferReciept> getItemlist = new List<TransferReciept>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TransferReciept>>> sr = new ServiceRepositoryV1<ResponseResult<List<TransferReciept>>>();

                // .Result blocks this thread until the request task finishes, and a faulted task
                // surfaces here as an exception that the catch below logs. Mrrno is sent under the
                // query key Mrrno.
                getItemlist = sr.GetSingleItemRequest("api/Purchase/GetItemsTransferOtherRemarks?Mrrno=" + EncodeQueryValue(Mrrno)).Result.Data;
            }
            catch (Exception ex)
            {
                // The log source is _businessLayer followed by the method name, so each entry
                // names the wrapper that failed. The empty string and "0" arguments are passed in
                // the same positions by every read method in this class.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemsTransferOtherRemarks");
                // After logging, the exception goes on to the caller, so a failed read is never
                // mistaken for an empty result.
                throw ex;
            }
            return getItemlist;
        }
        /// <summary>
        /// Sends the whole receipt as the body of a PUT and returns the server's string message
        /// from Data. Unlike the reads, a failure is rethrown without a log entry, so the caller is
        /// left to record it.
        /// </summary>
        public string SaveVendorTransferReciept(TransferReciept IC)
        {
            string msg = null;
            try
            {
                ServiceRepositoryV2<TransferReciept, ResponseResult<string>> sr = new ServiceRepositoryV2<TransferReciept, ResponseResult<string>>();

                msg = sr.PutRequestMultipleType("api/Purchase/SaveVendorTransferReciept", IC).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        /// <summary>
        /// Uses the same body type and PUT call as SaveVendorTransferReciept but a different route,
        /// so the two methods differ only in which server action receives the receipt.
        /// </summary>
        public string verifyitemtransferVendorothers(TransferReciept tr)
        {
            string msg = null;
            try
            {
                ServiceRepositoryV2<TransferReciept, ResponseResult<string>> sr = new ServiceRepositoryV2<TransferReciept, ResponseResult<string>>();

                msg = sr.PutRequestMultipleType("api/Purchase/verifyitemtransferVendorothers", tr).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        #endregion

        #region LostOrDamagedModule
        /// <summary>
        /// Lists lost or damaged items for one cost centre code. CCCode is escaped before it is
        /// concatenated into the URL.
        /// </summary>
        public List<LostOrDamageItem> GetLostOrDamageItem(string CCCode)
        {
            // Placeholder only: replaced by the response Data, or never returned if the call
            // throws.
            List<LostOrDamageItem> GetItemlist = new List<LostOrDamageItem>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LostOrDamageItem>>> sr = new ServiceRepositoryV1<ResponseResult<List<LostOrDamageItem>>>();

                // No check is made on CCCode before the request is sent. The server's reply alone
                // decides what list, if any, comes back.
                GetItemlist = sr.GetSingleItemRequest("api/Purchase/GetLostOrDamageItem?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLostOrDamageItem");
                throw ex;
            }
            return GetItemlist;
        }
        /// <summary>
        /// Creates one lost or damaged record with a POST and returns the server's message. Any
        /// exception, including one raised while waiting on .Result, is rethrown without logging.
        /// </summary>
        public string InsertLostorDamageSingleItem(LostOrDamageItem LDdata)
        {

            string msg = null;
            try
            {
                ServiceRepository<LostOrDamageItem, ResponseResult<string>> sr = new ServiceRepository<LostOrDamageItem, ResponseResult<string>>();

                // PostRequestMultipleType takes the entity type and the reply type as the
                // repository's two type arguments, so the body is serialised as a LostOrDamageItem
                // and the reply read as ResponseResult<string>.
                msg = sr.PostRequestMultipleType("api/Purchase/InsertLostorDamageSingleItem", LDdata).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;


        }
        /// <summary>
        /// The batch counterpart of InsertLostorDamageSingleItem. It posts one LostDamagedData to
        /// its own route, and the server handles all items in that request, so this method makes
        /// exactly one call.
        /// </summary>
        public string InsertLostorDamageMultipleItem(LostDamagedData LDdata)
        {
            string msg = null;
            try
            {
                ServiceRepository<LostDamagedData, ResponseResult<string>> sr = new ServiceRepository<LostDamagedData, ResponseResult<string>>();

                msg = sr.PostRequestMultipleType("api/Purchase/InsertLostorDamageMultipleItem", LDdata).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        /// <summary>
        /// Deletion is sent as a PUT carrying the full item rather than as an HTTP DELETE, so the
        /// server must identify the record from the body's contents.
        /// </summary>
        public string DeleteLostDamagedItem(LostOrDamageItem LDdata)
        {
            string msg = null;
            try
            {
                ServiceRepositoryV2<LostOrDamageItem, ResponseResult<string>> sr = new ServiceRepositoryV2<LostOrDamageItem, ResponseResult<string>>();

                msg = sr.PutRequestMultipleType("api/Purchase/DeleteLostDamagedItem", LDdata).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        /// <summary>
        /// Roleid is an int, so its decimal text is appended without escaping; for example, Roleid
        /// 4 gives api/Purchase/GetVerificationLDItems?Roleid=4.
        /// </summary>
        public List<LostDamagedData> GetVerificationLDItems(int Roleid)
        {
            List<LostDamagedData> GetItemlist = new List<LostDamagedData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LostDamagedData>>> sr = new ServiceRepositoryV1<ResponseResult<List<LostDamagedData>>>();

                GetItemlist = sr.GetSingleItemRequest("api/Purchase/GetVerificationLDItems?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationLDItems");
                throw ex;
            }
            return GetItemlist;
        }
        /// <summary>
        /// Fetches a single LostDamagedData for one reference number. The initial empty object is
        /// replaced by Data, which may be null, or is never returned if the call throws.
        /// </summary>
        public LostDamagedData GetVerificationLDItemsbyRefno(string Refno)
        {
            LostDamagedData getdata = new LostDamagedData();
            try
            {
                ServiceRepositoryV1<ResponseResult<LostDamagedData>> sr = new ServiceRepositoryV1<ResponseResult<LostDamagedData>>();

                // Refno is escaped before joining, unlike the int role id in
                // GetVerificationLDItems.
                getdata = sr.GetSingleItemRequest("api/Purchase/GetVerificationLDItemsbyRefno?Refno=" + EncodeQueryValue(Refno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationLDItemsbyRefno");
                throw ex;
            }
            return getdata;
        }
        /// <summary>
        /// Sends the whole LostDamagedData as a PUT body to the approve route. What approval
        /// changes is decided by the server, and this method only relays the returned message.
        /// </summary>
        public string ApproveLostDamagedItems(LostDamagedData LDdata)
        {
            string msg = null;
            try
            {
                ServiceRepositoryV2<LostDamagedData, ResponseResult<string>> sr = new ServiceRepositoryV2<LostDamagedData, ResponseResult<string>>();

                msg = sr.PutRequestMultipleType("api/Purchase/ApproveLostDamagedItems", LDdata).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        #endregion

        #region PO Invoice
        /// <summary>
        /// Two int ids are joined with an ampersand and need no escaping; for example, Roleid 3 and
        /// Userid 17 give api/Purchase/GetMRRForUser?Roleid=3&amp;Userid=17.
        /// </summary>
        public List<MRRNos> GetMRRForUser(int Roleid, int Userid)
        {
            List<MRRNos> MRRForUserList = new List<MRRNos>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MRRNos>>> sr = new ServiceRepositoryV1<ResponseResult<List<MRRNos>>>();

                MRRForUserList = sr.GetSingleItemRequest("api/Purchase/GetMRRForUser?Roleid=" + Roleid + "&Userid=" + Userid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMRRForUser");
                throw ex;
            }
            return MRRForUserList;
        }
        /// <summary>
        /// Returns one MRRVendorDetails for an MRR number, replacing the placeholder object with
        /// the response Data.
        /// </summary>
        public MRRVendorDetails GetVendorDetailsbyMRR(string MRRNo)
        {
            MRRVendorDetails details = new MRRVendorDetails();
            try
            {
                ServiceRepositoryV1<ResponseResult<MRRVendorDetails>> sr = new ServiceRepositoryV1<ResponseResult<MRRVendorDetails>>();

                details = sr.GetSingleItemRequest("api/Purchase/GetVendorDetailsbyMRR?MRRNo=" + EncodeQueryValue(MRRNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorDetailsbyMRR");
                throw ex;
            }
            return details;
        }
        /// <summary>
        /// Four string arguments become four query keys in a fixed order: Gstno, Vendorgstno,
        /// Mrrno, VendorType.
        /// </summary>
        public SupplierPOInvoice GetItemsbyMRRNo(string Gstno, string Vendorgstno, string Mrrno, string VendorType)
        {
            SupplierPOInvoice details = new SupplierPOInvoice();
            try
            {
                ServiceRepositoryV1<ResponseResult<SupplierPOInvoice>> sr = new ServiceRepositoryV1<ResponseResult<SupplierPOInvoice>>();

                // Each value is escaped on its own before the ampersand separators are added, so
                // the separators between keys come only from this line.
                details = sr.GetSingleItemRequest("api/Purchase/GetItemsbyMRRNo?Gstno=" + EncodeQueryValue(Gstno) + "&Vendorgstno=" + EncodeQueryValue(Vendorgstno) + "&Mrrno=" + EncodeQueryValue(Mrrno) + "&VendorType=" + EncodeQueryValue(VendorType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemsbyMRRNo");
                throw ex;
            }
            return details;
        }
        /// <summary>
        /// Taxtype is the only filter and is escaped before it is appended.
        /// </summary>
        public List<TaxNo> GetCompanyGSTNos(string Taxtype)
        {
            List<TaxNo> taxnos = new List<TaxNo>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TaxNo>>> sr = new ServiceRepositoryV1<ResponseResult<List<TaxNo>>>();

                taxnos = sr.GetSingleItemRequest("api/Purchase/GetCompanyGSTNos?Taxtype=" + EncodeQueryValue(Taxtype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCompanyGSTNos");
                throw ex;
            }
            return taxnos;
        }
        /// <summary>
        /// Takes no arguments and always calls the same fixed route, so every call asks the server
        /// for the same lookup.
        /// </summary>
        public TransportData GetSupplierPOTransportDCA()
        {
            TransportData transportDCA = new TransportData();
            try
            {
                ServiceRepositoryV1<ResponseResult<TransportData>> sr = new ServiceRepositoryV1<ResponseResult<TransportData>>();

                transportDCA = sr.GetSingleItemRequest("api/Purchase/GetSupplierPOTransportDCA").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierPOTransportDCA");
                throw ex;
            }
            return transportDCA;
        }
        /// <summary>
        /// Both arguments are escaped separately, in the order MRRNo then TaxType, matching the
        /// query keys of the same names.
        /// </summary>
        public List<DCA> GetSupplierOtherDeductionDCA(string MRRNo, string TaxType)
        {
            List<DCA> dca = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> sr = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();

                dca = sr.GetSingleItemRequest("api/Purchase/GetSupplierOtherDeductionDCA?MRRNo=" + EncodeQueryValue(MRRNo) + "&TaxType=" + EncodeQueryValue(TaxType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierOtherDeductionDCA");
                throw ex;
            }
            return dca;
        }
        /// <summary>
        /// Posts the whole invoice to the budget-check route and returns the server's message.
        /// Nothing here reads that message or blocks a later SaveSupplierPOInvoice call, so any
        /// decision based on it is left to the caller.
        /// </summary>
        public string CheckSuppleirInvoiceBudget(SupplierPOInvoice InvData)
        {
            string msg = null;
            try
            {
                ServiceRepository<SupplierPOInvoice, ResponseResult<string>> sr = new ServiceRepository<SupplierPOInvoice, ResponseResult<string>>();

                msg = sr.PostRequestMultipleType("api/Purchase/CheckSuppleirInvoiceBudget", InvData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        /// <summary>
        /// Posts the same SupplierPOInvoice type to the save route with the same repository. The
        /// returned string is whatever the server puts in Data.
        /// </summary>
        public string SaveSupplierPOInvoice(SupplierPOInvoice InvData)
        {
            string msg = null;
            try
            {
                ServiceRepository<SupplierPOInvoice, ResponseResult<string>> sr = new ServiceRepository<SupplierPOInvoice, ResponseResult<string>>();

                msg = sr.PostRequestMultipleType("api/Purchase/SaveSupplierPOInvoice", InvData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }
        /// <summary>
        /// Built like GetMRRForUser: two unescaped int ids joined with an ampersand, for example
        /// Roleid=2&amp;Userid=9.
        /// </summary>
        public List<SupplierPOInvoice> GetVerificationSupplierInvoice(int Roleid, int Userid)
        {
            List<SupplierPOInvoice> InvoiceList = new List<SupplierPOInvoice>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SupplierPOInvoice>>> sr = new ServiceRepositoryV1<ResponseResult<List<SupplierPOInvoice>>>();

                InvoiceList = sr.GetSingleItemRequest("api/Purchase/GetVerificationSupplierInvoice?Roleid=" + Roleid + "&Userid=" + Userid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSupplierInvoice");
                throw ex;
            }
            return InvoiceList;
        }
        /// <summary>
        /// Looks up one invoice by its number. The number is escaped, since it is a free-form
        /// string placed in the URL.
        /// </summary>
        public SupplierPOInvoice GetSupplierInvoiceByNo(string InvoiceNo)
        {
            SupplierPOInvoice data = new SupplierPOInvoice();
            try
            {
                ServiceRepositoryV1<ResponseResult<SupplierPOInvoice>> sr = new ServiceRepositoryV1<ResponseResult<SupplierPOInvoice>>();

                data = sr.GetSingleItemRequest("api/Purchase/GetSupplierInvoiceByNo?InvoiceNo=" + EncodeQueryValue(InvoiceNo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierInvoiceByNo");
                throw ex;
            }
            return data;
        }
        /// <summary>
        /// Approval is a PUT of the full invoice, unlike the save, which uses POST through
        /// ServiceRepository. Both return only the server's message string.
        /// </summary>
        public string ApproveSupplierInvoice(SupplierPOInvoice InvData)
        {
            string msg = null;
            try
            {
                ServiceRepositoryV2<SupplierPOInvoice, ResponseResult<string>> sr = new ServiceRepositoryV2<SupplierPOInvoice, ResponseResult<string>>();

                msg = sr.PutRequestMultipleType("api/Purchase/ApproveSupplierInvoice", InvData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;

        }
        /// <summary>
        /// UID and RID are strings here, unlike the int ids above, and are escaped when inserted.
        /// </summary>
        public List<ItemStockCostCenters> GetStockCostCenterCodes(string UID, string RID)
        {
            List<ItemStockCostCenters> CCodes_List = new List<ItemStockCostCenters>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemStockCostCenters>>> sr = new ServiceRepositoryV1<ResponseResult<List<ItemStockCostCenters>>>();

                // UID and RID are sent under the query keys UID and RID, each escaped on its own.
                CCodes_List = sr.GetSingleItemRequest("api/Purchase/GetStockCostCenterCodes?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStockCostCenterCodes");
                throw ex;
            }
            return CCodes_List;
        }
        /// <summary>
        /// Takes no arguments and calls a fixed route, so the list returned is whatever the server
        /// holds at call time.
        /// </summary>
        public List<ItemCodeCategoryTypeStock> Getcategoriesstock()
        {
            List<ItemCodeCategoryTypeStock> categorieslist = new List<ItemCodeCategoryTypeStock>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCodeCategoryTypeStock>>> sr = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCategoryTypeStock>>>();

                categorieslist = sr.GetSingleItemRequest("api/Purchase/Getcategoriesstock").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getcategoriesstock");
                throw ex;
            }
            return categorieslist;
        }
        /// <summary>
        /// The parameter names differ from the query keys: CCVal is sent as CCode and Catid as Cat.
        /// Renaming either parameter must keep the key names the server expects.
        /// </summary>
        public List<ItemStockReport> ViewItemsGrid(string CCVal,string Catid)
        {
            List<ItemStockReport> stockItems = new List<ItemStockReport>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemStockReport>>> sr = new ServiceRepositoryV1<ResponseResult<List<ItemStockReport>>>();

                // Both values are escaped separately; CCode comes first and Cat second in the
                // query string.
                stockItems = sr.GetSingleItemRequest("api/Purchase/ViewItemsGrid?CCode=" + EncodeQueryValue(CCVal) + "&Cat=" + EncodeQueryValue(Catid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewItemsGrid");
                throw ex;
            }
            // Returns the response Data as received, which may be null if the server sent none.
            return stockItems;
        }
        #endregion
    }
}
