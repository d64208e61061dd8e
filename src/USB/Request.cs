using System;
using DIN2.Models;

namespace DIN2.USB
{
    /// <summary>
    /// Запросы значений и записей прибора.
    /// </summary>
    public class Request
    {
        /// <summary> Размер записи статического архива в байтах. </summary>
        const int SIZE_EE = 32;

        private tUSB usb;

        /// <summary> Инициализирует новый экземпляр класса Request. </summary>
        /// <param name="usb">Обмен с прибором.</param>
        public Request(tUSB usb)
        {
            this.usb = usb;
        }

        /// <summary> Читает 4-байтовое значение. </summary>
        public bool GetInt(USBcmd cmd, int address, out int value)
        {
            byte[] buff = new byte[4];
            value = 0;
            if (!usb.ReadData(cmd, address, buff, 2))
                return false;
            value = BitConverter.ToInt32(buff, 0);
            return true;
        }

        /// <summary> Читает запись статического архива; при ошибке запись с номером 0. </summary>
        public tRecordEE GetStatic(int address)
        {
            byte[] buff = new byte[SIZE_EE];
            if (!usb.ReadData(USBcmd.rdEEPROM, address, buff, SIZE_EE / 2))
                return new tRecordEE();
            return StructBytes.ToStruct<tRecordEE>(buff, 0);
        }
    }
}
