namespace DIN2.Views.IViews
{
    /// <summary>
    /// Представляет вид.
    /// </summary>
    public interface IView
    {
        /// <summary> Показывает текущий вид. </summary>
        void Show();
    }
}
