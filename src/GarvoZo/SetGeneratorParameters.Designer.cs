namespace GarvoZo
{
    partial class SetGeneratorParameters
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
            this.gbxBasic = new System.Windows.Forms.GroupBox();
            this.gbxMore = new System.Windows.Forms.GroupBox();
            this.lblAssistantsHours = new System.Windows.Forms.Label();
            this.nudAssistantsHours = new System.Windows.Forms.NumericUpDown();
            this.lblRunnersHours = new System.Windows.Forms.Label();
            this.nudRunnersHours = new System.Windows.Forms.NumericUpDown();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.cbxSpeed = new System.Windows.Forms.ComboBox();
            this.lblFullShifts = new System.Windows.Forms.Label();
            this.nudFullShifts = new System.Windows.Forms.NumericUpDown();
            this.chkSplitWeekends = new System.Windows.Forms.CheckBox();
            this.chkKeyFlow = new System.Windows.Forms.CheckBox();
            this.chkAssistantsKeyFlow = new System.Windows.Forms.CheckBox();
            this.chkOverdays = new System.Windows.Forms.CheckBox();
            this.chkPreviousWeek = new System.Windows.Forms.CheckBox();
            this.btnMore = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxBasic.SuspendLayout();
            this.gbxMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxBasic
            // 
            this.gbxBasic.Controls.Add(this.lblAssistantsHours);
            this.gbxBasic.Controls.Add(this.nudAssistantsHours);
            this.gbxBasic.Controls.Add(this.lblRunnersHours);
            this.gbxBasic.Controls.Add(this.nudRunnersHours);
            this.gbxBasic.Controls.Add(this.lblSpeed);
            this.gbxBasic.Controls.Add(this.cbxSpeed);
            this.gbxBasic.Location = new System.Drawing.Point(12, 12);
            this.gbxBasic.Name = "gbxBasic";
            this.gbxBasic.Size = new System.Drawing.Size(336, 104);
            this.gbxBasic.TabStop = false;
            this.gbxBasic.Text = "Limits";
            // 
            // gbxMore
            // 
            this.gbxMore.Controls.Add(this.lblFullShifts);
            this.gbxMore.Controls.Add(this.nudFullShifts);
            this.gbxMore.Controls.Add(this.chkSplitWeekends);
            this.gbxMore.Controls.Add(this.chkKeyFlow);
            this.gbxMore.Controls.Add(this.chkAssistantsKeyFlow);
            this.gbxMore.Controls.Add(this.chkOverdays);
            this.gbxMore.Controls.Add(this.chkPreviousWeek);
            this.gbxMore.Location = new System.Drawing.Point(12, 122);
            this.gbxMore.Name = "gbxMore";
            this.gbxMore.Size = new System.Drawing.Size(336, 172);
            this.gbxMore.TabStop = false;
            this.gbxMore.Text = "More settings";
            // 
            // lblAssistantsHours
            // 
            this.lblAssistantsHours.Location = new System.Drawing.Point(10, 22);
            this.lblAssistantsHours.Name = "lblAssistantsHours";
            this.lblAssistantsHours.AutoSize = true;
            this.lblAssistantsHours.Text = "Most hours of a store assistant:";
            // 
            // nudAssistantsHours
            // 
            this.nudAssistantsHours.Location = new System.Drawing.Point(220, 20);
            this.nudAssistantsHours.Name = "nudAssistantsHours";
            this.nudAssistantsHours.Size = new System.Drawing.Size(60, 20);
            this.nudAssistantsHours.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // lblRunnersHours
            // 
            this.lblRunnersHours.Location = new System.Drawing.Point(10, 48);
            this.lblRunnersHours.Name = "lblRunnersHours";
            this.lblRunnersHours.AutoSize = true;
            this.lblRunnersHours.Text = "Most hours of a store runner (0: no limit):";
            // 
            // nudRunnersHours
            // 
            this.nudRunnersHours.Location = new System.Drawing.Point(220, 46);
            this.nudRunnersHours.Name = "nudRunnersHours";
            this.nudRunnersHours.Size = new System.Drawing.Size(60, 20);
            this.nudRunnersHours.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(10, 74);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Text = "Speed:";
            // 
            // cbxSpeed
            // 
            this.cbxSpeed.Location = new System.Drawing.Point(220, 72);
            this.cbxSpeed.Name = "cbxSpeed";
            this.cbxSpeed.Size = new System.Drawing.Size(100, 21);
            this.cbxSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblFullShifts
            // 
            this.lblFullShifts.Location = new System.Drawing.Point(10, 22);
            this.lblFullShifts.Name = "lblFullShifts";
            this.lblFullShifts.AutoSize = true;
            this.lblFullShifts.Text = "Most full shifts in a row (0: any):";
            // 
            // nudFullShifts
            // 
            this.nudFullShifts.Location = new System.Drawing.Point(220, 20);
            this.nudFullShifts.Name = "nudFullShifts";
            this.nudFullShifts.Size = new System.Drawing.Size(60, 20);
            this.nudFullShifts.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // chkSplitWeekends
            // 
            this.chkSplitWeekends.Location = new System.Drawing.Point(10, 48);
            this.chkSplitWeekends.Name = "chkSplitWeekends";
            this.chkSplitWeekends.AutoSize = true;
            this.chkSplitWeekends.Text = "Split weekends fairly";
            // 
            // chkKeyFlow
            // 
            this.chkKeyFlow.Location = new System.Drawing.Point(10, 72);
            this.chkKeyFlow.Name = "chkKeyFlow";
            this.chkKeyFlow.AutoSize = true;
            this.chkKeyFlow.Text = "Optimise the key flow";
            // 
            // chkAssistantsKeyFlow
            // 
            this.chkAssistantsKeyFlow.Location = new System.Drawing.Point(10, 96);
            this.chkAssistantsKeyFlow.Name = "chkAssistantsKeyFlow";
            this.chkAssistantsKeyFlow.AutoSize = true;
            this.chkAssistantsKeyFlow.Text = "Store assistants take part in the key flow";
            // 
            // chkOverdays
            // 
            this.chkOverdays.Location = new System.Drawing.Point(10, 120);
            this.chkOverdays.Name = "chkOverdays";
            this.chkOverdays.AutoSize = true;
            this.chkOverdays.Text = "Penalise more days than the contract implies";
            // 
            // chkPreviousWeek
            // 
            this.chkPreviousWeek.Location = new System.Drawing.Point(10, 144);
            this.chkPreviousWeek.Name = "chkPreviousWeek";
            this.chkPreviousWeek.AutoSize = true;
            this.chkPreviousWeek.Text = "Consider who closes the previous Sunday";
            // 
            // btnMore
            // 
            this.btnMore.Location = new System.Drawing.Point(12, 300);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(110, 28);
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(182, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(268, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // SetGeneratorParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 340);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.gbxMore);
            this.Controls.Add(this.gbxBasic);
            this.gbxBasic.ResumeLayout(false);
            this.gbxBasic.PerformLayout();
            this.gbxMore.ResumeLayout(false);
            this.gbxMore.PerformLayout();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetGeneratorParameters";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate the week";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxBasic;
        private System.Windows.Forms.GroupBox gbxMore;
        private System.Windows.Forms.Label lblAssistantsHours;
        internal System.Windows.Forms.NumericUpDown nudAssistantsHours;
        private System.Windows.Forms.Label lblRunnersHours;
        internal System.Windows.Forms.NumericUpDown nudRunnersHours;
        private System.Windows.Forms.Label lblSpeed;
        internal System.Windows.Forms.ComboBox cbxSpeed;
        private System.Windows.Forms.Label lblFullShifts;
        internal System.Windows.Forms.NumericUpDown nudFullShifts;
        internal System.Windows.Forms.CheckBox chkSplitWeekends;
        internal System.Windows.Forms.CheckBox chkKeyFlow;
        internal System.Windows.Forms.CheckBox chkAssistantsKeyFlow;
        internal System.Windows.Forms.CheckBox chkOverdays;
        internal System.Windows.Forms.CheckBox chkPreviousWeek;
        private System.Windows.Forms.Button btnMore;
        internal System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
