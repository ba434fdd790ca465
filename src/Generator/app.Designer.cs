namespace Generator {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0" +
        ".0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public byte DEFAULT_StoreRunnersMaximumHours {
            get {
                return ((byte)(this["DEFAULT_StoreRunnersMaximumHours"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public byte DEFAULT_StoreAssistantsMaximumHours {
            get {
                return ((byte)(this["DEFAULT_StoreAssistantsMaximumHours"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public byte DEFAULT_MaximumFullShiftsInARow {
            get {
                return ((byte)(this["DEFAULT_MaximumFullShiftsInARow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DEFAULT_SplitWeekendsFairly {
            get {
                return ((bool)(this["DEFAULT_SplitWeekendsFairly"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DEFAULT_KeyFlowOptimizationOn {
            get {
                return ((bool)(this["DEFAULT_KeyFlowOptimizationOn"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DEFAULT_AssistantsConsideredForKeyFlow {
            get {
                return ((bool)(this["DEFAULT_AssistantsConsideredForKeyFlow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DEFAULT_PenalizeOverdays {
            get {
                return ((bool)(this["DEFAULT_PenalizeOverdays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public byte DEFAULT_Speed {
            get {
                return ((byte)(this["DEFAULT_Speed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,350,750,1175,1617,2071,2475,2880")]
        public string PENALTIES_FullShift {
            get {
                return ((string)(this["PENALTIES_FullShift"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,350,750,1175,1617,2071,2475,2880")]
        public string PENALTIES_KeyFlow {
            get {
                return ((string)(this["PENALTIES_KeyFlow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.6")]
        public double PENALTIES_OvertimeExponent {
            get {
                return ((double)(this["PENALTIES_OvertimeExponent"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int PENALTIES_OvertimeToleranceZone {
            get {
                return ((int)(this["PENALTIES_OvertimeToleranceZone"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int PENALTIES_RevisitPenalty {
            get {
                return ((int)(this["PENALTIES_RevisitPenalty"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.9")]
        public double PENALTIES_TolerantOvertimeExponent {
            get {
                return ((double)(this["PENALTIES_TolerantOvertimeExponent"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.8")]
        public double PENALTIES_TolerantUndertimeExponent {
            get {
                return ((double)(this["PENALTIES_TolerantUndertimeExponent"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
        public double PENALTIES_UndertimeExponent {
            get {
                return ((double)(this["PENALTIES_UndertimeExponent"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int PENALTIES_UndertimeToleranceZone {
            get {
                return ((int)(this["PENALTIES_UndertimeToleranceZone"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public int WEIGHT_Overdays {
            get {
                return ((int)(this["WEIGHT_Overdays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public double WEIGHT_OverdaysFraction {
            get {
                return ((double)(this["WEIGHT_OverdaysFraction"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.3")]
        public double WEIGHT_OverdaysFractionExpotential {
            get {
                return ((double)(this["WEIGHT_OverdaysFractionExpotential"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public double WEIGHT_OverdaysFullWeek {
            get {
                return ((double)(this["WEIGHT_OverdaysFullWeek"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3.5")]
        public double WEIGHT_OverdaysSixDays {
            get {
                return ((double)(this["WEIGHT_OverdaysSixDays"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public int WEIGHT_Weekend {
            get {
                return ((int)(this["WEIGHT_Weekend"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public int STOCHASTIC_ApplyMutationFrom {
            get {
                return ((int)(this["STOCHASTIC_ApplyMutationFrom"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int STOCHASTIC_FinalTemperature {
            get {
                return ((int)(this["STOCHASTIC_FinalTemperature"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int STOCHASTIC_HalfPoolSize_EXPRESS {
            get {
                return ((int)(this["STOCHASTIC_HalfPoolSize_EXPRESS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int STOCHASTIC_InitialTemperature {
            get {
                return ((int)(this["STOCHASTIC_InitialTemperature"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int STOCHASTIC_Iterations_EXPRESS {
            get {
                return ((int)(this["STOCHASTIC_Iterations_EXPRESS"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int STOCHASTIC_ReassigningAttempts {
            get {
                return ((int)(this["STOCHASTIC_ReassigningAttempts"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int STOCHASTIC_SurvivalRate {
            get {
                return ((int)(this["STOCHASTIC_SurvivalRate"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int STOCHASTIC_SwappingAttempts {
            get {
                return ((int)(this["STOCHASTIC_SwappingAttempts"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("140")]
        public int STOCHASTIC_HalfPoolSize_SLOW {
            get {
                return ((int)(this["STOCHASTIC_HalfPoolSize_SLOW"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("72")]
        public int STOCHASTIC_HalfPoolSize_FAST {
            get {
                return ((int)(this["STOCHASTIC_HalfPoolSize_FAST"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int STOCHASTIC_Iterations_SLOW {
            get {
                return ((int)(this["STOCHASTIC_Iterations_SLOW"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int STOCHASTIC_Iterations_FAST {
            get {
                return ((int)(this["STOCHASTIC_Iterations_FAST"]));
            }
            set {
                this["STOCHASTIC_Iterations_FAST"] = value;
            }
        }
    }
}

namespace GarvoZo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0" +
        ".0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
	}
}
