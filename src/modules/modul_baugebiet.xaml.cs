namespace folgekostenrechner.modules
{
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Animation;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Forms.DataVisualization.Charting;


    public partial class modul_baugebiet : System.Windows.Controls.UserControl
    {
        // global datasets
        public bool filechanged;
        public InputData inputdata = new InputData();
        /// <summary>
        /// Source of the five suggestion strings per field (the _min, _vorschlag, _max, _quelle and
        /// _jahr values) sent with the help event. It also holds the default municipal cost shares,
        /// which the development-type handler strips of their unit with loseunit before parsing.
        /// </summary>
        public SuggestData suggestdata = new SuggestData();
        /// <summary>
        /// Holds one help text per input; inputgotfocus picks the property whose name matches the
        /// focused control's Name without its inp_ prefix.
        /// </summary>
        public InfoData infodata = new InfoData();

        /// <summary>
        /// Supplies inputvalidation_double; inputlosingfocus treats its returned string as the
        /// validation message, where an empty string means the entry is accepted and anything else
        /// keeps the box selected.
        /// </summary>
        CommonMethods met = new CommonMethods();

        /// <summary>
        /// Set once in the constructor and passed with the third flag of the massive-building
        /// depreciation check; a later change to the settlement-phase value in inputdata does not
        /// update it.
        /// </summary>
        private double betrachtungszeitraum;

        /// <summary>
        /// Backing delegates for the four custom events below. Each is combined or reduced in its
        /// event's add and remove accessors with a compare-exchange loop and invoked by the
        /// matching OnEvent method only when not null.
        /// </summary>
        private EventDelegateTabfocus _tabfocusEvent;
        private EventDelegateInput _inputEvent;
        private EventDelegateInputLosingFocus _inputlosingfocusEvent;
        private EventDelegateBaugebietname _baugebietnameEvent;

        /// <summary>
        /// Starts true and is set to true again whenever any input gains focus; nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool valueschanged = true;

        public modul_baugebiet()
        {
            // Builds the controls declared in XAML; the named inp_, row_, rdbtn_ and lbl_ fields
            // used by every handler are null until this call has run, so it must stay first.
            InitializeComponent();
            DataContext = inputdata; // the inp_ controls bind two-way to the InputData properties of the same name
            // Computed once from the InputData created with the field: a settlement-phase value of
            // 20 gives 21, the value later passed for inp_abschreibunggebaeudeteilmassiv.
            this.betrachtungszeitraum = this.inputdata.betrachtungszeitraum_siedlungsphase + 1;
        }

        /// <summary>
        /// Turns Enter and the arrow keys into form navigation: Enter or Down moves to the next tab
        /// stop, Up or Ctrl+Tab to the previous one. Each move happens only when the control
        /// spatially below or above is a text box or combo box, so at the edge of a column of
        /// inputs the keys are left unhandled and reach the control as usual.
        /// </summary>
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // OriginalSource is the element that actually received the key, such as a text box
            // inside the grid, not the grid the handler is attached to.
            UIElement eventsource = e.OriginalSource as UIElement;

            // PredictFocus looks at the nearest element in screen direction, while the moves below
            // follow tab order, so the check and the target can be different controls when tab
            // order does not run top to bottom.
            DependencyObject focusonemovedown = eventsource.PredictFocus(System.Windows.Input.FocusNavigationDirection.Down);
            DependencyObject focusonemoveup = eventsource.PredictFocus(System.Windows.Input.FocusNavigationDirection.Up);

            if(focusonemovedown != null)
            {
                // GetType() is compared for equality, so a control of a type derived from TextBox
                // or ComboBox does not count.
                if(focusonemovedown.GetType() == typeof(System.Windows.Controls.TextBox)
                    || focusonemovedown.GetType() == typeof(System.Windows.Controls.ComboBox))
                {
                    if(e.Key == Key.Return
                        || e.Key == Key.Down)
                    {
                        // Marking the preview event handled keeps the key from reaching the
                        // focused control, so it cannot also act there, for example change a
                        // combo-box selection with Down.
                        e.Handled = true;
                        eventsource.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                }
            }

            if(focusonemoveup != null)
            {
                if(focusonemoveup.GetType() == typeof(System.Windows.Controls.TextBox)
                    || focusonemoveup.GetType() == typeof(System.Windows.Controls.ComboBox))
                {
                    // && binds tighter than ||, so this reads Up, or Ctrl together with Tab. The
                    // modifier test is an exact match, so Ctrl+Shift+Tab is not caught here.
                    if(e.Key == Key.Up
                        || Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Tab)
                    {
                        e.Handled = true;
                        // Mirrors the Enter/Down case: focus moves back one step in tab order from
                        // the current element.
                        eventsource.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                }
            }
        }

        private void Grid_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if(e.Text == ".")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses a displayed number in which periods group digits, a comma marks decimals,
        /// negatives may carry a space after the minus and amounts may end in ' €'. Example: '-
        /// 1.234,5 €' loses the period, turns its comma into a period, closes the minus spacing and
        /// drops the suffix, giving '-1234.5' and the value -1234.5.
        /// </summary>
        public double ToDouble(string In)
        {
            try
            {
                if(In == "")
                {
                    // Empty text counts as 0, so an unfilled box contributes zero to every sum and
                    // ratio built from it.
                    In = "0";
                }

                // normalize string
                In = In.Replace(".", "");
                // Must run after the period removal above: in the other order the decimal point
                // produced here would be deleted too, and '2,5' would become 25.
                In = In.Replace(",", ".");
                // Undoes the '- ' spacing that both datenaufbereitung formatters put after a minus
                // sign; with the space still in place the parse would fail and give 0.
                In = In.Replace("- ", "-");
                // Only this currency suffix is removed; text with any other unit, such as '2,5
                // ha', still fails to parse and ends in the catch as 0.
                In = In.Replace(" €", "");

                // InvariantCulture makes the period the decimal mark whatever the machine's
                // culture, which matches the text normalised above.
                return Double.Parse(In, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Format errors, overflow and a null input, which throws on the first Replace, all
                // end here, so callers get 0 instead of an exception.
                return 0;
            }
        }


        private static string loseunit(string In)
        {
            try
            {
                return In.Replace("- ", "-").Split(' ')[0];
            }
            catch
            {
                return In;
            }
        }

        public static string datenaufbereitung_double(double In)
        {
            // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4; only whether the
            // ratio below is 1 depends on it, not the printed digits.
            double gerundet = Math.Round(In);
            // A rounded value of 0 would make the division below produce NaN or infinity, so it is
            // replaced by ±1: -0.3 gets -1 and a ratio of 0.3, and 0.4 gets 1 and a ratio of 0.4.
            if(gerundet == 0)
            {
                if(In < 0)
                {
                    gerundet = -1;
                }

                if(In > 0)
                {
                    gerundet = 1;
                }

                if(In == 0)
                {
                    gerundet = 1;
                }
            }
            // The ratio is 1 for whole numbers, where In equals its own rounding, e.g. 1234/1234;
            // 1234.5 gives 1234.5/1234, which is not 1, so the decimal format is chosen.
            double koeffizient = In / gerundet;
            try
            {
                // Zero is returned as '0' up front because the '#,#' pattern prints an empty
                // string for zero.
                if(In == 0)
                {
                    return "0";
                }
                else if(koeffizient != 1) //wenn Zahl geteilt werden muss, um keine Exponenten zu berechnen
                {
                    String zuvor = "";
                    // The '#,#.##' pattern writes no leading zero, so 0.25 would appear as ',25';
                    // this prefix adds it. When the absolute value rounds up to '1', as 0.999
                    // does, no zero is added and the result is '1' rather than '01'.
                    if(In > -1 && In < 1 && Math.Abs(In).ToString("#,#.##") != "1")
                    {
                        zuvor = "0";
                    }
                    // Example: -0.256 rounds to 0, gets -1 as divisor and a ratio of 0.256, so it
                    // reaches this branch with zuvor '0'; the value is negated and printed as
                    // ',26', giving '- 0,26' under a German culture.
                    if(In < 0)// bei negativen Zahlen das Minus wieder im String beachten
                    {
                        In = In * -1;
                        return "- " + zuvor + In.ToString("#,#.##");
                    }
                    else
                    {
                        return zuvor + In.ToString("#,#.##");
                    }
                }
                else if(In < 0)// bei negativen Zahlen das Minus wieder im String beachten
                {
                    In = In * -1;
                    // Whole negative numbers use the grouping pattern without decimals: -1234
                    // prints as '- 1.234' under a German culture.
                    return "- " + In.ToString("#,#");
                }
                else
                {
                    // Whole positive numbers, e.g. 1234567 prints as '1.234.567' under a German
                    // culture.
                    return In.ToString("#,#");
                }
            }
            catch
            {
                // The fallback uses the culture's default format, without the '- ' spacing or
                // grouping used above.
                return In.ToString();
            }
        }

        /// <summary>
        /// Formats with exactly three decimals and no grouping, used for the hectare area fields.
        /// Negatives get the same '- ' prefix as datenaufbereitung_double. Example: 0.5 prints
        /// through '#.000' as ',500' under a German culture and gets a leading zero, giving
        /// '0,500'; 12345.6 gives '12345,600'.
        /// </summary>
        public static string datenaufbereitung_double_permanentenachkommastellen(double In)
        {
            try
            {
                // Zero is handled first because '#.000' prints just the separator and three zeros
                // for it; note that this literal uses a comma whatever the current culture is.
                if(In == 0)
                {
                    return "0,000";
                }
                else
                {
                    String zuvor = "";
                    // The leading zero is skipped when the three-decimal text already starts with
                    // '1', as for 0.9996, which rounds to '1,000'.
                    if(In > -1 && In < 1 && !Math.Abs(In).ToString("#.000").StartsWith("1"))
                    {
                        zuvor = "0";
                    }
                    if(In < 0)// bei negativen Zahlen das Minus wieder im String beachten
                    {
                        In = In * -1;
                        return "- " + zuvor + In.ToString("#.000");
                    }
                    else
                    {
                        return zuvor + In.ToString("#.000");
                    }
                }
            }
            catch
            {
                return In.ToString();
            }
        }

        #region events & event funktionen

        /// <summary>
        /// The string passed is the TabItem's Name from XAML, not its header text.
        /// </summary>
        public delegate void EventDelegateTabfocus(string tabname);
        /// <summary>
        /// The custom accessors update the delegate without a lock: each attempt builds the
        /// combined delegate from a snapshot and stores it with CompareExchange only if the field
        /// still holds that snapshot, retrying otherwise. The other three events in this region use
        /// the same scheme.
        /// </summary>
        public event EventDelegateTabfocus tabfocusEvent
        {
            add
            {
                EventDelegateTabfocus _tabfocusEventOld = this._tabfocusEvent;
                EventDelegateTabfocus _tabfocusEventNew;
                EventDelegateTabfocus _tabfocusEventWas;
                _tabfocusEventNew = _tabfocusEventOld;
                do
                {
                    _tabfocusEventWas = _tabfocusEventNew;
                    // CompareExchange returns the field's value from before the call; if it equals
                    // the snapshot the swap took place and the loop ends, otherwise the returned
                    // value becomes the next snapshot and the combination is rebuilt.
                    _tabfocusEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateTabfocus>(ref this._tabfocusEvent, _tabfocusEventWas + value, _tabfocusEventWas);
                }
                while(_tabfocusEventNew != _tabfocusEventWas);
            }
            remove
            {
                EventDelegateTabfocus _tabfocusEventOld = this._tabfocusEvent;
                EventDelegateTabfocus _tabfocusEventNew;
                EventDelegateTabfocus _tabfocusEventWas;
                _tabfocusEventNew = _tabfocusEventOld;
                do
                {
                    _tabfocusEventWas = _tabfocusEventNew;
                    // Delegate subtraction removes the last matching entry of value from the
                    // invocation list; removing a handler that was never added leaves the list as
                    // it was.
                    _tabfocusEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateTabfocus>(ref this._tabfocusEvent, _tabfocusEventWas - value, _tabfocusEventWas);
                }
                while(_tabfocusEventNew != _tabfocusEventWas);
            }
        }
        /// <summary>
        /// With no subscriber the backing field is null and the call does nothing.
        /// </summary>
        public void OnEventTabfocus(string tabname)
        {
            if(_tabfocusEvent != null)
            {
                _tabfocusEvent(tabname);
            }
        }

        /// <summary>
        /// Wired to the tab items: the sender's Name is passed through tabitemgotfocus_send to the
        /// tabfocusEvent subscribers.
        /// </summary>
        private void tabitemgotfocus(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TabItem senderitem = sender as System.Windows.Controls.TabItem;
            string tabname = senderitem.Name;
            tabitemgotfocus_send(tabname);
        }

        /// <summary>
        /// Public, so callers outside this control can raise the same tab-focus event with any
        /// name.
        /// </summary>
        public void tabitemgotfocus_send(string tabname)
        {
            this.OnEventTabfocus(tabname);
        }

        /// <summary>
        /// infotext is the focused field's help text. vorschlagdaten has five slots that
        /// inputgotfocus fills either with a suggestion table, with one suggested value in slot 1,
        /// or with a chart marker in slots 1 and 2; vorschlagmittabelle is true only for the table
        /// case.
        /// </summary>
        public delegate void EventDelegateInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle);
        /// <summary>
        /// Same compare-exchange add and remove scheme as tabfocusEvent, applied to the help event.
        /// </summary>
        public event EventDelegateInput inputEvent
        {
            add
            {
                EventDelegateInput _inputEventOld = this._inputEvent;
                EventDelegateInput _inputEventNew;
                EventDelegateInput _inputEventWas;
                _inputEventNew = _inputEventOld;
                do
                {
                    _inputEventWas = _inputEventNew;
                    _inputEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateInput>(ref this._inputEvent, _inputEventWas + value, _inputEventWas);
                }
                while(_inputEventNew != _inputEventWas);
            }
            remove
            {
                EventDelegateInput _inputEventOld = this._inputEvent;
                EventDelegateInput _inputEventNew;
                EventDelegateInput _inputEventWas;
                _inputEventNew = _inputEventOld;
                do
                {
                    _inputEventWas = _inputEventNew;
                    _inputEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateInput>(ref this._inputEvent, _inputEventWas - value, _inputEventWas);
                }
                while(_inputEventNew != _inputEventWas);
            }
        }
        public void OnEventInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            if(_inputEvent != null)
            {
                // Subscribers get the array instance built by the caller; inputgotfocus creates a
                // new one on each focus, so keeping a reference does not see later fields' data.
                _inputEvent(infotext, vorschlagdaten, vorschlagmittabelle);
            }
        }

        /// <summary>
        /// Selects the whole text of a TextBox sender. It serves as an event handler and is also
        /// called from inputlosingfocus after a rejected entry; senders of other types are ignored
        /// because of the exact type test.
        /// </summary>
        private void selectall(object sender, RoutedEventArgs e)
        {
            if(sender.GetType() == typeof(System.Windows.Controls.TextBox))
            {
                System.Windows.Controls.TextBox senderitem = sender as System.Windows.Controls.TextBox;
                senderitem.SelectAll();
            }
        }

        /// <summary>
        /// Runs when any input gains focus: marks the data as changed, gives text boxes their
        /// selected style, looks up help text and suggestion data by the control's Name and sends
        /// them through inputEvent. The Name tests run one after another without else; each name
        /// appears once in the lookup, so at most one block fills the values, and an unlisted name
        /// sends empty texts.
        /// </summary>
        private void inputgotfocus(object sender, RoutedEventArgs e)
        {
            string infotext = "";
            // Five slots in the order of suggestdata's _min, _vorschlag, _max, _quelle and _jahr
            // values; starting them as empty strings means fields without suggestions send empty
            // slots rather than null.
            string[] vorschlagdaten = new string[] { "", "", "", "", "" };
            bool vorschlagmittabelle = false;

            // Both flags are set on focus alone, before any edit, so just visiting a field counts
            // as a change.
            valueschanged = true;
            filechanged = true;

            // The locals start as fresh, unnamed controls and not as null. This way every Name
            // comparison below can run whatever the sender type is, and only the matching one can
            // succeed.
            System.Windows.Controls.TextBox senderitem = new System.Windows.Controls.TextBox();
            System.Windows.Controls.ComboBox senderitemcb = new System.Windows.Controls.ComboBox();
            System.Windows.Controls.Slider senderitemsldr = new System.Windows.Controls.Slider();
            if(sender.GetType() == typeof(System.Windows.Controls.TextBox))
            {
                senderitem = sender as System.Windows.Controls.TextBox;
                // The two free-text note boxes get a different selected style from the numeric
                // boxes; inputlosingfocus later switches each kind back to its matching unselected
                // style.
                if(senderitem.Name == "inp_anmerkungenbaugebiet" || senderitem.Name == "inp_anmerkungenbaugebietgrundstuecksverkehr")
                {
                    // FindResource throws when the key is not found; this line sits outside the
                    // try below, so such an exception would end the handler before the help event
                    // is sent.
                    Style tpst = this.FindResource("tabpagefreetextboxselectedstyle") as Style;
                    senderitem.Style = tpst;
                }
                else
                {
                    Style tpst = this.FindResource("tabpagetextboxselectedstyle") as Style;
                    senderitem.Style = tpst;
                }

            }
            else if(sender.GetType() == typeof(System.Windows.Controls.ComboBox))
            {
                // Combo boxes and sliders get no style change, only the help lookup below.
                senderitemcb = sender as System.Windows.Controls.ComboBox;
            }
            else if(sender.GetType() == typeof(System.Windows.Controls.Slider))
            {
                senderitemsldr = sender as System.Windows.Controls.Slider;
            }

            // An exception while reading infodata or suggestdata is turned into a fixed message by
            // the catch, and the finally sends the result in every case where execution gets this
            // far.
            try
            {
                if(senderitem.Name == "inp_baugebietname")
                {
                    infotext = infodata.baugebietname;
                }

                if(senderitemcb.Name == "inp_entwicklungsvariante")
                {
                    infotext = infodata.entwicklungsvariante;
                }

                if(senderitemcb.Name == "inp_artderbaugebietsentwicklung")
                {
                    infotext = infodata.artderbaugebietsentwicklung;
                }

                if(senderitem.Name == "inp_entwicklungsbeginn")
                {
                    infotext = infodata.entwicklungsbeginn;
                }

                if(senderitem.Name == "inp_voraussichtlicheraufsiedlungsbeginn")
                {
                    infotext = infodata.voraussichtlicheraufsiedlungsbeginn;
                }

                if(senderitem.Name == "inp_anmerkungenbaugebiet")
                {
                    infotext = infodata.anmerkungenbaugebiet;
                }


                if(senderitem.Name == "inp_bruttobauland")
                {
                    infotext = infodata.bruttobauland;
                }

                if(senderitem.Name == "inp_nettobauland")
                {
                    infotext = infodata.nettobauland;

                    // The area-split fields send no table: slot 1 holds the marker 'showchart' and
                    // slot 2 a caption, with the table flag left false.
                    vorschlagdaten[1] = "showchart";
                    vorschlagdaten[2] = "Flächenverteilung Vorschlag";
                }

                if(senderitem.Name == "inp_verkehrsflaechen")
                {
                    infotext = infodata.verkehrsflaechen;

                    vorschlagdaten[1] = "showchart";
                    vorschlagdaten[2] = "Flächenverteilung Vorschlag";
                }

                if(senderitem.Name == "inp_gruenflaechen")
                {
                    infotext = infodata.gruenflaechen;

                    vorschlagdaten[1] = "showchart";
                    vorschlagdaten[2] = "Flächenverteilung Vorschlag";
                }
                if(senderitem.Name == "inp_sonstigeflaechen")
                {
                    infotext = infodata.sonstigeflaechen;

                    vorschlagdaten[1] = "showchart";
                    vorschlagdaten[2] = "Flächenverteilung Vorschlag";
                }
                // Help text only; the area of playgrounds has no suggestion data here, unlike the
                // playground construction costs further down.
                if(senderitem.Name == "inp_kinderspielplaetze")
                {
                    infotext = infodata.kinderspielplaetze;
                }

                // Density has a combo box and a free-entry box sharing one help text; for either
                // sender the placeholder of the other type has an empty Name, so only the real
                // sender can match.
                if(senderitemcb.Name == "inp_bebauungsdichte_combobox" || senderitem.Name == "inp_bebauungsdichte_eingabe")
                {
                    infotext = infodata.bebauungsdichte;
                }

                if(senderitem.Name == "inp_einwohnerjewohneinheit")
                {
                    infotext = infodata.einwohnerjewohneinheit;
                }

                // Combo-box fields such as this one send help text only; none of them carries
                // suggestion data in this handler.
                if(senderitemcb.Name == "inp_erschliessungsbeitraegeschonerhoben")
                {
                    infotext = infodata.erschliessungsbeitraegeschonerhoben;
                }


                // The cost-share sliders get help text only; their default values are set by
                // artderbaugebietsentwicklung_SelectionChanged when the development type changes.
                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_verfahrenskosten")
                {
                    infotext = infodata.kommunalerkostenanteil_verfahrenskosten;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_ingenieursplanung")
                {
                    infotext = infodata.kommunalerkostenanteil_ingenieursplanung;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_innereerschliessung")
                {
                    infotext = infodata.kommunalerkostenanteil_innereerschliessung;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_aeussereerschliessung")
                {
                    infotext = infodata.kommunalerkostenanteil_aeussereerschliessung;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_oeffentlicheentwaesserung")
                {
                    infotext = infodata.kommunalerkostenanteil_oeffentlicheentwaesserung;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_gruenflaechen")
                {
                    infotext = infodata.kommunalerkostenanteil_gruenflaechen;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_kinderspielplaetze")
                {
                    infotext = infodata.kommunalerkostenanteil_kinderspielplaetze;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_sonderbauwerke")
                {
                    infotext = infodata.kommunalerkostenanteil_sonderbauwerke;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_oekologischerausgleicheinmalig")
                {
                    infotext = infodata.kommunalerkostenanteil_oekologischerausgleicheinmalig;
                }

                if(senderitemsldr.Name == "inp_kommunalerkostenanteil_oekologischerausgleichlaufend")
                {
                    infotext = infodata.kommunalerkostenanteil_oekologischerausgleichlaufend;
                }


                if(senderitem.Name == "inp_verwaltungskostenabsolut")
                {
                    infotext = infodata.verwaltungskostenabsolut;
                }

                // The relative administration cost box sends the full five-slot table with the
                // flag set, while its absolute partner above sends help text only.
                if(senderitem.Name == "inp_verwaltungskostenrelativ")
                {
                    infotext = infodata.verwaltungskostenrelativ;

                    vorschlagdaten[0] = suggestdata.verwaltungskosten_min;
                    vorschlagdaten[1] = suggestdata.verwaltungskosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.verwaltungskosten_max;
                    vorschlagdaten[3] = suggestdata.verwaltungskosten_quelle;
                    vorschlagdaten[4] = suggestdata.verwaltungskosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_staedtebaulicheplanungkostenabsolut")
                {
                    infotext = infodata.staedtebaulicheplanungkostenabsolut;
                }

                // Unlike the administration, engineering and surveying pairs, neither box of the
                // urban-planning pair sends a suggestion table.
                if(senderitem.Name == "inp_staedtebaulicheplanungkostenrelativ")
                {
                    infotext = infodata.staedtebaulicheplanungkostenrelativ;
                }

                if(senderitem.Name == "inp_ingenieursplanungkostenabsolut")
                {
                    infotext = infodata.ingenieursplanungkostenabsolut;
                }

                if(senderitem.Name == "inp_ingenieursplanungkostenrelativ")
                {
                    infotext = infodata.ingenieursplanungkostenrelativ;

                    vorschlagdaten[0] = suggestdata.ingenieursplanungkosten_min;
                    vorschlagdaten[1] = suggestdata.ingenieursplanungkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.ingenieursplanungkosten_max;
                    vorschlagdaten[3] = suggestdata.ingenieursplanungkosten_quelle;
                    vorschlagdaten[4] = suggestdata.ingenieursplanungkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_vermessungskostenabsolut")
                {
                    infotext = infodata.vermessungskostenabsolut;
                }

                if(senderitem.Name == "inp_vermessungskostenrelativ")
                {
                    infotext = infodata.vermessungskostenrelativ;

                    vorschlagdaten[0] = suggestdata.vermessungskosten_min;
                    vorschlagdaten[1] = suggestdata.vermessungskosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.vermessungskosten_max;
                    vorschlagdaten[3] = suggestdata.vermessungskosten_quelle;
                    vorschlagdaten[4] = suggestdata.vermessungskosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_vorbereitendegutachtenkosten")
                {
                    infotext = infodata.vorbereitendegutachtenkosten;
                }

                if(senderitem.Name == "inp_flaechennutzungsplankosten")
                {
                    infotext = infodata.flaechennutzungsplankosten;
                }

                if(senderitem.Name == "inp_sonstigeverfahrenskosten")
                {
                    infotext = infodata.sonstigeverfahrenskosten;
                }


                // From here the inner-development cost rates send suggestion tables in the same
                // slot order as the relative cost boxes.
                if(senderitem.Name == "inp_bauvonverkehrsanlagenkosten")
                {
                    infotext = infodata.bauvonverkehrsanlagenkosten;

                    vorschlagdaten[0] = suggestdata.bauvonverkehrsanlagenkosten_min;
                    vorschlagdaten[1] = suggestdata.bauvonverkehrsanlagenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.bauvonverkehrsanlagenkosten_max;
                    vorschlagdaten[3] = suggestdata.bauvonverkehrsanlagenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.bauvonverkehrsanlagenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_entwaesserungoeffentlicherflaechenkosten")
                {
                    infotext = infodata.entwaesserungoeffentlicherflaechenkosten;

                    vorschlagdaten[0] = suggestdata.entwaesserungoeffentlicherflaechenkosten_min;
                    vorschlagdaten[1] = suggestdata.entwaesserungoeffentlicherflaechenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.entwaesserungoeffentlicherflaechenkosten_max;
                    vorschlagdaten[3] = suggestdata.entwaesserungoeffentlicherflaechenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.entwaesserungoeffentlicherflaechenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_oeffentlichegruenundparkanlagenkosten")
                {
                    infotext = infodata.oeffentlichegruenundparkanlagenkosten;

                    vorschlagdaten[0] = suggestdata.oeffentlichegruenundparkanlagenkosten_min;
                    vorschlagdaten[1] = suggestdata.oeffentlichegruenundparkanlagenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.oeffentlichegruenundparkanlagenkosten_max;
                    vorschlagdaten[3] = suggestdata.oeffentlichegruenundparkanlagenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.oeffentlichegruenundparkanlagenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_durchschnittlicherabstandlichtpunkte")
                {
                    infotext = infodata.durchschnittlicherabstandlichtpunkte;
                }

                if(senderitem.Name == "inp_weitereverkehrsanlagenkosten")
                {
                    infotext = infodata.weitereverkehrsanlagenkosten;
                }

                // Same pairing as the density fields: the street-width combo box and its
                // free-entry box share one help text.
                if(senderitemcb.Name == "inp_durchschnittlichestrassenbreite_combobox" || senderitem.Name == "inp_durchschnittlichestrassenbreite_eingabe")
                {
                    infotext = infodata.durchschnittlichestrassenbreite;
                }

                if(senderitem.Name == "inp_immissionslaermschutzkosten")
                {
                    infotext = infodata.immissionslaermschutzkosten;
                }

                if(senderitem.Name == "inp_sonstigekosteninnereerschliessung")
                {
                    infotext = infodata.sonstigekosteninnereerschliessung;
                }


                if(senderitem.Name == "inp_gesamtkostenumausbaubestehenderstrassen")
                {
                    infotext = infodata.gesamtkostenumausbaubestehenderstrassen;
                }

                // Only the relative street-rebuilding rate sends suggestions; the total and the
                // length boxes around it send help text only.
                if(senderitem.Name == "inp_kostenumausbaubestehenderstrassenrelativ")
                {
                    infotext = infodata.kostenumausbaubestehenderstrassenrelativ;

                    vorschlagdaten[0] = suggestdata.kostenumausbaubestehenderstrassenrelativ_min;
                    vorschlagdaten[1] = suggestdata.kostenumausbaubestehenderstrassenrelativ_vorschlag;
                    vorschlagdaten[2] = suggestdata.kostenumausbaubestehenderstrassenrelativ_max;
                    vorschlagdaten[3] = suggestdata.kostenumausbaubestehenderstrassenrelativ_quelle;
                    vorschlagdaten[4] = suggestdata.kostenumausbaubestehenderstrassenrelativ_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_laengeumauszubauenderstrassen")
                {
                    infotext = infodata.laengeumauszubauenderstrassen;
                }

                if(senderitem.Name == "inp_bauvonverkehrsanlagenausserhalbflaeche")
                {
                    infotext = infodata.bauvonverkehrsanlagenausserhalbflaeche;
                }

                if(senderitem.Name == "inp_verkehrsanlagenausserhalbkosten")
                {
                    infotext = infodata.verkehrsanlagenausserhalbkosten;
                }


                if(senderitem.Name == "inp_kinderspielplatzherstellungskosten")
                {
                    infotext = infodata.kinderspielplatzherstellungskosten;

                    vorschlagdaten[0] = suggestdata.kinderspielplatzherstellungskosten_min;
                    vorschlagdaten[1] = suggestdata.kinderspielplatzherstellungskosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.kinderspielplatzherstellungskosten_max;
                    vorschlagdaten[3] = suggestdata.kinderspielplatzherstellungskosten_quelle;
                    vorschlagdaten[4] = suggestdata.kinderspielplatzherstellungskosten_jahr;

                    vorschlagmittabelle = true;
                }


                if(senderitem.Name == "inp_sonderbauwerkefuerentwaesserungkosten")
                {
                    infotext = infodata.sonderbauwerkefuerentwaesserungkosten;
                }

                if(senderitem.Name == "inp_freilegungkosten")
                {
                    infotext = infodata.freilegungkosten;
                }

                if(senderitem.Name == "inp_sonstigekostenaeussereerschliessung")
                {
                    infotext = infodata.sonstigekostenaeussereerschliessung;
                }


                if(senderitem.Name == "inp_wasserherstellungskosten")
                {
                    infotext = infodata.wasserherstellungskosten;

                    vorschlagdaten[0] = suggestdata.wasserherstellungskosten_min;
                    vorschlagdaten[1] = suggestdata.wasserherstellungskosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.wasserherstellungskosten_max;
                    vorschlagdaten[3] = suggestdata.wasserherstellungskosten_quelle;
                    vorschlagdaten[4] = suggestdata.wasserherstellungskosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitemcb.Name == "inp_wasserbeherrschendereinfluss")
                {
                    infotext = infodata.wasserbeherrschendereinfluss;
                }

                if(senderitemsldr.Name == "inp_wasseranteilkommune")
                {
                    infotext = infodata.wasseranteilkommune;
                }


                // The sewer suggestions are read from suggestdata's _mischsystem_ values; no other
                // variant is read in this handler.
                if(senderitem.Name == "inp_abwasserherstellungskosten")
                {
                    infotext = infodata.abwasserherstellungskosten;

                    vorschlagdaten[0] = suggestdata.abwasserherstellungskosten_mischsystem_min;
                    vorschlagdaten[1] = suggestdata.abwasserherstellungskosten_mischsystem_vorschlag;
                    vorschlagdaten[2] = suggestdata.abwasserherstellungskosten_mischsystem_max;
                    vorschlagdaten[3] = suggestdata.abwasserherstellungskosten_mischsystem_quelle;
                    vorschlagdaten[4] = suggestdata.abwasserherstellungskosten_mischsystem_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitemcb.Name == "inp_abwasserbeherrschendereinfluss")
                {
                    infotext = infodata.abwasserbeherrschendereinfluss;
                }

                if(senderitemsldr.Name == "inp_abwasseranteilkommune")
                {
                    infotext = infodata.abwasseranteilkommune;
                }


                if(senderitem.Name == "inp_groessederkompensationsflaeche")
                {
                    infotext = infodata.groessederkompensationsflaeche;
                }

                if(senderitem.Name == "inp_zuerwerbendekompensationsflaeche")
                {
                    infotext = infodata.zuerwerbendekompensationsflaeche;
                }

                if(senderitem.Name == "inp_grundstueckspreiskompensationsflaeche")
                {
                    infotext = infodata.grundstueckspreiskompensationsflaeche;
                }

                // Both compensation-measure cost boxes send tables, while the compensation-area
                // sizes and the land price above send help text only.
                if(senderitem.Name == "inp_ausgleichsmassnahmeneinmaligekosten")
                {
                    infotext = infodata.ausgleichsmassnahmeneinmaligekosten;

                    vorschlagdaten[0] = suggestdata.ausgleichsmassnahmeneinmaligekosten_min;
                    vorschlagdaten[1] = suggestdata.ausgleichsmassnahmeneinmaligekosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.ausgleichsmassnahmeneinmaligekosten_max;
                    vorschlagdaten[3] = suggestdata.ausgleichsmassnahmeneinmaligekosten_quelle;
                    vorschlagdaten[4] = suggestdata.ausgleichsmassnahmeneinmaligekosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_ausgleichsmassnahmenlaufendekosten")
                {
                    infotext = infodata.ausgleichsmassnahmenlaufendekosten;

                    vorschlagdaten[0] = suggestdata.ausgleichsmassnahmenlaufendekosten_min;
                    vorschlagdaten[1] = suggestdata.ausgleichsmassnahmenlaufendekosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.ausgleichsmassnahmenlaufendekosten_max;
                    vorschlagdaten[3] = suggestdata.ausgleichsmassnahmenlaufendekosten_quelle;
                    vorschlagdaten[4] = suggestdata.ausgleichsmassnahmenlaufendekosten_jahr;

                    vorschlagmittabelle = true;
                }


                // The running-cost fields for traffic areas, lighting, cleaning, drainage and
                // green-area care each send their own five-slot table.
                if(senderitem.Name == "inp_unterhaltderverkehrsflaechenkosten")
                {
                    infotext = infodata.unterhaltderverkehrsflaechenkosten;

                    vorschlagdaten[0] = suggestdata.unterhaltderverkehrsflaechenkosten_min;
                    vorschlagdaten[1] = suggestdata.unterhaltderverkehrsflaechenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.unterhaltderverkehrsflaechenkosten_max;
                    vorschlagdaten[3] = suggestdata.unterhaltderverkehrsflaechenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.unterhaltderverkehrsflaechenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_betriebbeleuchtungkosten")
                {
                    infotext = infodata.betriebbeleuchtungkosten;

                    vorschlagdaten[0] = suggestdata.betriebbeleuchtungkosten_min;
                    vorschlagdaten[1] = suggestdata.betriebbeleuchtungkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.betriebbeleuchtungkosten_max;
                    vorschlagdaten[3] = suggestdata.betriebbeleuchtungkosten_quelle;
                    vorschlagdaten[4] = suggestdata.betriebbeleuchtungkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_reinigungwinterdienstkosten")
                {
                    infotext = infodata.reinigungwinterdienstkosten;

                    vorschlagdaten[0] = suggestdata.reinigungwinterdienstkosten_min;
                    vorschlagdaten[1] = suggestdata.reinigungwinterdienstkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.reinigungwinterdienstkosten_max;
                    vorschlagdaten[3] = suggestdata.reinigungwinterdienstkosten_quelle;
                    vorschlagdaten[4] = suggestdata.reinigungwinterdienstkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_entwaesserungoeffentlicherverkehrsflaechenkosten")
                {
                    infotext = infodata.entwaesserungoeffentlicherverkehrsflaechenkosten;

                    vorschlagdaten[0] = suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_min;
                    vorschlagdaten[1] = suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_max;
                    vorschlagdaten[3] = suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                if(senderitem.Name == "inp_pflegeoeffentlichergruenflaechenkosten")
                {
                    infotext = infodata.pflegeoeffentlichergruenflaechenkosten;

                    vorschlagdaten[0] = suggestdata.pflegeoeffentlichergruenflaechenkosten_min;
                    vorschlagdaten[1] = suggestdata.pflegeoeffentlichergruenflaechenkosten_vorschlag;
                    vorschlagdaten[2] = suggestdata.pflegeoeffentlichergruenflaechenkosten_max;
                    vorschlagdaten[3] = suggestdata.pflegeoeffentlichergruenflaechenkosten_quelle;
                    vorschlagdaten[4] = suggestdata.pflegeoeffentlichergruenflaechenkosten_jahr;

                    vorschlagmittabelle = true;
                }

                // The land-transfer fields from here on send help text only; their dependent
                // results are computed in inputlostfocus_grundstuecksverkehr.
                if(senderitemcb.Name == "inp_bodenordnungsverfahren")
                {
                    infotext = infodata.bodenordnungsverfahren;
                }

                if(senderitem.Name == "inp_umlegungskosten")
                {
                    infotext = infodata.umlegungskosten;
                }

                if(senderitem.Name == "inp_umlegungsvorteile")
                {
                    infotext = infodata.umlegungsvorteile;
                }

                if(senderitem.Name == "inp_groessedurchumlegungzugefallenerflaechen")
                {
                    infotext = infodata.groessedurchumlegungzugefallenerflaechen;
                }

                if(senderitem.Name == "inp_groessekommunalerflaechenbeiprojektbeginn")
                {
                    infotext = infodata.groessekommunalerflaechenbeiprojektbeginn;
                }

                if(senderitem.Name == "inp_qmwerteingeworfenergrundstuecke")
                {
                    infotext = infodata.qmwerteingeworfenergrundstuecke;
                }

                if(senderitem.Name == "inp_groessezuerwerbenderflaeche")
                {
                    infotext = infodata.groessezuerwerbenderflaeche;
                }

                if(senderitem.Name == "inp_qmwertzuerwerbendergrundstuecke")
                {
                    infotext = infodata.qmwertzuerwerbendergrundstuecke;
                }

                if(senderitem.Name == "inp_zuerwartenderverkaufspreisproqm")
                {
                    infotext = infodata.zuerwartenderverkaufspreisproqm;
                }

                if(senderitemcb.Name == "inp_ankaufsverpflichtung")
                {
                    infotext = infodata.ankaufsverpflichtung;
                }

                if(senderitem.Name == "inp_ankaufsverpflichtungnachwievielenjahren")
                {
                    infotext = infodata.ankaufsverpflichtungnachwievielenjahren;
                }

                if(senderitem.Name == "inp_ankaufsverpflichtungpreis")
                {
                    infotext = infodata.ankaufsverpflichtungpreis;
                }

                if(senderitem.Name == "inp_anmerkungenbaugebietgrundstuecksverkehr")
                {
                    infotext = infodata.anmerkungenbaugebietgrundstuecksverkehr;
                }


                // Depreciation fields send one suggested value in slot 1 and leave the table flag
                // false, so the other four slots stay empty strings.
                if(senderitem.Name == "inp_abschreibungstrassen")
                {
                    infotext = infodata.abschreibungstrassen;
                    vorschlagdaten[1] = suggestdata.abschreibungstrassen;
                }

                if(senderitem.Name == "inp_abschreibungbeleuchtung")
                {
                    infotext = infodata.abschreibungbeleuchtung;
                    vorschlagdaten[1] = suggestdata.abschreibungbeleuchtung;
                }

                if(senderitem.Name == "inp_abschreibungentwaesserungsanlagen")
                {
                    infotext = infodata.abschreibungentwaesserungsanlagen;
                    vorschlagdaten[1] = suggestdata.abschreibungentwaesserungsanlagen;
                }

                if(senderitem.Name == "inp_abschreibungsonstigeerschliessungsanlagen")
                {
                    infotext = infodata.abschreibungsonstigeerschliessungsanlagen;
                    vorschlagdaten[1] = suggestdata.abschreibungsonstigeerschliessungsanlagen;
                }

                if(senderitem.Name == "inp_abschreibunggruenanlagen")
                {
                    infotext = infodata.abschreibunggruenanlagen;
                    vorschlagdaten[1] = suggestdata.abschreibunggruenanlagen;
                }

                if(senderitem.Name == "inp_abschreibungkinderspielplatz")
                {
                    infotext = infodata.abschreibungkinderspielplatz;
                    vorschlagdaten[1] = suggestdata.abschreibungkinderspielplatz;
                }

                if(senderitem.Name == "inp_abschreibungwasserleitungen")
                {
                    infotext = infodata.abschreibungwasserleitungen;
                    vorschlagdaten[1] = suggestdata.abschreibungwasserleitungen;
                }

                if(senderitem.Name == "inp_abschreibungabwasserkanal")
                {
                    infotext = infodata.abschreibungabwasserkanal;
                    vorschlagdaten[1] = suggestdata.abschreibungabwasserkanal;
                }

                if(senderitem.Name == "inp_abschreibungsonderbauwerke")
                {
                    infotext = infodata.abschreibungsonderbauwerke;
                    vorschlagdaten[1] = suggestdata.abschreibungsonderbauwerke;
                }

                if(senderitem.Name == "inp_abschreibunggebaeudeteilmassiv")
                {
                    infotext = infodata.abschreibunggebaeudeteilmassiv;
                    vorschlagdaten[1] = suggestdata.abschreibunggebaeudeteilmassiv;
                }

                if(senderitem.Name == "inp_abschreibungoekologischerausgleich")
                {
                    infotext = infodata.abschreibungoekologischerausgleich;
                    vorschlagdaten[1] = suggestdata.abschreibungoekologischerausgleich;
                }
            }
            catch
            {
                // Slot 1 and the table flag are reset, while slots 0, 2, 3 and 4 keep whatever was
                // assigned before the exception.
                infotext = "Derzeit keine Information möglich.";
                vorschlagdaten[1] = "";
                vorschlagmittabelle = false;
            }
            finally
            {
                // Running in finally, the send happens once per focus, after the lookup and after
                // the catch alike.
                inputgotfocus_send(infotext, vorschlagdaten, vorschlagmittabelle);
            }

        }

        /// <summary>
        /// Public, so other callers can push help text and suggestions to the same subscribers.
        /// </summary>
        public void inputgotfocus_send(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            this.OnEventInput(infotext, vorschlagdaten, vorschlagmittabelle);
        }

        /// <summary>
        /// An empty string is sent after accepted entries as well, so subscribers receive a message
        /// after every text box that loses focus.
        /// </summary>
        public delegate void EventDelegateInputLosingFocus(string validationtext);
        /// <summary>
        /// Same compare-exchange add and remove scheme as tabfocusEvent, applied to the validation
        /// event.
        /// </summary>
        public event EventDelegateInputLosingFocus inputlosingfocusEvent
        {
            add
            {
                EventDelegateInputLosingFocus _inputLosingFocusEventOld = this._inputlosingfocusEvent;
                EventDelegateInputLosingFocus _inputLosingFocusEventNew;
                EventDelegateInputLosingFocus _inputLosingFocusEventWas;
                _inputLosingFocusEventNew = _inputLosingFocusEventOld;
                do
                {
                    _inputLosingFocusEventWas = _inputLosingFocusEventNew;
                    _inputLosingFocusEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateInputLosingFocus>(ref this._inputlosingfocusEvent, _inputLosingFocusEventWas + value, _inputLosingFocusEventWas);
                }
                while(_inputLosingFocusEventNew != _inputLosingFocusEventWas);
            }
            remove
            {
                EventDelegateInputLosingFocus _inputLosingFocusEventOld = this._inputlosingfocusEvent;
                EventDelegateInputLosingFocus _inputLosingFocusEventNew;
                EventDelegateInputLosingFocus _inputLosingFocusEventWas;
                _inputLosingFocusEventNew = _inputLosingFocusEventOld;
                do
                {
                    _inputLosingFocusEventWas = _inputLosingFocusEventNew;
                    _inputLosingFocusEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateInputLosingFocus>(ref this._inputlosingfocusEvent, _inputLosingFocusEventWas - value, _inputLosingFocusEventWas);
                }
                while(_inputLosingFocusEventNew != _inputLosingFocusEventWas);
            }
        }
        /// <summary>
        /// With no subscriber the backing field is null and nothing is raised.
        /// </summary>
        public void OnEventInputLosingFocus(string validationtext)
        {
            if(_inputlosingfocusEvent != null)
            {
                _inputlosingfocusEvent(validationtext);
            }
        }

        /// <summary>
        /// Runs when a text box loses keyboard focus: applies the field's check, reports the result
        /// through inputlosingfocusEvent, then either keeps the entry selected or restores the
        /// normal style and reformats the number. Each check passes the control, three flag and
        /// value pairs, a unit string, a mode and a hint text to met.inputvalidation_double. Some
        /// values come from other fields in inputdata, so their checks use whatever those fields
        /// hold at this moment.
        /// </summary>
        private void inputlosingfocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if(sender.GetType() == typeof(System.Windows.Controls.TextBox))
            {
                System.Windows.Controls.TextBox senderitem = sender as System.Windows.Controls.TextBox;

                string validationtext = "";
                // Never set to true in this method, so empty text is left unformatted below.
                bool allowempty = false;

                // Flag for the settlement-start check; it is switched off when no development
                // start has been stored.
                bool entwicklungsbeginn_min_voraussichtlicheraufsiedlungsbeginn = true;

                // die Reihenfolge ist zu beachten (bei Abhängigkeiten)

                if(senderitem.Name == "inp_entwicklungsbeginn" &&
                    ToDouble(senderitem.Text) >= ToDouble(this.inputdata.voraussichtlicheraufsiedlungsbeginn))
                {
                    // A development start at or after the stored settlement start clears the
                    // settlement start in the box and in inputdata, e.g. 2025 against 2024. An
                    // unset settlement start reads as 0, so any non-negative year also resets it
                    // to '0'.
                    this.inp_voraussichtlicheraufsiedlungsbeginn.Text = "";
                    this.inputdata.voraussichtlicheraufsiedlungsbeginn = "0";
                }

                if(senderitem.Name == "inp_voraussichtlicheraufsiedlungsbeginn")
                {
                    // Compares the stored string, so only an exact '0' switches the flag off; an
                    // empty start keeps the flag on with 0 + 1 = 1 as the value.
                    if(this.inputdata.entwicklungsbeginn == "0")
                    {
                        entwicklungsbeginn_min_voraussichtlicheraufsiedlungsbeginn = false;
                    }
                    // The second pair carries the development start plus one, e.g. a start of 2024
                    // passes 2025 for the settlement start.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_voraussichtlicheraufsiedlungsbeginn
                        , false, 0
                        , entwicklungsbeginn_min_voraussichtlicheraufsiedlungsbeginn, ToDouble(this.inputdata.entwicklungsbeginn) + 1
                        , false, 0
                        , "", "none", "", "");
                }

                if(senderitem.Name == "inp_bruttobauland")
                {
                    // Gross land is the only area field passed with the first flag on; the four
                    // area fields use the unit 'ha' and the 'precise' mode, unlike the 'default'
                    // mode of all later checks.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_bruttobauland
                        , true, 0
                        , true, 0
                        , false, 0
                        , "ha", "precise", "", "");
                }

                // Net, traffic and green land use the same settings as gross land except that the
                // first flag is off.
                if(senderitem.Name == "inp_nettobauland")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_nettobauland
                        , false, 0
                        , true, 0
                        , false, 0
                        , "ha", "precise", "", "");
                }

                if(senderitem.Name == "inp_verkehrsflaechen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_verkehrsflaechen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "ha", "precise", "", "");
                }

                if(senderitem.Name == "inp_gruenflaechen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_gruenflaechen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "ha", "precise", "", "");
                }

                if(senderitem.Name == "inp_kinderspielplaetze")
                {
                    // The third pair is switched on only when gross land is set, and then carries
                    // gross land converted from hectares to m²: a stored '2,500' gives 2.5 × 10000
                    // = 25000.
                    bool zahlemussmindkleiner = true;
                    if(ToDouble(this.inputdata.bruttobauland) == 0)
                    {
                        zahlemussmindkleiner = false;
                    }
                    validationtext = this.met.inputvalidation_double
                        (this.inp_kinderspielplaetze
                        , false, 0
                        , true, 0
                        , zahlemussmindkleiner, ToDouble(this.inputdata.bruttobauland) * 10000
                        , "m²", "default", "", "");
                }

                // The density entry and the street-width entry are passed with the first flag on,
                // like gross land.
                if(senderitem.Name == "inp_bebauungsdichte_eingabe")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_bebauungsdichte_eingabe
                        , true, 0
                        , true, 0
                        , false, 0
                        , "", "default", "", "");
                }

                if(senderitem.Name == "inp_einwohnerjewohneinheit")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_einwohnerjewohneinheit
                        , false, 0
                        , true, 0
                        , false, 0
                        , "", "default", "", "");
                }

                // ERSCHLIESSUNGSKOSTEN GESAMT
                if(senderitem.Name == "inp_verwaltungskostenabsolut")
                {
                    // The cost checks below differ only in unit: '€' for totals, '€/m²' for rates
                    // per area, '€/lfdm', '€/LP' and 'm' where stated, all with zero values and
                    // the last two flags off.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_verwaltungskostenabsolut
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_verwaltungskostenrelativ")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_verwaltungskostenrelativ
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_staedtebaulicheplanungkostenabsolut")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_staedtebaulicheplanungkostenabsolut
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_staedtebaulicheplanungkostenrelativ")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_staedtebaulicheplanungkostenrelativ
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_ingenieursplanungkostenabsolut")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ingenieursplanungkostenabsolut
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_ingenieursplanungkostenrelativ")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ingenieursplanungkostenrelativ
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_vermessungskostenabsolut")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_vermessungskostenabsolut
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_vermessungskostenrelativ")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_vermessungskostenrelativ
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_vorbereitendegutachtenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_vorbereitendegutachtenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_flaechennutzungsplankosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_flaechennutzungsplankosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_sonstigeverfahrenskosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_sonstigeverfahrenskosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                // ERSCHLIESSUNGSKOSTEN INNEREERSCHLIESSUNG
                if(senderitem.Name == "inp_bauvonverkehrsanlagenkosten")
                {
                    // The inner-development construction rates are passed per m², like the
                    // relative planning boxes, not as totals.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_bauvonverkehrsanlagenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_entwaesserungoeffentlicherflaechenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_entwaesserungoeffentlicherflaechenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_oeffentlichegruenundparkanlagenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_oeffentlichegruenundparkanlagenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_durchschnittlicherabstandlichtpunkte")
                {
                    // One of the few checks whose second pair carries a non-zero value: 1 instead
                    // of 0.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_durchschnittlicherabstandlichtpunkte
                        , false, 0
                        , true, 1
                        , false, 0
                        , "m", "default", "", "");
                }

                if(senderitem.Name == "inp_weitereverkehrsanlagenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_weitereverkehrsanlagenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_durchschnittlichestrassenbreite_eingabe")
                {
                    // First flag on, as for gross land and the density entry.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_durchschnittlichestrassenbreite_eingabe
                        , true, 0
                        , true, 0
                        , false, 0
                        , "m", "default", "", "");
                }

                if(senderitem.Name == "inp_immissionslaermschutzkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_immissionslaermschutzkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_sonstigekosteninnereerschliessung")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_sonstigekosteninnereerschliessung
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                // ERSCHLIESSUNGSKOSTEN ÄUSSEREERSCHLIESSUNG
                if(senderitem.Name == "inp_gesamtkostenumausbaubestehenderstrassen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_gesamtkostenumausbaubestehenderstrassen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_kostenumausbaubestehenderstrassenrelativ")
                {
                    // The street-rebuilding rate is passed per running metre, matching the length
                    // in metres that inputlostfocus_kostenabsolutrelativ multiplies it with.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_kostenumausbaubestehenderstrassenrelativ
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/lfdm", "default", "", "");
                }

                if(senderitem.Name == "inp_laengeumauszubauenderstrassen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_laengeumauszubauenderstrassen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "m", "default", "", "");
                }

                if(senderitem.Name == "inp_bauvonverkehrsanlagenausserhalbflaeche")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_bauvonverkehrsanlagenausserhalbflaeche
                        , false, 0
                        , true, 0
                        , false, 0
                        , "m²", "default", "", "");
                }

                if(senderitem.Name == "inp_verkehrsanlagenausserhalbkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_verkehrsanlagenausserhalbkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_kinderspielplatzherstellungskosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_kinderspielplatzherstellungskosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_sonderbauwerkefuerentwaesserungkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_sonderbauwerkefuerentwaesserungkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_freilegungkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_freilegungkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_sonstigekostenaeussereerschliessung")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_sonstigekostenaeussereerschliessung
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                // ERSCHLIESSUNGSKOSTEN WASSER UND ABASSER
                if(senderitem.Name == "inp_wasserherstellungskosten")
                {
                    // Water and sewer construction costs are passed per running metre, unlike the
                    // per-m² rates of the inner development.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_wasserherstellungskosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/lfdm", "default", "", "");
                }

                if(senderitem.Name == "inp_abwasserherstellungskosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abwasserherstellungskosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/lfdm", "default", "", "");
                }

                if(senderitem.Name == "inp_groessederkompensationsflaeche")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_groessederkompensationsflaeche
                        , false, 0
                        , true, 0
                        , false, 0
                        , "m²", "default", "", "");
                }

                if(senderitem.Name == "inp_zuerwerbendekompensationsflaeche")
                {
                    // The third pair is on and carries the total compensation area read from
                    // inputdata; with that field empty the value is 0.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_zuerwerbendekompensationsflaeche
                        , false, 0
                        , true, 0
                        , true, ToDouble(this.inputdata.groessederkompensationsflaeche)
                        , "m²", "default", "", "");
                }

                if(senderitem.Name == "inp_grundstueckspreiskompensationsflaeche")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_grundstueckspreiskompensationsflaeche
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_ausgleichsmassnahmeneinmaligekosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ausgleichsmassnahmeneinmaligekosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_ausgleichsmassnahmenlaufendekosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ausgleichsmassnahmenlaufendekosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_unterhaltderverkehrsflaechenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_unterhaltderverkehrsflaechenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_betriebbeleuchtungkosten")
                {
                    // Lighting running costs use the unit '€/LP', the only check with that unit.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_betriebbeleuchtungkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/LP", "default", "", "");
                }

                if(senderitem.Name == "inp_reinigungwinterdienstkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_reinigungwinterdienstkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_entwaesserungoeffentlicherverkehrsflaechenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_entwaesserungoeffentlicherverkehrsflaechenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_pflegeoeffentlichergruenflaechenkosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_pflegeoeffentlichergruenflaechenkosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                // GRUNDSTUECKSVERKEHRSPLAN
                double flaeche_bruttobauland_qm = 0;
                double flaeche_nettobauland_qm = 0;
                // These stay 0 unless one of the three land-transfer size fields lost focus; only
                // those three checks use them.
                double nettobaulandverhaeltnis = 0;
                double flaeche_neu_z = 0;
                double flaeche_ein = 0;
                double flaeche_abg = 0;

                // Passed as the last argument of the three land-transfer size checks; the text
                // states that owned, allotted and purchased land together must not exceed gross
                // land.
                string flaechensumme_hint = "";

                if(senderitem.Name == "inp_groessedurchumlegungzugefallenerflaechen"
                    || senderitem.Name == "inp_groessekommunalerflaechenbeiprojektbeginn"
                    || senderitem.Name == "inp_groessezuerwerbenderflaeche")
                {
                    // Gross and net land are stored in hectares, so × 10000 gives m²; the ratio
                    // scales gross to net land, e.g. 10 ha gross and 6 ha net give 0.6.
                    flaeche_bruttobauland_qm = ToDouble(this.inputdata.bruttobauland) * 10000;
                    flaeche_nettobauland_qm = ToDouble(this.inputdata.nettobauland) * 10000;
                    nettobaulandverhaeltnis = flaeche_nettobauland_qm / flaeche_bruttobauland_qm;

                    // Embeds gross land in m² as formatted by datenaufbereitung_double, e.g.
                    // '100.000' for 10 ha under a German culture.
                    flaechensumme_hint = "Die berechnete Summe von \n\n" +
                        " - bereits in kommunalem Eigentum befindlichem Bruttobauland, \n\n" +
                        " - durch Umlegung erworbenem Nettobauland (entsprechende BBL-Fläche wird nach dem " +
                        "durch die Flächenverteilung festgelegten Verhältnis berechnet) und \n\n" +
                        " - zu erwerbendem Bruttobauland \n\ndarf den Betrag des gesamten festgelegten " +
                        "Bruttobaulands (" + datenaufbereitung_double(flaeche_bruttobauland_qm) + " m²) nicht " +
                        "überschreiten.";

                }

                if(senderitem.Name == "inp_umlegungskosten")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_umlegungskosten
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_umlegungsvorteile")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_umlegungsvorteile
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€", "default", "", "");
                }

                if(senderitem.Name == "inp_groessedurchumlegungzugefallenerflaechen")
                {
                    // Net land left for allotment: the gross land not already owned or to be
                    // bought, scaled to net. With 100000 m² gross, 20000 owned, 30000 to buy and a
                    // ratio of 0.6, floor(50000 × 0.6) gives 30000; Floor keeps a whole m² at or
                    // below the exact value.
                    flaeche_neu_z = Math.Floor(
                        (flaeche_bruttobauland_qm - ToDouble(this.inputdata.groessekommunalerflaechenbeiprojektbeginn) - ToDouble(this.inputdata.groessezuerwerbenderflaeche))
                        * nettobaulandverhaeltnis);
                    // The computed remainder goes into the third pair together with the hint text,
                    // so the limit changes whenever the other two sizes or the area split change.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_groessedurchumlegungzugefallenerflaechen
                        , false, 0
                        , true, 0
                        , true, flaeche_neu_z
                        , "m²", "default", "", flaechensumme_hint);
                }

                if(senderitem.Name == "inp_groessekommunalerflaechenbeiprojektbeginn")
                {
                    // Gross land left for owned plots: allotted net land is scaled back to gross
                    // by dividing by the ratio, and division binds before the subtractions. With
                    // the figures above, 100000 − 30000 / 0.6 − 30000 gives 20000.
                    flaeche_ein = Math.Floor((flaeche_bruttobauland_qm - ToDouble(this.inputdata.groessedurchumlegungzugefallenerflaechen) / nettobaulandverhaeltnis - ToDouble(this.inputdata.groessezuerwerbenderflaeche)));
                    validationtext = this.met.inputvalidation_double
                        (this.inp_groessekommunalerflaechenbeiprojektbeginn
                        , false, 0
                        , true, 0
                        , true, flaeche_ein
                        , "m²", "default", "", flaechensumme_hint);
                }

                if(senderitem.Name == "inp_qmwerteingeworfenergrundstuecke")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_qmwerteingeworfenergrundstuecke
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_groessezuerwerbenderflaeche")
                {
                    // Same rule for land to be bought: 100000 − 30000 / 0.6 − 20000 gives 30000,
                    // so the three example sizes exactly fill the gross land.
                    flaeche_abg = Math.Floor(flaeche_bruttobauland_qm - ToDouble(this.inputdata.groessedurchumlegungzugefallenerflaechen) / nettobaulandverhaeltnis - ToDouble(this.inputdata.groessekommunalerflaechenbeiprojektbeginn));
                    validationtext = this.met.inputvalidation_double
                        (this.inp_groessezuerwerbenderflaeche
                        , false, 0
                        , true, 0
                        , true, flaeche_abg
                        , "m²", "default", "", flaechensumme_hint);
                }

                if(senderitem.Name == "inp_qmwertzuerwerbendergrundstuecke")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_qmwertzuerwerbendergrundstuecke
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_zuerwartenderverkaufspreisproqm")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_zuerwartenderverkaufspreisproqm
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                if(senderitem.Name == "inp_ankaufsverpflichtungnachwievielenjahren")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ankaufsverpflichtungnachwievielenjahren
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_ankaufsverpflichtungpreis")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_ankaufsverpflichtungpreis
                        , false, 0
                        , true, 0
                        , false, 0
                        , "€/m²", "default", "", "");
                }

                // ABSCHREIBUNGEN
                if(senderitem.Name == "inp_abschreibungstrassen")
                {
                    // Depreciation periods are passed with the unit 'Jahre' and no computed value,
                    // except the massive building part further down.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungstrassen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungbeleuchtung")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungbeleuchtung
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungentwaesserungsanlagen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungentwaesserungsanlagen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungsonstigeerschliessungsanlagen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungsonstigeerschliessungsanlagen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibunggruenanlagen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibunggruenanlagen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungkinderspielplatz")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungkinderspielplatz
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungwasserleitungen")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungwasserleitungen
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungabwasserkanal")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungabwasserkanal
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungsonderbauwerke")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungsonderbauwerke
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibunggebaeudeteilmassiv")
                {
                    // The only depreciation check whose third pair is on, carrying the period
                    // computed in the constructor.
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibunggebaeudeteilmassiv
                        , false, 0
                        , true, 0
                        , true, betrachtungszeitraum
                        , "Jahre", "default", "", "");
                }

                if(senderitem.Name == "inp_abschreibungoekologischerausgleich")
                {
                    validationtext = this.met.inputvalidation_double
                        (this.inp_abschreibungoekologischerausgleich
                        , false, 0
                        , true, 0
                        , false, 0
                        , "Jahre", "default", "", "");
                }

                // Sent for every text box, also with an empty message, before the style and format
                // steps below.
                inputlosingfocus_send(validationtext);

                if(validationtext != "")
                {
                    // A rejected entry marks the event handled and selects all text; the selected
                    // style stays in place and the text is not reformatted.
                    e.Handled = true;
                    this.selectall(sender, e);
                }
                else
                {
                    if(senderitem.Name == "inp_anmerkungenbaugebiet" || senderitem.Name == "inp_anmerkungenbaugebietgrundstuecksverkehr")
                    {
                        // Restores the unselected style matching the one inputgotfocus applied:
                        // free-text style for the two note boxes, the normal box style for all
                        // others.
                        Style tpst = this.FindResource("tabpagefreetextboxstyle") as Style;
                        senderitem.Style = tpst;
                    }
                    else
                    {
                        Style tpst = this.FindResource("tabpagetextboxstyle") as Style;
                        senderitem.Style = tpst;
                    }


                    if(senderitem.Name == "inp_baugebietname")
                    {
                        // The area name has no check above, so its validation text is always empty
                        // and the name is sent every time this box loses focus.
                        this.baugebietname_send(senderitem.Text);
                    }

                    //formatieren
                    if(senderitem.Text != "" || allowempty == true)
                    {
                        // Name, years and notes keep their text as typed. Every other box,
                        // including those without a check here, is parsed and rewritten: '1234,5'
                        // becomes '1.234,5', and text that does not parse becomes '0'.
                        if(senderitem.Name != "inp_baugebietname"
                            && senderitem.Name != "inp_entwicklungsbeginn"
                            && senderitem.Name != "inp_voraussichtlicheraufsiedlungsbeginn"
                            && senderitem.Name != "inp_anmerkungenbaugebiet"
                            && senderitem.Name != "inp_anmerkungenbaugebietgrundstuecksverkehr")
                        {
                            double aktuellerwert = ToDouble(senderitem.Text);
                            senderitem.Text = datenaufbereitung_double(aktuellerwert);
                        }

                        // The four hectare fields are formatted a second time with three decimals,
                        // overwriting the text just written: '12,5' becomes '12,500'.
                        if(senderitem.Name == "inp_bruttobauland"
                            || senderitem.Name == "inp_nettobauland"
                            || senderitem.Name == "inp_verkehrsflaechen"
                            || senderitem.Name == "inp_gruenflaechen")
                        {
                            double aktuellerwert = ToDouble(senderitem.Text);
                            senderitem.Text = datenaufbereitung_double_permanentenachkommastellen(aktuellerwert);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public, so other callers can send a validation text to the same subscribers.
        /// </summary>
        public void inputlosingfocus_send(string validationtext)
        {
            this.OnEventInputLosingFocus(validationtext);
        }


        public delegate void EventDelegateBaugebietname(string baugebietname);
        /// <summary>
        /// Same compare-exchange add and remove scheme as tabfocusEvent, applied to the area-name
        /// event.
        /// </summary>
        public event EventDelegateBaugebietname baugebietnameEvent
        {
            add
            {
                EventDelegateBaugebietname _baugebietnameEventOld = this._baugebietnameEvent;
                EventDelegateBaugebietname _baugebietnameEventNew;
                EventDelegateBaugebietname _baugebietnameEventWas;
                _baugebietnameEventNew = _baugebietnameEventOld;
                do
                {
                    _baugebietnameEventWas = _baugebietnameEventNew;
                    _baugebietnameEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateBaugebietname>(ref this._baugebietnameEvent, _baugebietnameEventWas + value, _baugebietnameEventWas);
                }
                while(_baugebietnameEventNew != _baugebietnameEventWas);
            }
            remove
            {
                EventDelegateBaugebietname _baugebietnameEventOld = this._baugebietnameEvent;
                EventDelegateBaugebietname _baugebietnameEventNew;
                EventDelegateBaugebietname _baugebietnameEventWas;
                _baugebietnameEventNew = _baugebietnameEventOld;
                do
                {
                    _baugebietnameEventWas = _baugebietnameEventNew;
                    _baugebietnameEventNew = System.Threading.Interlocked.CompareExchange<EventDelegateBaugebietname>(ref this._baugebietnameEvent, _baugebietnameEventWas - value, _baugebietnameEventWas);
                }
                while(_baugebietnameEventNew != _baugebietnameEventWas);
            }
        }
        /// <summary>
        /// With no subscriber the backing field is null and nothing is raised.
        /// </summary>
        public void OnEventBaugebietname(string baugebietname)
        {
            if(_baugebietnameEvent != null)
            {
                _baugebietnameEvent(baugebietname);
            }
        }
        /// <summary>
        /// Called from inputlosingfocus with the box's text after the name field loses focus;
        /// public for callers outside this control.
        /// </summary>
        public void baugebietname_send(string baugebietname)
        {
            this.OnEventBaugebietname(baugebietname);
        }

        #endregion

        #region MODULSPEZIFISCHE FUNKTIONEN

        /// <summary>
        /// Runs after a land-distribution field has been validated. Other land is whatever gross
        /// land leaves after net land, traffic areas and green areas. If those three exceed gross
        /// land, the field just edited is reduced by the overshoot (gross land is raised instead)
        /// so the sum fits exactly and other land becomes 0. Example: gross 10, net 6, traffic 3,
        /// green 2 gives other land of −1, so editing green land leaves it at 1,000.
        /// </summary>
        private void inputlostfocus_flaechenverteilung(object sender, RoutedEventArgs e)
        {
            // All four areas are read from the boxes' text rather than from inputdata, so the
            // computation uses exactly what the boxes show at this moment.
            System.Windows.Controls.TextBox senderitem = sender as System.Windows.Controls.TextBox;

            try
            {
                double bruttobauland = ToDouble(this.inp_bruttobauland.Text);
                double nettobauland = ToDouble(this.inp_nettobauland.Text);
                double verkehrsflaechen = ToDouble(this.inp_verkehrsflaechen.Text);
                double gruenflaechen = ToDouble(this.inp_gruenflaechen.Text);
                // Example without overshoot: 10 − 6 − 2,5 − 1 leaves 0,5 ha of other land.
                double sonstigeflaechen = bruttobauland - nettobauland - verkehrsflaechen - gruenflaechen;

                // Zero gross land, including an empty or unparsable box, takes the else branch
                // below.
                if(bruttobauland != 0)
                {
                    if(sonstigeflaechen < 0)
                    {
                        // The overshoot as a positive number; only the field named by the sender
                        // absorbs it, and for a sender outside this list no area changes while
                        // other land is still written as 0 below.
                        double restbetrag_negiert = sonstigeflaechen * -1;

                        if(senderitem.Name == "inp_bruttobauland")
                        {
                            bruttobauland = bruttobauland + restbetrag_negiert;
                        }
                        if(senderitem.Name == "inp_nettobauland")
                        {
                            nettobauland = nettobauland - restbetrag_negiert;
                        }
                        if(senderitem.Name == "inp_verkehrsflaechen")
                        {
                            verkehrsflaechen = verkehrsflaechen - restbetrag_negiert;
                        }
                        if(senderitem.Name == "inp_gruenflaechen")
                        {
                            gruenflaechen = gruenflaechen - restbetrag_negiert;
                        }
                        if(senderitem.Name == "inp_sonstigeflaechen")
                        {
                            sonstigeflaechen = sonstigeflaechen - restbetrag_negiert;
                        }

                        // The box texts and inputdata get the same three-decimal strings; other
                        // land is written as 0 because the adjusted values now add up exactly to
                        // gross land.
                        this.inp_bruttobauland.Text = datenaufbereitung_double_permanentenachkommastellen(bruttobauland);
                        this.inp_nettobauland.Text = datenaufbereitung_double_permanentenachkommastellen(nettobauland);
                        this.inp_verkehrsflaechen.Text = datenaufbereitung_double_permanentenachkommastellen(verkehrsflaechen);
                        this.inp_gruenflaechen.Text = datenaufbereitung_double_permanentenachkommastellen(gruenflaechen);
                        this.inp_sonstigeflaechen.Text = datenaufbereitung_double_permanentenachkommastellen(0);

                        this.inputdata.bruttobauland = datenaufbereitung_double_permanentenachkommastellen(bruttobauland);
                        this.inputdata.nettobauland = datenaufbereitung_double_permanentenachkommastellen(nettobauland);
                        this.inputdata.verkehrsflaechen = datenaufbereitung_double_permanentenachkommastellen(verkehrsflaechen);
                        this.inputdata.gruenflaechen = datenaufbereitung_double_permanentenachkommastellen(gruenflaechen);
                        this.inputdata.sonstigeflaechen = datenaufbereitung_double_permanentenachkommastellen(0);
                    }
                    else
                    {
                        // No overshoot: only other land is updated, and the entered areas keep
                        // their text.
                        this.inp_sonstigeflaechen.Text = datenaufbereitung_double_permanentenachkommastellen(
                            sonstigeflaechen);
                        this.inputdata.sonstigeflaechen = datenaufbereitung_double_permanentenachkommastellen(
                            sonstigeflaechen);
                    }
                }
                else
                {
                    // Without gross land the split has no base, so the four dependent boxes are
                    // emptied and their inputdata values set to '0', which is how '0.###' formats
                    // zero.
                    this.inp_nettobauland.Text = ""; 
                    this.inp_verkehrsflaechen.Text = "";
                    this.inp_gruenflaechen.Text = "";
                    this.inp_sonstigeflaechen.Text = "";

                    this.inputdata.nettobauland = 0.ToString("0.###");
                    this.inputdata.verkehrsflaechen = 0.ToString("0.###");
                    this.inputdata.gruenflaechen = 0.ToString("0.###");
                    this.inputdata.sonstigeflaechen = 0.ToString("0.###");
                }

                // übertragung in grundstuecksverkehr-tabelle
                inputlostfocus_grundstuecksverkehr(sender, e);


                // übertragung der absoluten/relativen Angabe
                if(senderitem.Name == "inp_nettobauland")
                {
                    // For each of the four cost pairs the box chosen by the radio buttons stays
                    // fixed and its partner is recomputed from net land in m², after any overshoot
                    // reduction above. Example: 6 ha gives 60000 m², so 120000 € absolute shows 2
                    // €/m², or 2 €/m² relative shows 120000 €. Only the absolute direction
                    // divides, so only it needs the positive net-land test. Only the partner box's
                    // Text is set, not inputdata.
                    if(this.inputdata.boolabsolutrelativ_verwaltungskosten == "absolut" && nettobauland > 0)
                    {
                        this.inp_verwaltungskostenrelativ.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.verwaltungskostenabsolut) / (nettobauland * 10000));
                    }

                    if(this.inputdata.boolabsolutrelativ_verwaltungskosten == "relativ")
                    {
                        this.inp_verwaltungskostenabsolut.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.verwaltungskostenrelativ) * (nettobauland * 10000));
                    }


                    if(this.inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "absolut" && nettobauland > 0)
                    {
                        this.inp_staedtebaulicheplanungkostenrelativ.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.staedtebaulicheplanungkostenabsolut) / (nettobauland * 10000));
                    }

                    if(this.inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "relativ")
                    {
                        this.inp_staedtebaulicheplanungkostenabsolut.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.staedtebaulicheplanungkostenrelativ) * (nettobauland * 10000));
                    }


                    if(this.inputdata.boolabsolutrelativ_ingenieursplanungkosten == "absolut" && nettobauland > 0)
                    {
                        this.inp_ingenieursplanungkostenrelativ.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.ingenieursplanungkostenabsolut) / (nettobauland * 10000));
                    }

                    if(this.inputdata.boolabsolutrelativ_ingenieursplanungkosten == "relativ")
                    {
                        this.inp_ingenieursplanungkostenabsolut.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.ingenieursplanungkostenrelativ) * (nettobauland * 10000));
                    }


                    if(this.inputdata.boolabsolutrelativ_vermessungskosten == "absolut" && nettobauland > 0)
                    {
                        this.inp_vermessungskostenrelativ.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.vermessungskostenabsolut) / (nettobauland * 10000));
                    }

                    if(this.inputdata.boolabsolutrelativ_vermessungskosten == "relativ")
                    {
                        this.inp_vermessungskostenabsolut.Text = datenaufbereitung_double(
                            ToDouble(this.inputdata.vermessungskostenrelativ) * (nettobauland * 10000));
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Radio-button handler for the five absolute/relative cost choices: it stores the mode
        /// string 'absolut' or 'relativ' in inputdata, enables the box for the chosen form,
        /// disables its partner and moves focus into the enabled box. The mode strings are what
        /// inputlostfocus_flaechenverteilung tests when net land changes.
        /// </summary>
        private void checked_kostenabsolutrelativ(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.RadioButton senderitem = sender as System.Windows.Controls.RadioButton;


            if(senderitem.Name == "rdbtn_verwaltungskostenabsolut")
            {
                this.inputdata.boolabsolutrelativ_verwaltungskosten = "absolut";

                this.inp_verwaltungskostenabsolut.IsEnabled = true;
                this.inp_verwaltungskostenrelativ.IsEnabled = false;
                this.inp_verwaltungskostenabsolut.Focus();
            }
            if(senderitem.Name == "rdbtn_verwaltungskostenrelativ")
            {
                this.inputdata.boolabsolutrelativ_verwaltungskosten = "relativ";

                this.inp_verwaltungskostenabsolut.IsEnabled = false;
                this.inp_verwaltungskostenrelativ.IsEnabled = true;
                this.inp_verwaltungskostenrelativ.Focus();
            }


            if(senderitem.Name == "rdbtn_staedtebaulicheplanungkostenabsolut")
            {
                this.inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten = "absolut";

                this.inp_staedtebaulicheplanungkostenabsolut.IsEnabled = true;
                this.inp_staedtebaulicheplanungkostenrelativ.IsEnabled = false;
                this.inp_staedtebaulicheplanungkostenabsolut.Focus();
            }
            if(senderitem.Name == "rdbtn_staedtebaulicheplanungkostenrelativ")
            {
                this.inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten = "relativ";

                this.inp_staedtebaulicheplanungkostenabsolut.IsEnabled = false;
                this.inp_staedtebaulicheplanungkostenrelativ.IsEnabled = true;
                this.inp_staedtebaulicheplanungkostenrelativ.Focus();
            }


            if(senderitem.Name == "rdbtn_ingenieursplanungkostenabsolut")
            {
                this.inputdata.boolabsolutrelativ_ingenieursplanungkosten = "absolut";

                this.inp_ingenieursplanungkostenabsolut.IsEnabled = true;
                this.inp_ingenieursplanungkostenrelativ.IsEnabled = false;
                this.inp_ingenieursplanungkostenabsolut.Focus();
            }
            if(senderitem.Name == "rdbtn_ingenieursplanungkostenrelativ")
            {
                this.inputdata.boolabsolutrelativ_ingenieursplanungkosten = "relativ";

                this.inp_ingenieursplanungkostenabsolut.IsEnabled = false;
                this.inp_ingenieursplanungkostenrelativ.IsEnabled = true;
                this.inp_ingenieursplanungkostenrelativ.Focus();
            }


            if(senderitem.Name == "rdbtn_vermessungskostenabsolut")
            {
                this.inputdata.boolabsolutrelativ_vermessungskosten = "absolut";

                this.inp_vermessungskostenabsolut.IsEnabled = true;
                this.inp_vermessungskostenrelativ.IsEnabled = false;
                this.inp_vermessungskostenabsolut.Focus();
            }
            if(senderitem.Name == "rdbtn_vermessungskostenrelativ")
            {
                this.inputdata.boolabsolutrelativ_vermessungskosten = "relativ";

                this.inp_vermessungskostenabsolut.IsEnabled = false;
                this.inp_vermessungskostenrelativ.IsEnabled = true;
                this.inp_vermessungskostenrelativ.Focus();
            }


            // Street rebuilding has three boxes: absolute mode enables only the total, while
            // relative mode enables the rate and the length, from which
            // inputlostfocus_kostenabsolutrelativ derives the total.
            if(senderitem.Name == "rdbtn_gesamtkostenumausbaubestehenderstrassen")
            {
                this.inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen = "absolut";

                this.inp_gesamtkostenumausbaubestehenderstrassen.IsEnabled = true;
                this.inp_kostenumausbaubestehenderstrassenrelativ.IsEnabled = false;
                this.inp_laengeumauszubauenderstrassen.IsEnabled = false;
                this.inp_gesamtkostenumausbaubestehenderstrassen.Focus();
            }
            if(senderitem.Name == "rdbtn_kostenumausbaubestehenderstrassenrelativ")
            {
                this.inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen = "relativ";

                this.inp_gesamtkostenumausbaubestehenderstrassen.IsEnabled = false;
                this.inp_kostenumausbaubestehenderstrassenrelativ.IsEnabled = true;
                this.inp_laengeumauszubauenderstrassen.IsEnabled = true;
                this.inp_kostenumausbaubestehenderstrassenrelativ.Focus();
            }
        }

        /// <summary>
        /// Recomputes the partner of an absolute/relative cost box from the entered value, using
        /// net land in m² for the four planning costs and the street length for rebuilding costs.
        /// Net land and length come from inputdata, the entered value from the box text, and only
        /// partner boxes' Text is written.
        /// </summary>
        private void inputlostfocus_kostenabsolutrelativ(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox senderitem = sender as System.Windows.Controls.TextBox;
            string eingabewert_text = senderitem.Text;
            double eingabewert = ToDouble(eingabewert_text);

            try
            {
                // Stored in hectares; e.g. 6 ha gives 60000 m², so an absolute 90000 € turns into
                // a relative 1,5 €/m².
                double nettobauland = ToDouble(this.inputdata.nettobauland) * 10000;
                // Zero or negative net land skips all four planning pairs, so nothing is written
                // when no per-m² base exists.
                if(nettobauland > 0)
                {

                    if(senderitem.Name == "inp_verwaltungskostenabsolut")
                    {
                        this.inp_verwaltungskostenrelativ.Text = datenaufbereitung_double(
                            eingabewert / nettobauland);
                    }
                    if(senderitem.Name == "inp_verwaltungskostenrelativ")
                    {
                        this.inp_verwaltungskostenabsolut.Text = datenaufbereitung_double(
                            eingabewert * nettobauland);
                    }

                    if(senderitem.Name == "inp_staedtebaulicheplanungkostenabsolut")
                    {
                        this.inp_staedtebaulicheplanungkostenrelativ.Text = datenaufbereitung_double(
                            eingabewert / nettobauland);
                    }
                    if(senderitem.Name == "inp_staedtebaulicheplanungkostenrelativ")
                    {
                        this.inp_staedtebaulicheplanungkostenabsolut.Text = datenaufbereitung_double(
                            eingabewert * nettobauland);
                    }


                    if(senderitem.Name == "inp_ingenieursplanungkostenabsolut")
                    {
                        this.inp_ingenieursplanungkostenrelativ.Text = datenaufbereitung_double(
                            eingabewert / nettobauland);
                    }
                    if(senderitem.Name == "inp_ingenieursplanungkostenrelativ")
                    {
                        this.inp_ingenieursplanungkostenabsolut.Text = datenaufbereitung_double(
                            eingabewert * nettobauland);
                    }


                    if(senderitem.Name == "inp_vermessungskostenabsolut")
                    {
                        this.inp_vermessungskostenrelativ.Text = datenaufbereitung_double(
                            eingabewert / nettobauland);
                    }
                    if(senderitem.Name == "inp_vermessungskostenrelativ")
                    {
                        this.inp_vermessungskostenabsolut.Text = datenaufbereitung_double(
                            eingabewert * nettobauland);
                    }
                }

                // Needs both a positive length and a positive entry; a zero entry leaves the
                // partner box as it was. Example: a total of 60000 € over 400 m shows 150 €/lfdm,
                // and 150 €/lfdm over 400 m shows 60000 €.
                if(ToDouble(this.inputdata.laengeumauszubauenderstrassen) > 0 &&
                    eingabewert > 0)
                {
                    if(senderitem.Name == "inp_gesamtkostenumausbaubestehenderstrassen")
                    {
                        this.inp_kostenumausbaubestehenderstrassenrelativ.Text =
                            datenaufbereitung_double(eingabewert /
                            ToDouble(this.inputdata.laengeumauszubauenderstrassen));
                    }
                    if(senderitem.Name == "inp_kostenumausbaubestehenderstrassenrelativ")
                    {
                        this.inp_gesamtkostenumausbaubestehenderstrassen.Text =
                            datenaufbereitung_double(eingabewert *
                            ToDouble(this.inputdata.laengeumauszubauenderstrassen));
                    }
                }

                // Editing the length recomputes the total from the stored rate, e.g. 500 m at 150
                // gives 75000; the rate box itself is not touched.
                if(senderitem.Name == "inp_laengeumauszubauenderstrassen" &&
                    ToDouble(this.inputdata.kostenumausbaubestehenderstrassenrelativ) > 0)
                {
                    this.inp_gesamtkostenumausbaubestehenderstrassen.Text =
                        datenaufbereitung_double(eingabewert *
                        ToDouble(this.inputdata.kostenumausbaubestehenderstrassenrelativ));
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Fills the land-transfer results from the box texts: the values of contributed and
        /// purchased plots, the municipal share of gross land at three stages and the net-land
        /// table. It is also called from inputlostfocus_flaechenverteilung, so a change to the area
        /// split refreshes these results. An exception stops the remaining updates, while boxes
        /// already written keep their new text.
        /// </summary>
        private void inputlostfocus_grundstuecksverkehr(object sender, RoutedEventArgs e)
        {
            try
            {
                double bruttobauland_qm =
                    ToDouble(this.inp_bruttobauland.Text) * 10000;

                double nettobauland_qm =
                    ToDouble(this.inp_nettobauland.Text) * 10000;

                // No gross land gives a ratio of 0 instead of a division by zero; the three
                // percentages below use the same guard.
                double nettobaulandverhaeltnis =
                    bruttobauland_qm > 0 ? nettobauland_qm / bruttobauland_qm : 0;



                double flaeche_neu_z =
                    ToDouble(this.inp_groessedurchumlegungzugefallenerflaechen.Text);

                double flaeche_ein =
                    ToDouble(this.inp_groessekommunalerflaechenbeiprojektbeginn.Text);

                // Municipal land after allotment: plots owned at the start plus land received
                // through allotment.
                double flaeche_kommunal_gesamt =
                    flaeche_ein + flaeche_neu_z;



                // Price per m² of contributed plots; multiplied by the owned area it gives their
                // total value below.
                double qm_ein_euro =
                    ToDouble(this.inp_qmwerteingeworfenergrundstuecke.Text);


                double flaeche_abg =
                    ToDouble(this.inp_groessezuerwerbenderflaeche.Text);

                // Purchase value is price per m² times the area to buy, e.g. 30000 m² at 50 €/m²
                // gives 1500000 €.
                double wert_abg_euro =
                    ToDouble(this.inp_qmwertzuerwerbendergrundstuecke.Text) * flaeche_abg;


                // Gross plot sizes converted to their net share, e.g. 20000 m² owned × 0.6 gives
                // 12000; Math.Round rounds halves to even, so 12000.5 would give 12000.
                double flaeche_zu =
                    Math.Round(flaeche_ein * nettobaulandverhaeltnis);

                double flaeche_zu_ab =
                    Math.Round(flaeche_abg * nettobaulandverhaeltnis);

                this.inp_werteingeworfenergrundstuecke.Text =
                    datenaufbereitung_double(flaeche_ein * qm_ein_euro);

                // Shares in percent of gross land: with 100000 m² gross, 20000 owned, 30000
                // allotted and 30000 to buy, the three stages show 20, 50 and 80.
                this.inp_kommunalerflaechenanteilbeiprojektbeginn.Text =
                    datenaufbereitung_double(bruttobauland_qm > 0 ? (flaeche_ein / bruttobauland_qm) * 100 : 0);

                this.inp_kommunalerflaechenanteilnachumlegung.Text =
                    datenaufbereitung_double(bruttobauland_qm > 0 ? (flaeche_kommunal_gesamt / bruttobauland_qm) * 100 : 0);

                this.inp_kommunalerflaechenanteilbeiabverkauf.Text =
                    datenaufbereitung_double(bruttobauland_qm > 0 ? ((flaeche_neu_z + flaeche_ein + flaeche_abg) / bruttobauland_qm) * 100 : 0);

                // A purchase value of zero or below is shown as the plain text '0'.
                if(wert_abg_euro <= 0)
                {
                    this.inp_wertzuerwerbendergrundstuecke.Text = "0";
                }
                else
                {
                    this.inp_wertzuerwerbendergrundstuecke.Text =
                        datenaufbereitung_double(wert_abg_euro);
                }

                // Copies the allotted-land text unchanged instead of parsing and reformatting it.
                this.inp_nblflaeche_durchumlegung.Text =
                    this.inp_groessedurchumlegungzugefallenerflaechen.Text;
                this.inp_nblflaeche_eingeworfen.Text =
                    datenaufbereitung_double(flaeche_zu);
                this.inp_nblflaeche_zuerwerben.Text =
                    datenaufbereitung_double(flaeche_zu_ab);
                // Net municipal land in total: 30000 allotted + 12000 + 18000 gives 60000 in the
                // example, the same as 6 ha of net land.
                this.inp_nblflaeche_summekommunal.Text =
                    datenaufbereitung_double(ToDouble(this.inp_groessedurchumlegungzugefallenerflaechen.Text) + flaeche_zu + flaeche_zu_ab);
            }
            catch
            {

            }
        }


        /// <summary>
        /// Shared handler for the development-type and contributions combo boxes: it picks default
        /// municipal cost shares from suggestdata for the combination, puts them into the twelve
        /// sliders and inputdata, sets the label and shows or hides the purchase-obligation rows.
        /// For 'Eigenentwicklung' the contributions answer chooses between two sets, for
        /// 'Städtebaulicher Vertrag' it is ignored, and any other type leaves all twelve shares at
        /// 0.
        /// </summary>
        private void artderbaugebietsentwicklung_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string artderbaugebietsentwicklung = "";
                string erschliessungsbeitraegeschonerhoben = "";
                System.Windows.Controls.ComboBox senderitem = sender as System.Windows.Controls.ComboBox;

                if(senderitem.Name == "inp_artderbaugebietsentwicklung")
                {
                    // The sender's new item is taken from AddedItems because its Text can still
                    // show the previous choice while this event runs; the other combo box's Text
                    // is current. An event with no added item throws on the index and the catch
                    // leaves everything unchanged.
                    artderbaugebietsentwicklung = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                    erschliessungsbeitraegeschonerhoben =
                        this.inp_erschliessungsbeitraegeschonerhoben.Text;
                }
                if(senderitem.Name == "inp_erschliessungsbeitraegeschonerhoben")
                {
                    artderbaugebietsentwicklung = this.inp_artderbaugebietsentwicklung.Text;
                    erschliessungsbeitraegeschonerhoben = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                }

                // Starting at 0 means an unmatched development type writes 0 to every slider and
                // inputdata share below.
                double kommunalerkostenanteil_verfahrenskosten = 0;
                double kommunalerkostenanteil_ingenieursplanung = 0;
                double kommunalerkostenanteil_innereerschliessung = 0;
                double kommunalerkostenanteil_aeussereerschliessung = 0;
                double kommunalerkostenanteil_oeffentlicheentwaesserung = 0;
                double kommunalerkostenanteil_gruenflaechen = 0;
                double kommunalerkostenanteil_kinderspielplaetze = 0;
                double kommunalerkostenanteil_sonderbauwerke = 0;
                double kommunalerkostenanteil_wasser = 0;
                double kommunalerkostenanteil_abwasser = 0;
                double kommunalerkostenanteil_oekologischerausgleicheinmalig = 0;
                double kommunalerkostenanteil_oekologischerausgleichlaufend = 0;

                if(artderbaugebietsentwicklung == "Eigenentwicklung")
                {
                    this.lbl_kommunalekostenanteile_artderentwicklung.Text = "Art der Entwicklung: " + "Eigenentwicklung";

                    // Compared with 'Ja' exactly; any other answer, including an empty box,
                    // selects the second set.
                    if(erschliessungsbeitraegeschonerhoben == "Ja")
                    {
                        // Eigenanteil/Kommunalanteil beträgt "Y"% (Eingabe) wenn ("X") wenn 
                        // "X" = "Art der Entwicklung" == "Eigenentwicklung"
                        // "Y" = kommunalerkostenanteil_.._eigenentwicklung_beitraegeerhoben - für % von Kosten
                        kommunalerkostenanteil_verfahrenskosten =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_ingenieursplanung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_innereerschliessung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_aeussereerschliessung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_oeffentlicheentwaesserung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_gruenflaechen =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_kinderspielplaetze =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_sonderbauwerke =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_wasser =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_abwasser =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_oekologischerausgleicheinmalig =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben));
                        kommunalerkostenanteil_oekologischerausgleichlaufend =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben));
                    }
                    else
                    {
                        // Eigenanteil/Kommunalanteil beträgt "Y"% (Eingabe) wenn ("X") wenn 
                        // "X" = "Art der Entwicklung" == "Eigenentwicklung"
                        // "Y" = kommunalerkostenanteil_.._eigenentwicklung - für % von Kosten
                        kommunalerkostenanteil_verfahrenskosten =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_verfahrenskosten_eigenentwicklung));
                        kommunalerkostenanteil_ingenieursplanung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_ingenieursplanung_eigenentwicklung));
                        kommunalerkostenanteil_innereerschliessung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_innereerschliessung_eigenentwicklung));
                        kommunalerkostenanteil_aeussereerschliessung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung));
                        kommunalerkostenanteil_oeffentlicheentwaesserung =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung));
                        kommunalerkostenanteil_gruenflaechen =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_gruenflaechen_eigenentwicklung));
                        kommunalerkostenanteil_kinderspielplaetze =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung));
                        kommunalerkostenanteil_sonderbauwerke =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_sonderbauwerke_eigenentwicklung));
                        kommunalerkostenanteil_wasser =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_wasser_eigenentwicklung));
                        kommunalerkostenanteil_abwasser =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_abwasser_eigenentwicklung));
                        kommunalerkostenanteil_oekologischerausgleicheinmalig =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung));
                        kommunalerkostenanteil_oekologischerausgleichlaufend =
                            ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung));
                    }

                    // The purchase-obligation rows belong to the contract case, so all three
                    // collapse to zero height for own development.
                    this.row_ankaufsverpflichtung_1.Height = new GridLength(0);
                    this.row_ankaufsverpflichtung_2.Height = new GridLength(0);
                    this.row_ankaufsverpflichtung_3.Height = new GridLength(0);
                }


                if(artderbaugebietsentwicklung == "Städtebaulicher Vertrag")
                {
                    this.lbl_kommunalekostenanteile_artderentwicklung.Text = "Art der Entwicklung: " + "Städtebaulicher Vertrag";

                    // Eigenanteil/Kommunalanteil beträgt "Y"% (Eingabe) 
                    // wenn ("X") wenn 
                    // "X" = "Art der Entwicklung" == "Staedtebaulicher Vertrag"
                    // "Y" = kommunalerkostenanteil_.._staedtebaulichervertrag - für % von Kosten
                    kommunalerkostenanteil_verfahrenskosten =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag));
                    kommunalerkostenanteil_ingenieursplanung =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag));
                    kommunalerkostenanteil_innereerschliessung =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag));
                    kommunalerkostenanteil_aeussereerschliessung =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag));
                    kommunalerkostenanteil_oeffentlicheentwaesserung =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag));
                    kommunalerkostenanteil_gruenflaechen =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag));
                    kommunalerkostenanteil_kinderspielplaetze =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag));
                    kommunalerkostenanteil_sonderbauwerke =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag));
                    kommunalerkostenanteil_wasser =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_wasser_staedtebaulichervertrag));
                    kommunalerkostenanteil_abwasser =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_abwasser_staedtebaulichervertrag));
                    kommunalerkostenanteil_oekologischerausgleicheinmalig =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag));
                    kommunalerkostenanteil_oekologischerausgleichlaufend =
                        ToDouble(loseunit(this.suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag));

                    // Row 1 is shown for contracts; rows 2 and 3 appear only if
                    // inputdata.ankaufsverpflichtung is 'Ja'.
                    this.row_ankaufsverpflichtung_1.Height = GridLength.Auto;
                    this.row_ankaufsverpflichtung_2.Height = new GridLength(0);
                    this.row_ankaufsverpflichtung_3.Height = new GridLength(0);

                    if(this.inputdata.ankaufsverpflichtung == "Ja")
                    {
                        this.row_ankaufsverpflichtung_2.Height = GridLength.Auto;
                        this.row_ankaufsverpflichtung_3.Height = GridLength.Auto;
                    }
                }

                // A WPF slider coerces Value into its own Minimum–Maximum range, while inputdata
                // below receives the number as computed.
                this.inp_kommunalerkostenanteil_verfahrenskosten.Value = kommunalerkostenanteil_verfahrenskosten;
                this.inp_kommunalerkostenanteil_ingenieursplanung.Value = kommunalerkostenanteil_ingenieursplanung;
                this.inp_kommunalerkostenanteil_innereerschliessung.Value = kommunalerkostenanteil_innereerschliessung;
                this.inp_kommunalerkostenanteil_aeussereerschliessung.Value = kommunalerkostenanteil_aeussereerschliessung;
                this.inp_kommunalerkostenanteil_oeffentlicheentwaesserung.Value = kommunalerkostenanteil_oeffentlicheentwaesserung;
                this.inp_kommunalerkostenanteil_gruenflaechen.Value = kommunalerkostenanteil_gruenflaechen;
                this.inp_kommunalerkostenanteil_kinderspielplaetze.Value = kommunalerkostenanteil_kinderspielplaetze;
                this.inp_kommunalerkostenanteil_sonderbauwerke.Value = kommunalerkostenanteil_sonderbauwerke;
                this.inp_kommunalerkostenanteil_wasser.Value = kommunalerkostenanteil_wasser;
                this.inp_kommunalerkostenanteil_abwasser.Value = kommunalerkostenanteil_abwasser;
                this.inp_kommunalerkostenanteil_oekologischerausgleicheinmalig.Value = kommunalerkostenanteil_oekologischerausgleicheinmalig;
                this.inp_kommunalerkostenanteil_oekologischerausgleichlaufend.Value = kommunalerkostenanteil_oekologischerausgleichlaufend;

                // Stored as display strings: 25 gives '25' and 12.5 gives '12,5' under a German
                // culture.
                this.inputdata.kommunalerkostenanteil_verfahrenskosten = datenaufbereitung_double(kommunalerkostenanteil_verfahrenskosten);
                this.inputdata.kommunalerkostenanteil_ingenieursplanung = datenaufbereitung_double(kommunalerkostenanteil_ingenieursplanung);
                this.inputdata.kommunalerkostenanteil_innereerschliessung = datenaufbereitung_double(kommunalerkostenanteil_innereerschliessung);
                this.inputdata.kommunalerkostenanteil_aeussereerschliessung = datenaufbereitung_double(kommunalerkostenanteil_aeussereerschliessung);
                this.inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung = datenaufbereitung_double(kommunalerkostenanteil_oeffentlicheentwaesserung);
                this.inputdata.kommunalerkostenanteil_gruenflaechen = datenaufbereitung_double(kommunalerkostenanteil_gruenflaechen);
                this.inputdata.kommunalerkostenanteil_kinderspielplaetze = datenaufbereitung_double(kommunalerkostenanteil_kinderspielplaetze);
                this.inputdata.kommunalerkostenanteil_sonderbauwerke = datenaufbereitung_double(kommunalerkostenanteil_sonderbauwerke);
                this.inputdata.kommunalerkostenanteil_wasser = datenaufbereitung_double(kommunalerkostenanteil_wasser);
                this.inputdata.kommunalerkostenanteil_abwasser = datenaufbereitung_double(kommunalerkostenanteil_abwasser);
                this.inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig = datenaufbereitung_double(kommunalerkostenanteil_oekologischerausgleicheinmalig);
                this.inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend = datenaufbereitung_double(kommunalerkostenanteil_oekologischerausgleichlaufend);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 'Eingabe' opens the free-entry row and moves focus into it; any other item collapses the
        /// row and copies the item's text into the entry box and inputdata, so the density is the
        /// chosen preset. Focus then returns to the combo box. An event with no added item throws
        /// on the index and the catch ignores it.
        /// </summary>
        private void bebauungsdichte_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string auswahl = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                if(auswahl == "Eingabe")
                {
                    this.row_bebauungsdichte_eingabe.Height = GridLength.Auto;

                    this.inp_bebauungsdichte_eingabe.Focus();
                }
                else
                {
                    this.row_bebauungsdichte_eingabe.Height = new GridLength(0);

                    // The box and inputdata get the same text, so the collapsed entry box still
                    // holds the preset in use.
                    this.inp_bebauungsdichte_eingabe.Text = auswahl;
                    this.inputdata.bebauungsdichte = auswahl;

                    this.inp_bebauungsdichte_combobox.Focus();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same scheme as the density handler, applied to the average street width: 'Eingabe' opens
        /// its entry row, any other item is copied into the box and inputdata and the row
        /// collapses.
        /// </summary>
        private void durchschnittlichestrassenbreite_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string auswahl = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                if(auswahl == "Eingabe")
                {
                    this.row_durchschnittlichestrassenbreite_eingabe.Height = GridLength.Auto;

                    this.inp_durchschnittlichestrassenbreite_eingabe.Focus();
                }
                else
                {
                    this.row_durchschnittlichestrassenbreite_eingabe.Height = new GridLength(0);

                    this.inp_durchschnittlichestrassenbreite_eingabe.Text = auswahl;
                    this.inputdata.durchschnittlichestrassenbreite = auswahl;

                    this.inp_durchschnittlichestrassenbreite_combobox.Focus();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 'Nein' shows the municipal share row for water or sewer and any other choice hides it;
        /// the sender's Name decides which of the two rows is changed.
        /// </summary>
        private void beherrschendereinfluss_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string auswahl = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                System.Windows.Controls.ComboBox senderitem = sender as System.Windows.Controls.ComboBox;
                if(senderitem.Name == "inp_wasserbeherrschendereinfluss")
                {
                    if(auswahl == "Nein")
                    {
                        this.row_wasseranteilkommune.Height = GridLength.Auto;
                    }
                    else
                    {
                        this.row_wasseranteilkommune.Height = new GridLength(0);
                    }
                }
                if(senderitem.Name == "inp_abwasserbeherrschendereinfluss")
                {
                    if(auswahl == "Nein")
                    {
                        this.row_abwasseranteilkommune.Height = GridLength.Auto;
                    }
                    else
                    {
                        this.row_abwasseranteilkommune.Height = new GridLength(0);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Any answer other than 'Nein' shows all three allotment rows.
        /// </summary>
        private void bodenordnungsverfahren_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string auswahl = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                if(auswahl == "Nein")
                {
                    this.row_umlegung_1.Height = new GridLength(0);
                    this.row_umlegung_2.Height = new GridLength(0);
                    this.row_umlegung_3.Height = new GridLength(0);
                }
                else
                {
                    this.row_umlegung_1.Height = GridLength.Auto;
                    this.row_umlegung_2.Height = GridLength.Auto;
                    this.row_umlegung_3.Height = GridLength.Auto;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets rows 2 and 3 only; row 1 is set by the development-type handler. Here any answer
        /// other than 'Nein' shows them, while that handler shows them only for a stored 'Ja'.
        /// </summary>
        private void ankaufsverpflichtung_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                string auswahl = (e.AddedItems[0] as System.Windows.Controls.ComboBoxItem).Content as string;
                if(auswahl == "Nein")
                {
                    this.row_ankaufsverpflichtung_2.Height = new GridLength(0);
                    this.row_ankaufsverpflichtung_3.Height = new GridLength(0);
                }
                else
                {
                    this.row_ankaufsverpflichtung_2.Height = GridLength.Auto;
                    this.row_ankaufsverpflichtung_3.Height = GridLength.Auto;
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
