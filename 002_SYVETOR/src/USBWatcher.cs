using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using Copia;
//esta es la clase que recibe lo de la USB
public class USBWatcher
{
    private List<string> connectedDevices = new List<string>();
    public void Start()
    {
        // WMI volume-change events with EventType 2 are device arrivals; removals and other
        // changes never reach DeviceAdded.
        WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_VolumeChangeEvent WHERE EventType = 2");
        watcher = new ManagementEventWatcher(query);
        watcher.EventArrived += new EventArrivedEventHandler(DeviceAdded);
        // DeviceAdded runs on a WMI worker thread, not the UI thread, so the message boxes and the
        // form it creates are shown off the UI thread.
        watcher.Start();

    }
    public void Stop()
    {
        // Stop can be called twice or before Start; the null check and reset make repeat calls do
        // nothing.
        if (watcher != null)
        {
            watcher.Stop();
            watcher.Dispose();
            watcher = null;
        }
    }
    private void opcionesusb_Load(object sender, EventArgs e)
    {

    }



    private void DeviceAdded(object sender, EventArrivedEventArgs e)
    {
        try
        {
            string deviceId = (string)e.NewEvent.Properties["DriveName"].Value;
            // Settings are re-read on every arrival, so edits take effect for the next drive
            // without restarting the watcher.
            MyProg.IniFile ini = new MyProg.IniFile();
            FCopiaUSB CU = new FCopiaUSB();
            //si esta activo avisa al conectarse la USB
            if (ini.Read("Spedir") == "SI")
            {
                MessageBox.Show("Se ha conectado una USB | USB Drive connected on " + deviceId);
            }
            //si esta activo realiza los backups
            if (ini.Read("SBackupAutomatico") == "SI")
            {
                CU.Cargar_valores_iniciales();//carga las variables globales
                // The backup runs synchronously inside the event handler, so the e-mail step waits
                // until it finishes.
                CU.button1_Click(sender, e);
            }
            if (ini.Read("TenviarCorreo")=="SI")
            {
                CU.EnviarCorreo();//esta funcion envia el correo al cliente
            }


            
        }
        catch (Exception er)
        {
            // Any failure in the three steps is shown to the user and stops the remaining ones for
            // this drive.
            MessageBox.Show(er.Message);
        }
    }





    private ManagementEventWatcher watcher;
}
