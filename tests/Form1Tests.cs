using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace quantums
{
    /// <summary>
    /// Drives Form1 as the program opens it: the window is shown, its controls are set, and
    /// pictureBox1 is painted off screen, which runs the simulation and fills resumen.
    /// </summary>
    public class Form1Tests
    {
        // Each run gets its own UI thread, so a paint that never returns fails the test.
        static void Ventana(Action<Form1> prueba, string cultura = "en-US")
        {
            ExceptionDispatchInfo fallo = null;
            var hilo = new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(cultura);
                    using (var f = new Form1())
                    {
                        f.Show();
                        prueba(f);
                    }
                }
                catch (Exception e)
                {
                    fallo = ExceptionDispatchInfo.Capture(e);
                }
            });
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            Assert.True(hilo.Join(TimeSpan.FromSeconds(20)), "the window froze");
            fallo?.Throw();
        }

        static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static Bitmap Pinta(Form1 f)
        {
            var caja = Campo<PictureBox>(f, "pictureBox1");
            var bmp = new Bitmap(caja.Width, caja.Height);
            caja.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }

        static string[] Finales(Form1 f)
        {
            Pinta(f);
            return Campo<Label>(f, "resumen").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static void Prepara(Form1 f, int cpus, int quantum, params int[] duraciones)
        {
            Campo<TrackBar>(f, "trackBarCPU").Value = cpus;
            Campo<TrackBar>(f, "trackBarPRO").Value = duraciones.Length;
            Campo<NumericUpDown>(f, "numericUpDownQ").Value = quantum;
            for (int i = 0; i < duraciones.Length; i++)
                Campo<NumericUpDown[]>(f, "tiempos")[i].Value = duraciones[i];
        }

        // The colour drawn at tick t of CPU c's row: one tick is 5 px from x = 20, rows 50 px apart from y = 10.
        static int Pixel(Bitmap b, int c, int t)
        {
            return b.GetPixel(20 + 5 * t, 10 + 50 * c).ToArgb();
        }

        // Clicks process p's add button and answers the modal Form2 from a timer on its loop.
        static void Interrumpe(Form1 f, int p, bool cpu, int n1, bool duracion, int n2, bool acepta = true)
        {
            var f2 = Campo<Form2>(f, "f2");
            var reloj = new System.Windows.Forms.Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                if (!f2.Visible)
                    return;
                reloj.Stop();
                Campo<RadioButton>(f2, cpu ? "radioButton1" : "radioButton2").Checked = true;
                Campo<NumericUpDown>(f2, "numericUpDown1").Value = n1;
                Campo<RadioButton>(f2, duracion ? "radioButton3" : "radioButton4").Checked = true;
                Campo<NumericUpDown>(f2, "numericUpDown2").Value = n2;
                Campo<Button>(f2, acepta ? "button1" : "button2").PerformClick();
            };
            reloj.Start();
            Campo<Button[]>(f, "botones")[p].PerformClick();
            reloj.Dispose();
        }

        [Fact]
        public void StartRunsTheDefaultSchedule()
        {
            Ventana(f => Assert.Equal(new[] { "Process 2 has ended at t=20ms", "Process 1 has ended at t=25ms", "Process 0 has ended at t=30ms" }, Finales(f)));
        }

        [Fact]
        public void SlicesAreDrawnInTheirColourOnTheirCpuAndEndsAreTold()
        {
            Ventana(f =>
            {
                var b = Pinta(f);
                Assert.Equal(Color.Red.ToArgb(), Pixel(b, 0, 2));
                Assert.Equal(Color.Green.ToArgb(), Pixel(b, 1, 2));
                Assert.Equal(Color.Purple.ToArgb(), Pixel(b, 2, 2));
                Assert.Equal(Color.Red.ToArgb(), Pixel(b, 2, 27));
                Assert.Equal("Process 1 has ended at t=25ms", Campo<ToolTip>(f, "toolTip1").GetToolTip(Campo<Label[]>(f, "cabecera")[1]));
            });
        }

        [Fact]
        public void CpusProcessesAndQuantumChangeTheRunAndThePanel()
        {
            Ventana(f =>
            {
                Interrumpe(f, 2, true, 10, true, 5);
                Prepara(f, 1, 5, 10, 10);
                Assert.Equal(new[] { "Process 0 has ended at t=15ms", "Process 1 has ended at t=20ms" }, Finales(f));
                Assert.False(Campo<Label[]>(f, "cabecera")[2].Visible);
                var quantum = Campo<NumericUpDown>(f, "numericUpDownQ");
                quantum.Value = 1;
                quantum.DownButton();
                Assert.Equal(new[] { "Process 0 has ended at t=19ms", "Process 1 has ended at t=20ms" }, Finales(f));
                Campo<TrackBar>(f, "trackBarPRO").Value = 3;
                Assert.True(Campo<Label[,]>(f, "condiciones")[2, 0].Visible);
                Campo<TrackBar>(f, "trackBarCPU").Value = 10;
                Assert.True(Campo<PictureBox>(f, "pictureBox1").Height >= 500);
            });
        }

        [Fact]
        public void StartAndLengthMoveTheEnd()
        {
            Ventana(f =>
            {
                Campo<NumericUpDown[]>(f, "inicios")[2].Value = 10;
                Campo<NumericUpDown[]>(f, "tiempos")[1].Value = 40;
                Assert.Equal(new[] { "Process 2 has ended at t=30ms", "Process 0 has ended at t=30ms", "Process 1 has ended at t=40ms" }, Finales(f));
            });
        }

        [Fact]
        public void AffinityKeepsAProcessOnItsCpu()
        {
            Ventana(f =>
            {
                Prepara(f, 2, 2, 8, 14);
                var verde = Color.Green.ToArgb();
                Assert.Equal(verde, Pixel(Pinta(f), 0, 12));
                Campo<RadioButton>(f, "radioButton2").Checked = true;
                var b = Pinta(f);
                Assert.Equal(verde, Pixel(b, 1, 12));
                Assert.NotEqual(verde, Pixel(b, 0, 12));
            });
        }

        [Fact]
        public void StepBarDrawsOnlyThatManySlices()
        {
            Ventana(f =>
            {
                Campo<TrackBar>(f, "trackBar1").Value = 1;
                var b = Pinta(f);
                Assert.Equal(Color.Red.ToArgb(), Pixel(b, 0, 2));
                Assert.NotEqual(Color.Green.ToArgb(), Pixel(b, 1, 2));
                Assert.Empty(Finales(f));
            });
        }

        [Fact]
        public void InterruptionIsAddedThroughTheDialog()
        {
            Ventana(f =>
            {
                Prepara(f, 1, 5, 20);
                var etiqueta = Campo<Label[,]>(f, "condiciones")[0, 0];
                Interrumpe(f, 0, true, 10, true, 5, false);
                Assert.False(etiqueta.Visible);
                Interrumpe(f, 0, true, 10, true, 5);
                Assert.Equal("Int. a Tcpu:10\nFin tras 5", etiqueta.Text);
                Assert.False(Campo<Button[]>(f, "botones")[0].Enabled);
                Assert.Equal(new[] { "Process 0 has ended at t=25ms" }, Finales(f));
            });
        }

        [Fact]
        public void ClickingTheLabelRemovesTheInterruption()
        {
            Ventana(f =>
            {
                Prepara(f, 1, 5, 20);
                Interrumpe(f, 0, true, 10, true, 5);
                var etiqueta = Campo<Label[,]>(f, "condiciones")[0, 0];
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(etiqueta, new object[] { EventArgs.Empty });
                Assert.False(etiqueta.Visible);
                Assert.True(Campo<Button[]>(f, "botones")[0].Enabled);
                Assert.Equal(new[] { "Process 0 has ended at t=20ms" }, Finales(f));
                Interrumpe(f, 0, true, 10, true, 5, false);
                Assert.False(etiqueta.Visible);
            });
        }

        [Fact]
        public void SpanishCultureGivesSpanishTexts()
        {
            Ventana(f =>
            {
                Assert.StartsWith("Proceso 0", Campo<Label[]>(f, "cabecera")[0].Text);
                Assert.Contains("El proceso 0 ha finalizado en t=30ms", Finales(f));
            }, "es-ES");
        }

        [Fact]
        public void InterruptionsArePlannedAnewAndNeverFreezeTheWindow()
        {
            Ventana(f =>
            {
                Prepara(f, 1, 5, 20);
                Interrumpe(f, 0, true, 10, true, 5);
                Assert.Equal(new[] { "Process 0 has ended at t=25ms" }, Finales(f));
                Campo<NumericUpDown[]>(f, "inicios")[0].Value = 20;
                Assert.Equal(new[] { "Process 0 has ended at t=45ms" }, Finales(f));
            });
            Ventana(f =>
            {
                Prepara(f, 1, 5, 20);
                Interrumpe(f, 0, true, 20, true, 5);
                Assert.Equal(new[] { "Process 0 has ended at t=20ms" }, Finales(f));
                Campo<NumericUpDown[]>(f, "tiempos")[0].Value = 18;
                Assert.Equal(new[] { "Process 0 has ended at t=18ms" }, Finales(f));
            });
            Ventana(f =>
            {
                Prepara(f, 1, 5, 20, 20);
                Interrumpe(f, 1, false, 3, false, 4);
                Assert.Equal("Int. a TWall:3\nFin en t: 4", Campo<Label[,]>(f, "condiciones")[1, 0].Text);
                Assert.Equal(new[] { "Process 0 has ended at t=31ms", "Process 1 has ended at t=40ms" }, Finales(f));
            });
        }
    }
}
