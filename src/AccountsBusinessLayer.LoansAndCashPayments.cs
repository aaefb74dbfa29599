/*
 * Each public method wraps exactly one route of the accounts web API under api/Accounts. Lookup
 * methods build a relative route with their arguments as query values, send it through a new
 * ServiceRepositoryV1 with GetSingleItemRequest, and return the Data held in the ResponseResult.
 * Save methods post their entity through a new ServiceRepositoryV2 or ServiceRepository with
 * PostRequestMultipleType and return the string Data the service sends back. When a lookup fails,
 * it logs through _logHelper, tagged with _businessLayer plus the method name, and then rethrows;
 * when a save fails, it rethrows without logging. The methods keep no state between calls, so they
 * can be called in any order.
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
        #region Methods

        /// <summary>
        /// Asks the GetAdvPayPOCC route for one sub-client's cost centres and returns the Data list
        /// exactly as the service sends it.
        /// </summary>
        public List<CostCenter> GetAdvPayPOCC(string SubClientCode)
        {
            List<CostCenter> AdvPOCC = new List<CostCenter>();
            try
            {
                // A new repository is made on every call, and nothing from a lookup is cached in
                // this class, so each call reaches the service.
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // A null code is sent as an empty query value, because
                // escaping turns null into empty text.
                AdvPOCC = serviceRepository.GetSingleItemRequest("api/Accounts/GetAdvPayPOCC?SubClientCode=" + EncodeQueryValue(SubClientCode)).Result.Data;
            }
            catch (Exception ex)
            {
                // The final argument joins _businessLayer with the method name, so the log entry
                // shows which lookup failed. The other arguments are the same in every lookup
                // here.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAdvPayPOCC");
                // After logging, the exception still reaches the caller. No partial or empty list
                // is returned in its place.
                throw ex;
            }
            return AdvPOCC;
        }

        /// <summary>
        /// Sends client, sub-client and cost-centre codes as three separate query parameters and
        /// returns the ClientPO list from Data.
        /// </summary>
        public List<ClientPO> GetAdvPayPO(string ClientCode, string SubClientCode, string CCcode)
        {
            List<ClientPO> AdvPOPON = new List<ClientPO>();
            try
            {
                // The response type is a ResponseResult wrapping the list, so Data is read after
                // the request finishes.
                ServiceRepositoryV1<ResponseResult<List<ClientPO>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ClientPO>>>();
                // The three values are escaped and joined into the query, so a null argument
                // simply becomes an empty parameter.
                AdvPOPON = serviceRepository.GetSingleItemRequest("api/Accounts/GetAdvPayPO?ClientCode=" + EncodeQueryValue(ClientCode) + "&SubClientCode=" + EncodeQueryValue(SubClientCode) + "&CCcode=" + EncodeQueryValue(CCcode)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logged under the name GetAdvPayPO, so this entry can be told apart from the logs
                // of the other lookups.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAdvPayPO");
                throw ex;
            }
            return AdvPOPON;
        }

        /// <summary>
        /// Posts the whole AdvancePayment as the request body. The returned text is whatever string
        /// the service places in Data.
        /// </summary>
        public string SaveClientAdvancePayment(AdvancePayment advPay)
        {
            string success = null;
            try
            {
                // The first three saves use ServiceRepositoryV2, with the entity type as the body
                // type and ResponseResult<string> as the reply type.
                ServiceRepositoryV2<AdvancePayment, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<AdvancePayment, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveClientAdvancePayment", advPay).Result.Data;
            }
            catch (Exception ex)
            {
                // Save failures are not logged here, unlike lookups, so any logging of a failed
                // save has to happen in the caller.
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Looks up DCA rows for one cost-centre code through the GetDCAByCC route.
        /// </summary>
        public List<DCA> GetDCAByCC(string CCCode)
        {
            List<DCA> dca = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // Escaping keeps a code that contains & or # as one CCCode value. Left raw, a code
                // such as A&B would reach the service as CCCode=A plus a stray parameter B.
                dca = serviceRepository.GetSingleItemRequest("api/Accounts/GetDCAByCC?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetDCAByCC");
                throw ex;
            }
            return dca;
        }

        /// <summary>
        /// Posts a GeneralPayment and returns the service's string Data. This save rethrows without
        /// logging, like the others.
        /// </summary>
        public string SaveGeneralPayment(GeneralPayment generalPay)
        {
            string success = null;
            try
            {
                ServiceRepositoryV2<GeneralPayment, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<GeneralPayment, ResponseResult<string>>();
                // The route and body type must match what the service expects for
                // SaveGeneralPayment, because the entity is sent as a whole.
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGeneralPayment", generalPay).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Posts a new UnSecuredLoan to SaveNewUnsecuredLoan and returns the string Data from the
        /// reply.
        /// </summary>
        public string SaveNewUnsecuredLoan(UnSecuredLoan newUnsLoan)
        {
            string success = null;
            try
            {
                ServiceRepositoryV2<UnSecuredLoan, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<UnSecuredLoan, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewUnsecuredLoan", newUnsLoan).Result.Data;
            }
            catch (Exception ex)
            {
                // Exceptions from the post or from reading Data go straight to the caller
                // unchanged.
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Takes no input, so the route is fixed and needs no escaping.
        /// </summary>
        public List<UnsecuredLoanNumbers> GetUnsecuredLoanNumbers()
        {
            List<UnsecuredLoanNumbers> UnLoan = new List<UnsecuredLoanNumbers>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UnsecuredLoanNumbers>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UnsecuredLoanNumbers>>>();
                // The UnsecuredLoanNumbers list comes back in Data, ready for a caller to pick a
                // loan number or id for the detail lookups below.
                UnLoan = serviceRepository.GetSingleItemRequest("api/Accounts/GetUnsecuredLoanNumbers").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUnsecuredLoanNumbers");
                throw ex;
            }
            return UnLoan;
        }

        /// <summary>
        /// Takes the loan as an int id. GetLoanReturnDate and GetLoanReturnAmount take a loan
        /// number as text instead.
        /// </summary>
        public List<UnSecuredLoan> GetUnsecuredLoanDetails(int Loanid)
        {
            List<UnSecuredLoan> UnLoan = new List<UnSecuredLoan>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UnSecuredLoan>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UnSecuredLoan>>>();
                // Loanid is appended without EncodeQueryValue because an int's text holds only
                // digits and a sign, so it cannot break the query. For example, 42 becomes
                // Loanid=42.
                UnLoan = serviceRepository.GetSingleItemRequest("api/Accounts/GetUnsecuredLoanDetails?Loanid=" + Loanid).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUnsecuredLoanDetails");
                throw ex;
            }
            return UnLoan;
        }

        /// <summary>
        /// Returns UnSecuredLoan rows for a loan number given as text, sent through the
        /// GetLoanReturnDate route.
        /// </summary>
        public List<UnSecuredLoan> GetLoanReturnDate(string LoanNumber)
        {
            List<UnSecuredLoan> UnLoan = new List<UnSecuredLoan>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UnSecuredLoan>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UnSecuredLoan>>>();
                // The number is escaped, so a loan number with a slash, space or & still arrives
                // as one LoanNumber value.
                UnLoan = serviceRepository.GetSingleItemRequest("api/Accounts/GetLoanReturnDate?LoanNumber=" + EncodeQueryValue(LoanNumber)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLoanReturnDate");
                throw ex;
            }
            return UnLoan;
        }

        /// <summary>
        /// Returns a single decimal rather than a list, read from a ResponseResult&lt;decimal&gt;.
        /// </summary>
        public decimal GetLoanReturnAmount(string Loanno)
        {
            // Starts at 0m. A successful call replaces it with Data and a failed one throws, so a
            // returned 0 comes from the service's own reply.
            decimal loanAmount = default(decimal);
            try
            {
                ServiceRepositoryV1<ResponseResult<decimal>> serviceRepository = new ServiceRepositoryV1<ResponseResult<decimal>>();
                // The query key is Loanno, which differs from the LoanNumber key used by
                // GetLoanReturnDate, so each must match its own route.
                loanAmount = serviceRepository.GetSingleItemRequest("api/Accounts/GetLoanReturnAmount?Loanno=" + EncodeQueryValue(Loanno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLoanReturnAmount");
                throw ex;
            }
            return loanAmount;
        }

        /// <summary>
        /// loandate is escaped and sent as text. Its format must match what the service parses.
        /// </summary>
        public List<DCA> GetUnsLoanDedDCA(string loandate)
        {
            List<DCA> UnDedLoan = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // Escaping keeps date text that contains characters such as & or + as one loandate
                // value. Without it, the query would split the value or read + as a space.
                UnDedLoan = serviceRepository.GetSingleItemRequest("api/Accounts/GetUnsLoanDedDCA?loandate=" + EncodeQueryValue(loandate)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUnsLoanDedDCA");
                throw ex;
            }
            return UnDedLoan;
        }

        /// <summary>
        /// Takes no input and returns the full CashpaymentCostCenter list from the
        /// GetCashCostCenter route.
        /// </summary>
        public List<CashpaymentCostCenter> GetCashCostCenter()
        {
            List<CashpaymentCostCenter> cashCostCenter = new List<CashpaymentCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashpaymentCostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CashpaymentCostCenter>>>();
                // The route is fixed, so this lookup is one GET with no parameters.
                cashCostCenter = serviceRepository.GetSingleItemRequest("api/Accounts/GetCashCostCenter").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashCostCenter");
                throw ex;
            }
            return cashCostCenter;
        }

        /// <summary>
        /// Type is sent alongside the id so the service can pick which cost centre set to return.
        /// Both are escaped for the query string.
        /// </summary>
        public List<CashpaymentCostCenter> GetCashCC(string CCId,string Type)
        {
            List<CashpaymentCostCenter> cashcc = new List<CashpaymentCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashpaymentCostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CashpaymentCostCenter>>>();
                // The route is GetCashCCCode and the keys are id and Type, not the argument names.
                // Renaming the arguments changes nothing, but the keys must stay as the service
                // expects.
                cashcc = serviceRepository.GetSingleItemRequest("api/Accounts/GetCashCCCode?id=" + EncodeQueryValue(CCId) + "&Type="+EncodeQueryValue(Type)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashCC");
                throw ex;
            }
            return cashcc;
        }

        /// <summary>
        /// Returns CashpaymentAccountHead rows for one DCA id, sent to the GetCashDCACode route.
        /// </summary>
        public List<CashpaymentAccountHead> GetCashDCA(string DCAId)
        {
            List<CashpaymentAccountHead> cashdca = new List<CashpaymentAccountHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashpaymentAccountHead>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CashpaymentAccountHead>>>();
                // The id travels under the key id, as in GetCashCC and GetCashSDCA, so the route,
                // not the key, decides what is looked up.
                cashdca = serviceRepository.GetSingleItemRequest("api/Accounts/GetCashDCACode?id=" + EncodeQueryValue(DCAId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashDCA");
                throw ex;
            }
            return cashdca;
        }

        /// <summary>
        /// Returns GeneralPayablebyCash rows for one cost-centre id. This is the same type that the
        /// two cash-payment saves below post.
        /// </summary>
        public List<GeneralPayablebyCash> GetCCCash(string CCId)
        {
            List<GeneralPayablebyCash> ccCash = new List<GeneralPayablebyCash>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<GeneralPayablebyCash>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GeneralPayablebyCash>>>();
                // The id is escaped like the other text ids, so a value with & stays whole.
                ccCash = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCCash?id=" + EncodeQueryValue(CCId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCCash");
                throw ex;
            }
            return ccCash;
        }

        /// <summary>
        /// Returns CashpaymentSubAccountHead rows for one SDCA id through the GetCashSDCACode
        /// route.
        /// </summary>
        public List<CashpaymentSubAccountHead> GetCashSDCA(string SDCAId)
        {
            List<CashpaymentSubAccountHead> cashsdca = new List<CashpaymentSubAccountHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashpaymentSubAccountHead>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CashpaymentSubAccountHead>>>();
                // Shares the id key with the other cash lookups, and its result type differs only
                // by route.
                cashsdca = serviceRepository.GetSingleItemRequest("api/Accounts/GetCashSDCACode?id=" + EncodeQueryValue(SDCAId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashSDCA");
                throw ex;
            }
            return cashsdca;
        }

        /// <summary>
        /// Posts a GeneralPayablebyCash to SaveGeneralCashPayment and returns the service's string
        /// Data.
        /// </summary>
        public string SaveGeneralCashPaymentDetails(GeneralPayablebyCash newGeneralCashpaymentDetails)
        {
            // success starts as empty text here, while the first three saves start at null. Either
            // way, a successful call replaces it with Data.
            string success = "";
            try
            {
                // From this save on, ServiceRepository is used instead of ServiceRepositoryV2,
                // with the same PostRequestMultipleType call and the same reply type.
                ServiceRepository<GeneralPayablebyCash, ResponseResult<string>> serviceRepository = new ServiceRepository<GeneralPayablebyCash, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGeneralCashPayment", newGeneralCashpaymentDetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Posts the same entity type as the save above, but to SaveUpdateGeneralCashPayment. The
        /// caller chooses between the two routes by which method it calls, since nothing here
        /// inspects the entity.
        /// </summary>
        public string SaveUpdateGeneralCashPaymentDetails(GeneralPayablebyCash newGeneralCashpaymentDetails)
        {
            string success = "";
            try
            {
                ServiceRepository<GeneralPayablebyCash, ResponseResult<string>> serviceRepository = new ServiceRepository<GeneralPayablebyCash, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveUpdateGeneralCashPayment", newGeneralCashpaymentDetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Returns CashtransferCostCenter rows for one cost-centre code.
        /// </summary>
        public List<CashtransferCostCenter> GetCashtransferCostCenter(string cccode)
        {
            List<CashtransferCostCenter> cashtransferCostCenter = new List<CashtransferCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CashtransferCostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CashtransferCostCenter>>>();
                // The key sent is CCode, not the argument name cccode, so the service must read
                // CCode.
                cashtransferCostCenter = serviceRepository.GetSingleItemRequest("api/Accounts/GetTransferCostCenter?CCode=" + EncodeQueryValue(cccode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashtransferCostCenter");
                throw ex;
            }
            return cashtransferCostCenter;
        }

        /// <summary>
        /// Posts a CCCashTransfer to Savecccashtransfer and returns the string Data.
        /// </summary>
        public string Savecccashtransferdetails(CCCashTransfer newcccashtransferdetails)
        {
            string success = "";
            try
            {
                ServiceRepository<CCCashTransfer, ResponseResult<string>> serviceRepository = new ServiceRepository<CCCashTransfer, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/Savecccashtransfer", newcccashtransferdetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Same body type as Savecccashtransferdetails, posted to SaveUpdatecccashtransfer. Nothing
        /// in this method decides between insert and update; the route choice is the caller's.
        /// </summary>
        public string SaveUpdatecccashtransferDetails(CCCashTransfer newcccashtransferDetails)
        {
            string success = "";
            try
            {
                ServiceRepository<CCCashTransfer, ResponseResult<string>> serviceRepository = new ServiceRepository<CCCashTransfer, ResponseResult<string>>();
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveUpdatecccashtransfer", newcccashtransferDetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Takes no input and returns the BankDetails list from the GetBankDetails route.
        /// </summary>
        public List<BankDetails> Getbanks()
        {
            List<BankDetails> bankDetails = new List<BankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                // The route name GetBankDetails differs from the method name Getbanks, and the log
                // tag below uses the method name.
                bankDetails = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getbanks");
                throw ex;
            }
            return bankDetails;
        }

        /// <summary>
        /// Posts a Withdrawal to the SaveWithdrawl route and returns the string Data.
        /// </summary>
        public string Savebankwithdrawldetails(Withdrawal newbankwithdrawldetails)
        {
            string success = "";
            try
            {
                ServiceRepository<Withdrawal, ResponseResult<string>> serviceRepository = new ServiceRepository<Withdrawal, ResponseResult<string>>();
                // The route is spelled SaveWithdrawl and must match the service exactly, because
                // it is sent as written.
                success = serviceRepository.PostRequestMultipleType("api/Accounts/SaveWithdrawl", newbankwithdrawldetails).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return success;
        }

        /// <summary>
        /// Takes no input and returns the BankDepositCostCenter list. A code from this list can
        /// then be passed to GetCCAmounts.
        /// </summary>
        public List<BankDepositCostCenter> GetBankDepositCostCenter()
        {
            List<BankDepositCostCenter> cashBankCostCenter = new List<BankDepositCostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenter>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenter>>>();
                // A fixed route with no parameters, sent as one GET.
                cashBankCostCenter = serviceRepository.GetSingleItemRequest("api/Accounts/GetBankDepositCostCenter").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetBankDepositCostCenter");
                throw ex;
            }
            return cashBankCostCenter;
        }


        /// <summary>
        /// Amounts for one cost centre used by bank deposits.
        /// </summary>
        public List<BankDepositCostCenterAmount> GetCCAmounts(string CC)
        {
            List<BankDepositCostCenterAmount> bankCCAmount = new List<BankDepositCostCenterAmount>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenterAmount>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenterAmount>>>();
                // The CC value is escaped, so a code containing & or # still reaches the service
                // as one CC parameter.
                bankCCAmount = serviceRepository.GetSingleItemRequest("api/Accounts/GetCCAmounts?CC=" + EncodeQueryValue(CC)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCAmounts");
                // As with every lookup here, the exception is logged under this method's name and
                // then rethrown to the caller.
                throw ex;
            }
            return bankCCAmount;
        }
        #endregion
    }
}
