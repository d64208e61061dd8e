using System;

namespace DIN2.Views.IViews
{
    /// <summary>
    /// Представление для окна EditObjects.
    /// </summary>
    public interface IEditObjects_View : IView
    {
        /// <summary> Прочитать данные с устройства. </summary>
        event Action DeviceRead;
        /// <summary> Записать данные на устройство. </summary>
        event Action DeviceWrite;
        /// <summary> Открыть файл с объектами. </summary>
        event Action OpenFile;
        /// <summary> Сохранить файл с объектами. </summary>
        event Action SaveFile;
        /// <summary> Объекты по-умолчанию. </summary>
        event Action Default;

        /// <summary> Устанавливает имя объекта по индексу. </summary>
        /// <param name="index">Номер окна с именем объекта.</param>
        /// <param name="name">Имя объекта.</param>
        void SetObjectName(int index, string name);
        /// <summary> Возвращает имя объекта по индексу. </summary>
        /// <param name="index">Номер окна с именем объекта.</param>
        string GetObjectName(int index);
    }
}
