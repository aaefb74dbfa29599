/*
 * Turns purchase-screen requests for supplier PO verification, the supplier PO report and item
 * transfers into HTTP calls against a remote API, and returns the Data field of each typed
 * ResponseResult envelope. Read methods issue GET requests through ServiceRepositoryV1, building
 * the query string by concatenation: string arguments go through EncodeQueryValue and integers are
 * appended directly. Write methods send the whole entity as the body of a PUT or POST through
 * ServiceRepositoryV2 or ServiceRepository. A new repository is created on every call, so the only
 * state shared between calls is the class's _logHelper and _businessLayer fields. Every read
 * method logs a failure and then rethrows it, while the four write methods rethrow without
 * logging.
 */
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        #region Verification PO Details
        /// <summary>
        /// Lists the POs awaiting verification for a role. Roleid is an int, so it is appended in
        /// its default string form without going through EncodeQueryValue.
        /// </summary>
        public List<SupplierPO> GetVerificationSupplierPO(int Roleid)
        {
            // The caller never receives this empty list. On success it is replaced by Data, which
            // may be null or empty exactly as the server sent it. On failure the exception is
            // rethrown. The same holds for every reader in this class.
            List<SupplierPO> item = new List<SupplierPO>();
            try
            {
                // The generic argument must match the JSON envelope the endpoint returns, here a
                // ResponseResult wrapping a list. If the two disagree, the response cannot be
                // bound to this type.
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<SupplierPO>>>();
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetVerificationSupplierPO?Roleid=" + Roleid);
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                // The method name appended to _businessLayer tags the log entry with where the
                // failure happened. The remaining arguments are the same fixed values in every
                // reader here.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSupplierPO");
                // Rethrowing after logging means callers still see the failure and must handle it.
                // They do not get an empty result instead.
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Loads a single PO for verification. It is keyed by both PO number and indent number, and
        /// both are escaped for the query string.
        /// </summary>
        public SupplierPO GetVerificationSupplierPObyPO(string PONo, string IndentNo)
        {
            // If the server's Data is null, the caller receives null rather than this new
            // instance.
            SupplierPO item = new SupplierPO();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<SupplierPO>>();
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetVerificationSupplierPObyPO?PONo=" + EncodeQueryValue(PONo) + "&IndentNo=" + EncodeQueryValue(IndentNo));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSupplierPObyPO");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Sends the whole SupplierPO as a PUT body. The returned string is the server's Data
        /// field, passed back unchanged for the caller to interpret.
        /// </summary>
        public string ApproveSupplierPO(SupplierPO poData)
        {
            string _data = null;
            try
            {
                // ServiceRepositoryV2 takes both the request type and the response envelope type.
                // PutRequestMultipleType sends poData as the request body.
                var _ServiceRepository = new ServiceRepositoryV2<SupplierPO, ResponseResult<string>>();
                var results = _ServiceRepository.PutRequestMultipleType("api/Purchase/ApproveSupplierPO", poData);
                _data = results.Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the readers, this path writes no log entry before rethrowing, so a failed
                // approval is visible only to the caller.
                throw ex;
            }
            return _data;
        }
        #endregion

        #region - Supplier PO Report
        /// <summary>
        /// Loads the cost centres that the supplier PO report filters on. The endpoint sits under
        /// api/Reports rather than api/Purchase and takes no parameters.
        /// </summary>
        public List<DomainEntities.CostCenter> GetSupplierCC()
        {
            List<DomainEntities.CostCenter> item = new List<DomainEntities.CostCenter>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<DomainEntities.CostCenter>>>();
                var results = _ServiceRepository.GetSingleItemRequest("api/Reports/GetSupplierCC");
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierCC");
                throw ex;
            }
            return item;
        }
        public List<SupplierPO> GetSupplierPOForReport(string CCCode, string FromDate, string ToDate, string Searchby)
        {
            List<SupplierPO> item = new List<SupplierPO>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<SupplierPO>>>();
                // Each of the four filters is escaped separately, so a value containing & or =
                // cannot spill into another key. The dates travel as plain text, so their format
                // is whatever the caller supplies.
                var results = _ServiceRepository.GetSingleItemRequest("api/Reports/GetSupplierPOForReport?CCCode=" + EncodeQueryValue(CCCode) + "&FromDate=" + EncodeQueryValue(FromDate) + "&ToDate=" + EncodeQueryValue(ToDate) + "&Searchby=" + EncodeQueryValue(Searchby));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSupplierPOForReport");
                throw ex;
            }
            return item;
        }
        #endregion

        #region [Item Transfer Details]
        /// <summary>
        /// Filters indent categories by CType.
        /// </summary>
        public List<ItemCategoryTypeIndent> GetIndentcategories(string CType)
        {
            List<ItemCategoryTypeIndent> item = new List<ItemCategoryTypeIndent>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>>();
                // The method name and the endpoint differ: this calls GetIndentcategoriesDetails,
                // not GetIndentcategories.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetIndentcategoriesDetails?CType=" + EncodeQueryValue(CType));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentcategories");
                throw ex;
            }
            return item;
        }
       public List<IndentCostCenter> GETIndentCCCodes(string Indentno,string CCCode)
        {
            List<IndentCostCenter> item = new List<IndentCostCenter>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<IndentCostCenter>>>();
                // Indentno is sent under the key Indent, not Indentno. Renaming the C# parameter
                // does not change the wire name, but editing the literal key does.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GETIndentCCCodes?Indent=" + EncodeQueryValue(Indentno)+ "&CCCode="+ EncodeQueryValue(CCCode));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GETIndentCCCodes");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Asks the server whether a transfer workflow applies to an indent and cost centre. The
        /// answer is a single string, passed back unchanged for the caller to interpret.
        /// </summary>
        public string CheckTransferWorkflow(string Indentno, string ccodeval)
        {
            string item = "";
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<string>>();
                // Uses the same key pair as GETIndentCCCodes, Indent and CCCode, with ccodeval
                // sent as CCCode.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/CheckTransferWorkflow?Indent=" + EncodeQueryValue(Indentno) + "&CCCode=" + EncodeQueryValue(ccodeval));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckTransferWorkflow");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Rows come back as List&lt;object&gt;, so no typed entity is bound. Callers receive
        /// whatever the deserializer produces for each row and must read fields from it themselves.
        /// </summary>
        public List<object> GetIndentCCGridview(string SelectedCC, string Indentno, string CCCode)
        {
            List<object> item = new List<object>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<object>>>();
                // SelectedCC is sent as CCCodes alongside a separate CCCode, so two different
                // cost-centre values travel in one request and must not be swapped.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetIndentCCGridview?CCCodes=" + EncodeQueryValue(SelectedCC) + "&Indentno=" + EncodeQueryValue(Indentno) + "&CCCode=" + EncodeQueryValue(CCCode));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentCCGridview");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// The fully qualified Purchase.Indent type picks that particular Indent entity for both
        /// the list and the envelope.
        /// </summary>
        public List<JalteTec.BusinessLayer.DomainEntities.Purchase.Indent> GetCostCenterType(string CType)
        {
            List<JalteTec.BusinessLayer.DomainEntities.Purchase.Indent> item = new List<JalteTec.BusinessLayer.DomainEntities.Purchase.Indent>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<JalteTec.BusinessLayer.DomainEntities.Purchase.Indent>>>();
                // CType is sent under the key CCType.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetCostCenterType?CCType=" + EncodeQueryValue(CType));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterType");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Fetches the approval levels for one item transfer as a single ItemsTransfer. Both ids
        /// are strings and are escaped for the query.
        /// </summary>
        public ItemsTransfer GetIndentLevelsIT(string MOID, string Roleid)
        {
            ItemsTransfer item = new ItemsTransfer();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<ItemsTransfer>>();
                // MOID and Roleid are both strings here, and each is escaped before being
                // appended.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetIndentLevelsIT?MOID=" + EncodeQueryValue(MOID) + "&Roleid=" + EncodeQueryValue(Roleid));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentLevelsIT");
                throw ex;
            }
            return item;
        }
        

        /// <summary>
        /// Loads the source cost centres available to a user and role for transfers.
        /// </summary>
        public List<FromCC> GetCentralCostCenterCodesIT(string UID, string RID)
        {
            List<FromCC> item = new List<FromCC>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<FromCC>>>();
                // The endpoint is GetCentralCostCenterMenuIT, not a name matching this method. UID
                // and RID keep their own names as query keys.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetCentralCostCenterMenuIT?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCentralCostCenterCodesIT");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Parameterless transfer-screen variant of GetIndentcategories. It calls
        /// GetIndentcategoriesDetailsIT with no filter.
        /// </summary>
        public List<ItemCategoryTypeIndent> GetIndentcategoriesIT()
        {
            List<ItemCategoryTypeIndent> item = new List<ItemCategoryTypeIndent>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>>();
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetIndentcategoriesDetailsIT");
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentcategoriesIT");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Autocomplete lookup for transfer items, narrowed by type, category and cost centre.
        /// </summary>
        public List<ItemsTransfer> GetAutoCompleteItemTransfer(string prefix, string Type, string Cat, string CC)
        {
            List<ItemsTransfer> item = new List<ItemsTransfer>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemsTransfer>>>();
                // prefix is sent as Pfx and Type as Typ. Because prefix is escaped, typed
                // characters such as spaces or & cannot break the query into extra keys.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetAutoCompleteItemTransfer?Pfx=" + EncodeQueryValue(prefix) + "&Typ="+ EncodeQueryValue(Type) + "&Cat=" + EncodeQueryValue(Cat) + "&CC=" + EncodeQueryValue(CC));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAutoCompleteItemTransfer");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Same shape as GetCostCenterType, but it calls the IT endpoint and binds ItemsTransfer
        /// rows instead of Indent rows.
        /// </summary>
        public List<ItemsTransfer> GetCostCenterTypeIT(string CType)
        {
            List<ItemsTransfer> item = new List<ItemsTransfer>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemsTransfer>>>();
                // CType is sent as CCType, as in GetCostCenterType.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetCostCenterTypeIT?CCType=" + EncodeQueryValue(CType));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterTypeIT");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Posts one ItemsTransfer to SaveItemsTransferItems. The result is the server's Data
        /// string.
        /// </summary>
        public string SaveItemsTransferItems(ItemsTransfer Item)
        {
            string _data = null;
            try
            {
                // A failure here, as in the other writes, is rethrown without a log entry.
                var _ServiceRepository = new ServiceRepositoryV2<ItemsTransfer, ResponseResult<string>>();
                var results = _ServiceRepository.PostRequestMultipleType("api/Purchase/SaveItemsTransferItems", Item);
                _data = results.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _data;
        }
        /// <summary>
        /// Lists item transfers for a cost centre and role.
        /// </summary>
        public List<ItemsTransfer> GetItemTransferDetails(string cccode, string Rid)
        {
            List<ItemsTransfer> item = new List<ItemsTransfer>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemsTransfer>>>();
                // cccode is sent as CCode and Rid as RID. These key spellings must match what the
                // server reads.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetItemTransferDetails?CCode=" + EncodeQueryValue(cccode) + "&RID=" + EncodeQueryValue(Rid));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemTransferDetails");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Deletion is a POST with the whole ItemsTransfer as the body, not an HTTP DELETE. The
        /// server can only identify the line from the fields set on the entity.
        /// </summary>
        public string DeleteItemsTransferItem(ItemsTransfer Ind)
        {
            string _data = null;
            try
            {

                // Uses the plain ServiceRepository class, whereas SaveItemsTransferItems uses
                // ServiceRepositoryV2. Both take the same type arguments and expose
                // PostRequestMultipleType, so swapping them changes which client sends the
                // request.
                var _ServiceRepository = new ServiceRepository<ItemsTransfer, ResponseResult<string>>();
                var results = _ServiceRepository.PostRequestMultipleType("api/Purchase/DeleteItemsTransferItem", Ind);
                _data = results.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _data;
        }
        /// <summary>
        /// Takes the same entity type as SaveItemsTransferItems but posts to SaveItemsTransfer. The
        /// endpoint alone decides how the server treats the entity.
        /// </summary>
        public string SaveItemsTransfer(ItemsTransfer Ind)
        {
            string _data = null;
            try
            {

                // Uses the plain ServiceRepository, as DeleteItemsTransferItem does. Failures
                // propagate without logging.
                var _ServiceRepository = new ServiceRepository<ItemsTransfer, ResponseResult<string>>();
                var results = _ServiceRepository.PostRequestMultipleType("api/Purchase/SaveItemsTransfer", Ind);
                _data = results.Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _data;
        }
        /// <summary>
        /// Loads the transfers shown in the verification grid for a role, creator and user.
        /// </summary>
        public List<ItemsTransfer> VerifyItemsTransferGrid(string Roleid, string CreatedBy, string UID)
        {
            List<ItemsTransfer> item = new List<ItemsTransfer>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemsTransfer>>>();
                // CreatedBy goes out as Created and UID as Userid. All three ids are strings here,
                // while other methods in this class take the role id as an int.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/VerifyItemsTransferGrid?Roleid=" + EncodeQueryValue(Roleid) + "&Created=" + EncodeQueryValue(CreatedBy) + "&Userid=" + EncodeQueryValue(UID));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyItemsTransferGrid");
                throw ex;
            }
            return item;
        }
        /// <summary>
        /// Takes the same inputs and envelope as GetIndentLevelsIT but calls a different endpoint,
        /// GetItemtransferLevels, so the two are not interchangeable.
        /// </summary>
        public ItemsTransfer GetItemtransferLevels(string MOID, string Roleid)
        {
            ItemsTransfer item = new ItemsTransfer();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<ItemsTransfer>>();
                // Both ids are escaped. If Data is null, null is returned in place of the new
                // instance created above.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetItemtransferLevels?MOID=" + EncodeQueryValue(MOID) + "&Roleid=" + EncodeQueryValue(Roleid));
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemtransferLevels");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// RoleId is an int and is written in decimal. The reference number is escaped for the
        /// query string.
        /// </summary>
        public ItemsTransfer GetVerificationItemsTransferbyCode(string Refno, int RoleId)
        {
            ItemsTransfer item = new ItemsTransfer();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<ItemsTransfer>>();
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetVerificationItemsTransferbyCode?Refno=" + EncodeQueryValue(Refno) + "&RoleId=" + RoleId);
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationItemsTransferbyCode");
                throw ex;
            }
            return item;
        }

        /// <summary>
        /// Loads the transfer lines for a reference number at a given approval position.
        /// </summary>
        public List<ItemsTransfer> GetItemstransferDetails(string Refno, int PresentLevel, int DefineLevel)
        {
            List<ItemsTransfer> item = new List<ItemsTransfer>();
            try
            {
                var _ServiceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemsTransfer>>>();
                // The two level ints are appended as numbers under PLevel and DLevel. For example,
                // PresentLevel 2 and DefineLevel 3 produce "&PLevel=2&DLevel=3" after the escaped
                // Refno.
                var results = _ServiceRepository.GetSingleItemRequest("api/Purchase/GetItemstransferDetails?Refno=" + EncodeQueryValue(Refno) + "&PLevel=" + PresentLevel +"&DLevel="+ DefineLevel);
                item = results.Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemstransferDetails");
                throw ex;
            }
            return item;
        }
        #endregion
    }
}
