/*
 * Maps each accounts master-data and fixed-deposit operation onto one call to a matching
 * api/Accounts endpoint, so this part of the class adds no logic beyond building the request and
 * unwrapping the reply. Reads create a ServiceRepositoryV1 typed with a ResponseResult of a list
 * and issue a GET, passing string arguments through EncodeQueryValue into the query. Writes create
 * a ServiceRepositoryV2 typed with the payload and a ResponseResult of string, sending POST for
 * new records and PUT for changes. Each method builds its own repository per call, so the only
 * shared state is the class's _logHelper and _businessLayer fields. Read failures are logged with
 * the method name before being rethrown, while write failures are rethrown without logging.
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
        /// Sends the ITCode as a POST body to api/Accounts/SaveITCode and returns only the Data
        /// string of the reply, dropping any other fields of the ResponseResult. The reply is read
        /// through .Result, so this method is synchronous for its caller. result starts as null and
        /// is replaced only on success. On failure the exception is rethrown, so a null return
        /// comes from a reply whose Data is null, never from an error.
        /// </summary>
        public string SaveITCode(ITCode itcode)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<ITCode, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ITCode, ResponseResult<string>>();
                // If the reply object itself is null, the next line throws, and the catch below
                // passes that exception back to the caller.
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveITCode", itcode).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                // Unlike the read methods in this class, the write methods log nothing here. The
                // exception goes straight back out, so any record of the failure has to come from
                // the caller.
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Fetches every IT code with a GET to api/Accounts/GetAllItCodeDetails. On success the
        /// empty list assigned first is always overwritten by Data, so a null Data is returned as
        /// null rather than as an empty list. Callers that iterate the result should check for
        /// null.
        /// </summary>
        public List<ITCode> GetAllItCodeDetails()
        {
            List<ITCode> itcodelist = new List<ITCode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ITCode>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ITCode>>>();
                itcodelist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllItCodeDetails").Result.Data;
            }
            catch (Exception ex)
            {
                // Logs the failure with the method name appended to _businessLayer, so the entry
                // identifies which endpoint failed, then rethrows. A null reply also lands here,
                // as an exception raised when .Data is read.
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllItCodeDetails");
                throw ex;
            }
            return itcodelist;
        }
        /// <summary>
        /// Returns whatever list of IT codes the server sends for the given code. The method does
        /// not turn that list into a yes/no answer, so the caller decides what a match means.
        /// </summary>
        public List<ITCode> CheckITCodeExist(string Itcode)
        {
            List<ITCode> itcodelist = new List<ITCode>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<ITCode>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<ITCode>>>();
                // A null Itcode works because escaping turns null into
                // empty text, giving "...CheckITCodeExist?Itcode=".
                itcodelist = serviceRepository.GetSingleItemRequest("api/Accounts/CheckITCodeExist?Itcode=" + EncodeQueryValue(Itcode)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "CheckITCodeExist");
                throw ex;
            }
            return itcodelist;
        }
        /// <summary>
        /// Follows the same flow as SaveITCode but sends the ITCode with PUT to
        /// api/Accounts/EditITCode. The two methods differ only in HTTP verb and endpoint, and both
        /// return the reply's Data string.
        /// </summary>
        public string EditITCode(ITCode itcode)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<ITCode, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<ITCode, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PutRequestMultipleType("api/Accounts/EditITCode", itcode).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Loads all DCA entries via GET api/Accounts/GetAllDCA, following the same null-Data and
        /// log-then-rethrow rules as the other list reads.
        /// </summary>
        public List<DCA> GetAllDCA()
        {
            List<DCA> DCAlist = new List<DCA>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<DCA>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<DCA>>>();
                DCAlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllDCA").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllDCA");
                throw ex;
            }
            return DCAlist;
        }


        //GEneral tax
        public string SaveGeneralTax(CreateTaxes createTax)
        {
            // General tax and GST tax share the CreateTaxes payload type. Only the endpoint
            // (SaveGeneralTax here, SaveGstTax below) decides which kind of tax the server stores,
            // so passing the object to the wrong method files it under the other kind.
            string result = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGeneralTax", createTax).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Returns general tax records from GetAllGeneralTaxDetials. The endpoint text is sent as
        /// written, so it must match the server route character for character.
        /// </summary>
        public List<CreateTaxes> GetAllGeneralTaxDetials()
        {
            List<CreateTaxes> genTaxlist = new List<CreateTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>>();
                genTaxlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllGeneralTaxDetials").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllGeneralTaxDetials");
                throw ex;
            }
            return genTaxlist;
        }
        /// <summary>
        /// PUT counterpart of SaveGeneralTax, sending the same CreateTaxes shape to
        /// UpdateGeneralTax.
        /// </summary>
        public string UpdateGeneralTax(CreateTaxes createTax)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateGeneralTax", createTax).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        //GST Tax
        public string SaveGstTax(CreateTaxes createTax)
        {
            // Mirrors SaveGeneralTax line for line apart from the endpoint, so any change to how
            // tax saves are sent has to be made in both methods.
            string result = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveGstTax", createTax).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Reads GST tax records as the same CreateTaxes list type that GetAllGeneralTaxDetials
        /// returns. The two results are told apart only by the endpoint they came from.
        /// </summary>
        public List<CreateTaxes> GetAllGstTaxDetials()
        {
            List<CreateTaxes> GstTaxlist = new List<CreateTaxes>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<CreateTaxes>>>();
                GstTaxlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllGstTaxDetials").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllGstTaxDetials");
                throw ex;
            }
            return GstTaxlist;
        }
        /// <summary>
        /// Sends a PUT to UpdateGstTax and returns the reply's Data string, or null if the server
        /// left Data empty.
        /// </summary>
        public string UpdateGstTax(CreateTaxes createTax)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<CreateTaxes, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<CreateTaxes, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateGstTax", createTax).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Loads the master account groups. GetSubGroup and GetLedgerAccHeads below both take a
        /// group id string as a filter.
        /// </summary>
        public List<Group> GetMasterGroup()
        {
            List<Group> masterGrouplist = new List<Group>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Group>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Group>>>();
                masterGrouplist = serviceRepository.GetSingleItemRequest("api/Accounts/GetMasterGroup").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetMasterGroup");
                throw ex;
            }
            return masterGrouplist;
        }
        /// <summary>
        /// Fetches the subgroups for one group id, passed as the GropupId query parameter. The
        /// parameter name is sent exactly as written, so it has to match what the server reads.
        /// </summary>
        public List<SubGroup> GetSubGroup(string GropupId)
        {
            List<SubGroup> SubGrouplist = new List<SubGroup>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<SubGroup>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<SubGroup>>>();
                // A null GropupId sends an empty value.
                SubGrouplist = serviceRepository.GetSingleItemRequest("api/Accounts/GetSubGroup?GropupId=" + EncodeQueryValue(GropupId)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetSubGroup");
                throw ex;
            }
            return SubGrouplist;
        }
        /// <summary>
        /// Filters ledger heads by group, subgroup and ledger type in one GET, joining the three
        /// parameters with &amp; in a fixed order. The two strings go through EncodeQueryValue, but
        /// Subgroupid is an int appended directly. For example, Subgroupid 3 adds &amp;Subgroupid=3
        /// to the query.
        /// </summary>
        public List<LedgerAccHead> GetLedgerAccHeads(string Groupid, int Subgroupid, string Ledgertype)
        {
            List<LedgerAccHead> LedgerSubGrouplist = new List<LedgerAccHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LedgerAccHead>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<LedgerAccHead>>>();
                // A null Groupid or Ledgertype
                // becomes an empty value in the query string.
                LedgerSubGrouplist = serviceRepository.GetSingleItemRequest("api/Accounts/GetLedgerAccHeads?Groupid=" + EncodeQueryValue(Groupid)+ "&Subgroupid=" + Subgroupid+ "&Ledgertype=" + EncodeQueryValue(Ledgertype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerAccHeads");
                throw ex;
            }
            return LedgerSubGrouplist;
        }


        /// <summary>
        /// Narrower lookup than GetLedgerAccHeads, filtering by ledger type alone. A null
        /// Ledgertype is handled the same way as in the methods above.
        /// </summary>
        public List<LedgerAccHead> GetLedgerAccHeadsbyLedgerType(string Ledgertype)
        {
            List<LedgerAccHead> ledgerAccHeads = new List<LedgerAccHead>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LedgerAccHead>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<LedgerAccHead>>>();
                ledgerAccHeads = serviceRepository.GetSingleItemRequest("api/Accounts/GetLedgerAccHeadsbyLedgerType?Ledgertype=" + EncodeQueryValue(Ledgertype)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetLedgerAccHeadsbyLedgerType");
                throw ex;
            }
            return ledgerAccHeads;
        }



        /// <summary>
        /// Posts a new ledger to SaveLedger. LedgerCreation is the write shape, while
        /// GetAllLedgerDetails returns LedgerDetails, so what is sent and what is read back are
        /// different types.
        /// </summary>
        public string SaveLedger(LedgerCreation ledg)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<LedgerCreation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<LedgerCreation, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveLedger", ledg).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Returns every ledger as LedgerDetails. As elsewhere, an error is logged and rethrown,
        /// and a null Data is passed through as null.
        /// </summary>
        public List<LedgerDetails> GetAllLedgerDetails()
        {
            List<LedgerDetails> ledgerlist = new List<LedgerDetails>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<LedgerDetails>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<LedgerDetails>>>();
                ledgerlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllLedgerDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllLedgerDetails");
                throw ex;
            }
            return ledgerlist;
        }
        /// <summary>
        /// Sends changes to an existing ledger with PUT to EditLedger, using the same
        /// LedgerCreation type as SaveLedger.
        /// </summary>
        public string EditLedger(LedgerCreation ledg)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<LedgerCreation, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<LedgerCreation, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PutRequestMultipleType("api/Accounts/EditLedger", ledg).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Loads group tree rows from GetGroupsTreeDetials as a flat list. Any nesting is whatever
        /// GroupsTree itself carries, since this method builds no hierarchy.
        /// </summary>
        public List<GroupsTree> GetGroupsTreeDetials()
        {
            List<GroupsTree> GroupsTreelist = new List<GroupsTree>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<GroupsTree>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<GroupsTree>>>();
                GroupsTreelist = serviceRepository.GetSingleItemRequest("api/Accounts/GetGroupsTreeDetials").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetGroupsTreeDetials");
                throw ex;
            }
            return GroupsTreelist;
        }
        /// <summary>
        /// Reads the user roles from GetUserRoles under the same api/Accounts route prefix as the
        /// ledger and tax calls, with the shared log-then-rethrow handling.
        /// </summary>
        public List<UserRole> GetUserRoles()
        {
            List<UserRole> UserRolelist = new List<UserRole>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<UserRole>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<UserRole>>>();
                UserRolelist = serviceRepository.GetSingleItemRequest("api/Accounts/GetUserRoles").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetUserRoles");
                throw ex;
            }
            return UserRolelist;
        }
        /// <summary>
        /// Creates a user by posting a NewUsers object. The read side, GetAllUserDetails, returns
        /// Users, a different type.
        /// </summary>
        public string SaveNewUser(NewUsers usr)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<NewUsers, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<NewUsers, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveNewUser", usr).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Lists all users from GetAllUserDetails. A null Data comes back as null, not as the empty
        /// list created first.
        /// </summary>
        public List<Users> GetAllUserDetails()
        {
            List<Users> Userlist = new List<Users>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<Users>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<Users>>>();
                Userlist = serviceRepository.GetSingleItemRequest("api/Accounts/GetAllUserDetails").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetAllUserDetails");
                throw ex;
            }
            return Userlist;
        }
        /// <summary>
        /// Updates a user with PUT, reusing the NewUsers type that SaveNewUser posts, so one object
        /// shape serves both create and update.
        /// </summary>
        public string UpdateUser(NewUsers usr)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<NewUsers, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<NewUsers, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PutRequestMultipleType("api/Accounts/UpdateUser", usr).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Opens a fixed deposit by posting FDPayments to SaveOpenFD and returns the reply's Data
        /// string. Failures are rethrown without logging, like the other writes.
        /// </summary>
        public string SaveOpenFD(FDPayments fdPay)
        {
            string result = null;
            try
            {
                ServiceRepositoryV2<FDPayments, ResponseResult<string>> serviceRepository = new ServiceRepositoryV2<FDPayments, ResponseResult<string>>();
                ResponseResult<string> responseResult = serviceRepository.PostRequestMultipleType("api/Accounts/SaveOpenFD", fdPay).Result;
                result = responseResult.Data;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return result;

        }

        /// <summary>
        /// Lists fixed-deposit numbers. GetFDDetailsbyFdno and GetFDLastTransaction each take an
        /// Fdno string as their only filter.
        /// </summary>
        public List<FDNumber> GetFDNumbers()
        {
            List<FDNumber> fdNumbersList = new List<FDNumber>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<FDNumber>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDNumber>>>();
                fdNumbersList = serviceRepository.GetSingleItemRequest("api/Accounts/GetFDNumbers").Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFDNumbers");
                throw ex;
            }
            return fdNumbersList;
        }

        /// <summary>
        /// Returns the FDPayments rows for one Fdno. The endpoint decides how many rows come back,
        /// and the method returns the list unchanged.
        /// </summary>
        public List<FDPayments> GetFDDetailsbyFdno(string Fdno)
        {
            List<FDPayments> fdNumbersList = new List<FDPayments>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<FDPayments>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                // A null Fdno sends an empty value.
                fdNumbersList = serviceRepository.GetSingleItemRequest("api/Accounts/GetFDDetailsbyFdno?Fdno=" + EncodeQueryValue(Fdno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFDDetailsbyFdno");
                throw ex;
            }
            return fdNumbersList;
        }

        /// <summary>
        /// Uses the same request shape, FDPayments element type and Fdno parameter as
        /// GetFDDetailsbyFdno, but against GetFDLastTransaction. The result is still a list, so the
        /// caller must handle zero or several rows itself.
        /// </summary>
        public List<FDPayments> GetFDLastTransaction(string Fdno)
        {
            List<FDPayments> fdLastTransactionList = new List<FDPayments>();
            try
            {
                ServiceRepositoryV1<ResponseResult<List<FDPayments>>> serviceRepository = new ServiceRepositoryV1<ResponseResult<List<FDPayments>>>();
                fdLastTransactionList = serviceRepository.GetSingleItemRequest("api/Accounts/GetFDLastTransaction?Fdno=" + EncodeQueryValue(Fdno)).Result.Data;
            }
            catch (Exception ex)
            {
                _logHelper.LogException(UserMessages.TalvaroUI, "", UserMessages.TalvaroUI, ex, "0", _businessLayer + "GetFDLastTransaction");
                throw ex;
            }
            return fdLastTransactionList;
        }
    }
}
