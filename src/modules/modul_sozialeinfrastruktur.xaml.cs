using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Globalization;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for modul_sozialeinfrastruktur.xaml
    /// </summary>
    public partial class modul_sozialeinfrastruktur : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Used only by inputlosingfocus, for the per-field inputvalidation_double calls.
        /// </summary>
        CommonMethods met = new CommonMethods();


        /// <summary>
        /// The constructor makes this instance the DataContext, and inputlosingfocus reads its
        /// a_/b_/c_ ausbau strings for the warning check. Assigning a new object to this field
        /// later does not change DataContext, which still points at the original instance.
        /// </summary>
        public InputData inputdata = new InputData();
        /// <summary>
        /// inputgotfocus reads suggestion strings from here by field: min, vorschlag, max, quelle
        /// and jahr for herstellung and betrieb, and a single value for gruppengroesse.
        /// </summary>
        public SuggestData suggestdata = new SuggestData();
        /// <summary>
        /// inputgotfocus reads one help text per input field from here.
        /// </summary>
        public InfoData infodata = new InfoData();

        /// <summary>
        /// inputgotfocus sets both flags to true whenever any input gains focus, even if nothing is
        /// edited. Nothing in this control sets them back, so any reset has to come from the host.
        /// </summary>
        public bool filechanged = false;
        public bool valueschanged = true;

        public modul_sozialeinfrastruktur()
        {
            InitializeComponent();
            DataContext = inputdata; // the inp_ controls bind two-way to the InputData properties of the same name
        }

        //keyboard control
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Both neighbours are predicted before the key is checked. Focus moves only when the
            // predicted neighbour's exact type is TextBox or ComboBox, so subclasses and other
            // controls at the edge of the form keep default key handling.
            UIElement Originalsndr = e.OriginalSource as UIElement;
            DependencyObject WillFocus = Originalsndr.PredictFocus(FocusNavigationDirection.Down);
            DependencyObject WillFocus1 = Originalsndr.PredictFocus(FocusNavigationDirection.Up);
            if (WillFocus != null)
            {
                {
                    if (WillFocus.GetType() == typeof(TextBox) || WillFocus.GetType() == typeof(ComboBox))
                    {
                        // Focus moves to the next element in tab order, which need not be the
                        // predicted one. Setting Handled stops the source control from also
                        // processing the key.
                        if (e.Key == Key.Return || e.Key == Key.Down)
                        {
                            e.Handled = true;
                            Originalsndr.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        }
                    }
                }
            }
            // This check is independent of the one above, but the two key sets do not overlap, so
            // one key press moves focus at most once. Modifiers must be exactly Control, so
            // Ctrl+Shift+Tab does not match.
            if (WillFocus1 != null)
            {
                {
                    if (WillFocus1.GetType() == typeof(TextBox) || WillFocus1.GetType() == typeof(ComboBox))
                    {
                        if (e.Key == Key.Up || (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Tab))
                        {
                            e.Handled = true;
                            Originalsndr.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                        }
                    }
                }
            }
        }
        private void Grid_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.Text == ".")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reverses the display format produced by datenaufbereitung_double. For example, "-
        /// 1.234,5 €" becomes "- 1234,5 €", then "- 1234.5 €", then "-1234.5 €", then "-1234.5",
        /// which parses to -1234.5. An empty string gives 0. Any text that fails to parse also
        /// returns 0, as does null, whose first Replace throws inside the try. A zero result
        /// therefore cannot tell a real zero from bad input.
        /// </summary>
        public double ToDouble(string In)
        {
            try
            {
                if (In == "") { In = "0"; }
                In = In.Replace(".", "");
                In = In.Replace(",", ".");
                In = In.Replace("- ", "-");
                In = In.Replace(" €", "");
                
                return Double.Parse(In, CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Formats a number for display with the current culture's group and decimal marks, at most
        /// two decimals, and a "- " prefix for negatives. Under a German culture, 1234.567 becomes
        /// "1.234,57" and -2500 becomes "- 2.500".
        /// </summary>
        public static string datenaufbereitung_double(double In)
        {
            
            string outstring;
            // In / Math.Round(In) equals exactly 1 only for whole numbers, so quotient picks the
            // branch. When the value rounds to 0, the divisor is forced to ±1 to avoid dividing by
            // zero. For example 0.4 gives a divisor of 1 and quotient 0.4, so it takes the
            // decimal branch.
            double gerundet = Math.Round(In);
            if (gerundet == 0)
            {
                if (In < 0) {gerundet = -1;}
                if (In > 0) {gerundet = 1;}
                if (In == 0) {gerundet = 1;}
            }
            double quotient = In / gerundet;
            try
            {
                // Zero is handled on its own because the "#,#" pattern formats 0 as an empty
                // string.
                if (In == 0)
                {
                    outstring = "0";
                }
                else if (quotient != 1)
                {
                    string vornull = "";
                    // "#,#.##" drops the leading zero, so 0.5 would show as ",5", and the "0" is
                    // added to give "0,5". A value such as 0.996 formats as "1", so no zero is
                    // added. A value such as 0.004 formats as an empty string and ends up as just
                    // "0".
                    if (In > -1 && In < 1 && Math.Abs(In).ToString("#,#.##") != "1")
                    {
                        vornull = "0";
                    }
                    if (In < 0)
                    {
                        In = In * -1;
                        outstring = "- " + vornull + In.ToString("#,#.##");
                    }
                    else
                    {
                        outstring = vornull + In.ToString("#,#.##");
                    }
                }
                else
                {
                    // Whole numbers use the pattern without decimals, so 2500.0 shows as "2.500"
                    // rather than with a trailing separator.
                    if (In < 0)
                    {
                        In = In * -1;
                        outstring = "- " + In.ToString("#,#");
                    }
                    else
                    {
                        outstring = In.ToString("#,#");
                    }
                }
            }
            catch
            {
                outstring = In.ToString();
            }
            return outstring;
        }

        // Input und InputLeave

        public delegate void EventDelegateInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle);
        /// <summary>
        /// Raised from inputgotfocus. The array always has five slots in the order min, vorschlag,
        /// max, quelle, jahr. The flag is true only when all five were filled from a herstellung or
        /// betrieb suggestion.
        /// </summary>
        public event EventDelegateInput inputEvent;

        /// <summary>
        /// With no subscriber, the call does nothing.
        /// </summary>
        public void OnEventInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            if (inputEvent != null)
            {
                inputEvent(infotext, vorschlagdaten, vorschlagmittabelle);
            }
        }

        public delegate void EventDelegateTabfocus(string tabname);
        /// <summary>
        /// Carries the Name of the TabItem that gained focus.
        /// </summary>
        public event EventDelegateTabfocus tabfocusEvent;

        public void OnEventTabfocus(string tabname)
        {
            if (tabfocusEvent != null)
            {
                tabfocusEvent(tabname);
            }
        }

        private void tabitemgotfocus(object sender, RoutedEventArgs e)
        {
            // Assumes the handler is attached only to TabItems. The Name is passed on unchanged.
            TabItem snd = sender as TabItem;
            string tname = snd.Name;

            tabitemgotfocus_send(tname);
        }

        /// <summary>
        /// Public, so the host can raise the same tab event for a name of its choosing.
        /// </summary>
        public void tabitemgotfocus_send(string tabname)
        {
            {
                OnEventTabfocus(tabname);
            }
        }

        /// <summary>
        /// Acts only on an exact TextBox. inputlosingfocus also calls this to select rejected text
        /// so it can be retyped directly.
        /// </summary>
        private void selectall(object sender, RoutedEventArgs e)
        {
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox snd = sender as TextBox;
                snd.SelectAll();
            }
        }

        private void inputgotfocus(object sender, RoutedEventArgs e)
        {
            string infoout = "";
            // These defaults are what gets sent for fields without suggestions. Gruppengroesse
            // fields fill only slot 1 and leave the flag false.
            string[] vorschlagout = new string[] { "", "","","","" };
            bool vorschlagmittabelle = false;
            valueschanged = true;
            filechanged = true;

            // These placeholders keep the name checks below from failing when the sender is a
            // ComboBox. In that case inptxtbox keeps an empty Name, no branch matches, and the
            // combo box sends empty info with empty suggestions.
            TextBox inptxtbox = new TextBox();
            ComboBox inpcombobox = new ComboBox();

            if (sender.GetType() == typeof(TextBox))
            {
                inptxtbox = sender as TextBox;
                // The highlighted style is set here. inputlosingfocus puts tabpagetextboxstyle
                // back only when validation passes, so a field that fails keeps this look.
                Style sselected = this.FindResource("tabpagetextboxselectedstyle") as Style;
                inptxtbox.Style = sselected;
            }
            else if (sender.GetType() == typeof(ComboBox))
            {
                inpcombobox = sender as ComboBox;
            }

            try
            {
                { 
                    // The checks are separate ifs, not else-if, so every name is compared. Each
                    // name matches at most one branch, and a name that matches nothing sends empty
                    // text.
                    if (inptxtbox.Name == "inp_kinderkrippe_verfuegbarekapazitaet") { infoout = infodata.kinderkrippe_verfuegbarekapazitaet;}
                    if (inptxtbox.Name == "inp_kinderkrippe_kostenansatzerweiterungsmassnahmenprokind") { infoout = infodata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind; vorschlagout[0] = suggestdata.kinderkrippe_herstellung_min; vorschlagout[1] = suggestdata.kinderkrippe_herstellung_vorschlag; vorschlagout[2] = suggestdata.kinderkrippe_herstellung_max; vorschlagout[3] = suggestdata.kinderkrippe_herstellung_quelle; vorschlagout[4] = suggestdata.kinderkrippe_herstellung_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_kinderkrippe_einmaligefoerderungen") { infoout = infodata.kinderkrippe_einmaligefoerderungen; }
                    if (inptxtbox.Name == "inp_kinderkrippe_betriebskostenprokind") { infoout = infodata.kinderkrippe_betriebskostenprokind; vorschlagout[0] = suggestdata.kinderkrippe_betrieb_min; vorschlagout[1] = suggestdata.kinderkrippe_betrieb_vorschlag; vorschlagout[2] = suggestdata.kinderkrippe_betrieb_max; vorschlagout[3] = suggestdata.kinderkrippe_betrieb_quelle; vorschlagout[4] = suggestdata.kinderkrippe_betrieb_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_kinderkrippe_jaehrlichefoerderungprokind") { infoout = infodata.kinderkrippe_jaehrlichefoerderungprokind; }
                    if (inptxtbox.Name == "inp_kinderkrippe_gruppengroesse") { infoout = infodata.kinderkrippe_gruppengroesse; vorschlagout[1] = suggestdata.kinderkrippe_gruppengroesse; }

                    if (inptxtbox.Name == "inp_kiga_verfuegbarekapazitaet") { infoout = infodata.kiga_verfuegbarekapazitaet; }
                    if (inptxtbox.Name == "inp_kiga_kostenansatzerweiterungsmassnahmenprokind") { infoout = infodata.kiga_kostenansatzerweiterungsmassnahmenprokind; vorschlagout[0] = suggestdata.kiga_herstellung_min; vorschlagout[1] = suggestdata.kiga_herstellung_vorschlag; vorschlagout[2] = suggestdata.kiga_herstellung_max; vorschlagout[3] = suggestdata.kiga_herstellung_quelle; vorschlagout[4] = suggestdata.kiga_herstellung_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_kiga_einmaligefoerderungen") { infoout = infodata.kiga_einmaligefoerderungen; }
                    if (inptxtbox.Name == "inp_kiga_betriebskostenprokind") { infoout = infodata.kiga_betriebskostenprokind; vorschlagout[0] = suggestdata.kiga_betrieb_min; vorschlagout[1] = suggestdata.kiga_betrieb_vorschlag; vorschlagout[2] = suggestdata.kiga_betrieb_max; vorschlagout[3] = suggestdata.kiga_betrieb_quelle; vorschlagout[4] = suggestdata.kiga_betrieb_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_kiga_jaehrlichefoerderungprokind") { infoout = infodata.kiga_jaehrlichefoerderungprokind; }
                    if (inptxtbox.Name == "inp_kiga_gruppengroesse") { infoout = infodata.kiga_gruppengroesse; vorschlagout[1] = suggestdata.kiga_gruppengroesse; }

                    if (inptxtbox.Name == "inp_grundschule_verfuegbarekapazitaet") { infoout = infodata.grundschule_verfuegbarekapazitaet; }
                    if (inptxtbox.Name == "inp_grundschule_kostenansatzerweiterungsmassnahmenprokind") { infoout = infodata.grundschule_kostenansatzerweiterungsmassnahmenprokind; vorschlagout[0] = suggestdata.grundschule_herstellung_min; vorschlagout[1] = suggestdata.grundschule_herstellung_vorschlag; vorschlagout[2] = suggestdata.grundschule_herstellung_max; vorschlagout[3] = suggestdata.grundschule_herstellung_quelle; vorschlagout[4] = suggestdata.grundschule_herstellung_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_grundschule_einmaligefoerderungen") { infoout = infodata.grundschule_einmaligefoerderungen; }
                    if (inptxtbox.Name == "inp_grundschule_betriebskostenprokind") { infoout = infodata.grundschule_betriebskostenprokind; vorschlagout[0] = suggestdata.grundschule_betrieb_min; vorschlagout[1] = suggestdata.grundschule_betrieb_vorschlag; vorschlagout[2] = suggestdata.grundschule_betrieb_max; vorschlagout[3] = suggestdata.grundschule_betrieb_quelle; vorschlagout[4] = suggestdata.grundschule_betrieb_jahr;vorschlagmittabelle = true; }
                    if (inptxtbox.Name == "inp_grundschule_jaehrlichefoerderungprokind") { infoout = infodata.grundschule_jaehrlichefoerderungprokind; }
                    if (inptxtbox.Name == "inp_grundschule_gruppengroesse") { infoout = infodata.grundschule_gruppengroesse; vorschlagout[1] = suggestdata.grundschule_gruppengroesse; }
                }
            
        
            }
            catch
            {
                // If reading infodata or suggestdata throws, a fixed message replaces the info
                // text. Only slot 1 is cleared, so any slots filled before the failure are still
                // sent.
                infoout = "Derzeit keine Information möglich.";
                vorschlagout[1] = "";
                vorschlagmittabelle = false;
            }
            finally
            {
                // Runs whether or not the lookup failed, so listeners get exactly one inputEvent
                // per focus gain.
                inputgotfocus_send(infoout, vorschlagout, vorschlagmittabelle);
            }
        }

        public void inputgotfocus_send(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            {
                OnEventInput(infotext, vorschlagdaten, vorschlagmittabelle);
            }
        }

        public delegate void EventDelegateInputLosingFocus(string validationtext);
        public event EventDelegateInputLosingFocus inputlosingfocusEvent;

        public void OnEventInputLosingFocus(string validationtext)
        {
            if (inputlosingfocusEvent != null)
            {
                inputlosingfocusEvent(validationtext);
            }
        }

        /// <summary>
        /// One flag is shared by all three betriebskosten fields. After one warning, none of them
        /// warns again until lostfocusafterwarning resets it.
        /// </summary>
        private bool warningreceived { get; set; }
 
        /// <summary>
        /// Validates the text box losing focus and reports the result. A non-empty result keeps the
        /// box highlighted with its text selected. An empty result restores the normal style and
        /// reformats the text.
        /// </summary>
        private void inputlosingfocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox inptxtbox = sender as TextBox;
                string validationout = "";
                bool hatwert = false;

                if (inptxtbox.Name == "inp_kinderkrippe_verfuegbarekapazitaet")
                {
                    // Every field uses the same flag and number arguments. Only the control passed
                    // in and the unit label change from field to field.
                    validationout = met.inputvalidation_double(inp_kinderkrippe_verfuegbarekapazitaet, false, 0, true, 0, false, 0, "Kinder", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kinderkrippe_kostenansatzerweiterungsmassnahmenprokind")
                {
                    validationout = met.inputvalidation_double(inp_kinderkrippe_kostenansatzerweiterungsmassnahmenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kinderkrippe_einmaligefoerderungen")
                {
                    validationout = met.inputvalidation_double(inp_kinderkrippe_einmaligefoerderungen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kinderkrippe_betriebskostenprokind")
                {
                    validationout = met.inputvalidation_double(inp_kinderkrippe_betriebskostenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                    //Warning if no expansion is entered but useful costs
                    if (ToDouble(inptxtbox.Text) > 2500 && inputdata.a_kinderkrippe_ausbau == "Nein" && inputdata.b_kinderkrippe_ausbau == "Nein" && inputdata.c_kinderkrippe_ausbau == "Nein" && warningreceived == false)
                    {
                        validationout = "Warnung: Sie nehmen keinen Ausbau der Kinderkrippen vor (s.Szenario-Eingaben). Die laufenden Kosten dürften daher deutlich geringer ausfallen, als dies bei einem Ausbau der Fall wäre. Sie können trotzdem fortfahren.";
                        warningreceived = true;
                    }
                }
                if (inptxtbox.Name == "inp_kinderkrippe_jaehrlichefoerderungprokind")
                {
                    validationout = met.inputvalidation_double(inp_kinderkrippe_jaehrlichefoerderungprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kinderkrippe_gruppengroesse")
                {
                    validationout = met.inputvalidation_double(inp_kinderkrippe_gruppengroesse, false, 0, true, 0, false, 0, "Kinder/Gruppe", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kiga_verfuegbarekapazitaet")
                {
                    validationout = met.inputvalidation_double(inp_kiga_verfuegbarekapazitaet, false, 0, true, 0, false, 0, "Kinder", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kiga_kostenansatzerweiterungsmassnahmenprokind")
                {
                    validationout = met.inputvalidation_double(inp_kiga_kostenansatzerweiterungsmassnahmenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kiga_einmaligefoerderungen")
                {
                    validationout = met.inputvalidation_double(inp_kiga_einmaligefoerderungen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kiga_betriebskostenprokind")
                {
                    validationout = met.inputvalidation_double(inp_kiga_betriebskostenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                    //Warning if no expansion is entered but useful costs
                    if (ToDouble(inptxtbox.Text) > 2500 && inputdata.a_kiga_ausbau == "Nein" && inputdata.b_kiga_ausbau == "Nein" && inputdata.c_kiga_ausbau == "Nein" && warningreceived == false)
                    {
                        validationout = "Warnung: Sie nehmen keinen Ausbau der Kindergärten vor (s.Szenario-Eingaben). Die laufenden Kosten dürften daher deutlich geringer ausfallen, als dies bei einem Ausbau der Fall wäre. Sie können trotzdem fortfahren.";
                        warningreceived = true;
                    }
                }
                if (inptxtbox.Name == "inp_kiga_jaehrlichefoerderungprokind")
                {
                    validationout = met.inputvalidation_double(inp_kiga_jaehrlichefoerderungprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_kiga_gruppengroesse")
                {
                    validationout = met.inputvalidation_double(inp_kiga_gruppengroesse, false, 0, true, 0, false, 0, "Kinder/Gruppe", "default", "", "");
                }
                if (inptxtbox.Name == "inp_grundschule_verfuegbarekapazitaet")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_verfuegbarekapazitaet, false, 0, true, 0, false, 0, "Kinder", "default", "", "");
                }
                if (inptxtbox.Name == "inp_grundschule_kostenansatzerweiterungsmassnahmenprokind")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_kostenansatzerweiterungsmassnahmenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_grundschule_einmaligefoerderungen")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_einmaligefoerderungen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (inptxtbox.Name == "inp_grundschule_betriebskostenprokind")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_betriebskostenprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                    //Warning if no expansion is entered but useful costs
                    if (ToDouble(inptxtbox.Text) > 2500 && inputdata.a_grundschule_ausbau == "Nein" && inputdata.b_grundschule_ausbau == "Nein" && inputdata.c_grundschule_ausbau == "Nein" && warningreceived == false)
                    {
                        validationout = "Warnung: Sie nehmen keinen Ausbau der Grundschulen vor (s.Szenario-Eingaben). Die laufenden Kosten dürften daher deutlich geringer ausfallen, als dies bei einem Ausbau der Fall wäre. Sie können trotzdem fortfahren.";
                        warningreceived = true;
                    }
                }
                if (inptxtbox.Name == "inp_grundschule_jaehrlichefoerderungprokind")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_jaehrlichefoerderungprokind, false, 0, true, 0, false, 0, "€/Kind", "default", "", "");
                }
                if (inptxtbox.Name == "inp_grundschule_gruppengroesse")
                {
                    validationout = met.inputvalidation_double(inp_grundschule_gruppengroesse, false, 0, true, 0, false, 0, "Kinder/Klasse", "default", "", "");
                }

                
                // Sent even when empty, so listeners can clear an earlier message.
                inputlosingfocus_send(validationout);
                // Both validation errors and the warning take this path. The event is marked
                // handled and the text is selected for correction.
                if (validationout != "")
                {
                    e.Handled = true;
                    selectall(sender, e);
                }
                else
                {
                    Style snormal = this.FindResource("tabpagetextboxstyle") as Style;
                    inptxtbox.Style = snormal;
                    // Valid non-empty text is parsed and rewritten in display form. For example
                    // "1234,5" becomes "1.234,5" under a German culture. An empty field stays
                    // empty, because hatwert is never set to true here.
                    if (inptxtbox.Text != "" || hatwert == true)
                    {
                        double auxdouble = ToDouble(inptxtbox.Text);
                        inptxtbox.Text = datenaufbereitung_double(auxdouble);
                    }
                }
            }
        }
        /// <summary>
        /// Re-arms the warning for all three betriebskosten fields whenever the element this
        /// handler is attached to loses focus.
        /// </summary>
        private void lostfocusafterwarning(object sender, RoutedEventArgs e)
        {
            warningreceived = false;
        }
        /// <summary>
        /// Public, so the host can send its own validation text through the same event.
        /// </summary>
        public void inputlosingfocus_send(string validationtext)
        {
            {
                
                OnEventInputLosingFocus(validationtext);

            }
        }

    }
}
