/*
 * Fills a read-only dialog from a generator Report: a one-line outcome, a text box of details and,
 * when the report's key cycle is on, a grid of the key flow. A failed report lists only the days
 * that could not be covered. Any other outcome lists hour-limit breakers for store runners and
 * store assistants, or a no-flaws line, followed by the overtimes. Every outcome ends with the
 * time taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Generator;

namespace GarvoZo
{
    /// <summary>
    /// What the generator did with a week: its outcome, the days it could not fill, the hour
    /// limits broken, the overtimes, the key flow and the time taken.
    /// </summary>
    public partial class GeneratorReport : Form
    {
        public GeneratorReport(Report pReport)
        {
            InitializeComponent();
            lblOutcome.Text = pReport.Outcome == RotaGenerationOutcome.Successful ? Properties.Resources.FORM_GENERATOR_REPORT_Report_WasSuccessful
                : pReport.Outcome == RotaGenerationOutcome.PartlySuccessful ? Properties.Resources.FORM_GENERATOR_REPORT_Report_PartlyFailed
                : Properties.Resources.FORM_GENERATOR_REPORT_Report_Failed;
            List<string> lines = new List<string>();
            if (pReport.Outcome == RotaGenerationOutcome.Failed)
            {
                // Keeps the days whose FailedDays entry is set, by 0-based index, and turns them
                // into day names. The same comma-joined list fills both lines.
                string[] days = Time.AllWeekdays.Where(_day => pReport.FailedDays[_day.ToInt0()]).Select(_day => Time.NameOfDay(_day)).ToArray();
                lines.Add(Properties.Resources.FORM_GENERATOR_REPORT_NoSolutionFound + " " + string.Join(", ", days));
                lines.Add(string.Format(Properties.Resources.FORM_GENERATOR_REPORT_NoSolutionFoundAdvice, string.Join(", ", days)));
            }
            else
            {
                // Turns each employee ID and hour count into an indented line, so 42.5 becomes "
                // <full name>: 42.5 hrs". Each entry costs one database name lookup.
                Func<Dictionary<long, double>, IEnumerable<string>> breakers = _breakers =>
                    _breakers.Select(_breaker => "  " + SQLiteAccess.GetEmployeeFullName(_breaker.Key) + ": " + _breaker.Value + " hrs");
                if (pReport.AllFlaws.StoreRunners.Count > 0)
                    lines.AddRange(new[] { Properties.Resources.FORM_GENERATOR_REPORT_StoreRunnersFlaw }.Concat(breakers(pReport.StoreRunnerLimitBreakers)));
                if (pReport.AllFlaws.StoreAssistants.Count > 0)
                    lines.AddRange(new[] { Properties.Resources.FORM_GENERATOR_REPORT_StoreAssistantsFlaw }.Concat(breakers(pReport.StoreAssistantLimitBreakers)));
                if (pReport.AllFlaws.StoreRunners.Count + pReport.AllFlaws.StoreAssistants.Count == 0)
                    lines.Add(Properties.Resources.FORM_GENERATOR_REPORT_NoFlawsFound);
                var overtimes = pReport.GetSortedOvertimes;
                // Each overtime value is a pair, printed as its first part, then "hrs of", then
                // its second part.
                if (overtimes != null && overtimes.Any())
                    lines.AddRange(new[] { "Overtime:" }.Concat(overtimes.Select(_overtime => "  " + SQLiteAccess.GetEmployeeFullName(_overtime.Key) + ": "
                        + _overtime.Value.Key + " hrs of " + _overtime.Value.Value)));
            }
            // Shows one decimal place, so 12.34 seconds appears as 12.3 s.
            lines.Add("Time taken: " + pReport.TimeTaken.TotalSeconds.ToString("0.0") + " s");
            txtDetails.Lines = lines.ToArray();
            _report = pReport;
            dgvKeyFlow.Visible = pReport.KeyCycle != null && pReport.KeyCycle.On;
        }

        private readonly Report _report;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The grid is bound only when the constructor made it visible.
            if (dgvKeyFlow.Visible) dgvKeyFlow.DataSource = _report.AsDataSource();
        }
    }
}
