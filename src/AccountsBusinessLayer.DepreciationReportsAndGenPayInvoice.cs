/*
 * Sends depreciation, stock reconciliation, client invoice, accrued interest and general payment
 * invoice requests to a web API, and returns the Data field of each response. Each method builds a
 * relative route and appends each argument after passing it through EncodeQueryValue. It creates a
 * new repository and makes one request with it. Reads go through
 * ServiceRepositoryV1.GetSingleItemRequest, saves through
 * ServiceRepository.PostRequestMultipleType, and the approval through
 * ServiceRepositoryV2.PutRequestMultipleType. The only shared members used are _logHelper and
 * _businessLayer, which record failed reads before the exception is rethrown. No state is kept
 * between calls, and the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.DomainEntities.Reports;
using JalteTec.BusinessLayer.ServiceRepository;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Requests accrued interest for one cost center code. The object created first is replaced
        /// by the response's Data on success. On failure it is never returned, because the catch
        /// rethrows. A response with no Data therefore reaches the caller as null, not as an empty
        /// object.
        /// </summary>
        public AccruedInterest GetAccruedInterestbyCC(string CCCode)
        {
            AccruedInterest aiObj = new AccruedInterest();
            try
            {
                // A new repository is created on every call here and in every other method of this
                // class, so nothing is cached or reused between requests.
                ServiceRepositoryV1<ResponseResult<AccruedInterest>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<AccruedInterest>>();
                aiObj = _serviceRepository.GetSingleItemRequest("api/Reports/GetAccruedInterestbyCC?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;

            }
            catch (Exception e)
            {
                // The method name is appended to _businessLayer so the log entry names the failing
                // call. The string is typed by hand, so renaming the method means updating it too.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetAccruedInterestbyCC");
                throw e;
            }
            return aiObj;
        }

        /// <summary>
        /// Returns stock reconciliation rows as untyped objects for a cost center and Type. Nothing
        /// here casts or checks the rows, so callers must know their shape.
        /// </summary>
        public List<object> GetStockReconcilationData(string CCCode, string Type)
        {
            List<object> Result = new List<object>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<object>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<object>>>();
                // The query string is built by concatenation. Each argument is escaped before it
                // goes into the URL.
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetStockReconcilationData?CCCode=" + EncodeQueryValue(CCCode) + "&Type=" + EncodeQueryValue(Type)).Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetStockReconcilationData");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Uses the same route family as GetStockReconcilationData and adds the For and ItemCode
        /// filters. The keys always appear in the fixed order CCCode, Type, For, ItemCode, each
        /// followed by its escaped argument, whatever values are passed.
        /// </summary>
        public List<object> GetStockReconcilationSummaryData(string CCCode, string Type, string For, string ItemCode)
        {
            List<object> Result = new List<object>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<object>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<object>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetStockReconcilationSummaryData?CCCode=" + EncodeQueryValue(CCCode) + "&Type=" + EncodeQueryValue(Type) + "&For=" + EncodeQueryValue(For) + "&ItemCode=" + EncodeQueryValue(ItemCode)).Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetStockReconcilationSummaryData");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Depreciation rows for a cost center, type and financial year. The query key is written
        /// Fyear here but FYear in GetCDConfigview and GetITDepreciationReportGrid, so keep each
        /// key exactly as written when editing.
        /// </summary>
        public List<AssetsDepreciationData> GetAssetsDepreciation(string CCCode, string Type, string Fyear)
        {
            List<AssetsDepreciationData> Result = new List<AssetsDepreciationData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AssetsDepreciationData>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AssetsDepreciationData>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetAssetsDepreciation?CCCode=" + EncodeQueryValue(CCCode) + "&Type=" + EncodeQueryValue(Type) + "&Fyear=" + EncodeQueryValue(Fyear)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetAssetsDepreciation");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Reads the company depreciation configuration for FYear, with PrevYear and Type sent
        /// alongside. Unlike the report calls above, it targets the api/Accounts route rather than
        /// api/Reports.
        /// </summary>
        public List<CompanyDepreciationConfigure> GetCDConfigview(string FYear, string PrevYear, string Type)
        {
            List<CompanyDepreciationConfigure> Result = new List<CompanyDepreciationConfigure>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CompanyDepreciationConfigure>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CompanyDepreciationConfigure>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCDConfigview?FYear=" + EncodeQueryValue(FYear) + "&PrevYear=" + EncodeQueryValue(PrevYear) + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCDConfigview");
                throw e;
            }
            return Result;
        }


        /// <summary>
        /// Posts the whole configuration object and returns the string Data the service sends back.
        /// Unlike the read methods, this method rethrows a failure without calling _logHelper, so
        /// callers must log it themselves if they need a record.
        /// </summary>
        public string SaveCompanyDepreciationConfig(CompanyDepreciationConfigure Dep)
        {
            string Result = null;
            try
            {
                ServiceRepository<CompanyDepreciationConfigure, ResponseResult<string>> serviceRepository = new ServiceRepository<CompanyDepreciationConfigure, ResponseResult<string>>();
                Result = serviceRepository.PostRequestMultipleType("api/Accounts/SaveCompanyDepreciationConfig", Dep).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Fetches the IT depreciation grid for a single financial year, keyed only by FYear. The
        /// list is returned as the service sends it, with no filtering or sorting here.
        /// </summary>
        public List<ITDepreciationReport> GetITDepreciationReportGrid(string FYear)
        {
            List<ITDepreciationReport> Result = new List<ITDepreciationReport>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ITDepreciationReport>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ITDepreciationReport>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetITDepreciationReportGrid?FYear=" + EncodeQueryValue(FYear)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetITDepreciationReportGrid");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Takes no arguments, so the route carries no query string. It returns the list of
        /// AssetDepPercentageConfigure entries from the response's Data.
        /// </summary>
        public List<AssetDepPercentageConfigure> GetDepPercentage()
        {
            List<AssetDepPercentageConfigure> Result = new List<AssetDepPercentageConfigure>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AssetDepPercentageConfigure>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<AssetDepPercentageConfigure>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetDepPercentage").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetDepPercentage");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Posts one AssetDepPercentageConfigure, the same type GetDepPercentage reads. Result
        /// starts as an empty string, but on success it is overwritten by Data, so a missing Data
        /// still comes back as null. As with the other writes, failures are not logged here.
        /// </summary>
        public string SaveCCAssetDepDetails(AssetDepPercentageConfigure newcdbdetails)
        {
            string Result = "";
            try
            {
                ServiceRepository<AssetDepPercentageConfigure, ResponseResult<string>> serviceRepository = new ServiceRepository<AssetDepPercentageConfigure, ResponseResult<string>>();
                Result = serviceRepository.PostRequestMultipleType("api/Accounts/SaveCCAssetDepDetails", newcdbdetails).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Reads the client list from the api/Reports route with no arguments. A null Data reaches
        /// the caller as null, not as the empty list created first.
        /// </summary>
        public List<ReportClients> GetAllclients()
        {
            List<ReportClients> Result = new List<ReportClients>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ReportClients>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ReportClients>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetAllclients").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetAllclients");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Cost centers for a client and sub-client pair. Both keys are always sent, so the service
        /// receives SubClient even when the caller has nothing to put in it.
        /// </summary>
        public List<CostCenter> GetCCbyClient(string Client, string SubClient)
        {
            List<CostCenter> Result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetCCbyClient?Client=" + EncodeQueryValue(Client) + "&SubClient=" + EncodeQueryValue(SubClient)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCCbyClient");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Narrows GetCCbyClient further by adding CCCode, and returns client purchase orders
        /// instead of cost centers. The keys are sent in the order Client, SubClient, CCCode.
        /// </summary>
        public List<ClientPO> GetPobyCCAndClient(string Client, string SubClient, string CCCode)
        {
            List<ClientPO> Result = new List<ClientPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientPO>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetPobyCCAndClient?Client=" + EncodeQueryValue(Client) + "&SubClient=" + EncodeQueryValue(SubClient) + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetPobyCCAndClient");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// The method name ends in ForReport but the route is GetSubClientsbyClientID. The log tag
        /// uses the method name, so log entries and server routes differ in name for this call.
        /// </summary>
        public List<SubClient> GetSubClientsbyClientIDForReport(string clientcode)
        {
            List<SubClient> Result = new List<SubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubClient>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetSubClientsbyClientID?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetSubClientsbyClientIDForReport");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Fetches client invoice rows. Seven filters are sent, including a From/To range, and each
        /// is escaped for the query string.
        /// </summary>
        public List<ClientInvoiceData> GetClientInvoiceData(string Client, string SubClient, string From, string To, string CCCode, string PO, string Type)
        {
            List<ClientInvoiceData> Result = new List<ClientInvoiceData>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceData>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceData>>>();
                // From and To go out as strings exactly as the caller formats them. Nothing here
                // parses them or checks their order, so a reversed range reaches the service
                // unchanged.
                Result = _serviceRepository.GetSingleItemRequest("api/Reports/GetClientInvoiceData?Client=" + EncodeQueryValue(Client) + "&SubClient=" + EncodeQueryValue(SubClient) + "&From=" + EncodeQueryValue(From) + "&To=" + EncodeQueryValue(To) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PO=" + EncodeQueryValue(PO) + "&Type=" + EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetClientInvoiceData");
                throw e;
            }
            return Result;
        }


        /// <summary>
        /// Takes no arguments and returns a single FDIntDeductionData object rather than a list.
        /// The object created first is replaced by Data, which may be null.
        /// </summary>
        public FDIntDeductionData GetFDIntDeductionData()
        {
            FDIntDeductionData Result = new FDIntDeductionData();
            try
            {
                ServiceRepositoryV1<ResponseResult<FDIntDeductionData>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<FDIntDeductionData>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetFDIntDeductionData").Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetFDIntDeductionData");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Cost centers filtered by SubType, read from the api/Accounts route instead of the
        /// api/Reports route that GetCCbyClient uses. Both methods return the CostCenter type.
        /// </summary>
        public List<CostCenter> GetCostCenterbySubTypeForGPInvoice(string SubType)
        {
            List<CostCenter> Result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCostCenterbySubTypeForGPInvoice?SubType=" + EncodeQueryValue(SubType)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCostCenterbySubTypeForGPInvoice");
                throw e;
            }
            return Result;
        }

        
        /// <summary>
        /// A single POST carries the general payment invoice whether it is new or existing. Nothing
        /// in this method chooses between insert and update; that rests with the service and the
        /// contents of gpInv. Failures are rethrown without logging.
        /// </summary>
        public string InsertUpdateGenPayInvoice(GeneralPaymentInvoice gpInv)
        {
            string Result = null;
            try
            {
                ServiceRepository<GeneralPaymentInvoice, ResponseResult<string>> _serviceRepository = new ServiceRepository<GeneralPaymentInvoice, ResponseResult<string>>();
                Result = _serviceRepository.PostRequestMultipleType("api/Accounts/InsertUpdateGenPayInvoice", gpInv).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Lists general payment invoices filtered by Roleid, which is sent as a string under the
        /// key Roleid.
        /// </summary>
        public List<GeneralPaymentInvoice> GetVerificationGenPayInvoice(string Roleid)
        {
            List<GeneralPaymentInvoice> Result = new List<GeneralPaymentInvoice>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<GeneralPaymentInvoice>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralPaymentInvoice>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetVerificationGenPayInvoice?Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetVerificationGenPayInvoice");
                throw e;
            }
            return Result;
        }


        /// <summary>
        /// Fetches one general payment invoice by number. The instance created first is replaced by
        /// Data, so a number the service does not find yields whatever Data the service returns,
        /// possibly null, and never the empty instance.
        /// </summary>
        public GeneralPaymentInvoice GetGenPayInvoicebyNo(string Invoiceno)
        {
            GeneralPaymentInvoice Result = new GeneralPaymentInvoice();
            try
            {
                ServiceRepositoryV1<ResponseResult<GeneralPaymentInvoice>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<GeneralPaymentInvoice>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetGenPayInvoicebyNo?Invoiceno=" + EncodeQueryValue(Invoiceno)).Result.Data;
            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetGenPayInvoicebyNo");
                throw e;
            }
            return Result;
        }


        /// <summary>
        /// The only method here that uses ServiceRepositoryV2 and PutRequestMultipleType. It sends
        /// the full invoice object to the approval route and returns the string Data. Like the
        /// other writes, it rethrows without logging.
        /// </summary>
        public string ApproveGenPayInvoice(GeneralPaymentInvoice gpInv)
        {
            string Result = null;
            try
            {
                ServiceRepositoryV2<GeneralPaymentInvoice, ResponseResult<string>> _serviceRepository = new ServiceRepositoryV2<GeneralPaymentInvoice, ResponseResult<string>>();
                Result = _serviceRepository.PutRequestMultipleType("api/Accounts/ApproveGenPayInvoice", gpInv).Result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Takes no arguments and returns CCOverheadDepreciation rows, the same type that
        /// GetCCValue and GetCCOverheadpercent return.
        /// </summary>
        public List<CCOverheadDepreciation> Getwefdate()
        {
            List<CCOverheadDepreciation> Result = new List<CCOverheadDepreciation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/Getwefdate").Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "Getwefdate");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Sends the cost center value under the key CCCvalue, spelled with three Cs like the
        /// parameter. Changing the key's spelling changes the query the service receives.
        /// </summary>
        public List<CCOverheadDepreciation> GetCCValue(string CCCvalue)
        {
            List<CCOverheadDepreciation> Result = new List<CCOverheadDepreciation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCCValue?CCCvalue=" + EncodeQueryValue(CCCvalue)).Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCCValue");
                throw e;
            }
            return Result;
        }

        /// <summary>
        /// Same argument, key and return type as GetCCValue, differing only in the route. Calling
        /// one in place of the other still compiles and runs, so check the route name when editing
        /// either.
        /// </summary>
        public List<CCOverheadDepreciation> GetCCOverheadpercent(string CCCvalue)
         {
            List<CCOverheadDepreciation> Result = new List<CCOverheadDepreciation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>> _serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CCOverheadDepreciation>>>();
                Result = _serviceRepository.GetSingleItemRequest("api/Accounts/GetCCOverheadpercent?CCCvalue=" + EncodeQueryValue(CCCvalue)).Result.Data;

            }
            catch (Exception e)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, e, "0", _businessLayer + "GetCCOverheadpercent");
                throw e;
            }
            return Result;
        }
    }
}
