namespace GarvoZo {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("day;n;date;cn;inf")]
        public string HEADERFORMAT_rota {
            get {
                return ((string)(this["HEADERFORMAT_rota"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("day;n;hrs;n;ppl")]
        public string HEADERFORMAT_template {
            get {
                return ((string)(this["HEADERFORMAT_template"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string SQL_connectionString {
            get {
                return ((string)(this["SQL_connectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("current_Position DESC, lastName, firstName")]
        public string SQL_staffmembersDefaultSort {
            get {
                return ((string)(this["SQL_staffmembersDefaultSort"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public byte HOLIDAY_years_ahead {
            get {
                return ((byte)(this["HOLIDAY_years_ahead"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public short HOLIDAY_SpeciaHolidayl_LengthLimit {
            get {
                return ((short)(this["HOLIDAY_SpeciaHolidayl_LengthLimit"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CONTEXT_MENU_always_open_close_on_top {
            get {
                return ((bool)(this["CONTEXT_MENU_always_open_close_on_top"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int CONTEXT_MENU_number_of_popular_shifts_displayed {
            get {
                return ((int)(this["CONTEXT_MENU_number_of_popular_shifts_displayed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public byte CALENDAR_PaddingAhead {
            get {
                return ((byte)(this["CALENDAR_PaddingAhead"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public byte CALENDAR_PaddingBackwards {
            get {
                return ((byte)(this["CALENDAR_PaddingBackwards"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public string TEMPLATE_DefaultName {
            get {
                return ((string)(this["TEMPLATE_DefaultName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ADDEmployeOnTemplate_StoreRunner {
            get {
                return ((bool)(this["ADDEmployeOnTemplate_StoreRunner"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_Manager {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_Manager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_StoreManager {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_StoreManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_AssistantManager {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_AssistantManager"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_StoreDeputy {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_StoreDeputy"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ADDEmployeeOnTemplate_Assistant {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_Assistant"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_StoreAssistant {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_StoreAssistant"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ADDEmployeeOnTemplate_Trainee {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_Trainee"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ADDEmployeeOnTemplate_External {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_External"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("48")]
        public byte CELL_TrimContentsAt {
            get {
                return ((byte)(this["CELL_TrimContentsAt"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHEET_DisplayOp {
            get {
                return ((bool)(this["SHEET_DisplayOp"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SHEET_DisplayCl {
            get {
                return ((bool)(this["SHEET_DisplayCl"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Window")]
        public global::System.Drawing.Color COLOURBack_Blank {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Blank"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Blank {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Blank"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color COLOURBack_TotalHours {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_TotalHours"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color COLOURForeground_TotalHours {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_TotalHours"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ButtonHighlight")]
        public global::System.Drawing.Color COLOURBack_Employee {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Employee"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Employee {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Employee"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Window")]
        public global::System.Drawing.Color COLOURBack_Shift {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Shift"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Shift {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Shift"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
        public global::System.Drawing.Color COLOURBack_Holidays {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Holidays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Holidays {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Holidays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DeepPink")]
        public global::System.Drawing.Color COLOURBack_Request {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Request"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Request {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Request"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color COLOURBack_NotEmployed {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_NotEmployed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color COLOURForeground_NotEmployed {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_NotEmployed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 255, 184")]
        public global::System.Drawing.Color COLOURBack_AnyNotes {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_AnyNotes"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_AnyNotes {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_AnyNotes"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("132, 132, 132")]
        public global::System.Drawing.Color COLOURBack_Past {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Past"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Past {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Past"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkSeaGreen")]
        public global::System.Drawing.Color COLOURBack_Today {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Today"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192, 0, 64")]
        public global::System.Drawing.Color COLOURForeground_Today {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Today"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180, 248, 242")]
        public global::System.Drawing.Color COLOURBack_Inventory {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Inventory"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Inventory {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Inventory"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36, 36, 36")]
        public global::System.Drawing.Color COLOURBack_Shut {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_Shut"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_Shut {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_Shut"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGreen")]
        public global::System.Drawing.Color COLOURBack_BankHoliday {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_BankHoliday"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_BankHoliday {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_BankHoliday"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Indigo")]
        public global::System.Drawing.Color COLOURBack_RequestViolation {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_RequestViolation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_RequestViolation {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_RequestViolation"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color COLOURBack_TemplateMismatch {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_TemplateMismatch"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_TemplateMismatch {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_TemplateMismatch"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color COLOURBack_WorkingHrsMismatch {
            get {
                return ((global::System.Drawing.Color)(this["COLOURBack_WorkingHrsMismatch"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color COLOURForeground_WorkingHrsMismatch {
            get {
                return ((global::System.Drawing.Color)(this["COLOURForeground_WorkingHrsMismatch"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("^[0-9a-zA-Z() ]+$")]
        public string REGEX_LegalTemplateName {
            get {
                return ((string)(this["REGEX_LegalTemplateName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color LABELColour_Error {
            get {
                return ((global::System.Drawing.Color)(this["LABELColour_Error"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gold")]
        public global::System.Drawing.Color DGRIDCalendar_CurrentlyEditedBackColor {
            get {
                return ((global::System.Drawing.Color)(this["DGRIDCalendar_CurrentlyEditedBackColor"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("^[\\s]*(([1-9]|[1]\\d|[0]\\d|2[0-3])|op)[\\s]*(:[\\s]*(00|15|30|45)[\\s]*)?-[\\s]*(([1-9]|[1]\\d|[0]\\d|2" +
            "[0-3])[\\s]*(:[\\s]*(00|15|30|45)[\\s]*)?|cl)[\\s]*$")]
        public string REGEX_ValidShiftSyntax {
            get {
                return ((string)(this["REGEX_ValidShiftSyntax"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("s3db")]
        public string SQLite_DefaultFileExtension {
            get {
                return ((string)(this["SQLite_DefaultFileExtension"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PRIDATRO")]
        public string SQLite_DefaultFileName {
            get {
                return ((string)(this["SQLite_DefaultFileName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("rotas.templates")]
        public string ROTAS_DefaultFileName {
            get {
                return ((string)(this["ROTAS_DefaultFileName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("data")]
        public string ROTAS_DefaultFileExtension {
            get {
                return ((string)(this["ROTAS_DefaultFileExtension"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("staff_viewer")]
        public string ROLE_ViewingStaff {
            get {
                return ((string)(this["ROLE_ViewingStaff"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("staff_editor")]
        public string ROLE_EditingStaff {
            get {
                return ((string)(this["ROLE_EditingStaff"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("staff_deleter")]
        public string ROLE_DeletingStaff {
            get {
                return ((string)(this["ROLE_DeletingStaff"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("contract_editor")]
        public string ROLE_EditingContracts {
            get {
                return ((string)(this["ROLE_EditingContracts"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("holidays_editor")]
        public string ROLE_EditingHolidays {
            get {
                return ((string)(this["ROLE_EditingHolidays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("holidays_past_editor")]
        public string ROLE_EditingPastHolidays {
            get {
                return ((string)(this["ROLE_EditingPastHolidays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("requests_editor")]
        public string ROLE_EditingRequests {
            get {
                return ((string)(this["ROLE_EditingRequests"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("rotas_editor")]
        public string ROLE_EditingRotas {
            get {
                return ((string)(this["ROLE_EditingRotas"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("rotas_past_editor")]
        public string ROLE_EditingPastRotas {
            get {
                return ((string)(this["ROLE_EditingPastRotas"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("templates_editor")]
        public string ROLE_EditingTemplates {
            get {
                return ((string)(this["ROLE_EditingTemplates"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("requests_viewer")]
        public string ROLE_ViewingRequests {
            get {
                return ((string)(this["ROLE_ViewingRequests"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("524288")]
        public int MaximumAllowedPermutationsForDiscrepancy {
            get {
                return ((int)(this["MaximumAllowedPermutationsForDiscrepancy"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SoundOnByDefault {
            get {
                return ((bool)(this["SoundOnByDefault"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SweepExpiredRequestsAtStartUp {
            get {
                return ((bool)(this["SweepExpiredRequestsAtStartUp"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\MRUSQL")]
        public string REGISTRY_MRU_SQL_Suffix {
            get {
                return ((string)(this["REGISTRY_MRU_SQL_Suffix"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\MRURotas")]
        public string REGISTRY_MRU_Rotas_Suffix {
            get {
                return ((string)(this["REGISTRY_MRU_Rotas_Suffix"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("file")]
        public string REGISTRY_FilePrefix {
            get {
                return ((string)(this["REGISTRY_FilePrefix"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public byte MRU_SQL_MaximumFiles {
            get {
                return ((byte)(this["MRU_SQL_MaximumFiles"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public byte MRU_Rotas_MaximumFiles {
            get {
                return ((byte)(this["MRU_Rotas_MaximumFiles"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SweepExpiredRequestsOnlyPending {
            get {
                return ((bool)(this["SweepExpiredRequestsOnlyPending"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color FORM_USERACCOUNT_PrivilegeOn {
            get {
                return ((global::System.Drawing.Color)(this["FORM_USERACCOUNT_PrivilegeOn"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maroon")]
        public global::System.Drawing.Color FORM_USERACCOUNT_Privilege_Off {
            get {
                return ((global::System.Drawing.Color)(this["FORM_USERACCOUNT_Privilege_Off"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-GB")]
        public string CULTURE {
            get {
                return ((string)(this["CULTURE"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Open {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Open"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("82")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Close {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_MonFri_Close"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("28")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_Sat_Open {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_Sat_Open"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("82")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_Sat_Close {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_Sat_Close"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("34")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_Sun_Open {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_Sun_Open"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("68")]
        public byte TEMPLATE_DEFAULTWORKINGHOURS_Sun_Close {
            get {
                return ((byte)(this["TEMPLATE_DEFAULTWORKINGHOURS_Sun_Close"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("n;fnu;n;ln; (;pos;);n;(;hrs;/;chrs;calc;);n")]
        public string FORMAT_EmployeeCell {
            get {
                return ((string)(this["FORMAT_EmployeeCell"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("uh; / ;ha; (;per;)")]
        public string FORMAT_HolidayAllowance {
            get {
                return ((string)(this["FORMAT_HolidayAllowance"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ADDEmployeeOnTemplate_Anyone {
            get {
                return ((bool)(this["ADDEmployeeOnTemplate_Anyone"]));
            }
        }
    }
}
