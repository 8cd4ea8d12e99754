using C1.Win.C1FlexGrid;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace CampaignEditor.SSForm.Report
{
    /// <summary>
    /// Keeps a control placed over one grid cell. It tracks Row and Column objects rather than
    /// indexes, so it follows the cell when rows or columns move.
    /// </summary>
    public class HostedControl
    {
        internal C1FlexGrid _flex;          // grid that hosts the object
        internal Control _ctl;              // the control being hosted
        internal Row _row;           // grid row containing the control
        internal Column _col;           // grid column containing the control

        // contructor
        internal HostedControl(C1FlexGrid flex, Control hosted, int row, int col)
        {
            _flex = flex;
            _ctl = hosted;
            // The Row and Column objects are stored so that later calls can read their current
            // Index.
            _row = flex.Rows[row];      // row where the control belongs
            _col = flex.Cols[col];      // col where the control belongs

            // initially, we cannot find the cell position. wait till later.
            _flex.Controls.Add(_ctl);   // add control to C1FlexGrid
        }

        //---------------------------------------------------------------
        #region ** implementation

        // update the position of the hosted object
        internal bool UpdatePosition()
        {
            int r = _row.Index;
            int c = _col.Index;
            if (r < 0 || c < 0)
            {
                // An Index below zero means the row or column is no longer in the grid. Returning
                // false tells the caller to drop this host.
                return false;      // rows removed from the grid
            }

            // resize and reposition hosted control
            Rectangle rcBounds = _flex.GetCellRect(r, c, false);
            // Hides the control when the cell is collapsed or scrolled out of view, so it is never
            // drawn over other parts of the grid.
            if (rcBounds.Width <= 0 || rcBounds.Height <= 0 || !rcBounds.IntersectsWith(_flex.ClientRectangle))
            {
                _ctl.Visible = false;
            }
            else
            {
                _ctl.Bounds = rcBounds;
                _ctl.Visible = true;
            }
            return true;
        }
        #endregion
    }
}
