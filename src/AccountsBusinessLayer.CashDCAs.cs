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
        /// Returns the web service's Data list, which may be null when the response carries none.
        /// </summary>
        public List<VerifyAccountHead> GetAllCashDCAs(string cc, string Roleid)
        {
            List<VerifyAccountHead> CashDcaList = new List<VerifyAccountHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<VerifyAccountHead>>> serviceRepo = new ServiceRepositoryV1<ResponseResult<List<VerifyAccountHead>>>();
                // cc and Roleid are escaped for the query string; a null value becomes an empty
                // parameter. Blocking on Result wraps any failure of the request in an
                // AggregateException.
                CashDcaList = serviceRepo.GetSingleItemRequest("api/Accounts/GetAllCashDCAs?cc=" + EncodeQueryValue(cc) + "&Roleid=" + EncodeQueryValue(Roleid)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllCashDCAs");
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
            return CashDcaList;
        }
    }
}
