/*
 * Code-behind for a WPF input tab that gathers municipality data: population, age-group forecasts,
 * loan and interest figures, and tax and levy rates. The controls' Text binds to the shared
 * InputData object, but the handlers here also write formatted strings straight into both the
 * boxes and that object. When a field gains focus, its help text and any suggestion are sent to
 * the host window through inputEvent. When it loses focus, the text is validated through
 * CommonMethods, the result goes out through inputlosingfocusEvent, and on success the text is
 * reformatted into the display number format. Dependent fields are kept consistent: age groups
 * absorb the remainder of a total, percentages absorb the remainder of 100, and some combo boxes
 * enable fields or show rows.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Media3D;
using System.Globalization;

using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace folgekostenrechner.modules
{
    public partial class modul_kommune : UserControl
    {

        /// <summary>
        /// Signature for tabfocusEvent; tabitemgotfocus passes the Name of the TabItem that
        /// received focus.
        /// </summary>
        public delegate void EventDelegateTabfocus(string tabname);
        /// <summary>
        /// Signature for inputEvent; inputgotfocus passes a five-slot array of which only index 1
        /// is ever filled here, and it always passes false for the flag.
        /// </summary>
        public delegate void EventDelegateInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle);
        /// <summary>
        /// Signature for inputlosingfocusEvent; an empty string means the field passed validation,
        /// and any other text is a message for the host to show.
        /// </summary>
        public delegate void EventDelegateInputLosingFocus(string validationtext);

        /// <summary>
        /// Helper whose inputvalidation_double performs the per-field checks in inputlosingfocus.
        /// </summary>
        CommonMethods met = new CommonMethods();

        /// <summary>
        /// This class only ever sets this to true (on every field focus), so the flag means "a
        /// field was entered", not necessarily "a value was edited".
        /// </summary>
        public bool filechanged = false;
        /// <summary>
        /// Shared model behind the bound controls; the recalculation handlers write
        /// display-formatted strings ("2.000", "0,50") into it, not numbers.
        /// </summary>
        public InputData inputdata = new InputData();
        /// <summary>
        /// Supplies suggestion texts for the info box and the age-group share percentages used to
        /// split the population forecast.
        /// </summary>
        public SuggestData suggestdata = new SuggestData();
        /// <summary>
        /// Help text for each input field, chosen by control name in inputgotfocus.
        /// </summary>
        public InfoData infodata = new InfoData();
        /// <summary>
        /// Starts true and is set true again on every field focus; nothing in this class clears it.
        /// </summary>
        public bool valueschanged = true;

        public modul_kommune()
        {
            // Builds the named inp_ controls and the row and button elements that every handler
            // below reaches directly, so it must run before any of them.
            InitializeComponent();
            DataContext = inputdata; // the inp_ controls bind two-way to the InputData properties of the same name
        }

        //checks if enter is pressed => gos to next TextBox like tab button
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The element that actually has focus, not the Grid that raised the preview event.
            var keyboardFocus = e.OriginalSource as UIElement;
            // PredictFocus looks for the element spatially below or above; it is used only to
            // decide whether an editable neighbour exists, while the move itself follows tab
            // order.
            var next = keyboardFocus.PredictFocus(FocusNavigationDirection.Down);
            var previous = keyboardFocus.PredictFocus(FocusNavigationDirection.Up);
            if (next != null)
            {
                // Exact type comparison, so controls derived from TextBox or ComboBox do not count
                // as editable neighbours.
                if (next.GetType() == typeof(TextBox) || next.GetType() == typeof(ComboBox))
                {
                    // Marking the key handled stops the default action, such as a ComboBox
                    // changing its selection on Down or Enter being treated as input, before focus
                    // moves to the next element in tab order.
                    if (e.Key == Key.Enter || e.Key == Key.Down)
                    {
                        e.Handled = true;
                        keyboardFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                }
            }
            if (previous != null)
            {
                if (previous.GetType() == typeof(TextBox) || previous.GetType() == typeof(ComboBox))
                {
                    // Since && binds tighter than ||, this matches either Up on its own or
                    // Ctrl+Tab; a plain Tab is left to WPF's normal handling.
                    if (e.Key == Key.Up || Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Tab)
                    {
                        e.Handled = true;
                        keyboardFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                }

            }
        }

        //rejects periods in textboxes
        private void Grid_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.Text == ".")
                e.Handled = true;
        }

        //convert string format "2000,00" => double value 2000.00 for calculation
        public double ToDouble(string In)
        {
            // Parses the display format produced by the formatters below, e.g. "- 2.000,50 €"
            // becomes "- 2000,50 €", then "- 2000.50 €", then "-2000.50 €", then "-2000.50", which
            // gives -2000.5. Anything double.Parse rejects, including any other unit suffix or a
            // null input, returns 0 instead of throwing.
            try
            {
                // An empty box counts as 0, so blank fields take part in sums as zero.
                if (In == "")
                {
                    In = "0";
                }
                In = In.Replace(".", "");
                In = In.Replace(",", ".");
                // The formatters write negatives as "- x" with a space, which has to be joined
                // before parsing.
                In = In.Replace("- ", "-");
                In = In.Replace(" €", "");

                // Invariant culture is required here because the commas have already been replaced
                // with dots, whatever the user's culture is.
                return double.Parse(In, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }
        }

        //removes a unit value behind a string
        static string loseunit(string In)
        {
            try
            {
                string[] split = In.Replace("- ", "-").Split(' ');
                string Out = split[0];
                
                return Out;
            }
            catch
            {
                return In;
            }
        }

        //convert double format "2000.00" => string value "2.000,00" for textboxes
        public static string datenaufbereitung_double(double In)
        {
            //check if number has decimal places
            double gerundet = Math.Round(In);
            // Math.Round gives 0 for values of magnitude up to 0.5 (0.5 itself rounds to even), so
            // the divisor is replaced by ±1 to avoid a division by zero.
            if (gerundet == 0)
            {
                if (In < 0) gerundet = -1;
                if (In > 0) gerundet = 1;
                if (In == 0) gerundet = 1;
            }
            // The quotient is exactly 1 only when In is a whole number (In equals its rounded
            // value), e.g. 2000/2000. For 0.3 the divisor becomes 1 and the quotient is 0.3, so
            // the decimal branch is taken.
            double quotient = In / gerundet;

            try
            {
                
                // Handled separately because "#,#" formats zero as an empty string.
                if (In == 0)
                {
                    return "0";
                }
                else if (quotient != 1)
                {
                    string prefix = "";
                    // Under the current culture, "#,#.##" drops the leading zero, so 0.25 formats
                    // as ",25" in a comma-decimal culture and needs the "0" prefix. The check
                    // against "1" covers cases like 0.999, which rounds to "1" and must not become
                    // "01".
                    if (In > -1 && In < 1 && Math.Abs(In).ToString("#,#.##") != "1") prefix = "0";
                    if (In < 0)
                    {
                        In = In * -1;
                        return "- " + prefix + In.ToString("#,#.##");
                    }
                    else
                    {
                        // Grouping and decimal marks come from the current culture and at most two
                        // decimals are kept, with trailing zeros dropped, e.g. 2000.5 becomes
                        // "2.000,5" and 1234.567 becomes "1.234,57" in a German-style culture.
                        return prefix + In.ToString("#,#.##");
                    }
                }
                else
                {
                    if (In < 0)
                    {
                        In = In * -1;
                        // Whole numbers are shown without decimals, e.g. -3 becomes "- 3" and 2000
                        // becomes "2.000".
                        return "- " + In.ToString("#,#");
                    }
                    else
                    {
                        return In.ToString("#,#");
                    }
                }
            }
            catch
            {
                // Falls back to the default conversion if formatting throws.
                return In.ToString();
            }
        }

        //Festkommastelle
        public static string datenaufbereitung_double_permanentenachkommastellen(double In)
        {

            try
            {
                if (In == 0)
                {
                    // Written out explicitly because "#.00" would give ",00" for zero.
                    return "0,00";
                }
                else
                {
                    string prefix = "";
                    // "#.00" always shows two decimals but no thousands grouping and no leading
                    // zero, so 0.5 gives ",50" and receives the "0" prefix to become "0,50". A
                    // value such as 0.999 formats as "1,00", which starts with "1" and is left
                    // alone.
                    if (In > -1 && In < 1 && !Math.Abs(In).ToString("#.00").StartsWith("1")) prefix = "0";
                    if (In < 0)
                    {
                        In = In * -1;
                        // For example, -0.5 becomes "- 0,50" and 3.5 becomes "3,50"; 2000 becomes
                        // "2000,00", without a group separator.
                        return "- " + prefix + In.ToString("#.00");
                    }
                    else
                    {
                        return prefix + In.ToString("#.00");
                    }
                }
            }
            catch
            {
                return In.ToString();
            }
        }

        // event for switching tabs via another scenario window
        public event EventDelegateTabfocus tabfocusEvent;

        //triggers the event
        public void OnEventTabfocus(string tabname)
        {
            // With no subscriber the call does nothing.
            tabfocusEvent?.Invoke(tabname);
        }

        //checks if a tab gotfocus
        private void tabitemgotfocus(object sender, RoutedEventArgs e)
        {
            // The sender is expected to be a TabItem; its x:Name is what subscribers receive.
            TabItem src = sender as TabItem;
            string tabname = src.Name;
            tabitemgotfocus_send(tabname);
        }

        //sends a gotfocus event to the outside
        public void tabitemgotfocus_send(string tabname)
        {
            OnEventTabfocus(tabname);
        }

        // creates the event for a InformationText
        public event EventDelegateInput inputEvent;

        //triggers the event
        public void OnEventInput(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            // With no subscriber the call does nothing.
            inputEvent?.Invoke(infotext, vorschlagdaten, vorschlagmittabelle);
        }

        //selects all text in a box
        private void selectall(object sender, RoutedEventArgs e)
        {
            // Only plain TextBoxes are selected; other senders are ignored. inputlosingfocus also
            // calls this to reselect a value that failed validation.
            if(sender.GetType() == typeof(System.Windows.Controls.TextBox))
            {
                TextBox tbox = sender as TextBox;
                tbox.SelectAll();
            }
        }

        //information box changes when a field is focused
        private void inputgotfocus(object sender, RoutedEventArgs e)
        {
            // Defaults sent to the host when the focused control matches no known name: empty help
            // text and empty suggestion slots.
            string infotext = "";
            string[] vorschlagdaten = new string[5] { "", "", "", "", "" };
            bool vorschlagmittabelle = false;

            // Both flags are raised on focus alone, before any edit happens.
            valueschanged = true;
            filechanged = true;

            // Placeholders whose Name is empty, so the name checks below can test both variables
            // without null checks; only the one matching the sender's type gets replaced.
            TextBox box1 = new TextBox();
            ComboBox box2 = new ComboBox();
            if (sender.GetType() == typeof(TextBox))
            {
                box1 = sender as TextBox;
                // The free-text notes box uses its own selected style, and every other TextBox
                // gets the standard one; both are looked up by resource key.
                if (box1.Name == "inp_anmerkungenkommune")
                {
                    Style tabpagetextboxselctedstyle = this.FindResource("tabpagefreetextboxselectedstyle") as Style;
                    box1.Style = tabpagetextboxselctedstyle;
                }
                else
                {
                    Style tabpagetextboxselctedstyle = this.FindResource("tabpagetextboxselectedstyle") as Style;
                    box1.Style = tabpagetextboxselctedstyle;
                }
            }
            else if (sender.GetType() == typeof(ComboBox))
            {
                box2 = sender as ComboBox;
            }

            try
            {
                // These are independent if statements rather than else-if; control names are
                // unique, so at most one matches and sets the text. TextBox names are tested on
                // box1 and ComboBox names on box2.
                if (box1.Name == "inp_namederkommune")
                {
                    infotext = infodata.namederkommune;
                }
                if (box2.Name == "inp_verwaltungsstruktur")
                {
                    infotext = infodata.verwaltungsstruktur;
                }
                if (box1.Name == "inp_gesamtflaechederkommune")
                {
                    infotext = infodata.gesamtflaechederkommune;
                }
                if (box1.Name == "inp_anmerkungenkommune")
                {
                    infotext = infodata.anmerkungenkommune;
                }
                if (box1.Name == "inp_aktuelleeinwohnerzahlkommune")
                {
                    infotext = infodata.aktuelleeinwohnerzahlkommune;
                }
                if (box1.Name == "inp_aktuell_18bis65")
                {
                    infotext = infodata.aktuell_18bis65;
                }
                if (box1.Name == "inp_prognostizierteeinwohnerzahlortsgemeinde")
                {
                    infotext = infodata.prognostizierteeinwohnerzahlortsgemeinde;
                }
                if (box1.Name == "inp_prognose_0bis2")
                {
                    infotext = infodata.prognose_0bis2;
                }
                if (box1.Name == "inp_prognose_3bis5")
                {
                    infotext = infodata.prognose_3bis5;
                }
                if (box1.Name == "inp_prognose_6bis10")
                {
                    infotext = infodata.prognose_6bis10;
                }
                if (box1.Name == "inp_prognose_11bis17")
                {
                    infotext = infodata.prognose_11bis17;
                }
                if (box1.Name == "inp_prognose_18bis65")
                {
                    infotext = infodata.prognose_18bis65;
                }
                if (box1.Name == "inp_prognose_ueber65")
                {
                    infotext = infodata.prognose_ueber65;
                }
                if (box1.Name == "inp_neubaugebietprozent_0bis2")
                {
                    infotext = infodata.neubaugebietprozent_0bis2;
                }
                if (box1.Name == "inp_neubaugebietprozent_3bis5")
                {
                    infotext = infodata.neubaugebietprozent_3bis5;
                }
                if (box1.Name == "inp_neubaugebietprozent_6bis10")
                {
                    infotext = infodata.neubaugebietprozent_6bis10;
                }
                if (box1.Name == "inp_neubaugebietprozent_11bis17")
                {
                    infotext = infodata.neubaugebietprozent_11bis17;
                }
                if (box1.Name == "inp_neubaugebietprozent_18bis65")
                {
                    infotext = infodata.neubaugebietprozent_18bis65;
                }
                if (box1.Name == "inp_neubaugebietprozent_ueber65")
                {
                    infotext = infodata.neubaugebietprozent_ueber65;
                }
                if (box1.Name == "inp_annahmebevoelkerungsrueckgangprojahr")
                {
                    infotext = infodata.annahmebevoelkerungsrueckgangprojahr;
                    // Besides help text, this field and the inflation rate also send a suggested
                    // value in slot 1 of the array.
                    vorschlagdaten[1] = suggestdata.bevoelkerungsrueckgangprojahr;
                }


                if (box1.Name == "inp_eigenkapitalquote")
                {
                    infotext = infodata.eigenkapitalquote;
                }
                if (box1.Name == "inp_zinssatzfuerlangfristigekommunalkredite")
                {
                    infotext = infodata.zinssatzfuerlangfristigekommunalkredite;
                }
                if (box2.Name == "inp_darlehensform")
                {
                    infotext = infodata.darlehensform;
                }
                if (box1.Name == "inp_zinssatzkassenkredite")
                {
                    infotext = infodata.zinssatzkassenkredite;
                }
                if (box1.Name == "inp_guthabenzins")
                {
                    infotext = infodata.guthabenzins;
                }
                if (box1.Name == "inp_inflationsrate")
                {
                    infotext = infodata.inflationsrate;
                    vorschlagdaten[1] = suggestdata.inflationsrate;
                }
                if (box2.Name == "inp_finanzstatusderkommune")
                {
                    infotext = infodata.finanzstatusderkommune;
                }
                if (box1.Name == "inp_grundbetragfuerbedarfsmesszahl")
                {
                    infotext = infodata.grundbetragfuerbedarfsmesszahl;
                }
                if (box1.Name == "inp_erhalteneranteileinkommensteuer")
                {
                    infotext = infodata.erhalteneranteileinkommensteuer;
                }
                if (box1.Name == "inp_grundsteuerb")
                {
                    infotext = infodata.grundsteuerb;
                }
                if (box1.Name == "inp_hebesatzgrundsteuerb")
                {
                    infotext = infodata.hebesatzgrundsteuerb;
                }
                if (box1.Name == "inp_schluesselzuweisungena")
                {
                    infotext = infodata.schluesselzuweisungena;
                }
                if (box1.Name == "inp_kreisumlagesatz")
                {
                    infotext = infodata.kreisumlagesatz;
                }
                if (box1.Name == "inp_verbandsgemeindeumlagesatz")
                {
                    infotext = infodata.verbandsgemeindeumlagesatz;
                }
                if (box2.Name == "inp_steuerkraftmesszahlueberlandesdurchschnitt")
                {
                    infotext = infodata.steuerkraftmesszahlueberlandesdurchschnitt;
                }
                if (box2.Name == "inp_steuerkraftmesszahlueberlandesdurchschnittprozent")
                {
                    infotext = infodata.steuerkraftmesszahlueberlandesdurchschnittprozent;
                }
            }
            catch
            {
                // A failure while reading the help data replaces the output with a fixed fallback
                // message and clears the suggestion.
                infotext = "Derzeit keine Information möglich.";
                vorschlagdaten[1] = "";
                vorschlagmittabelle = false;
            }
            finally
            {
                //notify the main window to insert this text in the infobox
                inputgotfocus_send(infotext, vorschlagdaten, vorschlagmittabelle);
            }
        }

        //method for firing the event
        public void inputgotfocus_send(string infotext, string[] vorschlagdaten, bool vorschlagmittabelle)
        {
            OnEventInput(infotext, vorschlagdaten, vorschlagmittabelle);
        }

        // creates the event for validation Notice
        public event EventDelegateInputLosingFocus inputlosingfocusEvent;

        //triggers the event
        public void OnEventInputLosingFocus(string validationtext)
        {
            inputlosingfocusEvent?.Invoke(validationtext);
        }

        /// <summary>
        /// Set once the low-rate warning for inp_hebesatzgrundsteuerb has been shown, so leaving
        /// that box again with the same value is accepted; lostfocusafterwarning clears it.
        /// </summary>
        private bool warningreceived { get; set; }
        //does verifications for each input field if the input is as required
        private void inputlosingfocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Only TextBoxes are validated; ComboBox focus changes pass through untouched.
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox box1 = sender as TextBox;
                string validationtext = "";
                // Nothing in this method sets this to true, so an empty box is never reformatted
                // and stays empty.
                bool allowempty = false;
                // Cleared only for the 18–65 field when the total population is "0", so that field
                // is then not checked against the total.
                bool checkparentage = true;

                if (box1.Name == "inp_gesamtflaechederkommune")
                {
                    // The returned text is empty when the value passes; any other text counts as a
                    // failure below. Each field passes its own limits and unit to the helper.
                    validationtext = met.inputvalidation_double(inp_gesamtflaechederkommune, true, 0, true, 0, false, 0, "ha", "default", "", "");
                }
                if (box1.Name == "inp_aktuelleeinwohnerzahlkommune")
                {
                    // Keeps the current 18–65 count below the total population: if the total is
                    // equal to or below that count, the sub-count is wiped in both the box and the
                    // model, e.g. a total of 500 against a count of 600 clears the count. This
                    // field itself produces no validation text.
                    if (ToDouble(box1.Text)<=ToDouble(inputdata.aktuell_18bis65))
                    {
                        inp_aktuell_18bis65.Text = "";
                        inputdata.aktuell_18bis65 = "0";
                    }
                }
                if (box1.Name == "inp_aktuell_18bis65")
                {
                    // Exact string comparison with the model value; a total stored as "0,0" would
                    // not match.
                    if (inputdata.aktuelleeinwohnerzahlkommune == "0")
                    {
                        checkparentage = false;
                    }
                    // The total population goes in as the parent value to check this count
                    // against, unless checkparentage was cleared above.
                    validationtext = met.inputvalidation_double(inp_aktuell_18bis65, false, 0, true, 1, checkparentage, ToDouble(inputdata.aktuelleeinwohnerzahlkommune), "", "default", "", "");
                }
                if (box1.Name == "inp_prognostizierteeinwohnerzahlortsgemeinde")
                {
                    validationtext = met.inputvalidation_double(inp_prognostizierteeinwohnerzahlortsgemeinde, false, 0, true, 1, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_prognose_0bis2")
                {
                    validationtext = met.inputvalidation_double(inp_prognose_0bis2, false, 0, true, 0, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_prognose_3bis5")
                {
                    validationtext = met.inputvalidation_double(inp_prognose_3bis5, false, 0, true, 0, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_prognose_6bis10")
                {
                    validationtext = met.inputvalidation_double(inp_prognose_6bis10, false, 0, true, 0, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_prognose_11bis17")
                {
                    validationtext = met.inputvalidation_double(inp_prognose_11bis17, false, 0, true, 0, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_prognose_18bis65")
                {
                    validationtext = met.inputvalidation_double(inp_prognose_18bis65, false, 0, true, 0, false, 0, "", "default", "", "");
                }
                if (box1.Name == "inp_neubaugebietprozent_0bis2")
                {
                    validationtext = met.inputvalidation_double(inp_neubaugebietprozent_0bis2, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_neubaugebietprozent_3bis5")
                {
                    validationtext = met.inputvalidation_double(inp_neubaugebietprozent_3bis5, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_neubaugebietprozent_6bis10")
                {
                    validationtext = met.inputvalidation_double(inp_neubaugebietprozent_6bis10, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_neubaugebietprozent_11bis17")
                {
                    validationtext = met.inputvalidation_double(inp_neubaugebietprozent_11bis17, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_neubaugebietprozent_18bis65")
                {
                    validationtext = met.inputvalidation_double(inp_neubaugebietprozent_18bis65, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_annahmebevoelkerungsrueckgangprojahr")
                {
                    validationtext = met.inputvalidation_double(inp_annahmebevoelkerungsrueckgangprojahr, false, 0, true, 0, true, 100, "%", "default", "", "");
                }
                if (box1.Name == "inp_eigenkapitalquote")
                {
                    validationtext = met.inputvalidation_double(inp_eigenkapitalquote, false, 0, true, 0, true, 100, "%", "default", "", "");
                }
                if (box1.Name == "inp_zinssatzfuerlangfristigekommunalkredite")
                {
                    validationtext = met.inputvalidation_double(inp_zinssatzfuerlangfristigekommunalkredite, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_zinssatzkassenkredite")
                {
                    validationtext = met.inputvalidation_double(inp_zinssatzkassenkredite, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_guthabenzins")
                {
                    validationtext = met.inputvalidation_double(inp_guthabenzins, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_inflationsrate")
                {
                    validationtext = met.inputvalidation_double(inp_inflationsrate, false, 0, true, 0, false, 0, "%", "default", "", "");
                }
                if (box1.Name == "inp_erhalteneranteileinkommensteuer")
                {
                    validationtext = met.inputvalidation_double(inp_erhalteneranteileinkommensteuer, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (box1.Name == "inp_grundsteuerb")
                {
                    validationtext = met.inputvalidation_double(inp_grundsteuerb, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (box1.Name == "inp_hebesatzgrundsteuerb")
                {
                    validationtext = met.inputvalidation_double(inp_hebesatzgrundsteuerb, true, 0, true, 0, false, 0, "%", "default", "", "");

                    // A soft warning on top of the regular check: values strictly between 0 and
                    // 100, e.g. 80, are rejected once with this text, which replaces any text from
                    // the helper. Because warningreceived is then true, leaving the box again with
                    // the same value passes.
                    if(ToDouble(box1.Text) > 0 && ToDouble(box1.Text) < 100 && !warningreceived)
                    {
                        validationtext = "Warnung: Der Wert wurde sehr niedrig festgesetzt. Bitte prüfen Sie ihn noch einmal auf seine Richtigkeit.";
                        warningreceived = true;
                    }
                }
                if (box1.Name == "inp_grundbetragfuerbedarfsmesszahl")
                {
                    validationtext = met.inputvalidation_double(inp_grundbetragfuerbedarfsmesszahl, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (box1.Name == "inp_schluesselzuweisungena")
                {
                    validationtext = met.inputvalidation_double(inp_schluesselzuweisungena, false, 0, true, 0, false, 0, "€", "default", "", "");
                }
                if (box1.Name == "inp_kreisumlagesatz")
                {
                    validationtext = met.inputvalidation_double(inp_kreisumlagesatz, false, 0, true, 0, true, 100, "%", "default", "", "");
                }
                if (box1.Name == "inp_verbandsgemeindeumlagesatz")
                {
                    validationtext = met.inputvalidation_double(inp_verbandsgemeindeumlagesatz, false, 0, true, 0, true, 100, "%", "default", "", "");
                }

                //notify the main window to insert this text in the infobox
                inputlosingfocus_send(validationtext);
                //is there a validation false
                if (validationtext != "")
                {
                    //focuses again
                    e.Handled = true;
                    // Returning here skips the restyling and reformatting, so the box keeps its
                    // selected style and the user's raw text until a valid value is entered.
                    selectall(sender, e);
                    return;
                }

                //unselect a input textbox
                if(box1.Name == "inp_anmerkungenkommune")
                {
                    // Restores the unselected style that inputgotfocus swapped out, using the
                    // free-text variant for the notes box.
                    Style tabpagetextboxstyle = this.FindResource("tabpagefreetextboxstyle") as Style;
                    box1.Style = tabpagetextboxstyle;
                }
                else
                {
                    Style tabpagetextboxstyle = this.FindResource("tabpagetextboxstyle") as Style;
                    box1.Style = tabpagetextboxstyle;
                }
               

                if (box1.Text != "" || allowempty)
                {
                    // The name and notes fields are free text and must not be run through the
                    // number conversion.
                    if (box1.Name != "inp_namederkommune" && box1.Name != "inp_anmerkungenkommune")
                    {
                        //convert for calculation
                        string value = box1.Text;
                        double doubleValue = ToDouble(value);

                        //convert into the view format
                        if (box1.Name == "inp_zinssatzfuerlangfristigekommunalkredite" || box1.Name == "inp_zinssatzkassenkredite" ||
                             box1.Name == "inp_guthabenzins" || box1.Name == "inp_inflationsrate")
                        {
                            // These four rate fields always show two decimals, e.g. "3,5" becomes
                            // "3,50"; all other number fields use the trimmed format, e.g. "3,50"
                            // becomes "3,5".
                            box1.Text = datenaufbereitung_double_permanentenachkommastellen(doubleValue);
                        }
                        else
                        {
                            box1.Text = datenaufbereitung_double(doubleValue);
                        }
                    }
                }
            }
        }

        private void lostfocusafterwarning(object sender, RoutedEventArgs e)
        {
            // Whenever this handler runs, the next low rate entered in the tax-rate box triggers
            // the warning again.
            warningreceived = false;
        }

        //fires the event
        public void inputlosingfocus_send(string validationtext)
        {
            OnEventInputLosingFocus(validationtext);
        }

        /// <summary>
        /// Keeps the six age-group forecasts in line with the forecast total; both paths write the
        /// same formatted value to the box and to the model.
        /// </summary>
        private void inputlostfocus_einwohnerzahlprognose(object sender, RoutedEventArgs e)
        {
            TextBox box1 = sender as TextBox;

            try
            {

                if (box1.Name == "inp_prognostizierteeinwohnerzahlortsgemeinde")
                {
                    // When the total changes, each of the first five groups is the total times its
                    // suggested share, rounded, and over-65 takes the remainder so the groups add
                    // up exactly to the total. For example, 1000 with shares 3, 4, 5, 8 and 60 %
                    // gives 30, 40, 50, 80 and 600, leaving 200 for over-65.
                    double einwohnergesamt = ToDouble(inp_prognostizierteeinwohnerzahlortsgemeinde.Text);

                    double einwohner_0bis2 = Math.Round(einwohnergesamt * (ToDouble(loseunit(suggestdata.neubaugebiet_ende_anteil_0bis2)) / 100));
                    double einwohner_3bis5 = Math.Round(einwohnergesamt * (ToDouble(loseunit(suggestdata.neubaugebiet_ende_anteil_3bis5)) / 100));
                    double einwohner_6bis10 = Math.Round(einwohnergesamt * (ToDouble(loseunit(suggestdata.neubaugebiet_ende_anteil_6bis10)) / 100));
                    double einwohner_11bis17 = Math.Round(einwohnergesamt * (ToDouble(loseunit(suggestdata.neubaugebiet_ende_anteil_11bis17)) / 100));
                    double einwohner_18bis65 = Math.Round(einwohnergesamt * (ToDouble(loseunit(suggestdata.neubaugebiet_ende_anteil_18bis65)) / 100));
                    double einwohner_ueber65 = Math.Round(einwohnergesamt - einwohner_0bis2 - einwohner_3bis5 - einwohner_6bis10 - einwohner_11bis17 - einwohner_18bis65);

                    inp_prognose_0bis2.Text = datenaufbereitung_double(einwohner_0bis2);
                    inp_prognose_3bis5.Text = datenaufbereitung_double(einwohner_3bis5);
                    inp_prognose_6bis10.Text = datenaufbereitung_double(einwohner_6bis10);
                    inp_prognose_11bis17.Text = datenaufbereitung_double(einwohner_11bis17);
                    inp_prognose_18bis65.Text = datenaufbereitung_double(einwohner_18bis65);
                    inp_prognose_ueber65.Text = datenaufbereitung_double(einwohner_ueber65);

                    inputdata.prognose_0bis2 = datenaufbereitung_double(einwohner_0bis2);
                    inputdata.prognose_3bis5 = datenaufbereitung_double(einwohner_3bis5);
                    inputdata.prognose_6bis10 = datenaufbereitung_double(einwohner_6bis10);
                    inputdata.prognose_11bis17 = datenaufbereitung_double(einwohner_11bis17);
                    inputdata.prognose_18bis65 = datenaufbereitung_double(einwohner_18bis65);
                    inputdata.prognose_ueber65 = datenaufbereitung_double(einwohner_ueber65);
                }
                else
                {
                    // When a single group is edited, over-65 is recalculated as the total minus
                    // the five other groups, using the values currently shown in the boxes.
                    double einwohnergesamt = ToDouble(inp_prognostizierteeinwohnerzahlortsgemeinde.Text);
                    double einwohner_0bis2 = ToDouble(inp_prognose_0bis2.Text);
                    double einwohner_3bis5 = ToDouble(inp_prognose_3bis5.Text);
                    double einwohner_6bis10 = ToDouble(inp_prognose_6bis10.Text);
                    double einwohner_11bis17 = ToDouble(inp_prognose_11bis17.Text);
                    double einwohner_18bis65 = ToDouble(inp_prognose_18bis65.Text);
                    double einwohner_ueber65 = einwohnergesamt - einwohner_0bis2 - einwohner_3bis5 - einwohner_6bis10 - einwohner_11bis17 - einwohner_18bis65;

                    // If the groups exceed the total, the edited group gives up the excess and
                    // over-65 becomes 0. For example, a total of 1000 with 30, 40, 50 and 80 in
                    // the first four groups and 900 entered for 18–65 gives a remainder of -100,
                    // so 18–65 is cut to 800.
                    if (einwohner_ueber65 < 0)
                    {
                        double überschuss = einwohner_ueber65 * -1;
                        if (box1.Name == "inp_prognose_0bis2")
                        {
                            einwohner_0bis2 = einwohner_0bis2 - überschuss;
                        }
                        if (box1.Name == "inp_prognose_3bis5")
                        {
                            einwohner_3bis5 = einwohner_3bis5 - überschuss;
                        }
                        if (box1.Name == "inp_prognose_6bis10")
                        {
                            einwohner_6bis10 = einwohner_6bis10 - überschuss;
                        }
                        if (box1.Name == "inp_prognose_11bis17")
                        {
                            einwohner_11bis17 = einwohner_11bis17 - überschuss;
                        }
                        if (box1.Name == "inp_prognose_18bis65")
                        {
                            einwohner_18bis65 = einwohner_18bis65 - überschuss;
                        }
                        inp_prognose_0bis2.Text = datenaufbereitung_double(einwohner_0bis2);
                        inp_prognose_3bis5.Text = datenaufbereitung_double(einwohner_3bis5);
                        inp_prognose_6bis10.Text = datenaufbereitung_double(einwohner_6bis10);
                        inp_prognose_11bis17.Text = datenaufbereitung_double(einwohner_11bis17);
                        inp_prognose_18bis65.Text = datenaufbereitung_double(einwohner_18bis65);
                        inp_prognose_ueber65.Text = datenaufbereitung_double(0);

                        inputdata.prognose_0bis2 = datenaufbereitung_double(einwohner_0bis2);
                        inputdata.prognose_3bis5 = datenaufbereitung_double(einwohner_3bis5);
                        inputdata.prognose_6bis10 = datenaufbereitung_double(einwohner_6bis10);
                        inputdata.prognose_11bis17 = datenaufbereitung_double(einwohner_11bis17);
                        inputdata.prognose_18bis65 = datenaufbereitung_double(einwohner_18bis65);
                        inputdata.prognose_ueber65 = datenaufbereitung_double(0);
                    }
                    else
                    {
                        inp_prognose_ueber65.Text = datenaufbereitung_double(einwohner_ueber65);
                        inputdata.prognose_ueber65 = datenaufbereitung_double(einwohner_ueber65);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same remainder rule as the age-group forecast, but against 100 percent and with no
        /// rounding. Over-65 receives 100 minus the other five shares. If the shares go over 100,
        /// the edited share gives up the excess, e.g. 10, 10, 20 and 20 with 50 entered for 18–65
        /// gives 110, so 18–65 becomes 40 and over-65 becomes 0.
        /// </summary>
        private void inputlostfocus_neubaugebietprozent(object sender, RoutedEventArgs e)
        {
            TextBox box1 = sender as TextBox;

            try
            {
                double neubaugebietprozent_0bis2 = ToDouble(inp_neubaugebietprozent_0bis2.Text);
                double neubaugebietprozent_3bis5 = ToDouble(inp_neubaugebietprozent_3bis5.Text);
                double neubaugebietprozent_6bis10 = ToDouble(inp_neubaugebietprozent_6bis10.Text);
                double neubaugebietprozent_11bis17 = ToDouble(inp_neubaugebietprozent_11bis17.Text);
                double neubaugebietprozent_18bis65 = ToDouble(inp_neubaugebietprozent_18bis65.Text);
                double neubaugebietprozent_ueber65 = 100 - neubaugebietprozent_0bis2 - neubaugebietprozent_3bis5 - neubaugebietprozent_6bis10 - neubaugebietprozent_11bis17 - neubaugebietprozent_18bis65;

                if (neubaugebietprozent_ueber65 < 0)
                {
                    double überschuss = neubaugebietprozent_ueber65 * -1;

                    if (box1.Name == "inp_neubaugebietprozent_0bis2")
                    {
                        neubaugebietprozent_0bis2 = neubaugebietprozent_0bis2 - überschuss;
                    }
                    if (box1.Name == "inp_neubaugebietprozent_3bis5")
                    {
                        neubaugebietprozent_3bis5 = neubaugebietprozent_3bis5 - überschuss;
                    }
                    if (box1.Name == "inp_neubaugebietprozent_6bis10")
                    {
                        neubaugebietprozent_6bis10 = neubaugebietprozent_6bis10 - überschuss;
                    }
                    if (box1.Name == "inp_neubaugebietprozent_11bis17")
                    {
                        neubaugebietprozent_11bis17 = neubaugebietprozent_11bis17 - überschuss;
                    }
                    if (box1.Name == "inp_neubaugebietprozent_18bis65")
                    {
                        neubaugebietprozent_18bis65 = neubaugebietprozent_18bis65 - überschuss;
                    }

                    inp_neubaugebietprozent_0bis2.Text = datenaufbereitung_double(neubaugebietprozent_0bis2);
                    inp_neubaugebietprozent_3bis5.Text = datenaufbereitung_double(neubaugebietprozent_3bis5);
                    inp_neubaugebietprozent_6bis10.Text = datenaufbereitung_double(neubaugebietprozent_6bis10);
                    inp_neubaugebietprozent_11bis17.Text = datenaufbereitung_double(neubaugebietprozent_11bis17);
                    inp_neubaugebietprozent_18bis65.Text = datenaufbereitung_double(neubaugebietprozent_18bis65);
                    inp_neubaugebietprozent_ueber65.Text = datenaufbereitung_double(0);

                    inputdata.neubaugebietprozent_0bis2 = datenaufbereitung_double(neubaugebietprozent_0bis2);
                    inputdata.neubaugebietprozent_3bis5 = datenaufbereitung_double(neubaugebietprozent_3bis5);
                    inputdata.neubaugebietprozent_6bis10 = datenaufbereitung_double(neubaugebietprozent_6bis10);
                    inputdata.neubaugebietprozent_11bis17 = datenaufbereitung_double(neubaugebietprozent_11bis17);
                    inputdata.neubaugebietprozent_18bis65 = datenaufbereitung_double(neubaugebietprozent_18bis65);
                    inputdata.neubaugebietprozent_ueber65 = datenaufbereitung_double(0);
                }
                else
                {
                    inp_neubaugebietprozent_ueber65.Text = datenaufbereitung_double(neubaugebietprozent_ueber65);
                    inputdata.neubaugebietprozent_ueber65 = datenaufbereitung_double(neubaugebietprozent_ueber65);
                }
            }
            catch
            {

            }
        }

        private void inputlostfocus_finanzstatusderkommune(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the UI Automation invoke pattern to press btn_finanzstatusderkommune as if
                // clicked, so that button's Click handling runs whenever this handler fires; any
                // failure is ignored.
                ButtonAutomationPeer peer = new ButtonAutomationPeer(btn_finanzstatusderkommune);
                IInvokeProvider invokeProv = peer.GetPattern(PatternInterface.Invoke) as IInvokeProvider;
                invokeProv.Invoke();
            }
            catch
            {

            }
        }

        private void verarbeitung_finanzstatusderkommune(object sender, RoutedEventArgs e)
        {

            // Exact text match against the one status that allows key allocations. For any other
            // status the A allocation is forced to 0 in both the box and the model, and the box is
            // disabled so it cannot be edited back.
            if(inp_finanzstatusderkommune.Text != "Berechtigung Schlüsselzuweisung A und B")
            {
                inp_schluesselzuweisungena.Text = datenaufbereitung_double(0);
                inputdata.schluesselzuweisungena = datenaufbereitung_double(0);
                inp_schluesselzuweisungena.IsEnabled = false;
            }
            else
            {
                // Re-enabling keeps whatever value the box holds, which is 0 if the other status
                // was chosen before.
                inp_schluesselzuweisungena.IsEnabled = true;
            }
        }

        private void steuerkraftmesszahlueberlandesdurchschnitt_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Expects at least one newly selected item, and that item must be a ComboBoxItem with
            // string Content.
            string currentedituseranswer = (e.AddedItems[0] as ComboBoxItem).Content as string;

            if (currentedituseranswer == "Ja")
            {
                // "Ja" shows the percentage row at its natural height; any other answer collapses
                // the row to zero height, which hides it without removing its value.
                row_steuerkraftmesszahlueberlandesdurchschnittprozent.Height = System.Windows.GridLength.Auto;
            }
            else
            {
                row_steuerkraftmesszahlueberlandesdurchschnittprozent.Height = new System.Windows.GridLength(0);
            }
        }
    }
}
