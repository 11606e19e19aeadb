/*
 * Holds a fixed set of state-wide figures as string properties and raises PropertyChanged each
 * time a setter runs, so that bindings on the instance can refresh. Every property reads and
 * writes its own private static field, so all instances of the class share one set of values. Each
 * setter stores the value first and then calls OnPropertyChanged with the property's own name,
 * which passes it on to any subscribed handlers. No value is parsed, checked or defaulted here:
 * each one stays null until something assigns it, and callers must convert the strings themselves.
 */
using System;
using System.ComponentModel;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Creating a second instance neither resets nor copies any value, because the storage is
    /// static, but each instance has its own list of event handlers.
    /// </summary>
    public class ConstantData : INotifyPropertyChanged
    {
        /// <summary>
        /// Handlers belong to one instance, unlike the values: subscribers on one instance hear
        /// only about sets made through that same instance.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter notifies through this one method, and because it is protected virtual, a
        /// derived class can override it to change notification for all properties at once.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscribers the delegate is null, and invoking it would throw
            // NullReferenceException, so the call is skipped.
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the calling thread, in subscription order, before
                // the setter returns.
                PropertyChanged(this, e);
            }
        }

        //Demographischer Durchschnitt:
        private static String _demographiedurchschnitt_anteil_0bis2;
        /// <summary>
        /// Reads null until assigned, since static String fields start out null and nothing in this
        /// class sets them; code that parses the value must allow for that.
        /// </summary>
        public String demographiedurchschnitt_anteil_0bis2
        {
            get
            {
                // Returns the stored reference directly, with no lazy loading or fallback, so a
                // read gives the last value assigned through any instance.
                return _demographiedurchschnitt_anteil_0bis2;
            }
            set
            {
                // The value is stored before notifying, so a handler that reads the property back
                // during the event sees the new value.
                _demographiedurchschnitt_anteil_0bis2 = value;
                // Raised on every set, even when the new string equals the old one, so assigning
                // the same value again still triggers a refresh each time.
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_0bis2"));
            }
        }
        /// <summary>
        /// For example, if instance a sets demographiedurchschnitt_anteil_3bis5 to "0.05" and
        /// instance b then reads it, b gets "0.05", yet only a's handlers were called.
        /// </summary>
        private static String _demographiedurchschnitt_anteil_3bis5;
        public String demographiedurchschnitt_anteil_3bis5
        {
            get
            {
                return _demographiedurchschnitt_anteil_3bis5;
            }
            set
            {
                _demographiedurchschnitt_anteil_3bis5 = value;
                // The name literal must match the property name exactly; a mismatch still compiles
                // but leaves bindings to this property stale, with no error.
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_3bis5"));
            }
        }
        private static String _demographiedurchschnitt_anteil_6bis10;
        public String demographiedurchschnitt_anteil_6bis10
        {
            get
            {
                return _demographiedurchschnitt_anteil_6bis10;
            }
            set
            {
                _demographiedurchschnitt_anteil_6bis10 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_6bis10"));
            }
        }
        private static String _demographiedurchschnitt_anteil_11bis17;
        public String demographiedurchschnitt_anteil_11bis17
        {
            get
            {
                return _demographiedurchschnitt_anteil_11bis17;
            }
            set
            {
                _demographiedurchschnitt_anteil_11bis17 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_11bis17"));
            }
        }
        private static String _demographiedurchschnitt_anteil_18bis65;
        public String demographiedurchschnitt_anteil_18bis65
        {
            get
            {
                return _demographiedurchschnitt_anteil_18bis65;
            }
            set
            {
                _demographiedurchschnitt_anteil_18bis65 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_18bis65"));
            }
        }
        private static String _demographiedurchschnitt_anteil_ueber65;
        /// <summary>
        /// The six demographiedurchschnitt_anteil values are independent strings; nothing checks
        /// that they are numeric, within a range, or that they add up to any total.
        /// </summary>
        public String demographiedurchschnitt_anteil_ueber65
        {
            get
            {
                return _demographiedurchschnitt_anteil_ueber65;
            }
            set
            {
                _demographiedurchschnitt_anteil_ueber65 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("demographiedurchschnitt_anteil_ueber65"));
            }
        }

        //Schlüsselzuweisung B1:
        private static String _schluesselzuweisungb1_ortsgemeinde;
        /// <summary>
        /// The five schluesselzuweisungb1 properties differ only in name, and no code here picks
        /// one of them, so choosing the matching one is left to the caller.
        /// </summary>
        public String schluesselzuweisungb1_ortsgemeinde
        {
            get
            {
                return _schluesselzuweisungb1_ortsgemeinde;
            }
            set
            {
                _schluesselzuweisungb1_ortsgemeinde = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb1_ortsgemeinde"));
            }
        }
        private static String _schluesselzuweisungb1_verbandsgemeinde;
        public String schluesselzuweisungb1_verbandsgemeinde
        {
            get
            {
                return _schluesselzuweisungb1_verbandsgemeinde;
            }
            set
            {
                _schluesselzuweisungb1_verbandsgemeinde = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb1_verbandsgemeinde"));
            }
        }
        private static String _schluesselzuweisungb1_kreisfreiestadt;
        public String schluesselzuweisungb1_kreisfreiestadt
        {
            get
            {
                return _schluesselzuweisungb1_kreisfreiestadt;
            }
            set
            {
                _schluesselzuweisungb1_kreisfreiestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb1_kreisfreiestadt"));
            }
        }
        private static String _schluesselzuweisungb1_kreisangehoerigestadt;
        public String schluesselzuweisungb1_kreisangehoerigestadt
        {
            get
            {
                return _schluesselzuweisungb1_kreisangehoerigestadt;
            }
            set
            {
                _schluesselzuweisungb1_kreisangehoerigestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb1_kreisangehoerigestadt"));
            }
        }
        private static String _schluesselzuweisungb1_verbandsfreiestadt;
        public String schluesselzuweisungb1_verbandsfreiestadt
        {
            get
            {
                return _schluesselzuweisungb1_verbandsfreiestadt;
            }
            set
            {
                _schluesselzuweisungb1_verbandsfreiestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb1_verbandsfreiestadt"));
            }
        }

        //Schlüsselzuweisung B2:
        private static String _schluesselzuweisungb2_ausgleichssatz;
        /// <summary>
        /// This is a single value, unlike the five multiplikator properties that follow, whose
        /// suffixes match the schluesselzuweisungb1 group one for one.
        /// </summary>
        public String schluesselzuweisungb2_ausgleichssatz
        {
            get
            {
                return _schluesselzuweisungb2_ausgleichssatz;
            }
            set
            {
                _schluesselzuweisungb2_ausgleichssatz = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_ausgleichssatz"));
            }
        }
        private static String _schluesselzuweisungb2_multiplikator_ortsgemeinde;
        /// <summary>
        /// Assigning null is accepted and still raises the event, so a subscriber then reads null
        /// back.
        /// </summary>
        public String schluesselzuweisungb2_multiplikator_ortsgemeinde
        {
            get
            {
                return _schluesselzuweisungb2_multiplikator_ortsgemeinde;
            }
            set
            {
                _schluesselzuweisungb2_multiplikator_ortsgemeinde = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_multiplikator_ortsgemeinde"));
            }
        }
        private static String _schluesselzuweisungb2_multiplikator_verbandsgemeinde;
        public String schluesselzuweisungb2_multiplikator_verbandsgemeinde
        {
            get
            {
                return _schluesselzuweisungb2_multiplikator_verbandsgemeinde;
            }
            set
            {
                _schluesselzuweisungb2_multiplikator_verbandsgemeinde = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_multiplikator_verbandsgemeinde"));
            }
        }
        private static String _schluesselzuweisungb2_multiplikator_kreisfreiestadt;
        public String schluesselzuweisungb2_multiplikator_kreisfreiestadt
        {
            get
            {
                return _schluesselzuweisungb2_multiplikator_kreisfreiestadt;
            }
            set
            {
                _schluesselzuweisungb2_multiplikator_kreisfreiestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_multiplikator_kreisfreiestadt"));
            }
        }
        private static String _schluesselzuweisungb2_multiplikator_kreisangehoerigestadt;
        public String schluesselzuweisungb2_multiplikator_kreisangehoerigestadt
        {
            get
            {
                return _schluesselzuweisungb2_multiplikator_kreisangehoerigestadt;
            }
            set
            {
                _schluesselzuweisungb2_multiplikator_kreisangehoerigestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_multiplikator_kreisangehoerigestadt"));
            }
        }
        private static String _schluesselzuweisungb2_multiplikator_verbandsfreiestadt;
        public String schluesselzuweisungb2_multiplikator_verbandsfreiestadt
        {
            get
            {
                return _schluesselzuweisungb2_multiplikator_verbandsfreiestadt;
            }
            set
            {
                _schluesselzuweisungb2_multiplikator_verbandsfreiestadt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungb2_multiplikator_verbandsfreiestadt"));
            }
        }

        //Steuerkraftmesszahl:
        private static String _steuerkraftmesszahl_unterlandesdurchschnitt;
        /// <summary>
        /// The six steuerkraftmesszahl properties are separate slots with no ordering or bracket
        /// logic in code, so the caller must decide which one applies to a given figure.
        /// </summary>
        public String steuerkraftmesszahl_unterlandesdurchschnitt
        {
            get
            {
                return _steuerkraftmesszahl_unterlandesdurchschnitt;
            }
            set
            {
                _steuerkraftmesszahl_unterlandesdurchschnitt = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_unterlandesdurchschnitt"));
            }
        }
        private static String _steuerkraftmesszahl_bis100prozent;
        public String steuerkraftmesszahl_bis100prozent
        {
            get
            {
                return _steuerkraftmesszahl_bis100prozent;
            }
            set
            {
                _steuerkraftmesszahl_bis100prozent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_bis100prozent"));
            }
        }
        private static String _steuerkraftmesszahl_bis200prozent;
        public String steuerkraftmesszahl_bis200prozent
        {
            get
            {
                return _steuerkraftmesszahl_bis200prozent;
            }
            set
            {
                _steuerkraftmesszahl_bis200prozent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_bis200prozent"));
            }
        }
        private static String _steuerkraftmesszahl_bis300prozent;
        public String steuerkraftmesszahl_bis300prozent
        {
            get
            {
                return _steuerkraftmesszahl_bis300prozent;
            }
            set
            {
                _steuerkraftmesszahl_bis300prozent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_bis300prozent"));
            }
        }
        private static String _steuerkraftmesszahl_bis400prozent;
        public String steuerkraftmesszahl_bis400prozent
        {
            get
            {
                return _steuerkraftmesszahl_bis400prozent;
            }
            set
            {
                _steuerkraftmesszahl_bis400prozent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_bis400prozent"));
            }
        }
        private static String _steuerkraftmesszahl_ueber400prozent;
        /// <summary>
        /// Setting this property leaves the other steuerkraftmesszahl values untouched, because
        /// each setter changes and announces only its own field.
        /// </summary>
        public String steuerkraftmesszahl_ueber400prozent
        {
            get
            {
                return _steuerkraftmesszahl_ueber400prozent;
            }
            set
            {
                _steuerkraftmesszahl_ueber400prozent = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahl_ueber400prozent"));
            }
        }

        //Grundsteuer:
        private static String _multiplikator_grundsteuergrundzahl;
        /// <summary>
        /// Only one such value exists, with no per-variant copies as in the groups above.
        /// </summary>
        public String multiplikator_grundsteuergrundzahl
        {
            get
            {
                return _multiplikator_grundsteuergrundzahl;
            }
            set
            {
                _multiplikator_grundsteuergrundzahl = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("multiplikator_grundsteuergrundzahl"));
            }
        }

        //Einkommensteueranteil:
        private static String _zuweisungeneinkommensteueranteil;
        /// <summary>
        /// Handlers run on whichever thread calls the setter, so if a setter is called off the UI
        /// thread, any handler that touches controls also runs off the UI thread.
        /// </summary>
        public String zuweisungeneinkommensteueranteil
        {
            get
            {
                return _zuweisungeneinkommensteueranteil;
            }
            set
            {
                _zuweisungeneinkommensteueranteil = value;
                // This is the last name literal in the class; a new property needs its own static
                // field, a getter, a setter and a matching literal to behave like the rest.
                this.OnPropertyChanged(new PropertyChangedEventArgs("zuweisungeneinkommensteueranteil"));
            }
        }
    }
}
