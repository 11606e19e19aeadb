using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaktionslogik für modul_szenarien.xaml
    /// </summary>
    public partial class modul_szenarien : UserControl
    {
        /// <summary>
        /// Set to true by inputgotfocus and selectaufsiedlungsverlauf; nothing in this class ever
        /// sets it back to false.
        /// </summary>
        public bool filechanged;
        /// <summary>
        /// Carries the Name of the TabItem that received focus; raised only through
        /// OnEventTabfocus.
        /// </summary>
        public delegate void EventDelegateTabfocus(string tabname); 
        public event EventDelegateTabfocus tabfocusEvent;
        /// <summary>
        /// Carries the info text for the focused input, a five-slot suggestion array of which this
        /// class fills only index 1, and a flag that every caller in this class passes as false.
        /// </summary>
        public delegate void EventDelegateInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle);
        public event EventDelegateInput inputEvent;
        /// <summary>
        /// Carries the message returned by CommonMethods.inputvalidation_double, or an empty string
        /// when the field passed or has no check at all.
        /// </summary>
        public delegate void EventDelegateInputLosingFocus(string validationtext);
        public event EventDelegateInputLosingFocus inputlosingfocusEvent;

        /// <summary>
        /// Only inputvalidation_double is used from it, once per validated text box in
        /// inputlosingfocus.
        /// </summary>
        CommonMethods met = new CommonMethods();
        public InputData inputdata = new InputData();
        /// <summary>
        /// Supplies the one suggestion string that inputgotfocus puts into slot 1 for the
        /// kostenansatzerweiterungsmassnahmen fields of all three scenarios.
        /// </summary>
        public SuggestData suggestdata = new SuggestData();
        /// <summary>
        /// Supplies the per-field info texts that inputgotfocus and selectaufsiedlungsverlauf send
        /// out through inputEvent.
        /// </summary>
        public InfoData infodata = new InfoData();
        /// <summary>
        /// A private instance created together with this control;
        /// sozialeinfrastruktur_getrelevantdata reads betrachtungszeitraum_siedlungsphase from this
        /// instance, so the value is whatever this instance holds, not the state of any other
        /// modul_analyse object.
        /// </summary>
        modul_analyse analyse = new modul_analyse();

        /// <summary>
        /// Starts as true and, like filechanged, is only ever set to true inside this class (on
        /// focus and on curve clicks).
        /// </summary>
        public bool valueschanged = true;

       /// <summary>
       /// The constructor does not attach the calculation handlers; the owner has to call
       /// subscribetoevents afterwards, or slider moves, aufsiedlungmaximal edits and curve
       /// selections will not recalculate anything here.
       /// </summary>
       public modul_szenarien()
        {
            // Has to run before anything else: it creates the named inp_, img_ and grd_ controls
            // that every handler below reads or writes.
            InitializeComponent();
            DataContext = inputdata; // the inp_ controls bind two-way to the InputData properties of the same name
        }

       /// <summary>
       /// Attaches one berechnung handler per scenario to four driver controls each. Every call
       /// adds the handlers again, so calling it twice makes each change run the full simulation
       /// twice.
       /// </summary>
       public void subscribetoevents()
       {
           // NOTWENDIG: Slider subscriben, da bei aktiver Sliderbewegung der LostFocus Event nicht feuert! daher ValueChanged
               //Berechnungen im Modul: Erweiterungsbedarf soziale Infrastruktur
               inp_a_binnenzuzugsquote.ValueChanged += berechnung_sozialeinfrastruktur_a;
               // ValueChanged fires for each intermediate value of a drag, so a single drag reruns
               // the whole yearly simulation many times.
               inp_a_auslastungsgradzumende.ValueChanged += berechnung_sozialeinfrastruktur_a;
               // The aufsiedlungmaximal text boxes recalculate only when they lose focus, not on
               // each keystroke.
               inp_a_aufsiedlungmaximal.LostFocus += berechnung_sozialeinfrastruktur_a;
               // SelectionChanged fires for user picks and also for the SelectedValue set in
               // selectaufsiedlungsverlauf, but only when the selected value actually changes.
               inp_a_aufsiedlungsverlauf.SelectionChanged += berechnung_sozialeinfrastruktur_a;
               // Scenarios b and c wire the same four kinds of control to their own berechnung
               // method; the scenario letter in each control name must match the handler's letter.
               inp_b_binnenzuzugsquote.ValueChanged += berechnung_sozialeinfrastruktur_b;
               inp_b_auslastungsgradzumende.ValueChanged += berechnung_sozialeinfrastruktur_b;
               inp_b_aufsiedlungmaximal.LostFocus += berechnung_sozialeinfrastruktur_b;
               inp_b_aufsiedlungsverlauf.SelectionChanged += berechnung_sozialeinfrastruktur_b;
               inp_c_binnenzuzugsquote.ValueChanged += berechnung_sozialeinfrastruktur_c;
               inp_c_auslastungsgradzumende.ValueChanged += berechnung_sozialeinfrastruktur_c;
               inp_c_aufsiedlungmaximal.LostFocus += berechnung_sozialeinfrastruktur_c;
               inp_c_aufsiedlungsverlauf.SelectionChanged += berechnung_sozialeinfrastruktur_c;
       }

        /// <summary>
        /// Turns Enter and Down into forward tab navigation, and Up or Ctrl+Tab into backward
        /// navigation, but only when the element predicted in that direction is exactly a TextBox
        /// or a ComboBox.
        /// </summary>
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //set focus to next controll when "enter" hit
            var uielement = e.OriginalSource as UIElement;
            // PredictFocus only decides whether a jump is allowed; the jump itself uses Next or
            // Previous in tab order, which can land on a different element than the one predicted.
            var item = uielement.PredictFocus(FocusNavigationDirection.Down);
            var item2 = uielement.PredictFocus(FocusNavigationDirection.Up);

            if (item != null)
            {
                // GetType() equality excludes subclasses, so a derived control or any other
                // element below leaves Enter and Down with their normal behaviour.
                if (item.GetType() == typeof(TextBox) || item.GetType() == typeof(ComboBox))
                {
                    if (e.Key == Key.Return || e.Key == Key.Down)
                    {
                        // Marking the key handled keeps the focused control from also processing
                        // Enter or Down after the focus has moved.
                        e.Handled = true;
                        uielement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                }
            }

            // Checked independently of the downward case; the key sets do not overlap, so at most
            // one of the two moves happens per key press.
            if (item2 != null)
            {
                if (item2.GetType() == typeof(TextBox) || item2.GetType() == typeof(ComboBox))
                {
                    // Requires Control alone: Ctrl+Shift+Tab does not match this equality and is
                    // left to normal processing.
                    if (e.Key == Key.Up || (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Tab))
                    {
                        e.Handled = true;
                        uielement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                }
            }
        }

        /// <summary>
        /// Tunnels from the grid, so it sees every text input of the child text boxes before they
        /// insert it.
        /// </summary>
        private void Grid_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            //block "." input to textbox
            if (e.Text == ".")
            {
                e.Handled = true;
            }
        }


        //Eigene Methoden
        #region Allgemeine Eigene Methoden

        //Konvertierung XAML-Input String in double
        public double ToDouble(string In)
        {
            // Parses text with ',' as the decimal mark: '1.234,5 €' loses the dot, turns the comma
            // into '.', drops ' €' and becomes 1234.5, and '- 1.000 €' becomes -1000. Empty text
            // gives 0, and so does null or anything that still fails to parse, because the catch
            // returns 0.
            try
            {
                // Empty text is treated as zero rather than as a parse failure.
                if (In == "")
                {
                    In = "0";
                }

                // Every dot is removed as a grouping mark, before the comma is turned into the
                // decimal point; reversing these two steps would delete the decimal point.
                In = In.Replace(".", "");
                In = In.Replace(",", ".");
                // Joins the '- ' prefix that datenaufbereitung_double writes for negative values,
                // so its output parses back to the same sign.
                In = In.Replace("- ", "-");
                // Only ' €' with a leading space is stripped; text such as '5€' keeps the sign,
                // fails to parse and ends as 0.
                In = In.Replace(" €", "");
                // InvariantCulture makes '.' the decimal point whatever the user's culture is,
                // which the replacements above depend on.
                return double.Parse(In, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Every failure ends here, so callers cannot tell invalid text from a real 0.
                return 0;
            }
        }

        //Konvertierung double in signed Int32
        public static int DoubleToInt(double In)
        {
            // Rounds half to even and returns 0 for NaN, infinities or results outside Int32. For
            // example, 10.5 gives 10, 11.5 gives 12 and 3e10 gives 0.
            int Out;
            try
            {
                // The cast to decimal throws OverflowException for NaN and infinities, which lands
                // in the catch.
                decimal value = (decimal)In;
                // decimal.Round without a mode uses banker's rounding (MidpointRounding.ToEven).
                value = decimal.Round(value);
                // Throws OverflowException when the rounded value is outside the Int32 range; that
                // is also caught below.
                Out = (int)value;
            }
            catch
            {
                Out = 0;
            }
            return Out;
        }

        public static string datenaufbereitung_double(double In)
        {
            //Anzahl Nachkommastellen
            double runden = Math.Round(In);
            // runden is the nearest integer; Math.Round rounds half to even, so 0.5 and -0.5 both
            // give 0. A zero result is replaced by ±1 below, so the division into nachkomma never
            // divides by zero.
            if (runden == 0)
            {
                if (In < 0)
                {
                    runden = -1;
                }
                if (In > 0)
                {
                    runden = 1;
                }
                if (In == 0)
                {
                    runden = 1;
                }
            }
            // nachkomma is exactly 1.0 only when In equals its rounded value, i.e. In is a whole
            // number, such as 7 / 7. A value like 7.25 gives 7.25 / 7 and takes the decimal
            // branch, and 0.4 gives 0.4 / 1.
            double nachkomma = In/runden;
            try
            {
                // Needed because the custom format '#,#' turns 0 into an empty string; this check
                // also covers the case where runden was forced to 1 for 0.
                if (In == 0.0)
                {
                    return "0";
                }
                else if (nachkomma != 1.0)
                {
                    string vornull = "";

                    // The '#' placeholders drop the leading zero, so 0.4 would print as ',4'. The
                    // '1' test covers values such as 0.999, which round up to '1' at two decimals;
                    // no '0' is added then, so the result is '1' and not '01'.
                    if ((In > -1) && (In < 1) && (Math.Abs(In).ToString("#,#.##") != "1"))
                    {
                        vornull = "0";
                    }

                    if (In < 0)
                    {
                        // The absolute value is formatted and the sign written separately as '- '
                        // with a space; for example, -0.4 becomes '- 0,4' under a comma-decimal
                        // culture.
                        In = In * (-1);
                        return "- "+vornull+In.ToString("#,#.##");
                    }
                    else
                    {
                        return vornull+In.ToString("#,#.##");
                    }
                }
                else
                {
                    // Whole-number branch without decimal places; for example, -1200 gives '-
                    // 1.200' under a culture that groups with '.'.
                    if (In < 0)
                    {
                        In = In * (-1);
                        return "- "+In.ToString("#,#");
                    }
                        else
                    {
                        return In.ToString("#,#");
                    }
                }
            }
            catch
            {
                // Fallback to the plain default format if the custom formatting throws.
                return In.ToString();
            }
        }

        #endregion //

        #region Tab Focus Event Handling

        //Hier der Event für den FokusEintrag auf Tabs
        public void OnEventTabfocus(String tabname)
        {
            // Raising with no handler attached does nothing.
            if (this.tabfocusEvent != null)
                this.tabfocusEvent(tabname);
        }

        /// <summary>
        /// The sender is expected to be a TabItem; its Name is forwarded unchanged as the tab
        /// identifier.
        /// </summary>
        private void tabitemgotfocus(object sender, System.Windows.RoutedEventArgs e)
        {
            TabItem tabitem = sender as TabItem;
            string tabname = tabitem.Name;

            //Event auslösen
            tabitemgotfocus_send(tabname);
        }

        /// <summary>
        /// Public, so tabfocusEvent can also be raised with any name without a real focus change.
        /// </summary>
        public void tabitemgotfocus_send(string tabname)
        {
            OnEventTabfocus(tabname);
        }
        #endregion //TabItem Got Focus

        #region Input Focus Event Handling

        //Hier der Event für den FokusEintrag auf Inputtextboxes
        public void OnEventInput(String infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            if (this.inputEvent != null)
                this.inputEvent(infotext, vorschlagdaten, vorschlagmittabelle);
        }

        /// <summary>
        /// Only exact TextBox senders get their text selected; anything else is ignored.
        /// inputlosingfocus also calls this after a failed validation so the user can retype
        /// directly.
        /// </summary>
        private void selectall(object sender, RoutedEventArgs e)
        {
            //Type und Input prüfen..
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox textbox = sender as TextBox;
                textbox.SelectAll();
            }
        }

        /// <summary>
        /// Runs when an input gains focus. It marks the data as changed and switches text boxes to
        /// their selected style. It then looks up the info text, and for cost fields a suggestion,
        /// by control name, and always raises inputEvent through the finally block, even if the
        /// lookup threw.
        /// </summary>
        private void inputgotfocus(object sender, System.Windows.RoutedEventArgs e)
        {
            //Infotextvariable initialisieren
            string infotext = "";
            // All five suggestion slots start as empty strings; only slot 1 is ever filled below.
            string[] vorschlagdaten = new string[5];
            vorschlagdaten[0] = "";
            vorschlagdaten[1] = "";
            vorschlagdaten[2] = "";
            vorschlagdaten[3] = "";
            vorschlagdaten[4] = "";
            bool vorschlagmittabelle = false;

            // Focus alone counts as a change: both flags are raised before any value is actually
            // edited.
            valueschanged = true;
            filechanged = true;

            //Type und Input prüfen..

            TextBox tb = new TextBox();
            // Placeholder controls, together with the TextBox just above, have an empty Name. This
            // lets the name comparisons below read all three variables without null checks; only
            // the variable matching the sender's type is replaced.
            ComboBox cbx = new ComboBox();
            Slider sldr = new Slider();

            if (sender.GetType() == typeof(TextBox))
            {
                tb = sender as TextBox;
                // The three free-text anmerkungenszenarien boxes get their own selected style and
                // every other text box gets tabpagetextboxselectedstyle; inputlosingfocus later
                // restores the matching unselected style.
                if (tb.Name == "inp_a_anmerkungenszenarien" || tb.Name == "inp_b_anmerkungenszenarien" || tb.Name == "inp_c_anmerkungenszenarien")
                {
                    //Style ändern bei aktivierten Textboxen
                    var style = this.FindResource("tabpagefreetextboxselectedstyle") as Style;
                    tb.Style = style;
                }
                else
                { 
                    //Style ändern bei aktivierten Textboxen
                    var style = this.FindResource("tabpagetextboxselectedstyle") as Style;
                    tb.Style = style;
                }
            }
            else if (sender.GetType() == typeof(ComboBox))
            {
                cbx = sender as ComboBox;
            }
            else if (sender.GetType() == typeof(Slider))
            {
                sldr = sender as Slider;
            }

            //Information und
            //Vorschlag und Berechnungsdaten zuordnen..
            try
            {
                //Liste der activgetriggerten Inputs
                if (sldr.Name == "inp_a_binnenzuzugsquote" || sldr.Name == "inp_b_binnenzuzugsquote" || sldr.Name == "inp_c_binnenzuzugsquote")
                {
                    // Each check compares the name of one variable only. A slider therefore
                    // matches only slider checks, because tb and cbx are then still the unnamed
                    // placeholders; the listed names do not overlap, so at most one branch sets
                    // the text.
                    infotext = infodata.binnenzuzugsquote;
                }

                // Both slider kinds serve all three scenarios with one shared info text per kind.
                if (sldr.Name == "inp_a_auslastungsgradzumende" || sldr.Name == "inp_b_auslastungsgradzumende" || sldr.Name == "inp_c_auslastungsgradzumende")
                {
                    infotext = infodata.auslastungsgradzumende;
                }

                // aufsiedlungmaximal is the one text box here that also drives a recalculation
                // through subscribetoevents.
                if (tb.Name == "inp_a_aufsiedlungmaximal" || tb.Name == "inp_b_aufsiedlungmaximal" || tb.Name == "inp_c_aufsiedlungmaximal")
                {
                    infotext = infodata.aufsiedlungmaximal;
                }

                // The ausbau combo boxes also toggle their herstellungskosten grids in
                // sozialeinfrastruktur_ausbau_SelectionChanged; here they only select the info
                // text.
                if (cbx.Name == "inp_a_kinderkrippe_ausbau" || cbx.Name == "inp_b_kinderkrippe_ausbau" || cbx.Name == "inp_c_kinderkrippe_ausbau")
                {
                    infotext = infodata.kinderkrippe_ausbau;
                }

                if (tb.Name == "inp_a_kinderkrippe_anzahlgruppen" || tb.Name == "inp_b_kinderkrippe_anzahlgruppen"||tb.Name == "inp_c_kinderkrippe_anzahlgruppen")
                {
                    infotext = infodata.kinderkrippe_anzahlgruppen;
                }

                if (tb.Name == "inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen" || tb.Name == "inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen"|| tb.Name == "inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    infotext = infodata.kinderkrippe_kostenansatzerweiterungsmassnahmen;
                    // The same suggestion string from suggestdata goes into slot 1 for every cost
                    // field of every scenario and category; vorschlagmittabelle stays false.
                    vorschlagdaten[1] = suggestdata.sozausbau_kostenansatzerweiterungsmassnahmen;
                    vorschlagmittabelle = false;
                }

                if (cbx.Name == "inp_a_kiga_ausbau" || cbx.Name == "inp_b_kiga_ausbau" || cbx.Name == "inp_c_kiga_ausbau" )
                {
                    infotext = infodata.kiga_ausbau;
                }

                if (tb.Name == "inp_a_kiga_anzahlgruppen" || tb.Name == "inp_b_kiga_anzahlgruppen"|| tb.Name == "inp_c_kiga_anzahlgruppen")
                {
                    infotext = infodata.kiga_anzahlgruppen;
                }

                if (tb.Name == "inp_a_kiga_kostenansatzerweiterungsmassnahmen" || tb.Name == "inp_b_kiga_kostenansatzerweiterungsmassnahmen"|| tb.Name == "inp_c_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    infotext = infodata.kiga_kostenansatzerweiterungsmassnahmen;
                    // Same suggestion as for kinderkrippe; the kiga cost fields have no suggestion
                    // of their own.
                    vorschlagdaten[1] = suggestdata.sozausbau_kostenansatzerweiterungsmassnahmen;
                    vorschlagmittabelle = false;
                }

                if (cbx.Name == "inp_a_grundschule_ausbau" || cbx.Name == "inp_b_grundschule_ausbau" || cbx.Name == "inp_c_grundschule_ausbau")
                {
                    infotext = infodata.grundschule_ausbau;
                }

                if (tb.Name == "inp_a_grundschule_anzahlgruppen" || tb.Name == "inp_b_grundschule_anzahlgruppen"|| tb.Name == "inp_c_grundschule_anzahlgruppen")
                {
                    infotext = infodata.grundschule_anzahlgruppen;
                }

                if (tb.Name == "inp_a_grundschule_kostenansatzerweiterungsmassnahmen" || tb.Name == "inp_b_grundschule_kostenansatzerweiterungsmassnahmen"|| tb.Name == "inp_c_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    infotext = infodata.grundschule_kostenansatzerweiterungsmassnahmen;
                    // Same suggestion again, for the grundschule cost fields.
                    vorschlagdaten[1] = suggestdata.sozausbau_kostenansatzerweiterungsmassnahmen;
                    vorschlagmittabelle = false;
                }

                if (tb.Name == "inp_a_anmerkungenszenarien" || tb.Name == "inp_b_anmerkungenszenarien" || tb.Name == "inp_c_anmerkungenszenarien")
                {
                    // A free-text field only gets an info text; no suggestion is sent.
                    infotext = infodata.anmerkungenszenarien;
                }
            }
            catch 
            {
                // Reached only if a property getter on infodata or suggestdata throws; the host
                // then receives this fallback text with an empty slot 1.
                infotext = "Derzeit keine Information möglich.";
                vorschlagdaten[1] = "";
                vorschlagmittabelle = false;
            }
            finally
            {
                //Event auslösen
                inputgotfocus_send(infotext, vorschlagdaten, vorschlagmittabelle);
            }
        }

        /// <summary>
        /// Also called by selectaufsiedlungsverlauf, which reacts to image clicks instead of an
        /// input focus.
        /// </summary>
        public void inputgotfocus_send(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            OnEventInput(infotext, vorschlagdaten, vorschlagmittabelle);
        }
        #endregion //Input Got Focus

        #region Validation Event Handling

        //Hier der Event für das Verlassen der InputTextboxes
        public void OnEventInputLosingFocus(String validationtext)
        {
            if (this.inputlosingfocusEvent != null)
                this.inputlosingfocusEvent(validationtext);
        }

        /// <summary>
        /// Validates the text box being left and reports the result through inputlosingfocusEvent.
        /// On success it restores the unselected style and rewrites numeric text in display form;
        /// senders other than an exact TextBox are ignored entirely.
        /// </summary>
        private void inputlosingfocus(object sender, KeyboardFocusChangedEventArgs e)
        {

            //Input-Validierung

            //Typ und Input prüfen..
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox tb = sender as TextBox;

                //Validierungsvariable
                string validationtext = "";
                Boolean hatwert = false;

                //hier die zu prüfenden Eingaben benennen und typ definieren
                if (tb.Name == "inp_a_aufsiedlungmaximal")
                {
                    // The arguments go to CommonMethods unchanged. Between the checks only two
                    // things differ: the unit label ('Jahr(e)', 'Gruppe(n)', 'Klasse(n)' or '€')
                    // and the fifth argument, which is 1 for the count fields and 0 for the cost
                    // fields.
                    validationtext = met.inputvalidation_double(inp_a_aufsiedlungmaximal, false, 0, true, 1, false,0, "Jahr(e)", "default", "", "");
                }
                if (tb.Name == "inp_a_kinderkrippe_anzahlgruppen")
                {
                    // Group-count fields share the aufsiedlungmaximal argument pattern and differ
                    // only in their unit label.
                    validationtext = met.inputvalidation_double(inp_a_kinderkrippe_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    // Cost fields pass 0 as the fifth argument, unlike the count fields.
                    validationtext = met.inputvalidation_double(inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_a_kiga_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_a_kiga_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_a_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_a_kiga_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_a_grundschule_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_a_grundschule_anzahlgruppen, false, 0, true, 1, false, 0, "Klasse(n)", "default", "", "");
                }
                if (tb.Name == "inp_a_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_a_grundschule_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                // Scenarios b and c repeat the same seven checks against their own controls. A
                // text box not listed here, such as an anmerkungenszenarien field, keeps
                // validationtext empty and counts as valid.
                if (tb.Name == "inp_b_aufsiedlungmaximal")
                {
                    validationtext = met.inputvalidation_double(inp_b_aufsiedlungmaximal, false, 0, true, 1, false, 0, "Jahr(e)", "default", "", "");
                }
                if (tb.Name == "inp_b_kinderkrippe_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_b_kinderkrippe_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_b_kiga_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_b_kiga_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_b_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_b_kiga_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_b_grundschule_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_b_grundschule_anzahlgruppen, false, 0, true, 1, false, 0, "Klasse(n)", "default", "", "");
                }
                if (tb.Name == "inp_b_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_b_grundschule_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_c_aufsiedlungmaximal")
                {
                    validationtext = met.inputvalidation_double(inp_c_aufsiedlungmaximal, false, 0, true, 1, false, 0, "Jahr(e)", "default", "", "");
                }
                if (tb.Name == "inp_c_kinderkrippe_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_c_kinderkrippe_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_c_kiga_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_c_kiga_anzahlgruppen, false, 0, true, 1, false, 0, "Gruppe(n)", "default", "", "");
                }
                if (tb.Name == "inp_c_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_c_kiga_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (tb.Name == "inp_c_grundschule_anzahlgruppen")
                {
                    validationtext = met.inputvalidation_double(inp_c_grundschule_anzahlgruppen, false, 0, true, 1, false, 0, "Klasse(n)", "default", "", "");
                }
                if (tb.Name == "inp_c_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    validationtext = met.inputvalidation_double(inp_c_grundschule_kostenansatzerweiterungsmassnahmen, false, 0, true, 0, false, 0, "€", "default", "", "");
                }

                //Event auslösen
                inputlosingfocus_send(validationtext);

                //Validation für Eingaben
                //Falls Fehler auftaucht
                if (validationtext != "")
                {
                    // Non-empty text means the check failed: the event is marked handled and the
                    // text selected. The selected style stays and no reformatting happens, so the
                    // user sees the raw input again.
                    e.Handled = true;
                    selectall(sender, e);
                }
                //Falls kein Fehler auftaucht
                else
                {
                    //Style ändern
                    if (tb.Name == "inp_a_anmerkungenszenarien" || tb.Name == "inp_b_anmerkungenszenarien"|| tb.Name=="inp_c_anmerkungenszenarien")
                    {
                        //Style ändern
                        var style = this.FindResource("tabpagefreetextboxstyle") as Style;
                        // Restores the unselected counterpart of the style that inputgotfocus set.
                        tb.Style = style;
                    }
                    else
                    {
                        //Style ändern
                        var style = this.FindResource("tabpagetextboxstyle") as Style;
                        // Every other text box returns to the standard style, whether or not it
                        // has a validation check.
                        tb.Style = style;
                    }
 
                    //Check ob überhaupt ein Input da ist
                    if (tb.Text != "" || hatwert)
                    {
                        //bugfix for freetextbox behaviour
                        if (tb.Name != "inp_a_anmerkungenszenarien" && tb.Name != "inp_b_anmerkungenszenarien" && tb.Name != "inp_c_anmerkungenszenarien")
                        {
                            //Für Alle anderen doubles: Umkonvertieren auf sauberen double -> Display
                            double In = ToDouble(tb.Text);
                            tb.Text = datenaufbereitung_double(In);
                        }
                    }
                }
            }
        }

        public void inputlosingfocus_send(string validationtext)
        {
            // Raised for every left text box, with an empty string when the field passed or has no
            // check.
            OnEventInputLosingFocus(validationtext);
        }
        #endregion //Losing Input Focus

        #region ComboBox-Checks etc.

        /// <summary>
        /// Click handler for the curve images. It sends the aufsiedlungsverlauf info text and shows
        /// the '_selected' marker of the clicked curve for that scenario, hiding the other two. It
        /// then sets that scenario's aufsiedlungsverlauf combo box to the curve's name.
        /// </summary>
        private void selectaufsiedlungsverlauf(object sender, MouseButtonEventArgs e)
        {
            // A curve click counts as a change even when the same curve is clicked again.
            valueschanged = true;
            filechanged = true;

            //Infotext für alle
            string infotext = infodata.aufsiedlungsverlauf;
            string[] vorschlagdaten = new string[5];
            // Only slot 1 is set here; slots 0, 2, 3 and 4 stay null, unlike in inputgotfocus,
            // which fills all five with empty strings.
            vorschlagdaten[1] = "";
            bool vorschlagmittabelle = false;
            //Event auslösen
            inputgotfocus_send(infotext, vorschlagdaten, vorschlagmittabelle);

            // The sender is used as an Image; its Name decides both the scenario letter and the
            // curve, and a name not listed below leaves all markers and combo boxes unchanged.
            Image img = sender as Image;

            //A Bilder un Combobox
            if (img.Name == "img_a_graph_linear")
            {
                img_a_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                img_a_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_a_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                // The strings 'linear', 'logarithmisch' and 'logistisch' are the exact values that
                // sozialeinfrastruktur_getrelevantdata tests for. If subscribetoevents has been
                // called and the value really changes, this also recalculates the scenario through
                // SelectionChanged.
                inp_a_aufsiedlungsverlauf.SelectedValue = "linear";
            }

            if (img.Name == "img_b_graph_linear")
            {
                img_b_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                img_b_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_b_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                inp_b_aufsiedlungsverlauf.SelectedValue = "linear";
            }

            if (img.Name == "img_c_graph_linear")
            {
                img_c_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                img_c_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_c_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                inp_c_aufsiedlungsverlauf.SelectedValue = "linear";
            }

            if (img.Name == "img_a_graph_logarithmisch")
            {
                img_a_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_a_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Visible;
                img_a_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                // Each of the nine blocks makes exactly one marker of its scenario visible, so the
                // three markers of a scenario never show together. Hidden, unlike Collapsed, keeps
                // their layout space.
                inp_a_aufsiedlungsverlauf.SelectedValue = "logarithmisch";
            }

            if (img.Name == "img_b_graph_logarithmisch")
            {
                img_b_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_b_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Visible;
                img_b_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                inp_b_aufsiedlungsverlauf.SelectedValue = "logarithmisch";
            }

            if (img.Name == "img_c_graph_logarithmisch")
            {
                img_c_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_c_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Visible;
                img_c_graph_logistisch_selected.Visibility = System.Windows.Visibility.Hidden;

                inp_c_aufsiedlungsverlauf.SelectedValue = "logarithmisch";
            }

            if (img.Name == "img_a_graph_logistisch")
            {
                img_a_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_a_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_a_graph_logistisch_selected.Visibility = System.Windows.Visibility.Visible;

                inp_a_aufsiedlungsverlauf.SelectedValue = "logistisch";
            }

            if (img.Name == "img_b_graph_logistisch")
            {
                img_b_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_b_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_b_graph_logistisch_selected.Visibility = System.Windows.Visibility.Visible;

                inp_b_aufsiedlungsverlauf.SelectedValue = "logistisch";
            }
            if (img.Name == "img_c_graph_logistisch")
            {
                img_c_graph_linear_selected.Visibility = System.Windows.Visibility.Hidden;
                img_c_graph_logarithmisch_selected.Visibility = System.Windows.Visibility.Hidden;
                img_c_graph_logistisch_selected.Visibility = System.Windows.Visibility.Visible;

                inp_c_aufsiedlungsverlauf.SelectedValue = "logistisch";
            }
        }

        /// <summary>
        /// Shows a scenario's herstellungskosten grid for kinderkrippe, kiga or grundschule when
        /// its ausbau combo box switches to an item whose content is exactly 'Ja'. Any other
        /// content collapses the grid.
        /// </summary>
        private void sozialeinfrastruktur_ausbau_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads the newly selected item, so the items need to be ComboBoxItems with string
            // Content; non-string Content gives null here and collapses the grid.
            string content = (e.AddedItems[0] as ComboBoxItem).Content as string;
            ComboBox cb = sender as ComboBox;

            if (cb.Name == "inp_a_kinderkrippe_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kinderkrippe_herstellungskosten_a.Visibility = Visibility.Visible;
                }
                else
                {
                    // Collapsed removes the grid from layout entirely, unlike the Hidden used for
                    // the curve markers.
                    grd_kinderkrippe_herstellungskosten_a.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_a_kiga_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kiga_herstellungskosten_a.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_kiga_herstellungskosten_a.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_a_grundschule_ausbau")
            {
                if (content == "Ja")
                {
                    grd_grundschule_herstellungskosten_a.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_grundschule_herstellungskosten_a.Visibility = Visibility.Collapsed;
                }
            }

            // Scenario b uses the same 'Ja' rule; each combo box name maps to exactly one grid.
            if (cb.Name == "inp_b_kinderkrippe_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kinderkrippe_herstellungskosten_b.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_kinderkrippe_herstellungskosten_b.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_b_kiga_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kiga_herstellungskosten_b.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_kiga_herstellungskosten_b.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_b_grundschule_ausbau")
            {
                if (content == "Ja")
                {
                    grd_grundschule_herstellungskosten_b.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_grundschule_herstellungskosten_b.Visibility = Visibility.Collapsed;
                }
            }

            // Scenario c mirrors a and b for its own three grids.
            if (cb.Name == "inp_c_kinderkrippe_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kinderkrippe_herstellungskosten_c.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_kinderkrippe_herstellungskosten_c.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_c_kiga_ausbau")
            {
                if (content == "Ja")
                {
                    grd_kiga_herstellungskosten_c.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_kiga_herstellungskosten_c.Visibility = Visibility.Collapsed;
                }
            }

            if (cb.Name == "inp_c_grundschule_ausbau")
            {
                if (content == "Ja")
                {
                    grd_grundschule_herstellungskosten_c.Visibility = Visibility.Visible;
                }
                else
                {
                    grd_grundschule_herstellungskosten_c.Visibility = Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region Berechnungen Allgemein
        //für das Abhaken/Ändern des Einzelkostenpostens pro PSZ
        private void inputlostfocus_anzahlgruppen(object sender, RoutedEventArgs e)
        {
            // Recomputes cost and balance after a group count is typed: cost = groups × group size
            // × cost per child, and balance = -(cost - one-off subsidy). For example, 2 groups of
            // 12 at 10000 per child with a subsidy of 100000 give cost 240000 and balance -140000.
            TextBox tb = sender as TextBox;

            try
            {
                // Slots 3 to 11 of the array come straight from shared inputdata fields and are
                // the same for every scenario, so they are all this method reads. The scenario
                // chosen below affects only slots 0 to 2, which are unused here, yet each call
                // still runs the full yearly simulation.
                double[] pszdata = sozialeinfrastruktur_getrelevantdata("a");

                if (tb.Name == "inp_kinderkrippe_anzahlgruppen_b" || tb.Name =="inp_kiga_anzahlgruppen_b"|| tb.Name =="inp_grundschule_anzahlgruppen_b")
                {
                    pszdata = sozialeinfrastruktur_getrelevantdata("b");
                }

                if (tb.Name == "inp_kinderkrippe_anzahlgruppen_c" || tb.Name == "inp_kiga_anzahlgruppen_c" || tb.Name == "inp_grundschule_anzahlgruppen_c")
                {
                    pszdata = sozialeinfrastruktur_getrelevantdata("c");
                }

                double kostenkinderkrippe = pszdata[3];
                double kostenkiga = pszdata[4];
                double kostengrundschule = pszdata[5];

                double fördermengekinderkrippe = pszdata[6];
                double fördermengekiga = pszdata[7];
                double fördermengegrundschule = pszdata[8];

                double kinderkrippe_gruppengroesse = pszdata[9];
                double kiga_gruppengroesse = pszdata[10];
                double grundschule_gruppengroesse = pszdata[11];

                double anzahl = 0;
                double kosten = 0;

                if (tb.Name == "inp_a_kinderkrippe_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_a_kinderkrippe_anzahlgruppen.Text);

                    // Same formula as in berechnung_sozialeinfrastruktur_a, but with the typed
                    // count instead of a computed one and without rounding up or a minimum of one
                    // group. An empty or zero count gives cost 0, and a fractional count such as
                    // 1,5 is used as is.
                    kosten = anzahl * kinderkrippe_gruppengroesse * kostenkinderkrippe;
                    //Kosten berechnen
                    inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_a_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekinderkrippe) * (-1));
                    // Stored as formatted text, the same form the berechnung methods use for this
                    // field.
                    inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_a_kiga_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_a_kiga_anzahlgruppen.Text);

                    kosten = anzahl * kiga_gruppengroesse * kostenkiga;
                    //Kosten berechnen
                    inp_a_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_a_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekiga) * (-1));
                    inputdata.a_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_a_grundschule_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_a_grundschule_anzahlgruppen.Text);

                    kosten = anzahl * grundschule_gruppengroesse * kostengrundschule;
                    //Kosten berechnen
                    inp_a_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_a_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengegrundschule) * (-1));
                    inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);

                }

                if (tb.Name == "inp_b_kinderkrippe_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_b_kinderkrippe_anzahlgruppen.Text);

                    // Scenario b uses the identical formula; only the target controls and the
                    // inputdata field differ.
                    kosten = anzahl * kinderkrippe_gruppengroesse * kostenkinderkrippe;
                    //Kosten berechnen
                    inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_b_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekinderkrippe) * (-1));
                    inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_b_kiga_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_b_kiga_anzahlgruppen.Text);

                    kosten = anzahl * kiga_gruppengroesse * kostenkiga;
                    //Kosten berechnen
                    inp_b_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_b_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekiga) * (-1));
                    inputdata.b_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_b_grundschule_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_b_grundschule_anzahlgruppen.Text);

                    kosten = anzahl * grundschule_gruppengroesse * kostengrundschule;
                    //Kosten berechnen
                    inp_b_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_b_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengegrundschule) * (-1));
                    inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_c_kinderkrippe_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_c_kinderkrippe_anzahlgruppen.Text);

                    // Scenario c repeats it for its own controls.
                    kosten = anzahl * kinderkrippe_gruppengroesse * kostenkinderkrippe;
                    //Kosten berechnen
                    inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_c_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekinderkrippe) * (-1));
                    inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_c_kiga_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_c_kiga_anzahlgruppen.Text);

                    kosten = anzahl * kiga_gruppengroesse * kostenkiga;
                    //Kosten berechnen
                    inp_c_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_c_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengekiga) * (-1));
                    inputdata.c_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);
                }

                if (tb.Name == "inp_c_grundschule_anzahlgruppen")
                {
                    //Anzahl aus Textbox einlesen
                    anzahl = ToDouble(inp_c_grundschule_anzahlgruppen.Text);

                    kosten = anzahl * grundschule_gruppengroesse * kostengrundschule;
                    //Kosten berechnen
                    inp_c_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kosten);

                    inp_c_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kosten - fördermengegrundschule) * (-1));
                    inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kosten);

                }
            }
            catch
            {
            }
        }


        //Für Eingabe in Textboxen und Kostenneuberechnung hinterher
        private void inputlostfocus_kostenansatzerweiterungsmassnahmen(object sender, RoutedEventArgs e)
        {
            // Handles leaving a cost field: the text is normalised first, outside the try, and the
            // matching balance is then recomputed from the typed cost and the shared one-off
            // subsidy.
            TextBox tb = sender as TextBox;

            //vereinfachung: double ausgabe
            double newvalue = ToDouble(tb.Text);
            // Text that cannot be parsed is replaced by '0' here, and the balance is then computed
            // from 0.
            tb.Text = datenaufbereitung_double(newvalue);

            try
            {
                double fördermenge = 0;
                double saldo = 0;

                if (tb.Name == "inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    // The subsidy comes from the shared inputdata field, not from the scenario.
                    // For example, cost 250000 and subsidy 100000 give saldo -150000, displayed
                    // with the '- ' prefix.
                    fördermenge = ToDouble(inputdata.kinderkrippe_einmaligefoerderungen);
                    saldo = -1*(newvalue - fördermenge);

                    inp_a_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_a_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.kiga_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_a_kiga_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_a_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.grundschule_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_a_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                // Scenarios b and c use the same shared subsidy fields as scenario a.
                if (tb.Name == "inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.kinderkrippe_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_b_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_b_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.kiga_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_b_kiga_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_b_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.grundschule_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_b_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.kinderkrippe_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_c_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_c_kiga_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.kiga_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_c_kiga_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }

                if (tb.Name == "inp_c_grundschule_kostenansatzerweiterungsmassnahmen")
                {
                    fördermenge = ToDouble(inputdata.grundschule_einmaligefoerderungen);
                    saldo = -1 * (newvalue - fördermenge);

                    inp_c_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double(saldo);
                }
            }
            catch
            {
            }
        }

        #endregion Berechnungen Allgemein

        #region Kategorien Berechnungen

        #region Sozialeinfrastruktur

        //Hilfsmethode für Datenerfassung zur Soziale Infrastruktur
        public double[] sozialeinfrastruktur_getrelevantdata(string szenario)
        {
            //Rückgabe von 0. double mangelndekapkinderkrippe; 1. double mangelndekapkiga; 2. double mangelndekapgrundschule; 3. double kostvorhabenkinderkrippe; 4. double kostvorhabenkiga; 5. double kostvorhabengrundschule; 6. double fördersummekinderkrippe; 7. double fördersummekiga; 8. double fördersummegrundschule; 9. double gruppengroessekinderkrippe; 10. double gruppengroessekiga; 11. double gruppengroessegrundschule

            double[] result = new double[12]; //Result Array für Rückgabe

            // Any exception in here leaves every slot at 0, because result is filled only after
            // the whole simulation has finished.
            try
            {
                //alle gesetzten Inputdaten einlesen für Berechnungen

                //einheitliche Datengrundlage
                double prognostizierteeinwohnerzahlortsgemeinde = ToDouble(inputdata.prognostizierteeinwohnerzahlortsgemeinde);
                double prognose_0bis2 = ToDouble(inputdata.prognose_0bis2);
                double prognose_3bis5 = ToDouble(inputdata.prognose_3bis5);
                double prognose_6bis10 = ToDouble(inputdata.prognose_6bis10);
                double neubaugebietprozent_0bis2 = ToDouble(inputdata.neubaugebietprozent_0bis2);
                double neubaugebietprozent_3bis5 = ToDouble(inputdata.neubaugebietprozent_3bis5);
                double neubaugebietprozent_6bis10 = ToDouble(inputdata.neubaugebietprozent_6bis10);
                // Given in percent; it is divided by 100 where the decline is applied.
                double annahmebevoelkerungsrueckgangprojahr = ToDouble(inputdata.annahmebevoelkerungsrueckgangprojahr);
                double entwicklungsbeginn = ToDouble(inputdata.entwicklungsbeginn);
                double voraussichtlicheraufsiedlungsbeginn = ToDouble(inputdata.voraussichtlicheraufsiedlungsbeginn);
                double nettobauland = ToDouble(inputdata.nettobauland);
                double bebauungsdichte = ToDouble(inputdata.bebauungsdichte);
                double einwohnerjewohneinheit = ToDouble(inputdata.einwohnerjewohneinheit);

                //Kinderkrippe
                double kinderkrippe_verfuegbarekapazitaet = ToDouble(inputdata.kinderkrippe_verfuegbarekapazitaet);
                // These per-category values only pass through into slots 3 to 11; the simulation
                // does not use them.
                double kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = ToDouble(inputdata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind);
                double kinderkrippe_einmaligefoerderungen = ToDouble(inputdata.kinderkrippe_einmaligefoerderungen);
                double kinderkrippe_betriebskostenprokind = ToDouble(inputdata.kinderkrippe_betriebskostenprokind);
                double kinderkrippe_jaehrlichefoerderungprokind = ToDouble(inputdata.kinderkrippe_jaehrlichefoerderungprokind);
                double kinderkrippe_gruppengroesse = ToDouble(inputdata.kinderkrippe_gruppengroesse);

                //Kindergarten
                double kiga_verfuegbarekapazitaet = ToDouble(inputdata.kiga_verfuegbarekapazitaet);
                double kiga_kostenansatzerweiterungsmassnahmenprokind = ToDouble(inputdata.kiga_kostenansatzerweiterungsmassnahmenprokind);
                double kiga_einmaligefoerderungen = ToDouble(inputdata.kiga_einmaligefoerderungen);
                double kiga_betriebskostenprokind = ToDouble(inputdata.kiga_betriebskostenprokind);
                double kiga_jaehrlichefoerderungprokind = ToDouble(inputdata.kiga_jaehrlichefoerderungprokind);
                double kiga_gruppengroesse = ToDouble(inputdata.kiga_gruppengroesse);

                //Grundschule
                double grundschule_verfuegbarekapazitaet = ToDouble(inputdata.grundschule_verfuegbarekapazitaet);
                double grundschule_kostenansatzerweiterungsmassnahmenprokind = ToDouble(inputdata.grundschule_kostenansatzerweiterungsmassnahmenprokind);
                double grundschule_einmaligefoerderungen = ToDouble(inputdata.grundschule_einmaligefoerderungen);
                double grundschule_betriebskostenprokind= ToDouble(inputdata.grundschule_betriebskostenprokind);
                double grundschule_jaehrlichefoerderungprokind = ToDouble(inputdata.grundschule_jaehrlichefoerderungprokind);
                double grundschule_gruppengroesse = ToDouble(inputdata.grundschule_gruppengroesse);

                //Szenario A
                double a_binnenzuzugsquote = ToDouble(inputdata.a_binnenzuzugsquote);
                double a_auslastungsgradzumende = ToDouble(inputdata.a_auslastungsgradzumende);
                // Kept as raw text; only the exact strings 'linear', 'logarithmisch' and
                // 'logistisch' pick a curve further down.
                string a_aufsiedlungsverlauf = inputdata.a_aufsiedlungsverlauf;
                double a_aufsiedlungmaximal = ToDouble(inputdata.a_aufsiedlungmaximal);

                //Szenario B
                double b_binnenzuzugsquote = ToDouble(inputdata.b_binnenzuzugsquote);
                double b_auslastungsgradzumende = ToDouble(inputdata.b_auslastungsgradzumende);
                string b_aufsiedlungsverlauf = inputdata.b_aufsiedlungsverlauf;
                double b_aufsiedlungmaximal = ToDouble(inputdata.b_aufsiedlungmaximal);

                //Szenario C
                double c_binnenzuzugsquote = ToDouble(inputdata.c_binnenzuzugsquote);
                double c_auslastungsgradzumende = ToDouble(inputdata.c_auslastungsgradzumende);
                string c_aufsiedlungsverlauf = inputdata.c_aufsiedlungsverlauf;
                double c_aufsiedlungmaximal = ToDouble(inputdata.c_aufsiedlungmaximal);



                //Berechnung der Kapazitätsberechnung in der Krippe, Kiga und GS

                int tz; // für berechnung, nur für diese methode deklariert

                // Number of simulated years after the settlement start.
                int tz_siedlungsende = analyse.betrachtungszeitraum_siedlungsphase;//tz_siedlungsende
                // Years between entwicklungsbeginn and voraussichtlicheraufsiedlungsbeginn,
                // truncated toward zero; 2027 and 2024 give 3. Years before this offset hold 0 in
                // every yearly array below.
                int tz_versatz = (int)(voraussichtlicheraufsiedlungsbeginn - entwicklungsbeginn);
                // Last year index. The arrays have jahreslauf + 1 slots, e.g. an offset of 3 and
                // 20 years give indices 0 to 23. A jahreslauf below 0 ends in an exception (a
                // negative array size or Max over an empty array), which the catch turns into an
                // all-zero result.
                int jahreslauf = tz_versatz + tz_siedlungsende;

                // Scenario a is the default. 'b' and 'c' override it below, and any other argument
                // silently uses scenario a. The percent inputs are divided by 100 here, e.g. 30
                // becomes 0.3.
                double szenariobinnenzuzugsquote = a_binnenzuzugsquote / 100;
                double szenarioauslastung = a_auslastungsgradzumende / 100;
                string szenarioaufsiedlungsverlauf = a_aufsiedlungsverlauf;
                // Rounded half to even through DoubleToInt, so 10,5 years become 10.
                int szenarioaufsiedlungmaximal = DoubleToInt(a_aufsiedlungmaximal);

                // Only the four scenario values change between a, b and c; all other inputs are
                // shared.
                if (szenario == "b")
                {
                    szenariobinnenzuzugsquote = b_binnenzuzugsquote / 100;
                    szenarioauslastung = b_auslastungsgradzumende / 100;
                    szenarioaufsiedlungsverlauf = b_aufsiedlungsverlauf;
                    szenarioaufsiedlungmaximal = DoubleToInt(b_aufsiedlungmaximal);

                }

                if (szenario == "c")
                {
                    szenariobinnenzuzugsquote = c_binnenzuzugsquote / 100;
                    szenarioauslastung = c_auslastungsgradzumende / 100;
                    szenarioaufsiedlungsverlauf = c_aufsiedlungsverlauf;
                    szenarioaufsiedlungmaximal = DoubleToInt(c_aufsiedlungmaximal);

                }

                // Total inhabitant count of the area, rounded; 5 × 20 × 2,5 gives 250. It is the
                // plateau of the logistic curve, and multiplied by szenarioauslastung it is the
                // plateau of the other two curves.
                double kapazitaet = Math.Round(nettobauland * bebauungsdichte * einwohnerjewohneinheit);
                // Share of inhabitants not covered by binnenzuzugsquote; for example, 30 percent
                // leaves 0.7.
                double zuwanderungsquote = 1 - szenariobinnenzuzugsquote;
                double diff = 11; //jahre @ 95% des maximalen logistischen wachstumsmodells
                // Growth rate of the logistic curve, spread over the build-out years: 11 / 10
                // gives 1.1. An aufsiedlungmaximal of 0 gives Infinity rather than an exception,
                // because the int divisor is promoted to double.
                double updif = diff / szenarioaufsiedlungmaximal;

                //die variablefunktion hier im variablearray: reduziert rechenzeit ungemein ggü rekursiv
                double[] wachstumslogistisch = new double[jahreslauf + 1];
                //wachstumsfunktion variable
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        wachstumslogistisch[tz] = 1;
                    }
                    else
                    {
                        // The curve equals 1 at exponent 0 and approaches kapazitaet as tz grows.
                        // With kapazitaet 250 and updif 1.1, tz 5 gives e^5.5 ≈ 244.7, and 244.7 /
                        // (1 + 243.7 / 250) ≈ 123.9.
                        wachstumslogistisch[tz] = Math.Exp(tz * updif) / (1 + (Math.Exp(tz * updif) - 1) / kapazitaet);
                    }

                }

                //1. Abfüllen der Prognosedaten in ein Array
                double[] ju_mal;
                ju_mal = new double[3];
                // Each age band's share of the forecast population; for example, 60 of 2000 gives
                // 0.03.
                ju_mal[0] = prognose_0bis2 / prognostizierteeinwohnerzahlortsgemeinde;
                ju_mal[1] = prognose_3bis5 / prognostizierteeinwohnerzahlortsgemeinde;
                ju_mal[2] = prognose_6bis10 / prognostizierteeinwohnerzahlortsgemeinde;
                
                //2. Abfüllen der Neubaugebietsverteilungsdaten in ein Array und Berechnung
                double[] nb_it;
                nb_it = new double[3];
                // Each age band's share from the neubaugebietprozent inputs; for example, 8
                // becomes 0.08.
                nb_it[0] = neubaugebietprozent_0bis2 / 100;
                nb_it[1] = neubaugebietprozent_3bis5 / 100;
                nb_it[2] = neubaugebietprozent_6bis10 / 100;

                //1.u.2. Berechnung der Neubaugebietsanteilsentwicklungen für die jeweiligen Gruppen (Kinderkrippe, Kindergarten, Grundschule)
                double[] nekinderkrippe = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        nekinderkrippe[tz] = 0;
                    }
                    else
                    {
                        // Linear blend from the nb_it share to the ju_mal share: tz 1 gives nb_it
                        // exactly, and tz = jahreslauf gives ju_mal. With 0.08, 0.03 and
                        // jahreslauf 23, each year drops by 0.05 / 22 ≈ 0.00227, so tz 12 gives
                        // about 0.055. A jahreslauf of 1 divides by 0 and yields Infinity or NaN.
                        nekinderkrippe[tz] = nb_it[0] - ((tz - 1) * ((nb_it[0] - ju_mal[0]) / (jahreslauf - 1)));
                    }
                }

                double[] nekiga = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        nekiga[tz] = 0;
                    }
                    else
                    {
                        // The same blend for the 3bis5 band.
                        nekiga[tz] = nb_it[1] - ((tz - 1) * ((nb_it[1] - ju_mal[1]) / (jahreslauf - 1)));
                    }
                }

                double[] negrundschule = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        negrundschule[tz] = 0;
                    }
                    else
                    {
                        // The same blend for the 6bis10 band.
                        negrundschule[tz] = nb_it[2] - ((tz - 1) * ((nb_it[2] - ju_mal[2]) / (jahreslauf - 1)));
                    }
                }


                //3. Berechnung der zu erwartenden Einwohner mit Annahmen und Auslastungsgrad zu Ende Zeitraum
                double[] zeekinderkrippe = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        zeekinderkrippe[tz] = 0;
                    }
                    else if (tz >= tz_versatz + szenarioaufsiedlungmaximal + 1)
                    {
                        // From year tz_versatz + aufsiedlungmaximal + 1 on, the count is held at
                        // the plateau kapazitaet × szenarioauslastung, e.g. 250 × 0.9 = 225.
                        zeekinderkrippe[tz] = Math.Round(kapazitaet * szenarioauslastung);
                    }
                    else
                    {
                        if (szenarioaufsiedlungsverlauf == "linear")
                        {
                            // Linear ramp that reaches the plateau in the last ramp year. With
                            // aufsiedlungmaximal 10 it adds 225 / 11 per year, so the first year
                            // gives round(20.45) = 20 and year tz_versatz + 10 gives 225.
                            zeekinderkrippe[tz] = Math.Round((kapazitaet * szenarioauslastung / (szenarioaufsiedlungmaximal + 1) * (tz - tz_versatz + 1)));
                        }
                        if (szenarioaufsiedlungsverlauf == "logarithmisch")
                        {
                            // Logarithmic build-out counts years since settlement start, plus 1.
                            // Without a delay, for example: ln(1) = 0 at tz 0, and ln(5) / ln(5) = 1 at tz 4.
                            zeekinderkrippe[tz] = Math.Round((Math.Log(tz - tz_versatz + 1) / Math.Log(szenarioaufsiedlungmaximal + 1) * szenarioauslastung * kapazitaet));
                        }
                        if (szenarioaufsiedlungsverlauf == "logistisch")
                        {
                            // Takes the rounded logistic value of that year. If
                            // aufsiedlungsverlauf matches none of the three strings, the ramp
                            // years keep their default 0.
                            zeekinderkrippe[tz] = Math.Round(wachstumslogistisch[tz]);
                        }
                    }
                }

                // zeekiga and zeegrundschule are built from the same inputs and formulas as
                // zeekinderkrippe, so all three arrays hold the same values.
                double[] zeekiga = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        zeekiga[tz] = 0;
                    }
                    else if (tz >= tz_versatz + szenarioaufsiedlungmaximal + 1)
                    {
                        zeekiga[tz] = Math.Round(kapazitaet * szenarioauslastung);
                    }
                    else
                    {
                        if (szenarioaufsiedlungsverlauf == "linear")
                        {
                            zeekiga[tz] = Math.Round((kapazitaet * szenarioauslastung / (szenarioaufsiedlungmaximal + 1) * (tz - tz_versatz + 1)));
                        }
                        if (szenarioaufsiedlungsverlauf == "logarithmisch")
                        {
                            zeekiga[tz] = Math.Round((Math.Log(tz - tz_versatz + 1) / Math.Log(szenarioaufsiedlungmaximal + 1) * szenarioauslastung * kapazitaet));
                        }
                        if (szenarioaufsiedlungsverlauf == "logistisch")
                        {
                            zeekiga[tz] = Math.Round(wachstumslogistisch[tz]);
                        }
                    }
                }

                // Identical again; only the name of the array differs.
                double[] zeegrundschule = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        zeegrundschule[tz] = 0;
                    }
                    else if (tz >= tz_versatz + szenarioaufsiedlungmaximal + 1)
                    {
                        zeegrundschule[tz] = Math.Round(kapazitaet * szenarioauslastung);
                    }
                    else
                    {
                        if (szenarioaufsiedlungsverlauf == "linear")
                        {
                            zeegrundschule[tz] = Math.Round((kapazitaet * szenarioauslastung / (szenarioaufsiedlungmaximal + 1) * (tz - tz_versatz + 1)));
                        }
                        if (szenarioaufsiedlungsverlauf == "logarithmisch")
                        {
                            zeegrundschule[tz] = Math.Round((Math.Log(tz - tz_versatz + 1) / Math.Log(szenarioaufsiedlungmaximal + 1) * szenarioauslastung * kapazitaet));
                        }
                        if (szenarioaufsiedlungsverlauf == "logistisch")
                        {
                            zeegrundschule[tz] = Math.Round(wachstumslogistisch[tz]);
                        }
                    }
                }

                // Applies the yearly decline annahmebevoelkerungsrueckgangprojahr in percent,
                // rounding each step. The tz == 0 branch is reached only when tz_versatz is 0 or
                // less; with a positive offset, the first ramp year subtracts a decline of the
                // preceding 0 and so equals zeekinderkrippe.
                double[] eekinderkrippe = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        eekinderkrippe[tz] = 0;
                    }
                    else if (tz == 0)
                    {
                        eekinderkrippe[tz] = zeekinderkrippe[tz];
                    }
                    else
                    {
                        if (tz == tz_versatz + szenarioaufsiedlungmaximal + 1)
                        {
                            // First plateau year: the plateau minus the decline of the previous
                            // count; with 1 percent and 223 this gives 225 - 2.23 → 223.
                            eekinderkrippe[tz] = Math.Round((kapazitaet * szenarioauslastung - (annahmebevoelkerungsrueckgangprojahr / 100) * eekinderkrippe[tz - 1]));
                        }
                        else
                        {
                            if (tz > tz_versatz + szenarioaufsiedlungmaximal + 1)
                            {
                                // After the plateau year the count only shrinks by the rate: 223 →
                                // 220.77 → 221, then 218.79 → 219.
                                eekinderkrippe[tz] = Math.Round((eekinderkrippe[tz - 1] - annahmebevoelkerungsrueckgangprojahr / 100 * eekinderkrippe[tz - 1]));
                            }
                            else
                            {
                                // During the ramp the decline is taken off the current curve
                                // value, based on last year's already reduced count.
                                eekinderkrippe[tz] = Math.Round((zeekinderkrippe[tz] - annahmebevoelkerungsrueckgangprojahr / 100 * eekinderkrippe[tz - 1]));
                            }
                        }
                    }

                }

                // eekiga repeats this on the identical zeekiga values and therefore equals
                // eekinderkrippe.
                double[] eekiga = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        eekiga[tz] = 0;
                    }
                    else if (tz == 0)
                    {
                        eekiga[tz] = zeekiga[tz];
                    }
                    else
                    {
                        if (tz == tz_versatz + szenarioaufsiedlungmaximal + 1)
                        {
                            eekiga[tz] = Math.Round((kapazitaet * szenarioauslastung - (annahmebevoelkerungsrueckgangprojahr / 100) * eekiga[tz - 1]));
                        }
                        else
                        {
                            if (tz > tz_versatz + szenarioaufsiedlungmaximal + 1)
                            {
                                eekiga[tz] = Math.Round((eekiga[tz - 1] - annahmebevoelkerungsrueckgangprojahr / 100 * eekiga[tz - 1]));
                            }
                            else
                            {
                                eekiga[tz] = Math.Round((zeekiga[tz] - annahmebevoelkerungsrueckgangprojahr / 100 * eekiga[tz - 1]));
                            }
                        }
                    }

                }

                // eegrundschule likewise equals eekinderkrippe.
                double[] eegrundschule = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        eegrundschule[tz] = 0;
                    }
                    else if (tz == 0)
                    {
                        eegrundschule[tz] = zeegrundschule[tz];
                    }
                    else
                    {
                        if (tz == tz_versatz + szenarioaufsiedlungmaximal + 1)
                        {
                            eegrundschule[tz] = Math.Round((kapazitaet * szenarioauslastung - (annahmebevoelkerungsrueckgangprojahr / 100) * eegrundschule[tz - 1]));
                        }
                        else
                        {
                            if (tz > tz_versatz + szenarioaufsiedlungmaximal + 1)
                            {
                                eegrundschule[tz] = Math.Round((eegrundschule[tz - 1] - annahmebevoelkerungsrueckgangprojahr / 100 * eegrundschule[tz - 1]));
                            }
                            else
                            {
                                eegrundschule[tz] = Math.Round((zeegrundschule[tz] - annahmebevoelkerungsrueckgangprojahr / 100 * eegrundschule[tz - 1]));
                            }
                        }
                    }

                }


                //5. Berechnung der Rohwerte je Gruppe

                double[] steigungkinderkrippe = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        steigungkinderkrippe[tz] = 0;
                    }
                    else
                    {
                        // Yearly count for the band: the rounded share of inhabitants from
                        // zuwanderungsquote, times the band's blended share, rounded again. For
                        // example, 221 × 0.7 = 154.7 → 155, and 155 × 0.055 = 8.525 → 9.
                        steigungkinderkrippe[tz] = Math.Round(nekinderkrippe[tz] * Math.Round((eekinderkrippe[tz] * zuwanderungsquote)));
                    }
                }

                double[] steigungkiga = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        steigungkiga[tz] = 0;
                    }
                    else
                    {
                        // Only the blended share array differs between the three bands.
                        steigungkiga[tz] = Math.Round(nekiga[tz] * Math.Round((eekiga[tz] * zuwanderungsquote)));
                    }
                }
                
                double[] steigunggrundschule = new double[jahreslauf + 1];
                for (tz = 0; tz <= jahreslauf; tz++)
                {
                    if (tz < tz_versatz)
                    {
                        steigunggrundschule[tz] = 0;
                    }
                    else
                    {
                        // Grundschule uses negrundschule; everything else is the same as for the
                        // other two bands.
                        steigunggrundschule[tz] = Math.Round(negrundschule[tz] * Math.Round((eegrundschule[tz] * zuwanderungsquote)));
                    }
                }
                
                //6. Berechnung der Kapazitätsmangel für die jeweiligen Gruppen
                
                double mangelndekapkinderkrippe = Math.Round(Enumerable.Max(steigungkinderkrippe));
                // The peak over all simulated years, not a sum, is what gets compared with the
                // available capacity.
                double mangelndekapkiga = Math.Round(Enumerable.Max(steigungkiga));
                double mangelndekapgrundschule = Math.Round(Enumerable.Max(steigunggrundschule));
                
                // Shortfall = peak minus verfuegbarekapazitaet, clamped at 0; a peak of 12 with 5
                // available gives 7, and with 15 available gives 0.
                double Kapazitätsmangel1 = (kinderkrippe_verfuegbarekapazitaet - mangelndekapkinderkrippe) * -1;

                if (Kapazitätsmangel1 < 0)
                {
                    Kapazitätsmangel1 = 0;
                }

                // The same clamping for kiga.
                double Kapazitätsmangel2 = (kiga_verfuegbarekapazitaet - mangelndekapkiga) * -1;

                if (Kapazitätsmangel2 < 0)
                {
                    Kapazitätsmangel2 = 0;
                }

                // The same clamping for grundschule.
                double Kapazitätsmangel3 = (grundschule_verfuegbarekapazitaet - mangelndekapgrundschule) * -1;

                if (Kapazitätsmangel3 < 0)
                {
                    Kapazitätsmangel3 = 0;
                }
                

                // Slots 0 to 2 hold the scenario-dependent shortfalls; slots 3 to 11 copy shared
                // inputs unchanged, in the order listed at the top of the method.
                result[0] = Kapazitätsmangel1;
                result[1] = Kapazitätsmangel2;
                result[2] = Kapazitätsmangel3;
                result[3] = kinderkrippe_kostenansatzerweiterungsmassnahmenprokind;
                result[4] = kiga_kostenansatzerweiterungsmassnahmenprokind;
                result[5] = grundschule_kostenansatzerweiterungsmassnahmenprokind;
                result[6] = kinderkrippe_einmaligefoerderungen;
                result[7] = kiga_einmaligefoerderungen;
                result[8] = grundschule_einmaligefoerderungen;
                result[9] = kinderkrippe_gruppengroesse;
                result[10] = kiga_gruppengroesse;
                result[11] = grundschule_gruppengroesse;
            }
            catch
            {
                
            }
            return result;
        }
        //Berechnung Sozialeinfrastruktur A
        public void berechnung_sozialeinfrastruktur_a(object sender, EventArgs e)
        {
            //Berechnung der Kapazitätsberechnung in der Krippe, Kiga und GS
            try
            {
                // Runs the scenario-a simulation and writes group counts, shortfalls, costs,
                // subsidies and balances to the a-controls and to inputdata. Any exception is
                // swallowed and leaves every field after that point unchanged.
                double[] pszdata = sozialeinfrastruktur_getrelevantdata("a");

                double mangelndekapkinderkrippe = pszdata[0];
                double mangelndekapkiga = pszdata[1];
                double mangelndekapgrundschule = pszdata[2];
                double kostvorhabenkinderkrippe = pszdata[3];
                double kostvorhabenkiga = pszdata[4];
                double kostvorhabengrundschule = pszdata[5];
                double fördersummekinderkrippe = pszdata[6];
                double fördersummekiga = pszdata[7];
                double fördersummegrundschule = pszdata[8];
                double kinderkrippe_gruppengroesse = pszdata[9];
                double kiga_gruppengroesse = pszdata[10];
                double grundschule_gruppengroesse = pszdata[11];

                //Berechnung der benötigten Gruppen/Jahrgänge +Rundung auf vollen Wert
                double kigruppenkinderkrippe = 1;
                double kigruppenkiga = 1;
                double kigruppengrundschule = 1;

                // Groups = shortfall / group size rounded up, with at least 1. A shortfall of 25
                // with size 12 gives ceil(2.08) = 3; a shortfall of 0 gives 0 and is raised to 1.
                // A group size of 0 skips the division and keeps the preset 1.
                if (kinderkrippe_gruppengroesse != 0)
                {
                    kigruppenkinderkrippe = Math.Ceiling(mangelndekapkinderkrippe / kinderkrippe_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkinderkrippe <= 0)
                    {
                        kigruppenkinderkrippe = 1;
                    }
                }

                if (kiga_gruppengroesse != 0)
                {
                    kigruppenkiga = Math.Ceiling(mangelndekapkiga / kiga_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkiga <= 0)
                    {
                        kigruppenkiga = 1;
                    }
                }

                if (grundschule_gruppengroesse != 0)
                {
                    kigruppengrundschule = Math.Ceiling(mangelndekapgrundschule / grundschule_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppengrundschule <= 0)
                    {
                        kigruppengrundschule = 1;
                    }
                }


                //Kostenberechnung

                double kokindergartenkinderkrippe = kigruppenkinderkrippe * kinderkrippe_gruppengroesse * kostvorhabenkinderkrippe;
                // Cost = groups × group size × cost per child, e.g. 3 × 12 × 10000 = 360000. A
                // group size of 0 gives cost 0 even though one group is shown.
                double kokindergartenkiga = kigruppenkiga * kiga_gruppengroesse * kostvorhabenkiga;
                double kokindergartengrundschule = kigruppengrundschule * grundschule_gruppengroesse * kostvorhabengrundschule;

                //Ausgabe 1 Gruppen
                inp_a_kinderkrippe_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkinderkrippe);
                // Setting Text from code does not raise LostFocus, so inputlostfocus_anzahlgruppen
                // does not run for these values.
                inp_a_kiga_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkiga);
                inp_a_grundschule_anzahlgruppen.Text = datenaufbereitung_double(kigruppengrundschule);
                
                //Ausgabe 2 Kapazitäten
                inp_a_kinderkrippe_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkinderkrippe);
                // The shortfall boxes show the clamped slot 0 to 2 values, so they never show a
                // negative number.
                inp_a_kiga_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkiga);
                inp_a_grundschule_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapgrundschule);

                //Ausgabe 3 Kosten
                if (inputdata.a_kinderkrippe_kostenedited == false)
                {
                    // The computed cost is written to the box and to inputdata only while the cost
                    // is not marked as edited.
                    inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkinderkrippe);
                    inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkinderkrippe);
                }
                else
                {
                    // An edited cost is kept and read back from the box text, so the balance below
                    // uses the user's figure instead of the computed one.
                    kokindergartenkinderkrippe = ToDouble(inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text);
                }
                // The subsidy box is refreshed from the shared input on every run.
                inp_a_kinderkrippe_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekinderkrippe);

                //Ausgabe 4 Saldo
                inp_a_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkinderkrippe - fördersummekinderkrippe) * (-1));

                //Ausgabe 5 Kosten
                if (inputdata.a_kiga_kostenedited == false)
                {
                    inp_a_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkiga);
                    inputdata.a_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkiga);
                }
                else
                {
                    kokindergartenkiga = ToDouble(inp_a_kiga_kostenansatzerweiterungsmassnahmen.Text);
                }
                inp_a_kiga_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekiga);

                //Ausgabe 6 Saldo
                inp_a_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkiga - fördersummekiga) * (-1));

                //Ausgabe 7 Kosten
                if (inputdata.a_grundschule_kostenedited == false)
                {
                    inp_a_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartengrundschule);
                    inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartengrundschule);
                }
                else
                {
                    kokindergartengrundschule = ToDouble(inp_a_grundschule_kostenansatzerweiterungsmassnahmen.Text);
                }

                inp_a_grundschule_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummegrundschule);

                //Ausgabe 8 Saldo
                inp_a_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartengrundschule - fördersummegrundschule) * (-1));

                // Group counts reach inputdata only at the very end, so an exception earlier
                // leaves the counts from the previous run stored.
                inputdata.a_kinderkrippe_anzahlgruppen = datenaufbereitung_double(kigruppenkinderkrippe);
                inputdata.a_kiga_anzahlgruppen = datenaufbereitung_double(kigruppenkiga);
                inputdata.a_grundschule_anzahlgruppen = datenaufbereitung_double(kigruppengrundschule);
            }
            catch
            {
            }
        }

        //Berechnung Sozialeinfrastruktur B
        public void berechnung_sozialeinfrastruktur_b(object sender, EventArgs e)
        {
            //Berechnung der Kapazitätsberechnung in der Krippe, Kiga und GS
            try
            {
                // Same as berechnung_sozialeinfrastruktur_a, but it simulates scenario 'b' and
                // uses the b-controls, the b_ fields of inputdata and the b_*_kostenedited flags.
                double[] pszdata = sozialeinfrastruktur_getrelevantdata("b");

                double mangelndekapkinderkrippe = pszdata[0];
                double mangelndekapkiga = pszdata[1];
                double mangelndekapgrundschule = pszdata[2];
                double kostvorhabenkinderkrippe = pszdata[3];
                double kostvorhabenkiga = pszdata[4];
                double kostvorhabengrundschule = pszdata[5];
                double fördersummekinderkrippe = pszdata[6];
                double fördersummekiga = pszdata[7];
                double fördersummegrundschule = pszdata[8];
                double kinderkrippe_gruppengroesse = pszdata[9];
                double kiga_gruppengroesse = pszdata[10];
                double grundschule_gruppengroesse = pszdata[11];

                //Berechnung der benötigten Gruppen/Jahrgänge +Rundung auf vollen Wert
                double kigruppenkinderkrippe = 1;
                double kigruppenkiga = 1;
                double kigruppengrundschule = 1;

                // The same round-up rule with a minimum of one group as in scenario a.
                if (kinderkrippe_gruppengroesse != 0)
                {
                    kigruppenkinderkrippe = Math.Ceiling(mangelndekapkinderkrippe / kinderkrippe_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkinderkrippe <= 0)
                    {
                        kigruppenkinderkrippe = 1;
                    }
                }

                if (kiga_gruppengroesse != 0)
                {
                    kigruppenkiga = Math.Ceiling(mangelndekapkiga / kiga_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkiga <= 0)
                    {
                        kigruppenkiga = 1;
                    }
                }

                if (grundschule_gruppengroesse != 0)
                {
                    kigruppengrundschule = Math.Ceiling(mangelndekapgrundschule / grundschule_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppengrundschule <= 0)
                    {
                        kigruppengrundschule = 1;
                    }
                }


                //Kostenberechnung

                double kokindergartenkinderkrippe = kigruppenkinderkrippe * kinderkrippe_gruppengroesse * kostvorhabenkinderkrippe;
                double kokindergartenkiga = kigruppenkiga * kiga_gruppengroesse * kostvorhabenkiga;
                double kokindergartengrundschule = kigruppengrundschule * grundschule_gruppengroesse * kostvorhabengrundschule;

                //Ausgabe 1 Gruppen
                inp_b_kinderkrippe_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkinderkrippe);
                inp_b_kiga_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkiga);
                inp_b_grundschule_anzahlgruppen.Text = datenaufbereitung_double(kigruppengrundschule);
                
                //Ausgabe 2 Kapazitäten
                inp_b_kinderkrippe_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkinderkrippe);
                inp_b_kiga_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkiga);
                inp_b_grundschule_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapgrundschule);

                //Ausgabe 3 Kosten
                if (inputdata.b_kinderkrippe_kostenedited == false)
                {
                    // The user's cost is kept while btn_editkosten_onclick has set b's flag for
                    // this category.
                    inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkinderkrippe);
                    inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkinderkrippe);
                }
                else
                {
                    kokindergartenkinderkrippe = ToDouble(inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text);
                }
                inp_b_kinderkrippe_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekinderkrippe);

                //Ausgabe 4 Saldo
                inp_b_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkinderkrippe - fördersummekinderkrippe) * (-1));

                //Ausgabe 5 Kosten
                if (inputdata.b_kiga_kostenedited == false)
                {
                    inp_b_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkiga);
                    inputdata.b_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkiga);
                }
                else
                {
                    kokindergartenkiga = ToDouble(inp_b_kiga_kostenansatzerweiterungsmassnahmen.Text);
                }
                inp_b_kiga_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekiga);

                //Ausgabe 6 Saldo
                inp_b_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkiga - fördersummekiga) * (-1));

                //Ausgabe 7 Kosten
                if (inputdata.b_grundschule_kostenedited == false)
                {
                    inp_b_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartengrundschule);
                    inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartengrundschule);
                }
                else
                {
                    kokindergartengrundschule = ToDouble(inp_b_grundschule_kostenansatzerweiterungsmassnahmen.Text);
                }

                inp_b_grundschule_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummegrundschule);

                //Ausgabe 8 Saldo
                inp_b_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartengrundschule - fördersummegrundschule) * (-1));

                // Stored last, as in scenario a.
                inputdata.b_kinderkrippe_anzahlgruppen = datenaufbereitung_double(kigruppenkinderkrippe);
                inputdata.b_kiga_anzahlgruppen = datenaufbereitung_double(kigruppenkiga);
                inputdata.b_grundschule_anzahlgruppen = datenaufbereitung_double(kigruppengrundschule);
            }
            catch
            {
            }
        }

        //Berechnung Sozialeinfrastruktur C
        public void berechnung_sozialeinfrastruktur_c(object sender, EventArgs e)
        {
            //Berechnung der Kapazitätsberechnung in der Krippe, Kiga und GS
            try
            {
                // Same as scenario a, but it simulates scenario 'c' and uses the c-controls, c_
                // fields and c_*_kostenedited flags.
                double[] pszdata = sozialeinfrastruktur_getrelevantdata("c");

                double mangelndekapkinderkrippe = pszdata[0];
                double mangelndekapkiga = pszdata[1];
                double mangelndekapgrundschule = pszdata[2];
                double kostvorhabenkinderkrippe = pszdata[3];
                double kostvorhabenkiga = pszdata[4];
                double kostvorhabengrundschule = pszdata[5];
                double fördersummekinderkrippe = pszdata[6];
                double fördersummekiga = pszdata[7];
                double fördersummegrundschule = pszdata[8];
                double kinderkrippe_gruppengroesse = pszdata[9];
                double kiga_gruppengroesse = pszdata[10];
                double grundschule_gruppengroesse = pszdata[11];

                //Berechnung der benötigten Gruppen/Jahrgänge +Rundung auf vollen Wert
                double kigruppenkinderkrippe = 1;
                double kigruppenkiga = 1;
                double kigruppengrundschule = 1;

                // The same round-up rule with a minimum of one group.
                if (kinderkrippe_gruppengroesse != 0)
                {
                    kigruppenkinderkrippe = Math.Ceiling(mangelndekapkinderkrippe / kinderkrippe_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkinderkrippe <= 0)
                    {
                        kigruppenkinderkrippe = 1;
                    }
                }

                if (kiga_gruppengroesse != 0)
                {
                    kigruppenkiga = Math.Ceiling(mangelndekapkiga / kiga_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppenkiga <= 0)
                    {
                        kigruppenkiga = 1;
                    }
                }

                if (grundschule_gruppengroesse != 0)
                {
                    kigruppengrundschule = Math.Ceiling(mangelndekapgrundschule / grundschule_gruppengroesse);

                    //Falls der Rundungsalgo eine Null ergibt: zurück auf "1"
                    if (kigruppengrundschule <= 0)
                    {
                        kigruppengrundschule = 1;
                    }
                }


                //Kostenberechnung

                double kokindergartenkinderkrippe = kigruppenkinderkrippe * kinderkrippe_gruppengroesse * kostvorhabenkinderkrippe;
                double kokindergartenkiga = kigruppenkiga * kiga_gruppengroesse * kostvorhabenkiga;
                double kokindergartengrundschule = kigruppengrundschule * grundschule_gruppengroesse * kostvorhabengrundschule;

                //Ausgabe 1 Gruppen
                inp_c_kinderkrippe_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkinderkrippe);
                inp_c_kiga_anzahlgruppen.Text = datenaufbereitung_double(kigruppenkiga);
                inp_c_grundschule_anzahlgruppen.Text = datenaufbereitung_double(kigruppengrundschule);
                
                //Ausgabe 2 Kapazitäten
                inp_c_kinderkrippe_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkinderkrippe);
                inp_c_kiga_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapkiga);
                inp_c_grundschule_mangelndekapazitaet.Text = datenaufbereitung_double(mangelndekapgrundschule);

                //Ausgabe 3 Kosten
                if (inputdata.c_kinderkrippe_kostenedited == false)
                {
                    // The user's cost is kept while c's flag for this category is set.
                    inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkinderkrippe);
                    inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkinderkrippe);
                }
                else
                {
                    kokindergartenkinderkrippe = ToDouble(inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text);
                }
                inp_c_kinderkrippe_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekinderkrippe);

                //Ausgabe 4 Saldo
                inp_c_kinderkrippe_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkinderkrippe - fördersummekinderkrippe) * (-1));

                //Ausgabe 5 Kosten
                if (inputdata.c_kiga_kostenedited == false)
                {
                    inp_c_kiga_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartenkiga);
                    inputdata.c_kiga_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartenkiga);
                }
                else
                {
                    kokindergartenkiga = ToDouble(inp_c_kiga_kostenansatzerweiterungsmassnahmen.Text);
                }
                inp_c_kiga_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummekiga);

                //Ausgabe 6 Saldo
                inp_c_kiga_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartenkiga - fördersummekiga) * (-1));

                //Ausgabe 7 Kosten
                if (inputdata.c_grundschule_kostenedited == false)
                {
                    inp_c_grundschule_kostenansatzerweiterungsmassnahmen.Text = datenaufbereitung_double(kokindergartengrundschule);
                    inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen = datenaufbereitung_double(kokindergartengrundschule);
                }
                else
                {
                    kokindergartengrundschule = ToDouble(inp_c_grundschule_kostenansatzerweiterungsmassnahmen.Text);
                }

                inp_c_grundschule_einmaligefoerderungen.Text = datenaufbereitung_double(fördersummegrundschule);

                //Ausgabe 8 Saldo
                inp_c_grundschule_saldokommunalebelastung.Text = datenaufbereitung_double((kokindergartengrundschule - fördersummegrundschule) * (-1));

                // Stored last, as in the other two scenarios.
                inputdata.c_kinderkrippe_anzahlgruppen = datenaufbereitung_double(kigruppenkinderkrippe);
                inputdata.c_kiga_anzahlgruppen = datenaufbereitung_double(kigruppenkiga);
                inputdata.c_grundschule_anzahlgruppen = datenaufbereitung_double(kigruppengrundschule);
            }
            catch
            {
            }
        }
        #endregion

        #endregion Kategorien Berechnungen

        #region btn_Click-Funktionen

        //Editierfunktion
        private void btn_editkosten_onclick(object sender, MouseButtonEventArgs e)
        {
            // Toggles, per scenario and category, whether the cost box is editable and whether the
            // berechnung methods keep its value. Turning it on sets the active image style,
            // enables the box and sets the kostenedited flag; turning it off reverses all three.
            // Turning it off does not recompute; the computed cost returns on that scenario's next
            // berechnung run.
            string name = (sender as Image).Name;

            // The sender is used as an Image; its Name selects the one flag, box and image style
            // to change, and a name matching none of the nine changes nothing.
            if (name == "img_btn_editkosten_a_kinderkrippe")
            {
                if (inputdata.a_kinderkrippe_kostenedited == false)
                {
                    // Style, IsEnabled and flag change together, so the image, the box state and
                    // the calculation rule stay in step.
                    img_btn_editkosten_a_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.a_kinderkrippe_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_a_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.a_kinderkrippe_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_a_kiga")
            {
                if (inputdata.a_kiga_kostenedited == false)
                {
                    img_btn_editkosten_a_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_a_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.a_kiga_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_a_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_a_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.a_kiga_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_a_grundschule")
            {
                if (inputdata.a_grundschule_kostenedited == false)
                {
                    img_btn_editkosten_a_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_a_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.a_grundschule_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_a_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_a_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.a_grundschule_kostenedited = false;
                }
            }

            // Scenarios b and c follow the same pattern with their own images, boxes and flags.
            if (name == "img_btn_editkosten_b_kinderkrippe")
            {
                if (inputdata.b_kinderkrippe_kostenedited == false)
                {
                    img_btn_editkosten_b_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.b_kinderkrippe_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_b_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.b_kinderkrippe_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_b_kiga")
            {
                if (inputdata.b_kiga_kostenedited == false)
                {
                    img_btn_editkosten_b_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_b_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.b_kiga_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_b_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_b_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.b_kiga_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_b_grundschule")
            {
                if (inputdata.b_grundschule_kostenedited == false)
                {
                    img_btn_editkosten_b_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_b_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.b_grundschule_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_b_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_b_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.b_grundschule_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_c_kinderkrippe")
            {
                if (inputdata.c_kinderkrippe_kostenedited == false)
                {
                    img_btn_editkosten_c_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.c_kinderkrippe_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_c_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.c_kinderkrippe_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_c_kiga")
            {
                if (inputdata.c_kiga_kostenedited == false)
                {
                    img_btn_editkosten_c_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_c_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.c_kiga_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_c_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_c_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.c_kiga_kostenedited = false;
                }
            }

            if (name == "img_btn_editkosten_c_grundschule")
            {
                if (inputdata.c_grundschule_kostenedited == false)
                {
                    img_btn_editkosten_c_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                    inp_c_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    inputdata.c_grundschule_kostenedited = true;
                }
                else
                {
                    img_btn_editkosten_c_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    inp_c_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    inputdata.c_grundschule_kostenedited = false;
                }
            }
        }

        #endregion btn_Click-Funktionen
    }
}
