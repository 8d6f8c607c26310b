using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FEscaneoIncorpora;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SYVETOR.Tests
{
    public class FormulariosTests
    {
        //procesa los mensajes de la ventana hasta que se cumple la condición o pasa el tiempo
        internal static bool Esperar(Func<bool> condicion, int segundos = 30)
        {
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            while (!condicion())
            {
                if (DateTime.Now > limite) return false;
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
            Assert.False(comenzar.Enabled);
            Assert.True(Esperar(() => comenzar.Enabled));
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
    }
}
