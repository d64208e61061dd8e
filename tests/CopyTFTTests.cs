/*
 * Checks the TFT screen copy window. A screen written as RGB565 words to rdTFT.bin in an
 * instrument folder is read through the presenter, and then the screenshot, the progress count and
 * the button states are compared. A full 320-row screen must decode every pixel and enable Save
 * and Copy. A file of only 100 rows makes the read of row 100 fail, so progress stops at 100 and
 * the rows below stay black.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DIN2.Presenters;
using DIN2.Service;
using DIN2.Views;
using Xunit;

namespace DIN2.Tests
{
    public class CopyTFTTests
    {
        // RGB565 words and the colours the presenter makes of them (green from bits 6..10, so 0x0020 is black).
        static readonly ushort[] Words = { 0xF800, 0x07C0, 0x001F, 0x0020, 0xFFFF };
        /// <summary>
        /// Worked example: for 0x07C0, (0x07C0 &gt;&gt; 6) &amp; 31 = 31 and 31 &lt;&lt; 3 = 248
        /// green; 0x0020 sets only bit 5, which the presenter drops, so it shows as black.
        /// </summary>
        static readonly Color[] Colors = { Color.FromArgb(248, 0, 0), Color.FromArgb(0, 248, 0), Color.FromArgb(0, 0, 248), Color.Black, Color.FromArgb(248, 248, 248) };

        /// <summary> A screen of `rows` rows, pixel (x, y) = Words[(x + y) % 5]; opens the window and clicks Read. </summary>
        static FormCopyTFT Read(int rows)
        {
            string folder = TestDevice.Create();
            // Each row is 480 bytes, 240 pixels of two BitConverter bytes, which matches the row
            // length the instrument multiplies the address by.
            byte[] tft = new byte[rows * 480];
            for (int y = 0; y < rows; y++)
                for (int x = 0; x < 240; x++)
                    BitConverter.GetBytes(Words[(x + y) % 5]).CopyTo(tft, y * 480 + x * 2);
            File.WriteAllBytes(Path.Combine(folder, "rdTFT.bin"), tft);
            TestDevice.StartMain();
            FormCopyTFT form = new FormCopyTFT();
            new CopyTFT_Presenter(form, new FileWorker());
            // Before any read there is nothing to save or copy, so both buttons must start
            // disabled.
            Assert.False(TestDevice.Field<Button>(form, "btnSave").Enabled || TestDevice.Field<Button>(form, "btnCopy").Enabled);
            TestDevice.Field<Button>(form, "btnRead").PerformClick();
            return form;
        }

        [Fact]
        public void Read_ShowsScreenDecoded()
        {
            using (FormCopyTFT form = Read(320))
            {
                Bitmap bmp = (Bitmap)form.Screenshot;
                for (int y = 0; y < 320; y++)
                    for (int x = 0; x < 240; x++)
                        Assert.Equal(Colors[(x + y) % 5].ToArgb(), bmp.GetPixel(x, y).ToArgb());
                Assert.Equal(320, form.Progress);
                Assert.True(TestDevice.Field<Button>(form, "btnSave").Enabled && TestDevice.Field<Button>(form, "btnCopy").Enabled);
            }
        }

        [Fact]
        public void FailedRowRead_StopsWithRowsReadShown()
        {
            using (FormCopyTFT form = Read(100))
            {
                Bitmap bmp = (Bitmap)form.Screenshot;
                Assert.Equal(100, form.Progress);
                // Pixel (0, 99) is Words[99 % 5] = Words[4], 248 in each channel; row 100 was
                // never read and stays black.
                Assert.Equal(Colors[4].ToArgb(), bmp.GetPixel(0, 99).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(0, 100).ToArgb());
                Assert.True(TestDevice.Field<Button>(form, "btnRead").Enabled);
            }
        }
    }
}
