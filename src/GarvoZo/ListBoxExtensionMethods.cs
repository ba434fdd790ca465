using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Extension methods for the <see cref="ListBox"/>-class.
    /// </summary>
    public static class ListBoxExtensionMethods
    {
        #region Helper
        /// <summary>
        /// Does select the given item in this list box, if possible.
        /// </summary>
        /// <param name="pListBox">ListBox, that shall be continued to work on.</param>
        /// <param name="pValue">The value to select in this listbox.</param>
        public static void GoTo(this ListBox pListBox, object pValue)
        {
            // pValue can be null, if value was not found in underlying enumeration
            if (pValue == null) return;

            // now try to select
            if (pListBox.Items.Contains(pValue))
            {
                // Contains and IndexOf both use the item's Equals, so an equal but distinct object
                // is also selected; when absent, the current selection is kept.
                pListBox.SelectedIndex = pListBox.Items.IndexOf(pValue);
            }
        }
        #endregion
    }
}
