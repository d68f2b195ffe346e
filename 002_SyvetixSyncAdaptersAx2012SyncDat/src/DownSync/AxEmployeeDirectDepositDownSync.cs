/*
 * Applies employee direct deposit changes to AX. Each change becomes a WorkerBankAccount value.
 * Inactive changes delete the matching HCMWORKERBANKACCOUNT row and its
 * PAYROLLBANKACCOUNTDISBURSEMENT row; active changes create or update both. The account is matched
 * on worker, account number and routing number, and its RECID links the disbursement. So on add
 * the account step runs before the disbursement step, and on delete it runs after. Per-change
 * failures are collected in Errors without logging.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DownSync;

#endregion

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxEmployeeDirectDepositDownSync : AxEmployeeDownSyncBase<EmployeeDirectDepositChange>
    {
        /// <summary>
        /// These values are what gets written to BANKACCOUNTTYPE. Deliver maps only the text
        /// Checking to 0, and any other text, including null, to 1.
        /// </summary>
        protected enum BankAccountTypes
        {
            Checking = 0,
            Savings = 1
        }

        /// <summary>
        /// Holds the bank group ID and data area read from BANKGROUP by routing number. When it is
        /// null, both IDs are written as empty text.
        /// </summary>
        protected class BankGroup
        {
            public string BankGroupID;
            public string DataAreaID;
        }

        /// <summary>
        /// Disbursement settings for one account. The Ax properties turn the flags into the 1 or 0
        /// integers written to the AX fields.
        /// </summary>
        protected struct BankAccountDispersement
        {
            public decimal AccountingCurrencyAmount;
            public bool IsInPreNoteStatus;
            public bool IsRemainder;

            public int AxIsInPreNoteStatus { get { return IsInPreNoteStatus ? 1 : 0; } }
            public int AxIsRemainder { get { return IsRemainder ? 1 : 0; } }
        }

        /// <summary>
        /// A struct, so each method works on its own copy. RecID and BankGroup set inside a method
        /// are seen only by that method's later steps.
        /// </summary>
        protected struct WorkerBankAccount
        {
            public long Worker;
            public long RecID;
            public string AccountID;
            public string Name;
            public string AccountNum;
            public string RegistrationNum;
            public BankAccountTypes BankAccountType;
            public BankAccountDispersement Dispersement;
            public BankGroup BankGroup;
        }

        /// <summary>
        /// A deferred filter that is re-evaluated on each enumeration; Deliver tests Active per
        /// change instead.
        /// </summary>
        private IEnumerable<DownSyncChange> InactiveChanges
        {
            get
            {
                return from i in Changes where !i.Active select i;
            }
        }

        private IEnumerable<DownSyncChange> ActiveChanges
        {
            get
            {
                return from i in Changes where i.Active select i;
            }
        }

        /// <summary>
        /// Escapes a quoted AX literal: backslashes are doubled first, then quotes are prefixed, so
        /// it\'s becomes it\\\'s. Null stays null.
        /// </summary>
        private static string EscapeAxString(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Converts each change and dispatches on Active. A failure in either path is recorded for
        /// that change only.
        /// </summary>
        public override void Deliver()
        { 
            foreach (var c in Changes)
            {
                try
                {
                    var workerAccount = new WorkerBankAccount
                    {
                        AccountID = string.Format("{0}", c.LineNumber),
                        AccountNum = c.AccountNumber,
                        BankAccountType = c.AccountType == "Checking" ? BankAccountTypes.Checking : BankAccountTypes.Savings,
                        Dispersement = new BankAccountDispersement
                        {
                            AccountingCurrencyAmount = c.Amount,
                            IsInPreNoteStatus = c.IsPreNote ?? false,
                            IsRemainder = c.IsRemainder
                        },
                        Name = c.AccountType,
                        RegistrationNum = c.RoutingNumber,
                        Worker = WorkerMap[c.EmployeeID].PersonNumber
                    };

                    if (!c.Active)
                        this.DeactivateEmployeeDirectDeposit(workerAccount);
                    else
                        this.AddOrUpdateEmployeeDirectDeposit(workerAccount);
                }
                catch (Exception ex)
                {
                    Errors.Add(new DownSyncError { ChangeID = c.ChangeID, Error = ex });
                }
            }
        }

        private void AddOrUpdateEmployeeDirectDeposit(WorkerBankAccount Change)
        {
            // Load the required BankGroupID and DataAreaID (if there is one).
            using (var lBankGroup = AxApta.CreateAxaptaRecord("BANKGROUP"))
            {
                // A null routing number formats as an empty literal.
                lBankGroup.ExecuteStmt(string.Format("select * from %1 where %1.REGISTRATIONNUM == '{0}'", EscapeAxString(Change.RegistrationNum)));

                // The group is used only when a new account is inserted; an existing account keeps
                // its group.
                Change.BankGroup = lBankGroup.MapToObject<BankGroup>();
            }

            using (var lWorkBankAcc = AxApta.CreateAxaptaRecord("HCMWORKERBANKACCOUNT"))
            {
                // Worker, account number and routing number together identify the account. A
                // change to either number finds no row and so inserts a new one.
                lWorkBankAcc.ExecuteStmt(string.Format("select forupdate * from %1 where %1.WORKER == {0} && %1.ACCOUNTNUM == '{1}' && %1.REGISTRATIONNUM == '{2}'", Change.Worker, EscapeAxString(Change.AccountNum), EscapeAxString(Change.RegistrationNum)));

                if (lWorkBankAcc.Found)
                {
                    // Only type and name are refreshed on an existing account, with MODIFIEDBY set
                    // to GO. This runs in a transaction that is aborted and rethrown on failure.
                    AxApta.TTSBegin();
                    try
                    {
                        lWorkBankAcc.set_Field("BANKACCOUNTTYPE", Change.BankAccountType);
                        lWorkBankAcc.set_Field("NAME", Change.Name);
                        lWorkBankAcc.set_Field("MODIFIEDDATETIME", AxCurrentDateTimeNoMill);
                        lWorkBankAcc.set_Field("MODIFIEDBY", "GO");
                        lWorkBankAcc.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // The group fields fall back to empty text when no BankGroup was mapped.
                    lWorkBankAcc.set_Field("ACCOUNTID", Change.AccountID);
                    lWorkBankAcc.set_Field("BANKGROUPID", Change.BankGroup == null ? string.Empty : Change.BankGroup.BankGroupID);
                    lWorkBankAcc.set_Field("BANKGROUPDATAAREAID", Change.BankGroup == null ? string.Empty : Change.BankGroup.DataAreaID);
                    lWorkBankAcc.set_Field("ACCOUNTNUM", Change.AccountNum);
                    lWorkBankAcc.set_Field("BANKACCOUNTTYPE", Change.BankAccountType);
                    lWorkBankAcc.set_Field("NAME", Change.Name);
                    lWorkBankAcc.set_Field("REGISTRATIONNUM", Change.RegistrationNum);
                    lWorkBankAcc.set_Field("WORKER", Change.Worker);
                    lWorkBankAcc.set_Field("MODIFIEDBY", "GO");
                    lWorkBankAcc.set_Field("CREATEDBY", "GO");
                    lWorkBankAcc.Insert();
                }

                // This is the RECID of the found or inserted row. A value that is not a long
                // becomes 0, and the disbursement lookup below then uses 0.
                Change.RecID = lWorkBankAcc.get_Field("RECID") as long? ?? 0L;
            }

            using (var lPayBankDis = AxApta.CreateAxaptaRecord("PAYROLLBANKACCOUNTDISBURSEMENT"))
            {
                // The disbursement is found by the account's RECID.
                lPayBankDis.ExecuteStmt("select forupdate * from %1 where %1.WORKERBANKACCOUNT == " + Change.RecID);

                if (lPayBankDis.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        // The amount and the 1 or 0 pre-note and remainder flags are overwritten
                        // together, inside an aborting transaction.
                        lPayBankDis.set_Field("ACCOUNTINGCURRENCYAMOUNT", Change.Dispersement.AccountingCurrencyAmount);
                        lPayBankDis.set_Field("ISINPRENOTESTATUS", Change.Dispersement.AxIsInPreNoteStatus);
                        lPayBankDis.set_Field("ISREMAINDER", Change.Dispersement.AxIsRemainder);
                        lPayBankDis.set_Field("MODIFIEDDATETIME", AxCurrentDateTimeNoMill);
                        lPayBankDis.set_Field("MODIFIEDBY", "GO");
                        lPayBankDis.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // A new disbursement is linked to its account through WORKERBANKACCOUNT.
                    lPayBankDis.set_Field("ACCOUNTINGCURRENCYAMOUNT", Change.Dispersement.AccountingCurrencyAmount);
                    lPayBankDis.set_Field("ISINPRENOTESTATUS", Change.Dispersement.AxIsInPreNoteStatus);
                    lPayBankDis.set_Field("ISREMAINDER", Change.Dispersement.AxIsRemainder);
                    lPayBankDis.set_Field("WORKERBANKACCOUNT", Change.RecID);
                    lPayBankDis.set_Field("MODIFIEDBY", "GO");
                    lPayBankDis.set_Field("CREATEDBY", "GO");
                    lPayBankDis.Insert();
                }
            }
        }

        /// <summary>
        /// Removes the matching account and its disbursement. When no account matches, nothing is
        /// done and no error is recorded.
        /// </summary>
        private void DeactivateEmployeeDirectDeposit(WorkerBankAccount Change)
        {
            using (var lWorkBankAcc = AxApta.CreateAxaptaRecord("HCMWORKERBANKACCOUNT"))
            {
                lWorkBankAcc.ExecuteStmt(string.Format("select forupdate * from %1 where %1.WORKER == {0} && %1.ACCOUNTNUM == '{1}' && %1.REGISTRATIONNUM == '{2}'", Change.Worker, EscapeAxString(Change.AccountNum), EscapeAxString(Change.RegistrationNum)));

                if (lWorkBankAcc.Found)
                {
                    Change.RecID = lWorkBankAcc.get_Field("RECID") as long? ?? 0L;

                    using (var lPayBankDis = AxApta.CreateAxaptaRecord("PAYROLLBANKACCOUNTDISBURSEMENT"))
                    {
                        lPayBankDis.ExecuteStmt("select forupdate * from %1 where %1.WORKERBANKACCOUNT == " + Change.RecID);
                        // The disbursement is deleted first, in its own transaction, so the row
                        // that refers to the account goes before the account itself.
                        AxApta.TTSBegin();
                        try
                        {
                            lPayBankDis.Delete();
                            AxApta.TTSCommit();
                        }
                        catch
                        {
                            AxApta.TTSAbort();
                            throw;
                        }
                    }

                    // The account delete is a separate transaction. If it fails, the disbursement
                    // delete has already been committed.
                    AxApta.TTSBegin();
                    try
                    {
                        lWorkBankAcc.Delete();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
            }
        }
    }
}
