/*
 * Tests fifteen accounts workflows of AccountsBusinessLayer, each in the same arrange, act and
 * assert shape. A test first registers, with Reply, a JSON answer for every HTTP verb and
 * api/Accounts path it expects the layer to call. It then builds a fresh AccountsBusinessLayer
 * with the base Logger and calls the layer's lookup method, plus, in most tests, its save and its
 * verify or approve methods. Finally it checks that the returned objects or strings match the
 * registered JSON, and, through Query and Body, that each request carried the arguments under the
 * expected names. Replies are registered before the calls, and Query and Body are read only after
 * them, because they report requests already made.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Reply, Query, Body, Logger and InCulture are used here without qualification, so they come
    /// from StandInTest. Each Fact builds its own AccountsBusinessLayer, so no layer instance is
    /// shared between tests.
    /// </summary>
    public class AccountsJobsA31toA45Tests : StandInTest
    {
        /// <summary>
        /// xUnit supplies the StandInFixture, and the constructor only passes it on to the base
        /// class.
        /// </summary>
        public AccountsJobsA31toA45Tests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Cost-centre cash transfers. The pending list is fetched by role, so the string "12" must
        /// reach Getcccashtransfer as the Roleid query value. Save posts a CCCashTransfer and
        /// verify puts a CCCashTransferDetails, and each key field must arrive unchanged in the
        /// JSON body.
        /// </summary>
        [Fact]
        public void A31_CostCentreCashTransfers()
        {
            // The reply is a JSON array of two objects, so the lookup must produce a two-element
            // list in the same order, CT-101 then CT-102.
            Reply("GET", "api/Accounts/Getcccashtransfer", "[{\"Tranno\":\"CT-101\"},{\"Tranno\":\"CT-102\"}]");
            // Save and verify answers are JSON strings, quoted inside the literal, so the layer
            // must return the unquoted text, for example Transfer CV-31 saved, and not the raw
            // JSON with its quotes.
            Reply("POST", "api/Accounts/Savecccashtransfer", "\"Transfer CV-31 saved\"");
            Reply("PUT", "api/Accounts/VerifyCCCashTransfer", "\"Transfer CT-101 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetVerificationCCcashtransferDetails is named differently from the Getcccashtransfer
            // endpoint it reaches, and this test pins that mapping.
            List<CCCashTransferDetails> pending = accounts.GetVerificationCCcashtransferDetails("12");
            string saved = accounts.Savecccashtransferdetails(new CCCashTransfer { VoucherID = "CV-31" });
            string verified = accounts.VerifyCCCashTransfer(new CCCashTransferDetails { Tranno = "CT-101" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("CT-101", pending[0].Tranno);
            Assert.Equal("CT-102", pending[1].Tranno);
            // Query gives the sent query-string values keyed by parameter name, and it gives them
            // as text.
            Assert.Equal("12", Query("api/Accounts/Getcccashtransfer")["Roleid"]);
            Assert.Equal("Transfer CV-31 saved", saved);
            // Body reads one field of the JSON that was sent. The cast, string here and int
            // elsewhere, matches how that field was serialized.
            Assert.Equal("CV-31", (string)Body("POST", "api/Accounts/Savecccashtransfer")["VoucherID"]);
            Assert.Equal("Transfer CT-101 verified", verified);
            Assert.Equal("CT-101", (string)Body("PUT", "api/Accounts/VerifyCCCashTransfer")["Tranno"]);
        }

        /// <summary>
        /// Bank withdrawals. The lookup takes an int id, and 3201 travels as the query text "3201".
        /// In the save and verify bodies BankTranid stays numeric, so those reads are cast to int.
        /// </summary>
        [Fact]
        public void A32_BankWithdrawals()
        {
            Reply("GET", "api/Accounts/GetVerificationwithdrawnbyId", "[{\"BankTranid\":3201},{\"BankTranid\":3202}]");
            Reply("POST", "api/Accounts/SaveWithdrawl", "\"Withdrawal 3200 saved\"");
            Reply("PUT", "api/Accounts/Verifywithdraw", "\"Withdrawal 3201 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // Savebankwithdrawldetails reaches SaveWithdrawl and Verifywithdraw reaches
            // Verifywithdraw. The Reply paths must match these endpoint spellings exactly.
            List<BankWithDrawnDetails> withdrawals = accounts.GetVerificationwithdrawnbyId(3201);
            string saved = accounts.Savebankwithdrawldetails(new Withdrawal { BankTranid = 3200 });
            string verified = accounts.Verifywithdraw(new BankWithDrawnDetails { BankTranid = 3201 });

            Assert.Equal(2, withdrawals.Count);
            Assert.Equal(3201, withdrawals[0].BankTranid);
            Assert.Equal(3202, withdrawals[1].BankTranid);
            Assert.Equal("3201", Query("api/Accounts/GetVerificationwithdrawnbyId")["BankTranid"]);
            Assert.Equal("Withdrawal 3200 saved", saved);
            Assert.Equal(3200, (int)Body("POST", "api/Accounts/SaveWithdrawl")["BankTranid"]);
            Assert.Equal("Withdrawal 3201 verified", verified);
            Assert.Equal(3201, (int)Body("PUT", "api/Accounts/Verifywithdraw")["BankTranid"]);
        }

        /// <summary>
        /// Deposits against a cost centre. GetCCAmountsNew takes the cost centre and a bank
        /// transaction id as strings and must send them as CC and BankTranId.
        /// Saveccbanktransferdetails posts a Deposit to Saveccbankdeposit.
        /// </summary>
        [Fact]
        public void A33_CostCentreCashDeposits()
        {
            Reply("GET", "api/Accounts/GetCCAmountsNew", "[{\"CCAmount\":1500.50},{\"CCAmount\":275.25}]");
            Reply("POST", "api/Accounts/Saveccbankdeposit", "\"Deposit 3300 saved\"");
            Reply("PUT", "api/Accounts/Verifydeposit", "\"Deposit 3301 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<BankDepositCostCenterAmount> amounts = accounts.GetCCAmountsNew("CC-330", "3301");
            string saved = accounts.Saveccbanktransferdetails(new Deposit { BankTranid = 3300 });
            string verified = accounts.Verifydeposit(new DepositDetails { BankTranid = 3301 });

            Assert.Equal(2, amounts.Count);
            // Amounts are compared as decimals, so 1500.50 in the JSON must come back as exactly
            // 1500.50m.
            Assert.Equal(1500.50m, amounts[0].CCAmount);
            Assert.Equal(275.25m, amounts[1].CCAmount);
            Assert.Equal("CC-330", Query("api/Accounts/GetCCAmountsNew")["CC"]);
            Assert.Equal("3301", Query("api/Accounts/GetCCAmountsNew")["BankTranId"]);
            Assert.Equal("Deposit 3300 saved", saved);
            Assert.Equal(3300, (int)Body("POST", "api/Accounts/Saveccbankdeposit")["BankTranid"]);
            Assert.Equal("Deposit 3301 verified", verified);
            Assert.Equal(3301, (int)Body("PUT", "api/Accounts/Verifydeposit")["BankTranid"]);
        }

        /// <summary>
        /// Bank-to-bank transfers use deposit-named endpoints. GetVerificationtransferbyId calls
        /// GetBankVerificationdepositbyId, Savebankdepositdetails posts a BankTransfer to
        /// SaveBankDeposit, and VerifyTransfer puts to Verifybankdeposit.
        /// </summary>
        [Fact]
        public void A34_BankToBankTransfers()
        {
            Reply("GET", "api/Accounts/GetBankVerificationdepositbyId", "[{\"RefNo\":\"BT-341\"},{\"RefNo\":\"BT-342\"}]");
            Reply("POST", "api/Accounts/SaveBankDeposit", "\"Transfer BT-340 saved\"");
            Reply("PUT", "api/Accounts/Verifybankdeposit", "\"Transfer BT-341 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The lookup key goes out as RefNo. The saved transfer is keyed by BankTranrefno
            // instead, and the asserts on the bodies check each name.
            List<BankTransferDetails> transfers = accounts.GetVerificationtransferbyId("BT-341");
            string saved = accounts.Savebankdepositdetails(new BankTransfer { BankTranrefno = "BT-340" });
            string verified = accounts.VerifyTransfer(new BankTransferDetails { RefNo = "BT-341" });

            Assert.Equal(2, transfers.Count);
            Assert.Equal("BT-341", transfers[0].RefNo);
            Assert.Equal("BT-342", transfers[1].RefNo);
            Assert.Equal("BT-341", Query("api/Accounts/GetBankVerificationdepositbyId")["RefNo"]);
            Assert.Equal("Transfer BT-340 saved", saved);
            Assert.Equal("BT-340", (string)Body("POST", "api/Accounts/SaveBankDeposit")["BankTranrefno"]);
            Assert.Equal("Transfer BT-341 verified", verified);
            Assert.Equal("BT-341", (string)Body("PUT", "api/Accounts/Verifybankdeposit")["RefNo"]);
        }

        /// <summary>
        /// Read-only reports, with no save or verify step. The cash voucher report is a POST that
        /// returns a list, so its filter object travels in the body. GetCashBookSDCA sends its
        /// three positional arguments as CCCode, DCACode and PaidAgainstCC.
        /// </summary>
        [Fact]
        public void A35_CashBookAndCashVoucherReport()
        {
            Reply("GET", "api/Accounts/GetCashBookSDCA", "[{\"SDCACode\":\"SDCA-35.1\"},{\"SDCACode\":\"SDCA-35.2\"}]");
            Reply("POST", "api/Accounts/GetCashVocherRepostDetails", "[{\"VoucherID\":\"CV-351\",\"Description\":\"Fuel\"},{\"VoucherID\":\"CV-352\",\"Description\":\"Tea\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The first and third arguments differ, CC-350 against CC-351. If the layer swapped
            // CCCode and PaidAgainstCC, the query assertions below would fail.
            List<SubDCA> subDcas = accounts.GetCashBookSDCA("CC-350", "DCA-35", "CC-351");
            // Of the filter fields, only PaidAgainstCC, DCA and Fromdate are set, and only those
            // are checked in the body.
            List<CashBook> vouchers = accounts.GetCashVocherRepostDetails(new GetCashVocher { PaidAgainstCC = "CC-351", DCA = "DCA-35", Fromdate = "2024-04-01" });

            Assert.Equal(2, subDcas.Count);
            Assert.Equal("SDCA-35.1", subDcas[0].SDCACode);
            Assert.Equal("SDCA-35.2", subDcas[1].SDCACode);
            Assert.Equal("CC-350", Query("api/Accounts/GetCashBookSDCA")["CCCode"]);
            Assert.Equal("DCA-35", Query("api/Accounts/GetCashBookSDCA")["DCACode"]);
            Assert.Equal("CC-351", Query("api/Accounts/GetCashBookSDCA")["PaidAgainstCC"]);
            Assert.Equal(2, vouchers.Count);
            Assert.Equal("CV-351", vouchers[0].VoucherID);
            Assert.Equal("Tea", vouchers[1].Description);
            Assert.Equal("CC-351", (string)Body("POST", "api/Accounts/GetCashVocherRepostDetails")["PaidAgainstCC"]);
            Assert.Equal("DCA-35", (string)Body("POST", "api/Accounts/GetCashVocherRepostDetails")["DCA"]);
            // Fromdate is a string field, so the text 2024-04-01 must arrive exactly as given,
            // with no date reformatting.
            Assert.Equal("2024-04-01", (string)Body("POST", "api/Accounts/GetCashVocherRepostDetails")["Fromdate"]);
        }

        /// <summary>
        /// Central day book. One CentralDayBook type serves as list item, save body and verify
        /// body. The saved row 360 and the verified row 361 differ, so each assertion shows which
        /// request carried which object.
        /// </summary>
        [Fact]
        public void A36_CentralDayBook()
        {
            Reply("GET", "api/Accounts/Getcentraldaybook", "[{\"Rowid\":\"361\"},{\"Rowid\":\"362\"}]");
            Reply("POST", "api/Accounts/Savecentraldaybook", "\"Day book entry 360 saved\"");
            Reply("PUT", "api/Accounts/Verifycdb", "\"Day book entry 361 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetVerificationcdbDetails reaches Getcentraldaybook and sends its argument as
            // Roleid.
            List<CentralDayBook> pending = accounts.GetVerificationcdbDetails("36");
            string saved = accounts.Savecdbdetails(new CentralDayBook { Rowid = "360" });
            string verified = accounts.Verifycdb(new CentralDayBook { Rowid = "361" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("361", pending[0].Rowid);
            Assert.Equal("362", pending[1].Rowid);
            Assert.Equal("36", Query("api/Accounts/Getcentraldaybook")["Roleid"]);
            Assert.Equal("Day book entry 360 saved", saved);
            Assert.Equal("360", (string)Body("POST", "api/Accounts/Savecentraldaybook")["Rowid"]);
            Assert.Equal("Day book entry 361 verified", verified);
            Assert.Equal("361", (string)Body("PUT", "api/Accounts/Verifycdb")["Rowid"]);
        }

        /// <summary>
        /// Miscellaneous transactions. GetDCAFormisc calls GetmsicTaxDCA with CcCode and invdate,
        /// and the invoice date is passed and sent as plain text.
        /// </summary>
        [Fact]
        public void A37_MiscellaneousTransactions()
        {
            Reply("GET", "api/Accounts/GetmsicTaxDCA", "[{\"DCAID\":371,\"DCACode\":\"DCA-371\"},{\"DCAID\":372,\"DCACode\":\"DCA-372\"}]");
            Reply("POST", "api/Accounts/Savemiscellaneous", "\"Misc MS-370 saved\"");
            Reply("PUT", "api/Accounts/VerifyMisc", "\"Misc MS-371 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<DCA> dcas = accounts.GetDCAFormisc("CC-370", "2024-03-31");
            string saved = accounts.Savemiscellaneousdetails(new Miscellaneous { BankRefno = "MS-370" });
            string verified = accounts.VerifyMisc(new MiscDetails { RefNo = "MS-371" });

            // The list items carry both DCAID and DCACode, and one of each is checked, so both the
            // numeric and the text field must deserialize.
            Assert.Equal(2, dcas.Count);
            Assert.Equal("DCA-371", dcas[0].DCACode);
            Assert.Equal(372, dcas[1].DCAID);
            Assert.Equal("CC-370", Query("api/Accounts/GetmsicTaxDCA")["CcCode"]);
            Assert.Equal("2024-03-31", Query("api/Accounts/GetmsicTaxDCA")["invdate"]);
            Assert.Equal("Misc MS-370 saved", saved);
            Assert.Equal("MS-370", (string)Body("POST", "api/Accounts/Savemiscellaneous")["BankRefno"]);
            Assert.Equal("Misc MS-371 verified", verified);
            Assert.Equal("MS-371", (string)Body("PUT", "api/Accounts/VerifyMisc")["RefNo"]);
        }

        /// <summary>
        /// Refunds. The lookup key goes out as the Tranno query value. Saving uses a Refund keyed
        /// by BankRefno, while verifying uses a RefundDetails keyed by Tranno.
        /// </summary>
        [Fact]
        public void A38_Refunds()
        {
            Reply("GET", "api/Accounts/GetrefverificationbyId", "[{\"Tranno\":\"RF-381\"},{\"Tranno\":\"RF-382\"}]");
            Reply("POST", "api/Accounts/Saverefund", "\"Refund RF-380 saved\"");
            Reply("PUT", "api/Accounts/VerifyRefund", "\"Refund RF-381 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<RefundDetails> refunds = accounts.GetVerificationrefundbyId("RF-381");
            string saved = accounts.Saverefunddetails(new Refund { BankRefno = "RF-380" });
            string verified = accounts.VerifyRefund(new RefundDetails { Tranno = "RF-381" });

            Assert.Equal(2, refunds.Count);
            Assert.Equal("RF-381", refunds[0].Tranno);
            Assert.Equal("RF-382", refunds[1].Tranno);
            Assert.Equal("RF-381", Query("api/Accounts/GetrefverificationbyId")["Tranno"]);
            Assert.Equal("Refund RF-380 saved", saved);
            Assert.Equal("RF-380", (string)Body("POST", "api/Accounts/Saverefund")["BankRefno"]);
            Assert.Equal("Refund RF-381 verified", verified);
            Assert.Equal("RF-381", (string)Body("PUT", "api/Accounts/VerifyRefund")["Tranno"]);
        }

        /// <summary>
        /// Cheque books. GetChequeNos sends the bank name as bankname. In the list, Cheque_Id and
        /// Cheque_No are strings, so the leading zeros of 000391 must survive.
        /// </summary>
        [Fact]
        public void A39_ChequeBooks()
        {
            Reply("GET", "api/Accounts/GetChequeNos", "[{\"Cheque_Id\":\"391\",\"Cheque_No\":\"000391\"},{\"Cheque_Id\":\"392\",\"Cheque_No\":\"000392\"}]");
            Reply("POST", "api/Accounts/Savecheque", "\"Cheque book 390 saved\"");
            Reply("PUT", "api/Accounts/VerifyCheque", "\"Cheque book 391 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<BankchequeNos> cheques = accounts.GetChequeNos("CanaraBank");
            // ChequeBook.chqid is an int, which is why the body reads below cast it to int.
            string saved = accounts.Savechequedetails(new ChequeBook { chqid = 390 });
            // Verifycheque, with a lower-case c, reaches the VerifyCheque endpoint.
            string verified = accounts.Verifycheque(new ChequeBook { chqid = 391 });

            Assert.Equal(2, cheques.Count);
            Assert.Equal("000391", cheques[0].Cheque_No);
            Assert.Equal("392", cheques[1].Cheque_Id);
            Assert.Equal("CanaraBank", Query("api/Accounts/GetChequeNos")["bankname"]);
            Assert.Equal("Cheque book 390 saved", saved);
            Assert.Equal(390, (int)Body("POST", "api/Accounts/Savecheque")["chqid"]);
            Assert.Equal("Cheque book 391 verified", verified);
            Assert.Equal(391, (int)Body("PUT", "api/Accounts/VerifyCheque")["chqid"]);
        }

        /// <summary>
        /// Bank accounts. GetCloseBankDetailsbyRoleid sends its int role as Roleid text and its
        /// second argument as Type.
        /// </summary>
        [Fact]
        public void A40_BankAccounts()
        {
            Reply("GET", "api/Accounts/GetCloseBankDetailsbyRoleid", "[{\"Bankid\":401,\"BankName\":\"Canara\"},{\"Bankid\":402,\"BankName\":\"Indian\"}]");
            Reply("POST", "api/Accounts/SaveNewBankDetails", "\"Bank account 400 saved\"");
            Reply("PUT", "api/Accounts/ApproveBankAccounts", "\"Bank account 401 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<AddBankDetails> banks = accounts.GetCloseBankDetailsbyRoleid(40, "Close");
            string saved = accounts.SaveNewBankDetails(new AddBankDetails { Bankid = 400, Accountno = "400400" });
            // The approve body is checked for both Bankid and Status. This shows the status set by
            // the caller is forwarded along with the id.
            string approved = accounts.ApproveBankAccounts(new AddBankDetails { Bankid = 401, Status = "Approved" });

            Assert.Equal(2, banks.Count);
            Assert.Equal(401, banks[0].Bankid);
            Assert.Equal("Indian", banks[1].BankName);
            Assert.Equal("40", Query("api/Accounts/GetCloseBankDetailsbyRoleid")["Roleid"]);
            Assert.Equal("Close", Query("api/Accounts/GetCloseBankDetailsbyRoleid")["Type"]);
            Assert.Equal("Bank account 400 saved", saved);
            Assert.Equal("400400", (string)Body("POST", "api/Accounts/SaveNewBankDetails")["Accountno"]);
            Assert.Equal("Bank account 401 approved", approved);
            Assert.Equal(401, (int)Body("PUT", "api/Accounts/ApproveBankAccounts")["Bankid"]);
            Assert.Equal("Approved", (string)Body("PUT", "api/Accounts/ApproveBankAccounts")["Status"]);
        }

        /// <summary>
        /// Unsecured loans. The second lookup argument goes out under the lower-case key type,
        /// beside Roleid.
        /// </summary>
        [Fact]
        public void A41_UnsecuredLoans()
        {
            Reply("GET", "api/Accounts/GetVerificationUnsecuredLoans", "[{\"Loanid\":411,\"TransRefno\":\"UL-411\"},{\"Loanid\":412,\"TransRefno\":\"UL-412\"}]");
            Reply("POST", "api/Accounts/SaveNewUnsecuredLoan", "\"Loan UL-410 saved\"");
            Reply("PUT", "api/Accounts/ApproveLoan", "\"Loan UL-411 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // Both lookup arguments are strings, so "41" is sent as given. The save body is
            // checked for LoanNumber and the approve body for TransRefno, both fields of
            // UnSecuredLoan.
            List<UnSecuredLoan> loans = accounts.GetVerificationUnsecuredLoans("41", "Taken");
            string saved = accounts.SaveNewUnsecuredLoan(new UnSecuredLoan { LoanNumber = "UL-410" });
            string approved = accounts.ApproveLoan(new UnSecuredLoan { Loanid = 411, TransRefno = "UL-411" });

            Assert.Equal(2, loans.Count);
            Assert.Equal("UL-411", loans[0].TransRefno);
            Assert.Equal(412, loans[1].Loanid);
            Assert.Equal("41", Query("api/Accounts/GetVerificationUnsecuredLoans")["Roleid"]);
            Assert.Equal("Taken", Query("api/Accounts/GetVerificationUnsecuredLoans")["type"]);
            Assert.Equal("Loan UL-410 saved", saved);
            Assert.Equal("UL-410", (string)Body("POST", "api/Accounts/SaveNewUnsecuredLoan")["LoanNumber"]);
            Assert.Equal("Loan UL-411 approved", approved);
            Assert.Equal("UL-411", (string)Body("PUT", "api/Accounts/ApproveLoan")["TransRefno"]);
        }

        /// <summary>
        /// Opening fixed deposits. Pending openings are fetched by role. SaveOpenFD is keyed by
        /// Fdno and ApproveOpenFD by Transactionno, both fields of FDPayments, and the list items
        /// carry both.
        /// </summary>
        [Fact]
        public void A42_FixedDepositOpening()
        {
            Reply("GET", "api/Accounts/GetVerificationOpenFD", "[{\"Transactionno\":\"FD-421\",\"Fdno\":\"FDN-421\"},{\"Transactionno\":\"FD-422\",\"Fdno\":\"FDN-422\"}]");
            Reply("POST", "api/Accounts/SaveOpenFD", "\"FD FDN-420 opened\"");
            Reply("PUT", "api/Accounts/ApproveOpenFD", "\"FD FD-421 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<FDPayments> pending = accounts.GetVerificationOpenFD("42");
            string saved = accounts.SaveOpenFD(new FDPayments { Fdno = "FDN-420" });
            string approved = accounts.ApproveOpenFD(new FDPayments { Transactionno = "FD-421" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("FD-421", pending[0].Transactionno);
            Assert.Equal("FDN-422", pending[1].Fdno);
            Assert.Equal("42", Query("api/Accounts/GetVerificationOpenFD")["Roleid"]);
            Assert.Equal("FD FDN-420 opened", saved);
            Assert.Equal("FDN-420", (string)Body("POST", "api/Accounts/SaveOpenFD")["Fdno"]);
            Assert.Equal("FD FD-421 approved", approved);
            Assert.Equal("FD-421", (string)Body("PUT", "api/Accounts/ApproveOpenFD")["Transactionno"]);
        }

        /// <summary>
        /// Partial withdrawal and closing of a fixed deposit. Four endpoints are registered, two of
        /// them GET. GetFDDetailsbyFdno returns both withdrawals, PW-431 and PW-432, of FDN-430.
        /// </summary>
        [Fact]
        public void A43_FixedDepositPartialWithdrawalAndClosing()
        {
            Reply("GET", "api/Accounts/GetFDDetailsbyFdno", "[{\"Transactionno\":\"PW-431\",\"Fdno\":\"FDN-430\"},{\"Transactionno\":\"PW-432\",\"Fdno\":\"FDN-430\"}]");
            Reply("POST", "api/Accounts/SaveParitalFD", "\"Partial withdrawal FDN-430 saved\"");
            Reply("PUT", "api/Accounts/ApprovePartialFD", "\"Partial withdrawal PW-431 approved\"");
            Reply("GET", "api/Accounts/GetPartialFdDca", "[{\"DCAID\":43,\"DCACode\":\"DCA-43\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());
            // Day 5 and month 3 differ. If day and month were swapped between formatting and
            // parsing, the date would read back as 3 May and fail the equality check.
            DateTime closingDate = new DateTime(2024, 3, 5);

            List<FDPayments> details = accounts.GetFDDetailsbyFdno("FDN-430");
            // InCulture runs the call under de-DE, where dates are written day first with dots.
            // The query value must still parse with InvariantCulture back to the same DateTime, so
            // closingdate has to be formatted without depending on the current culture.
            List<DCA> dcas = InCulture("de-DE", () => accounts.GetPartialFdDca(closingDate));
            // The method and its endpoint share the spelling SaveParitalFD, and the Reply path
            // must match it exactly.
            string saved = accounts.SaveParitalFD(new FDPayments { Fdno = "FDN-430" });
            string approved = accounts.ApprovePartialFD(new FDPayments { Transactionno = "PW-431" });

            Assert.Equal(2, details.Count);
            Assert.Equal("PW-431", details[0].Transactionno);
            Assert.Equal("PW-432", details[1].Transactionno);
            Assert.Equal("FDN-430", Query("api/Accounts/GetFDDetailsbyFdno")["Fdno"]);
            // Assert.Single fails unless exactly one DCA came back, and then it returns that item.
            Assert.Equal("DCA-43", Assert.Single(dcas).DCACode);
            Assert.Equal(closingDate, DateTime.Parse(Query("api/Accounts/GetPartialFdDca")["closingdate"], CultureInfo.InvariantCulture));
            Assert.Equal("Partial withdrawal FDN-430 saved", saved);
            Assert.Equal("FDN-430", (string)Body("POST", "api/Accounts/SaveParitalFD")["Fdno"]);
            Assert.Equal("Partial withdrawal PW-431 approved", approved);
            Assert.Equal("PW-431", (string)Body("PUT", "api/Accounts/ApprovePartialFD")["Transactionno"]);
        }

        /// <summary>
        /// Interest on a fixed deposit. GetFDInterestbyTransno returns one FDPayments rather than a
        /// list, so its reply is a single JSON object and not an array.
        /// </summary>
        [Fact]
        public void A44_FixedDepositInterest()
        {
            Reply("GET", "api/Accounts/GetFDInterestbyTransno", "{\"Transactionno\":\"FI-441\",\"Fdno\":\"FDN-440\"}");
            Reply("POST", "api/Accounts/SaveFDInterest", "\"Interest on FDN-440 saved\"");
            Reply("PUT", "api/Accounts/ApproveFDInterest", "\"Interest FI-441 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            FDPayments interest = accounts.GetFDInterestbyTransno("FI-441");
            string saved = accounts.SaveFDInterest(new FDPayments { Fdno = "FDN-440" });
            string approved = accounts.ApproveFDInterest(new FDPayments { Transactionno = "FI-441" });

            // Both fields of the single object are checked, so the whole object must be read and
            // not only its key.
            Assert.Equal("FI-441", interest.Transactionno);
            Assert.Equal("FDN-440", interest.Fdno);
            Assert.Equal("FI-441", Query("api/Accounts/GetFDInterestbyTransno")["Transactionno"]);
            Assert.Equal("Interest on FDN-440 saved", saved);
            Assert.Equal("FDN-440", (string)Body("POST", "api/Accounts/SaveFDInterest")["Fdno"]);
            Assert.Equal("Interest FI-441 approved", approved);
            Assert.Equal("FI-441", (string)Body("PUT", "api/Accounts/ApproveFDInterest")["Transactionno"]);
        }

        /// <summary>
        /// Term-loan agencies. Pending approvals are fetched by role. SaveAgency is checked by
        /// AgencyCode, and ApproveTLAgency by its numeric AgencyId, read with an int cast.
        /// </summary>
        [Fact]
        public void A45_TermLoanAgencies()
        {
            Reply("GET", "api/Accounts/GetApprovalTLAgency", "[{\"AgencyId\":451,\"AgencyCode\":\"TLA-451\"},{\"AgencyId\":452,\"AgencyCode\":\"TLA-452\"}]");
            Reply("POST", "api/Accounts/SaveAgency", "\"Agency TLA-450 saved\"");
            Reply("PUT", "api/Accounts/ApproveTLAgency", "\"Agency TLA-451 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<AddTermLoan> agencies = accounts.GetApprovalTLAgency("45");
            string saved = accounts.SaveAgency(new AddTermLoan { AgencyCode = "TLA-450" });
            string approved = accounts.ApproveTLAgency(new AddTermLoan { AgencyId = 451, AgencyCode = "TLA-451" });

            Assert.Equal(2, agencies.Count);
            Assert.Equal("TLA-451", agencies[0].AgencyCode);
            Assert.Equal(452, agencies[1].AgencyId);
            Assert.Equal("45", Query("api/Accounts/GetApprovalTLAgency")["Roleid"]);
            Assert.Equal("Agency TLA-450 saved", saved);
            Assert.Equal("TLA-450", (string)Body("POST", "api/Accounts/SaveAgency")["AgencyCode"]);
            Assert.Equal("Agency TLA-451 approved", approved);
            Assert.Equal(451, (int)Body("PUT", "api/Accounts/ApproveTLAgency")["AgencyId"]);
        }
    }
}
