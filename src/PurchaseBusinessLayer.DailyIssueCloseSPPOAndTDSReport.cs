/*
 * Forwards purchase-module requests for daily issues, SPPO closing, transfer receipts, bank
 * statements, PO invoices and TDS reports to a service under relative api/Purchase/ routes, and
 * returns the payload it sends back. Every method creates its own repository object, builds a
 * route (with a query string for reads or a body object for writes), reads Result from the request
 * call and returns the Data member of the ResponseResult wrapper. Reads go through
 * ServiceRepositoryV1 and GetSingleItemRequest. Writes go through ServiceRepositoryV2 or
 * ServiceRepository with post or put calls. Read methods log a failure through _logHelper before
 * rethrowing it, while write methods rethrow without logging.
 */
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using System.Net.Http;


namespace JalteTec.BusinessLayer
{
    public partial class PurchaseBusinessLayer : IPurchaseBusinessLayer
    {
        public List<DailyIssueCC> GetCostCenterCodesDI(string UID,string RID)
        {
            // Data from the response replaces this list, so a null Data reaches the caller as
            // null. A failing call ends in the rethrow below, so callers get either the service's
            // value or an exception, never this empty list.
            List<DailyIssueCC> lstIC = new List<DailyIssueCC>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DailyIssueCC>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DailyIssueCC>>>();
                // UID and RID each pass through EncodeQueryValue before being joined, and they go
                // out under the keys UID and RID in that order.
                lstIC = _serviceRepository.GetSingleItemRequest("api/Purchase/GetCostCenterCodesDI?UID="+EncodeQueryValue(UID)+"&RID=" + EncodeQueryValue(RID)).Result.Data;
            }
            catch (Exception e)
            {
                // The last argument joins the _businessLayer prefix with this method's name, so
                // the log entry names where the failure happened. The rethrow that follows keeps
                // logging from swallowing the error.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCostCenterCodesDI");
                throw e;
            }
            return lstIC;
        }

        public List<ItemCategoryTypeIndent> GetcategoriesDI()
        {
            List<ItemCategoryTypeIndent> lstIt = new List<ItemCategoryTypeIndent>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ItemCategoryTypeIndent>>>();
                // The route carries no arguments, so the request is identical on every call.
                lstIt = _serviceRepository.GetSingleItemRequest("api/Purchase/GetcategoriesDI").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetcategoriesDI");
                throw e;
            }
            return lstIt;
        }

        public string SaveIssueItems(DailyIssue Item)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<DailyIssue, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<DailyIssue, ResponseResult<string>>();
                // The whole DailyIssue is the request body and the service's string reply is
                // returned as is. Unlike the read methods, a failure here is rethrown without a
                // log entry, so callers must record or report it themselves.
                Result = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveIssueItems", Item).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Fetches daily issue items for a cost centre code and role id. Both values are escaped
        /// for the query.
        /// </summary>
        public List<DailyIssue> GetItemsDailyIssueSK(string cccode,string Rid)
        {
            List<DailyIssue> lstDI = new List<DailyIssue>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DailyIssue>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DailyIssue>>>();
                // cccode is sent under the key CCode and Rid under RID. The wire keys are
                // literals, so renaming a C# parameter does not change what the service receives.
                lstDI = _serviceRepository.GetSingleItemRequest("api/Purchase/GetItemsDailyIssueSK?CCode=" + EncodeQueryValue(cccode) + "&RID=" + EncodeQueryValue(Rid)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetItemsDailyIssueSK");
                throw e;
            }
            return lstDI;
        }
        public string DeleteDailyIssueItems(DailyIssue Ind)
        {
            string item = null;
            try
            {
                // Deletion goes through PostRequestMultipleType with the full DailyIssue, the same
                // call SaveDailyIssueItems makes below. It uses the ServiceRepository type rather
                // than ServiceRepositoryV2.
                ServiceRepository.ServiceRepository<DailyIssue, ResponseResult<string>> _serviceRepository = new ServiceRepository.ServiceRepository<DailyIssue, ResponseResult<string>>();
                item = _serviceRepository.PostRequestMultipleType("api/Purchase/DeleteDailyIssueItems", Ind).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return item;
        }

        public string SaveDailyIssueItems(DailyIssue Ind)
        {
            string item = null;
            try
            {
                ServiceRepository.ServiceRepository<DailyIssue, ResponseResult<string>> _serviceRepository = new ServiceRepository.ServiceRepository<DailyIssue, ResponseResult<string>>();
                // SaveIssueItems and this method send the same DailyIssue type to different routes
                // through different repository types, so the method a caller picks decides the
                // endpoint.
                item = _serviceRepository.PostRequestMultipleType("api/Purchase/SaveDailyIssueItems", Ind).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return item;
        }



        public List<DailyIssue> VerifyDailyIssueGrid(string Roleid,string CreatedBy,string UID)
        {
            List<DailyIssue> Result = new List<DailyIssue>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DailyIssue>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DailyIssue>>>();
                // Parameter names and query keys differ here: CreatedBy goes out as Created and
                // UID as Userid. Any key change on the service side has to be mirrored in these
                // literals.
                Result = _serviceRepository.GetSingleItemRequest("api/Purchase/VerifyDailyIssueGrid?Roleid=" + EncodeQueryValue(Roleid) +"&Created="+EncodeQueryValue(CreatedBy)+"&Userid="+EncodeQueryValue(UID)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "VerifyDailyIssueGrid");
                throw e;
            }
            return Result;
        }

        public List<DailyIssue> GetDailyIssueDetails(string Tranno,string CCCode)
        {
            List<DailyIssue> lstIC = new List<DailyIssue>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DailyIssue>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DailyIssue>>>();
                // Tranno is sent under the key TranNo, and CCCode keeps its own name as the key.
                lstIC = _serviceRepository.GetSingleItemRequest("api/Purchase/GetDailyIssueDetails?TranNo="+EncodeQueryValue(Tranno)+"&CCCode="+EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetDailyIssueDetails");
                throw e;
            }
            return lstIC;
        }   
        public List<DailyIssue> GetDailyIssueRemarks(string Tranno)
        {
            List<DailyIssue> lstIC = new List<DailyIssue>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DailyIssue>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DailyIssue>>>();
                // The transaction number goes out under the key Refno, not TranNo as in
                // GetDailyIssueDetails, so the two lookups name the same parameter differently.
                lstIC = _serviceRepository.GetSingleItemRequest("api/Purchase/GetDailyIssueRemarks?Refno=" + EncodeQueryValue(Tranno)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetDailyIssueRemarks");
                throw e;
            }
            return lstIC;
        }
        public string ApproveDailyIssue(DailyIssue IC)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<DailyIssue, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<DailyIssue, ResponseResult<string>>();
                // Approval uses PutRequestMultipleType rather than the post call used by the save
                // methods. The returned string is passed back unchanged, and failures are rethrown
                // without logging.
                result = _serviceRepository.PutRequestMultipleType("api/Purchase/ApproveDailyIssue", IC).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public List<SPPO> GetCloseSPPO(int Roleid,int UserId)
        {
            List<SPPO> Model = new List<SPPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SPPO>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPO>>>();
                // The int arguments are appended through their string form without
                // EncodeQueryValue. For example, Roleid 3 and UserId 12 give
                // api/Purchase/GetCloseSPPO?Roleid=3&UserId=12.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/GetCloseSPPO?Roleid=" + Roleid + "&UserId="+UserId).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCloseSPPO");
                throw e;
            }
            return Model;
        }

        public string CloseSPPO(SPPO apprSPPO)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<SPPO, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<SPPO, ResponseResult<string>>();
                // The whole SPPO object is the body of the put call, so the service receives every
                // field the caller set, not just an identifier.
                Result = _serviceRepository.PutRequestMultipleType("api/Purchase/CloseSPPO", apprSPPO).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        public List<TransferReciept> GetTransferRecieptMultiGridDetails(string Roleid)
        {
            List<TransferReciept> Model = new List<TransferReciept>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TransferReciept>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TransferReciept>>>();
                // The role id is the only filter for this transfer receipt list, and it is encoded
                // like the other string arguments.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/GetTransferRecieptMultiGridDetails?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTransferRecieptMultiGridDetails");
                throw e;
            }
            return Model;
        }



        public List<TransferReciept> GridTransferRecieptMultiData(string Mrrno,string Pono)
        {
            List<TransferReciept> Model = new List<TransferReciept>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TransferReciept>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TransferReciept>>>();
                // Both keys are always present in the route, whatever Mrrno and Pono hold, so any
                // choice about empty values is left to the service.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/GridTransferRecieptMultiData?Mrrno=" + EncodeQueryValue(Mrrno) +"&Pono="+EncodeQueryValue(Pono)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GridTransferRecieptMultiData");
                throw e;
            }
            return Model;
        }


        public string SaveVendorTransferRecieptMulti(TransferReciept IC)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<TransferReciept, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<TransferReciept, ResponseResult<string>>();
                // The whole TransferReciept is sent through the put call, and the service's string
                // reply comes back unchanged. An exception here is rethrown without a log entry.
                Result = _serviceRepository.PutRequestMultipleType("api/Purchase/SaveVendorTransferRecieptMulti", IC).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        public List<SPPO> GetVerificationSPPOClose(int Roleid)
        {
            List<SPPO> Model = new List<SPPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SPPO>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPO>>>();
                // Only Roleid is sent, unlike GetCloseSPPO, which also sends UserId. For example,
                // Roleid 4 gives api/Purchase/GetVerificationSPPOClose?Roleid=4.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/GetVerificationSPPOClose?Roleid=" + Roleid).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetVerificationSPPOClose");
                throw e;
            }
            return Model;
        }

        public List<Banks> GetBanks()
        {
            List<Banks> lstIt = new List<Banks>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Banks>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Banks>>>();
                // No arguments are sent, so the bank list depends only on the service.
                lstIt = _serviceRepository.GetSingleItemRequest("api/Purchase/GetBanks").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetBanks");
                throw e;
            }
            return lstIt;
        }

        public List<BankStatement> ViewBankStatementGrid(string BankVal,string FromDate,string ToDate)
        {
            List<BankStatement> Model = new List<BankStatement>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankStatement>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankStatement>>>();
                // FromDate and ToDate are strings passed on as given. Nothing here parses them or
                // checks that FromDate comes before ToDate, so their format and range must be ones
                // the service accepts.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/ViewBankStatementGrid?BankVal=" + EncodeQueryValue(BankVal)+"&FromDate="+EncodeQueryValue(FromDate)+"&ToDate="+EncodeQueryValue(ToDate)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "ViewBankStatementGrid");
                throw e;
            }
            return Model;
        }

        public List<SPPOInvoice> GetPOInvoiceForPayment(string Vendor,string PO,string type)
        {
            List<SPPOInvoice> Model = new List<SPPOInvoice>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SPPOInvoice>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SPPOInvoice>>>();
                // Vendor, PO and type go out in that order, each encoded, under the keys Vendor,
                // PO and type. The lowercase type key matches the parameter name exactly.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/GetPOInvoiceForPayment?Vendor=" + EncodeQueryValue(Vendor) +"&PO="+EncodeQueryValue(PO)+"&type="+EncodeQueryValue(type)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetPOInvoiceForPayment");
                throw e;
            }
            return Model;
        }
        public List<TDSCostCenters> GetTDSCostCenterCodes(string UID,string RID)
        {
            List<TDSCostCenters> lstIC = new List<TDSCostCenters>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<TDSCostCenters>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<TDSCostCenters>>>();
                // The route follows the same UID and RID pattern as GetCostCenterCodesDI but uses
                // a different route and returns TDSCostCenters items.
                lstIC = _serviceRepository.GetSingleItemRequest("api/Purchase/GetTDSCostCenterCodes?UID=" + EncodeQueryValue(UID) + "&RID=" + EncodeQueryValue(RID)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDSCostCenterCodes");
                throw e;
            }
            return lstIC;
        }

        public List<SearchCategory> GetTDScategories()
        {
            List<SearchCategory> lstIt = new List<SearchCategory>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SearchCategory>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SearchCategory>>>();
                // The route carries no arguments, like GetcategoriesDI, but it returns
                // SearchCategory items for the TDS screens.
                lstIt = _serviceRepository.GetSingleItemRequest("api/Purchase/GetTDScategories").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetTDScategories");
                throw e;
            }
            return lstIt;
        }
        public TDSReportData TDSDetailedReport(string CCVal, string Catid, string FromDate, string ToDate,string Type,string ItSdca)
        {
            TDSReportData Model = new TDSReportData();
            try
            {
                ServiceRepositoryV1<ResponseResult<TDSReportData>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<TDSReportData>>();
                // Six encoded values build the route in the order CCVal, Catid, FromDate, ToDate,
                // Type, ItSdca. Unlike the other reads, Data here is a single TDSReportData object
                // rather than a list.
                Model = _serviceRepository.GetSingleItemRequest("api/Purchase/TDSDetailedReport?CCVal=" + EncodeQueryValue(CCVal) + "&Catid=" + EncodeQueryValue(Catid) + "&FromDate=" + EncodeQueryValue(FromDate) + "&ToDate=" + EncodeQueryValue(ToDate) + "&Type="+EncodeQueryValue(Type)+"&ItSdca=" +EncodeQueryValue(ItSdca)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "TDSDetailedReport");
                throw e;
            }
            return Model;
        }

        public List<Searchsubdca> BindTDSSubdca()
        {
            List<Searchsubdca> lstIt = new List<Searchsubdca>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Searchsubdca>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Searchsubdca>>>();
                // The route carries no arguments. The Searchsubdca list comes back exactly as the
                // service's Data holds it, including null.
                lstIt = _serviceRepository.GetSingleItemRequest("api/Purchase/BindTDSSubdca").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "BindTDSSubdca");
                throw e;
            }
            return lstIt;
        }
    }
}
