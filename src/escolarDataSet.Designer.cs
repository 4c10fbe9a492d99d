using System.Data;
using System.Data.SqlClient;

namespace ReporteAsignacionesServicioSocial
{
    /*************************************************************************
     * DataSet tipado de la base escolar: las tablas Ciclos_SS y Carreras
     * que leen los reportes
     *************************************************************************/
    public partial class escolarDataSet : DataSet
    {
        public escolarDataSet()
        {
            Tables.Add(new Ciclos_SSDataTable());
            Tables.Add(new CarrerasDataTable());
        }

        public partial class Ciclos_SSDataTable : DataTable
        {
            public Ciclos_SSDataTable() : base("Ciclos_SS")
            {
                Columns.Add("clave_ciclo_escolar");
                Columns.Add("periodo");
            }
        }

        public partial class CarrerasDataTable : DataTable
        {
            //clave_carrera es texto: el reporte de solicitudes guarda "%" para todas las carreras
            public CarrerasDataTable() : base("Carreras")
            {
                Columns.Add("clave_carrera");
                Columns.Add("nombre");
                Columns.Add("nombrecorto");
            }
        }
    }
}

namespace ReporteAsignacionesServicioSocial.escolarDataSetTableAdapters
{
    /*************************************************************************
     * Adaptador común: GetData ejecuta su SELECT sobre Connection, cuya
     * cadena de conexión pone la forma, y regresa la tabla llena
     *************************************************************************/
    public partial class escolarTableAdapter<TTabla> : System.ComponentModel.Component where TTabla : DataTable, new()
    {
        private readonly string consulta;

        protected escolarTableAdapter(string consulta)
        {
            this.consulta = consulta;
        }

        public SqlConnection Connection { get; } = new SqlConnection();

        public bool ClearBeforeFill { get; set; }

        public TTabla GetData()
        {
            TTabla tabla = new TTabla();
            new SqlDataAdapter(consulta, Connection).Fill(tabla);
            return tabla;
        }
    }

    public partial class Ciclos_SSTableAdapter : escolarTableAdapter<escolarDataSet.Ciclos_SSDataTable>
    {
        public Ciclos_SSTableAdapter() : base("SELECT clave_ciclo_escolar, periodo FROM dbo.Ciclos_SS") { }
    }

    public partial class CarrerasTableAdapter : escolarTableAdapter<escolarDataSet.CarrerasDataTable>
    {
        public CarrerasTableAdapter() : base("SELECT clave_carrera, nombre, nombrecorto FROM dbo.Carreras") { }
    }
}
