/*
 * Draws a pseudo-3D pie chart on an ellipse, plus its legend, from a list of label/value entries.
 * drawChart turns each entry's absolute value into a share of 360 degrees, starting at the top of
 * the ellipse and turning clockwise on screen. For each entry it first fills the part of the side
 * wall under the front half of the rim, then the top face, both built from one-degree pieces.
 * drawExNote lists the same entries in the same order as colour boxes with label and signed value.
 * Both methods index the data list and the colour table the same way, so slice i and legend row i
 * share a colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CompLib
{
    public class CircularChart
    {
        /// <summary>
        /// Text appended after every value in the legend.
        /// </summary>
        private string labelUnit;
        /// <summary>
        /// Entries to draw; the constructor replaces this list with the caller's list object
        /// itself, so changes the caller makes to that list show up in the next draw.
        /// </summary>
        private List<CircularChartData> data = new List<CircularChartData>();
        /// <summary>
        /// Eighteen fill colours; entry i uses colorTable[i % colorTable.Count], so the nineteenth
        /// entry takes the first colour again.
        /// </summary>
        private List<Color> colorTable = new List<Color>();

        public CircularChart(List<CircularChartData> chartData, string unit)
        {
            this.data = chartData;
            this.labelUnit = unit;
            this.colorTable.Add(Color.FromArgb(47, 47, 255));
            this.colorTable.Add(Color.FromArgb(118, 62, 255));
            this.colorTable.Add(Color.FromArgb(255, 73, 73));
            this.colorTable.Add(Color.FromArgb(88, 131, 255));
            this.colorTable.Add(Color.FromArgb(255, 134, 93));
            this.colorTable.Add(Color.FromArgb(108, 255, 108));
            this.colorTable.Add(Color.FromArgb(118, 255, 255));
            this.colorTable.Add(Color.FromArgb(255, 255, 134));
            this.colorTable.Add(Color.FromArgb(134, 134, 134));
            this.colorTable.Add(Color.FromArgb(127, 127, 255));
            this.colorTable.Add(Color.FromArgb(198, 142, 255));
            this.colorTable.Add(Color.FromArgb(255, 153, 153));
            this.colorTable.Add(Color.FromArgb(168, 211, 255));
            this.colorTable.Add(Color.FromArgb(255, 214, 173));
            this.colorTable.Add(Color.FromArgb(188, 255, 188));
            this.colorTable.Add(Color.FromArgb(198, 255, 255));
            this.colorTable.Add(Color.FromArgb(255, 255, 214));
            this.colorTable.Add(Color.FromArgb(214, 214, 214));
        }

        /// <summary>
        /// posX, posY, width and height bound the top ellipse; height3D is how far the side wall
        /// reaches below the rim, in the same units. Example: values 30, 10 and 60 give a sum of
        /// 100, so the slices span -90..18, 18..54 and 54..270 degrees.
        /// </summary>
        public void drawChart(float posX, float posY, float width, float height, float height3D, Pen pen, Graphics graphics)
        {
            PointF point1 = new PointF();
            PointF point1Next = new PointF();
            float nextAng;

            // Absolute values are summed, so a negative entry takes a slice the size of its
            // magnitude.
            decimal sumNumber = 0;
            for (int i = 0; i < data.Count; i++)
            {
                sumNumber += Math.Abs(data[i].num);
            }

            // An empty list or all-zero values give a sum of 0; returning here draws nothing and
            // keeps the angle formula below from dividing by zero.
            if (sumNumber == 0)
            {
                return;
            }

            // Running total of the magnitudes of the entries before the current one, which fixes
            // where each slice starts.
            decimal minNumber = 0;
            for (int i = 0; i < data.Count; i++)
            {
                PointF point2 = new PointF();
                point2.X = posX + width / 2;
                point2.Y = posY + height / 2;
                // -90 degrees is the top of the ellipse; because y grows downward, larger angles
                // turn clockwise on screen.
                float ang1 = (float)(-90 + 360 * minNumber / sumNumber);

                minNumber += Math.Abs(data[i].num);
                float ang2 = (float)(-90 + 360 * minNumber / sumNumber);

                // Only angles 0..180, the lower front half of the rim, get a side wall, so both
                // ends are clamped into that range. A slice from -90 to 18 keeps 0..18, one from
                // 54 to 270 keeps 54..180, and one wholly outside gives equal ends, so the loop
                // below does not run.
                float ang1Adj = Math.Min(Math.Max(ang1, 0), 180);
                float ang2Adj = Math.Max(Math.Min(ang2, 180), 0);

                GraphicsPath path1 = new GraphicsPath();
                GraphicsPath path2 = new GraphicsPath();
                path1.FillMode = FillMode.Winding;
                path2.FillMode = FillMode.Winding;

                // Steps one degree at a time; Math.Min makes the last step land exactly on the end
                // angle, so the float inequality ends the loop. Each step adds to path1 a closed
                // quad from the rim down by height3D, which is filled as the wall, while path2
                // gathers the wall's outline edges.
                for (float ang = ang1Adj; ang != ang2Adj; ang = nextAng)
                {
                    nextAng = Math.Min(ang + 1, ang2Adj);

                    // 0.01745 converts degrees to radians; the point lies on the ellipse centred
                    // in the bounding box.
                    point1.X = (float)(Math.Cos(ang * 0.01745) * width / 2) + width / 2 + posX;
                    point1.Y = (float)(Math.Sin(ang * 0.01745) * height / 2) + height / 2 + posY;
                    path1.AddLine(point1.X, point1.Y, point1.X, point1.Y + height3D);

                    point1Next.X = (float)(Math.Cos(nextAng * 0.01745) * width / 2) + width / 2 + posX;
                    point1Next.Y = (float)(Math.Sin(nextAng * 0.01745) * height / 2) + height / 2 + posY;
                    path1.AddLine(point1.X, point1.Y + height3D, point1Next.X, point1Next.Y + height3D);
                    path1.AddLine(point1Next.X, point1Next.Y + height3D, point1Next.X, point1Next.Y);
                    path1.CloseAllFigures();

                    if (ang == ang1Adj)
                        path2.AddLine(point1.X, point1.Y, point1.X, point1.Y + height3D);
                    if (nextAng == ang2Adj)
                        path2.AddLine(point1Next.X, point1Next.Y + height3D, point1Next.X, point1Next.Y);
                    else
                        path2.AddLine(point1.X, point1.Y + height3D, point1Next.X, point1Next.Y + height3D);
                }

                using (SolidBrush brush = new SolidBrush(colorTable[i % colorTable.Count]))
                    graphics.FillPath(brush, path1);
                graphics.DrawPath(pen, path2);
                path1.Dispose();
                path2.Dispose();

                // Fresh paths for the top face of the same slice, after the wall's paths were
                // drawn and disposed.
                path1 = new GraphicsPath();
                path2 = new GraphicsPath();
                path1.FillMode = FillMode.Winding;
                path2.FillMode = FillMode.Winding;

                // The top face uses the slice's full, unclamped angle range as a fan of one-degree
                // triangles from the centre point2, while path2 follows the rim arc for the
                // outline.
                for (float ang = ang1; ang != ang2; ang = nextAng)
                {
                    nextAng = Math.Min(ang + 1, ang2);

                    point1.X = (float)(Math.Cos(ang * 0.01745) * width / 2) + width / 2 + posX;
                    point1.Y = (float)(Math.Sin(ang * 0.01745) * height / 2) + height / 2 + posY;
                    path1.AddLine(point1.X, point1.Y, point2.X, point2.Y);

                    point1Next.X = (float)(Math.Cos(nextAng * 0.01745) * width / 2) + width / 2 + posX;
                    point1Next.Y = (float)(Math.Sin(nextAng * 0.01745) * height / 2) + height / 2 + posY;
                    path1.AddLine(point2.X, point2.Y, point1Next.X, point1Next.Y);
                    path1.CloseAllFigures();
                    path2.AddLine(point1, point1Next);
                }

                // The line back to the centre, together with closing the figure, adds both radial
                // edges to the outline. A slice with no angle has no edge end, so it adds none.
                if (ang1 != ang2)
                    path2.AddLine(point1Next, point2);
                path2.CloseAllFigures();

                // Same colour index as the wall, so wall and top of one slice match.
                using (SolidBrush brush = new SolidBrush(colorTable[i % colorTable.Count]))
                    graphics.FillPath(brush, path1);
                graphics.DrawPath(pen, path2);
                path1.Dispose();
                path2.Dispose();
            }
        }

        /// <summary>
        /// Rows are spaced 1.2 box heights apart, where the box height is the bold font's line
        /// height; with a 16-unit line height, rows start at posY, posY+19.2 and posY+38.4. The
        /// value text starts after the box, a 0.2-box gap, and the measured width of the bold label
        /// plus one extra character.
        /// </summary>
        public void drawExNote(float posX, float posY, Font font, Pen pen, Graphics graphics)
        {
            int i;

            Font fontBold = new Font(font, FontStyle.Bold);
            for (i = 0; i < data.Count; i++)
            {
                float boxSize = fontBold.GetHeight(graphics);
                using (SolidBrush brush = new SolidBrush(colorTable[i % colorTable.Count]))
                    graphics.FillRectangle(brush, posX, posY + i * boxSize * 1.2f, boxSize, boxSize);
                graphics.DrawRectangle(pen, posX, posY + i * boxSize * 1.2f, boxSize, boxSize);
                graphics.DrawString(data[i].label, fontBold, Brushes.Black, posX + boxSize * 1.2f, posY + i * boxSize * 1.2f);
                // The signed value is shown here, while drawChart sizes slices by magnitude.
                decimal decVal = data[i].num;
                graphics.DrawString(StrConv.toCommaMoney(decVal.ToString()) +labelUnit, font, Brushes.Black, posX + boxSize * 1.2f + graphics.MeasureString(data[i].label + "あ", fontBold).Width, posY + i * boxSize * 1.2f);

            }
            // The bold copy was created by this method and is disposed here; the caller's font is
            // not disposed.
            fontBold.Dispose();
        }

    }
}
