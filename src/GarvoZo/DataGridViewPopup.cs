using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoZo
{
    /// <summary>
    /// Define a derived DataGridView that provides popup
    /// locating for specific cells.
    /// </summary>
    public class DataGridViewPopup : DataGridView
    {
        #region Class Data Members (State)

        // Class data members storing user configurable properties
        private bool _rightSidePreferred;
        private bool _bottomPreferred;

        #endregion

        #region Standard Interface

        /// <summary>
        /// Gets and sets if initial popup is to the right of the cell.
        /// </summary>
        public bool RightSidePreferred
        {
            get { return _rightSidePreferred; }
            set { _rightSidePreferred = value; }
        }

        /// <summary>
        /// Gets and sets if initial popup is to the below the cell.
        /// </summary>
        public bool BottomPreferred
        {
            get { return _bottomPreferred; }
            set { _bottomPreferred = value; }
        }

        #endregion

        #region Public
        /// <summary>
        /// Calculates the starting position for the pForm and calls the ShowDialog method.
        /// </summary>
        /// <param name="pColumn">0 Based Column Index</param>
        /// <param name="pRow">0 Based Row Index</param>
        /// <param name="pDialogForm">Required Form Instance</param>
        /// <param name="pMarginPixels">Small Value that serves as a default margin for the form</param>
        /// <returns>DialogResult</returns>
        public DialogResult ShowDialogAt
            (int pColumn, int pRow, Form pDialogForm, int pMarginPixels)
        {
            //call protected method to locate form
            LocateForm(pColumn, pRow, pDialogForm, pMarginPixels);
            //give control to the form using ShowDialog()
            return pDialogForm.ShowDialog();
        }

        #endregion

        #region Protected

        /// <summary>
        /// Tries to fit the pForm.Size around the passed in cell position.
        /// </summary>
        /// <param name="pCol"></param>
        /// <param name="pRow"></param>
        /// <param name="pForm"></param>
        /// <param name="pMargin"></param>
        protected void LocateForm
             (int pCol, int pRow, Form pForm, int pMargin)
        {
            //validate arguements
            if (pCol < 0 || pRow < 0 ||
                pCol > this.Columns.Count - 1 ||
                pRow > this.Rows.Count - 1 ||
                pMargin < 0)
            {
                // Rejects a negative margin and any cell index outside the grid's current columns
                // and rows.
                throw new ArgumentOutOfRangeException();
            }
            //check form argument reference
            if (pForm == null)
            {
                throw new ArgumentNullException();
            }
            //variables for the calculations
            Rectangle cellRectangle =
                this.GetCellDisplayRectangle(pCol, pRow, false);
            // Turns the cell position into screen coordinates so it can be compared with the
            // screen's working area.
            cellRectangle.Location = this.PointToScreen(cellRectangle.Location);
            
            // The test rectangle spans one form width on each side of the cell and one form height
            // above and below, so one check covers both sides.
            Rectangle formRectangle = new Rectangle(System.Drawing.Point.Empty, pForm.Size);
            
            //X calc
            formRectangle.X = (cellRectangle.Left - pForm.Width);
            //initial width is the form at right of cell
            formRectangle.Width = (pForm.Width * 2) + cellRectangle.Width;
            //Y calc
            formRectangle.Y = cellRectangle.Top - pForm.Height;
            // With a 20 px high cell and a 200 px high form, the test height is 420, starting 200
            // px above the cell.
            formRectangle.Height = (pForm.Height * 2) + cellRectangle.Height;


            //right side preferred & fits on screen scenario
            //draw from left or right
            bool fitsLeftSide = formRectangle.X >= 0;
            // Screen fit is checked only against the primary screen's working area, taken from
            // zero.
            bool fitsRightSide = formRectangle.Right <= Screen.PrimaryScreen.WorkingArea.Width;
            //fits on screen scenario
            //draw from top or bottom
            bool fitsTopSide = formRectangle.Y >= 0;
            bool fitsBottomSide = formRectangle.Bottom <= Screen.PrimaryScreen.WorkingArea.Height;
            // The right side is used first when preferred and when it fits; otherwise the form goes
            // left if that fits, else right if that fits, and when neither fits the form keeps
            // its current Left.
            if (this.RightSidePreferred & fitsRightSide)
            {
                //set the form top left point to the bottom right point of the cell
                pForm.Left = cellRectangle.Right - pMargin;
            }
            else if (fitsLeftSide) //form will not fit on screen to right
            {
                //cell to the left
                pForm.Left = formRectangle.Left + pMargin;
            }
            else if (fitsRightSide)
                pForm.Left = cellRectangle.Right - pMargin;

            // Below the cell is tried first whatever BottomPreferred says; when neither above nor
            // below fits, the form keeps its current Top.
            if (fitsBottomSide)
            {
                //cell top to point
                pForm.Top = cellRectangle.Bottom - pMargin;
            }
            else if (fitsTopSide)
            {
                //cell bottom to top + pMargin
                pForm.Top = formRectangle.Top + pMargin;
            }
        }

        #endregion
    }
}
