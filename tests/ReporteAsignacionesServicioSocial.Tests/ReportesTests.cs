/*
 * Drives the two report forms against the database seeded through BaseEscolar. Each test opens a
 * form with the shared connection string, works its combo boxes, buttons and timer handlers by
 * control name, and checks the grid rows, the sort panels, the warning dialogs and the exported
 * Excel workbook. Period AGO-DIC 2023 holds the students A1, A2 and A4, ENE-JUN 2024 holds only A3
 * and AGO-DIC 2024 holds nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static ReporteAsignacionesServicioSocial.Tests.BaseEscolar;

namespace ReporteAsignacionesServicioSocial.Tests
{
    public class ReportesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Siembra runs before each one and no test
        /// sees data left by another.
        /// </summary>
        public ReportesTests()
        {
            Siembra();
        }

        /// <summary>
        /// The form is built through its constructor that takes the connection string and is then
        /// shown, because in WinForms the Load event fires and a child control's Visible reads true
        /// only once the form is displayed.
        /// </summary>
        static Form Abre(Type tipo)
        {
            Form forma = (Form)Activator.CreateInstance(tipo, CADENA);
            forma.Show();
            return forma;
        }

        [Fact]
        public void AsignacionesListaUnRenglonPorAlumnoAsignadoDelPeriodo()
        {
            using (Form forma = Abre(typeof(FormReporteEnPantalla)))
            {
                Assert.Equal(new object[] { "AGO-DIC 2023", "ENE-JUN 2024", "AGO-DIC 2024" }, Control<ComboBox>(forma, "comboBoxCiclos").Items.Cast<object>());

                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");
                // Orden por Carrera ascendente: CP antes que ISC
                Assert.Equal(new[] { "A4", "A1" }, Lista(forma, 4));
                // Row 1 is A1, by the order asserted just above; cells 0, 8, 14, 15, 20 and 21
                // check that the student's data and the placement's data both reach the grid.
                DataGridViewRow renglon = Control<DataGridView>(forma, "dataGridViewAsignaciones").Rows[1];
                Assert.Equal("2", renglon.Cells[0].Value);
                Assert.Equal("Col. A1", renglon.Cells[8].Value);
                Assert.Equal("Hospital Civil", renglon.Cells[14].Value);
                Assert.Equal("Pediatría", renglon.Cells[15].Value);
                Assert.Equal("Col. Hospital", renglon.Cells[20].Value);
                Assert.Equal("555-0100", renglon.Cells[21].Value);

                Elige(forma, "comboBoxCiclos", "ENE-JUN 2024");
                Assert.Equal(new[] { "A3" }, Lista(forma, 4));
            }
        }

        [Fact]
        public void SolicitudesFiltraPorTipoDeListaYCarrera()
        {
            using (Form forma = Abre(typeof(FormReporteEnPantalla_Solicitudes)))
            {
                ComboBox carreras = Control<ComboBox>(forma, "comboBoxCarrera");
                Assert.Equal(new object[] { "TODAS LAS CARRERAS", "ISC - Ingeniería en Sistemas", "CP - Contador Público" }, carreras.Items.Cast<object>());
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");

                // Orden inicial: Promedio General descendente
                Assert.Equal(new[] { "A4", "A1", "A2" }, Lista(forma, 1));
                // Index 1 keeps A4 and A1 and index 2 keeps only A2, so the two lists split the
                // three students that index 0 shows.
                Control<ComboBox>(forma, "comboBoxTipoLista").SelectedIndex = 1;
                Assert.Equal(new[] { "A4", "A1" }, Lista(forma, 1));
                Control<ComboBox>(forma, "comboBoxTipoLista").SelectedIndex = 2;
                Assert.Equal(new[] { "A2" }, Lista(forma, 1));

                // The list type goes back to index 0 first, so only the career filter applies; A4,
                // the CP student, drops out.
                Control<ComboBox>(forma, "comboBoxTipoLista").SelectedIndex = 0;
                Elige(forma, "comboBoxCarrera", "ISC - Ingeniería en Sistemas");
                Assert.Equal(new[] { "A1", "A2" }, Lista(forma, 1));
            }
        }

        /// <summary>
        /// The key column is 4 in the assignments grid and 1 in the requests grid; clicking
        /// buttonOrden1 reverses the order that choosing Promedio General produced.
        /// </summary>
        [Theory]
        [InlineData(typeof(FormReporteEnPantalla), 4, new[] { "A1", "A4" }, new[] { "A4", "A1" })]
        [InlineData(typeof(FormReporteEnPantalla_Solicitudes), 1, new[] { "A4", "A1", "A2" }, new[] { "A2", "A1", "A4" })]
        public void OrdenarCambiaElSentidoYReiniciaLasCasillasSiguientes(Type tipo, int columnaClave, string[] alElegir, string[] alCambiarSentido)
        {
            using (Form forma = Abre(tipo))
            {
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");
                Elige(forma, "comboBoxOrden1", "Promedio General");
                Assert.Equal(alElegir, Lista(forma, columnaClave));
                Control<Button>(forma, "buttonOrden1").PerformClick();
                Assert.Equal(alCambiarSentido, Lista(forma, columnaClave));

                Elige(forma, "comboBoxOrden2", "Carrera");
                Elige(forma, "comboBoxOrden3", "Nombre");
                Assert.True(Control<Panel>(forma, "panelOrden4").Visible);
                // Nombre was already at level 3. Moving it to level 1 must remove it from level
                // 2's choices and reset levels 3 to 5, leaving their panels hidden and their text
                // boxes empty.
                Elige(forma, "comboBoxOrden1", "Nombre");
                Assert.DoesNotContain("Nombre", Control<ComboBox>(forma, "comboBoxOrden2").Items.Cast<string>());
                for (int n = 3; n <= 5; n++)
                {
                    Assert.False(Control<Panel>(forma, "panelOrden" + n).Visible);
                    Assert.Equal("", Control<TextBox>(forma, "textBoxOrden" + n).Text);
                }
            }
        }

        [Theory]
        [InlineData(typeof(FormReporteEnPantalla))]
        [InlineData(typeof(FormReporteEnPantalla_Solicitudes))]
        public void PeriodoSinNadaDejaElGridVacioYAvisa(Type tipo)
        {
            using (Form forma = Abre(tipo))
            {
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");
                // Loading a period with rows first proves the grid is emptied on the switch, not
                // merely never filled.
                Lista(forma, 0);
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2024");
                Assert.True(CierraAviso("ATENCIÓN", () => Assert.Empty(Lista(forma, 0))));
            }
        }

        [Theory]
        [InlineData(typeof(FormReporteEnPantalla))]
        [InlineData(typeof(FormReporteEnPantalla_Solicitudes))]
        public void ConsultaFallidaAvisaYRegresaLosBotones(Type tipo)
        {
            using (Form forma = Abre(tipo))
            {
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");
                // La base deja de contestar: en el puerto 1 no escucha nadie
                tipo.GetField("CADENA_CONEXION", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(forma, "Data Source=127.0.0.1,1;Initial Catalog=escolar;User ID=sa;Password=sa;Connect Timeout=3");
                // The tick handler is invoked directly, so the failing query runs inside
                // CierraAviso, which must see a dialog titled ERROR.
                Control<Button>(forma, "buttonVerListado").PerformClick();
                Assert.True(CierraAviso("ERROR", () => Invoca(forma, "timerCARGA_Tick")));

                // After the failure the wait image is hidden and both action buttons are shown
                // again.
                Assert.False(Control<PictureBox>(forma, "pictureBoxESPERA").Visible);
                Assert.True(Control<Button>(forma, "buttonVerListado").Visible);
                Assert.True(Control<Button>(forma, "buttonMandarReporteAExcel").Visible);
            }
        }

        [Theory]
        [InlineData(typeof(FormReporteEnPantalla), "ESCUELA SUPERIOR EJEMPLO", "REPORTE DE PLAZAS ASIGNADAS DE SERVICIO SOCIAL")]
        [InlineData(typeof(FormReporteEnPantalla_Solicitudes), "INSTITUTO MODELO", "REPORTE DE SOLICITUDES DE SERVICIO SOCIAL")]
        public void MandarAExcelDejaElLibroConTitulosEncabezadosYRenglones(Type tipo, string titulo1, string titulo2)
        {
            // Documentos es $HOME, que la orden de pruebas apunta a una carpeta propia
            string documentos = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The workbooks already in the folder are noted, so Assert.Single can find the one new
            // file the export writes.
            string[] antes = Directory.GetFiles(documentos, "*.xlsx");
            using (Form forma = Abre(tipo))
            {
                Elige(forma, "comboBoxCiclos", "AGO-DIC 2023");
                Lista(forma, 0);
                Invoca(forma, "timerMandarExcel_Tick");

                DataGridView grid = Control<DataGridView>(forma, "dataGridViewAsignaciones");
                string archivo = Assert.Single(Directory.GetFiles(documentos, "*.xlsx").Except(antes));
                using (XLWorkbook libro = new XLWorkbook(archivo))
                {
                    IXLWorksheet hoja = libro.Worksheet(1);
                    // Rows 1 and 2 hold titles that differ by form, row 3 holds the grid's headers
                    // and the data starts at row 4; the empty cell right after the last row proves
                    // no extra rows were written.
                    Assert.Equal(titulo1, hoja.Cell(1, 1).GetString());
                    Assert.Equal(titulo2, hoja.Cell(2, 1).GetString());
                    for (int c = 0; c < grid.Columns.Count; c++)
                    {
                        Assert.Equal(grid.Columns[c].HeaderText, hoja.Cell(3, c + 1).GetString());
                        for (int r = 0; r < grid.Rows.Count; r++)
                            Assert.Equal(grid.Rows[r].Cells[c].Value.ToString(), hoja.Cell(4 + r, c + 1).GetString());
                    }
                    Assert.True(hoja.Cell(4 + grid.Rows.Count, 1).IsEmpty());
                }
            }
        }
    }
}
