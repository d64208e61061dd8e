using System.IO;
using System.Windows.Forms;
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

            Assert.Equal(new short[] { 1, 2 }, main.RecordEE.ConvertAll(r => r.number).ToArray());
            Assert.Equal(2, TestDevice.Field<ListView>(main, "listView2").Items.Count);
            Assert.Equal(new[] { 1, 2 }, main.RecordFM.ConvertAll(r => (int)r.recordFM.number).ToArray());
            Assert.Equal(200f, main.RecordFM[1].DataF[0]);
            TreeView tree = TestDevice.Field<TreeView>(main, "treeView1");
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
            Assert.Equal(1000, TestDevice.Field<ZedGraph.ZedGraphControl>(main, "zedGraph1").GraphPane.CurveList[0].Points.Count);
        }

        [Fact]
        public void FailedReadsGiveNull()
        {
            string folder = TestDevice.CreateWithArchive();
            Form_Main main = TestDevice.StartMain();
            File.Delete(Path.Combine(folder, "rdFlash.bin"));
            File.Delete(Path.Combine(folder, "rdTailEE.bin"));

            Assert.Null(main.ReadDynamic(2));
            Assert.Null(main.ReadStatic(2));
            Assert.Equal(0, new Request(new tUSB()).GetStatic(32 + 64).number);
        }
    }
}
