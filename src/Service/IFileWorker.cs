using System;
using System.Collections.Generic;
using System.Drawing;
using DIN2.Models;

namespace DIN2.Service
{
    /// <summary>
    /// Интерфейс для работы с файлами.
    /// </summary>
    public interface IFileWorker
    {
        /// <summary> Загружает файл с объектами. </summary>
        string[] LoadObjectNames(Action<string> errorHandler);
        /// <summary> Сохраняет файл с объектами. </summary>
        void SaveObjectNames(string[] names, Action<string> errorHandler);
        /// <summary> Сохраняет изображение. </summary>
        void SavePicture(Image image);
        /// <summary> Загрузить архив динамических данных. </summary>
        List<RecordFM> ReadDynamicArchive(Action<string> errorHandler);
        /// <summary> Загрузить архив статических данных. </summary>
        List<tRecordEE> ReadStaticArchive(Action<string> errorHandler);
        /// <summary> Записать архив динамических данных. </summary>
        bool SaveDynamicArchive(List<RecordFM> records, Action<string> errorHandler);
        /// <summary> Записать архив статических данных. </summary>
        bool SaveStaticArchive(List<tRecordEE> records, Action<string> errorHandler);
    }
}
