/*
 * Wraps the Purchase web API endpoints for TDS codes, GST numbers and reports, transit data, and
 * employee asset allocation and deallocation as synchronous methods of the partial
 * PurchaseBusinessLayer. Every method builds a new service repository, sends one request to a
 * fixed api/Purchase path and returns the Data field of the response. Read methods pass their
 * string arguments through EncodeQueryValue into the query string. Write methods send a whole
 * entity object as the request body. These methods keep no state of their own between calls beyond
 * the shared _logHelper and _businessLayer members, so they can be called in any order. Read
 * methods log a failure before rethrowing it, while the save, delete and approve methods rethrow
 * without logging.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Globalization;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.ServiceRepository;
#endregion

namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        #region Indent Logg

        /// <summary>
        /// Takes no arguments, so the request path carries no query string, and the list returned
        /// is whatever the service places in Data.
        /// </summary>
        public List<Searchitcode> BindTDSITCode()
        {
           
            // The empty list is overwritten when the call succeeds and is never returned when it
            // throws, so the method's result is exactly the service's Data.
            List<Searchitcode> Searchitcode = new List<Searchitcode>();

            try
            {
             
                ServiceRepositoryV1<ResponseResult<List<Searchitcode>>> svc = new ServiceRepositoryV1<ResponseResult<List<Searchitcode>>>();
                // GetSingleItemRequest is used even though a list comes back, because the generic
                // argument ResponseResult<List<Searchitcode>> decides the shape of Result.Data.
                Searchitcode = svc.GetSingleItemRequest("api/Purchase/BindTDSITCode").Result.Data;
            }
            catch (Exception ex)
            {
                // The location argument joins _businessLayer with the method name, so each log
                // entry names the method that failed. The literal "0" is passed in the same
                // position by every logging catch in this file.
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "BindTDSITCode");
                // The exception reaches the caller only after it has been logged, and no value is
                // returned on this path.
                throw ex;
            }

            return Searchitcode;
        }

        #endregion

        /// <summary>
        /// Follows the same pattern as BindTDSITCode: a parameterless request to GetGSTNos, with
        /// the list taken from Data.
        /// </summary>
        public List<GSTNo> GetGSTNos()
        {          
            List<GSTNo> GSTNo = new List<GSTNo>();
            try
            {
                
                ServiceRepositoryV1<ResponseResult<List<GSTNo>>> svc = new ServiceRepositoryV1<ResponseResult<List<GSTNo>>>();
                GSTNo = svc.GetSingleItemRequest("api/Purchase/GetGSTNos").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGSTNos");
                throw ex;
            }

            return GSTNo;
        }

        /// <summary>
        /// All four filters arrive as strings and pass through unchanged apart from escaping. No
        /// date parsing or validation happens here, so FromDate and ToDate are sent exactly as the
        /// caller formatted them.
        /// </summary>
        public List<GSTReport> GSTDetailedReport(string FromDate, string ToDate, string Type, string Gst)
        {            
            List<GSTReport> GSTReport = new List<GSTReport>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<GSTReport>>> svc = new ServiceRepositoryV1<ResponseResult<List<GSTReport>>>();
                // Each value is escaped on its own before being joined with '=' and '&', so a
                // value such as "A&B" stays one value instead of splitting into an extra
                // parameter. The key order is FromDate, ToDate, Type, Gst.
                GSTReport = svc.GetSingleItemRequest("api/Purchase/GSTDetailedReport?FromDate=" + EncodeQueryValue(FromDate) + "&ToDate=" + EncodeQueryValue(ToDate) + "&Type=" + EncodeQueryValue(Type) + "&Gst=" + EncodeQueryValue(Gst)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GSTDetailedReport");
                throw ex;
            }

            return GSTReport;
        }

        /// <summary>
        /// Sends three filters whose query keys match the parameter names and returns the vendor
        /// list from Data.
        /// </summary>
        public List<Vendor> GetPendingVendorsForPayment(string VendorType, string CCCode, string Transtype)
        {
             List<Vendor> VendorList = new List<Vendor>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Vendor>>> svc = new ServiceRepositoryV1<ResponseResult<List<Vendor>>>();
                // Escaping each argument separately keeps characters such as '&', '=' or '#' in a
                // cost-centre code from ending or reshaping the query.
                VendorList = svc.GetSingleItemRequest("api/Purchase/GetPendingVendorsForPayment?VendorType=" + EncodeQueryValue(VendorType) + "&CCCode=" + EncodeQueryValue(CCCode) + "&Transtype=" + EncodeQueryValue(Transtype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPendingVendorsForPayment");
                throw ex;
            }

            return VendorList;
        }

        /// <summary>
        /// Unlike the other readers, this method takes a DateTime rather than a string and returns
        /// List&lt;object&gt;, so callers must cast or inspect each element themselves.
        /// </summary>
        public List<object> GetTransitGridData(DateTime TomarrowDate)
        {
           List<object> PoList = new List<object>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<object>>> svc = new ServiceRepositoryV1<ResponseResult<List<object>>>();
                // The DateTime is formatted with the invariant culture and then escaped. For
                // example, 5 March 2024 becomes "03/05/2024 00:00:00" before escaping. The server
                // therefore receives the same string whatever the client's culture settings.
                PoList = svc.GetSingleItemRequest("api/Purchase/GetTransitGridData?TomarrowDate=" + EncodeQueryValue(TomarrowDate.ToString(CultureInfo.InvariantCulture))).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTransitGridData");
                throw ex;
            }

            return PoList;
        }

        /// <summary>
        /// Sends the PO number and transit type under the keys Pono and TransitType and returns the
        /// quantity rows from Data.
        /// </summary>
        public List<POQuantityData> GetPODetailsforExpiry(string Pono, string TransitType)
        {
            List<POQuantityData> POQuantityData = new List<POQuantityData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<POQuantityData>>> svc = new ServiceRepositoryV1<ResponseResult<List<POQuantityData>>>();
                POQuantityData = svc.GetSingleItemRequest("api/Purchase/GetPODetailsforExpiry?Pono=" + EncodeQueryValue(Pono) + "&TransitType=" + EncodeQueryValue(TransitType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPODetailsforExpiry");
                throw ex;
            }
 
            return POQuantityData;
        }

        /// <summary>
        /// Sends the whole TransitDays object through ServiceRepositoryV2 with
        /// PutRequestMultipleType. Its two type arguments give the body type and the response type,
        /// and the string in Data is returned as is.
        /// </summary>
        public string SaveTransitDays(TransitDays TD)
        {
            // Starts as null rather than the empty string used by the other save methods. It is
            // only returned after the call succeeds.
            string Transitdays = null;
            try
            {
                ServiceRepositoryV2<TransitDays, ResponseResult<string>> svc = new ServiceRepositoryV2<TransitDays, ResponseResult<string>>();
                Transitdays = svc.PutRequestMultipleType("api/Purchase/SaveTransitDays", TD).Result.Data;
            }
            catch (Exception ex)
            {
                // Rethrown without a _logHelper entry, unlike the read methods, so the caller must
                // record the failure if needed.
                throw ex;
            }
            return Transitdays;
        }

        /// <summary>
        /// Returns one GSTConfigData object rather than a list. Nine string values go into the
        /// query, including InvDate, which is sent as the caller formatted it rather than built
        /// from a DateTime as in GetTransitGridData.
        /// </summary>
        public GSTConfigData GetInvoiceGSTConfigDCASDCA(string CompanyGST, string VendorClientGSTNo, string InvoiceType, string Cccode, string Taxtype, string PONO, string InvDate, string Configtyp, string VendorOrClient)
        {
            GSTConfigData GSTConfigdata = new GSTConfigData();
            try
            {
                ServiceRepositoryV1<ResponseResult<GSTConfigData>> svc = new ServiceRepositoryV1<ResponseResult<GSTConfigData>>();
                // The keys keep their own spelling (Cccode, PONO, Configtyp, VendorOrClient). The
                // key strings, not the C# parameter names, are what the request carries, so
                // editing a key changes the parameter that is sent.
                GSTConfigdata = svc.GetSingleItemRequest("api/Purchase/GetInvoiceGSTConfigDCASDCA?CompanyGST=" + EncodeQueryValue(CompanyGST) + "&VendorClientGSTNo=" + EncodeQueryValue(VendorClientGSTNo) + "&InvoiceType=" + EncodeQueryValue(InvoiceType) + "&Cccode=" + EncodeQueryValue(Cccode) + "&Taxtype=" + EncodeQueryValue(Taxtype) + "&PONO=" + EncodeQueryValue(PONO) + "&InvDate=" + EncodeQueryValue(InvDate) + "&Configtyp=" + EncodeQueryValue(Configtyp) + "&VendorOrClient=" + EncodeQueryValue(VendorOrClient)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetInvoiceGSTConfigDCASDCA");
                throw ex;
            }

            return GSTConfigdata;
        }

        /// <summary>
        /// Sends Taxtype and Taxfor as escaped query values and returns the TaxNo list from Data.
        /// </summary>
        public List<TaxNo> GetVendorClientGSTNos(string Taxtype, string Taxfor)
        {
            
            List<TaxNo> TaxNo = new List<TaxNo>();
            try
            {
                
                ServiceRepositoryV1<ResponseResult<List<TaxNo>>> svc = new ServiceRepositoryV1<ResponseResult<List<TaxNo>>>();
                TaxNo = svc.GetSingleItemRequest("api/Purchase/GetVendorClientGSTNos?Taxtype=" + EncodeQueryValue(Taxtype) + "&Taxfor=" + EncodeQueryValue(Taxfor)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetVendorClientGSTNos");
                throw ex;
            }

            return TaxNo;
        }

        #region  Asset Allocation 

        /// <summary>
        /// Parameterless request for the allocation screen's employee list.
        /// GetDeAllocationemployees reads the same Employees type from a separate endpoint.
        /// </summary>
        public List<Employees> Getemployees()
        {
            List<Employees> employees = new List<Employees>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<Employees>>> svc = new ServiceRepositoryV1<ResponseResult<List<Employees>>>();
                employees = svc.GetSingleItemRequest("api/Purchase/Getemployees").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getemployees");
                throw ex;
            }

            return employees;
        }     


        #endregion

        #region Employee Asset Allocation logg


        /// <summary>
        /// Autocomplete lookup. The typed prefix and the cost centre are escaped for the query, so
        /// a prefix containing '&amp;' or '#' reaches the server intact.
        /// </summary>
        public List<EmployeeAssetAllocation> AutoCompleteEmpAsset(string prefix, string CCCode)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                // Each call creates a new repository and makes a new request, and no result is
                // cached here, so repeated prefixes cost repeated requests.
                List = svc.GetSingleItemRequest("api/Purchase/AutoCompleteEmpAsset?prefix=" + EncodeQueryValue(prefix) + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "AutoCompleteEmpAsset");
                throw ex;
            }

            return List;
        }


        /// <summary>
        /// Posts the item through ServiceRepositoryV2, while DeleteEmpAssetItem, SaveEmployeeAssets
        /// and SaveEmployeeAssetsDeAllocation use ServiceRepository for the same
        /// PostRequestMultipleType call. When editing, keep the repository class each method
        /// already uses.
        /// </summary>
        public string SaveAssetItems(EmployeeAssetAllocation Item)
        {
            // Stays an empty string until the post succeeds. On failure the exception propagates
            // and this value is never returned.
            var Result = "";

            try
            {
                ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>> svc = new ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>>();
                Result = svc.PostRequestMultipleType("api/Purchase/SaveAssetItems", Item).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return Result;


        }

      

        /// <summary>
        /// Sends the employee reference as the single escaped EmpRefno value and returns that
        /// employee's item rows from Data.
        /// </summary>
        public List<EmployeeAssetAllocation> GetItemCodesbyempid(string EmpRefno)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {

                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/GetItemCodesbyempid?EmpRefno=" + EncodeQueryValue(EmpRefno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetItemCodesbyempid");
                throw ex;
            }
            return List;
        }



        /// <summary>
        /// Deletion goes out as a POST carrying the full EmployeeAssetAllocation object as the
        /// body, not as a request built from an id in the path or query.
        /// </summary>
        public string DeleteEmpAssetItem(EmployeeAssetAllocation Ind)
        {
            var Result = "";

            try
            {


                ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>> svc = new ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>>();
                Result = svc.PostRequestMultipleType("api/Purchase/DeleteEmpAssetItem", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return Result;
        }


        /// <summary>
        /// Posts the allocation object to SaveEmployeeAssets and returns the service's reply string
        /// from Data unchanged.
        /// </summary>
        public string SaveEmployeeAssets(EmployeeAssetAllocation Ind)
        {
            var Result = "";

            try
            {


                ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>> svc = new ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>>();
                Result = svc.PostRequestMultipleType("api/Purchase/SaveEmployeeAssets", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return Result;

        }



        /// <summary>
        /// Sends three values under keys that differ from the parameter names: CreatedBy goes as
        /// Created and UID as Userid, while Roleid keeps its name.
        /// </summary>
        public List<EmployeeAssetAllocation> VerifyEmployeeAssetAllocationGrid(string Roleid, string CreatedBy, string UID)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/VerifyEmployeeAssetAllocationGrid?Roleid=" + EncodeQueryValue(Roleid) + "&Created=" + EncodeQueryValue(CreatedBy) + "&Userid=" + EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyEmployeeAssetAllocationGrid");
                throw ex;
            }

            return List;
        }

        /// <summary>
        /// AllocationRefno is sent under the shorter key AllRefno, with Roleid alongside it.
        /// </summary>
        public List<EmployeeAssetAllocation> ViewemployeeAssetitemsDetailsVerify(string AllocationRefno, string Roleid)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/ViewemployeeAssetitemsDetailsVerify?AllRefno=" + EncodeQueryValue(AllocationRefno) + "&Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewemployeeAssetitemsDetailsVerify");
                throw ex;
            }

            return List;
        }


        /// <summary>
        /// Approval uses PutRequestMultipleType like SaveTransitDays, while the other asset writes
        /// use PostRequestMultipleType. The reply string in Data is returned unchanged.
        /// </summary>
        public string ApproveAssetAllocation(EmployeeAssetAllocation IC)
        {
            var Result = "";
            try
            {
                ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>> svc = new ServiceRepositoryV2<EmployeeAssetAllocation, ResponseResult<string>>();
                Result = svc.PutRequestMultipleType("api/Purchase/ApproveAssetAllocation", IC).Result.Data;


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }



        #endregion

        #region Asset Deallocation

        /// <summary>
        /// Mirrors Getemployees but calls the deallocation endpoint. The result has the same
        /// Employees shape.
        /// </summary>
        public List<Employees> GetDeAllocationemployees()
        {
            List<Employees> employees = new List<Employees>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<Employees>>> svc = new ServiceRepositoryV1<ResponseResult<List<Employees>>>();
                employees = svc.GetSingleItemRequest("api/Purchase/GetDeAllocationemployees").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDeAllocationemployees");
                throw ex;
            }

            return employees;
        }

        /// <summary>
        /// Mirrors GetItemCodesbyempid against the deallocation endpoint, with the same EmpRefno
        /// key and row type.
        /// </summary>
        public List<EmployeeAssetAllocation> GetDeItemCodesbyempid(string EmpRefno)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {

                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/GetDeItemCodesbyempid?EmpRefno=" + EncodeQueryValue(EmpRefno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDeItemCodesbyempid");
                throw ex;
            }
            return List;
        }

       
        /// <summary>
        /// Uses ServiceRepository and a POST, as SaveEmployeeAssets does. The body type is the same
        /// EmployeeAssetAllocation used for allocation.
        /// </summary>
        public string SaveEmployeeAssetsDeAllocation(EmployeeAssetAllocation Ind)
        {
            var Result = "";

            try
            {
                ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>> svc = new ServiceRepository<EmployeeAssetAllocation, ResponseResult<string>>();
                Result = svc.PostRequestMultipleType("api/Purchase/SaveEmployeeAssetsDeAllocation", Ind).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            return Result;

        }


        /// <summary>
        /// Uses the same key mapping as VerifyEmployeeAssetAllocationGrid: CreatedBy is sent as
        /// Created and UID as Userid.
        /// </summary>
        public List<EmployeeAssetAllocation> VerifyEmployeeAssetDeAllocationGrid(string Roleid, string CreatedBy, string UID)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/VerifyEmployeeAssetDeAllocationGrid?Roleid=" + EncodeQueryValue(Roleid) + "&Created=" + EncodeQueryValue(CreatedBy) + "&Userid=" + EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "VerifyEmployeeAssetDeAllocationGrid");
                throw ex;
            }

            return List;
        }

        /// <summary>
        /// DeallocationRefno is sent under the key DeAllRefno, and rows come back as
        /// EmployeeAssetAllocation, the same type used for allocation.
        /// </summary>
        public List<EmployeeAssetAllocation> ViewempAssetDeAllocationitemsDetailsverify(string DeallocationRefno, string Roleid)
        {
            List<EmployeeAssetAllocation> List = new List<EmployeeAssetAllocation>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>> svc = new ServiceRepositoryV1<ResponseResult<List<EmployeeAssetAllocation>>>();
                List = svc.GetSingleItemRequest("api/Purchase/ViewempAssetDeAllocationitemsDetailsverify?DeAllRefno=" + EncodeQueryValue(DeallocationRefno) + "&Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, ex.Source, UserMessages.TalvaroUI, ex, "0", _businessLayer + "ViewempAssetDeAllocationitemsDetailsverify");
                throw ex;
            }

            return List;
        }

        #endregion
    }
}
