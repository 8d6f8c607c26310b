using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using MyProg;

namespace Copia
{
    /// <summary>
    /// Copia de seguridad de una carpeta al conectar una USB y correo de aviso al cliente. Los
    /// valores se leen de SYVETOR.ini.
    /// </summary>
    public class FCopiaUSB : Form
    {
        //carpeta que se copia y carpeta donde se deja la copia
        string Torigen = "";
        string Tdestino = "";
        //ficheros copiados en la última copia; -1 mientras no se haya hecho ninguna
        int copiados = -1;

        public Button button1;

        public FCopiaUSB()
        {
            InitializeComponent();
        }

        //carga las variables globales
        public void Cargar_valores_iniciales()
        {
            IniFile ini = new IniFile();
            Torigen = ini.Read("Torigen");
            Tdestino = ini.Read("Tdestino");
        }

        //copia todos los ficheros de Torigen, con sus subcarpetas, al mismo sitio bajo Tdestino
        public void button1_Click(object sender, EventArgs e)
        {
            copiados = 0;
            foreach (string fichero in Directory.GetFiles(Torigen, "*", SearchOption.AllDirectories))
            {
                string relativa = fichero.Substring(Torigen.Length).TrimStart('\\', '/');
                string destino = Path.Combine(Tdestino, relativa);
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(fichero, destino, true);
                copiados++;
            }
        }

        //envía el correo al cliente: la USB conectada y, si se hizo, el resultado de la copia
        public void EnviarCorreo()
        {
            IniFile ini = new IniFile();
            string texto = "Se ha conectado una USB | USB Drive connected.";
            if (copiados >= 0)
            {
                texto += "\r\nCopia de seguridad: " + copiados + " ficheros de " + Torigen + " copiados en " + Tdestino + ".";
            }
            using (SmtpClient cliente = new SmtpClient(ini.Read("Tservidor"), int.Parse(ini.Read("Tpuerto"))))
            using (MailMessage correo = new MailMessage(ini.Read("Tremitente"), ini.Read("Tcorreo"), "SYVETOR > USB conectada", texto))
            {
                cliente.Send(correo);
            }
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(186, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "Copia de seguridad";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // FCopiaUSB
            // 
            this.ClientSize = new System.Drawing.Size(210, 57);
            this.Controls.Add(this.button1);
            this.Name = "FCopiaUSB";
            this.Text = "Copia USB";
            this.ResumeLayout(false);
        }
    }
}
