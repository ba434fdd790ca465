/*
 * Removes each separator that directly follows another, then a trailing separator, so the menu
 * shows no doubled or closing divider.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarvoZo
{
    public static class ContextMenuStripExtensionMethods
    {
        public static void RemoveRedundantSeparators(this ContextMenuStrip pOriginal)
        {
            // Removals are collected first, so Items does not change while the loop walks it.
            List<ToolStripItem> toDelete = new List<ToolStripItem>();
            bool previousWasSeparator = false;
            foreach (Object item in pOriginal.Items)
            {
                if (previousWasSeparator && item is ToolStripSeparator)
                    toDelete.Add(item as ToolStripItem);
                // The flag stays set across a run, so in sep, sep, sep both later separators go.
                previousWasSeparator = item is ToolStripSeparator;
            }
            foreach (var noMore in toDelete)
                pOriginal.Items.Remove(noMore);

            // Guards Items[-1] on an empty menu.
            if (pOriginal.Items.Count > 0)
            {
                ToolStripItem lastItem = pOriginal.Items[pOriginal.Items.Count - 1];
                if (lastItem is ToolStripSeparator)
                    pOriginal.Items.Remove(lastItem);
            }
        }
    }
}
