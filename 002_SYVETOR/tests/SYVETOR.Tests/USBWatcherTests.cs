using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace SYVETOR.Tests
{
    public class USBWatcherTests
    {
        static void Ejecutar(string programa, string argumentos)
        {
            using (Process p = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, programa + " " + argumentos);
            }
        }

        //necesita root: monta una imagen ext2 como si se conectara una USB
        [Fact]
        public void AlConectarUnaUSBCopiaYEnviaCorreo()
        {
            string raiz = Path.Combine(Path.GetTempPath(), "syvetor-usb-" + Guid.NewGuid().ToString("N"));
            string origen = Path.Combine(raiz, "origen");
            string usb = Path.Combine(raiz, "usb");
            string buzon = Path.Combine(raiz, "buzon");
            string imagen = Path.Combine(raiz, "usb.img");
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYVETOR.ini");
            Directory.CreateDirectory(Path.Combine(origen, "sub"));
            Directory.CreateDirectory(usb);
            File.WriteAllText(Path.Combine(origen, "uno.txt"), "uno");
            File.WriteAllText(Path.Combine(origen, "sub", "dos.txt"), "dos");

            // port 0 makes the OS pick a free port; the listener is stopped so the SMTP server can
            // bind it
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Process servidor = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + puerto + " -c aiosmtpd.handlers.Mailbox " + buzon) { UseShellExecute = false });
            File.WriteAllText(ini, "[SYVETOR]\nSpedir=NO\nSBackupAutomatico=SI\nTenviarCorreo=SI\n"
                + "Torigen=" + origen + "\nTdestino=" + Path.Combine(usb, "copia") + "\n"
                + "Tservidor=127.0.0.1\nTpuerto=" + puerto + "\nTremitente=syvetor@localhost\nTcorreo=cliente@localhost\n");

            USBWatcher vigilante = new USBWatcher();
            bool montada = false;
            try
            {
                // a 4 MiB image of zeros, formatted as ext2 next
                Ejecutar("dd", "if=/dev/zero of=" + imagen + " bs=1M count=4 status=none");
                Ejecutar("mkfs.ext2", "-q " + imagen);
                // the watcher starts before mounting so it sees the mount as a newly connected
                // drive
                vigilante.Start();
                Ejecutar("mount", "-o loop " + imagen + " " + usb);
                // set only after a successful mount, so finally never unmounts what wasn't mounted
                montada = true;

                // the Mailbox handler stores mail as a maildir, so delivered messages appear under
                // "new"
                string nuevos = Path.Combine(buzon, "new");
                Assert.True(FormulariosTests.Esperar(() => Directory.Exists(nuevos) && Directory.GetFiles(nuevos).Length > 0));
                Assert.Equal("uno", File.ReadAllText(Path.Combine(usb, "copia", "uno.txt")));
                Assert.Equal("dos", File.ReadAllText(Path.Combine(usb, "copia", "sub", "dos.txt")));
                string correo = File.ReadAllText(Directory.GetFiles(nuevos).Single());
                Assert.Contains("To: cliente@localhost", correo);
                // "2 ficheros" matches uno.txt and sub/dos.txt
                Assert.Contains("2 ficheros", correo);
            }
            finally
            {
                vigilante.Stop();
                // unmounting comes before the recursive delete of raiz, which holds the mount
                // point
                if (montada) Ejecutar("umount", usb);
                servidor.Kill();
                File.Delete(ini);
                Directory.Delete(raiz, true);
            }
        }

        [Fact]
        public void IniLeeSoloLaSeccionSYVETOR()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYVETOR.ini");
            // the [OTRA] keys must be ignored, and " spedir = NO" must still be found as Spedir
            File.WriteAllText(ini, "[OTRA]\nSpedir=SI\nTcorreo=otro@localhost\n[SYVETOR]\n spedir = NO\n");
            try
            {
                MyProg.IniFile lector = new MyProg.IniFile();
                Assert.Equal("NO", lector.Read("Spedir"));
                Assert.Equal("", lector.Read("Tcorreo"));
            }
            finally
            {
                File.Delete(ini);
            }
            // with the file deleted, Read gives ""
            Assert.Equal("", new MyProg.IniFile().Read("Spedir"));
        }
    }
}
