namespace GarvoZo
{
    partial class HolidayDetails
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
            this.lblType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblFirstDay = new System.Windows.Forms.Label();
            this.dtpFirstDay = new System.Windows.Forms.DateTimePicker();
            this.lblLastDay = new System.Windows.Forms.Label();
            this.dtpLastDay = new System.Windows.Forms.DateTimePicker();
            this.chkPending = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 15);
            this.lblType.Name = "lblType";
            this.lblType.AutoSize = true;
            this.lblType.Text = "Type:";
            // 
            // cbxType
            // 
            this.cbxType.Location = new System.Drawing.Point(110, 12);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(200, 21);
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.TabIndex = 0;
            // 
            // lblFirstDay
            // 
            this.lblFirstDay.Location = new System.Drawing.Point(12, 44);
            this.lblFirstDay.Name = "lblFirstDay";
            this.lblFirstDay.AutoSize = true;
            this.lblFirstDay.Text = "First day:";
            // 
            // dtpFirstDay
            // 
            this.dtpFirstDay.Location = new System.Drawing.Point(110, 41);
            this.dtpFirstDay.Name = "dtpFirstDay";
            this.dtpFirstDay.Size = new System.Drawing.Size(200, 20);
            this.dtpFirstDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirstDay.TabIndex = 1;
            // 
            // lblLastDay
            // 
            this.lblLastDay.Location = new System.Drawing.Point(12, 72);
            this.lblLastDay.Name = "lblLastDay";
            this.lblLastDay.AutoSize = true;
            this.lblLastDay.Text = "Last day:";
            // 
            // dtpLastDay
            // 
            this.dtpLastDay.Location = new System.Drawing.Point(110, 69);
            this.dtpLastDay.Name = "dtpLastDay";
            this.dtpLastDay.Size = new System.Drawing.Size(200, 20);
            this.dtpLastDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastDay.TabIndex = 2;
            // 
            // chkPending
            // 
            this.chkPending.Location = new System.Drawing.Point(110, 96);
            this.chkPending.Name = "chkPending";
            this.chkPending.AutoSize = true;
            this.chkPending.Text = "Pending (not approved yet)";
            this.chkPending.TabIndex = 3;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 124);
            this.lblComments.Name = "lblComments";
            this.lblComments.AutoSize = true;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(110, 121);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(200, 20);
            this.txtComments.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(58, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.TabIndex = 5;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(144, 156);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(230, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // HolidayDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 196);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.chkPending);
            this.Controls.Add(this.dtpLastDay);
            this.Controls.Add(this.lblLastDay);
            this.Controls.Add(this.dtpFirstDay);
            this.Controls.Add(this.lblFirstDay);
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.lblType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HolidayDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblType;
        internal System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Label lblFirstDay;
        internal System.Windows.Forms.DateTimePicker dtpFirstDay;
        private System.Windows.Forms.Label lblLastDay;
        internal System.Windows.Forms.DateTimePicker dtpLastDay;
        internal System.Windows.Forms.CheckBox chkPending;
        private System.Windows.Forms.Label lblComments;
        internal System.Windows.Forms.TextBox txtComments;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnCancel;
    }
}
