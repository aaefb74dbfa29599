/*
 * Wraps the purchase and accounts web API for item codes, vendors and SPPO records. Each public
 * method builds a relative path under api/Purchase or api/Accounts and sends it through a new
 * repository object: ServiceRepositoryV1 for GET reads, ServiceRepositoryV2 for PUT updates and
 * ServiceRepository for POST inserts. It then returns the Data of the ResponseResult that comes
 * back. No state is kept between calls apart from the class's _logHelper and _businessLayer, which
 * the read methods use to log a failure before rethrowing it.
 */
#region

using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.ServiceRepository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Net.Http;

using TalvaroTestApplication.Utilities;
#endregion

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        #region ItemCode
        /// <summary>
        /// Fetches the item code creation rows for the verification grid, filtered on the server by
        /// the given Roleid, and returns the list found in the response's Data.
        /// </summary>
        public List<ItemCodeCreation> VerifyItemCodeCreationGrid(string Roleid)
        {
            List<ItemCodeCreation> _itemcodeDet = new List<ItemCodeCreation>();
            try
            {
                // A fresh repository is made on every call, so no connection or cached result
                // carries over from an earlier request.
                var _service = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();
                
                // EncodeQueryValue turns a null Roleid into an empty string, so a null Roleid
                // sends "Roleid=" with no value.
                _itemcodeDet = _service.GetSingleItemRequest("api/Purchase/VerifyItemCodeCreationGrid?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                // The source label is _businessLayer joined with the method name, so a log entry
                // names the exact method that failed; the exception is then rethrown, so the
                // caller never sees the empty list made above.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyItemCodeCreationGrid");
                throw ex;
            }

            return _itemcodeDet;
        }
        /// <summary>
        /// Returns the item code creation rows for one row id, used to load a single record for
        /// verification; the result is a list even though it is looked up by one id.
        /// </summary>
        public List<ItemCodeCreation> GetVerificationitemcodebyId(string Rowid)
        {
            List<ItemCodeCreation> _itemcreationDet = new List<ItemCodeCreation>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();

                // A null Rowid goes out as an empty "rowid=" value, because EncodeQueryValue makes
                // it empty.
                _itemcreationDet = _service.GetSingleItemRequest("api/Purchase/GetVerificationitemcodebyId?rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0",_businessLayer+"GetVerificationitemcodebyId");
                throw ex;
            }

            return _itemcreationDet;
        }
        /// <summary>
        /// Sends the whole ItemCodeCreation object in a PUT to the verify endpoint and returns the
        /// string the service puts in Data.
        /// </summary>
        public string VerifyItemcode(ItemCodeCreation IC)
        {
            string returnResult = null;
            try
            {
                // ServiceRepositoryV2 is generic over both the request body type and the response
                // type, which is why the write methods use it while the reads use the
                // single-parameter V1.
                var _service = new ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>>();
                returnResult = _service.PutRequestMultipleType("api/Purchase/VerifyItemcode", IC).Result.Data;
            }
            catch (Exception ex)
            {
                // Unlike the read methods, this catch writes no log entry before rethrowing.
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Loads one ItemCodeCreation by row id from the GetReturnICbyId endpoint; the endpoint
        /// name differs from the method name, so search on the path when tracing server code.
        /// </summary>
        public ItemCodeCreation GetReturnVerificationICId(string Rowid)
        {
            ItemCodeCreation _itemcreationDet = new ItemCodeCreation();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<ItemCodeCreation>>();

                // The query key is spelled Rowid here, while GetVerificationitemcodebyId sends
                // rowid; the two endpoints are called with different casing.
                _itemcreationDet = _service.GetSingleItemRequest("api/Purchase/GetReturnICbyId?Rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReturnVerificationICId");
                throw ex;
            }

            return _itemcreationDet;
        }
        /// <summary>
        /// PUTs the edited item code object to UpdateICData and returns the service's string
        /// result; a failure is rethrown without being logged.
        /// </summary>
        public string UpdateICData(ItemCodeCreation ic)
        {
            string returnResult = null;
            try
            {
                var _service = new ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>>();
                returnResult = _service.PutRequestMultipleType("api/Purchase/UpdateICData", ic).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Reads the nature-of-groups list from the accounts API rather than the purchase API, with
        /// no parameters.
        /// </summary>
        public List<NaturOfGroups> GetNatureofGroups()
        {
            List<NaturOfGroups> _natureOfGroups = new List<NaturOfGroups>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<NaturOfGroups>>>();
                // The NatureGroupId values in this list are what GetMasterGroupbsbyNature takes as
                // its filter.
                _natureOfGroups = _service.GetSingleItemRequest(
                    "api/Accounts/GetNatureofGroups").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetNatureofGroups");
                throw ex;
            }

            return _natureOfGroups;
        }
        /// <summary>
        /// Returns the state list from the accounts API; the call takes no arguments, so every
        /// caller gets the same full list.
        /// </summary>
        public List<State> GetStatesList()
        {
            List<State> _states = new List<State>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<State>>>();
                _states = _service.GetSingleItemRequest(
                "api/Accounts/GetStatesList").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetStatesList");
                throw ex;
            }

            return _states;
        }
        /// <summary>
        /// Inserts a new vendor with a POST and returns the string the service gives back in Data;
        /// errors are rethrown without logging.
        /// </summary>
        public string SaveNewVendor(Vendor vendor)
        {
            string returnResult = null;
            try
            {
                // The plain ServiceRepository is used for POST, and its PostRequestMultipleType
                // takes the Vendor as the body.
                var _service = new ServiceRepository<Vendor, ResponseResult<string>>();
                returnResult = _service.PostRequestMultipleType("api/Purchase/SaveNewVendor", vendor).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Returns every vendor the purchase API lists, with no filter sent.
        /// </summary>
        public List<Vendor> GetAllVendors()
        {
            List<Vendor> _vendors = new List<Vendor>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                _vendors = _service.GetSingleItemRequest(
                "api/Purchase/GetAllVendors").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0",_businessLayer+ "GetAllVendors");
                throw ex;
            }

            return _vendors;
        }
        /// <summary>
        /// Lists the vendors awaiting verification for the given RoleId; the role is passed as a
        /// string here, while GetVerificationVendorbyCode takes it as an int.
        /// </summary>
        public List<Vendor> GetVerificationVendor(string RoleId)
        {
            List<Vendor> _vendors = new List<Vendor>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                _vendors = _service.GetSingleItemRequest(
                "api/Purchase/GetVerificationVendor?RoleId=" + EncodeQueryValue(RoleId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationVendor");
                throw ex;
            }

            return _vendors;
        }
        /// <summary>
        /// Fetches one vendor by code for the given role. VendorCode is encoded, but the int RoleId
        /// is appended as is, so RoleId 3 ends the path with "&amp;RoleId=3".
        /// </summary>
        public Vendor GetVerificationVendorbyCode(string VendorCode, int RoleId)
        {
            Vendor _vendor = new Vendor();
            try
            {
                // The request path that follows puts VendorCode first and RoleId second; both keys
                // are needed in that form by the endpoint being called.
                var _service = new ServiceRepositoryV1<ResponseResult<Vendor>>();
                // A null VendorCode is sent as an empty value.
                _vendor = _service.GetSingleItemRequest("api/Purchase/GetVerificationVendorbyCode?VendorCode=" + EncodeQueryValue(VendorCode) + "&RoleId=" + RoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationVendorbyCode");
                throw ex;
            }

            return _vendor;
        }
        /// <summary>
        /// PUTs the vendor to the approve endpoint and returns the service's string reply; no log
        /// entry is written on failure.
        /// </summary>
        public string ApproveVendor(Vendor apprVendor)
        {
            string returnResult = null;
            try
            {
                var _service = new ServiceRepositoryV2<Vendor, ResponseResult<string>>();
                returnResult = _service.PutRequestMultipleType("api/Purchase/ApproveVendor", apprVendor).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Returns the master groups that belong to one nature group, with NatureGroupId sent as
        /// the only query value.
        /// </summary>
        public List<MasterGroup> GetMasterGroupbsbyNature(string NatureGroupId)
        {
            List<MasterGroup> _masterGroups = new List<MasterGroup>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                _masterGroups = _service.GetSingleItemRequest(
                "api/Accounts/GetMasterGroupbsbyNature?NatureGroupId=" + EncodeQueryValue(NatureGroupId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMasterGroupbsbyNature");
                throw ex;
            }

            return _masterGroups;
        }
        /// <summary>
        /// Returns the subgroups for one group id from the accounts API; the GroupId normally comes
        /// from a master group chosen from GetMasterGroupbsbyNature's list.
        /// </summary>
        public List<SubGroup> GetAllSubGroupsbyGroupid(string GroupId)
        {
            List<SubGroup> _subGroups = new List<SubGroup>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                _subGroups = _service.GetSingleItemRequest(
                "api/Accounts/GetAllSubGroupsbyGroupid?GroupId=" + EncodeQueryValue(GroupId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllSubGroupsbyGroupid");
                throw ex;
            }

            return _subGroups;
        }
        /// <summary>
        /// Sends the edited vendor with PUT to UpdateVendor, through the same repository type as
        /// ApproveVendor but to a different path.
        /// </summary>
        public string UpdateVendor(Vendor apprVendor)
        {
            string returnResult = null;
            try
            {
                var _service = new ServiceRepositoryV2<Vendor, ResponseResult<string>>();
                returnResult = _service.PutRequestMultipleType("api/Purchase/UpdateVendor", apprVendor).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Returns the vendor list used when raising an SPPO, which is a separate endpoint from
        /// GetAllVendors.
        /// </summary>
        public List<Vendor> GetVendorsForSPPO()
        {
            List<Vendor> _vendors = new List<Vendor>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                _vendors = _service.GetSingleItemRequest(
                "api/Purchase/GetVendorsForSPPO").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0",_businessLayer+ "GetVendorsForSPPO");
                throw ex;
            }

            return _vendors;
        }
        /// <summary>
        /// Returns the budget cost centres offered for an SPPO; their codes are what
        /// GetDCAByCCForSPPO takes as CCCode.
        /// </summary>
        public List<CostCenter> GetBudgetCCForSPPO()
        {
            List<CostCenter> _costCenters = new List<CostCenter>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                _costCenters = _service.GetSingleItemRequest(
                "api/Purchase/GetBudgetCCForSPPO").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBudgetCCForSPPO");
                throw ex;
            }

            return _costCenters;
        }
        /// <summary>
        /// Returns a single string the service gives for the vendor code; it is passed through
        /// unchanged and not parsed as a date here.
        /// </summary>
        public string GetDatebyVendorCode(string VendorCode)
        {
            // This starts as an empty string, unlike the null used by the write methods, but it is
            // replaced by Data on success and never returned on failure.
            string returnResult = "";
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<string>>();
                returnResult = _service.GetSingleItemRequest(
                "api/Purchase/GetDatebyVendorCode?VendorCode=" + EncodeQueryValue(VendorCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDatebyVendorCode");
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Returns the DCA entries for one cost centre code, sent as the CCCode query value.
        /// </summary>
        public List<DCA> GetDCAByCCForSPPO(string CCCode)
        {
            List<DCA> _dcas = new List<DCA>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                _dcas = _service.GetSingleItemRequest(
                "api/Purchase/GetDCAByCCForSPPO?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCAByCCForSPPO");
                throw ex;
            }

            return _dcas;
        }
        /// <summary>
        /// POSTs a new SPPO record and returns the service's string reply; a failure is rethrown
        /// without a log entry.
        /// </summary>
        public string SaveNewServiceProvider(SPPO sppoData)
        {
            string returnResult = null;
            try
            {
                // The SPPO object is serialized as the request body by the same plain
                // ServiceRepository used for new vendors.
                var _service = new ServiceRepository<SPPO, ResponseResult<string>>();
                returnResult = _service.PostRequestMultipleType("api/Purchase/SaveNewServiceProvider", sppoData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnResult;
        }
        /// <summary>
        /// Returns all item code rows, with no filter sent to the service.
        /// </summary>
        public List<ItemCodeCreation> GetItemsdetails()
        {
            List<ItemCodeCreation> _itemsList = new List<ItemCodeCreation>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();
                // The endpoint is GetItemcodedetails, which differs from this method's name.
                _itemsList = _service.GetSingleItemRequest(
                "api/Purchase/GetItemcodedetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemsdetails");
                throw ex;
            }

            return _itemsList;
        }
        /// <summary>
        /// Returns every item category from the GetItemCategoryDetailsAll endpoint.
        /// </summary>
        public List<ItemCategoryType> GetAllcategories()
        {
            List<ItemCategoryType> _itemsList = new List<ItemCategoryType>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryType>>>();
                // The list variable reuses the name _itemsList from GetItemsdetails, but here it
                // holds ItemCategoryType values.
                _itemsList = _service.GetSingleItemRequest(
                "api/Purchase/GetItemCategoryDetailsAll").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllcategories");
                throw ex;
            }

            return _itemsList;
        }
        /// <summary>
        /// Returns the item codes for a category and major group, filling the item code view grid.
        /// </summary>
        public List<ItemCodeCreation> ViewItemCodesGridDetail(string ItemCategoryCode, string Majorgroupcode)
        {
            List<ItemCodeCreation> _itemCodes = new List<ItemCodeCreation>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();

                // The service expects short keys: ItemCategoryCode goes out as ICC and
                // Majorgroupcode as MGC, each encoded before it is appended.
                _itemCodes = _service.GetSingleItemRequest(
               "api/Purchase/ViewItemCodesGridDetail?ICC=" + EncodeQueryValue(ItemCategoryCode) + "&MGC=" + EncodeQueryValue(Majorgroupcode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewItemCodesGridDetail");
                throw ex;
            }
            return _itemCodes;
        }
        /// <summary>
        /// Lists the SPPO records awaiting verification for the given role, sending RoleId as a
        /// string as GetVerificationVendor does.
        /// </summary>
        public List<SPPO> GetVerificationSPPO(string RoleId)
        {
            List<SPPO> _sppos = new List<SPPO>();
            try
            {
                var _service = new ServiceRepositoryV1<ResponseResult<List<SPPO>>>();
                _sppos = _service.GetSingleItemRequest(
                "api/Purchase/GetVerificationSPPO?RoleId=" + EncodeQueryValue(RoleId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSPPO");
                throw ex;
            }

            return _sppos;
        }
        /// <summary>
        /// Loads one SPPO identified by its number together with a cost centre code and a vendor
        /// code; all three are sent as query values.
        /// </summary>
        public SPPO GetSPPObyNo(string Sppono, string CCCode, string VendorCode)
        {
            SPPO _sppo = new SPPO();
            try
            {
                // Each of the three values is encoded separately before it is joined into the
                // path.
                var _service = new ServiceRepositoryV1<ResponseResult<SPPO>>();
                // Values are joined in order Sppono, CCCode, VendorCode.
                _sppo = _service.GetSingleItemRequest("api/Purchase/GetSPPObyNo?Sppono=" + EncodeQueryValue(Sppono) + "&CCCode=" + EncodeQueryValue(CCCode) + "&VendorCode=" + EncodeQueryValue(VendorCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPObyNo");
                throw ex;
            }

            return _sppo;
        }
        #endregion

    }
}
