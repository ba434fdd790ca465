/*
 * Generates one week in the background. The constructor stores the rota, template and parameters,
 * showing the form starts the worker, and the worker's outcome sets the dialog result. The worker
 * first checks each day for impossibilities, then builds a first solution with the engine and
 * hands it to the genetic optimizer. Progress and cancellation pass through the same
 * BackgroundWorker. A caller reads Engine after a success or Failed after a failure, since a run
 * sets only one of them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Generator;

namespace GarvoZo
{
    /// <summary>
    /// Runs the generator for a week on a background worker, with its progress; closes with OK
    /// when it ends, leaving the engine to fill the week or the report of a failure, or with
    /// Cancel when cancelled.
    /// </summary>
    public partial class GeneratingRota : Form
    {
        private readonly Rota _rota;
        private readonly Template _template;
        private readonly Parameters _parameters;
        /// <summary>
        /// Set only as the last step of a run that was neither cancelled nor failed.
        /// </summary>
        internal Engine Engine;
        internal Report Failed;

        public GeneratingRota(Rota pRota, Template pTemplate, Parameters pParameters)
        {
            InitializeComponent();
            _rota = pRota;
            _template = pTemplate;
            _parameters = pParameters;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Records a failed report for the given day flags. The worker then returns without
        /// cancelling, so the dialog still closes with OK.
        /// </summary>
        private void Fail(bool[] pDays)
        {
            Failed = Report.GetFailedReport(pDays);
            Failed.Completed = DateTime.Now;
        }

        /// <summary>
        /// Days that cannot be covered fail the week at once; otherwise a first solution is
        /// searched for and then optimised.
        /// </summary>
        internal void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker work = (BackgroundWorker)sender;
            Report.Started = DateTime.Now;
            Penalties.PreparePenaltyCharts();
            Engine engine = new Engine(_parameters);
            bool[] impossible = DetectImpossibilities.DayByDayTEST(_rota, _template, work);
            // A null result means the check was cancelled. When index 7 is set, the week fails
            // with that array's day flags.
            if (impossible == null) { e.Cancel = true; return; }
            if (impossible[7]) { Fail(impossible); return; }
            if (engine.ImportData(_rota, _template, Time.AllWeekdays) < 0) { Fail(Enumerable.Repeat(true, 8).ToArray()); return; }
            int found = engine.Go(engine.solution, -1, -1, false, work);
            // -2 from Go means cancellation, and any other negative value fails the week with all
            // eight flags set.
            if (found == -2) { e.Cancel = true; return; }
            if (found < 0) { Fail(Enumerable.Repeat(true, 8).ToArray()); return; }
            GeneticOptimizer.SetInitialSolution(engine.solutionFinal);
            GeneticOptimizer.PassMeBackgroundWorker(work);
            GeneticOptimizer.startTheGame(_parameters.Speed);
            if (work.CancellationPending) { e.Cancel = true; return; }
            Engine = engine;
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped to the bar's range, so a percentage above Maximum shows as Maximum instead
            // of throwing.
            prbProgress.Value = Math.Max(prbProgress.Minimum, Math.Min(prbProgress.Maximum, e.ProgressPercentage));
            string[] texts = e.UserState as string[];
            if (texts == null) return;
            lblDetail.Text = texts[0];
            lblPhase.Text = texts[1];
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Program.LogError("Generating a week", e.Error);
                MessageBox.Show(e.Error.Message, Properties.Resources.MESSAGEBOX_ERROR_CRASH_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DialogResult = e.Cancelled || e.Error != null ? DialogResult.Cancel : DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            // Only requests a stop. The run ends when it next checks CancellationPending, and the
            // disabled button prevents repeated requests.
            worker.CancelAsync();
        }
    }
}
