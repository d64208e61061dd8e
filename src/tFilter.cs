/*
 * Filters a real sample block by zeroing FFT bins. The constructor pads the input with zeros to a
 * power-of-two length and keeps it as the source. Each public filter runs DirectFFT on that
 * unchanged source, zeroes bins by frequency i·m_dFreq/N (upper-half bins use (N−i)·m_dFreq/N),
 * runs InverseFFT and returns the real part as floats, padded length included. The filters share
 * m_arrdRe and m_arrdIm, so within one call these steps must run in that order.
 */
using System;



public class tFilter
{
    /// <summary>
    /// Массив исходных данных
    /// </summary>
    private double[] m_arrdSourceArray;
    /// <summary>
    /// Полученный спектр
    /// </summary>
    private double[] m_arrdSpectrum;
    /// <summary>
    /// Working spectrum, filled by DirectFFT, masked by the filters and turned back into samples by
    /// InverseFFT.
    /// </summary>
    private double[] m_arrdRe;
    private double[] m_arrdIm;
    /// <summary>
    /// Массив результата фильтрации
    /// </summary>
    private double[] m_arrdFiltered;
    
    /// <summary>
    /// Частота дискретизации.Sampling frequency.
    /// </summary>
    private double m_dFreq;
    /// <summary>
    /// Длина куска данных, дописанного до ближайшей степени 2-ки.
    /// </summary> 
    private int mSize = 0;

    /// <summary>
    /// A null inpArray is replaced by Num samples of a sine with amplitude 100 at 3273 in the units
    /// of dFreq. Num samples are copied, so Num must not exceed inpArray.Length.
    /// </summary>
    public tFilter(float[] inpArray,int Num,double dFreq)
    {
        if(inpArray == null)
        {
            inpArray = new float[Num];
            for(int i=0;i<inpArray.Length;i++)
            {
                inpArray[i] = (float)(100.0 * Math.Sin(2.0*Math.PI*i*3273.0*((1.0/dFreq))));
            }
            Num = inpArray.Length;
        }
        
        // Examples: 300 → 512, 512 → 1024, 2047 → 2048, 5000 → 8192; exact powers below 4096 move
        // up one size, while 4096 and above keep an exact power.
        mSize = inpArray.Length;
        // Rounds the length up to the next power of two, at least 512.
        if(mSize<512)
        {
            mSize = 512;
        }
        else if (mSize < 1024)
        {
            mSize = 1024;
        }
        else if (mSize < 2048)
        {
            mSize = 2048;
        }
        else if (mSize < 4096)
        {
            mSize = 4096;
        }
        else
        {
            while ((mSize & (mSize - 1)) != 0) mSize++;
        }
        m_arrdSourceArray = new double[mSize];
        
        Array.Copy(inpArray, m_arrdSourceArray, Num);

        for (int i = Num; i < mSize; i++)
        {
            m_arrdSourceArray[i] = 0.0d;
        }

        m_arrdFiltered = new double[mSize];
        m_dFreq = dFreq;
    }

    /// <summary>
    /// Bin i and its mirror N−i are zeroed alike. Example: m_dFreq 8000, N 1024, dFreq 1000 give
    /// 7.8125 Hz spacing; bins 0–128 and 896–1023 survive, 129–895 become zero.
    /// </summary>
    public float[] FilterLowpass(double dFreq)
    {
        int N = m_arrdSourceArray.Length;
        DirectFFT();
        for (int i = 0; i < N / 2; i++)
        {
            if ((i * (m_dFreq / N)) > dFreq)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
        for (int i = N / 2; i < N; i++)
        {
            if ((m_dFreq / N * (N - i)) > dFreq)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
       
        InverseFFT();
        // Only the real part is returned; the mirrored masking keeps the spectrum
        // conjugate-symmetric, so the imaginary part is rounding noise.
        float[] arrout = new float[N];
        for (int i = 0; i < N; i++)
        {
            arrout[i] = (float)m_arrdRe[i];
        }
        return arrout;
    }

    /// <summary>
    /// The first test clears low bins, the second their mirrors near N; bin 0 is cleared for any
    /// positive dFreq. With m_dFreq 8000, N 1024, dFreq 1000, bins 0–127 and 897–1023 are zeroed.
    /// </summary>
    public float[] FilterHipass(double dFreq)
    {
       
        DirectFFT();
        int N = m_arrdSourceArray.Length;
	    for (int i=0;i<N;i++)
        {
            if (i * (m_dFreq / N) < dFreq)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
            if ((m_dFreq / N) * (N - i) < dFreq)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
        InverseFFT();
        float[] arrout = new float[N];
        for (int i = 0; i < N; i++)
        {
            arrout[i] = (float)m_arrdRe[i];
        }
        return arrout;
    }
    /// <summary>
    /// m_arrdSpectrum gets |X[i]|/M for the lower half, so a sinusoid of amplitude A centered on
    /// bin i reads as A.
    /// </summary>
    private void DirectFFT()
    {
        int N = mSize;
        m_arrdRe = new double[N];
        m_arrdIm = new double[N];
        for (int i = 0; i < N; i++)
        {
            m_arrdRe[i] = m_arrdSourceArray[i];
            m_arrdIm[i] = 0;
        }
        FFT.fft(N, m_arrdRe, m_arrdIm, false);

        int M = N / 2;
        m_arrdSpectrum = new double[M];
        // Формула расчета амплитуд отдельных гармоник
        for (int i = 0; i < M; i++)
        {
            m_arrdSpectrum[i] = (float)Math.Sqrt(m_arrdRe[i] * m_arrdRe[i] + m_arrdIm[i] * m_arrdIm[i]) / M;
        }
    }
    /// <summary>
    /// Divides by N to undo the factor N left by the unscaled forward and inverse pair; DirectFFT
    /// must run first, as it allocates the working arrays.
    /// </summary>
    private void InverseFFT()
    {
        int N = mSize;
        FFT.fft(N, m_arrdRe, m_arrdIm, true);

        for (int i = 0; i < N; i++)
        {
            m_arrdRe[i] /= N;
            m_arrdIm[i] /= N;
        }
    }
    /// <summary>
    /// Keeps bins from dFreqHi up to dFreqLow: the first loop zeroes everything below dFreqHi and
    /// its mirrors, the next two everything above dFreqLow. If dFreqHi exceeds dFreqLow, every bin
    /// ends as zero.
    /// </summary>
    public float[] FilterHiLowpass(double dFreqLow, double dFreqHi)
    {
        DirectFFT();
        int N = m_arrdSourceArray.Length;
        for (int i = 0; i < N; i++)
        {
            if (i * (m_dFreq / N) < dFreqHi)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
            if ((m_dFreq / N) * (N - i) < dFreqHi)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
        for (int i = 0; i < N / 2; i++)
        {
            if ((m_dFreq / N) * (i) > dFreqLow)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
        for (int i = N / 2; i < N; i++)
        {
            if ((m_dFreq / N) * (N - i) > dFreqLow)
            {
                m_arrdRe[i] = 0;
                m_arrdIm[i] = 0;
            }
        }
        InverseFFT();
        float[] arrout = new float[N];
        for (int i = 0; i < N; i++)
        {
            arrout[i] = (float)m_arrdRe[i];
        }
        return arrout;
    }
}
