/*
 * Builds two parts of the PDF report: the cover page and the pages listing the municipality
 * inputs. create_toppage draws a coloured band and a logo straight onto the content byte layer. It
 * then adds tables for the title, a date and version strip, an optional photo, and a two-column
 * block of general data that embeds a rendered area-distribution chart beside a separate legend.
 * create_cell_toppage_generaldata supplies the text cells of that data block.
 * create_eingaben_kommune reads values from inputdata and lays them out as input groups, each
 * opened with eingabegruppe_addtop, filled row by row, closed with eingabegruppe_addbottom and
 * then added to the document, with create_newpage calls splitting the sections.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using PieControls;
using System.Diagnostics;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Forms;


using Microsoft.Win32;

using iTextSharp.text;
using iTextSharp.text.pdf;

using System.Windows.Forms.DataVisualization.Charting;





namespace folgekostenrechner.modules
{
    public partial class pdfexport : Window
    {
        // Seite erstellen Toppage mit Übersichtsgrafik
        private void create_toppage(Document doc, PdfContentByte dcontent)
        {
            // Rechteck oben (unten 789 beginnen in GALBEVIK Blau 0078B6)
            dcontent.SetColorFill(auxdata.colors_galbevik_pdf[4]);
            // PDF coordinates start at the lower-left corner, and Rectangle takes x, y, width and
            // height, so a y of page height minus 12 with a height of 12 puts a full-width band
            // flush against the top edge.
            dcontent.Rectangle(0, doc.PageSize.Height - 12, doc.PageSize.Width, 12);
            dcontent.Fill();

            // Rechteck oben rechts (Highlight in GALBEVIK Rot CD102B)
            dcontent.SetColorFill(auxdata.colors_galbevik_pdf[0]);
            // This is drawn after the full band, so the 150-point block paints over its right end;
            // swapping the two fills would hide the highlight under the band.
            dcontent.Rectangle(doc.PageSize.Width -150, doc.PageSize.Height - 12, 150 , 12);
            dcontent.Fill();

            // Logo einfügen
            string mainpath = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            // The logo path is built from the folder of the running executable, not the working
            // directory, so the graphics subfolder has to sit next to the program.
            string logofile = mainpath + @"/graphics/galbevik_fkrlogo.png";
            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(logofile);
            image.ScalePercent(4.5f);
            // Absolute coordinates put the scaled logo 138 points left of the right edge and 44
            // below the top, within the horizontal span of the red block; an absolutely positioned
            // image does not push the following tables down.
            image.SetAbsolutePosition(doc.PageSize.Width - 138, doc.PageSize.Height - 44);
            doc.Add(image);
            

            // A single-column table stacks the four title lines as rows, each borderless and
            // centred, with 20 points of spacing before and after the block.
            PdfPTable table_top = new PdfPTable(1);
            table_top.WidthPercentage = 100;
            table_top.SpacingBefore = 20;
            table_top.SpacingAfter = 20;


            string baugebietname = inputdata.baugebietname;
            string namederkommune = inputdata.namederkommune;
            string verwaltungsstruktur = inputdata.verwaltungsstruktur;


            // Zeile 0
            

            iTextSharp.text.Font font_title1 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 18, iTextSharp.text.Font.BOLD, BaseColor.Black);
            // Fonts differ only in size and weight: 18 bold for the heading, 12 normal for the
            // connecting lines, and 22 bold for the area name.
            PdfPCell cell0 = new PdfPCell(new Phrase("Folgekostenanalyse" , font_title1));
            cell0.PaddingBottom = 8;
            cell0.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell0.BorderWidth = 0;


            iTextSharp.text.Font font_title2 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.NORMAL, BaseColor.Black);
            PdfPCell cell1 = new PdfPCell(new Phrase("des Baugebietes" , font_title2));
            cell1.PaddingBottom = 8;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.BorderWidth = 0;

            iTextSharp.text.Font font_title3 = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 22, iTextSharp.text.Font.BOLD, BaseColor.Black);
            // The development area name is wrapped in literal double quotes.
            PdfPCell cell2 = new PdfPCell(new Phrase("\"" + baugebietname + "\"", font_title3));
            cell2.PaddingBottom = 8;
            cell2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell2.BorderWidth = 0;


            
            // With namederkommune A and verwaltungsstruktur B this reads "in A (B)"; empty inputs
            // still print the fixed text "in  ()".
            PdfPCell cell3 = new PdfPCell(new Phrase("in " + namederkommune + " (" + verwaltungsstruktur + ")", font_title2));
            cell3.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell3.BorderWidth = 0;


            table_top.AddCell(cell0);
            table_top.AddCell(cell1);
            table_top.AddCell(cell2);
            table_top.AddCell(cell3);

            doc.Add(table_top);


            // Two equal columns form one strip, with the date on the left and the program version
            // right-aligned. Both cells use the same background colour so the strip reads as a
            // single bar.
            PdfPTable table_top2 = new PdfPTable(2);
            table_top2.WidthPercentage = 100;



            iTextSharp.text.Font font_topheader = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.NORMAL);

            // The date is the day of export, written as two-digit day, two-digit month and
            // four-digit year separated by dots.
            PdfPCell cell4 = new PdfPCell(new Phrase("Datum: " + DateTime.Today.ToString("dd.MM.yyyy"), font_topheader));
            cell4.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell4.PaddingLeft = 14f;
            cell4.PaddingBottom = 5;
            cell4.BorderWidth = 0;
            cell4.BackgroundColor = auxdata.colors_galbevik_pdf[8];


            // fkrversion is appended as given, without any formatting.
            PdfPCell cell5 = new PdfPCell(new Phrase("Folgekostenrechner Ver. " + fkrversion, font_topheader));
            cell5.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell5.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell5.PaddingRight = 14f;
            cell5.PaddingBottom = 5;
            cell5.BorderWidth = 0;
            cell5.BackgroundColor = auxdata.colors_galbevik_pdf[8];




            table_top2.AddCell(cell4);
            table_top2.AddCell(cell5);

            doc.Add(table_top2);


            // The photo block runs only when the export flag is set and the path is not empty; a
            // set flag with an empty path skips the photo entirely.
            if(pdfexportdata.export_bild && pdfexportdata.filepath_bild != "")
            {
                iTextSharp.text.Image bildimage = iTextSharp.text.Image.GetInstance(pdfexportdata.filepath_bild);
                // Width and Height are floats, so this is a real ratio: an 800 by 600 picture
                // gives about 1.33.
                double image_aspectratio = (bildimage.Width / bildimage.Height);
                float abswidth = 1; float absheight = 1;

                // Landscape and square pictures get a fixed width of 400 and a derived height
                // (800x600 becomes 400x300). Portrait pictures get a fixed height of 390 and a
                // derived width (600x800 becomes 292.5x390). Proportions are kept either way.
                if (image_aspectratio >= 1.0)
                {
                    abswidth = 400;
                    absheight = (float)(abswidth / image_aspectratio);
                }
                else
                {
                    absheight = 390;
                    abswidth = (float)(absheight * image_aspectratio);

                }

                bildimage.ScaleAbsoluteWidth(abswidth);
                bildimage.ScaleAbsoluteHeight(absheight);

                // Three columns centre the photo: the middle column is exactly the scaled image
                // width, and the two empty outer columns share what is left.
                PdfPTable table_topimage = new PdfPTable(3);
                table_topimage.SpacingBefore = 30;
                table_topimage.WidthPercentage = 100;
                
                // 595 minus both margins serves as the usable width. With margins of 36 each and a
                // 400-wide image, each outer column gets (523 - 400) / 2 = 61.5. SetWidths treats
                // these as relative values, so the three columns still fill the full table width.
                float[] widths = new float[] { ((595 - doc.LeftMargin - doc.RightMargin - abswidth) / 2), abswidth, (((595 - doc.LeftMargin - doc.RightMargin) - abswidth) / 2) };
                table_topimage.SetWidths(widths);

                PdfPCell cell_topimg0 = new PdfPCell();
                cell_topimg0.BorderWidth = 0;

                PdfPCell cell_topimg1 = new PdfPCell(bildimage);
                cell_topimg1.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                cell_topimg1.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                // The 6-point black border frames only the photo cell, while the side cells stay
                // borderless.
                cell_topimg1.BorderWidth = 6;
                cell_topimg1.BorderColor = iTextSharp.text.BaseColor.Black;


                // The same empty cell object fills both the first and third columns of the single
                // row.
                table_topimage.AddCell(cell_topimg0);
                table_topimage.AddCell(cell_topimg1);
                table_topimage.AddCell(cell_topimg0);

                doc.Add(table_topimage);

                // These calls run only when a photo was placed, so the general data then follows
                // this heading. Without a photo, the data table comes directly after the date
                // strip on the cover page.
                create_newpage(doc, "Allgemeine Daten des Untersuchungsgebiets", "");
                create_title(doc, "Allgemeine Daten des Untersuchungsgebiets", false, false);

            }

            
            // Cells are added in label/value pairs, so each pair fills one row of this two-column
            // table; an odd number of cells would push every later label into the value column.
            PdfPTable table_topdaten = new PdfPTable(2);
            table_topdaten.WidthPercentage = 100;
            table_topdaten.SpacingBefore = 20;
            table_topdaten.SpacingAfter = 10;

            string entwicklungsvariante = inputdata.entwicklungsvariante;
            string artderbaugebietsentwicklung = inputdata.artderbaugebietsentwicklung;
            string entwicklungsbeginn = inputdata.entwicklungsbeginn;
            string aufsiedlungsbeginn = inputdata.voraussichtlicheraufsiedlungsbeginn;
            // Units are appended as text to the raw input strings, and no number formatting is
            // applied.
            string bebauungsdichte = inputdata.bebauungsdichte + " Wohneinheiten / ha Nettobauland";
            string einwohnerdichte = inputdata.einwohnerjewohneinheit + " Einwohner / Wohneinheit";
            string bruttobauland = inputdata.bruttobauland + " ha";

            // Chart für Flächenverteilung
            // Schriftart für den Chart
            System.Drawing.Font cfont = new System.Drawing.Font("Helvetica", 50.0f);
            ChartArea chart_area_flaechenverteilung = create_chartarea("Flächenverteilung", cfont);
            Legend legend_flaechenverteilung = create_legend("Flächenverteilung", cfont);
            Chart chart_flaechenverteilung = create_chart("a", "Flächenverteilung", chart_area_flaechenverteilung, legend_flaechenverteilung);
            // The chart's own legend is switched off because the legend is written as PDF text in
            // the neighbouring cell by create_customlegend.
            chart_flaechenverteilung.Legends[0].Enabled = false;
            iTextSharp.text.Image chart_flaechenverteilung_img = chart_toimage(chart_flaechenverteilung, 1.0, 8, 0f, 0f);
            // The chart can be disposed here because chart_toimage has already returned a separate
            // iTextSharp image.
            chart_flaechenverteilung.Dispose();
            cfont.Dispose();
            chart_flaechenverteilung_img.BorderWidth = 0;


            PdfPTable table_topdaten_flaechenverteilung = new PdfPTable(2);
            table_topdaten_flaechenverteilung.WidthPercentage = 100;

            // Relative widths of 4:6 give the chart 40 percent and the legend 60 percent of the
            // nested table.
            float[] widths2 = new float[] { 4f, 6f };
            table_topdaten_flaechenverteilung.SetWidths(widths2);




            PdfPCell cell_topimg0_imgchart = new PdfPCell(chart_flaechenverteilung_img);
            cell_topimg0_imgchart.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell_topimg0_imgchart.BorderWidth = 0;
            cell_topimg0_imgchart.PaddingTop = 8;
            table_topdaten_flaechenverteilung.AddCell(cell_topimg0_imgchart);



            iTextSharp.text.Font font_legend = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 9, iTextSharp.text.Font.NORMAL);
            // The legend helper gets the same series name, "Flächenverteilung", as the chart, so
            // that it describes that chart.
            PdfPCell cell_topimg1_imgchart = new PdfPCell(create_customlegend("Flächenverteilung", font_legend, 0f));
            cell_topimg1_imgchart.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cell_topimg1_imgchart.BorderWidth = 0;
            cell_topimg1_imgchart.PaddingTop = 10;
            cell_topimg1_imgchart.PaddingLeft = 4;
            // A negative right padding gives the legend text about 10 more points of line width in
            // this narrow column.
            cell_topimg1_imgchart.PaddingRight = -10;

            table_topdaten_flaechenverteilung.AddCell(cell_topimg1_imgchart);


            string jahr_beginn = inputdata.entwicklungsbeginn;
            // End year = numeric start year plus the total review period; a start year Y with a
            // period of 30 prints Y + 30, and a whole-number result prints without decimals.
            string jahr_ende = (met.ToDouble(jahr_beginn) + betrachtungszeitraum_gesamt).ToString();


            /*Tabelle top page labels*/
            table_topdaten.AddCell(create_cell_toppage_generaldata("Entwicklungsvariante:", true));
            // Labels are created with label = true, and their values follow with the default
            // false.
            table_topdaten.AddCell(create_cell_toppage_generaldata(entwicklungsvariante));
            table_topdaten.AddCell(create_cell_toppage_generaldata("Art der Baugebietsentwicklung:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(artderbaugebietsentwicklung));
            table_topdaten.AddCell(create_cell_toppage_generaldata("Entwicklungsbeginn:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(entwicklungsbeginn));
            table_topdaten.AddCell(create_cell_toppage_generaldata("Aufsiedlungsbeginn:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(aufsiedlungsbeginn));

            table_topdaten.AddCell(create_cell_toppage_generaldata("Betrachtungszeitraum:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(jahr_beginn + " bis " + jahr_ende));



            table_topdaten.AddCell(create_cell_toppage_generaldata("Bebauungsdichte:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(bebauungsdichte));
            table_topdaten.AddCell(create_cell_toppage_generaldata("Einwohnerdichte:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(einwohnerdichte));
            table_topdaten.AddCell(create_cell_toppage_generaldata("Baugebiet Größe:", true));
            table_topdaten.AddCell(create_cell_toppage_generaldata(bruttobauland));

            // This row breaks the text pattern: the label is pushed down 24 points toward the
            // chart, and its value cell wraps the nested chart and legend table instead of a
            // phrase.
            PdfPCell cell_topimgt0_imgchart = create_cell_toppage_generaldata("Flächenverteilung:", true);
            cell_topimgt0_imgchart.PaddingTop = 24;
            table_topdaten.AddCell(cell_topimgt0_imgchart);
            PdfPCell cell_topimgt1_imgchart = new PdfPCell(table_topdaten_flaechenverteilung);
            cell_topimgt1_imgchart.BorderWidth = 0;
            cell_topimgt1_imgchart.PaddingTop = 8;
            cell_topimgt1_imgchart.PaddingBottom = 10;
            table_topdaten.AddCell(cell_topimgt1_imgchart);


            // The data table is added last, after the title block, the date strip and any photo.
            doc.Add(table_topdaten);
        }


        // Seite erstellen Kopfdaten als Tabelle erstellen
        // @content = Seiteninhalt
        // @label = Ausführung in Fett für spezielle Kategorien (true or false)
        private PdfPCell create_cell_toppage_generaldata(string content, bool label = false)
        {
            // Normal weight is the default for values, and label = true replaces it with bold.
            iTextSharp.text.Font font_tableheader = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 9, iTextSharp.text.Font.NORMAL);
            if (label == true)
            {
                font_tableheader = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 9, iTextSharp.text.Font.BOLD);
            }



            PdfPCell cell0 = new PdfPCell(new Phrase(content , font_tableheader));
            cell0.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell0.PaddingTop = 6f;
            cell0.PaddingBottom = 6f;
            cell0.PaddingLeft = 20f;
            // Labels are indented 40 points and values 20, so label text sits further from its
            // cell's left edge than value text.
            if (label == true)
            {
                cell0.PaddingLeft = 40f;
            }
            cell0.BorderWidth = 0;


            // The cell is borderless and vertically centred, so rows of mixed label and value text
            // line up by their middles.
            return cell0;
        }

        // Seite erstellen Eingabepunkt der Kommune
        private void create_eingaben_kommune(Document doc)
        {
            // Every create_newpage call in this method passes the same heading text, "Eingaben zur
            // Kommune".
            create_newpage(doc, "Eingaben zur Kommune", "");



            // Titel der Kategorie
            create_title(doc, "Eingaben zur Kommune", false, false);




            // Kategorie Struktur
            create_title(doc, "Struktur", false, true);


            // Each input group follows one sequence: create the table with its group caption, call
            // eingabegruppe_addtop, add the rows, call eingabegruppe_addbottom, then doc.Add.
            PdfPTable table_struktur = create_table_eingabegruppe("Verwaltung");
            eingabegruppe_addtop(table_struktur);
            create_eingaberow(table_struktur, "Name der Kommune", inputdata.namederkommune, "", false, false, false, "none", 1);
            // Choice inputs go through create_eingaberow_multchoice with the matching opts_ list,
            // while free values use create_eingaberow with a unit string such as "ha", "%" or "€".
            create_eingaberow_multchoice(table_struktur, "Verwaltungsstruktur", inputdata.verwaltungsstruktur, opts_verwaltungsstruktur, true, false, false, "none");
            create_eingaberow(table_struktur, "Gesamte Siedlungs- und Verkehrsfläche", inputdata.gesamtflaechederkommune, "ha", false, false, false, "none", 1);



            eingabegruppe_addbottom(table_struktur);
            doc.Add(table_struktur);


            // Kategorie Demografie
            create_title(doc, "Demografie", false, true);


                PdfPTable table_demografie1 = create_table_eingabegruppe("Kommune aktuell");

                eingabegruppe_addtop(table_demografie1);
                // The overall population and the working-age count are two single rows, so both
                // carry the position tag "none".
                create_eingaberow(table_demografie1, "Aktuelle Einwohnerzahl der Kommune", inputdata.aktuelleeinwohnerzahlkommune, "", false , true, false, "none", 1);
                create_eingaberow(table_demografie1, "18-65 Jahre (Berufstätige)", inputdata.aktuell_18bis65, "", true, true, false, "none", 1);
                eingabegruppe_addbottom(table_demografie1);
                doc.Add(table_demografie1);


                PdfPTable table_demografie2 = create_table_eingabegruppe("Kommune Ende des Betrachtungszeitraums");

                eingabegruppe_addtop(table_demografie2);
                create_eingaberow(table_demografie2, "Prognostizierte Einwohnerzahl der Kommune (25 Jahre nach Aufsiedlungsbeginn)", inputdata.prognostizierteeinwohnerzahlortsgemeinde, "", false, true, false, "none", 1);
                // The age bands are tagged as one run: group_top on the first row, group_mid on
                // the inner rows, and group_bottom on the last.
                create_eingaberow(table_demografie2, "0-2 Jahre", inputdata.prognose_0bis2, "", true, true, false, "group_top", 1);
                create_eingaberow(table_demografie2, "3-5 Jahre", inputdata.prognose_3bis5, "", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie2, "6-10 Jahre", inputdata.prognose_6bis10, "", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie2, "11-17 Jahre", inputdata.prognose_11bis17, "", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie2, "18-65 Jahre", inputdata.prognose_18bis65, "", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie2, "> 65 Jahre", inputdata.prognose_ueber65, "", true, true, false, "group_bottom", 1);
                eingabegruppe_addbottom(table_demografie2);
                doc.Add(table_demografie2);

            // Neue Seite
            create_newpage(doc, "Eingaben zur Kommune", "");

                // The initial age distribution and the "Sonstiges" group come after a
                // create_newpage call, separated from the forecast table.
                PdfPTable table_demografie3 = create_table_eingabegruppe("Neubaugebiet anfängliche Altersverteilung");

                eingabegruppe_addtop(table_demografie3);
                // The initial distribution gives a percentage per band and uses the same
                // group_top/group_mid/group_bottom sequence as the forecast.
                create_eingaberow(table_demografie3, "0-2 Jahre", inputdata.neubaugebietprozent_0bis2, "%", true, true, false, "group_top", 1);
                create_eingaberow(table_demografie3, "3-5 Jahre", inputdata.neubaugebietprozent_3bis5, "%", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie3, "6-10 Jahre", inputdata.neubaugebietprozent_6bis10, "%", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie3, "11-17 Jahre", inputdata.neubaugebietprozent_11bis17, "%", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie3, "18-65 Jahre", inputdata.neubaugebietprozent_18bis65, "%", true, true, false, "group_mid", 1);
                create_eingaberow(table_demografie3, "> 65 Jahre", inputdata.neubaugebietprozent_ueber65, "%", true, true, false, "group_bottom", 1);
                eingabegruppe_addbottom(table_demografie3);
                doc.Add(table_demografie3);

                PdfPTable table_demografie4 = create_table_eingabegruppe("Sonstiges");

                eingabegruppe_addtop(table_demografie4);
                // The yearly population decline assumption is a single percentage row in its own
                // group.
                create_eingaberow(table_demografie4, "Annahme Bevölkerungsrückgangprojahr", inputdata.annahmebevoelkerungsrueckgangprojahr, "%", false, true, false, "none", 1);
                eingabegruppe_addbottom(table_demografie4);
                doc.Add(table_demografie4);





            // Neue Kategorie
            create_title(doc, "Finanzen", false, true);


            PdfPTable table_finanzen1 = create_table_eingabegruppe("Allgemein");

            eingabegruppe_addtop(table_finanzen1);
            // Interest and credit terms are rows of one group, with Darlehensform as the only
            // choice row among them.
            create_eingaberow(table_finanzen1, "Eigenkapitalquote", inputdata.eigenkapitalquote, "%", false, false, false, "none", 1);
            create_eingaberow(table_finanzen1, "Zinssatz für langfristige Kommunalkredite", inputdata.zinssatzfuerlangfristigekommunalkredite, "%", true, true, false, "none", 1);
            create_eingaberow_multchoice(table_finanzen1, "Darlehensform", inputdata.darlehensform, opts_darlehensform, false, false, false, "none");
            create_eingaberow(table_finanzen1, "Zinssatz Kassenkredite", inputdata.zinssatzkassenkredite, "%", true, false, false, "none", 1);
            create_eingaberow(table_finanzen1, "Guthabenzins", inputdata.guthabenzins, "%", false, false, false, "none", 1);
            create_eingaberow(table_finanzen1, "Inflationsrate", inputdata.inflationsrate, "%", true, false, false, "none", 1);
            eingabegruppe_addbottom(table_finanzen1);
            doc.Add(table_finanzen1);
        


            // The second finance group also starts after a create_newpage call with the same
            // heading text.
            create_newpage(doc, "Eingaben zur Kommune", "");

            PdfPTable table_finanzen2 = create_table_eingabegruppe("Steuern | Zuweisungen | Umlagen");

            eingabegruppe_addtop(table_finanzen2);
            create_eingaberow(table_finanzen2, "Erhaltener Anteil an der Einkommensteuer", inputdata.erhalteneranteileinkommensteuer, "€", false, false, false, "none", 1);
            // The Grundsteuer B amount and its Hebesatz form a two-row run tagged group_top and
            // group_bottom, with no middle rows; the two levy rates below are paired the same way.
            create_eingaberow(table_finanzen2, "Grundsteuer B", inputdata.grundsteuerb, "€", true, false, false, "group_top", 1);
            create_eingaberow(table_finanzen2, "Hebesatz Grundsteuer B", inputdata.hebesatzgrundsteuerb, "%", true, true, false, "group_bottom", 1);
            create_eingaberow_multchoice(table_finanzen2, "Finanzstatus der Kommune", inputdata.finanzstatusderkommune, opts_finanzstatusderkommune, false, false, false, "none");
            create_eingaberow(table_finanzen2, "Grundbetrag für Bedarfsmesszahl", inputdata.grundbetragfuerbedarfsmesszahl, "€", true, false, false, "none", 1);
            create_eingaberow(table_finanzen2, "Schlüsselzuweisungen A", inputdata.schluesselzuweisungena, "€", false, false, false, "none", 1);
            create_eingaberow(table_finanzen2, "Kreisumlagesatz", inputdata.kreisumlagesatz, "%", false, false, false, "group_top", 1);
            create_eingaberow(table_finanzen2, "Verbandsgemeindeumlagesatz", inputdata.verbandsgemeindeumlagesatz, "%", false, false, false, "group_bottom", 1);
            // The yes/no question and its follow-up percentage also form a top/bottom pair.
            create_eingaberow_multchoice(table_finanzen2, "Liegt die Steuerkraftmesszahl über Landesdurchschnitt?", inputdata.steuerkraftmesszahlueberlandesdurchschnitt, opts_steuerkraftmesszahlueberlandesdurchschnitt, true, false, false, "group_top");
            string pstring = inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent;
            // This is an exact, case-sensitive comparison: only the stored answer "Nein" replaces
            // the percentage with "---". Any other answer, including an empty one, prints the
            // stored percentage.
            if(inputdata.steuerkraftmesszahlueberlandesdurchschnitt == "Nein")
            {
                pstring = "---";
            }
            // The percentage goes through the choice-row helper with its own option list, so
            // pstring is shown as a choice value and not with a "%" unit.
            create_eingaberow_multchoice(table_finanzen2, "Falls ja, um wieviel Prozent?", pstring, opts_steuerkraftmesszahlueberlandesdurchschnittprozent, true, false, false, "group_bottom");
            eingabegruppe_addbottom(table_finanzen2);
            doc.Add(table_finanzen2);
        }
    }
}
