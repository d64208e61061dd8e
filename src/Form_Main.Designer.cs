namespace DIN2
{
    partial class Form_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbWindowFilterParams = new System.Windows.Forms.GroupBox();
            this.cbFWindowType = new System.Windows.Forms.ComboBox();
            this.nFWindow_Size = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nFWindow_LP_Freq = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rbFWindow = new System.Windows.Forms.RadioButton();
            this.rbFFT = new System.Windows.Forms.RadioButton();
            this.cbFiltration = new System.Windows.Forms.CheckBox();
            this.gbFilterParameters = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nHP_Freq = new System.Windows.Forms.NumericUpDown();
            this.cbHPFilter = new System.Windows.Forms.CheckBox();
            this.numericFreq = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label_Hz = new System.Windows.Forms.Label();
            this.btnFilterResult = new System.Windows.Forms.Button();
            this.button_Process = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteProcStrip1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelectAllDynamic = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopytoolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.zedGraph1 = new ZedGraph.ZedGraphControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ОткрытьАрхив_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ОткрСтатич_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ОткрДинамич_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.СохрАрхив_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.СохрСтатич_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.СохрДинамич_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.выход_MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.прибор_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.прочитатьДанные_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.чтениеКопииЭкрана_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.РедакторОбъектов_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.параметрыMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.языкMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.РусскийMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.About_MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.button_ReadData = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabStatic = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.colNumber = new System.Windows.Forms.ColumnHeader();
            this.colData = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colObject = new System.Windows.Forms.ColumnHeader();
            this.colFmax = new System.Windows.Forms.ColumnHeader();
            this.colF = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnOpenStatic = new System.Windows.Forms.ToolStripButton();
            this.btnSaveStatic = new System.Windows.Forms.ToolStripButton();
            this.tabDynamic = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpenDynamic = new System.Windows.Forms.ToolStripButton();
            this.btnSaveDynamic = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.размерностьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.нToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.кгсToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbWindowFilterParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFWindow_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFWindow_LP_Freq)).BeginInit();
            this.gbFilterParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHP_Freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFreq)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabStatic.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabDynamic.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.treeView1);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.gbWindowFilterParams);
            this.panel2.Controls.Add(this.rbFWindow);
            this.panel2.Controls.Add(this.rbFFT);
            this.panel2.Controls.Add(this.cbFiltration);
            this.panel2.Controls.Add(this.gbFilterParameters);
            this.panel2.Controls.Add(this.btnFilterResult);
            this.panel2.Controls.Add(this.button_Process);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gbWindowFilterParams
            // 
            this.gbWindowFilterParams.Controls.Add(this.cbFWindowType);
            this.gbWindowFilterParams.Controls.Add(this.nFWindow_Size);
            this.gbWindowFilterParams.Controls.Add(this.label6);
            this.gbWindowFilterParams.Controls.Add(this.nFWindow_LP_Freq);
            this.gbWindowFilterParams.Controls.Add(this.label4);
            this.gbWindowFilterParams.Controls.Add(this.label5);
            resources.ApplyResources(this.gbWindowFilterParams, "gbWindowFilterParams");
            this.gbWindowFilterParams.Name = "gbWindowFilterParams";
            this.gbWindowFilterParams.TabStop = false;
            // 
            // cbFWindowType
            // 
            this.cbFWindowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFWindowType.FormattingEnabled = true;
            this.cbFWindowType.Items.AddRange(new object[] {
            resources.GetString("cbFWindowType.Items"),
            resources.GetString("cbFWindowType.Items1")});
            resources.ApplyResources(this.cbFWindowType, "cbFWindowType");
            this.cbFWindowType.Name = "cbFWindowType";
            // 
            // nFWindow_Size
            // 
            this.nFWindow_Size.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.nFWindow_Size, "nFWindow_Size");
            this.nFWindow_Size.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nFWindow_Size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nFWindow_Size.Name = "nFWindow_Size";
            this.nFWindow_Size.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // nFWindow_LP_Freq
            // 
            this.nFWindow_LP_Freq.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.nFWindow_LP_Freq, "nFWindow_LP_Freq");
            this.nFWindow_LP_Freq.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.nFWindow_LP_Freq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nFWindow_LP_Freq.Name = "nFWindow_LP_Freq";
            this.nFWindow_LP_Freq.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rbFWindow
            // 
            resources.ApplyResources(this.rbFWindow, "rbFWindow");
            this.rbFWindow.Checked = true;
            this.rbFWindow.Name = "rbFWindow";
            this.rbFWindow.TabStop = true;
            this.rbFWindow.UseVisualStyleBackColor = true;
            this.rbFWindow.CheckedChanged += new System.EventHandler(this.rbFWindow_CheckedChanged);
            // 
            // rbFFT
            // 
            resources.ApplyResources(this.rbFFT, "rbFFT");
            this.rbFFT.Name = "rbFFT";
            this.rbFFT.UseVisualStyleBackColor = true;
            this.rbFFT.CheckedChanged += new System.EventHandler(this.rbFFT_CheckedChanged);
            // 
            // cbFiltration
            // 
            resources.ApplyResources(this.cbFiltration, "cbFiltration");
            this.cbFiltration.Name = "cbFiltration";
            this.cbFiltration.UseVisualStyleBackColor = true;
            this.cbFiltration.CheckedChanged += new System.EventHandler(this.cbFiltration_CheckedChanged);
            // 
            // gbFilterParameters
            // 
            this.gbFilterParameters.Controls.Add(this.label1);
            this.gbFilterParameters.Controls.Add(this.nHP_Freq);
            this.gbFilterParameters.Controls.Add(this.cbHPFilter);
            this.gbFilterParameters.Controls.Add(this.numericFreq);
            this.gbFilterParameters.Controls.Add(this.checkBox1);
            this.gbFilterParameters.Controls.Add(this.label_Hz);
            this.gbFilterParameters.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gbFilterParameters, "gbFilterParameters");
            this.gbFilterParameters.Name = "gbFilterParameters";
            this.gbFilterParameters.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // nHP_Freq
            // 
            resources.ApplyResources(this.nHP_Freq, "nHP_Freq");
            this.nHP_Freq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nHP_Freq.Name = "nHP_Freq";
            this.nHP_Freq.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // cbHPFilter
            // 
            resources.ApplyResources(this.cbHPFilter, "cbHPFilter");
            this.cbHPFilter.Name = "cbHPFilter";
            this.cbHPFilter.UseVisualStyleBackColor = true;
            this.cbHPFilter.CheckedChanged += new System.EventHandler(this.cbHPFilter_CheckedChanged);
            // 
            // numericFreq
            // 
            resources.ApplyResources(this.numericFreq, "numericFreq");
            this.numericFreq.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericFreq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericFreq.Name = "numericFreq";
            this.numericFreq.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label_Hz
            // 
            resources.ApplyResources(this.label_Hz, "label_Hz");
            this.label_Hz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Hz.Name = "label_Hz";
            // 
            // btnFilterResult
            // 
            resources.ApplyResources(this.btnFilterResult, "btnFilterResult");
            this.btnFilterResult.Name = "btnFilterResult";
            this.btnFilterResult.UseVisualStyleBackColor = true;
            this.btnFilterResult.Click += new System.EventHandler(this.btnFilterResult_Click);
            // 
            // button_Process
            // 
            resources.ApplyResources(this.button_Process, "button_Process");
            this.button_Process.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Process.Name = "button_Process";
            this.button_Process.UseVisualStyleBackColor = true;
            this.button_Process.Click += new System.EventHandler(this.button_Process_Click);
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteProcStrip1,
            this.miSelectAllDynamic});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.DeleteMenuStrip1_Opening);
            // 
            // deleteProcStrip1
            // 
            this.deleteProcStrip1.Name = "deleteProcStrip1";
            resources.ApplyResources(this.deleteProcStrip1, "deleteProcStrip1");
            this.deleteProcStrip1.Click += new System.EventHandler(this.deleteProcStrip1_Click);
            // 
            // miSelectAllDynamic
            // 
            this.miSelectAllDynamic.CheckOnClick = true;
            this.miSelectAllDynamic.Name = "miSelectAllDynamic";
            resources.ApplyResources(this.miSelectAllDynamic, "miSelectAllDynamic");
            this.miSelectAllDynamic.Click += new System.EventHandler(this.miSelectAllDynamic_Click);
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.listView1);
            this.splitContainer3.Panel2.Controls.Add(this.zedGraph1);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listView1.GridLines = true;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items6")))});
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopytoolStrip});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.CopyMenuStrip2_Opening);
            this.contextMenuStrip2.Click += new System.EventHandler(this.CopyMenuStrip2_Click);
            // 
            // CopytoolStrip
            // 
            this.CopytoolStrip.Name = "CopytoolStrip";
            resources.ApplyResources(this.CopytoolStrip, "CopytoolStrip");
            // 
            // zedGraph1
            // 
            resources.ApplyResources(this.zedGraph1, "zedGraph1");
            this.zedGraph1.Name = "zedGraph1";
            this.zedGraph1.ScrollGrace = 0D;
            this.zedGraph1.ScrollMaxX = 0D;
            this.zedGraph1.ScrollMaxY = 0D;
            this.zedGraph1.ScrollMaxY2 = 0D;
            this.zedGraph1.ScrollMinX = 0D;
            this.zedGraph1.ScrollMinY = 0D;
            this.zedGraph1.ScrollMinY2 = 0D;
            this.zedGraph1.SelectModifierKeys = System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.прибор_MenuItem,
            this.параметрыMenuItem1,
            this.About_MenuItem1});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ОткрытьАрхив_MenuItem,
            this.СохрАрхив_MenuItem,
            this.toolStripMenuItem2,
            this.выход_MenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // ОткрытьАрхив_MenuItem
            // 
            this.ОткрытьАрхив_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ОткрСтатич_MenuItem,
            this.ОткрДинамич_MenuItem});
            this.ОткрытьАрхив_MenuItem.Image = global::DIN2.Properties.Resources.OpenFile;
            this.ОткрытьАрхив_MenuItem.Name = "ОткрытьАрхив_MenuItem";
            resources.ApplyResources(this.ОткрытьАрхив_MenuItem, "ОткрытьАрхив_MenuItem");
            // 
            // ОткрСтатич_MenuItem
            // 
            this.ОткрСтатич_MenuItem.Name = "ОткрСтатич_MenuItem";
            resources.ApplyResources(this.ОткрСтатич_MenuItem, "ОткрСтатич_MenuItem");
            this.ОткрСтатич_MenuItem.Click += new System.EventHandler(this.открыть_StatMenuItem_Click);
            // 
            // ОткрДинамич_MenuItem
            // 
            this.ОткрДинамич_MenuItem.Name = "ОткрДинамич_MenuItem";
            resources.ApplyResources(this.ОткрДинамич_MenuItem, "ОткрДинамич_MenuItem");
            this.ОткрДинамич_MenuItem.Click += new System.EventHandler(this.открыть_DynMenuItem_Click);
            // 
            // СохрАрхив_MenuItem
            // 
            this.СохрАрхив_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.СохрСтатич_MenuItem,
            this.СохрДинамич_MenuItem});
            this.СохрАрхив_MenuItem.Image = global::DIN2.Properties.Resources.Save2;
            this.СохрАрхив_MenuItem.Name = "СохрАрхив_MenuItem";
            resources.ApplyResources(this.СохрАрхив_MenuItem, "СохрАрхив_MenuItem");
            // 
            // СохрСтатич_MenuItem
            // 
            this.СохрСтатич_MenuItem.Name = "СохрСтатич_MenuItem";
            resources.ApplyResources(this.СохрСтатич_MenuItem, "СохрСтатич_MenuItem");
            this.СохрСтатич_MenuItem.Click += new System.EventHandler(this.сохранить_StatMenuItem_Click);
            // 
            // СохрДинамич_MenuItem
            // 
            this.СохрДинамич_MenuItem.Name = "СохрДинамич_MenuItem";
            resources.ApplyResources(this.СохрДинамич_MenuItem, "СохрДинамич_MenuItem");
            this.СохрДинамич_MenuItem.Click += new System.EventHandler(this.сохранить_DynMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // выход_MenuItem1
            // 
            this.выход_MenuItem1.Image = global::DIN2.Properties.Resources.application_exit;
            this.выход_MenuItem1.Name = "выход_MenuItem1";
            resources.ApplyResources(this.выход_MenuItem1, "выход_MenuItem1");
            this.выход_MenuItem1.Click += new System.EventHandler(this.выход_MenuItem1_Click);
            // 
            // прибор_MenuItem
            // 
            this.прибор_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.прочитатьДанные_MenuItem,
            this.чтениеКопииЭкрана_MenuItem,
            this.toolStripSeparator1,
            this.РедакторОбъектов_MenuItem});
            this.прибор_MenuItem.Name = "прибор_MenuItem";
            resources.ApplyResources(this.прибор_MenuItem, "прибор_MenuItem");
            // 
            // прочитатьДанные_MenuItem
            // 
            this.прочитатьДанные_MenuItem.Image = global::DIN2.Properties.Resources.Read_Device;
            this.прочитатьДанные_MenuItem.Name = "прочитатьДанные_MenuItem";
            resources.ApplyResources(this.прочитатьДанные_MenuItem, "прочитатьДанные_MenuItem");
            this.прочитатьДанные_MenuItem.Click += new System.EventHandler(this.button_ReadData_Click);
            // 
            // чтениеКопииЭкрана_MenuItem
            // 
            this.чтениеКопииЭкрана_MenuItem.Image = global::DIN2.Properties.Resources.Copy;
            this.чтениеКопииЭкрана_MenuItem.Name = "чтениеКопииЭкрана_MenuItem";
            resources.ApplyResources(this.чтениеКопииЭкрана_MenuItem, "чтениеКопииЭкрана_MenuItem");
            this.чтениеКопииЭкрана_MenuItem.Click += new System.EventHandler(this.copyTFT_MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // РедакторОбъектов_MenuItem
            // 
            this.РедакторОбъектов_MenuItem.Image = global::DIN2.Properties.Resources.Edit;
            this.РедакторОбъектов_MenuItem.Name = "РедакторОбъектов_MenuItem";
            resources.ApplyResources(this.РедакторОбъектов_MenuItem, "РедакторОбъектов_MenuItem");
            this.РедакторОбъектов_MenuItem.Click += new System.EventHandler(this.EditObj_MenuItem_Click);
            // 
            // параметрыMenuItem1
            // 
            this.параметрыMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.языкMenuItem1,
            this.размерностьToolStripMenuItem});
            this.параметрыMenuItem1.Name = "параметрыMenuItem1";
            resources.ApplyResources(this.параметрыMenuItem1, "параметрыMenuItem1");
            // 
            // языкMenuItem1
            // 
            this.языкMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.РусскийMenuItem1,
            this.EnglishMenuItem1});
            this.языкMenuItem1.Image = global::DIN2.Properties.Resources.GB_flag;
            this.языкMenuItem1.Name = "языкMenuItem1";
            resources.ApplyResources(this.языкMenuItem1, "языкMenuItem1");
            // 
            // РусскийMenuItem1
            // 
            this.РусскийMenuItem1.Name = "РусскийMenuItem1";
            resources.ApplyResources(this.РусскийMenuItem1, "РусскийMenuItem1");
            this.РусскийMenuItem1.Click += new System.EventHandler(this.РусскийMenuItem1_Click);
            // 
            // EnglishMenuItem1
            // 
            this.EnglishMenuItem1.Name = "EnglishMenuItem1";
            resources.ApplyResources(this.EnglishMenuItem1, "EnglishMenuItem1");
            this.EnglishMenuItem1.Click += new System.EventHandler(this.EnglishMenuItem1_Click);
            // 
            // About_MenuItem1
            // 
            this.About_MenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.About_MenuItem1, "About_MenuItem1");
            this.About_MenuItem1.Name = "About_MenuItem1";
            this.About_MenuItem1.Click += new System.EventHandler(this.About_MenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.progressBar2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button_ReadData);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Name = "label3";
            // 
            // progressBar2
            // 
            resources.ApplyResources(this.progressBar2, "progressBar2");
            this.progressBar2.Name = "progressBar2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // button_ReadData
            // 
            resources.ApplyResources(this.button_ReadData, "button_ReadData");
            this.button_ReadData.ForeColor = System.Drawing.Color.MediumBlue;
            this.button_ReadData.Name = "button_ReadData";
            this.button_ReadData.UseVisualStyleBackColor = true;
            this.button_ReadData.Click += new System.EventHandler(this.button_ReadData_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabStatic);
            this.tabControl1.Controls.Add(this.tabDynamic);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabStatic
            // 
            this.tabStatic.BackColor = System.Drawing.Color.Gainsboro;
            this.tabStatic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabStatic.Controls.Add(this.listView2);
            this.tabStatic.Controls.Add(this.toolStrip2);
            resources.ApplyResources(this.tabStatic, "tabStatic");
            this.tabStatic.Name = "tabStatic";
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.Gainsboro;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNumber,
            this.colData,
            this.colTime,
            this.colObject,
            this.colFmax,
            this.colF});
            this.listView2.ContextMenuStrip = this.contextMenuStrip2;
            resources.ApplyResources(this.listView2, "listView2");
            this.listView2.ForeColor = System.Drawing.Color.Black;
            this.listView2.GridLines = true;
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            // 
            // colData
            // 
            resources.ApplyResources(this.colData, "colData");
            // 
            // colTime
            // 
            resources.ApplyResources(this.colTime, "colTime");
            // 
            // colObject
            // 
            resources.ApplyResources(this.colObject, "colObject");
            // 
            // colFmax
            // 
            resources.ApplyResources(this.colFmax, "colFmax");
            // 
            // colF
            // 
            resources.ApplyResources(this.colF, "colF");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenStatic,
            this.btnSaveStatic});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // btnOpenStatic
            // 
            this.btnOpenStatic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenStatic.Image = global::DIN2.Properties.Resources.OpenFile;
            resources.ApplyResources(this.btnOpenStatic, "btnOpenStatic");
            this.btnOpenStatic.Name = "btnOpenStatic";
            this.btnOpenStatic.Click += new System.EventHandler(this.btnOpenStatic_Click);
            // 
            // btnSaveStatic
            // 
            this.btnSaveStatic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveStatic.Image = global::DIN2.Properties.Resources.Save2;
            resources.ApplyResources(this.btnSaveStatic, "btnSaveStatic");
            this.btnSaveStatic.Name = "btnSaveStatic";
            this.btnSaveStatic.Click += new System.EventHandler(this.btnSaveStatic_Click);
            // 
            // tabDynamic
            // 
            this.tabDynamic.BackColor = System.Drawing.Color.Gainsboro;
            this.tabDynamic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabDynamic.Controls.Add(this.splitContainer1);
            this.tabDynamic.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.tabDynamic, "tabDynamic");
            this.tabDynamic.Name = "tabDynamic";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenDynamic,
            this.btnSaveDynamic});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnOpenDynamic
            // 
            this.btnOpenDynamic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenDynamic.Image = global::DIN2.Properties.Resources.OpenFile;
            resources.ApplyResources(this.btnOpenDynamic, "btnOpenDynamic");
            this.btnOpenDynamic.Name = "btnOpenDynamic";
            this.btnOpenDynamic.Click += new System.EventHandler(this.btnOpenDynamic_Click);
            // 
            // btnSaveDynamic
            // 
            this.btnSaveDynamic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveDynamic.Image = global::DIN2.Properties.Resources.Save2;
            resources.ApplyResources(this.btnSaveDynamic, "btnSaveDynamic");
            this.btnSaveDynamic.Name = "btnSaveDynamic";
            this.btnSaveDynamic.Click += new System.EventHandler(this.btnSaveDynamic_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // размерностьToolStripMenuItem
            // 
            this.размерностьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.нToolStripMenuItem,
            this.кгсToolStripMenuItem});
            this.размерностьToolStripMenuItem.Name = "размерностьToolStripMenuItem";
            resources.ApplyResources(this.размерностьToolStripMenuItem, "размерностьToolStripMenuItem");
            // 
            // нToolStripMenuItem
            // 
            this.нToolStripMenuItem.Name = "нToolStripMenuItem";
            resources.ApplyResources(this.нToolStripMenuItem, "нToolStripMenuItem");
            this.нToolStripMenuItem.Click += new System.EventHandler(this.нToolStripMenuItem_Click);
            // 
            // кгсToolStripMenuItem
            // 
            this.кгсToolStripMenuItem.Name = "кгсToolStripMenuItem";
            resources.ApplyResources(this.кгсToolStripMenuItem, "кгсToolStripMenuItem");
            this.кгсToolStripMenuItem.Click += new System.EventHandler(this.кгсToolStripMenuItem_Click);
            // 
            // Form_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
            this.Load += new System.EventHandler(this.Init_Settings);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbWindowFilterParams.ResumeLayout(false);
            this.gbWindowFilterParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFWindow_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFWindow_LP_Freq)).EndInit();
            this.gbFilterParameters.ResumeLayout(false);
            this.gbFilterParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHP_Freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFreq)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabStatic.ResumeLayout(false);
            this.tabStatic.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabDynamic.ResumeLayout(false);
            this.tabDynamic.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ОткрытьАрхив_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem СохрАрхив_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem выход_MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem прибор_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem прочитатьДанные_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem чтениеКопииЭкрана_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem РедакторОбъектов_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem параметрыMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem языкMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem РусскийMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EnglishMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem About_MenuItem1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_ReadData;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabStatic;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteProcStrip1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader colNumber;
        private System.Windows.Forms.ColumnHeader colData;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colObject;
        private System.Windows.Forms.ColumnHeader colFmax;
        private System.Windows.Forms.ColumnHeader colF;
        private System.Windows.Forms.ToolStripMenuItem ОткрСтатич_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ОткрДинамич_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem СохрСтатич_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem СохрДинамич_MenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem CopytoolStrip;
        private System.Windows.Forms.TabPage tabDynamic;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private ZedGraph.ZedGraphControl zedGraph1;
        private System.Windows.Forms.Button button_Process;
        private System.Windows.Forms.Label label_Hz;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numericFreq;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.CheckBox cbFiltration;
        private System.Windows.Forms.GroupBox gbFilterParameters;
        private System.Windows.Forms.Button btnFilterResult;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nHP_Freq;
        private System.Windows.Forms.CheckBox cbHPFilter;
        private System.Windows.Forms.ToolStripMenuItem miSelectAllDynamic;
        private System.Windows.Forms.RadioButton rbFWindow;
        private System.Windows.Forms.RadioButton rbFFT;
        private System.Windows.Forms.GroupBox gbWindowFilterParams;
        private System.Windows.Forms.NumericUpDown nFWindow_Size;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nFWindow_LP_Freq;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbFWindowType;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnOpenStatic;
        private System.Windows.Forms.ToolStripButton btnSaveStatic;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnOpenDynamic;
        private System.Windows.Forms.ToolStripButton btnSaveDynamic;
        private System.Windows.Forms.ToolStripMenuItem размерностьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem нToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem кгсToolStripMenuItem;
    }
}
