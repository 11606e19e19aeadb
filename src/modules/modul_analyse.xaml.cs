/*
 * Sets up the analysis view: it links the overview and details sub-controls, holds the data
 * containers the analysis shares, and converts between numbers and the display strings it uses.
 * The constructor subscribes to each sub-control's navigation event and copies the
 * settlement-phase period into the input data. It then creates empty row lists for the general
 * overview and scenarios A to C. It also fills the label row of each diagram array and leaves the
 * value row empty. The helper methods parse strings that use dots as thousands separators and
 * commas as decimal marks, and format numbers with group separators and a spaced minus sign.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Drawing.Printing;
using System.Windows.Forms;
using Forms = System.Windows.Forms;
using Drawing = System.Drawing;
using System.Xml.Serialization;
using System.Globalization;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for modul_analyse.xaml
    /// </summary>
    public partial class modul_analyse : System.Windows.Controls.UserControl
    {
        public InputData inputdata = new InputData();
        public SuggestData suggestdata = new SuggestData();
        public InfoData infodata = new InfoData();
        public ConstantData constantdata = new ConstantData();
        public AnalyseData analysedata = new AnalyseData();
        public DiagramData diagramdata = new DiagramData();

        /// <summary>
        /// Defaults to 24 and is copied into inputdata in the constructor, so a later change here
        /// does not reach inputdata by itself.
        /// </summary>
        public int betrachtungszeitraum_siedlungsphase = 24;
        public int betrachtungszeitraum_entwicklungsphase;
        public int betrachtungszeitraum_gesamt;
        string temp_verwaltungsstruktur;

        public modul_analyse()
        {
            InitializeComponent();
            // The details view opens with the orientation bar visible and the demographics menu
            // label shown as selected.
            usrctrl_analysedetails.grd_analysedetails_orientierungsleiste.Visibility = System.Windows.Visibility.Visible;
            Style styleMenu = this.FindResource("lbl_analysedetails_menu_selected_style") as Style;
            usrctrl_analysedetails.lbl_analysedetails_menu_demographie.Style = styleMenu;
            // Each sub-control raises an event to switch to the other one; this control does the
            // switching through these handlers.
            usrctrl_analyseuebersicht.showdetailsEvent += new folgekostenrechner.analyseuebersicht.EventDelegateShowdetails(showszenariodetails);
            usrctrl_analysedetails.showuebersichtEvent += new folgekostenrechner.modules.analysedetails.EventDelegateShowuebersicht(showszenariouebersicht);
            inputdata.betrachtungszeitraum_siedlungsphase = this.betrachtungszeitraum_siedlungsphase;

            analysedata.data_uebersicht_allgemein = new List<Row>();
            analysedata.data_uebersicht_szenario_a = new List<Row>();
            analysedata.data_uebersicht_szenario_b = new List<Row>();
            analysedata.data_uebersicht_szenario_c = new List<Row>();

            // Jagged array with row 0 holding the five category labels and row 1 reserved for the
            // matching values at the same indices.
            diagramdata.data_flaechenverteilung = new string[2][];
            diagramdata.data_flaechenverteilung[0] = new string[5];
            diagramdata.data_flaechenverteilung[1] = new string[5];
            diagramdata.data_flaechenverteilung[0][0] = "Gesamtgröße";
            diagramdata.data_flaechenverteilung[0][1] = "Nettobauland";
            diagramdata.data_flaechenverteilung[0][2] = "Verkehrsflächen";
            diagramdata.data_flaechenverteilung[0][3] = "Grünflächen";
            diagramdata.data_flaechenverteilung[0][4] = "Sonstige Flächen";

            // Same layout as the area array, with 13 cost categories.
            diagramdata.data_herstellungskosten_technisch_gesamt = new string[2][];
            diagramdata.data_herstellungskosten_technisch_gesamt[0] = new string[13];
            diagramdata.data_herstellungskosten_technisch_gesamt[1] = new string[13];
            diagramdata.data_herstellungskosten_technisch_gesamt[0][0] = "Verwalt., Verfahren, Vorber.";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][1] = "Ingenieursplanung";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][2] = "Straßen und Beleuchtung";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][3] = "Entwässerungsanlagen";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][4] = "Sonst. Erschließungsanlagen";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][5] = "Grünanlagen";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][6] = "Ökol. Ausgleich (Grundstück)";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][7] = "Ökol. Ausgleich (Maßnahme)";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][8] = "Äußere Erschließung";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][9] = "Kinderspielplätze";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][10] = "Wasserleitung";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][11] = "Abwasserkanal";
            diagramdata.data_herstellungskosten_technisch_gesamt[0][12] = "Sonderbauwerke";

            diagramdata.data_herstellungskosten_technisch_kommune = new string[2][];
            diagramdata.data_herstellungskosten_technisch_kommune[0] = new string[13];
            diagramdata.data_herstellungskosten_technisch_kommune[1] = new string[13];
            // Copies all 13 labels so the municipal cost diagram uses the same categories as the
            // total one; the bound 12 matches the array length of 13.
            for (int i = 0; i <= 12; i++)
            {
                diagramdata.data_herstellungskosten_technisch_kommune[0][i] = diagramdata.data_herstellungskosten_technisch_gesamt[0][i];
            }
        }

        /// <summary>
        /// Parses German-style display text: "1.234,5 €" loses its dot to give "1234,5 €", then
        /// "1234.5 €", then "1234.5", which yields 1234.5. Any parse failure returns 0.0 instead of
        /// throwing.
        /// </summary>
        public double ToDouble(string In)
        {
            try
            {
                // An empty string is read as zero, not as a parse error.
                if (In == "")
                {
                    In = "0";
                }
                In = In.Replace(".", "");
                In = In.Replace(",", ".");
                // Joins the spaced minus sign that the formatting methods below produce, so "- 12"
                // parses as -12.
                In = In.Replace("- ", "-");
                In = In.Replace(" €", "");
                return double.Parse(In, CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0.0;
            }
        }

        /// <summary>
        /// A comma becomes a decimal point, so any input with a fraction, such as "3,5" turned into
        /// "3.5", fails int.Parse and returns 0.
        /// </summary>
        public static int ToInt(String In)
        {
            In = In.Replace(",",".");
            try
            {
                return int.Parse(In, CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The value is converted through decimal, and Math.Round(decimal) rounds halves to even,
        /// so 2.5 gives 2 and 3.5 gives 4. NaN, infinity or values out of range throw and return 0.
        /// </summary>
        public static int DoubleToInt(double In)
        {
            try
            {
                decimal d = (decimal)In;
                d = Math.Round(d);
                return (int)d;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Keeps the first space-separated token, dropping a unit. The minus sign is joined first
        /// so it is not split off: "- 12 €" gives "-12".
        /// </summary>
        static string loseunit(string In)
        {
            try
            {
                string[] Out = In.Replace("- ", "-").Split(' ');
                return Out[0];
            }
            catch
            {
                return In;
            }
        }

        /// <summary>
        /// Rounds to a whole number and formats it with group separators in the current culture;
        /// -1234.6 becomes -1235 and then "- 1.235" under German culture.
        /// </summary>
        public string datenaufbereitung_double(double In, bool shownull)
        {
            string returnString;
            double intpart = Math.Round(In);
            try
            {
                // The pattern "#,#" gives an empty string for zero, so zero is handled here and
                // shownull decides between "0" and "".
                if (intpart == 0.0)
                {
                    if (shownull)
                    {
                        returnString = "0";
                    }
                    else
                    {
                        returnString = "";
                    }
                }
                else if (intpart < 0.0)
                {
                    intpart = intpart * (-1);
                    returnString = "- " + intpart.ToString("#,#");
                }
                else
                {
                    returnString = intpart.ToString("#,#");
                }
                return returnString;
            }
            catch
            {
                return intpart.ToString();
            }
        }
        /// <summary>
        /// Shows up to two decimals, or none if the value is already whole. The quotient of In and
        /// its rounded value is 1 only for whole numbers.
        /// </summary>
        public static string datenaufbereitung_double_precise(double In, bool shownull)
        {
            string returnString;
            double intpart = Math.Round(In);
            if (intpart == 0.0)
            {
                // Avoids dividing by zero for values that round to 0; for 0.4, intpart becomes
                // 1.4, the quotient is about 0.29, and the decimal branch is taken.
                intpart = In + 1;
            }
            double quotient = In / intpart;
            try
            {
                // Tests In itself, not the rounded value, so 0.3 is still shown rather than
                // treated as zero.
                if (In == 0.0)
                {
                    if (shownull)
                    {
                        returnString = "0";
                    }
                    else
                    {
                        returnString = "";
                    }
                }
                else if (quotient != 1.0)
                {
                    string zeropart = "";
                    // "#,#.##" drops the leading zero, so 0.25 would print as ".25" and gets a "0"
                    // prefix. The prefix is skipped when the value rounds to "1", as 0.999 does.
                    if((In > -1)&&(In<1)&&(Math.Abs(In).ToString("#,#.##") != "1"))
                    {
                        zeropart = "0";
                    }
                    if (In < 0.0)
                    {
                        In = In * (-1);
                        returnString = "- " +zeropart+ In.ToString("#,#.##");
                    }
                    else
                    {
                        returnString = zeropart+In.ToString("#,#.##");
                    }
                }
                else
                {
                    if (In < 0.0)
                    {
                        In = In * (-1);
                        returnString = "- " + In.ToString("#,#");
                    }
                    else
                    {
                        returnString = In.ToString("#,#");
                    }

                }
                return returnString;
            }
            catch
            {
                return In.ToString();
            }
        }
    }
}
