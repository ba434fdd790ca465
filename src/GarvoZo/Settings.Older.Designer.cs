namespace GarvoZo
{
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
{
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
        get
        {
            return defaultInstance;
        }
    }

    public Settings()
    {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("10")]
    public int ENGINEPENALTIES_overtimeTolerance
    {
        get
        {
            return ((int)(this["ENGINEPENALTIES_overtimeTolerance"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("64")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ENGINESTOCHASTIC_halfPoolSize
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_halfPoolSize"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("150")]
    public int ENGINESTOCHASTIC_iterations
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_iterations"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("25")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public int ENGINESTOCHASTIC_initialTemperature
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_initialTemperature"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("1")]
    public int ENGINESTOCHASTIC_finalTemperature
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_finalTemperature"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("12")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public int ENGINESTOCHASTIC_applyMutationFrom
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_applyMutationFrom"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("5")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public int ENGINESTOCHASTIC_swapAttempts
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_swapAttempts"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("5")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public int ENGINESTOCHASTIC_reassignAttempts
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_reassignAttempts"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("10")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ENGINESTOCHASTIC_survivalRate
    {
        get
        {
            return ((int)(this["ENGINESTOCHASTIC_survivalRate"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("1.6")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double ENGINEPENALTIES_overtimeExponent
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_overtimeExponent"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("1.4")]
    public double ENGINEPENALTIES_undertimeExponent
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_undertimeExponent"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("0.9")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public double ENGINEPENALTIES_tolerantOvertimeExponent
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_tolerantOvertimeExponent"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("0.8")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public double ENGINEPENALTIES_tolerantUndertimeExponent
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_tolerantUndertimeExponent"]));
        }
    }

    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("10")]
    public int ENGINEPENALTIES_undertimeTolerance
    {
        get
        {
            return ((int)(this["ENGINEPENALTIES_undertimeTolerance"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("180")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public int ENGINEPENALTIES_WEIGHT_weekend
    {
        get
        {
            return ((int)(this["ENGINEPENALTIES_WEIGHT_weekend"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("180")]
    public int ENGINEPENALTIES_WEIGHT_overdays
    {
        get
        {
            return ((int)(this["ENGINEPENALTIES_WEIGHT_overdays"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double ENGINEPENALTIES_WEIGHT_overdays_fraction
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_WEIGHT_overdays_fraction"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0.3")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public double ENGINEPENALTIES_WEIGHT_overdays_fraction_expotential
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_WEIGHT_overdays_fraction_expotential"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("1.75")]
    public double ENGINEPENALTIES_WEIGHT_overdays_sixdays
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_WEIGHT_overdays_sixdays"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("2")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public double ENGINEPENALTIES_WEIGHT_overdays_fullweek
    {
        get
        {
            return ((double)(this["ENGINEPENALTIES_WEIGHT_overdays_fullweek"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("500")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ENGINEPENALTIES_revisitPenalty
    {
        get
        {
            return ((int)(this["ENGINEPENALTIES_revisitPenalty"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("0,250,500,750,1000,1250,1600,2000")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ENGINEPENALTIES_keyflowPenalties
    {
        get
        {
            return ((string)(this["ENGINEPENALTIES_keyflowPenalties"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("0,350,750,1175,1617,2071,2475,2880")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ENGINEPENALTIES_fullshiftPenalties
    {
        get
        {
            return ((string)(this["ENGINEPENALTIES_fullshiftPenalties"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("day;n;date;cn;inf")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    public string HEADERFORMAT_rota
    {
        get
        {
            return ((string)(this["HEADERFORMAT_rota"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("day;n;hrs;n;ppl; / ;srs")]
    public string HEADERFORMAT_template
    {
        get
        {
            return ((string)(this["HEADERFORMAT_template"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
    public string SQL_connectionString
    {
        get
        {
            return ((string)(this["SQL_connectionString"]));
        }
    }

    [global::System.Configuration.DefaultSettingValueAttribute("current_Position DESC, lastName, firstName")]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SQL_staffmembersDefaultSort
    {
        get
        {
            return ((string)(this["SQL_staffmembersDefaultSort"]));
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.ApplicationScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("1")]
    public byte HOLIDAY_years_ahead
    {
        get
        {
            return ((byte)(this["HOLIDAY_years_ahead"]));
        }
    }
}
}
