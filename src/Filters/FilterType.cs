namespace DIN2.Filters
{
    /// <summary>
    /// Тип фильтра.
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Selects between the FFT filter and the windowed filter in the main view.
        /// </summary>
        FFT, Window
    }
}
