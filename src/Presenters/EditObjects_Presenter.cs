using System;
using System.Windows.Forms;
using DIN2.Service;
using DIN2.USB;
using DIN2.Views.IViews;

namespace DIN2.Presenters
{
    /// <summary>
    /// Представитель для окна "Редактор объектов".
    /// </summary>
    public class EditObjects_Presenter
    {
        /// <summary>
        /// Each name takes 21 bytes on the device, and ten slots hold five objects in two languages
        /// (Russian, then English).
        /// </summary>
        private const int LEN_OBJ = 21;
        private const int NUM_OBJ = 10;

        /// <summary> Содержит методы для подключения событий вида. </summary>
        private IEditObjects_View View;
        /// <summary> Текущий язык ПО. 0-Руc, 1-Eng. </summary>
        private int langID { get { return Program.Fmain.langID; } }
        /// <summary> Хранилище объектов ПО. </summary>
        private string[] strObject { get { return Program.Fmain.strObject; } }

        #region Locale

        /// <summary> Объекты по-умолчанию. </summary>
        string[] strDefault = { " Объект №1", " Object #1", " Объект №2", " Object #2",
            " Объект №3", " Object #3", " Объект №4", " Object #4", " Объект №5", " Object #5" };
        string[] changeAvailable = { "Сделанные изменения будут доступны\n", "The changes will be available \n" };
        string[] sayRestartDev = { " после перезагрузки прибора.", " after restart of the device." };
        string[] sayErrStruct = { "Ошибка структуры файла:\n", "Error structure file: \n" };
        /// <summary> Сохранить файл Объектов. </summary>
        string[] saveObj = { "Сохранить файл Объектов", "Save objects file" };
        string[] cantEmpty = { "Поля объектов не могут быть пустыми!", "Fields of objects can't be empty!" };

        #endregion

        /// <summary> Инициализирует новый экземпляр класса EditObjects_Presenter. </summary>
        /// <param name="view">Вид данного представителя.</param>
        /// <param name="fileWorker">Интерфейс для работы с файлами.</param>
        public EditObjects_Presenter(IEditObjects_View view, IFileWorker fileWorker)
        {
            View = view;
            View.DeviceRead += new Action(() =>
            {
                tUSB usb = new tUSB();
                // The read length of 105 counts 16-bit words: 210 bytes, the ten slots of 21 bytes
                // that the loop below copies from usb.Buff.
                if (!usb.ReadData(USBcmd.rdObjects, 0, usb.Buff, 105))
                    return;
                byte[] bytes = new byte[LEN_OBJ];
                // The device stores names in windows-1251, as StringToByteArray writes them.
                System.Text.Encoding cd = System.Text.Encoding.GetEncoding(1251);
                for (int i = 0; i < NUM_OBJ; i++)
                {
                    Array.Copy(usb.Buff, i * LEN_OBJ, bytes, 0, LEN_OBJ);
                    // Slot 4+i in strObject: the first four entries are left untouched here. A name
                    // ends at its zero terminator.
                    strObject[4 + i] = cd.GetString(bytes).Split('\0')[0];
                }
                for (int i = 0; i < 5; i++)
                {
                    // Slots alternate by language, so object i in the current language is at 4 +
                    // i*2 + langID.
                    View.SetObjectName(i, strObject[4 + i * 2 + langID]);
                }
            });
            View.DeviceWrite += new Action(() =>
            {
                for (int i = 0; i < 5; i++)
                    if (String.IsNullOrEmpty(View.GetObjectName(i)))
                    {
                        MessageBox.Show(cantEmpty[langID], Program.Fmain.sayError[langID],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                tUSB usb = new tUSB();
                int numBytes;
                byte[] buff;
                for (int i = 0; i < 5; i++)
                {
                    buff = StringToByteArray(View.GetObjectName(i), out numBytes);
                    // Only the current language's slot for each object is written; the first
                    // failed write stops the loop, so earlier objects may already be changed on
                    // the device.
                    if (!usb.WriteData(USBcmd.wrObjects, i * 2 + langID, buff, (short)numBytes, false))
                        return;
                }
                MessageBox.Show(changeAvailable[langID] + sayRestartDev[langID], "ОК",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            View.OpenFile += new Action(() =>
            {
                string[] names = fileWorker.LoadObjectNames(error =>
                {
                    MessageBox.Show(error, Program.Fmain.sayError[langID],
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
                // Names are applied only if exactly five were loaded; null means the load was
                // cancelled or failed.
                if (names == null || names.Length != 5)
                    return;
                for (int i = 0; i < 5; i++)
                {
                    View.SetObjectName(i, names[i]);
                }
            });
            View.SaveFile += new Action(() =>
            {
                string[] names = new string[5];
                for (int i = 0; i < 5; i++)
                {
                    names[i] = View.GetObjectName(i);
                }
                fileWorker.SaveObjectNames(names, error =>
                {
                    MessageBox.Show(error, Program.Fmain.sayError[langID],
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            });
            View.Default += new Action(() =>
            {
                for (int i = 0; i < 5; i++)
                {
                    // strDefault alternates Russian and English, so i*2+langID selects the current
                    // language.
                    View.SetObjectName(i, strDefault[i * 2 + langID]);
                }
            });
            View.Show();
        }
        /// <summary>
        /// Переконвертировывает строку в массив чисел.
        /// </summary>
        /// <param name="str">Строка.</param>
        /// <param name="num">Число элементов массива.</param>
        public byte[] StringToByteArray(string str, out int num)
        {
            System.Text.Encoding cd = new System.Text.UnicodeEncoding();
            num = cd.GetByteCount(str);
            byte[] bytes = cd.GetBytes(str);
            unsafe
            {
                // Walks UTF-16 code units, joining each byte pair into one little-endian 16-bit
                // value.
                for (int i = 0; i < num; i = i + 2)
                {
                    Int16 bt = bytes[i];
                    ((byte*)(&bt))[1] = bytes[i + 1];
                    // 8470 (the numero sign) maps to 185, and other chars above 255 shift down by
                    // 848; for example, Cyrillic 'А' 1040 becomes 192.
                    if (bt == 8470)
                        bt = 185;
                    else if (bt > 255)
                        bt -= 848;
                    // The single-byte result is written in place at half the index, which never
                    // overtakes the bytes still to be read.
                    bytes[i / 2] = (byte)bt;
                }
            }
            num = num / 2;
            // A zero terminator follows the converted chars, and num counts it; for example, "Ab"
            // gives num = 3.
            bytes[num] = 0;
            num = num + 1;
            return bytes;
        }
    }
}
