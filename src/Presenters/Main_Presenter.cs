/*
 * Connects the main window's events to work: opening the TFT copy, object editor and filter result
 * windows, reading and saving dynamic and static archives through the injected file worker, and
 * filtering dynamic records with the FFT filter or the windowed filter. The loaded lists live on
 * the view as RecordFM and RecordEE, so reads replace them, and saves and filters take them from
 * there. File worker errors come back through a callback that shows a message box whose caption is
 * chosen by langID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DIN2.Filters;
using DIN2.Models;
using DIN2.Service;
using DIN2.Views;
using DIN2.Views.IViews;

namespace DIN2.Presenters
{
    /// <summary>
    /// Представитель для основного функционала окна "Работа с прибором".
    /// </summary>
    public class Main_Presenter
    {
        #region Locale

        /// <summary>
        /// Each locale array holds the Russian text at index 0 and the English text at index 1, and
        /// langID picks the entry at the moment a message is shown.
        /// </summary>
        public string[] sayError = { "Ошибка", "Error" };
        public string[] errRdFile = { "Ошибка чтения файла:\n", "Error reading file: \n" };
        public string[] errWrFile = { "Ошибка записи в файл:\n", "Error writing file: \n" };
        public string[] wrFile = { "Данные записаны в файл.", "Data written to the file." };
        public string[] askFinish = { "Закончить работу программы?", "Do you want to finish the program?" };
        public string[] sayExit = { "Выход", "Exit" };
        public string[] errFileStruct = { "Ошибка структуры файла.", "Error file structure." };
        /// <summary>
        /// Shown by both save handlers when the view holds no records to write.
        /// </summary>
        string[] noResult = { "Нет результатов измерениий!", "Measurement results are missing!" };
        string[] sayProcess = { "Процесс №", "Process #" };
        string[] noConnect = { "Нет связи с прибором.", "No device communication." };
        string[] errConnect = { "Ошибка связи", "Communication error" };
        string[] archEmpty = { "Архив данных пуст!", "The data archive is empty!" };
        string[] readData = { "Чтение данных", "Read data" };
        string[] sayTime = { "Время, ", "Time, " };
        string[] saySec = { "с", "s" };
        string[] sayMS = { "мс", "ms" };
        string[] sayF = { "Сила F,", "Force F," };
        string[] sayN = { " Н", " N" };
        string[] sayKGF = { " кгс", " kgf" };
        string[] sayTitle = { "Сигнал датчика. Процесс №", "Sensor signal. Process #" };
        string[] sayConn = { "Подключен", "Connected" };
        string[] sayNotConn = { "Не подключен", "Not connected" };
        string[] sayRestartProg = { " после перезагрузки программы.", " after restart of the programm." };
        string[] askDelete = { "Хотите удалить процесс?", "Do you want to remove process?" };
        string[] sayDelete = { "Удалить", "Delete" };
        /// <summary> Копирование. </summary>
        public string[] sayCopy = { "Копирование", "Copy" };
        /// <summary> Данные скопированы в буфер. </summary>
        public string[] sayCopyBuff = { "Данные скопированы в буфер.", "Data copied to Clipboard." };
        public string[] changeAvailable = { "Сделанные изменения будут доступны\n", "The changes will be available \n" };

        #endregion

        /// <summary> Интерфейс представления </summary>
        private IMain_View View;
        /// <summary> Конкретная реализация нескольких методов для работы с файлами. </summary>
        private IFileWorker fileWorker;

        /// <summary> Текущий язык ПО. 0-Руc, 1-Eng. </summary>
        private int langID { get { return Program.Fmain.langID; } }

        /// <summary> Инициализирует новый экземпляр класса Main_Presenter. </summary>
        /// <param name="view">Вид данного представителя.</param>
        /// <param name="fileWorker">Интерфейс для работы с файлами.</param>
        public Main_Presenter(IMain_View view, IFileWorker fileWorker)
        {
            View = view;
            this.fileWorker = fileWorker;
            // Each request builds a new form and a new FileWorker, and the presenter's constructor
            // wires the form and shows it; the new presenter is not stored here, so each request
            // opens a separate window.
            View.ShowCopyTFT += new Action(() =>
            {
                new CopyTFT_Presenter(new FormCopyTFT(), new FileWorker());
            });
            View.ShowEditObjects += new Action(() =>
            {
                new EditObjects_Presenter(
                    new Form_EditObj(),
                    new FileWorker());
            });
            // The view chooses which records go to the result window, and the list is passed on as
            // it is.
            View.ShowFilterResult += new Action<List<RecordFM>>(records =>
            {
                new FilterResult_Presenter(
                    new Form_FilterResult(),
                    new FileWorker(),
                    records);

            });
            // The file worker returns null when the open dialog is cancelled or reading throws,
            // and the guard below then leaves the view's current list in place; any other result,
            // even an empty list, replaces it.
            View.ReadDynamicArchive += new Action(() =>
                {
                    List<RecordFM> records = fileWorker.ReadDynamicArchive(error =>
                        {
                            MessageBox.Show(error, Program.Fmain.sayError[langID],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    );
                    if (records != null)
                        View.RecordFM = records;
                }
            );
            // Same flow as the dynamic archive, for records of the static type tRecordEE.
            View.ReadStaticArchive += new Action(() =>
                {
                    List<tRecordEE> records = fileWorker.ReadStaticArchive(error =>
                        {
                            MessageBox.Show(error, Program.Fmain.sayError[langID],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    );
                    if (records != null)
                        View.RecordEE = records;
                }
            );
            // A missing or empty list is rejected before any dialog opens; the success message
            // appears only when the file worker returns true, which it does only after the archive
            // was written, so a cancelled dialog shows nothing.
            View.SaveDynamicArchive += new Action(() =>
                {
                    if (View.RecordFM == null || View.RecordFM.Count == 0)
                    {
                        MessageBox.Show(noResult[langID], sayError[langID],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (fileWorker.SaveDynamicArchive(View.RecordFM, error =>
                        {
                            MessageBox.Show(error, Program.Fmain.sayError[langID],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    ))
                    {
                        MessageBox.Show(wrFile[langID], "ОК", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
            );
            // Same checks and messages as the dynamic save, applied to the static records.
            View.SaveStaticArchive += new Action(() =>
                {
                    if (View.RecordEE == null || View.RecordEE.Count == 0)
                    {
                        MessageBox.Show(noResult[langID], sayError[langID],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (fileWorker.SaveStaticArchive(View.RecordEE, error =>
                        {
                            MessageBox.Show(error, Program.Fmain.sayError[langID],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    ))
                    {
                        MessageBox.Show(wrFile[langID], "ОК", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
            );
            // The argument is the subset of records to filter, while View.RecordFM holds every
            // loaded record.
            View.FFT_FilterProcess += new Action<List<RecordFM>>(records =>
            {
                if (View.RecordFM == null || View.RecordFM.Count == 0)
                    return;
                // Old results are cleared on every loaded record before the other checks, so a run
                // with no records chosen or with neither cutoff set leaves every record
                // unfiltered.
                for (int i = 0; i < View.RecordFM.Count; i++)
                {
                    View.RecordFM[i].FiltredDataF = null;
                }
                if (records == null || records.Count == 0)
                    return;
                // With no cutoff at all there is nothing to compute, and the records stay cleared.
                if (View.LP_Freq == null && View.HP_Freq == null)
                    return;
                for (int i = 0; i < records.Count; i++)
                {
                    // tFilter receives a fixed 4000-sample buffer plus the real sample count and
                    // the record's sampling rate Fdsc; a record with more than 4000 samples makes
                    // the copy throw.
                    float[] dataF = new float[4000];
                    for (int j = 0; j < records[i].DataF.Length; j++)
                    {
                        dataF[j] = records[i].DataF[j];
                    }
                    tFilter tfilter = new tFilter(dataF, records[i].DataF.Length, records[i].recordFM.Fdsc);
                    // With both cutoffs the band filter is used and continue skips the single
                    // filters; with one cutoff only the matching filter runs, for example LP_Freq
                    // 50 with HP_Freq empty calls FilterLowpass(50).
                    if (View.LP_Freq != null && View.HP_Freq != null)
                    {
                        records[i].FiltredDataF = tfilter.FilterHiLowpass((double)View.LP_Freq, (double)View.HP_Freq);
                        continue;
                    }
                    if (View.LP_Freq != null)
                        records[i].FiltredDataF = tfilter.FilterLowpass((double)View.LP_Freq);
                    if (View.HP_Freq != null)
                        records[i].FiltredDataF = tfilter.FilterHipass((double)View.HP_Freq);
                }
            });
            // Same clearing as the FFT handler, but only the cutoff W_LP_Freq must be set; the
            // window size and window type are read from the view as they stand.
            View.Window_FilterProcess += new Action<List<RecordFM>>(records =>
            {
                if (View.RecordFM == null || View.RecordFM.Count == 0)
                    return;
                for (int i = 0; i < View.RecordFM.Count; i++)
                {
                    View.RecordFM[i].FiltredDataF = null;
                }
                if (records == null || records.Count == 0 || View.W_LP_Freq == null)
                    return;
                for (int i = 0; i < records.Count; i++)
                {
                    // Fdsc serves as the sampling rate and W_LP_Freq as the cutoff, so with Fdsc
                    // 1000 and a cutoff of 50 the filter works at relative frequency 0.05; its
                    // double results are narrowed to float to fit FiltredDataF.
                    records[i].FiltredDataF = Array.ConvertAll(
                        WindowFilter.Filter(
                            records[i].DataF,
                            records[i].recordFM.Fdsc,
                            (double)View.W_LP_Freq,
                            View.W_Size,
                            View.WindowType),
                            d => (float)d);
                }
            });
        }
    }
}
