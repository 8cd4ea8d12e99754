/*
 * Arranges the controls in ControlList into one left-to-right row with fixed gaps; call ReLocate
 * after changing the list to rebuild the panel's children.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace ElraTra.Search.UserControl
{
    class YceFlowLayoutPanel : Panel
    {
        public int MarginX = 3;
        public int MarginY = 3;
        public int MarginX_Base = 20;
        public List<System.Windows.Forms.Control> ControlList = new List<Control>();
        public void ReLocate()
        {
            this.Controls.Clear();
            int incX = MarginX_Base + MarginX;
            foreach (Control ctrl in ControlList)
            {
                this.Controls.Add(ctrl);
                ctrl.Location = new System.Drawing.Point(incX, MarginY);
                incX += ctrl.Width + MarginX;
                if (ctrl.Anchor == (AnchorStyles.Left | AnchorStyles.Right))
                {
                    // A control anchored to both left and right stretches toward the panel's right
                    // edge, less two gaps: a width of 300 at X 23 gives 271. Later controls are
                    // still placed using its earlier width.
                    ctrl.Width = this.Width - ctrl.Location.X - MarginX - MarginX;
                }

            }
        }

    }
}
