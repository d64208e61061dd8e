/*
 * Computes discrete Fourier transforms of power-of-two lengths. It uses an in-place radix-2
 * decimation-in-frequency butterfly, then a bit-reversal reorder, and can turn the result into
 * one-sided amplitude spectra. Private helpers build cosine and sine tables of length n and
 * analysis windows. The windowed overload multiplies the signal by a window, transforms it and
 * returns 2·|X| per bin. The complex overload transforms caller arrays in place in either
 * direction without scaling; tables must be built for the same n as the data, since twiddles are
 * read as cos[k·stride] with indices below that length. fftEx repeats the algorithm in float with
 * twiddles on a fixed 2048-point circle.
 */
using System;

public class FFT
{
    /// <summary>
    /// Window selectors for buildWindow; 0 and any unlisted value give the normalized boxcar.
    /// </summary>
    public const int WINDOWTYPE_BOXCAR = 0;
    public const int WINDOWTYPE_BLACKMAN = 1;
    public const int WINDOWTYPE_HANN = 2;
    public const int WINDOWTYPE_NONE = 3;

    /// <summary>
    /// Transform sizes fftEx recognizes; for each it scales twiddle indices so they land on its
    /// 2048-point circle.
    /// </summary>
    public const ushort N_FFT_512 = 512;
    public const ushort N_FFT_1024 = 1024;
    public const ushort N_FFT_2048 = 2048;

    #region Support functions (generation of signals and windows)
    /// <summary>
    /// Entry x holds cos(2πx/n), the real part of the twiddle read at table index x; n of 0 gives
    /// an empty table.
    /// </summary>
    static private double[] buildCosTable(int n)
    {
        double[] c = new double[n];     // Cos(2*pi*x/N)

        for (int x = 0; x < n; x++)
        {
            c[x] = Math.Cos(x * 2.0 * Math.PI / n);
        }

        return c;
    }
    /// <summary>
    /// Cosine is even, so bInvert does not change any entry; the result equals buildCosTable(n).
    /// </summary>
    static private double[] buildCosTable(int n, bool bInvert)
    {
        double[] c = new double[n];     // Cos(2*pi*x/N)

        for (int x = 0; x < n; x++)
        {
            c[x] = Math.Cos((bInvert ? -1 : 1) * x * 2.0 * Math.PI / n);
        }

        return c;
    }
    /// <summary>
    /// With bInvert true every entry is negated; the core negates this value again to form the
    /// twiddle's imaginary part, so a flipped table flips the transform direction.
    /// </summary>
    static private double[] buildSinTable(int n, bool bInvert)
    {
        double[] c = new double[n];     // Sin(2*pi*x/N)

        for (int x = 0; x < n; x++)
        {
            c[x] = Math.Sin((bInvert ? -1 : 1) * x * 2.0 * Math.PI / n);
        }

        return c;
    }

    static private double[] buildSinTable(int n)
    {
        double[] c = new double[n];     // Sin(2*pi*x/N)

        for (int x = 0; x < n; x++)
        {
            c[x] = Math.Sin(x * 2.0 * Math.PI / n);
        }

        return c;
    }
     
    /// <summary>
    /// Synthesizes n samples from a Fourier series: c[0]/2 plus, for each harmonic h ≥ 1, c[h]·cos
    /// and s[h]·sin of 2π·h·x/n; s needs at least c.Length entries. Example: c = {0, 1}, s = {0,
    /// 0}, n = 4 gives 1, 0, -1, 0 up to float rounding.
    /// </summary>
    static private double[] buildSignal(double[] c, double[] s, int n)
    {
        double[] signal = new double[n];

        for (int x = 0; x < n; x++)
        {
            double y = c[0] / 2;

            for (int h = 1; h < c.Length; h++)
            {
                // The angle is formed in degrees (x·h·360/n) and then converted to radians; the
                // 360f literal makes x·h·360/n a float product before it is widened to double.
                double dAngle = x * h * 360f / n / 180.0 * Math.PI;

                y += c[h] * (float)Math.Cos(dAngle);
                y += s[h] * (float)Math.Sin(dAngle);
            }
            signal[x] = y;
        }

        return signal;
    }
    /// <summary>
    /// Each sample ends as 1/n after normalizing, so in the windowed transform bin 0 is the mean of
    /// the signal.
    /// </summary>
    static private double[] buildBoxcarWindow(int n)
    {
        double[] window = new double[n];

        for (int x = 0; x < n; x++)
            window[x] = 1.0;

        normalizeWindow(window);

        return window;
    }
    /// <summary>
    /// Periodic Hann form with denominator n: sample 0 is 0 and sample n/2 is 1 before normalizing.
    /// </summary>
    static private double[] buildHannWindow(int n)
    {
        double[] window = new double[n];

        for (int x = 0; x < n; x++)
            window[x] = 0.5 - 0.5 * Math.Cos(x * 2 * Math.PI / n);

        normalizeWindow(window);

        return window;
    }
    /// <summary>
    /// Periodic Blackman form; sample 0 evaluates to 0.42 - 0.5 + 0.08 = 0.
    /// </summary>
    static private double[] buildBlackmanWindow(int n)
    {
        double[] window = new double[n];

        for (int x = 0; x < n; x++)
            window[x] = 0.42 - 0.5 * Math.Cos(x * 2 * Math.PI / n) + 0.08 * Math.Cos(x * 4 * Math.PI / n);

        normalizeWindow(window);

        return window;
    }
    /// <summary>
    /// BOXCAR has no case of its own and is served by the default branch, together with any unknown
    /// number.
    /// </summary>
    static private double[] buildWindow(int windowType, int n)
    {
        switch (windowType)
        {
            case WINDOWTYPE_BLACKMAN:
                return buildBlackmanWindow(n);
            case WINDOWTYPE_HANN:
                return buildHannWindow(n);
            case WINDOWTYPE_NONE:
                return buildNoneWindow(n);
            default:
                return buildBoxcarWindow(n);
        }
    }
    /// <summary>
    /// All ones and not normalized, so spectra come out n times larger than with the boxcar.
    /// Example: n = 512 and a unit constant signal give bin 0 of 1024 here instead of 2.
    /// </summary>
    static private double[] buildNoneWindow(int n)
    {
        double[] window = new double[n];

        for (int x = 0; x < n; x++)
            window[x] = 1.0;

        return window;
    }

    /// <summary>
    /// Scales the window in place so its entries sum to 1; then a sinusoid of amplitude A centered
    /// on a bin shows up in the core's 2·|X| output as about A. A zero sum, as with n = 1 for Hann
    /// or Blackman, turns every entry into NaN.
    /// </summary>
    static private void normalizeWindow(double[] window)
    {
        double sum = 0.0;

        for (int x = 0; x < window.Length; x++)
        {
            sum += window[x];
        }

        for (int x = 0; x < window.Length; x++)
        {
            window[x] /= sum;
        }
    }
    #endregion

    /// <summary>
    /// signal.Length sets the transform size and must be a power of two; window, cos and sin need
    /// at least that many entries. The full-length array is returned, and for real input its upper
    /// half mirrors the lower.
    /// </summary>
    static public double[] fft(double[] signal, double[] window, double[] cos, double[] sin)
    {
        int ndata = signal.Length;
        double[] arrdRe = new double[ndata];
        double[] arrdIm = new double[ndata];
        
        for (int x = 0; x < ndata; x++)
        {
            arrdRe[x] = window[x] * signal[x];
            arrdIm[x] = 0;
        }

        // block is the butterfly span of the stage and cosinc the twiddle stride; they halve and
        // double together, so k·cosinc indexes a table of length ndata. With ndata = 8, stages run
        // with block 8, 4, 2 and stride 1, 2, 4.
        int block = ndata;
        int cosinc = 1;
        
        #region FFT
        while (block >= 2)
        {
            int half = block / 2;

            for (int k = 0; k < half; k++)
            {
                int idx = (k * cosinc) % ndata;
                double wr = cos[idx];
                // Negating the sine gives the twiddle e^(-2πi·idx/ndata), the forward sign.
                double wi = -sin[idx];
                

                // In every block starting at offset k, the sum stays at n and the difference,
                // rotated by the twiddle, goes to m = n + half.
                for (int n = k; n < ndata; n += block)
                {
                    int m = n + half;
                    double re1 = arrdRe[n] + arrdRe[m];
                    double im1 = arrdIm[n] + arrdIm[m];
                    double re2 = arrdRe[n] - arrdRe[m];
                    double im2 = arrdIm[n] - arrdIm[m];
                    arrdRe[m] = (re2 * wr - im2 * wi);
                    arrdIm[m] = (im2 * wr + re2 * wi);
                    arrdRe[n] = re1;
                    arrdIm[n] = im1;
                }
            }
            block >>= 1;
            cosinc <<= 1;

        }
        #endregion

        #region Reverse
        // The butterflies leave outputs in bit-reversed order. ddnbits counts in reversed bit
        // order, carrying from the top bit down, and the pos > ddnbits test swaps each pair once.
        // For ndata = 8 the swaps are 1↔4 and 3↔6; the last index maps to itself and is skipped.
        int ddnbits = 0;
        for (int pos = 0; pos < ndata - 1; pos++)
        {
            if (pos > ddnbits)
            {
                double dTmp = arrdRe[ddnbits];
                arrdRe[ddnbits] = arrdRe[pos];
                arrdRe[pos] = dTmp;

                dTmp = arrdIm[ddnbits];
                arrdIm[ddnbits] = arrdIm[pos];
                arrdIm[pos] = dTmp;
            }

            int a = ndata / 2;
            while (ddnbits >= a)
            {
                ddnbits = ddnbits - a;
                a = a >> 1;
            }
            ddnbits = ddnbits + a;
        }
        #endregion
        #region Spectrum

        for (int idx = 0; idx < ndata; idx++)
        {
            // The magnitude overwrites the real array in place; the factor 2 folds the mirrored
            // negative-frequency half into the positive bins.
            arrdRe[idx] = 2 * Math.Sqrt(arrdRe[idx] * arrdRe[idx] + arrdIm[idx] * arrdIm[idx]);
        }
        #endregion
       
        return arrdRe;
    }
    
    /// <summary>
    /// Transforms arrdRe and arrdIm in place with no window, magnitude step or 1/N scaling, so
    /// forward then inverse returns the input multiplied by the length. With bInvert true the
    /// twiddle becomes e^(+i), the inverse direction.
    /// </summary>
    static public void fft(double[] arrdRe, double[] arrdIm, double[] cos, double[] sin, bool bInvert)
    {
        int ndata = arrdRe.Length;
        int block = ndata;
        int cosinc = 1;
        #region FFT
        while (block >= 2)
        {
            int half = block / 2;
            for (int k = 0; k < half; k++)
            {
                int idx = (k * cosinc) % ndata;
                double wr = cos[idx];
                double wi = -sin[idx];

                if (bInvert)
                    wi = -wi;

                for (int n = k; n < ndata; n += block)
                {
                    int m = n + half;
                    double re1 = arrdRe[n] + arrdRe[m];
                    double im1 = arrdIm[n] + arrdIm[m];
                    double re2 = arrdRe[n] - arrdRe[m];
                    double im2 = arrdIm[n] - arrdIm[m];
                    arrdRe[m] = (re2 * wr - im2 * wi);
                    arrdIm[m] = (im2 * wr + re2 * wi);
                    arrdRe[n] = re1;
                    arrdIm[n] = im1;
                }
            }
            block >>= 1;
            cosinc <<= 1;
        }
        #endregion

        #region Reverse
        int ddnbits = 0;
        for (int pos = 0; pos < ndata - 1; pos++)
        {
            if (pos > ddnbits)
            {
                double dTmp = arrdRe[ddnbits];
                arrdRe[ddnbits] = arrdRe[pos];
                arrdRe[pos] = dTmp;

                dTmp = arrdIm[ddnbits];
                arrdIm[ddnbits] = arrdIm[pos];
                arrdIm[pos] = dTmp;
            }

            int a = ndata / 2;
            while (ddnbits >= a)
            {
                ddnbits = ddnbits - a;
                a = a >> 1;
            }
            ddnbits = ddnbits + a;
        }
        #endregion
    }
    /// <summary>
    /// БПФ с применением окна.Функция вернёт
    /// спектр.
    /// </summary>
    /// <param name="signal">массив сигнала</param>
    /// <param name="windowType">тип окна</param>
    /// <param name="iNumber">количество точек в массиве</param>
    static public double[] fft(double[] signal, int windowType, int iNumber)
    {
        // Tables and window are built for iNumber points while the core sizes itself from
        // signal.Length, so signal must hold exactly iNumber samples, iNumber being a power of
        // two.
        double[] cos = buildCosTable(iNumber);
        double[] sin = buildSinTable(iNumber);
        double[] window = buildWindow(windowType, iNumber);

        double[] arrdRet = fft(signal, window, cos, sin);

        // Only bins 0 to iNumber/2 - 1 are kept; at 8000 Hz sampling and iNumber 1024, bin k
        // stands for k·7.8125 Hz.
        double[] arrdRet2 = new double[iNumber/2];

        for(int i=0;i<iNumber/2;i++)
        {
            arrdRet2[i] = arrdRet[i];
        }
        
        return arrdRet2;
    }
    /// <summary>
    /// Комплексный БПФ без применения окна
    /// </summary>
    static public void fft(int iNumber, double[] arrdRe, double[] arrdIm, bool bInvert)
    {
        // wi is negated in the core, so with bInvert false the net twiddle is e^(-i) and the
        // transform is forward.
        double[] cos = buildCosTable(iNumber, false);
        // iNumber must equal arrdRe.Length, and arrdIm must be at least as long.
        double[] sin = buildSinTable(iNumber, false);
        
        fft(arrdRe, arrdIm, cos, sin, bInvert);
    }


    /// <summary>
    /// Copies base1 samples into float buffers, runs the same butterflies and reorder, and returns
    /// base1/2 values of 2·measureK·|X[i]| with no window or 1/N scaling; signal needs at least
    /// base1 samples.
    /// </summary>
    static public double[] fftEx(float[] signal, UInt16 base1, float measureK)
    {
        UInt16 i, j, k;
        float TReal, TImag, UReal, UImag, ArgVal1, ArgVal2;
        UInt16 n1, n2, ie;
        UInt16 RealInPoints = 0;
        float[] arrRe = new float[base1];
        float[] arrIm = new float[base1];

         for (int x = 0; x < base1; x++)
        {
            arrRe[x] = signal[x];
            arrIm[x] = 0;
        }

        // For any base1 other than the three constants RealInPoints stays 0, so every twiddle
        // becomes cos 0 = 1, sin 0 = 0.
        switch (base1)
        {
            case N_FFT_512: RealInPoints = 4; break;
            case N_FFT_1024: RealInPoints = 2; break;
            case N_FFT_2048: RealInPoints = 1; break;
        }
        n2 = base1;
        n1 = 1;
        // n2 is the half-span and n1 the twiddle stride; n2 halves before each stage, so base1 =
        // 2048 runs 11 stages with n2 from 1024 down to 1.
        while (n2 >= 2)
        {
            n2 = (UInt16)(n2 / 2);
            for (j = 0; j < (n2); j++)
            {
                // k is an index on a 2048-point circle, RealInPoints being 2048/base1; the ushort
                // cast wraps above 65535, and with the three listed sizes k stays below 2048.
                k = (UInt16)(RealInPoints * ((j * n1) % base1));
                ArgVal1 = (float)Math.Cos(k * 2.0 * Math.PI / N_FFT_2048);
                // The positive sine makes the twiddle e^(+iθ); for real input this yields the same
                // magnitudes as the e^(-iθ) sign of the double-precision core.
                ArgVal2 = (float)Math.Sin(k * 2.0 * Math.PI / N_FFT_2048);
                i = j;
                while (i < base1)
                {
                    ie = (UInt16)(i + n2);
                    TReal = arrRe[i] + arrRe[ie];
                    TImag = arrIm[i] + arrIm[ie];
                    UReal = arrRe[i] - arrRe[ie];
                    UImag = arrIm[i] - arrIm[ie];
                    arrRe[ie] = (UReal * ArgVal1 - UImag * ArgVal2);
                    arrIm[ie] = (UImag * ArgVal1 + UReal * ArgVal2);
                    arrRe[i] = TReal;
                    arrIm[i] = TImag;
                    // Steps to the next block of span 2·n2; with the three listed sizes the UInt16
                    // sum stays below 4096.
                    i = (UInt16)(i + n2 + n2);
                }
            }
            n1 = (UInt16)(n1 + n1);
        }
        // Same reversed-order counter as the double-precision core: j tracks the bit reversal of
        // i, and a pair is swapped only when i > j.
        j = 0;
        i = 0;
        while (i < base1 - 1)
        {
            if (i > j)
            {
                TReal = arrRe[j];
                arrRe[j] = arrRe[i];
                arrRe[i] = TReal;
                TReal = arrIm[j];
                arrIm[j] = arrIm[i];
                arrIm[i] = TReal;
            }
            ie = (UInt16)(base1 / 2);
            while (j >= ie)
            {
                j = (UInt16)(j - ie);
                ie = (UInt16)(ie / 2);
            }
            j = (UInt16)(j + ie);
            i++;
        }
        TReal = 2 * measureK; // чтоб в вольтах видеть сигнал
        i = 0;
        // Only the lower half is converted, each magnitude scaled by 2·measureK held in TReal;
        // measureK = 0.5 leaves plain |X[i]|.
        while (i < base1 / 2)
        {
            arrRe[i] = TReal * (float)Math.Sqrt(arrRe[i] * arrRe[i] + arrIm[i] * arrIm[i]);
            i = (UInt16)(i + 1);
        }

        double[] arrSpektr = new double[base1 / 2];
        i = 0;
        while (i < base1 / 2)
        {
            arrSpektr[i] = arrRe[i];
            i = (UInt16)(i + 1);
        }
        return arrSpektr;
    }
}
