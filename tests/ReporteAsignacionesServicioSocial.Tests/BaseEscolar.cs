using System;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReporteAsignacionesServicioSocial.Tests
{
    /// <summary>
    /// Datos de prueba puestos por SqlClient a través del sustituto de SQL Server
    /// (ESCOLAR_CADENA, que imprime stubs/iniciar-base.sh), y acceso a los controles de las formas.
    /// </summary>
    static class BaseEscolar
    {
        public static readonly string CADENA = Environment.GetEnvironmentVariable("ESCOLAR_CADENA")
            ?? throw new InvalidOperationException("Falta ESCOLAR_CADENA: inicie stubs/iniciar-base.sh");

        static readonly string[] TABLAS = { "Alumnos", "Alumnos_SS", "AlumnosCarreras", "Carreras", "Grados", "AlumnosDatosFacultad",
            "AlumnosDatosParticulares", "SsocialTipoInstitucion", "SsocialInstituciones", "SsocialDepartamentos", "SsocialPlazas",
            "Ssocial_Tipo_PrioridadPlaza", "Ciclos_SS" };

        public static void Ejecuta(string sql, params object[] valores)
        {
            using (SqlConnection con = new SqlConnection(CADENA))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static void Alumno(string clave, string paterno, string carrera, int generacion, decimal promedio, decimal promedioCarrera,
                           string periodo, int? plaza)
        {
            Ejecuta("INSERT INTO dbo.Alumnos VALUES (@p0, @p1, @p2, @p3, @p4)", clave, paterno, "Ruiz", "Ana", clave + "@correo");
            Ejecuta("INSERT INTO dbo.AlumnosCarreras VALUES (@p0, @p1, 'P1', 1, @p2, 1)", clave, carrera, generacion);
            Ejecuta("INSERT INTO dbo.AlumnosDatosFacultad VALUES (@p0, @p1, 'P1', @p2, @p3)", clave, carrera, promedio, promedioCarrera);
            Ejecuta("INSERT INTO dbo.AlumnosDatosParticulares VALUES (@p0, @p1, @p2, @p3)", clave, "Col. " + clave, "Calle " + clave, "tel-" + clave);
            Ejecuta("INSERT INTO dbo.Alumnos_SS VALUES (@p0, '2023-2024', @p1, @p2, @p3, @p4)", clave, periodo, plaza, plaza == null ? (int?)null : 10, plaza == null ? (int?)null : 100);
        }

        /// <summary>
        /// Ciclo 2023-2024 en S1 y S2 y 2024-2025 S1 sin nadie. En AGO-DIC 2023: A1 (ISC) y A4 (CP)
        /// asignados, A2 (ISC) sin plaza; A3 (ISC) asignado en ENE-JUN 2024. Dos plazas del mismo
        /// departamento dan dos renglones por alumno asignado.
        /// </summary>
        public static void Siembra()
        {
            foreach (string tabla in TABLAS) Ejecuta("DELETE FROM dbo." + tabla);
            Ejecuta("INSERT INTO dbo.Ciclos_SS VALUES ('2023-2024', 'S1'), ('2023-2024', 'S2'), ('2024-2025', 'S1')");
            Ejecuta("INSERT INTO dbo.Grados VALUES (1, 'Licenciatura')");
            Ejecuta("INSERT INTO dbo.Carreras VALUES ('ISC', 1, 'Ingeniería en Sistemas', 'ISC'), ('CP', 1, 'Contador Público', 'CP')");
            Ejecuta("INSERT INTO dbo.SsocialTipoInstitucion VALUES (1, 'Pública')");
            Ejecuta("INSERT INTO dbo.SsocialInstituciones VALUES (1, 10, 'Hospital Civil')");
            Ejecuta("INSERT INTO dbo.SsocialDepartamentos VALUES (1, 10, 100, 'Pediatría', 'Dra. Luna', 'Salud infantil', 'Dr. Sol', " +
                    "'Av. Salud 1', 'Col. Hospital', '555-0100', '555-0101', 'pediatria@hospital')");
            Ejecuta("INSERT INTO dbo.Ssocial_Tipo_PrioridadPlaza VALUES (1, 'Alta'), (2, 'Baja')");
            Ejecuta("INSERT INTO dbo.SsocialPlazas VALUES (1, 10, 100, 1), (1, 10, 100, 2)");
            Alumno("A1", "Beltrán", "ISC", 2019, 9.10m, 8.50m, "S1", 1);
            Alumno("A2", "Zamora", "ISC", 2020, 8.20m, 9.70m, "S1", null);
            Alumno("A3", "Cano", "ISC", 2019, 7.00m, 7.00m, "S2", 1);
            Alumno("A4", "Ávila", "CP", 2021, 9.90m, 6.00m, "S1", 1);
        }

        public static T Control<T>(Form forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Corre un manejador privado de la forma, como lo haría su timer.</summary>
        public static void Invoca(Form forma, string metodo)
        {
            forma.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty });
        }

        public static void Elige(Form forma, string combo, string texto)
        {
            ComboBox c = Control<ComboBox>(forma, combo);
            c.SelectedIndex = c.Items.IndexOf(texto);
        }

        /// <summary>Corre la acción y cierra desde su propio ciclo de mensajes el aviso modal con ese título; regresa si apareció.</summary>
        public static bool CierraAviso(string titulo, Action accion)
        {
            bool visto = false;
            using (Timer cierra = new Timer { Interval = 100 })
            {
                cierra.Tick += (s, e) =>
                {
                    Form abierta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == titulo);
                    if (abierta == null) return;
                    visto = true;
                    abierta.Close();
                };
                cierra.Start();
                accion();
            }
            return visto;
        }

        /// <summary>"Ver Listado" hasta que el timer carga; regresa la columna pedida del grid.</summary>
        public static string[] Lista(Form forma, int columna)
        {
            Invoca(forma, "timerCARGA_Tick");
            DataGridView grid = Control<DataGridView>(forma, "dataGridViewAsignaciones");
            string[] valores = new string[grid.Rows.Count];
            for (int i = 0; i < valores.Length; i++) valores[i] = grid.Rows[i].Cells[columna].Value.ToString();
            return valores;
        }
    }
}
