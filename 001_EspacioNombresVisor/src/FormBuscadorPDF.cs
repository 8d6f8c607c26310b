using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EspacioNombresVisor
{
    /// <summary>
    /// Buscador de PDFs: lista los .pdf de la carpeta y sus subcarpetas cuyo nombre contiene el
    /// filtro. Con doble clic en uno avisa con PdfSeleccionado y la ventana sigue abierta.
    /// </summary>
    public class FormBuscadorPDF : Window
    {
        public event Action<string> PdfSeleccionado;

        private TextBox TCarpeta = new TextBox { Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) };
        private TextBox TFiltro = new TextBox();
        private ListBox LResultados = new ListBox();

        public FormBuscadorPDF()
        {
            this.Title = " Buscador de PDFs";
            this.Width = 700;
            this.Height = 500;

            // IsDefault lets Enter in either text box start the search
            Button BBuscar = new Button { Content = "Buscar", IsDefault = true, Margin = new Thickness(0, 5, 0, 5) };
            BBuscar.Click += BBuscar_Click;
            LResultados.MouseDoubleClick += LResultados_MouseDoubleClick;

            StackPanel arriba = new StackPanel { Margin = new Thickness(5) };
            arriba.Children.Add(new Label { Content = "Carpeta:" });
            arriba.Children.Add(TCarpeta);
            arriba.Children.Add(new Label { Content = "El nombre contiene:" });
            arriba.Children.Add(TFiltro);
            arriba.Children.Add(BBuscar);
            DockPanel.SetDock(arriba, Dock.Top);

            DockPanel panel = new DockPanel();
            panel.Children.Add(arriba);
            // as the last child it fills the space left under the top panel
            panel.Children.Add(LResultados);
            this.Content = panel;
        }

        private void BBuscar_Click(object sender, RoutedEventArgs e)
        {
            // the list is cleared first, so a missing folder leaves it empty
            LResultados.Items.Clear();
            if (!Directory.Exists(TCarpeta.Text))
            {
                MessageBox.Show("No se encontró la carpeta:\n" + TCarpeta.Text);
                return;
            }
            Buscar(TCarpeta.Text);
            this.Title = " Buscador de PDFs > " + LResultados.Items.Count + " encontrados";
        }

        //recorre la carpeta y sus subcarpetas; las que no se pueden leer se saltan
        private void Buscar(string carpeta)
        {
            try
            {
                foreach (string fichero in Directory.GetFiles(carpeta, "*.pdf"))
                {
                    // an empty filter matches every name, since IndexOf of an empty string returns
                    // 0; case is ignored
                    if (Path.GetFileName(fichero).IndexOf(TFiltro.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                        LResultados.Items.Add(fichero);
                }
                foreach (string subcarpeta in Directory.GetDirectories(carpeta))
                {
                    // each recursive call has its own try, so an unreadable subfolder is skipped
                    // without stopping its siblings; files already added stay listed
                    Buscar(subcarpeta);
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }
        }

        private void LResultados_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (LResultados.SelectedItem != null)
                PdfSeleccionado?.Invoke((string)LResultados.SelectedItem);
        }
    }
}
