using System.Windows;

namespace EspacioNombresVisor
{
    public partial class App : Application
    {
        //el primer argumento es el PDF que se abre al arrancar; sin argumentos, "" y el visor vacío
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Variables.parametro = e.Args.Length > 0 ? e.Args[0] : "";
            new MainWindow().Show();
        }
    }
}
