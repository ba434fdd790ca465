namespace GarvoZo
{
    partial class RequestDetails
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.rbnUntil = new System.Windows.Forms.RadioButton();
            this.dtpUntil = new System.Windows.Forms.DateTimePicker();
            this.rbxUntilSameDay = new System.Windows.Forms.RadioButton();
            this.rbnNoEnd = new System.Windows.Forms.RadioButton();
            this.lblWeekdays = new System.Windows.Forms.Label();
            this.pnlWeekdays = new System.Windows.Forms.FlowLayoutPanel();
            this.chkNotBefore = new System.Windows.Forms.CheckBox();
            this.cbxNotBefore = new System.Windows.Forms.ComboBox();
            this.chkNotAfter = new System.Windows.Forms.CheckBox();
            this.cbxNotAfter = new System.Windows.Forms.ComboBox();
            this.chkPending = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(12, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.AutoSize = true;
            this.lblFrom.Text = "From:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(110, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.TabIndex = 0;
            // 
            // rbnUntil
            // 
            this.rbnUntil.Location = new System.Drawing.Point(12, 42);
            this.rbnUntil.Name = "rbnUntil";
            this.rbnUntil.AutoSize = true;
            this.rbnUntil.Text = "Until:";
            this.rbnUntil.TabIndex = 1;
            this.rbnUntil.Checked = true;
            // 
            // dtpUntil
            // 
            this.dtpUntil.Location = new System.Drawing.Point(110, 40);
            this.dtpUntil.Name = "dtpUntil";
            this.dtpUntil.Size = new System.Drawing.Size(200, 20);
            this.dtpUntil.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUntil.TabIndex = 2;
            // 
            // rbxUntilSameDay
            // 
            this.rbxUntilSameDay.Location = new System.Drawing.Point(12, 66);
            this.rbxUntilSameDay.Name = "rbxUntilSameDay";
            this.rbxUntilSameDay.AutoSize = true;
            this.rbxUntilSameDay.TabIndex = 3;
            // 
            // rbnNoEnd
            // 
            this.rbnNoEnd.Location = new System.Drawing.Point(160, 66);
            this.rbnNoEnd.Name = "rbnNoEnd";
            this.rbnNoEnd.AutoSize = true;
            this.rbnNoEnd.Text = "Without end";
            this.rbnNoEnd.TabIndex = 4;
            // 
            // lblWeekdays
            // 
            this.lblWeekdays.Location = new System.Drawing.Point(12, 94);
            this.lblWeekdays.Name = "lblWeekdays";
            this.lblWeekdays.AutoSize = true;
            this.lblWeekdays.Text = "On (none: every day):";
            // 
            // pnlWeekdays
            // 
            this.pnlWeekdays.Location = new System.Drawing.Point(12, 110);
            this.pnlWeekdays.Name = "pnlWeekdays";
            this.pnlWeekdays.Size = new System.Drawing.Size(300, 48);
            this.pnlWeekdays.TabIndex = 5;
            // 
            // chkNotBefore
            // 
            this.chkNotBefore.Location = new System.Drawing.Point(12, 166);
            this.chkNotBefore.Name = "chkNotBefore";
            this.chkNotBefore.AutoSize = true;
            this.chkNotBefore.Text = "Not before:";
            this.chkNotBefore.TabIndex = 6;
            // 
            // cbxNotBefore
            // 
            this.cbxNotBefore.Location = new System.Drawing.Point(110, 164);
            this.cbxNotBefore.Name = "cbxNotBefore";
            this.cbxNotBefore.Size = new System.Drawing.Size(80, 21);
            this.cbxNotBefore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNotBefore.TabIndex = 7;
            // 
            // chkNotAfter
            // 
            this.chkNotAfter.Location = new System.Drawing.Point(12, 192);
            this.chkNotAfter.Name = "chkNotAfter";
            this.chkNotAfter.AutoSize = true;
            this.chkNotAfter.Text = "Not after:";
            this.chkNotAfter.TabIndex = 8;
            // 
            // cbxNotAfter
            // 
            this.cbxNotAfter.Location = new System.Drawing.Point(110, 190);
            this.cbxNotAfter.Name = "cbxNotAfter";
            this.cbxNotAfter.Size = new System.Drawing.Size(80, 21);
            this.cbxNotAfter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNotAfter.TabIndex = 9;
            // 
            // chkPending
            // 
            this.chkPending.Location = new System.Drawing.Point(12, 218);
            this.chkPending.Name = "chkPending";
            this.chkPending.AutoSize = true;
            this.chkPending.Text = "Pending (not applied yet)";
            this.chkPending.TabIndex = 10;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 244);
            this.lblComments.Name = "lblComments";
            this.lblComments.AutoSize = true;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(110, 241);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(200, 20);
            this.txtComments.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.TabIndex = 12;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(98, 276);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(184, 276);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(80, 28);
            this.btnReject.Text = "Reject";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.TabIndex = 14;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(270, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.TabIndex = 15;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // RequestDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 316);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.chkPending);
            this.Controls.Add(this.cbxNotAfter);
            this.Controls.Add(this.chkNotAfter);
            this.Controls.Add(this.cbxNotBefore);
            this.Controls.Add(this.chkNotBefore);
            this.Controls.Add(this.pnlWeekdays);
            this.Controls.Add(this.lblWeekdays);
            this.Controls.Add(this.rbnNoEnd);
            this.Controls.Add(this.rbxUntilSameDay);
            this.Controls.Add(this.dtpUntil);
            this.Controls.Add(this.rbnUntil);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Request";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFrom;
        internal System.Windows.Forms.DateTimePicker dtpFrom;
        internal System.Windows.Forms.RadioButton rbnUntil;
        internal System.Windows.Forms.DateTimePicker dtpUntil;
        internal System.Windows.Forms.RadioButton rbxUntilSameDay;
        internal System.Windows.Forms.RadioButton rbnNoEnd;
        private System.Windows.Forms.Label lblWeekdays;
        private System.Windows.Forms.FlowLayoutPanel pnlWeekdays;
        internal System.Windows.Forms.CheckBox chkNotBefore;
        internal System.Windows.Forms.ComboBox cbxNotBefore;
        internal System.Windows.Forms.CheckBox chkNotAfter;
        internal System.Windows.Forms.ComboBox cbxNotAfter;
        internal System.Windows.Forms.CheckBox chkPending;
        private System.Windows.Forms.Label lblComments;
        internal System.Windows.Forms.TextBox txtComments;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnReject;
        internal System.Windows.Forms.Button btnCancel;
    }
}
