/*
 * Declares the contract for the purchase side of the business layer. It covers HSN and item code
 * masters, vendors, service provider orders and their amendments, indents, item transfers and
 * receipts, supplier orders and invoices, payments, stock issues, asset allocation and several
 * reports. Most areas repeat one shape: a Save method takes a populated entity and returns a
 * string, a GetVerification method returns pending rows for a role, and a Verify or Approve method
 * takes the edited entity back. Callers depend on this interface, not on an implementation class.
 */
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.DomainEntities;

namespace JalteTec.BusinessLayer.Interfaces
{
    /// <summary>
    /// Role identifiers are not typed consistently. Some members take them as string
    /// (GetVerificationVendor, VerifyIndentCreationGrid) and others as int
    /// (GetVerificationSPPOAmend, GetVerificationSupplierPO). Callers must convert to whichever
    /// type each signature expects.
    /// </summary>
    public interface IPurchaseBusinessLayer
    {
        /// <summary>
        /// The HSN group shows the pattern the other areas follow. A new record goes in through
        /// SaveHSNdetails. Role-based lists come from GetVerificationhsnDetails. Verifyhsn takes a
        /// record after review, GetReturnVerificationHSNId returns a single record, and
        /// UpdateHSNData writes it back. Every step passes the same HSN type.
        /// </summary>
        string SaveHSNdetails(HSN newhsndetails);
        List<HSN> GetVerificationhsnDetails(string Roleid);
        /// <summary>
        /// Takes a row id but returns a list, unlike GetReturnVerificationHSNId, which returns a
        /// single HSN for the same kind of key.
        /// </summary>
        List<HSN> GetVerificationhsnbyId(string Rowid);
        string Verifyhsn(HSN hsn);
        HSN GetReturnVerificationHSNId(string Rowid);
        string UpdateHSNData(HSN hsn);
        /// <summary>
        /// HSNcodes here and HSNCodes in GetHsn differ only in letter case. C# treats them as two
        /// separate types, so their results cannot be swapped.
        /// </summary>
        List<HSNcodes> GetHSNCodes();
        List<HSN> GetHSNDetails(string id);
        List<HSNCategory> GetHSNCategory();
        List<ItemCategoryType> Getcategories();
        string SaveItemCategory(ItemCodeCreation Cat);
        List<ItemCategoryType> Getcategoriesfill();

        //Policy Creation
        List<DCAS> GetDcas(string id);
        List<SubDCAS> GetSDcas(string id);

        //Item Creation
        List<HSNCodes> GetHsn(String Id);
        List<ItemCodeCreation> HsnDesc(String Id);

        //Major Grouups
        List<Majorgroupcode> GetMajougroupcode(string val,string txt);
        string SaveMajorGroup(ItemCodeCreation Cat);

        //Item Codes
        List<Majorgroupcode> GetAllMajorgruops();
        /// <summary>
        /// Subgroup lookup is narrowed by category and major group. GetSpecificationcode then adds
        /// the subgroup, so a caller building an item code needs the category, major group and
        /// subgroup values gathered in that order.
        /// </summary>
        List<Subgroupcode> GetMajorsubgroups(string Cat, string Grp);
        List<ItemCodeCreation> GetSpecificationcode(string Cat, string MGrp, string SGrp);

        //Units
        string SaveUnits(ItemCodeCreation Cat);
        List<Units> GetAllUnits();

        //New ITem
        string SaveItemCodeDetails(ItemCodeCreation newitemdetails);
        List<ItemCodeCreation> VerifyItemCodeCreationGrid(string Roleid);
        List<ItemCodeCreation> GetVerificationitemcodebyId(string Rowid);
        string VerifyItemcode(ItemCodeCreation IC);
        ItemCodeCreation GetReturnVerificationICId(string Rowid);
        string UpdateICData(ItemCodeCreation ic);

        // Vendor..

        List<NaturOfGroups> GetNatureofGroups();
        List<State> GetStatesList();
        string SaveNewVendor(Vendor vendor);
        List<Vendor> GetAllVendors();
        List<Vendor> GetVerificationVendor(string RoleId);
        /// <summary>
        /// Combines a string vendor code with an int role. The role type differs from
        /// GetVerificationVendor, which takes it as a string.
        /// </summary>
        Vendor GetVerificationVendorbyCode(string VendorCode, int RoleId);
        string ApproveVendor(Vendor apprVendor);
        List<MasterGroup> GetMasterGroupbsbyNature(string NatureGroupId);
        List<SubGroup> GetAllSubGroupsbyGroupid(string GroupId);
        string UpdateVendor(Vendor apprVendor);

        //SPPO..
        List<Vendor> GetVendorsForSPPO();
        List<CostCenter> GetBudgetCCForSPPO();
        string GetDatebyVendorCode(string VendorCode);
        List<DCA> GetDCAByCCForSPPO(string CCCode);
        string SaveNewServiceProvider(SPPO sppoData);

        List<SPPO> GetVerificationSPPO(string RoleId);
        /// <summary>
        /// A single SPPO is identified by three strings together: order number, cost centre code
        /// and vendor code. Passing only the order number is not possible through this member.
        /// </summary>
        SPPO GetSPPObyNo(string Sppono, string CCCode, string VendorCode);


        string ApproveSPPO(SPPO apprSPPO);
        
        List<SubDCA> GetSubDCAbyDCA(string DCACode);
        string UpdateServiceProvider(SPPO sppoData);
        List<SPPO> GetSPPOReportData(int Roleid);

        /// <summary>
        /// Takes both a role and a user id as ints. GetVerificationSPPOClose, by contrast, takes
        /// the role alone.
        /// </summary>
        List<SPPO> GetCloseSPPO(int Roleid, int UserId);
        string CloseSPPO(SPPO apprSPPO);
        List<SPPO> GetVerificationSPPOClose(int Roleid);

        //SPPO Amend..
        List<Vendor> GetVendorsForSPPOAmend();
        List<CostCenter> GetCCForSPPOAmendbyVendor(string VendorCode);
        List<PONumbers> GetPOForSPPOAmend(string VendorCode, string CCCode);
        /// <summary>
        /// CheckSPPOAmendDescriptions and SaveNewSPPOAmend take the same SPPOAmend type, so one
        /// populated object can be passed to both.
        /// </summary>
        string CheckSPPOAmendDescriptions(SPPOAmend sppoData);
        string SaveNewSPPOAmend(SPPOAmend sppoData);
        List<SPPOAmend> GetVerificationSPPOAmend(int RoleId);
        SPPOAmend GetSPPOAmendbyId(int RoleId, int AmendId);
        string ApproveSPPOAmemd(SPPOAmend apprSPPOAmend);
        string UpdateSPPOAmemd(SPPOAmend upSPPOAmend);

        //Indent...
        List<ItemCategoryTypeIndent> GetIndentcategories(string CType);
        /// <summary>
        /// Lookup by a typed prefix plus type and category strings. GetAutoCompleteItemTransfer
        /// follows the same shape with an extra cost centre argument.
        /// </summary>
        List<Indent> GetAutoComplete(string prefix, string Type, string Cat);
        /// <summary>
        /// Items and the whole indent pass through the same Indent type. SaveIndentItems and
        /// DeleteIndentItem work on single lines, while SaveIndent takes the indent itself.
        /// </summary>
        string SaveIndentItems(Indent Item);
        List<Indent> GetItemCodesbyCC(string cccode);
        string DeleteIndentItem(Indent Ind);
        string SaveIndent(Indent Ind);
        /// <summary>
        /// Verification grids for indents, transfers, daily issues and asset allocations all take
        /// role, creator and user id as three strings, in that order.
        /// </summary>
        List<Indent> VerifyIndentCreationGrid(string Roleid, string CreatedBy, string UID);
        List<IndentDefineType> GetIndentDefineType(string CCode);
        List<Indent> GetItemCodesbyCCDetails(string indentno);
        List<Indent> GetRemarksbyCCDetails(string indentno);
        Indent GetVerificationIndentbyCode(string indentno, int RoleId);
        List<Indent> GetItemCodesSubtotalDetails(string indentno);
        string VerifyIndent(Indent IC);
        List<Indent> GetItemCodesbyCSKDetails(string indentno, string Role);
        Indent GetIndentLevels(string MOID, string Roleid);
        List<Indent> GetItemCodesbyPUMDetails(string indentno, string Role);
        List<Indent> GetItemCodesbyOtherDetails(string indentno, string Role);
        string SaveUpdateIndentItems(Indent Item);
        string DeleteReturnIndentItem(Indent Ind);
        string ReturnUpdateIndent(Indent Ind);
        List<CentralCC> GetCentralCostCenterCodes(string UID, string RID);
        List<IndentCostCenter> GETIndentCCCodes(string indent, string CCCode);
        /// <summary>
        /// Returns List&lt;object&gt;, so callers get untyped rows and must know their shape
        /// themselves. GetTransitGridData does the same.
        /// </summary>
        List<object> GetIndentCCGridview(string SelectedCC, string Indentno, string CCCode);
        List<Indent> GetCostCenterType(string CType);
        string SaveIndentCSK(Indent Ind);

        //Items Transfer..
        ItemsTransfer GetIndentLevelsIT(string MOID, string Roleid);
        List<FromCC> GetCentralCostCenterCodesIT(string UID, string RID);
        List<ItemCategoryTypeIndent> GetIndentcategoriesIT();
        List<ItemsTransfer> GetAutoCompleteItemTransfer(string prefix, string Type, string Cat, string CC);
        List<ItemsTransfer> GetCostCenterTypeIT(string CType);
        string SaveItemsTransferItems(ItemsTransfer Item);
        List<ItemsTransfer> GetItemTransferDetails(string cccode, string Rid);
        string DeleteItemsTransferItem(ItemsTransfer Ind);
        string SaveItemsTransfer(ItemsTransfer Ind);
        List<ItemsTransfer> VerifyItemsTransferGrid(string Roleid, string CreatedBy, string UID);
        ItemsTransfer GetItemtransferLevels(string MOID, string Roleid);
        ItemsTransfer GetVerificationItemsTransferbyCode(string Refno, int RoleId);
        /// <summary>
        /// Present and defined level are passed as ints alongside the reference number.
        /// GetItemstransferDetailsUpd adds a cost centre code to the same arguments.
        /// </summary>
        List<ItemsTransfer> GetItemstransferDetails(string Refno, int PresentLevel, int DefineLevel);
        List<ItemsTransfer> GetItemsTransferRemarks(string Refno);
        string VerifyitemstrasnferBelowDefinelevel(ItemsTransfer IC);
        List<ItemsTransfer> GetItemstransferDetailsUpd(string Refno, int PresentLevel, int DefineLevel, string CCCode);
        string SaveItemsTransferItemsupdate(ItemsTransfer Item);
        string ReturnUpdateItemsTransfer(ItemsTransfer IC);
        List<ToCC> GetCentralCostCenterCodesITTO(string UID, string RID, string CC);
        List<ItemsTransfer> GetItemTransferDetailscsk(string cccode, string Rid);
        string SaveCSKItemsTransfer(ItemsTransfer Ind);
        List<CostCenters> GetCostCenterCodes(string UID, string RID);

        /**** View Indnet Grid..****/
        List<ViewIndents> ViewIndentGrid(string CCVal, string FromDate, string ToDate);
        List<ViewIndents> ViewIndentItemsDetails(string Indent);
        List<ViewIndents> ViewIndentItemstransferDetails(string Indent);
        List<ViewIndents> ViewIndentRemarks(string Indent);
        List<TransferCostCenters> GetTransferCostCenterCodes(string UID, string RID);
        List<Transfer> ViewTransferGrid(string CCVal, string FromDate, string ToDate);
        List<Transfer> ViewTransferItemsDetails(string Refno);
        List<Transfer> ViewTransferItemsRemarks(string Refno);

        //Transfer Receipt
        List<TransferReciept> GetTransferRecieptDetails(string Roleid,string UID);
        List<TransferReciept> GetTransferRecieptDataGrid(string Refno,string Type);
        string SaveTransferReciept(TransferReciept IC);
        /// <summary>
        /// Takes an indent number and a cost centre value and returns a string, not a typed result.
        /// </summary>
        string CheckTransferWorkflow(string Indentno, string ccodeval);
        List<TransferReciept> GetTransferRecieptOthersDetails(string Roleid, string UID);
        List<TransferReciept> GetTransferRecieptDataGridOthers(string Mrrno, string Type);
        string VerifyTransferRecieptother(TransferReciept tr);
        List<TransferReciept> GetItemsTransferOtherRemarks(string Mrrno);
        string SaveVendorTransferReciept(TransferReciept IC);
        string verifyitemtransferVendorothers(TransferReciept tr);


        List<ItemCodeCreation> GetItemsdetails();
        List<ItemCategoryType> GetAllcategories();

        List<ItemCodeCreation> ViewItemCodesGridDetail(string ItemCategoryCode, string Majorgroupcode);

        // SPPO Invoice..
        List<PONumbers> GetPOForSPPOInvoice(string VendorCode);
        PODetails GetPODetailsForSPPOInvoice(string PONo);
        List<DCA> GetSPPOInvTaxDCA(string CCCode, string TaxType, string Invdate);
        List<DCA> GetSPPOInvOtherDeductionDCA(string CCCode, string TaxType, string Invdate);
        /// <summary>
        /// CheckSPPOInvoiceBudget takes the same SPPOInvoice type that SaveNewSPPOInvoice accepts.
        /// </summary>
        string CheckSPPOInvoiceBudget(SPPOInvoice sppoInvData);
        string SaveNewSPPOInvoice(SPPOInvoice InvData);
        List<SPPOInvoice> GetVerificationSPPOInvoice(int RoleId);
        SPPOInvoice GetSPPOInvoiceByNo(string InvoiceNo);
        string ApproveSPPOInvoice(SPPOInvoice InvData);
        string UpdateSPPOInvoice(SPPOInvoice InvData);
        /// <summary>
        /// Returns a UserData object resolved from an int role and user pair, not a list of cost
        /// centres.
        /// </summary>
        UserData GetSPPOCCbyUser(int Roleid, int Userid);
        List<SPPOInvoice> GetSPPOInvoiceReport(string CCCode, string ApplicableCC);

        // SPPO Invoice Payment..
        List<ExchangeITems> GetPOExchangeITems(string PONo);
        List<SPPOPaymentTypes> GetSPPOPaymentTypes(string VendorType);
        List<Vendor> GetSPPOPaymentVendor(string VendorType, string PaymentType);
        List<PONumbers> GetPOForPayment(string VendorCode, string VendorType, string PaymentType);
        List<SPPOInvoice> GetInvoiceDataForPayment(string VendorCode, string PONo, string PayType);
        List<BankDetails> GetBankDetails();
        List<InvoiceTaxDeductionDetails> GetInvoiceTaxDeduction(string InvoiceNo);
        /// <summary>
        /// Looks up by order number and invoice number and returns one SPPOInvoicePayment, not a
        /// list.
        /// </summary>
        SPPOInvoicePayment GetAdvancebyPO(string PONumber, string InvNumber);
        /// <summary>
        /// The invoice, advance, retention and hold payment saves all take the same
        /// SPPOInvoicePayment type. The method chosen selects the kind of payment, not a field of
        /// the entity.
        /// </summary>
        string SaveNewSPPOInvoicePayment(SPPOInvoicePayment payData);
        string SaveNewSPPOAdvancePayment(SPPOInvoicePayment payData);
        string SaveNewSPPORetentionPayment(SPPOInvoicePayment payData);
        string SaveNewSPPOHoldPayment(SPPOInvoicePayment payData);
        List<SPPOInvoicePayment> GetVerificationInvoiceAdvancePay(int Roleid, string paytype);

        // Vendor Payment...
        List<SPPOPaymentTypes> GetSupplierPaymentTypes();
        List<SPPOInvoicePayment> GetVerificationVendorPayments(int Roleid);
        /// <summary>
        /// A vendor payment is addressed by reference number, transaction type and vendor code
        /// together.
        /// </summary>
        SPPOInvoicePayment GetVerificationVendorPaybyRefno(string Refno, string Transtype, string Vendorcode);
        string ApproveVendorPayment(SPPOInvoicePayment apprVendor);
        PaymentAccess GetVendorPaymentCC(int Roleid, int Userid);
        List<Vendor> GetSPPOPaymentVendorbyCC(string VendorType, string CCCode, string PaymentType);
        List<CostCenter> GetVendorPaymentOtherCC(string CurrentCC);
        List<SPPOInvoice> GetPOInvoiceForPayment(string Vendor, string PO, string type);
        string CheckSupplierPOType(string PONo);
        List<TLLoans> GetTermloanForPayment();
        List<TLAgency> GetAgencybyTermloan(string Loanno);
        string SaveInvThirdPartyPayment(SPPOInvoicePayment payData);
        List<PONumbers> GetPOForCashPayment(string VendorCode, string VendorType,string CCCode, string PaymentType);
        string SaveNewSupplierAdvancePayment(SPPOInvoicePayment payData);

        //Supplier Invoice and Invoice Payment...
        SupplierPO GetSupplierIndent();
        /// <summary>
        /// Returns a CheckPOType for an indent number, which GetSupplerPOGridData then takes as its
        /// argument as well.
        /// </summary>
        CheckPOType CheckIfPartIndentExistForIndentNo(string IndentNo);
        List<POQuantityData> GetSupplerPOGridData(string IndentNo);
        List<Vendor> GetSupplierVendors();
        List<SupplierPO> GetPreviousePODetails(string Itemcode);
        /// <summary>
        /// CheckBudgetForSupplierPO and SaveSupplierPO share the SupplierPO type.
        /// CheckSuppleirInvoiceBudget and SaveSupplierPOInvoice share SupplierPOInvoice in the same
        /// way.
        /// </summary>
        string CheckBudgetForSupplierPO(SupplierPO supplierPO);
        string SaveSupplierPO(SupplierPO poData);
        /// <summary>
        /// Takes only the indent number as a string. No entity or role is passed.
        /// </summary>
        string CancelIndent(string IndentNo);
        List<SupplierPO> GetVerificationSupplierPO(int Roleid);
        /// <summary>
        /// Keys on order number and indent number. GetSupplierPObyPO at the end of the interface
        /// keys on the order number alone.
        /// </summary>
        SupplierPO GetVerificationSupplierPObyPO(string PONo, string IndentNo);
        string ApproveSupplierPO(SupplierPO poData);
        List<CostCenter> GetSupplierCC();
        List<SupplierPO> GetSupplierPOForReport(string CCCode, string FromDate, string ToDate, string Searchby);
        List<LostOrDamageItem> GetLostOrDamageItem(string CCCode);
        /// <summary>
        /// Single lost or damaged entries use LostOrDamageItem, while batches use LostDamagedData.
        /// The verification and approval members work with the batch type.
        /// </summary>
        string InsertLostorDamageSingleItem(LostOrDamageItem LDdata);
        string InsertLostorDamageMultipleItem(LostDamagedData LDdata);
        string DeleteLostDamagedItem(LostOrDamageItem LDdata);
        List<LostDamagedData> GetVerificationLDItems(int Roleid);
        LostDamagedData GetVerificationLDItemsbyRefno(string Refno);
        string ApproveLostDamagedItems(LostDamagedData LDdata);

        List<MRRNos> GetMRRForUser(int Roleid, int Userid);
        MRRVendorDetails GetVendorDetailsbyMRR(string MRRNo);
        List<TaxNo> GetCompanyGSTNos(string Taxtype);
        /// <summary>
        /// Items for an MRR are resolved from four strings: company GST number, vendor GST number,
        /// MRR number and vendor type.
        /// </summary>
        SupplierPOInvoice GetItemsbyMRRNo(string Gstno, string Vendorgstno, string Mrrno, string VendorType);
        TransportData GetSupplierPOTransportDCA();
        List<DCA> GetSupplierOtherDeductionDCA(string MRRNo, string TaxType);
        string CheckSuppleirInvoiceBudget(SupplierPOInvoice InvData);
        string SaveSupplierPOInvoice(SupplierPOInvoice InvData);
        List<SupplierPOInvoice> GetVerificationSupplierInvoice(int Roleid,int Userid);
        SupplierPOInvoice GetSupplierInvoiceByNo(string InvoiceNo);
        string ApproveSupplierInvoice(SupplierPOInvoice InvData);


        //Stock...
        List<ItemStockCostCenters> GetStockCostCenterCodes(string UID, string RID);
        List<ItemCodeCategoryTypeStock> Getcategoriesstock();
        List<ItemStockReport> ViewItemsGrid(string CCVal, string Catid);
        List<ItemCategoryTypeIndent> GetcategoriesDI();
        List<DailyIssueCC> GetCostCenterCodesDI(string UID, string RID);
        string SaveIssueItems(DailyIssue Item);
        List<DailyIssue> GetItemsDailyIssueSK(string cccode, string Rid);
        string DeleteDailyIssueItems(DailyIssue Ind);
        string SaveDailyIssueItems(DailyIssue Ind);
        List<DailyIssue> VerifyDailyIssueGrid(string Roleid, string CreatedBy, string UID);
        List<DailyIssue> GetDailyIssueDetails(string Tranno, string CCCode);
        List<DailyIssue> GetDailyIssueRemarks(string Tranno);
        string ApproveDailyIssue(DailyIssue IC);
        List<TransferReciept> GetTransferRecieptMultiGridDetails(string Roleid);
        List<TransferReciept> GridTransferRecieptMultiData(string Mrrno,string Pono);
        string SaveVendorTransferRecieptMulti(TransferReciept IC);


        //Bank..
        List<Banks> GetBanks();
        List<BankStatement> ViewBankStatementGrid(string BankVal, string FromDate, string ToDate);

        //TDS
        List<TDSCostCenters> GetTDSCostCenterCodes(string UID, string RID);
        List<SearchCategory> GetTDScategories();
        /// <summary>
        /// Returns one aggregate TDSReportData built from six string filters, not a list of rows.
        /// </summary>
        TDSReportData TDSDetailedReport(string CCVal, string Catid, string FromDate, string ToDate,string Type,string ItSdca);
        List<Searchsubdca> BindTDSSubdca();
        List<Searchitcode> BindTDSITCode();

        //GST...
        List<GSTNo> GetGSTNos();
        List<GSTReport> GSTDetailedReport(string FromDate, string ToDate, string Type, string Gst);

        //Vendor Payment...
        List<Vendor> GetPendingVendorsForPayment(string VendorType, string CCCode, string Transtype);

        //TRansit Days.. 
        List<object> GetTransitGridData(DateTime TomarrowDate);
        List<POQuantityData> GetPODetailsforExpiry(string Pono, string TransitType);
        string SaveTransitDays(TransitDays TD);


        /// <summary>
        /// Nine positional string arguments select the GST configuration. Because all of them are
        /// strings, swapping two compiles without error, so callers must follow the declared order.
        /// </summary>
        GSTConfigData GetInvoiceGSTConfigDCASDCA(string CompanyGST,string VendorClientGSTNo,string InvoiceType,string Cccode,string Taxtype,string PONO,string InvDate,string Configtyp,string VendorOrClient );
        List<TaxNo> GetVendorClientGSTNos(string Taxtype, string Taxfor);

        //Employee asset allocation
        List<Employees> Getemployees();
        /// <summary>
        /// Asset lookup by typed prefix is narrowed by a cost centre code.
        /// </summary>
        List<EmployeeAssetAllocation> AutoCompleteEmpAsset(string prefix,string CCCode);
        string SaveAssetItems(EmployeeAssetAllocation Item);
        List<EmployeeAssetAllocation> GetItemCodesbyempid(string EmpRefno);
        string DeleteEmpAssetItem(EmployeeAssetAllocation Ind);
        string SaveEmployeeAssets(EmployeeAssetAllocation Ind);
        List<EmployeeAssetAllocation> VerifyEmployeeAssetAllocationGrid(string Roleid, string CreatedBy, string UID);
        /// <summary>
        /// Verification detail for allocation and deallocation takes a reference number with a
        /// string role.
        /// </summary>
        List<EmployeeAssetAllocation> ViewemployeeAssetitemsDetailsVerify(string AllocationRefno,string Roleid);
        string ApproveAssetAllocation(EmployeeAssetAllocation IC);
        List<Employees> GetDeAllocationemployees();
        List<EmployeeAssetAllocation> GetDeItemCodesbyempid(string EmpRefno);
        string SaveEmployeeAssetsDeAllocation(EmployeeAssetAllocation Ind);
        List<EmployeeAssetAllocation> VerifyEmployeeAssetDeAllocationGrid(string Roleid, string CreatedBy, string UID);
        List<EmployeeAssetAllocation> ViewempAssetDeAllocationitemsDetailsverify(string DeallocationRefno, string Roleid);
        string ApproveAssetDeAllocation(EmployeeAssetAllocation IC);
        List<Employees> GetEmployeeRepDetails(string id);
        /// <summary>
        /// Takes an employee reference number and a type string that selects among item detail
        /// views.
        /// </summary>
        List<EmployeeAssetAllocation> ViewemployeeitemsDetails(string EmpRefno, string Type);

        //Vendor Payment...
        List<TdsCodes> GetAllTdsCodes();
        List<CVCCCodes> GetCashvoucherCCs();
        List<CashVoucher> CashVoucherReportGrid(string CCVal, string FromDate, string ToDate);
        /// <summary>
        /// CheckTDSbudget and SaveTDSPayment take the same VendorTDSPayment type.
        /// </summary>
        string CheckTDSbudget(VendorTDSPayment TDSPay);
        string SaveTDSPayment(VendorTDSPayment TDSPay);
        List<VendorTDSPayment> GetVerificationTDSPayment(int Roleid);
        /// <summary>
        /// Returns a TDSPayData object, not the VendorTDSPayment type that ApproveTDSPayment
        /// accepts.
        /// </summary>
        TDSPayData GetTDSPaymentbyNo(string Transactionno);
        string ApproveTDSPayment(VendorTDSPayment apprTDS);

        //Vendor Invoice report..
        List<Vendor> GetVendorsbyType(string VendorType);
        List<CostCenter> GetCCByVendor(string VendorCode, string VendorType);
        /// <summary>
        /// Several cost centres are passed as one string here, and in GetVendorInvoices.
        /// </summary>
        List<PONumbers> GetPOForInvoiceReport(string VendorCode, string VendorType,string CCCodes);
        /// <summary>
        /// The Reports namespace is not imported, so it resolves through the enclosing
        /// JalteTec.BusinessLayer namespace. Cost centres and order numbers are passed as single
        /// strings.
        /// </summary>
        DomainEntities.Reports.VendorInvoiceReport GetVendorInvoices(string VendorCode, string VendorType, string CCCodes, string PONos, string Year, string From, string To);
        /// <summary>
        /// The detail summary narrows to a single cost centre, order and invoice, plus the company
        /// and vendor GST numbers.
        /// </summary>
        DomainEntities.Reports.VendorInvoiceReport GetVendorInvoiceDetailSummary(string VendorCode, string VendorType, string CCCode, string PONo, string Year, string InvoiceNo, string CompanyGST, string VendorGST);
        
        /// <summary>
        /// Takes the same arguments as GetVendorInvoiceDetailSummary with an MRR number added
        /// between invoice number and company GST.
        /// </summary>
        DomainEntities.Reports.VendorInvoiceReport GetSupplierInvoiceSummary(string VendorCode, string VendorType, string CCCode, string PONo, string Year, string InvoiceNo, string MRRNo, string CompanyGST, string VendorGST);

        /// <summary>
        /// Looks up a supplier order by order number alone.
        /// </summary>
        SupplierPO GetSupplierPObyPO(string PONo);

    }
}
