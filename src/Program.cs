using System;
using System.Windows.Forms;

namespace ReporteAsignacionesServicioSocial
{
    static class Program
    {
        /*************************************************************************
         * Punto de entrada: args[0] = cadena de conexión de la base escolar,
         * args[1] = "solicitudes" abre el reporte de solicitudes
         *************************************************************************/
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 1 && args[1] == "solicitudes") Application.Run(new FormReporteEnPantalla_Solicitudes(args[0]));
            else Application.Run(new FormReporteEnPantalla(args[0]));
        }
    }
}
