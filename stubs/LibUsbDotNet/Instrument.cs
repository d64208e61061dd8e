// Stand-in for the instrument itself (a device, not rebuilt): it answers each command packet
// from files in its folder named after the command, as README describes.
using System;
using System.IO;

namespace LibUsbDotNet
{
    /// <summary> The simulated instrument behind the endpoints. </summary>
    internal class Instrument
    {
        /// <summary> Marker that opens every answer header. </summary>
        public const byte StartByte = 0xA5;
        /// <summary> Length of a TFT row in bytes (240 pixels of 2 bytes). </summary>
        private const int TftRow = 480;
        /// <summary> Length of an object name in bytes. </summary>
        private const int ObjectName = 21;

        /// <summary> Command names, by their codes in the host's command packet. </summary>
        private static readonly string[] Commands = { "Nothing", "rdTFT", "rdEEPROM", "rdFlash",
            "rdTailEE", "rdTailFM", "rdCntEE", "rdCntFM", "rdObjects", "wrObjects", "reset" };

        public string Folder { get; }
        private byte[] answer;

        public Instrument(string folder)
        {
            Folder = folder;
        }

        /// <summary> Takes a command packet: command, 0, Int16 byte count, Int32 address, data. </summary>
        public void Command(byte[] packet)
        {
            byte[] data = null;
            if (packet.Length >= 8 && packet[0] < Commands.Length)
            {
                string name = Commands[packet[0]];
                int count = BitConverter.ToInt16(packet, 2);
                int address = BitConverter.ToInt32(packet, 4);
                try
                {
                    if (name == "wrObjects")
                        data = Write("rdObjects.bin", (long)address * ObjectName, packet, 8, count);
                    else if (name.StartsWith("rd"))
                        data = Read(name + ".bin", name == "rdTFT" ? (long)address * TftRow : address, count);
                }
                catch (IOException)
                {
                    data = null;
                }
            }
            answer = new byte[4 + (data == null ? 0 : data.Length)];
            answer[0] = StartByte;
            answer[1] = (byte)(data == null ? 1 : 0);
            BitConverter.GetBytes((short)(answer.Length - 4)).CopyTo(answer, 2);
            if (data != null)
                data.CopyTo(answer, 4);
        }

        /// <summary> Returns the answer to the last command once. </summary>
        public byte[] TakeAnswer()
        {
            byte[] a = answer;
            answer = null;
            return a;
        }

        private byte[] Read(string file, long offset, int count)
        {
            string path = Path.Combine(Folder, file);
            if (!File.Exists(path) || offset < 0)
                return null;
            using (FileStream fs = File.OpenRead(path))
            {
                if (offset + count > fs.Length)
                    return null;
                byte[] data = new byte[count];
                fs.Position = offset;
                fs.Read(data, 0, count);
                return data;
            }
        }

        private byte[] Write(string file, long offset, byte[] packet, int start, int count)
        {
            string path = Path.Combine(Folder, file);
            if (!File.Exists(path) || offset < 0 || start + count > packet.Length)
                return null;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Write))
            {
                fs.Position = offset;
                fs.Write(packet, start, count);
            }
            return new byte[0];
        }
    }
}
