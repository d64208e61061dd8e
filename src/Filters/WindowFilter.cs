using System;
using System.Linq;

namespace DIN2.Filters
{
    /// <summary>Тип фильтра</summary>
    public enum WindowType
    {
        Hamming,
        Blackman
    }

    /// <summary> Оконный нерекурсивный фильтр нижних частот в качестве весовой функции использует оконные функции Хемминга или Блекмана </summary>
    public static class WindowFilter
    {
        /// <summary>Оконный нерекурсивный фильтр</summary>
        /// <param name="data">Данные</param>
        /// <param name="Fd">Частота дискретизации</param>
        /// <param name="Fs">Частота среза</param>
        /// <param name="M">Размер окна</param>
        /// <param name="window">Тип фильтра</param>
        /// <returns>Результат фильтрации</returns>
        public static double[] Filter(float[] data, double Fd, double Fs, int M, WindowType window)
        {
            double[] h = new double[M];
            // The cutoff is normalized to the sampling rate; for example, Fs=50 and Fd=1000 give
            // w=0.05.
            double w = Fs / Fd;

            // Коэффициенты фильтра
            for (int n = 0; n < h.Length; n++)
            {
                double hs;
                // At the center tap the sinc is replaced by its limit 2πw, which avoids dividing
                // by zero.
                if (n - M / 2 == 0)
                    hs = 2 * Math.PI * w;
                else
                    hs = Math.Sin(2 * Math.PI * w * (n - M / 2)) / (n - M / 2);
                h[n] = hs * (window == WindowType.Hamming ? GetHammingWindow(n, M) : GetBlackmanWindow(n, M));
            }

            // Нормируем фильтр
            double A = 0;
            for (int i = 0; i < M; i++)
            {
                A += h[i];
            }

            for (int i = 0; i < M; i++)
            {
                h[i] = h[i] / A;
            }

            // Фильтрация
            double[] output = new double[data.Length];
            // Samples before the start of the data are replaced by the mean of the first ten
            // samples, which lessens the start-up transient; empty data makes Average throw.
            float aver = data.Take(10).Average();
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = 0;
                for (int k = 0; k < M; k++)
                {
                    if (i - k >= 0)
                        output[i] += h[k] * data[i - k];
                    else
                        output[i] += h[k] * aver;
                }
            }
            return output;
        }

        //Окно Блекмана
        private static double GetBlackmanWindow(int i, int M)
        {
            // The window is divided by M rather than M-1, so the last tap is not symmetric with
            // the first.
            return 0.42 - 0.5 * Math.Cos(2 * Math.PI * i / M) + 0.08 * Math.Cos(4 * Math.PI * i / M);
        }

        //Окно Хемминга
        private static double GetHammingWindow(int i, int M)
        {
            return 0.54 - 0.46 * Math.Cos(2 * Math.PI * i / M);
        }
    }
}
