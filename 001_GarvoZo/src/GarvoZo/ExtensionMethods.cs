using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarvoZo.Properties;

namespace GarvoZo
{
    public static class ContextMenuStripExtensionMethods
    {
        /// <summary>
        /// Collects the separators before removing any, because removing items from Items while the
        /// foreach is running would throw. In each run of adjacent separators only the first is
        /// kept. One trailing separator is then dropped, and a leading separator is left in place.
        /// </summary>
        public static void RemoveRedundantSeparators(this ContextMenuStrip pOriginal)
        {
            List<ToolStripItem> toDelete = new List<ToolStripItem>();
            bool previousWasSeparator = false;
            foreach (Object item in pOriginal.Items)
            {
                if (previousWasSeparator && item is ToolStripSeparator)
                    toDelete.Add(item as ToolStripItem);
                previousWasSeparator = item is ToolStripSeparator;
            }
            foreach (var noMore in toDelete)
                pOriginal.Items.Remove(noMore);

            if (pOriginal.Items.Count > 0)
            {
                ToolStripItem lastItem = pOriginal.Items[pOriginal.Items.Count - 1];
                if (lastItem is ToolStripSeparator)
                    pOriginal.Items.Remove(lastItem);
            }
        }
    }

    [Serializable]
    public struct SumOfHours
    {
        public double OnProductivity;
        public double OffProductivity;

        public double GetTotal
        {
            get
            {
                return OnProductivity + OffProductivity;
            }
        }

        /// <summary>
        /// Because arg1 is a struct passed by value, changing it here does not affect the caller's
        /// operand.
        /// </summary>
        public static SumOfHours operator +(SumOfHours arg1, SumOfHours arg2)
        {
            arg1.OnProductivity = arg1.OnProductivity + arg2.OnProductivity;
            arg1.OffProductivity = arg1.OffProductivity + arg2.OffProductivity;
            return arg1;
        }

        public override string ToString()
        {
            return ToString(string.Empty);
        }

        /// <summary>
        /// An empty format shows total hours, and "contract" (case- and space-insensitive) shows
        /// contract hours. Any other format leaves only the off-productivity text, or an empty
        /// string when OffProductivity is 0. Each label's "#" is replaced with the value.
        /// </summary>
        public string ToString(string pFormat)
        {
            string result = string.Empty;
            if (pFormat == string.Empty)
                result = Resources.LABEL_TotalHours.Replace("#", OnProductivity.ToString());
            if (pFormat.ToLower().Trim() == "contract")
                result = Resources.LABEL_TotalContractHours.Replace("#", OnProductivity.ToString());
            if (OffProductivity > 0)
                result += Resources.LABEL_OffProdHours.Replace("#", OffProductivity.ToString());
            return result;
        }
    }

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
