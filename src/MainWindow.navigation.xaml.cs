/*
 * Hides the PDF export window when it is closed so the same instance can be shown again. Converts
 * between German-formatted display strings and doubles, formats inflation-adjusted suggestion
 * values, and runs the main window's menu navigation. Navigation state lives in two label
 * contents: lbl_inv_selected for the top menu and lbl_inv_selected_sub for the submenu, each
 * holding the Name of the selected label, and both handlers return early on a repeated click.
 * menustructure and menutops share one index order, which navigation_animation uses to find a top
 * label's sublabels and the labels below it that must slide. Module entry handlers first call
 * navigation_animation, then derive the submenu from the module's current tab index and reset the
 * side boxes; navigation_sub maps sublabels to tab indices the other way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows.Xps;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Media;

using System.Globalization;

namespace folgekostenrechner
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /*
         * OPEN PDFEXPORT WINDOW
         **/

        private void closingpdfexport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //pdfexportfenster instance is not closed because it is called again
            e.Cancel = true;
            //open windows tracked in bool pdfexportopen
            pdfexportopen = false;
            //window closes
            pdfexportfenster.Hide();
            //darken background is hidden
            brd_blende_full.Visibility = Visibility.Hidden;
            //icon in titelbar is shown as button
            Style btnstyleclosed = FindResource("img_btn_pdfexport_style") as Style;
            // FindResource throws if the key img_btn_pdfexport_style is not found, so a renamed
            // resource stops this handler before the icon style is restored, although the window
            // is already hidden by then.
            img_btn_pdfexport.Style = btnstyleclosed;
        }

        /*
         * DATA CONVERSION
         **/

        public double ToDouble(string In)
        {
            // Reads the German display format back into a number, which is the reverse of
            // datenaufbereitung_double. Example "1.234,5 €": dots removed gives "1234,5 €", the
            // comma becomes a point giving "1234.5 €", the unit is stripped, and the result parses
            // to 1234.5. Every parse failure returns 0, so "abc", "" and "0" all give 0. Null
            // input throws on Replace and also ends in the catch with 0.
            try
            {
                // Empty input is mapped to "0" so it returns 0 directly instead of going through a
                // parse failure.
                if (In == "") { In = "0"; }
                // Dots are always treated as thousands separators, so "1.5" becomes "15". This
                // must run before the comma is turned into a point, or the new decimal point would
                // be removed as well.
                In = In.Replace(".", "");
                In = In.Replace(",", ".");  //"-15,4"
                // Joins the "- " prefix that datenaufbereitung_double writes for negatives, so "-
                // 4,11" reads back as -4.11.
                In = In.Replace("- ", "-"); //"- 15,4"  -->"-15,4"
                // Only the unit written with a leading space is removed; "12€" keeps the sign,
                // fails to parse and returns 0.
                In = In.Replace(" €", "");
                // InvariantCulture makes the point the decimal separator whatever the system
                // culture is, which the replacements above depend on.
                double d = double.Parse(In, CultureInfo.InvariantCulture);
                return d;
            }
            catch
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Only the exact, case-sensitive text "True" gives true, which matches what
        /// bool.ToString() writes. "true", "TRUE", an empty string and null all give false;
        /// comparing null with == does not throw.
        /// </summary>
        private bool StringToBool(string In)
        {
            bool ergebnis = false;
            if (In == "True")
            {
                ergebnis = true;
            }
            return ergebnis;
        }

        /// <summary>
        /// Returns the text before the first space, which drops a trailing unit such as " €". A "-
        /// 15" negative comes back as "-15". Null input makes Split throw, and the catch returns
        /// null.
        /// </summary>
        private static string loseunit(string In)
        {
            string ergebnis;
            try
            {
                char[] chars = { ' ' };
                // Example: "- 1.234 €" becomes "-1.234 €" and then "-1.234". The thousands dot
                // stays, so the result is still a formatted string and not a number.
                string[] arr = In.Replace("- ", "-").Split(chars);
                ergebnis = arr[0];
            }
            catch
            {
                ergebnis = In;
            }
            return ergebnis;
        }
        
        /*
         * DATA PROCESSING
         **/

        public static string datenaufbereitung_double(double In)
        {
            //data processing for double
            string ergebnis;
            // Turns a double into display text using the current culture: whole values get group
            // separators and no decimals, other values get up to two decimals, and negatives are
            // written as "- " followed by the absolute value. Math.Round rounds halves to even, so
            // Math.Round(2.5) is 2. When the rounded value is 0, the divisor is set to ±1 below so
            // that the quotient step never divides by zero.
            double inhalt_round = Math.Round(In);
            if (inhalt_round == 0) //number is < 0,5 or < -0,5
            {

                // For 0.4 the divisor becomes 1, and for -0.3 it becomes -1, so the quotient stays
                // positive and is not 1. That sends small fractions to the decimal branch.
                if (In < 0)
                    { inhalt_round = -1; }
                if (In > 0)
                    { inhalt_round = 1; }
                if (In == 0)
                    { inhalt_round = 1; }
            }

            //Math.Round(0.749)=1, Math.Round(inhalt)=1.000
            double quotient = In / inhalt_round; //0.749/1   -749/-1
            // The quotient In / rounded value equals 1 only when In is already whole. For example,
            // 3.0/3 gives 1 and uses "#,0", while 3.25/3 ≈ 1.083 uses "#,0.##", which prints
            // "3,25" under a German culture. For 2.5, rounding gives 2, the quotient is 1.25, and
            // the output is "2,5".
            try
            {
                // Negative zero also compares equal to 0 here, so it prints "0" and not "- 0".
                if (In == 0) //数字が0だったらそれを返す
                { ergebnis = "0"; }
                else if (quotient != 1) //数字が四捨五入の時に捨てられて少数以下になった場合
                {
                    // For magnitudes below 1, the format "#,0.##" already prints the leading 0, so
                    // 0.4 is printed as "0,4" under a German culture.
                    if (In < 0) //NEGATIVE ZAHL
                    {
                        In = In * -1;                   //PRINT -4 --> - .,4    PRINT -4.11 --> - .,41
                        ergebnis = "- " + In.ToString("#,0.##");
                    }

                    else
                    { ergebnis = In.ToString("#,0.##"); }
                    
                }
                else if (In < 0) //NEGATIVE ZAHL
                    { In = In * (-1);                           //PRINT -4 --> - 0
                      // Whole negatives keep group separators. Under a German culture, -1234
                      // prints as "- 1.234".
                      ergebnis = "- " + In.ToString("#,0"); }
                else
                    { ergebnis = In.ToString("#,0"); }
                return ergebnis;
            }
            catch
            {
                ergebnis = In.ToString();
                return ergebnis;
            }
        }

        /*
         * DATA PROCESSING SUGGEST RATES
        */

        //adjust suggested value by inflation rate
        private string suggestdata_datenaufbereitung(double wert, double quellenjahr, bool ganzzahligdarstellen, string einheit)
        {
            // Projects a sourced value to the current calendar year by compound growth at
            // suggestdata.intern_inflationsrate, given in percent, and appends the unit after a
            // space. Example: value 100 from two years ago at rate 2 gives 100 × 1.02² = 104.04,
            // shown as "104" when ganzzahligdarstellen is true and "104,04" otherwise under a
            // German culture. A value of 0 returns an empty string and not "0".
            string inhalt = "";
            if (wert != 0)
            {
                // The year comes from DateTime.Now, so the same inputs give a larger result once
                // the calendar year changes.
                double startjahr = DateTime.Now.Year;
                // A source year of 0 means the year is unknown and is treated as the current one,
                // so the exponent is 0 and the value is unchanged.
                if (quellenjahr == 0) { quellenjahr = startjahr; }
                double deltajahr = startjahr - quellenjahr;
                double intern_inflationsrate_div = suggestdata.intern_inflationsrate / 100;
                // A source year later than the current year gives a negative exponent and lowers
                // the value instead of raising it.
                double wert_inflationiert = wert * Math.Pow(1 + intern_inflationsrate_div, deltajahr);

                string ausgabebehandlung;
                // Both formats use the current culture; "#,0" rounds away the fraction, so 104.5
                // shows as "105" or "104", depending on midpoint handling.
                if (ganzzahligdarstellen) { ausgabebehandlung = wert_inflationiert.ToString("#,0"); }
                else                      { ausgabebehandlung = wert_inflationiert.ToString("#,0.##"); }
                inhalt = ausgabebehandlung + " " + einheit;
                return inhalt;
            }
            return inhalt;
        }

        /*
         * BAUGEBIETNAME - HEADER
         **/
        private void setbaugebietname(string baugebietname)
        {
            // An empty name clears the header instead of showing a bare "Baugebiet: " prefix. Null
            // is not equal to "", so it takes the else branch and the header shows just
            // "Baugebiet: ".
            if (baugebietname == "")
                {            
                txt_head_baugebietname.Text = "";
                }
                else
                {
                txt_head_baugebietname.Text = "Baugebiet: " + @baugebietname;
                }
        }

        /*
         * NAVIGATION STRUCTURE
         **/

        public Label[][] menustructure
        {
            // Builds a new jagged array on every read. Row r is top menu position r, element 0 of
            // each row is the top label, and elements 1..n are its sublabels. Sublabel counts are
            // 0, 3, 5, 3, 3, 4 and 0, and row 6 holds only lbl_navigationbackground.
            // navigation_animation finds a position in menutops and reads the same row here, so
            // both getters must keep the same order.
            get
            {
                Label[][] labelmenustructure = new Label[7][];
                labelmenustructure[0] = new Label[] { this.lbl_Start };
                labelmenustructure[1] = new Label[] { this.lbl_Kommune, this.lbl_Kommune_sub1, this.lbl_Kommune_sub2, this.lbl_Kommune_sub3 };
                labelmenustructure[2] = new Label[] { this.lbl_Baugebiet, this.lbl_Baugebiet_sub1, this.lbl_Baugebiet_sub2, this.lbl_Baugebiet_sub3, this.lbl_Baugebiet_sub4, this.lbl_Baugebiet_sub5 };
                labelmenustructure[3] = new Label[] { this.lbl_SozialeInfrastruktur, this.lbl_SozialeInfrastruktur_sub1, this.lbl_SozialeInfrastruktur_sub2, this.lbl_SozialeInfrastruktur_sub3 };
                labelmenustructure[4] = new Label[] { this.lbl_Szenarien, this.lbl_Szenarien_sub1, this.lbl_Szenarien_sub2, this.lbl_Szenarien_sub3 };
                labelmenustructure[5] = new Label[] { this.lbl_Analyse, this.lbl_Analyse_sub1, this.lbl_Analyse_sub2, this.lbl_Analyse_sub3, this.lbl_Analyse_sub4 };
                labelmenustructure[6] = new Label[] { this.lbl_navigationbackground};
                return labelmenustructure;
            }
        }

        /// <summary>
        /// Holds the element-0 label of each menustructure row at the same index. Everything after
        /// a selected index is slid when a submenu opens or closes, so the order here sets which
        /// labels move.
        /// </summary>
        public Label[] menutops
        {
            get
            {
                Label[] labeltops = new Label[7];
                // Array.SetValue takes the value first and the index second, so this stores
                // lbl_Start at index 0.
                labeltops.SetValue(this.lbl_Start, 0);
                labeltops.SetValue(this.lbl_Kommune, 1);
                labeltops.SetValue(this.lbl_Baugebiet, 2);
                labeltops.SetValue(this.lbl_SozialeInfrastruktur, 3);
                labeltops.SetValue(this.lbl_Szenarien, 4);
                labeltops.SetValue(this.lbl_Analyse, 5);
                labeltops.SetValue(this.lbl_navigationbackground, 6);
                return labeltops;
            }
        }

        /// <summary>
        /// Opens a module from a start-page key by calling its entry handler with the matching top
        /// label as sender, just as a click would. navigation_animation reads the sender's Name, so
        /// the sender must be that label. Keys other than these four lowercase strings, such as
        /// "analyse" or "", do nothing.
        /// </summary>
        private void selectmodulfromstart(String modulname)
        {
            if (modulname == "kommune")
            {
                Object sender = lbl_Kommune;
                EventArgs e = new EventArgs();
                navigation_kommune(sender, e);
            }
            if (modulname == "baugebiet")
            {
                Object sender = lbl_Baugebiet;
                EventArgs e = new EventArgs();
                navigation_baugebiet(sender, e);
            }
            if(modulname == "sozialeinfrastruktur")
            {
                Object sender = lbl_SozialeInfrastruktur;
                EventArgs e = new EventArgs();
                navigation_sozialeinfrastruktur(sender, e);
            }
            if (modulname == "szenarien")
            {
                Object sender = lbl_Szenarien;
                EventArgs e = new EventArgs();
                navigation_szenarien(sender, e);
            }
        }
        
        /*
         * Menu Animation
         **/

        public void navigation_animation(object sender, EventArgs e)
        {
            //wenn eine andere Ansicht geladen werden soll
            Label[][] arrlblmenu = this.menustructure;
            // The sender must be a Label; anything else makes label_aktives_menu null and the Name
            // access below throws. Before any selection the stored Content is null, which differs
            // from every name, so the first call always runs. After that the steps run in order:
            // style the new top label, collapse the old submenu, open the new one, hide the old
            // module, reset the old label's style, show the new module, and store the new name.
            Label[] arrlbltops = this.menutops;

            Label label_aktives_menu = sender as Label;
            string labelselection = this.lbl_inv_selected.Content as string;

            if (labelselection != label_aktives_menu.Name)
            {
                Style menulabelstyle_top_selected = this.FindResource("menulabelstyle_top_selected") as Style;
                // Glossar, Quellen and Impressum never receive the selected top style.
                if (label_aktives_menu != this.lbl_Glossar && label_aktives_menu != this.lbl_Quellen && label_aktives_menu != this.lbl_Impressum)
                {
                    label_aktives_menu.Style = menulabelstyle_top_selected;
                }

                //bisher ausgewähltes top label
                Label label_altes_menu = new Label();

                #region alte submenu animation ausblenden

                // Only the five modules with submenus need the collapse step. If the previous
                // selection was Glossar, Quellen, Impressum or nothing, label_altes_menu stays the
                // unattached Label created above, so the style reset further down changes no
                // visible control. Start is assigned later.
                if (labelselection == this.lbl_Kommune.Name
                    || labelselection == this.lbl_Baugebiet.Name
                    || labelselection == this.lbl_SozialeInfrastruktur.Name
                    || labelselection == this.lbl_Szenarien.Name
                    || labelselection == this.lbl_Analyse.Name)
                {
                    //alte modulansicht ausblenden
                    if (labelselection == this.lbl_Kommune.Name)
                    {
                        label_altes_menu = this.lbl_Kommune;
                        // Focus moves to the module's own focus box before the module is hidden,
                        // which takes focus off whatever field in that module held it. The Analyse
                        // branch skips this step.
                        this.modulkommune.txt_kommunefocus.Focus();
                        this.modulkommune.Visibility = Visibility.Hidden;
                    }
                    if (labelselection == this.lbl_Baugebiet.Name)
                    {
                        label_altes_menu = this.lbl_Baugebiet;
                        this.modulbaugebiet.txt_baugebietfocus.Focus();
                        this.modulbaugebiet.Visibility = Visibility.Hidden;
                    }
                    if (labelselection == this.lbl_SozialeInfrastruktur.Name)
                    {
                        label_altes_menu = this.lbl_SozialeInfrastruktur;
                        this.modulsozialeinfrastruktur.txt_sozialeinfrastrukturfocus.Focus();
                        this.modulsozialeinfrastruktur.Visibility = Visibility.Hidden;
                    }

                    if (labelselection == this.lbl_Szenarien.Name)
                    {
                        label_altes_menu = this.lbl_Szenarien;
                        this.modulszenarien.txt_szenarienfocus.Focus();
                        this.modulszenarien.Visibility = Visibility.Hidden;
                    }

                    if (labelselection == this.lbl_Analyse.Name)
                    {
                        label_altes_menu = this.lbl_Analyse;
                        this.modulanalyse.Visibility = Visibility.Hidden;
                    }

                    //indexposition alte selection in menu
                    int pos_altes_menu = Array.IndexOf(arrlbltops, label_altes_menu);
                    // One less than the row length gives the number of sublabels; for example, the
                    // Baugebiet row of 6 labels gives 5.
                    double anzahl_sub_alt = arrlblmenu[pos_altes_menu].Length - 1;

                    //main
                    double hoehe_altes_menu = label_altes_menu.ActualHeight;
                    // This is the Y offset the lower top labels have while the old submenu is
                    // open, and it must equal the To value the opening step uses for the same
                    // module. For example, a 30-pixel label with sub_heightfactor 1 and 5
                    // sublabels gives 150.
                    double startwert_Y = hoehe_altes_menu * sub_heightfactor * anzahl_sub_alt;

                    System.Windows.Media.Animation.DoubleAnimation aniTopDistance = new System.Windows.Media.Animation.DoubleAnimation();
                    aniTopDistance.From = startwert_Y;
                    aniTopDistance.To = 0;
                    // Only a return to Start slides the labels back with easing over 0.5 s.
                    // Otherwise the reset is instant, and for labels below the new top label the
                    // opening step further down replaces this transform anyway.
                    if (label_aktives_menu.Name == this.lbl_Start.Name)
                    {
                        aniTopDistance.AccelerationRatio = 0.6;
                        aniTopDistance.DecelerationRatio = 0.4;
                        aniTopDistance.Duration = new Duration(TimeSpan.FromSeconds(0.5));
                    }

                    else
                    {
                        aniTopDistance.Duration = new Duration(TimeSpan.FromSeconds(0.0));
                    }

                    System.Windows.Media.TranslateTransform aniTransformLabel = new System.Windows.Media.TranslateTransform();

                    // All labels from the one after the old top label through
                    // lbl_navigationbackground share one TranslateTransform, so a single animated
                    // Y moves them together. Calling BeginAnimation once per label only restarts
                    // that same animation.
                    for (int i = pos_altes_menu + 1; i <= 6; i++)
                    {
                        Label aniLabel = new Label();
                        aniLabel = arrlbltops[i];

                        aniLabel.RenderTransform = aniTransformLabel;

                        aniTransformLabel.BeginAnimation(TranslateTransform.YProperty, aniTopDistance);
                    }

                    //alte submenu ausblenden
                    System.Windows.Media.Animation.ObjectAnimationUsingKeyFrames ani_sub_ausblenden = new System.Windows.Media.Animation.ObjectAnimationUsingKeyFrames();
                    // Hiding the old sublabels is delayed by 1 s when going to Start, so they stay
                    // visible while the 0.5 s slide finishes; otherwise they hide at once. An
                    // animated Visibility overrides locally set values, so these labels can only
                    // be shown again by another animation, which the opening step provides.
                    ani_sub_ausblenden.Duration = new Duration(TimeSpan.FromSeconds(0));
                    if (label_aktives_menu.Name == this.lbl_Start.Name)
                    {
                        ani_sub_ausblenden.BeginTime = TimeSpan.FromSeconds(1);
                    }

                    System.Windows.Media.Animation.DiscreteObjectKeyFrame keyframe_hidden = new System.Windows.Media.Animation.DiscreteObjectKeyFrame(Visibility.Hidden, TimeSpan.FromSeconds(0));
                    ani_sub_ausblenden.KeyFrames.Add(keyframe_hidden);

                    Label sublabel_alt = new Label();

                    // The loop starts at 1, so the top label in element 0 stays visible.
                    for (int i = 1; i <= anzahl_sub_alt; i++)
                    {
                        sublabel_alt = arrlblmenu[pos_altes_menu][i];
                        sublabel_alt.BeginAnimation(Label.VisibilityProperty, ani_sub_ausblenden);
                    }
                }

                #endregion

                #region Animation nächste Menueansicht einblenden

                // Start, Glossar, Quellen and Impressum have no submenu and skip the opening step.
                if (label_aktives_menu.Name == this.lbl_Kommune.Name
                    || label_aktives_menu.Name == this.lbl_Baugebiet.Name
                    || label_aktives_menu.Name == this.lbl_SozialeInfrastruktur.Name
                    || label_aktives_menu.Name == this.lbl_Szenarien.Name
                    || label_aktives_menu.Name == this.lbl_Analyse.Name)
                {

                    //neue submenu einblenden
                    System.Windows.Media.Animation.ObjectAnimationUsingKeyFrames ani_sub_einblenden = new System.Windows.Media.Animation.ObjectAnimationUsingKeyFrames();
                    ani_sub_einblenden.Duration = new Duration(TimeSpan.FromSeconds(0));

                    System.Windows.Media.Animation.DiscreteObjectKeyFrame keyframe_visible = new System.Windows.Media.Animation.DiscreteObjectKeyFrame(Visibility.Visible, TimeSpan.FromSeconds(0));
                    ani_sub_einblenden.KeyFrames.Add(keyframe_visible);

                    //indexposition selection in menu
                    int TopPos_Labactive = Array.IndexOf(arrlbltops, label_aktives_menu);
                    double anzahl_sub_neu = arrlblmenu[TopPos_Labactive].Length - 1;

                    Label sublabel_neu = new Label();

                    // A zero-length Visible key frame replaces any earlier hiding animation on
                    // these labels; setting Visibility locally alone would not.
                    for (int i = 1; i <= anzahl_sub_neu; i++)
                    {
                        sublabel_neu = arrlblmenu[TopPos_Labactive][i];
                        sublabel_neu.BeginAnimation(Label.VisibilityProperty, ani_sub_einblenden);
                    }

                    double menuabstandoben = label_aktives_menu.ActualHeight;
                    // All new sublabels get one shared transform that jumps at once to -(30 + (6 −
                    // position − 1) × label height). Example: Kommune at position 1 with 30-pixel
                    // labels gives -(30 + 4 × 30) = -150.
                    double menuabstandoben_steps = (30 + ((6 - TopPos_Labactive - 1) * menuabstandoben)) * -1;

                    System.Windows.Media.Animation.DoubleAnimation aniOpenTopDistanceStart = new System.Windows.Media.Animation.DoubleAnimation();
                    aniOpenTopDistanceStart.From = 0;
                    aniOpenTopDistanceStart.To = menuabstandoben_steps;
                    aniOpenTopDistanceStart.Duration = new Duration(TimeSpan.FromSeconds(0));

                    System.Windows.Media.TranslateTransform aniOpenTransformLabelStart = new System.Windows.Media.TranslateTransform();

                    for (int i = 1; i <= anzahl_sub_neu; i++)
                    {
                        sublabel_neu = arrlblmenu[TopPos_Labactive][i];
                        sublabel_neu.Visibility = Visibility.Visible;
                        sublabel_neu.RenderTransform = aniOpenTransformLabelStart;

                        aniOpenTransformLabelStart.BeginAnimation(TranslateTransform.YProperty, aniOpenTopDistanceStart);
                    }

                    // The lower top labels then slide down by label height × sub_heightfactor ×
                    // sublabel count over 0.5 s, with 60% acceleration and 40% deceleration. The
                    // closing step above uses this same value as its From value the next time
                    // another menu is chosen.
                    double startwert_Y = menuabstandoben * sub_heightfactor * anzahl_sub_neu;

                    System.Windows.Media.Animation.DoubleAnimation aniOpenTopDistance = new System.Windows.Media.Animation.DoubleAnimation();
                    aniOpenTopDistance.From = 0;
                    aniOpenTopDistance.To = startwert_Y;
                    aniOpenTopDistance.AccelerationRatio = 0.6;
                    aniOpenTopDistance.DecelerationRatio = 0.4;
                    aniOpenTopDistance.Duration = new Duration(TimeSpan.FromSeconds(0.5));

                    System.Windows.Media.TranslateTransform aniOpenTransformLabel = new System.Windows.Media.TranslateTransform();

                    // The loop runs through index 6, so lbl_navigationbackground moves together
                    // with the top labels below the selection.
                    for (int i = TopPos_Labactive + 1; i <= 6; i++)
                    {
                        Label aniOpenLabel = new Label();
                        aniOpenLabel = arrlbltops[i];
                        aniOpenLabel.RenderTransform = aniOpenTransformLabel;

                        aniOpenTransformLabel.BeginAnimation(TranslateTransform.YProperty, aniOpenTopDistance);
                    }
                }

                #endregion

                //alte Ansicht ohne submenu ausblenden
                if (labelselection == this.lbl_Start.Name)
                {
                    // Start has no submenu, so it is only recorded here; that makes its label get
                    // the normal top style again below.
                    label_altes_menu = this.lbl_Start;
                    this.modulstart.Visibility = Visibility.Hidden;
                }
                // Glossar, Quellen and Impressum are hidden without setting label_altes_menu, so
                // their labels keep whatever style they currently have.
                if (labelselection == this.lbl_Glossar.Name)
                {
                    this.modulglossar.Visibility = Visibility.Hidden;
                }
                if (labelselection == this.lbl_Quellen.Name)
                {
                    this.modulquellen.Visibility = Visibility.Hidden;
                }
                if (labelselection == this.lbl_Impressum.Name)
                {
                    this.modulimpressum.Visibility = Visibility.Hidden;
                }


                //style normales top label setzen
                Style menulabelstyle_top = this.FindResource("menulabelstyle_top") as Style;

                //altem top label den normalen style geben
                label_altes_menu.Style = menulabelstyle_top;

                //neue Ansicht einblenden
                if (label_aktives_menu.Name == this.lbl_Start.Name)
                {
                    // The new module is shown only after the old one has been hidden. Because
                    // equal names return early, the old and new modules always differ at this
                    // point.
                    this.modulstart.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_Kommune.Name)
                {
                    this.modulkommune.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_Baugebiet.Name)
                {
                    this.modulbaugebiet.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_SozialeInfrastruktur.Name)
                {
                    this.modulsozialeinfrastruktur.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_Szenarien.Name)
                {
                    this.modulszenarien.Visibility = Visibility.Visible;
                }

                if (label_aktives_menu.Name == this.lbl_Analyse.Name)
                {
                    this.modulanalyse.Visibility = Visibility.Visible;
                }

                if (label_aktives_menu.Name == this.lbl_Glossar.Name)
                {
                    this.modulglossar.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_Quellen.Name)
                {
                    this.modulquellen.Visibility = Visibility.Visible;
                }
                if (label_aktives_menu.Name == this.lbl_Impressum.Name)
                {
                    this.modulimpressum.Visibility = Visibility.Visible;
                }
                

                //annahme selection setzen
                lbl_inv_selected.Content = label_aktives_menu.Name;
                lbl_inv_selected.Focus();
            }
        }

        /*
         * Submenu Animation
         **/

        public void navigation_sub_send(object sender, MouseButtonEventArgs e)
        {
            // Adapts the mouse event to navigation_sub, so code can also call navigation_sub
            // directly with a label, as other handlers do.
            this.navigation_sub(sender);
        }

        public void navigation_sub(object sender)
        {
            // Mirrors the top-menu pattern using lbl_inv_selected_sub. The sender must be a Label,
            // and a click on the already-selected sublabel does nothing.
            Label label_aktives_sub = sender as Label;
            string labelselection = this.lbl_inv_selected_sub.Content as string;

            if (labelselection != label_aktives_sub.Name)
            {
                //new style label_aktives_sub
                Style menulabelstyle_sub_selected = this.FindResource("menulabelstyle_sub_selected") as Style;

                //set style of label_aktives_sub
                label_aktives_sub.Style = menulabelstyle_sub_selected;

                //alten lablestyle setzen
                Label oldsub = new Label();

                // Finds the previously selected sublabel by name. If nothing matches, as on the
                // first call, oldsub stays an unattached Label and the restyle below affects
                // nothing on screen.
                if (labelselection == this.lbl_Kommune_sub1.Name)
                {
                    oldsub = this.lbl_Kommune_sub1;
                }
                if (labelselection == this.lbl_Kommune_sub2.Name)
                {
                    oldsub = this.lbl_Kommune_sub2;
                }
                if (labelselection == this.lbl_Kommune_sub3.Name)
                {
                    oldsub = this.lbl_Kommune_sub3;
                }
                //Baugebiet
                if (labelselection == this.lbl_Baugebiet_sub1.Name)
                {
                    oldsub = this.lbl_Baugebiet_sub1;
                }
                if (labelselection == this.lbl_Baugebiet_sub2.Name)
                {
                    oldsub = this.lbl_Baugebiet_sub2;

                }
                if (labelselection == this.lbl_Baugebiet_sub3.Name)
                {
                    oldsub = this.lbl_Baugebiet_sub3;

                }
                if (labelselection == this.lbl_Baugebiet_sub4.Name)
                {
                    oldsub = this.lbl_Baugebiet_sub4;

                }
                if (labelselection == this.lbl_Baugebiet_sub5.Name)
                {
                    oldsub = this.lbl_Baugebiet_sub5;
                }
                //SozialeInfrastruktur
                if (labelselection == this.lbl_SozialeInfrastruktur_sub1.Name)
                {
                    oldsub = this.lbl_SozialeInfrastruktur_sub1;
                }
                if (labelselection == this.lbl_SozialeInfrastruktur_sub2.Name)
                {
                    oldsub = this.lbl_SozialeInfrastruktur_sub2;

                }
                if (labelselection == this.lbl_SozialeInfrastruktur_sub3.Name)
                {
                    oldsub = this.lbl_SozialeInfrastruktur_sub3;

                }

                //Szenarien
                if (labelselection == this.lbl_Szenarien_sub1.Name)
                {
                    oldsub = this.lbl_Szenarien_sub1;
                }
                if (labelselection == this.lbl_Szenarien_sub2.Name)
                {
                    oldsub = this.lbl_Szenarien_sub2;

                }
                if (labelselection == this.lbl_Szenarien_sub3.Name)
                {
                    oldsub = this.lbl_Szenarien_sub3;
                }

                //Analyse
                if (labelselection == this.lbl_Analyse_sub1.Name)
                {
                    oldsub = this.lbl_Analyse_sub1;
                }
                if (labelselection == this.lbl_Analyse_sub2.Name)
                {
                    oldsub = this.lbl_Analyse_sub2;
                }
                if (labelselection == this.lbl_Analyse_sub3.Name)
                {
                    oldsub = this.lbl_Analyse_sub3;

                }
                if (labelselection == this.lbl_Analyse_sub4.Name)
                {
                    oldsub = this.lbl_Analyse_sub4;
                }




                // The previous sublabel goes back to the normal style only after the new one has
                // been styled, so at no point are both shown as unselected.
                Style menulabelstyle_sub = this.FindResource("menulabelstyle_sub") as Style;
                oldsub.Style = menulabelstyle_sub;

                

                //new name is selection
                lbl_inv_selected_sub.Content = label_aktives_sub.Name;

                //choose submenu-reaction
                if (label_aktives_sub.Name == "lbl_Kommune_sub1") { this.modulkommune.tbctrl_kommune.SelectedIndex = 3; }
                // Sublabels map to tab indices in reverse order: sub1 gets the highest index and
                // the last sublabel gets 1. For Kommune, sub1→3, sub2→2 and sub3→1; index 0 is the
                // info tab, which no sublabel selects. The module entry handlers below apply the
                // same mapping backwards.
                if (label_aktives_sub.Name == "lbl_Kommune_sub2") { this.modulkommune.tbctrl_kommune.SelectedIndex = 2; }
                if (label_aktives_sub.Name == "lbl_Kommune_sub3") { this.modulkommune.tbctrl_kommune.SelectedIndex = 1; }

                if (label_aktives_sub.Name == "lbl_Baugebiet_sub1") { this.modulbaugebiet.tbctrl_baugebiet.SelectedIndex = 5; }
                if (label_aktives_sub.Name == "lbl_Baugebiet_sub2") { this.modulbaugebiet.tbctrl_baugebiet.SelectedIndex = 4; }
                if (label_aktives_sub.Name == "lbl_Baugebiet_sub3") { this.modulbaugebiet.tbctrl_baugebiet.SelectedIndex = 3; }
                if (label_aktives_sub.Name == "lbl_Baugebiet_sub4") { this.modulbaugebiet.tbctrl_baugebiet.SelectedIndex = 2; }
                if (label_aktives_sub.Name == "lbl_Baugebiet_sub5") { this.modulbaugebiet.tbctrl_baugebiet.SelectedIndex = 1; }

                if (label_aktives_sub.Name == "lbl_SozialeInfrastruktur_sub1") { this.modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex = 3; }
                if (label_aktives_sub.Name == "lbl_SozialeInfrastruktur_sub2") { this.modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex = 2; }
                if (label_aktives_sub.Name == "lbl_SozialeInfrastruktur_sub3") { this.modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex = 1; }

                if (label_aktives_sub.Name == "lbl_Szenarien_sub1") { this.modulszenarien.tbctrl_szenarien.SelectedIndex = 3; }
                if (label_aktives_sub.Name == "lbl_Szenarien_sub2") { this.modulszenarien.tbctrl_szenarien.SelectedIndex = 2; }
                if (label_aktives_sub.Name == "lbl_Szenarien_sub3") { this.modulszenarien.tbctrl_szenarien.SelectedIndex = 1; }

                // Analyse sub1 opens the overview. sub2 to sub4 stand for scenarios a, b and c:
                // from the overview they open that scenario's detail view, and when the overview
                // is not visible they switch the detail view in place.
                if (label_aktives_sub.Name == "lbl_Analyse_sub1")
                {
                    this.modulanalyse.showszenariouebersicht("uebersicht");
                }

                if (label_aktives_sub.Name == "lbl_Analyse_sub2")
                {
                    if (this.modulanalyse.usrctrl_analyseuebersicht.IsVisible)
                    {
                        this.modulanalyse.showszenariodetails("a");
                    }
                    else
                    {
                        this.modulanalyse.usrctrl_analysedetails.switchszenario("a");
                    }
                }
                if (label_aktives_sub.Name == "lbl_Analyse_sub3")
                {
                    if (this.modulanalyse.usrctrl_analyseuebersicht.IsVisible)
                    {
                        this.modulanalyse.showszenariodetails("b");
                    }
                    else
                    {
                        this.modulanalyse.usrctrl_analysedetails.switchszenario("b");
                    }
                }
                if (label_aktives_sub.Name == "lbl_Analyse_sub4")
                {
                    if (this.modulanalyse.usrctrl_analyseuebersicht.IsVisible)
                    {
                        this.modulanalyse.showszenariodetails("c");
                    }
                    else
                    {
                        this.modulanalyse.usrctrl_analysedetails.switchszenario("c");
                    }
                }

                // Each submenu change clears the info text and collapses the suggestion box, so
                // nothing from the previously shown tab stays on screen.
                usrctr_inputinfolabel.inputinfotext = "";
                usrctr_inputvorschlaglabel.Visibility = Visibility.Collapsed;
            }

        }

        //TopMenu und SubMenu-Reaktion

        public void navigation_start(object sender, EventArgs e)
        {
            // After the menu animation, every side box is made visible with its explanatory
            // placeholder text. This is the only entry handler here that leaves the suggestion and
            // validation boxes visible.
            navigation_animation(sender, e);
            //INPUTINFOLABEL----------------------------------
            usrctr_inputinfolabel.Visibility = Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "Diese Box liefert Informationen zu den erforderlichen Eingaben";

            //VORSCHLAGLABEL----------------------------------
            usrctr_inputvorschlaglabel.Visibility = Visibility.Visible;
            // In the suggestion box only the plain info text is shown; the table, the grid and the
            // chart variants are collapsed.
            usrctr_inputvorschlaglabel.stckpnl_vorschlagmittabelle.Visibility = Visibility.Collapsed;
            usrctr_inputvorschlaglabel.grd_vorschlagohnetabelle.Visibility = Visibility.Collapsed;
            usrctr_inputvorschlaglabel.grd_diagramm.Visibility = Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = Visibility.Visible;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Text = "Diese Box liefert Vorschläge zu den erforderlichen Eingaben";

            //INPUTVALIDATIONLABEL----------------------------------
            this.usrctr_inputvalidationlabel.Visibility = Visibility.Visible;
            this.usrctr_inputvalidationlabel.txt_inputvalidation.Text = ("Diese Box erscheint bei ungültigen Eingaben und weist auf Eingabewidersprüche hin.");

            //LEGENDE
            this.grd_mainlegend.Visibility = Visibility.Visible;
            this.txt_fkrversion.Visibility = Visibility.Visible;

            //SLIDER VIEWBOX

            slider_globalfontsize.Visibility = Visibility.Visible;
            txt_globalfontsize.Visibility = Visibility.Visible;
        }

        public void navigation_kommune(object sender, EventArgs e)
        {
            // The animation runs first so the module is visible, and then the submenu highlight is
            // taken from the module's current tab. Returning to a module therefore marks the tab
            // it was left on: 3 is struktur, 2 demographie, 1 finanzen and 0 info. Any other index
            // keeps tab_info. The tab's Name is passed to changesubmenuselection.
            navigation_animation(sender, e);
            string select_submenu = this.modulkommune.tab_info.Name;
            if (modulkommune.tbctrl_kommune.SelectedIndex == 3) { select_submenu = this.modulkommune.tab_struktur.Name; }
            if (modulkommune.tbctrl_kommune.SelectedIndex == 2) { select_submenu = this.modulkommune.tab_demographie.Name; }
            if (modulkommune.tbctrl_kommune.SelectedIndex == 1) { select_submenu = this.modulkommune.tab_finanzen.Name; }
            if (modulkommune.tbctrl_kommune.SelectedIndex == 0) { select_submenu = this.modulkommune.tab_info.Name; }

            changesubmenuselection(select_submenu);

            //INPUTINFOLABEL----------------------------------
            usrctr_inputinfolabel.Visibility = Visibility.Visible;
            // On entering a module the info text is cleared, and the suggestion and validation
            // boxes are collapsed, while the legend, version text and font-size slider stay
            // visible.
            usrctr_inputinfolabel.inputinfotext = "";

            //VORSCHLAGLABEL----------------------------------
            usrctr_inputvorschlaglabel.Visibility = Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = Visibility.Collapsed;

            //INPUTVALIDATIONLABEL----------------------------------
            this.usrctr_inputvalidationlabel.Visibility = Visibility.Collapsed;

            //LEGENDE
            this.grd_mainlegend.Visibility = Visibility.Visible;
            this.txt_fkrversion.Visibility = Visibility.Visible;

            //SLIDER VIEWBOX

            slider_globalfontsize.Visibility = Visibility.Visible;
            txt_globalfontsize.Visibility = Visibility.Visible;
        }
        public void navigation_baugebiet(object sender, EventArgs e)
        {
            // Same pattern as Kommune, with index 5 for spezifikation, 4 flaechenbilanz, 3 kosten,
            // 2 grundstuecksverkehr, 1 abschreibung and 0 info, matching sub1→5 through sub5→1 in
            // navigation_sub.
            navigation_animation(sender, e);
            string select_submenu = this.modulbaugebiet.tab_info.Name;
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 5) { select_submenu = this.modulbaugebiet.tab_spezifikation.Name; }
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 4) { select_submenu = this.modulbaugebiet.tab_flaechenbilanz.Name; }
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 3) { select_submenu = this.modulbaugebiet.tab_kosten.Name; }
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 2) { select_submenu = this.modulbaugebiet.tab_grundstuecksverkehr.Name; }
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 1) { select_submenu = this.modulbaugebiet.tab_abschreibung.Name; }
            if (modulbaugebiet.tbctrl_baugebiet.SelectedIndex == 0) { select_submenu = this.modulbaugebiet.tab_info.Name; }

            changesubmenuselection(select_submenu);

            //INPUTINFOLABEL----------------------------------
            usrctr_inputinfolabel.Visibility = Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "";

            //VORSCHLAGLABEL----------------------------------
            usrctr_inputvorschlaglabel.Visibility = Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = Visibility.Collapsed;

            //INPUTVALIDATIONLABEL----------------------------------
            this.usrctr_inputvalidationlabel.Visibility = Visibility.Collapsed;

            //LEGENDE
            this.grd_mainlegend.Visibility = Visibility.Visible;
            this.txt_fkrversion.Visibility = Visibility.Visible;

            //SLIDER VIEWBOX

            slider_globalfontsize.Visibility = Visibility.Visible;
            txt_globalfontsize.Visibility = Visibility.Visible;
        }
        public void navigation_sozialeinfrastruktur(object sender, EventArgs e)
        {
            // Same pattern with index 3 for kinderkrippe, 2 kindergarten, 1 grundschule and 0
            // info, matching sub1→3 through sub3→1 in navigation_sub.
            navigation_animation(sender, e);
            string select_submenu = this.modulsozialeinfrastruktur.tab_info.Name;
            if (modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex == 3) { select_submenu = this.modulsozialeinfrastruktur.tab_kinderkrippe.Name; }
            if (modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex == 2) { select_submenu = this.modulsozialeinfrastruktur.tab_kindergarten.Name; }
            if (modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex == 1) { select_submenu = this.modulsozialeinfrastruktur.tab_grundschule.Name; }
            if (modulsozialeinfrastruktur.tbctrl_sozialeinfrastruktur.SelectedIndex == 0) { select_submenu = this.modulsozialeinfrastruktur.tab_info.Name; }

            changesubmenuselection(select_submenu);

            //INPUTINFOLABEL----------------------------------
            usrctr_inputinfolabel.Visibility = Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "";

            //VORSCHLAGLABEL----------------------------------
            usrctr_inputvorschlaglabel.Visibility = Visibility.Collapsed;
            // The suggestion info text is collapsed separately from its box, so the placeholder
            // set by navigation_start does not reappear when the box is shown again for a field.
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = Visibility.Collapsed;

            //INPUTVALIDATIONLABEL----------------------------------
            this.usrctr_inputvalidationlabel.Visibility = Visibility.Collapsed;

            //LEGENDE
            this.grd_mainlegend.Visibility = Visibility.Visible;
            this.txt_fkrversion.Visibility = Visibility.Visible;

            //SLIDER VIEWBOX

            slider_globalfontsize.Visibility = Visibility.Visible;
            txt_globalfontsize.Visibility = Visibility.Visible;
        }

    }
}
