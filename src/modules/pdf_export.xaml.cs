/*
 * Builds the overview pages and the Baulandkalkulation page of the PDF report with iTextSharp, as
 * part of the pdfexport window. create_uebersicht reads preformatted strings from the three
 * scenario lists and the general list in analysedata and lays them into four-column tables made of
 * cells from the create_cell_uebersicht helpers. It then adds a two-column table of interpretation
 * texts derived from the same numbers, followed by a page of three scenario charts rendered to
 * images. create_baulandkalkulation adds one more page from two table builders. Each section calls
 * create_newpage and create_title on the same Document before its tables, so content appears in
 * the order of the calls, and the Document has to be open before any Add.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;

using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
using Paragraph = iTextSharp.text.Paragraph;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaktionslogik für pdfexport.xaml
    /// </summary>
    public partial class pdfexport : Window
    {

        #region PDF-Export:
        //----------------------------------------------------------------------------------------------------
        //PDF-Export-Methoden:
        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// procedure, welche die Übersichtsseite des PDF-Berichts erstellt
        /// </summary>
        /// <param name="doc"></param>
        private void create_uebersicht(Document doc)
        {

            // Everything from here to the first chart page is added below this page heading; the
            // same Document receives all tables in sequence.
            create_newpage(doc, "Analyse-Übersicht", "");
            create_title(doc, "Szenario-Parameter", true, false);

            // Four columns with relative widths 2:1:1:1, so the label column takes 2/5 = 40 % of
            // the page width and each scenario column takes 20 %.
            PdfPTable table1 = new PdfPTable(4);
            table1.WidthPercentage = 100;
            table1.SpacingAfter = 20;
            float[] widths1 = new float[] { 2f, 1f, 1f, 1f };
            table1.SetWidths(widths1);
            // Row [0] of each scenario list holds the scenario parameters. Fields 0 to 4 are read
            // as already formatted strings, so no number formatting happens in this method. A
            // missing row or field in any list throws before table1 reaches the document.
            string binnenzuzug_a = analysedata.data_uebersicht_szenario_a[0].Fields[0].StrValue;
            string binnenzuzug_b = analysedata.data_uebersicht_szenario_b[0].Fields[0].StrValue;
            string binnenzuzug_c = analysedata.data_uebersicht_szenario_c[0].Fields[0].StrValue;
            string auslastungsgrad_a = analysedata.data_uebersicht_szenario_a[0].Fields[1].StrValue;
            string auslastungsgrad_b = analysedata.data_uebersicht_szenario_b[0].Fields[1].StrValue;
            string auslastungsgrad_c = analysedata.data_uebersicht_szenario_c[0].Fields[1].StrValue;
            string szenario_prognose_a = analysedata.data_uebersicht_szenario_a[0].Fields[2].StrValue;
            string szenario_prognose_b = analysedata.data_uebersicht_szenario_b[0].Fields[2].StrValue;
            string szenario_prognose_c = analysedata.data_uebersicht_szenario_c[0].Fields[2].StrValue;
            string jahre_bis_aufsiedlungsmax_a = analysedata.data_uebersicht_szenario_a[0].Fields[3].StrValue;
            string jahre_bis_aufsiedlungsmax_b = analysedata.data_uebersicht_szenario_b[0].Fields[3].StrValue;
            string jahre_bis_aufsiedlungsmax_c = analysedata.data_uebersicht_szenario_c[0].Fields[3].StrValue;
            string jahr_beginn = analysedata.data_jahre.Rows[0].ItemArray[0].ToString();
            // The end year is the column at index betrachtungszeitraum_gesamt in the first row of
            // data_jahre; with a value of 30, column 30 is read, so the row needs at least 31
            // items. It later labels the second age-average row of table2.
            string jahr_ende = analysedata.data_jahre.Rows[0].ItemArray[betrachtungszeitraum_gesamt].ToString();
            string szenario_ausbau_a = analysedata.data_uebersicht_szenario_a[0].Fields[4].StrValue;
            string szenario_ausbau_b = analysedata.data_uebersicht_szenario_b[0].Fields[4].StrValue;
            string szenario_ausbau_c = analysedata.data_uebersicht_szenario_c[0].Fields[4].StrValue;

            // PdfPTable fills cells left to right and starts a new row after every fourth cell.
            // The header comes first, and every block below adds exactly one label and three
            // values so the columns stay aligned.
            table1.AddCell(create_cell_uebersicht_header("Szenarien"));
            table1.AddCell(create_cell_uebersicht_header("A"));
            table1.AddCell(create_cell_uebersicht_header("B"));
            table1.AddCell(create_cell_uebersicht_header("C"));

            table1.AddCell(create_cell_uebersicht("Binnenzuzugsquote", true, false, false));
            table1.AddCell(create_cell_uebersicht(binnenzuzug_a, false, false, false));
            table1.AddCell(create_cell_uebersicht(binnenzuzug_b, false, false, false));
            table1.AddCell(create_cell_uebersicht(binnenzuzug_c, false, false, false));

            table1.AddCell(create_cell_uebersicht("Auslastungsgrad (Ende Aufsiedl.)", true, false, false));
            table1.AddCell(create_cell_uebersicht(auslastungsgrad_a, false, false, false));
            table1.AddCell(create_cell_uebersicht(auslastungsgrad_b, false, false, false));
            table1.AddCell(create_cell_uebersicht(auslastungsgrad_c, false, false, false));

            table1.AddCell(create_cell_uebersicht("Aufsiedlungsverlauf", true, false, false));
            table1.AddCell(create_cell_uebersicht(szenario_prognose_a, false, false, false));
            table1.AddCell(create_cell_uebersicht(szenario_prognose_b, false, false, false));
            table1.AddCell(create_cell_uebersicht(szenario_prognose_c, false, false, false));

            // borderbottom is true from this row on, so a line under this row and the next one
            // separates the last two parameters from the three rows above.
            table1.AddCell(create_cell_uebersicht("Jahre bis max. Aufsiedlung", true, true, false));
            table1.AddCell(create_cell_uebersicht(jahre_bis_aufsiedlungsmax_a, false, true, false));
            table1.AddCell(create_cell_uebersicht(jahre_bis_aufsiedlungsmax_b, false, true, false));
            table1.AddCell(create_cell_uebersicht(jahre_bis_aufsiedlungsmax_c, false, true, false));

            table1.AddCell(create_cell_uebersicht("Ausbau Soz. Infrastr.", true, true, false));
            table1.AddCell(create_cell_uebersicht(szenario_ausbau_a, false, true, false));
            table1.AddCell(create_cell_uebersicht(szenario_ausbau_b, false, true, false));
            table1.AddCell(create_cell_uebersicht(szenario_ausbau_c, false, true, false));

            // A filler cell with only a right border occupies the first column of the footnote
            // row. Together with the footnote's colspan of 3 it completes the four-column row;
            // PdfPTable does not render an incomplete last row.
            PdfPCell celline = new PdfPCell();
            celline.BorderWidth = 0;
            celline.BorderWidthRight = 1;
            table1.AddCell(celline);


            // This 6-point italic font is reused for the footnote of table2.
            Font font = new Font(Font.HELVETICA, 6, Font.ITALIC);
            PdfPCell hinweiscell = new PdfPCell(new Phrase("KK = Kinderkrippe, KG = Kindergarten, GS = Grundschule", font));
            hinweiscell.Colspan = 3;
            hinweiscell.BackgroundColor = new BaseColor(250, 250, 250);
            hinweiscell.HorizontalAlignment = Element.ALIGN_RIGHT;
            hinweiscell.VerticalAlignment = Element.ALIGN_MIDDLE;
            hinweiscell.PaddingBottom = 3f;
            hinweiscell.PaddingRight = 6f;
            hinweiscell.BorderWidthLeft = 0;
            hinweiscell.BorderWidthTop = 0;
            hinweiscell.BorderWidthRight = 1;
            hinweiscell.BorderWidthBottom = 1;
            table1.AddCell(hinweiscell);

            doc.Add(table1);
            //**************************************************************************************
            create_title(doc, "Analyse-Übersicht", true, false);

            // Same 2:1:1:1 layout and spacing as table1, so both tables line up on the page.
            PdfPTable table2 = new PdfPTable(4);
            table2.WidthPercentage = 100;
            table2.SpacingAfter = 20;
            float[] widths2 = new float[] { 2f, 1f, 1f, 1f };
            table2.SetWidths(widths2);
            // Rows [1] to [5] of each scenario list feed this table: [1] holds Kapitalwert and
            // amortisation, [2] Gewinn/Verlust, [3] the total and three partial cashflows, and [5]
            // the two age averages.
            string kapitalwert_a = analysedata.data_uebersicht_szenario_a[1].Fields[0].StrValue;
            string kapitalwert_b = analysedata.data_uebersicht_szenario_b[1].Fields[0].StrValue;
            string kapitalwert_c = analysedata.data_uebersicht_szenario_c[1].Fields[0].StrValue;
            string amortisation_a = analysedata.data_uebersicht_szenario_a[1].Fields[1].StrValue;
            string amortisation_b = analysedata.data_uebersicht_szenario_b[1].Fields[1].StrValue;
            string amortisation_c = analysedata.data_uebersicht_szenario_c[1].Fields[1].StrValue;
            string gewinn_a = analysedata.data_uebersicht_szenario_a[2].Fields[0].StrValue;
            string gewinn_b = analysedata.data_uebersicht_szenario_b[2].Fields[0].StrValue;
            string gewinn_c = analysedata.data_uebersicht_szenario_c[2].Fields[0].StrValue;
            string cf_gesamt_a = analysedata.data_uebersicht_szenario_a[3].Fields[0].StrValue;
            string cf_gesamt_b = analysedata.data_uebersicht_szenario_b[3].Fields[0].StrValue;
            string cf_gesamt_c = analysedata.data_uebersicht_szenario_c[3].Fields[0].StrValue;
            string cf_op_a = analysedata.data_uebersicht_szenario_a[3].Fields[1].StrValue;
            string cf_op_b = analysedata.data_uebersicht_szenario_b[3].Fields[1].StrValue;
            string cf_op_c = analysedata.data_uebersicht_szenario_c[3].Fields[1].StrValue;
            string cf_fin_a = analysedata.data_uebersicht_szenario_a[3].Fields[2].StrValue;
            string cf_fin_b = analysedata.data_uebersicht_szenario_b[3].Fields[2].StrValue;
            string cf_fin_c = analysedata.data_uebersicht_szenario_c[3].Fields[2].StrValue;
            string cf_inv_a = analysedata.data_uebersicht_szenario_a[3].Fields[3].StrValue;
            string cf_inv_b = analysedata.data_uebersicht_szenario_b[3].Fields[3].StrValue;
            string cf_inv_c = analysedata.data_uebersicht_szenario_c[3].Fields[3].StrValue;
            // Sale price and Bauland result are taken only from row [4] of scenario A's list. They
            // fill one cell that spans all three scenario columns.
            string verkaufspreis = analysedata.data_uebersicht_szenario_a[4].Fields[0].StrValue;
            string bk_verlust_gewinn = analysedata.data_uebersicht_szenario_a[4].Fields[1].StrValue;
            // The general overview list is separate from the scenario lists, and its field 6, the
            // year settlement begins, feeds the first of the two "Altersdurchschn. EW" labels.
            string jahr_aufsiedlungsbeginn = analysedata.data_uebersicht_allgemein[0].Fields[6].StrValue;

            string altersdurchschnitt_beginn_a = analysedata.data_uebersicht_szenario_a[5].Fields[0].StrValue;
            string altersdurchschnitt_beginn_b = analysedata.data_uebersicht_szenario_b[5].Fields[0].StrValue;
            string altersdurchschnitt_beginn_c = analysedata.data_uebersicht_szenario_c[5].Fields[0].StrValue;
            string altersdurchschnitt_ende_a = analysedata.data_uebersicht_szenario_a[5].Fields[1].StrValue;
            string altersdurchschnitt_ende_b = analysedata.data_uebersicht_szenario_b[5].Fields[1].StrValue;
            string altersdurchschnitt_ende_c = analysedata.data_uebersicht_szenario_c[5].Fields[1].StrValue;

            table2.AddCell(create_cell_uebersicht_header("Szenarien"));
            table2.AddCell(create_cell_uebersicht_header("A"));
            table2.AddCell(create_cell_uebersicht_header("B"));
            table2.AddCell(create_cell_uebersicht_header("C"));

            table2.AddCell(create_cell_uebersicht("Kapitalwert", true, false, false));
            table2.AddCell(create_cell_uebersicht(kapitalwert_a, false, false, false));
            table2.AddCell(create_cell_uebersicht(kapitalwert_b, false, false, false));
            table2.AddCell(create_cell_uebersicht(kapitalwert_c, false, false, false));

            table2.AddCell(create_cell_uebersicht("Dynamische Amortisation", true, true, false));
            table2.AddCell(create_cell_uebersicht(amortisation_a, false, true, false));
            table2.AddCell(create_cell_uebersicht(amortisation_b, false, true, false));
            table2.AddCell(create_cell_uebersicht(amortisation_c, false, true, false));

            table2.AddCell(create_cell_uebersicht("Gewinn/Verlust", true, true, false));
            table2.AddCell(create_cell_uebersicht(gewinn_a, false, true, false));
            table2.AddCell(create_cell_uebersicht(gewinn_b, false, true, false));
            table2.AddCell(create_cell_uebersicht(gewinn_c, false, true, false));

            // The total cashflow is a normal row. The three rows after it pass subrow true, which
            // gives them smaller text, a light background and tighter padding, and the last of
            // them draws the bottom border that closes the group.
            table2.AddCell(create_cell_uebersicht("Cashflow", true, false, false));
            table2.AddCell(create_cell_uebersicht(cf_gesamt_a, false, false, false));
            table2.AddCell(create_cell_uebersicht(cf_gesamt_b, false, false, false));
            table2.AddCell(create_cell_uebersicht(cf_gesamt_c, false, false, false));

            table2.AddCell(create_cell_uebersicht("Operativer Cashflow", true, false, true));
            table2.AddCell(create_cell_uebersicht(cf_op_a, false, false, true));
            table2.AddCell(create_cell_uebersicht(cf_op_b, false, false, true));
            table2.AddCell(create_cell_uebersicht(cf_op_c, false, false, true));

            table2.AddCell(create_cell_uebersicht("Finanzieller Cashflow", true, false, true));
            table2.AddCell(create_cell_uebersicht(cf_fin_a, false, false, true));
            table2.AddCell(create_cell_uebersicht(cf_fin_b, false, false, true));
            table2.AddCell(create_cell_uebersicht(cf_fin_c, false, false, true));

            table2.AddCell(create_cell_uebersicht("Investiver Cashflow", true, true, true));
            table2.AddCell(create_cell_uebersicht(cf_inv_a, false, true, true));
            table2.AddCell(create_cell_uebersicht(cf_inv_b, false, true, true));
            table2.AddCell(create_cell_uebersicht(cf_inv_c, false, true, true));

            table2.AddCell(create_cell_uebersicht("Baulandkalkulation Gewinn/Verlust", true, true, false));

            string bk_value = "";
            // The last 8 characters of the formatted result are removed before parsing. A string
            // shorter than 8 characters makes Remove throw ArgumentOutOfRangeException. Zero
            // counts as Gewinn; only a strictly negative value gives Verlust.
            double value_gewinn = analyse.ToDouble(bk_verlust_gewinn.Remove(bk_verlust_gewinn.Length - 8));
            if (value_gewinn < 0)
            {
                bk_value = "Verlust";
            }
            if (value_gewinn >= 0)
            {
                bk_value = "Gewinn";
            }

            // The displayed amount is the full unparsed string, suffix included. Only the parsed
            // number decides between the words Gewinn and Verlust.
            PdfPCell celluebersicht = create_cell_uebersicht("Verkaufspreis: " + verkaufspreis + ",  " + bk_value + ": " + bk_verlust_gewinn, false, true, false);
            // With the label cell, this spanning cell fills all four columns, so the row is
            // complete.
            celluebersicht.Colspan = 3;
            table2.AddCell(celluebersicht);

            // The first age row is labelled with the settlement start year from the general list,
            // and the second with jahr_ende from data_jahre.
            table2.AddCell(create_cell_uebersicht("Altersdurchschn. EW " + jahr_aufsiedlungsbeginn, true, false, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_beginn_a, false, false, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_beginn_b, false, false, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_beginn_c, false, false, false));

            table2.AddCell(create_cell_uebersicht("Altersdurchschn. EW " + jahr_ende, true, true, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_ende_a, false, true, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_ende_b, false, true, false));
            table2.AddCell(create_cell_uebersicht(altersdurchschnitt_ende_c, false, true, false));

            // Same filler-plus-footnote row as in table1; it completes the last row and closes the
            // right and bottom frame.
            PdfPCell celline2 = new PdfPCell();
            celline2.BorderWidth = 0;
            celline2.BorderWidthRight = 1;
            table2.AddCell(celline2);

            PdfPCell hinweiscell2 = new PdfPCell(new Phrase("EW = Einwohner, NBL = Nettobauland", font));
            hinweiscell2.Colspan = 3;
            hinweiscell2.BackgroundColor = new BaseColor(250, 250, 250);
            hinweiscell2.HorizontalAlignment = Element.ALIGN_RIGHT;
            hinweiscell2.VerticalAlignment = Element.ALIGN_MIDDLE;
            hinweiscell2.PaddingBottom = 3f;
            hinweiscell2.PaddingRight = 6f;
            hinweiscell2.BorderWidthLeft = 0;
            hinweiscell2.BorderWidthTop = 0;
            hinweiscell2.BorderWidthRight = 1;
            hinweiscell2.BorderWidthBottom = 1;
            table2.AddCell(hinweiscell2);

            doc.Add(table2);


            //**************************************************************************************
            //Hinweise Interpretation:

            create_title(doc, "Hinweise zur Interpretation", true, true);
            // Two columns at 1:10, a narrow scenario label and a wide hint text. The cells must be
            // added in this order for the rowspans below to line up.
            PdfPTable hinweistable = new PdfPTable(2);
            hinweistable.WidthPercentage = 100;
            float[] hinweiswidth = new float[] { 1f, 10f };
            hinweistable.SetWidths(hinweiswidth);

            // The "Alle" label covers one row and gets a green background in place of the gray
            // from the helper. Its hint is built from scenario A's row [4] whatever letter is
            // passed.
            PdfPCell cellszenariolabel = create_cell_uebersicht_szenariolabel("Alle", true, false);
            cellszenariolabel.PaddingTop = 2f;
            cellszenariolabel.BackgroundColor = new BaseColor(200, 220, 200);
            hinweistable.AddCell(cellszenariolabel);
            hinweistable.AddCell(create_cell_uebersicht_hinweise("a", "Baulandkalkulation", false));

            // Rowspan 2 lets each scenario label cover two hint rows: first the Kapitalwert/Gewinn
            // interpretation, then the cashflow text. Adding them in another order would shift
            // cells into the wrong rows.
            PdfPCell cell_szenariolabel_a = create_cell_uebersicht_szenariolabel("A", true, false);
            cell_szenariolabel_a.Rowspan = 2;
            hinweistable.AddCell(cell_szenariolabel_a);
            hinweistable.AddCell(create_cell_uebersicht_hinweise("a", "Statische/Dynamische Analyse", false));
            hinweistable.AddCell(create_cell_uebersicht_hinweise("a", "Cashflow", false));

            PdfPCell cell_szenariolabel_b = create_cell_uebersicht_szenariolabel("B", true, false);
            cell_szenariolabel_b.Rowspan = 2;
            hinweistable.AddCell(cell_szenariolabel_b);
            hinweistable.AddCell(create_cell_uebersicht_hinweise("b", "Statische/Dynamische Analyse", false));
            hinweistable.AddCell(create_cell_uebersicht_hinweise("b", "Cashflow", false));

            // Only the C label and the final hint cell pass borderbottom true, which draws the
            // lower edge of the whole table.
            PdfPCell cell_szenariolabel_c = create_cell_uebersicht_szenariolabel("C", true, true);
            cell_szenariolabel_c.Rowspan = 2;
            hinweistable.AddCell(cell_szenariolabel_c);
            hinweistable.AddCell(create_cell_uebersicht_hinweise("c", "Statische/Dynamische Analyse", false));
            hinweistable.AddCell(create_cell_uebersicht_hinweise("c", "Cashflow", true));
            doc.Add(hinweistable);
            //**************************************************************************************
            //Charts seite 1:

            create_newpage(doc, "Analyse-Übersicht, Bevölkerungsentwicklung", "");
            // The three charts go on their own page under this title. Like the hint table, they
            // are laid out in a label column and a wide content column.
            create_title(doc, "Bevölkerungsentwicklung im Untersuchungsgebiet", false, false);

            //**************************************************************************************
            PdfPTable chartstable = new PdfPTable(2);
            // Same 1:10 split as the hint table, so scenario letters sit in a narrow column beside
            // each chart.
            chartstable.WidthPercentage = 100;
            float[] chartswidth = new float[] { 1f, 10f };
            chartstable.SetWidths(chartswidth);

            //Fontsize
            System.Drawing.Font chartfont = new System.Drawing.Font("Helvetica", 20);
            // Each chart receives its own ChartArea and Legend instance. All of them are built
            // with the same 20-point System.Drawing font.
            ChartArea chartarea_a = create_chartarea("Bevölkerungsverteilung", chartfont);
            ChartArea chartarea_b = create_chartarea("Bevölkerungsverteilung", chartfont);
            ChartArea chartarea_c = create_chartarea("Bevölkerungsverteilung", chartfont);

            //Legend fontsize
            Legend legend_a = create_legend("Bevölkerungsverteilung", chartfont);
            Legend legend_b = create_legend("Bevölkerungsverteilung", chartfont);
            Legend legend_c = create_legend("Bevölkerungsverteilung", chartfont);

            // These are passed to chart_toimage for every chart, so all three charts are rendered
            // with the same aspect and scalepercent.
            double aspect = 2;
            float scalepercent = 24;

            // The lowercase scenario letter is passed to create_chart. chart_toimage converts the
            // chart into an iTextSharp Image with the shared aspect 2 and scale 24 and the two
            // trailing zero arguments, and that image fills a table cell.
            Image chart_1 = chart_toimage(create_chart("a", "Bevölkerungsverteilung", chartarea_a, legend_a), aspect, scalepercent, 0, 0);
            Image chart_2 = chart_toimage(create_chart("b", "Bevölkerungsverteilung", chartarea_b, legend_b), aspect, scalepercent, 0, 0);
            Image chart_3 = chart_toimage(create_chart("c", "Bevölkerungsverteilung", chartarea_c, legend_c), aspect, scalepercent, 0, 0);

            // Label cells and chart cells alternate, giving one row per scenario in the order A,
            // B, C.
            chartstable.AddCell(create_cell_uebersicht_szenariolabel("A", true, false));
            // Chart cells draw only top and right borders. The scenario label to their left
            // supplies the left edge, and padding of 10 above and below separates the images.
            PdfPCell chart1 = new PdfPCell(chart_1);
            chart1.BorderWidth = 0;
            chart1.BorderWidthTop = 1;
            chart1.BorderWidthRight = 1;
            chart1.VerticalAlignment = Element.ALIGN_MIDDLE;
            chart1.HorizontalAlignment = Element.ALIGN_CENTER;
            chart1.PaddingTop = 10;
            chart1.PaddingBottom = 10;
            chartstable.AddCell(chart1);

            chartstable.AddCell(create_cell_uebersicht_szenariolabel("B", true, false));
            PdfPCell chart2 = new PdfPCell(chart_2);
            chart2.BorderWidth = 0;
            chart2.BorderWidthTop = 1;
            chart2.BorderWidthRight = 1;
            chart2.VerticalAlignment = Element.ALIGN_MIDDLE;
            chart2.HorizontalAlignment = Element.ALIGN_CENTER;
            chart2.PaddingTop = 10;
            chart2.PaddingBottom = 10;
            chartstable.AddCell(chart2);

            chartstable.AddCell(create_cell_uebersicht_szenariolabel("C", true, true));
            PdfPCell chart3 = new PdfPCell(chart_3);
            chart3.BorderWidth = 0;
            chart3.BorderWidthTop = 1;
            chart3.BorderWidthRight = 1;
            // Only the last chart cell has a bottom border; it closes the frame together with the
            // C label's borderbottom.
            chart3.BorderWidthBottom = 1;
            chart3.VerticalAlignment = Element.ALIGN_MIDDLE;
            chart3.HorizontalAlignment = Element.ALIGN_CENTER;
            chart3.PaddingTop = 10;
            chart3.PaddingBottom = 10;
            chartstable.AddCell(chart3);

            doc.Add(chartstable);
        }

        /// <summary>
        /// sub procedure, erstellt die Zellen für die Kopfzeile der Übersichtstabelle
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private PdfPCell create_cell_uebersicht_header(string content)
        {
            // Header cells use dark gray 12-point bold text on a light gray background and are
            // centred by default.
            Font fonti = new Font(Font.HELVETICA, 12, Font.BOLD, new BaseColor(80, 80, 80));

            PdfPCell cell_header = new PdfPCell(new Phrase(content, fonti));
            cell_header.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell_header.HorizontalAlignment = Element.ALIGN_CENTER;
            cell_header.PaddingBottom = 6;
            cell_header.BackgroundColor = new BaseColor(230, 230, 230);

            //Ränder auf Null setzen
            cell_header.BorderWidthLeft = 0;
            // "Szenarien" is the first header cell, so it is left aligned with left padding 8 and
            // draws the left outer border. Any other text keeps a left border of 0.
            if (content == "Szenarien")
            {
                cell_header.HorizontalAlignment = Element.ALIGN_LEFT;
                cell_header.PaddingLeft = 8;
                cell_header.BorderWidthLeft = 1;
            }
            cell_header.BorderWidthTop = 1;
            cell_header.BorderWidthRight = 0;
            // "C" is the last header cell and alone draws the right outer border. Top and bottom
            // lines are set on every header cell, so the header row gets one outer frame with no
            // inner separators.
            if (content == "C")
            {
                cell_header.BorderWidthRight = 1;
            }
            cell_header.BorderWidthBottom = 1;



            return cell_header;
        }

        /// <summary>
        /// sub procedure, erstellt die Zellen für die übrigen Zeilen der Übersichtstabelle
        /// </summary>
        /// <param name="content"></param>
        /// <param name="label"></param>
        /// <param name="borderbottom"></param>
        /// <param name="subrow"></param>
        /// <returns></returns>
        private PdfPCell create_cell_uebersicht(string content, bool label = false, 
            bool borderbottom = false, bool subrow = false)
        {
            // The style flags combine. label gives bold text, left alignment, padding 8 and a left
            // border; subrow gives 7-point text, a light background and padding 4. With both true
            // the result is bold 7-point text with left padding 12.
            float fontsize = 9;
            int fontstyle = Font.NORMAL;
            if (label) { fontstyle = Font.BOLD; }
            if (subrow) { fontsize = 7; }
            Font fonti = new Font(Font.HELVETICA, fontsize, fontstyle);

            PdfPCell cell = new PdfPCell(new Phrase(content, fonti));

            cell.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.PaddingTop = 6;
            cell.PaddingBottom = 6;
            // Every cell draws its right border, so neighbouring cells form the column separators.
            // Top and bottom stay at 0, so rows are divided only where borderbottom is passed.
            cell.BorderWidthRight = 1;

            cell.BorderWidthLeft = 0;
            cell.BorderWidthTop = 0;
            cell.BorderWidthBottom = 0;

            if (label)
            {
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                cell.PaddingLeft = 8;
                cell.BorderWidthLeft = 1;
            }

            // Bottom border is the only horizontal line a body cell can draw; callers set it on
            // every cell of a row to underline the whole row.
            if (borderbottom) { cell.BorderWidthBottom = 1; }
            if (subrow)
            {
                cell.BackgroundColor = new BaseColor(250, 250, 250);
                cell.PaddingTop = 4;
                cell.PaddingBottom = 4;
                if (label) { cell.PaddingLeft = 12; }
            }

            return cell;
        }

        /// <summary>
        /// sub procedure, erstellt die Zellen für die Szenario-Label in der ersten Spalte der Übersichtstabelle
        /// </summary>
        /// <param name="content"></param>
        /// <param name="label"></param>
        /// <param name="borderbottom"></param>
        /// <returns></returns>
        private PdfPCell create_cell_uebersicht_szenariolabel(string content, bool label = false, bool borderbottom = false)
        {
            // Scenario label cells use 12-point bold on light gray. They draw the left and top
            // borders, and the right edge comes from the neighbouring cell.
            Font fonti = new Font(Font.HELVETICA, 12, Font.BOLD);

            PdfPCell cell = new PdfPCell(new Phrase(content, fonti));

            cell.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.PaddingTop = 6;
            cell.PaddingBottom = 6;
            cell.BorderWidthRight = 0;
            cell.BorderWidthLeft = 1;
            cell.BorderWidthTop = 1;
            cell.BorderWidthBottom = 0;
            cell.BackgroundColor = new BaseColor(230, 230, 230);
            // The bottom border is drawn only for the last label, so the stacked labels share one
            // continuous frame.
            if (borderbottom) { cell.BorderWidthBottom = 1; }
            return cell;
        }

        /// <summary>
        /// sub procedure, erstellt die Zellen für die Hinweiszeile in der Übersichtstabelle
        /// </summary>
        /// <param name="szenario"></param>
        /// <param name="subject"></param>
        /// <param name="borderbottom"></param>
        /// <returns></returns>
        private PdfPCell create_cell_uebersicht_hinweise(string szenario, string subject, bool borderbottom = false)
        {
            //Hintergrundfarbe
            BaseColor hintergrundfarbe = auxdata.colors_galbevik_pdf[14];



            // For a subject other than the three handled below, text stays empty and the cell
            // shows nothing.
            String text = "";
            if (subject == "Baulandkalkulation")
            {
                // für Hinweis-Text benötigt
                string verkaufspreis = analysedata.data_uebersicht_szenario_a[4].Fields[0].StrValue;
                // The Baulandkalkulation hint always reads scenario A's row [4], the same values
                // shown in the overview table.
                string bk_verlust_gewinn = analysedata.data_uebersicht_szenario_a[4].Fields[1].StrValue;
                // Verlust oder Gewinn auswerten
                double value_gewinn = analyse.ToDouble(bk_verlust_gewinn.Remove(bk_verlust_gewinn.Length - 8));
                string bk_value = "";
                if (value_gewinn < 0)
                {
                    bk_value = "Verlust";
                }
                if (value_gewinn >= 0)
                {
                    bk_value = "Gewinn";
                }
                text = "Bei einem Verkaufspreis von " + verkaufspreis + " könnte ein " + bk_value +
                    " von " + bk_verlust_gewinn + " erzielt werden.";
            }
            
            if (subject == "Statische/Dynamische Analyse")
            {
                // für Hinweis-Text benötigt
                double kapitalwert = 0;
                double gewinn = 0;
                // Kapitalwert comes from row [1] field 0 and Gewinn from row [2] field 0 of the
                // chosen scenario. A letter other than a, b or c leaves both at 0.
                if (szenario == "a")
                {
                    kapitalwert = analyse.ToDouble(analysedata.data_uebersicht_szenario_a[1].Fields[0].StrValue);
                    gewinn = analyse.ToDouble(analysedata.data_uebersicht_szenario_a[2].Fields[0].StrValue);
                }
                if (szenario == "b")
                {
                    kapitalwert = analyse.ToDouble(analysedata.data_uebersicht_szenario_b[1].Fields[0].StrValue);
                    gewinn = analyse.ToDouble(analysedata.data_uebersicht_szenario_b[2].Fields[0].StrValue);
                }
                if (szenario == "c")
                {
                    kapitalwert = analyse.ToDouble(analysedata.data_uebersicht_szenario_c[1].Fields[0].StrValue);
                    gewinn = analyse.ToDouble(analysedata.data_uebersicht_szenario_c[2].Fields[0].StrValue);
                }

                // Interpretation aus Kapitalwert
                string text1 = "";
                string text2 = "";
                string text3 = "";
                string sign_kap = "";
                // Zero counts as positiv; only a strictly negative Kapitalwert is called negativ.
                if (kapitalwert < 0)
                {
                    sign_kap = "negativ";
                }
                if (kapitalwert >= 0)
                {
                    sign_kap = "positiv";
                }
                // The amount is formatted by analyse.datenaufbereitung_double and then followed by
                // the euro sign. The trailing space lets text2 follow directly.
                text1 = "Der Kapitalwert ist mit " +
                    analyse.datenaufbereitung_double(kapitalwert, true) +
                    " € " + sign_kap + ". ";

                string sign_gewinn = "";
                if (gewinn < 0)
                {
                    sign_gewinn = "Verlust";
                }
                if (gewinn >= 0)
                {
                    sign_gewinn = "Gewinn";
                }
                text2 = "Über den Betrachtungszeitraum hinweg ergibt sich ein " +
                    sign_gewinn + " von " +
                    analyse.datenaufbereitung_double(gewinn, true) +
                    " €.";

                // interpretation aus Gewinn/Verlust
                if (Math.Sign(kapitalwert) == Math.Sign(gewinn))
                {
                    // Only reached when Math.Sign gives the same -1, 0 or 1 for both values.
                    // Kapitalwert 1000 and Gewinn 500 both give 1, so text3 is the positive
                    // verdict. Both 0 give 0 and take the unrentabel branch. Kapitalwert -5000 and
                    // Gewinn 2000 give -1 and 1 and take the else text.
                    if (kapitalwert <= 0 && gewinn <= 0)
                    {
                        text3 = "\n Die Entwicklungsmaßnahme ist daher als unrentabel zu beurteilen.";
                    }
                    if (kapitalwert > 0 && gewinn > 0)
                    {
                        text3 = "\n Die Entwicklungsmaßnahme kann daher positiv beurteilt werden.";
                    }
                }
                else { text3 = "Die Werte weisen unterschiedliche Vorzeichen auf. Im Zweifel orientieren Sie sich bei der wirtschaftlichen Beurteilung des Neubaugebietes besser am Kapitalwert."; }
                
                // The three parts are joined without extra separators. text1 ends with a space,
                // and in the same-sign cases text3 begins with a line break.
                text = text1 + text2 + text3;
            }

            if (subject == "Cashflow")
            {
                // für Hinweis-Text benötigt
                double cashflow = 0;
                // Uses the total cashflow, field 0 of row [3], of the chosen scenario. An unknown
                // letter leaves it at 0, which produces the positive text.
                if (szenario == "a")
                {
                    cashflow = analyse.ToDouble(analysedata.data_uebersicht_szenario_a[3].Fields[0].StrValue);
                }
                if (szenario == "b")
                {
                    cashflow = analyse.ToDouble(analysedata.data_uebersicht_szenario_b[3].Fields[0].StrValue);
                }
                if (szenario == "c")
                {
                    cashflow = analyse.ToDouble(analysedata.data_uebersicht_szenario_c[3].Fields[0].StrValue);
                }

                // A strictly negative total prints its formatted amount with the liquidity
                // warning. Zero and above give the short positive text.
                if (cashflow < 0)
                {
                    text = "Der negative Cashflow in Höhe von " +
                    analyse.datenaufbereitung_double(cashflow, true) +
                    " € kann Liquiditätsschwierigkeiten für die Kommune verursachen.";
                }
                if (cashflow >= 0) { text = "Positiver Cashflow."; }
                
            }

            // Hint text uses a small 7-point font so the longer interpretation sentences fit the
            // wide column.
            Font fonti = new Font(Font.HELVETICA, 7, Font.NORMAL);
            Paragraph parahinweise;

            PdfPCell cell_hinweise;

            parahinweise = new Paragraph(text, fonti);
            cell_hinweise = new PdfPCell(parahinweise);
            // The background is palette entry 14 from auxdata. The top border on every hint cell
            // separates consecutive hints, and the bottom border is drawn only on request for the
            // last one.
            cell_hinweise.BackgroundColor = hintergrundfarbe;
            cell_hinweise.HorizontalAlignment = Element.ALIGN_CENTER;
            cell_hinweise.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell_hinweise.PaddingTop = 6;
            cell_hinweise.PaddingBottom = 6;
            cell_hinweise.BorderWidthRight = 1;
            cell_hinweise.BorderWidthLeft = 0;
            cell_hinweise.BorderWidthTop = 1;
            cell_hinweise.BorderWidthBottom = 0;

            if (borderbottom) { cell_hinweise.BorderWidthBottom = 1; }



            return cell_hinweise;
        }

        /// <summary>
        /// procedure, erstellt Seite 2 'Baulandkalkulation' der PDF
        /// </summary>
        /// <param name="doc"></param>
        private void create_baulandkalkulation(Document doc)
        {
            // The page heading and the section title share the text Baulandkalkulation.
            create_newpage(doc, "Baulandkalkulation", "");
            create_title(doc, "Baulandkalkulation", false, false);

            // table_baulandkalkulation builds the complete table. Only its spacing is set here,
            // which leaves 12 points before the next title.
            PdfPTable table3 = table_baulandkalkulation();
            table3.SpacingAfter = 12;

            doc.Add(table3);

            create_title(doc, "Aufsiedlung der Grundstücke", false, false);

            // The plot settlement table follows its own title directly on the same page, with no
            // extra spacing set here.
            PdfPTable table4 = table_baulandkalkulation_grundstuecke();

            doc.Add(table4);
        }

        #endregion
    }

}
