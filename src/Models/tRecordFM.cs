using System.Runtime.InteropServices;

namespace DIN2.Models
{
    /// <summary>
    /// Запись в архиве.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tRecordFM
    {
        /// <summary> Указатель на следующую запись. </summary>
        public int next;
        /// <summary> Указатель на предыдущую запись. </summary>
        public int prev;
        /// <summary> Время. </summary>
        public int Tdyn;
        /// <summary> Частота. </summary>
        public int Fdsc;
        /// <summary> Данные силы. </summary>
        public float Fx;
        /// <summary> Максимум. </summary>
        public int Fmax;
        /// <summary> Сила. </summary>
        public float g;
        /// <summary> Номер. </summary>
        public short number;
        /// <summary> Флаг. </summary>
        public byte flag;
        /// <summary> Объект. </summary>
        public byte Object;
        /// <summary> Флаг на единицу измерения. </summary>
        public byte fl_N;
        /// <summary> Миллисекунды. </summary>
        public byte fl_msec;
        /// <summary> Дата и время. </summary>
        public tDateTime DateTime;

    };
}
