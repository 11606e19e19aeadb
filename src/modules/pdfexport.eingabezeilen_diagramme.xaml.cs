/*
 * Builds the pieces of a PDF report with iTextSharp: framed tables of input values, colour legends
 * with percentage shares, and charts drawn with the WinForms charting library and embedded as
 * bitmaps. Input tables have six columns, and every input row is written as three table rows: a
 * spacer, the content and another spacer. The outer cells carry left and right borders, so
 * consecutive rows join into one framed block that eingabegruppe_addtop and
 * eingabegruppe_addbottom close at the top and bottom. Charts are configured by create_chartarea,
 * create_legend and create_chart, then rasterised by chart_toimage. getcontent splits one row of a
 * scenario's detail data into per-page column arrays.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Interop;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Image = iTextSharp.text.Image;

namespace folgekostenrechner.modules
{
	public partial class pdfexport : Window
	{
		/// <summary>
		/// Each array lists the choice labels of one multiple-choice input, in the form that
		/// create_eingaberow_multchoice takes as its options argument.
		/// </summary>
		public string[] opts_verwaltungsstruktur { get; set; }
		public string[] opts_darlehensform { get; set; }
		public string[] opts_finanzstatusderkommune { get; set; }
		public string[] opts_steuerkraftmesszahlueberlandesdurchschnitt { get; set; }
		public string[] opts_steuerkraftmesszahlueberlandesdurchschnittprozent { get; set; }
		public string[] opts_entwicklungsvariante { get; set; }
		public string[] opts_artderbaugebietsentwicklung { get; set; }
		public string[] opts_erschliessungsbeitraegeschonerhoben { get; set; }
		public string[] opts_wasserbeherrschendereinfluss { get; set; }
		public string[] opts_abwasserbeherrschendereinfluss { get; set; }
		public string[] opts_bodenordnungsverfahren { get; set; }
		public string[] opts_ankaufsverpflichtung { get; set; }
		public string[] opts_aufsiedlungsverlauf { get; set; }
		public string[] opts_ausbauvornehmen { get; set; }

		/// <summary>
		/// Returns a right-aligned 7.4 pt cell for data rows. All borders are zero except an
		/// optional 1 pt top line, emphasize switches to bold, and the two flags choose a light or
		/// darker grey background.
		/// </summary>
		private PdfPCell create_cell_rowdata(string content,bool rowisgray,bool mainrow,bool border,bool emphasize)
		{
			float fontsize = 7.4f;
			Font font = new Font(Font.HELVETICA, fontsize, Font.NORMAL);
			if (emphasize)
			{
				font = new Font(Font.HELVETICA, fontsize, Font.BOLD);
			}
			PdfPCell cell = new PdfPCell(new Phrase(content, font));
			cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
			cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
			cell.PaddingRight = 2;
			cell.PaddingBottom = 4;
			cell.BorderWidthLeft = 0;
			cell.BorderWidthTop = 0;
			cell.BorderWidthRight = 0;
			cell.BorderWidthBottom = 0;
			if (border) {
				cell.BorderWidthTop = 1;
				cell.BorderWidthBottom = 0;
			}
			if (rowisgray) {
				cell.BackgroundColor = new BaseColor(240, 240, 240);
			}
			// This is set after the light grey, so a main row is always the darker 200 grey, even
			// when rowisgray is also true.
			if (mainrow) {
				cell.BackgroundColor = new BaseColor(200, 200, 200);
			}
			return cell;
		}

		/// <summary>
		/// Maps the lowercase scenario keys "a", "b" and "c" to capitals; any other input,
		/// including null, yields "A".
		/// </summary>
		private string getszenarioletter(string szenario)
		{
			string ret = "A";
			if (szenario == "a") { ret = "A"; }
			if (szenario == "b") { ret = "B"; }
			if (szenario == "c") { ret = "C"; }
			return ret;
		}

		/// <summary>
		/// Creates the empty six-column frame for one input group. The relative widths 1, 55, 5,
		/// 30, 8 and 1 sum to 100: thin frame columns at both ends, then label, icon, value and
		/// unit. The name "ohne" suppresses the grey heading row that otherwise spans all six
		/// columns.
		/// </summary>
		private PdfPTable create_table_eingabegruppe(string groupname)
		{
			PdfPTable eingabegrouptable = new PdfPTable(6);
			eingabegrouptable.WidthPercentage = 100;
			float[] widths = new float[6];
			widths[0] = 1;
			widths[1] = 55;
			widths[2] = 5;
			widths[3] = 30;
			widths[4] = 8;
			widths[5] = 1;
			eingabegrouptable.SetWidths(widths);
			eingabegrouptable.DefaultCell.BorderWidth = 0;
			if (groupname != "ohne") {
				Font fe1 = new Font(Font.HELVETICA, 8, Font.NORMAL);
				fe1.Color = new BaseColor(80, 80, 80);
				PdfPCell groupnamecell = new PdfPCell(new Phrase(groupname, fe1));
				groupnamecell.Colspan = 6;
				groupnamecell.PaddingLeft = 3;
				groupnamecell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
				groupnamecell.BorderWidth = 0;
				eingabegrouptable.AddCell(groupnamecell);
			}
			eingabegrouptable.SpacingAfter = 20;
			return eingabegrouptable;
		}

		/// <summary>
		/// Adds one row of six 3 pt spacer cells with a top border. The first cell also has a left
		/// border and the last a right border, which gives the frame its upper corners.
		/// </summary>
		private void eingabegruppe_addtop(PdfPTable table)
		{
			Font fe3 = new Font(Font.HELVETICA, 3, Font.NORMAL);
			PdfPCell cell = new PdfPCell(new Phrase(" ", fe3));
			cell.BorderColor = col_eingabe_groupborder;
			cell.BorderWidthLeft = 1;
			cell.BorderWidthRight = 0;
			cell.BorderWidthTop = 1;
			cell.BorderWidthBottom = 0;
			table.AddCell(cell);
			cell.BorderWidthLeft = 0;
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			cell.BorderWidthRight = 1;
			table.AddCell(cell);
		}

		/// <summary>
		/// Mirrors eingabegruppe_addtop with bottom borders, closing the frame below the last input
		/// row.
		/// </summary>
		private void eingabegruppe_addbottom(PdfPTable table)
		{
			Font fe3 = new Font(Font.HELVETICA, 3, Font.NORMAL);
			PdfPCell cell = new PdfPCell(new Phrase(" ", fe3));
			cell.BorderColor = col_eingabe_groupborder;
			cell.BorderWidthLeft = 1;
			cell.BorderWidthRight = 0;
			cell.BorderWidthTop = 0;
			cell.BorderWidthBottom = 1;
			table.AddCell(cell);
			cell.BorderWidthLeft = 0;
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			cell.BorderWidthRight = 1;
			table.AddCell(cell);
		}

		/// <summary>
		/// Writes one input as spacer row, content row and spacer row, six cells each. The content
		/// row holds the left frame cell, label, icon (via eingaberow_labelandextra), value, unit
		/// and the right frame cell. groupdefinition tightens the spacing between rows that belong
		/// together.
		/// </summary>
		private void create_eingaberow(PdfPTable table, string label, string value, string unit = "", bool rowisgray = false, bool obligatory = false, 
			bool sensitive = false,	string groupdefinition = "none",int labelrowspan = 1)
		{
			// Traced through both assignments: group_top gives normal before and small after;
			// group_mid gives small and small; group_bottom gives small before and normal after.
			// "none" or any other string gives normal on both sides.
			float rowheight = marginrowheight_normal;
			if (groupdefinition == "group_mid" || groupdefinition == "group_bottom") { rowheight = marginrowheight_small; }

			eingaberow_addmarginrow(table, rowisgray, rowheight);
			PdfPCell dummycell = new PdfPCell();
			dummycell.BorderColor = col_eingabe_groupborder;
			dummycell.BorderWidthLeft = 1;
			dummycell.BorderWidthRight = 0;
			dummycell.BorderWidthTop = 0;
			dummycell.BorderWidthBottom = 0;
			table.AddCell(dummycell);

			eingaberow_labelandextra(table, label, rowisgray, obligatory, sensitive, labelrowspan);
			table.AddCell(create_cell_eingabe(value, "value", rowisgray));
			table.AddCell(create_cell_eingabe(unit, "unit", rowisgray));

			// The same dummy cell is reused for the right frame column by moving the border from
			// its left side to its right side.
			dummycell.BorderWidthLeft = 0;
			dummycell.BorderWidthRight = 1;
			table.AddCell(dummycell);

			if (groupdefinition == "group_top") { rowheight = marginrowheight_small; }
			if (groupdefinition == "group_bottom") { rowheight = marginrowheight_normal; }
			eingaberow_addmarginrow(table, rowisgray, rowheight);
			
		}

		/// <summary>
		/// Follows the same spacer, content and spacer layout as create_eingaberow, but the value
		/// column holds a nested table with one row per option. Each row shows an option box image
		/// and the option text. An option is marked only when it equals value exactly, so a value
		/// that matches no option leaves every box empty. The unit column stays blank here.
		/// </summary>
		private void create_eingaberow_multchoice(PdfPTable table, string label, string value, string[] options, bool rowisgray = false, bool obligatory = false,
			bool sensitive = false,	string groupdefinition = "none")
		{
			float rowheight = marginrowheight_normal;
			if (groupdefinition == "group_mid" || groupdefinition == "group_bottom") { rowheight = marginrowheight_small; }

			eingaberow_addmarginrow(table, rowisgray, rowheight);
			PdfPCell dummycell = new PdfPCell();
			dummycell.BorderColor = col_eingabe_groupborder;
			dummycell.BorderWidthLeft = 1;
			dummycell.BorderWidthRight = 0;
			dummycell.BorderWidthTop = 0;
			dummycell.BorderWidthBottom = 0;
			table.AddCell(dummycell);

			eingaberow_labelandextra(table, label, rowisgray, obligatory, sensitive, options.Length);
						
			PdfPTable innertable = new PdfPTable(2);
			float[] widths = new float[2];
			widths[0] = 14f; widths[1] = 86;
			innertable.SetWidths(widths);
			for (int ix = 0; ix < options.Length; ix++)
			{
				// Loads an image file from fkrpath for every option. Image.GetInstance throws if
				// the file cannot be read.
				string optionboximage = fkrpath + "/graphics/img_optionbox.png";
				int optionfontstyle = Font.NORMAL;
				if (options[ix] == value)
				{
					optionboximage = fkrpath + "/graphics/img_optionbox_selected.png";
					optionfontstyle = Font.BOLD;
				}
				Image optionboxicon = Image.GetInstance(optionboximage);
				// Scales the icon to 5 % of its native size.
				optionboxicon.ScalePercent(5f);
				optionboxicon.Alignment = Element.ALIGN_CENTER;
				optionboxicon.BorderWidth = 0;
				PdfPCell cellimage = new PdfPCell(optionboxicon);
				cellimage.BorderWidth = 0;
				cellimage.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				cellimage.PaddingTop = 2;
				// The chosen option prints in bold.
				Font fe5 = new Font(Font.COURIER, 9, optionfontstyle);
				PdfPCell cellcontent = new PdfPCell(new Phrase(options[ix], fe5));
				cellcontent.BorderWidth = 0;
				cellcontent.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
				cellcontent.PaddingBottom = 4;
				if (rowisgray)
				{
					cellimage.BackgroundColor = col_eingabe_altrow;
					cellcontent.BackgroundColor = col_eingabe_altrow;
				}
				innertable.AddCell(cellimage);
				innertable.AddCell(cellcontent);
			}
			PdfPCell cellinnertable = new PdfPCell(innertable);
			cellinnertable.BorderWidth = 0;
			if (rowisgray) { cellinnertable.BackgroundColor = col_eingabe_altrow; }
			table.AddCell(cellinnertable);
			PdfPCell cellblank = new PdfPCell();
			cellblank.BorderWidth = 0;
			if (rowisgray) { cellblank.BackgroundColor = col_eingabe_altrow; }
			table.AddCell(cellblank);
			dummycell.BorderWidthLeft = 0;
			dummycell.BorderWidthRight = 1;
			table.AddCell(dummycell);

			if (groupdefinition == "group_top") { rowheight = marginrowheight_small; }
			if (groupdefinition == "group_bottom") { rowheight = marginrowheight_normal; }
			eingaberow_addmarginrow(table, rowisgray, rowheight);

		}

		/// <summary>
		/// Adds two cells, the label and the icon column, which together fill two of the six
		/// columns. " *" is appended to the label for obligatory inputs. The icon column shows the
		/// sensitivity image, or stays empty if the input is not sensitive.
		/// </summary>
		private void eingaberow_labelandextra(PdfPTable table, string label, bool rowisgray, bool obligatory, bool sensitive, int labelrowspan)
		{
			string labelstring = label;
			if (obligatory) { labelstring += " *"; }
			table.AddCell(create_cell_eingabe(labelstring, "label", rowisgray));
			if (sensitive) {
				string sensitivimage = fkrpath + "/graphics/img_sensitiv.png";
				Image sensitivicon = Image.GetInstance(sensitivimage);
				sensitivicon.ScalePercent(9f);
				sensitivicon.Alignment = Element.ALIGN_CENTER;
				sensitivicon.BorderWidth = 0;
				PdfPCell cell4 = new PdfPCell(sensitivicon);
				cell4.BorderWidth = 0;
				cell4.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
				cell4.PaddingTop = 3;
				if (rowisgray) { cell4.BackgroundColor = col_eingabe_altrow; }
				table.AddCell(cell4);
			} else {
				PdfPCell cell4 = new PdfPCell();
				cell4.BorderWidth = 0;
				if (rowisgray) { cell4.BackgroundColor = col_eingabe_altrow; }
				table.AddCell(cell4);
			}
		}

		/// <summary>
		/// Adds a spacer row whose height is set by the font size of a single space. rowheight
		/// therefore acts as a font size in points, not a cell height.
		/// </summary>
		private void eingaberow_addmarginrow(PdfPTable table, bool rowisgray, float rowheight)
		{
			Font fe3 = new Font(Font.HELVETICA, rowheight);
			PdfPCell cell = new PdfPCell(new Phrase(" ", fe3));
			cell.BorderColor = col_eingabe_groupborder;
			cell.BorderWidthLeft = 1;
			cell.BorderWidthRight = 0;
			cell.BorderWidthTop = 0;
			cell.BorderWidthBottom = 0;
			table.AddCell(cell);
			// The background is applied only after the first cell is added and is reset to white
			// for the last one. The two frame columns stay unshaded while the four inner cells
			// carry the alternate-row colour.
			if (rowisgray) { cell.BackgroundColor = col_eingabe_altrow; }
			cell.BorderWidthLeft = 0;
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			table.AddCell(cell);
			cell.BorderWidthRight = 1;
			cell.BackgroundColor = BaseColor.White;
			table.AddCell(cell);
		}

		/// <summary>
		/// type selects the style. "value" gives Courier 8.5 pt, right-aligned, on a fixed 230 grey
		/// that replaces the alternate-row colour. "unit" gives 7.5 pt Helvetica with less bottom
		/// padding. Any other string gets the plain label style.
		/// </summary>
		private PdfPCell create_cell_eingabe(string content, string type, bool rowisgray)
		{
			float fontsize = 8.5f;
			int fontfamily = Font.HELVETICA;
			if (type == "value") { fontfamily = Font.COURIER; }
			if (type == "unit") { fontsize = 7.5f; }
			Font font = new Font(fontfamily, fontsize, Font.NORMAL);
			PdfPCell cell = new PdfPCell(new Phrase(content, font));
			cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
			cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			cell.PaddingLeft = 4;
			cell.PaddingBottom = 4;
			cell.BorderWidth = 0;
			if (rowisgray) { cell.BackgroundColor = col_eingabe_altrow; }
			if (type == "value") { 
				cell.BackgroundColor = new BaseColor(230, 230, 230);
				cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
				cell.PaddingRight = 2;
			}
			if (type == "unit") { cell.PaddingBottom = 3; }
			return cell;
		}

	

		/// <summary>
		/// Only the four names tested below get 3 px axis lines and the given label font; any other
		/// name returns a ChartArea with default settings. When the area passes through
		/// create_chart, its axis label fonts are replaced there with Helvetica 22.
		/// </summary>
		private ChartArea create_chartarea(string datagroupname, System.Drawing.Font font)
		{
			ChartArea chartarea1 = new ChartArea();
			if (datagroupname == "Bevölkerungsverteilung")
			{
				chartarea1.AxisX.LineWidth = 3;
				chartarea1.AxisX.LabelStyle.Font = font;
				chartarea1.AxisY.LineWidth = 3;
				chartarea1.AxisY.LabelStyle.Font = font;
			}
			if (datagroupname == "Statische Analyse")
			{
				chartarea1.AxisX.LineWidth = 3;
				chartarea1.AxisX.LabelStyle.Font = font;
				chartarea1.AxisY.LineWidth = 3;
				chartarea1.AxisY.LabelStyle.Font = font;
			}
			if (datagroupname == "Dynamische Analyse")
			{
				chartarea1.AxisX.LineWidth = 3;
				chartarea1.AxisX.LabelStyle.Font = font;
				chartarea1.AxisY.LineWidth = 3;
				chartarea1.AxisY.LabelStyle.Font = font;
			}
			if (datagroupname == "Liquiditätsrechnung")
			{
				chartarea1.AxisX.LineWidth = 3;
				chartarea1.AxisX.LabelStyle.Font = font;
				chartarea1.AxisY.LineWidth = 3;
				chartarea1.AxisY.LabelStyle.Font = font;
			}
			return chartarea1;
		}

		/// <summary>
		/// Returns a table-style legend docked on the right, with a 2 px border only for
		/// "Herstellungskosten".
		/// </summary>
		private Legend create_legend(string datagroupname, System.Drawing.Font font)
		{
			Legend legend1 = new Legend();
			legend1.LegendStyle = LegendStyle.Table;
			legend1.Docking = Docking.Right;

			legend1.Font = font;
			if (datagroupname == "Herstellungskosten")
			{
				legend1.BorderWidth = 2;
			}
			return legend1;
		}

		/// <summary>
		/// Builds a PDF legend table with one coloured swatch and one "category (share %)" text per
		/// category. The swatch colours come from auxdata.colors_galbevik_pdf by position. width 0
		/// makes the table span the full page width; any other value fixes its total width in
		/// points. A name that matches none of the three branches leaves chartdata[0] null, so
		/// reading its Length throws.
		/// </summary>
		private PdfPTable create_customlegend(string datagroupname, iTextSharp.text.Font font, float width = 0)
		{
			int ix;
			string[][] chartdata = new string[2][];
			if (datagroupname == "Flächenverteilung")
			{
				string[][] sourcedata = diagramdata.data_flaechenverteilung;

				// Drops the first entry of both rows: a source with 4 columns yields 3 legend
				// entries, taken from source columns 1 to 3.
				chartdata[0] = new string[sourcedata[0].Length - 1];
				chartdata[1] = new string[sourcedata[0].Length - 1];

				for (ix = 1; ix < sourcedata[0].Length; ix++)
				{
					chartdata[0][ix - 1] = sourcedata[0][ix];
					chartdata[1][ix - 1] = sourcedata[1][ix];
				}
			}
			if (datagroupname == "Technische Herstellungskosten") { chartdata = diagramdata.data_herstellungskosten_technisch_gesamt; }
			if (datagroupname == "Technische Herstellungskosten Kommune") { chartdata = diagramdata.data_herstellungskosten_technisch_kommune; }
			// The count is taken from the category row, so the value row must be at least as long.
			int numberofcolums = chartdata[0].Length;
			string[] l_column_category = new string[numberofcolums];
			double[] l_column_double = new double[numberofcolums];
			double[] l_column_percent = new double[numberofcolums];
			double l_total = 0;
			for (ix = 0; ix < numberofcolums; ix++)
			{
				l_column_category[ix] = chartdata[0][ix];
				l_column_double[ix] = analyse.ToDouble(chartdata[1][ix]);
				l_total += l_column_double[ix];
			}

			for (ix = 0; ix < numberofcolums; ix++)
			{
				// A total of zero shows every percentage as 0, and negative values can push
				// single shares above 100 %.
				l_column_percent[ix] = l_total == 0 ? 0 : Math.Round(l_column_double[ix] / l_total * 100, 2);
			}

			PdfPTable outertable = new PdfPTable(1);
			PdfPTable table = new PdfPTable(2);
			if (width == 0)
			{
				outertable.WidthPercentage = 100;
			}
			else
			{
				outertable.TotalWidth = width;
			}
			float[] widths = new float[2];
			widths[0] = 1.5f;
			widths[1] = 8.5f;
			table.SetWidths(widths);


			PdfPCell[] cell1 = new PdfPCell[l_column_category.Length];
			PdfPCell[] cell2 = new PdfPCell[l_column_category.Length];
			// After each swatch and text pair, two copies of this 3 pt empty cell fill one whole
			// row of the two-column table and act as a gap between entries.
			PdfPCell cell2dummy = new PdfPCell();
			cell2dummy.FixedHeight = 3;
			cell2dummy.BorderWidth = 0;
			for (ix = 0; ix < l_column_category.Length; ix++)
			{
				cell1[ix] = new PdfPCell();
				cell1[ix].BackgroundColor = auxdata.colors_galbevik_pdf[ix];
				cell1[ix].BorderWidth = 0;
				table.AddCell(cell1[ix]);
				string legendtext = l_column_category[ix] + " (" + l_column_percent[ix].ToString() + " %)";
				cell2[ix] = new PdfPCell(new Phrase(legendtext, font));
				cell2[ix].VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
				cell2[ix].PaddingLeft = 4;
				cell2[ix].BorderWidth = 0;
				table.AddCell(cell2[ix]); table.AddCell(cell2dummy); table.AddCell(cell2dummy);
			}

			PdfPCell tablecell = new PdfPCell(table);
			tablecell.BorderWidth = 0;
			outertable.AddCell(tablecell);

			return outertable;
		}

		/// <summary>
		/// Starts from an empty chart, applies the custom palette and adds the given area, the
		/// series from chartmethods.createchartseries and the legend. The analysis groups require
		/// series at index 1, and the liquidity groups series up to index 4, or the indexer throws.
		/// Series 0 is needed for every group.
		/// </summary>
		private Chart create_chart(string szenario, string datagroupname, ChartArea chartarea, Legend legend)
		{
			Chart chart = new Chart();
			chart.ChartAreas.Clear();
			chart.Series.Clear();
			chart.Legends.Clear();

			chart.Palette = ChartColorPalette.None;
			chart.PaletteCustomColors = chartmethods.colors_galbevik;

			chart.ChartAreas.Add(chartarea);
			Series[] seriestouse = chartmethods.createchartseries(szenario, datagroupname);
			foreach (Series s in seriestouse) { chart.Series.Add(s); }
			if (datagroupname == "Statische Analyse" || datagroupname == "Statische Analyse Verbandsgemeinde" || datagroupname == "Statische Analyse Saldo")
			{
				chart.Series[1].BorderWidth = 10;
				chart.Series[1].Font = new System.Drawing.Font("Helvetica", 20);
			}
			if (datagroupname == "Dynamische Analyse" || datagroupname == "Dynamische Analyse Verbandsgemeinde" || datagroupname == "Dynamische Analyse Saldo")
			{
				chart.Series[1].BorderWidth = 10;
				chart.Series[1].Font = new System.Drawing.Font("Helvetica", 20);
			}
			if (datagroupname == "Liquiditätsrechnung" || datagroupname == "Liquiditätsrechnung Verbandsgemeinde" || datagroupname == "Liquiditätsrechnung Saldo")
			{
				chart.Series[3].BorderWidth = 10;
				chart.Series[3].Font = new System.Drawing.Font("Helvetica", 20);
				chart.Series[4].MarkerSize = 10;
				chart.Series[4].MarkerBorderWidth = 3;
			}
			chart.Legends.Add(legend);


			// Auto-fit is switched off, so the fixed 22 pt axis fonts are not shrunk. These fonts
			// replace the ones set in create_chartarea.
			chart.ChartAreas[0].AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;
			chart.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Helvetica", 22);
			chart.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;
			chart.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Helvetica", 22);
			// Formats with group separators and no decimals; 1234567.8 becomes "1,234,568" under
			// an English culture, since the separator follows the current culture.
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
			chart.Series[0].LabelFormat = "{0:#,##0}";

			return chart;
		}

		/// <summary>
		/// Renders the chart at a fixed height of 800 px with width = height × aspect, so the
		/// default 2.0 gives 1600 × 800, and saves it as a bitmap into memory. Each non-zero
		/// scaling argument is applied in this order, so a later one overrides the matching
		/// dimension set by an earlier one.
		/// </summary>
		private Image chart_toimage(Chart chart, double aspect = 2.0, float scalepercent = 0, float absoluteheight = 0, float absolutewidth = 0)
		{
			chart.Height = 800;
			chart.Width = (int)Math.Round(chart.Height * aspect);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			chart.SaveImage(ms, ChartImageFormat.Bmp);
			Image image = Image.GetInstance(ms.GetBuffer());
			if (scalepercent != 0) { image.ScalePercent(scalepercent); }
			if (absoluteheight != 0) { image.ScaleAbsoluteHeight(absoluteheight); }
			if (absolutewidth != 0) { image.ScaleAbsoluteWidth(absolutewidth); }
			return image;
		}

		/// <summary>
		/// Splits the values of one row of a scenario's detail table into pages of
		/// details_datacolumnsperpage columns. Each page array has the full page length, and slots
		/// beyond details_datacolumnslastpage on the last page stay null. A scenario other than
		/// "a", "b" or "c" leaves every entry null.
		/// </summary>
		private string[][] getcontent(string szenario, int datatablenumber, int datarownumber)
		{
			string[][] contentarray = new string[details_pagesperdatagroup][];

			for (int px = 0; px < details_pagesperdatagroup; px++)
			{
				contentarray[px] = new string[details_datacolumnsperpage];
			}
			
			for (int px = 0; px < details_pagesperdatagroup; px++)
			{
				int numberofcolumnstoshow = details_datacolumnsperpage;
				// Only the last page is cut to details_datacolumnslastpage columns.
				if (px == details_pagesperdatagroup-1) { numberofcolumnstoshow = details_datacolumnslastpage; }
				for (int cx = 0; cx < numberofcolumnstoshow; cx++)
				{
					// Pages are laid out consecutively: with 10 columns per page, page index 2 and
					// column 3 read data column 23.
					int thisdatacolumn = px*details_datacolumnsperpage + cx;
					if (szenario == "a")
					{
						contentarray[px][cx] = (analysedetailsbigdata_a[datatablenumber]).Rows[datarownumber].ItemArray[thisdatacolumn].ToString();
					}
					if (szenario == "b")
					{
						contentarray[px][cx] = (analysedetailsbigdata_b[datatablenumber]).Rows[datarownumber].ItemArray[thisdatacolumn].ToString();
					}
					if (szenario == "c")
					{
						contentarray[px][cx] = (analysedetailsbigdata_c[datatablenumber]).Rows[datarownumber].ItemArray[thisdatacolumn].ToString();
					}
				}
			}

			return contentarray;
		}

		

	}
}
