/*
 * Carries out the presenters' file work with standard WinForms dialogs rooted at the application's
 * startup folder; when the user does not confirm a dialog, the method ends without touching any
 * file. Object names go to a text file made of a fixed header line and five names, archives go to
 * .dat files whose byte layout ArchiveWorker reads and writes on the opened stream, and
 * screenshots are saved as BMP or JPEG by extension. Outside SavePicture, exceptions from file
 * access are caught and their text handed to the caller's errorHandler; the read methods return
 * null on cancel or failure, and the archive saves return false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DIN2.Models;

namespace DIN2.Service
{
    /// <summary>
    /// Создаёт файлы и читает из файлов.
    /// </summary>
    public class FileWorker : IFileWorker
    {
        #region Fields

        string[] saveObj = { "Сохранить файл Объектов", "Save objects file" };
        /// <summary>
        /// Written as the first line of an objects file and required on load, where Contains also
        /// accepts a first line that merely includes it.
        /// </summary>
        string titleObj = "DPG File Menu Objects:";
        string[] sayErrStruct = { "Ошибка структуры файла:\n", "Error structure file: \n" };

        /// <summary>
        /// Read from the main form on each access, so texts follow a language change without a new
        /// FileWorker.
        /// </summary>
        private int langID { get { return Program.Fmain.langID; } }

        #endregion

        #region IFileWorker Members

        /// <summary> Сохраняет файл с объектами. </summary>
        public void SaveObjectNames(string[] names, Action<string> errorHandler)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath;
            saveFileDialog.Title = saveObj[Program.Fmain.langID];
            saveFileDialog.DefaultExt = "txt";
            saveFileDialog.FileName = "menu_Objects.txt";
            saveFileDialog.Filter = "Menu Objects *.txt|*.txt";
            // A cancelled dialog returns without writing or calling errorHandler.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileMode.Create overwrites an existing file, and disposing the writer
                    // flushes its text before the stream closes.
                    using (FileStream fS = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        using (StreamWriter sW = new StreamWriter(fS))
                        {
                            sW.WriteLine(titleObj);
                            // Exactly five lines follow the header; a names array shorter than
                            // five throws inside the try and is reported through errorHandler,
                            // while a longer array loses its extra names.
                            for (int i = 0; i < 5; i++)
                            {
                                sW.WriteLine(names[i]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorHandler(ex.Message);
                }
            }
        }

        /// <summary> Загружает файл с объектами. </summary>
        public string[] LoadObjectNames(Action<string> errorHandler)
        {
            // names stays null unless the header check passes, so cancel, a wrong header and an
            // exception all return null, which the editor presenter treats as nothing loaded.
            string[] names = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Открыть файл Объектов";
            openFileDialog.DefaultExt = "txt";
            openFileDialog.FileName = "*.txt";
            openFileDialog.Filter = "Menu Objects *.txt|*.txt";
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (FileStream fS = new FileStream(openFileDialog.FileName, FileMode.Open))
                    {
                        using (StreamReader sR = new StreamReader(fS))
                        {
                            // On an empty file ReadLine returns null, Contains then throws, and
                            // the catch below reports it as a read error.
                            if (!sR.ReadLine().Contains(titleObj))
                            {
                                errorHandler(sayErrStruct[langID]);
                            }
                            else
                            {
                                names = new string[5];
                                // Lines missing at the end of the file come back from ReadLine as
                                // null, so the array keeps length five but can hold null names.
                                for (int i = 0; i < 5; i++)
                                {
                                    names[i] = sR.ReadLine();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The main form's read-error prefix is joined with the exception text.
                    errorHandler(Program.Fmain.errRdFile[langID] + ex.Message);
                }
            }
            return names;
        }

        /// <summary> Сохраняет изображения. </summary>
        public void SavePicture(Image image)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath;
            // The chosen extension, not the selected filter, decides the format below.
            saveFileDialog.FileName = "TFT_240x320";
            saveFileDialog.Filter = "Bitmap File *.bmp|*.bmp|Image File *.jpg|*.jpg";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is compared ignoring case, so ".JPG" is saved as ".jpg" is.
                string ext = System.IO.Path.GetExtension(saveFileDialog.FileName);
                switch (ext.ToLowerInvariant())
                {
                    case ".jpg":
                        // No try block surrounds these saves, so a failure to create or write the
                        // file propagates to the caller.
                        using (FileStream fS = new FileStream(saveFileDialog.FileName, FileMode.Create))
                        {
                            image.Save(fS, ImageFormat.Jpeg);
                        }
                        break;
                    case ".bmp":
                        using (FileStream fS = new FileStream(saveFileDialog.FileName, FileMode.Create))
                        {
                            image.Save(fS, ImageFormat.Bmp);
                        }
                        break;
                    // Any other extension, such as .png, only shows a message and saves nothing.
                    default:
                        MessageBox.Show("Неизвестный формат: " + ext);
                        break;
                }
            }
        }

        /// <summary> Загрузить архив динамического типа. </summary>
        public List<RecordFM> ReadDynamicArchive(Action<string> errorHandler)
        {
            // records stays null unless ArchiveWorker returns a list, so cancel and failure both
            // give null to the presenter.
            List<RecordFM> records = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Открыть файл";
            openFileDialog.FileName = "*.dat";
            openFileDialog.Filter = "File Archive *.dat|*.dat";
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileMode.Open needs an existing file, and the stream is closed once
                    // ArchiveWorker has read from it.
                    using (FileStream fS = new FileStream(openFileDialog.FileName, FileMode.Open))
                    {
                        records = ArchiveWorker.ReadDynamicArchive(fS);
                    }
                }
                catch (Exception ex)
                {
                    // Reported with the main form's read-error prefix, after which the method
                    // returns null.
                    errorHandler(Program.Fmain.errRdFile[langID] + ex.Message);
                }
            }
            return records;
        }
        /// <summary> Загрузить архив статического типа. </summary>
        public List<tRecordEE> ReadStaticArchive(Action<string> errorHandler)
        {
            // Same flow as ReadDynamicArchive, with ArchiveWorker.ReadStaticArchive producing
            // tRecordEE records.
            List<tRecordEE> records = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Открыть файл";
            openFileDialog.FileName = "*.dat";
            openFileDialog.Filter = "File Archive *.dat|*.dat";
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (FileStream fS = new FileStream(openFileDialog.FileName, FileMode.Open))
                    {
                        records = ArchiveWorker.ReadStaticArchive(fS);
                    }
                }
                catch (Exception ex)
                {
                    errorHandler(Program.Fmain.errRdFile[langID] + ex.Message);
                }
            }
            return records;
        }

        /// <summary> Сохранить архив данных динамического типа. </summary>
        public bool SaveDynamicArchive(List<RecordFM> records, Action<string> errorHandler)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath;
            saveFileDialog.Title = "Сохранение архива динамических данных";
            saveFileDialog.FileName = "Archive_Dyn.dat";
            saveFileDialog.Filter = "Archive *.dat|*.dat";
            // The result tells the presenter whether to show its success message: true only after
            // ArchiveWorker wrote without throwing, false after an error.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (FileStream fS = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        ArchiveWorker.SaveDynamicArchive(fS, records);
                    }
                }
                catch (Exception ex)
                {
                    // The error is reported once here, and false keeps the presenter from also
                    // showing success.
                    errorHandler(ex.Message);
                    return false;
                }
                return true;
            }
            // A cancelled dialog also returns false, without any message.
            return false;
        }

        /// <summary> Сохранить архив данных статического типа. </summary>
        public bool SaveStaticArchive(List<tRecordEE> records, Action<string> errorHandler)
        {
            // Same flow as SaveDynamicArchive, with ArchiveWorker.SaveStaticArchive writing the
            // static records.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Application.StartupPath;
            saveFileDialog.Title = "Сохранение архива статических данных";
            saveFileDialog.FileName = "Archive_Stat.dat";
            saveFileDialog.Filter = "Archive *.dat|*.dat";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (FileStream fS = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        ArchiveWorker.SaveStaticArchive(fS, records);
                    }
                }
                catch (Exception ex)
                {
                    errorHandler(ex.Message);
                    return false;
                }
                return true;
            }
            return false;
        }

        #endregion
    }
}
