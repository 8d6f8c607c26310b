namespace EspacioNombresVisor
{
    public static class Variables
    {
        //ruta del PDF recibido al arrancar; "" si se abrió sin fichero
        public static string parametro = "";
    }
}
