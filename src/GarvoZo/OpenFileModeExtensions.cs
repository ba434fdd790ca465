namespace GarvoZo
{
    public static class OpenFileModeExtensions
    {
        /// <summary>
        /// Whether we should show a "Create new" button
        /// </summary>
        public static bool CreateEnabled(this OpenFileMode pMode)
        {
            return pMode == OpenFileMode.OnlyCreateNew | pMode == OpenFileMode.CreateOrOpen;
        }

        /// <summary>
        /// Whether we should show a "Open" button
        /// </summary>
        public static bool OpenEnabled(this OpenFileMode pMode)
        {
            return pMode == OpenFileMode.OnlyOpenExisting | pMode == OpenFileMode.CreateOrOpen;
        }
    }
}
