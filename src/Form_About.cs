/*
 * Shows the executing assembly's name and version in a fixed dialog, with the title and version
 * prefix chosen by the main window's language index.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DIN2
{
    /// <summary>
    /// Окно "О программе": название и версия.
    /// </summary>
    public partial class Form_About : Form
    {
        string[] sayAbout = { "О программе", "About" };
        string[] sayVersion = { "Версия ", "Version " };

        public Form_About()
        {
            InitializeComponent();
            // langID indexes both two-element arrays, so only 0 and 1 are valid here.
            Text = sayAbout[Program.Fmain.langID];
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            labelName.Text = name.Name;
            labelVersion.Text = sayVersion[Program.Fmain.langID] + name.Version;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
