/*
 * Switches the analysis module between its overview and the details view of scenario a, b or c,
 * and builds empty table structures for grid data. showszenariodetails hides the overview and
 * shares temp_verwaltungsstruktur with the details control. It then tells that control which
 * scenario to switch to, and only after that marks the chosen scenario's button as active and
 * shows its demographic grids. The choice is also recorded in diagramdata.selectedszenario.
 * prepdatalist and prepdatatable produce blank row and column shapes, either as Row/Field objects
 * or as a string-typed DataTable.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using PieControls;
using WF = System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Input.StylusPlugIns;
using System.Security.Cryptography;

using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace folgekostenrechner.modules
{
	/// <summary>
	/// Interaktionslogik für modul_analyse.xaml
	/// </summary>
	public partial class modul_analyse : UserControl
	{
        #region Darstellung der Daten in einem Liste von Rows (enthält wiederum eine Liste von Fields). Die Liste von DataRows (von DataTable) kann die Darstellung im DataGrid ansteuern.

        /// <summary>
        /// Appends rowcount new Rows, each with colcount Fields, whenever the list's count differs
        /// from rowcount. For example, an empty list with rowcount 3 and colcount 4 ends up with 3
        /// rows of 4 fields. A list that already holds exactly rowcount rows is left untouched, so
        /// calling this again with the same count adds nothing.
        /// </summary>
        private void prepdatalist(List<Row> dl, int rowcount, int colcount)
        {
            int i = 0;
            if (dl.Count != rowcount)
            {
                for (i = 0; i < rowcount; i++)
                {
                    Row r = new Row(colcount);
                    dl.Add(r);
                }
            }
        }

        #endregion

        #region Liste umwandeln in DataTable
		/// <summary>
		/// Builds a blank table shape only: colcount columns named col0, col1, … and rowcount rows
		/// with no values set. For example, (2, 3) gives columns col0, col1 and col2, and two rows
		/// whose cells hold DBNull.Value. A count of zero gives a table with no columns or no rows.
		/// </summary>
		private DataTable prepdatatable(int rowcount, int colcount)
		{
            DataTable t = new DataTable();

			// spalten einfügen
			int o = 0;
			for (o = 0; o < colcount; o++)
			{
				// Every column is typed String, so any text can be written into any cell later.
				// The column name is built from the running index.
				t.Columns.Add("col" + o, typeof(String));
			}

			// zeilen einfügen
			o = 0;
			for (o = 0; o < rowcount; o++)
			{
				// NewRow only creates a row that matches the table's columns; Rows.Add is what
				// attaches it, so without that call the table would stay empty.
				DataRow row = t.NewRow();
				t.Rows.Add(row);	
			}

			return t;
		}

		#endregion

		// Details-Ansicht öffnen
		public void showszenariodetails(string szenario)
		{
			// sichtbarkeit: analyse-übersicht
			usrctrl_analyseuebersicht.Visibility = Visibility.Collapsed;
			// sichtbarkeit: analyse-details
			usrctrl_analysedetails.Visibility = Visibility.Visible;

			// verwaltungsstruktur zu details übergeben
			usrctrl_analysedetails.temp_verwaltungsstruktur = temp_verwaltungsstruktur;

			// hintergrund-images (zum aktivieren der szenarien)
			Style img_btn_szenario_a_style = FindResource("img_btn_szenario_a_style") as Style;
			// Every style is looked up through FindResource, which throws if the key is not found
			// among the resources in scope, so all six keys must be defined before this view
			// opens.
			Style img_btn_szenario_a_active_style = FindResource("img_btn_szenario_a_active_style") as Style;
			Style img_btn_szenario_b_style = FindResource("img_btn_szenario_b_style") as Style;
			Style img_btn_szenario_b_active_style = FindResource("img_btn_szenario_b_active_style") as Style;
			Style img_btn_szenario_c_style = FindResource("img_btn_szenario_c_style") as Style;
			Style img_btn_szenario_c_active_style = FindResource("img_btn_szenario_c_active_style") as Style;

			// jahre: einblenden
			usrctrl_analysedetails.datgrAnalyseDetailsOrientierungsleiste_Jahre.Visibility = Visibility.Visible;
			// The year grids are shown for every scenario value, including ones that match none of
			// the branches below.
			usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_Jahre.Visibility = Visibility.Visible;
			usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.Visibility = Visibility.Visible;

			// the open section (statische analyse, liquidität, ...) switches its grids too; this runs
			// before temp_selectedszenario is set below, which switchszenario compares against
			usrctrl_analysedetails.switchszenario(szenario);

			// The three checks are independent and compare exactly, so only the lowercase strings
			// "a", "b" and "c" match. For any other value, such as "A", the overview is still
			// hidden, the details are shown and switchszenario has already run, but the button
			// styles, the title and the selected scenario stay as they were.
			if (szenario == "a")
			{
				// img animation
				usrctrl_analysedetails.img_btn_szenario_a.Style = img_btn_szenario_a_active_style;
				usrctrl_analysedetails.img_btn_szenario_b.Style = img_btn_szenario_b_style;
				usrctrl_analysedetails.img_btn_szenario_c.Style = img_btn_szenario_c_style;

				// aktuelles szenario in die details schreiben
				usrctrl_analysedetails.temp_selectedszenario = "a";
				// The title is set separately in each branch; nothing derives it from the scenario
				// string.
				usrctrl_analysedetails.lbl_analysedetails_maintitle.Content = "SZENARIO A DETAILS";

                // cookie, welches szenario ausgewählt ist
                diagramdata.selectedszenario = "a";
				
				// demographie
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Visible;
				// Hidden keeps these grids' layout space reserved while the chosen grid is shown.
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;

				// demographie && soziale infrastruktur
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Visible;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;

			}

			// Mirrors the "a" branch: only the b button gets the active style, and only the b
			// grids are visible.
			if (szenario == "b")
            {
				// img animation
				usrctrl_analysedetails.img_btn_szenario_a.Style = img_btn_szenario_a_style;
				usrctrl_analysedetails.img_btn_szenario_b.Style = img_btn_szenario_b_active_style;
				usrctrl_analysedetails.img_btn_szenario_c.Style = img_btn_szenario_c_style;

				// aktuelles szenario in die details schreiben
				usrctrl_analysedetails.temp_selectedszenario = "b";
				usrctrl_analysedetails.lbl_analysedetails_maintitle.Content = "SZENARIO B DETAILS";

                // cookie, welches szenario ausgewählt ist
                diagramdata.selectedszenario = "b";
				
				// demographie
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Visible;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;

				// demographie && soziale infrastruktur
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Visible;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;
			}

			// Mirrors the other branches: only the c button and the c grids become active and
			// visible.
			if (szenario == "c")
            {
				// img animation
				usrctrl_analysedetails.img_btn_szenario_a.Style = img_btn_szenario_a_style;
				usrctrl_analysedetails.img_btn_szenario_b.Style = img_btn_szenario_b_style;
				usrctrl_analysedetails.img_btn_szenario_c.Style = img_btn_szenario_c_active_style;

				// aktuelles szenario in die details schreiben
				usrctrl_analysedetails.temp_selectedszenario = "c";
				usrctrl_analysedetails.lbl_analysedetails_maintitle.Content = "SZENARIO C DETAILS";

                // cookie, welches szenario ausgewählt ist
                diagramdata.selectedszenario = "c";
				
				// demographie
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Visible;

				// demographie && soziale infrastruktur
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
				usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Visible;
			}
		}

		// Zurück in die Übersicht
		public void showszenariouebersicht(string uebersicht)
		{
			// Reverses the details switch. The details control becomes Hidden rather than
			// Collapsed, so it keeps its layout space. Its selected scenario, grid visibility and
			// the value in diagramdata are left as they are.
			usrctrl_analysedetails.Visibility = Visibility.Hidden;
			usrctrl_analyseuebersicht.Visibility = Visibility.Visible;
		}
	}

    /// <summary>
    /// Holds one table row as a list of Field objects whose length is fixed when the Row is
    /// constructed.
    /// </summary>
    public class Row
    {
        public List<Field> Fields { get; set; }
        public Row(int colcount)
        {
            Fields = new List<Field>();
            // A colcount of zero or less leaves Fields as an empty list, not null.
            for (int i = 0;i < colcount;i++)
            {
                Field field = new Field();
                Fields.Add(field);
            }
        }
    }
}
