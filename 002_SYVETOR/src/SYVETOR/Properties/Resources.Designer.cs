namespace SYVETOR.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode, CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static Bitmap _4ds
        {
            get
            {
                object obj = ResourceManager.GetObject("4ds", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap about
        {
            get
            {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ajustes
        {
            get
            {
                object obj = ResourceManager.GetObject("ajustes", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap alarma
        {
            get
            {
                object obj = ResourceManager.GetObject("alarma", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap alarma2
        {
            get
            {
                object obj = ResourceManager.GetObject("alarma2", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap app_1
        {
            get
            {
                object obj = ResourceManager.GetObject("app-1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap autograph
        {
            get
            {
                object obj = ResourceManager.GetObject("autograph", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap azul
        {
            get
            {
                object obj = ResourceManager.GetObject("azul", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon azul1
        {
            get
            {
                object obj = ResourceManager.GetObject("azul1", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Bitmap blog
        {
            get
            {
                object obj = ResourceManager.GetObject("blog", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap BShare
        {
            get
            {
                object obj = ResourceManager.GetObject("BShare", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap cancelar
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelar", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap capturador
        {
            get
            {
                object obj = ResourceManager.GetObject("capturador", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap close2
        {
            get
            {
                object obj = ResourceManager.GetObject("close2", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap CodigoB
        {
            get
            {
                object obj = ResourceManager.GetObject("CodigoB", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap color
        {
            get
            {
                object obj = ResourceManager.GetObject("color", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap dedicated
        {
            get
            {
                object obj = ResourceManager.GetObject("dedicated", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap espana
        {
            get
            {
                object obj = ResourceManager.GetObject("espana", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon espana1
        {
            get
            {
                object obj = ResourceManager.GetObject("espana1", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Bitmap extension
        {
            get
            {
                object obj = ResourceManager.GetObject("extension", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap firewall
        {
            get
            {
                object obj = ResourceManager.GetObject("firewall", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap FlippoIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("FlippoIcon", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap fuente
        {
            get
            {
                object obj = ResourceManager.GetObject("fuente", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap godmode
        {
            get
            {
                object obj = ResourceManager.GetObject("godmode", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap godmode1
        {
            get
            {
                object obj = ResourceManager.GetObject("godmode1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap googlecloud
        {
            get
            {
                object obj = ResourceManager.GetObject("googlecloud", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap HD_led_red1
        {
            get
            {
                object obj = ResourceManager.GetObject("HD-led-red1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap HD_led1
        {
            get
            {
                object obj = ResourceManager.GetObject("HD-led1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap idioma
        {
            get
            {
                object obj = ResourceManager.GetObject("idioma", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap idioma2
        {
            get
            {
                object obj = ResourceManager.GetObject("idioma2", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap keyboard
        {
            get
            {
                object obj = ResourceManager.GetObject("keyboard", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap led
        {
            get
            {
                object obj = ResourceManager.GetObject("led", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon Led_gray
        {
            get
            {
                object obj = ResourceManager.GetObject("Led_gray", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Icon Led_Green
        {
            get
            {
                object obj = ResourceManager.GetObject("Led_Green", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Icon Llenoporcen
        {
            get
            {
                object obj = ResourceManager.GetObject("Llenoporcen", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Bitmap mail
        {
            get
            {
                object obj = ResourceManager.GetObject("mail", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Microsoftaccess
        {
            get
            {
                object obj = ResourceManager.GetObject("Microsoftaccess", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap mosquito
        {
            get
            {
                object obj = ResourceManager.GetObject("mosquito", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap mouse
        {
            get
            {
                object obj = ResourceManager.GetObject("mouse", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap network
        {
            get
            {
                object obj = ResourceManager.GetObject("network", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Ocupado
        {
            get
            {
                object obj = ResourceManager.GetObject("Ocupado", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ojo_ver
        {
            get
            {
                object obj = ResourceManager.GetObject("ojo-ver", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap onedrive
        {
            get
            {
                object obj = ResourceManager.GetObject("onedrive", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap openfolder
        {
            get
            {
                object obj = ResourceManager.GetObject("openfolder", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap payp
        {
            get
            {
                object obj = ResourceManager.GetObject("payp", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap paypal
        {
            get
            {
                object obj = ResourceManager.GetObject("paypal", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap RememberME
        {
            get
            {
                object obj = ResourceManager.GetObject("RememberME", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap remoto_solo
        {
            get
            {
                object obj = ResourceManager.GetObject("remoto-solo", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap scanner
        {
            get
            {
                object obj = ResourceManager.GetObject("scanner", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap secure
        {
            get
            {
                object obj = ResourceManager.GetObject("secure", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Shutdown
        {
            get
            {
                object obj = ResourceManager.GetObject("Shutdown", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap sqlayuda
        {
            get
            {
                object obj = ResourceManager.GetObject("sqlayuda", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ssd
        {
            get
            {
                object obj = ResourceManager.GetObject("ssd", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap status
        {
            get
            {
                object obj = ResourceManager.GetObject("status", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Stop_war
        {
            get
            {
                object obj = ResourceManager.GetObject("Stop-war", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap timestamp
        {
            get
            {
                object obj = ResourceManager.GetObject("timestamp", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Syvorio
        {
            get
            {
                object obj = ResourceManager.GetObject("Syvorio", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Syvorio1
        {
            get
            {
                object obj = ResourceManager.GetObject("Syvorio1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap traducir
        {
            get
            {
                object obj = ResourceManager.GetObject("traducir", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap twitter
        {
            get
            {
                object obj = ResourceManager.GetObject("twitter", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap ucrania
        {
            get
            {
                object obj = ResourceManager.GetObject("ucrania", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon ucrania1
        {
            get
            {
                object obj = ResourceManager.GetObject("ucrania1", resourceCulture);
                return (Icon)obj;
            }
        }

        internal static Bitmap usb
        {
            get
            {
                object obj = ResourceManager.GetObject("usb", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap usb2
        {
            get
            {
                object obj = ResourceManager.GetObject("usb2", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap usb3
        {
            get
            {
                object obj = ResourceManager.GetObject("usb3", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap windows
        {
            get
            {
                object obj = ResourceManager.GetObject("windows", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap wopenfile
        {
            get
            {
                object obj = ResourceManager.GetObject("wopenfile", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap zip
        {
            get
            {
                object obj = ResourceManager.GetObject("zip", resourceCulture);
                return (Bitmap)obj;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("SYVETOR.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
