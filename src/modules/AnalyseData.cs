/*
 * Keeps every result table of the follow-up cost calculation for data binding, one slot per result
 * kind and, for most kinds, one per scenario letter a, b or c. Each property reads and writes a
 * private static field and on set raises PropertyChanged with its own name through
 * OnPropertyChanged. Because the fields are static, all AnalyseData instances share one set of
 * tables, while each instance has its own PropertyChanged subscribers. A result is published by
 * assigning a whole List or DataTable, and every slot stays null until its first assignment.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel; // INotifyPropertyChanged

namespace folgekostenrechner.modules{
    /// <summary>
    /// The class declares no constructor and no calculation logic. Creating an instance allocates
    /// only its own event field; all data lives in the static fields declared below.
    /// </summary>
    public class AnalyseData : INotifyPropertyChanged
    {
        // Ereignishandler muss auf der obersten, für die Bindung freigegebene Objektebene vorhanden sein
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter raises its notification here with a prebuilt args object carrying its
        /// property name. Being protected virtual, a derived class can override it to intercept,
        /// log or suppress notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscribers the event field is null and nothing is raised. Values assigned
            // before any view binds are still stored and visible to later readers.
            if (this.PropertyChanged != null)
            {
                // The sender is this instance. Example: instances x and y both exist and
                // x.data_jahre = t runs. y.data_jahre now returns t, yet only handlers attached to
                // x receive "data_jahre", so a view bound to y keeps showing the old table until
                // it reads again.
                this.PropertyChanged(this, e);
            }
        }

        #region	properties_data_uebersicht

        /// <summary>
        /// A static slot for the general overview rows. It is null until first assigned, so
        /// bindings and callers reading it must cope with null.
        /// </summary>
        private static List<Row> _data_uebersicht_allgemein;

        /// <summary>
        /// allgemeine übersicht
        /// </summary>
        public List<Row> data_uebersicht_allgemein
        {
            // Returns the stored list reference itself. Rows added or removed through it change
            // what every instance sees but raise no PropertyChanged, so bound views refresh only
            // when a new list is assigned.
            get { return _data_uebersicht_allgemein; }
            set 
            {
                // The value is stored before the event is raised, so a handler that reads the
                // property back already gets the new list.
                _data_uebersicht_allgemein = value;
                // The string must equal the property name exactly. A misspelling still compiles,
                // but views listening for data_uebersicht_allgemein would then never refresh.
                OnPropertyChanged(new PropertyChangedEventArgs("data_uebersicht_allgemein"));
            }
        }

        /// <summary>
        /// The scenario a overview has its own static slot, separate from b and c, so assigning one
        /// scenario leaves the other two lists unchanged.
        /// </summary>
        private static List<Row> _data_uebersicht_szenario_a;

        /// <summary>
        /// übersicht szenario a
        /// </summary>
        public List<Row> data_uebersicht_szenario_a
        {
            get { return _data_uebersicht_szenario_a; }
            set 
            {
                _data_uebersicht_szenario_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_uebersicht_szenario_a"));
            }
        }

        private static List<Row> _data_uebersicht_szenario_b;

        /// <summary>
        /// übersicht szenario b
        /// </summary>
        public List<Row> data_uebersicht_szenario_b
        {
            get { return _data_uebersicht_szenario_b; }
            set 
            {
                // The notification names only scenario b. A view showing all three overviews
                // therefore receives one event per scenario setter, not one for the group.
                _data_uebersicht_szenario_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_uebersicht_szenario_b"));
            }
        }

        private static List<Row> _data_uebersicht_szenario_c;

        /// <summary>
        /// übersicht szenario c
        /// </summary>
        public List<Row> data_uebersicht_szenario_c
        {
            get { return _data_uebersicht_szenario_c; }
            set 
            { 
                // The setter accepts null like any list and still raises the event. Assigning null
                // empties scenario c for every instance and notifies this instance's subscribers.
                _data_uebersicht_szenario_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_uebersicht_szenario_c"));
            }
        }
        #endregion




        #region properties_data_jahre

        /// <summary>
        /// There is a single year table with no scenario letter, so all three scenarios read their
        /// years from the same slot. Replacing it affects every scenario view that uses it.
        /// </summary>
        private static DataTable _data_jahre;

        /// <summary>
        /// tabelle jahre für x und y achse, aufstellbare jahre aus einstellungen
        /// </summary>
        public DataTable data_jahre
        {
            get { return _data_jahre; }
            set 
            {
                // No equality check comes before the event. Assigning the same DataTable again
                // still notifies, which makes bound views reread a table that was changed in
                // place.
                _data_jahre = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_jahre"));
            }
        }
        #endregion


        #region properties_data_ergebnis_demographie

        /// <summary>
        /// Like every DataTable slot here, its columns and row layout come entirely from whoever
        /// assigns it. This class neither creates nor checks the table structure.
        /// </summary>
        private static DataTable _data_demographie_a;

        /// <summary>
        /// ergebnisübersicht - demografische entwicklung szenario a
        /// daten für 10 jahrgangsbezogene altersklassen jeweils für alle aufstellbaren planjahre + prognosejahr
        /// </summary>
        public DataTable data_demographie_a
        {
            get { return _data_demographie_a; }
            set 
            {
                _data_demographie_a = value;
                // The backing field and the notification string must carry the same suffix as the
                // property. When copying this block, change every occurrence of the letter
                // together, or one scenario will overwrite another's slot or announce the wrong
                // name.
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographie_a"));
            }
        }


        /// <summary>
        /// Reading this slot before a calculation assigns it returns null, so anything displayed
        /// beforehand must handle a missing table.
        /// </summary>
        private static DataTable _data_demographie_b;

        /// <summary>
        /// ergebnisübersicht - demografische entwicklung szenario b
        /// daten für 10 jahrgangsbezogene altersklassen jeweils für alle aufstellbaren planjahre + prognosejahr
        /// </summary>
        public DataTable data_demographie_b
        {
            get { return _data_demographie_b; }
            set 
            {
                _data_demographie_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographie_b"));
            }
        }


        private static DataTable _data_demographie_c;

        /// <summary>
        /// ergebnisübersicht - demografische entwicklung szenario c
        /// daten für 10 jahrgangsbezogene altersklassen jeweils für alle aufstellbaren planjahre + prognosejahr
        /// </summary>
        public DataTable data_demographie_c
        {
            get { return _data_demographie_c; }
            set 
            {
                _data_demographie_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographie_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_demographiesozialeinfrastruktur

        /// <summary>
        /// The scenario a childcare table is independent of data_demographie_a. Assigning a new
        /// demography result does not refresh this table; each has to be reassigned on its own.
        /// </summary>
        private static DataTable _data_demographiesozialeinfrastruktur_a;


        /// <summary>
        /// tabelle folgekosten kita nach demografie/bevölkerungszahl plus entwicklung der sozialen infrastruktur - szenario a
        /// </summary>
        public DataTable data_demographiesozialeinfrastruktur_a
        {
            get { return _data_demographiesozialeinfrastruktur_a; }
            set 
            {
                _data_demographiesozialeinfrastruktur_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographiesozialeinfrastruktur_a"));
            }
        }

        private static DataTable _data_demographiesozialeinfrastruktur_b;

        /// <summary>
        /// tabelle folgekosten kita nach demografie/bevölkerungszahl plus entwicklung der sozialen infrastruktur - szenario b
        /// </summary>
        public DataTable data_demographiesozialeinfrastruktur_b
        {
            get { return _data_demographiesozialeinfrastruktur_b; }
            set 
            {
                _data_demographiesozialeinfrastruktur_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographiesozialeinfrastruktur_b"));
            }
        }

        /// <summary>
        /// Apart from the field and the event name, this block is identical to the a and b blocks,
        /// and those two names are all that separates the scenarios here.
        /// </summary>
        private static DataTable _data_demographiesozialeinfrastruktur_c;

        /// <summary>
        /// tabelle folgekosten kita nach demografie/bevölkerungszahl plus entwicklung der sozialen infrastruktur - szenario c
        /// </summary>
        public DataTable data_demographiesozialeinfrastruktur_c
        {
            get { return _data_demographiesozialeinfrastruktur_c; }
            set 
            {
                _data_demographiesozialeinfrastruktur_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_demographiesozialeinfrastruktur_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_HerstellungsSoziale

        /// <summary>
        /// This is a single slot without a scenario letter. If each scenario wrote a table here,
        /// the last assignment would win and the earlier tables would be gone for all instances.
        /// </summary>
        private static DataTable _data_herstellungskostentechnisch;

        /// <summary>
        /// tabelle herstellungskosten - einfache kostenberechnung, keine szenarien (c)
        /// </summary>
        public DataTable data_herstellungskostentechnisch
        {
            get { return _data_herstellungskostentechnisch; }
            set 
            {
                _data_herstellungskostentechnisch = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskostentechnisch"));
            }
        }

        /// <summary>
        /// The social construction cost table exists per scenario, while the technical table above
        /// exists once. Code that combines both must pair the lettered table with that single
        /// shared one.
        /// </summary>
        private static DataTable _data_herstellungskostensozial_a;

        /// <summary>
        /// tabelle herstellungskosten - einfache kostenberechnung, unterbringung u.3/u.2/ü.3 - szenario a
        /// </summary>
        public DataTable data_herstellungskostensozial_a
        {
            get { return _data_herstellungskostensozial_a; }
            set 
            {
                _data_herstellungskostensozial_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskostensozial_a"));
            }
        }

        private static DataTable _data_herstellungskostensozial_b;


        /// <summary>
        /// tabelle herstellungskosten - einfache kostenberechnung, unterbringung u.3/u.2/ü.3 - szenario b
        /// </summary>
        public DataTable data_herstellungskostensozial_b
        {
            get { return _data_herstellungskostensozial_b; }
            set 
            {
                _data_herstellungskostensozial_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskostensozial_b"));
            }
        }

        /// <summary>
        /// The order in which the a, b and c tables are assigned does not matter to this class,
        /// because each slot and its notification stand alone.
        /// </summary>
        private static DataTable _data_herstellungskostensozial_c;

        /// <summary>
        /// tabelle herstellungskosten - einfache kostenberechnung, unterbringung u.3/u.2/ü.3 - szenario c
        /// </summary>
        public DataTable data_herstellungskostensozial_c
        {
            get { return _data_herstellungskostensozial_c; }
            set 
            {
                _data_herstellungskostensozial_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_herstellungskostensozial_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_statisch

        /// <summary>
        /// Static analysis keeps four table kinds per scenario: zusammenfassung, saldo, ergebnis
        /// and verbandsgemeinde. That gives twelve independent static slots in this region.
        /// </summary>
        private static DataTable _data_statischeanalysezusammenfassung_a;


        /// <summary>
        /// tabelle zusammenfassung grundlagen statische analyse für nächster abschnitt (und balkendiagramm) - szenario a
        /// </summary>
        public DataTable data_statischeanalysezusammenfassung_a
        {
            get { return _data_statischeanalysezusammenfassung_a; }
            set 
            {
                // Only the reference is stored. No dependent table is recomputed or notified here,
                // so when a summary changes, the tables derived from it must be reassigned as
                // well.
                _data_statischeanalysezusammenfassung_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysezusammenfassung_a"));

            }
        }

        private static DataTable _data_statischeanalysezusammenfassung_b;

        /// <summary>
        /// tabelle zusammenfassung grundlagen statische analyse für nächster abschnitt (und balkendiagramm) - szenario b
        /// </summary>
        public DataTable data_statischeanalysezusammenfassung_b
        {
            get { return _data_statischeanalysezusammenfassung_b; }
            set 
            {
                _data_statischeanalysezusammenfassung_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysezusammenfassung_b"));
            }
        }

        private static DataTable _data_statischeanalysezusammenfassung_c;

        /// <summary>
        /// tabelle zusammenfassung grundlagen statische analyse für nächster abschnitt (und balkendiagramm) - szenario c
        /// </summary>
        public DataTable data_statischeanalysezusammenfassung_c
        {
            get { return _data_statischeanalysezusammenfassung_c; }
            set 
            {
                _data_statischeanalysezusammenfassung_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysezusammenfassung_c"));
            }
        }

        /// <summary>
        /// The line chart and any other holder of this DataTable share one object, because only the
        /// reference is kept. In-place edits by one holder are seen by all of them without a
        /// notification.
        /// </summary>
        private static DataTable _data_statischeanalysesaldo_a;


        /// <summary>
        /// tabelle für linien diagramm statische analyse saldo - szenario a
        /// </summary>
        public DataTable data_statischeanalysesaldo_a
        {
            get { return _data_statischeanalysesaldo_a; }
            set 
            {
                _data_statischeanalysesaldo_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysesaldo_a"));
            }
        }

        private static DataTable _data_statischeanalysesaldo_b;


        /// <summary>
        /// tabelle für linien diagramm statische analyse saldo - szenario b
        /// </summary>
        public DataTable data_statischeanalysesaldo_b
        {
            get { return _data_statischeanalysesaldo_b; }
            set 
            {
                _data_statischeanalysesaldo_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysesaldo_b"));
            }
        }

        private static DataTable _data_statischeanalysesaldo_c;


        /// <summary>
        /// tabelle für linien diagramm statische analyse saldo - szenario c
        /// </summary>
        public DataTable data_statischeanalysesaldo_c
        {
            get { return _data_statischeanalysesaldo_c; }
            set 
            {
                _data_statischeanalysesaldo_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalysesaldo_c"));
            }
        }


        /// <summary>
        /// The result table is kept apart from the summary and saldo slots above. The three can
        /// therefore hold tables from different calculation runs if only some of them are
        /// reassigned.
        /// </summary>
        private static DataTable _data_statischeanalyse_a;

        /// <summary>
        /// tabelle ergebnis statische analyse szenario a
        /// </summary>
        public DataTable data_statischeanalyse_a
        {
            get { return _data_statischeanalyse_a; }
            set 
            {
                _data_statischeanalyse_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_a"));
            }
        }

        private static DataTable _data_statischeanalyse_b;


        /// <summary>
        /// tabelle ergebnis statische analyse szenario b
        /// </summary>
        public DataTable data_statischeanalyse_b
        {
            get { return _data_statischeanalyse_b; }
            set 
            {
                _data_statischeanalyse_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_b"));
            }
        }

        private static DataTable _data_statischeanalyse_c;


        /// <summary>
        /// tabelle ergebnis statische analyse szenario c
        /// </summary>
        public DataTable data_statischeanalyse_c
        {
            get { return _data_statischeanalyse_c; }
            set 
            {
                _data_statischeanalyse_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyse_c"));
            }
        }


        /// <summary>
        /// This slot follows the same static pattern, so a table assigned while one instance is in
        /// use is also returned by any AnalyseData instance created later.
        /// </summary>
        private static DataTable _data_statischeanalyseverbandsgemeinde_a;


        /// <summary>
        /// tabelle ergebnis statische analyse saldo verbandsgemeinde szenario a
        /// </summary>
        public DataTable data_statischeanalyseverbandsgemeinde_a
        {
            get { return _data_statischeanalyseverbandsgemeinde_a; }
            set 
            { 
                _data_statischeanalyseverbandsgemeinde_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyseverbandsgemeinde_a"));
            }
        }

        private static DataTable _data_statischeanalyseverbandsgemeinde_b;


        /// <summary>
        /// tabelle ergebnis statische analyse saldo verbandsgemeinde szenario b
        /// </summary>
        public DataTable data_statischeanalyseverbandsgemeinde_b
        {
            get { return _data_statischeanalyseverbandsgemeinde_b; }
            set
            {
                _data_statischeanalyseverbandsgemeinde_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyseverbandsgemeinde_b"));
            }
        }

        /// <summary>
        /// A null value stored here is returned as is, because the getter never creates an empty
        /// table.
        /// </summary>
        private static DataTable _data_statischeanalyseverbandsgemeinde_c;


        /// <summary>
        /// tabelle ergebnis statische analyse saldo verbandsgemeinde szenario c
        /// </summary>
        public DataTable data_statischeanalyseverbandsgemeinde_c
        {
            get { return _data_statischeanalyseverbandsgemeinde_c; }
            set
            {
                _data_statischeanalyseverbandsgemeinde_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_statischeanalyseverbandsgemeinde_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_dynamisch

        /// <summary>
        /// The dynamic region mirrors the static one: per scenario there is a summary, a saldo, a
        /// discounting table and a verbandsgemeinde table, all held in shared static fields.
        /// </summary>
        private static DataTable _data_dynamischeanalysezusammenfassung_a;


        /// <summary>
        /// tabelle zusammenfassung grundlagen dynamische analyse für nächsten abschnitt (und masstab für balkendiagramm) - szenario a
        /// </summary>
        public DataTable data_dynamischeanalysezusammenfassung_a
        {
            get { return _data_dynamischeanalysezusammenfassung_a; }
            set 
            {
                _data_dynamischeanalysezusammenfassung_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysezusammenfassung_a"));
            }
        }

        private static DataTable _data_dynamischeanalysezusammenfassung_b;


        /// <summary>
        /// tabelle zusammenfassung grundlagen dynamische analyse für nächsten abschnitt (und masstab für balkendiagramm) - szenario b
        /// </summary>
        public DataTable data_dynamischeanalysezusammenfassung_b
        {
            get { return _data_dynamischeanalysezusammenfassung_b; }
            set 
            {
                _data_dynamischeanalysezusammenfassung_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysezusammenfassung_b"));
            }
        }

        private static DataTable _data_dynamischeanalysezusammenfassung_c;


        /// <summary>
        /// tabelle zusammenfassung grundlagen dynamische analyse für nächsten abschnitt (und masstab für balkendiagramm) - szenario c
        /// </summary>
        public DataTable data_dynamischeanalysezusammenfassung_c
        {
            get { return _data_dynamischeanalysezusammenfassung_c; }
            set 
            {
                _data_dynamischeanalysezusammenfassung_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysezusammenfassung_c"));
            }
        }

        /// <summary>
        /// The line chart saldo for scenario a. Subscribers must listen for this exact name,
        /// because no notification ever names a whole region or scenario at once.
        /// </summary>
        private static DataTable _data_dynamischeanalysesaldo_a;


        /// <summary>
        /// tabelle für dynamische analyse liniendiagramm saldo - szenario a
        /// </summary>
        public DataTable data_dynamischeanalysesaldo_a
        {
            get { return _data_dynamischeanalysesaldo_a; }
            set 
            {
                _data_dynamischeanalysesaldo_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysesaldo_a"));
            }
        }

        private static DataTable _data_dynamischeanalysesaldo_b;


        /// <summary>
        /// tabelle für dynamische analyse liniendiagramm saldo - szenario b
        /// </summary>
        public DataTable data_dynamischeanalysesaldo_b
        {
            get { return _data_dynamischeanalysesaldo_b; }
            set 
            {
                _data_dynamischeanalysesaldo_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysesaldo_b"));
            }
        }

        private static DataTable _data_dynamischeanalysesaldo_c;


        /// <summary>
        /// tabelle für dynamische analyse liniendiagramm saldo - szenario c
        /// </summary>
        public DataTable data_dynamischeanalysesaldo_c
        {
            get { return _data_dynamischeanalysesaldo_c; }
            set 
            {
                _data_dynamischeanalysesaldo_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalysesaldo_c"));
            }
        }


        /// <summary>
        /// The class stores whatever columns it is given. The optional population and dwelling data
        /// named in the summary appear only if the assigning code added those columns to the table.
        /// </summary>
        private static DataTable _data_dynamischeanalyse_a;


        /// <summary>
        /// tabelle dynamische analyse tabelle abzinsung
        /// bevölkerungszahl ggf. ergänzt um bewohner und bedarf an neuen wohnungen, wenn zugang aufgestellt wird - szenario a
        /// </summary>
        public DataTable data_dynamischeanalyse_a
        {
            get { return _data_dynamischeanalyse_a; }
            set 
            {
                _data_dynamischeanalyse_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_a"));
            }
        }

        private static DataTable _data_dynamischeanalyse_b;



        /// <summary>
        /// tabelle dynamische analyse tabelle abzinsung
        /// bevölkerungszahl ggf. ergänzt um bewohner und bedarf an neuen wohnungen, wenn zugang aufgestellt wird
        /// szenario b
        /// </summary>
        public DataTable data_dynamischeanalyse_b
        {
            get { return _data_dynamischeanalyse_b; }
            set 
            {
                _data_dynamischeanalyse_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_b"));
            }
        }

        private static DataTable _data_dynamischeanalyse_c;


        /// <summary>
        /// dynamische analyse tabelle abzinsung
        /// bevölkerungszahl ggf. ergänzt um bewohner und bedarf an neuen wohnungen, wenn zugang aufgestellt wird
        /// szenario c
        /// </summary>
        public DataTable data_dynamischeanalyse_c
        {
            get { return _data_dynamischeanalyse_c; }
            set 
            {
                _data_dynamischeanalyse_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyse_c"));
            }
        }


        /// <summary>
        /// Reassigning the discounting table above does not touch this bar chart table. Both have
        /// to be assigned for the chart and the table view to show the same run.
        /// </summary>
        private static DataTable _data_dynamischeanalyseverbandsgemeinde_a;


        /// <summary>
        /// tabelle ergebnis dynamische analyse für balkiendiagramm - szenario a
        /// </summary>
        public DataTable data_dynamischeanalyseverbandsgemeinde_a
        {
            get { return _data_dynamischeanalyseverbandsgemeinde_a; }
            set 
            {
                _data_dynamischeanalyseverbandsgemeinde_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyseverbandsgemeinde_a"));
            }
        }

        private static DataTable _data_dynamischeanalyseverbandsgemeinde_b;


        /// <summary>
        /// tabelle ergebnis dynamische analyse für balkiendiagramm - szenario b
        /// </summary>
        public DataTable data_dynamischeanalyseverbandsgemeinde_b
        {
            get { return _data_dynamischeanalyseverbandsgemeinde_b; }
            set 
            {
                _data_dynamischeanalyseverbandsgemeinde_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyseverbandsgemeinde_b"));
            }
        }


        /// <summary>
        /// Last dynamic slot for scenario c. Its name string matches the property exactly, as every
        /// setter in the class requires.
        /// </summary>
        private static DataTable _data_dynamischeanalyseverbandsgemeinde_c;


        /// <summary>
        /// tabelle ergebnis dynamische analyse für balkiendiagramm - szenario c
        /// </summary>
        public DataTable data_dynamischeanalyseverbandsgemeinde_c
        {
            get { return _data_dynamischeanalyseverbandsgemeinde_c; }
            set 
            {
                _data_dynamischeanalyseverbandsgemeinde_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_dynamischeanalyseverbandsgemeinde_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_liquiditaet

        /// <summary>
        /// The liquidity region again holds four table kinds per scenario. Each is set and
        /// announced on its own, with no grouping or batching of notifications.
        /// </summary>
        private static DataTable _data_liquiditaetsrechnungzusammenfassung_a;


        /// <summary>
        /// tabelle gesamtanzahl ausgaben/einnahmen = zusammenfassung grundlagen liquiditätsrechnung - szenario a
        /// </summary>
        public DataTable data_liquiditaetsrechnungzusammenfassung_a
        {
            get { return _data_liquiditaetsrechnungzusammenfassung_a; }
            set
            {
                _data_liquiditaetsrechnungzusammenfassung_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungzusammenfassung_a"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungzusammenfassung_b;


        /// <summary>
        /// tabelle gesamtanzahl ausgaben/einnahmen = zusammenfassung grundlagen liquiditätsrechnung - szenario b
        /// </summary>
        public DataTable data_liquiditaetsrechnungzusammenfassung_b
        {
            get { return _data_liquiditaetsrechnungzusammenfassung_b; }
            set
            {
                _data_liquiditaetsrechnungzusammenfassung_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungzusammenfassung_b"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungzusammenfassung_c;


        /// <summary>
        /// tabelle gesamtanzahl ausgaben/einnahmen = zusammenfassung grundlagen liquiditätsrechnung - szenario c
        /// </summary>
        public DataTable data_liquiditaetsrechnungzusammenfassung_c
        {
            get { return _data_liquiditaetsrechnungzusammenfassung_c; }
            set
            {
                _data_liquiditaetsrechnungzusammenfassung_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungzusammenfassung_c"));
            }
        }

        /// <summary>
        /// By the summaries here, the saldo slot holds the result table and
        /// data_liquiditaetsrechnung_a below holds the line chart table. That is the reverse of the
        /// roles given to the saldo and plain slots in the static and dynamic regions.
        /// </summary>
        private static DataTable _data_liquiditaetsrechnungsaldo_a;

        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung szenario a
        /// </summary>
        public DataTable data_liquiditaetsrechnungsaldo_a
        {
            get { return _data_liquiditaetsrechnungsaldo_a; }
            set
            {
                _data_liquiditaetsrechnungsaldo_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungsaldo_a"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungsaldo_b;


        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung szenario b
        /// </summary>
        public DataTable data_liquiditaetsrechnungsaldo_b
        {
            get { return _data_liquiditaetsrechnungsaldo_b; }
            set
            {
                _data_liquiditaetsrechnungsaldo_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungsaldo_b"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungsaldo_c;


        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung szenario c
        /// </summary>
        public DataTable data_liquiditaetsrechnungsaldo_c
        {
            get { return _data_liquiditaetsrechnungsaldo_c; }
            set
            {
                _data_liquiditaetsrechnungsaldo_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungsaldo_c"));
            }
        }

        /// <summary>
        /// The plain liquidity slot for scenario a. Its notification name has no "saldo" in it, so
        /// a view bound to the saldo property does not react when this one is assigned.
        /// </summary>
        private static DataTable _data_liquiditaetsrechnung_a;


        /// <summary>
        /// tabelle für liquiditätsrechnung liniendiagramm saldo - szenario a
        /// </summary>
        public DataTable data_liquiditaetsrechnung_a
        {
            get { return _data_liquiditaetsrechnung_a; }
            set
            {
                _data_liquiditaetsrechnung_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_a"));
            }
        }

        private static DataTable _data_liquiditaetsrechnung_b;


        /// <summary>
        /// tabelle für liquiditätsrechnung liniendiagramm saldo - szenario b
        /// </summary>
        public DataTable data_liquiditaetsrechnung_b
        {
            get { return _data_liquiditaetsrechnung_b; }
            set
            {
                _data_liquiditaetsrechnung_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_b"));
            }
        }

        private static DataTable _data_liquiditaetsrechnung_c;


        /// <summary>
        /// tabelle für liquiditätsrechnung liniendiagramm saldo - szenario c
        /// </summary>
        public DataTable data_liquiditaetsrechnung_c
        {
            get { return _data_liquiditaetsrechnung_c; }
            set
            {
                _data_liquiditaetsrechnung_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnung_c"));
            }
        }


        /// <summary>
        /// The verbandsgemeinde table for the bar chart. Like every slot here, it has to be
        /// reassigned as a whole table for subscribers to be told of a change.
        /// </summary>
        private static DataTable _data_liquiditaetsrechnungverbandsgemeinde_a;


        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung verbandsgemeinde für balkendiagramm szenario a
        /// </summary>
        public DataTable data_liquiditaetsrechnungverbandsgemeinde_a
        {
            get { return _data_liquiditaetsrechnungverbandsgemeinde_a; }
            set
            {
                _data_liquiditaetsrechnungverbandsgemeinde_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungverbandsgemeinde_a"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungverbandsgemeinde_b;


        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung verbandsgemeinde für balkendiagramm szenario b
        /// </summary>
        public DataTable data_liquiditaetsrechnungverbandsgemeinde_b
        {
            get { return _data_liquiditaetsrechnungverbandsgemeinde_b; }
            set
            {
                _data_liquiditaetsrechnungverbandsgemeinde_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungverbandsgemeinde_b"));
            }
        }

        private static DataTable _data_liquiditaetsrechnungverbandsgemeinde_c;


        /// <summary>
        /// tabelle ergebnis liquiditätsrechnung verbandsgemeinde für balkendiagramm szenario c
        /// </summary>
        public DataTable data_liquiditaetsrechnungverbandsgemeinde_c
        {
            get { return _data_liquiditaetsrechnungverbandsgemeinde_c; }
            set
            {
                _data_liquiditaetsrechnungverbandsgemeinde_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_liquiditaetsrechnungverbandsgemeinde_c"));
            }
        }
        #endregion

        #region properties_data_ergebnis_baulandkalkulation

        /// <summary>
        /// The developed plot area table for scenario a. Assigning it does not notify
        /// data_baulandkalkulation, even though the two belong to the same calculation.
        /// </summary>
        private static DataTable _data_baulandkalkulationgrundstuecke_a;

        /// <summary>
        /// tabelle aufstellung erschlossene grundstücksfläche - szenario a
        /// </summary>
        public DataTable data_baulandkalkulationgrundstuecke_a
        {
            get { return _data_baulandkalkulationgrundstuecke_a; }
            set
            {
                _data_baulandkalkulationgrundstuecke_a = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_baulandkalkulationgrundstuecke_a"));
            }
        }


        private static DataTable _data_baulandkalkulationgrundstuecke_b;


        /// <summary>
        /// tabelle aufstellung erschlossene grundstücksfläche - szenario b
        /// </summary>
        public DataTable data_baulandkalkulationgrundstuecke_b
        {
            get { return _data_baulandkalkulationgrundstuecke_b; }
            set
            {
                _data_baulandkalkulationgrundstuecke_b = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_baulandkalkulationgrundstuecke_b"));
            }
        }

        /// <summary>
        /// Scenario c plot table; it is kept apart from the a and b slots only by its field name
        /// and notification string.
        /// </summary>
        private static DataTable _data_baulandkalkulationgrundstuecke_c;


        /// <summary>
        /// tabelle aufstellung erschlossene grundstücksfläche - szenario c
        /// </summary>
        public DataTable data_baulandkalkulationgrundstuecke_c
        {
            get { return _data_baulandkalkulationgrundstuecke_c; }
            set
            {
                _data_baulandkalkulationgrundstuecke_c = value;
                OnPropertyChanged(new PropertyChangedEventArgs("data_baulandkalkulationgrundstuecke_c"));
            }
        }

        /// <summary>
        /// A single slot without a scenario letter, like the technical construction cost table.
        /// Writing it once per scenario would leave only the last scenario's table stored.
        /// </summary>
        private static DataTable _data_baulandkalkulation;

        /// <summary>
        /// tabelle länge der aufgestellten öffentlichen verkehrsanlagen
        /// </summary>
        public DataTable data_baulandkalkulation
        {
            get { return _data_baulandkalkulation; }
            set
            {
                _data_baulandkalkulation = value;
                // No member of the class clears the static slots. Tables stay in memory for the
                // life of the process unless each property is reassigned, for example to null.
                OnPropertyChanged(new PropertyChangedEventArgs("data_baulandkalkulation"));
            }
        }
        #endregion
    }
}
