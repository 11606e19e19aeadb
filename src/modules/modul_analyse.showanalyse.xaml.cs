/*
 * Fills the analysis screen from the entered project data (inputdata) and the computed results
 * (analysedata). The overview panel gets the title, the area figures, a pie chart of land use and
 * the key figures of scenarios a, b and c. The details panel is reset to a fixed start state. The
 * field temp_verwaltungsstruktur is set first and then decides the "(konsolidiert)" headings and
 * the detail table titles. The field betrachtungszeitraum_entwicklungsphase decides whether the
 * development-phase columns appear and what parameter their width bindings get; at the end the
 * demographic menu entry replaces the previously recorded menu selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Microsoft.Win32;

using iTextSharp.text;
using iTextSharp.text.pdf;

using PieControls;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaktionslogik für analyse.xaml
    /// </summary>
    public partial class modul_analyse : UserControl
    {
        /// <summary>
        /// Reads fixed positions and assumes they exist: rows 0 and 1 of data_uebersicht_allgemein,
        /// rows 0 to 5 of data_uebersicht_szenario_a, and rows 0, 1, 2, 3 and 5 of the b and c
        /// lists, each at fixed field indices. Every text, visibility, height and menu style it
        /// touches is overwritten on each call, so calling it again returns the analysis view to
        /// the same start state with fresh figures.
        /// </summary>
        public void showanalyse(){
            // Stored in the field before anything else because the three Ortsgemeinde comparisons
            // further down read temp_verwaltungsstruktur, not inputdata. The comparison is an
            // exact, case-sensitive string match against "Ortsgemeinde".
            temp_verwaltungsstruktur = inputdata.verwaltungsstruktur;

            // The area name is wrapped in literal double quotes, so a name N appears as "N" in the
            // first part of the title.
            usrctrl_analyseuebersicht.txt_analyseuebersicht_maintitle_part1.Text = "\""+inputdata.baugebietname+"\"";

            // The municipality part of the title is set only when a name was entered; with an
            // empty name the text block is cleared.
            if(inputdata.namederkommune != ""){
                // With municipality K and administrative structure V this part reads " in K (V)".
                // The leading space separates it from the quoted area name shown in part 1.
                usrctrl_analyseuebersicht.txt_analyseuebersicht_maintitle_part2.Text =
                " in "+inputdata.namederkommune+" ("+inputdata.verwaltungsstruktur+")";
            } else {
                usrctrl_analyseuebersicht.txt_analyseuebersicht_maintitle_part2.Text = "";
            }
            // Row 0 of data_uebersicht_allgemein supplies ready-formatted strings, and fields 3 to
            // 9 are copied unchanged into the seven general text blocks. Any units or number
            // formatting therefore come from analysedata, not from this method.
            usrctrl_analyseuebersicht.txt_entwicklungsvariante.Text = 
                        (analysedata.data_uebersicht_allgemein[0]).Fields[3].StrValue;
            usrctrl_analyseuebersicht.txt_artderbaugebietsentwicklung.Text = 
                        (analysedata.data_uebersicht_allgemein[0]).Fields[4].StrValue;
            usrctrl_analyseuebersicht.txt_entwicklungsbeginn.Text =
                        (analysedata.data_uebersicht_allgemein[0]).Fields[5].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungsbeginn.Text =
                        (analysedata.data_uebersicht_allgemein[0]).Fields[6].StrValue;
            usrctrl_analyseuebersicht.txt_betrachtungszeitraum.Text =
                        (analysedata.data_uebersicht_allgemein[0]).Fields[7].StrValue;
            usrctrl_analyseuebersicht.txt_bebauungsdichte.Text =
                        (analysedata.data_uebersicht_allgemein[0]).Fields[8].StrValue;
            usrctrl_analyseuebersicht.txt_einwohnerdichte.Text = 
                        (analysedata.data_uebersicht_allgemein[0]).Fields[9].StrValue;

            // The areas from inputdata get a fixed " ha" suffix. Each part area also gets its
            // share in percent from row 1, fields 5 to 8.
            usrctrl_analyseuebersicht.txt_bruttobauland.Text = 
                inputdata.bruttobauland+ " ha";
            // Example: nettobauland 2.5 with field 5 holding 62.5 gives "2.5 ha (62.5 %)".
            // DblValue.ToString() uses the current culture, so the decimal separator may be a
            // comma.
            usrctrl_analyseuebersicht.txt_nettobauland.Text = 
                inputdata.nettobauland+" ha ("+(analysedata.data_uebersicht_allgemein[1]).Fields[5].DblValue.ToString()+" %)";
            usrctrl_analyseuebersicht.txt_verkehrsflaechen.Text = 
                inputdata.verkehrsflaechen+" ha ("+(analysedata.data_uebersicht_allgemein[1]).Fields[6].DblValue.ToString()+" %)";
            usrctrl_analyseuebersicht.txt_gruenflaechen.Text = 
                inputdata.gruenflaechen+" ha ("+(analysedata.data_uebersicht_allgemein[1]).Fields[7].DblValue.ToString()+" %)";
            usrctrl_analyseuebersicht.txt_sonstigeflaechen.Text =
                inputdata.sonstigeflaechen+" ha ("+(analysedata.data_uebersicht_allgemein[1]).Fields[8].DblValue.ToString()+" %)";

            // Flaechenverteilung
            ObservableCollection<PieSegment> Collection_Bruttobauland = new ObservableCollection<PieSegment>();

            // The pie chart takes its four values from row 1, fields 1 to 4, in the order
            // Nettobauland, Verkehrsflächen, Grünflächen, Sonstige Flächen. These are different
            // fields from the percentages 5 to 8 used in the texts above. Each segment has a fixed
            // RGB colour, so a land use keeps its colour on every call.
            Collection_Bruttobauland.Add(
                    new PieSegment()
                    {
                        Color = Color.FromRgb(0x87, 0x1D, 0x33),
                        Value = (analysedata.data_uebersicht_allgemein[1]).Fields[1].DblValue,
                        Name = "Nettobauland"
                    }
                );
            Collection_Bruttobauland.Add(
                    new PieSegment()
                    {
                        Color = Color.FromRgb(0x38, 0x60, 0x90),
                        Value = (analysedata.data_uebersicht_allgemein[1]).Fields[2].DblValue,
                        Name = "Verkehrsflächen"
                    }
                );
            Collection_Bruttobauland.Add(
                    new PieSegment()
                    {
                        Color = Color.FromRgb(0x3D, 0x74, 0x17),
                        Value = (analysedata.data_uebersicht_allgemein[1]).Fields[3].DblValue,
                        Name = "Grünflächen"
                    }
                );
            Collection_Bruttobauland.Add(
                    new PieSegment()
                    {
                        Color = Color.FromRgb(0x8E, 0x8E, 0x8E),
                        Value = (analysedata.data_uebersicht_allgemein[1]).Fields[4].DblValue,
                        Name = "Sonstige Flächen"
                    }
                );

            // A new collection is built on each call and assigned as a whole, so the chart gets a
            // complete new data set instead of having old segments changed.
            usrctrl_analyseuebersicht.chart_flaechenverteilung.Data = Collection_Bruttobauland;

            // Uebersicht
            usrctrl_analyseuebersicht.txt_binnenzuzugsquote_a.Text =
                    (analysedata.data_uebersicht_szenario_a[0]).Fields[0].StrValue;
            // Row 0 of each scenario list feeds five text blocks in field order 0 to 4, from
            // binnenzuzugsquote to ausbausozialeinfrastruktur. Rows 1, 2, 3 and 5 follow further
            // down with the same layout for a, b and c. Row 4 is read only for scenario a.
            usrctrl_analyseuebersicht.txt_auslastungsgrad_a.Text =
                    (analysedata.data_uebersicht_szenario_a[0]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungsverlauf_a.Text =
                    (analysedata.data_uebersicht_szenario_a[0]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungmaximal_a.Text =
                    (analysedata.data_uebersicht_szenario_a[0]).Fields[3].StrValue;
            usrctrl_analyseuebersicht.txt_ausbausozialeinfrastruktur_a.Text =
                    (analysedata.data_uebersicht_szenario_a[0]).Fields[4].StrValue;

            // Scenario b reads the same row 0 field positions, from data_uebersicht_szenario_b.
            usrctrl_analyseuebersicht.txt_binnenzuzugsquote_b.Text =
                    (analysedata.data_uebersicht_szenario_b[0]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_auslastungsgrad_b.Text =
                    (analysedata.data_uebersicht_szenario_b[0]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungsverlauf_b.Text =
                    (analysedata.data_uebersicht_szenario_b[0]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungmaximal_b.Text =
                    (analysedata.data_uebersicht_szenario_b[0]).Fields[3].StrValue;
            usrctrl_analyseuebersicht.txt_ausbausozialeinfrastruktur_b.Text =
                    (analysedata.data_uebersicht_szenario_b[0]).Fields[4].StrValue;

            // Scenario c reads the same row 0 field positions, from data_uebersicht_szenario_c.
            usrctrl_analyseuebersicht.txt_binnenzuzugsquote_c.Text =
                    (analysedata.data_uebersicht_szenario_c[0]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_auslastungsgrad_c.Text =
                    (analysedata.data_uebersicht_szenario_c[0]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungsverlauf_c.Text =
                    (analysedata.data_uebersicht_szenario_c[0]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_aufsiedlungmaximal_c.Text =
                    (analysedata.data_uebersicht_szenario_c[0]).Fields[3].StrValue;
            usrctrl_analyseuebersicht.txt_ausbausozialeinfrastruktur_c.Text =
                    (analysedata.data_uebersicht_szenario_c[0]).Fields[4].StrValue;

            // Dynamische Analyse
            if (temp_verwaltungsstruktur != "Ortsgemeinde") { usrctrl_analyseuebersicht.txt_tag_dynamischeanalyse.Text = "Dynamische Analyse";
            } else {                                          usrctrl_analyseuebersicht.txt_tag_dynamischeanalyse.Text = "Dynamische Analyse (konsolidiert)"; }

            // The Ortsgemeinde check above changes only the heading text. The figures are read
            // from row 1, fields 0 and 1, in either case, so a consolidated view shows whatever
            // analysedata placed there.
            usrctrl_analyseuebersicht.txt_kapitalwert_a.Text =
                    (analysedata.data_uebersicht_szenario_a[1]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_dynamischeamortisation_a.Text =
                    (analysedata.data_uebersicht_szenario_a[1]).Fields[1].StrValue;

            usrctrl_analyseuebersicht.txt_kapitalwert_b.Text =
                    (analysedata.data_uebersicht_szenario_b[1]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_dynamischeamortisation_b.Text =
                    (analysedata.data_uebersicht_szenario_b[1]).Fields[1].StrValue;

            usrctrl_analyseuebersicht.txt_kapitalwert_c.Text =
                    (analysedata.data_uebersicht_szenario_c[1]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_dynamischeamortisation_c.Text =
                    (analysedata.data_uebersicht_szenario_c[1]).Fields[1].StrValue;

            // Statische Analyse
            if (temp_verwaltungsstruktur != "Ortsgemeinde") { usrctrl_analyseuebersicht.txt_tag_statischeanalyse.Text = "Statische Analyse";
            } else {                                          usrctrl_analyseuebersicht.txt_tag_statischeanalyse.Text = "Statische Analyse (konsolidiert)"; }

            // The static analysis is a single string per scenario, field 0 of row 2. Its heading
            // follows the same Ortsgemeinde rule as the dynamic one.
            usrctrl_analyseuebersicht.txt_gewinnverlust_a.Text =
                    (analysedata.data_uebersicht_szenario_a[2]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_gewinnverlust_b.Text =
                    (analysedata.data_uebersicht_szenario_b[2]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_gewinnverlust_c.Text =
                    (analysedata.data_uebersicht_szenario_c[2]).Fields[0].StrValue;

            // LIQUIDITAETSRECHNUNG
            usrctrl_analyseuebersicht.txt_cashflow_a.Text =
                    (analysedata.data_uebersicht_szenario_a[3]).Fields[0].StrValue;
            // Row 3 supplies four cash-flow strings per scenario: field 0 goes to the total, 1 to
            // the operating, 2 to the financial and 3 to the investing text block.
            usrctrl_analyseuebersicht.txt_cashflowoperativ_a.Text =
                    (analysedata.data_uebersicht_szenario_a[3]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowfinanziell_a.Text =
                    (analysedata.data_uebersicht_szenario_a[3]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowinvestiv_a.Text =
                    (analysedata.data_uebersicht_szenario_a[3]).Fields[3].StrValue;

            usrctrl_analyseuebersicht.txt_cashflow_b.Text =
                    (analysedata.data_uebersicht_szenario_b[3]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowoperativ_b.Text =
                    (analysedata.data_uebersicht_szenario_b[3]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowfinanziell_b.Text =
                    (analysedata.data_uebersicht_szenario_b[3]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowinvestiv_b.Text =
                    (analysedata.data_uebersicht_szenario_b[3]).Fields[3].StrValue;

            usrctrl_analyseuebersicht.txt_cashflow_c.Text =
                    (analysedata.data_uebersicht_szenario_c[3]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowoperativ_c.Text =
                    (analysedata.data_uebersicht_szenario_c[3]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowfinanziell_c.Text =
                    (analysedata.data_uebersicht_szenario_c[3]).Fields[2].StrValue;
            usrctrl_analyseuebersicht.txt_cashflowinvestiv_c.Text =
                    (analysedata.data_uebersicht_szenario_c[3]).Fields[3].StrValue;

            //BAULANDKALKULATION
            string alg_value = (analysedata.data_uebersicht_szenario_a[4]).Fields[1].StrValue;
            // The label defaults to Gewinn and switches to Verlust only for a strictly negative
            // value. A result of exactly zero is therefore shown as Gewinn.
            string alg_kalkulation = "Gewinn";
            double alg_value_double = ToDouble(alg_value.Remove(alg_value.Length-8));
            if(alg_value_double < 0) alg_kalkulation = "Verlust";

            // Only scenario a feeds this text: the sale price from field 0 and the untrimmed
            // result string. A negative result R with price P reads "Verkaufspreis: P,  Verlust:
            // R", with two spaces after the comma.
            usrctrl_analyseuebersicht.txt_baulandkalkulation.Text =
                    "Verkaufspreis: "+(analysedata.data_uebersicht_szenario_a[4]).Fields[0].StrValue+
                    ",  "+alg_kalkulation+
                    ": "+alg_value;

            // The parsed number is stored separately from the display string, written with
            // double.ToString() in the current culture. The original formatting and the dropped
            // trailing characters are therefore not part of this value.
            usrctrl_analyseuebersicht.txt_inv_baulandkalkulationgewinnverlust.Text =
                    alg_value_double.ToString();

            //PhasenuebergangSA
            usrctrl_analyseuebersicht.txt_alterbeginn_a.Text =
                    (analysedata.data_uebersicht_szenario_a[5]).Fields[0].StrValue;
            // Row 5 supplies, per scenario, the value for the alterbeginn text block in field 0
            // and for the alterende text block in field 1.
            usrctrl_analyseuebersicht.txt_alterende_a.Text =
                    (analysedata.data_uebersicht_szenario_a[5]).Fields[1].StrValue;

            usrctrl_analyseuebersicht.txt_alterbeginn_b.Text =
                    (analysedata.data_uebersicht_szenario_b[5]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_alterende_b.Text =
                    (analysedata.data_uebersicht_szenario_b[5]).Fields[1].StrValue;
            usrctrl_analyseuebersicht.txt_alterbeginn_c.Text =
                    (analysedata.data_uebersicht_szenario_c[5]).Fields[0].StrValue;
            usrctrl_analyseuebersicht.txt_alterende_c.Text =
                    (analysedata.data_uebersicht_szenario_c[5]).Fields[1].StrValue;

            // Analyse Details
            // bei Ortsgemeinde ist das Gebiet konsolidiert
            if (temp_verwaltungsstruktur == "Ortsgemeinde") {
                // For an Ortsgemeinde the static, dynamic and liquidity detail tables get the
                // title "Ortsgemeinde".
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.lbl_title.Content = "Ortsgemeinde";
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.lbl_title.Content = "Ortsgemeinde";
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.lbl_title.Content = "Ortsgemeinde";
            } else {
                // In every other case the three titles are cleared, so a title from an earlier
                // call with an Ortsgemeinde cannot remain visible.
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.lbl_title.Content = "";
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.lbl_title.Content = "";
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.lbl_title.Content = "";
            }

            //umwandlung/konvertirung der TabellenBreiten
            if(betrachtungszeitraum_entwicklungsphase == 0){
                // With a development phase of zero, the title border and the content border of all
                // twelve detail tables are collapsed. Unlike Hidden, Collapsed also frees their
                // layout space. Width bindings set by an earlier call with a non-zero phase stay
                // attached but have no visible effect while collapsed.
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Collapsed;

                // The content borders cover the same twelve tables in the same order as the title
                // borders above. The herstellungskosten tables and
                // usrctrl_analysedetails_baulandkalkulation are in neither list.
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Collapsed;
            } else {
                // With a non-zero phase the same twenty-four borders are made visible again. This
                // is needed because an earlier call with a zero phase may have collapsed them.
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.brd_analysedetails_entwicklungsphase_title.Visibility = Visibility.Visible;

                usrctrl_analysedetails.usrctrl_analysedetails_demographie.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.brd_analysedetails_entwicklungsphase.Visibility = Visibility.Visible;

                // One Binding instance is applied to twelve content borders and twelve scroll
                // viewers. It reads ActualWidth and passes the phase length as a string parameter
                // to analysedetailstabelleentwicklungsphasewidthconverter. With no Source,
                // ElementName or RelativeSource set, WPF resolves the path against each target
                // element's DataContext.
                Binding b = new Binding("ActualWidth");
                b.Converter = new analysedetailstabelleentwicklungsphasewidthconverter();
                // Example: with betrachtungszeitraum_entwicklungsphase = 4 the parameter is "4"
                // here and "12" for the grids further down.
                b.ConverterParameter = betrachtungszeitraum_entwicklungsphase.ToString();
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.brd_analysedetails_entwicklungsphase.SetBinding(Border.WidthProperty, b);
                // Each scroll viewer gets the same binding as the border around it, so both
                // receive their width from the same converter parameter.
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.scrvw_entwicklungsphase.SetBinding(ScrollViewer.WidthProperty, b);

                // The inner grids get a separate binding of the same kind. Its converter parameter
                // is three times the phase length, so the grid width is derived from a larger
                // count than its border and scroll viewer.
                Binding c = new Binding("ActualWidth");
                c.Converter = new analysedetailstabelleentwicklungsphasewidthconverter();
                c.ConverterParameter = (betrachtungszeitraum_entwicklungsphase * 3).ToString();
                // The grid list again covers the same twelve tables as the border and scroll
                // viewer lists.
                usrctrl_analysedetails.usrctrl_analysedetails_demographie.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
                usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.grd_entwicklungsphase.SetBinding(Grid.WidthProperty, c);
            }

            // Initialize: Zeigt Uebersicht
            usrctrl_analysedetails.Visibility = Visibility.Hidden;
            // The view always starts on the overview. The details control is Hidden rather than
            // Collapsed, so it keeps its layout size while invisible.
            usrctrl_analyseuebersicht.Visibility = Visibility.Visible;

            // Herstellungskosten: TECHNISCH
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_technisch.datgrAnalyseDetailsHerstellungskostenTechnisch.Visibility = Visibility.Hidden;

            // Baulandkalkulation
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation.datgrAnalyseDetailsBaulandkalkulation.Visibility = Visibility.Hidden;

            // DEMOGRAPHIE
            usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_Jahre.Visibility = Visibility.Hidden;
            // Every data grid in the detail tables is hidden here: the year-column grids and the
            // per-scenario grids _a, _b and _c. This section only resets visibility; no grid
            // content is set in this method.
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.Visibility = Visibility.Hidden;

            // STATISCHEANALYSE
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_Jahre.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_Jahre.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;

            // DYNAMISCHEANALYSE
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_Jahre.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;

            // Liquiditaetsrechnung
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.Visibility = Visibility.Hidden;

            // VERBANDSPROGRAMMANALYSE
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;

            // BAULANDKALKULATION
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre.Visibility = Visibility.Hidden;

            // DEMOGRAPHIE
            usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;

            // HERSTELLUNGKOSTEN
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Hidden;

            // ANALYSEDETAILS
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Hidden;

            // The scenario b and c grids are hidden in the same table order as the scenario a
            // grids above.
            usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Hidden;

            usrctrl_analysedetails.usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Hidden;

            // anzeigen der Tabellen_
            usrctrl_analysedetails.usrctrl_analysedetails_demographie.Visibility = Visibility.Visible;
            // Only the two demographic tables stay visible. The other thirteen detail tables,
            // including both cost tables and both building-land tables, are hidden, matching the
            // demographic menu entry selected at the end.
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.Visibility = Visibility.Visible;
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_technisch.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_sozial.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.Visibility = Visibility.Hidden;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation.Visibility = Visibility.Hidden;

            // setzen der ENDGROESSE der Tabellen_
            usrctrl_analysedetails.usrctrl_analysedetails_demographie.Height = double.NaN;
            // NaN makes the two demographic tables size to their content.
            usrctrl_analysedetails.usrctrl_analysedetails_demographie_sozialeinfrastruktur.Height = double.NaN;

            // Hidden still reserves layout space, so height 0 is what stops the hidden tables from
            // taking room below the demographic ones.
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_technisch.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_herstellungskosten_sozial.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_saldo.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_saldo.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_saldo.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation_grundstuecke.Height = 0;
            usrctrl_analysedetails.usrctrl_analysedetails_baulandkalkulation.Height = 0;

            // ausgewaehlten Menuepunkt ermitteln... _
            string selected_string = usrctrl_analysedetails.lbl_inv_analysedetails_selected.Content as string;
            // The invisible label lbl_inv_analysedetails_selected holds the Name of the menu label
            // selected last. That Name is compared with five menu labels to find the one whose
            // selected style must be reset. If nothing matches, changestyle stays a new detached
            // Label and styling it has no visible effect. This happens when demographie was the
            // last selection or the content is not a string.
            Label changestyle = new Label();

            // The checks are separate ifs, not else-if. Element names within one XAML name scope
            // are unique, so at most one matches.
            if(selected_string == usrctrl_analysedetails.lbl_analysedetails_menu_herstellungskosten.Name){
                changestyle = usrctrl_analysedetails.lbl_analysedetails_menu_herstellungskosten;
            }
            if(selected_string == usrctrl_analysedetails.lbl_analysedetails_menu_statischeanalyse.Name){
                changestyle = usrctrl_analysedetails.lbl_analysedetails_menu_statischeanalyse;
            }
            if(selected_string == usrctrl_analysedetails.lbl_analysedetails_menu_dynamischeanalyse.Name){
                changestyle = usrctrl_analysedetails.lbl_analysedetails_menu_dynamischeanalyse;
            }
            if(selected_string == usrctrl_analysedetails.lbl_analysedetails_menu_liquiditaetsrechnung.Name){
                changestyle = usrctrl_analysedetails.lbl_analysedetails_menu_liquiditaetsrechnung;
            }
            if(selected_string == usrctrl_analysedetails.lbl_analysedetails_menu_baulandkalkulation.Name){
                changestyle = usrctrl_analysedetails.lbl_analysedetails_menu_baulandkalkulation;
            }
            // FindResource searches this control's resources, then up the tree to the application
            // resources, and throws if the key is missing. This reset must happen before the
            // stored selection is overwritten below, because it relies on the old content.
            Style lbl_analysedetails_menu_style = this.FindResource("lbl_analysedetails_menu_style") as Style;
            changestyle.Style = lbl_analysedetails_menu_style;
            
            // ANALYSEDETAILS_LINKSTODEMOGRAFIE
            Style lbl_analysedetails_menu_selected_style = this.FindResource("lbl_analysedetails_menu_selected_style") as Style;
            // Demographie always receives the selected style here, and its Name becomes the stored
            // selection. The recorded selection then matches the label that carries the selected
            // look and the demographic tables left visible above.
            usrctrl_analysedetails.lbl_analysedetails_menu_demographie.Style = lbl_analysedetails_menu_selected_style;
            usrctrl_analysedetails.lbl_inv_analysedetails_selected.Content = usrctrl_analysedetails.lbl_analysedetails_menu_demographie.Name;
        }
    }
}
