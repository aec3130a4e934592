/*
 * Pins the behaviour of the CompLib string checks, string conversions, pie chart drawing and XOR
 * coding with fixed inputs and expected outputs.
 */
using System.Collections.Generic;
using System.Drawing;
using CompLib;
using Xunit;

namespace ElnoZo.Tests
{
    public class CompLibTests
    {
        [Fact]
        public void IsMoneyTakesWholeHalfWidthAmounts()
        {
            // Half-width digits with an optional leading minus and comma grouping pass. Empty
            // input, a lone minus, letters, full-width digits and decimals fail.
            Assert.True(StrCheck.isMoney("1000"));
            Assert.True(StrCheck.isMoney("-1000"));
            Assert.True(StrCheck.isMoney("1,234,567"));
            Assert.True(StrCheck.isMoney("0"));
            Assert.False(StrCheck.isMoney(""));
            Assert.False(StrCheck.isMoney("-"));
            Assert.False(StrCheck.isMoney("12a"));
            Assert.False(StrCheck.isMoney("１２３"));
            Assert.False(StrCheck.isMoney("12.5"));
        }

        [Fact]
        public void IsDateTakesRealCalendarDatesOnly()
        {
            // Input is yyyyMMdd and must be a real date: the 2024 leap day passes, but 2023-02-29,
            // April 31, month 13 and a seven-digit string fail.
            Assert.True(StrCheck.isDate("20240229"));
            Assert.True(StrCheck.isDate("20231231"));
            Assert.False(StrCheck.isDate("20230229"));
            Assert.False(StrCheck.isDate("20240431"));
            Assert.False(StrCheck.isDate("20241301"));
            Assert.False(StrCheck.isDate("2024011"));
        }

        [Fact]
        public void ToCommaMoneyGroupsThousands()
        {
            Assert.Equal("1,234,567", StrConv.toCommaMoney("1234567"));
            Assert.Equal("-1,000", StrConv.toCommaMoney("-1000"));
            Assert.Equal("999", StrConv.toCommaMoney("999"));
            // Input that is already grouped comes back unchanged, and empty input and a lone minus
            // pass through as they are.
            Assert.Equal("1,000", StrConv.toCommaMoney("1,000"));
            Assert.Equal("", StrConv.toCommaMoney(""));
            Assert.Equal("-", StrConv.toCommaMoney("-"));
        }

        [Fact]
        public void PieDrawsNothingOutsideItsArea()
        {
            // a first slice of zero has no angle: nothing of it may reach outside the pie
            var data = new List<CircularChartData> { new CircularChartData { label = "a", num = 0 }, new CircularChartData { label = "b", num = 100 } };
            using (Bitmap bmp = new Bitmap(200, 200))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                new CircularChart(data, "円").drawChart(100, 100, 80, 40, 10, Pens.Black, g);
                // Every pixel of the 100 by 100 block at the top left must still be white after
                // drawing.
                for (int x = 0; x < 100; x++)
                    for (int y = 0; y < 100; y++)
                        Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void EncryptionXorTwiceGivesTheTextBack()
        {
            string text = "食費 abc 123";
            string coded = StrConv.encryptionXor(text);

            Assert.NotEqual(text, coded);
            // The first character of the coded text must equal 'a' XOR 211.
            Assert.Equal((char)('a' ^ 211), StrConv.encryptionXor("a")[0]);
            Assert.Equal(text, StrConv.encryptionXor(coded));
        }
    }
}
