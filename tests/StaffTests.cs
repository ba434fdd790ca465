/*
 * Adds, edits, validates, filters and visa-tags employees through the staff forms against a
 * scratch database, setting form fields directly rather than through modal windows. Add fills
 * AddNewEmployee and its first contract row, checks validation and saves. It returns the new
 * employee's id, which the tests then use for updates, rota hours, filters and the visa list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarvoZo;
using Xunit;

public class StaffTests
{
    static long Add(string pFirstName, string pLastName, Position pPosition, int pHours)
    {
        using (var form = new AddNewEmployee())
        {
            form.txtFirstName.Text = pFirstName;
            form.txtLastName.Text = pLastName;
            form.txtMobile.Text = "07700 900123";
            // The form's first contract row is filled through ContractDetails and accepted before
            // the employee form is validated.
            using (var contract = new ContractDetails(form.Contracts.Rows[0]))
            {
                contract.dtpEffective.Value = new DateTime(2026, 1, 5);
                contract.cbxPosition.SelectedValue = pPosition;
                contract.nudHours.Value = pHours;
                contract.Accept();
            }
            Assert.Equal((int)FormValidationResult.Fine, form.DoesValidate().Key);
            form.Save();
            // The new id is read from the form's employee record after Save.
            return (long)form.Employee[0];
        }
    }

    [Fact]
    public void EmployeesAreAddedRenamedAndGivenNewContracts()
    {
        using (new TestDatabase())
        {
            long ann = Add("Ann", "Smith", Position.StoreManager, 40);
            long bob = Add("Bob", "Jones", Position.StoreAssistant, 20);

            using (var form = new UpdateEmployee(bob))
            {
                form.txtFirstName.Text = "Robert";
                // Bob gets a second contract of 30 hours effective yesterday, and then the older
                // contract is deleted.
                DataRowContract(form, 30);
                form.Save();
                Assert.Equal(2, form.lbxContracts.Items.Count);
                form.lbxContracts.SelectedIndex = 0;
                Assert.True(form.DeleteSelectedContract());
                // The last contract stays.
                Assert.False(form.DeleteSelectedContract());
            }
            Assert.Equal("Robert Jones", SQLiteAccess.GetEmployeeFullName(bob));

            DateTime monday = DateTime.Today.MondayOfThatWeek().AddDays(7);
            // A rota for next week takes each worker's contract hours from the contract in force:
            // Ann's first 40, and Bob's newer 30.
            var rota = new Rota(monday, new Template(Template.DefaultHours, "T"));
            var hours = rota.Employees.getWorkers.ToDictionary(_worker => _worker.employee.ID, _worker => _worker.ContractHours);
            Assert.Equal(40, hours[ann]);
            Assert.Equal(30, hours[bob]);
        }
    }

    static void DataRowContract(UpdateEmployee pForm, int pHours)
    {
        // ContractFor creates a contract row, which is filled through ContractDetails and then
        // stored by SaveContract with the same action.
        var contract = pForm.ContractFor(InputAction.Create);
        using (var details = new ContractDetails(contract))
        {
            details.dtpEffective.Value = DateTime.Today.AddDays(-1);
            details.nudHours.Value = pHours;
            details.Accept();
        }
        pForm.SaveContract(contract, InputAction.Create);
    }

    [Fact]
    public void AnEmployeeWithoutAFirstNameIsRefused()
    {
        using (new TestDatabase())
        using (var form = new AddNewEmployee())
        {
            form.txtLastName.Text = "Nobody";
            // With the first name empty the form reports Error and gives the first-name label the
            // error colour; filling the name makes the form Fine.
            Assert.Equal((int)FormValidationResult.Error, form.DoesValidate().Key);
            Assert.Equal(Settings.Default.LABELColour_Error, form.lblFirstName.ForeColor);
            form.txtFirstName.Text = "Some";
            Assert.Equal((int)FormValidationResult.Fine, form.DoesValidate().Key);
        }
    }

    [Fact]
    public void FiltersNarrowTheStaffList()
    {
        using (new TestDatabase())
        using (var main = new MainForm())
        {
            long ann = Add("Ann", "Smith", Position.StoreManager, 40);
            Add("Bob", "Jones", Position.StoreAssistant, 20);
            long cat = Add("Cat", "Brown", Position.StoreDeputy, 30);
            using (var form = new UpdateEmployee(cat))
            {
                var end = form.ContractFor(InputAction.Create);
                // Cat's new contract has column 3 set to false; after this, the status filter at
                // index 1 drops one of the three employees.
                end[3] = false;
                form.SaveContract(end, InputAction.Create);
            }

            main.RefreshStaff();
            Assert.Equal(3, main.StaffTable.Rows.Count);
            main.cbxStatusFilter.SelectedIndex = 1;
            main.RefreshStaff();
            Assert.Equal(2, main.StaffTable.Rows.Count);
            // Adding the position filter at index 1 leaves only Ann; RefreshStaff is called after
            // each change to rebuild StaffTable.
            main.cbxPositionFilter.SelectedIndex = 1;
            main.RefreshStaff();
            Assert.Equal(new object[] { ann }, main.StaffTable.Rows.Cast<System.Data.DataRow>().Select(_row => _row[0]).ToArray());
        }
    }

    [Fact]
    public void AnEmployeeIsPutOnAVisaAndTakenOff()
    {
        using (new TestDatabase())
        using (var form = new VisaRestrictions())
        {
            long ann = Add("Ann", "Smith", Position.StoreManager, 40);
            // The form is shown before its private controls are used.
            form.Show();
            Control(form, "cbxNotOnVisa").SelectedValue = ann;
            Control<Button>(form, "btnPutOn").PerformClick();
            // Putting Ann on stores her as on a visa and disables the put-on button; taking her
            // off empties the list.
            Assert.Equal(ann, SQLiteAccess.EmployeesOnVisa(true).Single().Key);
            Assert.False(Control<Button>(form, "btnPutOn").Enabled);
            Control(form, "lbxOnVisa").SelectedValue = ann;
            Control<Button>(form, "btnTakeOff").PerformClick();
            Assert.Empty(SQLiteAccess.EmployeesOnVisa(true));
        }
    }

    static ListControl Control(Form pForm, string pName) { return Control<ListControl>(pForm, pName); }

    static T Control<T>(Form pForm, string pName) where T : class
    {
        // Fields are looked up by name on VisaRestrictions, whatever form is passed, and cast to
        // the wanted control type.
        return (T)typeof(VisaRestrictions).GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pForm);
    }
}
