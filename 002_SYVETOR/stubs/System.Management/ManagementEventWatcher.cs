// SUSTITUTO (stand-in) de System.Management para compilar y ejecutar SYVETOR fuera de Windows:
// el System.Management de Mono no implementa ManagementEventWatcher.Start. Solo tiene los miembros
// que usa el programa. No consulta WMI: tras Start vigila las unidades montadas
// (DriveInfo.GetDrives) y avisa de cada unidad nueva, como Win32_VolumeChangeEvent con EventType = 2,
// con su raíz en la propiedad "DriveName". En Windows se usa el System.Management real.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.Management
{
    public class WqlEventQuery
    {
        public WqlEventQuery(string consulta)
        {
        }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class EventArrivedEventArgs : EventArgs
    {
        public ManagementBaseObject NewEvent { get; internal set; }
    }

    public class ManagementBaseObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();
    }

    public class PropertyDataCollection : Dictionary<string, PropertyData>
    {
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }

    public class ManagementEventWatcher : IDisposable
    {
        private volatile bool activo;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(WqlEventQuery consulta)
        {
        }

        public void Start()
        {
            HashSet<string> conocidas = Unidades();
            activo = true;
            Thread hilo = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(500);
                    if (!activo) return;
                    HashSet<string> actuales = Unidades();
                    foreach (string unidad in actuales.Except(conocidas))
                    {
                        ManagementBaseObject evento = new ManagementBaseObject();
                        evento.Properties["DriveName"] = new PropertyData { Value = unidad };
                        EventArrived?.Invoke(this, new EventArrivedEventArgs { NewEvent = evento });
                    }
                    conocidas = actuales;
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void Stop()
        {
            activo = false;
        }

        public void Dispose()
        {
            Stop();
        }

        private static HashSet<string> Unidades()
        {
            return new HashSet<string>(DriveInfo.GetDrives().Select(d => d.RootDirectory.FullName));
        }
    }
}
