/*
 * Shows on screen the social-service placements assigned in a chosen school term, and lets the
 * user sort them and send the grid to Excel. On load, the term list is read through the typed
 * table adapter and turned into labels. Five chained sort slots are also set up, each offering
 * only the criteria not chosen in the slots before it. Ver Listado starts a one-shot timer whose
 * tick turns the term label back into a cycle key and period, runs a parameterized query with an
 * ORDER BY built from the visible slots, and fills the grid, collapsing adjacent rows of the same
 * student. The read-only text boxes hold the chosen term and sort criteria as shared state read by
 * later steps, and the Excel export sends whatever the grid holds at that moment.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReporteAsignacionesServicioSocial
{
    public partial class FormReporteEnPantalla : Form
    {
        /// <summary>
        /// The connection string is stored before the designer code runs. The Load handler later
        /// copies it into the table adapter, and cargaAsignados opens its own connection with it.
        /// </summary>
        public FormReporteEnPantalla(string cadena_conexion)
        {
            CADENA_CONEXION = cadena_conexion;

            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the adapter needs the connection string before inicializaCiclos queries
        /// the terms. The sort slots are built last, so slot 1 starts on Carrera with slot 2 open.
        /// </summary>
        private void FormReporteEnPantalla_Load(object sender, EventArgs e)
        {
            cambiaCadenasDeConexion();
            inicializaCiclos();
            inicializaOrdenes();
        }

        /// <summary>
        /// Points the designer-created table adapter at the database given to the constructor, so
        /// the term list and the placement query read the same server.
        /// </summary>
        private void cambiaCadenasDeConexion()
        {
            ciclos_SSTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
        }

        /// <summary>
        /// Fills comboBoxCiclos with one label per row of Ciclos_SS, in the order the adapter
        /// returns them.
        /// </summary>
        private void inicializaCiclos()
        {
            CICLOS = ciclos_SSTableAdapter.GetData();

            for (int i = 0; i < CICLOS.Rows.Count; i++)
            {
                // Any period value other than S1 is labelled ENE-JUN.
                string medio = (CICLOS.Rows[i]["periodo"].ToString() == "S1") ? "AGO-DIC " : "ENE-JUN ";
                // An AGO-DIC label takes the first year of the key and an ENE-JUN label the
                // second: key 10-11 gives 'AGO-DIC 10' for S1 and 'ENE-JUN 11' otherwise. The key
                // must contain a dash, and cargaAsignados parses these labels back, so their
                // format has to stay as it is.
                string ciclo = medio + (medio == "AGO-DIC " ? CICLOS.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[0] : CICLOS.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[1]);
                comboBoxCiclos.Items.Add(ciclo);
            }

            // Selecting the first term fires SelectedIndexChanged, which fills textBoxCiclos; with
            // no terms the text box stays empty and a later load only shows the notice.
            if (comboBoxCiclos.Items.Count > 0) comboBoxCiclos.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on the UI thread from timerCARGA_Tick. It reads the term from textBoxCiclos and the
        /// sort order from the slot controls, and rebuilds the grid from scratch on every call.
        /// </summary>
        private void cargaAsignados()
        {
            // SE RECOLECTAN LATOS GENERALES Y SE EJECUTA LA BÚSQUEDA
            // Without terms the text box is empty and there is nothing to list.
            if (textBoxCiclos.Text == "") { MessageBox.Show("No hay ninguna plaza asignada aún.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            PERIODO = (textBoxCiclos.Text.Contains("AGO-DIC")) ? "S1" : "S2";
            // The year is the text after the single space in the label, so the label must keep the
            // 'PERIOD YEAR' shape.
            int ciclo = Convert.ToInt32(textBoxCiclos.Text.Split(' ')[1].Trim());
            // Undoes the label built in inicializaCiclos: 'AGO-DIC 10' gives S1 and key 10-11, and
            // 'ENE-JUN 11' gives S2 and key 10-11. The round trip only reproduces the stored key
            // when its two years are consecutive numbers.
            CLAVE_CICLO_ESCOLAR = (PERIODO == "S1") ? ciclo.ToString() + "-" + (ciclo + 1) : (ciclo - 1) + "-" + ciclo;

            // PRIMERO SE VACIA EL GRID POR SI HUBIERA DATOS ANTERIORES
            dataGridViewAsignaciones.Rows.Clear();

            // SE INICIALIZA EL DATAGRID QUE RECIBIRÁ LOS DATOS
            SqlConnection conexionBD = new SqlConnection(CADENA_CONEXION);
            System.Data.DataTable resultados = new System.Data.DataTable();
            // Joins each student's assignment with career, grade, faculty averages and personal
            // data. Institution, department and plaza priority are left-joined, so missing
            // catalogue rows leave nulls instead of dropping the student. WHERE limits rows to the
            // chosen key, period and active careers. GROUP BY over every selected column removes
            // exact duplicates, and HAVING keeps only assignments with plaza, institution and
            // department all set. The ORDER BY from orderBy is appended as text, while the key and
            // period go in as parameters.
            string sSQL = " SELECT " +
                              "TOP (100) PERCENT Carreras.nombrecorto AS carrera, Grados.nombre AS grado, AlumnosCarreras.generacion, Alumnos.clave_unica, " +
                              "Alumnos.apellido_paterno + ' ' + Alumnos.apellido_materno + Alumnos.nombre AS nombre_alumno, AlumnosDatosFacultad.promedio, " + 
                              "AlumnosDatosFacultad.promedio_inscripcion, AlumnosDatosParticulares.colonia, AlumnosDatosParticulares.direccion, AlumnosDatosParticulares.telefono, " +
                              "Alumnos.email_jalvivio, SsocialTipoInstitucion.TipoInstitucion, SsocialInstituciones.NombreInstitucion, SsocialDepartamentos.NombreDepartamento, " +
                              "SsocialDepartamentos.TitularDepartamento, SsocialDepartamentos.DescripcionPrograma, SsocialDepartamentos.AsesorExterno, SsocialDepartamentos.Calle, " +
                              "SsocialDepartamentos.Colonia, SsocialDepartamentos.Telefono, SsocialDepartamentos.Fax_Telefono, SsocialDepartamentos.CorreoElectronico, " +
                              "Ssocial_Tipo_PrioridadPlaza.Descripcion_Prioridad, Alumnos_SS.plaza, Alumnos_SS.institucion, Alumnos_SS.departamento " +
                          "FROM              Alumnos INNER JOIN " +
                                                "Alumnos_SS ON Alumnos.clave_unica = Alumnos_SS.clave_unica INNER JOIN " +
                                                "AlumnosCarreras ON Alumnos.clave_unica = AlumnosCarreras.clave_unica INNER JOIN " +
                                                "Carreras ON AlumnosCarreras.clave_carrera = Carreras.clave_carrera INNER JOIN " +
                                                "Grados ON AlumnosCarreras.clave_grado = Grados.clave_grado AND Grados.clave_grado = Carreras.clave_grado INNER JOIN " +
                                                "AlumnosDatosFacultad ON Alumnos.clave_unica = AlumnosDatosFacultad.clave_unica AND " +
                                                "AlumnosCarreras.clave_carrera = AlumnosDatosFacultad.clave_carrera AND " +
                                                "AlumnosCarreras.clave_plan_estudios = AlumnosDatosFacultad.clave_plan_estudios INNER JOIN " +
                                                "AlumnosDatosParticulares ON Alumnos.clave_unica = AlumnosDatosParticulares.clave_unica LEFT OUTER JOIN " +
                                                "SsocialTipoInstitucion LEFT OUTER JOIN " +
                                                "SsocialInstituciones ON SsocialTipoInstitucion.Id_tipoInstitucion = SsocialInstituciones.Id_TipoInstitucion ON " +
                                                "Alumnos_SS.plaza = SsocialTipoInstitucion.Id_tipoInstitucion AND Alumnos_SS.plaza = SsocialInstituciones.Id_TipoInstitucion AND " +
                                                "Alumnos_SS.institucion = SsocialInstituciones.Id_Institucion LEFT OUTER JOIN " +
                                                "SsocialDepartamentos LEFT OUTER JOIN " +
                                                   "SsocialPlazas LEFT OUTER JOIN " +
                                                   "Ssocial_Tipo_PrioridadPlaza ON SsocialPlazas.Clave_Prioridad_Plaza = Ssocial_Tipo_PrioridadPlaza.Clave_Prioridad_Plaza ON " +
                                                "SsocialDepartamentos.Id_tipoInstitucion = SsocialPlazas.Id_tipoInstitucion AND SsocialDepartamentos.Id_Institucion = SsocialPlazas.Id_Institucion AND " +
                                                "SsocialDepartamentos.Id_Departamento = SsocialPlazas.Id_departamento ON SsocialInstituciones.Id_TipoInstitucion = SsocialDepartamentos.Id_tipoInstitucion AND " +
                                                "Alumnos_SS.departamento = SsocialDepartamentos.Id_Departamento AND Alumnos_SS.institucion = SsocialDepartamentos.Id_Institucion AND " +
                                                "Alumnos_SS.plaza = SsocialDepartamentos.Id_tipoInstitucion AND SsocialInstituciones.Id_Institucion = SsocialDepartamentos.Id_Institucion " +
                           " WHERE       (Alumnos_SS.clave_ciclo_escolar = @clave_ciclo_escolar) AND (Alumnos_SS.periodo = @periodo) AND (AlumnosCarreras.activo = 1) " +
                           " GROUP BY    Carreras.nombrecorto, Grados.nombre, AlumnosCarreras.generacion, Alumnos.clave_unica, " +
                                            "Alumnos.apellido_paterno + ' ' + Alumnos.apellido_materno + Alumnos.nombre, AlumnosDatosFacultad.promedio, AlumnosDatosFacultad.promedio_inscripcion, " +
                                            "AlumnosDatosParticulares.colonia, AlumnosDatosParticulares.direccion, AlumnosDatosParticulares.telefono, Alumnos.email_jalvivio, " +
                                            "SsocialTipoInstitucion.TipoInstitucion, SsocialInstituciones.NombreInstitucion, SsocialDepartamentos.NombreDepartamento, " +
                                            "SsocialDepartamentos.TitularDepartamento, SsocialDepartamentos.DescripcionPrograma, SsocialDepartamentos.AsesorExterno, SsocialDepartamentos.Calle, " +
                                            "SsocialDepartamentos.Colonia, SsocialDepartamentos.Telefono, SsocialDepartamentos.Fax_Telefono, SsocialDepartamentos.CorreoElectronico, " +
                                            "Alumnos_SS.clave_unica, Ssocial_Tipo_PrioridadPlaza.Descripcion_Prioridad, Alumnos_SS.plaza, Alumnos_SS.institucion, Alumnos_SS.departamento " +
                            " HAVING      (NOT (Alumnos_SS.plaza IS NULL)) AND (NOT (Alumnos_SS.institucion IS NULL)) AND (NOT (Alumnos_SS.departamento IS NULL)) " + orderBy();
            // The adapter receives the connection unopened; Fill opens and closes it itself.
            SqlDataAdapter adaptador = new SqlDataAdapter(sSQL, conexionBD);
            adaptador.SelectCommand.Parameters.AddWithValue("@clave_ciclo_escolar", CLAVE_CICLO_ESCOLAR);
            adaptador.SelectCommand.Parameters.AddWithValue("@periodo", PERIODO);
            // The using blocks dispose the connection and adapter even when Fill throws. A
            // SqlException then propagates up to timerCARGA_Tick.
            using (conexionBD)
            using (adaptador)
                adaptador.Fill(resultados);

            // With zero rows, the grid stays empty because it was already cleared above.
            if (resultados.Rows.Count == 0) MessageBox.Show("No hay ninguna plaza asignada aún.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // k counts grid rows written, and pivote holds the last student key seen. The
                // designer disables the new-row placeholder and the grid was cleared, so the row
                // just added is always Rows[k].
                int k = 0;
                string pivote = "";
                for (int i = 0; i < resultados.Rows.Count; i++)
                {
                    // Only the first of consecutive result rows with the same clave_unica is
                    // shown. A student's rows are adjacent only when they tie on the chosen sort
                    // columns, because clave_unica is the last ORDER BY key. Example: keys A, A, B
                    // give two grid rows, numbered 1 and 2.
                    if (resultados.Rows[i]["clave_unica"].ToString() != pivote)
                    {
                        pivote = resultados.Rows[i]["clave_unica"].ToString();

                        dataGridViewAsignaciones.Rows.Add();
                        // Cell indexes follow the column order added in the designer, from Núm. at
                        // 0 to Correo (Plaza) at 23. The number column shows the running count k +
                        // 1.
                        dataGridViewAsignaciones.Rows[k].Cells[0].Value = (k + 1).ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[1].Value = resultados.Rows[i]["carrera"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[2].Value = resultados.Rows[i]["grado"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[3].Value = resultados.Rows[i]["generacion"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[4].Value = resultados.Rows[i]["clave_unica"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[5].Value = resultados.Rows[i]["nombre_alumno"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[6].Value = resultados.Rows[i]["promedio"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[7].Value = resultados.Rows[i]["promedio_inscripcion"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[8].Value = resultados.Rows[i]["colonia"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[9].Value = resultados.Rows[i]["direccion"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[10].Value = resultados.Rows[i]["telefono"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[11].Value = resultados.Rows[i]["email_jalvivio"].ToString();
                        // Column 12 holds the plaza priority text from the priority catalogue,
                        // which is null when no plaza row matches.
                        dataGridViewAsignaciones.Rows[k].Cells[12].Value = resultados.Rows[i]["Descripcion_Prioridad"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[13].Value = resultados.Rows[i]["TipoInstitucion"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[14].Value = resultados.Rows[i]["NombreInstitucion"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[15].Value = resultados.Rows[i]["NombreDepartamento"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[16].Value = resultados.Rows[i]["TitularDepartamento"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[17].Value = resultados.Rows[i]["DescripcionPrograma"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[18].Value = resultados.Rows[i]["AsesorExterno"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[19].Value = resultados.Rows[i]["Calle"].ToString();
                        // Fill names the department's Colonia and Telefono Colonia1 and Telefono1,
                        // since the student's colonia and telefono come first.
                        dataGridViewAsignaciones.Rows[k].Cells[20].Value = resultados.Rows[i]["Colonia1"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[21].Value = resultados.Rows[i]["Telefono1"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[22].Value = resultados.Rows[i]["Fax_Telefono"].ToString();
                        dataGridViewAsignaciones.Rows[k].Cells[23].Value = resultados.Rows[i]["CorreoElectronico"].ToString();

                        k++;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the ORDER BY clause from the five sort slots, in slot order. clave_unica is
        /// always appended last, so the string is never empty and the clause is always returned.
        /// Example: slot 1 Carrera ascending and slot 2 Nombre descending give ' ORDER BY carrera
        /// ASC,nombre_alumno DESC,clave_unica '.
        /// </summary>
        private string orderBy()
        {
            string orden = formateaCriterio(textBoxOrden1, buttonOrden1) + formateaCriterio(textBoxOrden2, buttonOrden2) + formateaCriterio(textBoxOrden3, buttonOrden3) + formateaCriterio(textBoxOrden4, buttonOrden4) + formateaCriterio(textBoxOrden5, buttonOrden5) + "clave_unica ";
            orden = orden.Trim(',');
            return (orden != "") ? " ORDER BY " + orden : "";
        }

        /// <summary>
        /// Turns one slot into 'column direction,' or an empty string. A text box reports Visible
        /// as false while its panel is hidden, so hidden slots are skipped, as are slots with no
        /// choice yet.
        /// </summary>
        private string formateaCriterio(TextBox campo, Button sentido)
        {
            if (campo.Visible && campo.Text != "")
            {
                // 'm - M' (small to large) means ASC; any other label, in practice 'M - m', means
                // DESC.
                string tipo = (sentido.Text == "m - M") ? "ASC" : "DESC";
                // Each display name maps to a column alias of the SELECT list. Text matching none
                // of them adds nothing to the clause.
                if (campo.Text == "Carrera") return "carrera " + tipo + ",";
                if (campo.Text == "Nombre") return "nombre_alumno " + tipo + ",";
                if (campo.Text == "Promedio General") return "promedio " + tipo + ",";
                if (campo.Text == "Promedio Carrera") return "promedio_inscripcion " + tipo + ",";
                if (campo.Text == "Generación") return "generacion " + tipo + ",";
            }
            return "";
        }

        /// <summary>
        /// Resets sorting to its start: slot 1 offers all five criteria and defaults to Carrera
        /// ascending, slot 2 opens empty, and slots 3 to 5 are hidden.
        /// </summary>
        private void inicializaOrdenes()
        {
            textBoxOrden1.Text = "";
            buttonOrden1.Text = "m - M";
            panelOrden1.Visible = true;

            comboBoxOrden1.Items.Clear();
            comboBoxOrden1.Items.Add(CRITERIOS[0]);
            comboBoxOrden1.Items.Add(CRITERIOS[1]);
            comboBoxOrden1.Items.Add(CRITERIOS[2]);
            comboBoxOrden1.Items.Add(CRITERIOS[3]);
            comboBoxOrden1.Items.Add(CRITERIOS[4]);
            // Only the text box is set and the combo keeps no selection. The text box is what
            // orderBy and rellenaOrdenes read.
            textBoxOrden1.Text = CRITERIOS[0];

            rellenaOrdenes(2);
        }

        /// <summary>
        /// Opens slot n with the criteria not already used in slots 1 to n-1, then hides and resets
        /// every slot after it, so changing an earlier slot discards later choices. Example: with
        /// Carrera in slot 1 and Nombre in slot 2, rellenaOrdenes(3) offers Promedio General,
        /// Promedio Carrera and Generación in slot 3 and hides slots 4 and 5.
        /// </summary>
        private void rellenaOrdenes(int n)
        {
            string elegidos = "";
            // Each chosen name is wrapped in tildes so the Contains checks below match whole names
            // only. The example above gives '~Carrera~~Nombre~'.
            for (int i = 1; i < n; i++) elegidos += "~" + obtenTextOrden(i).Text + "~";

            ComboBox combo;
            TextBox texto;
            Button boton;
            Panel panel;
            combo = obtenComboOrden(n);
            texto = obtenTextOrden(n);
            boton = obtenBotonOrden(n);
            panel = obtenPanelOrden(n);
            combo.Items.Clear();
            if (!elegidos.Contains("~" + CRITERIOS[0] + "~")) combo.Items.Add(CRITERIOS[0]);
            if (!elegidos.Contains("~" + CRITERIOS[1] + "~")) combo.Items.Add(CRITERIOS[1]);
            if (!elegidos.Contains("~" + CRITERIOS[2] + "~")) combo.Items.Add(CRITERIOS[2]);
            if (!elegidos.Contains("~" + CRITERIOS[3] + "~")) combo.Items.Add(CRITERIOS[3]);
            if (!elegidos.Contains("~" + CRITERIOS[4] + "~")) combo.Items.Add(CRITERIOS[4]);
            // The new slot starts blank, so it adds nothing to the ORDER BY until the user picks a
            // criterion.
            texto.Text = "";
            boton.Text = "m - M";
            panel.Visible = true;

            // For n = 5 this loop does nothing, since there is no later slot.
            for (int i = n + 1; i <= 5; i++)
            {
                combo = obtenComboOrden(i);
                texto = obtenTextOrden(i);
                boton = obtenBotonOrden(i);
                panel = obtenPanelOrden(i);
                panel.Visible = false;
                combo.Items.Clear();
                texto.Text = "";
                boton.Text = "m - M";
            }
        }

        /// <summary>
        /// Maps a slot number to its text box. Any value other than 1 to 4 falls through to slot 5,
        /// and the three helpers below use the same mapping for combos, buttons and panels.
        /// </summary>
        private TextBox obtenTextOrden(int n)
        {
            if (n == 1) return textBoxOrden1;
            if (n == 2) return textBoxOrden2;
            if (n == 3) return textBoxOrden3;
            if (n == 4) return textBoxOrden4;
            return textBoxOrden5;
        }

        private ComboBox obtenComboOrden(int n)
        {
            if (n == 1) return comboBoxOrden1;
            if (n == 2) return comboBoxOrden2;
            if (n == 3) return comboBoxOrden3;
            if (n == 4) return comboBoxOrden4;
            return comboBoxOrden5;
        }

        private Button obtenBotonOrden(int n)
        {
            if (n == 1) return buttonOrden1;
            if (n == 2) return buttonOrden2;
            if (n == 3) return buttonOrden3;
            if (n == 4) return buttonOrden4;
            return buttonOrden5;
        }

        private Panel obtenPanelOrden(int n)
        {
            if (n == 1) return panelOrden1;
            if (n == 2) return panelOrden2;
            if (n == 3) return panelOrden3;
            if (n == 4) return panelOrden4;
            return panelOrden5;
        }

        /// <summary>
        /// Discards all sort choices and returns to the starting state built at load.
        /// </summary>
        private void buttonOrden_Click(object sender, EventArgs e)
        {
            inicializaOrdenes();
        }

        /// <summary>
        /// Flips slot 1 between ascending 'm - M' and descending 'M - m'. formateaCriterio compares
        /// against this exact text, so both labels must stay in step.
        /// </summary>
        private void buttonOrden1_Click(object sender, EventArgs e)
        {
            if (buttonOrden1.Text == "m - M") buttonOrden1.Text = "M - m"; else buttonOrden1.Text = "m - M";
        }

        private void buttonOrden2_Click(object sender, EventArgs e)
        {
            if (buttonOrden2.Text == "m - M") buttonOrden2.Text = "M - m"; else buttonOrden2.Text = "m - M";
        }

        private void buttonOrden3_Click(object sender, EventArgs e)
        {
            if (buttonOrden3.Text == "m - M") buttonOrden3.Text = "M - m"; else buttonOrden3.Text = "m - M";
        }

        private void buttonOrden4_Click(object sender, EventArgs e)
        {
            if (buttonOrden4.Text == "m - M") buttonOrden4.Text = "M - m"; else buttonOrden4.Text = "m - M";
        }

        private void buttonOrden5_Click(object sender, EventArgs e)
        {
            if (buttonOrden5.Text == "m - M") buttonOrden5.Text = "M - m"; else buttonOrden5.Text = "m - M";
        }

        /// <summary>
        /// Copies the pick into the text box that the query reads, then reopens slot 2 without this
        /// criterion and hides slots 3 to 5.
        /// </summary>
        private void comboBoxOrden1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden1.Text = comboBoxOrden1.Text;
            rellenaOrdenes(2);
        }

        private void comboBoxOrden2_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden2.Text = comboBoxOrden2.Text;
            rellenaOrdenes(3);
        }

        private void comboBoxOrden3_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden3.Text = comboBoxOrden3.Text;
            rellenaOrdenes(4);
        }

        /// <summary>
        /// Slot 4 feeds slot 5, the last one, which gets the criteria left over after slots 1 to 4.
        /// </summary>
        private void comboBoxOrden4_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden4.Text = comboBoxOrden4.Text;
            rellenaOrdenes(5);
        }

        /// <summary>
        /// Slot 5 has no following slot, so only the text box is updated.
        /// </summary>
        private void comboBoxOrden5_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden5.Text = comboBoxOrden5.Text;
        }

        /// <summary>
        /// Hides both action buttons and shows the wait image, then lets the 50 ms timer run the
        /// load. This lets the form paint these changes before the query blocks the UI thread.
        /// </summary>
        private void buttonVerListado_Click(object sender, EventArgs e)
        {
            buttonVerListado.Visible = false;
            buttonMandarReporteAExcel.Visible = false;
            pictureBoxESPERA.Visible = true;
            timerCARGA.Start();
        }

        private void timerCARGA_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so the load runs only once per click.
            timerCARGA.Stop();
            try
            {
                cargaAsignados();
            }
            catch (SqlException ex)
            {
                // If the database does not answer, the error is shown and the buttons come back.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The Excel button starts hidden in the designer and appears only here, after the
            // first load attempt.
            pictureBoxESPERA.Visible = false;
            buttonVerListado.Visible = true;
            buttonMandarReporteAExcel.Visible = true;
        }

        /// <summary>
        /// Follows the same pattern as Ver Listado: the buttons are hidden and the export runs on
        /// the next timer tick, but without the wait image.
        /// </summary>
        private void buttonMandarReporteAExcel_Click(object sender, EventArgs e)
        {
            buttonMandarReporteAExcel.Visible = false;
            buttonVerListado.Visible = false;

            timerMandarExcel.Start();
        }

        private void timerMandarExcel_Tick(object sender, EventArgs e)
        {
            // Stopping the timer at once makes the export a single run per click.
            timerMandarExcel.Stop();

            MandarGridAExcel.FormMandarAExcel mandarExcel = new MandarGridAExcel.FormMandarAExcel();
            string encabezado =
                "ESCUELA SUPERIOR EJEMPLO\r\n" +
                "REPORTE DE PLAZAS ASIGNADAS DE SERVICIO SOCIAL";

            // Exports the grid as it stands, with the rows from the last load in their shown
            // order, under a two-line heading.
            mandarExcel.ExportarDatosExcel(dataGridViewAsignaciones, encabezado);

            // The buttons come back only after the export call returns.
            buttonVerListado.Visible = true;
            buttonMandarReporteAExcel.Visible = true;
        }

        private void comboBoxCiclos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the label into the read-only text box, which cargaAsignados parses into the
            // cycle key and period.
            textBoxCiclos.Text = comboBoxCiclos.Text;
        }
    }
}
