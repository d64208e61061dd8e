using System.Collections.Generic;
using System.Windows.Forms;
using DIN2.Models;
using DIN2.Service;
using DIN2.Views.IViews;

namespace DIN2.Presenters
{
    /// <summary>
    /// Представитель для окна "Результат".
    /// </summary>
    public class FilterResult_Presenter
    {
        private IFilterResult_View View;
        private IFileWorker FileWorker;

        /// <summary>
        /// Инициализирует новый экземпляр класса FilterResult_Presenter.
        /// </summary>
        /// <param name="view">Вид данного представителя.</param>
        /// <param name="fileWorker">Интерфейс для работы с файлами.</param>
        /// <param name="records">Отфильтрованные данные.</param>
        public FilterResult_Presenter(
            IFilterResult_View view,
            IFileWorker fileWorker,
            List<RecordFM> records)
        {
            View = view;
            FileWorker = fileWorker;
            // The records are handed on by reference, so the view sees the same RecordFM objects
            // that the main window filtered.
            View.Records = records;
            View.Show();
        }

    }
}
