/*
 * Overwrites identifying employee data in a SyncDataSet in place. Each employee gets a numbered
 * ID, placeholder names, and an SSN reduced to its last four digits, and the same placeholders are
 * applied to pay records and W-4 entries. Simple and Full are treated the same, and None or any
 * other level leaves the data unchanged.
 */
using System;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;

namespace Syvetix.Sync
{
    public class SyncDataSetObfuscator
    {
        public enum ObfuscationLevel
        {
            None,
            Simple,
            Full
        }

        public void Obfuscate(SyncDataSet dataSet, ObfuscationLevel level)
        {
            if (dataSet == null) return;
            if (level != ObfuscationLevel.Simple && level != ObfuscationLevel.Full) return;
            if (dataSet.Employees == null) return;
            int count = 1;
            foreach (var emp in dataSet.Employees)
            {
                emp.EmployeeID = "Obfuscated" + count++;
                emp.FirstName = "Obfuscated";
                // A null middle name stays null, so the absence of one is preserved.
                if (emp.MiddleName != null)
                    emp.MiddleName = "Obfuscated";

                emp.LastName = "Obfuscated";
                // Computed once so the employee and every pay record share the same masked value.
                string ssn = getObfSSN(emp.SSN);
                emp.SSN = ssn;
                if (emp.PayRecords != null)
                {
                    emp.PayRecords.ForEach(p =>
                    {
                        p.SSN = ssn;
                        p.FirstName = "Obfuscated";
                        p.LastName = "Obfuscated";
                    });
                }
                if (emp.W4s != null)
                {
                    emp.W4s.ForEach(w =>
                    {
                        w.W4FirstName = "Obfuscated";
                        w.W4MiddleInitial = "";
                        w.W4LastName = "Obfuscated";
                        // W-4 numbers are masked from their own stored value, not copied from the
                        // employee's SSN.
                        w.W4SocialSecurityNumber = getObfSSN(w.W4SocialSecurityNumber);


                    });
                }
            }
                
         }
            
        private string getObfSSN(string origSSN)
        {
            // Dashes are removed and short values are padded to four characters, then the last
            // four characters are left-padded to nine. For example "123-45-6789" becomes
            // "000006789", and "12" becomes "0012" and then "000000012".
            origSSN = origSSN.Replace("-", "");
            if (origSSN.Length < 4)
               origSSN = origSSN.PadLeft(4, '0');

            return origSSN.Substring(origSSN.Length - 4).PadLeft(9, '0');
        }
    }
}
