/*
 * Lists the social-service requests for one cycle, list type and carrera in a read-only grid, and
 * can send that grid to Excel. On load, the two table adapters get the connection string, the
 * cycle and carrera combos are filled, and the first ordering slot is set up. The five ordering
 * slots form a chain: choosing a criterion in slot n refills slot n+1 with the criteria not yet
 * used and hides and clears every later slot. "Ver Listado" and "Mandar a Excel" each hide the
 * buttons and start a one-shot timer whose tick does the work. The query's ORDER BY is built from
 * the visible slots' text boxes and direction buttons, and the rows are copied into the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace ReporteAsignacionesServicioSocial
{
    public partial class FormReporteEnPantalla_Solicitudes : Form
    {

        /// <summary>
        /// Serves both the two designer table adapters and the SqlConnection opened in
        /// cargaSolicitudes.
        /// </summary>
        string CADENA_CONEXION = "";

        string CLAVE_CICLO_ESCOLAR = "";
        string PERIODO = ""; //clave del periodo= S1 o S2
        /// <summary>
        /// These exact strings are matched in rellenaOrdenes' filter and in formateaCriterio; a
        /// text that formateaCriterio does not recognise adds nothing to the ORDER BY.
        /// </summary>
        string[] CRITERIOS = { "Promedio General", "Promedio Carrera", "Carrera", "Nombre", "Generación" };

        /// <summary>
        /// Only read inside inicializaListas to build the cycle labels; cargaSolicitudes works from
        /// textBoxCiclos instead.
        /// </summary>
        DataTable CICLOS = new DataTable();  //AHORA SE LLENA LA TABLA CICLOS SS
        /// <summary>
        /// Row i matches comboBoxCarrera item i, counting the "%" row inserted at index 0, because
        /// cargaSolicitudes looks up the carrera key by SelectedIndex.
        /// </summary>
        DataTable CARRERAS = new DataTable();   //SE LLENA CARRERAS


        /*************************************************************************
         * Constructor de la Clase
         *************************************************************************/
        public FormReporteEnPantalla_Solicitudes(string cadena_conexion)
        {
            // The same connection string serves the direct query and, once set in
            // cambiaCadenasDeConexion, the cycles and carreras adapters.
            CADENA_CONEXION = cadena_conexion;
            // Creates the adapters and wires the events; Load runs later, so the adapters exist
            // before their connection strings are changed.
            InitializeComponent();
        }



        /*************************************************************************
         * Evento Load de la forma
         *************************************************************************/

        private void FormReporteEnPantalla_Solicitudes_Load(object sender, EventArgs e)
        {
            // The connection string must be set before inicializaListas calls GetData on these
            // adapters.
            cambiaCadenasDeConexion();
            // Selecting index 0 in the combos here fires their SelectedIndexChanged handlers,
            // which fill the read-only text boxes that cargaSolicitudes reads.
            inicializaListas();
            // Runs after the lists so the form opens with slot 1 set to the first criterion and
            // slot 2 offering the rest.
            inicializaOrdenes();
        }


        /*******************************************************
         * Cambia la cadena de conexión de la base de datos
         * (Proyectos: Gestión Escolar y Área Escolar)
         *******************************************************/
        private void cambiaCadenasDeConexion()
        {
            //SE PASA LA CADENA DE CONEXION DE GESTION ESCOLAR COMO PARAMETRO DEL CONSTRUCTOR
            ciclos_SSTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            // The carreras adapter gets the same database as the cycles adapter and the direct
            // query.
            carrerasTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
        }


        /*************************************************************************
         * Métodos para llenar las Listas
         *************************************************************************/

        private void inicializaListas()
        {
            //LLENAMOS LOS CICLOS PARA LOS QUE TENEMOS REGISTRO DE SOLICITUDES Y REGISTROS ASIGNADOS
            //COMBO Ciclos Escolares
            CICLOS = ciclos_SSTableAdapter.GetData(); //TABLA Ciclos_SS
            // One combo item per Ciclos_SS row, in the order GetData returns them.
            for (int i = 0; i < CICLOS.Rows.Count; i++)
            {
                // S1 is shown as "AGO-DIC " and any other periodo as "ENE-JUN ".
                string ciclo = CICLOS.Rows[i]["periodo"].ToString() == "S1" ? "AGO-DIC " : "ENE-JUN ";
                // For clave "Y-(Y+1)", S1 shows "AGO-DIC Y" and other periods show "ENE-JUN Y+1";
                // cargaSolicitudes reverses this. Each key needs a hyphen, or the [1] index is out
                // of range.
                ciclo += ciclo == "AGO-DIC " ? CICLOS.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[0] : CICLOS.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[1];
                comboBoxCiclos.Items.Add(ciclo);
            }
            // With no cycles nothing is selected and textBoxCiclos stays empty, which
            // cargaSolicitudes checks for before parsing.
            if (comboBoxCiclos.Items.Count > 0) comboBoxCiclos.SelectedIndex = 0;


            //COMBO Tipos de Lista a Mostrar
            comboBoxTipoLista.SelectedIndex = 0;

            

            //Combo Carreras a mostrar
            CARRERAS = carrerasTableAdapter.GetData();
            // A catch-all row: its "%" key, used with the query's LIKE, matches every carrera.
            DataRow dr = CARRERAS.NewRow();
            dr["clave_carrera"] = "%";
            dr["nombre"] = "TODAS LAS CARRERAS";
            dr["nombrecorto"] = "";
            // Inserted at 0 so that it lines up with combo item 0, the default selection.
            CARRERAS.Rows.InsertAt(dr,0);
            // Removes the list-type texts that the designer put into this combo, so that items
            // match CARRERAS rows one to one.
            comboBoxCarrera.Items.Clear();
            for (int i = 0; i < CARRERAS.Rows.Count; i++)
            {
                // Rows with a short name show "short - full"; the inserted row has none, so it
                // shows only its name.
                if(CARRERAS.Rows[i]["nombrecorto"].ToString() != "") comboBoxCarrera.Items.Add(CARRERAS.Rows[i]["nombrecorto"].ToString()+" - "+CARRERAS.Rows[i]["nombre"].ToString());
                else comboBoxCarrera.Items.Add(CARRERAS.Rows[i]["nombre"].ToString());
            }
            // Starts on "TODAS LAS CARRERAS", the inserted row.
            comboBoxCarrera.SelectedIndex=0;
        }



        /*************************************************************************
         * Métodos de los Combos
         *************************************************************************/

        private void comboBoxCiclos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text box, not the combo, is what cargaSolicitudes parses.
            textBoxCiclos.Text = comboBoxCiclos.Text;
        }



        /*************************************************************************
         * Métodos de ordenamiento de la información
         *************************************************************************/

        //**********************ORDEN1 **************************
        private void comboBoxOrden1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying the choice first matters: rellenaOrdenes reads slot 1's text box to decide
            // what slot 2 may offer.
            textBoxOrden1.Text = comboBoxOrden1.Text;
            // Slot 2 is refilled and shown; slots 3 to 5 are hidden and cleared, so changing an
            // early slot drops all later choices.
            rellenaOrdenes(2);
        }


        private void buttonOrden1_Click(object sender, EventArgs e)
        {
            // "m - M" becomes ASC in formateaCriterio; any other text becomes DESC.
            if (buttonOrden1.Text == "m - M") buttonOrden1.Text = "M - m";
            else buttonOrden1.Text = "m - M";
        }
        //**********************ORDEN2 **************************
        private void comboBoxOrden2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot 2 choice feeds the filter for slot 3 and resets slots 4 and 5.
            textBoxOrden2.Text = comboBoxOrden2.Text;
            rellenaOrdenes(3);
        }

        private void buttonOrden2_Click(object sender, EventArgs e)
        {
            // Toggles slot 2's direction the same way as slot 1.
            if (buttonOrden2.Text == "m - M") buttonOrden2.Text = "M - m";
            else buttonOrden2.Text = "m - M";
        }
        //**********************ORDEN3 **************************
        private void comboBoxOrden3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot 3 choice feeds the filter for slot 4 and resets slot 5.
            textBoxOrden3.Text = comboBoxOrden3.Text;
            rellenaOrdenes(4);
        }

        private void buttonOrden3_Click(object sender, EventArgs e)
        {
            // Toggles slot 3's direction.
            if (buttonOrden3.Text == "m - M") buttonOrden3.Text = "M - m";
            else buttonOrden3.Text = "m - M";
        }
        //**********************ORDEN4 **************************
        private void comboBoxOrden4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot 4 choice limits slot 5 to the single criterion left unused.
            textBoxOrden4.Text = comboBoxOrden4.Text;
            rellenaOrdenes(5);
        }

        private void buttonOrden4_Click(object sender, EventArgs e)
        {
            // Toggles slot 4's direction.
            if (buttonOrden4.Text == "m - M") buttonOrden4.Text = "M - m";
            else buttonOrden4.Text = "m - M";
        }
        //**********************ORDEN5 **************************
        private void comboBoxOrden5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot 5 is the last one, so there is nothing further to refill.
            textBoxOrden5.Text = comboBoxOrden5.Text;
        }

        private void buttonOrden5_Click(object sender, EventArgs e)
        {
            // Toggles slot 5's direction.
            if (buttonOrden5.Text == "m - M") buttonOrden5.Text = "M - m";
            else buttonOrden5.Text = "m - M";
        }

        //******************* RESTO DE CONTROLES ******************
        private void inicializaOrdenes()
        {
            //reinicia los campos de texto
            textBoxOrden1.Text = "";
            //reinicia los botones ordenadores
            buttonOrden1.Text = "M - m";
            //Inicializa visible el primer orden e invisibles los otros
            panelOrden1.Visible = true;

            //llena el comboOrden con los criterios
            comboBoxOrden1.Items.Clear();
            // Slot 1 always offers all five criteria.
            comboBoxOrden1.Items.Add(CRITERIOS[0]);
            comboBoxOrden1.Items.Add(CRITERIOS[1]);
            comboBoxOrden1.Items.Add(CRITERIOS[2]);
            comboBoxOrden1.Items.Add(CRITERIOS[3]);
            comboBoxOrden1.Items.Add(CRITERIOS[4]);
            // The text is set without selecting a combo item, so the default first key is Promedio
            // General, descending because of "M - m" on the button.
            textBoxOrden1.Text = CRITERIOS[0];

            //acomoda las ordenes
            rellenaOrdenes(2);
        }


        /// <summary>
        /// Makes slot n visible with only the criteria not already chosen in slots 1 to n-1, then
        /// hides and resets slots n+1 to 5.
        /// </summary>
        private void rellenaOrdenes(int n)
        {
            //SE INCLUYEN SÓLO LOS CRITERIOS QUE NO SE HAN PUESTO, DE ACUERDO AL ORDEN EN QUE APARECEN
            string Filtro = "";
            // For n=3 with slot 1 "Nombre" and slot 2 "Carrera", Filtro is "~Nombre~~Carrera~".
            // The tildes keep "Carrera" from matching inside "Promedio Carrera".
            for (int i = 1; i < n; i++)
            {
                Filtro += "~" + obtenTextOrden(i).Text + "~";
            }
            ComboBox comboOrden;
            TextBox textBoxOrden;
            Button buttonOrden;
            Panel panelOrden;
            comboOrden = obtenComboOrden(n);
            textBoxOrden = obtenTextOrden(n);
            buttonOrden = obtenBotonOrden(n);
            panelOrden = obtenPanelOrden(n);

            //inicializando
            comboOrden.Items.Clear();
            // For that example, slot 3 gets Promedio General, Promedio Carrera and Generación, in
            // CRITERIOS order.
            if (!Filtro.Contains("~" + CRITERIOS[0] + "~")) comboOrden.Items.Add(CRITERIOS[0]);
            if (!Filtro.Contains("~" + CRITERIOS[1] + "~")) comboOrden.Items.Add(CRITERIOS[1]);
            if (!Filtro.Contains("~" + CRITERIOS[2] + "~")) comboOrden.Items.Add(CRITERIOS[2]);
            if (!Filtro.Contains("~" + CRITERIOS[3] + "~")) comboOrden.Items.Add(CRITERIOS[3]);
            if (!Filtro.Contains("~" + CRITERIOS[4] + "~")) comboOrden.Items.Add(CRITERIOS[4]);
            // The new slot starts empty and ascending, so it adds nothing to ORDER BY until a
            // criterion is picked.
            textBoxOrden.Text = "";
            buttonOrden.Text = "m - M";
            panelOrden.Visible = true;

            //hace invisibles las demás ordenes siguientes
            for (int i = n + 1; i <= 5; i++)
            {
                // Later slots are hidden with empty text, so formateaCriterio skips them.
                comboOrden = obtenComboOrden(i);
                textBoxOrden = obtenTextOrden(i);
                buttonOrden = obtenBotonOrden(i);
                panelOrden = obtenPanelOrden(i);

                panelOrden.Visible = false;
                comboOrden.Items.Clear();
                textBoxOrden.Text = "";
                buttonOrden.Text = "m - M";
            }
        }

        /// <summary>
        /// Any n other than 1 to 4 returns slot 5, which the loops use with n up to 5.
        /// </summary>
        private TextBox obtenTextOrden(int n)
        {
            if (n == 1) return textBoxOrden1;
            else if (n == 2) return textBoxOrden2;
            else if (n == 3) return textBoxOrden3;
            else if (n == 4) return textBoxOrden4;
            else return textBoxOrden5;
        }

        /// <summary>
        /// Same slot mapping as obtenTextOrden.
        /// </summary>
        private ComboBox obtenComboOrden(int n)
        {
            if (n == 1) return comboBoxOrden1;
            else if (n == 2) return comboBoxOrden2;
            else if (n == 3) return comboBoxOrden3;
            else if (n == 4) return comboBoxOrden4;
            else return comboBoxOrden5;
        }

        /// <summary>
        /// Same slot mapping, for the direction buttons.
        /// </summary>
        private Button obtenBotonOrden(int n)
        {
            if (n == 1) return buttonOrden1;
            else if (n == 2) return buttonOrden2;
            else if (n == 3) return buttonOrden3;
            else if (n == 4) return buttonOrden4;
            else return buttonOrden5;
        }

        /// <summary>
        /// Same slot mapping, for the panels that hold each slot.
        /// </summary>
        private Panel obtenPanelOrden(int n)
        {
            if (n == 1) return panelOrden1;
            else if (n == 2) return panelOrden2;
            else if (n == 3) return panelOrden3;
            else if (n == 4) return panelOrden4;
            else return panelOrden5;
        }

        /// <summary>
        /// Resets slot 1 to its default and clears every later slot.
        /// </summary>
        private void buttonOrden_Click(object sender, EventArgs e)
        {
            //Reincializa todos los criterios de orden
            inicializaOrdenes();
        }


        /*************************************************************************
         * Métodos para cargar la información y sus procesos
         *************************************************************************/

        private void buttonVerListado_Click(object sender, EventArgs e)
        {
            // Hiding both buttons keeps either action from being started again during the load.
            buttonVerListado.Visible = false;
            buttonMandarReporteAExcel.Visible = false;
            pictureBoxESPERA.Visible = true;
            // Starting the timer lets the message loop repaint the wait image before the tick runs
            // the query on the same thread.
            timerCARGA.Start();
        }


        private void timerCARGA_Tick(object sender, EventArgs e)
        {
            // Stopped first so that the tick runs only once for each click.
            timerCARGA.Stop();
            //METODO QUE LLENA LA TABLA
            try
            {
                // Only SqlException is caught below; other exceptions from the load are not
                // handled here.
                cargaSolicitudes();
            }
            catch (SqlException ex)
            {
                //SI LA BASE NO CONTESTA SE AVISA Y LA FORMA SIGUE USABLE
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Termina el metodo y regresan los botones
            pictureBoxESPERA.Visible = false;
            // The buttons come back after success, an empty result or a database error; this is
            // also the first time the Excel button becomes visible.
            buttonVerListado.Visible = true;
            buttonMandarReporteAExcel.Visible = true;
        }


        private void cargaSolicitudes()
        {
            //ciclo da ddo
            PERIODO = textBoxCiclos.Text.Contains("AGO-DIC") ? "S1" : "S2"; //clave del periodo: S1 o S2

            // An empty label means there was no cycle to select.
            string parteCiclo = textBoxCiclos.Text;
            // Without cycles the text box is empty and there is nothing to list.
            if (parteCiclo == "") { MessageBox.Show("No hay ninguna plaza asignada aún.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            // Expects the label to be "<months> <year>" with one space.
            int ciclo = Convert.ToInt32(parteCiclo.Split(' ')[1].Trim());
            // Reverses the label: "AGO-DIC Y" (S1) gives "Y-(Y+1)", and "ENE-JUN Y" gives
            // "(Y-1)-Y".
            CLAVE_CICLO_ESCOLAR = PERIODO == "S1" ? ciclo + "-" + (ciclo + 1) : (ciclo - 1) + "-" + ciclo;

            //borrando la lista
            dataGridViewAsignaciones.Rows.Clear();

            //objetos para el query
            SqlConnection sqlCon = new SqlConnection(CADENA_CONEXION);
            DataTable dt = new DataTable();
            // plaza is null-defaulted to '0' in the query. Index 0 compares ">= 0" (all), 1 "<> 0"
            // (assigned), 2 "= 0" (not assigned), following the order of the designer's list-type
            // items.
            string Check_Lista = comboBoxTipoLista.SelectedIndex == 0 ? ">=" : comboBoxTipoLista.SelectedIndex == 1 ? "<>" : "=";
            // Index 0 yields "%", which with LIKE matches every carrera.
            string clave_carrera = CARRERAS.Rows[comboBoxCarrera.SelectedIndex]["clave_carrera"].ToString();

            //query obtiene los datos finales
            string query = " SELECT   TOP (100) PERCENT dbo.Alumnos_SS.clave_unica, UPPER(RTRIM(LTRIM(dbo.Alumnos.apellido_paterno)))" +
                                                     " + ' ' + UPPER(RTRIM(LTRIM(dbo.Alumnos.apellido_materno))) + ' ' + UPPER(RTRIM(LTRIM(dbo.Alumnos.nombre))) AS nombre_alumno," +
                                                     " UPPER(RTRIM(LTRIM(dbo.Carreras.nombrecorto))) AS nombrecorto, UPPER(RTRIM(LTRIM(dbo.Carreras.nombre))) AS carrera, dbo.AlumnosCarreras.generacion," +
                                                     " dbo.AlumnosDatosFacultad.promedio, dbo.AlumnosDatosFacultad.promedio_inscripcion, ISNULL(dbo.Alumnos_SS.plaza, '0') AS plaza, dbo.Alumnos_SS.institucion," +
                                                     " dbo.Alumnos_SS.departamento " +
                            " FROM     dbo.Alumnos_SS INNER JOIN" +
                            "          dbo.Alumnos ON dbo.Alumnos_SS.clave_unica = dbo.Alumnos.clave_unica INNER JOIN" +
                            "          dbo.AlumnosCarreras ON dbo.Alumnos.clave_unica = dbo.AlumnosCarreras.clave_unica INNER JOIN" +
                            "          dbo.Carreras ON dbo.AlumnosCarreras.clave_carrera = dbo.Carreras.clave_carrera INNER JOIN" +
                            "          dbo.AlumnosDatosFacultad ON dbo.Alumnos.clave_unica = dbo.AlumnosDatosFacultad.clave_unica AND" +
                            "           dbo.AlumnosCarreras.clave_carrera = dbo.AlumnosDatosFacultad.clave_carrera AND" +
                            "           dbo.AlumnosCarreras.clave_plan_estudios = dbo.AlumnosDatosFacultad.clave_plan_estudios " +
                            " WHERE    (dbo.Alumnos_SS.clave_ciclo_escolar = @clave_ciclo_escolar) AND (dbo.Alumnos_SS.periodo = @periodo)" +
                            " AND (dbo.AlumnosCarreras.activo = 1) AND " +
                            "          (dbo.AlumnosCarreras.clave_carrera LIKE @clave_carrera) AND (ISNULL(dbo.Alumnos_SS.plaza, '0') " + Check_Lista + " 0) ";
            //Agregamos el criterio de ordenación
            query += orderBy();

            // Cycle, period and carrera go in as parameters; only the fixed comparison operator
            // and the ORDER BY text are spliced into the SQL.
            SqlDataAdapter adapter = new SqlDataAdapter(query, sqlCon);
            adapter.SelectCommand.Parameters.AddWithValue("@clave_ciclo_escolar", CLAVE_CICLO_ESCOLAR);
            adapter.SelectCommand.Parameters.AddWithValue("@periodo", PERIODO);
            adapter.SelectCommand.Parameters.AddWithValue("@clave_carrera", clave_carrera);
            // Fill opens and closes the connection itself; the using blocks then dispose the
            // connection and the adapter.
            using (sqlCon)
            using (adapter)
                adapter.Fill(dt);
            // Uses the same message as an empty cycle list.
            if (dt.Rows.Count == 0) MessageBox.Show("No hay ninguna plaza asignada aún.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
            else
            {
                // posicion counts grid rows, which can be fewer than result rows.
                int posicion = 0;
                string clave = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row starts a new grid line only when its clave_unica differs from the
                    // previous row's, so repeated rows for one student that come out adjacent
                    // appear once.
                    if (dt.Rows[i]["clave_unica"].ToString() != clave)
                    {
                        clave = dt.Rows[i]["clave_unica"].ToString();

                        dataGridViewAsignaciones.Rows.Add();
                        // Núm. runs 1, 2, 3 over the grid rows in the query's sort order.
                        dataGridViewAsignaciones.Rows[posicion].Cells[0].Value = (posicion + 1).ToString() ;
                        dataGridViewAsignaciones.Rows[posicion].Cells[1].Value = dt.Rows[i]["clave_unica"].ToString();
                        dataGridViewAsignaciones.Rows[posicion].Cells[2].Value = dt.Rows[i]["nombre_alumno"].ToString();
                        dataGridViewAsignaciones.Rows[posicion].Cells[3].Value = dt.Rows[i]["promedio"].ToString();
                        dataGridViewAsignaciones.Rows[posicion].Cells[4].Value = dt.Rows[i]["promedio_inscripcion"].ToString();
                        // Joins short and full carrera names as the carrera combo does.
                        dataGridViewAsignaciones.Rows[posicion].Cells[5].Value = dt.Rows[i]["nombrecorto"].ToString() + " - " + dt.Rows[i]["carrera"].ToString();
                        dataGridViewAsignaciones.Rows[posicion].Cells[6].Value = dt.Rows[i]["generacion"].ToString();
                        posicion++;
                    }
                }
            }
        }


        /// <summary>
        /// Produces the ORDER BY clause from the five slots in slot order, always ending with
        /// clave_unica as the last key.
        /// </summary>
        private string orderBy()
        {
            string order = "";
            // Slot 1 "Promedio General" with "M - m" and slot 2 "Nombre" with "m - M" give
            // "promedio DESC,nombre_alumno ASC,clave_unica ".
            order = formateaCriterio(textBoxOrden1, buttonOrden1) + formateaCriterio(textBoxOrden2, buttonOrden2) + formateaCriterio(textBoxOrden3, buttonOrden3) + 
                    formateaCriterio(textBoxOrden4, buttonOrden4) + formateaCriterio(textBoxOrden5, buttonOrden5) + "clave_unica ";
            order = order.Trim(',');

            // The clause is appended to the query text, so it needs its own leading space.
            return order == "" ? "" : " ORDER BY " + order;
        }

        private string formateaCriterio(TextBox campo, Button sentido)
        {
            // Hidden or empty slots add nothing; so does any text that matches none of the five
            // criteria.
            if (campo.Visible && campo.Text != "")
            {
                // Only "m - M" means ascending; "M - m" and the designer's "A-Z" both give DESC.
                string sentido_ord = sentido.Text == "m - M" ? "ASC" : "DESC";
                // Each criterion maps to a column alias from the query's SELECT list.
                if (campo.Text == "Carrera") return "carrera " + sentido_ord + ",";
                if (campo.Text == "Nombre") return "nombre_alumno " + sentido_ord + ",";
                if (campo.Text == "Promedio General") return "promedio " + sentido_ord + ",";
                if (campo.Text == "Promedio Carrera") return "promedio_inscripcion " + sentido_ord + ",";
                if (campo.Text == "Generación") return "generacion " + sentido_ord + ",";
            }
            return "";
        }







        /***********************************************************************
         * Métodos de tipo de  lista a mostrar
         ***********************************************************************/

        private void comboBoxTipoLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Display only; cargaSolicitudes reads the combo's SelectedIndex.
            textBoxTipoLista.Text = comboBoxTipoLista.Text;
        }


        /***********************************************************************
         * Métodos de carreras
         ***********************************************************************/

        private void comboBoxCarrera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Display only; the carrera key comes from CARRERAS by SelectedIndex.
            textBoxCarrera.Text = comboBoxCarrera.Text;
        }



        /***********************************************************************
         * Mandar todo a Excel
         ***********************************************************************/

        private void buttonMandarReporteAExcel_Click(object sender, EventArgs e)
        {
            // Same one-shot timer pattern as the list load, but no wait image is shown.
            buttonMandarReporteAExcel.Visible = false;
            buttonVerListado.Visible = false;
            timerMandarExcel.Start();
        }


        private void timerMandarExcel_Tick(object sender, EventArgs e)
        {
            // Stopped first so that the export runs once for each click.
            timerMandarExcel.Stop();

            //Exportar el Grid a Excel
            MandarGridAExcel.FormMandarAExcel f = new MandarGridAExcel.FormMandarAExcel();
            // Two title lines separated by CRLF for the export.
            string titulos = "INSTITUTO MODELO\r\nREPORTE DE SOLICITUDES DE SERVICIO SOCIAL";
            // Exports whatever the grid holds now, which is the last list loaded by "Ver Listado".
            f.ExportarDatosExcel(dataGridViewAsignaciones, titulos);

            //Regresar Botones
            buttonVerListado.Visible = true;
            // The buttons are shown again once the export call returns.
            buttonMandarReporteAExcel.Visible = true;
        }

    }
}
