/*
 * Selects a given value in a combo box when its items contain it; null or absent values leave the
 * selection as it was.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarvoZo
{
    public static class ComboBoxExtensionMethods
    {
        public static void GoTo(this ComboBox pComboBox, object pValue)
        {
            if (pValue == null) return;
            if (pComboBox.Items.Contains(pValue)) pComboBox.SelectedIndex = pComboBox.Items.IndexOf(pValue);
        }
    }
}
