/*
 * Describes one item of the right-click menu on a SheetView and builds that menu when a cell is
 * right-clicked. An entry holds an optional menu item, a visibility rule given as a fixed flag or
 * a per-cell delegate, an optional source of sub-items given as a populator delegate or a
 * ready-made list, and whether a separator follows it. The constructors set different subsets of
 * these, so which fields are meaningful depends on how the entry was made. ShowContextMenu checks
 * the click, binds the sheet's PopupLayout to the rota or template being shown, builds the menu
 * with PopupMenuLayout.Build and attaches it to the clicked cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarvoZo
{
	[Serializable]
	public class PopupMenuEntry
	{
		/// <summary>
		/// Method for answering whether or not a particular context popup menu item should be visible or not</summary>
		/// <returns>
		/// Whether or not the entry should be visible</returns>
		/// <param name="pCell">
		/// The cell over which the user right-clicked to show the context menu</param>
		public delegate bool QualifierDelegate(Cell pCell);
		/// <summary>
		/// Method for populating a nested drop-down menu</summary>
		/// <returns>
		/// A list of entries in such a drop-down</returns>
		internal delegate List<ToolStripMenuItem> delPopulates();

		/// <summary>
		/// Stays null for entries made by the populator-only or list-only constructors, which do
		/// not chain to the item constructor.
		/// </summary>
		internal ToolStripMenuItem item;
        /// <summary>
        /// Fixed visibility, set by the constructors that take a bool; it stays false when a
        /// qualifier delegate is given instead.
        /// </summary>
        internal bool bQualifies;
        /// <summary>
        /// Per-cell visibility test, set only by the constructors that take a QualifierDelegate.
        /// </summary>
        internal QualifierDelegate dQualifies;
        /// <summary>
        /// Produces sub-items on demand, unlike listPrepopulated, which is fixed when the entry is
        /// made.
        /// </summary>
        internal PopupMenuEventHandlers.PopulatorDelegate dPopulates;
        internal List<ToolStripMenuItem> listPrepopulated;
		/// <summary>
		/// Set when the entry should be followed by a separator</summary>
        internal bool separatorAfter;

        /// <summary>
        /// Base constructor that the other item-taking constructors chain to; it sets only the item
        /// and the separator flag.
        /// </summary>
        public PopupMenuEntry(ToolStripMenuItem item, bool separatorFollows)
        {
            this.item = item;
            this.separatorAfter = separatorFollows;
        }
        public PopupMenuEntry(ToolStripMenuItem item, QualifierDelegate qualifies, 
            bool separatorFollows) : this(item, separatorFollows)
        {
            this.dQualifies = qualifies;
        }
        public PopupMenuEntry(ToolStripMenuItem item, bool qualifies, bool separatorFollows) :
            this(item, separatorFollows)
        {
            this.bQualifies = qualifies;
        }

        /// <summary>
        /// Has no parent item, so the populator's output is the entry's only content.
        /// </summary>
        public PopupMenuEntry(PopupMenuEventHandlers.PopulatorDelegate populates,
            bool qualifies, bool separatorFollows)
        {
            this.bQualifies = qualifies;
            this.dPopulates = populates;
            this.separatorAfter = separatorFollows;
        }
        public PopupMenuEntry(PopupMenuEventHandlers.PopulatorDelegate pPopulates, QualifierDelegate qualifies,
            bool separatorFollows)
        {
            this.dQualifies = qualifies;
            this.dPopulates = pPopulates;
            this.separatorAfter = separatorFollows;
        }
        public PopupMenuEntry(ToolStripMenuItem parentItem, PopupMenuEventHandlers.PopulatorDelegate populates,
            bool qualifies, bool separatorFollows) : this(parentItem, separatorFollows)
        {
            this.bQualifies = qualifies;
            this.dPopulates = populates;
        }
        public PopupMenuEntry(ToolStripMenuItem parentItem, PopupMenuEventHandlers.PopulatorDelegate populates, 
            QualifierDelegate qualifies, bool separatorFollows) : this(parentItem, separatorFollows)
        {
            this.dQualifies = qualifies;
            this.dPopulates = populates;
        }

        /// <summary>
        /// Like the populator constructors, but the sub-items are given as a fixed list.
        /// </summary>
        public PopupMenuEntry(List<ToolStripMenuItem> prepopulated, bool qualifies, bool separatorFollows)
        {
            this.bQualifies = qualifies;
            this.listPrepopulated = prepopulated;
            this.separatorAfter = separatorFollows;
        }
        public PopupMenuEntry(ToolStripMenuItem parentItem, List<ToolStripMenuItem> prepopulated, bool qualifies, 
            bool separatorFollows) : this(parentItem, separatorFollows)
        {
            this.bQualifies = qualifies;
            this.listPrepopulated = prepopulated;
        }

		/// <summary>
		/// A handle to a popup menu-building method</summary>
        public static void ShowContextMenu(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The exact type must match, so a class derived from SheetView is rejected as well;
            // the method breaks into an attached debugger and returns without a menu.
            if (sender.GetType() != typeof(SheetView))
            {
                System.Diagnostics.Debugger.Break();
                return;
            }
            SheetView sheetView = (SheetView)sender;
            
            // Only a right click on a real cell builds a menu; header rows and columns have index
            // -1 and are skipped.
            if (e.Button != MouseButtons.Right) return;
            int indexR = e.RowIndex; if (indexR == -1) return; 
            int indexC = e.ColumnIndex; if (indexC == -1) return;
            // Looks up the Cell model behind the clicked grid position; note the column-first
            // argument order.
            Cell cell = sheetView.Underlying(indexC, indexR);
            // The layout is bound to whichever of a rota or a template the sheet shows, before
            // GetLayout is asked for the cell's entries.
            if (sheetView.refill is Rota)
                sheetView.PopupLayout.Bind(sheetView.refillRota, sheetView, cell, indexR);
            else if (sheetView.refill is Template)
                sheetView.PopupLayout.Bind(sheetView.refill_template, sheetView, cell, indexR);
            else
            {
                System.Diagnostics.Debugger.Break();
                return;
            }
            // Builds a fresh ContextMenuStrip for this cell and replaces any strip attached by an
            // earlier click.
            ContextMenuStrip populatedList = PopupMenuLayout.Build(sheetView.PopupLayout.GetLayout(cell), cell);
            sheetView[indexC,indexR].ContextMenuStrip = populatedList;
            // Making the clicked cell current keeps the grid selection on the cell the menu acts
            // on.
            sheetView.CurrentCell = sheetView[indexC, indexR];
        }
	}
}
