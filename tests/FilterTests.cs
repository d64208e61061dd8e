/*
 * Checks the FFT filters of tFilter and FFT, the windowed WindowFilter, and the main window's
 * process and result handlers. Test signals are one second of cosines sampled at 1000 Hz. Outputs
 * are compared with the expected wave only over samples 200 to 799, so ringing at the ends is
 * ignored. The last two tests start the main window with two dynamic records and drive its
 * handlers by reflection. They check that filtered results follow the tree's check boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DIN2.Filters;
using DIN2.Models;
using Xunit;

namespace DIN2.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Sampling rate in Hz; Wave makes 1000 samples, so one second at this rate.
        /// </summary>
        const double Fd = 1000;

        /// <summary> 1 s at Fd of cosines given as (Hz, amplitude) pairs; 0 Hz is a level. </summary>
        static float[] Wave(params double[] hzAmp)
        {
            float[] d = new float[1000];
            for (int i = 0; i < d.Length; i++)
                for (int j = 0; j < hzAmp.Length; j += 2)
                    d[i] += (float)(hzAmp[j + 1] * Math.Cos(2 * Math.PI * hzAmp[j] * i / Fd));
            return d;
        }

        /// <summary> Largest difference over the middle samples, away from the ends' ringing. </summary>
        static double Off(float[] a, float[] b) => Enumerable.Range(200, 600).Max(i => Math.Abs(a[i] - b[i]));

        [Fact]
        public void FftLowpass_RemovesFastSine()
        {
            // A cut-off of 50 Hz lies between 5 and 200 Hz, so only the 5 Hz part may remain,
            // within 1.
            float[] y = new tFilter(Wave(5, 10, 200, 10), 1000, Fd).FilterLowpass(50);
            Assert.True(Off(y, Wave(5, 10)) < 1);

            // 5000 samples are padded to 8192, the next power of two.
            float[] longWave = Enumerable.Repeat(Wave(5, 10, 200, 10), 5).SelectMany(w => w).ToArray();
            y = new tFilter(longWave, longWave.Length, Fd).FilterLowpass(50);
            Assert.Equal(8192, y.Length);
            // From sample 2000 on, the repeated signal lines up with a single Wave again, because
            // each Wave holds whole periods of 5 Hz.
            Assert.True(Off(y.Skip(2000).ToArray(), Wave(5, 10)) < 1);
        }

        /// <summary> The forward complex transform puts e^(+i*2pi*3n/64) in bin 3, and fftEx finds a 512-sample sine in its bin. </summary>
        [Fact]
        public void Fft_PutsSignalInItsBin()
        {
            double[] re = new double[64], im = new double[64];
            for (int n = 0; n < 64; n++)
            {
                re[n] = Math.Cos(2 * Math.PI * 3 * n / 64);
                im[n] = Math.Sin(2 * Math.PI * 3 * n / 64);
            }
            FFT.fft(64, re, im, false);
            // Bin 3 collects all 64 samples of the unit exponential, so its real part is 64,
            // checked to 6 decimals.
            Assert.Equal(64, re[3], 6);

            float[] sine = new float[512];
            for (int n = 0; n < sine.Length; n++)
                sine[n] = (float)Math.Sin(2 * Math.PI * 8 * n / 512);
            double[] spectrum = FFT.fftEx(sine, FFT.N_FFT_512, 1);
            // The sine runs 8 whole cycles over 512 samples, so its energy is in bin 8, where the
            // test expects 512 to one decimal.
            Assert.Equal(512, spectrum[8], 1);
        }

        [Fact]
        public void FftHighpass_RemovesSlowPart()
        {
            // A cut-off of 100 Hz removes the level and the 5 Hz part and keeps only the 200 Hz
            // cosine.
            float[] y = new tFilter(Wave(0, 50, 5, 20, 200, 10), 1000, Fd).FilterHipass(100);
            Assert.True(Off(y, Wave(200, 10)) < 1);
        }

        [Fact]
        public void FftBand_KeepsOnlyBetweenCutoffs()
        {
            // The pass band between 50 and 200 Hz keeps only the 100 Hz cosine; the level and the
            // 5 Hz and 400 Hz parts must go.
            float[] y = new tFilter(Wave(0, 50, 5, 10, 100, 10, 400, 10), 1000, Fd).FilterHiLowpass(200, 50);
            Assert.True(Off(y, Wave(100, 10)) < 1);
        }

        /// <summary> Each window keeps its stopband: a sine of 10 comes out below 50 dB (Hamming) or 66 dB (Blackman). </summary>
        [Theory, InlineData(WindowType.Hamming, 0.03), InlineData(WindowType.Blackman, 0.005)]
        public void Window_PassesLevel_DampsFastSine(WindowType type, double left)
        {
            // The limits follow from the damping: 10 * 10^(-50/20) is about 0.03, and 10 *
            // 10^(-66/20) is about 0.005.
            double[] y = WindowFilter.Filter(Wave(0, 100, 200, 10), Fd, 100, 100, type);
            Assert.True(Off(Array.ConvertAll(y, v => (float)v), Wave(0, 100)) < left);
        }

        [Fact]
        public void Window_UsesFirstSample()
        {
            // Pulses at 0 and 30, and data[9] makes the mean of the first ten 0: the samples before
            // the start add nothing, so both pulses must come out as the same taps.
            float[] data = new float[40];
            data[0] = data[30] = 1000;
            data[9] = -1000;
            double[] y = WindowFilter.Filter(data, Fd, 100, 9, WindowType.Hamming);
            for (int i = 0; i < 9; i++)
                Assert.Equal(y[30 + i], y[i], 6);
        }

        [Theory, InlineData("rbFFT"), InlineData("rbFWindow")]
        public void Process_ClearsResultsOfUncheckedRecords(string filter)
        {
            TestDevice.Create();
            Form_Main f = TestDevice.StartMain();
            // The tree gets a node for each record, which the test checks and unchecks by index.
            f.RecordFM = new List<RecordFM> { new RecordFM(TestDevice.Dynamic(1, 0, 100)), new RecordFM(TestDevice.Dynamic(2, 0, 200)) };
            TestDevice.Field<CheckBox>(f, "cbFiltration").Checked = true;
            TestDevice.Field<CheckBox>(f, "checkBox1").Checked = true;
            TestDevice.Field<RadioButton>(f, filter).Checked = true;
            TreeView tree = TestDevice.Field<TreeView>(f, "treeView1");
            tree.Nodes[0].Checked = tree.Nodes[1].Checked = true;
            TestDevice.Handle(f, "button_Process_Click");
            Assert.NotNull(f.RecordFM[1].FiltredDataF);
            tree.Nodes[1].Checked = false;
            // The second run, with node 1 unchecked, must clear record 1's earlier result instead
            // of leaving it, while record 0 gets a result again.
            TestDevice.Handle(f, "button_Process_Click");
            Assert.NotNull(f.RecordFM[0].FiltredDataF);
            Assert.Null(f.RecordFM[1].FiltredDataF);
        }

        [Fact]
        public void Result_ShowsCheckedCurvesWithTheirResults()
        {
            Form_Main f = TestDevice.StartMain();
            f.RecordFM = new List<RecordFM> { new RecordFM(TestDevice.Dynamic(1, 0, 100)), new RecordFM(TestDevice.Dynamic(2, 0, 200)) };
            // Only record 0 has a result, of 4096 samples, yet both curves must hold 1000 points,
            // the record's own length.
            f.RecordFM[0].FiltredDataF = new float[4096];
            TestDevice.Field<CheckBox>(f, "cbFiltration").Checked = true;
            TestDevice.Field<TreeView>(f, "treeView1").Nodes[0].Checked = true;

            TestDevice.Handle(f, "btnFilterResult_Click");
            // The result window is found as the last opened form.
            ZedGraph.CurveList curves = TestDevice.Field<ZedGraph.ZedGraphControl>(Application.OpenForms[Application.OpenForms.Count - 1], "zedGraph1").GraphPane.CurveList;
            Assert.Equal(new[] { 1000, 1000 }, curves.Select(c => c.Points.Count));

            TestDevice.Field<TreeView>(f, "treeView1").Nodes[0].Checked = false;
            TestDevice.Handle(f, "btnFilterResult_Click");
            // With no node checked, the new result window shows no curves at all.
            Assert.Empty(TestDevice.Field<ZedGraph.ZedGraphControl>(Application.OpenForms[Application.OpenForms.Count - 1], "zedGraph1").GraphPane.CurveList);
        }
    }
}
