/*
 * Edits five object names in text boxes and raises an event for each of its five buttons.
 * Localized captions are applied when the view is shown, not at construction.
 */
using System;
using System.Windows.Forms;
using DIN2.Views.IViews;

namespace DIN2
{
    /// <summary>
    /// Окно "Редактор объектов".
    /// </summary>
    public partial class Form_EditObj : Form, IEditObjects_View
    {
        #region Locale

        string[] sayTitle = { "Редактор объектов", "Object editor" };
        string[] sayRead = { "Прочитать", "Read" };
        string[] sayWrite = { "Записать", "Write" };
        string[] sayOpen = { "Открыть", "Open" };
        string[] saySave = { "Сохранить", "Save" };
        string[] sayDefault = { "По умолчанию", "Default" };

        #endregion

        /// <summary>
        /// Indexes 0 to 4 map to textBox1 to textBox5 in order. SetObjectName and GetObjectName
        /// throw IndexOutOfRangeException for any other index.
        /// </summary>
        private TextBox[] names;

        public Form_EditObj()
        {
            InitializeComponent();
            names = new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5 };
        }

        public event Action DeviceRead;
        public event Action DeviceWrite;
        public event Action OpenFile;
        public event Action SaveFile;
        public event Action Default;

        public void SetObjectName(int index, string name)
        {
            names[index].Text = name;
        }

        public string GetObjectName(int index)
        {
            return names[index].Text;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it runs only when called through IView.
        /// Calling Show on the form directly shows it with no captions set.
        /// </summary>
        void IView.Show()
        {
            // Тексты задаются здесь: окно создаётся и до того, как есть Program.Fmain.
            int langID = Program.Fmain.langID;
            Text = sayTitle[langID];
            btnRead.Text = sayRead[langID];
            btnWrite.Text = sayWrite[langID];
            btnOpen.Text = sayOpen[langID];
            btnSave.Text = saySave[langID];
            btnDefault.Text = sayDefault[langID];
            base.Show();
        }

        /// <summary>
        /// Each handler invokes its event directly, so a handler must be attached to every event
        /// before the buttons can be clicked.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e) { DeviceRead(); }
        private void btnWrite_Click(object sender, EventArgs e) { DeviceWrite(); }
        private void btnOpen_Click(object sender, EventArgs e) { OpenFile(); }
        private void btnSave_Click(object sender, EventArgs e) { SaveFile(); }
        private void btnDefault_Click(object sender, EventArgs e) { Default(); }
    }
}
