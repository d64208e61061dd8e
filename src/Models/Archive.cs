namespace DIN2.Models
{
    /// <summary>
    /// Тип архива.
    /// </summary>
    public enum Archive
    {
        /// <summary> Статический. </summary>
        Static,
        /// <summary> Динамический. </summary>
        Dynamic
    }
}
