namespace GarvoZo
{
    partial class UserAccountInfo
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
            this.gbxIdentity = new System.Windows.Forms.GroupBox();
            this.lblRealNameValue = new System.Windows.Forms.Label();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.lblRealNameClarification = new System.Windows.Forms.Label();
            this.lblLoginValue = new System.Windows.Forms.Label();
            this.lblRealName = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.gbxPrivileges = new System.Windows.Forms.GroupBox();
            this.lblDescripSF = new System.Windows.Forms.Label();
            this.lblDescripET = new System.Windows.Forms.Label();
            this.lblDescripEPRt = new System.Windows.Forms.Label();
            this.lblDescripERt = new System.Windows.Forms.Label();
            this.lblDescripER = new System.Windows.Forms.Label();
            this.lblDescripVR = new System.Windows.Forms.Label();
            this.lblDescripEPH = new System.Windows.Forms.Label();
            this.lblDescripEH = new System.Windows.Forms.Label();
            this.lblDescripEC = new System.Windows.Forms.Label();
            this.lblDescripDS = new System.Windows.Forms.Label();
            this.lblDescripES = new System.Windows.Forms.Label();
            this.lblSaveFiles = new System.Windows.Forms.Label();
            this.lblEditTemplates = new System.Windows.Forms.Label();
            this.lblEditPastRotas = new System.Windows.Forms.Label();
            this.lblEditRotas = new System.Windows.Forms.Label();
            this.lblEditRequests = new System.Windows.Forms.Label();
            this.lblViewRequests = new System.Windows.Forms.Label();
            this.lblEditPastHolidays = new System.Windows.Forms.Label();
            this.lblEditHolidays = new System.Windows.Forms.Label();
            this.lblDescripVS = new System.Windows.Forms.Label();
            this.lblEditContracts = new System.Windows.Forms.Label();
            this.lblDeleteStaff = new System.Windows.Forms.Label();
            this.lblEditStaff = new System.Windows.Forms.Label();
            this.lblViewStaff = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.gbxIdentity.SuspendLayout();
            this.gbxPrivileges.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxIdentity
            // 
            this.gbxIdentity.Controls.Add(this.lblRealNameValue);
            this.gbxIdentity.Controls.Add(this.btnChangePassword);
            this.gbxIdentity.Controls.Add(this.lblRealNameClarification);
            this.gbxIdentity.Controls.Add(this.lblLoginValue);
            this.gbxIdentity.Controls.Add(this.lblRealName);
            this.gbxIdentity.Controls.Add(this.lblLogin);
            this.gbxIdentity.Location = new System.Drawing.Point(8, 9);
            this.gbxIdentity.Name = "gbxIdentity";
            this.gbxIdentity.Size = new System.Drawing.Size(399, 142);
            this.gbxIdentity.TabIndex = 0;
            this.gbxIdentity.TabStop = false;
            this.gbxIdentity.Text = "Identity";
            // 
            // lblRealNameValue
            // 
            this.lblRealNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRealNameValue.Location = new System.Drawing.Point(110, 81);
            this.lblRealNameValue.Name = "lblRealNameValue";
            this.lblRealNameValue.Size = new System.Drawing.Size(279, 58);
            this.lblRealNameValue.TabIndex = 0;
            this.lblRealNameValue.Text = "Your account settings do not identify you as any member of staff present in the d" +
                "atabase.\r\nIf you believe it should not be so, please contact administrator of th" +
                "e system.\r\n";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Enabled = false;
            this.btnChangePassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnChangePassword.Location = new System.Drawing.Point(113, 41);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new System.Drawing.Size(125, 28);
            this.btnChangePassword.TabIndex = 2;
            this.btnChangePassword.Text = "Change password";
            this.btnChangePassword.UseVisualStyleBackColor = true;
            // 
            // lblRealNameClarification
            // 
            this.lblRealNameClarification.AutoSize = true;
            this.lblRealNameClarification.Location = new System.Drawing.Point(9, 55);
            this.lblRealNameClarification.Name = "lblRealNameClarification";
            this.lblRealNameClarification.Size = new System.Drawing.Size(0, 13);
            this.lblRealNameClarification.TabIndex = 1;
            // 
            // lblLoginValue
            // 
            this.lblLoginValue.AutoSize = true;
            this.lblLoginValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLoginValue.Location = new System.Drawing.Point(110, 16);
            this.lblLoginValue.Name = "lblLoginValue";
            this.lblLoginValue.Size = new System.Drawing.Size(53, 13);
            this.lblLoginValue.TabIndex = 0;
            this.lblLoginValue.Text = "blahblahb";
            // 
            // lblRealName
            // 
            this.lblRealName.AutoSize = true;
            this.lblRealName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRealName.Location = new System.Drawing.Point(6, 81);
            this.lblRealName.Name = "lblRealName";
            this.lblRealName.Size = new System.Drawing.Size(71, 13);
            this.lblRealName.TabIndex = 0;
            this.lblRealName.Text = "Your name:";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogin.Location = new System.Drawing.Point(6, 16);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(68, 13);
            this.lblLogin.TabIndex = 0;
            this.lblLogin.Text = "Your login:";
            // 
            // gbxPrivileges
            // 
            this.gbxPrivileges.Controls.Add(this.lblDescripSF);
            this.gbxPrivileges.Controls.Add(this.lblDescripET);
            this.gbxPrivileges.Controls.Add(this.lblDescripEPRt);
            this.gbxPrivileges.Controls.Add(this.lblDescripERt);
            this.gbxPrivileges.Controls.Add(this.lblDescripER);
            this.gbxPrivileges.Controls.Add(this.lblDescripVR);
            this.gbxPrivileges.Controls.Add(this.lblDescripEPH);
            this.gbxPrivileges.Controls.Add(this.lblDescripEH);
            this.gbxPrivileges.Controls.Add(this.lblDescripEC);
            this.gbxPrivileges.Controls.Add(this.lblDescripDS);
            this.gbxPrivileges.Controls.Add(this.lblDescripES);
            this.gbxPrivileges.Controls.Add(this.lblSaveFiles);
            this.gbxPrivileges.Controls.Add(this.lblEditTemplates);
            this.gbxPrivileges.Controls.Add(this.lblEditPastRotas);
            this.gbxPrivileges.Controls.Add(this.lblEditRotas);
            this.gbxPrivileges.Controls.Add(this.lblEditRequests);
            this.gbxPrivileges.Controls.Add(this.lblViewRequests);
            this.gbxPrivileges.Controls.Add(this.lblEditPastHolidays);
            this.gbxPrivileges.Controls.Add(this.lblEditHolidays);
            this.gbxPrivileges.Controls.Add(this.lblDescripVS);
            this.gbxPrivileges.Controls.Add(this.lblEditContracts);
            this.gbxPrivileges.Controls.Add(this.lblDeleteStaff);
            this.gbxPrivileges.Controls.Add(this.lblEditStaff);
            this.gbxPrivileges.Controls.Add(this.lblViewStaff);
            this.gbxPrivileges.Location = new System.Drawing.Point(8, 158);
            this.gbxPrivileges.Name = "gbxPrivileges";
            this.gbxPrivileges.Size = new System.Drawing.Size(399, 334);
            this.gbxPrivileges.TabIndex = 1;
            this.gbxPrivileges.TabStop = false;
            this.gbxPrivileges.Text = "Privileges";
            // 
            // lblDescripSF
            // 
            this.lblDescripSF.AutoSize = true;
            this.lblDescripSF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripSF.Location = new System.Drawing.Point(81, 304);
            this.lblDescripSF.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripSF.Name = "lblDescripSF";
            this.lblDescripSF.Size = new System.Drawing.Size(115, 13);
            this.lblDescripSF.TabIndex = 0;
            this.lblDescripSF.Text = "save / create new files";
            // 
            // lblDescripET
            // 
            this.lblDescripET.AutoSize = true;
            this.lblDescripET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripET.Location = new System.Drawing.Point(81, 278);
            this.lblDescripET.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripET.Name = "lblDescripET";
            this.lblDescripET.Size = new System.Drawing.Size(152, 13);
            this.lblDescripET.TabIndex = 0;
            this.lblDescripET.Text = "add, edit, delete rota templates";
            // 
            // lblDescripEPRt
            // 
            this.lblDescripEPRt.AutoSize = true;
            this.lblDescripEPRt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripEPRt.Location = new System.Drawing.Point(81, 252);
            this.lblDescripEPRt.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripEPRt.Name = "lblDescripEPRt";
            this.lblDescripEPRt.Size = new System.Drawing.Size(219, 13);
            this.lblDescripEPRt.TabIndex = 0;
            this.lblDescripEPRt.Text = "edit rotas (working schedules) for past weeks";
            // 
            // lblDescripERt
            // 
            this.lblDescripERt.AutoSize = true;
            this.lblDescripERt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripERt.Location = new System.Drawing.Point(81, 226);
            this.lblDescripERt.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripERt.Name = "lblDescripERt";
            this.lblDescripERt.Size = new System.Drawing.Size(263, 13);
            this.lblDescripERt.TabIndex = 0;
            this.lblDescripERt.Text = "edit present and future rotas (working schedules) apart";
            // 
            // lblDescripER
            // 
            this.lblDescripER.AutoSize = true;
            this.lblDescripER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripER.Location = new System.Drawing.Point(81, 200);
            this.lblDescripER.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripER.Name = "lblDescripER";
            this.lblDescripER.Size = new System.Drawing.Size(163, 13);
            this.lblDescripER.TabIndex = 0;
            this.lblDescripER.Text = "add, edit, delete time off requests";
            // 
            // lblDescripVR
            // 
            this.lblDescripVR.AutoSize = true;
            this.lblDescripVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripVR.Location = new System.Drawing.Point(81, 174);
            this.lblDescripVR.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripVR.Name = "lblDescripVR";
            this.lblDescripVR.Size = new System.Drawing.Size(281, 13);
            this.lblDescripVR.TabIndex = 0;
            this.lblDescripVR.Text = "see the details of time off requests made by the employees";
            // 
            // lblDescripEPH
            // 
            this.lblDescripEPH.AutoSize = true;
            this.lblDescripEPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripEPH.Location = new System.Drawing.Point(81, 148);
            this.lblDescripEPH.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripEPH.Name = "lblDescripEPH";
            this.lblDescripEPH.Size = new System.Drawing.Size(308, 13);
            this.lblDescripEPH.TabIndex = 0;
            this.lblDescripEPH.Text = "add, edit, delete holiday bookings (including those that are over)";
            // 
            // lblDescripEH
            // 
            this.lblDescripEH.AutoSize = true;
            this.lblDescripEH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripEH.Location = new System.Drawing.Point(81, 122);
            this.lblDescripEH.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripEH.Name = "lblDescripEH";
            this.lblDescripEH.Size = new System.Drawing.Size(279, 13);
            this.lblDescripEH.TabIndex = 0;
            this.lblDescripEH.Text = "add, edit, delete holiday bookings (if they are not over yet)";
            // 
            // lblDescripEC
            // 
            this.lblDescripEC.AutoSize = true;
            this.lblDescripEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripEC.Location = new System.Drawing.Point(81, 96);
            this.lblDescripEC.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripEC.Name = "lblDescripEC";
            this.lblDescripEC.Size = new System.Drawing.Size(172, 13);
            this.lblDescripEC.TabIndex = 0;
            this.lblDescripEC.Text = "add / modify employment contracts";
            // 
            // lblDescripDS
            // 
            this.lblDescripDS.AutoSize = true;
            this.lblDescripDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripDS.Location = new System.Drawing.Point(81, 70);
            this.lblDescripDS.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripDS.Name = "lblDescripDS";
            this.lblDescripDS.Size = new System.Drawing.Size(258, 13);
            this.lblDescripDS.TabIndex = 0;
            this.lblDescripDS.Text = "permanently remove staff members from the database";
            // 
            // lblDescripES
            // 
            this.lblDescripES.AutoSize = true;
            this.lblDescripES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripES.Location = new System.Drawing.Point(81, 44);
            this.lblDescripES.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripES.Name = "lblDescripES";
            this.lblDescripES.Size = new System.Drawing.Size(274, 13);
            this.lblDescripES.TabIndex = 0;
            this.lblDescripES.Text = "change and update personal details of the staff members";
            // 
            // lblSaveFiles
            // 
            this.lblSaveFiles.AutoSize = true;
            this.lblSaveFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaveFiles.Location = new System.Drawing.Point(9, 304);
            this.lblSaveFiles.Margin = new System.Windows.Forms.Padding(0);
            this.lblSaveFiles.Name = "lblSaveFiles";
            this.lblSaveFiles.Size = new System.Drawing.Size(72, 13);
            this.lblSaveFiles.TabIndex = 0;
            this.lblSaveFiles.Text = "You cannot";
            // 
            // lblEditTemplates
            // 
            this.lblEditTemplates.AutoSize = true;
            this.lblEditTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditTemplates.Location = new System.Drawing.Point(9, 278);
            this.lblEditTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditTemplates.Name = "lblEditTemplates";
            this.lblEditTemplates.Size = new System.Drawing.Size(72, 13);
            this.lblEditTemplates.TabIndex = 0;
            this.lblEditTemplates.Text = "You cannot";
            // 
            // lblEditPastRotas
            // 
            this.lblEditPastRotas.AutoSize = true;
            this.lblEditPastRotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditPastRotas.Location = new System.Drawing.Point(9, 252);
            this.lblEditPastRotas.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPastRotas.Name = "lblEditPastRotas";
            this.lblEditPastRotas.Size = new System.Drawing.Size(72, 13);
            this.lblEditPastRotas.TabIndex = 0;
            this.lblEditPastRotas.Text = "You cannot";
            // 
            // lblEditRotas
            // 
            this.lblEditRotas.AutoSize = true;
            this.lblEditRotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditRotas.Location = new System.Drawing.Point(9, 226);
            this.lblEditRotas.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditRotas.Name = "lblEditRotas";
            this.lblEditRotas.Size = new System.Drawing.Size(72, 13);
            this.lblEditRotas.TabIndex = 0;
            this.lblEditRotas.Text = "You cannot";
            // 
            // lblEditRequests
            // 
            this.lblEditRequests.AutoSize = true;
            this.lblEditRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditRequests.Location = new System.Drawing.Point(9, 200);
            this.lblEditRequests.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditRequests.Name = "lblEditRequests";
            this.lblEditRequests.Size = new System.Drawing.Size(72, 13);
            this.lblEditRequests.TabIndex = 0;
            this.lblEditRequests.Text = "You cannot";
            // 
            // lblViewRequests
            // 
            this.lblViewRequests.AutoSize = true;
            this.lblViewRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblViewRequests.Location = new System.Drawing.Point(9, 174);
            this.lblViewRequests.Margin = new System.Windows.Forms.Padding(0);
            this.lblViewRequests.Name = "lblViewRequests";
            this.lblViewRequests.Size = new System.Drawing.Size(72, 13);
            this.lblViewRequests.TabIndex = 0;
            this.lblViewRequests.Text = "You cannot";
            // 
            // lblEditPastHolidays
            // 
            this.lblEditPastHolidays.AutoSize = true;
            this.lblEditPastHolidays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditPastHolidays.Location = new System.Drawing.Point(9, 148);
            this.lblEditPastHolidays.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPastHolidays.Name = "lblEditPastHolidays";
            this.lblEditPastHolidays.Size = new System.Drawing.Size(72, 13);
            this.lblEditPastHolidays.TabIndex = 0;
            this.lblEditPastHolidays.Text = "You cannot";
            // 
            // lblEditHolidays
            // 
            this.lblEditHolidays.AutoSize = true;
            this.lblEditHolidays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditHolidays.Location = new System.Drawing.Point(9, 122);
            this.lblEditHolidays.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditHolidays.Name = "lblEditHolidays";
            this.lblEditHolidays.Size = new System.Drawing.Size(58, 13);
            this.lblEditHolidays.TabIndex = 0;
            this.lblEditHolidays.Text = "You can ";
            // 
            // lblDescripVS
            // 
            this.lblDescripVS.AutoSize = true;
            this.lblDescripVS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescripVS.Location = new System.Drawing.Point(81, 18);
            this.lblDescripVS.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescripVS.Name = "lblDescripVS";
            this.lblDescripVS.Size = new System.Drawing.Size(290, 13);
            this.lblDescripVS.TabIndex = 0;
            this.lblDescripVS.Text = "see personal details of the staff members (address, NIN etc.)";
            // 
            // lblEditContracts
            // 
            this.lblEditContracts.AutoSize = true;
            this.lblEditContracts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditContracts.Location = new System.Drawing.Point(9, 96);
            this.lblEditContracts.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditContracts.Name = "lblEditContracts";
            this.lblEditContracts.Size = new System.Drawing.Size(58, 13);
            this.lblEditContracts.TabIndex = 0;
            this.lblEditContracts.Text = "You can ";
            // 
            // lblDeleteStaff
            // 
            this.lblDeleteStaff.AutoSize = true;
            this.lblDeleteStaff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDeleteStaff.Location = new System.Drawing.Point(9, 70);
            this.lblDeleteStaff.Margin = new System.Windows.Forms.Padding(0);
            this.lblDeleteStaff.Name = "lblDeleteStaff";
            this.lblDeleteStaff.Size = new System.Drawing.Size(58, 13);
            this.lblDeleteStaff.TabIndex = 0;
            this.lblDeleteStaff.Text = "You can ";
            // 
            // lblEditStaff
            // 
            this.lblEditStaff.AutoSize = true;
            this.lblEditStaff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEditStaff.Location = new System.Drawing.Point(9, 44);
            this.lblEditStaff.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditStaff.Name = "lblEditStaff";
            this.lblEditStaff.Size = new System.Drawing.Size(58, 13);
            this.lblEditStaff.TabIndex = 0;
            this.lblEditStaff.Text = "You can ";
            // 
            // lblViewStaff
            // 
            this.lblViewStaff.AutoSize = true;
            this.lblViewStaff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblViewStaff.Location = new System.Drawing.Point(9, 18);
            this.lblViewStaff.Margin = new System.Windows.Forms.Padding(0);
            this.lblViewStaff.Name = "lblViewStaff";
            this.lblViewStaff.Size = new System.Drawing.Size(58, 13);
            this.lblViewStaff.TabIndex = 0;
            this.lblViewStaff.Text = "You can ";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new System.Drawing.Point(150, 498);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // UserAccountInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 535);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gbxPrivileges);
            this.Controls.Add(this.gbxIdentity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAccountInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User account";
            this.gbxIdentity.ResumeLayout(false);
            this.gbxIdentity.PerformLayout();
            this.gbxPrivileges.ResumeLayout(false);
            this.gbxPrivileges.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxIdentity;
        private System.Windows.Forms.Label lblLoginValue;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblRealName;
        private System.Windows.Forms.Button btnChangePassword;
        private System.Windows.Forms.Label lblRealNameClarification;
        private System.Windows.Forms.Label lblRealNameValue;
        private System.Windows.Forms.GroupBox gbxPrivileges;
        private System.Windows.Forms.Label lblDescripVS;
        private System.Windows.Forms.Label lblViewStaff;
        private System.Windows.Forms.Label lblDescripEPH;
        private System.Windows.Forms.Label lblDescripEH;
        private System.Windows.Forms.Label lblDescripEC;
        private System.Windows.Forms.Label lblDescripDS;
        private System.Windows.Forms.Label lblDescripES;
        private System.Windows.Forms.Label lblEditPastHolidays;
        private System.Windows.Forms.Label lblEditHolidays;
        private System.Windows.Forms.Label lblEditContracts;
        private System.Windows.Forms.Label lblDeleteStaff;
        private System.Windows.Forms.Label lblEditStaff;
        private System.Windows.Forms.Label lblDescripVR;
        private System.Windows.Forms.Label lblViewRequests;
        private System.Windows.Forms.Label lblDescripER;
        private System.Windows.Forms.Label lblEditRequests;
        private System.Windows.Forms.Label lblDescripEPRt;
        private System.Windows.Forms.Label lblDescripERt;
        private System.Windows.Forms.Label lblEditPastRotas;
        private System.Windows.Forms.Label lblEditRotas;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblDescripET;
        private System.Windows.Forms.Label lblEditTemplates;
        private System.Windows.Forms.Label lblDescripSF;
        private System.Windows.Forms.Label lblSaveFiles;
    }
}
