using System;
using System.Windows.Forms;
using FEscaneoIncorpora;

namespace SYVETOR
{
    static class Program
    {
        //vigila las USB y abre el escáner, o el listado de extensiones con el argumento "extensiones"
        [STAThread]
        static void Main(string[] args)
        {
            USBWatcher vigilante = new USBWatcher();
            vigilante.Start();
            if (args.Length > 0 && args[0] == "extensiones")
                Application.Run(new Fextensiones());
            else
                Application.Run(new Fescaneo());
            vigilante.Stop();
        }
    }
}
