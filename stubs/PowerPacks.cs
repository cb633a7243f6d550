/*
 * Stand-in for Microsoft.VisualBasic.PowerPacks (Visual Basic Power Packs line shapes), which no
 * package registry here serves. Only what the forms use: LineShape with its end points, and
 * ShapeContainer, a transparent control that draws its shapes' lines.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
        {
            using (Pen pen = new Pen(BorderColor))
            {
                g.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }
    }

    public class ShapeCollection : List<Shape>
    {
        private readonly Control owner;
        internal ShapeCollection(Control owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<Shape> shapes) { base.AddRange(shapes); owner.Invalidate(); }
    }

    /// <summary>Holds the shapes and draws them; its background is transparent, so controls behind it stay seen.</summary>
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes)
            {
                if (s.Visible) s.Draw(e.Graphics);
            }
        }
    }
}
