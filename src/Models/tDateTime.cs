namespace DIN2.Models
{
    /// <summary>
    /// Дата и время.
    /// </summary>
    [System.Serializable]
    public struct tDateTime
    {
        /// <summary> Секунды </summary>
        public byte sec;
        /// <summary> Минуты </summary>
        public byte minute;
        /// <summary> Часы </summary>
        public byte hour;
        /// <summary> Дата </summary>
        public byte date;
        /// <summary> Месяц </summary>
        public byte month;
        /// <summary> Год </summary>
        public byte year;
    }
}
