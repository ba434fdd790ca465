namespace GarvoZo
{
    partial class SetDayStatus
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
            this.rbnNone = new System.Windows.Forms.RadioButton();
            this.rbnInventory = new System.Windows.Forms.RadioButton();
            this.rbnShut = new System.Windows.Forms.RadioButton();
            this.gbxDays = new System.Windows.Forms.GroupBox();
            this.pnlDays = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnNone
            // 
            this.rbnNone.AutoSize = true;
            this.rbnNone.Checked = true;
            this.rbnNone.Location = new System.Drawing.Point(12, 12);
            this.rbnNone.Name = "rbnNone";
            this.rbnNone.TabIndex = 0;
            this.rbnNone.TabStop = true;
            this.rbnNone.Text = "Ordinary days";
            this.rbnNone.CheckedChanged += new System.EventHandler(this.Status_Changed);
            // 
            // rbnInventory
            // 
            this.rbnInventory.AutoSize = true;
            this.rbnInventory.Location = new System.Drawing.Point(130, 12);
            this.rbnInventory.Name = "rbnInventory";
            this.rbnInventory.TabIndex = 1;
            this.rbnInventory.CheckedChanged += new System.EventHandler(this.Status_Changed);
            // 
            // rbnShut
            // 
            this.rbnShut.AutoSize = true;
            this.rbnShut.Location = new System.Drawing.Point(260, 12);
            this.rbnShut.Name = "rbnShut";
            this.rbnShut.TabIndex = 2;
            this.rbnShut.CheckedChanged += new System.EventHandler(this.Status_Changed);
            // 
            // gbxDays
            // 
            this.gbxDays.Controls.Add(this.pnlDays);
            this.gbxDays.Location = new System.Drawing.Point(12, 40);
            this.gbxDays.Name = "gbxDays";
            this.gbxDays.Size = new System.Drawing.Size(360, 90);
            this.gbxDays.TabIndex = 3;
            this.gbxDays.TabStop = false;
            // 
            // pnlDays
            // 
            this.pnlDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDays.Name = "pnlDays";
            this.pnlDays.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(206, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SetDayStatus
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 180);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxDays);
            this.Controls.Add(this.rbnShut);
            this.Controls.Add(this.rbnInventory);
            this.Controls.Add(this.rbnNone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetDayStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Day status";
            this.gbxDays.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbnNone;
        private System.Windows.Forms.RadioButton rbnInventory;
        internal System.Windows.Forms.RadioButton rbnShut;
        private System.Windows.Forms.GroupBox gbxDays;
        private System.Windows.Forms.FlowLayoutPanel pnlDays;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
