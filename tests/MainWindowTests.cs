/*
 * Checks jobs of the main window itself. The connection label follows the instrument folder as it
 * appears and disappears. The force-unit menu items redraw the static table in kgf or N, and
 * Select all checks every dynamic record. Handlers are called by reflection, and the status test
 * shows the window and pumps its message loop so the window's own checks can run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DIN2.Models;
using Xunit;

namespace DIN2.Tests
{
    /// <summary> The main window's own jobs: start and status, force units, select all. </summary>
    public class MainWindowTests
    {
        /// <summary> Runs the message loop until the condition holds or three seconds pass. </summary>
        static bool PumpUntil(Func<bool> condition)
        {
            // Polls every 20 ms, with DoEvents processing the window's messages in between; the
            // last call gives the result even after a timeout.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        [Fact]
        public void StatusFollowsTheInstrument()
        {
            // Clearing DIN2_DEVICE makes OpenUsbDevice return null, so the window starts
            // disconnected.
            Environment.SetEnvironmentVariable("DIN2_DEVICE", null);
            Form_Main main = TestDevice.StartMain();
            main.Show();
            try
            {
                Assert.True(PumpUntil(() => main.label3.Text == "Не подключен"));
                string folder = TestDevice.Create();
                Assert.True(PumpUntil(() => main.label3.Text == "Подключен"));
                // Moving the folder makes GetConfiguration report 0, as after unplugging, and the
                // window must then drop its device.
                Directory.Move(folder, folder + "-away");
                Assert.True(PumpUntil(() => main.label3.Text == "Не подключен"));
                Assert.Null(main.MyUsbDevice);
            }
            finally
            {
                // Hiding in finally keeps a failed assertion from leaving the shown window open
                // for later tests.
                main.Hide();
            }
        }

        [Fact]
        public void ForceUnitsRedrawTheStaticTable()
        {
            Form_Main main = TestDevice.StartMain();
            // Static(1, 0, 0) stores Fx 98.1 with g 9.81, so column 5 shows 10.00 kgf or 98.10 N.
            main.RecordEE = new List<tRecordEE> { TestDevice.Static(1, 0, 0) };
            ListView table = TestDevice.Field<ListView>(main, "listView2");

            TestDevice.Handle(main, "кгсToolStripMenuItem_Click");
            Assert.False(main.DimensionIsN);
            Assert.Equal(string.Format("{0:F2} {1}", 98.1f / 9.81f, " кгс"), table.Items[0].SubItems[5].Text);

            TestDevice.Handle(main, "нToolStripMenuItem_Click");
            Assert.True(main.DimensionIsN);
            Assert.Equal(string.Format("{0:F2} {1}", 98.1f, " Н"), table.Items[0].SubItems[5].Text);
        }

        [Fact]
        public void SelectAllChecksEveryProcess()
        {
            Form_Main main = TestDevice.StartMain();
            main.RecordFM = new List<RecordFM> { new RecordFM(TestDevice.Dynamic(1, 0, 0)), new RecordFM(TestDevice.Dynamic(2, 0, 0)) };
            TestDevice.Field<CheckBox>(main, "cbFiltration").Checked = true;
            ToolStripMenuItem selectAll = TestDevice.Field<ToolStripMenuItem>(main, "miSelectAllDynamic");

            selectAll.Checked = true;
            // The menu item is passed as sender, and its Checked state decides whether the handler
            // checks all records or none.
            TestDevice.Handle(main, "miSelectAllDynamic_Click", selectAll);
            Assert.Equal(main.RecordFM, main.GetChecked());

            selectAll.Checked = false;
            TestDevice.Handle(main, "miSelectAllDynamic_Click", selectAll);
            // With nothing checked, GetChecked returns null, not an empty list.
            Assert.Null(main.GetChecked());
        }
    }
}
