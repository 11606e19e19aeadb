/*
 * Writes sections of an iTextSharp PDF report. Each section method starts a page with
 * create_newpage, writes a heading with create_title, then adds tables from the table_* builders
 * and, when the matching pdfexportdata flag is set, chart images made by create_chart and
 * chart_toimage. When inputdata.verwaltungsstruktur is "Ortsgemeinde", the analysis sections also
 * add Saldo and Verbandsgemeinde charts and Verbandsgemeinde detail tables. create_newpage stores
 * the current subject and scenario letter in auxdata as shared page state. The low-level table
 * helpers fix a column order of optional label column, row-name column, data columns and a narrow
 * trailing column, and callers must add cells in exactly that order.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;


namespace folgekostenrechner.modules
{
    /// <summary>
    /// pdf report generation functions.
    /// </summary>
    public partial class pdfexport : Window
    {
        /// <summary>
        /// report generation functions ...
        /// </summary>
        private void create_herstellungskosten_technisch(Document doc)
        {
            // The page break comes first so the section opens on its own page with its subject
            // recorded, then the heading; the optional chart block and the main table follow in
            // that order.
            this.create_newpage(doc, subject: "Technische Herstellungskosten");

            this.create_title(doc, "Technische Herstellungskosten");

            // charts (overall and municipality)
            if (this.pdfexportdata.export_herstellungskosten_grafik)
            {
                // These System.Drawing fonts are used inside the chart rendering, so their point
                // sizes apply to the chart before chart_toimage converts it with the 1.4 and 18f
                // arguments.
                System.Drawing.Font chartarea_axis_font = new System.Drawing.Font("Helvetica", 20);
                System.Drawing.Font chart_title_font = new System.Drawing.Font("Helvetica", 34, System.Drawing.FontStyle.Bold);
                // The custom legend gets an 8-point iTextSharp font because create_customlegend
                // returns PDF content placed in a table cell, not something drawn inside the chart
                // image.
                iTextSharp.text.Font legend_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.NORMAL);

                // technische Herstellungskosten ---
                ChartArea chartarea_technisch = this.create_chartarea("Herstellungskosten", chartarea_axis_font);
                // Each chart gets its own ChartArea and Legend instance, even though all are built
                // from the same "Herstellungskosten" settings, so nothing is shared between the
                // two Chart objects.
                ChartArea chartarea_technischkommune = this.create_chartarea("Herstellungskosten", chartarea_axis_font);
                Legend chart_ht_legend = this.create_legend("Herstellungskosten", chartarea_axis_font);
                Legend chart_htkommune_legend = this.create_legend("Herstellungskosten", chartarea_axis_font);

                // The title is aligned top-left in the bold 34-point font, and the legend that
                // create_chart attached is switched off right away, because the legend appears
                // instead as the second table row below.
                Chart chart_ht = this.create_chart("a", "Technische Herstellungskosten", chartarea_technisch, chart_ht_legend);
                chart_ht.Titles.Add("Gesamt");
                chart_ht.Titles[0].Alignment = System.Drawing.ContentAlignment.TopLeft;
                chart_ht.Titles[0].Font = chart_title_font;
                chart_ht.Legends[0].Enabled = false;
                Chart chart_ht_kommune = this.create_chart("a", "Technische Herstellungskosten Kommune", chartarea_technischkommune, chart_htkommune_legend);
                chart_ht_kommune.Titles.Add("Kommune");
                chart_ht_kommune.Titles[0].Alignment = System.Drawing.ContentAlignment.TopLeft;
                chart_ht_kommune.Titles[0].Font = chart_title_font;
                chart_ht_kommune.Legends[0].Enabled = false;

                // Both images use the same 1.4 and 18f arguments, so the two charts come out at
                // matching size and fit the two equal-width columns of the table below.
                iTextSharp.text.Image image_ht = this.chart_toimage(chart_ht, 1.4, 18f);
                iTextSharp.text.Image image_ht_kommune = this.chart_toimage(chart_ht_kommune, 1.4, 18f);

                // table structure: one table only with two columns and custom legend as second row
                PdfPTable table_charts = new PdfPTable(2);
                // The table spans the full text width, with 30 points before it and 40 after,
                // which separate it from the heading and from the main table.
                table_charts.WidthPercentage = 100f;
                table_charts.SpacingBefore = 30;
                table_charts.SpacingAfter = 40;

                // first row
                PdfPCell cell_ht = new PdfPCell(image_ht);
                // The left cell's only border is a 1-point right edge, which draws the divider
                // between the overall and Kommune charts; the legend row below repeats it so the
                // line runs through both rows.
                cell_ht.HorizontalAlignment = Element.ALIGN_LEFT;
                cell_ht.VerticalAlignment = Element.ALIGN_MIDDLE;
                cell_ht.BorderWidth = 0;
                cell_ht.BorderWidthRight = 1.0f;
                PdfPCell cell_ht_kommune = new PdfPCell(image_ht_kommune);
                // The Kommune chart is aligned to the right edge of its column and has no border
                // at all.
                cell_ht_kommune.HorizontalAlignment = Element.ALIGN_RIGHT;
                cell_ht_kommune.VerticalAlignment = Element.ALIGN_MIDDLE;
                cell_ht_kommune.BorderWidth = 0;


                // PdfPTable fills cells left to right and wraps after two, so these two calls form
                // the first row; swapping them would swap the charts.
                table_charts.AddCell(cell_ht);
                table_charts.AddCell(cell_ht_kommune);

                // second row
                PdfPCell cell_cl_ht = new PdfPCell(this.create_customlegend("Technische Herstellungskosten", legend_font));
                cell_cl_ht.HorizontalAlignment = Element.ALIGN_LEFT;
                cell_cl_ht.BorderWidth = 0;
                cell_cl_ht.BorderWidthRight = 1.0f;
                // Top padding of 10 separates each legend from its chart, while the left padding
                // differs between the two columns, 8 on the left and 30 on the right.
                cell_cl_ht.PaddingTop = 10;
                cell_cl_ht.PaddingLeft = 8;
                PdfPCell cell_cl_ht_kommune = new PdfPCell(this.create_customlegend("Technische Herstellungskosten Kommune", legend_font));
                cell_cl_ht_kommune.HorizontalAlignment = Element.ALIGN_RIGHT;
                cell_cl_ht_kommune.BorderWidth = 0;
                cell_cl_ht_kommune.PaddingTop = 10;
                cell_cl_ht_kommune.PaddingLeft = 30;

                // The legend cells are added in the same order as the charts, so each legend lands
                // under its own chart.
                table_charts.AddCell(cell_cl_ht);
                table_charts.AddCell(cell_cl_ht_kommune);

                // add table to document
                doc.Add(table_charts);
            }

            // main table
            // pdf table containg herstellungskosten data
            PdfPTable table_ht = this.table_herstellungskosten_technisch();

            // add table to document
            doc.Add(table_ht);
        }

        /// <summary>
        /// Writes the social production cost table for one scenario. A new page is started only
        /// when newpage is true; otherwise the section continues on the current page.
        /// </summary>
        private void create_herstellungskosten_sozial(Document doc, string szenario, bool newpage = false)
        {
            if (newpage)
            {
                this.create_newpage(doc, subject: "Soziale Herstellungskosten");
            }

            // getszenarioletter turns the scenario identifier into the letter shown in the
            // heading, as in "Soziale Herstellungskosten Szenario " followed by that letter.
            string szenario_letter = this.getszenarioletter(szenario);

            // pdf table containg herstellungskosten data (per szenario)
            PdfPTable table_hs = this.table_herstellungskosten_sozial(szenario);
            // The table is built before the heading is written, but only the Add order decides the
            // layout: heading first, then table.
            this.create_title(doc, "Soziale Herstellungskosten Szenario " + szenario_letter);

            // add table to document
            doc.Add(table_hs);
        }

        /// <summary>
        /// Builds the static analysis summary for one scenario. Exactly one of the two if blocks
        /// below runs, because their conditions on verwaltungsstruktur are opposites.
        /// </summary>
        private void create_statischeanalyse_zusammenfassung(Document doc, string szenario)
        {
            // chart fonts
            System.Drawing.Font chartarea_axis_font = new System.Drawing.Font("Helvetica", 20);
            // The axis and legend fonts are both 20-point System.Drawing fonts used inside the
            // chart rendering.
            System.Drawing.Font legend_font = new System.Drawing.Font("Helvetica", 20);

            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create summary table
            PdfPTable table_summary = this.table_stat_dynam_liquid_zusammenfassung("Statische Analyse", szenario);
            // The 20 points after the table leave room before a chart that follows it on the same
            // page in the non-Ortsgemeinde layout.
            table_summary.SpacingAfter = 20;

            // create chart element
            ChartArea chartarea = this.create_chartarea("Statische Analyse", chartarea_axis_font);
            // This area and legend are created before the branch. The Ortsgemeinde branch gives
            // them to its Ortsgemeinde chart and the other branch to its single chart, so they are
            // used once either way.
            Legend chart_legend = this.create_legend("Statische Analyse", legend_font);

            // In the Ortsgemeinde layout the summary table stands alone on its page, and the
            // charts, if enabled, follow on a second page.
            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Statische Analyse Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Statische Analyse Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                if (this.pdfexportdata.export_statischeanalyse_grafik)
                {
                    // The charts get a page of their own here because three stacked images are
                    // added, each under a small-spaced title.
                    this.create_newpage(doc, subject: "Statische Analyse Zusammenfassung", szenario: szenario_letter);

                    // The Saldo and Verbandsgemeinde charts get fresh areas and legends; apart
                    // from those, the chart name passed to create_chart is the only argument that
                    // differs between the three calls.
                    ChartArea chartarea_saldo = this.create_chartarea("Statische Analyse", chartarea_axis_font);
                    ChartArea chartarea_vg = this.create_chartarea("Statische Analyse", chartarea_axis_font);
                    Legend chart_legend_saldo = this.create_legend("Statische Analyse", legend_font);
                    Legend chart_legend_vg = this.create_legend("Statische Analyse", legend_font);
                    Chart chart_saldo = this.create_chart(szenario, "Statische Analyse Saldo", chartarea_saldo, chart_legend_saldo);
                    Chart chart_ortsgemeinde = this.create_chart(szenario, "Statische Analyse", chartarea, chart_legend);
                    Chart chart_vg = this.create_chart(szenario, "Statische Analyse Verbandsgemeinde", chartarea_vg, chart_legend_vg);

                    // convert chart element to image
                    iTextSharp.text.Image chart_saldo_asimage = this.chart_toimage(chart_saldo, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_ortsgemeinde_asimage = this.chart_toimage(chart_ortsgemeinde, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_vg_asimage = this.chart_toimage(chart_vg, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);

                    // Passing spacingsmall as true leaves 10 points under each title instead of
                    // 20. The order of these calls, saldo, Ortsgemeinde and then Verbandsgemeinde,
                    // is the order on the page.
                    this.create_title(doc, "Statische Analyse Saldo", true);
                    doc.Add(chart_saldo_asimage);
                    this.create_title(doc, "Statische Analyse Ortsgemeinde", true);
                    doc.Add(chart_ortsgemeinde_asimage);
                    this.create_title(doc, "Statische Analyse Verbandsgemeinde", true);
                    doc.Add(chart_vg_asimage);
                }

            }
            // Any other structure value, an empty one included, takes this branch: one page with
            // the summary table and at most one chart.
            if (this.inputdata.verwaltungsstruktur != "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Statische Analyse Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Statische Analyse Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                // The chart is built, converted and added in one statement, directly under the
                // table on the same page.
                if (this.pdfexportdata.export_statischeanalyse_grafik)
                {
                    // convert chart element to image
                    iTextSharp.text.Image chart_asimage = this.chart_toimage(this.create_chart(szenario, "Statische Analyse", chartarea, chart_legend), this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);

                    // add chart to current document
                    doc.Add(chart_asimage);
                }
            }

        }

        /// <summary>
        /// Writes the static detail tables. The first table shares its page with the title and each
        /// later one up to details_pagesperdatagroup gets its own page, so tables_main must hold at
        /// least details_pagesperdatagroup tables.
        /// </summary>
        private void create_statischeanalyse_details(Document doc, string szenario)
        {
            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create table
            PdfPTable[] tables_main = this.tables_statischeanalyse(szenario);




            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                // The Verbandsgemeinde tables are fetched only in this branch. The indexing below
                // needs at least five entries, or details_pagesperdatagroup entries when that
                // number is larger.
                PdfPTable[] tables_vg = this.tables_statischeanalyse_verbandsgemeinde(szenario);

                // add first table to current document
                this.create_newpage(doc, subject: "Statische Analyse Ortsgemeinde", szenario: szenario_letter);
                // The heading uses small spacing, and the first table follows it on the same page.
                this.create_title(doc, "Statische Analyse Ortsgemeinde", true);
                doc.Add(tables_main[0]);

                // add other tables to doc
                for (int t = 1; t < this.details_pagesperdatagroup; t++)
                {
                    // For example, with details_pagesperdatagroup 3, tables 1 and 2 each start a
                    // new page, giving three Ortsgemeinde pages in all; with 1 the loop does not
                    // run.
                    this.create_newpage(doc, subject: "Statische Analyse Ortsgemeinde", szenario: szenario_letter);
                    doc.Add(tables_main[t]);
                }

                // add tables to current document
                this.create_newpage(doc, subject: "Statische Analyse Verbandsgemeinde", szenario: szenario_letter);
                // This heading keeps the default 20-point spacing, unlike the Ortsgemeinde heading
                // above.
                this.create_title(doc, "Statische Analyse Verbandsgemeinde");
                // The Verbandsgemeinde tables are paired two per page: 0 and 1 here, 2 and 3 on
                // the next page, and 4 on the third.
                doc.Add(tables_vg[0]);
                doc.Add(tables_vg[1]);

                this.create_newpage(doc, subject: "Statische Analyse Verbandsgemeinde", szenario: szenario_letter);
                doc.Add(tables_vg[2]);
                doc.Add(tables_vg[3]);

                this.create_newpage(doc, subject: "Statische Analyse Verbandsgemeinde", szenario: szenario_letter);
                // For example, details_pagesperdatagroup 7 appends tables 5 and 6 to the third
                // page after table 4, while at 5 or less nothing is appended.
                doc.Add(tables_vg[4]);
                // a development phase gives more than five tables: the later years follow
                for (int t = 5; t < this.details_pagesperdatagroup; t++) { doc.Add(tables_vg[t]); }
            }

            else
            {
                // add first table to current document
                this.create_newpage(doc, subject: "Statische Analyse", szenario: szenario_letter);
                // Without Ortsgemeinde only the main tables are shown, and the heading carries the
                // scenario letter.
                this.create_title(doc, "Statische Analyse Szenario " + szenario_letter);
                doc.Add(tables_main[0]);

                // add other tables to doc
                for (int t = 1; t < this.details_pagesperdatagroup; t++)
                {
                    // Each table after the first opens a page with the same subject and scenario,
                    // so every page of the group records them in auxdata.
                    this.create_newpage(doc, subject: "Statische Analyse", szenario: szenario_letter);
                    doc.Add(tables_main[t]);
                }

            }

        }


        /// <summary>
        /// Builds the dynamic analysis summary with the same layout as the static one, using the
        /// dynamic summary table, the "Dynamische Analyse" chart names and
        /// export_dynamischeanalyse_grafik as the chart switch.
        /// </summary>
        private void create_dynamischeanalyse_zusammenfassung(Document doc, string szenario)
        {
            // chart fonts
            System.Drawing.Font chartarea_axis_font = new System.Drawing.Font("Helvetica", 20);
            System.Drawing.Font legend_font = new System.Drawing.Font("Helvetica", 20);

            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create summary table
            PdfPTable table_summary = this.table_stat_dynam_liquid_zusammenfassung("Dynamische Analyse", szenario);
            table_summary.SpacingAfter = 20;

            // create chart element
            ChartArea chartarea = this.create_chartarea("Dynamische Analyse", chartarea_axis_font);
            Legend chart_legend = this.create_legend("Dynamische Analyse", legend_font);

            // In the Ortsgemeinde layout the summary page comes first, followed by an optional
            // page of charts.
            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Dynamische Analyse Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Dynamische Analyse Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                if (this.pdfexportdata.export_dynamischeanalyse_grafik)
                {
                    this.create_newpage(doc, subject: "Dynamische Analyse Zusammenfassung", szenario: szenario_letter);

                    ChartArea chartarea_saldo = this.create_chartarea("Dynamische Analyse", chartarea_axis_font);
                    ChartArea chartarea_vg = this.create_chartarea("Dynamische Analyse", chartarea_axis_font);
                    Legend chart_legend_saldo = this.create_legend("Dynamische Analyse", legend_font);
                    Legend chart_legend_vg = this.create_legend("Dynamische Analyse", legend_font);
                    // Each of the three charts has its own area and legend, except the
                    // Ortsgemeinde chart, which takes the pair created before the branch.
                    Chart chart_saldo = this.create_chart(szenario, "Dynamische Analyse Saldo", chartarea_saldo, chart_legend_saldo);
                    Chart chart_ortsgemeinde = this.create_chart(szenario, "Dynamische Analyse", chartarea, chart_legend);
                    Chart chart_vg = this.create_chart(szenario, "Dynamische Analyse Verbandsgemeinde", chartarea_vg, chart_legend_vg);


                    // convert chart element to image
                    iTextSharp.text.Image chart_saldo_asimage = this.chart_toimage(chart_saldo, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_ortsgemeinde_asimage = this.chart_toimage(chart_ortsgemeinde, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_vg_asimage = this.chart_toimage(chart_vg, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);

                    // The titles use small spacing, and the page order is saldo, Ortsgemeinde and
                    // then Verbandsgemeinde.
                    this.create_title(doc, "Dynamische Analyse Saldo", true);
                    doc.Add(chart_saldo_asimage);
                    this.create_title(doc, "Dynamische Analyse Ortsgemeinde", true);
                    doc.Add(chart_ortsgemeinde_asimage);
                    this.create_title(doc, "Dynamische Analyse Verbandsgemeinde", true);
                    doc.Add(chart_vg_asimage);
                }
            }
            // Every other structure value lands here, with the chart placed on the summary page
            // under the table.
            if (this.inputdata.verwaltungsstruktur != "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Dynamische Analyse Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Dynamische Analyse Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                if (this.pdfexportdata.export_dynamischeanalyse_grafik)
                {
                    // convert chart element to image
                    iTextSharp.text.Image chart_asimage = this.chart_toimage(this.create_chart(szenario, "Dynamische Analyse", chartarea, chart_legend), this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);

                    // add chart to current document
                    doc.Add(chart_asimage);
                }
            }
        }

        /// <summary>
        /// Pages the dynamic detail tables the same way as the static details.
        /// tables_dynamischeanalyse must supply at least details_pagesperdatagroup tables, and in
        /// the Ortsgemeinde case the Verbandsgemeinde array needs at least five.
        /// </summary>
        private void create_dynamischeanalyse_details(Document doc, string szenario)
        {
            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create table
            PdfPTable[] tables_main = this.tables_dynamischeanalyse(szenario);



            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                // These tables are fetched only for Ortsgemeinde, so other structures never build
                // the Verbandsgemeinde tables.
                PdfPTable[] tables_vg = this.tables_dynamischeanalyse_verbandsgemeinde(szenario);

                // add first table to current document
                this.create_newpage(doc, subject: "Dynamische Analyse Ortsgemeinde", szenario: szenario_letter);
                this.create_title(doc, "Dynamische Analyse Ortsgemeinde", true);
                doc.Add(tables_main[0]);

                // add other tables to doc
                for (int t = 1; t < this.details_pagesperdatagroup; t++)
                {
                    // Each table after the first opens a page with the same subject and scenario
                    // letter.
                    this.create_newpage(doc, subject: "Dynamische Analyse Ortsgemeinde", szenario: szenario_letter);
                    doc.Add(tables_main[t]);
                }

                // add tables to current document
                this.create_newpage(doc, subject: "Dynamische Analyse Verbandsgemeinde", szenario: szenario_letter);
                this.create_title(doc, "Dynamische Analyse Verbandsgemeinde");
                // Tables 0 and 1 share this page and tables 2 and 3 the next; table 4 and any from
                // index 5 onward share the third page.
                doc.Add(tables_vg[0]);
                doc.Add(tables_vg[1]);

                this.create_newpage(doc, subject: "Dynamische Analyse Verbandsgemeinde", szenario: szenario_letter);
                doc.Add(tables_vg[2]);
                doc.Add(tables_vg[3]);

                this.create_newpage(doc, subject: "Dynamische Analyse Verbandsgemeinde", szenario: szenario_letter);
                doc.Add(tables_vg[4]);
                // a development phase gives more than five tables: the later years follow
                for (int t = 5; t < this.details_pagesperdatagroup; t++) { doc.Add(tables_vg[t]); }
            }

            else
            {
                // add first table to current document
                this.create_newpage(doc, subject: "Dynamische Analyse", szenario: szenario_letter);
                // The heading carries the scenario letter here, while the Ortsgemeinde and
                // Verbandsgemeinde headings above do not.
                this.create_title(doc, "Dynamische Analyse Szenario " + szenario_letter);
                doc.Add(tables_main[0]);

                // add other tables to doc
                for (int t = 1; t < this.details_pagesperdatagroup; t++)
                {
                    this.create_newpage(doc, subject: "Dynamische Analyse", szenario: szenario_letter);
                    doc.Add(tables_main[t]);
                }

            }
        }


        /// <summary>
        /// As in the static and dynamic summaries, the liquidity charts are included only when
        /// export_liquiditaetsrechnung_grafik is set.
        /// </summary>
        private void create_liquiditaetsrechnung_zusammenfassung(Document doc, string szenario)
        {
            // chart fonts
            System.Drawing.Font chartarea_axis_font = new System.Drawing.Font("Helvetica", 20);
            System.Drawing.Font legend_font = new System.Drawing.Font("Helvetica", 20);

            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create summary table
            PdfPTable table_summary = this.table_stat_dynam_liquid_zusammenfassung("Liquiditätsrechnung", szenario);
            // The 20 points below the table separate it from the chart in the single-page layout.
            table_summary.SpacingAfter = 20;

            // create chart element
            ChartArea chartarea = this.create_chartarea("Liquiditätsrechnung", chartarea_axis_font);
            Legend chart_legend = this.create_legend("Liquiditätsrechnung", legend_font);


            // In the Ortsgemeinde layout the summary page comes first, then three charts on a new
            // page, sized by the same shared aspect and scale fields as the other analyses.
            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Liquiditätsrechnung Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Liquiditätsrechnung Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                if (this.pdfexportdata.export_liquiditaetsrechnung_grafik)
                {
                    this.create_newpage(doc, subject: "Liquiditätsrechnung Zusammenfassung", szenario: szenario_letter);

                    ChartArea chartarea_saldo = this.create_chartarea("Liquiditätsrechnung", chartarea_axis_font);
                    ChartArea chartarea_vg = this.create_chartarea("Liquiditätsrechnung", chartarea_axis_font);
                    Legend chart_legend_saldo = this.create_legend("Liquiditätsrechnung", legend_font);
                    Legend chart_legend_vg = this.create_legend("Liquiditätsrechnung", legend_font);
                    // Only the Ortsgemeinde chart reuses the area and legend built before the
                    // branch; the other two charts get new ones.
                    Chart chart_saldo = this.create_chart(szenario, "Liquiditätsrechnung Saldo", chartarea_saldo, chart_legend_saldo);
                    Chart chart_ortsgemeinde = this.create_chart(szenario, "Liquiditätsrechnung", chartarea, chart_legend);
                    Chart chart_vg = this.create_chart(szenario, "Liquiditätsrechnung Verbandsgemeinde", chartarea_vg, chart_legend_vg);

                    // convert chart element to image
                    iTextSharp.text.Image chart_saldo_asimage = this.chart_toimage(chart_saldo, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_ortsgemeinde_asimage = this.chart_toimage(chart_ortsgemeinde, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);
                    iTextSharp.text.Image chart_vg_asimage = this.chart_toimage(chart_vg, this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);


                    this.create_title(doc, "Liquiditätsrechnung Saldo", true);
                    doc.Add(chart_saldo_asimage);
                    this.create_title(doc, "Liquiditätsrechnung Ortsgemeinde", true);
                    doc.Add(chart_ortsgemeinde_asimage);
                    this.create_title(doc, "Liquiditätsrechnung Verbandsgemeinde", true);
                    doc.Add(chart_vg_asimage);
                }
            }
            // Any other structure gets one page holding the table and at most one chart.
            if (this.inputdata.verwaltungsstruktur != "Ortsgemeinde")
            {
                this.create_newpage(doc, subject: "Liquiditätsrechnung Zusammenfassung", szenario: szenario_letter);

                this.create_title(doc, "Liquiditätsrechnung Zusammenfassung Szenario " + szenario_letter);
                doc.Add(table_summary);

                if (this.pdfexportdata.export_liquiditaetsrechnung_grafik)
                {
                    // convert chart element to image
                    iTextSharp.text.Image chart_asimage = this.chart_toimage(this.create_chart(szenario, "Liquiditätsrechnung", chartarea, chart_legend), this.aspect_chart_stat_dynam_liquid, this.scalepercent_chart_stat_dynam_liquid);

                    // add chart to current document
                    doc.Add(chart_asimage);
                }
            }
        }

        /// <summary>
        /// Lays out the liquidity details by position rather than one table per page: three tables
        /// on the first page, two on the second, and any beyond index 4 also on the second. Each
        /// array therefore needs at least five entries.
        /// </summary>
        private void create_liquiditaetsrechnung_details(Document doc, string szenario)
        {
            // get szenario letter from type
            string szenario_letter = this.getszenarioletter(szenario);

            // create table
            PdfPTable[] tables = this.tables_liquiditaetsrechnung(szenario);



            if (this.inputdata.verwaltungsstruktur == "Ortsgemeinde")
            {
                // This array is built only for Ortsgemeinde and has the same five-or-more
                // requirement as the main array.
                PdfPTable[] tables_vg = this.tables_liquiditaetsrechnung_verbandsgemeinde(szenario);


                this.create_newpage(doc, subject: "Liquiditätsrechnung Ortsgemeinde", szenario: szenario_letter);
                // Both liquidity detail headings include the scenario letter and use small
                // spacing.
                this.create_title(doc, "Liquiditätsrechnung Ortsgemeinde Szenario " + szenario_letter, true);
                doc.Add(tables[0]);
                doc.Add(tables[1]);
                doc.Add(tables[2]);

                this.create_newpage(doc, subject: "Liquiditätsrechnung Ortsgemeinde", szenario: szenario_letter);
                // For example, details_pagesperdatagroup 6 puts tables 3, 4 and 5 together on the
                // second Ortsgemeinde page.
                doc.Add(tables[3]);
                doc.Add(tables[4]);
                // a development phase gives more than five tables: the later years follow
                for (int t = 5; t < this.details_pagesperdatagroup; t++) { doc.Add(tables[t]); }


                // The Verbandsgemeinde block repeats the same split on its own two pages: tables 0
                // to 2, then tables 3 and 4 plus any extras.
                this.create_newpage(doc, subject: "Liquiditätsrechnung Verbandsgemeinde", szenario: szenario_letter);
                this.create_title(doc, "Liquiditätsrechnung Verbandsgemeinde Szenario " + szenario_letter, true);
                doc.Add(tables_vg[0]);
                doc.Add(tables_vg[1]);
                doc.Add(tables_vg[2]);

                this.create_newpage(doc, subject: "Liquiditätsrechnung Verbandsgemeinde", szenario: szenario_letter);
                doc.Add(tables_vg[3]);
                doc.Add(tables_vg[4]);
                // a development phase gives more than five tables: the later years follow
                for (int t = 5; t < this.details_pagesperdatagroup; t++) { doc.Add(tables_vg[t]); }
            }

            else
            {

                // Without Ortsgemeinde only the main array is used, laid out the same way on two
                // pages.
                this.create_newpage(doc, subject: "Liquiditätsrechnung", szenario: szenario_letter);
                this.create_title(doc, "Liquiditätsrechnung Szenario " + szenario_letter, true);
                doc.Add(tables[0]);
                doc.Add(tables[1]);
                doc.Add(tables[2]);

                this.create_newpage(doc, subject: "Liquiditätsrechnung", szenario: szenario_letter);
                doc.Add(tables[3]);
                doc.Add(tables[4]);
                // a development phase gives more than five tables: the later years follow
                for (int t = 5; t < this.details_pagesperdatagroup; t++) { doc.Add(tables[t]); }
            }
        }

        /// <summary>
        /// Writes the glossary as a one-column table per entry, with a gray concept line above its
        /// wording. Each entry of glossardata must hold at least two strings, index 0 for the
        /// concept and index 1 for the text.
        /// </summary>
        private void create_glossar(Document doc)
        {
            // start
            this.create_newpage(doc, subject: "Glossar");
            // When glossardata is empty, the page holds only this heading.
            this.create_title(doc, "Glossar");

            // create a table for each glossar item
            foreach (string[] glosaritem in this.extrainfodata.glossardata)
            {
                // table
                PdfPTable table_glosar_item = new PdfPTable(1);
                // Borders are removed and 10 points follow each entry, so entries read as separate
                // blocks without rules between them.
                table_glosar_item.WidthPercentage = 100;
                table_glosar_item.DefaultCell.BorderWidth = 0;
                table_glosar_item.SpacingAfter = 10;

                // concept cell
                iTextSharp.text.Font glosaritem_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.BOLD);
                // The concept cell is bold 8-point text on light gray 240, with 3 points of left
                // padding.
                PdfPCell cell_glosaritem_concept = new PdfPCell(new Phrase(glosaritem[0], glosaritem_font));
                cell_glosaritem_concept.PaddingLeft = 3;
                cell_glosaritem_concept.BorderWidth = 0;
                cell_glosaritem_concept.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                table_glosar_item.AddCell(cell_glosaritem_concept);

                // wording cell
                iTextSharp.text.Font glosarwording_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.NORMAL);
                // The wording cell uses the same size in normal weight with no background, and the
                // same left padding keeps it aligned with the concept.
                PdfPCell cell_glosaritem_wording = new PdfPCell(new Phrase(glosaritem[1], glosarwording_font));
                cell_glosaritem_wording.PaddingLeft = 3;
                cell_glosaritem_wording.BorderWidth = 0;
                table_glosar_item.AddCell(cell_glosaritem_wording);

                // add table to doc
                doc.Add(table_glosar_item);
            }
        }

        /// <summary>
        /// Every page break in these section methods goes through this method, so
        /// auxdata.currentsubject and currentszenario describe the page just started. Both
        /// parameters default to empty, so a call without a scenario clears the stored scenario.
        /// </summary>
        private void create_newpage(Document doc, string subject = "", string szenario = "")
        {
            doc.NewPage();
            // The fields change only after NewPage returns, so anything reacting to the break
            // during NewPage still sees the previous page's subject and scenario.
            this.auxdata.currentsubject = subject;
            this.auxdata.currentszenario = szenario;
        }

        /// <summary>
        /// Writes a heading paragraph: 16-point bold, or 12-point with subtitle, followed by 20
        /// points of spacing, or 10 with spacingsmall. For example, setting both flags to true
        /// gives 12-point text followed by 10 points.
        /// </summary>
        private void create_title(Document doc, string content, bool spacingsmall = false, bool subtitle = false)
        {
            float titlefontsize = 16;
            if (subtitle)
            {
                titlefontsize = 12;
            }
            float titlespacingafter = 20;
            if (spacingsmall)
            {
                titlespacingafter = 10;
            }

            iTextSharp.text.Font title_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, titlefontsize, iTextSharp.text.Font.BOLD);
            iTextSharp.text.Paragraph para_title = new iTextSharp.text.Paragraph(new Phrase(content, title_font));
            para_title.SpacingAfter = titlespacingafter;
            doc.Add(para_title);
        }

        /// <summary>
        /// Writes body text in 9-point Helvetica. With endblock, the default, 20 points follow the
        /// paragraph; with false only 8 follow, so consecutive paragraphs of one block sit closer
        /// together.
        /// </summary>
        private void create_paragraph(Document doc, string content, bool endblock = true)
        {
            float paragraphfontsize = 9;
            iTextSharp.text.Font paragraph_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, paragraphfontsize, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Paragraph para_mainblockparagraph = new iTextSharp.text.Paragraph(new Phrase(content, paragraph_font));
            para_mainblockparagraph.SpacingAfter = 8;
            if (endblock)
            {
                para_mainblockparagraph.SpacingAfter = 20;
            }
            doc.Add(para_mainblockparagraph);
        }


        /// <summary>
        /// Creates a table with numberofdatacolumns plus a row-name column and a trailing column,
        /// and one more column with extralabelcolumn; the widths are relative. For example, 4 data
        /// columns without the extra column give 6 columns at 3, 1, 1, 1, 1, 0.2, so the row name
        /// takes 3/7.2, about 42%, of widthpercentage.
        /// </summary>
        private PdfPTable create_table(int widthpercentage, int numberofdatacolumns, bool extralabelcolumn = false)
        {
            // params
            int ncol = numberofdatacolumns + 2;
            if (extralabelcolumn)
            {
                ncol = ncol + 1;
            }


            // table ----------
            PdfPTable reporttable = new PdfPTable(ncol);
            reporttable.WidthPercentage = widthpercentage;


            // column widths
            float[] widths = new float[ncol];
            // With the label column the widths are 0.4 for the label and 2.6 for row names, 3.0
            // together as without it, and 1.0 for each data column at indexes 2 to
            // numberofdatacolumns+1.
            if (extralabelcolumn)
            {
                widths[0] = 0.4f;
                widths[1] = 2.6f;
                for (int i = 2; i <= numberofdatacolumns + 1; i++)
                {
                    widths[i] = 1.0f;
                }
            }
            else
            {
                widths[0] = 3;
                for (int i = 1; i <= numberofdatacolumns; i++)
                {
                    widths[i] = 1.0f;
                }
            }
            // The last index is the trailing column at 0.2. It is written after the loops, and in
            // both cases the loops stop one index before it.
            widths[ncol - 1] = 0.2f;
            reporttable.SetWidths(widths);


            // return table
            return reporttable;
        }

        private void create_tablerow_header(PdfPTable table, int numberofdatacolumns, string[] headerdata, string headerdata_pos0 = "")
        {
            // A column count of data plus 3 means the table was made with extralabelcolumn, so an
            // empty cell fills the label column first. If numberofdatacolumns differs from the
            // value given to create_table, this check fails and every later cell shifts.
            if ((table.NumberOfColumns == numberofdatacolumns + 3))
            {
                table.AddCell(this.create_cell_header(""));
            }
            // headerdata_pos0 heads the row-name column and is centered, unlike the right-aligned
            // data headers.
            PdfPCell cell_header_pos0 = this.create_cell_header(headerdata_pos0);
            cell_header_pos0.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell_header_pos0);
            // headerdata must hold at least numberofdatacolumns strings; any extra entries are
            // ignored.
            for (int h = 0; h < numberofdatacolumns; h++)
            {
                table.AddCell(this.create_cell_header(headerdata[h]));
            }
            // A blank header for the trailing column completes the row.
            table.AddCell(this.create_cell_header(""));
        }

        /// <summary>
        /// Adds a rotated label for the extra label column: bold 8-point text turned 90 degrees,
        /// centered, with a 1-point top border and the given background color.
        /// </summary>
        private void create_metalabel_table(PdfPTable table, string content, int rowspan, iTextSharp.text.BaseColor bgcolor)
        {
            iTextSharp.text.Font metalabel_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.BOLD);
            PdfPCell metalabel_cell = new PdfPCell(new Phrase(content, metalabel_font));
            metalabel_cell.HorizontalAlignment = Element.ALIGN_CENTER;
            metalabel_cell.VerticalAlignment = Element.ALIGN_MIDDLE;
            metalabel_cell.PaddingLeft = 6;
            metalabel_cell.BorderWidth = 0;
            metalabel_cell.BorderWidthTop = 1.0f;
            metalabel_cell.BackgroundColor = bgcolor;
            metalabel_cell.Rotation = 90;
            // The rowspan reserves the label column for that many rows. create_tablerow adds no
            // cell for this column, so the rows that follow must match rowspan for the columns to
            // line up.
            metalabel_cell.Rowspan = rowspan;
            table.AddCell(metalabel_cell);
        }

        /// <summary>
        /// Adds one full row: the row name, then numberofdatacolumns values from rowdata, then an
        /// empty cell for the trailing column. rowdata must hold at least that many entries.
        /// </summary>
        private void create_tablerow(PdfPTable table, string rowname, int numberofdatacolumns, string[] rowdata, bool rowisgray, bool mainrow = false, bool border = false, bool emphasize = false, int rownamealign = Element.ALIGN_LEFT)
        {
            // start with rowname 
            table.AddCell(this.create_cell_rowname(rowname, mainrow: mainrow, border: border, fullspan: false, rownamealign: rownamealign));

            // vlaues in columns
            for (int c = 0; c < numberofdatacolumns; c++)
            {
                table.AddCell(this.create_cell_rowdata(rowdata[c], rowisgray: rowisgray, mainrow: mainrow, border: border, emphasize: emphasize));
            }

            // end with extra column
            table.AddCell(this.create_cell_rowdata("", rowisgray: rowisgray, mainrow: mainrow, border: border, emphasize: emphasize));
        }

        /// <summary>
        /// Adds a row without values. With gotname it is a single name cell; otherwise it is an
        /// empty spacer cell. Either way exactly one cell with colspan 20 is added for the row.
        /// </summary>
        private void create_tablerow_nodata(PdfPTable table, bool gotname = false, string rowname = "", bool mainrow = false, bool border = false)
        {
            if (gotname)
            {
                table.AddCell(this.create_cell_rowname(rowname, mainrow: mainrow, border: border, fullspan: true));

            }
            else
            {
                // empty row (used for spacing)
                PdfPCell cell_empty = new PdfPCell(new Phrase(""));
                // No border settings are changed here, so this cell keeps PdfPCell's default
                // borders, unlike the cells made by the other helpers.
                cell_empty.Colspan = 20;
                table.AddCell(cell_empty);
            }
        }

        /// <summary>
        /// Builds a header cell: bold 8-point text, right aligned and vertically centered, with no
        /// border and 2 points of right padding.
        /// </summary>
        private PdfPCell create_cell_header(string content)
        {
            iTextSharp.text.Font header_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.BOLD);
            PdfPCell cell_header = new PdfPCell(new Phrase(content, header_font));
            cell_header.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell_header.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell_header.BorderWidth = 0;
            cell_header.PaddingRight = 2;
            return cell_header;
        }

        /// <summary>
        /// Builds a row-name cell. Main rows are bold 8.2-point on gray 200; other rows are normal
        /// 7.4-point on the lighter gray 220, with a light right border separating the name from
        /// the values.
        /// </summary>
        private PdfPCell create_cell_rowname(string content, bool mainrow, bool border, bool fullspan, int rownamealign = Element.ALIGN_LEFT)
        {
            // font depends on row type
            iTextSharp.text.Font rowname_font = new iTextSharp.text.Font();
            float rownamefontsize;
            if (mainrow)
            {
                rownamefontsize = 8.2f;
                rowname_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, rownamefontsize, iTextSharp.text.Font.BOLD);
            }
            if (!mainrow)
            {
                rownamefontsize = 7.4f;
                rowname_font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, rownamefontsize, iTextSharp.text.Font.NORMAL);
            }

            PdfPCell cell_rowname = new PdfPCell(new Phrase(content, rowname_font));
            cell_rowname.HorizontalAlignment = rownamealign;
            cell_rowname.VerticalAlignment = Element.ALIGN_MIDDLE;
            cell_rowname.PaddingRight = 4;
            cell_rowname.PaddingBottom = 4;
            // All four borders are cleared first; the border flag and the row type then add back
            // only the edges they need.
            cell_rowname.BorderWidthLeft = 0;
            cell_rowname.BorderWidthTop = 0;
            cell_rowname.BorderWidthRight = 0;
            cell_rowname.BorderWidthBottom = 0;
            if (border)
            {
                // The border flag adds a 1-point top rule above the row name.
                cell_rowname.BorderWidthTop = 1.0f;
                cell_rowname.BorderWidthBottom = 0;
            }
            if (mainrow)
            {
                cell_rowname.BackgroundColor = new iTextSharp.text.BaseColor(200, 200, 200);
            }
            if (!mainrow)
            {
                cell_rowname.BackgroundColor = new iTextSharp.text.BaseColor(220, 220, 220);
                cell_rowname.BorderWidthRight = 1.0f;
                cell_rowname.BorderColorRight = new iTextSharp.text.BaseColor(210, 210, 210);
            }
            // fullspan is set by create_tablerow_nodata, so a named row without values is one cell
            // spanning 20 columns.
            if (fullspan)
            {
                cell_rowname.Colspan = 20;
            }
            return cell_rowname;
        }
    }
}
