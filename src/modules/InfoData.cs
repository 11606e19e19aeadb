/*
 * Holds every input value and every analysis result of the program as text in static fields, so
 * all instances of the class read and write one shared set of values. Each public property reads
 * its field, and on set it stores the new string and then raises PropertyChanged with the
 * property's own name, so bound views can refresh. No value is parsed, checked, converted or
 * derived here. Every value starts as null until it is first set. A setter notifies only the
 * listeners of the instance it was called on.
 */
using System.ComponentModel;
using System.Data.SqlClient;
namespace folgekostenrechner.modules
{
    /// <summary>
    /// Any number of instances can be created, but all of them use the same static fields. Example:
    /// after one instance sets kapitalwert to "1500", the getter on a second instance also returns
    /// "1500". Only the first instance raises PropertyChanged, so views bound to the second one are
    /// not told about the change.
    /// </summary>
    public class InfoData : INotifyPropertyChanged
    {
        /// <summary>
        /// Subscriptions belong to one instance, unlike the values. A view that subscribes to one
        /// instance hears only the setters called on that same instance.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter in the class calls this method after writing its field, so a handler that
        /// reads the property back sees the new value. The method is protected and virtual, so a
        /// subclass can override it. An override that does not call the base method stops all
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The event is null when no handler has subscribed. In that case a setter still stores
            // its value, and the notification step is skipped without error.
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
    

        /// <summary>
        /// Like every backing field in the class, this one is static and starts as null, so the
        /// getter returns null until some instance sets it. This property opens the first group of
        /// properties. Each later modulinfo_ property sits at the start of another group.
        /// </summary>
        private static string _modulinfo_kommune;

        /// <summary>
        /// Every public property in the class follows this pattern: the getter returns the shared
        /// static field, and the setter stores the value unchanged and then notifies.
        /// </summary>
        public string modulinfo_kommune
        {
            // The getter does no work beyond the field read, so reading a property never raises an
            // event.
            get { return _modulinfo_kommune; }
            set
            {
                // The field is written before the event is raised. If the two lines were swapped,
                // handlers would read the old value.
                _modulinfo_kommune = value;
                // This string must match the property name exactly, because bindings compare it
                // with the path they watch. If the property were renamed and this string were not,
                // values would still be stored, but bound views would stop refreshing.
                OnPropertyChanged(new PropertyChangedEventArgs("modulinfo_kommune"));
            }
        }			
       
        /// <summary>
        /// The value is stored exactly as given, with no trimming. An empty string stays empty and
        /// is not turned into null.
        /// </summary>
        private static string _namederkommune;

        public string namederkommune
        {
            get { return _namederkommune; }
            // The setter never compares the old value with the new one, so assigning the same text
            // again still raises PropertyChanged.
            set
            {
                _namederkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("namederkommune"));
            }
        }			
       
        /// <summary>
        /// The value is held as free text, and nothing here limits it to a fixed set of choices.
        /// </summary>
        private static string _verwaltungsstruktur;

        public string verwaltungsstruktur
        {
            get { return _verwaltungsstruktur; }
            set
            {
                _verwaltungsstruktur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungsstruktur"));
            }
        }			
       
        /// <summary>
        /// The value is typed as string, so any number format or unit the caller writes is kept
        /// exactly as written.
        /// </summary>
        private static string _gesamtflaechederkommune;

        public string gesamtflaechederkommune
        {
            get { return _gesamtflaechederkommune; }
            set
            {
                _gesamtflaechederkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gesamtflaechederkommune"));
            }
        }			
       
        /// <summary>
        /// This is one of several remark properties. The other anmerkungen properties later in the
        /// class have separate fields, so text set here never appears in them.
        /// </summary>
        private static string _anmerkungenkommune;

        public string anmerkungenkommune
        {
            get { return _anmerkungenkommune; }
            set
            {
                _anmerkungenkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenkommune"));
            }
        }			
       
        /// <summary>
        /// Number-like values throughout the class are strings. Code that needs arithmetic must
        /// parse them itself, and this setter accepts text that is not a number without error.
        /// </summary>
        private static string _aktuelleeinwohnerzahlkommune;

        public string aktuelleeinwohnerzahlkommune
        {
            get { return _aktuelleeinwohnerzahlkommune; }
            set
            {
                _aktuelleeinwohnerzahlkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aktuelleeinwohnerzahlkommune"));
            }
        }			
       
        /// <summary>
        /// This holds the current value for one age band. It is not linked to the prognose_18bis65
        /// forecast below, so changing one leaves the other as it was.
        /// </summary>
        private static string _aktuell_18bis65;

        public string aktuell_18bis65
        {
            get { return _aktuell_18bis65; }
            set
            {
                _aktuell_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aktuell_18bis65"));
            }
        }			
       
        /// <summary>
        /// This property starts the forecast block. The total and the six prognose_ age bands are
        /// independent fields, and nothing here checks that the bands add up to the total.
        /// </summary>
        private static string _prognostizierteeinwohnerzahlortsgemeinde;

        public string prognostizierteeinwohnerzahlortsgemeinde
        {
            get { return _prognostizierteeinwohnerzahlortsgemeinde; }
            set
            {
                _prognostizierteeinwohnerzahlortsgemeinde = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognostizierteeinwohnerzahlortsgemeinde"));
            }
        }			
       
        /// <summary>
        /// The band suffixes 0bis2, 3bis5, 6bis10, 11bis17, 18bis65 and ueber65 appear again in the
        /// neubaugebietprozent_ group. As a result, each prognose_ property has a matching
        /// percentage property with the same suffix.
        /// </summary>
        private static string _prognose_0bis2;

        public string prognose_0bis2
        {
            get { return _prognose_0bis2; }
            set
            {
                _prognose_0bis2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_0bis2"));
            }
        }			
       
        /// <summary>
        /// This setter notifies only under its own name. A value that depends on several bands is
        /// not refreshed by this setter alone.
        /// </summary>
        private static string _prognose_3bis5;

        public string prognose_3bis5
        {
            get { return _prognose_3bis5; }
            set
            {
                _prognose_3bis5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_3bis5"));
            }
        }			
       
        /// <summary>
        /// The value is stored independently of its neighbouring bands. A null here does not affect
        /// the getters of the other bands.
        /// </summary>
        private static string _prognose_6bis10;

        public string prognose_6bis10
        {
            get { return _prognose_6bis10; }
            set
            {
                _prognose_6bis10 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_6bis10"));
            }
        }			
       
        /// <summary>
        /// Nothing prevents a negative or fractional count here. Any such check has to happen where
        /// the value is entered or read.
        /// </summary>
        private static string _prognose_11bis17;

        public string prognose_11bis17
        {
            get { return _prognose_11bis17; }
            set
            {
                _prognose_11bis17 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_11bis17"));
            }
        }			
       
        /// <summary>
        /// The 18bis65 band exists both as a current value (aktuell_18bis65) and as this forecast.
        /// They are separate fields and are never synchronised.
        /// </summary>
        private static string _prognose_18bis65;

        public string prognose_18bis65
        {
            get { return _prognose_18bis65; }
            set
            {
                _prognose_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_18bis65"));
            }
        }			
       
        /// <summary>
        /// This is the last of the six forecast bands. Its matching percentage property is
        /// neubaugebietprozent_ueber65.
        /// </summary>
        private static string _prognose_ueber65;

        public string prognose_ueber65
        {
            get { return _prognose_ueber65; }
            set
            {
                _prognose_ueber65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_ueber65"));
            }
        }			
       
        /// <summary>
        /// Six percentage properties start here, one per age band. They are stored as text, so "25"
        /// and "0.25" are both kept exactly as written, and nothing checks that the six values sum
        /// to 100.
        /// </summary>
        private static string _neubaugebietprozent_0bis2;

        public string neubaugebietprozent_0bis2
        {
            get { return _neubaugebietprozent_0bis2; }
            set
            {
                _neubaugebietprozent_0bis2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_0bis2"));
            }
        }			
       
        /// <summary>
        /// Assigning this band leaves the other five percentage fields untouched, so a caller that
        /// redistributes shares must set each one.
        /// </summary>
        private static string _neubaugebietprozent_3bis5;

        public string neubaugebietprozent_3bis5
        {
            get { return _neubaugebietprozent_3bis5; }
            set
            {
                _neubaugebietprozent_3bis5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_3bis5"));
            }
        }			
       
        private static string _neubaugebietprozent_6bis10;

        public string neubaugebietprozent_6bis10
        {
            get { return _neubaugebietprozent_6bis10; }
            set
            {
                _neubaugebietprozent_6bis10 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_6bis10"));
            }
        }			
       
        /// <summary>
        /// The same rules apply as for the other bands: text is accepted as given, the initial
        /// value is null, and setting it notifies only its own name.
        /// </summary>
        private static string _neubaugebietprozent_11bis17;

        public string neubaugebietprozent_11bis17
        {
            get { return _neubaugebietprozent_11bis17; }
            set
            {
                _neubaugebietprozent_11bis17 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_11bis17"));
            }
        }			
       
        /// <summary>
        /// This percentage is independent of prognose_18bis65 even though they share a suffix.
        /// </summary>
        private static string _neubaugebietprozent_18bis65;

        public string neubaugebietprozent_18bis65
        {
            get { return _neubaugebietprozent_18bis65; }
            set
            {
                _neubaugebietprozent_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_18bis65"));
            }
        }			
       
        /// <summary>
        /// This property closes the percentage group. Because the class has no logic across fields,
        /// changing it leaves the other five bands as they were.
        /// </summary>
        private static string _neubaugebietprozent_ueber65;

        public string neubaugebietprozent_ueber65
        {
            get { return _neubaugebietprozent_ueber65; }
            set
            {
                _neubaugebietprozent_ueber65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_ueber65"));
            }
        }			
       
        /// <summary>
        /// This property opens a block of financial inputs. The per-year value is plain text, so
        /// its unit is whatever the entering code writes.
        /// </summary>
        private static string _annahmebevoelkerungsrueckgangprojahr;

        public string annahmebevoelkerungsrueckgangprojahr
        {
            get { return _annahmebevoelkerungsrueckgangprojahr; }
            set
            {
                _annahmebevoelkerungsrueckgangprojahr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("annahmebevoelkerungsrueckgangprojahr"));
            }
        }			
       
        /// <summary>
        /// The quota is held as text, and no range such as 0 to 100 is enforced.
        /// </summary>
        private static string _eigenkapitalquote;

        public string eigenkapitalquote
        {
            get { return _eigenkapitalquote; }
            set
            {
                _eigenkapitalquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eigenkapitalquote"));
            }
        }			
       
        /// <summary>
        /// Interest rates for different purposes are kept in separate fields: this one,
        /// zinssatzkassenkredite and guthabenzins. None of them is derived from another.
        /// </summary>
        private static string _zinssatzfuerlangfristigekommunalkredite;

        public string zinssatzfuerlangfristigekommunalkredite
        {
            get { return _zinssatzfuerlangfristigekommunalkredite; }
            set
            {
                _zinssatzfuerlangfristigekommunalkredite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zinssatzfuerlangfristigekommunalkredite"));
            }
        }			
       
        /// <summary>
        /// The value is held as a string rather than an enum, so any text is accepted, and a
        /// misspelt choice is stored without complaint.
        /// </summary>
        private static string _darlehensform;

        public string darlehensform
        {
            get { return _darlehensform; }
            set
            {
                _darlehensform = value;
                OnPropertyChanged(new PropertyChangedEventArgs("darlehensform"));
            }
        }			
       
        /// <summary>
        /// The value is separate from the long-term rate above, so setting one does not change the
        /// other.
        /// </summary>
        private static string _zinssatzkassenkredite;

        public string zinssatzkassenkredite
        {
            get { return _zinssatzkassenkredite; }
            set
            {
                _zinssatzkassenkredite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zinssatzkassenkredite"));
            }
        }			
       
        /// <summary>
        /// Like the other rates, this one stays null until set. It does not default to zero.
        /// </summary>
        private static string _guthabenzins;

        public string guthabenzins
        {
            get { return _guthabenzins; }
            set
            {
                _guthabenzins = value;
                OnPropertyChanged(new PropertyChangedEventArgs("guthabenzins"));
            }
        }			
       
        /// <summary>
        /// The value is stored as text. Any compounding over years has to be done by code that
        /// reads it, because nothing here applies it.
        /// </summary>
        private static string _inflationsrate;

        public string inflationsrate
        {
            get { return _inflationsrate; }
            set
            {
                _inflationsrate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inflationsrate"));
            }
        }			
       
        /// <summary>
        /// The value is free text. Once set through any instance, it is visible through all of
        /// them.
        /// </summary>
        private static string _finanzstatusderkommune;

        public string finanzstatusderkommune
        {
            get { return _finanzstatusderkommune; }
            set
            {
                _finanzstatusderkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("finanzstatusderkommune"));
            }
        }			
       
        /// <summary>
        /// This property begins a block of revenue-side inputs. These fields carry no formulas, so
        /// every value arrives already computed or entered by a caller.
        /// </summary>
        private static string _grundbetragfuerbedarfsmesszahl;

        public string grundbetragfuerbedarfsmesszahl
        {
            get { return _grundbetragfuerbedarfsmesszahl; }
            set
            {
                _grundbetragfuerbedarfsmesszahl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundbetragfuerbedarfsmesszahl"));
            }
        }			
       
        /// <summary>
        /// The class keeps only the latest text. Earlier values are overwritten without any record.
        /// </summary>
        private static string _erhalteneranteileinkommensteuer;

        public string erhalteneranteileinkommensteuer
        {
            get { return _erhalteneranteileinkommensteuer; }
            set
            {
                _erhalteneranteileinkommensteuer = value;
                OnPropertyChanged(new PropertyChangedEventArgs("erhalteneranteileinkommensteuer"));
            }
        }			
       
        /// <summary>
        /// grundsteuerb and hebesatzgrundsteuerb are two independent strings. Setting one neither
        /// reads nor updates the other.
        /// </summary>
        private static string _grundsteuerb;

        public string grundsteuerb
        {
            get { return _grundsteuerb; }
            set
            {
                _grundsteuerb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundsteuerb"));
            }
        }			
       
        /// <summary>
        /// The rate is stored as text, so nothing here applies it to grundsteuerb.
        /// </summary>
        private static string _hebesatzgrundsteuerb;

        public string hebesatzgrundsteuerb
        {
            get { return _hebesatzgrundsteuerb; }
            set
            {
                _hebesatzgrundsteuerb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("hebesatzgrundsteuerb"));
            }
        }			
       
        /// <summary>
        /// Notifications use exactly this name, so a binding path must repeat it letter for letter.
        /// </summary>
        private static string _schluesselzuweisungena;

        public string schluesselzuweisungena
        {
            get { return _schluesselzuweisungena; }
            set
            {
                _schluesselzuweisungena = value;
                OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungena"));
            }
        }			
       
        /// <summary>
        /// kreisumlagesatz and verbandsgemeindeumlagesatz are stored separately, and the class
        /// applies neither of them to any other value.
        /// </summary>
        private static string _kreisumlagesatz;

        public string kreisumlagesatz
        {
            get { return _kreisumlagesatz; }
            set
            {
                _kreisumlagesatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kreisumlagesatz"));
            }
        }			
       
        private static string _verbandsgemeindeumlagesatz;

        public string verbandsgemeindeumlagesatz
        {
            get { return _verbandsgemeindeumlagesatz; }
            set
            {
                _verbandsgemeindeumlagesatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verbandsgemeindeumlagesatz"));
            }
        }			
       
        /// <summary>
        /// This value is paired by name with the ...prozent property below. The two are set
        /// separately and neither is computed from the other, so they can disagree.
        /// </summary>
        private static string _steuerkraftmesszahlueberlandesdurchschnitt;

        public string steuerkraftmesszahlueberlandesdurchschnitt
        {
            get { return _steuerkraftmesszahlueberlandesdurchschnitt; }
            set
            {
                _steuerkraftmesszahlueberlandesdurchschnitt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahlueberlandesdurchschnitt"));
            }
        }			
       
        /// <summary>
        /// Setting this percentage leaves steuerkraftmesszahlueberlandesdurchschnitt unchanged. A
        /// caller that wants both to match must set both.
        /// </summary>
        private static string _steuerkraftmesszahlueberlandesdurchschnittprozent;

        public string steuerkraftmesszahlueberlandesdurchschnittprozent
        {
            get { return _steuerkraftmesszahlueberlandesdurchschnittprozent; }
            set
            {
                _steuerkraftmesszahlueberlandesdurchschnittprozent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahlueberlandesdurchschnittprozent"));
            }
        }			
       
        /// <summary>
        /// This property opens the group of properties about the building area, in the same way
        /// that modulinfo_kommune opens the first group.
        /// </summary>
        private static string _modulinfo_baugebiet;

        public string modulinfo_baugebiet
        {
            get { return _modulinfo_baugebiet; }
            set
            {
                _modulinfo_baugebiet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("modulinfo_baugebiet"));
            }
        }			
       
        /// <summary>
        /// The value is a plain name string. Duplicates or empty text are stored without checks.
        /// </summary>
        private static string _baugebietname;

        public string baugebietname
        {
            get { return _baugebietname; }
            set
            {
                _baugebietname = value;
                OnPropertyChanged(new PropertyChangedEventArgs("baugebietname"));
            }
        }			
       
        /// <summary>
        /// The value is kept as text rather than as a fixed set of options, so any string is
        /// accepted.
        /// </summary>
        private static string _entwicklungsvariante;

        public string entwicklungsvariante
        {
            get { return _entwicklungsvariante; }
            set
            {
                _entwicklungsvariante = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwicklungsvariante"));
            }
        }			
       
        /// <summary>
        /// entwicklungsbeginn and voraussichtlicheraufsiedlungsbeginn hold text, not dates, so no
        /// order between them is checked.
        /// </summary>
        private static string _entwicklungsbeginn;

        public string entwicklungsbeginn
        {
            get { return _entwicklungsbeginn; }
            set
            {
                _entwicklungsbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwicklungsbeginn"));
            }
        }			
       
        /// <summary>
        /// The value is stored as written, so a year, a full date or free text are all accepted
        /// equally.
        /// </summary>
        private static string _voraussichtlicheraufsiedlungsbeginn;

        public string voraussichtlicheraufsiedlungsbeginn
        {
            get { return _voraussichtlicheraufsiedlungsbeginn; }
            set
            {
                _voraussichtlicheraufsiedlungsbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("voraussichtlicheraufsiedlungsbeginn"));
            }
        }			
       
        /// <summary>
        /// This property follows the same store-then-notify pattern. No other property reacts when
        /// it changes.
        /// </summary>
        private static string _artderbaugebietsentwicklung;

        public string artderbaugebietsentwicklung
        {
            get { return _artderbaugebietsentwicklung; }
            set
            {
                _artderbaugebietsentwicklung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("artderbaugebietsentwicklung"));
            }
        }			
       
        /// <summary>
        /// This remark field belongs to the building-area group and is separate from
        /// anmerkungenkommune and anmerkungenbaugebietgrundstuecksverkehr.
        /// </summary>
        private static string _anmerkungenbaugebiet;

        public string anmerkungenbaugebiet
        {
            get { return _anmerkungenbaugebiet; }
            set
            {
                _anmerkungenbaugebiet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenbaugebiet"));
            }
        }			
       
        /// <summary>
        /// bruttobauland and nettobauland are independent fields. Nothing requires the net value to
        /// be below the gross one.
        /// </summary>
        private static string _bruttobauland;

        public string bruttobauland
        {
            get { return _bruttobauland; }
            set
            {
                _bruttobauland = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bruttobauland"));
            }
        }			
       
        /// <summary>
        /// Setting this value raises a notification only for nettobauland. Views showing the gross
        /// area are not refreshed by it.
        /// </summary>
        private static string _nettobauland;

        public string nettobauland
        {
            get { return _nettobauland; }
            set
            {
                _nettobauland = value;
                OnPropertyChanged(new PropertyChangedEventArgs("nettobauland"));
            }
        }			
       
        /// <summary>
        /// The area properties from verkehrsflaechen through sonstigeflaechen are neither summed
        /// nor checked against bruttobauland here.
        /// </summary>
        private static string _verkehrsflaechen;

        public string verkehrsflaechen
        {
            get { return _verkehrsflaechen; }
            set
            {
                _verkehrsflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verkehrsflaechen"));
            }
        }			
       
        /// <summary>
        /// The value is an area held as text, so its unit is whatever the caller writes.
        /// </summary>
        private static string _gruenflaechen;

        public string gruenflaechen
        {
            get { return _gruenflaechen; }
            set
            {
                _gruenflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gruenflaechen"));
            }
        }			
       
        /// <summary>
        /// The area is held as text. kinderspielplatzherstellungskosten, further below, is a
        /// separate field and is not derived from this one.
        /// </summary>
        private static string _kinderspielplaetze;

        public string kinderspielplaetze
        {
            get { return _kinderspielplaetze; }
            set
            {
                _kinderspielplaetze = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplaetze"));
            }
        }			
       
        /// <summary>
        /// The value is stored independently of the other area fields, so a remainder is not
        /// computed automatically.
        /// </summary>
        private static string _sonstigeflaechen;

        public string sonstigeflaechen
        {
            get { return _sonstigeflaechen; }
            set
            {
                _sonstigeflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigeflaechen"));
            }
        }			
       
        /// <summary>
        /// The value is held as text, so a decimal written with a comma or a point is stored
        /// exactly as typed.
        /// </summary>
        private static string _bebauungsdichte;

        public string bebauungsdichte
        {
            get { return _bebauungsdichte; }
            set
            {
                _bebauungsdichte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bebauungsdichte"));
            }
        }			
       
        /// <summary>
        /// No parsing happens here. A value such as "2,4" or "2.4" is stored as given, and
        /// interpreting it is left to the reading code.
        /// </summary>
        private static string _einwohnerjewohneinheit;

        public string einwohnerjewohneinheit
        {
            get { return _einwohnerjewohneinheit; }
            set
            {
                _einwohnerjewohneinheit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("einwohnerjewohneinheit"));
            }
        }			
       
        /// <summary>
        /// Any string is accepted, because the class does not limit this property to particular
        /// answers.
        /// </summary>
        private static string _erschliessungsbeitraegeschonerhoben;

        public string erschliessungsbeitraegeschonerhoben
        {
            get { return _erschliessungsbeitraegeschonerhoben; }
            set
            {
                _erschliessungsbeitraegeschonerhoben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("erschliessungsbeitraegeschonerhoben"));
            }
        }			
       
        /// <summary>
        /// This property starts the kommunalerkostenanteil_ group, with one share per cost area.
        /// Each share is stored on its own, and no total over the group is kept.
        /// </summary>
        private static string _kommunalerkostenanteil_verfahrenskosten;

        public string kommunalerkostenanteil_verfahrenskosten
        {
            get { return _kommunalerkostenanteil_verfahrenskosten; }
            set
            {
                _kommunalerkostenanteil_verfahrenskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_verfahrenskosten"));
            }
        }			
       
        /// <summary>
        /// Like the other shares, the value is text with no range check, so values above 100 are
        /// accepted.
        /// </summary>
        private static string _kommunalerkostenanteil_ingenieursplanung;

        public string kommunalerkostenanteil_ingenieursplanung
        {
            get { return _kommunalerkostenanteil_ingenieursplanung; }
            set
            {
                _kommunalerkostenanteil_ingenieursplanung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_ingenieursplanung"));
            }
        }			
       
        /// <summary>
        /// This share is separate from the cost amounts further below. The class never multiplies
        /// the two together.
        /// </summary>
        private static string _kommunalerkostenanteil_innereerschliessung;

        public string kommunalerkostenanteil_innereerschliessung
        {
            get { return _kommunalerkostenanteil_innereerschliessung; }
            set
            {
                _kommunalerkostenanteil_innereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_innereerschliessung"));
            }
        }			
       
        /// <summary>
        /// This share has the same suffix as aeussere cost fields such as
        /// sonstigekostenaeussereerschliessung, but the fields are not connected here.
        /// </summary>
        private static string _kommunalerkostenanteil_aeussereerschliessung;

        public string kommunalerkostenanteil_aeussereerschliessung
        {
            get { return _kommunalerkostenanteil_aeussereerschliessung; }
            set
            {
                _kommunalerkostenanteil_aeussereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_aeussereerschliessung"));
            }
        }			
       
        /// <summary>
        /// Setting this share does not affect entwaesserungoeffentlicherflaechenkosten or any other
        /// amount.
        /// </summary>
        private static string _kommunalerkostenanteil_oeffentlicheentwaesserung;

        public string kommunalerkostenanteil_oeffentlicheentwaesserung
        {
            get { return _kommunalerkostenanteil_oeffentlicheentwaesserung; }
            set
            {
                _kommunalerkostenanteil_oeffentlicheentwaesserung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oeffentlicheentwaesserung"));
            }
        }			
       
        private static string _kommunalerkostenanteil_gruenflaechen;

        public string kommunalerkostenanteil_gruenflaechen
        {
            get { return _kommunalerkostenanteil_gruenflaechen; }
            set
            {
                _kommunalerkostenanteil_gruenflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_gruenflaechen"));
            }
        }			
       
        /// <summary>
        /// This share has its own notification name. Views bound to the other shares are not
        /// refreshed when it changes.
        /// </summary>
        private static string _kommunalerkostenanteil_kinderspielplaetze;

        public string kommunalerkostenanteil_kinderspielplaetze
        {
            get { return _kommunalerkostenanteil_kinderspielplaetze; }
            set
            {
                _kommunalerkostenanteil_kinderspielplaetze = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_kinderspielplaetze"));
            }
        }			
       
        private static string _kommunalerkostenanteil_sonderbauwerke;

        public string kommunalerkostenanteil_sonderbauwerke
        {
            get { return _kommunalerkostenanteil_sonderbauwerke; }
            set
            {
                _kommunalerkostenanteil_sonderbauwerke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_sonderbauwerke"));
            }
        }			
       
        /// <summary>
        /// This share is independent of wasseranteilkommune further below. The two are distinct
        /// fields that can hold different text.
        /// </summary>
        private static string _kommunalerkostenanteil_wasser;

        public string kommunalerkostenanteil_wasser
        {
            get { return _kommunalerkostenanteil_wasser; }
            set
            {
                _kommunalerkostenanteil_wasser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_wasser"));
            }
        }			
       
        /// <summary>
        /// This share mirrors kommunalerkostenanteil_wasser for the abwasser side, using its own
        /// field.
        /// </summary>
        private static string _kommunalerkostenanteil_abwasser;

        public string kommunalerkostenanteil_abwasser
        {
            get { return _kommunalerkostenanteil_abwasser; }
            set
            {
                _kommunalerkostenanteil_abwasser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_abwasser"));
            }
        }			
       
        /// <summary>
        /// The einmalig and laufend variants are two fields, and setting one does not copy the
        /// value to the other.
        /// </summary>
        private static string _kommunalerkostenanteil_oekologischerausgleicheinmalig;

        public string kommunalerkostenanteil_oekologischerausgleicheinmalig
        {
            get { return _kommunalerkostenanteil_oekologischerausgleicheinmalig; }
            set
            {
                _kommunalerkostenanteil_oekologischerausgleicheinmalig = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleicheinmalig"));
            }
        }			
       
        /// <summary>
        /// This property closes the kommunalerkostenanteil_ group. Nothing here checks that every
        /// share in the group has been set before use.
        /// </summary>
        private static string _kommunalerkostenanteil_oekologischerausgleichlaufend;

        public string kommunalerkostenanteil_oekologischerausgleichlaufend
        {
            get { return _kommunalerkostenanteil_oekologischerausgleichlaufend; }
            set
            {
                _kommunalerkostenanteil_oekologischerausgleichlaufend = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleichlaufend"));
            }
        }			
       
        /// <summary>
        /// This property starts the pairs of ...absolut and ...relativ properties. Both members of
        /// a pair are set independently, and nothing here keeps them in agreement.
        /// </summary>
        private static string _verwaltungskostenabsolut;

        public string verwaltungskostenabsolut
        {
            get { return _verwaltungskostenabsolut; }
            set
            {
                _verwaltungskostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskostenabsolut"));
            }
        }			
       
        /// <summary>
        /// Changing this relative value leaves verwaltungskostenabsolut as it was, and the reverse
        /// also holds.
        /// </summary>
        private static string _verwaltungskostenrelativ;

        public string verwaltungskostenrelativ
        {
            get { return _verwaltungskostenrelativ; }
            set
            {
                _verwaltungskostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskostenrelativ"));
            }
        }			
       
        /// <summary>
        /// This is the absolute member of its pair, stored verbatim like every other value.
        /// </summary>
        private static string _staedtebaulicheplanungkostenabsolut;

        public string staedtebaulicheplanungkostenabsolut
        {
            get { return _staedtebaulicheplanungkostenabsolut; }
            set
            {
                _staedtebaulicheplanungkostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staedtebaulicheplanungkostenabsolut"));
            }
        }			
       
        /// <summary>
        /// The relative member has no stored basis. The class does not record what it is relative
        /// to.
        /// </summary>
        private static string _staedtebaulicheplanungkostenrelativ;

        public string staedtebaulicheplanungkostenrelativ
        {
            get { return _staedtebaulicheplanungkostenrelativ; }
            set
            {
                _staedtebaulicheplanungkostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staedtebaulicheplanungkostenrelativ"));
            }
        }			
       
        /// <summary>
        /// This pair follows the same rules as the pairs above: two fields, two notification names,
        /// and no link between them.
        /// </summary>
        private static string _ingenieursplanungkostenabsolut;

        public string ingenieursplanungkostenabsolut
        {
            get { return _ingenieursplanungkostenabsolut; }
            set
            {
                _ingenieursplanungkostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkostenabsolut"));
            }
        }			
       
        private static string _ingenieursplanungkostenrelativ;

        public string ingenieursplanungkostenrelativ
        {
            get { return _ingenieursplanungkostenrelativ; }
            set
            {
                _ingenieursplanungkostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkostenrelativ"));
            }
        }			
       
        /// <summary>
        /// The vermessungskosten pair is the last absolute/relative pair in this block.
        /// </summary>
        private static string _vermessungskostenabsolut;

        public string vermessungskostenabsolut
        {
            get { return _vermessungskostenabsolut; }
            set
            {
                _vermessungskostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vermessungskostenabsolut"));
            }
        }			
       
        private static string _vermessungskostenrelativ;

        public string vermessungskostenrelativ
        {
            get { return _vermessungskostenrelativ; }
            set
            {
                _vermessungskostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vermessungskostenrelativ"));
            }
        }			
       
        /// <summary>
        /// This is a single cost amount with no relative counterpart, stored as text.
        /// </summary>
        private static string _vorbereitendegutachtenkosten;

        public string vorbereitendegutachtenkosten
        {
            get { return _vorbereitendegutachtenkosten; }
            set
            {
                _vorbereitendegutachtenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vorbereitendegutachtenkosten"));
            }
        }			
       
        /// <summary>
        /// The value is stored separately from sonstigeverfahrenskosten, so no total of procedure
        /// costs is kept here.
        /// </summary>
        private static string _flaechennutzungsplankosten;

        public string flaechennutzungsplankosten
        {
            get { return _flaechennutzungsplankosten; }
            set
            {
                _flaechennutzungsplankosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("flaechennutzungsplankosten"));
            }
        }			
       
        /// <summary>
        /// The value is free-form text that holds a remaining-costs amount. It defaults to null
        /// like every other field.
        /// </summary>
        private static string _sonstigeverfahrenskosten;

        public string sonstigeverfahrenskosten
        {
            get { return _sonstigeverfahrenskosten; }
            set
            {
                _sonstigeverfahrenskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigeverfahrenskosten"));
            }
        }			
       
        /// <summary>
        /// This property opens a run of construction cost fields. Each is a separate string with
        /// its own notification.
        /// </summary>
        private static string _bauvonverkehrsanlagenkosten;

        public string bauvonverkehrsanlagenkosten
        {
            get { return _bauvonverkehrsanlagenkosten; }
            set
            {
                _bauvonverkehrsanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten"));
            }
        }			
       
        /// <summary>
        /// The value is distinct from entwaesserungoeffentlicherverkehrsflaechenkosten further
        /// below. The two similar names refer to two different fields.
        /// </summary>
        private static string _entwaesserungoeffentlicherflaechenkosten;

        public string entwaesserungoeffentlicherflaechenkosten
        {
            get { return _entwaesserungoeffentlicherflaechenkosten; }
            set
            {
                _entwaesserungoeffentlicherflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten"));
            }
        }			
       
        /// <summary>
        /// The value is unrelated in code to pflegeoeffentlichergruenflaechenkosten. Setting one
        /// leaves the other untouched.
        /// </summary>
        private static string _oeffentlichegruenundparkanlagenkosten;

        public string oeffentlichegruenundparkanlagenkosten
        {
            get { return _oeffentlichegruenundparkanlagenkosten; }
            set
            {
                _oeffentlichegruenundparkanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten"));
            }
        }			
       
        /// <summary>
        /// The spacing is stored as text, and nothing derives a count of points or a lighting cost
        /// from it here.
        /// </summary>
        private static string _durchschnittlicherabstandlichtpunkte;

        public string durchschnittlicherabstandlichtpunkte
        {
            get { return _durchschnittlicherabstandlichtpunkte; }
            set
            {
                _durchschnittlicherabstandlichtpunkte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("durchschnittlicherabstandlichtpunkte"));
            }
        }			
       
        /// <summary>
        /// The value is kept apart from bauvonverkehrsanlagenkosten, so the class does not add the
        /// two together.
        /// </summary>
        private static string _weitereverkehrsanlagenkosten;

        public string weitereverkehrsanlagenkosten
        {
            get { return _weitereverkehrsanlagenkosten; }
            set
            {
                _weitereverkehrsanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("weitereverkehrsanlagenkosten"));
            }
        }			
       
        /// <summary>
        /// The width is stored as text, so no area is computed from it and verkehrsflaechen is not
        /// updated when it changes.
        /// </summary>
        private static string _durchschnittlichestrassenbreite;

        public string durchschnittlichestrassenbreite
        {
            get { return _durchschnittlichestrassenbreite; }
            set
            {
                _durchschnittlichestrassenbreite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("durchschnittlichestrassenbreite"));
            }
        }			
       
        /// <summary>
        /// The value is a plain cost string that notifies under its own name when set.
        /// </summary>
        private static string _immissionslaermschutzkosten;

        public string immissionslaermschutzkosten
        {
            get { return _immissionslaermschutzkosten; }
            set
            {
                _immissionslaermschutzkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("immissionslaermschutzkosten"));
            }
        }			
       
        /// <summary>
        /// This property closes the inner development costs. The class keeps no sum of the fields
        /// above.
        /// </summary>
        private static string _sonstigekosteninnereerschliessung;

        public string sonstigekosteninnereerschliessung
        {
            get { return _sonstigekosteninnereerschliessung; }
            set
            {
                _sonstigekosteninnereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigekosteninnereerschliessung"));
            }
        }			
       
        /// <summary>
        /// The total, the relative cost and laengeumauszubauenderstrassen are stored separately.
        /// Nothing multiplies the relative cost by the length to check the total.
        /// </summary>
        private static string _gesamtkostenumausbaubestehenderstrassen;

        public string gesamtkostenumausbaubestehenderstrassen
        {
            get { return _gesamtkostenumausbaubestehenderstrassen; }
            set
            {
                _gesamtkostenumausbaubestehenderstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gesamtkostenumausbaubestehenderstrassen"));
            }
        }			
       
        /// <summary>
        /// Setting this relative cost does not recalculate gesamtkostenumausbaubestehenderstrassen.
        /// </summary>
        private static string _kostenumausbaubestehenderstrassenrelativ;

        public string kostenumausbaubestehenderstrassenrelativ
        {
            get { return _kostenumausbaubestehenderstrassenrelativ; }
            set
            {
                _kostenumausbaubestehenderstrassenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ"));
            }
        }			
       
        /// <summary>
        /// The length is held as text, so a change here does not touch either cost property above.
        /// </summary>
        private static string _laengeumauszubauenderstrassen;

        public string laengeumauszubauenderstrassen
        {
            get { return _laengeumauszubauenderstrassen; }
            set
            {
                _laengeumauszubauenderstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("laengeumauszubauenderstrassen"));
            }
        }			
       
        /// <summary>
        /// bauvonverkehrsanlagenausserhalbflaeche and verkehrsanlagenausserhalbkosten are
        /// independent. An area set here does not produce a cost.
        /// </summary>
        private static string _bauvonverkehrsanlagenausserhalbflaeche;

        public string bauvonverkehrsanlagenausserhalbflaeche
        {
            get { return _bauvonverkehrsanlagenausserhalbflaeche; }
            set
            {
                _bauvonverkehrsanlagenausserhalbflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenausserhalbflaeche"));
            }
        }			
       
        /// <summary>
        /// The cost is stored on its own and is not derived from the area property before it.
        /// </summary>
        private static string _verkehrsanlagenausserhalbkosten;

        public string verkehrsanlagenausserhalbkosten
        {
            get { return _verkehrsanlagenausserhalbkosten; }
            set
            {
                _verkehrsanlagenausserhalbkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verkehrsanlagenausserhalbkosten"));
            }
        }			
       
        /// <summary>
        /// This one-time amount is stored independently of abschreibungkinderspielplatz and
        /// kommunalerkostenanteil_kinderspielplaetze.
        /// </summary>
        private static string _kinderspielplatzherstellungskosten;

        public string kinderspielplatzherstellungskosten
        {
            get { return _kinderspielplatzherstellungskosten; }
            set
            {
                _kinderspielplatzherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten"));
            }
        }			
       
        /// <summary>
        /// The value is separate from abschreibungsonderbauwerke and
        /// kommunalerkostenanteil_sonderbauwerke. Setting it changes neither of them.
        /// </summary>
        private static string _sonderbauwerkefuerentwaesserungkosten;

        public string sonderbauwerkefuerentwaesserungkosten
        {
            get { return _sonderbauwerkefuerentwaesserungkosten; }
            set
            {
                _sonderbauwerkefuerentwaesserungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonderbauwerkefuerentwaesserungkosten"));
            }
        }			
       
        /// <summary>
        /// The value is a plain cost string with no link to any area field.
        /// </summary>
        private static string _freilegungkosten;

        public string freilegungkosten
        {
            get { return _freilegungkosten; }
            set
            {
                _freilegungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("freilegungkosten"));
            }
        }			
       
        /// <summary>
        /// The value sits alongside kommunalerkostenanteil_aeussereerschliessung but is not
        /// combined with it here.
        /// </summary>
        private static string _sonstigekostenaeussereerschliessung;

        public string sonstigekostenaeussereerschliessung
        {
            get { return _sonstigekostenaeussereerschliessung; }
            set
            {
                _sonstigekostenaeussereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigekostenaeussereerschliessung"));
            }
        }			
       
        /// <summary>
        /// This property opens the wasser group of three: herstellungskosten,
        /// beherrschendereinfluss and anteilkommune. Each is stored separately.
        /// </summary>
        private static string _wasserherstellungskosten;

        public string wasserherstellungskosten
        {
            get { return _wasserherstellungskosten; }
            set
            {
                _wasserherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten"));
            }
        }			
       
        /// <summary>
        /// Any string is accepted here, because the class does not restrict this value to
        /// particular answers.
        /// </summary>
        private static string _wasserbeherrschendereinfluss;

        public string wasserbeherrschendereinfluss
        {
            get { return _wasserbeherrschendereinfluss; }
            set
            {
                _wasserbeherrschendereinfluss = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasserbeherrschendereinfluss"));
            }
        }			
       
        /// <summary>
        /// The share is stored as text with no range check. It is not linked to
        /// kommunalerkostenanteil_wasser.
        /// </summary>
        private static string _wasseranteilkommune;

        public string wasseranteilkommune
        {
            get { return _wasseranteilkommune; }
            set
            {
                _wasseranteilkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasseranteilkommune"));
            }
        }			
       
        /// <summary>
        /// The abwasser group mirrors the wasser group name for name but uses its own three fields.
        /// </summary>
        private static string _abwasserherstellungskosten;

        public string abwasserherstellungskosten
        {
            get { return _abwasserherstellungskosten; }
            set
            {
                _abwasserherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten"));
            }
        }			
       
        /// <summary>
        /// Setting this value has no effect on wasserbeherrschendereinfluss, because the two groups
        /// share no state.
        /// </summary>
        private static string _abwasserbeherrschendereinfluss;

        public string abwasserbeherrschendereinfluss
        {
            get { return _abwasserbeherrschendereinfluss; }
            set
            {
                _abwasserbeherrschendereinfluss = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasserbeherrschendereinfluss"));
            }
        }			
       
        /// <summary>
        /// This property closes the abwasser group. Like the other shares, it is not range-checked.
        /// </summary>
        private static string _abwasseranteilkommune;

        public string abwasseranteilkommune
        {
            get { return _abwasseranteilkommune; }
            set
            {
                _abwasseranteilkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasseranteilkommune"));
            }
        }			
       
        /// <summary>
        /// Nothing requires zuerwerbendekompensationsflaeche to be no larger than
        /// groessederkompensationsflaeche. Both are free text.
        /// </summary>
        private static string _groessederkompensationsflaeche;

        public string groessederkompensationsflaeche
        {
            get { return _groessederkompensationsflaeche; }
            set
            {
                _groessederkompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessederkompensationsflaeche"));
            }
        }			
       
        /// <summary>
        /// The value is stored independently, and no purchase cost is computed from it and
        /// grundstueckspreiskompensationsflaeche here.
        /// </summary>
        private static string _zuerwerbendekompensationsflaeche;

        public string zuerwerbendekompensationsflaeche
        {
            get { return _zuerwerbendekompensationsflaeche; }
            set
            {
                _zuerwerbendekompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zuerwerbendekompensationsflaeche"));
            }
        }			
       
        /// <summary>
        /// The price is held as text and is not multiplied by any area in this class.
        /// </summary>
        private static string _grundstueckspreiskompensationsflaeche;

        public string grundstueckspreiskompensationsflaeche
        {
            get { return _grundstueckspreiskompensationsflaeche; }
            set
            {
                _grundstueckspreiskompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundstueckspreiskompensationsflaeche"));
            }
        }			
       
        /// <summary>
        /// ausgleichsmassnahmeneinmaligekosten and ausgleichsmassnahmenlaufendekosten are two
        /// independent amounts.
        /// </summary>
        private static string _ausgleichsmassnahmeneinmaligekosten;

        public string ausgleichsmassnahmeneinmaligekosten
        {
            get { return _ausgleichsmassnahmeneinmaligekosten; }
            set
            {
                _ausgleichsmassnahmeneinmaligekosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten"));
            }
        }			
       
        /// <summary>
        /// This running amount is separate from the one-time amount above. Neither is scaled by any
        /// rate here.
        /// </summary>
        private static string _ausgleichsmassnahmenlaufendekosten;

        public string ausgleichsmassnahmenlaufendekosten
        {
            get { return _ausgleichsmassnahmenlaufendekosten; }
            set
            {
                _ausgleichsmassnahmenlaufendekosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten"));
            }
        }			
       
        /// <summary>
        /// This property opens the running-cost fields for public areas. Each is a separate string
        /// with no shared total.
        /// </summary>
        private static string _unterhaltderverkehrsflaechenkosten;

        public string unterhaltderverkehrsflaechenkosten
        {
            get { return _unterhaltderverkehrsflaechenkosten; }
            set
            {
                _unterhaltderverkehrsflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten"));
            }
        }			
       
        /// <summary>
        /// The value is not derived from durchschnittlicherabstandlichtpunkte, even though both
        /// concern the same facilities.
        /// </summary>
        private static string _betriebbeleuchtungkosten;

        public string betriebbeleuchtungkosten
        {
            get { return _betriebbeleuchtungkosten; }
            set
            {
                _betriebbeleuchtungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten"));
            }
        }			
       
        /// <summary>
        /// The value is stored as written and notifies only under reinigungwinterdienstkosten.
        /// </summary>
        private static string _reinigungwinterdienstkosten;

        public string reinigungwinterdienstkosten
        {
            get { return _reinigungwinterdienstkosten; }
            set
            {
                _reinigungwinterdienstkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten"));
            }
        }			
       
        /// <summary>
        /// This running cost is different from the one-time
        /// entwaesserungoeffentlicherflaechenkosten above, despite the similar name.
        /// </summary>
        private static string _entwaesserungoeffentlicherverkehrsflaechenkosten;

        public string entwaesserungoeffentlicherverkehrsflaechenkosten
        {
            get { return _entwaesserungoeffentlicherverkehrsflaechenkosten; }
            set
            {
                _entwaesserungoeffentlicherverkehrsflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten"));
            }
        }			
       
        /// <summary>
        /// This property closes the running costs. As with the others, null means the value has not
        /// been set.
        /// </summary>
        private static string _pflegeoeffentlichergruenflaechenkosten;

        public string pflegeoeffentlichergruenflaechenkosten
        {
            get { return _pflegeoeffentlichergruenflaechenkosten; }
            set
            {
                _pflegeoeffentlichergruenflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten"));
            }
        }			
       
        /// <summary>
        /// This property opens the land-procedure group. The value is free text, and the fields
        /// after it are stored whether or not it is set.
        /// </summary>
        private static string _bodenordnungsverfahren;

        public string bodenordnungsverfahren
        {
            get { return _bodenordnungsverfahren; }
            set
            {
                _bodenordnungsverfahren = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bodenordnungsverfahren"));
            }
        }			
       
        /// <summary>
        /// The value is stored separately from umlegungsvorteile, so the class does not net the two
        /// against each other.
        /// </summary>
        private static string _umlegungskosten;

        public string umlegungskosten
        {
            get { return _umlegungskosten; }
            set
            {
                _umlegungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("umlegungskosten"));
            }
        }			
       
        /// <summary>
        /// Setting this value does not change umlegungskosten or any area field.
        /// </summary>
        private static string _umlegungsvorteile;

        public string umlegungsvorteile
        {
            get { return _umlegungsvorteile; }
            set
            {
                _umlegungsvorteile = value;
                OnPropertyChanged(new PropertyChangedEventArgs("umlegungsvorteile"));
            }
        }			
       
        /// <summary>
        /// The area is held as text. Nothing compares it with
        /// groessekommunalerflaechenbeiprojektbeginn.
        /// </summary>
        private static string _groessedurchumlegungzugefallenerflaechen;

        public string groessedurchumlegungzugefallenerflaechen
        {
            get { return _groessedurchumlegungzugefallenerflaechen; }
            set
            {
                _groessedurchumlegungzugefallenerflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessedurchumlegungzugefallenerflaechen"));
            }
        }			
       
        /// <summary>
        /// The value is independent of the area above. Neither field updates the other.
        /// </summary>
        private static string _groessekommunalerflaechenbeiprojektbeginn;

        public string groessekommunalerflaechenbeiprojektbeginn
        {
            get { return _groessekommunalerflaechenbeiprojektbeginn; }
            set
            {
                _groessekommunalerflaechenbeiprojektbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessekommunalerflaechenbeiprojektbeginn"));
            }
        }			
       
        /// <summary>
        /// The per-square-metre value is stored as text and is not multiplied by any area here.
        /// </summary>
        private static string _qmwerteingeworfenergrundstuecke;

        public string qmwerteingeworfenergrundstuecke
        {
            get { return _qmwerteingeworfenergrundstuecke; }
            set
            {
                _qmwerteingeworfenergrundstuecke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qmwerteingeworfenergrundstuecke"));
            }
        }			
       
        /// <summary>
        /// groessezuerwerbenderflaeche and qmwertzuerwerbendergrundstuecke are set separately, and
        /// no purchase total is derived.
        /// </summary>
        private static string _groessezuerwerbenderflaeche;

        public string groessezuerwerbenderflaeche
        {
            get { return _groessezuerwerbenderflaeche; }
            set
            {
                _groessezuerwerbenderflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessezuerwerbenderflaeche"));
            }
        }			
       
        /// <summary>
        /// This value is stored as given. Leaving it null does not block setting the related area.
        /// </summary>
        private static string _qmwertzuerwerbendergrundstuecke;

        public string qmwertzuerwerbendergrundstuecke
        {
            get { return _qmwertzuerwerbendergrundstuecke; }
            set
            {
                _qmwertzuerwerbendergrundstuecke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qmwertzuerwerbendergrundstuecke"));
            }
        }			
       
        /// <summary>
        /// The expected price is kept as text and is not combined with nettobauland or any other
        /// area in this class.
        /// </summary>
        private static string _zuerwartenderverkaufspreisproqm;

        public string zuerwartenderverkaufspreisproqm
        {
            get { return _zuerwartenderverkaufspreisproqm; }
            set
            {
                _zuerwartenderverkaufspreisproqm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zuerwartenderverkaufspreisproqm"));
            }
        }			
       
        /// <summary>
        /// The two properties that follow are stored whether or not this one is set, and the class
        /// does not clear them when this value changes.
        /// </summary>
        private static string _ankaufsverpflichtung;

        public string ankaufsverpflichtung
        {
            get { return _ankaufsverpflichtung; }
            set
            {
                _ankaufsverpflichtung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtung"));
            }
        }			
       
        /// <summary>
        /// The number of years is held as text, so a non-integer or empty value is accepted as
        /// given.
        /// </summary>
        private static string _ankaufsverpflichtungnachwievielenjahren;

        public string ankaufsverpflichtungnachwievielenjahren
        {
            get { return _ankaufsverpflichtungnachwievielenjahren; }
            set
            {
                _ankaufsverpflichtungnachwievielenjahren = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtungnachwievielenjahren"));
            }
        }			
       
        /// <summary>
        /// The price is independent of zuerwartenderverkaufspreisproqm, so they can hold different
        /// values.
        /// </summary>
        private static string _ankaufsverpflichtungpreis;

        public string ankaufsverpflichtungpreis
        {
            get { return _ankaufsverpflichtungpreis; }
            set
            {
                _ankaufsverpflichtungpreis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtungpreis"));
            }
        }			
       
        /// <summary>
        /// This remark field belongs to the land-transaction inputs and is distinct from
        /// anmerkungenbaugebiet.
        /// </summary>
        private static string _anmerkungenbaugebietgrundstuecksverkehr;

        public string anmerkungenbaugebietgrundstuecksverkehr
        {
            get { return _anmerkungenbaugebietgrundstuecksverkehr; }
            set
            {
                _anmerkungenbaugebietgrundstuecksverkehr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenbaugebietgrundstuecksverkehr"));
            }
        }			
       
        /// <summary>
        /// This property starts eleven abschreibung properties, one per asset type. Each is stored
        /// as text with no range check, so zero or empty text is accepted.
        /// </summary>
        private static string _abschreibungstrassen;

        public string abschreibungstrassen
        {
            get { return _abschreibungstrassen; }
            set
            {
                _abschreibungstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungstrassen"));
            }
        }			
       
        /// <summary>
        /// The value is independent of abschreibungstrassen. Assets do not share a value just
        /// because they are built together.
        /// </summary>
        private static string _abschreibungbeleuchtung;

        public string abschreibungbeleuchtung
        {
            get { return _abschreibungbeleuchtung; }
            set
            {
                _abschreibungbeleuchtung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungbeleuchtung"));
            }
        }			
       
        /// <summary>
        /// Setting this value notifies only abschreibungentwaesserungsanlagen, so bindings to the
        /// other depreciation fields stay untouched.
        /// </summary>
        private static string _abschreibungentwaesserungsanlagen;

        public string abschreibungentwaesserungsanlagen
        {
            get { return _abschreibungentwaesserungsanlagen; }
            set
            {
                _abschreibungentwaesserungsanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungentwaesserungsanlagen"));
            }
        }			
       
        /// <summary>
        /// The value is stored as text, like the rest of the group, and is not checked against the
        /// others.
        /// </summary>
        private static string _abschreibungsonstigeerschliessungsanlagen;

        public string abschreibungsonstigeerschliessungsanlagen
        {
            get { return _abschreibungsonstigeerschliessungsanlagen; }
            set
            {
                _abschreibungsonstigeerschliessungsanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonstigeerschliessungsanlagen"));
            }
        }			
       
        /// <summary>
        /// This is one of the eleven depreciation fields, stored and notified on its own.
        /// </summary>
        private static string _abschreibunggruenanlagen;

        public string abschreibunggruenanlagen
        {
            get { return _abschreibunggruenanlagen; }
            set
            {
                _abschreibunggruenanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggruenanlagen"));
            }
        }			
       
        private static string _abschreibungkinderspielplatz;

        public string abschreibungkinderspielplatz
        {
            get { return _abschreibungkinderspielplatz; }
            set
            {
                _abschreibungkinderspielplatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungkinderspielplatz"));
            }
        }			
       
        /// <summary>
        /// abschreibungwasserleitungen and abschreibungabwasserkanal are separate fields, so
        /// setting one leaves the other null if it was never set.
        /// </summary>
        private static string _abschreibungwasserleitungen;

        public string abschreibungwasserleitungen
        {
            get { return _abschreibungwasserleitungen; }
            set
            {
                _abschreibungwasserleitungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungwasserleitungen"));
            }
        }			
       
        private static string _abschreibungabwasserkanal;

        public string abschreibungabwasserkanal
        {
            get { return _abschreibungabwasserkanal; }
            set
            {
                _abschreibungabwasserkanal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungabwasserkanal"));
            }
        }			
       
        /// <summary>
        /// The value is not linked to sonderbauwerkefuerentwaesserungkosten, so changing that cost
        /// does not touch this value.
        /// </summary>
        private static string _abschreibungsonderbauwerke;

        public string abschreibungsonderbauwerke
        {
            get { return _abschreibungsonderbauwerke; }
            set
            {
                _abschreibungsonderbauwerke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonderbauwerke"));
            }
        }			
       
        /// <summary>
        /// The value is held as text and has no counterpart cost field in this class.
        /// </summary>
        private static string _abschreibunggebaeudeteilmassiv;

        public string abschreibunggebaeudeteilmassiv
        {
            get { return _abschreibunggebaeudeteilmassiv; }
            set
            {
                _abschreibunggebaeudeteilmassiv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggebaeudeteilmassiv"));
            }
        }			
       
        /// <summary>
        /// This property closes the depreciation group. Its field is separate from both
        /// oekologischerausgleich cost shares.
        /// </summary>
        private static string _abschreibungoekologischerausgleich;

        public string abschreibungoekologischerausgleich
        {
            get { return _abschreibungoekologischerausgleich; }
            set
            {
                _abschreibungoekologischerausgleich = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungoekologischerausgleich"));
            }
        }			
       
        /// <summary>
        /// This property opens the group for kinderkrippe, kiga and grundschule. Each of the three
        /// gets the same six properties with the same suffixes.
        /// </summary>
        private static string _modulinfo_sozialeinfrastruktur;

        public string modulinfo_sozialeinfrastruktur
        {
            get { return _modulinfo_sozialeinfrastruktur; }
            set
            {
                _modulinfo_sozialeinfrastruktur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("modulinfo_sozialeinfrastruktur"));
            }
        }			
       
        /// <summary>
        /// The capacity is held as text. The class neither compares it with any demand nor decides
        /// whether expansion is needed.
        /// </summary>
        private static string _kinderkrippe_verfuegbarekapazitaet;

        public string kinderkrippe_verfuegbarekapazitaet
        {
            get { return _kinderkrippe_verfuegbarekapazitaet; }
            set
            {
                _kinderkrippe_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_verfuegbarekapazitaet"));
            }
        }			
       
        /// <summary>
        /// This per-child cost is distinct from kinderkrippe_kostenansatzerweiterungsmassnahmen in
        /// the scenario group, and neither is derived from the other.
        /// </summary>
        private static string _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind;

        public string kinderkrippe_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind; }
            set
            {
                _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }			
       
        /// <summary>
        /// The one-time amount is stored independently of the per-child cost above.
        /// </summary>
        private static string _kinderkrippe_einmaligefoerderungen;

        public string kinderkrippe_einmaligefoerderungen
        {
            get { return _kinderkrippe_einmaligefoerderungen; }
            set
            {
                _kinderkrippe_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_einmaligefoerderungen"));
            }
        }			
       
        /// <summary>
        /// The per-child running cost is not offset here by
        /// kinderkrippe_jaehrlichefoerderungprokind. Both are raw text.
        /// </summary>
        private static string _kinderkrippe_betriebskostenprokind;

        public string kinderkrippe_betriebskostenprokind
        {
            get { return _kinderkrippe_betriebskostenprokind; }
            set
            {
                _kinderkrippe_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betriebskostenprokind"));
            }
        }			
       
        private static string _kinderkrippe_jaehrlichefoerderungprokind;

        public string kinderkrippe_jaehrlichefoerderungprokind
        {
            get { return _kinderkrippe_jaehrlichefoerderungprokind; }
            set
            {
                _kinderkrippe_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_jaehrlichefoerderungprokind"));
            }
        }			
       
        /// <summary>
        /// A group size of zero or empty text is stored like any other value. No division happens
        /// in this class, so it raises no error here.
        /// </summary>
        private static string _kinderkrippe_gruppengroesse;

        public string kinderkrippe_gruppengroesse
        {
            get { return _kinderkrippe_gruppengroesse; }
            set
            {
                _kinderkrippe_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_gruppengroesse"));
            }
        }			
       
        /// <summary>
        /// The kiga properties repeat the kinderkrippe suffixes but use their own fields, so
        /// setting one facility never changes another.
        /// </summary>
        private static string _kiga_verfuegbarekapazitaet;

        public string kiga_verfuegbarekapazitaet
        {
            get { return _kiga_verfuegbarekapazitaet; }
            set
            {
                _kiga_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_verfuegbarekapazitaet"));
            }
        }			
       
        /// <summary>
        /// The value is separate from kiga_kostenansatzerweiterungsmassnahmen further below.
        /// </summary>
        private static string _kiga_kostenansatzerweiterungsmassnahmenprokind;

        public string kiga_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _kiga_kostenansatzerweiterungsmassnahmenprokind; }
            set
            {
                _kiga_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }			
       
        private static string _kiga_einmaligefoerderungen;

        public string kiga_einmaligefoerderungen
        {
            get { return _kiga_einmaligefoerderungen; }
            set
            {
                _kiga_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_einmaligefoerderungen"));
            }
        }			
       
        /// <summary>
        /// The value is stored as text, so an amount written with a currency sign is kept as
        /// written.
        /// </summary>
        private static string _kiga_betriebskostenprokind;

        public string kiga_betriebskostenprokind
        {
            get { return _kiga_betriebskostenprokind; }
            set
            {
                _kiga_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_betriebskostenprokind"));
            }
        }			
       
        private static string _kiga_jaehrlichefoerderungprokind;

        public string kiga_jaehrlichefoerderungprokind
        {
            get { return _kiga_jaehrlichefoerderungprokind; }
            set
            {
                _kiga_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_jaehrlichefoerderungprokind"));
            }
        }			
       
        /// <summary>
        /// As with the other group sizes, this value is accepted without checks, and
        /// kiga_anzahlgruppen is not derived from it.
        /// </summary>
        private static string _kiga_gruppengroesse;

        public string kiga_gruppengroesse
        {
            get { return _kiga_gruppengroesse; }
            set
            {
                _kiga_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_gruppengroesse"));
            }
        }			
       
        /// <summary>
        /// The grundschule properties are the third copy of the same six-property pattern, each
        /// with its own backing field.
        /// </summary>
        private static string _grundschule_verfuegbarekapazitaet;

        public string grundschule_verfuegbarekapazitaet
        {
            get { return _grundschule_verfuegbarekapazitaet; }
            set
            {
                _grundschule_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_verfuegbarekapazitaet"));
            }
        }			
       
        private static string _grundschule_kostenansatzerweiterungsmassnahmenprokind;

        public string grundschule_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _grundschule_kostenansatzerweiterungsmassnahmenprokind; }
            set
            {
                _grundschule_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }			
       
        /// <summary>
        /// The one-time amount is stored independently of
        /// grundschule_kostenansatzerweiterungsmassnahmenprokind.
        /// </summary>
        private static string _grundschule_einmaligefoerderungen;

        public string grundschule_einmaligefoerderungen
        {
            get { return _grundschule_einmaligefoerderungen; }
            set
            {
                _grundschule_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_einmaligefoerderungen"));
            }
        }			
       
        private static string _grundschule_betriebskostenprokind;

        public string grundschule_betriebskostenprokind
        {
            get { return _grundschule_betriebskostenprokind; }
            set
            {
                _grundschule_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betriebskostenprokind"));
            }
        }			
       
        /// <summary>
        /// The value stays null until set. It is not copied from the kinderkrippe or kiga values.
        /// </summary>
        private static string _grundschule_jaehrlichefoerderungprokind;

        public string grundschule_jaehrlichefoerderungprokind
        {
            get { return _grundschule_jaehrlichefoerderungprokind; }
            set
            {
                _grundschule_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_jaehrlichefoerderungprokind"));
            }
        }			
       
        /// <summary>
        /// This property closes the social infrastructure group. No total of capacities or costs
        /// across the three facilities is kept.
        /// </summary>
        private static string _grundschule_gruppengroesse;

        public string grundschule_gruppengroesse
        {
            get { return _grundschule_gruppengroesse; }
            set
            {
                _grundschule_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_gruppengroesse"));
            }
        }			
       
        /// <summary>
        /// This property opens the scenario group, in the same way as the other modulinfo_
        /// properties.
        /// </summary>
        private static string _modulinfo_szenarien;

        public string modulinfo_szenarien
        {
            get { return _modulinfo_szenarien; }
            set
            {
                _modulinfo_szenarien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("modulinfo_szenarien"));
            }
        }			
       
        /// <summary>
        /// The quota is held as text with no range check, so a value outside 0 to 100 is accepted.
        /// </summary>
        private static string _binnenzuzugsquote;

        public string binnenzuzugsquote
        {
            get { return _binnenzuzugsquote; }
            set
            {
                _binnenzuzugsquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("binnenzuzugsquote"));
            }
        }			
       
        /// <summary>
        /// The value is stored as given and is not checked against any capacity field.
        /// </summary>
        private static string _auslastungsgradzumende;

        public string auslastungsgradzumende
        {
            get { return _auslastungsgradzumende; }
            set
            {
                _auslastungsgradzumende = value;
                OnPropertyChanged(new PropertyChangedEventArgs("auslastungsgradzumende"));
            }
        }			
       
        /// <summary>
        /// The value is free text, so any pattern name or list the caller writes is stored
        /// unchanged.
        /// </summary>
        private static string _aufsiedlungsverlauf;

        public string aufsiedlungsverlauf
        {
            get { return _aufsiedlungsverlauf; }
            set
            {
                _aufsiedlungsverlauf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aufsiedlungsverlauf"));
            }
        }			
       
        /// <summary>
        /// The value is independent of aufsiedlungsverlauf, so setting one leaves the other as it
        /// was.
        /// </summary>
        private static string _aufsiedlungmaximal;

        public string aufsiedlungmaximal
        {
            get { return _aufsiedlungmaximal; }
            set
            {
                _aufsiedlungmaximal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aufsiedlungmaximal"));
            }
        }			
       
        /// <summary>
        /// Each facility has an ausbau, anzahlgruppen and kostenansatzerweiterungsmassnahmen
        /// property here. All three are set separately from the matching six in the social
        /// infrastructure group.
        /// </summary>
        private static string _kinderkrippe_ausbau;

        public string kinderkrippe_ausbau
        {
            get { return _kinderkrippe_ausbau; }
            set
            {
                _kinderkrippe_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_ausbau"));
            }
        }			
       
        /// <summary>
        /// The number of groups is not computed from kinderkrippe_gruppengroesse or from any
        /// capacity, so the caller supplies it directly.
        /// </summary>
        private static string _kinderkrippe_anzahlgruppen;

        public string kinderkrippe_anzahlgruppen
        {
            get { return _kinderkrippe_anzahlgruppen; }
            set
            {
                _kinderkrippe_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_anzahlgruppen"));
            }
        }			
       
        /// <summary>
        /// This total is distinct from the per-child value with the prokind suffix, and nothing
        /// here multiplies that value by a number of children.
        /// </summary>
        private static string _kinderkrippe_kostenansatzerweiterungsmassnahmen;

        public string kinderkrippe_kostenansatzerweiterungsmassnahmen
        {
            get { return _kinderkrippe_kostenansatzerweiterungsmassnahmen; }
            set
            {
                _kinderkrippe_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_kostenansatzerweiterungsmassnahmen"));
            }
        }			
       
        /// <summary>
        /// The value is set independently of kiga_verfuegbarekapazitaet, because the class does not
        /// decide whether expansion happens.
        /// </summary>
        private static string _kiga_ausbau;

        public string kiga_ausbau
        {
            get { return _kiga_ausbau; }
            set
            {
                _kiga_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_ausbau"));
            }
        }			
       
        private static string _kiga_anzahlgruppen;

        public string kiga_anzahlgruppen
        {
            get { return _kiga_anzahlgruppen; }
            set
            {
                _kiga_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_anzahlgruppen"));
            }
        }			
       
        /// <summary>
        /// The value is stored verbatim. Changing kiga_kostenansatzerweiterungsmassnahmenprokind
        /// does not update it.
        /// </summary>
        private static string _kiga_kostenansatzerweiterungsmassnahmen;

        public string kiga_kostenansatzerweiterungsmassnahmen
        {
            get { return _kiga_kostenansatzerweiterungsmassnahmen; }
            set
            {
                _kiga_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_kostenansatzerweiterungsmassnahmen"));
            }
        }			
       
        /// <summary>
        /// This property follows the same scenario pattern as kinderkrippe_ausbau and kiga_ausbau,
        /// with a separate field.
        /// </summary>
        private static string _grundschule_ausbau;

        public string grundschule_ausbau
        {
            get { return _grundschule_ausbau; }
            set
            {
                _grundschule_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_ausbau"));
            }
        }			
       
        private static string _grundschule_anzahlgruppen;

        public string grundschule_anzahlgruppen
        {
            get { return _grundschule_anzahlgruppen; }
            set
            {
                _grundschule_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_anzahlgruppen"));
            }
        }			
       
        /// <summary>
        /// This property closes the per-facility scenario values. Its notification name carries no
        /// prokind suffix, which keeps it apart from the similar property above.
        /// </summary>
        private static string _grundschule_kostenansatzerweiterungsmassnahmen;

        public string grundschule_kostenansatzerweiterungsmassnahmen
        {
            get { return _grundschule_kostenansatzerweiterungsmassnahmen; }
            set
            {
                _grundschule_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_kostenansatzerweiterungsmassnahmen"));
            }
        }			
       
        /// <summary>
        /// This remark field belongs to the scenario group and is separate from the other
        /// anmerkungen fields.
        /// </summary>
        private static string _anmerkungenszenarien;

        public string anmerkungenszenarien
        {
            get { return _anmerkungenszenarien; }
            set
            {
                _anmerkungenszenarien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenszenarien"));
            }
        }			
       
        /// <summary>
        /// This property opens the analysis results. Unlike most inputs, these values are only held
        /// here, and whatever calculates them has to assign them.
        /// </summary>
        private static string _modulinfo_analyse;

        public string modulinfo_analyse
        {
            get { return _modulinfo_analyse; }
            set
            {
                _modulinfo_analyse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("modulinfo_analyse"));
            }
        }			
       
        /// <summary>
        /// The result is stored as text, so its number format is whatever the assigning code
        /// produced. Until then it is null.
        /// </summary>
        private static string _kapitalwert;

        public string kapitalwert
        {
            get { return _kapitalwert; }
            set
            {
                _kapitalwert = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kapitalwert"));
            }
        }			
       
        /// <summary>
        /// The value is stored like any other string. If no result exists, the property keeps
        /// whatever was last assigned, or null.
        /// </summary>
        private static string _internerzinsfuss;

        public string internerzinsfuss
        {
            get { return _internerzinsfuss; }
            set
            {
                _internerzinsfuss = value;
                OnPropertyChanged(new PropertyChangedEventArgs("internerzinsfuss"));
            }
        }			
       
        /// <summary>
        /// dynamischeamortisation and statischeamortisation are two independent fields, and neither
        /// is computed from the other.
        /// </summary>
        private static string _dynamischeamortisation;

        public string dynamischeamortisation
        {
            get { return _dynamischeamortisation; }
            set
            {
                _dynamischeamortisation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("dynamischeamortisation"));
            }
        }			
       
        /// <summary>
        /// The value is held as text, so a negative result keeps whatever sign notation the
        /// assigning code wrote.
        /// </summary>
        private static string _gewinnverlust;

        public string gewinnverlust
        {
            get { return _gewinnverlust; }
            set
            {
                _gewinnverlust = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gewinnverlust"));
            }
        }			
       
        /// <summary>
        /// cashflow is not computed here from cashflow_operativ, cashflow_finanziell and
        /// cashflow_investiv. The four values are set independently and can disagree.
        /// </summary>
        private static string _cashflow;

        public string cashflow
        {
            get { return _cashflow; }
            set
            {
                _cashflow = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cashflow"));
            }
        }			
       
        /// <summary>
        /// Setting this component notifies only under cashflow_operativ, so a view showing cashflow
        /// is not refreshed by it.
        /// </summary>
        private static string _cashflow_operativ;

        public string cashflow_operativ
        {
            get { return _cashflow_operativ; }
            set
            {
                _cashflow_operativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cashflow_operativ"));
            }
        }			
       
        /// <summary>
        /// This component is stored on its own field. Changing it leaves the other components and
        /// the total unchanged.
        /// </summary>
        private static string _cashflow_finanziell;

        public string cashflow_finanziell
        {
            get { return _cashflow_finanziell; }
            set
            {
                _cashflow_finanziell = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cashflow_finanziell"));
            }
        }			
       
        /// <summary>
        /// This is the last cash-flow component, with the same rules as the two above.
        /// </summary>
        private static string _cashflow_investiv;

        public string cashflow_investiv
        {
            get { return _cashflow_investiv; }
            set
            {
                _cashflow_investiv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cashflow_investiv"));
            }
        }			
       
        /// <summary>
        /// This is the final property of the class. Like every other value, it is shared across all
        /// instances and starts as null.
        /// </summary>
        private static string _statischeamortisation;

        public string statischeamortisation
        {
            get { return _statischeamortisation; }
            set
            {
                _statischeamortisation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("statischeamortisation"));
            }
        }			
    }
}
