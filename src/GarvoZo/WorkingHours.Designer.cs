namespace GarvoZo
{
    partial class WorkingHours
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
            this.lblOpen = new System.Windows.Forms.Label();
            this.cbxOpen = new System.Windows.Forms.ComboBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.cbxClose = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMondayToFriday = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOpen
            // 
            this.lblOpen.AutoSize = true;
            this.lblOpen.Location = new System.Drawing.Point(12, 15);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Text = "Opens at:";
            // 
            // cbxOpen
            // 
            this.cbxOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOpen.Location = new System.Drawing.Point(90, 12);
            this.cbxOpen.Name = "cbxOpen";
            this.cbxOpen.Size = new System.Drawing.Size(80, 21);
            this.cbxOpen.TabIndex = 0;
            this.cbxOpen.SelectedIndexChanged += new System.EventHandler(this.Times_Changed);
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(12, 44);
            this.lblClose.Name = "lblClose";
            this.lblClose.Text = "Closes at:";
            // 
            // cbxClose
            // 
            this.cbxClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClose.Location = new System.Drawing.Point(90, 41);
            this.cbxClose.Name = "cbxClose";
            this.cbxClose.Size = new System.Drawing.Size(80, 21);
            this.cbxClose.TabIndex = 1;
            this.cbxClose.SelectedIndexChanged += new System.EventHandler(this.Times_Changed);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 74);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnMondayToFriday
            // 
            this.btnMondayToFriday.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnMondayToFriday.Location = new System.Drawing.Point(98, 74);
            this.btnMondayToFriday.Name = "btnMondayToFriday";
            this.btnMondayToFriday.Size = new System.Drawing.Size(110, 28);
            this.btnMondayToFriday.TabIndex = 3;
            this.btnMondayToFriday.Text = "Monday to Friday";
            this.btnMondayToFriday.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(214, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // WorkingHours
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(306, 114);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMondayToFriday);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbxClose);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.cbxOpen);
            this.Controls.Add(this.lblOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WorkingHours";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOpen;
        internal System.Windows.Forms.ComboBox cbxOpen;
        private System.Windows.Forms.Label lblClose;
        internal System.Windows.Forms.ComboBox cbxClose;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnMondayToFriday;
        private System.Windows.Forms.Button btnCancel;
    }
}
