using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FEscaneoIncorpora;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYVETOR.Tests
{
    /// <summary>
    /// the assembly attribute above runs tests one at a time; they show real forms, switch the
    /// static CheckForIllegalCrossThreadCalls and write the same SYVETOR.ini as USBWatcherTests
    /// </summary>
    public class FormulariosTests
    {
        //procesa los mensajes de la ventana hasta que se cumple la condición o pasa el tiempo
        internal static bool Esperar(Func<bool> condicion, int segundos = 30)
        {
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            while (!condicion())
            {
                if (DateTime.Now > limite) return false;
                // pumping messages lets Invoke calls from the analysis thread run, where a plain
                // Sleep would hold them until the timeout; on timeout it returns false instead of
                // throwing, so callers wrap it in Assert.True
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        static ToolStripItem Estado(Form f, string nombre)
        {
            return ((StatusStrip)f.Controls["statusStrip1"]).Items[nombre];
        }

        [Fact]
        public void ListadoDeExtensionesMuestraLas205()
        {
            using (Fextensiones f = new Fextensiones())
            {
                f.Show();
                // the label reads "Estado" until loading ends
                Assert.True(Esperar(() => Estado(f, "Lestado").Text != "Estado"));
                Assert.Equal("Estado > Existen 205 extensiones ransomware.", Estado(f, "Lestado").Text);
                Assert.Equal(205, ((DataGridView)f.Controls["dataGridView1"]).Rows.Count);
            }
        }

        [Fact]
        public void EscaneoSinUnidadLaPide()
        {
            using (Fescaneo f = new Fescaneo())
            {
                f.Show();
                Assert.True(Esperar(() => ((ComboBox)f.Controls["ComboBox1"]).Items.Count > 0));
                ((Button)f.Controls["button1"]).PerformClick();
                Assert.Equal("_ Selecciona la unidad antes.", f.Controls["textBox1"].Text);
                Assert.True(((Button)f.Controls["button1"]).Enabled);
            }
        }

        static string[] Escanear(Fescaneo f, string carpeta)
        {
            DataGridView resultados = (DataGridView)f.Controls["dataGridView2"];
            Button comenzar = (Button)f.Controls["button1"];
            f.Controls["ComboBox1"].Text = carpeta;
            comenzar.PerformClick();
            // the button is disabled right on the click, and being enabled again marks the end of
            // the analysis
            Assert.False(comenzar.Enabled);
            Assert.True(Esperar(() => comenzar.Enabled));
            // backslashes become slashes so GetFileName also cuts the path where backslash is no
            // separator; e.g. "locky" with "C:\t\sub\b.jpg.locky" gives "locky b.jpg.locky";
            // sorted so scan order doesn't matter
            return resultados.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + Path.GetFileName(r.Cells[1].Value.ToString().Replace('\\', '/'))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void EscaneoEncuentraCadaSospechosoUnaVez()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "syvetor-escaneo-" + Guid.NewGuid().ToString("N"));
            //en la propia carpeta, extensión añadida, última de la tabla, repetida en la tabla y ficheros limpios
            foreach (string fichero in new[] { "a.locky", "sinpunto", "sub/b.jpg.locky", "sub/informe.locky.pdf", "sub2/c.enc", "sub2/d.crab" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(carpeta, fichero)));
                File.WriteAllText(Path.Combine(carpeta, fichero), "x");
            }
            try
            {
                using (Fescaneo f = new Fescaneo())
                {
                    f.Show();
                    Assert.True(Esperar(() => f.Visible));
                    //vuelve a encender la comprobación que Form1_Load apaga: el análisis cambia los controles solo con Invoke
                    Control.CheckForIllegalCrossThreadCalls = true;
                    // the 6 files give 4 rows: "sinpunto" has no extension and "informe.locky.pdf"
                    // ends in .pdf
                    string[] esperados = { "crab d.crab", "enc c.enc", "locky a.locky", "locky b.jpg.locky" };
                    Assert.Equal(esperados, Escanear(f, carpeta));
                    Assert.Equal("Estado > Ficheros sospechosos encontrados 4", Estado(f, "LEstado").Text);
                    Assert.True(f.Controls["Binforme"].Enabled);

                    //el segundo escaneo cuenta y lista desde cero
                    Assert.Equal(esperados, Escanear(f, carpeta));
                    Assert.Equal("Estado > Ficheros sospechosos encontrados 4", Estado(f, "LEstado").Text);

                    //una carpeta sin subcarpetas va por la otra rama
                    Assert.Equal(new[] { "crab d.crab", "enc c.enc" }, Escanear(f, Path.Combine(carpeta, "sub2")));
                    Assert.Equal("Estado > Ficheros sospechosos encontrados 2", Estado(f, "LEstado").Text);
                }
            }
            finally
            {
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void EscaneoDeRutaQueNoExisteAvisaYDejaComenzarOtro()
        {
            using (Fescaneo f = new Fescaneo())
            {
                f.Show();
                Assert.True(Esperar(() => f.Visible));
                Assert.Empty(Escanear(f, Path.Combine(Path.GetTempPath(), "syvetor-no-existe-" + Guid.NewGuid().ToString("N"))));
                Assert.Equal("Estado > No se encuentra la ruta o la unidad no está preparada. Proceso Abortado. ", Estado(f, "LEstado").Text);
            }
        }

        [Fact]
        public void CancelarYComenzarOtraVezDejaSoloElNuevoAnalisis()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "syvetor-cancelar-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // the 100 names are sorted as strings, as Escanear does; Substring(6) drops "locky "
            // and leaves the file name, e.g. "f7.locky"
            string[] esperados = Enumerable.Range(0, 100).Select(i => "locky f" + i + ".locky").OrderBy(s => s).ToArray();
            foreach (string nombre in esperados) File.WriteAllText(Path.Combine(carpeta, nombre.Substring(6)), "x");
            try
            {
                using (Fescaneo f = new Fescaneo())
                {
                    f.Show();
                    Assert.True(Esperar(() => f.Visible));
                    DataGridView resultados = (DataGridView)f.Controls["dataGridView2"];
                    f.Controls["ComboBox1"].Text = carpeta;
                    ((Button)f.Controls["button1"]).PerformClick();
                    // waiting for a first row makes the cancel hit an analysis already running
                    Assert.True(Esperar(() => resultados.Rows.Count > 0));

                    //cancelar y comenzar enseguida: solo el nuevo análisis lista y cuenta
                    ((Button)f.Controls["button2"]).PerformClick();
                    string[] listados = Escanear(f, carpeta);
                    // the condition is always false, so this waits a full second for late rows
                    // from the cancelled analysis to show up before counting
                    Esperar(() => false, 1);
                    Assert.Equal(esperados, listados);
                    Assert.Equal(100, resultados.Rows.Count);
                    Assert.Equal("Estado > Ficheros sospechosos encontrados 100", Estado(f, "LEstado").Text);
                }
            }
            finally
            {
                Directory.Delete(carpeta, true);
            }
        }
    }
}
