using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using DIN2;
using DIN2.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DIN2.Tests
{
    /// <summary>
    /// Lays out a simulated instrument folder (DIN2_DEVICE) and starts the main window as Program does.
    /// </summary>
    static class TestDevice
    {
        /// <summary> A new empty instrument folder; DIN2_DEVICE names it. </summary>
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "din2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("DIN2_DEVICE", folder);
            return folder;
        }

        /// <summary> An instrument with two chained static records and two chained dynamic records. </summary>
        public static string CreateWithArchive()
        {
            string folder = Create();
            WriteInt(folder, "rdCntEE", 2);
            WriteInt(folder, "rdCntFM", 2);
            WriteInt(folder, "rdTailEE", 32);
            WriteInt(folder, "rdTailFM", 0);
            byte[] ee = new byte[96];
            StructBytes.ToBytes(Static(1, 32 + 32, 0)).CopyTo(ee, 32);
            StructBytes.ToBytes(Static(2, 0, 1)).CopyTo(ee, 64);
            File.WriteAllBytes(Path.Combine(folder, "rdEEPROM.bin"), ee);
            byte[] flash = new byte[2 * RecordFM.SIZE];
            Dynamic(1, RecordFM.SIZE, 100f).CopyTo(flash, 0);
            Dynamic(2, 0, 200f).CopyTo(flash, RecordFM.SIZE);
            File.WriteAllBytes(Path.Combine(folder, "rdFlash.bin"), flash);
            return folder;
        }

        public static void WriteInt(string folder, string cmd, int value)
        {
            File.WriteAllBytes(Path.Combine(folder, cmd + ".bin"), BitConverter.GetBytes(value));
        }

        public static tRecordEE Static(short number, int next, byte obj)
        {
            tRecordEE r = new tRecordEE { number = number, next = next, Object = obj, Fx = 98.1f * number, Fmax = 500, g = 9.81f, fl_N = 1 };
            r.DateTime = new tDateTime { date = 13, month = 12, year = 26, hour = 10, minute = 20, sec = 30 };
            return r;
        }

        /// <summary> Bytes of a dynamic record: 1 s at 1000 Hz, a constant level plus a 5 Hz sine. </summary>
        public static byte[] Dynamic(short number, int next, float level)
        {
            tRecordFM h = new tRecordFM { number = number, next = next, Tdyn = 1, Fdsc = 1000, Fmax = 300, Object = 2, fl_N = 1 };
            h.DateTime = new tDateTime { date = 1, month = 2, year = 26, hour = 3, minute = 4, sec = 5 };
            byte[] data = new byte[RecordFM.SIZE];
            StructBytes.ToBytes(h).CopyTo(data, 0);
            float[] f = new float[RecordFM.NUM_FX];
            for (int i = 0; i < f.Length; i++)
                f[i] = level + 10f * (float)Math.Sin(2 * Math.PI * 5 * i / 1000.0);
            Buffer.BlockCopy(f, 0, data, Marshal.SizeOf(typeof(tRecordFM)), f.Length * 4);
            return data;
        }

        /// <summary> Creates the main window the way Program.Main does, and opens the instrument. </summary>
        public static Form_Main StartMain()
        {
            if (Program.Fmain != null)
            {
                Program.Fmain.MyUsbDevice?.Close();
                Program.Fmain.Dispose();
            }
            Properties.Settings.Default.Language = "ru-RU";
            Program.Fmain = new Form_Main();
            Program.Fmain.checkUSB();
            return Program.Fmain;
        }

        /// <summary> A private field of a form. </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary> Runs a private event handler of a form, as its control would. </summary>
        public static void Handle(object form, string handler, object sender = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
        }
    }
}
