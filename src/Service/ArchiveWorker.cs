/*
 * Reads and writes archives as an Int32 archive type and an Int32 record count, followed by that
 * many fixed-size records in the device's byte layout. Readers reject a wrong type, a negative
 * count, or a short header or record with InvalidDataException. Streams are left open for the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using DIN2.Models;

namespace DIN2.Service
{
    /// <summary>
    /// Читает и записывает архивы в файл: тип архива, число записей и записи, как их хранит прибор.
    /// </summary>
    public static class ArchiveWorker
    {
        /// <summary> Загрузить архив динамического типа. </summary>
        public static List<RecordFM> ReadDynamicArchive(Stream stream)
        {
            List<RecordFM> records = new List<RecordFM>();
            // ReadHeader must run first: it consumes the 8 header bytes and leaves the reader
            // positioned at the first record.
            BinaryReader reader = ReadHeader(stream, Archive.Dynamic, out int count);
            for (int i = 0; i < count; i++)
                records.Add(new RecordFM(ReadRecord(reader, RecordFM.SIZE)));
            return records;
        }

        /// <summary> Загрузить архив статического типа. </summary>
        public static List<tRecordEE> ReadStaticArchive(Stream stream)
        {
            List<tRecordEE> records = new List<tRecordEE>();
            BinaryReader reader = ReadHeader(stream, Archive.Static, out int count);
            int size = Marshal.SizeOf(typeof(tRecordEE));
            for (int i = 0; i < count; i++)
                records.Add(StructBytes.ToStruct<tRecordEE>(ReadRecord(reader, size), 0));
            return records;
        }

        /// <summary> Записать архив динамического типа. </summary>
        public static void SaveDynamicArchive(Stream stream, List<RecordFM> records)
        {
            BinaryWriter writer = WriteHeader(stream, Archive.Dynamic, records.Count);
            foreach (RecordFM record in records)
                writer.Write(record.ToBytes());
            writer.Flush();
        }

        /// <summary> Записать архив статического типа. </summary>
        public static void SaveStaticArchive(Stream stream, List<tRecordEE> records)
        {
            BinaryWriter writer = WriteHeader(stream, Archive.Static, records.Count);
            foreach (tRecordEE record in records)
                writer.Write(StructBytes.ToBytes(record));
            writer.Flush();
        }

        static BinaryWriter WriteHeader(Stream stream, Archive archive, int count)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((int)archive);
            writer.Write(count);
            return writer;
        }

        /// <summary> Проверяет тип архива и возвращает число записей. </summary>
        static BinaryReader ReadHeader(Stream stream, Archive archive, out int count)
        {
            BinaryReader reader = new BinaryReader(stream);
            byte[] header = reader.ReadBytes(8);
            // ReadBytes returns fewer bytes at the end of the stream instead of throwing. The
            // length check therefore covers empty and truncated files before BitConverter reads
            // the header.
            if (header.Length < 8 || BitConverter.ToInt32(header, 0) != (int)archive)
                throw StructureError();
            count = BitConverter.ToInt32(header, 4);
            // A negative count would let the read loops do nothing and return an empty list, so it
            // is rejected as a structure error.
            if (count < 0)
                throw StructureError();
            return reader;
        }

        static byte[] ReadRecord(BinaryReader reader, int size)
        {
            byte[] data = reader.ReadBytes(size);
            if (data.Length < size)
                throw StructureError();
            return data;
        }

        static Exception StructureError()
        {
            // The message comes from the main window's table, so Program.Fmain must exist when a
            // read fails.
            return new InvalidDataException(Program.Fmain.errFileStruct[Program.Fmain.langID]);
        }
    }
}
