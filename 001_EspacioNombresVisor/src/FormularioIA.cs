using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Web.WebView2.Wpf;

namespace EspacioNombresVisor
{
    /// <summary>
    /// Ventana de IA: una página de chat de IA en un WebView2. IA_Click deja el texto de la página
    /// actual en el portapapeles para pegarlo en el chat.
    /// </summary>
    public class FormularioIA : Window
    {
        public FormularioIA(MainWindow ventana)
        {
            this.Title = " IA > " + ventana.DocumentName;
            this.Width = 1000;
            this.Height = 700;

            TextBlock aviso = new TextBlock { Text = "Pegue (Ctrl+V) en el chat el texto de la página actual, copiado al portapapeles.", Margin = new Thickness(5) };
            DockPanel.SetDock(aviso, Dock.Top);

            DockPanel panel = new DockPanel();
            panel.Children.Add(aviso);
            panel.Children.Add(new WebView2 { Source = new Uri("https://chatgpt.com/") });
            this.Content = panel;
        }
    }
}
