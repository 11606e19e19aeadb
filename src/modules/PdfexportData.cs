/*
 * Holds the options for a PDF export: an image file path, one flag per section that may be
 * included, and two flags for what happens to the finished file. As in the chart data class, every
 * property uses a static backing field, so all instances share one set of options. Each setter
 * stores the value and then raises PropertyChanged on its own instance with the property name.
 * Every flag starts false and the path starts empty, so before anything is set no section is
 * selected, no picture is added and neither saving nor showing is requested.
 */
using System.ComponentModel;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Handlers on one PdfexportData instance are not told when a setter runs on another, even
    /// though both read the same static fields.
    /// </summary>
    public class PdfexportData : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a handler attaches, for example a WPF binding that uses this object as its
        /// source.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by all setters. The null check makes notification optional, and a subclass can
        /// override it to add its own handling.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }

        /// <summary>
        /// Stored as given. Nothing here checks that the file exists or that export_bild is set
        /// when a path is present.
        /// </summary>
        public string filepath_bild
        {
            get { return _filepath_bild; }
            set { _filepath_bild = value; OnPropertyChanged(new PropertyChangedEventArgs("filepath_bild")); }
        }
        private static string _filepath_bild = "";

        /// <summary>
        /// Paired with filepath_bild by name only; either one can be set without the other.
        /// </summary>
        public bool export_bild
        {
            get { return _export_bild; }
            set { _export_bild = value; OnPropertyChanged(new PropertyChangedEventArgs("export_bild")); }
        }
        private static bool _export_bild;

        /// <summary>
        /// Section flags are all independent booleans, and setting one never changes another.
        /// </summary>
        public bool export_eingaben
        {
            get { return _export_eingaben; }
            set { _export_eingaben = value; OnPropertyChanged(new PropertyChangedEventArgs("export_eingaben")); }
        }
        private static bool _export_eingaben;

        public bool export_anmerkungen
        {
            get { return _export_anmerkungen; }
            set { _export_anmerkungen = value; OnPropertyChanged(new PropertyChangedEventArgs("export_anmerkungen")); }
        }
        private static bool _export_anmerkungen;

        public bool export_uebersicht
        {
            get { return _export_uebersicht; }
            set { _export_uebersicht = value; OnPropertyChanged(new PropertyChangedEventArgs("export_uebersicht")); }
        }
        private static bool _export_uebersicht;

        /// <summary>
        /// Scenario flags a, b and c can be set in any combination. All false, which is the
        /// default, selects no scenario.
        /// </summary>
        public bool export_szenario_a
        {
            get { return _export_szenario_a; }
            set { _export_szenario_a = value; OnPropertyChanged(new PropertyChangedEventArgs("export_szenario_a")); }
        }
        private static bool _export_szenario_a;

        public bool export_szenario_b
        {
            get { return _export_szenario_b; }
            set { _export_szenario_b = value; OnPropertyChanged(new PropertyChangedEventArgs("export_szenario_b")); }
        }
        private static bool _export_szenario_b;

        public bool export_szenario_c
        {
            get { return _export_szenario_c; }
            set { _export_szenario_c = value; OnPropertyChanged(new PropertyChangedEventArgs("export_szenario_c")); }
        }
        private static bool _export_szenario_c;

        /// <summary>
        /// Like every setter here, it raises the event even when the flag already has the assigned
        /// value.
        /// </summary>
        public bool export_zusammenfassung
        {
            get { return _export_zusammenfassung; }
            set { _export_zusammenfassung = value; OnPropertyChanged(new PropertyChangedEventArgs("export_zusammenfassung")); }
        }
        private static bool _export_zusammenfassung;

        public bool export_grafik
        {
            get { return _export_grafik; }
            set { _export_grafik = value; OnPropertyChanged(new PropertyChangedEventArgs("export_grafik")); }
        }
        private static bool _export_grafik;

        /// <summary>
        /// The general details flag is separate from the per-analysis _details flags further down.
        /// </summary>
        public bool export_details
        {
            get { return _export_details; }
            set { _export_details = value; OnPropertyChanged(new PropertyChangedEventArgs("export_details")); }
        }
        private static bool _export_details;

        public bool export_baulandkalkulation
        {
            get { return _export_baulandkalkulation; }
            set { _export_baulandkalkulation = value; OnPropertyChanged(new PropertyChangedEventArgs("export_baulandkalkulation")); }
        }
        private static bool _export_baulandkalkulation;

        /// <summary>
        /// The main flag and its _grafik sub-flag are separate properties. Turning the main flag
        /// off leaves the sub-flag as it was, so a reader must check both.
        /// </summary>
        public bool export_herstellungskosten
        {
            get { return _export_herstellungskosten; }
            set { _export_herstellungskosten = value; OnPropertyChanged(new PropertyChangedEventArgs("export_herstellungskosten")); }
        }
        private static bool _export_herstellungskosten;

        public bool export_herstellungskosten_grafik
        {
            get { return _export_herstellungskosten_grafik; }
            set { _export_herstellungskosten_grafik = value; OnPropertyChanged(new PropertyChangedEventArgs("export_herstellungskosten_grafik")); }
        }
        private static bool _export_herstellungskosten_grafik;

        /// <summary>
        /// Static analysis has a main flag plus _grafik and _details sub-flags, three independent
        /// values.
        /// </summary>
        public bool export_statischeanalyse
        {
            get { return _export_statischeanalyse; }
            set { _export_statischeanalyse = value; OnPropertyChanged(new PropertyChangedEventArgs("export_statischeanalyse")); }
        }
        private static bool _export_statischeanalyse;

        public bool export_statischeanalyse_grafik
        {
            get { return _export_statischeanalyse_grafik; }
            set { _export_statischeanalyse_grafik = value; OnPropertyChanged(new PropertyChangedEventArgs("export_statischeanalyse_grafik")); }
        }
        private static bool _export_statischeanalyse_grafik;

        public bool export_statischeanalyse_details
        {
            get { return _export_statischeanalyse_details; }
            set { _export_statischeanalyse_details = value; OnPropertyChanged(new PropertyChangedEventArgs("export_statischeanalyse_details")); }
        }
        private static bool _export_statischeanalyse_details;

        /// <summary>
        /// Dynamic analysis uses the same main, _grafik and _details triple, independent of the
        /// static one.
        /// </summary>
        public bool export_dynamischeanalyse
        {
            get { return _export_dynamischeanalyse; }
            set { _export_dynamischeanalyse = value; OnPropertyChanged(new PropertyChangedEventArgs("export_dynamischeanalyse")); }
        }
        private static bool _export_dynamischeanalyse;

        public bool export_dynamischeanalyse_grafik
        {
            get { return _export_dynamischeanalyse_grafik; }
            set { _export_dynamischeanalyse_grafik = value; OnPropertyChanged(new PropertyChangedEventArgs("export_dynamischeanalyse_grafik")); }
        }
        private static bool _export_dynamischeanalyse_grafik;

        public bool export_dynamischeanalyse_details
        {
            get { return _export_dynamischeanalyse_details; }
            set { _export_dynamischeanalyse_details = value; OnPropertyChanged(new PropertyChangedEventArgs("export_dynamischeanalyse_details")); }
        }
        private static bool _export_dynamischeanalyse_details;

        /// <summary>
        /// Liquidity completes the three triples with the same rule: the sub-flags are not cleared
        /// with the main flag.
        /// </summary>
        public bool export_liquiditaetsrechnung
        {
            get { return _export_liquiditaetsrechnung; }
            set { _export_liquiditaetsrechnung = value; OnPropertyChanged(new PropertyChangedEventArgs("export_liquiditaetsrechnung")); }
        }
        private static bool _export_liquiditaetsrechnung;

        public bool export_liquiditaetsrechnung_grafik
        {
            get { return _export_liquiditaetsrechnung_grafik; }
            set { _export_liquiditaetsrechnung_grafik = value; OnPropertyChanged(new PropertyChangedEventArgs("export_liquiditaetsrechnung_grafik")); }
        }
        private static bool _export_liquiditaetsrechnung_grafik;

        public bool export_liquiditaetsrechnung_details
        {
            get { return _export_liquiditaetsrechnung_details; }
            set { _export_liquiditaetsrechnung_details = value; OnPropertyChanged(new PropertyChangedEventArgs("export_liquiditaetsrechnung_details")); }
        }
        private static bool _export_liquiditaetsrechnung_details;

        /// <summary>
        /// The glossary flag has no sub-flags.
        /// </summary>
        public bool export_glossar
        {
            get { return _export_glossar; }
            set { _export_glossar = value; OnPropertyChanged(new PropertyChangedEventArgs("export_glossar")); }
        }
        private static bool _export_glossar;

        /// <summary>
        /// savepdf and showpdf are independent; both may be true, or both false.
        /// </summary>
        public bool savepdf
        {
            get { return _savepdf; }
            set { _savepdf = value; OnPropertyChanged(new PropertyChangedEventArgs("savepdf")); }
        }
        private static bool _savepdf;

        /// <summary>
        /// The last option. Like every field here it is static, so its value persists across
        /// PdfexportData instances for the lifetime of the application domain.
        /// </summary>
        public bool showpdf
        {
            get { return _showpdf; }
            set { _showpdf = value; OnPropertyChanged(new PropertyChangedEventArgs("showpdf")); }
        }
        private static bool _showpdf;
    }
}
