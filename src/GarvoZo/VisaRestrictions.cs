/*
 * Shows a fixed dialog that moves employees between two lists: those on a visa, in a list box, and
 * the rest, in a drop-down. SQLiteAccess.EmployeesOnVisa fills both lists, each item bound with
 * "Key" as its value and "Value" as its text. Each action button writes the chosen employee's new
 * state through SQLiteAccess.SetOnVisa, reloads both lists from the database and plays a click
 * sound. A button is enabled only while its control yields a valid selected key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GarvoZo
{
	public class VisaRestrictions : Form
	{
		private IContainer components;
		private GroupBox groupBox1;
		private Button btnTakeOff;
		private ListBox lbxOnVisa;
		private Label label1;
		private GroupBox groupBox2;
		private Button btnPutOn;
		private ComboBox cbxNotOnVisa;
		private Button btnDone;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VisaRestrictions));
			groupBox1 = new GroupBox();
			btnTakeOff = new Button();
			lbxOnVisa = new ListBox();
			label1 = new Label();
			groupBox2 = new GroupBox();
			btnPutOn = new Button();
			cbxNotOnVisa = new ComboBox();
			btnDone = new Button();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			// groupBox1
			groupBox1.Controls.Add(btnTakeOff);
			groupBox1.Controls.Add(lbxOnVisa);
			groupBox1.Location = new Point(12, 79);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(312, 124);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "On visa right now";
			// btnTakeOff
			btnTakeOff.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			btnTakeOff.Location = new Point(228, 20);
			btnTakeOff.Name = "btnTakeOff";
			btnTakeOff.Size = new Size(78, 28);
			btnTakeOff.TabIndex = 1;
			btnTakeOff.Text = "Take off";
			btnTakeOff.UseVisualStyleBackColor = true;
			btnTakeOff.Click += new EventHandler(btnTakeOff_Click);
			// lbxOnVisa
			lbxOnVisa.FormattingEnabled = true;
			lbxOnVisa.Location = new Point(7, 20);
			lbxOnVisa.Name = "lbxOnVisa";
			lbxOnVisa.Size = new Size(215, 95);
			lbxOnVisa.TabIndex = 0;
			// label1
			label1.Dock = DockStyle.Top;
			label1.Location = new Point(0, 0);
			label1.Margin = new Padding(0);
			label1.Name = "label1";
			label1.Padding = new Padding(12);
			label1.Size = new Size(336, 76);
			label1.TabIndex = 1;
			label1.Text = resources.GetString("label1.Text");
			// groupBox2
			groupBox2.Controls.Add(btnPutOn);
			groupBox2.Controls.Add(cbxNotOnVisa);
			groupBox2.Location = new Point(12, 210);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(312, 52);
			groupBox2.TabIndex = 2;
			groupBox2.TabStop = false;
			groupBox2.Text = "Other employees";
			// btnPutOn
			btnPutOn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			btnPutOn.Location = new Point(228, 20);
			btnPutOn.Margin = new Padding(0);
			btnPutOn.Name = "btnPutOn";
			btnPutOn.Size = new Size(78, 21);
			btnPutOn.TabIndex = 2;
			btnPutOn.Text = "Put on";
			btnPutOn.UseVisualStyleBackColor = true;
			btnPutOn.Click += new EventHandler(btnPutOn_Click);
			// cbxNotOnVisa
			cbxNotOnVisa.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxNotOnVisa.FormattingEnabled = true;
			cbxNotOnVisa.Location = new Point(7, 20);
			cbxNotOnVisa.Name = "cbxNotOnVisa";
			cbxNotOnVisa.Size = new Size(215, 21);
			cbxNotOnVisa.TabIndex = 0;
			// btnDone
			btnDone.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			btnDone.Location = new Point(129, 268);
			btnDone.Name = "btnDone";
			btnDone.Size = new Size(78, 28);
			btnDone.TabIndex = 3;
			btnDone.Text = "Close";
			btnDone.UseVisualStyleBackColor = true;
			btnDone.Click += new EventHandler(btnDone_Click);
			// VisaRestrictions
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(336, 305);
			Controls.Add(btnDone);
			Controls.Add(groupBox2);
			Controls.Add(label1);
			Controls.Add(groupBox1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "VisaRestrictions";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Visas";
			Load += new EventHandler(VisaRestrictions_Load);
			groupBox1.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			ResumeLayout(false);
		}

		public VisaRestrictions()
		{
			InitializeComponent();
		}

		private void VisaRestrictions_Load(object sender, EventArgs e)
		{
			// Keeps each button's enabled state in step with the user's selection.
			lbxOnVisa.SelectedIndexChanged += (_sender, _e) => { btnTakeOff.Enabled = SelectedOnVisa >= 0; };
			cbxNotOnVisa.SelectedIndexChanged += (_sender, _e) => { btnPutOn.Enabled = SelectedOffVisa >= 0; };
			ReloadListboxes();
			btnTakeOff.Enabled = SelectedOnVisa >= 0;
			btnPutOn.Enabled = SelectedOffVisa >= 0;
		}

		private long SelectedOnVisa
		{
			// Yields -1 unless the list holds items, exactly one is selected and its value is a
			// boxed long.
			get { return lbxOnVisa.Items.Count == 0 || lbxOnVisa.SelectedItems.Count != 1 || lbxOnVisa.SelectedValue == null || lbxOnVisa.SelectedValue.GetType() != typeof(long) ? -1 : (long)lbxOnVisa.SelectedValue; }
		}

		private long SelectedOffVisa
		{
			get { return cbxNotOnVisa.Items.Count == 0 || cbxNotOnVisa.SelectedValue == null || cbxNotOnVisa.SelectedValue.GetType() != typeof(long) ? -1 : (long)cbxNotOnVisa.SelectedValue; }
		}

		private void ReloadListboxes()
		{
			// DataSource is cleared first because WinForms does not allow Items to be changed
			// while the control is bound.
			lbxOnVisa.DataSource = null;
			lbxOnVisa.Items.Clear();
			lbxOnVisa.DataSource = SQLiteAccess.EmployeesOnVisa(true);
			lbxOnVisa.DisplayMember = "Value";
			lbxOnVisa.ValueMember = "Key";
			cbxNotOnVisa.DataSource = null;
			cbxNotOnVisa.Items.Clear();
			cbxNotOnVisa.DataSource = SQLiteAccess.EmployeesOnVisa(false);
			cbxNotOnVisa.DisplayMember = "Value";
			cbxNotOnVisa.ValueMember = "Key";
			// Rebinding can move or clear the selection, so the button states are worked out
			// again.
			btnTakeOff.Enabled = SelectedOnVisa >= 0;
			btnPutOn.Enabled = SelectedOffVisa >= 0;
		}

		private void btnDone_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnTakeOff_Click(object sender, EventArgs e)
		{
			// The selected key is read before the reload replaces the list's items.
			SQLiteAccess.SetOnVisa(false, SelectedOnVisa);
			ReloadListboxes();
			Sounds.Play(SoundType.Click);
		}

		private void btnPutOn_Click(object sender, EventArgs e)
		{
			SQLiteAccess.SetOnVisa(true, SelectedOffVisa);
			ReloadListboxes();
			Sounds.Play(SoundType.Click);
		}
	}
}
