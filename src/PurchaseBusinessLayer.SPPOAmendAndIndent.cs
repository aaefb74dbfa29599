/*
 * Sends service purchase order (SPPO) approval and update calls, SPPO amendment calls and indent
 * calls to a remote API, and returns the Data field of each ResponseResult. Every method builds a
 * new repository object, forms a relative route, sends the call and reads .Result.Data. Only the
 * _logHelper logger and the _businessLayer prefix are shared between calls. String query values
 * pass through EncodeQueryValue, and int values are appended as digits. Calls through
 * GetSingleItemRequest log a failure before rethrowing it, while PutRequestMultipleType and
 * PostRequestMultipleType calls rethrow without logging.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        /// <summary>
        /// Passes the whole SPPO object to PutRequestMultipleType on ServiceRepositoryV2 and
        /// returns the string in Data unchanged. The API decides what that string says, and a null
        /// Data comes back as null.
        /// </summary>
        public string ApproveSPPO(SPPO apprSPPO)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<SPPO, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SPPO, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Purchase/ApproveSPPO", apprSPPO).Result.Data;
            }
            catch (Exception ex)
            {
                // No log entry is written here, unlike in the lookups below, so any logging of a
                // failed approval is left to the caller.
                throw ex;
            }
            return result;
        }

        public List<SubDCA> GetSubDCAbyDCA(string DCACode)
        {
            // The empty list is only a starting value. The assignment below replaces it with Data
            // even when Data is null, and if the call throws, the catch rethrows. So the empty
            // list is never returned, and the same holds for every starting value in this class.
            List<SubDCA> result = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                // A null DCACode sends "DCACode=" with an empty value.
                result = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubDCAbyDCA?DCACode=" + EncodeQueryValue(DCACode)).Result.Data;
            }
            catch (Exception ex)
            {
                // The logged name is the literal method name appended to _businessLayer. If the
                // method is renamed, this string keeps the old name unless it is edited too.
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCAbyDCA");
                throw ex;
            }
            return result;
        }

        public string UpdateServiceProvider(SPPO sppoData)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<SPPO, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SPPO, ResponseResult<string>>();
                // Follows the same PUT shape as ApproveSPPO but uses the UpdateServiceProvider
                // route. The SPPO object is handed to the repository as it is.
                result = serviceRepository.PutRequestMultipleType("api/Purchase/UpdateServiceProvider", sppoData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #region SPPO Amend
        /// <summary>
        /// The lookups in this region narrow step by step: first all vendors, then cost centers by
        /// vendor, then purchase orders by vendor plus cost center. Each later lookup takes its
        /// keys as plain strings.
        /// </summary>
        public List<Vendor> GetVendorsForSPPOAmend()
        {
            List<Vendor> vendors = new List<Vendor>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Vendor>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                // Takes no input, so the route carries no query string at all.
                vendors = serviceRepository.GetSingleItemRequest("api/Purchase/GetVendorsForSPPOAmend").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorsForSPPOAmend");
                throw ex;
            }
            return vendors;
        }

        public List<CostCenter> GetCCForSPPOAmendbyVendor(string VendorCode)
        {
            List<CostCenter> CC = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // A null VendorCode becomes an empty query value.
                CC = serviceRepository.GetSingleItemRequest("api/Purchase/GetCCForSPPOAmendbyVendor?VendorCode="+ EncodeQueryValue(VendorCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCForSPPOAmendbyVendor");
                throw ex;
            }
            return CC;
        }

        public List<PONumbers> GetPOForSPPOAmend(string  VendorCode, string CCCode)
        {
            List<PONumbers> PONumbers = new List<PONumbers>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<PONumbers>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<PONumbers>>>();
                // Both values are escaped before they are appended. A null in either one yields an
                // empty parameter.
                PONumbers = serviceRepository.GetSingleItemRequest("api/Purchase/GetPOForSPPOAmend?VendorCode=" + EncodeQueryValue(VendorCode) +"&CCCode="+ EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPOForSPPOAmend");
                throw ex;
            }
            return PONumbers;
        }

        /// <summary>
        /// The verb comes from the method called, here PostRequestMultipleType, and not from the
        /// repository type. SaveIndentItems also posts, but through ServiceRepositoryV2.
        /// </summary>
        public string CheckSPPOAmendDescriptions(SPPOAmend sppoData)
        {
            string Result = null;
            try
            {
                ServiceRepository<SPPOAmend, ResponseResult<string>> serviceRepository = new ServiceRepository<SPPOAmend, ResponseResult<string>>();
                Result = serviceRepository.PostRequestMultipleType("api/Purchase/CheckSPPOAmendDescriptions", sppoData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        /// <summary>
        /// Has the same POST shape as CheckSPPOAmendDescriptions. The two are separate calls, and
        /// nothing here runs the description check before the save.
        /// </summary>
        public string SaveNewSPPOAmend(SPPOAmend sppoData)
        {
            string result = null;
            try
            {
                ServiceRepository<SPPOAmend, ResponseResult<string>> serviceRepository = new ServiceRepository<SPPOAmend, ResponseResult<string>>();
                result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveNewSPPOAmend", sppoData).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Lists amendments awaiting verification for one role. RoleId is an int, so it always
        /// prints as digits.
        /// </summary>
        public List<SPPOAmend> GetVerificationSPPOAmend(int RoleId)
        {
            List<SPPOAmend> Result = new List<SPPOAmend>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SPPOAmend>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOAmend>>>();
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationSPPOAmend?RoleId=" + RoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationSPPOAmend");
                throw ex;
            }
            return Result;
        }

        public SPPOAmend GetSPPOAmendbyId(int RoleId, int AmendId)
        {
            SPPOAmend Result = new SPPOAmend();
            try
            {
                ServiceRepositoryV1<ResponseResult<SPPOAmend>> serviceRepository = new ServiceRepositoryV1<ResponseResult<SPPOAmend>>();
                // Example: RoleId 3 and AmendId 42 give
                // api/Purchase/GetSPPOAmendbyId?RoleId=3&AmendId=42. Both values are ints, so they
                // skip EncodeQueryValue.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetSPPOAmendbyId?RoleId=" + RoleId + "&AmendId="+ AmendId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSPPOAmendbyId");
                throw ex;
            }
            return Result;
        }

        public string ApproveSPPOAmemd(SPPOAmend apprSPPOAmend)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<SPPOAmend, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SPPOAmend, ResponseResult<string>>();
                // Sends the amendment through the same PUT path as ApproveSPPO, with SPPOAmend as
                // the payload type, and returns Data unchanged.
                result = serviceRepository.PutRequestMultipleType("api/Purchase/ApproveSPPOAmemd", apprSPPOAmend).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Differs from ApproveSPPOAmemd only in its route. Both rethrow failures without logging
        /// them.
        /// </summary>
        public string UpdateSPPOAmemd(SPPOAmend upSPPOAmend)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<SPPOAmend, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<SPPOAmend, ResponseResult<string>>();
                result = serviceRepository.PutRequestMultipleType("api/Purchase/UpdateSPPOAmemd", upSPPOAmend).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
#endregion

        #region Indent

        public List<ItemCategoryTypeIndent> GetIndentcategories()
        {
            List<ItemCategoryTypeIndent> Result = new List<ItemCategoryTypeIndent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>>();
                // The route ends in GetIndentcategoriesDetails, not in the method name, so
                // searching for the method name will not find the route.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetIndentcategoriesDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentcategories");
                throw ex;
            }
            return Result;
        }
        public List<Indent> GetAutoComplete(string prefix, string Type, string Cat)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                // Each query key is shorter than its parameter name: prefix goes out as Pfx, Type
                // as Typ, and Cat as Cat. Each value is passed through EncodeQueryValue separately
                // before it is joined.
                Result  = serviceRepository.GetSingleItemRequest("api/Purchase/GetAutoComplete?Pfx=" + EncodeQueryValue(prefix) + "&Typ=" + EncodeQueryValue(Type) + "&Cat=" + EncodeQueryValue(Cat)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAutoComplete");
                throw ex;
            }
            return Result;
        }
        public string SaveIndentItems(Indent Item)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<Indent, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<Indent, ResponseResult<string>>();
                // Unlike the other saves in this region, this POST goes through
                // ServiceRepositoryV2 rather than ServiceRepository. It therefore gets whatever
                // handling V2 gives a post.
                Result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveIndentItems", Item).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        public List<Indent> GetItemCodesbyCC(string cccode)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                // The cost center code is sent under the key CCode, not under the parameter name
                // cccode.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesbyCC?CCode=" + EncodeQueryValue(cccode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyCC");
                throw ex;
            }
            return Result;
        }
        
        public string DeleteIndentItem(Indent Ind)
        {
            string Result = null;
            try
            {
                ServiceRepository<Indent, ResponseResult<string>> serviceRepository = new ServiceRepository<Indent, ResponseResult<string>>();
                // Deletion is a POST that carries the whole Indent object, not just a key.
                Result = serviceRepository.PostRequestMultipleType("api/Purchase/DeleteIndentItem", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }
        public string SaveIndent(Indent Ind)
        {
            string Result = null;
            try
            {
                ServiceRepository<Indent, ResponseResult<string>> serviceRepository = new ServiceRepository<Indent, ResponseResult<string>>();
                // SaveIndent and SaveIndentCSK below are identical except for the route, which is
                // the only thing that tells the two requests apart.
                Result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveIndent", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }
        public string SaveIndentCSK(Indent Ind)
        {
            string Result = null;
            try
            {
                ServiceRepository<Indent, ResponseResult<string>> serviceRepository = new ServiceRepository<Indent, ResponseResult<string>>();
                Result = serviceRepository.PostRequestMultipleType("api/Purchase/SaveIndentCSK", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        public List<Indent> VerifyIndentCreationGrid(string Roleid, string CreatedBy,string UID)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                // CreatedBy goes out under the key Created, and UID goes out under Userid. Roleid
                // is a string here, unlike the int RoleId of the other verification lookups, so it
                // is escaped like any other text.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/VerifyIndentCreationGrid?Roleid=" + EncodeQueryValue(Roleid) + "&Created=" + EncodeQueryValue(CreatedBy) + "&Userid="+ EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyIndentCreationGrid");
                throw ex;
            }
            return Result;
        }

        public List<IndentDefineType> GetIndentDefineType(string CCode)
        {
            List<IndentDefineType> Result = new List<IndentDefineType>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<IndentDefineType>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<IndentDefineType>>>();
                // Sends the cost center code under CCode, the same key that GetItemCodesbyCC uses.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetIndentDefineType?CCode=" + EncodeQueryValue(CCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIndentDefineType");
                throw ex;
            }
            return Result;
        }
        public List<Indent> GetItemCodesbyCCDetails(string indentno)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                // GetItemCodesbyCCDetails, GetRemarksbyCCDetails and GetItemCodesSubtotalDetails
                // all send the indent number under the key Indent. They differ only in their route
                // and in the rows they return.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesbyCCDetails?Indent=" + EncodeQueryValue(indentno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyCCDetails");
                throw ex;
            }
            return Result;
        }
        public List<Indent> GetRemarksbyCCDetails(string indentno)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetRemarksbyCCDetails?Indent=" + EncodeQueryValue(indentno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRemarksbyCCDetails");
                throw ex;
            }
            return Result;
        }
        public Indent GetVerificationIndentbyCode(string indentno, int RoleId)
        {
            Indent Result = new Indent();
            try
            {
                ServiceRepositoryV1<ResponseResult<Indent>> serviceRepository = new ServiceRepositoryV1<ResponseResult<Indent>>();
                // Mixes both query styles: the indent number goes through EncodeQueryValue, while
                // RoleId is an int appended as digits. For example, RoleId 5 ends the route with
                // &RoleId=5.
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationIndentbyCode?Indentno=" + EncodeQueryValue(indentno) +"&RoleId="+ RoleId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationIndentbyCode");
                throw ex;
            }
            return Result;
        }
        public List<Indent> GetItemCodesSubtotalDetails(string indentno)
        {
            List<Indent> Result = new List<Indent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Indent>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Indent>>>();
                Result = serviceRepository.GetSingleItemRequest("api/Purchase/GetItemCodesSubtotalDetails?Indent=" + EncodeQueryValue(indentno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, string.Empty, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesSubtotalDetails");
                throw ex;
            }
            return Result;
        }
        public string VerifyIndent(Indent IC)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<Indent, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<Indent, ResponseResult<string>>();
                // Verification is a PUT of the whole Indent through ServiceRepositoryV2, like the
                // SPPO approvals. It returns the Data string unchanged and rethrows failures
                // without a log entry.
                Result = serviceRepository.PutRequestMultipleType("api/Purchase/VerifyIndent", IC).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }
        #endregion
    }
}
