/*
 * Builds the iTextSharp tables for the result section of the pdfexport window's PDF export: yearly
 * summaries per analysis type and scenario, the land-development calculation and its per-year plot
 * table, technical and social production costs, and detailed static, dynamic and liquidity tables
 * with one table per page. Values are read as strings from DataTables in analysedata, from the
 * per-scenario arrays analysedetailsbigdata_a, _b and _c, or through getcontent. They are handed,
 * together with fixed row labels, to shared row helpers such as create_tablerow. The fields
 * betrachtungszeitraum_gesamt, betrachtungszeitraum_entwicklungsphase, details_pagesperdatagroup
 * and details_datacolumnsperpage size the arrays and loops, so they must be set before any table
 * is built.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace folgekostenrechner.modules
{
    /// <summary>
    /// Logik für pdfexport.xaml
    /// </summary>
    public partial class pdfexport : Window
    {

        /// <summary>
        /// Builds the yearly summary for one analysis type and one scenario ("a", "b" or "c"), with
        /// one row per year of the whole period, start year included. The group name sets three
        /// things together: the column count, the headings and the detail table index dl. Any other
        /// name keeps 4 columns and dl 1, but leaves the headings null.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable table_stat_dynam_liquid_zusammenfassung(string datagroupname, string szenario)
        {
            // The default of 4 is the column count of the Liquiditätsrechnung headings, so that
            // branch does not set columncount again.
            int columncount=4;
            if (datagroupname == "Statische Analyse") { columncount = 6; }
            if (datagroupname == "Dynamische Analyse") { columncount = 5; }

            // Two columns are added to the data columns: the year column in front and a narrow
            // trailing column.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(columncount + 2);
            table.WidthPercentage = 100;

            int t;
            // Widths are relative. For Statische Analyse they are 0.8, six times 2 and 0.2,
            // summing to 13, so the year column takes about 6 percent of the page width.
            float[] columnWidths = new float[columncount + 2];
            columnWidths[0] = 0.8f;
            for (t = 1; t <= columncount; t++) { columnWidths[t] = 2f; }
            columnWidths[columncount+1] = 0.2f;
            table.SetWidths(columnWidths);


            // dl picks the detail table within analysedetailsbigdata_*: 1 for the static analysis,
            // 4 for the dynamic one and 7 for the liquidity calculation.
            int dl = 1; //datalevel
            string[] columnhead = new string[columncount];
            if (datagroupname == "Statische Analyse")
            {
                dl = 1;
                columnhead[0] = "Erträge";
                columnhead[1] = "Aufwendungen";
                columnhead[2] = "Finanzierung";
                columnhead[3] = "Kassenkredite / Guthabenzinsen";
                columnhead[4] = "Gewinn / Verlust";
                columnhead[5] = "Gewinn / Verlust (kumuliert)";
            }
            if (datagroupname == "Dynamische Analyse")
            {
                dl = 4;
                columnhead[0] = "Einnahmen";
                columnhead[1] = "Ausgaben";
                columnhead[2] = "Saldo";
                columnhead[3] = "Saldo diskontiert";
                columnhead[4] = "Saldo diskontiert (kumuliert)";
            }
            if (datagroupname == "Liquiditätsrechnung")
            {
                dl = 7;
                columnhead[0] = "Einzahlungen";
                columnhead[1] = "Auszahlungen";
                columnhead[2] = "Cashflow";
                columnhead[3] = "Cashflow (kumuliert)";
            }
            // Detail row t holds year t, and its first columncount cells are the values in heading
            // order. With a total period of 29 this makes 30 rows, indices 0 to 29. A scenario
            // other than a, b or c leaves every entry null.
            string[][] data = new string[betrachtungszeitraum_gesamt+1][];
            for (t = 0; t <= betrachtungszeitraum_gesamt; t++) {
                data[t] = new string[columncount];
                for (int x = 0; x < columncount; x++)
                {
                    if (szenario == "a") { data[t][x] = analysedetailsbigdata_a[dl].Rows[t].ItemArray[x].ToString(); }
                    if (szenario == "b") { data[t][x] = analysedetailsbigdata_b[dl].Rows[t].ItemArray[x].ToString(); }
                    if (szenario == "c") { data[t][x] = analysedetailsbigdata_c[dl].Rows[t].ItemArray[x].ToString(); }
                }
            }
            create_tablerow_header(table, columncount, columnhead, "Jahr");
            // Row labels are counted up from the first year in data_jahre rather than read from
            // each year column. A start year of 2020 therefore labels row 3 as 2023.
            double startyear_val = analyse.ToDouble(analysedata.data_jahre.Rows[0].ItemArray[0].ToString());
            double endyear_val = analyse.ToDouble(analysedata.data_jahre.Rows[0].ItemArray[betrachtungszeitraum_gesamt].ToString());
            bool alt = false;
            string[] yearrow = new string[betrachtungszeitraum_gesamt + 1];
            for (t = 0; t <= betrachtungszeitraum_gesamt; t++)
            {
                yearrow[t] = (startyear_val + t).ToString();
                alt = false;
                // The condition is true exactly for odd t, so rows 1, 3, 5 and so on get the
                // alternating flag. Row 0 is also the only row created with the seventh argument
                // true.
                if (t != 0 && t % 2 != 0) { alt = true; }
                if (t == 0) {create_tablerow(table, yearrow[t], columncount, data[t], alt, false, true, false, iTextSharp.text.Element.ALIGN_CENTER); }
                else { create_tablerow(table, yearrow[t], columncount, data[t], alt, false, false, false, iTextSharp.text.Element.ALIGN_CENTER); }
            }

            return table;
        }
        /// <summary>
        /// Shows the land-development calculation as one value column under fixed labels, with
        /// heading rows from create_tablerow_nodata placed between the groups.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable table_baulandkalkulation()
        {
            iTextSharp.text.pdf.PdfPTable table = create_table(100, 1, false);
            
            // The 16 values come from column 0 of selected source rows; rows 0, 2, 7, 8, 13, 14,
            // 18, 20 and 23 are not shown. rowdata[i] feeds the i-th create_tablerow call below,
            // so a row added here needs its own array slot and label call. For example,
            // Gesamtkosten is rowdata[12], taken from source row 19.
            string[][] rowdata = new string[16][];
            for (int i = 0; i < 16; i++) { rowdata[i] = new string[1]; }
            rowdata[0][0] = analysedata.data_baulandkalkulation.Rows[1].ItemArray[0].ToString();
            rowdata[1][0] = analysedata.data_baulandkalkulation.Rows[3].ItemArray[0].ToString();
            rowdata[2][0] = analysedata.data_baulandkalkulation.Rows[4].ItemArray[0].ToString();
            rowdata[3][0] = analysedata.data_baulandkalkulation.Rows[5].ItemArray[0].ToString();
            rowdata[4][0] = analysedata.data_baulandkalkulation.Rows[6].ItemArray[0].ToString();
            rowdata[5][0] = analysedata.data_baulandkalkulation.Rows[9].ItemArray[0].ToString();
            rowdata[6][0] = analysedata.data_baulandkalkulation.Rows[10].ItemArray[0].ToString();
            rowdata[7][0] = analysedata.data_baulandkalkulation.Rows[11].ItemArray[0].ToString();
            rowdata[8][0] = analysedata.data_baulandkalkulation.Rows[12].ItemArray[0].ToString();
            rowdata[9][0] = analysedata.data_baulandkalkulation.Rows[15].ItemArray[0].ToString();
            rowdata[10][0] = analysedata.data_baulandkalkulation.Rows[16].ItemArray[0].ToString();
            rowdata[11][0] = analysedata.data_baulandkalkulation.Rows[17].ItemArray[0].ToString();
            rowdata[12][0] = analysedata.data_baulandkalkulation.Rows[19].ItemArray[0].ToString();
            rowdata[13][0] = analysedata.data_baulandkalkulation.Rows[21].ItemArray[0].ToString();
            rowdata[14][0] = analysedata.data_baulandkalkulation.Rows[22].ItemArray[0].ToString();
            rowdata[15][0] = analysedata.data_baulandkalkulation.Rows[24].ItemArray[0].ToString();

            create_tablerow(table, "Nettobauland (NBL) Gesamtgröße", 1, rowdata[0], false, true, true,false, 0);
            create_tablerow(table, "NBL Kommunaler Anteil", 1, rowdata[1], false, true, true, false, 0);
            create_tablerow(table, "Eingeworfen", 1, rowdata[2], false, false, false, false, 0);
            create_tablerow(table, "Durch Umlegung zugefallen", 1, rowdata[3], false, false, false, false, 0);
            create_tablerow(table, "Zu erwerben", 1, rowdata[4], false, false, false, false, 0);
            create_tablerow_nodata(table, true, "Grundstückskosten", true, true);
            create_tablerow(table, "Opportunitätskosten (eingeworfen)", 1, rowdata[5], false, false, false, false, 0);
            create_tablerow(table, "Umlegungskosten", 1, rowdata[6], true, false, false, false, 0);
            create_tablerow(table, "Erwerbskosten", 1, rowdata[7], true, false, false, false, 0);
            create_tablerow(table, "pro m² Nettobauland", 1, rowdata[8], false, false, false, false, 0);
            create_tablerow_nodata(table, true, "Entwicklung kommunaler Flächen", true, true);
            create_tablerow(table, "Verwaltung, Verfahren, Vorbereitung", 1, rowdata[9], false, false, false, false, 0);
            create_tablerow(table, "Finanzierung", 1, rowdata[10], true, false, false, false, 0);
            create_tablerow(table, "Erschließung", 1, rowdata[11], false, false, false, false, 0);
            // Gesamtkosten, Verkaufspreis and Gewinn / Verlust set all three flags after the
            // alternating one. NBL Gesamtgröße and Kommunaler Anteil set only the first two.
            create_tablerow(table, "Gesamtkosten", 1, rowdata[12], false, true, true, true, 0);
            create_tablerow(table, "Verkaufspreis", 1, rowdata[13], false, true, true, true, 0);
            create_tablerow(table, "Wertzuwachs durch Entwicklung", 1, rowdata[14], false, false, false, false, 0);
            create_tablerow(table, "Gewinn / Verlust", 1, rowdata[15], false, true, true, true, 0);

            return table;
        }

        /// <summary>
        /// Lists the settlement-phase years with two values for each of the scenarios A, B and C.
        /// Every row has 11 cells: the year, a spacer, three pairs of data cells separated by
        /// spacers, and a trailing spacer.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable table_baulandkalkulation_grundstuecke()
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(11); //Jahr, Leerspalte, 3x Daten, Leerspalte, 3x Daten, Leerspalte
            table.WidthPercentage = 100;
            // Relative widths summing to 13.6. The 0.2 columns are spacers; the spacers after the
            // A and B pairs carry the vertical rule that separates the scenario blocks.
            float[] widths = new float[] {0.8f, 0.2f, 2f, 2f, 0.2f, 2f, 2f, 0.2f, 2f, 2f, 0.2f };
            table.SetWidths(widths);

            float fontsize = 7f;
            iTextSharp.text.Font headerFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, fontsize, iTextSharp.text.Font.BOLD);
            iTextSharp.text.BaseColor bgcolor = new iTextSharp.text.BaseColor(220, 220, 220);
            // Each scenario heading spans three columns (pair plus following spacer). Row one thus
            // has 2 + 3 × 3 = 11 cells: A covers columns 2 to 4, B covers 5 to 7, C covers 8 to
            // 10. A and B get a right border; C, at the table edge, gets none.
            iTextSharp.text.pdf.PdfPCell cellA = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Szenario A", headerFont));
            cellA.Colspan = 3;
            cellA.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellA.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cellA.PaddingBottom = 2f;
            cellA.BorderWidthLeft = 0;
            cellA.BorderWidthTop = 0;
            cellA.BorderWidthRight = 1f;
            cellA.BorderWidthBottom = 0;
            cellA.BackgroundColor = bgcolor;
            iTextSharp.text.pdf.PdfPCell cellB = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Szenario B", headerFont));
            cellB.Colspan = 3;
            cellB.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellB.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cellB.PaddingBottom = 2f;
            cellB.BorderWidthLeft = 0;
            cellB.BorderWidthTop = 0;
            cellB.BorderWidthRight = 1f;
            cellB.BorderWidthBottom = 0;
            cellB.BackgroundColor = bgcolor;
            iTextSharp.text.pdf.PdfPCell cellC = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Szenario C", headerFont));
            cellC.Colspan = 3;
            cellC.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellC.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cellC.PaddingBottom = 2f;
            cellC.BorderWidthLeft = 0;
            cellC.BorderWidthTop = 0;
            cellC.BorderWidthRight = 0f;
            cellC.BorderWidthBottom = 0;
            cellC.BackgroundColor = bgcolor;

            // The same borderless cell fills columns 0 and 1 above the year and first spacer
            // columns, which leaves the top left corner empty.
            iTextSharp.text.pdf.PdfPCell CellBorderLess = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(""));
            CellBorderLess.BorderWidth = 0;
            table.AddCell(CellBorderLess);
            table.AddCell(CellBorderLess);
            table.AddCell(cellA);
            table.AddCell(cellB);
            table.AddCell(cellC);
            // The second heading row also has 11 cells: Jahr, a spacer, then Aufsiedlung and
            // Kommun. Anteil for each scenario, each followed by a spacer cell. All of them have a
            // bottom border.
            iTextSharp.text.pdf.PdfPCell cellJahr = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Jahr", headerFont));
            cellJahr.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellJahr.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cellJahr.BorderWidth = 0;
            cellJahr.BorderWidthBottom = 1f;
            table.AddCell(cellJahr);
            iTextSharp.text.pdf.PdfPCell cellBorderBottom = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(""));
            cellBorderBottom.BorderWidth = 0;
            cellBorderBottom.BorderWidthBottom = 1f;
            table.AddCell(cellBorderBottom);
            iTextSharp.text.pdf.PdfPCell cellAuf = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Aufsiedlung", headerFont));
            cellAuf.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellAuf.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            cellAuf.BorderWidth = 0;
            cellAuf.BorderWidthBottom = 1f;
            table.AddCell(cellAuf);
            iTextSharp.text.pdf.PdfPCell cellEig = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Kommun. Anteil", headerFont));
            cellEig.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cellEig.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            cellEig.BorderWidth = 0;
            cellEig.BorderWidthBottom = 1f;
            table.AddCell(cellEig);
            // The shared spacer cell's right border is set to 1 before the spacers that close
            // blocks A and B, and back to 0 before the last spacer. This matches the borders of
            // the scenario headings above.
            cellBorderBottom.BorderWidthRight = 1f;
            table.AddCell(cellBorderBottom);
            table.AddCell(cellAuf);
            table.AddCell(cellEig);
            table.AddCell(cellBorderBottom);
            table.AddCell(cellAuf);
            table.AddCell(cellEig);
            cellBorderBottom.BorderWidthRight = 0;
            table.AddCell(cellBorderBottom);

            int dl;
            // Only the settlement phase is listed, its last year included; for a total of 29 and a
            // development phase of 5, 25 rows are shown, source columns 5 to 29.
            int aufsiedlungszeitraum = betrachtungszeitraum_gesamt - betrachtungszeitraum_entwicklungsphase + 1;
            string[][] rowdata = new string[aufsiedlungszeitraum][];
            for (dl = 0; dl < aufsiedlungszeitraum; dl++)
            {
                // x shifts the row index into the source columns. Row 0 reads column
                // betrachtungszeitraum_entwicklungsphase, the first settlement year.
                int x = dl + betrachtungszeitraum_entwicklungsphase;
                // Slots 0, 3 and 6 are empty spacer texts. Slots 1 to 2, 4 to 5 and 7 to 8 hold
                // source rows 4 and 5 of detail table 10 for A, B and C, under the headings
                // Aufsiedlung and Kommun. Anteil.
                rowdata[dl] = new string[9];
                rowdata[dl][0] = "";
                rowdata[dl][1] = analysedetailsbigdata_a[10].Rows[4].ItemArray[x].ToString();
                rowdata[dl][2] = analysedetailsbigdata_a[10].Rows[5].ItemArray[x].ToString();
                rowdata[dl][3] = "";
                rowdata[dl][4] = analysedetailsbigdata_b[10].Rows[4].ItemArray[x].ToString();
                rowdata[dl][5] = analysedetailsbigdata_b[10].Rows[5].ItemArray[x].ToString();
                rowdata[dl][6] = "";
                rowdata[dl][7] = analysedetailsbigdata_c[10].Rows[4].ItemArray[x].ToString();
                rowdata[dl][8] = analysedetailsbigdata_c[10].Rows[5].ItemArray[x].ToString();
            }
            // Year labels start at the data_jahre entry of the first settlement year and count up
            // by one. With a development phase of 5 the first label is the year in column 5.
            double startyear_val = analyse.ToDouble(analysedata.data_jahre.Rows[0].ItemArray[betrachtungszeitraum_entwicklungsphase].ToString());
            bool alt = false;
            string[] rowname = new string[aufsiedlungszeitraum];
            for (dl = 0; dl < aufsiedlungszeitraum; dl++)
            {
                rowname[dl] = (startyear_val + dl).ToString();
                alt = false;
                // Odd rows get the light gray background that
                // create_tablerow_baulandkalkulation_grundstuecke applies for rowisgray.
                if (dl != 0 && dl % 2 != 0) { alt = true; }
                create_tablerow_baulandkalkulation_grundstuecke(table, rowname[dl], rowdata[dl], alt, iTextSharp.text.Element.ALIGN_CENTER);

            }

            return table;
        }

        /// <summary>
        /// Adds one full row to the 11-column plot table: the year cell, nine cells from rowdata
        /// and an empty trailing cell. rowdata must have at least nine entries, and the 11 cells
        /// exactly fill one table row.
        /// </summary>
        private void create_tablerow_baulandkalkulation_grundstuecke(iTextSharp.text.pdf.PdfPTable table, string rowname, string[] rowdata, bool rowisgray, int rownamealign = iTextSharp.text.Element.ALIGN_LEFT)
        {
            table.AddCell(create_cell_rowname(rowname, false, false, false, rownamealign));

            float fontsize = 7.4f;
            iTextSharp.text.Font dataFont = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, fontsize, iTextSharp.text.Font.NORMAL);
            // The cells are borderless except slots 3 and 6. These are the spacers after the A and
            // B pairs, and their right border continues the vertical rules of the header.
            for (int t = 0; t < 9; t++)
            {
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(rowdata[t], dataFont));
                cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                cell.PaddingRight = 2f;
                cell.PaddingBottom = 4f;
                cell.BorderWidthLeft = 0;
                cell.BorderWidthTop = 0;
                cell.BorderWidthRight = 0;
                cell.BorderWidthBottom = 0;
                if (t == 3 || t == 6) { cell.BorderWidthRight = 1f; }
                // The gray is built as a new color object for each cell; only rows flagged by the
                // caller get it.
                if (rowisgray == true) { cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240); }
                table.AddCell(cell);
            }

            // The trailing cell takes the row's gray flag, so a shaded row runs to the table edge.
            table.AddCell(create_cell_rowdata("", rowisgray, false, false, false));
        }

        /// <summary>
        /// Shows the technical production costs in the columns Gesamt and Kommune, with 13 cost
        /// rows and a sum row.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable table_herstellungskosten_technisch()
        {
            iTextSharp.text.pdf.PdfPTable table = create_table(100,2 , false);
            string[] columnhead = new string[] { "Gesamt", "Kommune"};
            string[][] rowdata = new string[14][];
            // Source rows 2 to 14 become rowdata 0 to 12, and columns 1 and 3 (x * 2 + 1) fill
            // Gesamt and Kommune. For example, rowdata[0] reads Rows[2] at columns 1 and 3. Row 15
            // is skipped, and the sum comes from row 16.
            for (int dl = 0; dl < 14-1; dl++) 
            {
                
                rowdata[dl] = new string[2];
                for (int x = 0; x < 2; x++)
                {
                    rowdata[dl][x] = analysedata.data_herstellungskostentechnisch.Rows[dl + 2].ItemArray[x*2+1].ToString();
               }
            }
            rowdata[13] = new string[2];
            rowdata[13][0] = analysedata.data_herstellungskostentechnisch.Rows[16].ItemArray[1].ToString();
            rowdata[13][1] = analysedata.data_herstellungskostentechnisch.Rows[16].ItemArray[3].ToString();

            // The empty string is the heading of the label column.
            create_tablerow_header(table, 2, columnhead,"");
            create_tablerow_nodata(table, true, "Technische Herstellungskosten", true, true);
            create_tablerow(table, "Verwaltung, Verfahren, Vorbereitung", 2, rowdata[0], false, false, false, false, 0);
            create_tablerow(table, "Ingenieursplanung", 2, rowdata[1], true, false, false, false, 0);
            create_tablerow(table, "Straßen und Beleuchtung", 2, rowdata[2], false, false, false, false, 0);
            create_tablerow(table, "Entwässerung", 2, rowdata[3], true, false, false, false, 0);
            create_tablerow(table, "Sonstige Innere Erschließung", 2, rowdata[4], false, false, false, false, 0);
            create_tablerow(table, "Grünanlagen", 2, rowdata[5], true, false, false, false, 0);
            create_tablerow(table, "Ökologischer Ausgleich Grundstück", 2, rowdata[6], false, false, false, false, 0);
            create_tablerow(table, "Ökologischer Ausgleich Maßnahme", 2, rowdata[7], true, false, false, false, 0);
            create_tablerow(table, "Äußere Erschließung", 2, rowdata[8], false, false, false, false, 0);
            create_tablerow(table, "Kinderspielplätze", 2, rowdata[9], true, false, false, false, 0);
            create_tablerow(table, "Wasserversorgung", 2, rowdata[10], false, false, false, false, 0);
            create_tablerow(table, "Abwasserentsorgung", 2, rowdata[11], true, false, false, false, 0);
            create_tablerow(table, "Sonderbauwerke", 2, rowdata[12], false, false, false, false, 0);
            create_tablerow(table, "Summe", 2, rowdata[13], false, true, true, true, 0);

            return table;

        }

        /// <summary>
        /// Shows the social production costs of one scenario in three columns: Bruttokosten,
        /// Förderung and Saldo.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable table_herstellungskosten_sozial(string szenario)
        {
            iTextSharp.text.pdf.PdfPTable table = create_table(100, 3, false);
            string[] columnhead = new string[] { "Bruttokosten", "Förderung", "Saldo" };
            string[][] rowdata = new string[4][];
            // Source rows 2 to 4 fill rowdata 0 to 2 from columns 1, 3 and 5. The sum row comes
            // from row 6, so row 5 is not shown. A scenario other than a, b or c leaves all
            // entries null.
            for (int dl = 0; dl < 4 - 1; dl++)
            {

                rowdata[dl] = new string[3];
                for (int x = 0; x < 3; x++)
                {
                    if (szenario == "a") { rowdata[dl][x] = analysedata.data_herstellungskostensozial_a.Rows[dl + 2].ItemArray[x * 2 + 1].ToString(); }
                    if (szenario == "b") { rowdata[dl][x] = analysedata.data_herstellungskostensozial_b.Rows[dl + 2].ItemArray[x * 2 + 1].ToString(); }
                    if (szenario == "c") { rowdata[dl][x] = analysedata.data_herstellungskostensozial_c.Rows[dl + 2].ItemArray[x * 2 + 1].ToString(); }
                }
            }
            rowdata[3] = new string[3];
            if (szenario == "a")
            {
                rowdata[3][0] = analysedata.data_herstellungskostensozial_a.Rows[6].ItemArray[1].ToString();
                rowdata[3][1] = analysedata.data_herstellungskostensozial_a.Rows[6].ItemArray[3].ToString();
                rowdata[3][2] = analysedata.data_herstellungskostensozial_a.Rows[6].ItemArray[5].ToString();
            }
            if (szenario == "b")
            {
                rowdata[3][0] = analysedata.data_herstellungskostensozial_b.Rows[6].ItemArray[1].ToString();
                rowdata[3][1] = analysedata.data_herstellungskostensozial_b.Rows[6].ItemArray[3].ToString();
                rowdata[3][2] = analysedata.data_herstellungskostensozial_b.Rows[6].ItemArray[5].ToString();
            }
            if (szenario == "c")
            {
                rowdata[3][0] = analysedata.data_herstellungskostensozial_c.Rows[6].ItemArray[1].ToString();
                rowdata[3][1] = analysedata.data_herstellungskostensozial_c.Rows[6].ItemArray[3].ToString();
                rowdata[3][2] = analysedata.data_herstellungskostensozial_c.Rows[6].ItemArray[5].ToString();
            }

            create_tablerow_header(table, 3, columnhead,"");
            create_tablerow_nodata(table, true, "Soziale Herstellungskosten", true, true);
            create_tablerow(table, "Kinderkrippe", 3, rowdata[0], false, false, false, false, 0);
            create_tablerow(table, "Kindergarten", 3, rowdata[1], true, false, false, false, 0);
            create_tablerow(table, "Grundschule", 3, rowdata[2], false, false, false, false, 0);
            create_tablerow(table, "Summe", 3, rowdata[3], false, true, true, true, 0);

            return table;
        }

        /// <summary>
        /// Detailed static analysis split over details_pagesperdatagroup tables, each with
        /// details_datacolumnsperpage columns; datatablenumber 3 gives the Verbandsgemeinde table.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable[] tables_statischeanalyse(string szenario, int datatablenumber = 2)
        {
            // One table per page. Each getcontent result is indexed by page first, so data2[dl]
            // holds that row's cells for page dl. data0[dl] is used as the column headings of page
            // dl.
            iTextSharp.text.pdf.PdfPTable[] tbl = new iTextSharp.text.pdf.PdfPTable[details_pagesperdatagroup];
            int dl, dp;
            // Source row numbers are not contiguous, so rows such as 5, 6, 10 and 11 are never
            // printed. Each number is bound to one label below; the pairs have to be changed
            // together.
            string[][] data0 = getcontent(szenario, 0, 0);
            string[][] data2 = getcontent(szenario, datatablenumber, 2);
            string[][] data3 = getcontent(szenario, datatablenumber, 3);
            string[][] data4 = getcontent(szenario, datatablenumber, 4);
            string[][] data7 = getcontent(szenario, datatablenumber, 7);
            string[][] data8 = getcontent(szenario, datatablenumber, 8);
            string[][] data9 = getcontent(szenario, datatablenumber, 9);
            string[][] data12 = getcontent(szenario, datatablenumber, 12);
            string[][] data13 = getcontent(szenario, datatablenumber, 13);
            string[][] data14 = getcontent(szenario, datatablenumber, 14);
            string[][] data15 = getcontent(szenario, datatablenumber, 15);
            string[][] data17 = getcontent(szenario, datatablenumber, 17);
            string[][] data19 = getcontent(szenario, datatablenumber, 19);
            string[][] data22 = getcontent(szenario, datatablenumber, 22);
            string[][] data23 = getcontent(szenario, datatablenumber, 23);
            string[][] data24 = getcontent(szenario, datatablenumber, 24);
            string[][] data25 = getcontent(szenario, datatablenumber, 25);
            string[][] data26 = getcontent(szenario, datatablenumber, 26);
            string[][] data27 = getcontent(szenario, datatablenumber, 27);
            string[][] data28 = getcontent(szenario, datatablenumber, 28);
            string[][] data29 = getcontent(szenario, datatablenumber, 29);
            string[][] data30 = getcontent(szenario, datatablenumber, 30);
            string[][] data31 = getcontent(szenario, datatablenumber, 31);
            string[][] data32 = getcontent(szenario, datatablenumber, 32);
            string[][] data34 = getcontent(szenario, datatablenumber, 34);
            string[][] data36 = getcontent(szenario, datatablenumber, 36);
            string[][] data39 = getcontent(szenario, datatablenumber, 39);
            string[][] data40 = getcontent(szenario, datatablenumber, 40);
            string[][] data42 = getcontent(szenario, datatablenumber, 42);
            string[][] data43 = getcontent(szenario, datatablenumber, 43);
            string[][] data45 = getcontent(szenario, datatablenumber, 45);
            string[][] data46 = getcontent(szenario, datatablenumber, 46);
            string[][] data48 = getcontent(szenario, datatablenumber, 48);
            string[][] data50 = getcontent(szenario, datatablenumber, 50);
            string[][] data52 = getcontent(szenario, datatablenumber, 52);
            string[][] data55 = getcontent(szenario, datatablenumber, 55);
            string[][] data56 = getcontent(szenario, datatablenumber, 56);
            string[][] data57 = getcontent(szenario, datatablenumber, 57);
            string[][] data64 = getcontent(szenario, datatablenumber, 64);
            string[][] data65 = getcontent(szenario, datatablenumber, 65);
            string[][] data67 = getcontent(szenario, datatablenumber, 67);
            string[][] data68 = getcontent(szenario, datatablenumber, 68);





            // Every page repeats the full row set for its own slice of columns; only the heading
            // and the cells differ between pages.
            for (dl =0; dl < details_pagesperdatagroup; dl++)
            {
                dp = details_datacolumnsperpage;
                tbl[dl] = create_table(100, dp, true);
                create_tablerow_header(tbl[dl], dp, data0[dl],"");

                // Each meta label count equals the number of rows that follow it up to the next
                // label, heading rows included. For ERTRÄGE that is 3 headings + 3 + 3 + 4 + 2
                // rows = 15. For AUFWENDUNGEN it is 28, then 3 and 2. A row added under a label
                // needs the count raised with it.
                create_metalabel_table(tbl[dl], "ERTRÄGE", 15, auxdata.colors_galbevik_pdf[9]);
                create_tablerow_nodata(tbl[dl], true, "Steuern", true, true);  
                create_tablerow(tbl[dl], "Einkommensteuer", dp, data2[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Zuweisungen aus §21 LFAG", dp, data3[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Grundsteuer", dp, data4[dl], false, false, false, false, 0);
                create_tablerow_nodata(tbl[dl], true, "Kommunaler Finanzausgleich", true, true);  
                create_tablerow(tbl[dl], "Schlüsselzuweisung A", dp, data7[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Schlüsselzuweisung B1", dp, data8[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Schlüsselzuweisung B2", dp, data9[dl], false, false, false, false, 0);
                create_tablerow_nodata(tbl[dl], true, "Förderungen / Beiträge", true, true);  
                create_tablerow(tbl[dl], "Förderung Soz. Infrastr. Herst.", dp, data12[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Förderung Kinderkrippe laufend", dp, data13[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Förderung KiGa laufend", dp, data14[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Förderung Grundschule laufend", dp, data15[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Umlegungsvorteile", dp, data17[dl], false, true, true, false, 0);
                create_tablerow(tbl[dl], "Grundstücksverkauf", dp, data19[dl], false, true, true, false, 0);

                create_metalabel_table(tbl[dl], "AUFWENDUNGEN", 28, auxdata.colors_galbevik_pdf[11]);
                create_tablerow_nodata(tbl[dl], true, "Technische Infrastruktur", true, true);
                create_tablerow(tbl[dl], "Verwaltung", dp, data22[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Ingenieursplanung", dp, data23[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Flächennutzungsplan", dp, data24[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Innere Verkehrserschließung", dp, data25[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Sonstige innere Erschließung", dp, data26[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Äußere Erschließung", dp, data27[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Kinderspielplätze", dp, data28[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Grünanlagen", dp, data29[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Wasserversorgung", dp, data30[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Abwasserentsorgung", dp, data31[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Sonderbauwerke", dp, data32[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Techn. Infrastr. laufende Kosten", dp, data34[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Ökologischer Ausgleich", dp, data36[dl], false, false, false, false, 0);
                create_tablerow_nodata(tbl[dl], true, "Soziale Infrastruktur", true, true);
                create_tablerow(tbl[dl], "Kinderkrippe Herstellung", dp, data39[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Kinderkrippe laufende Kosten", dp, data40[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Kindergarten Herstellung", dp, data42[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Kindergarten laufende Kosten", dp, data43[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Grundschule Herstellung", dp, data45[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Grundschule laufende Kosten", dp, data46[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Umlegungskosten", dp, data48[dl], false, true, true, false, 0);
                create_tablerow(tbl[dl], "Bauland eingew. und erworb.", dp, data50[dl], false, true, true, false, 0);
                create_tablerow(tbl[dl], "Grundst.-Ank. städteb. Vertr.", dp, data52[dl], false, true, true, false, 0);
                create_tablerow_nodata(tbl[dl], true, "Umlagen", true, true);
                create_tablerow(tbl[dl], "Kreisumlage", dp, data55[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Verbandsgemeindeumlage", dp, data56[dl], true, false, false, false, 0);
                create_tablerow(tbl[dl], "Finanzausgleichumlage", dp, data57[dl], false, false, false, false, 0);

                // The financing block has an empty label and is counted as one heading row plus
                // two value rows.
                create_metalabel_table(tbl[dl], "", 3, auxdata.colors_galbevik_pdf[3]);
                create_tablerow_nodata(tbl[dl], true, "Finanzierungskosten", true, true);
                create_tablerow(tbl[dl], "Finanzierung", dp, data64[dl], false, false, false, false, 0);
                create_tablerow(tbl[dl], "Kassenkredite / Guthabenzinsen", dp, data65[dl], true, false, false, false, 0);

                create_metalabel_table(tbl[dl], "", 2, iTextSharp.text.BaseColor.White);
                // Summe and Summe kumuliert differ only in the third flag, which is set for Summe
                // alone.
                create_tablerow(tbl[dl], "Summe", dp, data67[dl], false, true, true, true, 0);
                create_tablerow(tbl[dl], "Summe kumuliert", dp, data68[dl], false, true, false, true, 0);
            }

            return tbl;
        }

        private iTextSharp.text.pdf.PdfPTable[] tables_statischeanalyse_verbandsgemeinde(string szenario)
        {
            // Same layout as the default call, read from detail table 3 instead of 2.
            return tables_statischeanalyse(szenario, 3);
        }

        /// <summary>
        /// Detailed dynamic analysis (datatablenumber 5, Verbandsgemeinde 6), one table per page
        /// like the static analysis.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable[] tables_dynamischeanalyse(string szenario, int datatablenumber = 5)
        {
            // rowname[r] labels source row r, so the order must follow rows 0 to 16 of the detail
            // table. The block sizes 5, 8 and 4 add up to these 17 rows: EINNAHMEN covers rows 0
            // to 4, AUSGABEN rows 5 to 12, and the unlabeled block rows 13 to 16.
            string[] rowname = { "Steuern und Zuweisungen", "Förderungen", "Umlegungsvorteile", "Grundstücksverkauf", "Einnahmen",
                "Verwaltung / Planung", "Techn. Infrastr. Herstellung", "Techn. Infrastr. laufend", "Soz. Infrastr. Herstellung",
                "Soz. Infrastr. laufend", "Grunderwerb / Umlegung", "Umlagen", "Ausgaben",
                "Saldo", "Abzinsungsfaktor", "Saldo diskontiert", "Saldo diskontiert (kumuliert)" };
            // The sum rows 4, 12, 13 and 16 are Einnahmen, Ausgaben, Saldo and Saldo diskontiert
            // (kumuliert).
            return tables_details(szenario, datatablenumber, rowname, new string[] { "EINNAHMEN", "AUSGABEN", "" }, new int[] { 5, 8, 4 },
                new iTextSharp.text.BaseColor[] { auxdata.colors_galbevik_pdf[9], auxdata.colors_galbevik_pdf[11], iTextSharp.text.BaseColor.White },
                new int[] { 4, 12, 13, 16 });
        }

        private iTextSharp.text.pdf.PdfPTable[] tables_dynamischeanalyse_verbandsgemeinde(string szenario)
        {
            // Same layout, read from detail table 6.
            return tables_dynamischeanalyse(szenario, 6);
        }

        /// <summary>
        /// Detailed liquidity calculation (datatablenumber 8, Verbandsgemeinde 9); the tables are
        /// short, so the callers put several on one page.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable[] tables_liquiditaetsrechnung(string szenario, int datatablenumber = 8)
        {
            // Eleven labels for source rows 0 to 10 in blocks of 3, 3, 3 and 2. The sum rows 2, 5,
            // 8, 9 and 10 are the three partial cash flows, the total and the cumulated total.
            string[] rowname = { "Einzahlungen", "Auszahlungen", "Cashflow operativ", "Einzahlungen", "Auszahlungen", "Cashflow investiv",
                "Einzahlungen", "Auszahlungen", "Cashflow finanziell", "Cashflow", "Cashflow (kumuliert)" };
            return tables_details(szenario, datatablenumber, rowname, new string[] { "OPERATIV", "INVESTIV", "FINANZ.", "" }, new int[] { 3, 3, 3, 2 },
                new iTextSharp.text.BaseColor[] { auxdata.colors_galbevik_pdf[9], auxdata.colors_galbevik_pdf[3], auxdata.colors_galbevik_pdf[11], iTextSharp.text.BaseColor.White },
                new int[] { 2, 5, 8, 9, 10 });
        }

        private iTextSharp.text.pdf.PdfPTable[] tables_liquiditaetsrechnung_verbandsgemeinde(string szenario)
        {
            // Same layout, read from detail table 9.
            return tables_liquiditaetsrechnung(szenario, 9);
        }

        /// <summary>
        /// Builds details_pagesperdatagroup tables from the rows 0.. of one detail table, in blocks
        /// with a meta label each (metarows rows per block); the rows in sumrows are set off as sums.
        /// </summary>
        private iTextSharp.text.pdf.PdfPTable[] tables_details(string szenario, int datatablenumber, string[] rowname, string[] metalabel, int[] metarows, iTextSharp.text.BaseColor[] metacolor, int[] sumrows)
        {
            // metarows must add up to rowname.Length. A larger total runs past the labels and
            // source rows; a smaller one drops the last rows. metalabel, metarows and metacolor
            // are read by the same index and need equal lengths.
            iTextSharp.text.pdf.PdfPTable[] tbl = new iTextSharp.text.pdf.PdfPTable[details_pagesperdatagroup];
            string[][] data0 = getcontent(szenario, 0, 0);
            string[][][] data = new string[rowname.Length][][];
            // Source row r of the detail table is fetched for every label, so rowname also fixes
            // how many rows are read.
            for (int r = 0; r < rowname.Length; r++) { data[r] = getcontent(szenario, datatablenumber, r); }

            for (int dl = 0; dl < details_pagesperdatagroup; dl++)
            {
                int dp = details_datacolumnsperpage;
                tbl[dl] = create_table(100, dp, true);
                create_tablerow_header(tbl[dl], dp, data0[dl], "");
                // row runs on across the blocks instead of restarting per label, so block m starts
                // at the sum of the earlier metarows. In the dynamic analysis the AUSGABEN block
                // starts at row 5.
                int row = 0;
                for (int m = 0; m < metalabel.Length; m++)
                {
                    create_metalabel_table(tbl[dl], metalabel[m], metarows[m], metacolor[m]);
                    for (int i = 0; i < metarows[m]; i++, row++)
                    {
                        // Sum rows pass true for all three style flags and false for the
                        // alternating flag. Other rows alternate on the global row index. In the
                        // dynamic analysis, row 13 is a sum row, row 14 is not flagged and row 15
                        // is flagged.
                        bool sum = System.Array.IndexOf(sumrows, row) >= 0;
                        create_tablerow(tbl[dl], rowname[row], dp, data[row][dl], !sum && row % 2 == 1, sum, sum, sum, 0);
                    }
                }
            }

            return tbl;
        }

    }
}
