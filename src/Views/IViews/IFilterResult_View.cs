using System.Collections.Generic;
using DIN2.Models;

namespace DIN2.Views.IViews
{
    /// <summary>
    /// Представление для окна FilterResult.
    /// </summary>
    public interface IFilterResult_View : IView
    {
        /// <summary>
        /// Задает список записей.
        /// </summary>
        List<RecordFM> Records { set; }
    }
}
