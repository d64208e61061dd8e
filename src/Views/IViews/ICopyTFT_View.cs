using System;
using System.Drawing;

namespace DIN2.Views.IViews
{
    /// <summary>
    /// Представление для окна CopyTFT.
    /// </summary>
    public interface ICopyTFT_View : IView
    {
        /// <summary> Получить Screenshot. </summary>
        event Action GetScreenshot;
        /// <summary> Сохранить файл. </summary>
        event Action SaveFile;
        /// <summary> Скопировать в буфер. </summary>
        event Action CopyToClipboard;

        /// <summary> Возвращает или задает значение, указывающее, что происходит долгая операция. </summary>
        bool IsBusy { get; set; }
        /// <summary> Возвращает или задает значение, указывающее долговременный процесс. </summary>
        int Progress { get; set; }
        /// <summary> Возвращает изображение Screenshot. </summary>
        Image Screenshot { get; set; }
    }
}
