namespace GarvoZo
{
    partial class ContractDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEffective = new System.Windows.Forms.Label();
            this.dtpEffective = new System.Windows.Forms.DateTimePicker();
            this.chkHired = new System.Windows.Forms.CheckBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cbxPosition = new System.Windows.Forms.ComboBox();
            this.lblHours = new System.Windows.Forms.Label();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.lblAllowance = new System.Windows.Forms.Label();
            this.nudAllowance = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllowance)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEffective
            // 
            this.lblEffective.AutoSize = true;
            this.lblEffective.Location = new System.Drawing.Point(12, 15);
            this.lblEffective.Name = "lblEffective";
            this.lblEffective.Text = "Effective from:";
            // 
            // dtpEffective
            // 
            this.dtpEffective.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEffective.Location = new System.Drawing.Point(130, 12);
            this.dtpEffective.Name = "dtpEffective";
            this.dtpEffective.Size = new System.Drawing.Size(200, 20);
            this.dtpEffective.TabIndex = 0;
            // 
            // chkHired
            // 
            this.chkHired.AutoSize = true;
            this.chkHired.Location = new System.Drawing.Point(130, 40);
            this.chkHired.Name = "chkHired";
            this.chkHired.TabIndex = 1;
            this.chkHired.Text = "Hired (unticked: the employment ends)";
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(12, 69);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Text = "Position:";
            // 
            // cbxPosition
            // 
            this.cbxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPosition.Location = new System.Drawing.Point(130, 66);
            this.cbxPosition.Name = "cbxPosition";
            this.cbxPosition.Size = new System.Drawing.Size(200, 21);
            this.cbxPosition.TabIndex = 2;
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new System.Drawing.Point(12, 97);
            this.lblHours.Name = "lblHours";
            this.lblHours.Text = "Hours a week:";
            // 
            // nudHours
            // 
            this.nudHours.Location = new System.Drawing.Point(130, 95);
            this.nudHours.Maximum = new decimal(new int[] { 168, 0, 0, 0 });
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(80, 20);
            this.nudHours.TabIndex = 3;
            // 
            // lblAllowance
            // 
            this.lblAllowance.AutoSize = true;
            this.lblAllowance.Location = new System.Drawing.Point(12, 125);
            this.lblAllowance.Name = "lblAllowance";
            this.lblAllowance.Text = "Holiday allowance:";
            // 
            // nudAllowance
            // 
            this.nudAllowance.Location = new System.Drawing.Point(130, 123);
            this.nudAllowance.Maximum = new decimal(new int[] { 366, 0, 0, 0 });
            this.nudAllowance.Name = "nudAllowance";
            this.nudAllowance.Size = new System.Drawing.Size(80, 20);
            this.nudAllowance.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(250, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ContractDetails
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 196);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudAllowance);
            this.Controls.Add(this.lblAllowance);
            this.Controls.Add(this.nudHours);
            this.Controls.Add(this.lblHours);
            this.Controls.Add(this.cbxPosition);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.chkHired);
            this.Controls.Add(this.dtpEffective);
            this.Controls.Add(this.lblEffective);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContractDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contract";
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllowance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEffective;
        internal System.Windows.Forms.DateTimePicker dtpEffective;
        internal System.Windows.Forms.CheckBox chkHired;
        private System.Windows.Forms.Label lblPosition;
        internal System.Windows.Forms.ComboBox cbxPosition;
        private System.Windows.Forms.Label lblHours;
        internal System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.Label lblAllowance;
        internal System.Windows.Forms.NumericUpDown nudAllowance;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
