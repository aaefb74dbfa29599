using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.Interfaces;
using JalteTec.BusinessLayer.ServiceRepository;
using TalvaroTestApplication.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalteTec.BusinessLayer
{

    public partial class AccountsBusinessLayer : IAccountsBusinessLayer
    {
        /// <summary>
        /// Get cost center amounts from database
        /// </summary>
        /// <param name="CC"></param>
        /// <param name="BankTranID"></param>
        /// <returns>List of  BankDepositCostCenterAmount</returns>
        public List<BankDepositCostCenterAmount> GetCCAmountsNew(string CC, string BankTranID)
        {
            // This empty list is never returned: the try either overwrites it with the response
            // Data or the catch rethrows. Callers therefore receive exactly what the service sent
            // in Data.
            List<BankDepositCostCenterAmount> result = new List<BankDepositCostCenterAmount>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenterAmount>>> _service = new ServiceRepositoryV1<ResponseResult<List<BankDepositCostCenterAmount>>>();
                // Result blocks this thread until the service answers, and a failure inside the
                // request task reaches the catch wrapped in an AggregateException.
                result = _service.GetSingleItemRequest("api/Accounts/GetCCAmountsNew?CC=" + EncodeQueryValue(CC) + "&BankTranId=" + EncodeQueryValue(BankTranID)).Result.Data;
            }
            catch (Exception ex)
            {
                // Logging happens before the rethrow, so the failure is recorded here even if the
                // caller also handles it.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCCAmountsNew");
                // The exception is passed on after logging, and the caller decides how to report
                // it.
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Get banks of intialization
        /// </summary>
        /// <returns>List of BankDetails</returns>
        public List<BankDetails> Getbanksfordeposit()
        {
            // The start value is always replaced by the response Data or abandoned by the rethrow.
            List<BankDetails> result = new List<BankDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<BankDetails>>> _service = new ServiceRepositoryV1<ResponseResult<List<BankDetails>>>();
                // The call blocks on Result until the bank list arrives.
                result = _service.GetSingleItemRequest("api/Accounts/GetBankDetailsfordeposit").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "Getbanksfordeposit");
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Save cost center bank deposit transaction
        /// </summary>
        /// <param name="newccbanktransferdetails"></param>
        /// <returns>Status of Save process</returns>
        public string Saveccbanktransferdetails(Deposit newccbanktransferdetails)
        {
            // This empty string is never returned, because the response Data replaces it or the
            // exception is rethrown.
            string result = "";
            try
            {
                ServiceRepository<Deposit, ResponseResult<string>> _service = new ServiceRepository<Deposit, ResponseResult<string>>();
                // The deposit is sent as the POST body, and the returned string is the service's
                // save status.
                result = _service.PostRequestMultipleType("api/Accounts/Saveccbankdeposit", newccbanktransferdetails).Result.Data;
            }
            catch (Exception ex) 
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Save Bank Deposit transactions
        /// </summary>
        /// <param name="newbanktransferdetails"></param>
        /// <returns>Status of Save process</returns>
        public string Savebankdepositdetails(BankTransfer newbanktransferdetails)
        { 
            string result="";
            try
            {
                // This uses the same two-type repository as the cost-centre deposit save, with the
                // request body type first and the response type second.
                ServiceRepository<BankTransfer, ResponseResult<string>> _service = new ServiceRepository<BankTransfer, ResponseResult<string>>();
                result = _service.PostRequestMultipleType("api/Accounts/SaveBankDeposit", newbanktransferdetails).Result.Data;
            }
            catch (Exception ex) {
                // The exception is rethrown without logging, as in the other save paths.
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Get all of intialization
        /// </summary>
        /// <returns>List of CostCenter</returns>
        public List<CostCenter> GetCashBookPaidAgainstCC()
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                // This call takes no parameters, so every call returns the service's full list of
                // cost centres.
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> _service = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                result = _service.GetSingleItemRequest("api/Accounts/GetCashBookPaidAgainstCC").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashBookPaidAgainstCC");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Get All CC code on selection a cost center from drop down for populating in PaidTo Drop down
        /// </summary>
        /// <param name="CCCode"></param>
        /// <returns>List of CostCenter</returns>
        public List<CostCenter> GetCashBookPaidToCC(string CCCode)
        {
            List<CostCenter> result = new List<CostCenter>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CostCenter>>> _service = new ServiceRepositoryV1<ResponseResult<List<CostCenter>>>();
                // CCCode is escaped and inserted into the query string.
                result = _service.GetSingleItemRequest("api/Accounts/GetCashBookPaidToCC?CCCode=" + EncodeQueryValue(CCCode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashBookPaidToCC");
                throw ex;
            }
            return result;

        }

        /// <summary>
        /// Get all DCA Code on selecting PaidTo in in Cash Book DropDown
        /// </summary>
        /// <param name="CCCode"></param>
        /// <param name="PaidAgainstCC"></param>
        /// <returns>List of DCA</returns>
        public List<DCA> GetCashBookDCA(string CCCode, string PaidAgainstCC)
        {
            List<DCA> result = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> _service = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                // Both the cost-centre code and PaidAgainstCC are escaped and inserted, in the
                // order that the service's parameter names expect.
                result = _service.GetSingleItemRequest("api/Accounts/GetCashBookDCA?CCCode=" + EncodeQueryValue(CCCode) + "&PaidAgainstCC=" + EncodeQueryValue(PaidAgainstCC)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashBookDCA");
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get all SDCA Code on selecting DCA code
        /// </summary>
        /// <param name="CCCode"></param>
        /// <param name="DCACode"></param>
        /// <param name="PaidAgainstCC"></param>
        /// <returns>Lis t of Sub DCA</returns>
        public List<SubDCA> GetCashBookSDCA(string CCCode, string DCACode, string PaidAgainstCC)
        {
            List<SubDCA> result = new List<SubDCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubDCA>>> _service = new ServiceRepositoryV1<ResponseResult<List<SubDCA>>>();
                // All three values are sent escaped, and an empty value still produces its
                // parameter name with no value after it.
                result = _service.GetSingleItemRequest("api/Accounts/GetCashBookSDCA?CCCode=" + EncodeQueryValue(CCCode) + "&DCACode=" + EncodeQueryValue(DCACode) + "&PaidAgainstCC="+EncodeQueryValue(PaidAgainstCC)).Result.Data;

            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashBookSDCA");
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// Get all IT Code details on selecting Paidto in Cash Book Drop down
        /// </summary>
        /// <param name="CCCode"></param>
        /// <param name="PaidAgainstCC"></param>
        /// <returns>List of ITCodes</returns>
        public List<ITCodes> GetCashBookITCodes(string CCCode, string PaidAgainstCC)
        {
            List<ITCodes> result = new List<ITCodes>();

            try
            {
                ServiceRepositoryV1<ResponseResult<List<ITCodes>>> _service = new ServiceRepositoryV1<ResponseResult<List<ITCodes>>>();
                // The same two parameters as GetCashBookDCA are sent, but to the IT codes
                // endpoint.
                result = _service.GetSingleItemRequest("api/Accounts/GetCashBookITCodes?CCCode=" + EncodeQueryValue(CCCode) + "&PaidAgainstCC=" + EncodeQueryValue(PaidAgainstCC)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashBookITCodes");
                throw ex;
            }

            return result;
        }



        /// <summary>
        /// Get the details of all Cash Vocher Repot
        /// </summary>
        /// <param name="getCashvocher"></param>
        /// <returns>List of CashBook</returns>
        public List<CashBook> GetCashVocherRepostDetails(GetCashVocher getCashvocher)
        {
            List<CashBook> result = new List<CashBook>();
            try
            {
                // The filter object travels as a POST body instead of a query string, so its
                // fields need no URL encoding.
                ServiceRepository<GetCashVocher, ResponseResult<List<CashBook>>> _service = new ServiceRepository<GetCashVocher, ResponseResult<List<CashBook>>>();
                result = _service.PostRequestMultipleType("api/Accounts/GetCashVocherRepostDetails", getCashvocher).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashVocherRepostDetails");
                throw ex;
            }
            return result;

        }


        /// <summary>
        /// Get thet Sum total Amounts in Cash Vocher repot
        /// </summary>
        /// <param name="getCashvocher"></param>
        /// <returns>List of CashBookTotal</returns>
        public List<CashBookTotal> GetCashVocherRepostTotal(GetCashVocher getCashvocher)
        {
            List<CashBookTotal> result = new List<CashBookTotal>();
            try
            {
                // This sends the same filter object as GetCashVocherRepostDetails, so the totals
                // cover the same set of rows as the detail report when both get identical input.
                ServiceRepository<GetCashVocher, ResponseResult<List<CashBookTotal>>> _service = new ServiceRepository<GetCashVocher, ResponseResult<List<CashBookTotal>>>();
                result = _service.PostRequestMultipleType("api/Accounts/GetCashVocherRepostTotal", getCashvocher).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetCashVocherRepostTotal");
                throw ex;
            }
            return result;
        }




        /// <summary>
        /// Get nature of groups form the data base
        /// </summary>
        /// <returns>List of NaturOfGroups</returns>
        public List<NaturOfGroups> GetNatureofGroups()
        {
            List<NaturOfGroups> result = new List<NaturOfGroups>();
            try
            {
                // This is a parameterless read and returns whatever list the service holds.
                ServiceRepositoryV1<ResponseResult<List<NaturOfGroups>>> _service = new ServiceRepositoryV1<ResponseResult<List<NaturOfGroups>>>();
                result = _service.GetSingleItemRequest("api/Accounts/GetNatureofGroups").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetNatureofGroups");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Get all Income and Expenditure Account Head
        /// </summary>
        /// <returns>List of IncomeExpAccountHead</returns>
        public List<IncomeExpAccountHead> GetIncomeExpenditureAccountHeads()
        {
            List<IncomeExpAccountHead> result = new List<IncomeExpAccountHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<IncomeExpAccountHead>>> _service = new ServiceRepositoryV1<ResponseResult<List<IncomeExpAccountHead>>>();
                result = _service.GetSingleItemRequest("api/Accounts/GetIncomeExpenditureAccountHeads").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetIncomeExpenditureAccountHeads");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Save the Master Group data to the database
        /// </summary>
        /// <param name="masterGroup"></param>
        /// <returns>Status of Master Group save</returns>
        public string SaveUpdateMasterGroup(MasterGroup masterGroup)
        { 
            // This starts as null, unlike the string saves above, but it is still replaced by the
            // Data or left behind by the rethrow.
            string result=null;
            try
            {
                // The group saves use ServiceRepositoryV2, while the deposit saves use
                // ServiceRepository, so a change to one repository affects only its own group of
                // calls.
                ServiceRepositoryV2<MasterGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<MasterGroup, ResponseResult<string>>();
                // A new group is created with POST, and UpdateMasterGroup sends the same type with
                // PUT.
                result = _service.PostRequestMultipleType("api/Accounts/SaveUpdateMasterGroup", masterGroup).Result.Data;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return result;     
        }

        /// <summary>
        /// Get all master groups
        /// </summary>
        /// <returns>List Of MasterGroup</returns>
        public List<MasterGroup> GetAllMasterGroupDetials()
        {
            List<MasterGroup> result = new List<MasterGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                result = _service.GetSingleItemRequest("api/Accounts/GetAllMasterGroupDetials").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllMasterGroupDetials");
                throw ex;
            }
            return result;

        }


        /// <summary>
        /// Update the Master Group data
        /// </summary>
        /// <param name="masterGroup"></param>
        /// <returns>Status of the update</returns>
        public string UpdateMasterGroup(MasterGroup masterGroup)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<MasterGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<MasterGroup, ResponseResult<string>>();
                // The update goes through PUT to a separate endpoint, so the service chooses its
                // update path by the endpoint and not by the content of masterGroup.
                result = _service.PutRequestMultipleType("api/Accounts/UpdateMasterGroup", masterGroup).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Get only the groups under Master Group
        /// </summary>
        /// <returns>List of groups of Master Groups</returns>
        public List<MasterGroup> GetGroups()
        {
            List<MasterGroup> result = new List<MasterGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<MasterGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<MasterGroup>>>();
                // This returns MasterGroup items but hits a different endpoint from
                // GetAllMasterGroupDetials, so the two lists can differ.
                result = _service.GetSingleItemRequest("api/Accounts/GetGroups").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGroups");
                throw ex;
            }
            return result;

        }


        /// <summary>
        /// Save Sub Group Data
        /// </summary>
        /// <param name="subGroup"></param>
        /// <returns>Status of save</returns>
        public string SaveSubGroup(SubGroup subGroup)
        { 
            string result = null;
            try
            {
                ServiceRepositoryV2<SubGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<SubGroup, ResponseResult<string>>();
                // A sub group is created with POST, and UpdateSubGroup sends the same type with
                // PUT.
                result = _service.PostRequestMultipleType("api/Accounts/SaveSubGroup", subGroup).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Update the Sub group data
        /// </summary>
        /// <param name="subGroup"></param>
        /// <returns>Status of the Update</returns>
        public string UpdateSubGroup(SubGroup subGroup)
        { 
            string result=null;
            try
            {
                ServiceRepositoryV2<SubGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<SubGroup, ResponseResult<string>>();
                // This is a PUT, matching UpdateMasterGroup.
                result = _service.PutRequestMultipleType("api/Accounts/UpdateSubGroup", subGroup).Result.Data;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return result;

        }


        /// <summary>
        /// Get all Sub Group Details
        /// </summary>
        /// <returns>List of Sub Group</returns>
        public List<SubGroup> GetAllSubGroupDetials()
        {
            List<SubGroup> result = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                result = _service.GetSingleItemRequest("api/Accounts/GetAllSubGroupDetials").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllSubGroupDetials");
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Get Sub group details for selection in child group filter
        /// </summary>
        /// <returns>List of Sub Groups</returns>
        public List<SubGroup> GetSubGroupsForChildGroup()
        { 
            List<SubGroup> result =new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // This endpoint and the one in BindSubGroupsForChildGroup both return sub groups
                // but are separate service routes.
                result = _service.GetSingleItemRequest("api/Accounts/GetSubGroupsForChildGroup").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubGroupsForChildGroup");
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Bind sub group for child group page
        /// </summary>
        /// <returns>list of sub group</returns>
        public List<SubGroup> BindSubGroupsForChildGroup()
        {
            List<SubGroup> result = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // This is a distinct endpoint from GetSubGroupsForChildGroup, although both return
                // the same element type.
                result = _service.GetSingleItemRequest("api/Accounts/BindSubGroupsForChildGroup").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "BindSubGroupsForChildGroup");
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Save the Child Group data to the data base
        /// </summary>
        /// <param name="subGroup"></param>
        /// <returns>Status of save</returns>
        public string SaveChildGroup(SubGroup subGroup)
        {
            string result =null;
            try
            {
                // Child groups reuse the SubGroup type, so the endpoint alone tells the service
                // which level of group is being saved.
                ServiceRepositoryV2<SubGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<SubGroup, ResponseResult<string>>();
                result = _service.PostRequestMultipleType("api/Accounts/SaveChildGroup", subGroup).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }






        /// <summary>
        /// Update the child group data
        /// </summary>
        /// <param name="subGroup"></param>
        /// <returns>Status of Update</returns>
        public string UpdateChildGroup(SubGroup subGroup)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<SubGroup, ResponseResult<string>> _service = new ServiceRepositoryV2<SubGroup, ResponseResult<string>>();
                // Unlike the master and sub group updates, this update is sent with POST to its
                // endpoint.
                result = _service.PostRequestMultipleType("api/Accounts/UpdateChildGroup", subGroup).Result.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
       
        /// <summary>
        /// Get all details of Child group
        /// </summary>
        /// <returns>List of Sub group</returns>
        public List<SubGroup> GetAllChildGroupDetails()
        {
            List<SubGroup> result = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> _service = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // The result is typed as SubGroup because child groups share that type.
                result = _service.GetSingleItemRequest("api/Accounts/GetAllChildGroupDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllChildGroupDetails");
                throw ex;
            }
            return result;
        }

    }
}
