/*
 * Tests that reading the simulated instrument's archive through Form_Main fills its records, list
 * views, tree and graph, and that reads return null once the archive files are gone. Each test
 * builds the archive with TestDevice.CreateWithArchive before starting the form. The details and
 * copy tests assign RecordFM from ReadDynamic(2) before calling ShowProcess.
 */
using System.IO;
using System.Windows.Forms;
using DIN2.Models;
using DIN2.USB;
using Xunit;

namespace DIN2.Tests
{
    /// <summary> Reading the archives from the simulated instrument through Form_Main, tUSB and Request. </summary>
    public class UsbTests
    {
        [Fact]
        public void ReadDataFillsTheTableAndTheTree()
        {
            TestDevice.CreateWithArchive();
            Form_Main main = TestDevice.StartMain();

            TestDevice.Handle(main, "button_ReadData_Click");

            // Both static records must come back in process order, and listView2 gets one row per
            // record.
            Assert.Equal(new[] { TestDevice.Static(1, 64, 0), TestDevice.Static(2, 0, 1) }, main.RecordEE);
            Assert.Equal(2, TestDevice.Field<ListView>(main, "listView2").Items.Count);
            // Header and samples are compared separately, against a RecordFM built from the same
            // dynamic data as process 2.
            RecordFM expected = new RecordFM(TestDevice.Dynamic(2, 0, 200f));
            Assert.Equal(expected.recordFM, main.RecordFM[1].recordFM);
            Assert.Equal(expected.DataF, main.RecordFM[1].DataF);
            Assert.Equal(1, main.RecordFM[0].recordFM.number);
            TreeView tree = TestDevice.Field<TreeView>(main, "treeView1");
            // Node index 1 holds process 2, whose number is shown with two digits.
            Assert.Equal("Процесс № 02", tree.Nodes[1].Text);
            Assert.False(main.IsBusy);
        }

        [Fact]
        public void ShowProcessFillsTheDetails()
        {
            TestDevice.CreateWithArchive();
            Form_Main main = TestDevice.StartMain();
            main.RecordFM = main.ReadDynamic(2);

            main.ShowProcess(2);

            ListView details = TestDevice.Field<ListView>(main, "listView1");
            Assert.Equal("№ 02", details.Items[0].SubItems[1].Text);
            Assert.Equal("01.02.2026", details.Items[1].SubItems[1].Text);
            Assert.Equal(main.strObject[4], details.Items[3].SubItems[1].Text);
            Assert.Equal("1000", details.Items[4].SubItems[1].Text);
            // The curve holds 1000 points, the same count as the "1000" shown in row 4 of the
            // details.
            Assert.Equal(1000, TestDevice.Field<ZedGraph.ZedGraphControl>(main, "zedGraph1").GraphPane.CurveList[0].Points.Count);
        }

        [Fact]
        public void CopyPutsTheDetailsOnTheClipboard()
        {
            TestDevice.CreateWithArchive();
            Form_Main main = TestDevice.StartMain();
            main.RecordFM = main.ReadDynamic(2);
            main.ShowProcess(1);

            main.CopyListViewToClipboard(TestDevice.Field<ListView>(main, "listView1"));

            string[] lines = Clipboard.GetText().Split('\n');
            // Splitting on '\n' gives nine pieces, and row 1 ends with its value and a trailing
            // tab.
            Assert.Equal(9, lines.Length);
            Assert.EndsWith("\t№ 01\t", lines[1]);
        }

        [Fact]
        public void FailedReadsGiveNull()
        {
            string folder = TestDevice.CreateWithArchive();
            Form_Main main = TestDevice.StartMain();
            // Deleting these two files makes the following reads fail.
            File.Delete(Path.Combine(folder, "rdFlash.bin"));
            File.Delete(Path.Combine(folder, "rdTailEE.bin"));

            Assert.Null(main.ReadDynamic(2));
            Assert.Null(main.ReadStatic(2));
            // GetStatic returns a record with number 0 rather than null.
            Assert.Equal(0, new Request(new tUSB()).GetStatic(32 + 64).number);
        }
    }
}
