/*
 * Shows a snapshot of the device screen with a progress bar and three buttons whose clicks are
 * raised as events. Callers drive the form through IsBusy, Progress and Screenshot. Both the
 * IsBusy and Screenshot setters recompute whether Save and Copy are enabled, so the buttons stay
 * consistent whichever is set last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DIN2.Views.IViews;

namespace DIN2.Views
{
    /// <summary>
    /// Окно "Копия TFT": снимок экрана прибора 240x320.
    /// </summary>
    public partial class FormCopyTFT : Form, ICopyTFT_View
    {
        #region Locale

        string[] sayTitle = { "Копия экрана", "Screen copy" };
        string[] sayRead = { "Прочитать", "Read" };
        string[] saySave = { "Сохранить", "Save" };
        string[] sayCopy = { "Копировать", "Copy" };

        #endregion

        public FormCopyTFT()
        {
            InitializeComponent();
            int langID = Program.Fmain.langID;
            Text = sayTitle[langID];
            btnRead.Text = sayRead[langID];
            btnSave.Text = saySave[langID];
            btnCopy.Text = sayCopy[langID];
        }

        public event Action GetScreenshot;
        public event Action SaveFile;
        public event Action CopyToClipboard;

        private bool isBusy;
        /// <summary> Пока идёт чтение, кнопки недоступны и показан курсор ожидания. </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            // Setting false re-enables Read, but enables Save and Copy only if an image is already
            // shown. For example, after a failed read with no image, Save and Copy stay disabled.
            set
            {
                isBusy = value;
                btnRead.Enabled = !value;
                btnSave.Enabled = btnCopy.Enabled = !value && Screenshot != null;
                Cursor = value ? Cursors.WaitCursor : Cursors.Default;
            }
        }

        public int Progress
        {
            get { return progressBar1.Value; }
            // Values must stay within 0 to 320, the bar's range; ProgressBar throws
            // ArgumentOutOfRangeException outside it.
            set { progressBar1.Value = value; }
        }

        /// <summary> Сохранение и копирование доступны, только когда снимок есть. </summary>
        public Image Screenshot
        {
            get { return pictureBox1.Image; }
            set
            {
                pictureBox1.Image = value;
                // This reads the isBusy field, so assigning an image during a read keeps the
                // buttons disabled until IsBusy is set to false.
                btnSave.Enabled = btnCopy.Enabled = !isBusy && value != null;
            }
        }

        void IView.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Each click invokes its event directly, so every event needs a handler.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e) { GetScreenshot(); }
        private void btnSave_Click(object sender, EventArgs e) { SaveFile(); }
        private void btnCopy_Click(object sender, EventArgs e) { CopyToClipboard(); }
    }
}
