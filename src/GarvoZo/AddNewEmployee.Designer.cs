namespace GarvoZo
{
    partial class AddNewEmployee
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
            this.gbxEmployee = new System.Windows.Forms.GroupBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.lblSex = new System.Windows.Forms.Label();
            this.cbxSex = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblNIN = new System.Windows.Forms.Label();
            this.txtNIN = new System.Windows.Forms.TextBox();
            this.gbxContracts = new System.Windows.Forms.GroupBox();
            this.lbxContracts = new System.Windows.Forms.ListBox();
            this.btnContract = new System.Windows.Forms.Button();
            this.btnDeleteContract = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxEmployee.SuspendLayout();
            this.gbxContracts.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxEmployee
            // 
            this.gbxEmployee.Controls.Add(this.lblFirstName);
            this.gbxEmployee.Controls.Add(this.txtFirstName);
            this.gbxEmployee.Controls.Add(this.lblLastName);
            this.gbxEmployee.Controls.Add(this.txtLastName);
            this.gbxEmployee.Controls.Add(this.lblPhone);
            this.gbxEmployee.Controls.Add(this.txtPhone);
            this.gbxEmployee.Controls.Add(this.lblMobile);
            this.gbxEmployee.Controls.Add(this.txtMobile);
            this.gbxEmployee.Controls.Add(this.lblBirthDate);
            this.gbxEmployee.Controls.Add(this.dtpBirthDate);
            this.gbxEmployee.Controls.Add(this.lblSex);
            this.gbxEmployee.Controls.Add(this.cbxSex);
            this.gbxEmployee.Controls.Add(this.lblAddress);
            this.gbxEmployee.Controls.Add(this.txtAddress);
            this.gbxEmployee.Controls.Add(this.lblNIN);
            this.gbxEmployee.Controls.Add(this.txtNIN);
            this.gbxEmployee.Location = new System.Drawing.Point(12, 12);
            this.gbxEmployee.Name = "gbxEmployee";
            this.gbxEmployee.Size = new System.Drawing.Size(334, 240);
            this.gbxEmployee.TabIndex = 0;
            this.gbxEmployee.TabStop = false;
            this.gbxEmployee.Text = "Employee";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(10, 25);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Text = "First name:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(100, 22);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(220, 20);
            this.txtFirstName.TabIndex = 0;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(10, 52);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Text = "Last name:";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(100, 49);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(220, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(10, 79);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(100, 76);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(220, 20);
            this.txtPhone.TabIndex = 2;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(10, 106);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "Mobile:";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(100, 103);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(220, 20);
            this.txtMobile.TabIndex = 3;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(10, 133);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Text = "Birth date:";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Location = new System.Drawing.Point(100, 130);
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(220, 20);
            this.dtpBirthDate.TabIndex = 4;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(10, 160);
            this.lblSex.Name = "lblSex";
            this.lblSex.Text = "Sex:";
            // 
            // cbxSex
            // 
            this.cbxSex.Location = new System.Drawing.Point(100, 157);
            this.cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSex.Name = "cbxSex";
            this.cbxSex.Size = new System.Drawing.Size(220, 20);
            this.cbxSex.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 187);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(100, 184);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(220, 20);
            this.txtAddress.TabIndex = 6;
            // 
            // lblNIN
            // 
            this.lblNIN.AutoSize = true;
            this.lblNIN.Location = new System.Drawing.Point(10, 214);
            this.lblNIN.Name = "lblNIN";
            this.lblNIN.Text = "NI number:";
            // 
            // txtNIN
            // 
            this.txtNIN.Location = new System.Drawing.Point(100, 211);
            this.txtNIN.Name = "txtNIN";
            this.txtNIN.Size = new System.Drawing.Size(220, 20);
            this.txtNIN.TabIndex = 7;
            // 
            // gbxContracts
            // 
            this.gbxContracts.Controls.Add(this.lbxContracts);
            this.gbxContracts.Controls.Add(this.btnContract);
            this.gbxContracts.Controls.Add(this.btnDeleteContract);
            this.gbxContracts.Location = new System.Drawing.Point(12, 258);
            this.gbxContracts.Name = "gbxContracts";
            this.gbxContracts.Size = new System.Drawing.Size(334, 130);
            this.gbxContracts.TabIndex = 1;
            this.gbxContracts.TabStop = false;
            this.gbxContracts.Text = "Contracts";
            // 
            // lbxContracts
            // 
            this.lbxContracts.Location = new System.Drawing.Point(10, 20);
            this.lbxContracts.Name = "lbxContracts";
            this.lbxContracts.Size = new System.Drawing.Size(310, 69);
            this.lbxContracts.TabIndex = 0;
            // 
            // btnContract
            // 
            this.btnContract.Location = new System.Drawing.Point(10, 95);
            this.btnContract.Name = "btnContract";
            this.btnContract.Size = new System.Drawing.Size(150, 26);
            this.btnContract.TabIndex = 1;
            this.btnContract.Text = "Contract...";
            this.btnContract.UseVisualStyleBackColor = true;
            this.btnContract.Click += new System.EventHandler(this.btnContract_Click);
            // 
            // btnDeleteContract
            // 
            this.btnDeleteContract.Location = new System.Drawing.Point(170, 95);
            this.btnDeleteContract.Name = "btnDeleteContract";
            this.btnDeleteContract.Size = new System.Drawing.Size(150, 26);
            this.btnDeleteContract.TabIndex = 2;
            this.btnDeleteContract.Text = "Delete contract";
            this.btnDeleteContract.UseVisualStyleBackColor = true;
            this.btnDeleteContract.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(180, 398);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(266, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AddNewEmployee
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(358, 438);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxContracts);
            this.Controls.Add(this.gbxEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewEmployee";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New employee";
            this.gbxEmployee.ResumeLayout(false);
            this.gbxEmployee.PerformLayout();
            this.gbxContracts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxEmployee;
        internal System.Windows.Forms.Label lblFirstName;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.Label lblLastName;
        internal System.Windows.Forms.TextBox txtLastName;
        internal System.Windows.Forms.Label lblPhone;
        internal System.Windows.Forms.TextBox txtPhone;
        internal System.Windows.Forms.Label lblMobile;
        internal System.Windows.Forms.TextBox txtMobile;
        internal System.Windows.Forms.Label lblBirthDate;
        internal System.Windows.Forms.DateTimePicker dtpBirthDate;
        internal System.Windows.Forms.Label lblSex;
        internal System.Windows.Forms.ComboBox cbxSex;
        internal System.Windows.Forms.Label lblAddress;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label lblNIN;
        internal System.Windows.Forms.TextBox txtNIN;
        private System.Windows.Forms.GroupBox gbxContracts;
        internal System.Windows.Forms.ListBox lbxContracts;
        internal System.Windows.Forms.Button btnContract;
        internal System.Windows.Forms.Button btnDeleteContract;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
