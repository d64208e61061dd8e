/*
 * Main window of a desktop tool that reads a device's stored force measurements over USB and shows
 * them in two tabs: static records in a list and dynamic processes in a tree with a detail table
 * and a ZedGraph force-versus-time plot. A one-second timer polls checkUSB, which keeps the
 * LibUsbDotNet handle open and turns the read controls on or off. A read asks the device for both
 * record counts, then walks each linked chain on the device and assigns the results to the
 * RecordFM and RecordEE properties, whose setters redraw the views. Opening and saving archives,
 * the filter passes and the editor dialogs are passed to a presenter through the events declared
 * here; the form only raises them. Every user-facing string is a two-entry array indexed by
 * langID, with 0 for Russian and 1 for English.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DIN2.Views.IViews;
using DIN2.Models;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Resources;
using System.Diagnostics;
using DIN2.Filters;
using DIN2.USB;
using ZedGraph;
using System.Linq;
using System.Drawing;
using DIN2.Properties;

namespace DIN2
{
    public partial class Form_Main : Form, IMain_View
    {
        /// <summary>
        /// Low-level transport used by Request and by ReadDynamic's raw flash reads; it is separate
        /// from the MyUsbDevice handle that checkUSB manages.
        /// </summary>
        private USB.tUSB USB = new USB.tUSB();

        /// <summary>
        /// Built in the constructor around the USB field; its GetInt and GetStatic calls return
        /// counts, chain pointers and static records.
        /// </summary>
        private USB.Request Request;
        public Form_EditObj EditObj = new Form_EditObj();

        #region Поля, константы.

        /// <summary>
        /// Number of time steps over which a process's duration Tdyn is spread on the X axis (see
        /// DrawFunctions).
        /// </summary>
        const int NUM_FX = 1000;

        List<RecordFM> _RecordFM;
        /// <summary>
        /// Backing field for DimensionIsN; it selects newtons (true) or kilogram-force (false) for
        /// the static list.
        /// </summary>
        bool dimensionIsN;

        List<tRecordEE> _RecordEE;

        const string FileConfig = "DIN_Config.ini";

        /// <summary>
        /// Index into every two-entry message array: 0 selects the first string, 1 the second.
        /// Init_Settings and the language menu items set it.
        /// </summary>
        public int langID = 0;
        /// <summary>
        /// Number of the process last picked in the tree, parsed from the node text;
        /// button_Process_Click uses it to redraw after filtering.
        /// </summary>
        public int selProcess = 0;

        /// <summary>
        /// The device finder below matches on this vendor id and product id pair.
        /// </summary>
        const int vid = 0x483;
        const int pid = 0x130;
        public UsbDevice MyUsbDevice;
        public UsbEndpointReader reader;
        public UsbEndpointWriter writer;

        public UsbDeviceFinder MyUsbFinder = new UsbDeviceFinder(vid, pid);

        public string[] sayError  = { "Ошибка", "Error" };
        public string[] errRdFile = { "Ошибка чтения файла:\n", "Error reading file: \n" };
        public string[] errWrFile = { "Ошибка записи в файл:\n", "Error writing file: \n" };
        public string[] wrFile = { "Данные записаны в файл.", "Data written to the file." };
        public string[] askFinish = { "Закончить работу программы?", "Do you want to finish the program?" };
        public string[] sayExit   = { "Выход", "Exit" };
        public string[] errFileStruct = { "Ошибка структуры файла.", "Error file structure." };
        string[] noResult = { "Нет результатов измерениий!", "Measurement results are missing!" };
        
        string[] sayProcess = { "Процесс №", "Process #" };

        string[] noConnect  = { "Нет связи с прибором.", "No device communication." };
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
        public string[] sayCopy = { "Копирование", "Copy" };
        public string[] sayCopyBuff = { "Данные скопированы в буфер.", "Data copied to Clipboard." };

        public string[] changeAvailable = { "Сделанные изменения будут доступны\n", "The changes will be available \n" };

        /// <summary>
        /// Object names stored in pairs, one per object code: the entry for code c in language l is
        /// at 2*c + l. For example, code 1 in English gives index 3.
        /// </summary>
        public string[] strObject = { " Пресс", "Press",
                                 " Разрывная машина", " Breaking machine",
                                 " Объект №1", " Object #1",
                                 " Объект №2", " Object #2",
                                 " Объект №3", " Object #3",
                                 " Объект №4", " Object #4",
                                 " Объект №5", " Object #5" };
        string[] procDuration = { "Длительность процесса,", "Process duration," };
        string[] sec = { " c", " s" };
        string[] msec = { " мc", " ms" };
        string[] sayFmax = { "Fmax (прогноз), ", "Fmax (forecast), " };
        #endregion

        /// <summary>
        /// Returns true when a usable device handle exists, reopening it if needed. An open handle
        /// that reports a nonzero configuration is kept as is; otherwise it is closed and a fresh
        /// handle is opened through MyUsbFinder. Called once a second by timer1_Tick.
        /// </summary>
        public bool checkUSB()
        {
            //Проверим-ка работоспособность хендла
            if ((MyUsbDevice != null))
                if (MyUsbDevice.IsOpen)
                {
                    byte value;
                    if (MyUsbDevice.GetConfiguration(out value))
                        if (value != 0)
                            return true;
                    // The handle is open but reports no configuration, so it is released before
                    // the reopen below.
                    closeUSB();
                }
            MyUsbDevice = UsbDevice.OpenUsbDevice(MyUsbFinder);
            if (MyUsbDevice != null)
            {
                //Получаем конфигурацию устройства
                IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                // Configuration and interface claiming are done only when the handle is exposed as
                // IUsbDevice; otherwise the endpoints are opened directly.
                if (wholeUsbDevice != null)
                {
                    wholeUsbDevice.SetConfiguration(1);
                    wholeUsbDevice.ClaimInterface(0);
                }
                // Data comes in on endpoint 2 and commands go out on endpoint 1.
                reader = MyUsbDevice.OpenEndpointReader(ReadEndpointID.Ep02);
                writer = MyUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep01);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Releases interface 0 and closes the handle, then clears MyUsbDevice so the next checkUSB
        /// opens a new one.
        /// </summary>
        public void closeUSB()
        {
            if (MyUsbDevice.IsOpen)
            {
                // The timer is paused while the device is released and then put back to its
                // earlier state, not simply turned on.
                bool timerEnabled = timer1.Enabled;
                timer1.Enabled = false;

                IUsbDevice wholeUsbDevice = MyUsbDevice as IUsbDevice;
                if (wholeUsbDevice != null)
                {
                    wholeUsbDevice.ReleaseInterface(0);
                }
                MyUsbDevice.Close();
                timer1.Enabled = timerEnabled;
            }
            MyUsbDevice = null;
        }
        public Form_Main()
        {
            // Request must exist before any handler can run, so it is created before the controls
            // are built.
            Request = new Request(USB);
            InitializeComponent();
            // Set only after InitializeComponent, because the setter writes to menu items that are
            // null until then.
            DimensionIsN = true;
            // Gives the window-type combo a valid selection so that the WindowType cast never sees
            // -1.
            cbFWindowType.SelectedIndex = 0;
            // The presenter receives this view and a FileWorker; no reference to it is kept here.
            new Presenters.Main_Presenter(this, new Service.FileWorker());
            }


        public List<RecordFM> RecordFM
        {
            get { return _RecordFM; }
            // Assigning the list also rebuilds the process tree, so replacing the data always
            // refreshes the dynamic tab.
            set { _RecordFM = value; DynamicView_Update(treeView1, _RecordFM); }
        }

        public bool DimensionIsN
        {
            get { return dimensionIsN; }
            // Keeps the two unit menu items mutually exclusive. Callers reassign RecordEE
            // afterwards to redraw the list in the new unit.
            set 
            {
                dimensionIsN = value;
                if (dimensionIsN)
                {
                    нToolStripMenuItem.Checked = true;
                    кгсToolStripMenuItem.Checked = false;
                }
                else
                {
                    нToolStripMenuItem.Checked = false;
                    кгсToolStripMenuItem.Checked = true;
                }
            }
        }

        public List<tRecordEE> RecordEE
        {
            get { return _RecordEE; }
            // Assigning also refills the static list. A null value leaves the old rows in place,
            // because StaticView_Update returns before clearing.
            set { _RecordEE = value; StaticView_Update(listView2, _RecordEE); }
        }

        private bool isBusy = false;
        public bool IsBusy
        {
            get { return isBusy; }
            // True marks a long operation: the read button is disabled, the wait cursor is shown
            // and the progress bar is made visible. False undoes all three.
            set
            {
                isBusy = value;
                if (value)
                {
                    button_ReadData.Enabled = false;
                    Cursor = Cursors.WaitCursor;
                    progressBar2.Visible = true;
                }
                else
                {
                    button_ReadData.Enabled = true;
                    Cursor = Cursors.Default;
                    progressBar2.Visible = false;
                }
            }
        }

        public int Progress
        {
            get { return progressBar2.Value; }
            // ProgressBar rejects values above Maximum, so ProgressMax has to be set before the
            // read loops start incrementing this.
            set { progressBar2.Value = value; }
        }

        public int ProgressMax
        {
            set { progressBar2.Maximum = value; }
        }

        /// <summary>
        /// The menu and toolbar handlers call Invoke directly on these events, so each needs a
        /// subscriber before its control is used, or a NullReferenceException is thrown.
        /// </summary>
        public event Action ShowCopyTFT;
        public event Action ShowEditObjects;

        public event Action ReadDynamicArchive;
        public event Action ReadStaticArchive;
        public event Action SaveDynamicArchive;
        public event Action SaveStaticArchive;

        /// <summary>
        /// FFT when that radio button is checked; in every other case, window filtering.
        /// </summary>
        public FilterType FilterType
        {
            get
            {
                if (rbFFT.Checked) return FilterType.FFT;
                return FilterType.Window;
            }
        }
        bool CanLPF;//Сгладить?
        public double? LP_Freq//Сглаживание ФНЧ
        {
            // Null when the low-pass checkbox is off, so consumers can tell a disabled cutoff from
            // a numeric one.
            get { return CanLPF ? (double)numericFreq.Value : (double?)null; }
        }

        bool CanHPF;//Сглаживание ФВЧ
        public double? HP_Freq
        {
            // Null when the high-pass checkbox is off; otherwise the value of nHP_Freq.
            get { return CanHPF ? (double)nHP_Freq.Value : (double?)null; }
        }
        
        public double? W_LP_Freq//Сглаживание ФНЧ
        {
            get { return (double)nFWindow_LP_Freq.Value; }
        }

        public int W_Size
        {
            get { return (int)nFWindow_Size.Value; }
        }

        public WindowType WindowType
        {
            get
            {
                // Combo index 0 or 1 is cast straight to the enum, so item order in the combo must
                // match the enum's order.
                return (WindowType)cbFWindowType.SelectedIndex;
            }
        }

        public event Action<List<RecordFM>> FFT_FilterProcess;
        public event Action<List<RecordFM>> ShowFilterResult;
        public event Action<List<RecordFM>> Window_FilterProcess;

        /// <summary>
        /// Rebuilds the tree with one node per process header. A record gets a node only when its
        /// number is greater than every number seen before it, so the list is expected in ascending
        /// order. Duplicates and zero numbers get no node; for example, numbers 1, 2, 2, 0, 3
        /// produce nodes 01, 02 and 03. The tree is cleared before the null check, so passing null
        /// leaves it empty.
        /// </summary>
        public void DynamicView_Update(TreeView treeView, List<RecordFM> recordFM)
        {
            int last_proc=0;

            if (treeView.Nodes.Count > 0 ) treeView.Nodes.Clear();
            if (recordFM == null) return;
            for (int i = 0; i < recordFM.Count; ++i)
            {
                treeView.BeginUpdate();
                if (recordFM[i].recordFM.number > last_proc)
                {
                    last_proc = recordFM[i].recordFM.number;
                    //Пишем ТОЛЬКО ЗАГОЛОВКИ ПРОЦЕССОВ
                    treeView.Nodes.Add(string.Format("{0} {1:00}", sayProcess[langID], last_proc));

                }
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// Fills one row per static record with the columns number, date, time, object, Fmax and F.
        /// Does nothing on null.
        /// </summary>
        public void StaticView_Update(ListView lv, List<tRecordEE> data)
        {
            if (data == null) return;
            lv.Items.Clear();
            for (int i = 0; i < data.Count; i++)
            {
                // Разбор recordEE
                tRecordEE recEE = data[i];
                string str = string.Format("{0:d2}", data[i].number);
                // UseItemStyleForSubItems is turned off so that the blue colour set on the last
                // column below takes effect.
                lv.Items.Add(str).UseItemStyleForSubItems = false; 
                DIN2.Models.tDateTime date = data[i].DateTime;
                // The stored year is an offset added to 2000.
                str = string.Format("{0:D2}.{1:D2}.{2:D4}", date.date, date.month, date.year + 2000);
                lv.Items[i].SubItems.Add(str);

                str = string.Format("{0:D2}:{1:D2}:{2:D2}", date.hour, date.minute, date.sec);
                lv.Items[i].SubItems.Add(str);

                str = strObject[2 * recEE.Object + langID];
                lv.Items[i].SubItems.Add(str);
                

                // Fmax is always labelled in newtons; only the F column follows the chosen unit.
                str = string.Format("{0:D3} {1}", recEE.Fmax, sayN[langID]);
                lv.Items[i].SubItems.Add(str);

                if (DimensionIsN)
                {
                    //Ньютоны
                    str = string.Format("{0:F2} {1}", recEE.Fx, sayN[langID]);
                }
                else
                {
                    //кгсила
                    str = string.Format("{0:F2} {1}", recEE.Fx / recEE.g, sayKGF[langID]);

                }
                lv.Items[i].SubItems.Add(str);
                // Index 5 is the sixth column, F.
                lv.Items[i].SubItems[5].ForeColor = Color.Blue;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView td = (TreeView)sender;
            if (td.SelectedNode != null)
            {
                // Изменяем переменную выбранного процесса
                TreeNode tn = td.SelectedNode;
                // Node text is parsed back into a process number; a node without '№' or '#' makes
                // String_2Int throw.
                selProcess = String_2Int(tn.Text);
                ShowProcess(selProcess);
            }
        }

        private void treeView1_Click(Object sender, System.EventArgs e)
        {
            TreeView td = (TreeView)sender;
            if (td.SelectedNode != null) 
            {
                // Изменяем переменную выбранного процесса
                TreeNode tn = td.SelectedNode;
                selProcess = String_2Int(tn.Text);
                ShowProcess(selProcess);
            }
        }

        /// <summary>
        /// Fills the seven-row detail table and redraws the graph for the process with this number.
        /// Does nothing if no record has that number, so a deleted process whose number was set to
        /// 0 is never shown.
        /// </summary>
        public void ShowProcess(int numProc)
        {
            // Распечатать информацию о процессе
            int i;
            if (SearchProcess(numProc, out i))
            {
                // The designer gives listView1 seven preset rows, and this method writes only to
                // rows 0 to 6.
                for (int j = 0; j < 7; j++)
                {
                    listView1.Items[j].UseItemStyleForSubItems = false;
                    listView1.Items[j].SubItems[1].ForeColor = Color.DarkBlue;
                }
                // определяем указатель на процесс.
                tRecordFM recFM = RecordFM[i].recordFM;
                listView1.Items[0].SubItems[1].Text = string.Format("№ {0:D2}", recFM.number);
                listView1.Items[1].SubItems[1].Text = string.Format("{0:D2}.{1:D2}.{2:D4}", recFM.DateTime.date, recFM.DateTime.month, recFM.DateTime.year + 2000);
                listView1.Items[2].SubItems[1].Text = string.Format("{0:D2}:{1:D2}:{2:D2}", recFM.DateTime.hour, recFM.DateTime.minute, recFM.DateTime.sec);
                listView1.Items[3].SubItems[1].Text = strObject[2 * recFM.Object + langID];
                listView1.Items[3].SubItems[1].ForeColor=Color.Blue;
                listView1.Items[4].SubItems[1].Text = string.Format("{0:D3}", recFM.Fdsc);
                listView1.Items[5].SubItems[1].Text = string.Format("{0:D2}", recFM.Tdyn);
                // The row caption switches between milliseconds and seconds depending on the
                // record's fl_msec flag, and the Fmax caption below switches unit in the same way
                // on fl_N.
                listView1.Items[5].SubItems[0].Text = procDuration[langID] + (recFM.fl_msec > 0 ? msec[langID] : sec[langID]);
                listView1.Items[6].SubItems[1].Text = string.Format("{0:D2}", recFM.Fmax);
                listView1.Items[6].SubItems[0].Text = sayFmax[langID] + (recFM.fl_N>0 ? sayN[langID] : sayKGF[langID]);

                columnHeader1.TextAlign = HorizontalAlignment.Center;

                // Рисование графиков
                DrawFunctions(RecordFM[i]);
            }
        }

        /// <summary>
        /// Runs on Load. It reads the saved culture name and sets langID and the menu state. Any
        /// other value leaves langID at 0 and the designer's menu state unchanged.
        /// </summary>
        private void Init_Settings(object sender, EventArgs e)
        {
            string str = Properties.Settings.Default.Language;
            if (str == "ru-RU")
            {
                langID = 0;
                РусскийMenuItem1.Checked = true;
                EnglishMenuItem1.Checked = false;
                языкMenuItem1.Image = DIN2.Properties.Resources.russia;
            }
            else if (str == "en-US")
            {
                langID = 1;
                РусскийMenuItem1.Checked = false;
                EnglishMenuItem1.Checked = true;
                языкMenuItem1.Image = DIN2.Properties.Resources.GB_flag;
            }
        }

        private void выход_MenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Закрывать форму по Х или нет.
            if (e.CloseReason == CloseReason.UserClosing)
                if (MessageBox.Show(askFinish[langID], sayExit[langID],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved on close so that changes such as the language choice persist.
            Properties.Settings.Default.Save();
        }


        private void About_MenuItem1_Click(object sender, EventArgs e)
        {
            new Form_About().Show();
        }
        private void copyTFT_MenuItem_Click(object sender, EventArgs e)
        {
            ShowCopyTFT.Invoke();
        }
        private void EditObj_MenuItem_Click(object sender, EventArgs e)
        {
            ShowEditObjects.Invoke();
        }

        private void btnFilterResult_Click(object sender, EventArgs e)
        {
            // GetChecked returns null when no node is checked, and that null is passed to
            // subscribers as is.
            ShowFilterResult(GetChecked());
        }

        private void открыть_DynMenuItem_Click(object sender, EventArgs e)
        {
            ReadDynamicArchive.Invoke();
        }
		private void открыть_StatMenuItem_Click(object sender, EventArgs e)
        {
            ReadStaticArchive.Invoke();
        }
        private void сохранить_DynMenuItem_Click(object sender, EventArgs e)
        {
            SaveDynamicArchive.Invoke();
        }
        private void сохранить_StatMenuItem_Click(object sender, EventArgs e)
        {
            SaveStaticArchive.Invoke();
        }

        private void btnOpenStatic_Click(object sender, EventArgs e)
        {
            ReadStaticArchive.Invoke();
        }

        private void btnSaveStatic_Click(object sender, EventArgs e)
        {
            SaveStaticArchive.Invoke();
        }
        private void btnOpenDynamic_Click(object sender, EventArgs e)
        {
            ReadDynamicArchive.Invoke();
        }
        private void btnSaveDynamic_Click(object sender, EventArgs e)
        {
            SaveDynamicArchive.Invoke();
        }

        // Функция рисования
        LineItem DrawGraph(GraphPane pane, string label, System.Drawing.Color color, float[] Buff, int num, double DltX, double kY = 1)
        {
            // Builds one curve whose point i lies at x = i * DltX and y = Buff[i] * kY; num must
            // not exceed Buff.Length.
            PointPairList list = new PointPairList();
            for (int i = 0; i < num; i++)
            {
                list.Add(i * DltX, Buff[i] * kY);
            }
            LineItem li1 = pane.AddCurve(label, list, color, SymbolType.None);

            // The axes are recalculated and the control redrawn so the new curve appears without
            // further calls.
            zedGraph1.AxisChange();
            zedGraph1.Invalidate();
            return li1;
        }

        /// <summary>
        /// Clears all curves and Y axes, adds one fresh Y axis, and plots the record's force
        /// against time on it.
        /// </summary>
        void DrawFunctions(RecordFM record)
        {
            GraphPane pane = zedGraph1.GraphPane;
            // Clearing keeps earlier processes' curves from piling up on the shared pane.
            pane.CurveList.Clear();
            // Заголовки осей и графика. Шрифты
            // X-axis
            pane.XAxis.Title.Text = sayTime[langID] + (record.recordFM.fl_msec > 0 ? sayMS[langID] : saySec[langID]);
            // The X axis ends at the process duration, in the unit chosen by fl_msec.
            pane.XAxis.Scale.Max = record.recordFM.Tdyn;
            pane.XAxis.Title.IsOmitMag = true;
            pane.Title.Text = sayTitle[langID] + string.Format("{0:00}", record.recordFM.number);
            pane.Title.FontSpec.FontColor = System.Drawing.Color.Blue;
            // Y-axis1
            pane.YAxisList.Clear();
            // Добавляем новую ось Y
            int YAXIS_F = pane.AddYAxis(sayF[langID] + (record.recordFM.fl_N > 0 ? sayN[langID] : sayKGF[langID]));
            pane.YAxisList[YAXIS_F].Title.FontSpec.FontColor = Color.Red;
            pane.YAxisList[YAXIS_F].Title.IsOmitMag = true;
            pane.YAxisList[YAXIS_F].Scale.Mag = 0;
            // Scale limits always come from the raw data, even when the filtered series is the one
            // drawn.
            float MinVal = record.DataF.Min();
            float MaxVal = record.DataF.Max();
            // Axis bounds are the data extremes widened outwards by 10% of their size and rounded
            // outwards to a multiple of 100. For example, a maximum of 1234 gives 1357.4, so the
            // axis ends at 1400; a minimum of 500 gives 450, so the axis starts at 400.
            pane.YAxisList[YAXIS_F].Scale.Min = Math.Floor((MinVal - Math.Abs(MinVal) * 0.1) / 100) * 100;
            pane.YAxisList[YAXIS_F].Scale.Max = Math.Ceiling((MaxVal + Math.Abs(MaxVal) * 0.1) / 100) * 100;

            // X step per sample. For example, Tdyn 5 gives a step of 0.005, so 1000 samples run
            // from 0 to 4.995.
            float Dlt = record.recordFM.Tdyn / (float)NUM_FX;

            // Filtered samples are drawn only when filtration is switched on and the record
            // already has a filtered series; otherwise the raw series is used.
            float[] Y = cbFiltration.Checked && record.FiltredDataF!=null?record.FiltredDataF:record.DataF;
            DrawGraph(pane, "F(t)", Color.Red, Y, Y.Length, Dlt).YAxisIndex = YAXIS_F;
            // Show the x and y axis grids
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            // Tell ZedGraph to refigure the
            // axes since the data have changed
            zedGraph1.AxisChange();
        }

        /// <summary>
        /// Reads the whole archive synchronously on the UI thread, but only while the device handle
        /// is open.
        /// </summary>
        private void button_ReadData_Click(object sender, EventArgs e)
        {
            if ((MyUsbDevice != null) && (MyUsbDevice.IsOpen))
            {
                IsBusy = true;
                ReadArchive();
                IsBusy = false;
                
                tabControl1.TabPages[0].Enabled = true;
                tabControl1.TabPages[1].Enabled = true;

                // Gets the two record counts first. If either count request fails, it returns
                // without changing the data; if both counts are zero, it reports an empty archive.
                void ReadArchive()
                {
                    int num_stat;

                    if (!Request.GetInt(USBcmd.rdCntEE, 0, out num_stat)) return; // Вычислить кол-во прочитанных статических записей
                    int num_dyn;
                    if (!Request.GetInt(USBcmd.rdCntFM, 0, out num_dyn)) return;   // Вычислить кол-во прочитанных динамических записей

                    if ((num_dyn == 0) && (num_stat == 0))
                    {
                        MessageBox.Show(archEmpty[langID], readData[langID], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    Progress = 0;
                    // The bar covers both passes, so each dynamic and static record read adds one
                    // step.
                    ProgressMax = num_dyn + num_stat;

                    // Dynamic data is read before static data. A failed chain read returns null,
                    // which clears the tree, while the static list keeps its previous rows.
                    RecordFM = ReadDynamic(num_dyn);
                    RecordEE = ReadStatic(num_stat);
                }
            }
        }

        /// <summary>
        /// Polls the device once a second, as set in the designer. The status label and every
        /// control that needs the device follow the result.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (checkUSB())
            {
                label3.Text = sayConn[langID];
                label3.ForeColor = Color.Green;
                button_ReadData.Enabled = true;
                прочитатьДанные_MenuItem.Enabled = true;
                чтениеКопииЭкрана_MenuItem.Enabled = true;
                РедакторОбъектов_MenuItem.Enabled = true;
            }
            else
            {
                label3.Text = sayNotConn[langID];
                label3.ForeColor = Color.Red;
                button_ReadData.Enabled = false;
                прочитатьДанные_MenuItem.Enabled = false;
                чтениеКопииЭкрана_MenuItem.Enabled = false;
                РедакторОбъектов_MenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Saves the choice at once. The message arrays switch immediately through langID, while
        /// the message shown says the change takes effect after a restart.
        /// </summary>
        private void РусскийMenuItem1_Click(object sender, EventArgs e)
        {
            РусскийMenuItem1.Checked = true;
            EnglishMenuItem1.Checked = false;
            языкMenuItem1.Image = DIN2.Properties.Resources.russia;
            langID = 0;
            Properties.Settings.Default.Language = "ru-RU";
            Properties.Settings.Default.Save();
            MessageBox.Show(changeAvailable[langID] + sayRestartProg[langID], "ОК", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void EnglishMenuItem1_Click(object sender, EventArgs e)
        {
            EnglishMenuItem1.Checked = true;
            РусскийMenuItem1.Checked = false;
            языкMenuItem1.Image = DIN2.Properties.Resources.GB_flag24;
            langID = 1;
            Properties.Settings.Default.Language = "en-US";
            Properties.Settings.Default.Save();
            MessageBox.Show(changeAvailable[langID] + sayRestartProg[langID], "ОК", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// CheckOnClick toggles the item before Click fires, so m.Checked is already the new state
        /// that is copied to every top-level node.
        /// </summary>
        private void miSelectAllDynamic_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem m = sender as ToolStripMenuItem;
            if (m == null)
                return;
            for (int i = 0; i < treeView1.Nodes.Count; i++)
                treeView1.Nodes[i].Checked = m.Checked;
        }

        /// <summary>
        /// Deletion only marks the in-memory record by setting its number to 0 and removes its
        /// node. The record stays in RecordFM, but SearchProcess no longer finds it and a tree
        /// rebuild skips it.
        /// </summary>
        private void deleteProcStrip1_Click(object sender, EventArgs e)
        {
            // The Enabled guard repeats the condition checked in DeleteMenuStrip1_Opening.
            if (!deleteProcStrip1.Enabled) return;

            if (treeView1.SelectedNode!=null)
            {
                if (MessageBox.Show(askDelete[langID], sayDelete[langID],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return; // Выход по NO
                // Удалить процесс.
                TreeNode tn = treeView1.SelectedNode;
                int numProc = String_2Int(tn.Text);
                int i;
                if (SearchProcess(numProc, out i))
                {
                    RecordFM[i].recordFM.number = 0;
                    tn.Remove();
                }
            }
        }
        /// <summary>
        /// Shows the menu only when a process node is selected and the dynamic tab (index 1) is
        /// active; otherwise opening is cancelled.
        /// </summary>
        private void DeleteMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if ((treeView1.SelectedNode != null) && (tabControl1.SelectedIndex > 0))
            {
                deleteProcStrip1.Enabled = true;
            }
            else
            {
                deleteProcStrip1.Enabled = false;
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Copies a list view as tab-separated text: a header row of column titles, then one line
        /// per item. Every cell, including the last, is followed by a tab and every line ends with
        /// '\n'. Each item needs a subitem for every column.
        /// </summary>
        public void CopyListViewToClipboard(ListView Lv)
        {
            StringBuilder StrCopy = new StringBuilder();

            for (int colIndex = 0; colIndex < Lv.Columns.Count; colIndex++)
            {
                StrCopy.Append(Lv.Columns[colIndex].Text);
                StrCopy.Append("\t");
            }
            StrCopy.Append("\n");

            for (int itemIndex = 0; itemIndex < Lv.Items.Count; itemIndex++)
            {
                for (int colIndex = 0; colIndex < Lv.Columns.Count; colIndex++)
                {
                    StrCopy.Append(Lv.Items[itemIndex].SubItems[colIndex].Text);
                    StrCopy.Append("\t");
                }
                StrCopy.Append("\n");
            }
            Clipboard.SetText(StrCopy.ToString());
        }

        /// <summary>
        /// The strip is shared by both list views. With the static list focused it needs at least
        /// one row; otherwise it needs a selected process on the dynamic tab.
        /// </summary>
        private void CopyMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (listView2.Focused)
            {
                if (listView2.Items.Count > 0)
                    CopytoolStrip.Enabled = true;
                else
                {
                   CopytoolStrip.Enabled = false;
                   e.Cancel = true;
                   return;
                }
            }
            else
            {
                if ((treeView1.SelectedNode != null) && (tabControl1.SelectedIndex > 0))
                    CopytoolStrip.Enabled = true;
                else
                {
                    CopytoolStrip.Enabled = false;
                    e.Cancel = true;
                    return;
                }
            }

        }

        private void CopyMenuStrip2_Click(object sender, EventArgs e)
        {
            // SourceControl is the list view the menu was opened from, so one handler serves both
            // views.
            CopyListViewToClipboard(contextMenuStrip2.SourceControl as ListView);
            MessageBox.Show(sayCopyBuff[langID], sayCopy[langID], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void нToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DimensionIsN = true;
            // Reassigning the same list runs the setter again, which redraws the static rows in
            // the new unit.
            RecordEE = RecordEE;
        }

        private void кгсToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DimensionIsN = false;
            RecordEE = RecordEE;
        }

        // Динамика
        public int String_2Int(string Str)
        {
            int len = Str.Length;
            int i = 0;
            while (i < len)
            {
                if ((Str[i] == '№') || (Str[i] == '#'))
                {
                    i++;
                    break;
                }
                i++;
            }
            len -= i;
            return Convert.ToInt32(Str.Substring(i, len));
        }

        /// <summary>
        /// Linear search for the first dynamic record with this number. Returns its index through i
        /// and true on success; on failure i equals Count.
        /// </summary>
        public bool SearchProcess(int number, out int i)
        {
            i = 0;
            while (i < RecordFM.Count)
                if (RecordFM[i].recordFM.number == number) return true;
                else i++;
            return false;
        }

        // Статика
        public bool SearchStatic(int number, out int i)
        {
            i = 0;
            while (i < RecordEE.Count)
                if (RecordEE[i].number == number) return true;
                else i++;
            return false;
        }
        /// <summary>
        /// Collects the records behind checked tree nodes in node order. Returns null, not an empty
        /// list, when no node is checked, and may return an empty list when checked nodes match no
        /// record.
        /// </summary>
        public List<RecordFM> GetChecked()
        {
            List<RecordFM> res = null;
            for (int i = 0; i < treeView1.Nodes.Count; i++)
                if(treeView1.Nodes[i].Checked)
                {
                    if (res == null) res = new List<RecordFM>();
                    int j;
                    if (SearchProcess(String_2Int(treeView1.Nodes[i].Text), out j)) res.Add(RecordFM[j]);
                }
            return res;
        }
        /// <summary>
        /// Follows the static chain on the device from the tail address: each record with a nonzero
        /// number is added and its next field becomes the address for the following read. Returns
        /// null only if the tail address cannot be read.
        /// </summary>
        public List<tRecordEE> ReadStatic(int num)
        {
            // Адрес хвоста
            int pTail;
            if (!Request.GetInt(USBcmd.rdTailEE, 0, out pTail)) return null;
            List<tRecordEE> records = new List<tRecordEE>();
            for (int i = 0; i < num; i++)
            {
                tRecordEE data = Request.GetStatic(pTail);
                if (data.number != 0)
                {
                    records.Add(data);
                    pTail = data.next;
                    Progress++;
                }
            }
            return records;
        }
        /// <summary>
        /// Follows the dynamic chain from the tail address. Each record is a 40-byte header
        /// followed by ten 400-byte blocks, joined in one buffer before parsing. Any failed read
        /// discards everything read so far and returns null.
        /// </summary>
        public List<RecordFM> ReadDynamic(int num)
        {
            List<RecordFM> records = new List<RecordFM>();
            int pHeadFM;
            byte[] buff = new byte[4];
            // Each ReadData call passes a count half the buffer's byte length (2 for 4 bytes, 20
            // for 40, 200 for 400).
            if (!USB.ReadData(USBcmd.rdTailFM, 0, buff, 2)) return null;
            pHeadFM = BitConverter.ToInt32(buff, 0);
            for (int i = 0; i < num; i++)
            {
                byte[] tmp = new byte[Models.RecordFM.SIZE];
                byte[] rb = new byte[40];
                // Считали 40 байт ... Дополнительная инф. о процессе
                if (!USB.ReadData(USBcmd.rdFlash, pHeadFM, rb, 20)) return null;
                Buffer.BlockCopy(rb, 0, tmp, 0, rb.Length);
                // Считали 4000 байт ... основная инф. о процессе
                byte[] rb2 = new byte[400];
                for (int j = 0; j < 10; j++)
                {
                    // Block j starts at flash address pHeadFM + 40 + 400*j and lands at the same
                    // offset in tmp, so tmp is filled from byte 0 to byte 4039.
                    if (!USB.ReadData(USBcmd.rdFlash, pHeadFM + 40 + j * 400, rb2, 200)) return null;
                    Buffer.BlockCopy(rb2, 0, tmp, 40 + j * 400, rb2.Length);
                }
                records.Add(new RecordFM(tmp));
                // The parsed record's next field gives the flash address of the following record
                // in the chain.
                pHeadFM = records[i].recordFM.next;

                Progress++;
            }
            return records;
        }

        /// <summary>
        /// Chooses the decimals from the magnitude. For example, 999.5 prints "999.50", 1234.56
        /// prints "1234.6" and 12345.6 prints "12346", followed by the unit chosen by fl_N.
        /// </summary>
        private void PrintFx(System.Windows.Forms.Label label, string txt, float Fx, bool fl_N)
        {
            string form;
            float a = Math.Abs(Fx);
            if (a < 1000)
                form = "{0:f2}";
            else if (a < 10000) form = "{0:f1}";
            else form = "{0:f0}";
            label.Text = txt + string.Format(form, Fx) + (fl_N ? sayN[langID] : sayKGF[langID]);
        }
        #region IView impl
        void IView.Show()
        {
            base.Show();
        }
        #endregion
        private void cbFiltration_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment turns on the process button, the tree checkboxes and both
            // filter-type radio buttons together with filtration.
            button_Process.Enabled = treeView1.CheckBoxes = rbFWindow.Enabled = rbFFT.Enabled = cbFiltration.Checked;
            if (cbFiltration.Checked)
            {
                // While filtration is on, only the parameter group of the selected filter type is
                // enabled.
                gbFilterParameters.Enabled = rbFFT.Checked;
                gbWindowFilterParams.Enabled = rbFWindow.Checked;
            }
            else
            {
                gbFilterParameters.Enabled = gbWindowFilterParams.Enabled = false;
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // CanLPF mirrors the checkbox, so LP_Freq becomes null as soon as it is cleared.
            CanLPF = numericFreq.Enabled = checkBox1.Checked;

        }

        private void cbHPFilter_CheckedChanged(object sender, EventArgs e)
        {
            CanHPF = nHP_Freq.Enabled = cbHPFilter.Checked;

        }

        private void rbFWindow_CheckedChanged(object sender, EventArgs e)
        {
            // The Enabled test keeps the group disabled when the selection changes while
            // filtration is off.
            gbWindowFilterParams.Enabled = rbFWindow.Checked && rbFWindow.Enabled;
        }

        private void rbFFT_CheckedChanged(object sender, EventArgs e)
        {
            gbFilterParameters.Enabled = rbFFT.Checked && rbFFT.Enabled;
        }

        private void button_Process_Click(object sender, EventArgs e)
        {
            // The checked records go to the FFT or the window filter event, depending on the radio
            // selection. GetChecked may pass null when nothing is checked.
            if (FilterType == FilterType.FFT)
                FFT_FilterProcess.Invoke(GetChecked());
            else
                Window_FilterProcess.Invoke(GetChecked());
            // The selected process is drawn again with its new filter result.
            if (treeView1.SelectedNode != null)
                ShowProcess(selProcess);
        }
    }
}
