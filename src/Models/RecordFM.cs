using System;
using System.Runtime.InteropServices;

namespace DIN2.Models
{
    /// <summary>
    /// Процесс динамического архива: заголовок и кривая силы.
    /// </summary>
    public class RecordFM
    {
        /// <summary> Число отсчётов силы. </summary>
        public const int NUM_FX = 1000;
        /// <summary> Размер записи в байтах: заголовок и отсчёты. </summary>
        public static readonly int SIZE = Marshal.SizeOf(typeof(tRecordFM)) + NUM_FX * sizeof(float);

        /// <summary> Заголовок процесса. </summary>
        public tRecordFM recordFM;
        /// <summary> Отсчёты силы. </summary>
        public float[] DataF;
        /// <summary> Результат фильтрации; null, пока фильтр не применён. </summary>
        public float[] FiltredDataF;

        /// <summary> Инициализирует новый экземпляр класса RecordFM из байтов прибора. </summary>
        /// <param name="data">Заголовок (40 байт) и 1000 отсчётов float.</param>
        public RecordFM(byte[] data)
        {
            recordFM = StructBytes.ToStruct<tRecordFM>(data, 0);
            DataF = new float[NUM_FX];
            Buffer.BlockCopy(data, Marshal.SizeOf(typeof(tRecordFM)), DataF, 0, NUM_FX * sizeof(float));
        }

        /// <summary> Возвращает байты записи так, как их хранит прибор. </summary>
        public byte[] ToBytes()
        {
            byte[] data = new byte[SIZE];
            byte[] header = StructBytes.ToBytes(recordFM);
            header.CopyTo(data, 0);
            Buffer.BlockCopy(DataF, 0, data, header.Length, NUM_FX * sizeof(float));
            return data;
        }
    }
}
