/*
 * Checks that lists of static and dynamic records saved by ArchiveWorker into a MemoryStream read
 * back equal, and that a file of the wrong kind, or one cut short, is refused with the main
 * window's first file-structure message.
 */
using System.Collections.Generic;
using System.IO;
using DIN2.Models;
using DIN2.Service;
using Xunit;

namespace DIN2.Tests
{
    /// <summary> Saving and opening the archives as .dat files. </summary>
    public class ArchiveWorkerTests
    {
        [Fact]
        public void StaticArchiveReadsBackEqual()
        {
            List<tRecordEE> records = new List<tRecordEE> { TestDevice.Static(1, 32, 0), TestDevice.Static(2, 0, 1) };
            MemoryStream file = new MemoryStream();
            ArchiveWorker.SaveStaticArchive(file, records);
            // Saving leaves the position at the end, so the stream must be rewound or the read
            // would start past the data.
            file.Position = 0;

            Assert.Equal(records, ArchiveWorker.ReadStaticArchive(file));
        }

        [Fact]
        public void DynamicArchiveReadsBackEqual()
        {
            RecordFM record = new RecordFM(TestDevice.Dynamic(7, 0, 50f));
            // FiltredDataF is set only to show that it is not saved: the record read back has it
            // null.
            record.FiltredDataF = new float[] { 1f };
            MemoryStream file = new MemoryStream();
            ArchiveWorker.SaveDynamicArchive(file, new List<RecordFM> { record });
            file.Position = 0;

            RecordFM read = Assert.Single(ArchiveWorker.ReadDynamicArchive(file));
            Assert.Equal(record.recordFM, read.recordFM);
            Assert.Equal(record.DataF, read.DataF);
            Assert.Null(read.FiltredDataF);
        }

        [Fact]
        public void WrongKindOrShortFileIsRefused()
        {
            // The expected message is taken from the started main window's errFileStruct, so that
            // window must exist first.
            Form_Main main = TestDevice.StartMain();
            MemoryStream file = new MemoryStream();
            ArchiveWorker.SaveStaticArchive(file, new List<tRecordEE> { TestDevice.Static(1, 0, 0) });

            file.Position = 0;
            Assert.Equal(main.errFileStruct[0], Assert.ThrowsAny<System.Exception>(() => ArchiveWorker.ReadDynamicArchive(file)).Message);
            // Dropping the last byte leaves a static archive too short, and the static reader must
            // refuse it with the same message.
            file.SetLength(file.Length - 1);
            file.Position = 0;
            Assert.Equal(main.errFileStruct[0], Assert.ThrowsAny<System.Exception>(() => ArchiveWorker.ReadStaticArchive(file)).Message);
        }
    }
}
