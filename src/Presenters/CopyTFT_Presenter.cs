using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DIN2.Service;
using DIN2.USB;
using DIN2.Views.IViews;

namespace DIN2.Presenters
{
    /// <summary>
    /// Представитель для особого функционала окна "Копия TFT".
    /// </summary>
    public class CopyTFT_Presenter
    {
        /// <summary> Содержит методы для подключения событий вида. </summary>
        private ICopyTFT_View View;

        /// <summary> Инициализирует новый экземпляр класса CopyTFT_Presenter. </summary>
        /// <param name="copyTFT_View">Вид данного представителя.</param>
        /// <param name="fileWorker">Интерфейс для работы с файлами.</param>
        public CopyTFT_Presenter(ICopyTFT_View copyTFT_View, IFileWorker fileWorker)
        {
            View = copyTFT_View;
            View.GetScreenshot += new Action(() =>
            {
                View.IsBusy = true;
                View.Progress = 0;
                tUSB usb = new tUSB();
                // The buffer is fixed at 240x320, one USB read per row, and Progress counts rows
                // from 0 to 320. The bitmap is 24-bit RGB: it holds the same 5-bit channels, and
                // libgdiplus cannot set pixels of a 16-bit RGB565 bitmap.
                Bitmap screenshot = new Bitmap(240, 320, PixelFormat.Format24bppRgb);
                for (int y = 0; y < screenshot.Height; y++)
                {
                    // A failed row read stops the loop, and the partly filled bitmap is still
                    // shown; rows not read stay at their initial pixels.
                    if (!usb.ReadData(USBcmd.rdTFT, y, usb.Buff, (short)screenshot.Width))
                        break;
                    for (int x = 0; x < screenshot.Width; x++)
                    {
                        // Each pixel is two bytes in little-endian order, so a row needs Width*2
                        // bytes in usb.Buff.
                        Int16 dat = BitConverter.ToInt16(usb.Buff, x * 2);
                        // Each 5-bit field is shifted left by 3 to scale it to 0..248; for
                        // example, field value 31 gives 248.
                        int r = ((dat >> 11) & 0x1F) << 3;
                        // Green is read as bits 6..10, so the lowest green bit (bit 5) is dropped.
                        int g = ((dat >> 6) & 0x1F) << 3;
                        int b = ((dat >> 0) & 0x1F) << 3;
                        Color color = Color.FromArgb(r, g, b);
                        screenshot.SetPixel(x, y, color);
                    }
                    View.Progress++;
                }
                View.Screenshot = screenshot;
                View.IsBusy = false;
            });
            View.SaveFile += new Action(() =>
            {
                fileWorker.SavePicture(View.Screenshot);
            });
            View.CopyToClipboard += new Action(() =>
            {
                // Clipboard.SetImage throws on a null image, so this depends on a screenshot
                // having been taken first.
                Clipboard.SetImage(View.Screenshot);
            });
            View.Show();
        }
    }
}
