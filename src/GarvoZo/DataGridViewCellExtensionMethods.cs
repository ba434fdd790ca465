/*
 * Copies a cached style's back color, fore color and boldness onto a grid cell, assigning each
 * only when it differs from the cell's current value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarvoZo
{
    public static class DataGridViewCellExtensionMethods
    {
        public static void ApplyStyle(this DataGridViewCell pCell, CachedStyle pStyle)
        {
            if (pCell.Style.BackColor != pStyle.Backcolor)
            {
                pCell.Style.BackColor = pStyle.Backcolor;
            }
            if (pCell.Style.ForeColor != pStyle.Forecolor)
            {
                pCell.Style.ForeColor = pStyle.Forecolor;
            }
            // A cell with no font of its own counts as a mismatch, so it always gets a font here.
            bool updateStyle = pCell.Style.Font == null || pStyle.Bold != pCell.Style.Font.Bold;
            if (updateStyle)
            {
                FontStyle fs = pStyle.Bold ? FontStyle.Bold : FontStyle.Regular;
                // The font is rebuilt from the grid's font, so only boldness comes from the cached
                // style.
                pCell.Style.Font = new Font(pCell.DataGridView.Font, fs);
            }
        }
    }
}
