using System;
using System.Runtime.InteropServices;

namespace DIN2.Models
{
    /// <summary>
    /// Преобразует структуры в байты так, как их хранит прибор, и обратно.
    /// </summary>
    public static class StructBytes
    {
        /// <summary> Читает структуру из массива байтов начиная с offset. </summary>
        public static T ToStruct<T>(byte[] data, int offset) where T : struct
        {
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject() + offset, typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary> Возвращает байты структуры. </summary>
        public static byte[] ToBytes<T>(T value) where T : struct
        {
            byte[] data = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return data;
        }
    }
}
