/*
 * Builds check numbers as a prefix of the check date plus the employee number, followed by a count
 * kept per prefix, so repeated checks for one employee on one date get distinct suffixes.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.Adapters.Custom.BelneDex
{
    /// <summary>
    /// Generates a check number from a date, an employee number and a running sequence
    /// </summary>
    internal class CheckNumberGenerator
    {
        public string Generate(DateTime checkDate, string employeeID)
        {
            var checkPrefix = FormatPrefix(checkDate, employeeID);
            var checkSequence = GetNextSequence(checkPrefix);
            // The {1:00} format pads to at least two digits, so sequence 3 gives suffix 03 while
            // sequence 100 gives 100.
            return string.Format("{0}{1:00}", checkPrefix, checkSequence);
        }

        /// <summary>
        /// Static, so every generator in the process shares these counts and nothing here resets
        /// them; the lock keeps each read, increment and write together.
        /// </summary>
        private static readonly IDictionary<string, int> _generated = new Dictionary<string, int>();
        private static readonly object _sync = new object();

        private static int GetNextSequence(string prefix)
        {
            int value;
            lock (_sync)
            {
                if (!_generated.TryGetValue(prefix, out value))
                {
                    value = 1; // first iteration
                }
                else
                {
                    value = value + 1;
                }
                _generated[prefix] = value;
            }
            return value;
        }

        private String FormatPrefix(DateTime checkDate, string employeeID)
        {
            return string.Format("{0:yyyyMMdd}{1}", checkDate, employeeID.ToFixedWidth(7, TrimOrPadStyle.FromStart, '0'));
        }
    }
}
