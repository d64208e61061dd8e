/*
 * Plots force against time for a list of records in one ZedGraph pane. Each record gets its own
 * color, and its filtered curve, when present, gets a darker shade of that color. Setting Records
 * replaces every curve and rescales the axes; the form keeps no reference to the list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DIN2.Models;
using DIN2.Views.IViews;
using ZedGraph;

namespace DIN2.Views
{
    /// <summary>
    /// Окно "Результат": исходные и отфильтрованные кривые отмеченных процессов.
    /// </summary>
    public partial class Form_FilterResult : Form, IFilterResult_View
    {
        #region Locale

        string[] sayTitle = { "Результат фильтрации", "Filter result" };
        string[] sayProcess = { "Процесс №", "Process #" };
        string[] sayFiltred = { " (фильтр)", " (filtered)" };
        string[] sayTime = { "Время", "Time" };
        string[] sayF = { "Сила F", "Force F" };

        #endregion

        /// <summary> Цвета кривых по порядку процессов. </summary>
        static readonly Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Magenta, Color.Orange, Color.Black };

        private int langID { get { return Program.Fmain.langID; } }

        public Form_FilterResult()
        {
            InitializeComponent();
            Text = zedGraph1.GraphPane.Title.Text = sayTitle[langID];
            zedGraph1.GraphPane.XAxis.Title.Text = sayTime[langID];
            zedGraph1.GraphPane.YAxis.Title.Text = sayF[langID];
        }

        /// <summary> Рисует кривую силы каждой записи и, где есть, её результат фильтрации. </summary>
        public List<RecordFM> Records
        {
            set
            {
                GraphPane pane = zedGraph1.GraphPane;
                pane.CurveList.Clear();
                // A null list only clears the pane, leaving empty axes.
                for (int i = 0; value != null && i < value.Count; i++)
                {
                    RecordFM record = value[i];
                    // Шаг по времени: Tdyn на NUM_FX отсчётов, как в главном окне.
                    double dlt = record.recordFM.Tdyn / (double)RecordFM.NUM_FX;
                    // The number is padded to two digits; for example, number 7 with language 1
                    // gives "Process #07".
                    string label = string.Format("{0}{1:00}", sayProcess[langID], record.recordFM.number);
                    // Colors repeat after six records, so the seventh record reuses red.
                    Color color = colors[i % colors.Length];
                    // Результат БПФ длиннее записи (дополнен нулями): рисуется только длина записи.
                    if (record.FiltredDataF != null)
                        AddCurve(pane, label + sayFiltred[langID], ControlPaint.Dark(color), record.FiltredDataF, record.DataF.Length, dlt);
                    // The filtered curve is added before the raw one, so it comes first in the
                    // pane's curve list.
                    AddCurve(pane, label, color, record.DataF, record.DataF.Length, dlt);
                }
                // AxisChange recomputes the axis ranges from the new curves, and Invalidate then
                // repaints the control.
                zedGraph1.AxisChange();
                zedGraph1.Invalidate();
            }
        }

        static void AddCurve(GraphPane pane, string label, Color color, float[] data, int num, double dlt)
        {
            PointPairList list = new PointPairList();
            // Point i sits at x = i*dlt. With Tdyn 2000 and 1000 samples, the step is 2 and the
            // last point is at 1998.
            for (int i = 0; i < num; i++)
                list.Add(i * dlt, data[i]);
            pane.AddCurve(label, list, color, SymbolType.None);
        }

        void IView.Show()
        {
            base.Show();
        }
    }
}
