using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows;
using System.Globalization;

namespace folgekostenrechner.modules
{
    class ChartMethods
    {
        /// <summary>
        /// These are instances owned by this object; the series read the scenario years and the
        /// diagram tables from them.
        /// </summary>
        InputData inputdata = new InputData();
        DiagramData diagramdata = new DiagramData();

        /// <summary>
        /// Holds thirteen group names and stays empty until setdatagroupnames fills it.
        /// createchartseries compares against slots 2 to 12 to choose its tables.
        /// </summary>
        string[] datagroupnames = new string[13];
        /// <summary>
        /// Named base colors, used only through the palette that setcolorsrlp copies them into.
        /// </summary>
        Color col_rot = Color.FromArgb(135, 29, 51);
        Color col_rot_hell = Color.FromArgb(207, 165, 173);
        Color col_grau = Color.FromArgb(142, 142, 142);
        Color col_grau_hell = Color.FromArgb(210, 210, 210);
        Color col_grau_dunkel = Color.FromArgb(80, 80, 80);
        Color col_orange = Color.FromArgb(195, 89, 27);
        Color col_orange_hell = Color.FromArgb(219, 155, 118);
        Color col_gruen = Color.FromArgb(61, 116, 23);
        Color col_gruen_hell = Color.FromArgb(177, 199, 162);
        Color col_blau_hell = Color.FromArgb(56, 96, 144);
        Color col_blau_dunkel = Color.FromArgb(15, 33, 54);
        Color col_violett = Color.FromArgb(68, 19, 96);
        Color col_violett_hell = Color.FromArgb(180, 161, 191);
        Color col_schwarz = Color.FromArgb(0, 0, 0);
        Color col_weiss = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// A fifteen-slot palette that the series code indexes by number: for example, slot 2 holds
        /// col_orange and slot 13 holds col_schwarz. It is rewritten at the start of each
        /// createchartseries call.
        /// </summary>
        public Color[] colors_galbevik = new Color[15];

        /// <summary>
        /// Reads a number written in German style. Every dot is removed as a thousands separator
        /// and the comma becomes the decimal point, then the text is parsed with the invariant
        /// culture. Example: "1.234,5" becomes "1234,5", then "1234.5", giving 1234.5. An empty
        /// string counts as 0. A null input throws inside the first try and ends as 0, and text
        /// that still fails to parse returns 0, so the method never throws. A dot-decimal string
        /// such as "12.5" is read as 125.
        /// </summary>
        public static double ToDouble(string In)
        {
            if (In == "")
            {
                In = "0";
            }

            try
            {
                In = In.Replace(".", "");
                In = In.Replace(",", ".");
            }
            catch
            {
                In = "0";
            }

            try
            {
                return (double.Parse(In, CultureInfo.InvariantCulture));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Must run before createchartseries for every group except Flächenverteilung,
        /// Bevölkerungsverteilung and Soziale Infrastruktur Bedarf, because those other branches
        /// pick their table by comparing with these slots. The texts must equal the literal group
        /// names that createchartseries tests.
        /// </summary>
        public void setdatagroupnames()
        {
            datagroupnames[0] = "Flächenverteilung";
            datagroupnames[1] = "Bevölkerungsverteilung";
            datagroupnames[2] = "Technische Herstellungskosten";
            datagroupnames[3] = "Technische Herstellungskosten Kommune";
            datagroupnames[4] = "Statische Analyse";
            datagroupnames[5] = "Statische Analyse Verbandsgemeinde";
            datagroupnames[6] = "Statische Analyse Saldo";
            datagroupnames[7] = "Dynamische Analyse";
            datagroupnames[8] = "Dynamische Analyse Verbandsgemeinde";
            datagroupnames[9] = "Dynamische Analyse Saldo";
            datagroupnames[10] = "Liquiditätsrechnung";
            datagroupnames[11] = "Liquiditätsrechnung Verbandsgemeinde";
            datagroupnames[12] = "Liquiditätsrechnung Saldo";            
        }

        /// <summary>
        /// Fixed mapping from palette slot to base color. The series styling below depends on the
        /// slot numbers, not on the color names.
        /// </summary>
        public void setcolorsrlp()
        {
            colors_galbevik[0] = col_rot;
            colors_galbevik[1] = col_gruen;
            colors_galbevik[2] = col_orange;
            colors_galbevik[3] = col_blau_hell;
            colors_galbevik[4] = col_grau;
            colors_galbevik[5] = col_violett_hell;
            colors_galbevik[6] = col_blau_dunkel;
            colors_galbevik[7] = col_orange_hell;
            colors_galbevik[8] = col_grau_hell;
            colors_galbevik[9] = col_gruen_hell;
            colors_galbevik[10] = col_grau_dunkel;
            colors_galbevik[11] = col_rot_hell;
            colors_galbevik[12] = col_violett;
            colors_galbevik[13] = col_schwarz;
            colors_galbevik[14] = col_weiss;
        }
        
        /// <summary>
        /// Returns new series for one data group and scenario; an unknown group name yields a
        /// single empty series. beginnaufsiedlung is the gap in years between entwicklungsbeginn
        /// and voraussichtlicheraufsiedlungsbeginn, truncated by the int cast, and
        /// entwicklungsdauer_erw adds the settlement period to it. Example: start "2020",
        /// settlement start "2023" and period 20 give 3 and 23. The time-based analyses then draw
        /// 24 points (indexes 0 to 23), while the population and social charts draw 21 (0 to 20).
        /// </summary>
        public Series[] createchartseries(string szenario, string datagroupname)
        {
            setcolorsrlp();

            int i, j;
            int entwicklungsdauer = inputdata.betrachtungszeitraum_siedlungsphase;
            int beginnaufsiedlung = (int)(ToDouble(inputdata.voraussichtlicheraufsiedlungsbeginn) - ToDouble(inputdata.entwicklungsbeginn));
            int entwicklungsdauer_erw = beginnaufsiedlung + entwicklungsdauer;

            // Both pie groups use this default of one series. Every count below must cover the
            // highest series index its branch writes.
            int anzahlseries = 1;

            if (datagroupname == "Bevölkerungsverteilung")
            {
                anzahlseries = 6;
            }
            if (datagroupname == "Soziale Infrastruktur Bedarf")
            {
                anzahlseries = 15;
            }
            if (datagroupname == "Statische Analyse" || datagroupname == "Statische Analyse Verbandsgemeinde" || datagroupname == "Statische Analyse Saldo" ||
                datagroupname == "Dynamische Analyse" || datagroupname == "Dynamische Analyse Verbandsgemeinde" || datagroupname == "Dynamische Analyse Saldo")
            {
                anzahlseries = 3;
            }
            if (datagroupname == "Liquiditätsrechnung" || datagroupname == "Liquiditätsrechnung Verbandsgemeinde" || datagroupname == "Liquiditätsrechnung Saldo")
            {
                anzahlseries = 6;
            }

            Series[] charseries = new Series[anzahlseries];

            // All series are created before any branch runs, so each branch can index them
            // directly.
            for (i = 0; i < anzahlseries; i++)
            {
                charseries[i] = new Series();
            }

            #region Suite Flächenverteilung
            // Builds a pie from a string table: row 0 holds the labels and row 1 the values, and
            // only columns 1 to 4 become slices. #VALX, #VALY and #PERCENT are chart keywords
            // replaced per point. Slice labels are disabled, so the legend carries the figures.
            if (datagroupname == "Flächenverteilung")
            {
                string[][] data = diagramdata.data_flaechenverteilung;

                charseries[0].ChartType = SeriesChartType.Pie;
                charseries[0].LegendText = "#VALX: #VALY ha (#PERCENT)";
                charseries[0]["PieLabelStyle"] = "Disabled";

                for (i = 1; i < 5; i++)
                {
                    charseries[0].Points.AddXY(data[0][i], ToDouble(data[1][i]));
                }
            }
            #endregion

            #region Suite Bevölkerungsverteilung
            if (datagroupname == "Bevölkerungsverteilung")
            {
                // The scenario letter picks one of three tables. Row 0 holds the x values and rows
                // 1 to 6 the six age groups, each drawn as a stacked column per year index 0 to
                // entwicklungsdauer.
                double[][] data = new double[6][];
                if (szenario == "a")
                {
                    data = diagramdata.data_bevoelkerungsverteilung_a;
                }
                if (szenario == "b")
                {
                    data = diagramdata.data_bevoelkerungsverteilung_b;
                }
                if (szenario == "c")
                {
                    data = diagramdata.data_bevoelkerungsverteilung_c;
                }

                //Style
                charseries[0].LegendText = "Alter 0 bis 2";
                charseries[1].LegendText = "Alter 3 bis 5";
                charseries[2].LegendText = "Alter 6 bis 10";
                charseries[3].LegendText = "Alter 11 bis 17";
                charseries[4].LegendText = "Alter 18 bis 65";
                charseries[5].LegendText = "Alter über 65";

                //chart
                for (i = 0; i <= 5; i++)
                {
                    charseries[i].ChartType = SeriesChartType.StackedColumn;

                    for (j = 0; j <= entwicklungsdauer; j++)
                    {
                        // Series i reads row i + 1 because row 0 is the x axis.
                        charseries[i].Points.AddXY(data[0][j], data[i + 1][j]);
                    }
                }
            }
            #endregion

            #region Suite Soziale Infrastruktur Bedarf
            if (datagroupname == "Soziale Infrastruktur Bedarf")
            {
                // Fifteen series in three blocks of five (indexes 0–4, 5–9 and 10–14), each block
                // on its own named legend. Each block holds a capacity line, a demand line, a
                // hidden base area, free places and shortage. These legend names must exist on the
                // chart that receives the series.
                double[][] data = new double[15][];
                if (szenario == "a")
                {
                    data = diagramdata.data_sozialeinfrastrukturbedarf_a;
                }
                if (szenario == "b")
                {
                    data = diagramdata.data_sozialeinfrastrukturbedarf_b;
                }
                if (szenario == "c")
                {
                    data = diagramdata.data_sozialeinfrastrukturbedarf_c;
                }

                //Style
                charseries[0].Legend = "legend";
                charseries[1].Legend = "legend";
                charseries[2].Legend = "legend";
                charseries[3].Legend = "legend";
                charseries[4].Legend = "legend";

                charseries[0].LegendText = "Kinderkrippe Kapazität";
                charseries[1].LegendText = "Kinderkrippe Bedarf";
                // The base area of each block is kept out of the legend and later drawn
                // transparent. As a stacked area it still adds height beneath the areas stacked
                // after it.
                charseries[2].IsVisibleInLegend = false;
                charseries[3].LegendText = "Freie Plätze";
                charseries[4].LegendText = "Mangel an Plätzen";

                charseries[5].Legend = "legend_extra1";
                charseries[6].Legend = "legend_extra1";
                charseries[7].Legend = "legend_extra1";
                charseries[8].Legend = "legend_extra1";
                charseries[9].Legend = "legend_extra1";

                charseries[5].LegendText = "Kindergarten Kapazität";
                charseries[6].LegendText = "Kindergarten Bedarf";
                charseries[7].IsVisibleInLegend = false;
                charseries[8].LegendText = "Freie Plätze";
                charseries[9].LegendText = "Mangel an Plätzen";

                charseries[10].Legend = "legend_extra2";
                charseries[11].Legend = "legend_extra2";
                charseries[12].Legend = "legend_extra2";
                charseries[13].Legend = "legend_extra2";
                charseries[14].Legend = "legend_extra2";
                
                charseries[10].LegendText = "Grundschule Kapazität";
                charseries[11].LegendText = "Grundschule Bedarf";
                charseries[12].IsVisibleInLegend = false;
                charseries[13].LegendText = "Freie Plätze";
                charseries[14].LegendText = "Mangel an Plätzen";

                charseries[0].ChartType = SeriesChartType.Line;
                charseries[1].ChartType = SeriesChartType.Line;
                charseries[2].ChartType = SeriesChartType.StackedArea;
                charseries[3].ChartType = SeriesChartType.StackedArea;
                charseries[4].ChartType = SeriesChartType.StackedArea;
                charseries[5].ChartType = SeriesChartType.Line;
                charseries[6].ChartType = SeriesChartType.Line;
                charseries[7].ChartType = SeriesChartType.StackedArea;
                charseries[8].ChartType = SeriesChartType.StackedArea;
                charseries[9].ChartType = SeriesChartType.StackedArea;
                charseries[10].ChartType = SeriesChartType.Line;
                charseries[11].ChartType = SeriesChartType.Line;
                charseries[12].ChartType = SeriesChartType.StackedArea;
                charseries[13].ChartType = SeriesChartType.StackedArea;
                charseries[14].ChartType = SeriesChartType.StackedArea;
                

                //chart
                for (i = 0; i <= 14; i++)
                {
                    for (j = 0; j <= entwicklungsdauer; j++)
                    {
                        // Series i reads row i + 1, so the chosen table needs 16 rows with at
                        // least entwicklungsdauer + 1 entries each.
                        charseries[i].Points.AddXY(data[0][j], data[i + 1][j]);
                    }
                }
                
                // The line width of the capacity and demand lines, and the alpha (200 of 255) that
                // makes the free and shortage areas slightly translucent.
                int linienbreite, alpha;
                linienbreite = 3;
                alpha = 200;
                // Every block is styled the same way: capacity as a solid slot-2 line, demand as a
                // dashed slot-13 line, the base transparent, and free places (slot 9) and shortage
                // (slot 11) with the alpha above.
                charseries[0].Color = colors_galbevik[2];
                charseries[0].BorderWidth = linienbreite;
                charseries[1].Color = colors_galbevik[13];
                charseries[1].BorderWidth = linienbreite;
                charseries[1].BorderDashStyle = ChartDashStyle.Dash;
                charseries[2].Color = Color.Transparent;
                charseries[3].Color = Color.FromArgb(alpha, colors_galbevik[9].R, colors_galbevik[9].G, colors_galbevik[9].B);
                charseries[4].Color = Color.FromArgb(alpha, colors_galbevik[11].R, colors_galbevik[11].G, colors_galbevik[11].B);

                charseries[5].Color = colors_galbevik[2];
                charseries[5].BorderWidth = linienbreite;
                charseries[6].Color = colors_galbevik[13];
                charseries[6].BorderWidth = linienbreite;
                charseries[6].BorderDashStyle = ChartDashStyle.Dash;
                charseries[7].Color = Color.Transparent;
                charseries[8].Color = Color.FromArgb(alpha, colors_galbevik[9].R, colors_galbevik[9].G, colors_galbevik[9].B);
                charseries[9].Color = Color.FromArgb(alpha, colors_galbevik[11].R, colors_galbevik[11].G, colors_galbevik[11].B);

                charseries[10].Color = colors_galbevik[2];
                charseries[10].BorderWidth = linienbreite;
                charseries[11].Color = colors_galbevik[13];
                charseries[11].BorderWidth = linienbreite;
                charseries[11].BorderDashStyle = ChartDashStyle.Dash;
                charseries[12].Color = Color.Transparent;
                charseries[13].Color = Color.FromArgb(alpha, colors_galbevik[9].R, colors_galbevik[9].G, colors_galbevik[9].B);
                charseries[14].Color = Color.FromArgb(alpha, colors_galbevik[11].R, colors_galbevik[11].G, colors_galbevik[11].B);
                
            }
            #endregion

            #region Suite Technische Herstellungskosten
            // Two pie groups share this branch. The table is chosen by comparing with
            // datagroupnames slots 2 and 3, so setdatagroupnames must have run first. Row 0 holds
            // the labels and row 1 the values, and columns 0 to 12 all become slices, so both rows
            // need at least 13 entries.
            if (datagroupname == "Technische Herstellungskosten" || datagroupname =="Technische Herstellungskosten Kommune")
            {
                string[][] data = new string[2][];
                if (datagroupname == datagroupnames[2])
                {
                    data = diagramdata.data_herstellungskosten_technisch_gesamt;
                }
                if (datagroupname == datagroupnames[3])
                {
                    data = diagramdata.data_herstellungskosten_technisch_kommune;
                }

                charseries[0].ChartType = SeriesChartType.Pie;
                // The legend shows the label and its share, without the absolute value.
                charseries[0].LegendText = "#VALX (#PERCENT)";
                charseries[0]["PieLabelStyle"] = "Disabled";

                for (i = 0; i < 13; i++)
                {
                    charseries[0].Points.AddXY(data[0][i], ToDouble(data[1][i]));
                }
            }
            #endregion

            #region Suite statische Analyse
            if (datagroupname == "Statische Analyse" || datagroupname == "Statische Analyse Verbandsgemeinde" || datagroupname == "Statische Analyse Saldo")
            {
                // The group name picks the plain, Verbandsgemeinde or Saldo table, and the
                // scenario letter picks one of its three variants. In each table, row 0 holds the
                // x values, row 1 the annual balance and row 2 the cumulative balance.
                double[][] data = new double[3][];
                if (datagroupname == datagroupnames[4])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_statischeanalyse_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_statischeanalyse_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_statischeanalyse_c;
                    }
                }
                if (datagroupname == datagroupnames[5])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_statischeanalyse_verbandsgemeinde_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_statischeanalyse_verbandsgemeinde_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_statischeanalyse_verbandsgemeinde_c;
                    }
                }
                if (datagroupname == datagroupnames[6])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_statischeanalyse_saldo_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_statischeanalyse_saldo_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_statischeanalyse_saldo_c;
                    }
                }


                charseries[0].LegendText = "Jährlicher Saldo";
                charseries[1].LegendText = "Kumulierter Saldo";

                // The annual balance is drawn as columns and the cumulative balance as a line. A
                // third point series is used only for the five-year markers.
                charseries[0].ChartType = SeriesChartType.Column;
                charseries[1].ChartType = SeriesChartType.Line;
                charseries[2].ChartType = SeriesChartType.Point;

                // Adds one point per index from 0 to entwicklungsdauer_erw, so line point i
                // matches table column i. The labelling loop below relies on this when it indexes
                // Points[i].
                for (i = 0; i <= entwicklungsdauer_erw; i++)
                {
                    charseries[0].Points.AddXY(data[0][i], data[1][i]);
                    charseries[1].Points.AddXY(data[0][i], data[2][i]);
                }

                charseries[0].Color = colors_galbevik[3];
                charseries[1].Color = colors_galbevik[1];
                charseries[2].Color = colors_galbevik[13];
                charseries[2].MarkerBorderColor = colors_galbevik[13];
                charseries[1].BorderWidth = 4;

                charseries[2].IsVisibleInLegend = false;
                charseries[2].MarkerStyle = MarkerStyle.Circle;
                charseries[2].MarkerSize = 3;
                charseries[2].MarkerBorderWidth = 3;

                // Walks back from the last index in steps of five, since (i -
                // entwicklungsdauer_erw) % 5 is zero only for those. Example:
                // entwicklungsdauer_erw 23 marks indexes 23, 18, 13, 8 and 3, and 20 marks 20, 15,
                // 10 and 5. Index 0 is never marked because the loop stops at 1. Each marked year
                // gets a black dot on the cumulative value and a value label on the line.
                i = entwicklungsdauer_erw;
                while (i >= 1)
                {
                    if ((i - entwicklungsdauer_erw) % 5 == 0)
                    {
                        charseries[2].Points.AddXY(data[0][i], data[2][i]);
                        charseries[1].Points[i].IsValueShownAsLabel = true;
                    }
                    i--;
                }

                // Line labels show whole numbers with group separators, in a light grey box (slot
                // 8) with a dark grey border (slot 10).
                charseries[1].Font = new Font("Helvetica", 9f);
                charseries[1].LabelFormat = "{0:#,##0}";
                charseries[1].LabelBackColor = colors_galbevik[8];
                charseries[1].LabelBorderColor = colors_galbevik[10];
                charseries[1].LabelBorderWidth = 1;
            }
#endregion

            #region Suite dynamische Analyse
            // Built exactly like the static analysis from the matching dynamic tables, with the
            // same row layout and five-year labels. Only the column and line colors differ (slots
            // 4 and 2).
            if (datagroupname == "Dynamische Analyse" || datagroupname == "Dynamische Analyse Verbandsgemeinde" || datagroupname == "Dynamische Analyse Saldo")
            {
                double[][] data = new double[3][];
                if (datagroupname == datagroupnames[7])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_dynamischeanalyse_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_dynamischeanalyse_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_dynamischeanalyse_c;
                    }
                }
                if (datagroupname == datagroupnames[8])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_dynamischeanalyse_verbandsgemeinde_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_dynamischeanalyse_verbandsgemeinde_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_dynamischeanalyse_verbandsgemeinde_c;
                    }
                }
                if (datagroupname == datagroupnames[9])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_dynamischeanalyse_saldo_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_dynamischeanalyse_saldo_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_dynamischeanalyse_saldo_c;
                    }
                }



                charseries[0].LegendText = "Jährlicher Saldo";
                charseries[1].LegendText = "Kumulierter Saldo";

                charseries[0].ChartType = SeriesChartType.Column;
                charseries[1].ChartType = SeriesChartType.Line;
                charseries[2].ChartType = SeriesChartType.Point;

                for (i = 0; i <= entwicklungsdauer_erw; i++)
                {
                    charseries[0].Points.AddXY(data[0][i], data[1][i]);
                    charseries[1].Points.AddXY(data[0][i], data[2][i]);
                }

                charseries[0].Color = colors_galbevik[4];
                charseries[1].Color = colors_galbevik[2];
                charseries[2].Color = colors_galbevik[13];
                charseries[2].MarkerBorderColor = colors_galbevik[13];
                charseries[1].BorderWidth = 4;

                charseries[2].IsVisibleInLegend = false;
                charseries[2].MarkerStyle = MarkerStyle.Circle;
                charseries[2].MarkerSize = 3;
                charseries[2].MarkerBorderWidth = 3;

                i = entwicklungsdauer_erw;
                while (i >= 1)
                {
                    if ((i - entwicklungsdauer_erw) % 5 == 0)
                    {
                        charseries[2].Points.AddXY(data[0][i], data[2][i]);
                        charseries[1].Points[i].IsValueShownAsLabel = true;
                    }
                    i--;
                }

                charseries[1].Font = new Font("Helvetica", 9f);
                charseries[1].LabelFormat = "{0:#,##0}";
                charseries[1].LabelBackColor = colors_galbevik[8];
                charseries[1].LabelBorderColor = colors_galbevik[10];
                charseries[1].LabelBorderWidth = 1;
            }
            #endregion

            #region Suite Liquiditätsrechnung
            // The group name picks the plain, Verbandsgemeinde or Saldo table, and the scenario
            // letter picks its variant. Rows used: 0 for the x values, 1 operative, 2 financial, 3
            // investive, 4 annual and 5 cumulative cash flow, so the chosen table needs six rows.
            if (datagroupname == "Liquiditätsrechnung" || datagroupname == "Liquiditätsrechnung Verbandsgemeinde" || datagroupname == "Liquiditätsrechnung Saldo")
            {
                double[][] data = new double[5][];
                if (datagroupname == datagroupnames[10])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_c;
                    }
                }
                if (datagroupname == datagroupnames[11])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_c;
                    }
                }
                if (datagroupname == datagroupnames[12])
                {
                    if (szenario == "a")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_saldo_a;
                    }
                    if (szenario == "b")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_saldo_b;
                    }
                    if (szenario == "c")
                    {
                        data = diagramdata.data_liquiditaetsrechnung_saldo_c;
                    }
                }

                //style
                charseries[0].LegendText = "Operativer Cashflow";
                charseries[1].LegendText = "Finanzieller Cashflow";
                charseries[2].LegendText = "Investiver Cashflow";
                charseries[3].LegendText = "Kumulierter Cashflow";
                charseries[4].LegendText = "Jährlicher Cashflow";


                // The three cash-flow parts stack as columns, the cumulative flow is a line, the
                // annual flow shows as points, and series 5 holds only the five-year markers.
                charseries[0].ChartType = SeriesChartType.StackedColumn;
                charseries[1].ChartType = SeriesChartType.StackedColumn;
                charseries[2].ChartType = SeriesChartType.StackedColumn;
                charseries[3].ChartType = SeriesChartType.Line;
                charseries[4].ChartType = SeriesChartType.Point;
                charseries[5].ChartType = SeriesChartType.Point;

                //chart
                for (i = 0; i <= entwicklungsdauer_erw; i++)
                {
                    charseries[0].Points.AddXY(data[0][i], data[1][i]);
                    charseries[1].Points.AddXY(data[0][i], data[2][i]);
                    charseries[2].Points.AddXY(data[0][i], data[3][i]);
                    // The rows cross over here: the cumulative line reads row 5 and the annual
                    // points read row 4, matching the legend texts set above.
                    charseries[3].Points.AddXY(data[0][i], data[5][i]);
                    charseries[4].Points.AddXY(data[0][i], data[4][i]);

                }

                charseries[0].Color = colors_galbevik[1];
                charseries[1].Color = colors_galbevik[0];
                charseries[2].Color = colors_galbevik[6];
                charseries[3].Color = colors_galbevik[2];
                // Annual points are white with a black border and stay in the legend. The marker
                // series is solid black and hidden from the legend.
                charseries[4].Color = colors_galbevik[14];
                charseries[4].MarkerBorderColor = colors_galbevik[13];
                charseries[5].Color = colors_galbevik[13];
                charseries[5].MarkerBorderColor = colors_galbevik[13];

                charseries[3].BorderWidth = 4;
                charseries[4].MarkerStyle = MarkerStyle.Circle;
                charseries[4].MarkerSize = 4;
                charseries[4].MarkerBorderWidth = 3;

                charseries[5].IsVisibleInLegend = false;
                charseries[5].MarkerStyle = MarkerStyle.Circle;
                charseries[5].MarkerSize = 3;
                charseries[5].MarkerBorderWidth = 3;

                // Uses the same five-year walk as the analyses, here placing markers and labels on
                // the cumulative line from row 5.
                i = entwicklungsdauer_erw;
                while (i >= 1)
                {
                    if ((i - entwicklungsdauer_erw) % 5 == 0)
                    {
                        charseries[5].Points.AddXY(data[0][i], data[5][i]);
                        charseries[3].Points[i].IsValueShownAsLabel = true;
                    }
                    i--;
                }

                charseries[3].Font = new Font("Helvetica", 9f);
                charseries[3].LabelFormat = "{0:#,##0}";
                charseries[3].LabelBackColor = colors_galbevik[8];
                charseries[3].LabelBorderColor = colors_galbevik[10];
                charseries[3].LabelBorderWidth = 1;
            }
            #endregion

            // The series belong to no chart yet; the caller has to add them to one.
            return charseries;
        }
    }
}
