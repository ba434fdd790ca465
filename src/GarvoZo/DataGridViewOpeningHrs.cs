/*
 * Shows the opening-hours row above a rota template as a grid of buttons and turns clicks on it
 * into edits of the template. Bind must run first: it stores the rota and template, rebuilds the
 * columns and loads the template's working hours. The first column's button adds a row to the
 * linked template sheet, and each later column opens a working-hours dialog for one day. After a
 * change is accepted, the template is updated and the grid is rebound. The static
 * GetOptionsForAddAnother property lists the staff roles that the application settings allow for
 * that add action.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GarvoZo
{
    public class DataGridViewOpeningHrs : DataGridViewPopup
    {
        /// <summary>
        /// Kept only for Bind; the click handler reads and writes hours through _template alone.
        /// </summary>
        private Rota _rota;
        /// <summary>
        /// Template whose WorkingHours feed the grid and whose SetWorkingHours receives edits from
        /// the day dialogs.
        /// </summary>
        private Template _template;
        /// <summary>
        /// Sheet that receives rows added through column 0; when it is null, the add dialog still
        /// opens but its result is dropped.
        /// </summary>
        public SheetView DgridTemplate { get; private set; }

        /// <summary>
        /// Rebuilds the grid from scratch, so it can be called again to rebind to another template.
        /// </summary>
        public void Bind(Rota pRota, Template pTemplate, SheetView pDataGridViewTemplate)
        {
            _rota = pRota;
            _template = pTemplate;

            //Bind the data
            this.DataSource = null;
            // Clearing the data source and columns first keeps columns from a previous Bind from
            // building up.
            Columns.Clear();
            DataGridViewButtonColumn addCol = new DataGridViewButtonColumn()
            {
                DataPropertyName = "add"
            };
            this.Columns.Add(addCol);

            // Adds one button column per day, "d1" up to "d(Sheet.cols-1)", so the grid has
            // Sheet.cols columns in total, counting the add column at index 0.
            for (int i = 1; i < Sheet.cols; i++)
            {
                DataGridViewButtonColumn col1 = new DataGridViewButtonColumn()
                {
                    DataPropertyName = "d" + i.ToString(),
                };
                this.Columns.Add(col1);

            }

            // The bound rows come from the template's hours; the columns above pick values by
            // their DataPropertyName.
            this.DataSource = new WorkingHoursForBinding(_template.WorkingHours).GetDataSource();
            DgridTemplate = pDataGridViewTemplate;
        }

        /// <summary>
        /// Ignores every click unless the logged-in user can edit templates.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (!Program.Logged.CanEditTemplates) return;

            // Column 0 is the add-row button; a negative index such as a row header click matches
            // neither branch.
            if (e.ColumnIndex == 0)
            {
                Program.addempForm = new AddRowToTemplate();

                if (ShowDialogAt(0, 0, Program.addempForm, 10) == DialogResult.OK)
                {
                    if (DgridTemplate != null)
                        DgridTemplate.AddRow(Program.addempForm.result);
                }

                // The dialog is disposed whatever the user answered.
                Program.addempForm.Dispose();
            }
            else if (e.ColumnIndex > 0)
            {
                // Day columns start at 1, so column 3 opens the dialog for day index 2 and passes
                // true because 3 < 6; columns 1 to 5 get true.
                Program.workinghrsForm =
                    new WorkingHours(_template.WorkingHours, e.ColumnIndex - 1, e.ColumnIndex < 6);

                switch (ShowDialogAt(e.ColumnIndex, 0, Program.workinghrsForm, 10))
                {
                    // OK applies the edited hours to the clicked day only, cast from the same
                    // index the dialog received.
                    case DialogResult.OK:
                        {
                            var workingHours = Program.workinghrsForm._workingHours;
                            _template.SetWorkingHours(workingHours, (Weekday)(e.ColumnIndex - 1));

                            //Bind the data
                            DataSource = new WorkingHoursForBinding(_template.WorkingHours).GetDataSource();
                            break;
                        }
                    // Yes applies the edited hours to Monday through Friday together, whatever
                    // column was clicked.
                    case DialogResult.Yes:
                        {
                            var workingHours = Program.workinghrsForm._workingHours;
                            _template.SetWorkingHours(workingHours, Weekday.Monday, Weekday.Tuesday, Weekday.Wednesday,
                                Weekday.Thursday, Weekday.Friday);

                            //Bind the data
                            DataSource = new WorkingHoursForBinding(_template.WorkingHours).GetDataSource();
                            break;
                        }
                }

                Program.workinghrsForm.Dispose();
            }
        }

        /// <summary> Gets a list of staff roles that can be selected in the
        /// 'Add another' menu. Retrieved from registry. </summary>
        public static List<StaffRole> GetOptionsForAddAnother
        {
            get
            {
                List<StaffRole> result = new List<StaffRole>();
                // Each enabled setting adds one role, in the fixed order of these checks; with
                // none enabled the list is empty.
                if (Properties.Settings.Default.ADDEmployeOnTemplate_StoreRunner)
                {
                    result.Add(new StaffRole(PositionExtensionMethods.StoreRunner));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_StoreManager)
                {
                    result.Add(new StaffRole(Position.StoreManager));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_AssistantManager)
                {
                    result.Add(new StaffRole(Position.AssistantManager));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_Manager)
                {
                    result.Add(new StaffRole(PositionExtensionMethods.Manager));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_StoreDeputy)
                {
                    result.Add(new StaffRole(Position.StoreDeputy));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_Anyone)
                {
                    result.Add(new StaffRole(PositionExtensionMethods.Anyone));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_StoreAssistant)
                {
                    result.Add(new StaffRole(Position.StoreAssistant));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_Assistant)
                {
                    result.Add(new StaffRole(PositionExtensionMethods.Assistant));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_Trainee)
                {
                    result.Add(new StaffRole(Position.Trainee));
                }
                if (Properties.Settings.Default.ADDEmployeeOnTemplate_External)
                {
                    result.Add(new StaffRole(Position.External));
                }
                return result;
            }
        }
    }
}
