namespace GarvoZo
{
    partial class OpenFiles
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
            this.gbxSQL = new System.Windows.Forms.GroupBox();
            this.cbxSQL = new System.Windows.Forms.ComboBox();
            this.btnSQLOpen = new System.Windows.Forms.Button();
            this.btnSQLCreate = new System.Windows.Forms.Button();
            this.gbxRota = new System.Windows.Forms.GroupBox();
            this.cbxRota = new System.Windows.Forms.ComboBox();
            this.btnRotaOpen = new System.Windows.Forms.Button();
            this.btnRotaCreate = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxSQL.SuspendLayout();
            this.gbxRota.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSQL
            // 
            this.gbxSQL.Controls.Add(this.cbxSQL);
            this.gbxSQL.Controls.Add(this.btnSQLOpen);
            this.gbxSQL.Controls.Add(this.btnSQLCreate);
            this.gbxSQL.Location = new System.Drawing.Point(12, 12);
            this.gbxSQL.Name = "gbxSQL";
            this.gbxSQL.Size = new System.Drawing.Size(560, 56);
            this.gbxSQL.TabIndex = 0;
            this.gbxSQL.TabStop = false;
            this.gbxSQL.Text = "Staff database";
            // 
            // cbxSQL
            // 
            this.cbxSQL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSQL.Location = new System.Drawing.Point(8, 21);
            this.cbxSQL.Name = "cbxSQL";
            this.cbxSQL.Size = new System.Drawing.Size(370, 21);
            this.cbxSQL.TabIndex = 0;
            this.cbxSQL.SelectionChangeCommitted += new System.EventHandler(this.cbxSQL_SelectionChangeCommitted);
            // 
            // btnSQLOpen
            // 
            this.btnSQLOpen.Location = new System.Drawing.Point(386, 19);
            this.btnSQLOpen.Name = "btnSQLOpen";
            this.btnSQLOpen.Size = new System.Drawing.Size(80, 25);
            this.btnSQLOpen.TabIndex = 1;
            this.btnSQLOpen.Text = "Open...";
            this.btnSQLOpen.UseVisualStyleBackColor = true;
            this.btnSQLOpen.Click += new System.EventHandler(this.btnSQLOpen_Click);
            // 
            // btnSQLCreate
            // 
            this.btnSQLCreate.Location = new System.Drawing.Point(472, 19);
            this.btnSQLCreate.Name = "btnSQLCreate";
            this.btnSQLCreate.Size = new System.Drawing.Size(80, 25);
            this.btnSQLCreate.TabIndex = 2;
            this.btnSQLCreate.Text = "Create...";
            this.btnSQLCreate.UseVisualStyleBackColor = true;
            this.btnSQLCreate.Click += new System.EventHandler(this.btnSQLCreate_Click);
            // 
            // gbxRota
            // 
            this.gbxRota.Controls.Add(this.cbxRota);
            this.gbxRota.Controls.Add(this.btnRotaOpen);
            this.gbxRota.Controls.Add(this.btnRotaCreate);
            this.gbxRota.Location = new System.Drawing.Point(12, 76);
            this.gbxRota.Name = "gbxRota";
            this.gbxRota.Size = new System.Drawing.Size(560, 56);
            this.gbxRota.TabIndex = 1;
            this.gbxRota.TabStop = false;
            this.gbxRota.Text = "Rotas and templates";
            // 
            // cbxRota
            // 
            this.cbxRota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRota.Location = new System.Drawing.Point(8, 21);
            this.cbxRota.Name = "cbxRota";
            this.cbxRota.Size = new System.Drawing.Size(370, 21);
            this.cbxRota.TabIndex = 0;
            this.cbxRota.SelectionChangeCommitted += new System.EventHandler(this.cbxRota_SelectionChangeCommitted);
            // 
            // btnRotaOpen
            // 
            this.btnRotaOpen.Location = new System.Drawing.Point(386, 19);
            this.btnRotaOpen.Name = "btnRotaOpen";
            this.btnRotaOpen.Size = new System.Drawing.Size(80, 25);
            this.btnRotaOpen.TabIndex = 1;
            this.btnRotaOpen.Text = "Open...";
            this.btnRotaOpen.UseVisualStyleBackColor = true;
            this.btnRotaOpen.Click += new System.EventHandler(this.btnRotaOpen_Click);
            // 
            // btnRotaCreate
            // 
            this.btnRotaCreate.Location = new System.Drawing.Point(472, 19);
            this.btnRotaCreate.Name = "btnRotaCreate";
            this.btnRotaCreate.Size = new System.Drawing.Size(80, 25);
            this.btnRotaCreate.TabIndex = 2;
            this.btnRotaCreate.Text = "Create...";
            this.btnRotaCreate.UseVisualStyleBackColor = true;
            this.btnRotaCreate.Click += new System.EventHandler(this.btnRotaCreate_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(406, 142);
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
            this.btnCancel.Location = new System.Drawing.Point(492, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OpenFiles
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 182);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxRota);
            this.Controls.Add(this.gbxSQL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open files";
            this.gbxSQL.ResumeLayout(false);
            this.gbxRota.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxSQL;
        private System.Windows.Forms.ComboBox cbxSQL;
        private System.Windows.Forms.Button btnSQLOpen;
        private System.Windows.Forms.Button btnSQLCreate;
        private System.Windows.Forms.GroupBox gbxRota;
        private System.Windows.Forms.ComboBox cbxRota;
        private System.Windows.Forms.Button btnRotaOpen;
        private System.Windows.Forms.Button btnRotaCreate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
