/*
 * Wraps the accounts web service for client payment screens: each method builds an
 * "api/Accounts/..." path and sends it through a new ServiceRepositoryV1 (a GET with a query
 * string) or a new ServiceRepositoryV2 (a POST or PUT with a body object). It then returns the
 * Data of the wrapped response. The retention, hold and advance PO lookups form chains in which
 * each later call repeats the earlier codes (client, sub-client, cost center, PO) in its query,
 * and a Save method posts the finished payment. No state is kept between calls beyond the shared
 * _logHelper and _businessLayer members, which the lookups use to log a failure before rethrowing.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Returns the DCA list the service sends for a cost center code. The list comes straight
        /// from the response's Data with no null check, so the caller gets whatever the service put
        /// there.
        /// </summary>
        public List<DCA> GetDCAForCleintInvDeduction(string CcCode)
        {
            List<DCA> lstDCAnames = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // If the request object or its Result is null, reading the next member throws.
                // That exception lands in the catch below like any other service error.
                lstDCAnames = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetDCAForCleintInvDeduction?CcCode=" + EncodeQueryValue(CcCode)).Result.Data;
                return lstDCAnames;
            }

            catch (Exception ex)
            {
                // The last argument tags the log entry with _businessLayer followed by the method
                // name as literal text. Renaming the method means changing this text too, or the
                // logs will no longer match it.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCAForCleintInvDeduction");
                // Rethrows after logging, so callers still see the failure and must handle it; no
                // empty list is handed back on error.
                throw ex;
            }
        }
        /// <summary>
        /// Gets Subdca
        /// </summary>
        public List<SubDCA> GetSubDCAForCleintInvDeduction(string DCAid)
        {
            List<SubDCA> lstSubDCAnames = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                // A null DCAid adds nothing after "DCAid=", because escaping a null value gives
                // empty text.
                lstSubDCAnames = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetSubDCAForCleintInvDeduction?DCAid=" + EncodeQueryValue(DCAid)).Result.Data;
                return lstSubDCAnames;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCAForCleintInvDeduction");
                throw ex;
            }
        }
        /// <summary>
        /// Does the same sub-DCA lookup as the method above, but keyed by the DCA code instead of
        /// its id and sent to a separate route. Both return the SubDCA list from the response's
        /// Data.
        /// </summary>
        public List<SubDCA> GetSubDCAForCleintInvDeductionbycode(string DCACode)
        {
            List<SubDCA> lstSubDCAnames = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                lstSubDCAnames = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetSubDCAForCleintInvDeductionbycode?DCACode=" + EncodeQueryValue(DCACode)).Result.Data;
                return lstSubDCAnames;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCAForCleintInvDeductionbycode");
                throw ex;
            }
        }

        /// <summary>
        /// This API to save Client invoice Receivable
        /// </summary>
        public string SaveClientInvoiceRecievable(ClientRecievables clinetRec)
        {
            string message = null;
            try
            {
                ServiceRepositoryV2<ClientRecievables, ResponseResult<string>> serviceRepositoryV2 = new ServiceRepositoryV2<ClientRecievables, ResponseResult<string>>();
                // Posts the whole ClientRecievables object as the request body and returns the
                // string the service puts in Data. Any success or error wording therefore comes
                // from the service, not from this layer.
                message = (serviceRepositoryV2.PostRequestMultipleType("api/Accounts/SaveClientInvoiceRecievable", clinetRec)).Result.Data;
                return message;
            }
            catch (Exception ex)
            {

                // Unlike the lookups, this catch does not call _logHelper, so a failed save leaves
                // no log entry from this layer before the exception reaches the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Payment Types names for dropdown
        /// </summary>
        public List<PaymentTypes> GetPaymentTypes()
        {
            List<PaymentTypes> lstPtNames = new List<PaymentTypes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<PaymentTypes>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<PaymentTypes>>>();
                // Takes no parameters, so the query has no string part and every call asks for the
                // full payment type list.
                lstPtNames = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetPaymentTypes").Result.Data;
                return lstPtNames;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetPaymentTypes");
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one cost center record by its numeric id; the result is a single AddCostCenter
        /// rather than a list.
        /// </summary>
        public AddCostCenter GetCCDetailsForGridbyId(int CCid)
        {
            AddCostCenter ccdetails = new AddCostCenter();
            try
            {
                ServiceRepositoryV1<ResponseResult<AddCostCenter>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<AddCostCenter>>();
                // CCid is an int and is appended as its text form without escaping. For example,
                // 42 gives "api/Accounts/GetCCDetailsForGridbyId?CCid=42".
                ccdetails = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetCCDetailsForGridbyId?CCid=" + CCid).Result.Data;
                return ccdetails;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCDetailsForGridbyId");
                throw ex;
            }
        }

        /// <summary>
        /// This API to update a cost center
        /// </summary>
        public string UpdateCostCenter(AddCostCenter updateCostCenter)
        {
            string message = null;
            try
            {
                ServiceRepositoryV2<AddCostCenter, ResponseResult<string>> serviceRepositoryV2 = new ServiceRepositoryV2<AddCostCenter, ResponseResult<string>>();
                // Uses PUT rather than POST, sends the whole AddCostCenter as the body, and
                // returns the service's Data string.
                message = (serviceRepositoryV2.PutRequestMultipleType("api/Accounts/UpdateCostCenter", updateCostCenter)).Result.Data;
                return message;
            }
            catch (Exception ex)
            {

                // As with the save methods, nothing is logged here before the exception is
                // rethrown.
                throw ex;
            }
        }

        /// <summary>
        /// This API to Modify Status
        /// </summary>
        public string UpdateCCStatus(AddCostCenter updateCostCenter)
        {
            string message = "";
            try
            {
                ServiceRepositoryV2<AddCostCenter, ResponseResult<string>> serviceRepositoryV2 = new ServiceRepositoryV2<AddCostCenter, ResponseResult<string>>();
                // Reuses AddCostCenter as the body, so a status change is sent with the same
                // object shape as a full update, only to the UpdateCCStatus route.
                message = (serviceRepositoryV2.PutRequestMultipleType("api/Accounts/UpdateCCStatus", updateCostCenter)).Result.Data;
                return message;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// method to fetch cost center for extra details
        /// </summary>
        public List<AddCostCenter> GetCCExtraDetailsbyId(int CCid, string cctype)
        {
            List<AddCostCenter> lstccdetails = new List<AddCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<AddCostCenter>>>();
                // Mixes an unescaped int with an escaped string. With CCid 7 and cctype "A B", the
                // path is "...?CCid=7&cctype=" followed by the result of EncodeQueryValue("A B").
                lstccdetails = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetCCExtraDetailsbyId?CCid=" + CCid + "&cctype=" + EncodeQueryValue(cctype)).Result.Data;
                return lstccdetails;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCExtraDetailsbyId");
                throw ex;
            }
        }

        /// <summary>
        /// First step of the retention payment chain: lists clients with no filter. The chosen
        /// client code is then passed to GetRetentPayInvSubClients.
        /// </summary>
        public List<Client> GetRetentPayInvClients()
        {
            List<Client> lstRetentClients = new List<Client>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Client>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<Client>>>();
                lstRetentClients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetRetentPayInvClients").Result.Data;
                return lstRetentClients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRetentPayInvClients");
                throw ex;
            }
        }
        /// <summary>
        /// Second step: returns the sub-clients for one client code. The client and sub-client
        /// codes together then drive GetRetentPayInvCCbyClients.
        /// </summary>
        public List<SubClient> GetRetentPayInvSubClients(string clientcode)
        {
            List<SubClient> lstRetentSubClients = new List<SubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubClient>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                lstRetentSubClients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetRetentPayInvSubClients?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
                return lstRetentSubClients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRetentPayInvSubClients");
                throw ex;
            }
        }

        /// <summary>
        /// Both codes go into the query escaped, in the order ClientCode and then SClientcode.
        /// </summary>
        public List<CostCenter> GetRetentPayInvCCbyClients(string ClientCode, string SClientcode)
        {
            List<CostCenter> lstRetentCostcenters = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                lstRetentCostcenters = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetRetentPayInvCCbyClients?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode)).Result.Data;
                return lstRetentCostcenters;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRetentPayInvCCbyClients");
                throw ex;
            }
        }

        /// <summary>
        /// Fourth step: returns the POs for a client, sub-client and cost center, so the query
        /// carries three values joined by '&amp;'.
        /// </summary>
        public List<ClientPO> GetRetentPayInvPO(string ClientCode, string SClientcode, string CCCode)
        {
            List<ClientPO> lstRetentClientPO = new List<ClientPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientPO>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                // The path grows by one key per chain step; here CCCode is added to the two codes
                // used for the cost center lookup.
                lstRetentClientPO = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetRetentPayInvPO?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode) + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
                return lstRetentClientPO;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRetentPayInvPO");
                throw ex;
            }
        }

        /// <summary>
        /// Last lookup of the retention chain: returns the invoice details for one PO and needs all
        /// four codes gathered by the earlier steps.
        /// </summary>
        public List<ClientInvoiceCreation> GetRetentPayInvDetails(string ClientCode, string SClientcode, string CCCode, string PO)
        {
            List<ClientInvoiceCreation> lstRetentPayInvDetails = new List<ClientInvoiceCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                // The keys appear in the order ClientCode, SClientcode, CCCode, PO, and each value
                // is passed through EncodeQueryValue separately.
                lstRetentPayInvDetails = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetRetentPayInvDetails?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PO=" + EncodeQueryValue(PO)).Result.Data;
                return lstRetentPayInvDetails;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetRetentPayInvDetails");
                throw ex;
            }
        }

        /// <summary>
        /// The bank name is escaped for the query, so a name with '&amp;' or spaces reaches the
        /// service as one value.
        /// </summary>
        public List<BankchequeNos> GetChequeNos(string bankname)
        {
            List<BankchequeNos> lstBankchequeNos = new List<BankchequeNos>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankchequeNos>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<BankchequeNos>>>();
                lstBankchequeNos = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetChequeNos?bankname=" + EncodeQueryValue(bankname)).Result.Data;
                return lstBankchequeNos;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetChequeNos");
                throw ex;
            }
        }
        /// <summary>
        /// Posts the RetentionPayment object as the body and returns the service's message string
        /// from Data.
        /// </summary>
        public string SaveClientRetentionPayment(RetentionPayment retPay)
        {
            string message = null;
            try
            {
                ServiceRepositoryV2<RetentionPayment, ResponseResult<string>> serviceRepositoryV2 = new ServiceRepositoryV2<RetentionPayment, ResponseResult<string>>();
                message = (serviceRepositoryV2.PostRequestMultipleType("api/Accounts/SaveClientRetentionPayment", retPay)).Result.Data;
                return message;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, like the other save and update methods in this class.
                throw ex;
            }
        }
        /// <summary>
        /// Hold Payment Methods
        /// </summary>
        public List<Client> GetHoldPayInvClients()
        {
            List<Client> lstClients = new List<Client>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Client>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<Client>>>();
                // The hold payment chain mirrors the retention chain step for step, using the
                // GetHoldPayInv routes. A change to one chain's parameters has a matching method
                // to consider in the other.
                lstClients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetHoldPayInvClients").Result.Data;
                return lstClients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHoldPayInvClients");
                throw ex;
            }
        }
        /// <summary>
        /// Returns the sub-clients for the hold chain, keyed by client code just as in the
        /// retention chain.
        /// </summary>
        public List<SubClient> GetHoldPayInvSubClients(string clientcode)
        {
            List<SubClient> lstsubclients = new List<SubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubClient>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                lstsubclients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetHoldPayInvSubClients?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
                return lstsubclients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHoldPayInvSubClients");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the cost centers for the hold chain, filtered by both the client and sub-client
        /// codes.
        /// </summary>
        public List<CostCenter> GetHoldPayInvCCbyClients(string ClientCode, string SClientcode)
        {
            List<CostCenter> lstCostcenters = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                lstCostcenters = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetHoldPayInvCCbyClients?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode)).Result.Data;
                return lstCostcenters;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHoldPayInvCCbyClients");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the POs for the hold chain; the three codes come from the earlier hold lookups.
        /// </summary>
        public List<ClientPO> GetHoldPayInvPO(string ClientCode, string SClientcode, string CCCode)
        {
            List<ClientPO> lstClientPO = new List<ClientPO>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientPO>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                lstClientPO = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetHoldPayInvPO?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode) + "&CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
                return lstClientPO;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHoldPayInvPO");
                throw ex;
            }
        }

        public List<ClientInvoiceCreation> GetHoldPayInvDetails(string ClientCode, string SClientcode, string CCCode, string PO)
        {
            List<ClientInvoiceCreation> lstHoldPayInvDetails = new List<ClientInvoiceCreation>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                // This is the final hold lookup: the same four-part query as
                // GetRetentPayInvDetails, sent to the hold route instead.
                lstHoldPayInvDetails = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetHoldPayInvDetails?ClientCode=" + EncodeQueryValue(ClientCode) + "&SClientcode=" + EncodeQueryValue(SClientcode) + "&CCCode=" + EncodeQueryValue(CCCode) + "&PO=" + EncodeQueryValue(PO)).Result.Data;
                return lstHoldPayInvDetails;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetHoldPayInvDetails");
                throw ex;
            }
        }

        /// <summary>
        /// Posts the HoldPayment and returns the service's message. A failure is rethrown without a
        /// log entry from this layer.
        /// </summary>
        public string SaveClientHoldPayment(HoldPayment holdPay)
        {
            string message = null;
            try
            {
                ServiceRepositoryV2<HoldPayment, ResponseResult<string>> serviceRepositoryV2 = new ServiceRepositoryV2<HoldPayment, ResponseResult<string>>();
                message = (serviceRepositoryV2.PostRequestMultipleType("api/Accounts/SaveClientHoldPayment", holdPay)).Result.Data;
                return message;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Advance payments for PO
        /// </summary>
        public List<Client> GetAdvPayPOClients()
        {
            List<Client> lstPOClients = new List<Client>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Client>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<Client>>>();
                // Start of the advance PO chain: fetches every client the service returns for this
                // route, with no filter.
                lstPOClients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetAdvPayPOClients").Result.Data;
                return lstPOClients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAdvPayPOClients");
                throw ex;
            }
        }
        /// <summary>
        /// Returns the sub-clients for the chosen client. The parameter and query key are spelled
        /// ClientCode here, unlike clientcode in the retention and hold sub-client queries.
        /// </summary>
        public List<SubClient> GetAdvPayPOSubClients(string ClientCode)
        {
            List<SubClient> lstPOSubClients = new List<SubClient>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubClient>>> serviceRepositoryV1 = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                lstPOSubClients = serviceRepositoryV1.GetSingleItemRequest("api/Accounts/GetAdvPayPOSubClients?ClientCode=" + EncodeQueryValue(ClientCode)).Result.Data;
                return lstPOSubClients;
            }

            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAdvPayPOSubClients");
                throw ex;
            }
        }

    }
}
