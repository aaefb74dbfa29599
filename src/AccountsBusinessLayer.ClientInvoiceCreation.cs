/*
 * Client-invoice lookups and writes for the accounts layer, each done as one request to an
 * api/Accounts endpoint through a service repository that is created fresh inside the method, so
 * no state is kept between calls. The read methods build a GET path, pass each string argument
 * through EncodeQueryValue before appending it under its key, and return the Data of the response
 * wrapper. The three write methods send a whole entity with ServiceRepositoryV2 instead. Several
 * lookups narrow by codes: cost centres by sub type, clients by invoice type and cost centre, sub
 * clients by those plus a client code, and sub DCAs by a DCA code. On failure the reads log under
 * their own method name before rethrowing, while the writes rethrow without logging.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TalvaroTestApplication.Utilities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using JalteTec.BusinessLayer.DomainEntities;
namespace JalteTec.BusinessLayer
{
    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Fetches the taxes for one client code. The code is escaped and appended to the query
        /// string.
        /// </summary>
        public List<ClientTax> GetTaxesForClient(string clientcode)
        {
            List<ClientTax> clienttax = new List<ClientTax>();
            try
            {
                // The repository is typed by the response wrapper, so Data comes back already as a
                // list of ClientTax and needs no further conversion here.
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientTax>>>();
                // The client code is the only query value; the call's Result is read and its Data
                // returned as the service gave it, with no filtering or checks in this layer.
                clienttax = serviceRepo.GetSingleItemRequest("api/Accounts/GetTaxesForClient?clientcode=" + EncodeQueryValue(clientcode)).Result.Data;
            }
            catch (Exception ex)
            {
                // The method name is appended to _businessLayer so the log entry shows which call
                // failed; the other arguments are the same fixed values in every read method here.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetTaxesForClient");
                // Rethrown after logging, so the caller still sees the failure rather than getting
                // a list back.
                throw ex;
            }
            return clienttax;
        }
        /// <summary>
        /// The whole AddClient is the request body, so no query values are built; the bool returned
        /// is the service's Data.
        /// </summary>
        public bool DeleteClientGST(AddClient addClient)
        {
            bool deleted = false;
            try
            {
                var serviceRepo = new ServiceRepositoryV2<AddClient, ResponseResult<bool>>();
                deleted = serviceRepo.PostRequestMultipleType("api/Accounts/DeleteClientGST", addClient).Result.Data;
            }
            catch (Exception)
            {
                // Passes the exception on to the caller without logging, unlike the read methods
                // in this class.
                throw;
            }
            return deleted;
        }
        /// <summary>
        /// Sub clients for one client code only; GetSubClientsbyClient also filters by invoice type
        /// and cost centre.
        /// </summary>
        public List<SubClient> GetSubClientbyClientCode(string ClientCode)
        {
            List<SubClient> result = new List<SubClient>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetSubClientbyClientCode?ClientCode=" + EncodeQueryValue(ClientCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubClientbyClientCode");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Both codes are escaped and appended, in the order ClientCode then Subclient, to match
        /// the service's parameter names.
        /// </summary>
        public List<AddSubClient> GetSubClientDtails(string ClientCode, string Subclient)
        {
            List<AddSubClient> clientDta = new List<AddSubClient>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<AddSubClient>>>();
                clientDta = serviceRepo.GetSingleItemRequest("api/Accounts/GetSubClientDtails?ClientCode=" + EncodeQueryValue(ClientCode) + "&Subclient=" + EncodeQueryValue(Subclient)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubClientDtails");
                throw ex;
            }
            return clientDta;
        }
        /// <summary>
        /// Uses a PUT, unlike the two POST writes here, and returns the service's status text as it
        /// arrives.
        /// </summary>
        public string UpdateSubClientDetails(AddSubClient addSubClient)
        {
            string status = null;
            try
            {
                var serviceRepo = new ServiceRepositoryV2<AddSubClient, ResponseResult<string>>();
                status = serviceRepo.PutRequestMultipleType("api/Accounts/UpdateSubClientDetails", addSubClient).Result.Data;
            }
            catch (Exception)
            {
                // Rethrown as is with no log entry, as in the other write methods.
                throw;
            }
            return status;
        }
        /// <summary>
        /// Takes no arguments, so the path carries no query string.
        /// </summary>
        public List<CCSubType> GetCCSubTypes()
        {
            List<CCSubType> result = new List<CCSubType>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<CCSubType>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetCCSubTypes").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCSubTypes");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Returns CCTypes records from the GetInvoiceType endpoint; these are a different type
        /// from the CCInvoiceType list that GetClientPaymentInvType returns.
        /// </summary>
        public List<CCTypes> GetInvoiceType()
        {
            List<CCTypes> result = new List<CCTypes>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<CCTypes>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetInvoiceType").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetInvoiceType");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Cost centres for one sub type, passed as a single encoded query value.
        /// </summary>
        public List<CostCenter> GetCostCenterbySubType(string SubType)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetCostCenterbySubType?SubType=" + EncodeQueryValue(SubType)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCostCenterbySubType");
                throw ex;
            }
            return result;
        }
        public List<Client> GetClientbyCostCenter(string InvType, string CcCode)
        {
            List<Client> result = new List<Client>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<Client>>>();
                // Each value is encoded on its own and then joined with '&', so an '&' inside a
                // code cannot split the query into extra keys.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientbyCostCenter?InvType=" + EncodeQueryValue(InvType) + "&CcCode=" + EncodeQueryValue(CcCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientbyCostCenter");
                throw ex;
            }
            return result;
        }
        public List<SubClient> GetSubClientsbyClient(string InvType, string CcCode, string Clientcode)
        {
            List<SubClient> result = new List<SubClient>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<SubClient>>>();
                // Three keys in the order InvType, CcCode, Clientcode, each encoded separately.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetSubClientsbyClient?InvType=" + EncodeQueryValue(InvType) + "&CcCode=" + EncodeQueryValue(CcCode) + "&Clientcode=" + EncodeQueryValue(Clientcode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubClientsbyClient");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// The signature takes SubClient first, but the query puts it last. For example, a call
        /// with ("S1", "C1", "K1") builds ?CcCode=C1&amp;Clientcode=K1&amp;SubClient=S1 when
        /// encoding leaves those plain values unchanged, so callers must keep the signature's
        /// order.
        /// </summary>
        public List<ClientPO> GetSubClientPOForInvoice(string SubClient, string CcCode, string Clientcode)
        {
            List<ClientPO> result = new List<ClientPO>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetSubClientPOForInvoice?CcCode=" + EncodeQueryValue(CcCode) + "&Clientcode=" + EncodeQueryValue(Clientcode) + "&SubClient=" + EncodeQueryValue(SubClient)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubClientPOForInvoice");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Takes the invoice date as a DateTime. It is formatted with the invariant culture and
        /// escaped, so the date text sent does not depend on the machine's regional settings.
        /// </summary>
        public List<DCA> GetClientInvTaxDCA(string CCCode, string TaxType, DateTime invdate)
        {
            List<DCA> result = new List<DCA>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // This calls the GetInvoiceTaxDCACodes path, while GetClientInvTaxDCACodes below
                // calls GetClientInvTaxDCA, so follow the path string when tracing. With the
                // invariant culture, 5 March 2024 14:30 becomes "03/05/2024 14:30:00" before
                // encoding.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetInvoiceTaxDCACodes?CCCode=" + EncodeQueryValue(CCCode) + "&TaxType=" + EncodeQueryValue(TaxType) + "&invdate=" + EncodeQueryValue(invdate.ToString(CultureInfo.InvariantCulture))).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvTaxDCA");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Takes the invoice date as a string that is already formatted. It is escaped for the
        /// query string, with no culture conversion here.
        /// </summary>
        public List<DCA> GetClientInvTaxDCACodes(string CCCode, string TaxType, string invdate)
        {
            List<DCA> result = new List<DCA>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // All three values are encoded separately; the date string is sent exactly as the
                // caller formatted it.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvTaxDCA?CCCode=" + EncodeQueryValue(CCCode) + "&TaxType=" + EncodeQueryValue(TaxType) + "&invdate=" + EncodeQueryValue(invdate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvTaxDCACodes");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Sub DCAs under a single DCA code.
        /// </summary>
        public List<SubDCA> GetSubDCAbyDCA(string DCACode)
        {
            List<SubDCA> result = new List<SubDCA>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetSubDCAbyDCA?DCACode=" + EncodeQueryValue(DCACode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubDCAbyDCA");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// The key is spelled Taxtype here, with a lower-case t, unlike TaxType in the two DCA
        /// lookups; the path string carries each spelling as written.
        /// </summary>
        public List<TaxNo> GetClientInvTaxNos(string DCACode, string Taxtype)
        {
            List<TaxNo> result = new List<TaxNo>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<TaxNo>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvTaxNos?DCACode=" + EncodeQueryValue(DCACode) + "&Taxtype=" + EncodeQueryValue(Taxtype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvTaxNos");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Posts the whole invoice in one request; true or false is whatever Data the service
        /// returns.
        /// </summary>
        public bool SaveClientInvoiceCreation(ClientInvoiceCreation clinetInv)
        {
            bool dta = false;
            try
            {
                var serviceRepo = new ServiceRepositoryV2<ClientInvoiceCreation, ResponseResult<bool>>();
                dta = serviceRepo.PostRequestMultipleType("api/Accounts/SaveClientInvoiceCreation", clinetInv).Result.Data;
            }
            catch (Exception)
            {
                // No logging here, so the only record of a failed save is the exception the caller
                // receives.
                throw;
            }
            return dta;
        }

        /// <summary>
        /// No filter is applied; this returns the full bank detail list the service sends back.
        /// </summary>
        public List<BankDetails> GetBankDetails()
        {
            List<BankDetails> result = new List<BankDetails>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetBankDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBankDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Returns CCInvoiceType records with no query values.
        /// </summary>
        public List<CCInvoiceType> GetClientPaymentInvType()
        {
            List<CCInvoiceType> result = new List<CCInvoiceType>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<CCInvoiceType>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientPaymentInvType").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientPaymentInvType");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Purchase orders by cost centre alone; GetSubClientPOForInvoice narrows by client and sub
        /// client as well.
        /// </summary>
        public List<ClientPO> GetClientInvPObyCC(string CCCode)
        {
            List<ClientPO> result = new List<ClientPO>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvPObyCC?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvPObyCC");
                throw ex;
            }
            return result;
        }
        public List<ClientInvoice> GetClientInvNobyCCPO(string CCCode,string PONo)
        {
            List<ClientInvoice> result = new List<ClientInvoice>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientInvoice>>>();
                // Invoices for one cost centre and PO number, with the two values encoded
                // separately and joined by '&'.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvNobyCCPO?CCCode=" + EncodeQueryValue(CCCode)+"&PONo="+EncodeQueryValue(PONo)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvNobyCCPO");
                throw ex;
            }
            return result;
        }
        public List<ClientInvoiceCreation> GetClientInvDetailsbyId(int InvId)
        {
            List<ClientInvoiceCreation> result = new List<ClientInvoiceCreation>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientInvoiceCreation>>>();
                // InvId is an int joined by string concatenation, so it goes in as its number text
                // with no EncodeQueryValue call; for example, 42 gives ?InvId=42.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvDetailsbyId?InvId=" + InvId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvDetailsbyId");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Takes the same kind of int id as GetClientInvDetailsbyId, but returns the ClientTaxes
        /// records for that id rather than the invoice itself.
        /// </summary>
        public List<ClientTaxes> GetClientInvTaxDetails(int InvId)
        {
            List<ClientTaxes> result = new List<ClientTaxes>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<ClientTaxes>>>();
                // As above, the int is concatenated directly without encoding.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetClientInvTaxDetails?InvId=" + InvId).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetClientInvTaxDetails");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Cost centres for a deduction, looked up by one cost-centre code. The path is spelled
        /// 'Cleint', and changing that spelling would change the endpoint requested.
        /// </summary>
        public List<CostCenter> GetCCForCleintInvDeduction(string CCCode)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                var serviceRepo = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // Same pattern as the other single-code lookups: encode, append and return Data.
                result = serviceRepo.GetSingleItemRequest("api/Accounts/GetCCForCleintInvDeduction?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCForCleintInvDeduction");
                throw ex;
            }
            return result;
        }

    }
}
