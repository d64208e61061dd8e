using System;
using System.Runtime.InteropServices;
using DIN2.Models;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace DIN2.USB
{
    /// <summary>
    /// Обмен пакетами с прибором через конечные точки, открытые главным окном.
    /// </summary>
    public class tUSB
    {
        /// <summary> Стартовый байт заголовка ответа прибора. </summary>
        public const byte START_BYTE = 0xA5;
        /// <summary> Длина заголовка команды: команда, 0, Int16 число байтов, Int32 адрес. </summary>
        const int CMD_HEADER = 8;
        /// <summary> Время ожидания обмена, мс. </summary>
        const int TIMEOUT = 1000;

        /// <summary> Буфер приёма, вмещает строку TFT (480 байт). </summary>
        public byte[] Buff = new byte[512];

        /// <summary>
        /// Читает данные прибора.
        /// </summary>
        /// <param name="cmd">Команда.</param>
        /// <param name="address">Адрес.</param>
        /// <param name="buff">Буфер для данных.</param>
        /// <param name="count">Число 16-битных слов.</param>
        public bool ReadData(USBcmd cmd, int address, byte[] buff, short count)
        {
            int bytes = count * 2;
            if (!Send(cmd, address, null, bytes))
                return false;
            byte[] answer = Receive(bytes);
            if (answer == null)
                return false;
            Array.Copy(answer, 0, buff, 0, bytes);
            return true;
        }

        /// <summary>
        /// Записывает данные в прибор.
        /// </summary>
        /// <param name="cmd">Команда.</param>
        /// <param name="address">Адрес.</param>
        /// <param name="data">Данные.</param>
        /// <param name="count">Число слов или байтов.</param>
        /// <param name="inWords">true, если count задан в 16-битных словах.</param>
        public bool WriteData(USBcmd cmd, int address, byte[] data, short count, bool inWords)
        {
            return Send(cmd, address, data, inWords ? count * 2 : count) && Receive(0) != null;
        }

        /// <summary> Посылает пакет команды на конечную точку 1. </summary>
        bool Send(USBcmd cmd, int address, byte[] data, int bytes)
        {
            Form_Main main = Program.Fmain;
            if (main == null || main.MyUsbDevice == null || !main.MyUsbDevice.IsOpen || main.writer == null)
                return false;
            byte[] packet = new byte[CMD_HEADER + (data == null ? 0 : bytes)];
            packet[0] = (byte)cmd;
            BitConverter.GetBytes((short)bytes).CopyTo(packet, 2);
            BitConverter.GetBytes(address).CopyTo(packet, 4);
            if (data != null)
                Array.Copy(data, 0, packet, CMD_HEADER, bytes);
            int len;
            return main.writer.Write(packet, TIMEOUT, out len) == ErrorCode.None && len == packet.Length;
        }

        /// <summary> Принимает ответ с конечной точки 2; null, если заголовок неверен. </summary>
        byte[] Receive(int bytes)
        {
            UsbEndpointReader reader = Program.Fmain.reader;
            int size = Marshal.SizeOf(typeof(RxHeaderPack));
            byte[] answer = new byte[size + bytes];
            int len;
            if (reader == null || reader.Read(answer, TIMEOUT, out len) != ErrorCode.None || len != answer.Length)
                return null;
            RxHeaderPack header = StructBytes.ToStruct<RxHeaderPack>(answer, 0);
            if (header.StartByte != START_BYTE || header.Status != 0 || header.ByteCount != bytes)
                return null;
            byte[] data = new byte[bytes];
            Array.Copy(answer, size, data, 0, bytes);
            return data;
        }
    }
}
