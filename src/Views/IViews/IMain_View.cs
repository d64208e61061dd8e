using System;
using System.Collections.Generic;
using DIN2.Filters;
using DIN2.Models;

namespace DIN2.Views.IViews
{
    /// <summary>
    /// Представление для окна Main.
    /// </summary>
    public interface IMain_View : IView
    {
        /// <summary>
        /// Возвращает или задает значение, указывающее, что происходит долгая операция.
        /// </summary>
        bool IsBusy { get; set; }
        /// <summary>
        /// Возвращает или задает значение, указывающее долговременный процесс.
        /// </summary>
        int Progress { get; set; }
        /// <summary>
        /// Возвращает или задает массив записей динамического типа.
        /// </summary>
        List<RecordFM> RecordFM { get; set; }
        /// <summary>
        /// Возвращает или задает массив записей статического типа.
        /// </summary>
        List<tRecordEE> RecordEE { get; set; }

        /// <summary> Запрошен переход на окно "Копия TFT". </summary>
        event Action ShowCopyTFT;
        /// <summary> Запрошен переход на окно "Редактор объектов". </summary>
        event Action ShowEditObjects;
        /// <summary> Прочитать архив динамического типа. </summary>
        event Action ReadDynamicArchive;
        /// <summary> Прочитать архив статического типа. </summary>
        event Action ReadStaticArchive;
        /// <summary> Сохранить архив динамического типа. </summary>
        event Action SaveDynamicArchive;
        /// <summary> Сохранить архив статического типа. </summary>
        event Action SaveStaticArchive;
        /// <summary> Нажата кнопка "Результат". </summary>
        event Action<List<RecordFM>> ShowFilterResult;

        #region FFT

        /// <summary> Возвращает тип фильтра. </summary>
        FilterType FilterType { get; }
        /// <summary> Возвращает частоту среза фильтра нижних частот. </summary>
        double? LP_Freq { get; }
        /// <summary> Возвращает частоту среза фильтра верхних частот. </summary>
        double? HP_Freq { get; }
        /// <summary> FFT Фильтровать процесс. </summary>
        event Action<List<RecordFM>> FFT_FilterProcess;

        #endregion

        #region Window

        /// <summary> Возвращает частоту среза. </summary>
        double? W_LP_Freq { get;  }
        /// <summary> Возвращает размер окна. </summary>
        int W_Size { get; } 
        /// <summary> Возвращает тип оконного фильтра. </summary>
        WindowType WindowType { get; }
        /// <summary> Window Фильтровать процесс. </summary>
        event Action<List<RecordFM>> Window_FilterProcess;

        #endregion
    }
}
