/*
 * Gathers the outcome of one rota generation: timing, failed days, the key cycle, flaws and
 * per-employee overtime. Generation works with temporary int IDs. AddAlias maps each one to a real
 * employee ID, and the flaw and key-cycle views translate through that map. Any temporary ID they
 * meet without an alias throws. AsDataSource turns the key cycle into one display row per weekday.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using GarvoZo;
using System.Linq;

namespace Generator
{
    public class Report
    {
        /// <summary>
        /// Started is static, so every report measures TimeTaken from the same shared start time.
        /// </summary>
        internal static DateTime Started;

        internal DateTime Completed;

        internal RotaGenerationOutcome Outcome;
        
        internal bool[] FailedDays;
        
        internal KeyFlow KeyCycle;

        internal Flaws AllFlaws;
        
        /// <summary>
        /// Value Key is worked hours and Value Value is contract hours.
        /// </summary>
        private Dictionary<Int64, KeyValuePair<Double, Int32>> Overtimes; // Value = Worked Hours vs Contract Hours
        
        internal TimeSpan TimeTaken { get { return Completed - Started; } }

        /// <summary>
        /// Record of temporary IDs used in this generating process and corresponding real IDs.
        /// </summary>
        readonly Dictionary<Int32, Int64> Aliases;

        /// <summary>
        /// Every key must have an alias registered first, or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<Int64, Double> TranslateWithAliases(Dictionary<int, double> pInput)
        {
            Dictionary<Int64, Double> results = new Dictionary<Int64, Double>();
            foreach (KeyValuePair<int, double> kvp in pInput)
            { results.Add(Aliases[kvp.Key], kvp.Value); }
            return results;
        }
        /// <summary>
        /// Each read builds a new translated dictionary.
        /// </summary>
        internal Dictionary<Int64,Double> StoreRunnerLimitBreakers { get { return TranslateWithAliases(AllFlaws.StoreRunners); } }
        internal Dictionary<Int64,Double> StoreAssistantLimitBreakers { get { return TranslateWithAliases(AllFlaws.StoreAssistants); } }

        internal IEnumerable<KeyValuePair<Int64, KeyValuePair<Double, Int32>>> GetSortedOvertimes
        {
            get
            {
                // Gives null when no overtime was recorded, but an empty sequence when none
                // exceeds its contract. Example: 42.5 worked against 40 is kept with 2.5, and 38
                // against 40 is dropped.
                if (Overtimes.Count == 0) return null;
                return (from _entry in Overtimes select new {Entry = _entry, Overtime = (_entry.Value.Key - _entry.Value.Value)})
                    .Where(_element => (_element.Overtime > 0))
                    .OrderByDescending(_element => (_element.Overtime))
                    .Select(_element => (_element.Entry));
            }
        }

        public Report()
        {
            KeyCycle = new KeyFlow();
            AllFlaws = new Flaws();
            Aliases = new Dictionary<Int32, Int64>();
            Overtimes = new Dictionary<Int64, KeyValuePair<Double, Int32>>();
        }

        public static Report GetFailedReport(bool[] pWhatDays)
        {
            // A failed report carries only the failed days and the outcome.
            Report result = new Report() { FailedDays = pWhatDays, Outcome = RotaGenerationOutcome.Failed };
            return result;
        }

        public void AddAlias(Int32 pTemporaryID, Int64 pTrueID)
        {
            Trace.WriteLine("AddAlias: temporary = " + pTemporaryID + ", true = " + pTrueID);
            // Every call is traced. A repeated temporary ID is ignored, so its first mapping
            // stays.
            if (Aliases.Keys.Contains(pTemporaryID)) return;
            Aliases.Add(pTemporaryID, pTrueID);
        }

        public void AddOvertime(Int64 pID, Double pWorkedHours, Int32 pContractHours)
        {
            KeyValuePair<Double, Int32> hours = new KeyValuePair<Double, Int32>(pWorkedHours, pContractHours);
            // Adding the same employee twice throws, as Dictionary.Add does.
            Overtimes.Add(pID, hours);
        }
        
        public BindingList<KeyValuePair<String, String>> AsDataSource()
        {
            // Display the design of the key cycle as a table.
            BindingList<KeyValuePair<string, string>> rows = new BindingList<KeyValuePair<string, string>>();

            // Populate it with Cycle data.
            for (int i = 0; i < 7; i++)
            {
                // Each day is matched with the day before, and day 0 wraps to day 6. A result of
                // -1 means the two days share no one.
                string today = Time.NameOfDay(i);
                // Candidate ID
                Int32 connection = KeyCycle.Days[i].FindCommon(KeyCycle.Days[(i > 0) ? i - 1 : 6]);

                string todayCell;
                if (connection == -1)
                {
                    todayCell = "no connection";
                }
                else
                {
                    // Candidate first name
                    string connectionName = SQLiteAccess.GetEmployeeFirstName(Aliases[connection]);
                    // The connection is a temporary ID, so its name is looked up through the alias
                    // map.
                    todayCell = connectionName + " brings key";

                    // Note on the previous day's row who takes the key.
                    if (rows.Count > 0)
                    {
                        int lastIndex = rows.Count - 1;
                        // The previous row gains a "takes key" line. For day 0 no row exists yet,
                        // so day 6's row never gets this note.
                        rows[lastIndex] = new KeyValuePair<String, String>(rows[lastIndex].Key, rows[lastIndex].Value + "\n" + connectionName + " takes key");
                    }
                }
                rows.Add(new KeyValuePair<String, String>(today, todayCell));
            }
            return rows;
        }
    }
}
