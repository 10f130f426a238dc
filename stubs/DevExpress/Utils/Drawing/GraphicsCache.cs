// Stand-in for DevExpress (DevExpress.Utils.Drawing): a holder of the Graphics to paint on.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Band, Detail, RowFooter, Footer, None }

    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { this.Graphics = graphics; this.Paint = new ObjectPainter(); }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }
        public ObjectPainter Paint { get; private set; }
    }

    public class ObjectPainter
    {
        // Draws the text, painting the part from startIndex (length of highlight) in the highlight colours.
        public void DrawMultiColorString(GraphicsCache cache, Rectangle bounds, string text, string highlight, AppearanceObject appearance, Color highlightForeColor, Color highlightBackColor, bool invert, int startIndex)
        {
            appearance.DrawString(cache, text, bounds);
        }
    }
}
