namespace JalteTec.BusinessLayer.Interfaces
{
    using System;
    using System.Collections.Generic;
    using JalteTec.BusinessLayer.DomainEntities;
    using JalteTec.BusinessLayer.DomainEntities.HR;
    using JalteTec.BusinessLayer.DomainEntities.Reports;

    /// <summary>
    /// Defines interface for accounts business layer level to data base operation
    /// </summary>
    public interface IAccountsBusinessLayer
    {
        /// <summary>
        /// Gets the valid user.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>User credentials</returns>
        UserInformation GetValidUser(string userName, string password);

        /// <summary>
        /// Gets the valid employee. for time sheet autentication
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>User credentials</returns>
        UserInformation GetValidEmployee(string userName, string password);

        /// <summary>
        /// Saves the new cost center.
        /// </summary>
        /// <param name="addCostCenter">The add cost center.</param>
        /// <returns>Returns status</returns>
        string SaveNewCostCenter(AddCostCenter addCostCenter);

        /// <summary>
        /// Gets the cost center details.
        /// </summary>
        /// <returns>Returns cost center details</returns>
        List<AddCostCenter> GetCostCenterDetails();

        /// <summary>
        /// Checks the CC code exist.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns cost center codes</returns>
        List<CCDetails> CheckCCCodeExist(string CCCode);

        /// <summary>
        /// Saves the new client details.
        /// </summary>
        /// <param name="addClient">The add client.</param>
        /// <returns>Returns status</returns>
        string SaveNewClientDetails(AddClient addClient);

        /// <summary>
        /// Saves the new sub client.
        /// </summary>
        /// <param name="addSubClient">The add sub client.</param>
        /// <returns>Returns status</returns>
        string SaveNewSubClient(AddSubClient addSubClient);

        /// <summary>
        /// Saves the new bank details.
        /// </summary>
        /// <param name="newBankDetails">The new bank details.</param>
        /// <returns>Returns status</returns>
        string SaveNewBankDetails(AddBankDetails newBankDetails);

        /// <summary>
        /// Gets all bank details.
        /// </summary>
        /// <returns>Returns all bank details</returns>
        List<AddBankDetails> GetAllBankDetails();

        /// <summary>
        /// Updates the bank details.
        /// </summary>
        /// <param name="newBankDetails">The new bank details.</param>
        /// <returns>Returns status</returns>
        string UpdateBankDetails(AddBankDetails newBankDetails);

        /// <summary>
        /// Closes the bank accounts.
        /// </summary>
        /// <param name="closeBankAcc">The close bank acc.</param>
        /// <returns> status</returns>
        string CloseBankAccounts(AddBankDetails closeBankAcc);

        /// <summary>
        /// Gets the states list.
        /// </summary>
        /// <returns>Returns states</returns>
        List<State> GetStatesList();

        /// <summary>
        /// Gets the CC types.
        /// </summary>
        /// <returns>Returns cost center types.</returns>
        List<CCTypes> GetCCTypes();

        /// <summary>
        /// Gets the CC types general.
        /// </summary>
        /// <returns>Return cost centr types general</returns>
        List<CCTypesGeneral> GetCCTypesGeneral();

        /// <summary>
        /// Gets the cost center sub types.
        /// </summary>
        /// <returns>Returns cost center sub types</returns>
        List<CC_SubTypes> GetCostCenterSubTypes();

        /// <summary>
        /// Gets the Cost Center financial year.
        /// </summary>
        /// <returns>Returns Financial year.</returns>
        List<CC_FinancialYear> GetCCFinancialYear();

        /// <summary>
        /// Gets the cost centers.
        /// </summary>
        /// <param name="CCTypeID">The CC type ID.</param>
        /// <param name="SubType">Type of the sub.</param>
        /// <returns> Returns cost centers</returns>
        List<CostCenter> GetCostCenters(string CCTypeID, string SubType);
        
        /// <summary>
        /// Saves the CC assigned budget.
        /// </summary>
        /// <param name="assingCCandDCABudget">The assing CCT and DCA budget.</param>
        /// <returns> save status</returns>
        string SaveCCAssignedBudget(AssignCCBudget assingCCandDCABudget);

        /// <summary>
        /// Gets the CC details.
        /// </summary>
        /// <returns>Returns the cost center details.</returns>
        List<CCDetails> GetCCDetails(string Roleid, string FnYear, string CCSubType, string CCType);

        /// <summary>
        /// Gets the CC details byID.
        /// </summary>
        /// <param name="CcCodeid">The cc codeid.</param>
        /// <returns > Returns cost center details by id.</returns>
        List<CostCenterType> GetCCDetailsbyID(string CcCodeid);

        /// <summary>
        /// Gets the budget DCA details.
        /// </summary>
        /// <returns>Returns budget DCA details.</returns>
        List<BasicDCADetails> GetBudgetDCADetails(int CcTypeID);

        /// <summary>
        /// Gets the budget cost centers.
        /// </summary>
        /// <returns>Returns budget cost centers</returns>
        List<CCDetails> GetBudgetCostCenters();

        /// <summary>
        /// Saves the DCA assigned budget.
        /// </summary>
        /// <param name="assignDCABudget">The assign DCA budget.</param>
        /// <returns>save status</returns>
        string SaveDCAAssignedBudget(DCABudgetDetails assignDCABudget);

        /// <summary>
        /// Gets the DCA budget details.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Subtype">The subtype.</param>
        /// <param name="Year">The year.</param>
        /// <param name="CCTypeId">The CC type id.</param>
        /// <returns>Returns DCA budget details.</returns>
        List<DCABudgetDetails> GetDCABudgetDetails(string CCCode, string Subtype, string Year, int CCTypeId);

        /// <summary>
        /// Saves the CC amend budget.
        /// </summary>
        /// <param name="amendCCBudget">The amend CC budget.</param>
        /// <returns>save status</returns>
        string SaveCCAmendBudget(AmendCCBudget amendCCBudget);

        /// <summary>
        /// Gets the budget assigned CC.
        /// </summary>
        /// <returns>Returns budget assigned CC</returns>
        List<CCDetails> GetBudgetAssignedCC();

        /// <summary>
        /// Gets the budget assigned CC by ID.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Year">The year.</param>
        /// <returns>Returns budget assigned CC by Id</returns>
        List<CCDetails> GetBudgetAssignedCCByID(string CCCode, string Year);

        /// <summary>
        /// Saves the single DCA amend budget.
        /// </summary>
        /// <param name="amendDcaBudget">The amend DCA budget.</param>
        /// <returns>save status</returns>
        string SaveSingleDCAAmendBudget(AmendDCABudget amendDcaBudget);

        /// <summary>
        /// Gets the amended DCA.
        /// </summary>
        /// <param name="CCcode">The CC code.</param>
        /// <returns>Returns amended DCA</returns>
        List<AmendDCABudget> GetAmendedDCA(string CCcode);

        /// <summary>
        /// Deletes the DCA amend budget.
        /// </summary>
        /// <param name="amendDcaBudget">The amend DCA budget.</param>
        /// <returns>delete status</returns>
        bool DeleteDCAAmendBudget(AmendDCABudget amendDcaBudget);

        /// <summary>
        /// Multiples the DCA amend.
        /// </summary>
        /// <param name="amendDcaBudget">The amend DCA budget.</param>
        /// <returns>Returns smthng</returns>
        string MultipleDCAAmend(AmendDCABudget amendDcaBudget);

        /// <summary>
        /// Gets the un amended DCA by CCID.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="CCtype">The cc type.</param>
        /// <param name="SubType">The sub type.</param>
        /// <param name="FnYear">The fn year.</param>
        /// <returns>Returns un ammended dca by cc id</returns>
        List<DCA> GetUnAmendedDCAByCCID(string CCCode, string CCtype, string SubType, string FnYear);

        /// <summary>
        /// Assigns the DCA budget from amendment.
        /// </summary>
        /// <param name="assignDCABudget">The assign DCA budget.</param>
        /// <returns>save status</returns>
        string AssignDCABudgetFromAmendment(AssignDCABudget assignDCABudget);

        /// <summary>
        /// Gets the cost center types.
        /// </summary>
        /// <returns>Returns cost center types</returns>
        List<CCTypes> GetCostCenterTypes();

        /// <summary>
        /// Gets the cost center typesnew.
        /// </summary>
        /// <returns>Returns cost center types new</returns>
        List<CCTypes> GetCostCenterTypesnew();

        /// <summary>
        /// Gets the budget assigned CCT by CC type.
        /// </summary>
        /// <param name="CCtypeId">The CC type id.</param>
        /// <param name="SubType">The sub type.</param>
        /// <param name="FnYear">The fn year.</param>
        /// <returns>Returns budget assigned CCTby CC type</returns>
        List<CostCenter> GetBudgetAssignedCCByCCType(int CCtypeId, string SubType, string FnYear);

        /// <summary>
        /// Gets all cost centers.
        /// </summary>
        /// <returns>Returns all cost centers</returns>
        List<CostCenter> GetAllCostCenters();

        /// <summary>
        /// Gets the amend cost centers.
        /// </summary>
        /// <returns>Returns amend cost centers</returns>
        List<CostCenter> GetAmendCostCenters();

        /// <summary>
        /// Gets all clients.
        /// </summary>
        /// <returns>Returns all clients</returns>
        List<Client> GetAllClients();

        /// <summary>
        /// Gets the sub clients byclient ID.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        /// <returns>Returns sub clients by client Id</returns>
        List<SubClient> GetSubClientsbyClientID(string clientcode);

        /// <summary>
        /// Adds the new PO.
        /// </summary>
        /// <param name="clientPo">The client PO.</param>
        /// <returns>Returns new PO</returns>
        bool AddNewPO(ClientNewAndAmendPO clientPo);

        /// <summary>
        /// Gets the poby cc.
        /// </summary>
        /// <param name="CCcode">The CC code.</param>
        /// <returns>Returns POby cost center</returns>
        List<ClientPO> GetPobyCC(string CCcode);

        /// <summary>
        /// Saves the amend PO.
        /// </summary>
        /// <param name="clientPo">The client PO.</param>
        /// <returns>save staus</returns>
        bool SaveAmendPO(ClientNewAndAmendPO clientPo);

        /// <summary>
        /// Gets the CC details by cc code.
        /// </summary>
        /// <param name="CcCode">The cc code.</param>
        /// <returns>Returns cc details by cc code</returns>
        List<viewcostcenter> GetCCDetailsbyCcCode(string CcCode);

        /// <summary>
        /// Checks the sub client by client code.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <returns>Returns sub client</returns>
        List<Check> CheckSubClientbyClientCode(string ClientCode);

        /// <summary>
        /// Gets all client details.
        /// </summary>
        /// <returns>Returns all client details</returns>
        List<AddClient> GetAllClientDetails();

        /// <summary>
        /// Gets the client details by code.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        /// <returns>Returns cleint details by code</returns>
        List<AddClient> GetClientDetailsbyCode(string clientcode);

        /// <summary>
        /// Gets the taxes for client.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        /// <returns>Returns taxes for client</returns>
        List<ClientTax> GetTaxesForClient(string clientcode);

        /// <summary>
        /// Deletes the client GST.
        /// </summary>
        /// <param name="addClient">The add client.</param>
        /// <returns> status</returns>
        bool DeleteClientGST(AddClient addClient);

        /// <summary>
        /// Gets the sub clientby client code.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <returns>Returns sub clientby client code.</returns>
        List<SubClient> GetSubClientbyClientCode(string ClientCode);

        /// <summary>
        /// Gets the sub client dtails.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="Subclient">The subclient.</param>
        /// <returns>Returns sub client details</returns>
        List<AddSubClient> GetSubClientDtails(string ClientCode, string Subclient);

        /// <summary>
        /// Updates the sub client details.
        /// </summary>
        /// <param name="addSubClient">The add sub client.</param>
        /// <returns>Returns sub client details update.</returns>
        string UpdateSubClientDetails(AddSubClient addSubClient);

        /// <summary>
        /// Updates the client.
        /// </summary>
        /// <param name="addClient">The add client.</param>
        /// <returns>Returns update client</returns>
        string UpdateClient(AddClient addClient);

        /// <summary>
        /// Gets the CC sub types.
        /// </summary>
        /// <returns>Returns CC sub types.</returns>
        List<CCSubType> GetCCSubTypes();

        /// <summary>
        /// Gets the cost centerby sub type.
        /// </summary>
        /// <param name="SubType">Type of the sub.</param>
        /// <returns>Returns cost centreby sub type</returns>
        List<CostCenter> GetCostCenterbySubType(string SubType);

        /// <summary>
        /// Gets the invoice type.
        /// </summary>
        /// <returns>Returns invoice type</returns>
        List<CCTypes> GetInvoiceType();

        /// <summary>
        /// Gets the clientby cost center.
        /// </summary>
        /// <param name="InvType">Type of the inv.</param>
        /// <param name="CcCode">The cc code.</param>
        /// <returns>Returns client by cost center.</returns>
        List<Client> GetClientbyCostCenter(string InvType, string CcCode);

        /// <summary>
        /// Gets the sub clientsby client.
        /// </summary>
        /// <param name="InvType">Type of the inv.</param>
        /// <param name="CcCode">The cc code.</param>
        /// <param name="Clientcode">The clientcode.</param>
        /// <returns>Returns sub client by client</returns>
        List<SubClient> GetSubClientsbyClient(string InvType, string CcCode, string Clientcode);

        /// <summary>
        /// Gets the sub client PO for invoice.
        /// </summary>
        /// <param name="SubClient">The sub client.</param>
        /// <param name="CcCode">The cc code.</param>
        /// <param name="Clientcode">The clientcode.</param>
        /// <returns>Returns sub client po for invoice</returns>
        List<ClientPO> GetSubClientPOForInvoice(string SubClient, string CcCode, string Clientcode);

        /// <summary>
        /// Gets the client inv tax DCA.
        /// </summary>
        /// <param name="CcCode">The cc code.</param>
        /// <param name="TaxType">Type of the tax.</param>
        /// <param name="invdate">The invdate.</param>
        /// <returns>Returns client iv tax dca</returns>
        List<DCA> GetClientInvTaxDCA(string CcCode, string TaxType, DateTime invdate);

        /// <summary>
        /// Gets the client inv tax DCA codes.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="TaxType">Type of the tax.</param>
        /// <param name="invdate">The invdate.</param>
        /// <returns>Returns client inv tax dca codes</returns>
        List<DCA> GetClientInvTaxDCACodes(string CCCode, string TaxType, string invdate);

        /// <summary>
        /// Gets the sub DC aby DCA.
        /// </summary>
        /// <param name="DCACode">The DCA code.</param>
        /// <returns>Returns sub dca dby dca</returns>
        List<SubDCA> GetSubDCAbyDCA(string DCACode);

        /// <summary>
        /// Gets the client inv tax nos.
        /// </summary>
        /// <param name="DCACode">The DCA code.</param>
        /// <param name="Taxtype">The taxtype.</param>
        /// <returns>Returns client inv tax Nos</returns>
        List<TaxNo> GetClientInvTaxNos(string DCACode, string Taxtype);

        /// <summary>
        /// Saves the client invoice.
        /// </summary>
        /// <param name="clinetInv">The clinet inv.</param>
        /// <returns>Returns save client invoice creation</returns>
        bool SaveClientInvoiceCreation(ClientInvoiceCreation clinetInv);

        /// <summary>
        /// Gets the client payment inv type.
        /// </summary>
        /// <returns>Returns client payment inv type</returns>
        List<CCInvoiceType> GetClientPaymentInvType();

        /// <summary>
        /// Gets the bank details.
        /// </summary>
        /// <returns>Returns all bank details</returns>
        List<BankDetails> GetBankDetails();

        /// <summary>
        /// Gets the client inv poby cc.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns client po invoice by cc</returns>
        List<ClientPO> GetClientInvPObyCC(string CCCode);

        /// <summary>
        /// Gets the client inv noby cc po.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="PONo">The po no.</param>
        /// <returns>Returns client inv noby cc po</returns>
        List<ClientInvoice> GetClientInvNobyCCPO(string CCCode, string PONo);

        /// <summary>
        /// Gets the client inv detailsby id.
        /// </summary>
        /// <param name="InvId">The inv id.</param>
        /// <returns>Returns client inv details by id</returns>
        List<ClientInvoiceCreation> GetClientInvDetailsbyId(int InvId);

        /// <summary>
        /// Gets the client inv tax details.
        /// </summary>
        /// <param name="InvId">The inv id.</param>
        /// <returns>Returns client inv tax details</returns>
        List<ClientTaxes> GetClientInvTaxDetails(int InvId);

        /// <summary>
        /// Gets the CC for cleint inv deduction.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returnsclient inv detection by cc code</returns>
        List<CostCenter> GetCCForCleintInvDeduction(string CCCode);

        /// <summary>
        /// Gets the DCA for cleint inv deduction.
        /// </summary>
        /// <param name="CcCode">The cc code.</param>
        /// <returns>Returns dca for cleint inv</returns>
        List<DCA> GetDCAForCleintInvDeduction(string CcCode);

        /// <summary>
        /// Gets the sub dca for cleint inv deduction.
        /// </summary>
        /// <param name="DCAid">The DCA id.</param>
        /// <returns>Returns sub dcafor clerint inv deduction</returns>
        List<SubDCA> GetSubDCAForCleintInvDeduction(string DCAid);

        /// <summary>
        /// Gets the sub dcafor cleint inv deductionbycode.
        /// </summary>
        /// <param name="DCACode">The DCA code.</param>
        /// <returns>Returns sub dcafor cleint inv deductionbycode</returns>
        List<SubDCA> GetSubDCAForCleintInvDeductionbycode(string DCACode);

        /// <summary>
        /// Saves the client invoice recievable.
        /// </summary>
        /// <param name="clinetRec">The clinet rec.</param>
        /// <returns> save client iinvoice recievable</returns>
        string SaveClientInvoiceRecievable(ClientRecievables clinetRec);

        /// <summary>
        /// Gets the payment types.
        /// </summary>
        /// <returns>Returns payment types</returns>
        List<PaymentTypes> GetPaymentTypes();

        /// <summary>
        /// Gets the CCD etails forgrid by id.
        /// </summary>
        /// <param name="CCid">The cid.</param>
        /// <returns>Returns cc details for grid by id</returns>
        AddCostCenter GetCCDetailsForGridbyId(int CCid);

        /// <summary>
        /// Updates the cost center.
        /// </summary>
        /// <param name="updateCostCenter">The update cost center.</param>
        /// <returns> updated cost center</returns>
        string UpdateCostCenter(AddCostCenter updateCostCenter);

        /// <summary>
        /// Updates the CC status.
        /// </summary>
        /// <param name="updateCostCenter">The update cost center.</param>
        /// <returns>Returns update cc status</returns>
        string UpdateCCStatus(AddCostCenter updateCostCenter);

        /// <summary>
        /// Gets the CC extra detailsby id.
        /// </summary>
        /// <param name="CCid">The CC id.</param>
        /// <param name="cctype">The cctype.</param>
        ///  <returns>Returns cc extra detaisby id</returns>
        List<AddCostCenter> GetCCExtraDetailsbyId(int CCid, string cctype);

        /// <summary>
        /// Closes the cost center.
        /// </summary>
        /// <param name="addCostCenter">The add cost center.</param>
        ///  <returns>Returns close cost enter</returns>
        string CloseCostCenter(AddCostCenter addCostCenter);

        /// <summary>
        /// Amendes the DCA budget temporary.
        /// </summary>
        /// <param name="amendDcaBudget">The amend DCA budget.</param>
        ///  <returns>save status</returns>
        bool AmendDCABudgetTemp(AmendDCABudget amendDcaBudget);

        /// <summary>
        /// Gets the retent pay inv clients.
        /// </summary>
        /// <returns>Returns retent pay inv clients</returns>
        List<Client> GetRetentPayInvClients();

        /// <summary>
        /// Gets the retent pay inv sub clients.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        /// <returns>Returns retent pay inv sub clients</returns>
        List<SubClient> GetRetentPayInvSubClients(string clientcode);

        /// <summary>
        /// Gets the retent pay inv CCbyClients.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        /// <returns>Returns retent pay inv client by cc</returns>
        List<CostCenter> GetRetentPayInvCCbyClients(string ClientCode, string SClientcode);

        /// <summary>
        /// Gets the retent pay inv PO.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns retent pay inv po</returns>
        List<ClientPO> GetRetentPayInvPO(string ClientCode, string SClientcode, string CCCode);

        /// <summary>
        /// Gets the retent pay inv details.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="PO">The po.</param>
        ///  <returns>Returns retent pay inv poby retentions</returns>
        List<ClientInvoiceCreation> GetRetentPayInvDetails(string ClientCode, string SClientcode, string CCCode, string PO);

        /// <summary>
        /// Saves the client retention payment.
        /// </summary>
        /// <param name="retPay">The ret pay.</param>
        ///  <returns>Returns client retention payment</returns>
        string SaveClientRetentionPayment(RetentionPayment retPay);

        /// <summary>
        /// Gets the cheque nos.
        /// </summary>
        /// <param name="bankname">The bankname.</param>
        ///  <returns>Returns Cheque nos</returns>
        List<BankchequeNos> GetChequeNos(string bankname);

        /// <summary>
        /// Gets the hold pay inv clients.
        /// </summary>
        /// <returns>Returns hold pay inv clients</returns>
        List<Client> GetHoldPayInvClients();

        /// <summary>
        /// Gets the hold pay inv sub clients.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        ///  <returns>Returns hold pay invsub client</returns>
        List<SubClient> GetHoldPayInvSubClients(string clientcode);

        /// <summary>
        /// Gets the hold pay inv CCbyClients.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        ///  <returns>Returns hold pay inv ccby client</returns>
        List<CostCenter> GetHoldPayInvCCbyClients(string ClientCode, string SClientcode);

        /// <summary>
        /// Gets the hold pay inv PO.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        /// <param name="CCCode">The CC code.</param>
        ///  <returns>Returns hold pay inv po</returns>
        List<ClientPO> GetHoldPayInvPO(string ClientCode, string SClientcode, string CCCode);

        /// <summary>
        /// Gets the hold pay inv details.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SClientcode">The s clientcode.</param>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="PO">The po.</param>
        ///  <returns>Returns hold payment details</returns>
        List<ClientInvoiceCreation> GetHoldPayInvDetails(string ClientCode, string SClientcode, string CCCode, string PO);

        /// <summary>
        /// Saves the client hold payment.
        /// </summary>
        /// <param name="holdPay">The hold pay.</param>
        ///  <returns>Returns client hold payment status</returns>
        string SaveClientHoldPayment(HoldPayment holdPay);

        /// <summary>
        /// Gets the adv pay PO clients.
        /// </summary>
        /// <returns>Returns adv pay po client</returns>
        List<Client> GetAdvPayPOClients();

        /// <summary>
        /// Gets the adv pay PO sub clients.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <returns>Returns adv pay po sub clients.</returns>
        List<SubClient> GetAdvPayPOSubClients(string ClientCode);

        /// <summary>
        /// Gets the adv pay POCC.
        /// </summary>
        /// <param name="SubClientCode">The sub client code.</param>
        /// <returns>Returns adv pay po cc.</returns>
        List<CostCenter> GetAdvPayPOCC(string SubClientCode);

        /// <summary>
        /// Gets the adv pay po.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="SubClientCode">The sub client code.</param>
        /// <param name="CCcode">The CC code.</param>
        /// <returns>Returns adv pay po.</returns>
        List<ClientPO> GetAdvPayPO(string ClientCode, string SubClientCode, string CCcode);

        /// <summary>
        /// Saves the client advance payment.
        /// </summary>
        /// <param name="advPay">The adv pay.</param>
        /// <returns>Returns adv pay.</returns>
        string SaveClientAdvancePayment(AdvancePayment advPay);

        /// <summary>
        /// Gets the DCA by cc.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns DCA by cc.</returns>
        List<DCA> GetDCAByCC(string CCCode);

        /// <summary>
        /// Saves the general payment.
        /// </summary>
        /// <param name="generalPay">The general pay.</param>
        /// <returns>Returns general pay.</returns>
        string SaveGeneralPayment(GeneralPayment generalPay);

        /// <summary>
        /// Saves the new unsecured loan.
        /// </summary>
        /// <param name="newUnsLoan">The new uns loan.</param>
        /// <returns>Returns new unscured loan.</returns>
        string SaveNewUnsecuredLoan(UnSecuredLoan newUnsLoan);

        /// <summary>
        /// Gets the unsecured loan numbers.
        /// </summary>
        /// <returns>Returns unsecured loan number.</returns>
        List<UnsecuredLoanNumbers> GetUnsecuredLoanNumbers();

        /// <summary>
        /// Gets the unsecured loan details.
        /// </summary>
        /// <param name="Loanid">The loanid.</param>
        /// <returns>Returns unsecured loan id.</returns>
        List<UnSecuredLoan> GetUnsecuredLoanDetails(int Loanid);

        /// <summary>
        /// Gets the loan return date.
        /// </summary>
        /// <param name="LoanNumber">The loan number.</param>
        /// <returns>Returns unsecured loan return date.</returns>
        List<UnSecuredLoan> GetLoanReturnDate(string LoanNumber);

        /// <summary>
        /// Gets the loan return amount.
        /// </summary>
        /// <param name="loanno">The loanno.</param>
        /// <returns>Returns unsecured loan return date.</returns>
        decimal GetLoanReturnAmount(string loanno);

        /// <summary>
        /// Gets the uns loan ded DCA.
        /// </summary>
        /// <param name="loandate">The loandate.</param>
        /// <returns>Returns unsecured loan ded dca.</returns>
        List<DCA> GetUnsLoanDedDCA(string loandate);

        /// <summary>
        /// Gets the cash cost center.
        /// </summary>
        /// <returns>Returns cash cost center.</returns>
        List<CashpaymentCostCenter> GetCashCostCenter();

        /// <summary>
        /// Gets the cash cc.
        /// </summary>
        /// <param name="CC">The cc.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns cash cc.</returns>
        List<CashpaymentCostCenter> GetCashCC(string CC, string Type);

        /// <summary>
        /// Gets the cash DCA.
        /// </summary>
        /// <param name="DCAId">The DCA id.</param>
        /// <returns>Returns cash dca.</returns>
        List<CashpaymentAccountHead> GetCashDCA(string DCAId);

        /// <summary>
        /// Gets the CC cash.
        /// </summary>
        /// <param name="CCId">The cc id.</param>
        /// <returns>Returns cc cash.</returns>
        List<GeneralPayablebyCash> GetCCCash(string CCId);

        /// <summary>
        /// Gets the cash SDCA.
        /// </summary>
        /// <param name="SDCAId">The SDCA id.</param>
        /// <returns>Returns cash sdca.</returns>
        List<CashpaymentSubAccountHead> GetCashSDCA(string SDCAId);

        /// <summary>
        /// Saves the general cash payment details.
        /// </summary>
        /// <param name="newGeneralCashpaymentDetails">The new general cashpayment details.</param>
        /// <returns>Returns general cash payment details.</returns>
        string SaveGeneralCashPaymentDetails(GeneralPayablebyCash newGeneralCashpaymentDetails);

        /// <summary>
        /// Saves the update general cash payment details.
        /// </summary>
        /// <param name="newGeneralCashpaymentDetails">The new general cashpayment details.</param>
        /// <returns>Returns update cash payment details.</returns>
        string SaveUpdateGeneralCashPaymentDetails(GeneralPayablebyCash newGeneralCashpaymentDetails);

        /// <summary>
        /// Gets the cashtransfer cost center.
        /// </summary>
        /// <param name="cccode">The cccode.</param>
        /// <returns>Returns cast transfer cost center.</returns>
        List<CashtransferCostCenter> GetCashtransferCostCenter(string cccode);

        /// <summary>
        /// Saves the cccashtransferdetails.
        /// </summary>
        /// <param name="newcccashtransferdetails">The newcccashtransferdetails.</param>
        /// <returns>Returns saved cc cash transfer details.</returns>
        string Savecccashtransferdetails(CCCashTransfer newcccashtransferdetails);

        /// <summary>
        /// Saves the update cccashtransfer details.
        /// </summary>
        /// <param name="newcccashtransferDetails">The newcccashtransfer details.</param>
        /// <returns>Returns save update cash transfer.</returns>
        string SaveUpdatecccashtransferDetails(CCCashTransfer newcccashtransferDetails);

        /// <summary>
        /// Gets the banks.
        /// </summary>
        /// <returns>Returns banks.</returns>
        List<BankDetails> Getbanks();

        /// <summary>
        /// Saves the bank withdrawal details.
        /// </summary>
        /// <param name="newbankwithdrawldetails">The newbankwithdrawldetails.</param>
        /// <returns>Returns save bank withdrawl details.</returns>
        string Savebankwithdrawldetails(Withdrawal newbankwithdrawldetails);

        /// <summary>
        /// Gets the bank deposit cost center.
        /// </summary>
        /// <returns>Returns bank deposit costcenter.</returns>
        List<BankDepositCostCenter> GetBankDepositCostCenter();

        /// <summary>
        /// Gets the CC amounts.
        /// </summary>
        /// <param name="CC">The cc.</param>
        /// <returns>Returns cc amounts.</returns>
        List<BankDepositCostCenterAmount> GetCCAmounts(string CC);

        /// <summary>
        /// Gets the CC amounts new.
        /// </summary>
        /// <param name="CC">The cc.</param>
        /// <param name="BankTranID">The bank tran ID.</param>
        /// <returns>Returns new cc amount.</returns>
        List<BankDepositCostCenterAmount> GetCCAmountsNew(string CC, string BankTranID);

        /// <summary>
        /// Gets the banksfordeposit.
        /// </summary>
        /// <returns>Returns bank for deposit.</returns>
        List<BankDetails> Getbanksfordeposit();

        /// <summary>
        /// Saves the ccbanktransferdetails.
        /// </summary>
        /// <param name="newccbanktransferdetails">The newccbanktransferdetails.</param>
        /// <returns>Returns cc bank transfer details.</returns>
        string Saveccbanktransferdetails(Deposit newccbanktransferdetails);

        /// <summary>
        /// Saves the bankdepositdetails.
        /// </summary>
        /// <param name="newbanktransferdetails">The newbanktransferdetails.</param>
        /// <returns>Returns save bank depsit details.</returns>
        string Savebankdepositdetails(BankTransfer newbanktransferdetails);

        /// <summary>
        /// Gets the cash book paid against cc.
        /// </summary>
        /// <returns>Returns cashbook paid against cc.</returns>
        List<CostCenter> GetCashBookPaidAgainstCC();

        /// <summary>
        /// Gets the cash book paid to cc.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <returns>Returns cash baook pad to cc.</returns>
        List<CostCenter> GetCashBookPaidToCC(string CCCode);

        /// <summary>
        /// Gets the cash book DCA.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="PaidAgainstCC">The paid against cc.</param>
        /// <returns>Returns cashbook DCA.</returns>
        List<DCA> GetCashBookDCA(string CCCode, string PaidAgainstCC);

        /// <summary>
        /// Gets the cash book SDCA.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="DCACode">The DCA code.</param>
        /// <param name="PaidAgainstCC">The paid against cc.</param>
        /// <returns>Returns cashbook SDCA.</returns>
        List<SubDCA> GetCashBookSDCA(string CCCode, string DCACode, string PaidAgainstCC);

        /// <summary>
        /// Gets the cash book IT codes.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="PaidAgainstCC">The paid against cc.</param>
        /// <returns>Returns cash book IT Codes.</returns>
        List<ITCodes> GetCashBookITCodes(string CCCode, string PaidAgainstCC);

        /// <summary>
        /// Gets the cash vocher repost details.
        /// </summary>
        /// <param name="getCashvocher">The get cashvocher.</param>
        /// <returns>Returns cash repost details.</returns>
        List<CashBook> GetCashVocherRepostDetails(GetCashVocher getCashvocher);

        /// <summary>
        /// Gets the cash vocher repost total.
        /// </summary>
        /// <param name="getCashvocher">The get cashvocher.</param>
        /// <returns>Returns cash repost details.</returns>
        List<CashBookTotal> GetCashVocherRepostTotal(GetCashVocher getCashvocher);

        /// <summary>
        /// Gets the natur of groups.
        /// </summary>
        /// <returns>Gets the details of Nature of groups</returns>
        List<NaturOfGroups> GetNatureofGroups();

        /// <summary>
        /// Saves the update master group.
        /// </summary>
        /// <param name="masterGroup">The master group.</param>
        ///  <returns>Saves the details of Master group</returns>
        string SaveUpdateMasterGroup(MasterGroup masterGroup);

        /// <summary>
        /// Gets all master group details.
        /// </summary>
        /// <returns>Gets all the details of Master Group</returns>
        List<MasterGroup> GetAllMasterGroupDetials();

        /// <summary>
        /// Updates the master group.
        /// </summary>
        /// <param name="masterGroup">The master group.</param>
        /// <returns> Returns the details of updated master group</returns>
        string UpdateMasterGroup(MasterGroup masterGroup);

        /// <summary>
        /// Gets the groups.
        /// </summary>
        /// <returns>Gets the details of groups</returns>
        List<MasterGroup> GetGroups();

        /// <summary>
        /// Saves the sub group.
        /// </summary>
        /// <param name="subGroup">The sub group.</param>
        /// <returns>Saves the details of subgroup</returns>
        string SaveSubGroup(SubGroup subGroup);

        /// <summary>
        /// Updates the sub group.
        /// </summary>
        /// <param name="subGroup">The sub group.</param>
        /// <returns>Updates the details of subgroup</returns>
        string UpdateSubGroup(SubGroup subGroup);

        /// <summary>
        /// Gets all sub group details.
        /// </summary>
        /// <returns>Gets all the details of subgroup</returns>
        List<SubGroup> GetAllSubGroupDetials();

        /// <summary>
        /// Gets the sub groups for child group.
        /// </summary>
        /// <returns> Gets the details of subgroup for child group</returns>
        List<SubGroup> GetSubGroupsForChildGroup();
        
        /// <summary>
        /// Binds the sub groups for child group.
        /// </summary>
        /// <returns> Gets the details of subgroup for child group</returns>
        List<SubGroup> BindSubGroupsForChildGroup();

        /// <summary>
        /// Saves the child group.
        /// </summary>
        /// <param name="subGroup">The sub group.</param>
        /// <returns> Saves the child group details</returns>
        string SaveChildGroup(SubGroup subGroup);

        /// <summary>
        /// Updates the child group.
        /// </summary>
        /// <param name="subGroup">The sub group.</param>
        /// <returns> Updates the child group details</returns>
        string UpdateChildGroup(SubGroup subGroup);

        /// <summary>
        /// Gets all child group details.
        /// </summary>
        /// <returns> Gets the alk child group details</returns>
        List<SubGroup> GetAllChildGroupDetails();

        /// <summary>
        /// Gets the income exp account heads.
        /// </summary>
        /// <returns> Gets the income and expenditure acccount heads</returns>
        List<IncomeExpAccountHead> GetIncomeExpenditureAccountHeads();

        /// <summary>
        /// Saves the IT code.
        /// </summary>
        /// <param name="itcode">The itcode.</param>
        /// <returns> Saves the details of IT Code</returns>
        string SaveITCode(ITCode itcode);

        /// <summary>
        /// Gets all item code details.
        /// </summary>
        /// <returns> Gets the all details of IT Code</returns>
        List<ITCode> GetAllItCodeDetails();

        /// <summary>
        /// Checkses the item code exist.
        /// </summary>
        /// <param name="Itcode">The itcode.</param>
        /// <returns> Gets the details of check Exsist ITCode</returns>
        List<ITCode> CheckITCodeExist(string Itcode);

        /// <summary>
        /// Edits the item code.
        /// </summary>
        /// <param name="itcode">The itcode.</param>
        /// <returns>Updates the details of IT Code</returns>
        string EditITCode(ITCode itcode);

        /// <summary>
        /// Gets all DCA.
        /// </summary>
        /// <returns> Gets the details of DCA</returns>
        List<DCA> GetAllDCA();

        /// <summary>
        /// Saves the general tax.
        /// </summary>
        /// <param name="createTax">The create tax.</param>
        /// <returns> Gets the details of save tax</returns>
        string SaveGeneralTax(CreateTaxes createTax);

        /// <summary>
        /// Gets all general tax details.
        /// </summary>
        /// <returns>Gets the details of all general tax</returns>
        List<CreateTaxes> GetAllGeneralTaxDetials();

        /// <summary>
        /// Updates the general tax.
        /// </summary>
        /// <param name="createTax">The create tax.</param>
        /// <returns>Gets the details of updated general tax</returns>
        string UpdateGeneralTax(CreateTaxes createTax);

        /// <summary>
        /// Saves the GST tax.
        /// </summary>
        /// <param name="createTax">The create tax.</param>
        /// <returns>Gets the details of save GST tax</returns>
        string SaveGstTax(CreateTaxes createTax);

        /// <summary>
        /// Gets all GST tax details.
        /// </summary>
        /// <returns>Gets the details of all GST tax</returns>
        List<CreateTaxes> GetAllGstTaxDetials();

        /// <summary>
        /// Updates the GST tax.
        /// </summary>
        /// <param name="createTax">The create tax.</param>
        /// <returns>Gets the details of updated GST tax</returns>
        string UpdateGstTax(CreateTaxes createTax);

        /// <summary>
        /// Gets the master group.
        /// </summary>
        /// <returns> Gets the details of master group</returns>
        List<Group> GetMasterGroup();

        /// <summary>
        /// Gets the sub group.
        /// </summary>
        /// <param name="GropupId">The gropup id.</param>
        /// <returns> Gets the details of sub group</returns>
        List<SubGroup> GetSubGroup(string GropupId);

        /// <summary>
        /// Gets the ledger acc heads.
        /// </summary>
        /// <param name="Groupid">The groupid.</param>
        /// <param name="Subgroupid">The subgroupid.</param>
        /// <param name="Ledgertype">The ledgertype.</param>
        /// <returns>Gets the details of Ledger Acccount Heads</returns>
        List<LedgerAccHead> GetLedgerAccHeads(string Groupid, int Subgroupid, string Ledgertype);
      
        /// <summary>
        /// Gets the ledger acc heads by Ledger type.
        /// </summary>
        /// <param name="Ledgertype">The ledgertype.</param>
        /// <returns>Gets the details of Ledger Acccount Heads by Ledger Type</returns>
        List<LedgerAccHead> GetLedgerAccHeadsbyLedgerType(string Ledgertype);

        /// <summary>
        /// Saves the ledger.
        /// </summary>
        /// <param name="ledg">The ledg.</param>
        /// <returns> Saves the details of Ledger</returns>
        string SaveLedger(LedgerCreation ledg);
        
        /// <summary>
        /// Gets all ledger details.
        /// </summary>
        /// <returns>Gets the details of all ledger details</returns>
        List<LedgerDetails> GetAllLedgerDetails();

        /// <summary>
        /// Edits the ledger.
        /// </summary>
        /// <param name="ledg">The ledg.</param>
        /// <returns>Gets the details of Edited ledger </returns>
        string EditLedger(LedgerCreation ledg);

        /// <summary>
        /// Gets the groups for ledger.
        /// </summary>
        /// <param name="Ledgertype">The ledgertype.</param>
        /// <param name="AccHead">The acc head.</param>
        /// <param name="AccHeadRef">The acc head reference.</param>
        /// <returns> Gets the details of Group for ledger</returns>
        List<MasterGroup> GetGroupsForLedger(string Ledgertype, string AccHead, string AccHeadRef);

        /// <summary>
        /// Gets the user roles.
        /// </summary>
        /// <returns>Gets the details of User Roles</returns>
        List<UserRole> GetUserRoles();

        /// <summary>
        /// Gets the groups tree details.
        /// </summary>
        /// <returns>Gets the details of Groups and SubGroup Tree Details</returns>
        List<GroupsTree> GetGroupsTreeDetials();

        /// <summary>
        /// Gets the sub groups for ledger.
        /// </summary>
        /// <param name="Ledgertype">The ledgertype.</param>
        /// <param name="AccHead">The acc head.</param>
        /// <param name="AccHeadRef">The acc head reference.</param>
        /// <param name="Groupid">The groupid.</param>
        /// <returns>Gets the details of Sub Group for ledger</returns>
        List<SubGroup> GetSubGroupsForLedger(string Ledgertype, string AccHead, string AccHeadRef, string Groupid);

        /// <summary>
        /// Saves the new user.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Gets the details of Saved new User</returns>
        string SaveNewUser(NewUsers usr);

        /// <summary>
        /// Gets all user details.
        /// </summary>
        /// <returns> Gets the details of all User</returns>
        List<Users> GetAllUserDetails();

        /// <summary>
        /// Updates the user.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Updates the details of the User</returns>
        string UpdateUser(NewUsers usr);

        /// <summary>
        /// Saves the open FD.
        /// </summary>
        /// <param name="fdPay">The fd pay.</param>
        /// <returns>Returns SaveOpenFD.</returns>
        string SaveOpenFD(FDPayments fdPay);

        /// <summary>
        /// Gets the FD numbers.
        /// </summary>
        /// <returns>GetFDNumbers.</returns>
        List<FDNumber> GetFDNumbers();

        /// <summary>
        /// Gets the FD detailsbyfdno.
        /// </summary>
        /// <param name="Fdno">The fdno.</param>
        /// <returns>Returns GetFDDetailsbyfdno</returns>
        List<FDPayments> GetFDDetailsbyFdno(string Fdno);

        /// <summary>
        /// Gets the partial fd dca.
        /// </summary>
        /// <param name="closingdate">The closingdate.</param>
        /// <returns>Returns GetPartialFdDca</returns>
        List<DCA> GetPartialFdDca(DateTime closingdate);

        /// <summary>
        /// Gets the fd last transaction.
        /// </summary>
        /// <param name="Fdno">The fdno.</param>
        /// <returns>Returns GetFDLastTransaction</returns>
        List<FDPayments> GetFDLastTransaction(string Fdno);
 
        /// <summary>
        /// Saves the parital fd.
        /// </summary>
        /// <param name="fdPay">The fd pay.</param>
        /// <returns>Returns SaveParitalFD</returns>
        string SaveParitalFD(FDPayments fdPay);

        /// <summary>
        /// Checks the balanceof int fd dca.
        /// </summary>
        /// <param name="Intdate">The intdate.</param>
        /// <param name="IntDCACode">The int DCA code.</param>
        /// <param name="IntCC">The int cc.</param>
        /// <returns>Returns CheckBalanceofIntFdDca</returns>
        List<DCABalance> CheckBalanceofIntFdDca(DateTime Intdate, string IntDCACode, string IntCC);

        /// <summary>
        /// Saves the fd interest.
        /// </summary>
        /// <param name="fdPay">The fd pay.</param>
        /// <returns>Returns SaveFDInterest</returns>
        string SaveFDInterest(FDPayments fdPay);

        /// <summary>
        /// Gets the approval cost center details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Uid">The uid.</param>
        /// <returns>Returns GetApprovalCostCenterDetails</returns>
        List<AddCostCenter> GetApprovalCostCenterDetails(string Roleid, string Uid);

        /// <summary>
        /// Approves the cost center.
        /// </summary>
        /// <param name="approveCC">The approve cc.</param>
        /// <returns>Returns ApproveCostCenter</returns>
        string ApproveCostCenter(AddCostCenter approveCC);

        /// <summary>
        /// Gets the approval CCby cc.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns GetApprovalCCbyCC</returns>
        AddCostCenter GetApprovalCCbyCC(string CCCode);

        /// <summary>
        /// Gets the approval item codes.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetApprovalItCodes</returns>
        List<ITCode> GetApprovalItCodes(string Roleid);

        /// <summary>
        /// Gets the approval it code details byid.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>Returns GetApprovalItCodeDetailsbyId</returns>
        ITCode GetApprovalItCodeDetailsbyId(int id);

        /// <summary>
        /// Approves the it code.
        /// </summary>
        /// <param name="apprItcode">The appr itcode.</param>
        /// <returns>Returns ApproveITCode</returns>
        string ApproveITCode(ITCode apprItcode);

        /// <summary>
        /// Gets the verification CC budget.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Uid">The uid.</param>
        /// <returns>Returns GetVerificationCCBudget</returns>
        List<AssignCCBudget> GetVerificationCCBudget(string Roleid, string Uid);

        /// <summary>
        /// Gets the CC budget byid.
        /// </summary>
        /// <param name="BudgetId">The budget id.</param>
        /// <returns>Returns GetCCBudgetbyId</returns>
        AssignCCBudget GetCCBudgetbyId(int BudgetId);

        /// <summary>
        /// Updates the CC budget.
        /// </summary>
        /// <param name="updateBudget">The update budget.</param>
        /// <returns>Returns UpdateCCBudget</returns>
        string UpdateCCBudget(AssignCCBudget updateBudget);

        /// <summary>
        /// Gets the approval CBudgetbyid.
        /// </summary>
        /// <param name="BudgetId">The budget id.</param>
        /// <returns>Returns GetApprovalCBudgetbyid</returns>
        List<CCDetails> GetApprovalCBudgetbyid(int BudgetId);

        /// <summary>
        /// Approves the cost center budget.
        /// </summary>
        /// <param name="apprccBudget">The apprcc budget.</param>
        /// <returns>Returns ApproveCostCenterBudget</returns>
        string ApproveCostCenterBudget(AssignCCBudget apprccBudget);

        /// <summary>
        /// Gets the approval CCam end budget c details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Uid">The uid.</param>
        /// <returns>Returns GetApprovalCCAmendBudgetCDetails</returns>
        List<AmendCCBudget> GetApprovalCCAmendBudgetCDetails(string Roleid, string Uid);

        /// <summary>
        /// Gets the approval CCam end budget by id.
        /// </summary>
        /// <param name="AmendId">The amend id.</param>
        /// <param name="AmendType">Type of the amend.</param>
        /// <returns>Returns GetApprovalCCAmendBudgetById</returns>
        AmendCCBudget GetApprovalCCAmendBudgetById(int AmendId, string AmendType);

        /// <summary>
        /// Approves the cost center budget amend.
        /// </summary>
        /// <param name="apprccAmend">The apprcc amend.</param>
        /// <returns>Returns ApproveCostCenterBudgetAmend</returns>
        string ApproveCostCenterBudgetAmend(AmendCCBudget apprccAmend);

        /// <summary>
        /// Updates the CC amend budget.
        /// </summary>
        /// <param name="amendCCBudget">The amend CC budget.</param>
        /// <returns>Returns UpdateCCAmendBudget</returns>
        string UpdateCCAmendBudget(AmendCCBudget amendCCBudget);

        /// <summary>
        /// Gets the verification DC a budgets.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Uid">The uid.</param>
        /// <returns>Returns GetVerificationDCABudgets</returns>
        List<CCDetails> GetVerificationDCABudgets(string Roleid, string Uid);

        /// <summary>
        /// Gets the verify DCA budgetby id.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Year">The year.</param>
        /// <param name="CCType">Type of the cc.</param>
        /// <param name="RoleId">The role id.</param>
        /// <returns>Returns GetVerifyDCABudgetbyId</returns>
        List<DCABudgetDetails> GetVerifyDCABudgetbyId(string CCCode, string Year, string CCType, int RoleId);

        /// <summary>
        /// Gets the DCA budget updationby id.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Year">The year.</param>
        /// <param name="CCType">Type of the cc.</param>
        /// <returns>Returns GetDCABudgetUpdationbyId</returns>
        AssignDCABudget GetDCABudgetUpdationbyId(string CCCode, string Year, string CCType);

        /// <summary>
        /// Approves the DCA budget.
        /// </summary>
        /// <param name="apprDcaBudget">The appr DCA budget.</param>
        /// <returns>Returns ApproveDCABudget</returns>
        string ApproveDCABudget(DCABudgetDetails apprDcaBudget);

        /// <summary>
        /// Updates the DCA assigned budget.
        /// </summary>
        /// <param name="updateDcaBudget">The update DCA budget.</param>
        /// <returns>Returns UpdateDCAAssignedBudget</returns>
        string UpdateDCAAssignedBudget(UpdateDCABudget updateDcaBudget);

        /// <summary>
        /// Gets the verification DC a amend budgets.
        /// </summary>
        /// <returns>Returns GetVerificationDCAAmendBudgets</returns>
        List<CCDetails> GetVerificationDCAAmendBudgets();

        /// <summary>
        /// Gets the verification DC a amends.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Userid">The userid.</param>
        /// <returns>Returns GetVerificationDCAAmends</returns>
        List<AmendDCABudget> GetVerificationDCAAmends(string Roleid, string Userid);

        /// <summary>
        /// Gets the verify DCA budget amendby id.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Fyear">The fyear.</param>
        /// <param name="Ctype">The ctype.</param>
        /// <param name="Status">The status.</param>
        /// <returns>Returns GetVerifyDCABudgetAmendbyId</returns>
        AmendDCABudget GetVerifyDCABudgetAmendbyId(string CCCode, string Fyear, string Ctype, string Status);

        /// <summary>
        /// Gets the DCA budget amendgrid.
        /// </summary>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="Fyear">The fyear.</param>
        /// <param name="Status">The status.</param>
        /// <returns>Returns GetDCABudgetAmendgrid</returns>
        List<AmendDCABudgetGrid> GetDCABudgetAmendgrid(string CCCode, string Fyear, string Status);

        /// <summary>
        /// Approves the DCA budget amend.
        /// </summary>
        /// <param name="apprDcaAmend">The appr DCA amend.</param>
        /// <returns>Returns ApproveDCABudgetAmend</returns>
        string ApproveDCABudgetAmend(AmendDCABudget apprDcaAmend);

        /// <summary>
        /// Updates the approval DCA budget amend.
        /// </summary>
        /// <param name="apprDcaAmend">The appr DCA amend.</param>
        /// <returns>Returns UpdateApprovalDCABudgetAmend</returns>
        string UpdateApprovalDCABudgetAmend(AmendDCABudget apprDcaAmend);

        /// <summary>
        /// Gets the verify client details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerifyClientDetails</returns>
        List<AddClient> GetVerifyClientDetails(string Roleid);

        /// <summary>
        /// Gets the verify client details by code.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <returns>Returns GetVerifyClientDetailsbyCode</returns>
        AddClient GetVerifyClientDetailsbyCode(string ClientCode);

        /// <summary>
        /// Approves the client.
        /// </summary>
        /// <param name="apprClient">The appr client.</param>
        /// <returns>Returns ApproveClient</returns>
        string ApproveClient(AddClient apprClient);

        /// <summary>
        /// Gets the verify client taxes.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <returns>Returns GetVerifyClientTaxes</returns>
        List<CreateTaxes> GetVerifyClientTaxes(string ClientCode);
       
        /// <summary>
        /// Gets the verification sub client.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationSubClient</returns>
        List<AddSubClient> GetVerificationSubClient(string Roleid);

        /// <summary>
        /// Gets the verification sub clientbycode.
        /// </summary>
        /// <param name="SubClientcode">The sub clientcode.</param>
        /// <returns>Returns GetVerificationSubClientbycode</returns>
        AddSubClient GetVerificationSubClientbycode(string SubClientcode);

        /// <summary>
        /// Approves the sub client.
        /// </summary>
        /// <param name="apprSubclient">The appr subclient.</param>
        /// <returns>Returns ApproveSubClient</returns>
        string ApproveSubClient(AddSubClient apprSubclient);

        /// <summary>
        /// Gets the verification client po.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationClientPO</returns>
        List<ClientNewAndAmendPO> GetVerificationClientPO(string Roleid);

        /// <summary>
        /// Gets the verification client pobyno.
        /// </summary>
        /// <param name="PoNumber">The po number.</param>
        /// <returns>Returns GetVerificationClientPObyNo</returns>
        ClientNewAndAmendPO GetVerificationClientPObyNo(string PoNumber);

        /// <summary>
        /// Approves the client po.
        /// </summary>
        /// <param name="apprClientPO">The appr client po.</param>
        /// <returns>Returns ApproveClientPO</returns>
        string ApproveClientPO(ClientNewAndAmendPO apprClientPO);

        /// <summary>
        /// Updates the client po.
        /// </summary>
        /// <param name="clientPo">The client po.</param>
        /// <returns>Returns UpdateClientPO</returns>
        bool UpdateClientPO(ClientNewAndAmendPO clientPo);

        /// <summary>
        /// Gets the verification client po amend.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationClientPOAmend</returns>
        List<ClientNewAndAmendPO> GetVerificationClientPOAmend(string Roleid);

        /// <summary>
        /// Gets the verification client po amendbyno.
        /// </summary>
        /// <param name="Amendpono">The amendpono.</param>
        /// <returns>Returns GetVerificationClientPOAmendbyno</returns>
        ClientNewAndAmendPO GetVerificationClientPOAmendbyno(string Amendpono);

        /// <summary>
        /// Approves the client po amend.
        /// </summary>
        /// <param name="apprAmendPO">The appr amend po.</param>
        /// <returns>Returns ApproveClientPOAmend</returns>
        string ApproveClientPOAmend(ClientNewAndAmendPO apprAmendPO);

        /// <summary>
        /// Updates the amend po.
        /// </summary>
        /// <param name="clientPo">The client po.</param>
        /// <returns>Returns UpdateAmendPO</returns>
        bool UpdateAmendPO(ClientNewAndAmendPO clientPo);

        /// <summary>
        /// Gets the verification bank accounts.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns list of banks</returns>
        List<AddBankDetails> GetVerificationBankAccounts(string Roleid);

        /// <summary>
        /// Gets the verification bankbyid.
        /// </summary>
        /// <param name="Bankid">The bankid.</param>
        /// <returns>Returns bank</returns>
        AddBankDetails GetVerificationBankbyid(int Bankid);

        /// <summary>
        /// Approves the bank accounts.
        /// </summary>
        /// <param name="apprBankAcc">The appr bank acc.</param>
        /// <returns>Returns  ApproveBankAccounts</returns>
        string ApproveBankAccounts(AddBankDetails apprBankAcc);
 
        /// <summary>
        /// Updates the returnedbank acc.
        /// </summary>
        /// <param name="updateBank">The update bank.</param>
        /// <returns>Returns UpdateReturnedbankAcc</returns>
        string UpdateReturnedbankAcc(AddBankDetails updateBank);

        /// <summary>
        /// Gets the verification GST taxes.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationGstTaxes</returns>
        List<CreateTaxes> GetVerificationGstTaxes(string Roleid);

        /// <summary>
        /// Gets the verification GST taxebyid.
        /// </summary>
        /// <param name="Taxid">The taxid.</param>
        /// <returns>Returns GetVerificationGstTaxebyid</returns>
        CreateTaxes GetVerificationGstTaxebyid(int Taxid);

        /// <summary>
        /// Approves the tax GST.
        /// </summary>
        /// <param name="apprGst">The appr GST.</param>
        /// <returns>Returns ApproveTaxGST</returns>
        string ApproveTaxGST(CreateTaxes apprGst);
       
        /// <summary>
        /// Gets the verification general taxes.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationGeneralTaxes</returns>
        List<CreateTaxes> GetVerificationGeneralTaxes(string Roleid);
      
        /// <summary>
        /// Gets the verification general taxesbyid.
        /// </summary>
        /// <param name="Taxid">The taxid.</param>
        /// <returns>Returns GetVerificationGeneralTaxesbyid</returns>
        CreateTaxes GetVerificationGeneralTaxesbyid(int Taxid);
       
        /// <summary>
        /// Approves the tax general.
        /// </summary>
        /// <param name="apprGeneraltax">The appr generaltax.</param>
        /// <returns>Returns ApproveTaxGeneral</returns>
        string ApproveTaxGeneral(CreateTaxes apprGeneraltax);

        /// <summary>
        /// Gets the verification master groups.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationMasterGroups</returns>
        List<MasterGroup> GetVerificationMasterGroups(string Roleid);

        /// <summary>
        /// Gets the verification master groupsbyid.
        /// </summary>
        /// <param name="GroupId">The group id.</param>
        /// <returns>Returns GetVerificationMasterGroupsbyid</returns>
        MasterGroup GetVerificationMasterGroupsbyid(string GroupId);

        /// <summary>
        /// Approves the master group.
        /// </summary>
        /// <param name="apprMastergroup">The appr mastergroup.</param>
        /// <returns>Returns ApproveMasterGroup</returns>
        string ApproveMasterGroup(MasterGroup apprMastergroup);
        
        /// <summary>
        /// Gets the verification sub group details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationSubGroupDetials</returns>
        List<SubGroup> GetVerificationSubGroupDetials(string Roleid);

        /// <summary>
        /// Gets the verification sub groupby id.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <returns>Returns GetVerificationSubGroupbyId</returns>
        SubGroup GetVerificationSubGroupbyId(int Id);
      
        /// <summary>
        /// Approves the sub group.
        /// </summary>
        /// <param name="apprsubgroup">The apprsubgroup.</param>
        /// <returns>Returns ApproveSubGroup</returns>
        string ApproveSubGroup(SubGroup apprsubgroup);

        /// <summary>
        /// Gets the verification child groups.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationChildGroups</returns>
        List<SubGroup> GetVerificationChildGroups(string Roleid);

        /// <summary>
        /// Gets the verification child groupby id.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <returns>Returns GetVerificationChildGroupbyId</returns>
        SubGroup GetVerificationChildGroupbyId(int Id);
     
        /// <summary>
        /// Gets the verification ledger details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationLedgerDetails</returns>
        List<LedgerDetails> GetVerificationLedgerDetails(string Roleid);
     
        /// <summary>
        /// Gets the verification ledgerby id.
        /// </summary>
        /// <param name="LedgerId">The ledger id.</param>
        /// <returns>Returns GetVerificationLedgerbyId</returns>
        LedgerDetails GetVerificationLedgerbyId(int LedgerId);
     
        /// <summary>
        /// Approves the ledger.
        /// </summary>
        /// <param name="apprLedger">The appr ledger.</param>
        /// <returns>Returns ApproveLedger</returns>
        string ApproveLedger(LedgerCreation apprLedger);
       
        /// <summary>
        /// Gets the DCA formisc.
        /// </summary>
        /// <param name="CcCode">The cc code.</param>
        /// <param name="date">The date.</param>
        /// <returns>Returns GetDCAFormisc</returns>
        List<DCA> GetDCAFormisc(string CcCode, string date);

        /// <summary>
        /// Gets the SDCAFormisc.
        /// </summary>
        /// <param name="DCA">The DCA.</param>
        /// <returns>Returns GetSDCAFormisc</returns>
        List<SubDCA> GetSDCAFormisc(string DCA);
      
        /// <summary>
        /// Gets all misc client.
        /// </summary>
        /// <returns>Returns GetAllMiscClient</returns>
        List<MiscClient> GetAllMiscClient();

        /// <summary>
        /// Gets the subclient misc.
        /// </summary>
        /// <param name="Clientid">The clientid.</param>
        /// <returns>Returns GetSubclientMisc</returns>
        List<MiscSubClient> GetSubclientMisc(string Clientid);

        /// <summary>
        /// Gets the miscdedcc.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <returns>Returns Getmiscdedcc</returns>
        List<MiscDedCC> Getmiscdedcc(string Value);
       
        /// <summary>
        /// Savemiscellaneousdetailses the specified newmiscellaneousdetails.
        /// </summary>
        /// <param name="newmiscellaneousdetails">The newmiscellaneousdetails.</param>
        /// <returns>Returns Savemiscellaneousdetails</returns>
        string Savemiscellaneousdetails(Miscellaneous newmiscellaneousdetails);

        /// <summary>
        /// Gets the IT codes.
        /// </summary>
        /// <returns>Returns itcode</returns>
        List<ITCodes> GetITCodes();

        /// <summary>
        /// Gets the type of taxes.
        /// </summary>
        /// <returns>Returns GetTypeOfTaxes</returns>
        List<TypeOfTaxes> GetTypeOfTaxes();

        /// <summary>
        /// Gets the nature of taxes.
        /// </summary>
        /// <returns>Returns GetNatureOfTaxes</returns>
        List<NatureOfTaxes> GetNatureOfTaxes();

        /// <summary>
        /// Gets the tax nos.
        /// </summary>
        /// <returns>Returns GetTaxNos</returns>
        List<TaxNos> GetTaxNos();

        /// <summary>
        /// Adds the DCA details.
        /// </summary>
        /// <param name="dcaDetailsRequest">The DCA details request.</param>
        /// <returns>Updated details</returns>
        string AddDCADetails(AddEditDCA dcaDetailsRequest);

        /// <summary>
        /// Gets the DCA details.
        /// </summary>
        /// <returns>All DCA details</returns>
        List<DCAdetails> GetDCADetails();

        /// <summary>
        /// Gets the approved dcabyid.
        /// </summary>
        /// <param name="DcaId">The DCA id.</param>
        /// <param name="Dcatypeid">The dcatypeid.</param>
        /// <returns>Returns GetApprovedDcabyId</returns>
        DCAdetails GetApprovedDcabyId(int DcaId, int Dcatypeid);

        /// <summary>
        /// Edits the DCA details.
        /// </summary>
        /// <param name="dcaDetailsRequest">The DCA details request.</param>
        /// <returns>Upadted dca details</returns>
        string EditDCADetails(AddEditDCA dcaDetailsRequest);

        /// <summary>
        /// Gets all DCA for sub dca.
        /// </summary>
        /// <returns>Returns GetAllDcaForSubDca</returns>
        List<DCA> GetAllDcaForSubDca();

        /// <summary>
        /// Gets the sub DCA details.
        /// </summary>
        /// <returns>Returns GetSubDCADetails</returns>
        List<SubDCA> GetSubDCADetails();

        /// <summary>
        /// Adds the sub DCA details.
        /// </summary>
        /// <param name="SubDcaDetailsRequest">The sub DCA details request.</param>
        /// <returns>Added sub dca details</returns>
        string AddSubDCADetails(SubDCA SubDcaDetailsRequest);

        /// <summary>
        /// Edits the sub DCA details.
        /// </summary>
        /// <param name="SubDcaDetailsRequest">The sub DCA details request.</param>
        /// <returns>Updated sub dca details</returns>
        string EditSubDCADetails(SubDCA SubDcaDetailsRequest);

        /// <summary>
        /// Saves the firm information.
        /// </summary>
        /// <param name="firmInfoRequest">The firm information request.</param>
        /// <returns>Returns SaveFirmInfo</returns>
        string SaveFirmInfo(BasicFirmInfo firmInfoRequest);
        /// <summary>
        /// Gets the firm functional areas.
        /// </summary>
        /// <returns>Returns GetFirmFunctionalAreas</returns>
        List<firmFunctionalAreas> GetFirmFunctionalAreas();

        /// <summary>
        /// Gets the firm regions.
        /// </summary>
        /// <returns>Return GetFirmregions</returns>
        List<firmRegions> GetFirmRegions();

        /// <summary>
        /// Gets the verification client invoice.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationClientInvoice</returns>
        List<ClientInvoiceCreation> GetVerificationClientInvoice(string Roleid);
        
        /// <summary>
        /// Gets the verification client invoicebyno.
        /// </summary>
        /// <param name="InvoiceNo">The invoice no.</param>
        /// <returns>Returns GetVerificationClientInvoicebyNo</returns>
        ClientInvoiceCreation GetVerificationClientInvoicebyNo(string InvoiceNo);
   
        /// <summary>
        /// Gets the client inv tax detailsbyinvno.
        /// </summary>
        /// <param name="InvNo">The inv no.</param>
        /// <returns>Returns GetClientInvTaxDetailsbyInvno</returns>
        List<ClientTaxes> GetClientInvTaxDetailsbyInvno(string InvNo);

        /// <summary>
        /// Approves the client invoice.
        /// </summary>
        /// <param name="apprInvoice">The appr invoice.</param>
        /// <returns>Returns ApproveClientInvoice</returns>
        string ApproveClientInvoice(ClientInvoiceCreation apprInvoice);

        /// <summary>
        /// Updates the client invoice creation.
        /// </summary>
        /// <param name="clinetInv">The clinet inv.</param>
        /// <returns>Returns UpdateClientInvoiceCreation</returns>
        bool UpdateClientInvoiceCreation(ClientInvoiceCreation clinetInv);

        /// <summary>
        /// Gets the verification client recievable.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationClientRecievable</returns>
        List<ClientRecievables> GetVerificationClientRecievable(string Roleid);

        /// <summary>
        /// Gets the verification client recievablebytransid.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns>Returns GetVerificationClientRecievablebyTransId</returns>
        List<ClientRecievables> GetVerificationClientRecievablebyTransId(int TransactionId);

        /// <summary>
        /// Gets the client deductions.
        /// </summary>
        /// <param name="InvoiceNo">The invoice no.</param>
        /// <returns>Returns GetClientDeductions</returns>
        List<ClientDeductions> GetClientDeductions(string InvoiceNo);

        /// <summary>
        /// Gets the client recievablebyid.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns>Returns GetClientRecievablebyId</returns>
        ClientRecievables GetClientRecievablebyId(int TransactionId);
  
        /// <summary>
        /// Approves the client recievable.
        /// </summary>
        /// <param name="apprclientRec">The appr clientrec.</param>
        /// <returns>Returns ApproveClientRecievable</returns>
        string ApproveClientRecievable(ClientRecievables apprclientRec);
       
        /// <summary>
        /// Updates the client invoice recievable.
        /// </summary>
        /// <param name="clinetRec">The clinet rec.</param>
        /// <returns>Retunrs UpdateClientInvoiceRecievable</returns>
        string UpdateClientInvoiceRecievable(ClientRecievables clinetRec);

        /// <summary>
        /// Gets all user roles.
        /// </summary>
        /// <returns>Returns GetAllUserRoles</returns>
        List<UserRoles> GetAllUserRoles();

        /// <summary>
        /// Gets all master operations.
        /// </summary>
        /// <returns>Returns GetAllMasterOperations</returns>
        List<MasterOperations> GetAllMasterOperations();

        /// <summary>
        /// Saves the approval hierarchy.
        /// </summary>
        /// <param name="businessApprHier">The business appr hier.</param>
        /// <returns>Returns SaveApprovalHierarchy</returns>
        string SaveApprovalHierarchy(BusinessApprovalHierarchy businessApprHier);

        /// <summary>
        /// Gets all work flow levels.
        /// </summary>
        /// <returns>Returns GetAllWorkFlowLevels</returns>
        List<WorkFlowLevels> GetAllWorkFlowLevels();

        /// <summary>
        /// Gets the verification pending for role.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Masterid">The masterid.</param>
        /// <param name="Levelno">The levelno.</param>
        /// <returns>Returns GetVerificationPendingForRole</returns>
        List<VerificationPending> GetVerificationPendingForRole(int Roleid, int Masterid, int Levelno);

        /// <summary>
        /// Updates the approval hierarchy.
        /// </summary>
        /// <param name="businessApprHier">The business appr hier.</param>
        /// <returns>Returns UpdateApprovalHierarchy</returns>
        string UpdateApprovalHierarchy(BusinessApprovalHierarchy businessApprHier);

        /// <summary>
        /// Updates the master operaion status.
        /// </summary>
        /// <param name="businessApproval">The business approval.</param>
        /// <returns>Returns UpdateMasterOperaionStatus</returns>
        bool UpdateMasterOperaionStatus(BusinessApprovalHierarchy businessApproval);

        /// <summary>
        /// Gets the work flow master operations.
        /// </summary>
        /// <returns>Returns GetWorkFlowMasterOperations</returns>
        List<MasterOperations> GetWorkFlowMasterOperations();

        /// <summary>
        /// Gets the role operation roles.
        /// </summary>
        /// <param name="MasterOperationid">The master operationid.</param>
        /// <returns>Returns GetRoleOperationRoles</returns>
        WorkflowDetails GetRoleOperationRoles(int MasterOperationid);

        /// <summary>
        /// Saves the role operaions.
        /// </summary>
        /// <param name="roleOperation">The role operation.</param>
        /// <returns>Returns SaveRoleOperaions</returns>
        string SaveRoleOperaions(RoleOperationDetails roleOperation);

        /// <summary>
        /// Gets the verification advance peyments.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationAdvancePeyments</returns>
        List<AdvancePayment> GetVerificationAdvancePeyments(string Roleid);

        /// <summary>
        /// Gets the verification advance paybyid.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns>Returns GetVerificationAdvancePaybyId</returns>
        List<AdvancePayment> GetVerificationAdvancePaybyId(int TransactionId);

        /// <summary>
        /// Approves the advance payment.
        /// </summary>
        /// <param name="apprAdvancepay">The appr advancepay.</param>
        /// <returns>Returns ApproveAdvancePayment</returns>
        string ApproveAdvancePayment(AdvancePayment apprAdvancepay);

        /// <summary>
        /// Gets the advance paybyid.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns>Returns GetAdvancePaybyId</returns>
        AdvancePayment GetAdvancePaybyId(int TransactionId);

        /// <summary>
        /// Updates the client advance payment.
        /// </summary>
        /// <param name="advPay">The adv pay.</param>
        /// <returns>Returns UpdateClientAdvancePayment</returns>
        string UpdateClientAdvancePayment(AdvancePayment advPay);

        /// <summary>
        /// Gets the verification retention peyments.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationRetentionPeyments</returns>
        List<RetentionPayment> GetVerificationRetentionPeyments(string Roleid);

        /// <summary>
        /// Gets the transaction invoicebyrefno.
        /// </summary>
        /// <param name="TransRefno">The trans refno.</param>
        /// <returns>Returns GetTransactionInvoicebyRefno</returns>
        List<ClientInvoiceCreation> GetTransactionInvoicebyRefno(string TransRefno);
        
        /// <summary>
        /// Gets the verification retention detailsbyrefno.
        /// </summary>
        /// <param name="TransRefno">The trans refno.</param>
        /// <returns>Returns GetVerificationRetentionDetailsbyRefno</returns>
        RetentionPayment GetVerificationRetentionDetailsbyRefno(string TransRefno);

        /// <summary>
        /// Approves the retention payment.
        /// </summary>
        /// <param name="apprRetpay">The appr retpay.</param>
        /// <returns>Returns ApproveRetentionPayment</returns>
        string ApproveRetentionPayment(RetentionPayment apprRetpay);

        /// <summary>
        /// Updates the client retention payment.
        /// </summary>
        /// <param name="retPay">The ret pay.</param>
        /// <returns>Returns UpdateClientRetentionPayment</returns>
        string UpdateClientRetentionPayment(RetentionPayment retPay);

        /// <summary>
        /// Gets the verificationhold peyments.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationholdPeyments</returns>
        List<HoldPayment> GetVerificationholdPeyments(string Roleid);

        /// <summary>
        /// Gets the verification hold detailsbyrefno.
        /// </summary>
        /// <param name="TransRefno">The trans refno.</param>
        /// <returns>Returns GetVerificationHoldDetailsbyRefno</returns>
        HoldPayment GetVerificationHoldDetailsbyRefno(string TransRefno);

        /// <summary>
        /// Approves the hold payment.
        /// </summary>
        /// <param name="apprHoldpay">The appr holdpay.</param>
        /// <returns>Returns ApproveHoldPayment</returns>
        string ApproveHoldPayment(HoldPayment apprHoldpay);

        /// <summary>
        /// Updates the client hold payment.
        /// </summary>
        /// <param name="holdPay">The hold pay.</param>
        /// <returns>Returns UpdateClientHoldPayment</returns>
        string UpdateClientHoldPayment(HoldPayment holdPay);

        /// <summary>
        /// Gets the verification general payments.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationGeneralPayments</returns>
        List<GeneralPayment> GetVerificationGeneralPayments(string Roleid);

        /// <summary>
        /// Gets the general paymentsbyrefno.
        /// </summary>
        /// <param name="TransRefno">The trans refno.</param>
        /// <returns>Returns GetGeneralPaymentsbyRefno</returns>
        GeneralPayment GetGeneralPaymentsbyRefno(string TransRefno);

        /// <summary>
        /// Approves the general payment.
        /// </summary>
        /// <param name="apprGeneralpay">The appr generalpay.</param>
        /// <returns>Returns ApproveGeneralPayment</returns>
        string ApproveGeneralPayment(GeneralPayment apprGeneralpay);

        /// <summary>
        /// Updates the general payment.
        /// </summary>
        /// <param name="generalPay">The general pay.</param>
        /// <returns>Returns UpdateGeneralPayment</returns>
        string UpdateGeneralPayment(GeneralPayment generalPay);

        /// <summary>
        /// Gets the verification unsecured loans.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="type">The type.</param>
        /// <returns>Returns GetVerificationUnsecuredLoans</returns>
        List<UnSecuredLoan> GetVerificationUnsecuredLoans(string Roleid, string type);

        /// <summary>
        /// Gets the loanbyrefno.
        /// </summary>
        /// <param name="TransRefno">The trans refno.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetLoanbyRefno</returns>
        UnSecuredLoan GetLoanbyRefno(string TransRefno, string Type);

        /// <summary>
        /// Approves the loan.
        /// </summary>
        /// <param name="apprLoan">The appr loan.</param>
        /// <returns>Returns ApproveLoan</returns>
        string ApproveLoan(UnSecuredLoan apprLoan);

        /// <summary>
        /// Updates the unsecured loan.
        /// </summary>
        /// <param name="updateUnsLoan">The update uns loan.</param>
        /// <returns>Returns UpdateUnsecuredLoan</returns>
        string UpdateUnsecuredLoan(UnSecuredLoan updateUnsLoan);

        /// <summary>
        /// Gets the verification open FD.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationOpenFD</returns>
        List<FDPayments> GetVerificationOpenFD(string Roleid);

        /// <summary>
        /// Gets the open FD byno.
        /// </summary>
        /// <param name="Transactionno">The transactionno.</param>
        /// <returns>Returns GetOpenFDbyTransno</returns>
        FDPayments GetOpenFDbyTransno(string Transactionno);

        /// <summary>
        /// Approves the open fd.
        /// </summary>
        /// <param name="apprOpenfd">The appr openfd.</param>
        /// <returns>Returns ApproveOpenFD</returns>
        string ApproveOpenFD(FDPayments apprOpenfd);

        /// <summary>
        /// Updates the open fd.
        /// </summary>
        /// <param name="updateopenfd">The updateopenfd.</param>
        /// <returns>Returns UpdateOpenFD</returns>
        string UpdateOpenFD(FDPayments updateopenfd);

        /// <summary>
        /// Gets the verification partial fd.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationPartialFD</returns>
        List<FDPayments> GetVerificationPartialFD(string Roleid);

        /// <summary>
        /// Gets the partial FDby no.
        /// </summary>
        /// <param name="Transactionno">The transactionno.</param>
        /// <returns>Returns GetPartialFDbyTransno</returns>
        FDPayments GetPartialFDbyTransno(string Transactionno);

        /// <summary>
        /// Gets the close FDby no.
        /// </summary>
        /// <param name="Transactionno">The transactionno.</param>
        /// <returns>Returns GetCloseFDbyTransno</returns>
        FDPayments GetCloseFDbyTransno(string Transactionno);

        /// <summary>
        /// Approves the partial fd.
        /// </summary>
        /// <param name="apprPfd">The appr PFD.</param>
        /// <returns>Returns ApprovePartialFD</returns>
        string ApprovePartialFD(FDPayments apprPfd);

        /// <summary>
        /// Updates the parital fd.
        /// </summary>
        /// <param name="fdPay">The fd pay.</param>
        /// <returns>Returns UpdateParitalFD</returns>
        string UpdateParitalFD(FDPayments fdPay);

        /// <summary>
        /// Fds the deduction details.
        /// </summary>
        /// <param name="Transactionno">The transactionno.</param>
        /// <returns>Returns FDDeductionDetails</returns>
        List<FDPayments> FDDeductionDetails(string Transactionno);

        /// <summary>
        /// Gets the verification close fd.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationCloseFD</returns>
        List<FDPayments> GetVerificationCloseFD(string Roleid);

        /// <summary>
        /// Gets the verification FDI nterest.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationFDInterest</returns>
        List<FDPayments> GetVerificationFDInterest(string Roleid);

        /// <summary>
        /// Gets the FDI nterestbyno.
        /// </summary>
        /// <param name="Transactionno">The transactionno.</param>
        /// <returns>Returns GetFDInterestbyTransno</returns>
        FDPayments GetFDInterestbyTransno(string Transactionno);

        /// <summary>
        /// Approves the fd interest.
        /// </summary>
        /// <param name="apprfdInt">The appr fd int.</param>
        /// <returns>Returns ApproveFDInterest</returns>
        string ApproveFDInterest(FDPayments apprfdInt);

        /// <summary>
        /// Updates the fd interest.
        /// </summary>
        /// <param name="fdPay">The fd pay.</param>
        /// <returns>Returns UpdateFDInterest</returns>
        string UpdateFDInterest(FDPayments fdPay);

        /// <summary>
        /// Gets the fd int deduction data.
        /// </summary>
        /// <returns>Returns GetFDIntDeductionData</returns>
        FDIntDeductionData GetFDIntDeductionData();

        /// <summary>
        /// Gets the verification withdrawn details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationWithdrawnDetails</returns>
        List<BankWithDrawnDetails> GetVerificationWithdrawnDetails(string Roleid);

        /// <summary>
        /// Gets the verificationwithdrawnbyid.
        /// </summary>
        /// <param name="Banktranid">The banktranid.</param>
        /// <returns>Returns GetVerificationwithdrawnbyId</returns>
        List<BankWithDrawnDetails> GetVerificationwithdrawnbyId(int Banktranid);

        /// <summary>
        /// Verifywithdraws the specified withdraw.
        /// </summary>
        /// <param name="withdraw">The withdraw.</param>
        /// <returns>Returns Verifywithdraw</returns>
        string Verifywithdraw(BankWithDrawnDetails withdraw);

        /// <summary>
        /// Gets the return verificationwithdrawnbyid.
        /// </summary>
        /// <param name="Banktranid">The banktranid.</param>
        /// <returns>Returns GetReturnVerificationwithdrawnbyId</returns>
        Withdrawal GetReturnVerificationwithdrawnbyId(int Banktranid);

        /// <summary>
        /// Updates the withdraw.
        /// </summary>
        /// <param name="deposit">The deposit.</param>
        /// <returns>Returns updatewithdraw</returns>
        string updatewithdraw(Withdrawal deposit);

        /// <summary>
        /// Gets the verification bank deposit details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationBankDepositDetails</returns>
        List<DepositDetails> GetVerificationBankDepositDetails(string Roleid);

        /// <summary>
        /// Gets the verificationdepositbyid.
        /// </summary>
        /// <param name="Banktranid">The banktranid.</param>
        /// <returns>Returns GetVerificationdepositbyId</returns>
        List<DepositDetails> GetVerificationdepositbyId(int Banktranid);

        /// <summary>
        /// Gets the return verificationdepositbyid.
        /// </summary>
        /// <param name="Banktranid">The banktranid.</param>
        /// <returns>Returns GetReturnVerificationdepositbyId</returns>
        Deposit GetReturnVerificationdepositbyId(int Banktranid);

        /// <summary>
        /// Verifydeposits the specified deposit.
        /// </summary>
        /// <param name="deposit">The deposit.</param>
        /// <returns>Returns Verifydeposit</returns>
        string Verifydeposit(DepositDetails deposit);

        /// <summary>
        /// Updates the deposit.
        /// </summary>
        /// <param name="deposit">The deposit.</param>
        /// <returns>Returns updatedeposit</returns>
        string updatedeposit(Deposit deposit);

        /// <summary>
        /// Gets the verification bank transfer details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationBankTransferDetails</returns>
        List<BankTransferDetails> GetVerificationBankTransferDetails(string Roleid);

        /// <summary>
        /// Gets the verificationtransferbyid.
        /// </summary>
        /// <param name="BankTranRefno">The bank tran refno.</param>
        /// <returns>Returns GetVerificationtransferbyId</returns>
        List<BankTransferDetails> GetVerificationtransferbyId(string BankTranRefno);

        /// <summary>
        /// Verifies the transfer.
        /// </summary>
        /// <param name="Transfer">The transfer.</param>
        /// <returns>Returns VerifyTransfer</returns>
        string VerifyTransfer(BankTransferDetails Transfer);

        /// <summary>
        /// Gets the return verificationbanktransferbyid.
        /// </summary>
        /// <param name="TranRefno">The tran refno.</param>
        /// <returns>Returns GetReturnVerificationbanktransferbyId</returns>
        BankTransfer GetReturnVerificationbanktransferbyId(string TranRefno);

        /// <summary>
        /// Updates the transfer.
        /// </summary>
        /// <param name="transfer">The transfer.</param>
        /// <returns>Returns updatetransfer</returns>
        string updatetransfer(BankTransfer transfer);

        /// <summary>
        /// Gets the verification misc details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationMiscDetails</returns>
        List<MiscDetails> GetVerificationMiscDetails(string Roleid);

        /// <summary>
        /// Gets the verificationmiscbyid.
        /// </summary>
        /// <param name="BankTranRefno">The bank tran refno.</param>
        /// <returns>Returns GetVerificationmiscbyId</returns>
        List<MiscDetails> GetVerificationmiscbyId(string BankTranRefno);

        /// <summary>
        /// Verifies the misc.
        /// </summary>
        /// <param name="Misc">The misc.</param>
        /// <returns>Returns VerifyMisc</returns>
        string VerifyMisc(MiscDetails Misc);

        /// <summary>
        /// Gets the return verificationmiscbyid.
        /// </summary>
        /// <param name="Refno">The refno.</param>
        /// <returns>Returns GetReturnVerificationmiscbyId</returns>
        Miscellaneous GetReturnVerificationmiscbyId(string Refno);

        /// <summary>
        /// Updates the misc.
        /// </summary>
        /// <param name="mis">The mis.</param>
        /// <returns>Returns updatemisc</returns>
        string updatemisc(Miscellaneous mis);

        /// <summary>
        /// Gets the verification generalpayablebycash details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="cc">The cc.</param>
        /// <param name="dca">The dca.</param>
        /// <param name="month">The month.</param>
        /// <param name="year">The year.</param>
        /// <returns>Returns GetVerificationGeneralpayablebycashDetails</returns>
        List<GeneralPayablebyCashDetails> GetVerificationGeneralpayablebycashDetails(string Roleid, string cc, string dca, string month, string year);

        /// <summary>
        /// Gets the verificationgeneralpayablebycashbyid.
        /// </summary>
        /// <param name="BankTranid">The bank tranid.</param>
        /// <returns>Returns GetVerificationgeneralpayablebycashbyId</returns>
        List<GeneralPayablebyCashDetails> GetVerificationgeneralpayablebycashbyId(string BankTranid);

        /// <summary>
        /// Verifies the general payablebycash.
        /// </summary>
        /// <param name="general">The general.</param>
        /// <returns>Returns VerifyGeneralPayablebycash</returns>
        string VerifyGeneralPayablebycash(GeneralPayablebyCashDetails general);

        /// <summary>
        /// Gets the updategeneralpayablebycashbyid.
        /// </summary>
        /// <param name="VoucherId">The voucher id.</param>
        /// <returns>Returns GetUpdategeneralpayablebycashbyId</returns>
        GeneralPayablebyCash GetUpdategeneralpayablebycashbyId(string VoucherId);

        /// <summary>
        /// Gets the verification CCcashtransfer details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationCCcashtransferDetails</returns>
        List<CCCashTransferDetails> GetVerificationCCcashtransferDetails(string Roleid);

        /// <summary>
        /// Gets the verificationcccashtransferbyid.
        /// </summary>
        /// <param name="Tranno">The tranno.</param>
        /// <returns>Returns GetVerificationcccashtransferbyId</returns>
        List<CCCashTransferDetails> GetVerificationcccashtransferbyId(string Tranno);

        /// <summary>
        /// Verifies the CCC ashtransfer.
        /// </summary>
        /// <param name="general">The general.</param>
        /// <returns>Returns VerifyCCCashTransfer</returns>
        string VerifyCCCashTransfer(CCCashTransferDetails general);

        /// <summary>
        /// Gets the updationcccashtransferbyid.
        /// </summary>
        /// <param name="VoucherId">The voucher id.</param>
        /// <returns>Returns GetUpdationcccashtransferbyId</returns>
        CCCashTransfer GetUpdationcccashtransferbyId(string VoucherId);

        /// <summary>
        /// Saverefunds the details.
        /// </summary>
        /// <param name="newrefunddetails">The newrefunddetails.</param>
        /// <returns>Returns Saverefunddetails</returns>
        string Saverefunddetails(Refund newrefunddetails);

        /// <summary>
        /// Gets the verification refund details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationRefundDetails</returns>
        List<RefundDetails> GetVerificationRefundDetails(string Roleid);

        /// <summary>
        /// Gets the verificationrefundbyid.
        /// </summary>
        /// <param name="Refno">The refno.</param>
        /// <returns>Returns GetVerificationrefundbyId</returns>
        List<RefundDetails> GetVerificationrefundbyId(string Refno);

        /// <summary>
        /// Verifies the refund.
        /// </summary>
        /// <param name="Ref">The reference.</param>
        /// <returns>Returns VerifyRefund</returns>
        string VerifyRefund(RefundDetails Ref);

        /// <summary>
        /// Gets the return verificationrefundbyid.
        /// </summary>
        /// <param name="Refno">The refno.</param>
        /// <returns>Returns GetReturnVerificationrefundbyId</returns>
        Refund GetReturnVerificationrefundbyId(string Refno);

        /// <summary>
        /// Updates the refund.
        /// </summary>
        /// <param name="refund">The refund.</param>
        /// <returns>Returns updateRefund</returns>
        string updateRefund(Refund refund);

        /// <summary>
        /// Saves the chequebook details.
        /// </summary>
        /// <param name="newchequedetails">The newchequedetails.</param>
        /// <returns>Returns Savechequedetails</returns>
        string Savechequedetails(ChequeBook newchequedetails);

        /// <summary>
        /// Gets the verification cheque details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationchequeDetails</returns>
        List<ChequeBook> GetVerificationchequeDetails(string Roleid);

        /// <summary>
        /// Gets the verificationchequebyid.
        /// </summary>
        /// <param name="chqid">The chqid.</param>
        /// <returns>Returns GetVerificationchequebyId</returns>
        List<ChequeBook> GetVerificationchequebyId(int chqid);

        /// <summary>
        /// Verifies the cheque.
        /// </summary>
        /// <param name="cheqid">The cheqid.</param>
        /// <returns>Returns Verifycheque</returns>
        string Verifycheque(ChequeBook cheqid);

        /// <summary>
        /// Gets the return verificationchequebyid.
        /// </summary>
        /// <param name="chqid">The chqid.</param>
        /// <returns>Returns GetReturnVerificationchequebyId</returns>
        ChequeBook GetReturnVerificationchequebyId(int chqid);

        /// <summary>
        /// Updates the cheque.
        /// </summary>
        /// <param name="chque">The chque.</param>
        /// <returns>Returns updatecheque</returns>
        string updatecheque(ChequeBook chque);

        /// <summary>
        /// Getapprstatuses the specified MID.
        /// </summary>
        /// <param name="Mid">The mid.</param>
        /// <param name="Rid">The rid.</param>
        /// <returns>Returns Getapprstatus</returns>
        List<Approvalstatus> Getapprstatus(int Mid, int Rid);

        /// <summary>
        /// Gets the menu items.
        /// </summary>
        /// <param name="roleId">The role identifier.</param>
        /// <returns>Returns GetMenuItems</returns>
        List<MenuItems> GetMenuItems(int roleId);

        /// <summary>
        /// Gets the verification DCA.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationDCA.</returns>
        List<BasicDCADetails> GetVerificationDCA(string Roleid);

        /// <summary>
        /// Gets the DC abyId.
        /// </summary>
        /// <param name="DcaId">The DCA id.</param>
        /// <param name="Dcatypeid">The dcatypeid.</param>
        /// <returns>Returns GetDcabyId</returns>
        DCAdetails GetDcabyId(int DcaId, int Dcatypeid);

        /// <summary>
        /// Approves the DCA.
        /// </summary>
        /// <param name="apprDca">The appr DCA.</param>
        /// <returns>Returns ApproveDCA</returns>
        string ApproveDCA(AddEditDCA apprDca);

        /// <summary>
        /// Gets the verification sub DCA.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationSubDCA</returns>
        List<SubDCA> GetVerificationSubDCA(string Roleid);

        /// <summary>
        /// Approves the sub DCA.
        /// </summary>
        /// <param name="apprSubDca">The appr sub DCA.</param>
        /// <returns>Returns ApproveSubDCA</returns>
        string ApproveSubDCA(SubDCA apprSubDca);

        /// <summary>
        /// Gets the role design.
        /// </summary>
        /// <returns>Returns GetRoleDesign</returns>
        List<UserRoles> GetRoleDesign();

        /// <summary>
        /// Updates the user role.
        /// </summary>
        /// <param name="businessRole">The business role.</param>
        /// <returns>Returns UpdateUserRole</returns>
        string UpdateUserRole(BusinessRoles businessRole);

        /// <summary>
        /// Gets the verification pending role design.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationPendingRoleDesign</returns>
        List<VerificationPending> GetVerificationPendingRoleDesign(int Roleid);

        /// <summary>
        /// Gets the bank close verification pendings.
        /// </summary>
        /// <param name="BankId">The bank id.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetBankCloseVerificationPendings</returns>
        AddBankDetails GetBankCloseVerificationPendings(int BankId, int Roleid);

        /// <summary>
        /// Saves the bank close notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns SaveBankCloseNotifications</returns>
        string SaveBankCloseNotifications(AddBankDetails saveNotification);

        /// <summary>
        /// Gets the cc close verification pendings.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="CCType">Type of the cc.</param>
        /// <returns>Returns GetCCCloseVerificationPendings</returns>
        AddCostCenter GetCCCloseVerificationPendings(string CCCode, int Roleid, string CCType);

        /// <summary>
        /// Saves the cc close notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns SaveCCCloseNotifications</returns>
        string SaveCCCloseNotifications(AddCostCenter saveNotification);

        /// <summary>
        /// Gets the DCA close verification pendings.
        /// </summary>
        /// <param name="Dcaid">The dcaid.</param>
        /// <param name="DCACode">The dca code.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetDCACloseVerificationPendings</returns>
        DCAdetails GetDCACloseVerificationPendings(int Dcaid, string DCACode, int Roleid);

        /// <summary>
        /// Closes the dca notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseDcaNotifications</returns>
        string CloseDcaNotifications(BasicDCADetails saveNotification);

        /// <summary>
        /// Gets the sub DCA close verification pendings.
        /// </summary>
        /// <param name="SDCACode">The sdca code.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetSubDCACloseVerificationPendings</returns>
        SubDCA GetSubDCACloseVerificationPendings(string SDCACode, int Roleid);

        /// <summary>
        /// Closes the sub dca notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseSubDcaNotifications</returns>
        string CloseSubDcaNotifications(SubDCA saveNotification);

        /// <summary>
        /// Gets the IT close verification pendings.
        /// </summary>
        /// <param name="itId">The it id.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="ITCode">The it code.</param>
        /// <returns>Returns GetITCloseVerificationPendings</returns>
        ITCode GetITCloseVerificationPendings(int itId, int Roleid, string ITCode);

        /// <summary>
        /// Closes the it notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseITNotifications</returns>
        string CloseITNotifications(ITCode saveNotification);

        /// <summary>
        /// Gets the client close verification pendings.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetClientCloseVerificationPendings</returns>
        AddClient GetClientCloseVerificationPendings(string ClientCode, int Roleid);

        /// <summary>
        /// Closes the client notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseClientNotifications</returns>
        string CloseClientNotifications(AddClient saveNotification);

        /// <summary>
        /// Gets the sub client close verification pendings.
        /// </summary>
        /// <param name="SubClientCode">The sub client code.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetSubClientCloseVerificationPendings</returns>
        AddSubClient GetSubClientCloseVerificationPendings(string SubClientCode, int Roleid);

        /// <summary>
        /// Closes the sub client notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseSubClientNotifications</returns>
        string CloseSubClientNotifications(AddSubClient saveNotification);

        /// <summary>
        /// Getapprstatus other types
        /// </summary>
        /// <param name="Checktype">The checktype.</param>
        /// <param name="Rid">The rid.</param>
        /// <param name="CCCode">The cc code.</param>
        /// <returns>Returns Getapprstatusother</returns>
        List<Approvalstatus> Getapprstatusother(string Checktype, int Rid, string CCCode);

        /// <summary>
        /// Getapprstatus DCA
        /// </summary>
        /// <param name="Checktype">The checktype.</param>
        /// <param name="Rid">The rid.</param>
        /// <returns>Returns GetapprstatusDCA</returns>
        List<Approvalstatus> GetapprstatusDCA(string Checktype, int Rid);

        /// <summary>
        /// Getapprstatus sub DCA
        /// </summary>
        /// <param name="Checktype">The checktype.</param>
        /// <param name="Rid">The rid.</param>
        /// <returns>Returns GetapprstatusSDCA</returns>
        List<Approvalstatus> GetapprstatusSDCA(string Checktype, int Rid);

        /// <summary>
        /// Getapprstatus it codes.
        /// </summary>
        /// <param name="Checktype">The checktype.</param>
        /// <param name="Rid">The role id.</param>
        /// <returns>Returns GetapprstatusIT</returns>
        List<Approvalstatus> GetapprstatusIT(string Checktype, int Rid);

        /// <summary>
        /// Getapprstatus banks
        /// </summary>
        /// <param name="Checktype">The checktype.</param>
        /// <param name="Rid">The rid.</param>
        /// <returns>Returns GetapprstatusBANK</returns>
        List<Approvalstatus> GetapprstatusBANK(string Checktype, int Rid);

        /// <summary>
        /// Savecdbdetailses the specified newcdbdetails.
        /// </summary>
        /// <param name="newcdbdetails">The newcdbdetails.</param>
        /// <returns>Returns save cdb details</returns>
        string Savecdbdetails(CentralDayBook newcdbdetails);

        /// <summary>
        /// Gets the cash amounts.
        /// </summary>
        /// <returns>Returns GetCashAmounts</returns>
        List<centraldaybookamounts> GetCashAmounts();

        /// <summary>
        /// Gets the verification CDB details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationcdbDetails.</returns>
        List<CentralDayBook> GetVerificationcdbDetails(string Roleid);

        /// <summary>
        /// Gets the verificationcdbby id.
        /// </summary>
        /// <param name="Rowid">The row id.</param>
        /// <returns>Returns GetVerificationcdbbyId</returns>
        List<CentralDayBook> GetVerificationcdbbyId(string Rowid);

        /// <summary>
        /// Verifies the CDB.
        /// </summary>
        /// <param name="cdb">The CDB.</param>
        /// <returns>Returns Verifycdb</returns>
        string Verifycdb(CentralDayBook cdb);

        /// <summary>
        /// Gets the verification centralays book verificationbyid.
        /// </summary>
        /// <param name="Rowid">The roles id.</param>
        /// <returns>Returns GetReturnVerificationcdbId</returns>
        CentralDayBook GetReturnVerificationcdbId(string Rowid);

        /// <summary>
        /// Updates the central day book data.
        /// </summary>
        /// <param name="cdb">The CDB.</param>
        /// <returns>Returns UpdateCentralDaybookData</returns>
        string UpdateCentralDaybookData(CentralDayBook cdb);

        /// <summary>
        /// Gets the name bycode.
        /// </summary>
        /// <param name="Code">The code.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetNamebyCode</returns>
        NamebyCode GetNamebyCode(string Code, string Type);

        /// <summary>
        /// Gets the sub groups for ledger.
        /// </summary>
        /// <returns>Returns GetSubGroupsForLedger</returns>
        List<SubGroup> GetSubGroupsForLedger();

        /// <summary>
        /// Gets the roleid of closeit details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseITDetailsbyRoleid</returns>
        List<ITCode> GetCloseITDetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets the closing details for all.
        /// </summary>
        /// <returns>Returns GetClosingDetailsForAll</returns>
        List<ClosingDetailsForAll> GetClosingDetailsForAll();

        /// <summary>
        /// Gets the roleid of close cc details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <param name="Uid">The uid.</param>
        /// <returns>Returns GetCloseCCDetailsbyRoleid</returns>
        List<AddCostCenter> GetCloseCCDetailsbyRoleid(int Roleid, string Type, string Uid);

        /// <summary>
        /// Gets the roleid of close bank details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseBankDetailsbyRoleid</returns>
        List<AddBankDetails> GetCloseBankDetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets the roleid of close DCA details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseDCADetailsbyRoleid</returns>
        List<DCAdetails> GetCloseDCADetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets the roleid of close sub DCA details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseSubDCADetailsbyRoleid</returns>
        List<SubDCA> GetCloseSubDCADetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets the roleid of close client details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseClientDetailsbyRoleid</returns>
        List<AddClient> GetCloseClientDetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets the roleid of close sub client details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseSubClientDetailsbyRoleid</returns>
        List<AddSubClient> GetCloseSubClientDetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Gets all financial years.
        /// </summary>
        /// <returns>Returns GetAllFinancialYears</returns>
        List<Years> GetAllFinancialYears();

        /// <summary>
        /// Gets the cost centersby type.
        /// </summary>
        /// <param name="CCType">Type of the cc.</param>
        /// <param name="SubType">Type of the sub.</param>
        /// <returns>Returns GetCostCentersbyType</returns>
        List<CostCenter> GetCostCentersbyType(string CCType, string SubType);

        /// <summary>
        /// Gets the years by cc code.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <returns>Returns GetYearsbyCCCode</returns>
        List<Years> GetYearsbyCCCode(string CCCode);

        /// <summary>
        /// Gets the cc budget details by code for report.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="Year">The year.</param>
        /// <returns>Returns GetCCBudgetDetailsByCodeForReport</returns>
        List<CCDetails> GetCCBudgetDetailsByCodeForReport(string CCCode, string Year);

        /// <summary>
        /// Gets the DCA budget details for report.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="Year">The year.</param>
        /// <returns>Returns GetDCABudgetDetailsForReport</returns>
        List<DCABudgetDetails> GetDCABudgetDetailsForReport(string CCCode, string Year);

        /// <summary>
        /// Gets the DCA budget detailed summary.
        /// </summary>
        /// <param name="Role">The role.</param>
        /// <param name="CCType">Type of the cc.</param>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="DCACode">The dca code.</param>
        /// <param name="Year">The year.</param>
        /// <param name="Year1">The year1.</param>
        /// <returns>Returns GetDCABudgetDetailedSummary</returns>
        List<BudgetReportDCASummary> GetDCABudgetDetailedSummary(string Role, string CCType, string CCCode, string DCACode, string Year, string Year1);

        /// <summary>
        /// Gets the cc invoice summary.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <param name="TotalDCABudget">The total DCA budget.</param>
        /// <param name="TotalCosumedDCABudget">The total cosumed DCA budget.</param>
        /// <returns>Returns GetCCInvoiceSummary</returns>
        BudgetReportInvoiceData GetCCInvoiceSummary(string CCCode, decimal TotalDCABudget, decimal TotalCosumedDCABudget);

        /// <summary>
        /// Gets all invoicebyc ccode.
        /// </summary>
        /// <param name="CCCode">The cc code.</param>
        /// <returns>Returns GetAllInvoicebyCCCode</returns>
        List<ClientInvoiceCreation> GetAllInvoicebyCCCode(string CCCode);

        /// <summary>
        /// Gets the user cc.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetUserCC</returns>
        List<CostCenter> GetUserCC(int Roleid);

        /// <summary>
        /// Gets the verification users.
        /// </summary>
        /// <returns>Returns GetVerificationUsers</returns>
        List<Users> GetVerificationUsers(int Roleid);

        /// <summary>
        /// Views the approve user byid.
        /// </summary>
        /// <param name="userid">The userid.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns ViewApproveUserbyid</returns>
        Users ViewApproveUserbyid(int userid, int Roleid);

        /// <summary>
        /// Approves the user.
        /// </summary>
        /// <param name="apprUsers">The appr users.</param>
        /// <returns>Returns ApproveUser</returns>
        string ApproveUser(Users apprUsers);

        /// <summary>
        /// Gets the master work flow status.
        /// </summary>
        /// <param name="Masterids">The masterids.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetMasterWorkFlowStatus</returns>
        List<MasterWorkFlowStatus> GetMasterWorkFlowStatus(string Masterids, int Roleid);

        /// <summary>
        /// Checks the sub client bycode byrole.
        /// </summary>
        /// <param name="ClientCode">The client code.</param>
        /// <param name="Roelid">The role.</param>
        /// <returns>Returns CheckSubClientbyClientCodebyRoleid</returns>
        List<CheckSubClient> CheckSubClientbyClientCodebyRoleid(string ClientCode, int Roelid);

        /// <summary>
        /// Gets the verification pending for masterid.
        /// </summary>
        /// <param name="Masterid">The masterid.</param>
        /// <returns>Returns GetVerificationPendingForMasterid</returns>
        List<VerificationPending> GetVerificationPendingForMasterid(int Masterid);

        /// <summary>
        /// Gets the FD payment types.
        /// </summary>
        /// <returns>Returns GetFDPaymentTypes</returns>
        List<FdpaymentType> GetFDPaymentTypes();

        /// <summary>
        /// Gets all project MGRS.
        /// </summary>
        /// <returns>Returns GetAllProjectMgrs</returns>
        List<Users> GetAllProjectMgrs();

        /// <summary>
        /// Gets the cc typesby work flow.
        /// </summary>
        /// <returns>Returns GetCCTypesbyWorkFlow</returns>
        List<CCTypes> GetCCTypesbyWorkFlow();

        /// <summary>
        /// Gets the uns loan payment types.
        /// </summary>
        /// <returns>Returns GetUnsLoanPaymentTypes</returns>
        List<UnsecuredLoanTypes> GetUnsLoanPaymentTypes();

        /// <summary>
        /// Gets the ledger types.
        /// </summary>
        /// <returns>Returns GetLedgerTypes</returns>
        List<LedgerTypes> GetLedgerTypes();

        /// <summary>
        /// Gets the refund payment types.
        /// </summary>
        /// <returns>Returns GetRefundPaymentTypes</returns>
        List<RefundpaymentType> GetRefundPaymentTypes();

        /// <summary>
        /// Gets the misc payment types.
        /// </summary>
        /// <returns>Returns GetMiscPaymentTypes</returns>
        List<Misc_IntrestTypes> GetMiscPaymentTypes();

        /// <summary>
        /// Gets the gst tax nosfor tax DCA.
        /// </summary>
        /// <returns>Returns GetGstTaxNosForTaxDCA</returns>
        List<TaxNos> GetGstTaxNosForTaxDCA();

        /// <summary>
        /// Saves the new user role.
        /// </summary>
        /// <param name="businessRole">The business role.</param>
        /// <returns>Returns SaveNewUserRole</returns>
        string SaveNewUserRole(BusinessRoles businessRole);

        /// <summary>
        /// Checkuserbyusernames the specified username.
        /// </summary>
        /// <param name="Username">The username.</param>
        /// <param name="Logintype">The logintype.</param>
        /// <returns>Returns CheckUserbyUsername</returns>
        string CheckUserbyUsername(string Username, string Logintype);

        /// <summary>
        /// Gets the NPCC cost center branch types.
        /// </summary>
        /// <returns>Returns GetNPCCCostCenterBranchTypes</returns>
        List<NPCCOfficetype> GetNPCCCostCenterBranchTypes();

        /// <summary>
        /// Updates the password.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Returns UpdatePassword</returns>
        string UpdatePassword(Users usr);

        /// <summary>
        /// Gets all ledgers.
        /// </summary>
        /// <returns>Returns GetAllLedgers</returns>
        List<LedgerCreation> GetAllLedgers();

        /// <summary>
        /// Gets the cash.
        /// </summary>
        /// <param name="Cashcc">The cashcc.</param>
        /// <returns>Returns GetCash</returns>
        List<CCCashTransfer> GetCash(string Cashcc);

        /// <summary>
        /// Gets the print.
        /// </summary>
        /// <param name="Refno">The refno.</param>
        /// <returns>Returns Getprint</returns>
        PrintBankpayments Getprint(string Refno);

        /// <summary>
        /// Gets the acccashcost center.
        /// </summary>
        /// <param name="UID">The uid.</param>
        /// <param name="RID">The rid.</param>
        /// <returns>Returns GetACCCashCostCenter</returns>
        List<AccountantCostCenter> GetACCCashCostCenter(string UID, string RID);

        /// <summary>
        /// Gets the master groupbsby nature.
        /// </summary>
        /// <param name="NatureGroupId">The nature group id.</param>
        /// <returns>Returns GetMasterGroupbsbyNature</returns>
        List<MasterGroup> GetMasterGroupbsbyNature(string NatureGroupId);

        /// <summary>
        /// Gets all sub groupsbygroupid.
        /// </summary>
        /// <param name="GroupId">The group id.</param>
        /// <returns>Returns GetAllSubGroupsbyGroupid</returns>
        List<SubGroup> GetAllSubGroupsbyGroupid(string GroupId);

        /// <summary>
        /// Gets the applicableforcc byrole.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetApplicableforCCbyRoleid</returns>
        UserApplicableforCC GetApplicableforCCbyRoleid(int Roleid);

        /// <summary>
        /// Gets the type of the role cc.
        /// </summary>
        /// <param name="CCTypeIds">The cc type ids.</param>
        /// <returns>Returns GetRoleCCTypes</returns>
        UserRoles GetRoleCCTypes(string CCTypeIds);

        /// <summary>
        /// Gets the user cc by role.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetUserCCByRoleid</returns>
        UserApplicableforCC GetUserCCByRoleid(int Roleid);

        /// <summary>
        /// Gets the acccashcost center menu.
        /// </summary>
        /// <param name="UID">The uid.</param>
        /// <param name="RID">The rid.</param>
        /// <returns>Returns GetACCCashCostCenterMenu</returns>
        List<MenuItems> GetACCCashCostCenterMenu(string UID, string RID);

        /// <summary>
        /// Gets the group regions.
        /// </summary>
        /// <returns>Returns GetGroupRegions</returns>
        FirmRegionDetails GetGroupRegions();

        /// <summary>
        /// Gets the ledger with lid.
        /// </summary>
        /// <param name="Lid">The lid.</param>
        /// <returns>Returns GetLedgerWithLID</returns>
        List<Ledgers> GetLedgerWithLID(int Lid);

        /// <summary>
        /// Gets the ledger.
        /// </summary>
        /// <returns>Returns GetLedger</returns>
        List<Ledgers> GetLedger();
      
        /// <summary>
        /// Savejournals the specified journal.
        /// </summary>
        /// <param name="Journal">The journal.</param>
        /// <returns>Returns Savejournal</returns>
        string Savejournal(JournalVoucherCreation Journal);

        /// <summary>
        /// Gets the verification jv.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationJV</returns>
        List<JournalVoucherCreation> GetVerificationJV(string Roleid);

        /// <summary>
        /// Gets the verification jvbyno.
        /// </summary>
        /// <param name="TranNo">The tran no.</param>
        /// <returns>Returns GetVerificationJVbyNo</returns>
        JournalVoucherCreation GetVerificationJVbyNo(string TranNo);

        /// <summary>
        /// Gets the jvledger details bytranno.
        /// </summary>
        /// <param name="TranNo">The tran no.</param>
        /// <returns>Returns GetJVledgerDetailsbyTranno</returns>
        List<JournalVoucherCreation> GetJVledgerDetailsbyTranno(string TranNo);

        /// <summary>
        /// Approves the jv.
        /// </summary>
        /// <param name="apprjv">The appr JV.</param>
        /// <returns>Returns ApproveJV</returns>
        string ApproveJV(JournalVoucherCreation apprjv);

        /// <summary>
        /// Saveupdatejournals the specified journal.
        /// </summary>
        /// <param name="Journal">The journal.</param>
        /// <returns>Returns Saveupdatejournal</returns>
        string Saveupdatejournal(JournalVoucherCreation Journal);

        /// <summary>
        /// Gets the ledger report data.
        /// </summary>
        /// <param name="LedgerId">The ledger id.</param>
        /// <param name="FromDate">From date.</param>
        /// <param name="ToDate">To date.</param>
        /// <param name="CurrentYear">The current year.</param>
        /// <param name="Nextyear">The nextyear.</param>
        /// <returns>Returns GetLedgerReportData</returns>
        LedgerReport GetLedgerReportData(int LedgerId, string FromDate, string ToDate, int CurrentYear, int Nextyear);

        /// <summary>
        /// Gets the firmdetails.
        /// </summary>
        /// <returns>Returns GetFirmdetails</returns>
        List<BasicFirmInfo> GetFirmdetails();

        /// <summary>
        /// Getcapitals the details.
        /// </summary>
        /// <returns>Returns Getcapitaldetails</returns>
        List<BasicFirmInfo> Getcapitaldetails();

        /// <summary>
        /// Gets the promoterinfo.
        /// </summary>
        /// <returns>Returns GetPromoterinfo</returns>
        List<BasicFirmInfo> GetPromoterinfo();

        /// <summary>
        /// Getshareholderinfos this instance.
        /// </summary>
        /// <returns>Returns Getshareholderinfo</returns>
        List<BasicFirmInfo> Getshareholderinfo();

        /// <summary>
        /// Views the directorsinfo.
        /// </summary>
        /// <returns>Returns ViewDirectorsinfo</returns>
        List<BasicFirmInfo> ViewDirectorsinfo();

        /// <summary>
        /// Gets all atl details.
        /// </summary>
        /// <returns>Returns GetAllATLDetails</returns>
        List<AddTermLoan> GetAllATLDetails();

        /// <summary>
        /// Saves the agency.
        /// </summary>
        /// <param name="agency">The agency.</param>
        /// <returns>Returns SaveAgency</returns>
        string SaveAgency(AddTermLoan agency);

        /// <summary>
        /// Gets the approval tl agency.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetApprovalTLAgency</returns>
        List<AddTermLoan> GetApprovalTLAgency(string Roleid);

        /// <summary>
        /// Gets the approve tl agency codebyid.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Returns GetApproveTLAgencyCodebyid</returns>
        AddTermLoan GetApproveTLAgencyCodebyid(string id);

        /// <summary>
        /// Approves the tl agency.
        /// </summary>
        /// <param name="apprtlagency">The appr tlagency.</param>
        /// <returns>Returns ApproveTLAgency</returns>
        string ApproveTLAgency(AddTermLoan apprtlagency);

        /// <summary>
        /// Edits the term loan agency.
        /// </summary>
        /// <param name="agency">The agency.</param>
        /// <returns>Returns EditTermLoanAgency</returns>
        string EditTermLoanAgency(AddTermLoan agency);

        /// <summary>
        /// Gets all agencycodes.
        /// </summary>
        /// <returns>Returns GetAllAgencycodes</returns>
        List<AgencyCode> GetAllAgencycodes();

        /// <summary>
        /// Savetls the details.
        /// </summary>
        /// <param name="newtlDetails">The newtl details.</param>
        /// <returns>Returns SaveTLDetails</returns>
        string SaveTLDetails(Termloancreation newtlDetails);

        /// <summary>
        /// Gets the verificationtl details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationtlDetails</returns>
        List<Termloancreation> GetVerificationtlDetails(string Roleid);

        /// <summary>
        /// Gets the verificationtlbyid.
        /// </summary>
        /// <param name="Rowid">The rowid.</param>
        /// <returns>Returns GetVerificationtlbyId</returns>
        List<Termloancreation> GetVerificationtlbyId(string Rowid);

        /// <summary>
        /// Verifytermloans the specified CDB.
        /// </summary>
        /// <param name="cdb">The CDB.</param>
        /// <returns>Returns Verifytermloan</returns>
        string Verifytermloan(Termloancreation cdb);

        /// <summary>
        /// Gets the return verification tl verificationbyid.
        /// </summary>
        /// <param name="Rowid">The rowid.</param>
        /// <returns>Returns GetReturnVerificationtlId</returns>
        Termloancreation GetReturnVerificationtlId(string Rowid);

        /// <summary>
        /// Updates the termloan data.
        /// </summary>
        /// <param name="tl">The tl.</param>
        /// <returns>Returns UpdateTermLoanData</returns>
        string UpdateTermLoanData(Termloancreation tl);

        /// <summary>
        /// Gets the client inv types.
        /// </summary>
        /// <returns>Returns GetClientInvType</returns>
        List<CCInvoiceType> GetClientInvType();

        /// <summary>
        /// Gets the cost centerby inv type.
        /// </summary>
        /// <param name="InvType">Type of the inv.</param>
        /// <returns>Returns GetCostCenterbyInvType</returns>
        List<CostCenter> GetCostCenterbyInvType(string InvType);

        /// <summary>
        /// Gets the TC sdcas dcas.
        /// </summary>
        /// <returns>Returns GetTCSDCASDCAS</returns>
        List<ClientInvoiceCreation> GetTCSDCASDCAS();

        /// <summary>
        /// Gets the dynmaic data.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetDynmaicData</returns>
        List<Object> GetDynmaicData(int Type);

        /// <summary>
        /// Gets the ledger detailed summary.
        /// </summary>
        /// <param name="ledgerid">The ledgerid.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="year">The year.</param>
        /// <returns>Returns GetLedgerDetailedSummary</returns>
        List<Object> GetLedgerDetailedSummary(int ledgerid, string id, string year);

        /// <summary>
        /// Gets all loans.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetAllloans</returns>
        List<Termloannos> GetAllloans(string Type);

        /// <summary>
        /// Gets the agencycode.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetAgencycode</returns>
        List<TermloanPayment> GetAgencycode(string Type);

        /// <summary>
        /// Savetermloanpaymentdetails the specified TLP.
        /// </summary>
        /// <param name="TLP">The TLP.</param>
        /// <returns>Returns Savetermloanpaymentdetails</returns>
        string Savetermloanpaymentdetails(TermloanPayment TLP);

        /// <summary>
        /// Gets the verificationt ldetails.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationtlPDetails</returns>
        List<TermloanPayment> GetVerificationtlPDetails(string Roleid);

        /// <summary>
        /// Gets the verificationtlpbyid.
        /// </summary>
        /// <param name="Rowid">The rowid.</param>
        /// <returns>Returns GetVerificationtlpbyId</returns>
        List<TermloanPayment> GetVerificationtlpbyId(string Rowid);

        /// <summary>
        /// Verifytermloanpayments the specified CDB.
        /// </summary>
        /// <param name="cdb">The CDB.</param>
        /// <returns>Returns Verifytermloanpayment</returns>
        string Verifytermloanpayment(TermloanPayment cdb);

        /// <summary>
        /// Gets the return updationt lverificationbyid.
        /// </summary>
        /// <param name="Rowid">The rowid.</param>
        /// <returns>Returns GetReturnupdateVerificationtlId</returns>
        TermloanPayment GetReturnupdateVerificationtlId(string Rowid);

        /// <summary>
        /// Returns the update term loanpaymentdata.
        /// </summary>
        /// <param name="tl">The tl.</param>
        /// <returns>Returns ReturnUpdateTermLoanpaymentData</returns>
        string ReturnUpdateTermLoanpaymentData(TermloanPayment tl);

        /// <summary>
        /// Gets the menu report items.
        /// </summary>
        /// <param name="roleId">The role identifier.</param>
        /// <returns>Returns GetMenuReportItems</returns>
        List<MenuItems> GetMenuReportItems(int roleId);

        /// <summary>
        /// Gets all configs.
        /// </summary>
        /// <returns>Returns GetAllConfigs</returns>
        List<PGConfig> GetAllConfigs();

        /// <summary>
        /// Gets the codes.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns GetCodes</returns>
        List<Codes> GetCodes(string code);

        /// <summary>
        /// Gets the allcodes.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="codetext">The codetext.</param>
        /// <param name="codefor">The codefor.</param>
        /// <returns>Returns GetAllcodes</returns>
        List<AllCodes> GetAllcodes(string code, string codetext, string codefor);

        /// <summary>
        /// Gets the configdetails.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns GetConfigdetails</returns>
        List<PageConfiguration1> GetConfigdetails(string code);

        /// <summary>
        /// Saveplcdetailses the specified newplcdetails.
        /// </summary>
        /// <param name="newplcdetails">The newplcdetails.</param>
        /// <returns>Returns Saveplcdetails</returns>
        string Saveplcdetails(PageConfiguration1 newplcdetails);

        /// <summary>
        /// Checksexistpending.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns Checkexistpending</returns>
        bool Checkexistpending(PageConfiguration1 code);

        /// <summary>
        /// Gets the menu configuration items.
        /// </summary>
        /// <param name="roleId">The role identifier.</param>
        /// <returns>Returns GetMenuConfigurationItems</returns>
        List<MenuItems> GetMenuConfigurationItems(int roleId);

        /// <summary>
        /// Gets the profitand loss data.
        /// </summary>
        /// <param name="FromYear">From year.</param>
        /// <param name="ToYear">To year.</param>
        /// <param name="ReportType">Type of the report.</param>
        /// <returns>Returns GetProfitAndLossData</returns>
        ProfitAndLoss GetProfitAndLossData(string FromYear, string ToYear, string ReportType);

        /// <summary>
        /// Gets the checkconfigtype.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="codetext">The codetext.</param>
        /// <param name="codefor">The codefor.</param>
        /// <returns>Returns GetCheckconfigtype</returns>
        List<PageConfiguration1> GetCheckconfigtype(string code, string codetext, string codefor);

        /// <summary>
        /// Gets the agency close verification pendings.
        /// </summary>
        /// <param name="AgencyId">The agency id.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="AgencyCode">The agency code.</param>
        /// <returns>Returns GetAgencyCloseVerificationPendings</returns>
        AddTermLoan GetAgencyCloseVerificationPendings(int AgencyId, int Roleid, string AgencyCode);

        /// <summary>
        /// Closes the agency notifications.
        /// </summary>
        /// <param name="saveNotification">The save notification.</param>
        /// <returns>Returns CloseAgencyNotifications</returns>
        string CloseAgencyNotifications(AddTermLoan saveNotification);

        /// <summary>
        /// Gets the roleid of close agency details.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCloseTLAgemcyDetailsbyRoleid</returns>
        List<AddTermLoan> GetCloseTLAgemcyDetailsbyRoleid(int Roleid, string Type);

        /// <summary>
        /// Updates the left employee.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Returns UpdateLeftEmployee</returns>
        string UpdateLeftEmployee(NewUsers usr);

        /// <summary>
        /// Gets all deparments.
        /// </summary>
        /// <returns>Returns GetAllDeparments</returns>
        List<Departments> GetAllDeparments();

        /// <summary>
        /// Saves the department.
        /// </summary>
        /// <param name="Dept">The dept.</param>
        /// <returns>Returns SaveDepartment</returns>
        string SaveDepartment(Departments Dept);

        /// <summary>
        /// Gets all designations.
        /// </summary>
        /// <returns>Returns GetAllDesignations</returns>
        List<Designations> GetAllDesignations();

        /// <summary>
        /// Saves the designation.
        /// </summary>
        /// <param name="Design">The design.</param>
        /// <returns>Returns SaveDesignation</returns>
        string SaveDesignation(Designations Design);

        /// <summary>
        /// Gets all employee details.
        /// </summary>
        /// <returns>Returns GetAllEmployeeDetails</returns>
        List<Users> GetAllEmployeeDetails();

        /// <summary>
        /// Gets the employee detailsby user.
        /// </summary>
        /// <param name="UserName">Name of the user.</param>
        /// <returns>Returns GetEmployeeDetailsbyUser</returns>
        NewUsers GetEmployeeDetailsbyUser(string UserName);

        /// <summary>
        /// Saves the emp role assign.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Returns SaveEmpRoleAssign</returns>
        string SaveEmpRoleAssign(NewUsers usr);

        /// <summary>
        /// Updates the emp role assign.
        /// </summary>
        /// <param name="usr">The usr.</param>
        /// <returns>Returns UpdateEmpRoleAssign</returns>
        string UpdateEmpRoleAssign(NewUsers usr);

        /// <summary>
        /// Gets the userby the username.
        /// </summary>
        /// <param name="Username">The username.</param>
        /// <param name="Logintype">The logintype.</param>
        /// <returns>Returns GetUserbyUsername</returns>
        NewUsers GetUserbyUsername(string Username, string Logintype);

        /// <summary>
        /// Gets the user roles for role assgin.
        /// </summary>
        /// <param name="CurrentRoleId">The current role identifier.</param>
        /// <returns>Returns GetUserRolesForRoleAssgin</returns>
        List<UserRole> GetUserRolesForRoleAssgin(int CurrentRoleId);

        /// <summary>
        /// Gets all employee details by current role.
        /// </summary>
        /// <param name="CurrentRoleId">The current role identifier.</param>
        /// <returns>Returns GetAllEmployeeDetailsByCurrentRole</returns>
        List<Users> GetAllEmployeeDetailsByCurrentRole(int CurrentRoleId);

        /// <summary>
        /// Gets the data for chart.
        /// </summary>
        /// <param name="Currentroleid">The currentroleid.</param>
        /// <returns>Returns GetDataForChart</returns>
        HomeChartData GetDataForChart(int Currentroleid);

        /// <summary>
        /// Gets the cc store types.
        /// </summary>
        /// <returns>Returns GetCCStoreTypes</returns>
        List<StoreTypes> GetCCStoreTypes();

        /// <summary>
        /// Gets the buget report cc types.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetBugetReportCCTypes</returns>
        List<CCTypes> GetBugetReportCCTypes(string Roleid);

        /// <summary>
        /// Gets the cc for od.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCCForOD</returns>
        List<CostCenter> GetCCForOD(string Type);

        /// <summary>
        /// Gets the cc for odaccrued.
        /// </summary>
        /// <param name="Otype">The otype.</param>
        /// <returns>Returns GetCCForODAccrued</returns>
        List<CostCenter> GetCCForODAccrued(string Otype);

        /// <summary>
        /// Gets the wefdate.
        /// </summary>
        /// <returns>Returns Getwefdate</returns>
        List<CCOverheadDepreciation> Getwefdate();

        /// <summary>
        /// Gets the cc value.
        /// </summary>
        /// <param name="CCCvalue">The CCCvalue.</param>
        /// <returns>Returns GetCCValue</returns>
        List<CCOverheadDepreciation> GetCCValue(string CCCvalue);

        /// <summary>
        /// Gets the cc overheadpercent.
        /// </summary>
        /// <param name="CCCvalue">The CCCvalue.</param>
        /// <returns>Returns GetCCOverheadpercent</returns>
        List<CCOverheadDepreciation> GetCCOverheadpercent(string CCCvalue);

        /// <summary>
        /// Saves the CC accurate values.
        /// </summary>
        /// <param name="CCOD">The CCOD.</param>
        /// <returns>Returns SaveCCAccurateValues</returns>
        string SaveCCAccurateValues(CCOverheadDepreciation CCOD);

        /// <summary>
        /// Saves the CC dep values.
        /// </summary>
        /// <param name="CCOD">The CCOD.</param>
        /// <returns>Returns SaveCCDepValues</returns>
        string SaveCCDepValues(CCOverheadDepreciation CCOD);

        /// <summary>
        /// Saves the CC overhead values.
        /// </summary>
        /// <param name="CCOD">The CCOD.</param>
        /// <returns>Returns SaveCCOverheadValues</returns>
        string SaveCCOverheadValues(CCOverheadDepreciation CCOD);

        /// <summary>
        /// Gets the cc accurate details.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCCAccurateDetails</returns>
        List<CCOverheadDepreciation> GetCCAccurateDetails(string Type);

        /// <summary>
        /// Depreciations the configuration grid.
        /// </summary>
        /// <returns>Returns DepriciationConfigGrid</returns>
        List<CCOverheadDepreciation> DepriciationConfigGrid();

        /// <summary>
        /// Gets the accrued depreciation CCfor.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetAccruedDepreciationCCForReport</returns>
        List<CostCenter> GetAccruedDepreciationCCForReport(string Type);

        /// <summary>
        /// Gets the accrued interest report.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <param name="FromDate">From date.</param>
        /// <param name="ToDate">To date.</param>
        /// <returns>Returns GetAccruedInterestReport</returns>
        List<AccruedData> GetAccruedInterestReport(string CCCode, string FromDate, string ToDate);

        /// <summary>
        /// Gets the accrued interest report summary.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <param name="Date">The date.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetAccruedInterestReportSummary</returns>
        AccruedDateData GetAccruedInterestReportSummary(string CCCode, string Date, int Type);

        /// <summary>
        /// Gets the accrued interestby CC.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <returns>Returns GetAccruedInterestbyCC</returns>
        AccruedInterest GetAccruedInterestbyCC(string CCCode);

        /// <summary>
        /// Gets the stock reconcilation data.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetStockReconcilationData</returns>
        List<Object> GetStockReconcilationData(string CCCode, string Type);

        /// <summary>
        /// Gets the stock reconcilation summary data.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <param name="Type">The type.</param>
        /// <param name="For">For.</param>
        /// <param name="ItemCode">The item code.</param>
        /// <returns>Returns GetStockReconcilationSummaryData</returns>
        List<Object> GetStockReconcilationSummaryData(string CCCode, string Type, string For, string ItemCode);

        /// <summary>
        /// Gets the assets depreciation.
        /// </summary>
        /// <param name="CCCode">The CCCode.</param>
        /// <param name="Type">The type.</param>
        /// <param name="Fyear">The fyear.</param>
        /// <returns>Returns GetAssetsDepreciation</returns>
        List<AssetsDepreciationData> GetAssetsDepreciation(string CCCode, string Type, string Fyear);

        /// <summary>
        /// Gets the cd configview.
        /// </summary>
        /// <param name="FYear">The year.</param>
        /// <param name="PrevYear">The prev year.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetCDConfigview</returns>
        List<CompanyDepreciationConfigure> GetCDConfigview(string FYear, string PrevYear, string Type);

        /// <summary>
        /// Saves the company depreciation config.
        /// </summary>
        /// <param name="Dep">The dep.</param>
        /// <returns>Returns SaveCompanyDepreciationConfig</returns>
        string SaveCompanyDepreciationConfig(CompanyDepreciationConfigure Dep);

        /// <summary>
        /// Gets the it depreciation report grid.
        /// </summary>
        /// <param name="FYear">The year.</param>
        /// <returns>Returns GetITDepreciationReportGrid</returns>
        List<ITDepreciationReport> GetITDepreciationReportGrid(String FYear);

        /// <summary>
        /// Gets the dep percentage.
        /// </summary>
        /// <returns>Returns GetDepPercentage</returns>
        List<AssetDepPercentageConfigure> GetDepPercentage();

        /// <summary>
        /// Saves the CC asset dep details.
        /// </summary>
        /// <param name="newcdbdetails">The newcdbdetails.</param>
        /// <returns>Returns SaveCCAssetDepDetails</returns>
        string SaveCCAssetDepDetails(AssetDepPercentageConfigure newcdbdetails);

        /// <summary>
        /// Gets all clients.
        /// </summary>
        /// <returns>Returns GetAllclients</returns>
        List<ReportClients> GetAllclients();

        /// <summary>
        /// Gets the CCBy client.
        /// </summary>
        /// <param name="Client">The client.</param>
        /// <param name="SubClient">The sub client.</param>
        /// <returns>Returns GetCCbyClient</returns>
        List<CostCenter> GetCCbyClient(string Client, string SubClient);

        /// <summary>
        /// Gets the pobyccand client.
        /// </summary>
        /// <param name="Client">The client.</param>
        /// <param name="SubClient">The sub client.</param>
        /// <param name="CCCode">The CC code.</param>
        /// <returns>Returns GetPobyCCAndClient</returns>
        List<ClientPO> GetPobyCCAndClient(string Client, string SubClient, string CCCode);

        /// <summary>
        /// Gets the sub clientsbyclient identifier for report.
        /// </summary>
        /// <param name="clientcode">The client code.</param>
        /// <returns>Returns GetSubClientsbyClientIDForReport</returns>
        List<SubClient> GetSubClientsbyClientIDForReport(string clientcode);

        /// <summary>
        /// Gets the client invoice data.
        /// </summary>
        /// <param name="Client">The client.</param>
        /// <param name="SubClient">The sub client.</param>
        /// <param name="From">From.</param>
        /// <param name="To">To.</param>
        /// <param name="CCCode">The CC code.</param>
        /// <param name="PO">The po.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetClientInvoiceData</returns>
        List<ClientInvoiceData> GetClientInvoiceData(string Client, string SubClient, string From, string To, string CCCode, string PO, string Type);

        /// <summary>
        /// Gets the cost centerby sub type for gp invoice.
        /// </summary>
        /// <param name="SubType">Type of the sub.</param>
        /// <returns>Returns GetCostCenterbySubTypeForGPInvoice</returns>
        List<CostCenter> GetCostCenterbySubTypeForGPInvoice(string SubType);

        /// <summary>
        /// Inserts the update genpay invoice.
        /// </summary>
        /// <param name="gpInv">The gp inv.</param>
        /// <returns>Returns InsertUpdateGenPayInvoice</returns>
        string InsertUpdateGenPayInvoice(GeneralPaymentInvoice gpInv);

        /// <summary>
        /// Gets the verification genpay invoice.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationGenPayInvoice</returns>
        List<GeneralPaymentInvoice> GetVerificationGenPayInvoice(string Roleid);

        /// <summary>
        /// Gets the genpay invoice no.
        /// </summary>
        /// <param name="Invoiceno">The Invoiceno.</param>
        /// <returns>Returns GetGenPayInvoicebyNo</returns>
        GeneralPaymentInvoice GetGenPayInvoicebyNo(string Invoiceno);

        /// <summary>
        /// Approves the genpay invoice.
        /// </summary>
        /// <param name="gpInv">The gp inv.</param>
        /// <returns>Returns ApproveGenPayInvoice</returns>
        string ApproveGenPayInvoice(GeneralPaymentInvoice gpInv);

        /// <summary>
        /// Gets the cost centers.
        /// </summary>
        /// <returns>Returns GetCostCenters</returns>
        List<CostCenter> GetCostCenters();

        /// <summary>
        /// Gets the config CCdetails.
        /// </summary>
        /// <returns>Returns GetConfigCCdetails</returns>
        List<CostCenterDayLimitConfig> GetConfigCCdetails();

        /// <summary>
        /// Gets the CC climit amount.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns GetCClimitAmount</returns>
        List<CostCenterDayLimitConfig> GetCClimitAmount(string code);

        /// <summary>
        /// Saves the CC day limit details.
        /// </summary>
        /// <param name="newplcdetails">The newplcdetails.</param>
        /// <returns>Returns SaveCCDayLimitDetails</returns>
        string SaveCCDayLimitDetails(CostCenterDayLimitConfig newplcdetails);

        /// <summary>
        /// Gets the print cash voucher.
        /// </summary>
        /// <param name="Vid">The vid.</param>
        /// <returns>Returns Getprintcashvoucher</returns>
        PrintCashVoucher Getprintcashvoucher(string Vid);
        
        /// <summary>
        /// Gets the report to emp identifier.
        /// </summary>
        /// <param name="Categoryid">The categoryid.</param>
        /// <returns>Returns GetReportToEmpid</returns>
        List<ReporttoEmp> GetReportToEmpid(int Categoryid);

        /// <summary>
        /// Checks the report to for first user.
        /// </summary>
        /// <returns>Returns CheckReportToForFirstUser</returns>
        string CheckReportToForFirstUser();

        /// <summary>
        /// Gets the TDS names.
        /// </summary>
        /// <returns>Returns GetTDSNames</returns>
        List<TDSNames> GetTDSNames();

        /// <summary>
        /// Saves the name of the TDS.
        /// </summary>
        /// <param name="Cat">The cat.</param>
        /// <returns>Returns SaveTDSName</returns>
        string SaveTDSName(TDSConfigure Cat);

        /// <summary>
        /// Gets the TDS DCA names.
        /// </summary>
        /// <returns>Returns GetTDSDCANames</returns>
        List<TDSDCAs> GetTDSDCANames();

        /// <summary>
        /// Gets the TDSSDCA names.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns GetTDSSDCANames</returns>
        List<TDSSDCAs> GetTDSSDCANames(string code);

        /// <summary>
        /// Gets the TDS configdetails.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns GetTDSConfigdetails</returns>
        List<TDSConfigure> GetTDSConfigdetails(string code);

        /// <summary>
        /// Saves the TDS config details.
        /// </summary>
        /// <param name="newtcsDetails">The newtcs details.</param>
        /// <returns>Returns SaveTDSConfigDetails</returns>
        string SaveTDSConfigDetails(TDSConfigure newtcsDetails);

        /// <summary>
        /// Gets all emp categories.
        /// </summary>
        /// <returns>Returns GetAllEmpCategories</returns>
        List<EmpCategorys> GetAllEmpCategories();

        /// <summary>
        /// Gets all cost centerclient.
        /// </summary>
        /// <returns>Returns GetAllCostCentersclient</returns>
        List<CostCenter> GetAllCostCentersclient();

        /// <summary>
        /// Get EmployeeData.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <returns>Returns GetEmployeeData</returns>
        EmployeeRegistration GetEmployeeData(string username);

        /// <summary>
        /// Insertithe generals invoice.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns InsertGeneralInvoice</returns>
        string InsertGeneralInvoice(GeneralInvoiceCreation InvData);

        /// <summary>
        /// Gets the verification general invoice.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetVerificationGeneralInvoice</returns>
        List<GeneralInvoiceCreation> GetVerificationGeneralInvoice(int Roleid);

        /// <summary>
        /// Gets the genpay invoice no.
        /// </summary>
        /// <param name="InvNo">The invno.</param>
        /// <returns>Returns GetGeneralInvoicebyNo</returns>
        GeneralInvoiceCreation GetGeneralInvoicebyNo(long InvNo);

        /// <summary>
        /// Approves the general invoice.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns ApproveGeneralInvoice</returns>
        string ApproveGeneralInvoice(GeneralInvoiceCreation InvData);

        /// <summary>
        /// Gets the general inv pay access.
        /// </summary>
        /// <param name="Roleid">The roleid.</param>
        /// <param name="Userid">The userid</param>
        /// <returns>Returns GetGeneralInvPayAccess</returns>
        InvPaymentAccess GetGeneralInvPayAccess(int Roleid, int Userid);

        /// <summary>
        /// Gets the general invoice.
        /// </summary>
        /// <param name="CCCode">The cccode.</param>
        /// <returns>Returns GetGeneralInvoice</returns>
        List<GeneralInvoiceCreation> GetGeneralInvoice(string CCCode);

        /// <summary>
        /// insert the geninv pay bank payment.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns SaveGenInvBankPayment</returns>
        string SaveGenInvBankPayment(GeneralInvoicePayment InvData);

        /// <summary>
        /// Saves the geninv pay cash payment.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns SaveGenInvCashPayment</returns>
        string SaveGenInvCashPayment(GeneralInvoicePayment InvData);

        /// <summary>
        /// Approves the geninv cash payment.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns ApproveGenInvCashPayment</returns>
        string ApproveGenInvCashPayment(GeneralInvoicePayment InvData);

        /// <summary>
        /// Approves the geninv bank payment.
        /// </summary>
        /// <param name="InvData">The inv data.</param>
        /// <returns>Returns ApproveGenInvBankPayment</returns>
        string ApproveGenInvBankPayment(GeneralInvoicePayment InvData);

        /// <summary>
        /// Gets the verification geninv pay.
        /// </summary>
        /// <param name="RoleId">The role identifier.</param>
        /// <returns>Returns GetVerificationGenInvPay</returns>
        List<GeneralInvoicePayment> GetVerificationGenInvPay(int RoleId);

        /// <summary>
        /// Gets the geninv payby refno.
        /// </summary>
        /// <param name="Refno">The refno.</param>
        /// <param name="Type">The type.</param>
        /// <returns>Returns GetGenInvPayByRefno</returns>
        GeneralInvoicePayment GetGenInvPayByRefno(string Refno, string Type);

        /// <summary>
        /// Gets the verify cost center.
        /// </summary>
        /// <param name="Rid">The rid.</param>
        /// <returns>Returns GetVerifyCostCenter</returns>
        List<VerifyCostCenter> GetVerifyCostCenter(string Rid);

        /// <summary>
        /// Gets all cash DCAs.
        /// </summary>
        /// <param name="cc">The cc.</param>
        /// <param name="Roleid">The roleid.</param>
        /// <returns>Returns GetAllCashDCAs</returns>
        List<VerifyAccountHead> GetAllCashDCAs(string cc, string Roleid);
    }
}
