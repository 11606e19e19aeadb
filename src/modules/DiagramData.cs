/*
 * Holds the chart series for the cost calculator as settable properties, one per chart and per
 * scenario letter a, b or c, plus the letter of the scenario currently selected. Every property
 * reads and writes a static backing field, so all DiagramData instances share one set of values: a
 * value stored through one instance is returned by every other. Each setter stores the value first
 * and then raises PropertyChanged on the instance whose setter ran, naming the property as a
 * string. No member checks, copies or combines the arrays; whoever assigns them owns their
 * contents.
 */
using System.ComponentModel;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Storage is static but the event is per instance: handlers attached to another DiagramData
    /// object get no event when this object's setter runs, even though the value they read has
    /// changed.
    /// </summary>
    public class DiagramData : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a handler attaches; a WPF binding whose source is this object attaches
        /// through this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter below routes through here. With no subscriber the null check makes a setter
        /// a plain store. Being virtual, a subclass can intercept or add notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }

        /// <summary>
        /// Starts as "a", the same letter as the suffix of the _a properties. Any string is
        /// accepted, and assigning an unchanged value still raises the event, because no setter
        /// here compares the old and new values.
        /// </summary>
        public string selectedszenario
        {
            get { return _selectedszenario; }
            set { _selectedszenario = value; OnPropertyChanged(new PropertyChangedEventArgs("selectedszenario")); }
        }
        /// <summary>
        /// Static, so the initializer runs once per application domain and the selection survives
        /// the creation of new DiagramData objects.
        /// </summary>
        private static string _selectedszenario = "a";

        /// <summary>
        /// Area split held as strings, unlike most series here, which are doubles. It is null until
        /// first assigned. The string passed to PropertyChangedEventArgs must equal the property
        /// name exactly or bindings will not refresh, so renaming a property needs its literal
        /// changed too.
        /// </summary>
        public string[][] data_flaechenverteilung
        {
            get { return _data_flaechenverteilung; }
            set { _data_flaechenverteilung = value; OnPropertyChanged(new PropertyChangedEventArgs("data_flaechenverteilung")); }
        }
        /// <summary>
        /// Like every array field in this class, it defaults to null, so readers must handle a
        /// missing series.
        /// </summary>
        private static string[][] _data_flaechenverteilung;

        /// <summary>
        /// One of three population series that differ only in the suffix a, b or c. They are
        /// separate properties, and nothing in this class links them to selectedszenario. Replacing
        /// elements inside the stored jagged array raises no event; only an assignment through the
        /// setter does, even of the same reference.
        /// </summary>
        public double[][] data_bevoelkerungsverteilung_a
        {
            get { return _data_bevoelkerungsverteilung_a; }
            set { _data_bevoelkerungsverteilung_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_bevoelkerungsverteilung_a")); }
        }
        private static double[][] _data_bevoelkerungsverteilung_a;

        public double[][] data_bevoelkerungsverteilung_b
        {
            get { return _data_bevoelkerungsverteilung_b; }
            set { _data_bevoelkerungsverteilung_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_bevoelkerungsverteilung_b")); }
        }
        private static double[][] _data_bevoelkerungsverteilung_b;

        public double[][] data_bevoelkerungsverteilung_c
        {
            get { return _data_bevoelkerungsverteilung_c; }
            set { _data_bevoelkerungsverteilung_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_bevoelkerungsverteilung_c")); }
        }
        private static double[][] _data_bevoelkerungsverteilung_c;

        /// <summary>
        /// Social infrastructure needs follow the same three-letter pattern. The field is stored
        /// before the event is raised, so a handler that reads the property inside its callback
        /// already sees the new array.
        /// </summary>
        public double[][] data_sozialeinfrastrukturbedarf_a
        {
            get { return _data_sozialeinfrastrukturbedarf_a; }
            set { _data_sozialeinfrastrukturbedarf_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_sozialeinfrastrukturbedarf_a")); }
        }
        private static double[][] _data_sozialeinfrastrukturbedarf_a;

        public double[][] data_sozialeinfrastrukturbedarf_b
        {
            get { return _data_sozialeinfrastrukturbedarf_b; }
            set { _data_sozialeinfrastrukturbedarf_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_sozialeinfrastrukturbedarf_b")); }
        }
        private static double[][] _data_sozialeinfrastrukturbedarf_b;

        public double[][] data_sozialeinfrastrukturbedarf_c
        {
            get { return _data_sozialeinfrastrukturbedarf_c; }
            set { _data_sozialeinfrastrukturbedarf_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_sozialeinfrastrukturbedarf_c")); }
        }
        private static double[][] _data_sozialeinfrastrukturbedarf_c;

        /// <summary>
        /// The construction cost tables come as two string tables, gesamt and kommune, each set on
        /// its own. Nothing here keeps their shapes aligned, so code that reads both cannot assume
        /// equal row or column counts.
        /// </summary>
        public string[][] data_herstellungskosten_technisch_gesamt
        {
            get { return _data_herstellungskosten_technisch_gesamt; }
            set { _data_herstellungskosten_technisch_gesamt = value; OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskosten_technisch_gesamt")); }
        }
        private static string[][] _data_herstellungskosten_technisch_gesamt;

        public string[][] data_herstellungskosten_technisch_kommune
        {
            get { return _data_herstellungskosten_technisch_kommune; }
            set { _data_herstellungskosten_technisch_kommune = value; OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskosten_technisch_kommune")); }
        }
        private static string[][] _data_herstellungskosten_technisch_kommune;

        /// <summary>
        /// Static analysis comes in three families of three scenario properties each: the plain
        /// series, the _verbandsgemeinde series and the _saldo series. All nine are independent
        /// stores.
        /// </summary>
        public double[][] data_statischeanalyse_a
        {
            get { return _data_statischeanalyse_a; }
            set { _data_statischeanalyse_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_a")); }
        }
        private static double[][] _data_statischeanalyse_a;

        public double[][] data_statischeanalyse_b
        {
            get { return _data_statischeanalyse_b; }
            set { _data_statischeanalyse_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_b")); }
        }
        private static double[][] _data_statischeanalyse_b;

        public double[][] data_statischeanalyse_c
        {
            get { return _data_statischeanalyse_c; }
            set { _data_statischeanalyse_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_c")); }
        }
        private static double[][] _data_statischeanalyse_c;

        /// <summary>
        /// The second static analysis family, with the same static storage and the same
        /// notification on assignment.
        /// </summary>
        public double[][] data_statischeanalyse_verbandsgemeinde_a
        {
            get { return _data_statischeanalyse_verbandsgemeinde_a; }
            set { _data_statischeanalyse_verbandsgemeinde_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_verbandsgemeinde_a")); }
        }
        private static double[][] _data_statischeanalyse_verbandsgemeinde_a;

        public double[][] data_statischeanalyse_verbandsgemeinde_b
        {
            get { return _data_statischeanalyse_verbandsgemeinde_b; }
            set { _data_statischeanalyse_verbandsgemeinde_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_verbandsgemeinde_b")); }
        }
        private static double[][] _data_statischeanalyse_verbandsgemeinde_b;

        public double[][] data_statischeanalyse_verbandsgemeinde_c
        {
            get { return _data_statischeanalyse_verbandsgemeinde_c; }
            set { _data_statischeanalyse_verbandsgemeinde_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_verbandsgemeinde_c")); }
        }
        private static double[][] _data_statischeanalyse_verbandsgemeinde_c;

        /// <summary>
        /// The saldo series is stored exactly as assigned. No member here derives it from the plain
        /// or _verbandsgemeinde series, so whatever writes the three families must keep them
        /// consistent.
        /// </summary>
        public double[][] data_statischeanalyse_saldo_a
        {
            get { return _data_statischeanalyse_saldo_a; }
            set { _data_statischeanalyse_saldo_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_saldo_a")); }
        }
        private static double[][] _data_statischeanalyse_saldo_a;

        public double[][] data_statischeanalyse_saldo_b
        {
            get { return _data_statischeanalyse_saldo_b; }
            set { _data_statischeanalyse_saldo_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_saldo_b")); }
        }
        private static double[][] _data_statischeanalyse_saldo_b;

        public double[][] data_statischeanalyse_saldo_c
        {
            get { return _data_statischeanalyse_saldo_c; }
            set { _data_statischeanalyse_saldo_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_saldo_c")); }
        }
        private static double[][] _data_statischeanalyse_saldo_c;

        /// <summary>
        /// Dynamic analysis repeats the static layout: plain, _verbandsgemeinde and _saldo, each
        /// for a, b and c, giving nine separate properties.
        /// </summary>
        public double[][] data_dynamischeanalyse_a
        {
            get { return _data_dynamischeanalyse_a; }
            set { _data_dynamischeanalyse_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_a")); }
        }
        private static double[][] _data_dynamischeanalyse_a;

        public double[][] data_dynamischeanalyse_b
        {
            get { return _data_dynamischeanalyse_b; }
            set { _data_dynamischeanalyse_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_b")); }
        }
        private static double[][] _data_dynamischeanalyse_b;

        public double[][] data_dynamischeanalyse_c
        {
            get { return _data_dynamischeanalyse_c; }
            set { _data_dynamischeanalyse_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_c")); }
        }
        private static double[][] _data_dynamischeanalyse_c;

        /// <summary>
        /// The dynamic _verbandsgemeinde family is independent of its static counterpart, even
        /// though the names match.
        /// </summary>
        public double[][] data_dynamischeanalyse_verbandsgemeinde_a
        {
            get { return _data_dynamischeanalyse_verbandsgemeinde_a; }
            set { _data_dynamischeanalyse_verbandsgemeinde_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_verbandsgemeinde_a")); }
        }
        private static double[][] _data_dynamischeanalyse_verbandsgemeinde_a;

        public double[][] data_dynamischeanalyse_verbandsgemeinde_b
        {
            get { return _data_dynamischeanalyse_verbandsgemeinde_b; }
            set { _data_dynamischeanalyse_verbandsgemeinde_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_verbandsgemeinde_b")); }
        }
        private static double[][] _data_dynamischeanalyse_verbandsgemeinde_b;

        public double[][] data_dynamischeanalyse_verbandsgemeinde_c
        {
            get { return _data_dynamischeanalyse_verbandsgemeinde_c; }
            set { _data_dynamischeanalyse_verbandsgemeinde_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_verbandsgemeinde_c")); }
        }
        private static double[][] _data_dynamischeanalyse_verbandsgemeinde_c;

        /// <summary>
        /// The dynamic saldo series is, like the static one, only stored and never computed from
        /// the other dynamic series.
        /// </summary>
        public double[][] data_dynamischeanalyse_saldo_a
        {
            get { return _data_dynamischeanalyse_saldo_a; }
            set { _data_dynamischeanalyse_saldo_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_saldo_a")); }
        }
        private static double[][] _data_dynamischeanalyse_saldo_a;

        public double[][] data_dynamischeanalyse_saldo_b
        {
            get { return _data_dynamischeanalyse_saldo_b; }
            set { _data_dynamischeanalyse_saldo_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_saldo_b")); }
        }
        private static double[][] _data_dynamischeanalyse_saldo_b;

        public double[][] data_dynamischeanalyse_saldo_c
        {
            get { return _data_dynamischeanalyse_saldo_c; }
            set { _data_dynamischeanalyse_saldo_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_saldo_c")); }
        }
        private static double[][] _data_dynamischeanalyse_saldo_c;

        /// <summary>
        /// Liquidity is the last block with the same nine-property layout: plain, _verbandsgemeinde
        /// and _saldo, each for a, b and c.
        /// </summary>
        public double[][] data_liquiditaetsrechnung_a
        {
            get { return _data_liquiditaetsrechnung_a; }
            set { _data_liquiditaetsrechnung_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_a")); }
        }
        private static double[][] _data_liquiditaetsrechnung_a;

        public double[][] data_liquiditaetsrechnung_b
        {
            get { return _data_liquiditaetsrechnung_b; }
            set { _data_liquiditaetsrechnung_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_b")); }
        }
        private static double[][] _data_liquiditaetsrechnung_b;

        public double[][] data_liquiditaetsrechnung_c
        {
            get { return _data_liquiditaetsrechnung_c; }
            set { _data_liquiditaetsrechnung_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_c")); }
        }
        private static double[][] _data_liquiditaetsrechnung_c;

        /// <summary>
        /// Each assignment raises one event naming only this property, so refreshing a whole
        /// liquidity chart after a recalculation produces one event per series that is set.
        /// </summary>
        public double[][] data_liquiditaetsrechnung_verbandsgemeinde_a
        {
            get { return _data_liquiditaetsrechnung_verbandsgemeinde_a; }
            set { _data_liquiditaetsrechnung_verbandsgemeinde_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_verbandsgemeinde_a")); }
        }
        private static double[][] _data_liquiditaetsrechnung_verbandsgemeinde_a;

        public double[][] data_liquiditaetsrechnung_verbandsgemeinde_b
        {
            get { return _data_liquiditaetsrechnung_verbandsgemeinde_b; }
            set { _data_liquiditaetsrechnung_verbandsgemeinde_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_verbandsgemeinde_b")); }
        }
        private static double[][] _data_liquiditaetsrechnung_verbandsgemeinde_b;

        public double[][] data_liquiditaetsrechnung_verbandsgemeinde_c
        {
            get { return _data_liquiditaetsrechnung_verbandsgemeinde_c; }
            set { _data_liquiditaetsrechnung_verbandsgemeinde_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_verbandsgemeinde_c")); }
        }
        private static double[][] _data_liquiditaetsrechnung_verbandsgemeinde_c;

        /// <summary>
        /// The liquidity saldo is stored as given, with no check against the other two liquidity
        /// families.
        /// </summary>
        public double[][] data_liquiditaetsrechnung_saldo_a
        {
            get { return _data_liquiditaetsrechnung_saldo_a; }
            set { _data_liquiditaetsrechnung_saldo_a = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_saldo_a")); }
        }
        private static double[][] _data_liquiditaetsrechnung_saldo_a;

        public double[][] data_liquiditaetsrechnung_saldo_b
        {
            get { return _data_liquiditaetsrechnung_saldo_b; }
            set { _data_liquiditaetsrechnung_saldo_b = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_saldo_b")); }
        }
        private static double[][] _data_liquiditaetsrechnung_saldo_b;

        /// <summary>
        /// This is the last series. A consumer that wants every chart refreshed after a full
        /// recalculation must handle the event of each property assigned; no aggregate notification
        /// is raised.
        /// </summary>
        public double[][] data_liquiditaetsrechnung_saldo_c
        {
            get { return _data_liquiditaetsrechnung_saldo_c; }
            set { _data_liquiditaetsrechnung_saldo_c = value; OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_saldo_c")); }
        }
        private static double[][] _data_liquiditaetsrechnung_saldo_c;
    }
}
