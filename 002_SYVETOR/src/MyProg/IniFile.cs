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
        private readonly string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYVETOR.ini");

        //devuelve el valor de la clave, o "" si no existe el fichero o la clave
        public string Read(string clave)
        {
            if (!File.Exists(ruta)) return "";
            string seccion = "";
            foreach (string linea in File.ReadAllLines(ruta))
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
