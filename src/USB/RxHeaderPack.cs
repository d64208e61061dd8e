using System.Runtime.InteropServices;

namespace DIN2.USB
{
    /// <summary>
    /// Заголовок пакета данных.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RxHeaderPack
    {
        /// <summary> Стартовый байт. </summary>
        public byte StartByte;
        /// <summary> Состояние. </summary>
        public byte Status;
        /// <summary> Количество байтов. </summary>
        public short ByteCount;
    }
}
