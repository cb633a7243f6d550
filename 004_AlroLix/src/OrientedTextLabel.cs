/*
 * A Label whose text is drawn turned by RotationAngle degrees about its centre (270 = reading bottom
 * to top), used for the vertical axis titles of the ChartsAndGraphs scatter charts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
	public class OrientedTextLabel : Label
	{
		public double RotationAngle;

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);
			e.Graphics.TranslateTransform(Width / 2f, Height / 2f);
			e.Graphics.RotateTransform((float)RotationAngle);
			SizeF size = e.Graphics.MeasureString(Text, Font);
			using (Brush brush = new SolidBrush(ForeColor))
			{
				e.Graphics.DrawString(Text, Font, brush, -size.Width / 2, -size.Height / 2);
			}
		}
	}
}
