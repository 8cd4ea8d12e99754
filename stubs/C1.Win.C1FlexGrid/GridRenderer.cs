// Stand-in for the grid's colour-scheme renderer (C1.Win.C1FlexGrid.GridRendererOffice2010Blue): here only a
// set of scheme colours that callers copy into the grid's styles. The colours are this stand-in's own choice.
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class GridRendererOffice2010Blue
    {
        /// <summary>Back colour of selected cells.</summary>
        public Color Highlight { get; } = Color.FromArgb(197, 222, 255);
    }
}
