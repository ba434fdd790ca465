namespace GarvoZo
{
    partial class GeneratorReport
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
            this.lblOutcome = new System.Windows.Forms.Label();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.dgvKeyFlow = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyFlow)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOutcome
            // 
            this.lblOutcome.Location = new System.Drawing.Point(12, 12);
            this.lblOutcome.Name = "lblOutcome";
            this.lblOutcome.Size = new System.Drawing.Size(460, 20);
            this.lblOutcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(12, 38);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(460, 160);
            this.txtDetails.Multiline = true;
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // dgvKeyFlow
            // 
            this.dgvKeyFlow.Location = new System.Drawing.Point(12, 206);
            this.dgvKeyFlow.Name = "dgvKeyFlow";
            this.dgvKeyFlow.Size = new System.Drawing.Size(460, 160);
            this.dgvKeyFlow.AllowUserToAddRows = false;
            this.dgvKeyFlow.ReadOnly = true;
            this.dgvKeyFlow.RowHeadersVisible = false;
            this.dgvKeyFlow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKeyFlow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKeyFlow.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKeyFlow.RowTemplate.Height = 34;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(392, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // GeneratorReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 414);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvKeyFlow);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.lblOutcome);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyFlow)).EndInit();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeneratorReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generator report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblOutcome;
        internal System.Windows.Forms.TextBox txtDetails;
        internal System.Windows.Forms.DataGridView dgvKeyFlow;
        internal System.Windows.Forms.Button btnOK;
    }
}
