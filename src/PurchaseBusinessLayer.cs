/*
 * Wraps a remote Purchase web API for item master data: HSN records and their verification, item
 * categories, major and sub groups, specification codes, units and item codes. Every public method
 * creates a fresh repository object, sends one request to a fixed relative path under
 * api/Purchase, and returns the Data member of the call's Result. Reads go through
 * ServiceRepositoryV1, with their arguments appended as query values escaped by EncodeQueryValue.
 * Writes post or put an entity through ServiceRepository or ServiceRepositoryV2. Failed reads are
 * logged through the injected log helper before being rethrown, while failed writes are rethrown
 * without logging.
 */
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
        /// Supplied by the constructor. Only the catch blocks of the read methods use it, so the
        /// save, verify and update methods never touch it.
        /// </summary>
        private INLogHelper _logHelper;
        /// <summary>
        /// Prefix for the location string passed to LogException, to which each read method appends
        /// its own name, as in this value plus "GetHSNCodes". Being static, one value is shared by
        /// every instance. When it holds null, C# string concatenation treats it as empty, so the
        /// location is just the method name.
        /// </summary>
        private static readonly string _businessLayer;

        /// <summary>
        /// Stores the helper as given, with no null check. It is first dereferenced only inside a
        /// read method's catch block.
        /// </summary>
        public PurchaseBusinessLayer(INLogHelper logHelper)
        {
            _logHelper = logHelper;
        }

        /// <summary>
        /// Turns one argument into a query-string value. Null becomes an empty string, so the key
        /// is still sent with nothing after the equals sign. Any other value goes through
        /// Uri.EscapeDataString, which percent-encodes reserved characters: "a b&amp;c" becomes
        /// "a%20b%26c". An ampersand or equals sign inside a value therefore cannot start a new
        /// parameter.
        /// </summary>
        private static string EncodeQueryValue(string value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Posts a new HSN record with the unversioned ServiceRepository, the same type
        /// SaveItemCodeDetails uses, rather than ServiceRepositoryV2 like the other writes. The
        /// string returned is whatever Data holds in the service's reply.
        /// </summary>
        public string SaveHSNdetails(HSN newhsndetails)
        {
            // Starts as an empty string but is never returned unchanged: the assignment below
            // either replaces it or the catch throws.
            string response = "";

            try
            {
                ServiceRepository<HSN, ResponseResult<string>> _serviceRepository = new ServiceRepository<HSN, ResponseResult<string>>();
                response = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveHSNDetails", newhsndetails).Result.Data;
            }
            catch (Exception ex)
            {
                // Writes rethrow without logging, so any record of a failed save is left to the
                // caller.
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Fetches HSN rows for verification, filtered by role. A null Roleid still sends the key
        /// as "Roleid=" with an empty value rather than leaving it out.
        /// </summary>
        public List<HSN> GetVerificationhsnDetails(string Roleid)
        {
            // The empty list is only a starting value. On success it is replaced by Data, which
            // can itself be null if the reply carries none, and on failure the method throws.
            List<HSN> res = new List<HSN>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSN>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSN>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/Gethsndetails?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logs the exception with a location made of the label plus this method's name,
                // then rethrows the same exception object so the caller still sees the failure.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationhsnDetails");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Looks up verification HSN rows for one row id. The query key is sent in lower case as
        /// "rowid", while GetReturnVerificationHSNId sends "Rowid"; each key goes out exactly as
        /// written.
        /// </summary>
        public List<HSN> GetVerificationhsnbyId(string Rowid)
        {
            List<HSN> res = new List<HSN>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSN>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSN>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GethsnverificationbyId?rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVerificationhsnbyId");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Sends the HSN with a PUT through ServiceRepositoryV2 to the verification endpoint.
        /// UpdateHSNData follows the same pattern against a different path.
        /// </summary>
        public string Verifyhsn(HSN hsn)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HSN, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<HSN, ResponseResult<string>>();
                response = _serviceRepository.PutRequestMultipleType("api/Purchase/Verifyhsn", hsn).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns a single HSN instead of a list, because the response type here is
        /// ResponseResult&lt;HSN&gt;.
        /// </summary>
        public HSN GetReturnVerificationHSNId(string Rowid)
        {
            // Starting value only; it is replaced by Data on success, and that Data may be null.
            HSN res = new HSN();
            try
            {
                ServiceRepositoryV1<ResponseResult<HSN>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<HSN>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetReturnHSNbyId?Rowid=" + EncodeQueryValue(Rowid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetReturnVerificationHSNId");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// PUT of an edited HSN. As with the other writes, errors are rethrown without going
        /// through the log helper.
        /// </summary>
        public string UpdateHSNData(HSN hsn)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<HSN, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<HSN, ResponseResult<string>>();
                response = _serviceRepository.PutRequestMultipleType("api/Purchase/UpdateHSNData", hsn).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Takes no arguments, so the path carries no query string. GetHSNCategory, Getcategories,
        /// Getcategoriesfill, GetAllMajorgruops and GetAllUnits have the same shape and differ only
        /// in path and element type.
        /// </summary>
        public List<HSNcodes> GetHSNCodes()
        {
            List<HSNcodes> res = new List<HSNcodes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSNcodes>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSNcodes>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetHSNCodes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHSNCodes");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Sends the id under the key "Id". GetDcas, GetSDcas, GetHsn and HsnDesc use the same key,
        /// each against its own path.
        /// </summary>
        public List<HSN> GetHSNDetails(string id)
        {
            List<HSN> res = new List<HSN>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSN>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSN>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetHSNDetails?Id=" + EncodeQueryValue(id)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHSNDetails");
                throw ex;
            }
            return res;
        }

        public List<HSNCategory> GetHSNCategory()
        {
            List<HSNCategory> res = new List<HSNCategory>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSNCategory>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSNCategory>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetHSNCategory").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHSNCategory");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Reads from GetitemcategoryDetails, while Getcategoriesfill reads
        /// GetitemcategoryDetailsfill. Both return ItemCategoryType lists and differ only in the
        /// endpoint.
        /// </summary>
        public List<ItemCategoryType> Getcategories()
        {
            List<ItemCategoryType> res = new List<ItemCategoryType>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCategoryType>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryType>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetitemcategoryDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getcategories");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Posts the ItemCodeCreation object with ServiceRepositoryV2. SaveMajorGroup and SaveUnits
        /// post the same type to their own paths, so one object shape carries category, major group
        /// and unit data.
        /// </summary>
        public string SaveItemCategory(ItemCodeCreation Cat)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>>();
                response = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveItemCategory", Cat).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        public List<ItemCategoryType> Getcategoriesfill()
        {
            List<ItemCategoryType> res = new List<ItemCategoryType>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCategoryType>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryType>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetitemcategoryDetailsfill").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getcategoriesfill");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Returns DCAS rows for an escaped Id; a failure is logged under "GetDcas" before being
        /// rethrown.
        /// </summary>
        public List<DCAS> GetDcas(string id)
        {
            List<DCAS> res = new List<DCAS>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCAS>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCAS>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetDcas?Id=" + EncodeQueryValue(id)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDcas");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Returns SubDCAS rows, whereas GetDcas returns DCAS rows for the same style of Id query.
        /// </summary>
        public List<SubDCAS> GetSDcas(string id)
        {
            List<SubDCAS> res = new List<SubDCAS>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCAS>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubDCAS>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetSDcas?Id=" + EncodeQueryValue(id)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSDcas");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// The element type is HSNCodes, which differs from the HSNcodes returned by GetHSNCodes
        /// only in letter case. C# is case-sensitive, so these are two separate types.
        /// </summary>
        public List<HSNCodes> GetHsn(string Id)
        {
            List<HSNCodes> res = new List<HSNCodes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<HSNCodes>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<HSNCodes>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetHsn?Id=" + EncodeQueryValue(Id)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHsn");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Builds two escaped parameters. For val null and txt "x y" the path ends
        /// "?Val=&amp;Txt=x%20y".
        /// </summary>
        public List<Majorgroupcode> GetMajougroupcode(string val, string txt)
        {
            List<Majorgroupcode> res = new List<Majorgroupcode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Majorgroupcode>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Majorgroupcode>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetMajougroupcode?Val=" + EncodeQueryValue(val) + "&Txt=" + EncodeQueryValue(txt)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMajougroupcode");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Posts an ItemCodeCreation to SaveMajorGroup. Its shape matches SaveItemCategory, and
        /// only the endpoint differs.
        /// </summary>
        public string SaveMajorGroup(ItemCodeCreation Cat)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>>();
                response = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveMajorGroup", Cat).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Despite returning ItemCodeCreation rows, this is a read like the others: one GET with
        /// the Id key, and logging on failure.
        /// </summary>
        public List<ItemCodeCreation> HsnDesc(string Id)
        {
            List<ItemCodeCreation> res = new List<ItemCodeCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/HsnDesc?Id=" + EncodeQueryValue(Id)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "HsnDesc");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Reads from the Getmajorgroupdetailsfill path and returns every row the service sends.
        /// GetMajougroupcode returns the same Majorgroupcode type, filtered by two values.
        /// </summary>
        public List<Majorgroupcode> GetAllMajorgruops()
        {
            List<Majorgroupcode> res = new List<Majorgroupcode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Majorgroupcode>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Majorgroupcode>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/Getmajorgroupdetailsfill").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllMajorgruops");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Category and group are each escaped separately before being joined with "&amp;", so a
        /// value that contains "&amp;" stays inside its own parameter.
        /// </summary>
        public List<Subgroupcode> GetMajorsubgroups(string Cat, string Grp)
        {
            List<Subgroupcode> res = new List<Subgroupcode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Subgroupcode>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Subgroupcode>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetMajorsubgroups?Cat=" + EncodeQueryValue(Cat) + "&Grp=" + EncodeQueryValue(Grp)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMajorsubgroups");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Returns ItemCodeCreation rows for the three values given. A failure is logged under this
        /// method's name, then rethrown.
        /// </summary>
        public List<ItemCodeCreation> GetSpecificationcode(string Cat, string MGrp, string SGrp)
        {
            List<ItemCodeCreation> res = new List<ItemCodeCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCodeCreation>>>();
                // All three levels (category, major group, subgroup) are escaped; an empty value
                // still sends the key with no value, for example "&SGrp=".
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetSpecificationcode?Cat=" + EncodeQueryValue(Cat) + "&MGrp=" + EncodeQueryValue(MGrp) + "&SGrp=" + EncodeQueryValue(SGrp)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSpecificationcode");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Same post pattern as SaveItemCategory and SaveMajorGroup, with the same ItemCodeCreation
        /// type sent to the SaveUnits path.
        /// </summary>
        public string SaveUnits(ItemCodeCreation Cat)
        {
            string response = null;
            try
            {
                ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<ItemCodeCreation, ResponseResult<string>>();
                response = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveUnits", Cat).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Returns the Units list from GetAllUnits. As in every read, the list created here is
        /// replaced by the reply's Data.
        /// </summary>
        public List<Units> GetAllUnits()
        {
            List<Units> res = new List<Units>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Units>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Units>>>();
                res = _serviceRepository.GetSingleItemRequest("api/Purchase/GetAllUnits").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllUnits");
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Uses ServiceRepository like SaveHSNdetails and likewise starts response as "" instead of
        /// null. The difference never reaches the caller, because the value is always overwritten
        /// or an exception is thrown.
        /// </summary>
        public string SaveItemCodeDetails(ItemCodeCreation newitemdetails)
        {
            string response = "";

            try
            {
                ServiceRepository<ItemCodeCreation, ResponseResult<string>> _serviceRepository = new ServiceRepository<ItemCodeCreation, ResponseResult<string>>();
                response = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveItemCodeDetails", newitemdetails).Result.Data;
            }
            catch (Exception ex)
            {
                // As in the other writes, the exception goes back to the caller without a log
                // entry.
                throw ex;
            }
            return response;
        }
    }
}
