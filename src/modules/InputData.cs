/*
 * Keeps the calculator's entered values as strings (apart from one int and nine bools) in static
 * backing fields. Each value is exposed through an instance property whose setter stores the value
 * and then raises PropertyChanged with that property's own name. Because the fields are static,
 * every InputData object reads and writes the same values, but the event fires only on the object
 * whose setter ran. Nothing here parses, validates or derives a value, so readers convert text to
 * numbers themselves and must expect null for anything never set. Related groups, such as the
 * absolute/relative pairs, the three facility blocks and the a, b and c scenario blocks, sit side
 * by side with no link between their members.
 */
using System.ComponentModel;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that WPF bindings (or any subscriber) refresh when a
    /// setter runs. Every property follows the same three steps: write the static field, build
    /// PropertyChangedEventArgs with the property name as a literal, and call OnPropertyChanged.
    /// Because storage is static and the event is per instance, two instances p and q share data.
    /// After p.namederkommune = "X", q.namederkommune also returns "X", but only p's subscribers
    /// are told. A new property has to repeat this pattern exactly, or its bound controls will not
    /// refresh.
    /// </summary>
    public class InputData : INotifyPropertyChanged
    {
        // Variablendefinition
        private static int _betrachtungszeitraum_siedlungsphase;
        /// <summary>
        /// All string fields start as null until their setter runs once. A reader that does
        /// double.Parse or int.Parse on one of them throws on null, on an empty string and on
        /// non-numeric text. Such a reader must also agree with the writer on the culture, because
        /// "3,5" parses as 3.5 only where the comma is the decimal separator.
        /// </summary>
        private static string _namederkommune;
        private static string _verwaltungsstruktur;
        private static string _gesamtflaechederkommune;
        private static string _anmerkungenkommune;
        /// <summary>
        /// Current and forecast counts are stored as separate texts. Nothing here checks that the
        /// age-band values add up to the total, or that a forecast is consistent with the current
        /// figure.
        /// </summary>
        private static string _aktuelleeinwohnerzahlkommune;
        /// <summary>
        /// Only one current age band is stored, while the forecast further down has six bands. Code
        /// that compares current and forecast figures by band has only this band available on the
        /// current side.
        /// </summary>
        private static string _aktuell_18bis65;
        private static string _prognostizierteeinwohnerzahlortsgemeinde;
        /// <summary>
        /// Six forecast bands with adjacent, non-overlapping ranges in their names: 0–2, 3–5, 6–10,
        /// 11–17, 18–65 and over 65. Each is an independent string, so changing one raises only its
        /// own change event.
        /// </summary>
        private static string _prognose_0bis2;
        private static string _prognose_3bis5;
        private static string _prognose_6bis10;
        private static string _prognose_11bis17;
        private static string _prognose_18bis65;
        private static string _prognose_ueber65;
        /// <summary>
        /// Six share fields parallel to the six forecast bands, with identical band suffixes. The
        /// text is kept as entered: nothing turns "12" into 0.12 or checks that the six shares
        /// total 100. A reader that assumes a range has to apply it itself.
        /// </summary>
        private static string _neubaugebietprozent_0bis2;
        private static string _neubaugebietprozent_3bis5;
        private static string _neubaugebietprozent_6bis10;
        private static string _neubaugebietprozent_11bis17;
        private static string _neubaugebietprozent_18bis65;
        private static string _neubaugebietprozent_ueber65;
        /// <summary>
        /// Finance and tax inputs follow, each a free-form string. Rates such as interest,
        /// inflation or levy percentages are stored exactly as typed, so "2", "2 %" and "0.02" are
        /// all accepted here. The reader decides which of them it can parse.
        /// </summary>
        private static string _annahmebevoelkerungsrueckgangprojahr;
        private static string _eigenkapitalquote;
        private static string _zinssatzfuerlangfristigekommunalkredite;
        private static string _darlehensform;
        private static string _zinssatzkassenkredite;
        private static string _guthabenzins;
        private static string _inflationsrate;
        private static string _finanzstatusderkommune;
        private static string _grundbetragfuerbedarfsmesszahl;
        private static string _erhalteneranteileinkommensteuer;
        private static string _grundsteuerb;
        private static string _hebesatzgrundsteuerb;
        private static string _schluesselzuweisungena;
        private static string _kreisumlagesatz;
        private static string _verbandsgemeindeumlagesatz;
        /// <summary>
        /// Two separate fields with the same stem, one with a "prozent" suffix. Writing one never
        /// updates the other, so if they are meant to agree, both setters must be called.
        /// </summary>
        private static string _steuerkraftmesszahlueberlandesdurchschnitt;
        private static string _steuerkraftmesszahlueberlandesdurchschnittprozent;
        private static string _baugebietname;
        private static string _entwicklungsvariante;
        private static string _entwicklungsbeginn;
        private static string _voraussichtlicheraufsiedlungsbeginn;
        private static string _artderbaugebietsentwicklung;
        private static string _anmerkungenbaugebiet;
        /// <summary>
        /// Area figures are stored independently. Nothing checks that the partial areas add up to
        /// the gross area, or that net is below gross. For example, a gross value of "10000" with a
        /// net value of "12000" is stored without complaint.
        /// </summary>
        private static string _bruttobauland;
        private static string _nettobauland;
        private static string _verkehrsflaechen;
        private static string _gruenflaechen;
        private static string _kinderspielplaetze;
        private static string _sonstigeflaechen;
        private static string _bebauungsdichte;
        private static string _einwohnerjewohneinheit;
        private static string _erschliessungsbeitraegeschonerhoben;
        /// <summary>
        /// The per-item shares have one field per cost group. Their values are not bounded here, so
        /// a share above 100 or a negative share is kept as given.
        /// </summary>
        private static string _kommunalerkostenanteil_verfahrenskosten;
        private static string _kommunalerkostenanteil_ingenieursplanung;
        private static string _kommunalerkostenanteil_innereerschliessung;
        private static string _kommunalerkostenanteil_aeussereerschliessung;
        private static string _kommunalerkostenanteil_oeffentlicheentwaesserung;
        private static string _kommunalerkostenanteil_gruenflaechen;
        private static string _kommunalerkostenanteil_kinderspielplaetze;
        private static string _kommunalerkostenanteil_sonderbauwerke;
        private static string _kommunalerkostenanteil_wasser;
        private static string _kommunalerkostenanteil_abwasser;
        private static string _kommunalerkostenanteil_oekologischerausgleicheinmalig;
        private static string _kommunalerkostenanteil_oekologischerausgleichlaufend;
        /// <summary>
        /// Despite "bool" in its name, this is a string selector stored next to an absolute and a
        /// relative value. The class keeps all three side by side and never clears the unused one.
        /// Switching the selector therefore leaves the other figure in place, and that figure
        /// becomes active again if the selector is switched back.
        /// </summary>
        private static string _boolabsolutrelativ_verwaltungskosten;
        private static string _verwaltungskostenabsolut;
        private static string _verwaltungskostenrelativ;
        private static string _boolabsolutrelativ_staedtebaulicheplanungkosten;
        private static string _staedtebaulicheplanungkostenabsolut;
        private static string _staedtebaulicheplanungkostenrelativ;
        private static string _boolabsolutrelativ_ingenieursplanungkosten;
        private static string _ingenieursplanungkostenabsolut;
        private static string _ingenieursplanungkostenrelativ;
        private static string _boolabsolutrelativ_vermessungskosten;
        private static string _vermessungskostenabsolut;
        private static string _vermessungskostenrelativ;
        private static string _vorbereitendegutachtenkosten;
        private static string _flaechennutzungsplankosten;
        private static string _sonstigeverfahrenskosten;
        private static string _bauvonverkehrsanlagenkosten;
        private static string _entwaesserungoeffentlicherflaechenkosten;
        private static string _oeffentlichegruenundparkanlagenkosten;
        /// <summary>
        /// Distance and width figures are stored among the cost items but are not costs themselves.
        /// They are strings like the rest, so a reader that multiplies them with lengths or areas
        /// must parse them first.
        /// </summary>
        private static string _durchschnittlicherabstandlichtpunkte;
        private static string _weitereverkehrsanlagenkosten;
        private static string _durchschnittlichestrassenbreite;
        private static string _immissionslaermschutzkosten;
        private static string _sonstigekosteninnereerschliessung;
        /// <summary>
        /// Same selector-plus-two-values layout as the other absolute/relative groups, here joined
        /// by a length field. Entering a length does not compute either cost value.
        /// </summary>
        private static string _boolabsolutrelativ_kostenumausbaubestehenderstrassen;
        private static string _gesamtkostenumausbaubestehenderstrassen;
        private static string _kostenumausbaubestehenderstrassenrelativ;
        private static string _laengeumauszubauenderstrassen;
        private static string _bauvonverkehrsanlagenausserhalbflaeche;
        private static string _verkehrsanlagenausserhalbkosten;
        private static string _kinderspielplatzherstellungskosten;
        private static string _sonderbauwerkefuerentwaesserungkosten;
        private static string _freilegungkosten;
        private static string _sonstigekostenaeussereerschliessung;
        /// <summary>
        /// Water and wastewater each have a triple of fields: production cost, a second flag-like
        /// string, and a municipal share. Each field is stored independently, so setting the
        /// flag-like string does not alter the share or the cost.
        /// </summary>
        private static string _wasserherstellungskosten;
        private static string _wasserbeherrschendereinfluss;
        private static string _wasseranteilkommune;
        private static string _abwasserherstellungskosten;
        private static string _abwasserbeherrschendereinfluss;
        private static string _abwasseranteilkommune;
        /// <summary>
        /// Compensation area fields hold a total size, a size to be acquired and a price. Nothing
        /// checks that the size to be acquired does not exceed the total size.
        /// </summary>
        private static string _groessederkompensationsflaeche;
        private static string _zuerwerbendekompensationsflaeche;
        private static string _grundstueckspreiskompensationsflaeche;
        private static string _ausgleichsmassnahmeneinmaligekosten;
        private static string _ausgleichsmassnahmenlaufendekosten;
        private static string _unterhaltderverkehrsflaechenkosten;
        private static string _betriebbeleuchtungkosten;
        private static string _reinigungwinterdienstkosten;
        private static string _entwaesserungoeffentlicherverkehrsflaechenkosten;
        private static string _pflegeoeffentlichergruenflaechenkosten;
        /// <summary>
        /// Land-reorganisation fields: a procedure selector, its costs and advantages, and several
        /// area and per-square-metre values. All are stored unconditionally, whatever the selector
        /// holds.
        /// </summary>
        private static string _bodenordnungsverfahren;
        private static string _umlegungskosten;
        private static string _umlegungsvorteile;
        private static string _groessedurchumlegungzugefallenerflaechen;
        private static string _groessekommunalerflaechenbeiprojektbeginn;
        private static string _qmwerteingeworfenergrundstuecke;
        private static string _groessezuerwerbenderflaeche;
        private static string _qmwertzuerwerbendergrundstuecke;
        private static string _zuerwartenderverkaufspreisproqm;
        /// <summary>
        /// The purchase obligation is a selector plus a year count and a price. The year count is
        /// text, not an int, so it is not range-checked and may hold a fraction or be empty.
        /// </summary>
        private static string _ankaufsverpflichtung;
        private static string _ankaufsverpflichtungnachwievielenjahren;
        private static string _ankaufsverpflichtungpreis;
        private static string _anmerkungenbaugebietgrundstuecksverkehr;
        /// <summary>
        /// Depreciation periods are one string per asset class. A reader that divides a cost by one
        /// of these values has to handle null, empty and "0", because nothing here prevents a zero
        /// period.
        /// </summary>
        private static string _abschreibungstrassen;
        private static string _abschreibungbeleuchtung;
        private static string _abschreibungentwaesserungsanlagen;
        private static string _abschreibungsonstigeerschliessungsanlagen;
        private static string _abschreibunggruenanlagen;
        private static string _abschreibungkinderspielplatz;
        private static string _abschreibungwasserleitungen;
        private static string _abschreibungabwasserkanal;
        private static string _abschreibungsonderbauwerke;
        private static string _abschreibunggebaeudeteilmassiv;
        private static string _abschreibungoekologischerausgleich;
        /// <summary>
        /// Three facility blocks (kinderkrippe, kiga, grundschule) use the same six suffixes in the
        /// same order. Code that loops over facilities can rely on this parallel naming, and adding
        /// a field to one block without the others breaks that symmetry.
        /// </summary>
        private static string _kinderkrippe_verfuegbarekapazitaet;
        private static string _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind;
        private static string _kinderkrippe_einmaligefoerderungen;
        private static string _kinderkrippe_betriebskostenprokind;
        private static string _kinderkrippe_jaehrlichefoerderungprokind;
        private static string _kinderkrippe_gruppengroesse;
        private static string _kiga_verfuegbarekapazitaet;
        private static string _kiga_kostenansatzerweiterungsmassnahmenprokind;
        private static string _kiga_einmaligefoerderungen;
        private static string _kiga_betriebskostenprokind;
        private static string _kiga_jaehrlichefoerderungprokind;
        private static string _kiga_gruppengroesse;
        private static string _grundschule_verfuegbarekapazitaet;
        private static string _grundschule_kostenansatzerweiterungsmassnahmenprokind;
        private static string _grundschule_einmaligefoerderungen;
        private static string _grundschule_betriebskostenprokind;
        private static string _grundschule_jaehrlichefoerderungprokind;
        private static string _grundschule_gruppengroesse;
        /// <summary>
        /// Scenarios a, b and c each have the same twenty members with the same suffixes: four
        /// settlement values, three facility groups of four strings plus one bool, and a notes
        /// field. A member added to one scenario must be added to all three to keep them
        /// interchangeable.
        /// </summary>
        private static string _a_binnenzuzugsquote;
        private static string _a_auslastungsgradzumende;
        private static string _a_aufsiedlungsverlauf;
        private static string _a_aufsiedlungmaximal;
        private static string _a_kinderkrippe_mangelndekapazitaet;
        private static string _a_kinderkrippe_ausbau;
        private static string _a_kinderkrippe_anzahlgruppen;
        private static string _a_kinderkrippe_kostenansatzerweiterungsmassnahmen;
        /// <summary>
        /// The edited flags are bools that start false. They are stored independently of the cost
        /// text beside them, so writing the cost never sets the flag and writing the flag never
        /// touches the cost.
        /// </summary>
        private static bool _a_kinderkrippe_kostenedited;
        private static string _a_kiga_mangelndekapazitaet;
        private static string _a_kiga_ausbau;
        private static string _a_kiga_anzahlgruppen;
        private static string _a_kiga_kostenansatzerweiterungsmassnahmen;
        private static bool _a_kiga_kostenedited;
        private static string _a_grundschule_mangelndekapazitaet;
        private static string _a_grundschule_ausbau;
        private static string _a_grundschule_anzahlgruppen;
        private static string _a_grundschule_kostenansatzerweiterungsmassnahmen;
        private static bool _a_grundschule_kostenedited;
        private static string _a_anmerkungenszenarien;
        /// <summary>
        /// Scenario b mirrors scenario a member for member, but in separate static fields. Changing
        /// an a value never changes the matching b or c value.
        /// </summary>
        private static string _b_binnenzuzugsquote;
        private static string _b_auslastungsgradzumende;
        private static string _b_aufsiedlungsverlauf;
        private static string _b_aufsiedlungmaximal;
        private static string _b_kinderkrippe_mangelndekapazitaet;
        private static string _b_kinderkrippe_ausbau;
        private static string _b_kinderkrippe_anzahlgruppen;
        private static string _b_kinderkrippe_kostenansatzerweiterungsmassnahmen;
        private static bool _b_kinderkrippe_kostenedited;
        private static string _b_kiga_mangelndekapazitaet;
        private static string _b_kiga_ausbau;
        private static string _b_kiga_anzahlgruppen;
        private static string _b_kiga_kostenansatzerweiterungsmassnahmen;
        private static bool _b_kiga_kostenedited;
        private static string _b_grundschule_mangelndekapazitaet;
        private static string _b_grundschule_ausbau;
        private static string _b_grundschule_anzahlgruppen;
        private static string _b_grundschule_kostenansatzerweiterungsmassnahmen;
        private static bool _b_grundschule_kostenedited;
        private static string _b_anmerkungenszenarien;
        /// <summary>
        /// Scenario c has the third identical set of fields. Together with a and b it gives three
        /// variants that share the facility inputs above but have their own settlement and
        /// expansion values.
        /// </summary>
        private static string _c_binnenzuzugsquote;
        private static string _c_auslastungsgradzumende;
        private static string _c_aufsiedlungsverlauf;
        private static string _c_aufsiedlungmaximal;
        private static string _c_kinderkrippe_mangelndekapazitaet;
        private static string _c_kinderkrippe_ausbau;
        private static string _c_kinderkrippe_anzahlgruppen;
        private static string _c_kinderkrippe_kostenansatzerweiterungsmassnahmen;
        private static bool _c_kinderkrippe_kostenedited;
        private static string _c_kiga_mangelndekapazitaet;
        private static string _c_kiga_ausbau;
        private static string _c_kiga_anzahlgruppen;
        private static string _c_kiga_kostenansatzerweiterungsmassnahmen;
        private static bool _c_kiga_kostenedited;
        private static string _c_grundschule_mangelndekapazitaet;
        private static string _c_grundschule_ausbau;
        private static string _c_grundschule_anzahlgruppen;
        private static string _c_grundschule_kostenansatzerweiterungsmassnahmen;
        private static bool _c_grundschule_kostenedited;
        private static string _c_anmerkungenszenarien;

        /// <summary>
        /// Subscribers attach per instance, whereas the values they watch are static. A handler
        /// added to one InputData is raised only for writes made through that same object.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Central raise point for every setter. It is protected virtual, so a subclass can
        /// override it to intercept or extend notifications for all properties at once. It is
        /// called after the field is written, so any handler that reads the property sees the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscriber the event field is null, and invoking it would throw
            // NullReferenceException. The check makes a setter work before any binding is
            // attached.
            if (this.PropertyChanged!=null)
            {
                // Handlers run synchronously inside the setter, with this instance as sender. An
                // exception thrown by a handler reaches the caller after the field has already
                // changed. A handler that writes the same property again re-enters the setter and
                // raises the event again.
                this.PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// The setter raises the event on every assignment, even when the new value equals the old
        /// one. Setting it to 10 twice therefore notifies twice.
        /// </summary>
        public int betrachtungszeitraum_siedlungsphase
        {
            get { return _betrachtungszeitraum_siedlungsphase; }
            set { _betrachtungszeitraum_siedlungsphase = value;
                // The name passed here must match the property name exactly. WPF matches bindings
                // by this string, so a typo leaves the bound control showing stale data without
                // any error.
                OnPropertyChanged(new PropertyChangedEventArgs("betrachtungszeitraum_siedlungsphase"));
            }
        }
        /// <summary>
        /// Identification and notes of the municipality. These are plain text with no parsing, so
        /// null and empty are both possible, and a reader that prints them must handle null.
        /// </summary>
        public string namederkommune
        {
            get { return _namederkommune; }
            set { _namederkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("namederkommune"));
            }
        }
        /// <summary>
        /// Stored as free text. Whatever the input control writes is kept, with no check against a
        /// fixed list of options.
        /// </summary>
        public string verwaltungsstruktur
        {
            get { return _verwaltungsstruktur; }
            set { _verwaltungsstruktur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungsstruktur"));
            }
        }
        /// <summary>
        /// Numeric in meaning but stored as text. A reader gets whatever the user typed, including
        /// the unit if one was typed.
        /// </summary>
        public string gesamtflaechederkommune
        {
            get { return _gesamtflaechederkommune; }
            set { _gesamtflaechederkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gesamtflaechederkommune"));
            }
        }
        public string anmerkungenkommune
        {
            get { return _anmerkungenkommune; }
            set { _anmerkungenkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenkommune"));
            }
        }
        /// <summary>
        /// The setter stores the count as text. The age-band fields below are not adjusted when
        /// this total changes.
        /// </summary>
        public string aktuelleeinwohnerzahlkommune
        {
            get { return _aktuelleeinwohnerzahlkommune; }
            set { _aktuelleeinwohnerzahlkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aktuelleeinwohnerzahlkommune"));
            }
        }
        /// <summary>
        /// The only current age-band property. It raises its own name only, so anything derived
        /// from it elsewhere must listen for exactly "aktuell_18bis65".
        /// </summary>
        public string aktuell_18bis65
        {
            get { return _aktuell_18bis65; }
            set { _aktuell_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("aktuell_18bis65"));
            }
        }
        /// <summary>
        /// The forecast total is independent of the six forecast bands that follow. Writing it
        /// neither scales nor validates them.
        /// </summary>
        public string prognostizierteeinwohnerzahlortsgemeinde
        {
            get { return _prognostizierteeinwohnerzahlortsgemeinde; }
            set { _prognostizierteeinwohnerzahlortsgemeinde = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognostizierteeinwohnerzahlortsgemeinde"));
            }
        }
        /// <summary>
        /// First of six forecast-band properties with identical shape. Each raises only its own
        /// name, so a listener that needs the whole distribution must react to all six names.
        /// </summary>
        public string prognose_0bis2
        {
            get { return _prognose_0bis2; }
            set { _prognose_0bis2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_0bis2"));
            }
        }
        /// <summary>
        /// A forecast band. It is stored and announced like the others, with no relation enforced
        /// to its neighbours.
        /// </summary>
        public string prognose_3bis5
        {
            get { return _prognose_3bis5; }
            set { _prognose_3bis5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_3bis5"));
            }
        }
        /// <summary>
        /// A forecast band, stored as text. An empty band arrives as null or "", not as 0, so
        /// summing code must treat it explicitly.
        /// </summary>
        public string prognose_6bis10
        {
            get { return _prognose_6bis10; }
            set { _prognose_6bis10 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_6bis10"));
            }
        }
        /// <summary>
        /// A forecast band with the same behaviour: assign, then notify with its literal name.
        /// </summary>
        public string prognose_11bis17
        {
            get { return _prognose_11bis17; }
            set { _prognose_11bis17 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_11bis17"));
            }
        }
        /// <summary>
        /// A forecast band. Its suffix matches the one current band property above, which is the
        /// only band present on both sides.
        /// </summary>
        public string prognose_18bis65
        {
            get { return _prognose_18bis65; }
            set { _prognose_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_18bis65"));
            }
        }
        /// <summary>
        /// The last forecast band. A sum over the six bands must include it, because its name does
        /// not follow the numeric "XbisY" pattern.
        /// </summary>
        public string prognose_ueber65
        {
            get { return _prognose_ueber65; }
            set { _prognose_ueber65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prognose_ueber65"));
            }
        }

        /// <summary>
        /// First of six share properties that pair by suffix with the forecast bands. Entering "10"
        /// here leaves the field as "10"; the reader decides whether that means ten percent.
        /// </summary>
        public string neubaugebietprozent_0bis2
        {
            get { return _neubaugebietprozent_0bis2; }
            set { _neubaugebietprozent_0bis2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_0bis2"));
            }
        }
        /// <summary>
        /// A share property. It raises only its own name, so a consumer keeping a running total
        /// must recompute on each of the six names.
        /// </summary>
        public string neubaugebietprozent_3bis5
        {
            get { return _neubaugebietprozent_3bis5; }
            set { _neubaugebietprozent_3bis5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_3bis5"));
            }
        }
        /// <summary>
        /// A share property, stored as text without range checks. Negative or over-100 values are
        /// kept as they are.
        /// </summary>
        public string neubaugebietprozent_6bis10
        {
            get { return _neubaugebietprozent_6bis10; }
            set { _neubaugebietprozent_6bis10 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_6bis10"));
            }
        }
        /// <summary>
        /// A share property, structurally identical to its neighbours.
        /// </summary>
        public string neubaugebietprozent_11bis17
        {
            get { return _neubaugebietprozent_11bis17; }
            set { _neubaugebietprozent_11bis17 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_11bis17"));
            }
        }
        /// <summary>
        /// A share property. Its suffix matches one current-population band and one forecast band.
        /// </summary>
        public string neubaugebietprozent_18bis65
        {
            get { return _neubaugebietprozent_18bis65; }
            set { _neubaugebietprozent_18bis65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_18bis65"));
            }
        }
        /// <summary>
        /// The last share property. Like its forecast counterpart, its suffix is "ueber65" rather
        /// than a "bis" range.
        /// </summary>
        public string neubaugebietprozent_ueber65
        {
            get { return _neubaugebietprozent_ueber65; }
            set { _neubaugebietprozent_ueber65 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("neubaugebietprozent_ueber65"));
            }
        }

        /// <summary>
        /// A yearly decline assumption kept as text. For example, "1,5" stays "1,5", and whether it
        /// means 1.5 % per year is left to the reader's parsing.
        /// </summary>
        public string annahmebevoelkerungsrueckgangprojahr
        {
            get { return _annahmebevoelkerungsrueckgangprojahr; }
            set { _annahmebevoelkerungsrueckgangprojahr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("annahmebevoelkerungsrueckgangprojahr"));
            }
        }
        /// <summary>
        /// Finance block: an equity ratio, a loan interest rate, a loan type and further rates.
        /// Each is stored on its own, so changing the loan type does not reset or reinterpret the
        /// rate fields.
        /// </summary>
        public string eigenkapitalquote
        {
            get { return _eigenkapitalquote; }
            set { _eigenkapitalquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eigenkapitalquote"));
            }
        }
        public string zinssatzfuerlangfristigekommunalkredite
        {
            get { return _zinssatzfuerlangfristigekommunalkredite; }
            set { _zinssatzfuerlangfristigekommunalkredite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zinssatzfuerlangfristigekommunalkredite"));
            }
        }
        /// <summary>
        /// A selector for the loan form, stored as arbitrary text. No allowed set is enforced, so
        /// comparisons by consumers must match the exact text the input control writes.
        /// </summary>
        public string darlehensform
        {
            get { return _darlehensform; }
            set { _darlehensform = value;
                OnPropertyChanged(new PropertyChangedEventArgs("darlehensform"));
            }
        }
        /// <summary>
        /// Short-term and credit interest rates are separate fields. Nothing forces the credit rate
        /// to be below the loan rate, or either to be positive.
        /// </summary>
        public string zinssatzkassenkredite
        {
            get { return _zinssatzkassenkredite; }
            set { _zinssatzkassenkredite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zinssatzkassenkredite"));
            }
        }
        public string guthabenzins
        {
            get { return _guthabenzins; }
            set { _guthabenzins = value;
                OnPropertyChanged(new PropertyChangedEventArgs("guthabenzins"));
            }
        }
        /// <summary>
        /// The inflation rate is text. Code that compounds it over several years must parse it
        /// first; with "2" read as a percentage, a value of 100 becomes about 110.41 after five
        /// years.
        /// </summary>
        public string inflationsrate
        {
            get { return _inflationsrate; }
            set { _inflationsrate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("inflationsrate"));
            }
        }
        /// <summary>
        /// Financial status is a free-text selector. The figures below are stored whatever this
        /// holds.
        /// </summary>
        public string finanzstatusderkommune
        {
            get { return _finanzstatusderkommune; }
            set { _finanzstatusderkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("finanzstatusderkommune"));
            }
        }
        /// <summary>
        /// Tax and allocation figures follow, each an independent string. None of them is
        /// recomputed when another changes, so a derived amount such as tax times rate is never
        /// cached here.
        /// </summary>
        public string grundbetragfuerbedarfsmesszahl
        {
            get { return _grundbetragfuerbedarfsmesszahl; }
            set { _grundbetragfuerbedarfsmesszahl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundbetragfuerbedarfsmesszahl"));
            }
        }
        public string erhalteneranteileinkommensteuer
        {
            get { return _erhalteneranteileinkommensteuer; }
            set { _erhalteneranteileinkommensteuer = value;
                OnPropertyChanged(new PropertyChangedEventArgs("erhalteneranteileinkommensteuer"));
            }
        }
        /// <summary>
        /// A tax base and its rate are separate properties. For a product like base × rate / 100,
        /// the reader parses both, and a null in either has to be handled.
        /// </summary>
        public string grundsteuerb
        {
            get { return _grundsteuerb; }
            set { _grundsteuerb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundsteuerb"));
            }
        }
        /// <summary>
        /// A rate stored as typed. "400" and "400 %" are both accepted, and only the reader decides
        /// which it understands.
        /// </summary>
        public string hebesatzgrundsteuerb
        {
            get { return _hebesatzgrundsteuerb; }
            set { _hebesatzgrundsteuerb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("hebesatzgrundsteuerb"));
            }
        }
        /// <summary>
        /// Stored as text and announced under its own literal name, like every other property.
        /// </summary>
        public string schluesselzuweisungena
        {
            get { return _schluesselzuweisungena; }
            set { _schluesselzuweisungena = value;
                OnPropertyChanged(new PropertyChangedEventArgs("schluesselzuweisungena"));
            }
        }
        /// <summary>
        /// Two levy rates are stored independently. Neither setter constrains the other, and both
        /// accept any text.
        /// </summary>
        public string kreisumlagesatz
        {
            get { return _kreisumlagesatz; }
            set { _kreisumlagesatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kreisumlagesatz"));
            }
        }
        public string verbandsgemeindeumlagesatz
        {
            get { return _verbandsgemeindeumlagesatz; }
            set { _verbandsgemeindeumlagesatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verbandsgemeindeumlagesatz"));
            }
        }
        /// <summary>
        /// The absolute form of the pair. Writing it leaves the "prozent" twin unchanged, so
        /// consumers needing both must have both set.
        /// </summary>
        public string steuerkraftmesszahlueberlandesdurchschnitt
        {
            get { return _steuerkraftmesszahlueberlandesdurchschnitt; }
            set { _steuerkraftmesszahlueberlandesdurchschnitt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahlueberlandesdurchschnitt"));
            }
        }
        /// <summary>
        /// The percentage twin of the property above, with no derivation from it in either
        /// direction.
        /// </summary>
        public string steuerkraftmesszahlueberlandesdurchschnittprozent
        {
            get { return _steuerkraftmesszahlueberlandesdurchschnittprozent; }
            set { _steuerkraftmesszahlueberlandesdurchschnittprozent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("steuerkraftmesszahlueberlandesdurchschnittprozent"));
            }
        }

        /// <summary>
        /// Building-area block: name, variant, timing, type and notes. Timing values are strings,
        /// so a start given as "2" or as a year is stored alike, and ordering between the two start
        /// values is not checked.
        /// </summary>
        public string baugebietname
        {
            get { return _baugebietname; }
            set { _baugebietname = value;
                OnPropertyChanged(new PropertyChangedEventArgs("baugebietname"));
            }
        }
        /// <summary>
        /// The variant selector is kept as free text. Comparisons against it elsewhere depend on
        /// exact spelling and case.
        /// </summary>
        public string entwicklungsvariante
        {
            get { return _entwicklungsvariante; }
            set { _entwicklungsvariante = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwicklungsvariante"));
            }
        }
        /// <summary>
        /// Two start values live in separate fields. The code allows the second to lie before the
        /// first.
        /// </summary>
        public string entwicklungsbeginn
        {
            get { return _entwicklungsbeginn; }
            set { _entwicklungsbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwicklungsbeginn"));
            }
        }
        public string voraussichtlicheraufsiedlungsbeginn
        {
            get { return _voraussichtlicheraufsiedlungsbeginn; }
            set { _voraussichtlicheraufsiedlungsbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("voraussichtlicheraufsiedlungsbeginn"));
            }
        }
        /// <summary>
        /// A selector kept as text, with no effect on any other field when it changes.
        /// </summary>
        public string artderbaugebietsentwicklung
        {
            get { return _artderbaugebietsentwicklung; }
            set { _artderbaugebietsentwicklung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("artderbaugebietsentwicklung"));
            }
        }
        /// <summary>
        /// Free-text notes. Multi-line input is stored unchanged, and null is possible until first
        /// set.
        /// </summary>
        public string anmerkungenbaugebiet
        {
            get { return _anmerkungenbaugebiet; }
            set { _anmerkungenbaugebiet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenbaugebiet"));
            }
        }
        /// <summary>
        /// Area figures. Each setter updates only itself, so a total or balance built from these
        /// must be recomputed by whoever listens to all the names involved.
        /// </summary>
        public string bruttobauland
        {
            get { return _bruttobauland; }
            set { _bruttobauland = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bruttobauland"));
            }
        }
        /// <summary>
        /// Net area is not derived from gross minus the partial areas. It is whatever was last
        /// written.
        /// </summary>
        public string nettobauland
        {
            get { return _nettobauland; }
            set { _nettobauland = value;
                OnPropertyChanged(new PropertyChangedEventArgs("nettobauland"));
            }
        }
        /// <summary>
        /// Same store-then-notify setter, only laid out over more lines.
        /// </summary>
        public string verkehrsflaechen
        {
            get { return _verkehrsflaechen; }
            set {
                _verkehrsflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verkehrsflaechen"));
            }
        }
        /// <summary>
        /// A partial area stored as text. A sum of partial areas has to skip or reject null
        /// entries.
        /// </summary>
        public string gruenflaechen
        {
            get { return _gruenflaechen; }
            set { _gruenflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gruenflaechen"));
            }
        }
        /// <summary>
        /// A partial area with a multi-line setter of the same behaviour.
        /// </summary>
        public string kinderspielplaetze
        {
            get { return _kinderspielplaetze; }
            set {
                _kinderspielplaetze = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplaetze"));
            }
        }
        /// <summary>
        /// A remaining partial area. Nothing checks that the partial areas balance against gross or
        /// net area.
        /// </summary>
        public string sonstigeflaechen
        {
            get { return _sonstigeflaechen; }
            set { _sonstigeflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigeflaechen"));
            }
        }
        /// <summary>
        /// Density and persons-per-unit are kept as text. For example, with a net area of 10000, a
        /// density of 20 units per hectare and 2.5 persons per unit, a reader gets 20 units and 50
        /// persons, but only after parsing all three here.
        /// </summary>
        public string bebauungsdichte
        {
            get { return _bebauungsdichte; }
            set { _bebauungsdichte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bebauungsdichte"));
            }
        }
        public string einwohnerjewohneinheit
        {
            get { return _einwohnerjewohneinheit; }
            set { _einwohnerjewohneinheit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("einwohnerjewohneinheit"));
            }
        }
        /// <summary>
        /// A flag-like string that is not a bool. Its values are whatever the input writes, and
        /// consumers must compare against the same texts.
        /// </summary>
        public string erschliessungsbeitraegeschonerhoben
        {
            get { return _erschliessungsbeitraegeschonerhoben; }
            set { _erschliessungsbeitraegeschonerhoben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("erschliessungsbeitraegeschonerhoben"));
            }
        }

        /// <summary>
        /// Municipal cost shares, one per cost group. The twelve properties are independent, so a
        /// share of "50" applies only where a reader multiplies it with its matching cost.
        /// </summary>
        public string kommunalerkostenanteil_verfahrenskosten
        {
            get { return _kommunalerkostenanteil_verfahrenskosten; }
            set { _kommunalerkostenanteil_verfahrenskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_verfahrenskosten"));
            }
        }
        /// <summary>
        /// A cost share stored and announced like its neighbours.
        /// </summary>
        public string kommunalerkostenanteil_ingenieursplanung
        {
            get { return _kommunalerkostenanteil_ingenieursplanung; }
            set { _kommunalerkostenanteil_ingenieursplanung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_ingenieursplanung"));
            }
        }
        /// <summary>
        /// A cost share for internal development. Nothing limits it to the range 0–100.
        /// </summary>
        public string kommunalerkostenanteil_innereerschliessung
        {
            get { return _kommunalerkostenanteil_innereerschliessung; }
            set { _kommunalerkostenanteil_innereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_innereerschliessung"));
            }
        }
        /// <summary>
        /// A cost share for external development, with the same behaviour.
        /// </summary>
        public string kommunalerkostenanteil_aeussereerschliessung
        {
            get { return _kommunalerkostenanteil_aeussereerschliessung; }
            set { _kommunalerkostenanteil_aeussereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_aeussereerschliessung"));
            }
        }
        /// <summary>
        /// A cost share, independent text.
        /// </summary>
        public string kommunalerkostenanteil_oeffentlicheentwaesserung
        {
            get { return _kommunalerkostenanteil_oeffentlicheentwaesserung; }
            set { _kommunalerkostenanteil_oeffentlicheentwaesserung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oeffentlicheentwaesserung"));
            }
        }
        /// <summary>
        /// A cost share, stored without validation.
        /// </summary>
        public string kommunalerkostenanteil_gruenflaechen
        {
            get { return _kommunalerkostenanteil_gruenflaechen; }
            set { _kommunalerkostenanteil_gruenflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_gruenflaechen"));
            }
        }
        /// <summary>
        /// A cost share. It is unrelated in storage to the playground area and cost fields, which
        /// have their own properties.
        /// </summary>
        public string kommunalerkostenanteil_kinderspielplaetze
        {
            get { return _kommunalerkostenanteil_kinderspielplaetze; }
            set { _kommunalerkostenanteil_kinderspielplaetze = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_kinderspielplaetze"));
            }
        }
        /// <summary>
        /// A cost share, stored as entered.
        /// </summary>
        public string kommunalerkostenanteil_sonderbauwerke
        {
            get { return _kommunalerkostenanteil_sonderbauwerke; }
            set { _kommunalerkostenanteil_sonderbauwerke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_sonderbauwerke"));
            }
        }
        /// <summary>
        /// A cost share. The separate wasseranteilkommune field below is not linked to it; both can
        /// hold different texts.
        /// </summary>
        public string kommunalerkostenanteil_wasser
        {
            get { return _kommunalerkostenanteil_wasser; }
            set { _kommunalerkostenanteil_wasser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_wasser"));
            }
        }
        /// <summary>
        /// A cost share, likewise independent of abwasseranteilkommune.
        /// </summary>
        public string kommunalerkostenanteil_abwasser
        {
            get { return _kommunalerkostenanteil_abwasser; }
            set { _kommunalerkostenanteil_abwasser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_abwasser"));
            }
        }
        /// <summary>
        /// One-off and running shares for compensation are two properties. Setting one does not
        /// copy to the other.
        /// </summary>
        public string kommunalerkostenanteil_oekologischerausgleicheinmalig
        {
            get { return _kommunalerkostenanteil_oekologischerausgleicheinmalig; }
            set { _kommunalerkostenanteil_oekologischerausgleicheinmalig = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleicheinmalig"));
            }
        }
        /// <summary>
        /// The running-cost share, stored on its own.
        /// </summary>
        public string kommunalerkostenanteil_oekologischerausgleichlaufend
        {
            get { return _kommunalerkostenanteil_oekologischerausgleichlaufend; }
            set { _kommunalerkostenanteil_oekologischerausgleichlaufend = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleichlaufend"));
            }
        }

        /// <summary>
        /// The selector for the administrative-cost pair. Changing it neither clears nor converts
        /// the absolute or the relative value, so both stay available if the user switches back.
        /// </summary>
        public string boolabsolutrelativ_verwaltungskosten
        {
            get { return _boolabsolutrelativ_verwaltungskosten; }
            set { _boolabsolutrelativ_verwaltungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("boolabsolutrelativ_verwaltungskosten"));
            }
        }
        /// <summary>
        /// The absolute value of the pair. It is kept even while the selector points to relative.
        /// </summary>
        public string verwaltungskostenabsolut
        {
            get { return _verwaltungskostenabsolut; }
            set { _verwaltungskostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskostenabsolut"));
            }
        }
        /// <summary>
        /// The relative value of the pair, also kept regardless of the selector.
        /// </summary>
        public string verwaltungskostenrelativ
        {
            get { return _verwaltungskostenrelativ; }
            set { _verwaltungskostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskostenrelativ"));
            }
        }
        /// <summary>
        /// The selector for the planning-cost pair, with the same string-not-bool behaviour as the
        /// other selectors.
        /// </summary>
        public string boolabsolutrelativ_staedtebaulicheplanungkosten
        {
            get { return _boolabsolutrelativ_staedtebaulicheplanungkosten; }
            set { _boolabsolutrelativ_staedtebaulicheplanungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("boolabsolutrelativ_staedtebaulicheplanungkosten"));
            }
        }
        /// <summary>
        /// The absolute planning cost, independent of its relative twin.
        /// </summary>
        public string staedtebaulicheplanungkostenabsolut
        {
            get { return _staedtebaulicheplanungkostenabsolut; }
            set { _staedtebaulicheplanungkostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staedtebaulicheplanungkostenabsolut"));
            }
        }
        /// <summary>
        /// The relative planning cost. Turning it into an absolute amount is not done here.
        /// </summary>
        public string staedtebaulicheplanungkostenrelativ
        {
            get { return _staedtebaulicheplanungkostenrelativ; }
            set { _staedtebaulicheplanungkostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staedtebaulicheplanungkostenrelativ"));
            }
        }
        /// <summary>
        /// The selector for the engineering-planning pair.
        /// </summary>
        public string boolabsolutrelativ_ingenieursplanungkosten
        {
            get { return _boolabsolutrelativ_ingenieursplanungkosten; }
            set { _boolabsolutrelativ_ingenieursplanungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("boolabsolutrelativ_ingenieursplanungkosten"));
            }
        }
        /// <summary>
        /// The absolute engineering-planning cost.
        /// </summary>
        public string ingenieursplanungkostenabsolut
        {
            get { return _ingenieursplanungkostenabsolut; }
            set { _ingenieursplanungkostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkostenabsolut"));
            }
        }
        /// <summary>
        /// The relative engineering-planning cost. It is stored separately from the share property
        /// kommunalerkostenanteil_ingenieursplanung above; the two are never synchronised.
        /// </summary>
        public string ingenieursplanungkostenrelativ
        {
            get { return _ingenieursplanungkostenrelativ; }
            set { _ingenieursplanungkostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkostenrelativ"));
            }
        }
        /// <summary>
        /// The selector for the surveying pair.
        /// </summary>
        public string boolabsolutrelativ_vermessungskosten
        {
            get { return _boolabsolutrelativ_vermessungskosten; }
            set { _boolabsolutrelativ_vermessungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("boolabsolutrelativ_vermessungskosten"));
            }
        }
        /// <summary>
        /// The absolute surveying cost, stored as text.
        /// </summary>
        public string vermessungskostenabsolut
        {
            get { return _vermessungskostenabsolut; }
            set { _vermessungskostenabsolut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vermessungskostenabsolut"));
            }
        }
        /// <summary>
        /// The relative surveying cost, stored as text.
        /// </summary>
        public string vermessungskostenrelativ
        {
            get { return _vermessungskostenrelativ; }
            set { _vermessungskostenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vermessungskostenrelativ"));
            }
        }
        /// <summary>
        /// Procedure cost items follow, each an independent amount in text form. A procedure-cost
        /// total has to add them after parsing; none is summed here.
        /// </summary>
        public string vorbereitendegutachtenkosten
        {
            get { return _vorbereitendegutachtenkosten; }
            set { _vorbereitendegutachtenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vorbereitendegutachtenkosten"));
            }
        }
        /// <summary>
        /// A procedure cost item, stored as typed.
        /// </summary>
        public string flaechennutzungsplankosten
        {
            get { return _flaechennutzungsplankosten; }
            set { _flaechennutzungsplankosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("flaechennutzungsplankosten"));
            }
        }
        /// <summary>
        /// A catch-all procedure cost, with the same behaviour as the named items.
        /// </summary>
        public string sonstigeverfahrenskosten
        {
            get { return _sonstigeverfahrenskosten; }
            set { _sonstigeverfahrenskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigeverfahrenskosten"));
            }
        }
        /// <summary>
        /// Internal-development cost items. Each raises only its own name, so a listener keeping a
        /// subtotal must handle every one of these names.
        /// </summary>
        public string bauvonverkehrsanlagenkosten
        {
            get { return _bauvonverkehrsanlagenkosten; }
            set { _bauvonverkehrsanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten"));
            }
        }
        /// <summary>
        /// A cost item for drainage, separate from the share and the running-cost fields of similar
        /// names.
        /// </summary>
        public string entwaesserungoeffentlicherflaechenkosten
        {
            get { return _entwaesserungoeffentlicherflaechenkosten; }
            set { _entwaesserungoeffentlicherflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten"));
            }
        }
        /// <summary>
        /// A cost item for green and park areas, stored on its own.
        /// </summary>
        public string oeffentlichegruenundparkanlagenkosten
        {
            get { return _oeffentlichegruenundparkanlagenkosten; }
            set { _oeffentlichegruenundparkanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten"));
            }
        }
        /// <summary>
        /// A distance value stored among the cost items. A reader deriving a number of light points
        /// from it divides a length by this text after parsing, so "0" or null must be handled.
        /// </summary>
        public string durchschnittlicherabstandlichtpunkte
        {
            get { return _durchschnittlicherabstandlichtpunkte; }
            set { _durchschnittlicherabstandlichtpunkte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("durchschnittlicherabstandlichtpunkte"));
            }
        }
        /// <summary>
        /// A further cost item, independent.
        /// </summary>
        public string weitereverkehrsanlagenkosten
        {
            get { return _weitereverkehrsanlagenkosten; }
            set { _weitereverkehrsanlagenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("weitereverkehrsanlagenkosten"));
            }
        }
        /// <summary>
        /// A width value, not an amount. Multiplied by a length it would give an area; for example,
        /// 6 m over 200 m is 1200 m². Nothing here performs that multiplication.
        /// </summary>
        public string durchschnittlichestrassenbreite
        {
            get { return _durchschnittlichestrassenbreite; }
            set { _durchschnittlichestrassenbreite = value;
                OnPropertyChanged(new PropertyChangedEventArgs("durchschnittlichestrassenbreite"));
            }
        }
        /// <summary>
        /// A cost item for noise protection.
        /// </summary>
        public string immissionslaermschutzkosten
        {
            get { return _immissionslaermschutzkosten; }
            set { _immissionslaermschutzkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("immissionslaermschutzkosten"));
            }
        }
        /// <summary>
        /// A catch-all internal cost item.
        /// </summary>
        public string sonstigekosteninnereerschliessung
        {
            get { return _sonstigekosteninnereerschliessung; }
            set { _sonstigekosteninnereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigekosteninnereerschliessung"));
            }
        }
        /// <summary>
        /// The selector for the road-upgrade pair. It sits next to the total and relative values
        /// and a length, all stored independently.
        /// </summary>
        public string boolabsolutrelativ_kostenumausbaubestehenderstrassen
        {
            get { return _boolabsolutrelativ_kostenumausbaubestehenderstrassen; }
            set { _boolabsolutrelativ_kostenumausbaubestehenderstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("boolabsolutrelativ_kostenumausbaubestehenderstrassen"));
            }
        }
        /// <summary>
        /// The total upgrade cost, kept whatever the selector holds.
        /// </summary>
        public string gesamtkostenumausbaubestehenderstrassen
        {
            get { return _gesamtkostenumausbaubestehenderstrassen; }
            set { _gesamtkostenumausbaubestehenderstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("gesamtkostenumausbaubestehenderstrassen"));
            }
        }
        /// <summary>
        /// The relative upgrade cost. It is not recomputed from the total and length: a total of
        /// 100000 over 500 m would give 200 per metre, but only if a reader does that division.
        /// </summary>
        public string kostenumausbaubestehenderstrassenrelativ
        {
            get { return _kostenumausbaubestehenderstrassenrelativ; }
            set { _kostenumausbaubestehenderstrassenrelativ = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ"));
            }
        }
        /// <summary>
        /// A length value, stored as text.
        /// </summary>
        public string laengeumauszubauenderstrassen
        {
            get { return _laengeumauszubauenderstrassen; }
            set { _laengeumauszubauenderstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("laengeumauszubauenderstrassen"));
            }
        }
        /// <summary>
        /// A flag-like string next to the cost it qualifies. Setting it does not clear
        /// verkehrsanlagenausserhalbkosten.
        /// </summary>
        public string bauvonverkehrsanlagenausserhalbflaeche
        {
            get { return _bauvonverkehrsanlagenausserhalbflaeche; }
            set { _bauvonverkehrsanlagenausserhalbflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenausserhalbflaeche"));
            }
        }
        /// <summary>
        /// An external transport cost, stored independently of the flag above.
        /// </summary>
        public string verkehrsanlagenausserhalbkosten
        {
            get { return _verkehrsanlagenausserhalbkosten; }
            set { _verkehrsanlagenausserhalbkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("verkehrsanlagenausserhalbkosten"));
            }
        }
        /// <summary>
        /// A playground production cost, stored as text.
        /// </summary>
        public string kinderspielplatzherstellungskosten
        {
            get { return _kinderspielplatzherstellungskosten; }
            set { _kinderspielplatzherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten"));
            }
        }
        /// <summary>
        /// A cost for special drainage structures.
        /// </summary>
        public string sonderbauwerkefuerentwaesserungkosten
        {
            get { return _sonderbauwerkefuerentwaesserungkosten; }
            set { _sonderbauwerkefuerentwaesserungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonderbauwerkefuerentwaesserungkosten"));
            }
        }
        /// <summary>
        /// A clearance cost, stored as text.
        /// </summary>
        public string freilegungkosten
        {
            get { return _freilegungkosten; }
            set { _freilegungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("freilegungkosten"));
            }
        }
        /// <summary>
        /// A catch-all external cost item.
        /// </summary>
        public string sonstigekostenaeussereerschliessung
        {
            get { return _sonstigekostenaeussereerschliessung; }
            set { _sonstigekostenaeussereerschliessung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sonstigekostenaeussereerschliessung"));
            }
        }
        /// <summary>
        /// A water production cost. It forms a triple with the next two properties, and none of the
        /// three affects the others.
        /// </summary>
        public string wasserherstellungskosten
        {
            get { return _wasserherstellungskosten; }
            set { _wasserherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten"));
            }
        }
        /// <summary>
        /// A flag-like string stored as text, compared by consumers against exact texts.
        /// </summary>
        public string wasserbeherrschendereinfluss
        {
            get { return _wasserbeherrschendereinfluss; }
            set { _wasserbeherrschendereinfluss = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasserbeherrschendereinfluss"));
            }
        }
        /// <summary>
        /// The municipal water share, independent of kommunalerkostenanteil_wasser above.
        /// </summary>
        public string wasseranteilkommune
        {
            get { return _wasseranteilkommune; }
            set {
                _wasseranteilkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wasseranteilkommune"));
            }
        }
        /// <summary>
        /// A wastewater production cost, mirroring the water triple.
        /// </summary>
        public string abwasserherstellungskosten
        {
            get { return _abwasserherstellungskosten; }
            set { _abwasserherstellungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten"));
            }
        }
        /// <summary>
        /// A flag-like string for wastewater.
        /// </summary>
        public string abwasserbeherrschendereinfluss
        {
            get { return _abwasserbeherrschendereinfluss; }
            set { _abwasserbeherrschendereinfluss = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasserbeherrschendereinfluss"));
            }
        }
        /// <summary>
        /// The municipal wastewater share, separate from kommunalerkostenanteil_abwasser.
        /// </summary>
        public string abwasseranteilkommune
        {
            get { return _abwasseranteilkommune; }
            set { _abwasseranteilkommune = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abwasseranteilkommune"));
            }
        }
        /// <summary>
        /// The total compensation area. Nothing checks it against the area to be acquired below.
        /// </summary>
        public string groessederkompensationsflaeche
        {
            get { return _groessederkompensationsflaeche; }
            set {
                _groessederkompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessederkompensationsflaeche"));
            }
        }
        /// <summary>
        /// The area to be acquired, stored as text. With a price per square metre, a reader would
        /// get a cost such as 2000 × 5 = 10000, but that is not computed here.
        /// </summary>
        public string zuerwerbendekompensationsflaeche
        {
            get { return _zuerwerbendekompensationsflaeche; }
            set { _zuerwerbendekompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zuerwerbendekompensationsflaeche"));
            }
        }
        /// <summary>
        /// A price per square metre, stored as typed.
        /// </summary>
        public string grundstueckspreiskompensationsflaeche
        {
            get { return _grundstueckspreiskompensationsflaeche; }
            set { _grundstueckspreiskompensationsflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundstueckspreiskompensationsflaeche"));
            }
        }
        /// <summary>
        /// One-off and running compensation costs are separate properties, paired with the one-off
        /// and running shares above.
        /// </summary>
        public string ausgleichsmassnahmeneinmaligekosten
        {
            get { return _ausgleichsmassnahmeneinmaligekosten; }
            set { _ausgleichsmassnahmeneinmaligekosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten"));
            }
        }
        /// <summary>
        /// The running compensation cost, stored on its own.
        /// </summary>
        public string ausgleichsmassnahmenlaufendekosten
        {
            get { return _ausgleichsmassnahmenlaufendekosten; }
            set { _ausgleichsmassnahmenlaufendekosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten"));
            }
        }
        /// <summary>
        /// Running-cost items for public infrastructure. Each is independent text, and a yearly
        /// total is left to the reader.
        /// </summary>
        public string unterhaltderverkehrsflaechenkosten
        {
            get { return _unterhaltderverkehrsflaechenkosten; }
            set { _unterhaltderverkehrsflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten"));
            }
        }
        /// <summary>
        /// A running lighting cost.
        /// </summary>
        public string betriebbeleuchtungkosten
        {
            get { return _betriebbeleuchtungkosten; }
            set { _betriebbeleuchtungkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten"));
            }
        }
        /// <summary>
        /// A running cleaning and winter-service cost.
        /// </summary>
        public string reinigungwinterdienstkosten
        {
            get { return _reinigungwinterdienstkosten; }
            set { _reinigungwinterdienstkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten"));
            }
        }
        /// <summary>
        /// A running drainage cost, distinct from the one-off drainage cost above.
        /// </summary>
        public string entwaesserungoeffentlicherverkehrsflaechenkosten
        {
            get { return _entwaesserungoeffentlicherverkehrsflaechenkosten; }
            set { _entwaesserungoeffentlicherverkehrsflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten"));
            }
        }
        /// <summary>
        /// A running green-area care cost.
        /// </summary>
        public string pflegeoeffentlichergruenflaechenkosten
        {
            get { return _pflegeoeffentlichergruenflaechenkosten; }
            set { _pflegeoeffentlichergruenflaechenkosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten"));
            }
        }
        /// <summary>
        /// The land-reorganisation selector. The six following values are stored whatever it holds,
        /// so values entered for one choice stay after switching to another.
        /// </summary>
        public string bodenordnungsverfahren
        {
            get { return _bodenordnungsverfahren; }
            set { _bodenordnungsverfahren = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bodenordnungsverfahren"));
            }
        }
        /// <summary>
        /// A reorganisation cost, stored as text.
        /// </summary>
        public string umlegungskosten
        {
            get { return _umlegungskosten; }
            set { _umlegungskosten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("umlegungskosten"));
            }
        }
        /// <summary>
        /// A reorganisation advantage, stored as text.
        /// </summary>
        public string umlegungsvorteile
        {
            get { return _umlegungsvorteile; }
            set { _umlegungsvorteile = value;
                OnPropertyChanged(new PropertyChangedEventArgs("umlegungsvorteile"));
            }
        }
        /// <summary>
        /// An area value. It is not checked against the area owned at project start below.
        /// </summary>
        public string groessedurchumlegungzugefallenerflaechen
        {
            get { return _groessedurchumlegungzugefallenerflaechen; }
            set { _groessedurchumlegungzugefallenerflaechen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessedurchumlegungzugefallenerflaechen"));
            }
        }
        /// <summary>
        /// The area owned at project start, stored independently.
        /// </summary>
        public string groessekommunalerflaechenbeiprojektbeginn
        {
            get { return _groessekommunalerflaechenbeiprojektbeginn; }
            set { _groessekommunalerflaechenbeiprojektbeginn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessekommunalerflaechenbeiprojektbeginn"));
            }
        }
        /// <summary>
        /// A per-square-metre value. For example, 1000 m² at 50 gives 50000, but only if a reader
        /// pairs it with an area; no pairing happens here.
        /// </summary>
        public string qmwerteingeworfenergrundstuecke
        {
            get { return _qmwerteingeworfenergrundstuecke; }
            set { _qmwerteingeworfenergrundstuecke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qmwerteingeworfenergrundstuecke"));
            }
        }
        /// <summary>
        /// The area to be acquired, stored independently of the compensation area of similar
        /// meaning.
        /// </summary>
        public string groessezuerwerbenderflaeche
        {
            get { return _groessezuerwerbenderflaeche; }
            set { _groessezuerwerbenderflaeche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("groessezuerwerbenderflaeche"));
            }
        }
        /// <summary>
        /// A per-square-metre value for acquisition.
        /// </summary>
        public string qmwertzuerwerbendergrundstuecke
        {
            get { return _qmwertzuerwerbendergrundstuecke; }
            set { _qmwertzuerwerbendergrundstuecke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qmwertzuerwerbendergrundstuecke"));
            }
        }
        /// <summary>
        /// The expected sale price per square metre, stored as text with no comparison to the
        /// purchase value.
        /// </summary>
        public string zuerwartenderverkaufspreisproqm
        {
            get { return _zuerwartenderverkaufspreisproqm; }
            set { _zuerwartenderverkaufspreisproqm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zuerwartenderverkaufspreisproqm"));
            }
        }
        /// <summary>
        /// The purchase-obligation selector. Its year count and price below are stored even when it
        /// signals none.
        /// </summary>
        public string ankaufsverpflichtung
        {
            get { return _ankaufsverpflichtung; }
            set { _ankaufsverpflichtung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtung"));
            }
        }
        /// <summary>
        /// A year count as text, not int. "5" and "5.5" are both accepted, and the reader's parser
        /// decides.
        /// </summary>
        public string ankaufsverpflichtungnachwievielenjahren
        {
            get { return _ankaufsverpflichtungnachwievielenjahren; }
            set { _ankaufsverpflichtungnachwievielenjahren = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtungnachwievielenjahren"));
            }
        }
        /// <summary>
        /// The price tied to the purchase obligation.
        /// </summary>
        public string ankaufsverpflichtungpreis
        {
            get { return _ankaufsverpflichtungpreis; }
            set { _ankaufsverpflichtungpreis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ankaufsverpflichtungpreis"));
            }
        }
        /// <summary>
        /// Free-text notes for land transactions.
        /// </summary>
        public string anmerkungenbaugebietgrundstuecksverkehr
        {
            get { return _anmerkungenbaugebietgrundstuecksverkehr; }
            set { _anmerkungenbaugebietgrundstuecksverkehr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("anmerkungenbaugebietgrundstuecksverkehr"));
            }
        }
        /// <summary>
        /// Depreciation periods by asset class. A reader computing yearly depreciation divides a
        /// cost by one of these; for example, 300000 over "30" gives 10000 per year, while "0" or
        /// null must be caught before dividing.
        /// </summary>
        public string abschreibungstrassen
        {
            get { return _abschreibungstrassen; }
            set { _abschreibungstrassen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungstrassen"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungbeleuchtung
        {
            get { return _abschreibungbeleuchtung; }
            set { _abschreibungbeleuchtung = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungbeleuchtung"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungentwaesserungsanlagen
        {
            get { return _abschreibungentwaesserungsanlagen; }
            set { _abschreibungentwaesserungsanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungentwaesserungsanlagen"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungsonstigeerschliessungsanlagen
        {
            get { return _abschreibungsonstigeerschliessungsanlagen; }
            set { _abschreibungsonstigeerschliessungsanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonstigeerschliessungsanlagen"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibunggruenanlagen
        {
            get { return _abschreibunggruenanlagen; }
            set { _abschreibunggruenanlagen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggruenanlagen"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungkinderspielplatz
        {
            get { return _abschreibungkinderspielplatz; }
            set { _abschreibungkinderspielplatz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungkinderspielplatz"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungwasserleitungen
        {
            get { return _abschreibungwasserleitungen; }
            set { _abschreibungwasserleitungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungwasserleitungen"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungabwasserkanal
        {
            get { return _abschreibungabwasserkanal; }
            set { _abschreibungabwasserkanal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungabwasserkanal"));
            }
        }
        /// <summary>
        /// A depreciation period, stored as text.
        /// </summary>
        public string abschreibungsonderbauwerke
        {
            get { return _abschreibungsonderbauwerke; }
            set { _abschreibungsonderbauwerke = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonderbauwerke"));
            }
        }
        /// <summary>
        /// A depreciation period. Its name refers to a building rather than to infrastructure, but
        /// its handling is the same.
        /// </summary>
        public string abschreibunggebaeudeteilmassiv
        {
            get { return _abschreibunggebaeudeteilmassiv; }
            set { _abschreibunggebaeudeteilmassiv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggebaeudeteilmassiv"));
            }
        }
        /// <summary>
        /// The last depreciation period, stored and notified like the others.
        /// </summary>
        public string abschreibungoekologischerausgleich
        {
            get { return _abschreibungoekologischerausgleich; }
            set { _abschreibungoekologischerausgleich = value;
                OnPropertyChanged(new PropertyChangedEventArgs("abschreibungoekologischerausgleich"));
            }
        }

        /// <summary>
        /// The first facility block. Capacity, per-child cost, one-off funding, running cost,
        /// yearly funding and group size are all independent texts. The scenario fields that refer
        /// to this facility are not recomputed when any of these changes.
        /// </summary>
        public string kinderkrippe_verfuegbarekapazitaet
        {
            get { return _kinderkrippe_verfuegbarekapazitaet; }
            set { _kinderkrippe_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_verfuegbarekapazitaet"));
            }
        }
        /// <summary>
        /// A per-child cost rate. The scenario-level kostenansatz properties are separate fields
        /// and are not filled from this one.
        /// </summary>
        public string kinderkrippe_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind; }
            set { _kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }
        /// <summary>
        /// One-off funding, stored as text.
        /// </summary>
        public string kinderkrippe_einmaligefoerderungen
        {
            get { return _kinderkrippe_einmaligefoerderungen; }
            set { _kinderkrippe_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_einmaligefoerderungen"));
            }
        }
        /// <summary>
        /// A running cost per child.
        /// </summary>
        public string kinderkrippe_betriebskostenprokind
        {
            get { return _kinderkrippe_betriebskostenprokind; }
            set { _kinderkrippe_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betriebskostenprokind"));
            }
        }
        /// <summary>
        /// Yearly funding per child.
        /// </summary>
        public string kinderkrippe_jaehrlichefoerderungprokind
        {
            get { return _kinderkrippe_jaehrlichefoerderungprokind;  }
            set { _kinderkrippe_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_jaehrlichefoerderungprokind"));
            }
        }
        /// <summary>
        /// The group size. A reader dividing by it has to handle "0" and null, because nothing here
        /// enforces a minimum.
        /// </summary>
        public string kinderkrippe_gruppengroesse
        {
            get { return _kinderkrippe_gruppengroesse; }
            set { _kinderkrippe_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_gruppengroesse"));
            }
        }
        /// <summary>
        /// The second facility block, with the same six suffixes and the same independence between
        /// fields.
        /// </summary>
        public string kiga_verfuegbarekapazitaet
        {
            get { return _kiga_verfuegbarekapazitaet; }
            set { _kiga_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_verfuegbarekapazitaet"));
            }
        }
        /// <summary>
        /// A per-child cost rate for this block.
        /// </summary>
        public string kiga_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _kiga_kostenansatzerweiterungsmassnahmenprokind; }
            set { _kiga_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }
        /// <summary>
        /// One-off funding for this block.
        /// </summary>
        public string kiga_einmaligefoerderungen
        {
            get { return _kiga_einmaligefoerderungen; }
            set { _kiga_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_einmaligefoerderungen"));
            }
        }
        /// <summary>
        /// A running cost per child for this block.
        /// </summary>
        public string kiga_betriebskostenprokind
        {
            get { return _kiga_betriebskostenprokind; }
            set { _kiga_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_betriebskostenprokind"));
            }
        }
        /// <summary>
        /// Yearly funding per child for this block.
        /// </summary>
        public string kiga_jaehrlichefoerderungprokind
        {
            get { return _kiga_jaehrlichefoerderungprokind; }
            set { _kiga_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_jaehrlichefoerderungprokind"));
            }
        }
        /// <summary>
        /// The group size for this block, unchecked like the others.
        /// </summary>
        public string kiga_gruppengroesse
        {
            get { return _kiga_gruppengroesse; }
            set { _kiga_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kiga_gruppengroesse"));
            }
        }
        /// <summary>
        /// The third facility block, identical in shape to the two above.
        /// </summary>
        public string grundschule_verfuegbarekapazitaet
        {
            get { return _grundschule_verfuegbarekapazitaet; }
            set { _grundschule_verfuegbarekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_verfuegbarekapazitaet"));
            }
        }
        /// <summary>
        /// A per-child cost rate for this block.
        /// </summary>
        public string grundschule_kostenansatzerweiterungsmassnahmenprokind
        {
            get { return _grundschule_kostenansatzerweiterungsmassnahmenprokind; }
            set { _grundschule_kostenansatzerweiterungsmassnahmenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_kostenansatzerweiterungsmassnahmenprokind"));
            }
        }
        /// <summary>
        /// One-off funding for this block.
        /// </summary>
        public string grundschule_einmaligefoerderungen
        {
            get { return _grundschule_einmaligefoerderungen; }
            set { _grundschule_einmaligefoerderungen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_einmaligefoerderungen"));
            }
        }
        /// <summary>
        /// A running cost per child for this block.
        /// </summary>
        public string grundschule_betriebskostenprokind
        {
            get { return _grundschule_betriebskostenprokind; }
            set { _grundschule_betriebskostenprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betriebskostenprokind"));
            }
        }
        /// <summary>
        /// Yearly funding per child for this block.
        /// </summary>
        public string grundschule_jaehrlichefoerderungprokind
        {
            get { return _grundschule_jaehrlichefoerderungprokind; }
            set { _grundschule_jaehrlichefoerderungprokind = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_jaehrlichefoerderungprokind"));
            }
        }
        /// <summary>
        /// The group size for this block.
        /// </summary>
        public string grundschule_gruppengroesse
        {
            get { return _grundschule_gruppengroesse; }
            set { _grundschule_gruppengroesse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("grundschule_gruppengroesse"));
            }
        }

        /// <summary>
        /// Scenario a begins. Its four settlement values are independent texts, and a rate such as
        /// "80" is not normalised to 0.8.
        /// </summary>
        public string a_binnenzuzugsquote
        {
            get { return _a_binnenzuzugsquote; }
            set { _a_binnenzuzugsquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_binnenzuzugsquote"));
            }
        }
        /// <summary>
        /// A scenario value stored as text. Its range is not checked.
        /// </summary>
        public string a_auslastungsgradzumende
        {
            get { return _a_auslastungsgradzumende; }
            set { _a_auslastungsgradzumende = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_auslastungsgradzumende"));
            }
        }
        /// <summary>
        /// A settlement-course value. It is kept as text, so a list or a keyword written here is
        /// stored unchanged.
        /// </summary>
        public string a_aufsiedlungsverlauf
        {
            get { return _a_aufsiedlungsverlauf; }
            set { _a_aufsiedlungsverlauf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_aufsiedlungsverlauf"));
            }
        }
        /// <summary>
        /// A maximum value that is not compared with the course value above.
        /// </summary>
        public string a_aufsiedlungmaximal
        {
            get { return _a_aufsiedlungmaximal; }
            set { _a_aufsiedlungmaximal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_aufsiedlungmaximal"));
            }
        }
        /// <summary>
        /// Scenario a, first facility: shortage, expansion choice, group count, cost estimate and
        /// edited flag. These five members do not update each other. For example, with a shortage
        /// of "25" and a group size of "10", the group count stays at whatever was last written
        /// unless some code writes it.
        /// </summary>
        public string a_kinderkrippe_mangelndekapazitaet
        {
            get { return _a_kinderkrippe_mangelndekapazitaet; }
            set { _a_kinderkrippe_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kinderkrippe_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice stored as text. Changing it leaves the group count and cost
        /// unchanged.
        /// </summary>
        public string a_kinderkrippe_ausbau
        {
            get { return _a_kinderkrippe_ausbau; }
            set { _a_kinderkrippe_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kinderkrippe_ausbau"));
            }
        }
        /// <summary>
        /// A group count as text, not recomputed from the shortage or the group size.
        /// </summary>
        public string a_kinderkrippe_anzahlgruppen
        {
            get { return _a_kinderkrippe_anzahlgruppen; }
            set { _a_kinderkrippe_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kinderkrippe_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate. Writing it does not set a_kinderkrippe_kostenedited; that flag needs
        /// its own assignment.
        /// </summary>
        public string a_kinderkrippe_kostenansatzerweiterungsmassnahmen
        {
            get { return _a_kinderkrippe_kostenansatzerweiterungsmassnahmen; }
            set { _a_kinderkrippe_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kinderkrippe_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// A flag kept next to the cost estimate and never changed by the cost setter. Code that
        /// relies on it must set it whenever it sets the estimate.
        /// </summary>
        public bool a_kinderkrippe_kostenedited
        {
            get { return _a_kinderkrippe_kostenedited; }
            set { _a_kinderkrippe_kostenedited = value;
            OnPropertyChanged(new PropertyChangedEventArgs("a_kinderkrippe_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario a, second facility: the same five-member pattern.
        /// </summary>
        public string a_kiga_mangelndekapazitaet
        {
            get { return _a_kiga_mangelndekapazitaet; }
            set { _a_kiga_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kiga_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice, independent of the shortage value.
        /// </summary>
        public string a_kiga_ausbau
        {
            get { return _a_kiga_ausbau; }
            set { _a_kiga_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kiga_ausbau"));
            }
        }
        /// <summary>
        /// A group count, not derived here.
        /// </summary>
        public string a_kiga_anzahlgruppen
        {
            get { return _a_kiga_anzahlgruppen; }
            set { _a_kiga_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kiga_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate with a multi-line setter of the same behaviour. It does not touch
        /// a_kiga_kostenedited.
        /// </summary>
        public string a_kiga_kostenansatzerweiterungsmassnahmen
        {
            get { return _a_kiga_kostenansatzerweiterungsmassnahmen; }
            set {
                _a_kiga_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_kiga_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for this estimate, set only by its own setter.
        /// </summary>
        public bool a_kiga_kostenedited
        {
            get { return _a_kiga_kostenedited; }
            set { _a_kiga_kostenedited = value;
            OnPropertyChanged(new PropertyChangedEventArgs("a_kiga_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario a, third facility: the same five-member pattern.
        /// </summary>
        public string a_grundschule_mangelndekapazitaet
        {
            get { return _a_grundschule_mangelndekapazitaet; }
            set { _a_grundschule_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_grundschule_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice, stored as text.
        /// </summary>
        public string a_grundschule_ausbau
        {
            get { return _a_grundschule_ausbau; }
            set {
                _a_grundschule_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_grundschule_ausbau"));
            }
        }
        /// <summary>
        /// A group count, stored as text.
        /// </summary>
        public string a_grundschule_anzahlgruppen
        {
            get { return _a_grundschule_anzahlgruppen; }
            set { _a_grundschule_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_grundschule_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate. The matching flag below has to be set separately.
        /// </summary>
        public string a_grundschule_kostenansatzerweiterungsmassnahmen
        {
            get { return _a_grundschule_kostenansatzerweiterungsmassnahmen; }
            set { _a_grundschule_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_grundschule_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for the estimate above.
        /// </summary>
        public bool a_grundschule_kostenedited
        {
            get { return _a_grundschule_kostenedited; }
            set { _a_grundschule_kostenedited = value;
            OnPropertyChanged(new PropertyChangedEventArgs("a_grundschule_kostenedited"));
            }
        }

        /// <summary>
        /// Free-text notes for scenario a.
        /// </summary>
        public string a_anmerkungenszenarien
        {
            get { return _a_anmerkungenszenarien; }
            set { _a_anmerkungenszenarien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("a_anmerkungenszenarien"));
            }
        }

        /// <summary>
        /// Scenario b begins, mirroring scenario a with its own static fields. Copying a to b means
        /// calling every b setter, because no member is shared between scenarios.
        /// </summary>
        public string b_binnenzuzugsquote
        {
            get { return _b_binnenzuzugsquote; }
            set {
                _b_binnenzuzugsquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_binnenzuzugsquote"));
            }
        }
        /// <summary>
        /// A scenario b value, independent of its a and c counterparts.
        /// </summary>
        public string b_auslastungsgradzumende
        {
            get { return _b_auslastungsgradzumende; }
            set { _b_auslastungsgradzumende = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_auslastungsgradzumende"));
            }
        }
        /// <summary>
        /// A settlement-course value for b.
        /// </summary>
        public string b_aufsiedlungsverlauf
        {
            get { return _b_aufsiedlungsverlauf; }
            set { _b_aufsiedlungsverlauf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_aufsiedlungsverlauf"));
            }
        }
        /// <summary>
        /// A maximum value for b.
        /// </summary>
        public string b_aufsiedlungmaximal
        {
            get { return _b_aufsiedlungmaximal; }
            set { _b_aufsiedlungmaximal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_aufsiedlungmaximal"));
            }
        }
        /// <summary>
        /// Scenario b, first facility, with the same five unlinked members as in a.
        /// </summary>
        public string b_kinderkrippe_mangelndekapazitaet
        {
            get { return _b_kinderkrippe_mangelndekapazitaet; }
            set { _b_kinderkrippe_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kinderkrippe_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice for b.
        /// </summary>
        public string b_kinderkrippe_ausbau
        {
            get { return _b_kinderkrippe_ausbau; }
            set {
                _b_kinderkrippe_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kinderkrippe_ausbau"));
            }
        }
        /// <summary>
        /// A group count for b.
        /// </summary>
        public string b_kinderkrippe_anzahlgruppen
        {
            get { return _b_kinderkrippe_anzahlgruppen; }
            set { _b_kinderkrippe_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kinderkrippe_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate for b. It does not set b_kinderkrippe_kostenedited.
        /// </summary>
        public string b_kinderkrippe_kostenansatzerweiterungsmassnahmen
        {
            get { return _b_kinderkrippe_kostenansatzerweiterungsmassnahmen; }
            set {
                _b_kinderkrippe_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kinderkrippe_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for b's first facility.
        /// </summary>
        public bool b_kinderkrippe_kostenedited
        {
            get { return _b_kinderkrippe_kostenedited; }
            set {
                _b_kinderkrippe_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kinderkrippe_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario b, second facility.
        /// </summary>
        public string b_kiga_mangelndekapazitaet
        {
            get { return _b_kiga_mangelndekapazitaet; }
            set { _b_kiga_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kiga_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice.
        /// </summary>
        public string b_kiga_ausbau
        {
            get { return _b_kiga_ausbau; }
            set {
                _b_kiga_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kiga_ausbau"));
            }
        }
        /// <summary>
        /// A group count.
        /// </summary>
        public string b_kiga_anzahlgruppen
        {
            get { return _b_kiga_anzahlgruppen; }
            set { _b_kiga_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kiga_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate. The flag below is set separately.
        /// </summary>
        public string b_kiga_kostenansatzerweiterungsmassnahmen
        {
            get { return _b_kiga_kostenansatzerweiterungsmassnahmen; }
            set { _b_kiga_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kiga_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for b's second facility.
        /// </summary>
        public bool b_kiga_kostenedited
        {
            get { return _b_kiga_kostenedited; }
            set { _b_kiga_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_kiga_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario b, third facility.
        /// </summary>
        public string b_grundschule_mangelndekapazitaet
        {
            get { return _b_grundschule_mangelndekapazitaet; }
            set { _b_grundschule_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_grundschule_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice.
        /// </summary>
        public string b_grundschule_ausbau
        {
            get { return _b_grundschule_ausbau; }
            set { _b_grundschule_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_grundschule_ausbau"));
            }
        }
        /// <summary>
        /// A group count, with a multi-line setter of the same behaviour.
        /// </summary>
        public string b_grundschule_anzahlgruppen
        {
            get { return _b_grundschule_anzahlgruppen; }
            set {
                _b_grundschule_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_grundschule_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate, unlinked to its flag.
        /// </summary>
        public string b_grundschule_kostenansatzerweiterungsmassnahmen
        {
            get { return _b_grundschule_kostenansatzerweiterungsmassnahmen; }
            set { _b_grundschule_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_grundschule_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for b's third facility.
        /// </summary>
        public bool b_grundschule_kostenedited
        {
            get { return _b_grundschule_kostenedited; }
            set { _b_grundschule_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_grundschule_kostenedited"));
            }
        }

        /// <summary>
        /// Free-text notes for scenario b.
        /// </summary>
        public string b_anmerkungenszenarien
        {
            get { return _b_anmerkungenszenarien; }
            set { _b_anmerkungenszenarien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("b_anmerkungenszenarien"));
            }
        }
        
        /// <summary>
        /// Scenario c begins, the third copy of the scenario layout in its own static fields.
        /// </summary>
        public string c_binnenzuzugsquote
        {
            get { return _c_binnenzuzugsquote; }
            set {
                _c_binnenzuzugsquote = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_binnenzuzugsquote"));
            }
        }
        /// <summary>
        /// A scenario c value.
        /// </summary>
        public string c_auslastungsgradzumende
        {
            get { return _c_auslastungsgradzumende; }
            set { _c_auslastungsgradzumende = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_auslastungsgradzumende"));
            }
        }
        /// <summary>
        /// A settlement-course value for c.
        /// </summary>
        public string c_aufsiedlungsverlauf
        {
            get { return _c_aufsiedlungsverlauf; }
            set { _c_aufsiedlungsverlauf = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_aufsiedlungsverlauf"));
            }
        }
        /// <summary>
        /// A maximum value for c.
        /// </summary>
        public string c_aufsiedlungmaximal
        {
            get { return _c_aufsiedlungmaximal; }
            set { _c_aufsiedlungmaximal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_aufsiedlungmaximal"));
            }
        }
        /// <summary>
        /// Scenario c, first facility, with the same five unlinked members.
        /// </summary>
        public string c_kinderkrippe_mangelndekapazitaet
        {
            get { return _c_kinderkrippe_mangelndekapazitaet; }
            set { _c_kinderkrippe_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kinderkrippe_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice for c.
        /// </summary>
        public string c_kinderkrippe_ausbau
        {
            get { return _c_kinderkrippe_ausbau; }
            set {
                _c_kinderkrippe_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kinderkrippe_ausbau"));
            }
        }
        /// <summary>
        /// A group count for c.
        /// </summary>
        public string c_kinderkrippe_anzahlgruppen
        {
            get { return _c_kinderkrippe_anzahlgruppen; }
            set { _c_kinderkrippe_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kinderkrippe_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate for c, separate from its edited flag.
        /// </summary>
        public string c_kinderkrippe_kostenansatzerweiterungsmassnahmen
        {
            get { return _c_kinderkrippe_kostenansatzerweiterungsmassnahmen; }
            set {
                _c_kinderkrippe_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kinderkrippe_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for c's first facility, set only here.
        /// </summary>
        public bool c_kinderkrippe_kostenedited
        {
            get { return _c_kinderkrippe_kostenedited; }
            set {
                _c_kinderkrippe_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kinderkrippe_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario c, second facility.
        /// </summary>
        public string c_kiga_mangelndekapazitaet
        {
            get { return _c_kiga_mangelndekapazitaet; }
            set { _c_kiga_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kiga_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice.
        /// </summary>
        public string c_kiga_ausbau
        {
            get { return _c_kiga_ausbau; }
            set {
                _c_kiga_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kiga_ausbau"));
            }
        }
        /// <summary>
        /// A group count.
        /// </summary>
        public string c_kiga_anzahlgruppen
        {
            get { return _c_kiga_anzahlgruppen; }
            set { _c_kiga_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kiga_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate.
        /// </summary>
        public string c_kiga_kostenansatzerweiterungsmassnahmen
        {
            get { return _c_kiga_kostenansatzerweiterungsmassnahmen; }
            set {
                _c_kiga_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kiga_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for c's second facility.
        /// </summary>
        public bool c_kiga_kostenedited
        {
            get { return _c_kiga_kostenedited; }
            set {
                _c_kiga_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_kiga_kostenedited"));
            }
        }

        /// <summary>
        /// Scenario c, third facility.
        /// </summary>
        public string c_grundschule_mangelndekapazitaet
        {
            get { return _c_grundschule_mangelndekapazitaet; }
            set { _c_grundschule_mangelndekapazitaet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_grundschule_mangelndekapazitaet"));
            }
        }
        /// <summary>
        /// An expansion choice.
        /// </summary>
        public string c_grundschule_ausbau
        {
            get { return _c_grundschule_ausbau; }
            set {
                _c_grundschule_ausbau = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_grundschule_ausbau"));
            }
        }
        /// <summary>
        /// A group count.
        /// </summary>
        public string c_grundschule_anzahlgruppen
        {
            get { return _c_grundschule_anzahlgruppen; }
            set { _c_grundschule_anzahlgruppen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_grundschule_anzahlgruppen"));
            }
        }
        /// <summary>
        /// A cost estimate.
        /// </summary>
        public string c_grundschule_kostenansatzerweiterungsmassnahmen
        {
            get { return _c_grundschule_kostenansatzerweiterungsmassnahmen; }
            set {
                _c_grundschule_kostenansatzerweiterungsmassnahmen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_grundschule_kostenansatzerweiterungsmassnahmen"));
            }
        }
        /// <summary>
        /// An edited flag for c's third facility. It completes the nine bool flags, three scenarios
        /// times three facilities.
        /// </summary>
        public bool c_grundschule_kostenedited
        {
            get { return _c_grundschule_kostenedited; }
            set {
                _c_grundschule_kostenedited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_grundschule_kostenedited"));
            }
        }

        /// <summary>
        /// The last property: free-text notes for scenario c, stored and announced like every other
        /// value.
        /// </summary>
        public string c_anmerkungenszenarien
        {
            get { return _c_anmerkungenszenarien; }
            set { _c_anmerkungenszenarien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_anmerkungenszenarien"));
            }
        }
    }
}
