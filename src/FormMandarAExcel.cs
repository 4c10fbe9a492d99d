using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace MandarGridAExcel
{
    public class FormMandarAExcel
    {
        /*************************************************************************
         * Manda el grid, tal como se ve, a un libro de Excel nuevo: una fila por
         * cada línea de los títulos, los encabezados de las columnas y los
         * renglones del grid. Se guarda en Documentos y se abre.
         *************************************************************************/
        public void ExportarDatosExcel(DataGridView grid, string titulos)
        {
            DataGridViewColumn[] columnas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();

            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.Worksheets.Add("Reporte");
                int fila = 1;
                foreach (string titulo in titulos.Split(new[] { "\r\n" }, StringSplitOptions.None))
                    hoja.Cell(fila++, 1).Value = titulo;

                for (int c = 0; c < columnas.Length; c++) hoja.Cell(fila, c + 1).Value = columnas[c].HeaderText;
                fila++;

                foreach (DataGridViewRow renglon in grid.Rows)
                {
                    if (renglon.IsNewRow) continue;
                    // Se pone como texto el valor que muestra la celda
                    for (int c = 0; c < columnas.Length; c++)
                        hoja.Cell(fila, c + 1).SetValue(Convert.ToString(renglon.Cells[columnas[c].Index].FormattedValue));
                    fila++;
                }

                //SE GUARDA EN DOCUMENTOS CON LA FECHA Y HORA EN EL NOMBRE, ASÍ NINGÚN REPORTE BORRA OTRO
                string archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                                              "Reporte_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
                libro.SaveAs(archivo);
                // Mono en Linux no abre un documento con Process.Start(archivo): se lo pasa a xdg-open
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + archivo + "\"");
                else Process.Start(archivo);
            }
        }
    }
}
