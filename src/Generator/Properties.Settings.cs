namespace Generator.Properties
{
    /// <summary>
    /// The generator's settings stand in Generator.Settings; this name hands them on.
    /// </summary>
    internal static class Settings
    {
        public static global::Generator.Settings Default { get { return global::Generator.Settings.Default; } }
    }
}
