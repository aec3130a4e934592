/*
 * Draws a line chart onto a Graphics in a fixed sequence. It first finds the value range, then
 * draws GRID_NUM+1 horizontal grid lines with comma-formatted amounts to their left, then the
 * frame, a label under the X axis for each point, and finally the connecting line. Both bounds
 * start at 0, so the range always includes zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CompLib
{
    /// <summary>
    /// 線グラフ。枠と金額の目盛線を描き、各点のラベルをX軸の下に、値を線で結ぶ
    /// </summary>
    public class LineChart
    {
        private const int GRID_NUM = 5;     // 目盛の分割数

        private List<LineChartData> data = new List<LineChartData>();

        public LineChart(List<LineChartData> chartData)
        {
            this.data = chartData;
        }

        public void drawChart(float posX, float posY, float width, float height, Font font, Pen penFrame, Pen penGrid, Pen penLine, Graphics graphics)
        {
            // 目盛の範囲は 0（負の値があればその最小値）から最大値まで
            decimal minNumber = 0;
            decimal maxNumber = 0;
            for (int i = 0; i < data.Count; i++)
            {
                minNumber = Math.Min(minNumber, data[i].num);
                maxNumber = Math.Max(maxNumber, data[i].num);
            }
            // Because the minimum is at most 0 and the maximum at least 0, the bounds can only be
            // equal when there is no data or every value is 0. Widening the range to 0..5 avoids
            // dividing by zero below.
            if (maxNumber == minNumber)
            {
                maxNumber = minNumber + GRID_NUM;
            }

            SolidBrush brush = new SolidBrush(Color.Black);
            StringFormat formatY = new StringFormat(StringFormatFlags.NoWrap);
            formatY.Alignment = StringAlignment.Far;
            formatY.LineAlignment = StringAlignment.Center;
            StringFormat formatX = new StringFormat(StringFormatFlags.NoWrap);
            formatX.Alignment = StringAlignment.Center;

            // 目盛線と金額
            for (int i = 0; i <= GRID_NUM; i++)
            {
                float y = posY + height - height * i / GRID_NUM;
                // Tick values are rounded to whole amounts. For example, a range of -50 to 300
                // gives -50, 20, 90, 160, 230 and 300.
                decimal value = Math.Round(minNumber + (maxNumber - minNumber) * i / GRID_NUM);

                graphics.DrawLine(penGrid, posX, y, posX + width, y);
                graphics.DrawString(StrConv.toCommaMoney(value.ToString()), font, brush, posX - font.GetHeight(graphics) / 2, y, formatY);
            }

            // 枠
            graphics.DrawRectangle(penFrame, posX, posY, width, height);

            // X軸のラベルと線
            PointF[] points = new PointF[data.Count];
            for (int i = 0; i < data.Count; i++)
            {
                // Each point sits in the middle of an equal-width slot. For example, 4 points over
                // a width of 400 land at 50, 150, 250 and 350 from posX.
                points[i].X = posX + width * (i + 0.5f) / data.Count;
                points[i].Y = posY + height - (float)((data[i].num - minNumber) / (maxNumber - minNumber)) * height;

                graphics.DrawString(data[i].labelX, font, brush, points[i].X, posY + height + font.GetHeight(graphics) / 2, formatX);
            }
            // DrawLines needs at least two points, so with zero or one value only the labels are
            // drawn.
            if (points.Length >= 2)
            {
                graphics.DrawLines(penLine, points);
            }
        }
    }
}
