/*
 * Checks the object-name editor against rdObjects.bin, which holds ten 21-byte name slots. With
 * langID 1, Read fills the five boxes from slots 1, 3, 5, 7 and 9, and leaves the boxes as they
 * are while the file is missing. With langID 0, box 0 comes from slot 0 and is decoded as
 * Windows-1251. Write is checked by running the presenter's per-box write loop directly, and
 * Default restores the built-in names. Each test gets a fresh folder, form and presenter, and
 * disposes the form afterwards.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DIN2.Presenters;
using DIN2.Service;
using DIN2.USB;
using Xunit;

namespace DIN2.Tests
{
    public class EditObjectsTests : System.IDisposable
    {
        string folder = TestDevice.Create();
        Form_EditObj form = new Form_EditObj();
        EditObjects_Presenter presenter;

        /// <summary> Starts the program in English and opens the editor, as Device > Object editor does. </summary>
        public EditObjectsTests()
        {
            // With langID 1, Read and Write use the odd slots, box i with slot i * 2 + 1.
            TestDevice.StartMain().langID = 1;
            presenter = new EditObjects_Presenter(form, new FileWorker());
        }

        public void Dispose() => form.Dispose();

        string Objects => Path.Combine(folder, "rdObjects.bin");

        /// <summary> Ten 21-byte slots "Name0".."Name9", each zero-terminated and filled up with 'x'. </summary>
        void WriteNames()
        {
            // Example: slot 3 is "Name3", a zero byte, then 15 'x' bytes, 21 bytes in all; the
            // filler tests that a name ends at its zero.
            File.WriteAllBytes(Objects, Enumerable.Range(0, 10).SelectMany(i => Encoding.ASCII.GetBytes(("Name" + i + "\0").PadRight(21, 'x'))).ToArray());
        }

        void Click(string button) => TestDevice.Field<Button>(form, button).PerformClick();

        [Fact]
        public void Read_SetsBoxesToCurrentLanguageSlots()
        {
            form.SetObjectName(0, "kept");
            Click("btnRead");
            // No rdObjects.bin exists yet, so the read fails and the box keeps its text.
            Assert.Equal("kept", form.GetObjectName(0));
            WriteNames();
            Click("btnRead");
            for (int i = 0; i < 5; i++)
                Assert.Equal("Name" + (i * 2 + 1), form.GetObjectName(i));
            // The read names also reach Program.Fmain.strObject; index 5 holds the name that box 0
            // got from slot 1.
            Assert.Equal("Name1", Program.Fmain.strObject[4 + 1]);
        }

        [Fact]
        public void Read_DecodesRussianNamesAsWindows1251()
        {
            WriteNames();
            byte[] dev = File.ReadAllBytes(Objects);
            // Box 0 under langID 0 comes from slot 0, so the encoded name overwrites the start of
            // that slot.
            Encoding.GetEncoding(1251).GetBytes("Кран №1\0").CopyTo(dev, 0);
            File.WriteAllBytes(Objects, dev);
            Program.Fmain.langID = 0;
            Click("btnRead");
            Assert.Equal("Кран №1", form.GetObjectName(0));
        }

        [Fact]
        public void Write_PutsEachBoxInItsSlot()
        {
            WriteNames();
            Click("btnRead");
            form.SetObjectName(2, "Пресс №3");
            // DeviceWrite ends in a MessageBox, which would block: its loop runs here as it runs it.
            for (int i = 0; i < 5; i++)
            {
                byte[] buff = presenter.StringToByteArray(form.GetObjectName(i), out int n);
                // Box i goes to slot i * 2 + 1, so box 2 with the new name lands in slot 5.
                Assert.True(new tUSB().WriteData(USBcmd.wrObjects, i * 2 + 1, buff, (short)n, false));
            }
            byte[] dev = File.ReadAllBytes(Objects);
            // Slot 5 now holds the name's nine encoded bytes including its closing zero, while
            // every other slot keeps its Name prefix.
            Assert.Equal(new byte[] { 0xCF, 0xF0, 0xE5, 0xF1, 0xF1, 0x20, 0xB9, 0x33, 0 }, dev.Skip(5 * 21).Take(9));
            foreach (int s in new[] { 0, 1, 2, 3, 4, 6, 7, 8, 9 })
                Assert.Equal("Name" + s + "\0", Encoding.ASCII.GetString(dev, s * 21, 6));
        }

        [Fact]
        public void Default_RestoresDefaultNames()
        {
            form.SetObjectName(3, "x");
            Click("btnDefault");
            for (int i = 0; i < 5; i++)
                Assert.Equal(" Object #" + (i + 1), form.GetObjectName(i));
        }
    }
}
