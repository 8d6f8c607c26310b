using System;
using System.IO;

namespace MyProg
{
    /// <summary>
    /// Lee SYVETOR.ini, junto al ejecutable: líneas clave=valor bajo [SYVETOR]. Se lee en código
    /// administrado, sin las funciones de perfil de kernel32, que no existen en Mono.
    /// </summary>
    public class IniFile
    {
        //el fichero se lee una vez, al crear el objeto; sin fichero no hay líneas
        private readonly string[] lineas;

        public IniFile()
        {
            string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYVETOR.ini");
            lineas = File.Exists(ruta) ? File.ReadAllLines(ruta) : new string[0];
        }

        //devuelve el valor de la clave, o "" si no existe el fichero o la clave
        public string Read(string clave)
        {
            string seccion = "";
            foreach (string linea in lineas)
            {
                string texto = linea.Trim();
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                {
                    seccion = texto.Substring(1, texto.Length - 2).Trim();
                    continue;
                }
                int igual = texto.IndexOf('=');
                if (igual > 0 && seccion.Equals("SYVETOR", StringComparison.OrdinalIgnoreCase)
                    && texto.Substring(0, igual).Trim().Equals(clave, StringComparison.OrdinalIgnoreCase))
                {
                    return texto.Substring(igual + 1).Trim();
                }
            }
            return "";
        }
    }
}
