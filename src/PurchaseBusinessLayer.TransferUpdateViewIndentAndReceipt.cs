/*
 * Passes item-transfer, indent-view and transfer-receipt requests from the business layer to
 * actions under the api/Purchase web route, with one method for each action. Each read method
 * builds a GET URL from its arguments and sends it through a new ServiceRepositoryV1. It waits on
 * .Result and returns the Data of the ResponseResult envelope. Each write method sends its entity
 * as the body of a PUT or POST through ServiceRepositoryV2 or ServiceRepository and returns the
 * string found in Data. The methods keep no state of their own between calls; they share only the
 * _logHelper and _businessLayer members of the partial class, and nothing here enforces an order
 * of calls. Read failures are logged under the method's name and then rethrown, while write
 * failures are rethrown without a log entry.
 */
namespace JalteTec.BusinessLayer
{
    using System.Net.Http.Headers;
    using System.Collections.Generic;

    using TalvaroTestApplication.Utilities;

    using Interfaces;

    using DomainEntities.Purchase;
    using ServiceRepository;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;

    /// <summary>
    /// Business Layer
    /// </summary>
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        #region Items transfer update
        /// <summary>
        /// Gets the item transfer details for the given reference and levels.
        /// </summary>
        /// <param name="Refno">The reference number.</param>
        /// <param name="PresentLevel">The present level.</param>
        /// <param name="DefineLevel">The defined level.</param>
        /// <param name="CCCode">The cost center code.</param>
        /// <returns>Item transfer list</returns>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer> GetItemstransferDetailsUpd(string Refno, int PresentLevel, int DefineLevel, string CCCode)
        {
            // The list created here is only a starting value. On success it is replaced by
            // whatever result.Data holds, which may be null, and on failure the method throws. A
            // caller therefore never receives this empty instance and should check the return
            // value for null rather than assume a list.
            var items = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer>();
            try
            {
                // A new repository object is created on every call and none is kept on the class,
                // so this method carries no repository state from one call to the next.
                var serviceRepoGetItem = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer>>>();
                // Refno and CCCode are escaped for the query string, so a value holding "&", "#",
                // "=" or a space reaches the service intact instead of changing the query. A null
                // argument is sent as an empty value. Note the key names: PresentLevel is sent as
                // PLevel and DefineLevel as DLevel.
                var result = serviceRepoGetItem.GetSingleItemRequest("api/Purchase/GetItemstransferDetailsUpd?Refno=" + EncodeQueryValue(Refno) + "&PLevel=" + PresentLevel + "&DLevel=" + DefineLevel + "&CCCode=" + EncodeQueryValue(CCCode)).Result;
                // Reading .Result makes the call wait until the request has finished, so the
                // calling thread is held for the whole round trip. If the request faults, .Result
                // throws an AggregateException that wraps the real error. If the envelope comes
                // back null, reading Data throws NullReferenceException. In both cases the catch
                // below logs the exception and rethrows it.
                items = result.Data;
            }
            catch (Exception ex)
            {
                // The log entry is tagged with _businessLayer followed by the method name, so each
                // read method in this file can be found in the log by that suffix. The literal "0"
                // and the empty string are passed as they stand.
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemstransferDetailsUpd");
                // The same exception object that was just logged is rethrown, so the caller still
                // sees the failure after the log write.
                throw ex;
            }

            return items;
        }

        /// <summary>
        /// Asks the GetItemsTransferRemarks action for the ItemsTransfer rows tied to one Refno. As
        /// in the detail fetch above, the list in Data is returned unchanged, so an empty or null
        /// result comes straight from the service.
        /// </summary>
        public List<DomainEntities.Purchase.ItemsTransfer> GetItemsTransferRemarks(string Refno)
        {
            var remarks = new List<DomainEntities.Purchase.ItemsTransfer>();
            try
            {
                var serviceRepoGetItem = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.Purchase.ItemsTransfer>>>();
                // Refno is escaped before it is concatenated, and a null Refno is sent as an empty
                // value.
                var result = serviceRepoGetItem.GetSingleItemRequest("api/Purchase/GetItemsTransferRemarks?Refno=" + EncodeQueryValue(Refno)).Result;
                remarks = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemsTransferRemarks");
                throw ex;
            }

            return remarks;
        }

        /// <summary>
        /// Verifies the item transfer below the defined level.
        /// </summary>
        /// <param name="IC">The item transfer.</param>
        /// <returns>Verification result</returns>
        public string VerifyitemstrasnferBelowDefinelevel(JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer IC)
        {
            // The string in Data is returned as the service sent it, null included. This method
            // does not interpret or check it.
            string verifyResult = null;
            try
            {
                // ServiceRepositoryV2 is typed on both the request entity and the response
                // envelope, and IC goes out as the body of a PUT. None of IC's fields are checked
                // or changed before sending.
                var serviceRepoItemTransferVerify = new ServiceRepositoryV2<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer, ResponseResult<string>>();
                var result = serviceRepoItemTransferVerify.PutRequestMultipleType("api/Purchase/VerifyitemstrasnferBelowDefinelevel", IC).Result;
                verifyResult = result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, this write does not call _logHelper, so no log line is
                // written at this layer when the PUT fails.
                throw ex;
            }

            return verifyResult;
        }

        /// <summary>
        /// Saves the item transfer update.
        /// <param name="Item">The item transfer.</param>
        /// </summary>
        public string SaveItemsTransferItemsupdate(JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer Item)
        {
            string ItemStatus = null;
            try
            {
                // This save uses POST, whereas the verify and return-update calls next to it use
                // PUT on the same route prefix, so the verb must match what each action accepts.
                var serviceRepoItemTransfer = new ServiceRepositoryV2<DomainEntities.Purchase.ItemsTransfer, ResponseResult<string>>();
                var result = serviceRepoItemTransfer.PostRequestMultipleType("api/Purchase/SaveItemsTransferItemsupdate", Item).Result;
                // ItemStatus receives the service's reply unchanged. The method does not check it
                // against any expected value, so callers must interpret it themselves.
                ItemStatus = result.Data;
            }
            catch (Exception ex)
            {
                // The exception is rethrown without a log entry, as in the other write methods in
                // this file.
                throw ex;
            }

            return ItemStatus;
        }

        /// <summary>
        /// Sends IC by PUT to the ReturnUpdateItemsTransfer action and returns the string the
        /// service reports in Data, which may be null. No fields of IC are checked before the call,
        /// and a failure is rethrown without logging.
        /// </summary>
        public string ReturnUpdateItemsTransfer(JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer IC)
        {
            string id = null;
            try
            {
                var serviceRepoItemTransfer = new ServiceRepositoryV2<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer, ResponseResult<string>>();
                var result = serviceRepoItemTransfer.PutRequestMultipleType("api/Purchase/ReturnUpdateItemsTransfer", IC).Result;
                id = result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return id;
        }
        #endregion

        #region ItemsTransfer CSK
        /// <summary>
        /// Lists the cost centres a transfer can be sent to. UID, RID and CC are escaped for the
        /// query, and null values are sent empty.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ToCC> GetCentralCostCenterCodesITTO(string UID, string RID, string CC)
        {

            // Like the other read methods, this starting list is replaced by result.Data on
            // success and is never returned on its own.
            var CCodes = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ToCC>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ToCC>>>();
                // The three keys go out in the order UID, RID and CC, each named as its parameter.
                // An empty value is still sent under its key, and what it means is decided by the
                // service.
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetCentralCostCenterCodesITTO?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID) + "&CC=" + EncodeQueryValue(CC)).Result;
                CCodes = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCentralCostCenterCodesITTO");
                throw ex;
            }

            return CCodes;
        }

        /// <summary>
        /// cccode is sent under the key CCode and Rid under the key RID. Renaming a parameter here
        /// leaves the request unchanged, but renaming a key changes what the service receives.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer> GetItemTransferDetailscsk(string cccode, string Rid)
        {
            var Items = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemTransferDetailscsk?CCode=" + EncodeQueryValue(cccode) + "&RID=" + EncodeQueryValue(Rid)).Result;
                Items = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemTransferDetailscsk");
                throw ex;
            }

            return Items;
        }

        public string SaveCSKItemsTransfer(JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer Ind)
        {
            string id = null;
            try
            {
                // This write goes through ServiceRepository, not the ServiceRepositoryV2 used by
                // the other PUT and POST calls in this file. Ind is sent as the body of a POST.
                var serviceRepository = new ServiceRepository<JalteTec.BusinessLayer.DomainEntities.Purchase.ItemsTransfer, ResponseResult<string>>();
                var result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveCSKItemsTransfer", Ind).Result;
                id = result.Data;
            }
            catch (Exception ex)
            {
                // A failed POST is rethrown without logging.
                throw ex;
            }

            return id;
        }
        #endregion

        #region View Indent
        /// <summary>
        /// Returns the CostCenters list the GetCostCenterCodes action gives for one UID and RID
        /// pair. The keys carry the parameter names unchanged.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.CostCenters> GetCostCenterCodes(string UID, string RID)
        {
            var CostCenter = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.CostCenters>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.CostCenters>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetCostCenterCodes?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result;
                CostCenter = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterCodes");
                throw ex;
            }

            return CostCenter;
        }

        /// <summary>
        /// FromDate and ToDate are sent as strings with no parsing or range check. Their format,
        /// and whether FromDate comes before ToDate, are left to the caller and the service. They
        /// go out as Fdate and TDate, and CCVal goes out as CCode.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents> ViewIndentGrid(string CCVal, string FromDate, string ToDate)
        {
            var Indents = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewIndentGrid?CCode=" + EncodeQueryValue(CCVal) + "&Fdate=" + EncodeQueryValue(FromDate) + "&TDate=" + EncodeQueryValue(ToDate)).Result;
                Indents = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewIndentGrid");
                throw ex;
            }

            return Indents;
        }

        /// <summary>
        /// This is the first of three lookups that send one indent number under the same key,
        /// Indno. Each calls a different action, here ViewIndentItemsDetails, and each returns
        /// ViewIndents rows.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents> ViewIndentItemsDetails(string Indent)
        {
            var Indents = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewIndentItemsDetails?Indno=" + EncodeQueryValue(Indent)).Result;
                Indents = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewIndentItemsDetails");
                throw ex;
            }

            return Indents;
        }

        /// <summary>
        /// Sends the same Indno key as the item-details lookup but calls
        /// ViewIndentItemstransferDetails. The rows still come back as ViewIndents, so callers tell
        /// the result sets apart only by the method they called.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents> ViewIndentItemstransferDetails(string Indent)
        {
            var Indents = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewIndentItemstransferDetails?Indno=" + EncodeQueryValue(Indent)).Result;
                Indents = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewIndentItemstransferDetails");
                throw ex;
            }

            return Indents;
        }

        /// <summary>
        /// This third Indno lookup calls ViewIndentRemarks and returns its ViewIndents rows
        /// unchanged, or null if the service puts null in Data.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents> ViewIndentRemarks(string Indent)
        {
            var Indents = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.ViewIndents>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewIndentRemarks?Indno=" + EncodeQueryValue(Indent)).Result;
                Indents = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewIndentRemarks");
                throw ex;
            }

            return Indents;
        }

        /// <summary>
        /// Uses the same UID and RID keys as GetCostCenterCodes. It calls a separate action,
        /// however, and returns TransferCostCenters entities rather than CostCenters, so the two
        /// lists are not interchangeable.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.TransferCostCenters> GetTransferCostCenterCodes(string UID, string RID)
        {
            var CostCenter = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.TransferCostCenters>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.TransferCostCenters>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferCostCenterCodes?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result;
                CostCenter = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransferCostCenterCodes");
                throw ex;
            }

            return CostCenter;
        }
        /// <summary>
        /// Mirrors ViewIndentGrid, with the same CCode, Fdate and TDate keys and the same unparsed
        /// date strings, but calls ViewTransferGrid and returns Transfer rows.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer> ViewTransferGrid(string CCVal, string FromDate, string ToDate)
        {
            var Transfers = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewTransferGrid?CCode=" + EncodeQueryValue(CCVal) + "&Fdate=" + EncodeQueryValue(FromDate) + "&TDate=" + EncodeQueryValue(ToDate)).Result;
                Transfers = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewTransferGrid");
                throw ex;
            }

            return Transfers;
        }

        /// <summary>
        /// Looks up the Transfer rows for one reference number, which is sent under the key Refno.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer> ViewTransferItemsDetails(string Refno)
        {
            var Transfers = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewTransferItemsDetails?Refno=" + EncodeQueryValue(Refno)).Result;
                Transfers = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewTransferItemsDetails");
                throw ex;
            }

            return Transfers;
        }

        /// <summary>
        /// Sends the same Refno key as the item-details lookup but calls ViewTransferItemsRemarks.
        /// The result is the Transfer list from Data, unchanged.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer> ViewTransferItemsRemarks(string Refno)
        {
            var Transfers = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.Transfer>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/ViewTransferItemsRemarks?Refno=" + EncodeQueryValue(Refno)).Result;
                Transfers = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewTransferItemsRemarks");
                throw ex;
            }

            return Transfers;
        }

        #region TransferReciept
        /// <summary>
        /// Roleid is sent under the key Roleid and UID under the key UId. The Others variant
        /// further down spells the second key UID, so the two requests do not use the same text for
        /// that key.
        /// </summary>
        public List<DomainEntities.Purchase.TransferReciept> GetTransferRecieptDetails(string Roleid, string UID)
        {
            var TransferReciept = new List<DomainEntities.Purchase.TransferReciept>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.Purchase.TransferReciept>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferRecieptDetails?Roleid=" + EncodeQueryValue(Roleid) + "&UId=" + EncodeQueryValue(UID)).Result;
                TransferReciept = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransferRecieptDetails");
                throw ex;
            }

            return TransferReciept;
        }

        /// <summary>
        /// Type is only escaped for the query. This method does not restrict its values.
        /// </summary>
        public List<DomainEntities.Purchase.TransferReciept> GetTransferRecieptDataGrid(string Refno, string Type)
        {
            // Refno and Type go out as separate keys. The TransferReciept rows come back straight
            // from Data, and an empty list is passed through as it is.
            var TransferReciept = new List<DomainEntities.Purchase.TransferReciept>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.Purchase.TransferReciept>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferRecieptDataGrid?Refno=" + EncodeQueryValue(Refno) + "&Type=" + EncodeQueryValue(Type)).Result;
                TransferReciept = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransferRecieptDataGrid");
                throw ex;
            }

            return TransferReciept;
        }

        /// <summary>
        /// Although this method is a save, it sends IC by PUT, not POST, to SaveTransferReciept,
        /// and it returns the string in Data without checking it.
        /// </summary>
        public string SaveTransferReciept(DomainEntities.Purchase.TransferReciept IC)
        {
            string id = null;
            try
            {
                var serviceRepoItemTransfer = new ServiceRepositoryV2<JalteTec.BusinessLayer.DomainEntities.Purchase.TransferReciept, ResponseResult<string>>();
                var result = serviceRepoItemTransfer.PutRequestMultipleType("api/Purchase/SaveTransferReciept", IC).Result;
                id = result.Data;
            }
            catch (Exception ex)
            {
                // A failed save is rethrown without a log entry.
                throw ex;
            }

            return id;
        }
        #endregion TransferReciept

        #region TransferReciept Others
        /// <summary>
        /// Follows the same pattern as GetTransferRecieptDetails but calls the Others action. The
        /// user key is spelled UID here, not UId.
        /// </summary>
        public List<DomainEntities.Purchase.TransferReciept> GetTransferRecieptOthersDetails(string Roleid, string UID)
        {
            var TransferReciept = new List<DomainEntities.Purchase.TransferReciept>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.Purchase.TransferReciept>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferRecieptOthersDetails?Roleid=" + EncodeQueryValue(Roleid) + "&UID=" + EncodeQueryValue(UID)).Result;
                TransferReciept = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransferRecieptOthersDetails");
                throw ex;
            }

            return TransferReciept;
        }

        /// <summary>
        /// The receipt number is sent under the key Mrrno, and Type is escaped and forwarded with
        /// no check on its value. The rows come back as TransferReciept entities.
        /// </summary>
        public List<DomainEntities.Purchase.TransferReciept> GetTransferRecieptDataGridOthers(string Mrrno, string Type)
        {
            var TransferReciept = new List<DomainEntities.Purchase.TransferReciept>();

            try
            {
                var serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.Purchase.TransferReciept>>>();
                var result = serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferRecieptDataGridOthers?Mrrno=" + EncodeQueryValue(Mrrno) + "&Type=" + EncodeQueryValue(Type)).Result;
                TransferReciept = result.Data;
            }
            catch (Exception ex)
            {
                this._logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransferRecieptDataGridOthers");
                throw ex;
            }

            return TransferReciept;
        }

        /// <summary>
        /// Sends tr by PUT to VerifyTransferRecieptother and returns the service's string from
        /// Data, which may be null.
        /// </summary>
        public string VerifyTransferRecieptother(DomainEntities.Purchase.TransferReciept tr)
        {
            string verifytr = null;
            try
            {
                var serviceUpd = new ServiceRepositoryV2<DomainEntities.Purchase.TransferReciept, ResponseResult<string>>();
                var result = serviceUpd.PutRequestMultipleType("api/Purchase/VerifyTransferRecieptother", tr).Result;
                verifytr = result.Data;
            }
            catch (Exception ex)
            {
                // Like the other writes, a failed verify is rethrown without logging.
                throw ex;
            }

            return verifytr;
        }
        #endregion TransferReciept others
        #endregion
    }
}
