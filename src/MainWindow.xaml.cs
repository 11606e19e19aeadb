/*
 * Builds the program's main window and fills it with data when it is constructed. The constructor
 * reads five XML files from a modules folder next to the executable and copies their element texts
 * into the constant, info, suggestion and extra-info holder objects. It passes info texts,
 * glossary terms and source entries to the child modules and highlights the controls collected in
 * the pflichteingaben lists. It then gives combobox option lists and the version to the PDF export
 * window, clears the modules' change flags, and wires module events and the background worker. The
 * start navigation runs last. Later handlers all work on the window fields filled here.
 */
using System;
using System.Windows;

namespace folgekostenrechner
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region privateVariables

        //Programmversion
        private string fkrversion = "1.39";

        //internal parameters selected by user as input for main analysis
        private string fkrpath = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
        /// <summary>
        /// Field initializers run before the constructor body, so this object and the holders below
        /// already exist when the constructor starts writing into them. None of them is replaced in
        /// this constructor; each XML section is copied into these same instances.
        /// </summary>
        private modules.generalmethods generalmethods = new modules.generalmethods();
        /// <summary>
        /// Holds the user's analysis inputs. The constructor does not fill it directly; it calls
        /// inputdata_initiation and setdefaultvalues after all reference data has been read.
        /// </summary>
        private modules.InputData inputdata = new modules.InputData();
        //loaded input file
        private System.Xml.Linq.XDocument inputdatafile;
        /// <summary>
        /// Receives the raw element texts of fkrconstantdata.xml. Every field is assigned from an
        /// XElement's Value, so it holds text exactly as stored in the file, with no numeric
        /// conversion at this point.
        /// </summary>
        private modules.ConstantData constantdata = new modules.ConstantData();
        /// <summary>
        /// Receives the texts of fkrinfodata.xml. A few of them are also pushed straight into
        /// module info boxes and analysis tooltips. The others stay in this object for later
        /// lookup.
        /// </summary>
        private modules.InfoData infodata = new modules.InfoData();
        //suggest data
        private modules.SuggestData suggestdata = new modules.SuggestData();
        //extra data
        private modules.ExtraInfoData extrainfodata = new modules.ExtraInfoData();
        //pdfexport data
        private modules.PdfexportData pdfexportdata = new modules.PdfexportData();

        //pdfexport window
        private modules.pdfexport pdfexportfenster = new modules.pdfexport();
        //analysis success
        private bool analysesuccess = true; // for checking if analysis was successful, set false if not

        //switch for checking if procedefile was changed 
        private bool procedefilechange = true;

        //fixed height factor for subcontent
        private double sub_heightfactor = 0.8;

        #region standardcolors
        /// <summary>
        /// An alpha of 255 makes these three menu colors fully opaque. They are Color values, not
        /// brushes, so code that uses them must wrap them in a brush before assigning them to a WPF
        /// property.
        /// </summary>
        private System.Windows.Media.Color menugrey1 = System.Windows.Media.Color.FromArgb(255, 223, 223, 223);
        private System.Windows.Media.Color menudarkred = System.Windows.Media.Color.FromArgb(255, 183, 39, 76);
        private System.Windows.Media.Color menulightred = System.Windows.Media.Color.FromArgb(255, 183, 119, 131);
        /// <summary>
        /// Each of these brushes is created once for the window, so every assignment of brushwhite
        /// or brushblack shares the same instance instead of creating a new brush each time.
        /// </summary>
        private System.Windows.Media.SolidColorBrush brushwhite = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
        private System.Windows.Media.SolidColorBrush brushblack = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
        #endregion standardcolors

        //for border animations: bool for first animation call
        private bool brdanimationfirstcall = true;

        //background worker for analysis
        private readonly System.ComponentModel.BackgroundWorker bgworker = new System.ComponentModel.BackgroundWorker();

        #endregion privatevariables

        /// <summary>
        /// The order of steps matters. InitializeComponent must come first because nearly every
        /// later line reaches into named child controls. Reference data is read before the defaults
        /// are set. Event handlers are attached only after the defaults are written and the change
        /// flags are cleared, and the start navigation comes last, once everything it might touch
        /// is wired.
        /// </summary>
        public MainWindow()
        {
            // Creates the XAML-declared children such as modulstart, modulkommune and
            // modulanalyse. Any access to them before this call would hit null fields.
            InitializeComponent();

            //version number
            txt_fkrversion.Text = "Ver. " + fkrversion;
            // With fkrversion "1.39" this title reads "Folgekostenrechner Rheinland-Pfalz Ver.
            // 1.39", while the small label above gets the shorter "Ver. 1.39". A version change
            // therefore needs only the field to change.
            modulstart.lbl_start_title.Content = "Folgekostenrechner Rheinland-Pfalz Ver. " + fkrversion;
            // The export window gets the same version string. It is a separate Window object that
            // cannot read this window's private field.
            pdfexportfenster.fkrversion = fkrversion;

            #region bitmapscaling
            // Asks WPF to use high-quality resampling when bitmaps are scaled inside this window,
            // which trades some rendering speed for smoother scaled images.
            System.Windows.Media.RenderOptions.SetBitmapScalingMode(this, System.Windows.Media.BitmapScalingMode.HighQuality);
            #endregion bitmapscaling

            #region read constant data

            //load databook constant data
            string file = fkrpath + "/modules/fkrconstantdata.xml";
            // The path is built from the executable's folder, not the working directory. For an
            // executable at D:\fkr\app.exe this becomes D:\fkr/modules/fkrconstantdata.xml, which
            // Windows accepts despite the mixed separators. XDocument.Load throws if the file is
            // absent or not well-formed XML, and since nothing here catches it, the window cannot
            // be constructed.
            System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(file);
            // Element returns null when no child has the given name. A file whose root is not
            // named fkrconstantdata therefore makes the next Element call throw a
            // NullReferenceException.
            var root = doc.Element("fkrconstantdata");

            // The constant file keeps every value under this one kommune element, split into four
            // sub-sections plus two direct children read at the end of this region.
            System.Xml.Linq.XElement kommune = root.Element("kommune");

            // All four section elements are fetched first so that the assignments below read as
            // one line per value. A missing section would surface as an exception at its first use
            // below, not here.
            System.Xml.Linq.XElement kommune_demographie = kommune.Element("demographiedurchschnitt");
            System.Xml.Linq.XElement kommune_schluesselzuweisungb1 = kommune.Element("schluesselzuweisungb1");
            System.Xml.Linq.XElement kommune_schluesselzuweisungb2 = kommune.Element("schluesselzuweisungb2");
            System.Xml.Linq.XElement kommune_steuerkraftmesszahl = kommune.Element("steuerkraftmesszahl");

            // Six average age-band shares are read, from 0–2 up to over 65, one element per band.
            // Each element text is stored unchanged.
            constantdata.demographiedurchschnitt_anteil_0bis2 = kommune_demographie.Element("demographiedurchschnitt_anteil_0bis2").Value;
            constantdata.demographiedurchschnitt_anteil_3bis5 = kommune_demographie.Element("demographiedurchschnitt_anteil_3bis5").Value;
            constantdata.demographiedurchschnitt_anteil_6bis10 = kommune_demographie.Element("demographiedurchschnitt_anteil_6bis10").Value;
            constantdata.demographiedurchschnitt_anteil_11bis17 = kommune_demographie.Element("demographiedurchschnitt_anteil_11bis17").Value;
            constantdata.demographiedurchschnitt_anteil_18bis65 = kommune_demographie.Element("demographiedurchschnitt_anteil_18bis65").Value;
            constantdata.demographiedurchschnitt_anteil_ueber65 = kommune_demographie.Element("demographiedurchschnitt_anteil_ueber65").Value;

            // One value is read per administrative form: Ortsgemeinde, Verbandsgemeinde,
            // kreisfreie Stadt, kreisangehörige Stadt and verbandsfreie Stadt. The same five forms
            // reappear as multipliers in the b2 section below.
            constantdata.schluesselzuweisungb1_ortsgemeinde = kommune_schluesselzuweisungb1.Element("schluesselzuweisungb1_ortsgemeinde").Value;
            constantdata.schluesselzuweisungb1_verbandsgemeinde = kommune_schluesselzuweisungb1.Element("schluesselzuweisungb1_verbandsgemeinde").Value;
            constantdata.schluesselzuweisungb1_kreisfreiestadt = kommune_schluesselzuweisungb1.Element("schluesselzuweisungb1_kreisfreiestadt").Value;
            constantdata.schluesselzuweisungb1_kreisangehoerigestadt = kommune_schluesselzuweisungb1.Element("schluesselzuweisungb1_kreisangehoerigestadt").Value;
            constantdata.schluesselzuweisungb1_verbandsfreiestadt = kommune_schluesselzuweisungb1.Element("schluesselzuweisungb1_verbandsfreiestadt").Value;

            // The b2 section holds one Ausgleichssatz plus a multiplier for each of the five
            // administrative forms used in the b1 section.
            constantdata.schluesselzuweisungb2_ausgleichssatz = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_ausgleichssatz").Value;
            constantdata.schluesselzuweisungb2_multiplikator_ortsgemeinde = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_multiplikator_ortsgemeinde").Value;
            constantdata.schluesselzuweisungb2_multiplikator_verbandsgemeinde = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_multiplikator_verbandsgemeinde").Value;
            constantdata.schluesselzuweisungb2_multiplikator_kreisfreiestadt = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_multiplikator_kreisfreiestadt").Value;
            constantdata.schluesselzuweisungb2_multiplikator_kreisangehoerigestadt = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_multiplikator_kreisangehoerigestadt").Value;
            constantdata.schluesselzuweisungb2_multiplikator_verbandsfreiestadt = kommune_schluesselzuweisungb2.Element("schluesselzuweisungb2_multiplikator_verbandsfreiestadt").Value;

            // Six banded values are read: below the state average, up to 100, 200, 300 and 400
            // percent, and above 400 percent. Their element names must match exactly, because each
            // is looked up by its literal name.
            constantdata.steuerkraftmesszahl_unterlandesdurchschnitt = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_unterlandesdurchschnitt").Value;
            constantdata.steuerkraftmesszahl_bis100prozent = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_bis100prozent").Value;
            constantdata.steuerkraftmesszahl_bis200prozent = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_bis200prozent").Value;
            constantdata.steuerkraftmesszahl_bis300prozent = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_bis300prozent").Value;
            constantdata.steuerkraftmesszahl_bis400prozent = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_bis400prozent").Value;
            constantdata.steuerkraftmesszahl_ueber400prozent = kommune_steuerkraftmesszahl.Element("steuerkraftmesszahl_ueber400prozent").Value;
            // These two values sit directly under kommune, not in a sub-section. That is why they
            // are read from kommune itself.
            constantdata.multiplikator_grundsteuergrundzahl = kommune.Element("multiplikator_grundsteuergrundzahl").Value;
            constantdata.zuweisungeneinkommensteueranteil = kommune.Element("zuweisungeneinkommensteueranteil").Value;
            #endregion read constant data

            #region read info data

            //load modulinfo data
            file = fkrpath + "/modules/fkrinfodata.xml";
            // The same local doc variable is reused for each file. After this assignment the
            // constant document is no longer referenced here, because its values were already
            // copied as strings.
            doc = System.Xml.Linq.XDocument.Load(file);
            // The info file is split into five top-level areas: kommune, baugebiet,
            // sozialeinfrastruktur, szenarien and analyse. Their element names are looked up just
            // below.
            var root2 = doc.Element("fkrinfodata");

            System.Xml.Linq.XElement infokommune = root2.Element("kommune");

            // Info texts for the municipality module are grouped into struktur, demographie and
            // finanzen. The module-level text modulinfo_kommune sits directly under kommune.
            System.Xml.Linq.XElement infokommune_struktur = infokommune.Element("struktur");
            System.Xml.Linq.XElement infokommune_demographie = infokommune.Element("demographie");
            System.Xml.Linq.XElement infokommune_finanzen = infokommune.Element("finanzen");

            // The building-area info is split into five sub-sections. The grundstuecksverkehr
            // element is held in a variable with the short name infobaugebiet_gvz.
            System.Xml.Linq.XElement infobaugebiet = root2.Element("baugebiet");

            System.Xml.Linq.XElement infobaugebiet_spezifikation = infobaugebiet.Element("spezifikation");
            System.Xml.Linq.XElement infobaugebiet_flaechenbilanz = infobaugebiet.Element("flaechenbilanz");
            System.Xml.Linq.XElement infobaugebiet_kosten = infobaugebiet.Element("kosten");
            System.Xml.Linq.XElement infobaugebiet_gvz = infobaugebiet.Element("grundstuecksverkehr");
            System.Xml.Linq.XElement infobaugebiet_abschreibung = infobaugebiet.Element("abschreibung");

            // Each of the three facilities, Kinderkrippe, Kindergarten and Grundschule, has its
            // own sub-element, and each is read with the same six-field pattern further down.
            System.Xml.Linq.XElement infosozialeinfrastruktur = root2.Element("sozialeinfrastruktur");

            System.Xml.Linq.XElement infosozialeinfrastruktur_kinderkrippe = infosozialeinfrastruktur.Element("kinderkrippe");
            System.Xml.Linq.XElement infosozialeinfrastruktur_kindergarten = infosozialeinfrastruktur.Element("kindergarten");
            System.Xml.Linq.XElement infosozialeinfrastruktur_grundschule = infosozialeinfrastruktur.Element("grundschule");

            // Szenarien and analyse have no sub-sections, so all their texts are read directly
            // from these two elements.
            System.Xml.Linq.XElement infoszenarien = root2.Element("szenarien");
            System.Xml.Linq.XElement infoanalyse = root2.Element("analyse");

            // The module-level text is stored first, because it is later shown in the module's
            // info box rather than as the info for a single input field.
            infodata.modulinfo_kommune = infokommune.Element("modulinfo_kommune").Value;
            infodata.namederkommune = infokommune_struktur.Element("namederkommune").Value;
            infodata.verwaltungsstruktur = infokommune_struktur.Element("verwaltungsstruktur").Value;
            infodata.gesamtflaechederkommune = infokommune_struktur.Element("gesamtflaechederkommune").Value;
            infodata.anmerkungenkommune = infokommune_struktur.Element("anmerkungenkommune").Value;

            // The demographic texts cover current population, forecasts per age band and the
            // new-area share per age band, plus the assumed yearly population decline. Each is
            // copied verbatim.
            infodata.aktuelleeinwohnerzahlkommune = infokommune_demographie.Element("aktuelleeinwohnerzahlkommune").Value;
            infodata.aktuell_18bis65 = infokommune_demographie.Element("aktuell_18bis65").Value;
            infodata.prognostizierteeinwohnerzahlortsgemeinde = infokommune_demographie.Element("prognostizierteeinwohnerzahlortsgemeinde").Value;
            infodata.prognose_0bis2 = infokommune_demographie.Element("prognose_0bis2").Value;
            infodata.prognose_3bis5 = infokommune_demographie.Element("prognose_3bis5").Value;
            infodata.prognose_6bis10 = infokommune_demographie.Element("prognose_6bis10").Value;
            infodata.prognose_11bis17 = infokommune_demographie.Element("prognose_11bis17").Value;
            infodata.prognose_18bis65 = infokommune_demographie.Element("prognose_18bis65").Value;
            infodata.prognose_ueber65 = infokommune_demographie.Element("prognose_ueber65").Value;
            infodata.neubaugebietprozent_0bis2 = infokommune_demographie.Element("neubaugebietprozent_0bis2").Value;
            infodata.neubaugebietprozent_3bis5 = infokommune_demographie.Element("neubaugebietprozent_3bis5").Value;
            infodata.neubaugebietprozent_6bis10 = infokommune_demographie.Element("neubaugebietprozent_6bis10").Value;
            infodata.neubaugebietprozent_11bis17 = infokommune_demographie.Element("neubaugebietprozent_11bis17").Value;
            infodata.neubaugebietprozent_18bis65 = infokommune_demographie.Element("neubaugebietprozent_18bis65").Value;
            infodata.neubaugebietprozent_ueber65 = infokommune_demographie.Element("neubaugebietprozent_ueber65").Value;
            infodata.annahmebevoelkerungsrueckgangprojahr = infokommune_demographie.Element("annahmebevoelkerungsrueckgangprojahr").Value;

            // The finance texts mix interest rates, loan form, tax and allocation values. All of
            // them come from the single finanzen element read above.
            infodata.eigenkapitalquote = infokommune_finanzen.Element("eigenkapitalquote").Value;
            infodata.zinssatzfuerlangfristigekommunalkredite = infokommune_finanzen.Element("zinssatzfuerlangfristigekommunalkredite").Value;
            infodata.darlehensform = infokommune_finanzen.Element("darlehensform").Value;
            infodata.zinssatzkassenkredite = infokommune_finanzen.Element("zinssatzkassenkredite").Value;
            infodata.guthabenzins = infokommune_finanzen.Element("guthabenzins").Value;
            infodata.inflationsrate = infokommune_finanzen.Element("inflationsrate").Value;
            infodata.finanzstatusderkommune = infokommune_finanzen.Element("finanzstatusderkommune").Value;
            infodata.grundbetragfuerbedarfsmesszahl = infokommune_finanzen.Element("grundbetragfuerbedarfsmesszahl").Value;
            infodata.erhalteneranteileinkommensteuer = infokommune_finanzen.Element("erhalteneranteileinkommensteuer").Value;
            infodata.grundsteuerb = infokommune_finanzen.Element("grundsteuerb").Value;
            infodata.hebesatzgrundsteuerb = infokommune_finanzen.Element("hebesatzgrundsteuerb").Value;
            infodata.schluesselzuweisungena = infokommune_finanzen.Element("schluesselzuweisungena").Value;
            infodata.kreisumlagesatz = infokommune_finanzen.Element("kreisumlagesatz").Value;
            infodata.verbandsgemeindeumlagesatz = infokommune_finanzen.Element("verbandsgemeindeumlagesatz").Value;
            infodata.steuerkraftmesszahlueberlandesdurchschnitt = infokommune_finanzen.Element("steuerkraftmesszahlueberlandesdurchschnitt").Value;
            infodata.steuerkraftmesszahlueberlandesdurchschnittprozent = infokommune_finanzen.Element("steuerkraftmesszahlueberlandesdurchschnittprozent").Value;

            // Building-area texts start with the module text and the spezifikation entries such as
            // name, development variant and start values.
            infodata.modulinfo_baugebiet = infobaugebiet.Element("modulinfo_baugebiet").Value;
            infodata.baugebietname = infobaugebiet_spezifikation.Element("baugebietname").Value;
            infodata.entwicklungsvariante = infobaugebiet_spezifikation.Element("entwicklungsvariante").Value;
            infodata.entwicklungsbeginn = infobaugebiet_spezifikation.Element("entwicklungsbeginn").Value;
            infodata.voraussichtlicheraufsiedlungsbeginn = infobaugebiet_spezifikation.Element("voraussichtlicheraufsiedlungsbeginn").Value;
            infodata.artderbaugebietsentwicklung = infobaugebiet_spezifikation.Element("artderbaugebietsentwicklung").Value;
            infodata.anmerkungenbaugebiet = infobaugebiet_spezifikation.Element("anmerkungenbaugebiet").Value;
            // The flaechenbilanz texts cover gross and net building land, traffic, green and other
            // areas, density and residents per dwelling unit.
            infodata.bruttobauland = infobaugebiet_flaechenbilanz.Element("bruttobauland").Value;
            infodata.nettobauland = infobaugebiet_flaechenbilanz.Element("nettobauland").Value;
            infodata.verkehrsflaechen = infobaugebiet_flaechenbilanz.Element("verkehrsflaechen").Value;
            infodata.gruenflaechen = infobaugebiet_flaechenbilanz.Element("gruenflaechen").Value;
            infodata.kinderspielplaetze = infobaugebiet_flaechenbilanz.Element("kinderspielplaetze").Value;
            infodata.sonstigeflaechen = infobaugebiet_flaechenbilanz.Element("sonstigeflaechen").Value;
            infodata.bebauungsdichte = infobaugebiet_flaechenbilanz.Element("bebauungsdichte").Value;
            infodata.einwohnerjewohneinheit = infobaugebiet_flaechenbilanz.Element("einwohnerjewohneinheit").Value;
            infodata.erschliessungsbeitraegeschonerhoben = infobaugebiet_flaechenbilanz.Element("erschliessungsbeitraegeschonerhoben").Value;
            // Twelve municipal cost-share texts are read, one per cost group. The same twelve
            // groups appear three times in the suggestion file further down, once per financing
            // arrangement.
            infodata.kommunalerkostenanteil_verfahrenskosten = infobaugebiet_kosten.Element("kommunalerkostenanteil_verfahrenskosten").Value;
            infodata.kommunalerkostenanteil_ingenieursplanung = infobaugebiet_kosten.Element("kommunalerkostenanteil_ingenieursplanung").Value;
            infodata.kommunalerkostenanteil_innereerschliessung = infobaugebiet_kosten.Element("kommunalerkostenanteil_innereerschliessung").Value;
            infodata.kommunalerkostenanteil_aeussereerschliessung = infobaugebiet_kosten.Element("kommunalerkostenanteil_aeussereerschliessung").Value;
            infodata.kommunalerkostenanteil_oeffentlicheentwaesserung = infobaugebiet_kosten.Element("kommunalerkostenanteil_oeffentlicheentwaesserung").Value;
            infodata.kommunalerkostenanteil_gruenflaechen = infobaugebiet_kosten.Element("kommunalerkostenanteil_gruenflaechen").Value;
            infodata.kommunalerkostenanteil_kinderspielplaetze = infobaugebiet_kosten.Element("kommunalerkostenanteil_kinderspielplaetze").Value;
            infodata.kommunalerkostenanteil_sonderbauwerke = infobaugebiet_kosten.Element("kommunalerkostenanteil_sonderbauwerke").Value;
            infodata.kommunalerkostenanteil_wasser = infobaugebiet_kosten.Element("kommunalerkostenanteil_wasser").Value;
            infodata.kommunalerkostenanteil_abwasser = infobaugebiet_kosten.Element("kommunalerkostenanteil_abwasser").Value;
            infodata.kommunalerkostenanteil_oekologischerausgleicheinmalig = infobaugebiet_kosten.Element("kommunalerkostenanteil_oekologischerausgleicheinmalig").Value;
            infodata.kommunalerkostenanteil_oekologischerausgleichlaufend = infobaugebiet_kosten.Element("kommunalerkostenanteil_oekologischerausgleichlaufend").Value;
            // Several cost items come as an absolut and a relativ pair. Both texts are read so
            // that each of the two input fields has its own info.
            infodata.verwaltungskostenabsolut = infobaugebiet_kosten.Element("verwaltungskostenabsolut").Value;
            infodata.verwaltungskostenrelativ = infobaugebiet_kosten.Element("verwaltungskostenrelativ").Value;
            infodata.staedtebaulicheplanungkostenabsolut = infobaugebiet_kosten.Element("staedtebaulicheplanungkostenabsolut").Value;
            infodata.staedtebaulicheplanungkostenrelativ = infobaugebiet_kosten.Element("staedtebaulicheplanungkostenrelativ").Value;
            infodata.ingenieursplanungkostenabsolut = infobaugebiet_kosten.Element("ingenieursplanungkostenabsolut").Value;
            infodata.ingenieursplanungkostenrelativ = infobaugebiet_kosten.Element("ingenieursplanungkostenrelativ").Value;
            infodata.vermessungskostenabsolut = infobaugebiet_kosten.Element("vermessungskostenabsolut").Value;
            infodata.vermessungskostenrelativ = infobaugebiet_kosten.Element("vermessungskostenrelativ").Value;
            infodata.vorbereitendegutachtenkosten = infobaugebiet_kosten.Element("vorbereitendegutachtenkosten").Value;
            infodata.flaechennutzungsplankosten = infobaugebiet_kosten.Element("flaechennutzungsplankosten").Value;
            infodata.sonstigeverfahrenskosten = infobaugebiet_kosten.Element("sonstigeverfahrenskosten").Value;
            infodata.gesamtkostenumausbaubestehenderstrassen = infobaugebiet_kosten.Element("gesamtkostenumausbaubestehenderstrassen").Value;
            infodata.kostenumausbaubestehenderstrassenrelativ = infobaugebiet_kosten.Element("kostenumausbaubestehenderstrassenrelativ").Value;
            infodata.laengeumauszubauenderstrassen = infobaugebiet_kosten.Element("laengeumauszubauenderstrassen").Value;
            infodata.bauvonverkehrsanlagenkosten = infobaugebiet_kosten.Element("bauvonverkehrsanlagenkosten").Value;
            infodata.entwaesserungoeffentlicherflaechenkosten = infobaugebiet_kosten.Element("entwaesserungoeffentlicherflaechenkosten").Value;
            infodata.oeffentlichegruenundparkanlagenkosten = infobaugebiet_kosten.Element("oeffentlichegruenundparkanlagenkosten").Value;
            infodata.durchschnittlicherabstandlichtpunkte = infobaugebiet_kosten.Element("durchschnittlicherabstandlichtpunkte").Value;
            infodata.weitereverkehrsanlagenkosten = infobaugebiet_kosten.Element("weitereverkehrsanlagenkosten").Value;
            infodata.durchschnittlichestrassenbreite = infobaugebiet_kosten.Element("durchschnittlichestrassenbreite").Value;
            infodata.immissionslaermschutzkosten = infobaugebiet_kosten.Element("immissionslaermschutzkosten").Value;
            infodata.sonstigekosteninnereerschliessung = infobaugebiet_kosten.Element("sonstigekosteninnereerschliessung").Value;
            infodata.bauvonverkehrsanlagenausserhalbflaeche = infobaugebiet_kosten.Element("bauvonverkehrsanlagenausserhalbflaeche").Value;
            infodata.verkehrsanlagenausserhalbkosten = infobaugebiet_kosten.Element("verkehrsanlagenausserhalbkosten").Value;
            infodata.kinderspielplatzherstellungskosten = infobaugebiet_kosten.Element("kinderspielplatzherstellungskosten").Value;
            infodata.sonderbauwerkefuerentwaesserungkosten = infobaugebiet_kosten.Element("sonderbauwerkefuerentwaesserungkosten").Value;
            infodata.freilegungkosten = infobaugebiet_kosten.Element("freilegungkosten").Value;
            infodata.sonstigekostenaeussereerschliessung = infobaugebiet_kosten.Element("sonstigekostenaeussereerschliessung").Value;
            infodata.wasserherstellungskosten = infobaugebiet_kosten.Element("wasserherstellungskosten").Value;
            infodata.wasserbeherrschendereinfluss = infobaugebiet_kosten.Element("wasserbeherrschendereinfluss").Value;
            infodata.wasseranteilkommune = infobaugebiet_kosten.Element("wasseranteilkommune").Value;
            infodata.abwasserherstellungskosten = infobaugebiet_kosten.Element("abwasserherstellungskosten").Value;
            infodata.abwasserbeherrschendereinfluss = infobaugebiet_kosten.Element("abwasserbeherrschendereinfluss").Value;
            infodata.abwasseranteilkommune = infobaugebiet_kosten.Element("abwasseranteilkommune").Value;
            infodata.groessederkompensationsflaeche = infobaugebiet_kosten.Element("groessederkompensationsflaeche").Value;
            infodata.zuerwerbendekompensationsflaeche = infobaugebiet_kosten.Element("zuerwerbendekompensationsflaeche").Value;
            infodata.grundstueckspreiskompensationsflaeche = infobaugebiet_kosten.Element("grundstueckspreiskompensationsflaeche").Value;
            infodata.ausgleichsmassnahmeneinmaligekosten = infobaugebiet_kosten.Element("ausgleichsmassnahmeneinmaligekosten").Value;
            infodata.ausgleichsmassnahmenlaufendekosten = infobaugebiet_kosten.Element("ausgleichsmassnahmenlaufendekosten").Value;
            infodata.unterhaltderverkehrsflaechenkosten = infobaugebiet_kosten.Element("unterhaltderverkehrsflaechenkosten").Value;
            infodata.betriebbeleuchtungkosten = infobaugebiet_kosten.Element("betriebbeleuchtungkosten").Value;
            infodata.reinigungwinterdienstkosten = infobaugebiet_kosten.Element("reinigungwinterdienstkosten").Value;
            infodata.entwaesserungoeffentlicherverkehrsflaechenkosten = infobaugebiet_kosten.Element("entwaesserungoeffentlicherverkehrsflaechenkosten").Value;
            infodata.pflegeoeffentlichergruenflaechenkosten = infobaugebiet_kosten.Element("pflegeoeffentlichergruenflaechenkosten").Value;
            // The grundstuecksverkehr section covers land-readjustment procedure, purchase and
            // sale prices and the purchase obligation with its years and price.
            infodata.bodenordnungsverfahren = infobaugebiet_gvz.Element("bodenordnungsverfahren").Value;
            infodata.umlegungskosten = infobaugebiet_gvz.Element("umlegungskosten").Value;
            infodata.umlegungsvorteile = infobaugebiet_gvz.Element("umlegungsvorteile").Value;
            infodata.groessedurchumlegungzugefallenerflaechen = infobaugebiet_gvz.Element("groessedurchumlegungzugefallenerflaechen").Value;
            infodata.groessekommunalerflaechenbeiprojektbeginn = infobaugebiet_gvz.Element("groessekommunalerflaechenbeiprojektbeginn").Value;
            infodata.qmwerteingeworfenergrundstuecke = infobaugebiet_gvz.Element("qmwerteingeworfenergrundstuecke").Value;
            infodata.groessezuerwerbenderflaeche = infobaugebiet_gvz.Element("groessezuerwerbenderflaeche").Value;
            infodata.qmwertzuerwerbendergrundstuecke = infobaugebiet_gvz.Element("qmwertzuerwerbendergrundstuecke").Value;
            infodata.zuerwartenderverkaufspreisproqm = infobaugebiet_gvz.Element("zuerwartenderverkaufspreisproqm").Value;
            infodata.ankaufsverpflichtung = infobaugebiet_gvz.Element("ankaufsverpflichtung").Value;
            infodata.ankaufsverpflichtungnachwievielenjahren = infobaugebiet_gvz.Element("ankaufsverpflichtungnachwievielenjahren").Value;
            infodata.ankaufsverpflichtungpreis = infobaugebiet_gvz.Element("ankaufsverpflichtungpreis").Value;
            infodata.anmerkungenbaugebietgrundstuecksverkehr = infobaugebiet_gvz.Element("anmerkungenbaugebietgrundstuecksverkehr").Value;
            // Eleven depreciation texts are read, one per asset type. The suggestion file below
            // holds eleven matching values under the same element names.
            infodata.abschreibungstrassen = infobaugebiet_abschreibung.Element("abschreibungstrassen").Value;
            infodata.abschreibungbeleuchtung = infobaugebiet_abschreibung.Element("abschreibungbeleuchtung").Value;
            infodata.abschreibungentwaesserungsanlagen = infobaugebiet_abschreibung.Element("abschreibungentwaesserungsanlagen").Value;
            infodata.abschreibungsonstigeerschliessungsanlagen = infobaugebiet_abschreibung.Element("abschreibungsonstigeerschliessungsanlagen").Value;
            infodata.abschreibunggruenanlagen = infobaugebiet_abschreibung.Element("abschreibunggruenanlagen").Value;
            infodata.abschreibungkinderspielplatz = infobaugebiet_abschreibung.Element("abschreibungkinderspielplatz").Value;
            infodata.abschreibungwasserleitungen = infobaugebiet_abschreibung.Element("abschreibungwasserleitungen").Value;
            infodata.abschreibungabwasserkanal = infobaugebiet_abschreibung.Element("abschreibungabwasserkanal").Value;
            infodata.abschreibungsonderbauwerke = infobaugebiet_abschreibung.Element("abschreibungsonderbauwerke").Value;
            infodata.abschreibunggebaeudeteilmassiv = infobaugebiet_abschreibung.Element("abschreibunggebaeudeteilmassiv").Value;
            infodata.abschreibungoekologischerausgleich = infobaugebiet_abschreibung.Element("abschreibungoekologischerausgleich").Value;

            // Each facility block holds capacity, expansion cost per child, one-off and yearly
            // funding, running cost per child and group size. The prefixes kinderkrippe_, kiga_
            // and grundschule_ keep the three sets apart.
            infodata.modulinfo_sozialeinfrastruktur = infosozialeinfrastruktur.Element("modulinfo_sozialeinfrastruktur").Value;

            infodata.kinderkrippe_verfuegbarekapazitaet = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_verfuegbarekapazitaet").Value;
            infodata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind").Value;
            infodata.kinderkrippe_einmaligefoerderungen = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_einmaligefoerderungen").Value;
            infodata.kinderkrippe_betriebskostenprokind = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_betriebskostenprokind").Value;
            infodata.kinderkrippe_jaehrlichefoerderungprokind = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_jaehrlichefoerderungprokind").Value;
            infodata.kinderkrippe_gruppengroesse = infosozialeinfrastruktur_kinderkrippe.Element("kinderkrippe_gruppengroesse").Value;

            infodata.kiga_verfuegbarekapazitaet = infosozialeinfrastruktur_kindergarten.Element("kiga_verfuegbarekapazitaet").Value;
            infodata.kiga_kostenansatzerweiterungsmassnahmenprokind = infosozialeinfrastruktur_kindergarten.Element("kiga_kostenansatzerweiterungsmassnahmenprokind").Value;
            infodata.kiga_einmaligefoerderungen = infosozialeinfrastruktur_kindergarten.Element("kiga_einmaligefoerderungen").Value;
            infodata.kiga_betriebskostenprokind = infosozialeinfrastruktur_kindergarten.Element("kiga_betriebskostenprokind").Value;
            infodata.kiga_jaehrlichefoerderungprokind = infosozialeinfrastruktur_kindergarten.Element("kiga_jaehrlichefoerderungprokind").Value;
            infodata.kiga_gruppengroesse = infosozialeinfrastruktur_kindergarten.Element("kiga_gruppengroesse").Value;

            infodata.grundschule_verfuegbarekapazitaet = infosozialeinfrastruktur_grundschule.Element("grundschule_verfuegbarekapazitaet").Value;
            infodata.grundschule_kostenansatzerweiterungsmassnahmenprokind = infosozialeinfrastruktur_grundschule.Element("grundschule_kostenansatzerweiterungsmassnahmenprokind").Value;
            infodata.grundschule_einmaligefoerderungen = infosozialeinfrastruktur_grundschule.Element("grundschule_einmaligefoerderungen").Value;
            infodata.grundschule_betriebskostenprokind = infosozialeinfrastruktur_grundschule.Element("grundschule_betriebskostenprokind").Value;
            infodata.grundschule_jaehrlichefoerderungprokind = infosozialeinfrastruktur_grundschule.Element("grundschule_jaehrlichefoerderungprokind").Value;
            infodata.grundschule_gruppengroesse = infosozialeinfrastruktur_grundschule.Element("grundschule_gruppengroesse").Value;

            // The scenario texts include the module text, settlement-course values and, per
            // facility, ausbau, anzahlgruppen and the expansion cost figure.
            infodata.modulinfo_szenarien = infoszenarien.Element("modulinfo_szenarien").Value;

            infodata.binnenzuzugsquote = infoszenarien.Element("binnenzuzugsquote").Value;
            infodata.auslastungsgradzumende = infoszenarien.Element("auslastungsgradzumende").Value;
            infodata.aufsiedlungsverlauf = infoszenarien.Element("aufsiedlungsverlauf").Value;
            infodata.aufsiedlungmaximal = infoszenarien.Element("aufsiedlungmaximal").Value;

            infodata.kinderkrippe_ausbau = infoszenarien.Element("kinderkrippe_ausbau").Value;
            infodata.kinderkrippe_anzahlgruppen = infoszenarien.Element("kinderkrippe_anzahlgruppen").Value;
            infodata.kinderkrippe_kostenansatzerweiterungsmassnahmen = infoszenarien.Element("kinderkrippe_kostenansatzerweiterungsmassnahmen").Value;

            infodata.kiga_ausbau = infoszenarien.Element("kiga_ausbau").Value;
            infodata.kiga_anzahlgruppen = infoszenarien.Element("kiga_anzahlgruppen").Value;
            infodata.kiga_kostenansatzerweiterungsmassnahmen = infoszenarien.Element("kiga_kostenansatzerweiterungsmassnahmen").Value;

            infodata.grundschule_ausbau = infoszenarien.Element("grundschule_ausbau").Value;
            infodata.grundschule_anzahlgruppen = infoszenarien.Element("grundschule_anzahlgruppen").Value;
            infodata.grundschule_kostenansatzerweiterungsmassnahmen = infoszenarien.Element("grundschule_kostenansatzerweiterungsmassnahmen").Value;

            infodata.anmerkungenszenarien = infoszenarien.Element("anmerkungenszenarien").Value;

            // The analysis texts describe the result measures. Seven of them are copied into
            // overview tooltips below.
            infodata.modulinfo_analyse = infoanalyse.Element("modulinfo_analyse").Value;

            infodata.kapitalwert = infoanalyse.Element("kapitalwert").Value;
            infodata.internerzinsfuss = infoanalyse.Element("internerzinsfuss").Value;
            infodata.dynamischeamortisation = infoanalyse.Element("dynamischeamortisation").Value;
            infodata.gewinnverlust = infoanalyse.Element("gewinnverlust").Value;
            infodata.cashflow = infoanalyse.Element("cashflow").Value;
            infodata.cashflow_operativ = infoanalyse.Element("cashflow_operativ").Value;
            infodata.cashflow_finanziell = infoanalyse.Element("cashflow_finanziell").Value;
            infodata.cashflow_investiv = infoanalyse.Element("cashflow_investiv").Value;
            infodata.statischeamortisation = infoanalyse.Element("statischeamortisation").Value;

            //set info in control module tooltips
            modulkommune.txt_modulinfo.Text = infodata.modulinfo_kommune;
            // The four input modules each show their module-level text in a txt_modulinfo box. The
            // analysis module gets per-measure tooltips instead.
            modulbaugebiet.txt_modulinfo.Text = infodata.modulinfo_baugebiet;
            modulsozialeinfrastruktur.txt_modulinfo.Text = infodata.modulinfo_sozialeinfrastruktur;
            modulszenarien.txt_modulinfo.Text = infodata.modulinfo_szenarien;

            // Tooltips are attached to the brd_calltooltip_ borders of the overview control, not
            // to the value labels, so hovering the border shows the text.
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_kapitalwert.ToolTip = infodata.kapitalwert;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_dynamischeamortisation.ToolTip = infodata.dynamischeamortisation;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_gewinnverlust.ToolTip = infodata.gewinnverlust;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_cashflow.ToolTip = infodata.cashflow;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_cashflowoperativ.ToolTip = infodata.cashflow_operativ;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_cashflowfinanziell.ToolTip = infodata.cashflow_finanziell;
            modulanalyse.usrctrl_analyseuebersicht.brd_calltooltip_cashflowinvestiv.ToolTip = infodata.cashflow_investiv;
            #endregion read info data

            #region read suggest data
            //load suggest data
            file = fkrpath + "/modules/fkrsuggestdata.xml";
            // The suggestion file holds proposed values, ranges and source notes that the input
            // modules can offer. Each of its values is pulled out into a local first and then
            // written to suggestdata.
            doc = System.Xml.Linq.XDocument.Load(file);
            var root3 = doc.Element("fkrsuggestdata");

            #region definition_segments

            // The intern section holds values meant only for internal use. Only
            // intern_inflationsrate is read from it.
            System.Xml.Linq.XElement xdoc_intern = root3.Element("intern");

            System.Xml.Linq.XElement xdoc_kommune = root3.Element("kommune");
            System.Xml.Linq.XElement xdoc_kommunedemographie = xdoc_kommune.Element("demographie");
            System.Xml.Linq.XElement xdoc_kommunefinanzen = xdoc_kommune.Element("finanzen");

            // Each cost item below has its own element, which keeps the per-item min, max,
            // vorschlag, quelle and jahr children separate.
            System.Xml.Linq.XElement xdoc_baugebiet = root3.Element("baugebiet");
            System.Xml.Linq.XElement xdoc_baugebietflaechenbilanz = xdoc_baugebiet.Element("flaechenbilanz");
            System.Xml.Linq.XElement xdoc_baugebietkosten = xdoc_baugebiet.Element("kosten");
            // The cost-share element holds three sets of twelve shares each: plain
            // eigenentwicklung, eigenentwicklung with the _beitraegeerhoben suffix, and
            // staedtebaulichervertrag.
            System.Xml.Linq.XElement xdoc_baugebietkosten_kommunalekostenanteile = xdoc_baugebietkosten.Element("kommunalekostenanteile");
            System.Xml.Linq.XElement xdoc_baugebietkosten_verwaltungskosten = xdoc_baugebietkosten.Element("verwaltungskosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_ingenieursplanungkosten = xdoc_baugebietkosten.Element("ingenieursplanungkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_vermessungskosten = xdoc_baugebietkosten.Element("vermessungskosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_bauvonverkehrsanlagenkosten = xdoc_baugebietkosten.Element("bauvonverkehrsanlagenkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten = xdoc_baugebietkosten.Element("entwaesserungoeffentlicherflaechenkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten = xdoc_baugebietkosten.Element("oeffentlichegruenundparkanlagenkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ = xdoc_baugebietkosten.Element("kostenumausbaubestehenderstrassenrelativ");
            System.Xml.Linq.XElement xdoc_baugebietkosten_kinderspielplatzherstellungskosten = xdoc_baugebietkosten.Element("kinderspielplatzherstellungskosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_wasserherstellungskosten = xdoc_baugebietkosten.Element("wasserherstellungskosten");
            // Wastewater construction costs exist in two variants, mischsystem and trennsystem,
            // each with its own range, source and year.
            System.Xml.Linq.XElement xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem = xdoc_baugebietkosten.Element("abwasserherstellungskosten_mischsystem");
            System.Xml.Linq.XElement xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem = xdoc_baugebietkosten.Element("abwasserherstellungskosten_trennsystem");
            System.Xml.Linq.XElement xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten = xdoc_baugebietkosten.Element("ausgleichsmassnahmeneinmaligekosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten = xdoc_baugebietkosten.Element("ausgleichsmassnahmenlaufendekosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten = xdoc_baugebietkosten.Element("unterhaltderverkehrsflaechenkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_betriebbeleuchtungkosten = xdoc_baugebietkosten.Element("betriebbeleuchtungkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_reinigungwinterdienstkosten = xdoc_baugebietkosten.Element("reinigungwinterdienstkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten = xdoc_baugebietkosten.Element("entwaesserungoeffentlicherverkehrsflaechenkosten");
            System.Xml.Linq.XElement xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten = xdoc_baugebietkosten.Element("pflegeoeffentlichergruenflaechenkosten");
            System.Xml.Linq.XElement xdoc_baugebietabschreibung = xdoc_baugebiet.Element("abschreibung");

            // The six social-infrastructure elements split each facility into a herstellung and a
            // betrieb cost range. Group sizes sit directly under sozialeinfrastruktur.
            System.Xml.Linq.XElement xdoc_sozeinrichtung = root3.Element("sozialeinfrastruktur");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_krippe_herstellung = xdoc_sozeinrichtung.Element("kinderkrippe_herstellung");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_krippe_betrieb = xdoc_sozeinrichtung.Element("kinderkrippe_betrieb");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_kiga_herstellung = xdoc_sozeinrichtung.Element("kiga_herstellung");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_kiga_betrieb = xdoc_sozeinrichtung.Element("kiga_betrieb");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_grundschule_herstellung = xdoc_sozeinrichtung.Element("grundschule_herstellung");
            System.Xml.Linq.XElement xdoc_sozeinrichtung_grundschule_betrieb = xdoc_sozeinrichtung.Element("grundschule_betrieb");

            System.Xml.Linq.XElement xdoc_szenarien = root3.Element("szenarien");

            #endregion definition_segments

            #region extracting_values
            double xdoc_intern_inflationsrate = ToDouble(xdoc_intern.Element("intern_inflationsrate").Value);

            // Five age bands are read for the start of settlement, from 0–2 up to 18–65. Unlike
            // the constant data, the suggestion file has no over-65 share here.
            double xdoc_kommunedemographie_neub_beg_b1 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_beginn_anteil_0bis2").Value);
            double xdoc_kommunedemographie_neub_beg_b2 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_beginn_anteil_3bis5").Value);
            double xdoc_kommunedemographie_neub_beg_b3 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_beginn_anteil_6bis10").Value);
            double xdoc_kommunedemographie_neub_beg_b4 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_beginn_anteil_11bis17").Value);
            double xdoc_kommunedemographie_neub_beg_b5 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_beginn_anteil_18bis65").Value);
            // The end-of-settlement shares use the same five bands, so each band has a begin and
            // an end proposal.
            double xdoc_kommunedemographie_neu_end_b1 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_ende_anteil_0bis2").Value);
            double xdoc_kommunedemographie_neu_end_b2 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_ende_anteil_3bis5").Value);
            double xdoc_kommunedemographie_neu_end_b3 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_ende_anteil_6bis10").Value);
            double xdoc_kommunedemographie_neu_end_b4 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_ende_anteil_11bis17").Value);
            double xdoc_kommunedemographie_neu_end_b5 = ToDouble(xdoc_kommunedemographie.Element("neubaugebiet_ende_anteil_18bis65").Value);
            // The proposed yearly population decline is a single value. It is passed on below with
            // the "%" unit like the age shares.
            double xdoc_kommunedemographie_bevrueg_inp = ToDouble(xdoc_kommunedemographie.Element("bevoelkerungsrueckgangprojahr").Value);

            double xdoc_kommunefinanzen_infl_rate = ToDouble(xdoc_kommunefinanzen.Element("inflationsrate").Value);

            string xdoc_baugebietflaechenv0_ntbld = xdoc_baugebietflaechenbilanz.Element("innenentwicklungohneneuordnung_nettobauland").Value;
            string xdoc_baugebietflaechenv0_vkflch = xdoc_baugebietflaechenbilanz.Element("innenentwicklungohneneuordnung_verkehrsflaechen").Value;
            string xdoc_baugebietflaechenv1_ntbld = xdoc_baugebietflaechenbilanz.Element("innenentwicklungmitneuordnung_nettobauland").Value;
            string xdoc_baugebietflaechenv1_vkflch = xdoc_baugebietflaechenbilanz.Element("innenentwicklungmitneuordnung_verkehrsflaechen").Value;
            string xdoc_baugebietflaechenv2_ntbld = xdoc_baugebietflaechenbilanz.Element("siedlungsergaenzung_nettobauland").Value;
            string xdoc_baugebietflaechenv2_vkflch = xdoc_baugebietflaechenbilanz.Element("siedlungsergaenzung_verkehrsflaechen").Value;
            string xdoc_baugebietflaechenv3_ntbld = xdoc_baugebietflaechenbilanz.Element("neubaugebiet_nettobauland").Value;
            string xdoc_baugebietflaechenv3_vkflch = xdoc_baugebietflaechenbilanz.Element("neubaugebiet_verkehrsflaechen").Value;

            // Suffixes _b1 to _b12 number the twelve cost groups in a fixed order, from
            // verfahrenskosten through oekologischerausgleichlaufend. The numbering lines up with
            // the assignment block further down.
            double xdoc_baugebietkommanteil_verfahr_eigenentwk_b1 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_verfahrenskosten_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_inplng_eigenentwk_b2 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_ingenieursplanung_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_inereschl_eigenentwk_b3 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_innereerschliessung_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_aereschl_eigenentwk_b4 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_oeffetwasr_eigenentwk_b5 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_gruenflch_eigenentwk_b6 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_gruenflaechen_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_kinderspielpl_eigenentwk_b7 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_sonderbauwrk_eigenentwk_b8 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_sonderbauwerke_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_wasr_eigenentwk_b9 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_wasser_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_abwasr_eigenentwk_b10 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_abwasser_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_okologausgzeil_eigenentwk_b11 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung").Value);
            double xdoc_baugebietkommanteil_okologausglfd_eigenentwk_b12 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung").Value);

            // This second set of twelve is read from elements ending in _beitraegeerhoben, using
            // the same twelve cost groups as the set above.
            double xdoc_baugebietkommanteil_verfahr_eigenentwkbever_b1 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_inplng_eigenentwkbever_b2 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_inereschl_eigenentwkbever_b3 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_aereschl_eigenentwkbever_b4 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_oeffetwasr_eigenentwkbever_b5 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_gruenflch_eigenentwkbever_b6 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_kinderspielpl_eigenentwkbever_b7 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_sonderbauwrk_eigenentwkbever_b8 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_wasr_eigenentwkbever_b9 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_abwasr_eigenentwkbever_b10 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_okologausgzeil_eigenentwkbever_b11 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben").Value);
            double xdoc_baugebietkommanteil_okologausglfd_eigenentwkbever_b12 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben").Value);

            // The third set of twelve reads the staedtebaulichervertrag variants. It completes the
            // three financing arrangements that each carry a full set of shares.
            double xdoc_baugebietkommanteil_verfahr_stbauvt_b1 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_inplng_stbauvt_b2 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_inereschl_stbauvt_b3 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_aereschl_stbauvt_b4 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_oeffetwasr_stbauvt_b5 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_gruenflch_stbauvt_b6 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_kinderspielpl_stbauvt_b7 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_sonderbauwrk_stbauvt_b8 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_wasr_stbauvt_b9 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_wasser_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_abwasr_stbauvt_b10 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_abwasser_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_okologausgzeil_stbauvt_b11 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag").Value);
            double xdoc_baugebietkommanteil_okologausglfd_stbauvt_b12 = ToDouble(xdoc_baugebietkosten_kommunalekostenanteile.Element("kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag").Value);
            // In every range block, b0 holds min, b1 holds max and b2 holds vorschlag. Because the
            // assignments below write min, vorschlag and max in that order, b2 goes to _vorschlag
            // and b1 goes to _max.
            double xdoc_baugebietkost_verwltung_b0 = ToDouble(xdoc_baugebietkosten_verwaltungskosten.Element("min").Value);
            double xdoc_baugebietkost_verwltung_b1 = ToDouble(xdoc_baugebietkosten_verwaltungskosten.Element("max").Value);
            double xdoc_baugebietkost_verwltung_b2 = ToDouble(xdoc_baugebietkosten_verwaltungskosten.Element("vorschlag").Value);
            // The source note stays as text and is copied to suggestdata unchanged. It is not
            // converted like the numbers around it.
            string xdoc_baugebietkost_verwltung_src = xdoc_baugebietkosten_verwaltungskosten.Element("quelle").Value;
            // The year is read as a number so it can be passed to suggestdata_datenaufbereitung.
            // Further down it is turned back into text with double.ToString for the _jahr field.
            double xdoc_baugebietkost_verwltung_year = ToDouble(xdoc_baugebietkosten_verwaltungskosten.Element("jahr").Value);

            double xdoc_baugebietkost_ingnplg_b0 = ToDouble(xdoc_baugebietkosten_ingenieursplanungkosten.Element("min").Value);
            double xdoc_baugebietkost_ingnplg_b1 = ToDouble(xdoc_baugebietkosten_ingenieursplanungkosten.Element("max").Value);
            double xdoc_baugebietkost_ingnplg_b2 = ToDouble(xdoc_baugebietkosten_ingenieursplanungkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_ingnplg_src = xdoc_baugebietkosten_ingenieursplanungkosten.Element("quelle").Value;
            double xdoc_baugebietkost_ingnplg_year = ToDouble(xdoc_baugebietkosten_ingenieursplanungkosten.Element("jahr").Value);

            double xdoc_baugebietkost_vermsg_b0 = ToDouble(xdoc_baugebietkosten_vermessungskosten.Element("min").Value);
            double xdoc_baugebietkost_vermsg_b1 = ToDouble(xdoc_baugebietkosten_vermessungskosten.Element("max").Value);
            double xdoc_baugebietkost_vermsg_b2 = ToDouble(xdoc_baugebietkosten_vermessungskosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_vermsg_src = xdoc_baugebietkosten_vermessungskosten.Element("quelle").Value;
            double xdoc_baugebietkost_vermsg_year = ToDouble(xdoc_baugebietkosten_vermessungskosten.Element("jahr").Value);

            double xdoc_baugebietkost_bauvtkehrsanlg_b0 = ToDouble(xdoc_baugebietkosten_bauvonverkehrsanlagenkosten.Element("min").Value);
            double xdoc_baugebietkost_bauvtkehrsanlg_b1 = ToDouble(xdoc_baugebietkosten_bauvonverkehrsanlagenkosten.Element("max").Value);
            double xdoc_baugebietkost_bauvtkehrsanlg_b2 = ToDouble(xdoc_baugebietkosten_bauvonverkehrsanlagenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_bauvtkehrsanlg_src = xdoc_baugebietkosten_bauvonverkehrsanlagenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_bauvtkehrsanlg_year = ToDouble(xdoc_baugebietkosten_bauvonverkehrsanlagenkosten.Element("jahr").Value);

            double xdoc_baugebietkost_entwaesserungoeffflchnkst_b0 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten.Element("min").Value);
            double xdoc_baugebietkost_entwaesserungoeffflchnkst_b1 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten.Element("max").Value);
            double xdoc_baugebietkost_entwaesserungoeffflchnkst_b2 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_entwaesserungoeffflchnkst_src = xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_entwaesserungoeffflchnkst_year = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherflaechenkosten.Element("jahr").Value);

            double xdoc_baugebietkost_gruenparkkst_b0 = ToDouble(xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten.Element("min").Value);
            double xdoc_baugebietkost_gruenparkkst_b1 = ToDouble(xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten.Element("max").Value);
            double xdoc_baugebietkost_gruenparkkst_b2 = ToDouble(xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_gruenparkkst_src = xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_gruenparkkst_year = ToDouble(xdoc_baugebietkosten_oeffentlichegruenundparkanlagenkosten.Element("jahr").Value);

            double xdoc_baugebietkost_kststrsausbau_b0 = ToDouble(xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ.Element("min").Value);
            double xdoc_baugebietkost_kststrsausbau_b1 = ToDouble(xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ.Element("max").Value);
            double xdoc_baugebietkost_kststrsausbau_b2 = ToDouble(xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ.Element("vorschlag").Value);
            string xdoc_baugebietkost_kststrsausbau_src = xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ.Element("quelle").Value;
            double xdoc_baugebietkost_kststrsausbau_year = ToDouble(xdoc_baugebietkosten_kostenumausbaubestehenderstrassenrelativ.Element("jahr").Value);

            double xdoc_baugebietkost_kinderspielpkst_b0 = ToDouble(xdoc_baugebietkosten_kinderspielplatzherstellungskosten.Element("min").Value);
            double xdoc_baugebietkost_kinderspielpkst_b1 = ToDouble(xdoc_baugebietkosten_kinderspielplatzherstellungskosten.Element("max").Value);
            double xdoc_baugebietkost_kinderspielpkst_b2 = ToDouble(xdoc_baugebietkosten_kinderspielplatzherstellungskosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_kinderspielpkst_src = xdoc_baugebietkosten_kinderspielplatzherstellungskosten.Element("quelle").Value;
            double xdoc_baugebietkost_kinderspielpkst_year = ToDouble(xdoc_baugebietkosten_kinderspielplatzherstellungskosten.Element("jahr").Value);

            double xdoc_baugebietkost_wasskst_b0 = ToDouble(xdoc_baugebietkosten_wasserherstellungskosten.Element("min").Value);
            double xdoc_baugebietkost_wasskst_b1 = ToDouble(xdoc_baugebietkosten_wasserherstellungskosten.Element("max").Value);
            double xdoc_baugebietkost_wasskst_b2 = ToDouble(xdoc_baugebietkosten_wasserherstellungskosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_wasskst_src = xdoc_baugebietkosten_wasserherstellungskosten.Element("quelle").Value;
            double xdoc_baugebietkost_wasskst_year = ToDouble(xdoc_baugebietkosten_wasserherstellungskosten.Element("jahr").Value);

            double xdoc_baugebietkost_abwasskst_mschs_b0 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem.Element("min").Value);
            double xdoc_baugebietkost_abwasskst_mschs_b1 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem.Element("max").Value);
            double xdoc_baugebietkost_abwasskst_mschs_b2 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem.Element("vorschlag").Value);
            string xdoc_baugebietkost_abwasskst_mschs_src = xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem.Element("quelle").Value;
            double xdoc_baugebietkost_abwasskst_mschs_year = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_mischsystem.Element("jahr").Value);

            double xdoc_baugebietkost_abwasskst_trnns_b0 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem.Element("min").Value);
            double xdoc_baugebietkost_abwasskst_trnns_b1 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem.Element("max").Value);
            double xdoc_baugebietkost_abwasskst_trnns_b2 = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem.Element("vorschlag").Value);
            string xdoc_baugebietkost_abwasskst_trnns_src = xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem.Element("quelle").Value;
            double xdoc_baugebietkost_abwasskst_trnns_year = ToDouble(xdoc_baugebietkosten_abwasserherstellungskosten_trennsystem.Element("jahr").Value);

            double xdoc_baugebietkost_ausgsmasseinmalkost_b0 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten.Element("min").Value);
            double xdoc_baugebietkost_ausgsmasseinmalkost_b1 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten.Element("max").Value);
            double xdoc_baugebietkost_ausgsmasseinmalkost_b2 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_ausgsmasseinmalkost_src = xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten.Element("quelle").Value;
            double xdoc_baugebietkost_ausgsmasseinmalkost_year = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmeneinmaligekosten.Element("jahr").Value);

            double xdoc_baugebietkost_ausgsmaselaufenkost_b0 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten.Element("min").Value);
            double xdoc_baugebietkost_ausgsmaselaufenkost_b1 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten.Element("max").Value);
            double xdoc_baugebietkost_ausgsmaselaufenkost_b2 = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_ausgsmaselaufenkost_src = xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten.Element("quelle").Value;
            double xdoc_baugebietkost_ausgsmaselaufenkost_year = ToDouble(xdoc_baugebietkosten_ausgleichsmassnahmenlaufendekosten.Element("jahr").Value);

            double xdoc_baugebietkost_untrhvrkehrfchnkst_b0 = ToDouble(xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten.Element("min").Value);
            double xdoc_baugebietkost_untrhvrkehrfchnkst_b1 = ToDouble(xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten.Element("max").Value);
            double xdoc_baugebietkost_untrhvrkehrfchnkst_b2 = ToDouble(xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_untrhvrkehrfchnkst_src = xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_untrhvrkehrfchnkst_year = ToDouble(xdoc_baugebietkosten_unterhaltderverkehrsflaechenkosten.Element("jahr").Value);

            double xdoc_baugebietkost_betblchtkst_b0 = ToDouble(xdoc_baugebietkosten_betriebbeleuchtungkosten.Element("min").Value);
            double xdoc_baugebietkost_betblchtkst_b1 = ToDouble(xdoc_baugebietkosten_betriebbeleuchtungkosten.Element("max").Value);
            double xdoc_baugebietkost_betblchtkst_b2 = ToDouble(xdoc_baugebietkosten_betriebbeleuchtungkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_betblchtkst_src = xdoc_baugebietkosten_betriebbeleuchtungkosten.Element("quelle").Value;
            double xdoc_baugebietkost_betblchtkst_year = ToDouble(xdoc_baugebietkosten_betriebbeleuchtungkosten.Element("jahr").Value);

            double xdoc_baugebietkost_reinigwinterdskst_b0 = ToDouble(xdoc_baugebietkosten_reinigungwinterdienstkosten.Element("min").Value);
            double xdoc_baugebietkost_reinigwinterdskst_b1 = ToDouble(xdoc_baugebietkosten_reinigungwinterdienstkosten.Element("max").Value);
            double xdoc_baugebietkost_reinigwinterdskst_b2 = ToDouble(xdoc_baugebietkosten_reinigungwinterdienstkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_reinigwinterdskst_src = xdoc_baugebietkosten_reinigungwinterdienstkosten.Element("quelle").Value;
            double xdoc_baugebietkost_reinigwinterdskst_year = ToDouble(xdoc_baugebietkosten_reinigungwinterdienstkosten.Element("jahr").Value);

            double xdoc_baugebietkost_entwvrkehrfchnkst_b0 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten.Element("min").Value);
            double xdoc_baugebietkost_entwvrkehrfchnkst_b1 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten.Element("max").Value);
            double xdoc_baugebietkost_entwvrkehrfchnkst_b2 = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_entwvrkehrfchnkst_src = xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_entwvrkehrfchnkst_year = ToDouble(xdoc_baugebietkosten_entwaesserungoeffentlicherverkehrsflaechenkosten.Element("jahr").Value);

            double xdoc_baugebietkost_pflgoffgrnflchnkst_b0 = ToDouble(xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten.Element("min").Value);
            double xdoc_baugebietkost_pflgoffgrnflchnkst_b1 = ToDouble(xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten.Element("max").Value);
            double xdoc_baugebietkost_pflgoffgrnflchnkst_b2 = ToDouble(xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten.Element("vorschlag").Value);
            string xdoc_baugebietkost_pflgoffgrnflchnkst_src = xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten.Element("quelle").Value;
            double xdoc_baugebietkost_pflgoffgrnflchnkst_year = ToDouble(xdoc_baugebietkosten_pflegeoeffentlichergruenflaechenkosten.Element("jahr").Value);

            // The depreciation proposals have no range, source or year, only one number per asset
            // type. They are passed on with year 0 and the unit "Jahre".
            double xdoc_baugebietabschrstrs = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungstrassen").Value);
            double xdoc_baugebietabschrbeleuchtung = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungbeleuchtung").Value);
            double xdoc_baugebietabschrentw = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungentwaesserungsanlagen").Value);
            double xdoc_baugebietabschrsonstigerschl = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungsonstigeerschliessungsanlagen").Value);
            double xdoc_baugebietabschrgruenanl = ToDouble(xdoc_baugebietabschreibung.Element("abschreibunggruenanlagen").Value);
            double xdoc_baugebietabschrkinderspl = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungkinderspielplatz").Value);
            double xdoc_baugebietabschrwasserl = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungwasserleitungen").Value);
            double xdoc_baugebietabschrabsskanal = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungabwasserkanal").Value);
            double xdoc_baugebietabschrsonderbau = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungsonderbauwerke").Value);
            double xdoc_baugebietabschrgemasssiv = ToDouble(xdoc_baugebietabschreibung.Element("abschreibunggebaeudeteilmassiv").Value);
            double xdoc_baugebietabschroekoausg = ToDouble(xdoc_baugebietabschreibung.Element("abschreibungoekologischerausgleich").Value);

            // The facility cost blocks follow the same min, max, vorschlag, quelle and jahr
            // pattern as the building-area costs: krippe herstellung and betrieb first, then kiga,
            // then grundschule.
            double xdoc_sozeinrichtung_krippe_herst_b0 = ToDouble(xdoc_sozeinrichtung_krippe_herstellung.Element("min").Value);
            double xdoc_sozeinrichtung_krippe_herst_b1 = ToDouble(xdoc_sozeinrichtung_krippe_herstellung.Element("max").Value);
            double xdoc_sozeinrichtung_krippe_herst_b2 = ToDouble(xdoc_sozeinrichtung_krippe_herstellung.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_krippe_herst_src = xdoc_sozeinrichtung_krippe_herstellung.Element("quelle").Value;
            double xdoc_sozeinrichtung_krippe_herst_year = ToDouble(xdoc_sozeinrichtung_krippe_herstellung.Element("jahr").Value);

            double xdoc_sozeinrichtung_krippe_betr_b0 = ToDouble(xdoc_sozeinrichtung_krippe_betrieb.Element("min").Value);
            double xdoc_sozeinrichtung_krippe_betr_b1 = ToDouble(xdoc_sozeinrichtung_krippe_betrieb.Element("max").Value);
            double xdoc_sozeinrichtung_krippe_betr_b2 = ToDouble(xdoc_sozeinrichtung_krippe_betrieb.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_krippe_betr_src = xdoc_sozeinrichtung_krippe_betrieb.Element("quelle").Value;
            double xdoc_sozeinrichtung_krippe_betr_year = ToDouble(xdoc_sozeinrichtung_krippe_betrieb.Element("jahr").Value);

            // Group sizes are single numbers read straight from the social-infrastructure element,
            // without a range.
            double xdoc_sozeinrichtung_krippe_gruppgr = ToDouble(xdoc_sozeinrichtung.Element("kinderkrippe_gruppengroesse").Value);

            double xdoc_sozeinrichtung_kiga_herst_b0 = ToDouble(xdoc_sozeinrichtung_kiga_herstellung.Element("min").Value);
            double xdoc_sozeinrichtung_kiga_herst_b1 = ToDouble(xdoc_sozeinrichtung_kiga_herstellung.Element("max").Value);
            double xdoc_sozeinrichtung_kiga_herst_b2 = ToDouble(xdoc_sozeinrichtung_kiga_herstellung.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_kiga_herst_src = xdoc_sozeinrichtung_kiga_herstellung.Element("quelle").Value;
            double xdoc_sozeinrichtung_kiga_herst_year = ToDouble(xdoc_sozeinrichtung_kiga_herstellung.Element("jahr").Value);

            double xdoc_sozeinrichtung_kiga_betr_b0 = ToDouble(xdoc_sozeinrichtung_kiga_betrieb.Element("min").Value);
            double xdoc_sozeinrichtung_kiga_betr_b1 = ToDouble(xdoc_sozeinrichtung_kiga_betrieb.Element("max").Value);
            double xdoc_sozeinrichtung_kiga_betr_b2 = ToDouble(xdoc_sozeinrichtung_kiga_betrieb.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_kiga_betr_src = xdoc_sozeinrichtung_kiga_betrieb.Element("quelle").Value;
            double xdoc_sozeinrichtung_kiga_betr_year = ToDouble(xdoc_sozeinrichtung_kiga_betrieb.Element("jahr").Value);

            double xdoc_sozeinrichtung_kiga_gruppgr = ToDouble(xdoc_sozeinrichtung.Element("kiga_gruppengroesse").Value);

            double xdoc_sozeinrichtung_grundsch_herst_b0 = ToDouble(xdoc_sozeinrichtung_grundschule_herstellung.Element("min").Value);
            double xdoc_sozeinrichtung_grundsch_herst_b1 = ToDouble(xdoc_sozeinrichtung_grundschule_herstellung.Element("max").Value);
            double xdoc_sozeinrichtung_grundsch_herst_b2 = ToDouble(xdoc_sozeinrichtung_grundschule_herstellung.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_grundsch_herst_src = xdoc_sozeinrichtung_grundschule_herstellung.Element("quelle").Value;
            double xdoc_sozeinrichtung_grundsch_herst_year = ToDouble(xdoc_sozeinrichtung_grundschule_herstellung.Element("jahr").Value);

            double xdoc_sozeinrichtung_grundsch_betr_b0 = ToDouble(xdoc_sozeinrichtung_grundschule_betrieb.Element("min").Value);
            double xdoc_sozeinrichtung_grundsch_betr_b1 = ToDouble(xdoc_sozeinrichtung_grundschule_betrieb.Element("max").Value);
            double xdoc_sozeinrichtung_grundsch_betr_b2 = ToDouble(xdoc_sozeinrichtung_grundschule_betrieb.Element("vorschlag").Value);
            string xdoc_sozeinrichtung_grundsch_betr_src = xdoc_sozeinrichtung_grundschule_betrieb.Element("quelle").Value;
            double xdoc_sozeinrichtung_grundsch_betr_year = ToDouble(xdoc_sozeinrichtung_grundschule_betrieb.Element("jahr").Value);

            double xdoc_sozeinrichtung_gruns_gruppgr = ToDouble(xdoc_sozeinrichtung.Element("grundschule_gruppengroesse").Value);

            // The scenario expansion budget is kept as raw text, like the area-balance proposals,
            // and copied to suggestdata unchanged.
            string xdoc_szenarien_budget = xdoc_szenarien.Element("sozausbau_kostenansatzerweiterungsmassnahmen").Value;
            #endregion extracting_values

            #region writing_suggest_content
            //intern
            suggestdata.intern_inflationsrate = xdoc_intern_inflationsrate;

            //kommune

            //kommune demographie
            suggestdata.neubaugebiet_beginn_anteil_0bis2 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neub_beg_b1, 0, false, "%");
            // All demographic proposals go through suggestdata_datenaufbereitung with year 0,
            // false and "%". Only the value changes from line to line, so a new age band needs
            // just one more line of the same form.
            suggestdata.neubaugebiet_beginn_anteil_3bis5 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neub_beg_b2, 0, false, "%");
            suggestdata.neubaugebiet_beginn_anteil_6bis10 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neub_beg_b3, 0, false, "%");
            suggestdata.neubaugebiet_beginn_anteil_11bis17 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neub_beg_b4, 0, false, "%");
            suggestdata.neubaugebiet_beginn_anteil_18bis65 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neub_beg_b5, 0, false, "%");
            suggestdata.neubaugebiet_ende_anteil_0bis2 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neu_end_b1, 0, false, "%");
            suggestdata.neubaugebiet_ende_anteil_3bis5 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neu_end_b2, 0, false, "%");
            suggestdata.neubaugebiet_ende_anteil_6bis10 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neu_end_b3, 0, false, "%");
            suggestdata.neubaugebiet_ende_anteil_11bis17 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neu_end_b4, 0, false, "%");
            suggestdata.neubaugebiet_ende_anteil_18bis65 = suggestdata_datenaufbereitung(xdoc_kommunedemographie_neu_end_b5, 0, false, "%");
            // The population-decline proposal uses the same arguments as the age shares, so it
            // gets the same treatment and the same "%" unit.
            suggestdata.bevoelkerungsrueckgangprojahr = suggestdata_datenaufbereitung(xdoc_kommunedemographie_bevrueg_inp, 0, false, "%");

            //kommune finanzen
            suggestdata.inflationsrate = suggestdata_datenaufbereitung(xdoc_kommunefinanzen_infl_rate, 0, false, "%");

            //bedarfe baugebiet
            suggestdata.innenentwicklungohneneuordnung_nettobauland = xdoc_baugebietflaechenv0_ntbld;
            // The area proposals for the four development variants go straight from the string
            // locals into suggestdata, in pairs of nettobauland and verkehrsflaechen.
            suggestdata.innenentwicklungohneneuordnung_verkehrsflaechen = xdoc_baugebietflaechenv0_vkflch;
            suggestdata.innenentwicklungmitneuordnung_nettobauland = xdoc_baugebietflaechenv1_ntbld;
            suggestdata.innenentwicklungmitneuordnung_verkehrsflaechen = xdoc_baugebietflaechenv1_vkflch;
            suggestdata.siedlungsergaenzung_nettobauland = xdoc_baugebietflaechenv2_ntbld;
            suggestdata.siedlungsergaenzung_verkehrsflaechen = xdoc_baugebietflaechenv2_vkflch;
            suggestdata.neubaugebiet_nettobauland = xdoc_baugebietflaechenv3_ntbld;
            suggestdata.neubaugebiet_verkehrsflaechen = xdoc_baugebietflaechenv3_vkflch;

            //kommunale Kostenanteile
            suggestdata.kommunalerkostenanteil_verfahrenskosten_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_verfahr_eigenentwk_b1, 0, true, "%");
            // Unlike the demographic shares, the municipal cost shares pass true as the third
            // argument, still with year 0 and "%".
            suggestdata.kommunalerkostenanteil_ingenieursplanung_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inplng_eigenentwk_b2, 0, true, "%");
            suggestdata.kommunalerkostenanteil_innereerschliessung_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inereschl_eigenentwk_b3, 0, true, "%");
            suggestdata.kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_aereschl_eigenentwk_b4, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_oeffetwasr_eigenentwk_b5, 0, true, "%");
            suggestdata.kommunalerkostenanteil_gruenflaechen_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_gruenflch_eigenentwk_b6, 0, true, "%");
            suggestdata.kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_kinderspielpl_eigenentwk_b7, 0, true, "%");
            suggestdata.kommunalerkostenanteil_sonderbauwerke_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_sonderbauwrk_eigenentwk_b8, 0, true, "%");
            suggestdata.kommunalerkostenanteil_wasser_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_wasr_eigenentwk_b9, 0, true, "%");
            suggestdata.kommunalerkostenanteil_abwasser_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_abwasr_eigenentwk_b10, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausgzeil_eigenentwk_b11, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausglfd_eigenentwk_b12, 0, true, "%");

            // The _beitraegeerhoben set uses the identical call pattern, so these twelve entries
            // differ from the set above only in their source values and target fields.
            suggestdata.kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_verfahr_eigenentwkbever_b1, 0, true, "%");
            suggestdata.kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inplng_eigenentwkbever_b2, 0, true, "%");
            suggestdata.kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inereschl_eigenentwkbever_b3, 0, true, "%");
            suggestdata.kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_aereschl_eigenentwkbever_b4, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_oeffetwasr_eigenentwkbever_b5, 0, true, "%");
            suggestdata.kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_gruenflch_eigenentwkbever_b6, 0, true, "%");
            suggestdata.kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_kinderspielpl_eigenentwkbever_b7, 0, true, "%");
            suggestdata.kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_sonderbauwrk_eigenentwkbever_b8, 0, true, "%");
            suggestdata.kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_wasr_eigenentwkbever_b9, 0, true, "%");
            suggestdata.kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_abwasr_eigenentwkbever_b10, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausgzeil_eigenentwkbever_b11, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausglfd_eigenentwkbever_b12, 0, true, "%");

            // The staedtebaulichervertrag set again passes year 0, true and "%". This ends the
            // thirty-six cost-share assignments.
            suggestdata.kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_verfahr_stbauvt_b1, 0, true, "%");
            suggestdata.kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inplng_stbauvt_b2, 0, true, "%");
            suggestdata.kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_inereschl_stbauvt_b3, 0, true, "%");
            suggestdata.kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_aereschl_stbauvt_b4, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_oeffetwasr_stbauvt_b5, 0, true, "%");
            suggestdata.kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_gruenflch_stbauvt_b6, 0, true, "%");
            suggestdata.kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_kinderspielpl_stbauvt_b7, 0, true, "%");
            suggestdata.kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_sonderbauwrk_stbauvt_b8, 0, true, "%");
            suggestdata.kommunalerkostenanteil_wasser_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_wasr_stbauvt_b9, 0, true, "%");
            suggestdata.kommunalerkostenanteil_abwasser_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_abwasr_stbauvt_b10, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausgzeil_stbauvt_b11, 0, true, "%");
            suggestdata.kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag = suggestdata_datenaufbereitung(xdoc_baugebietkommanteil_okologausglfd_stbauvt_b12, 0, true, "%");

            //Verwaltungskosten
            suggestdata.verwaltungskosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_verwltung_b0, xdoc_baugebietkost_verwltung_year, false, "€");
            // Each cost range passes its own jahr value as the second argument and false as the
            // third. Min, vorschlag and max of one item therefore all share that item's year.
            suggestdata.verwaltungskosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_verwltung_b2, xdoc_baugebietkost_verwltung_year, false, "€");
            suggestdata.verwaltungskosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_verwltung_b1, xdoc_baugebietkost_verwltung_year, false, "€");
            suggestdata.verwaltungskosten_quelle = xdoc_baugebietkost_verwltung_src;
            // The year goes back to text through double.ToString. A whole-number value prints
            // without decimals, while a fractional value would keep its digits in the _jahr field.
            suggestdata.verwaltungskosten_jahr = xdoc_baugebietkost_verwltung_year.ToString();

            //Ingenieursplanungskosten
            suggestdata.ingenieursplanungkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_ingnplg_b0, xdoc_baugebietkost_ingnplg_year, false, "€");
            suggestdata.ingenieursplanungkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_ingnplg_b2, xdoc_baugebietkost_ingnplg_year, false, "€");
            suggestdata.ingenieursplanungkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_ingnplg_b1, xdoc_baugebietkost_ingnplg_year, false, "€");
            suggestdata.ingenieursplanungkosten_quelle = xdoc_baugebietkost_ingnplg_src;
            suggestdata.ingenieursplanungkosten_jahr = xdoc_baugebietkost_ingnplg_year.ToString();

            //Vermessungskosten
            suggestdata.vermessungskosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_vermsg_b0, xdoc_baugebietkost_vermsg_year, false, "€");
            suggestdata.vermessungskosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_vermsg_b2, xdoc_baugebietkost_vermsg_year, false, "€");
            suggestdata.vermessungskosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_vermsg_b1, xdoc_baugebietkost_vermsg_year, false, "€");
            suggestdata.vermessungskosten_quelle = xdoc_baugebietkost_vermsg_src;
            suggestdata.vermessungskosten_jahr = xdoc_baugebietkost_vermsg_year.ToString();

            //Bauverkehrsanlagenkosten
            suggestdata.bauvonverkehrsanlagenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_bauvtkehrsanlg_b0, xdoc_baugebietkost_bauvtkehrsanlg_year, false, "€");
            suggestdata.bauvonverkehrsanlagenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_bauvtkehrsanlg_b2, xdoc_baugebietkost_bauvtkehrsanlg_year, false, "€");
            suggestdata.bauvonverkehrsanlagenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_bauvtkehrsanlg_b1, xdoc_baugebietkost_bauvtkehrsanlg_year, false, "€");
            suggestdata.bauvonverkehrsanlagenkosten_quelle = xdoc_baugebietkost_bauvtkehrsanlg_src;
            suggestdata.bauvonverkehrsanlagenkosten_jahr = xdoc_baugebietkost_bauvtkehrsanlg_year.ToString();

            //Entwaesserung öffentlicher Flächenkosten
            suggestdata.entwaesserungoeffentlicherflaechenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwaesserungoeffflchnkst_b0, xdoc_baugebietkost_entwaesserungoeffflchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherflaechenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwaesserungoeffflchnkst_b2, xdoc_baugebietkost_entwaesserungoeffflchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherflaechenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwaesserungoeffflchnkst_b1, xdoc_baugebietkost_entwaesserungoeffflchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherflaechenkosten_quelle = xdoc_baugebietkost_entwaesserungoeffflchnkst_src;
            suggestdata.entwaesserungoeffentlicherflaechenkosten_jahr = xdoc_baugebietkost_entwaesserungoeffflchnkst_year.ToString();

            //Öffentliche Grün- und Parkanlagenkosten
            suggestdata.oeffentlichegruenundparkanlagenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_gruenparkkst_b0, xdoc_baugebietkost_gruenparkkst_year, false, "€");
            suggestdata.oeffentlichegruenundparkanlagenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_gruenparkkst_b2, xdoc_baugebietkost_gruenparkkst_year, false, "€");
            suggestdata.oeffentlichegruenundparkanlagenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_gruenparkkst_b1, xdoc_baugebietkost_gruenparkkst_year, false, "€");
            suggestdata.oeffentlichegruenundparkanlagenkosten_quelle = xdoc_baugebietkost_gruenparkkst_src;
            suggestdata.oeffentlichegruenundparkanlagenkosten_jahr = xdoc_baugebietkost_gruenparkkst_year.ToString();

            //Kosten umausbaubestehenderstrassen relativ
            suggestdata.kostenumausbaubestehenderstrassenrelativ_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_kststrsausbau_b0, xdoc_baugebietkost_kststrsausbau_year, false, "€/lfdm");
            // The relative street-widening costs are the only building-area cost range that
            // carries the unit "€/lfdm". Every other cost range in this block uses "€".
            suggestdata.kostenumausbaubestehenderstrassenrelativ_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_kststrsausbau_b2, xdoc_baugebietkost_kststrsausbau_year, false, "€/lfdm");
            suggestdata.kostenumausbaubestehenderstrassenrelativ_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_kststrsausbau_b1, xdoc_baugebietkost_kststrsausbau_year, false, "€/lfdm");
            suggestdata.kostenumausbaubestehenderstrassenrelativ_quelle = xdoc_baugebietkost_kststrsausbau_src;
            suggestdata.kostenumausbaubestehenderstrassenrelativ_jahr = xdoc_baugebietkost_kststrsausbau_year.ToString();

            //Kosten Herstellung Kinderspielplatz
            suggestdata.kinderspielplatzherstellungskosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_kinderspielpkst_b0, xdoc_baugebietkost_kinderspielpkst_year, false, "€");
            suggestdata.kinderspielplatzherstellungskosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_kinderspielpkst_b2, xdoc_baugebietkost_kinderspielpkst_year, false, "€");
            suggestdata.kinderspielplatzherstellungskosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_kinderspielpkst_b1, xdoc_baugebietkost_kinderspielpkst_year, false, "€");
            suggestdata.kinderspielplatzherstellungskosten_quelle = xdoc_baugebietkost_kinderspielpkst_src;
            suggestdata.kinderspielplatzherstellungskosten_jahr = xdoc_baugebietkost_kinderspielpkst_year.ToString();

            //Wasserherstellungskosten
            suggestdata.wasserherstellungskosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_wasskst_b0, xdoc_baugebietkost_wasskst_year, false, "€");
            suggestdata.wasserherstellungskosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_wasskst_b2, xdoc_baugebietkost_wasskst_year, false, "€");
            suggestdata.wasserherstellungskosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_wasskst_b1, xdoc_baugebietkost_wasskst_year, false, "€");
            suggestdata.wasserherstellungskosten_quelle = xdoc_baugebietkost_wasskst_src;
            suggestdata.wasserherstellungskosten_jahr = xdoc_baugebietkost_wasskst_year.ToString();

            //Abwasserherstellungskosten Mischsystem
            suggestdata.abwasserherstellungskosten_mischsystem_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_mschs_b0, xdoc_baugebietkost_abwasskst_mschs_year, false, "€");
            // The mischsystem variant is stored under its own _mischsystem fields. The choice
            // between the two wastewater systems is therefore not made at this point.
            suggestdata.abwasserherstellungskosten_mischsystem_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_mschs_b2, xdoc_baugebietkost_abwasskst_mschs_year, false, "€");
            suggestdata.abwasserherstellungskosten_mischsystem_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_mschs_b1, xdoc_baugebietkost_abwasskst_mschs_year, false, "€");
            suggestdata.abwasserherstellungskosten_mischsystem_quelle = xdoc_baugebietkost_abwasskst_mschs_src;
            suggestdata.abwasserherstellungskosten_mischsystem_jahr = xdoc_baugebietkost_abwasskst_mschs_year.ToString();

            //Abwasserherstellungskosten Trennsystem
            suggestdata.abwasserherstellungskosten_trennsystem_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_trnns_b0, xdoc_baugebietkost_abwasskst_trnns_year, false, "€");
            // The trennsystem variant mirrors the block above field for field.
            suggestdata.abwasserherstellungskosten_trennsystem_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_trnns_b2, xdoc_baugebietkost_abwasskst_trnns_year, false, "€");
            suggestdata.abwasserherstellungskosten_trennsystem_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_abwasskst_trnns_b1, xdoc_baugebietkost_abwasskst_trnns_year, false, "€");
            suggestdata.abwasserherstellungskosten_trennsystem_quelle = xdoc_baugebietkost_abwasskst_trnns_src;
            suggestdata.abwasserherstellungskosten_trennsystem_jahr = xdoc_baugebietkost_abwasskst_trnns_year.ToString();

            //Ausgleichsmassnahmen einmalige Kosten
            suggestdata.ausgleichsmassnahmeneinmaligekosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmasseinmalkost_b0, xdoc_baugebietkost_ausgsmasseinmalkost_year, false, "€");
            suggestdata.ausgleichsmassnahmeneinmaligekosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmasseinmalkost_b2, xdoc_baugebietkost_ausgsmasseinmalkost_year, false, "€");
            suggestdata.ausgleichsmassnahmeneinmaligekosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmasseinmalkost_b1, xdoc_baugebietkost_ausgsmasseinmalkost_year, false, "€");
            suggestdata.ausgleichsmassnahmeneinmaligekosten_quelle = xdoc_baugebietkost_ausgsmasseinmalkost_src;
            suggestdata.ausgleichsmassnahmeneinmaligekosten_jahr = xdoc_baugebietkost_ausgsmasseinmalkost_year.ToString();

            //Ausgleichsmassnahmen wiederkehrende Kosten
            suggestdata.ausgleichsmassnahmenlaufendekosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmaselaufenkost_b0, xdoc_baugebietkost_ausgsmaselaufenkost_year, false, "€");
            suggestdata.ausgleichsmassnahmenlaufendekosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmaselaufenkost_b2, xdoc_baugebietkost_ausgsmaselaufenkost_year, false, "€");
            suggestdata.ausgleichsmassnahmenlaufendekosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_ausgsmaselaufenkost_b1, xdoc_baugebietkost_ausgsmaselaufenkost_year, false, "€");
            suggestdata.ausgleichsmassnahmenlaufendekosten_quelle = xdoc_baugebietkost_ausgsmaselaufenkost_src;
            suggestdata.ausgleichsmassnahmenlaufendekosten_jahr = xdoc_baugebietkost_ausgsmaselaufenkost_year.ToString();

            //Unterhalt VerkehrInnere Erschließung
            suggestdata.unterhaltderverkehrsflaechenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_untrhvrkehrfchnkst_b0, xdoc_baugebietkost_untrhvrkehrfchnkst_year, false, "€");
            suggestdata.unterhaltderverkehrsflaechenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_untrhvrkehrfchnkst_b2, xdoc_baugebietkost_untrhvrkehrfchnkst_year, false, "€");
            suggestdata.unterhaltderverkehrsflaechenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_untrhvrkehrfchnkst_b1, xdoc_baugebietkost_untrhvrkehrfchnkst_year, false, "€");
            suggestdata.unterhaltderverkehrsflaechenkosten_quelle = xdoc_baugebietkost_untrhvrkehrfchnkst_src;
            suggestdata.unterhaltderverkehrsflaechenkosten_jahr = xdoc_baugebietkost_untrhvrkehrfchnkst_year.ToString();

            //Betrieb Beleuchtung Verkehr Innere Erschließung
            suggestdata.betriebbeleuchtungkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_betblchtkst_b0, xdoc_baugebietkost_betblchtkst_year, false, "€");
            suggestdata.betriebbeleuchtungkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_betblchtkst_b2, xdoc_baugebietkost_betblchtkst_year, false, "€");
            suggestdata.betriebbeleuchtungkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_betblchtkst_b1, xdoc_baugebietkost_betblchtkst_year, false, "€");
            suggestdata.betriebbeleuchtungkosten_quelle = xdoc_baugebietkost_betblchtkst_src;
            suggestdata.betriebbeleuchtungkosten_jahr = xdoc_baugebietkost_betblchtkst_year.ToString();

            //Reinigung Winterdienst Verkehr Innere Erschließung
            suggestdata.reinigungwinterdienstkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_reinigwinterdskst_b0, xdoc_baugebietkost_reinigwinterdskst_year, false, "€");
            suggestdata.reinigungwinterdienstkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_reinigwinterdskst_b2, xdoc_baugebietkost_reinigwinterdskst_year, false, "€");
            suggestdata.reinigungwinterdienstkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_reinigwinterdskst_b1, xdoc_baugebietkost_reinigwinterdskst_year, false, "€");
            suggestdata.reinigungwinterdienstkosten_quelle = xdoc_baugebietkost_reinigwinterdskst_src;
            suggestdata.reinigungwinterdienstkosten_jahr = xdoc_baugebietkost_reinigwinterdskst_year.ToString();

            //Entwässerung öffentlicher Verkehrsflächenkosten
            suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwvrkehrfchnkst_b0, xdoc_baugebietkost_entwvrkehrfchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwvrkehrfchnkst_b2, xdoc_baugebietkost_entwvrkehrfchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_entwvrkehrfchnkst_b1, xdoc_baugebietkost_entwvrkehrfchnkst_year, false, "€");
            suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_quelle = xdoc_baugebietkost_entwvrkehrfchnkst_src;
            suggestdata.entwaesserungoeffentlicherverkehrsflaechenkosten_jahr = xdoc_baugebietkost_entwvrkehrfchnkst_year.ToString();

            //Pflege öffentlicher Grünflächenkosten
            suggestdata.pflegeoeffentlichergruenflaechenkosten_min = suggestdata_datenaufbereitung(xdoc_baugebietkost_pflgoffgrnflchnkst_b0, xdoc_baugebietkost_pflgoffgrnflchnkst_year, false, "€");
            suggestdata.pflegeoeffentlichergruenflaechenkosten_vorschlag = suggestdata_datenaufbereitung(xdoc_baugebietkost_pflgoffgrnflchnkst_b2, xdoc_baugebietkost_pflgoffgrnflchnkst_year, false, "€");
            suggestdata.pflegeoeffentlichergruenflaechenkosten_max = suggestdata_datenaufbereitung(xdoc_baugebietkost_pflgoffgrnflchnkst_b1, xdoc_baugebietkost_pflgoffgrnflchnkst_year, false, "€");
            suggestdata.pflegeoeffentlichergruenflaechenkosten_quelle = xdoc_baugebietkost_pflgoffgrnflchnkst_src;
            suggestdata.pflegeoeffentlichergruenflaechenkosten_jahr = xdoc_baugebietkost_pflgoffgrnflchnkst_year.ToString();

            //Abschreibungsanteil Trassen
            suggestdata.abschreibungstrassen = suggestdata_datenaufbereitung(xdoc_baugebietabschrstrs, 0, true, "Jahre");
            //Abschreibungsanteil Beleuchtung
            suggestdata.abschreibungbeleuchtung = suggestdata_datenaufbereitung(xdoc_baugebietabschrbeleuchtung, 0, true, "Jahre");
            //Abschreibungsanteil Entwässerungsanlagen
            suggestdata.abschreibungentwaesserungsanlagen = suggestdata_datenaufbereitung(xdoc_baugebietabschrentw, 0, true, "Jahre");
            //Abschreibungsanteil sonstige Erschließungsanlagen
            suggestdata.abschreibungsonstigeerschliessungsanlagen = suggestdata_datenaufbereitung(xdoc_baugebietabschrsonstigerschl, 0, true, "Jahre");
            //Abschreibungsanteil Grünanlag
            suggestdata.abschreibunggruenanlagen = suggestdata_datenaufbereitung(xdoc_baugebietabschrgruenanl, 0, true, "Jahre");
            //Abschreibungsanteil Kinderspielplatz
            suggestdata.abschreibungkinderspielplatz = suggestdata_datenaufbereitung(xdoc_baugebietabschrkinderspl, 0, true, "Jahre");
            //Abschreibungsanteil Wasserleitungen
            suggestdata.abschreibungwasserleitungen = suggestdata_datenaufbereitung(xdoc_baugebietabschrwasserl, 0, true, "Jahre");
            //Abschreibungsanteil Abwasserkanal
            suggestdata.abschreibungabwasserkanal = suggestdata_datenaufbereitung(xdoc_baugebietabschrabsskanal, 0, true, "Jahre");
            //Abschreibungsanteil Sonderbauwerke
            suggestdata.abschreibungsonderbauwerke = suggestdata_datenaufbereitung(xdoc_baugebietabschrsonderbau, 0, true, "Jahre");
            //Abschreibungsanteil Gebäudeteil massiv
            suggestdata.abschreibunggebaeudeteilmassiv = suggestdata_datenaufbereitung(xdoc_baugebietabschrgemasssiv, 0, true, "Jahre");
            //Abschreibungsanteil Ökologischen Ausgleich
            suggestdata.abschreibungoekologischerausgleich = suggestdata_datenaufbereitung(xdoc_baugebietabschroekoausg, 0, true, "Jahre");

            //Kosten Krippe Erweiterung
            suggestdata.kinderkrippe_herstellung_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_herst_b0, xdoc_sozeinrichtung_krippe_herst_year, true, "€");
            // The facility cost ranges pass true as the third argument. The building-area cost
            // ranges above pass false, while both groups pass their source year.
            suggestdata.kinderkrippe_herstellung_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_herst_b2, xdoc_sozeinrichtung_krippe_herst_year, true, "€");
            suggestdata.kinderkrippe_herstellung_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_herst_b1, xdoc_sozeinrichtung_krippe_herst_year, true, "€");
            suggestdata.kinderkrippe_herstellung_quelle = xdoc_sozeinrichtung_krippe_herst_src;
            suggestdata.kinderkrippe_herstellung_jahr = xdoc_sozeinrichtung_krippe_herst_year.ToString();

            //Kosten Krippe Betriebskosten
            suggestdata.kinderkrippe_betrieb_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_betr_b0, xdoc_sozeinrichtung_krippe_betr_year, true, "€");
            suggestdata.kinderkrippe_betrieb_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_betr_b2, xdoc_sozeinrichtung_krippe_betr_year, true, "€");
            suggestdata.kinderkrippe_betrieb_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_betr_b1, xdoc_sozeinrichtung_krippe_betr_year, true, "€");
            suggestdata.kinderkrippe_betrieb_quelle = xdoc_sozeinrichtung_krippe_betr_src;
            suggestdata.kinderkrippe_betrieb_jahr = xdoc_sozeinrichtung_krippe_betr_year.ToString();

            //Krippe Gruppengröße
            suggestdata.kinderkrippe_gruppengroesse = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_krippe_gruppgr, 0, true, "Kinder / Gruppe");

            //Kosten Kiga Erweiterung
            suggestdata.kiga_herstellung_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_herst_b0, xdoc_sozeinrichtung_kiga_herst_year, true, "€");
            // The kiga block repeats the krippe pattern exactly. Only the source locals and the
            // target prefix change.
            suggestdata.kiga_herstellung_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_herst_b2, xdoc_sozeinrichtung_kiga_herst_year, true, "€");
            suggestdata.kiga_herstellung_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_herst_b1, xdoc_sozeinrichtung_kiga_herst_year, true, "€");
            suggestdata.kiga_herstellung_quelle = xdoc_sozeinrichtung_kiga_herst_src;
            suggestdata.kiga_herstellung_jahr = xdoc_sozeinrichtung_kiga_herst_year.ToString();

            //Kosten Kiga Betriebskosten
            suggestdata.kiga_betrieb_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_betr_b0, xdoc_sozeinrichtung_kiga_betr_year, true, "€");
            suggestdata.kiga_betrieb_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_betr_b2, xdoc_sozeinrichtung_kiga_betr_year, true, "€");
            suggestdata.kiga_betrieb_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_betr_b1, xdoc_sozeinrichtung_kiga_betr_year, true, "€");
            suggestdata.kiga_betrieb_quelle = xdoc_sozeinrichtung_kiga_betr_src;
            suggestdata.kiga_betrieb_jahr = xdoc_sozeinrichtung_kiga_betr_year.ToString();

            //Kiga Gruppengröße
            suggestdata.kiga_gruppengroesse = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_kiga_gruppgr, 0, true, "Kinder / Gruppe");

            //Kosten Grundschule Erweiterung
            suggestdata.grundschule_herstellung_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_herst_b0, xdoc_sozeinrichtung_grundsch_herst_year, true, "€");
            suggestdata.grundschule_herstellung_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_herst_b2, xdoc_sozeinrichtung_grundsch_herst_year, true, "€");
            suggestdata.grundschule_herstellung_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_herst_b1, xdoc_sozeinrichtung_grundsch_herst_year, true, "€");
            suggestdata.grundschule_herstellung_quelle = xdoc_sozeinrichtung_grundsch_herst_src;
            suggestdata.grundschule_herstellung_jahr = xdoc_sozeinrichtung_grundsch_herst_year.ToString();

            //Kosten Grundschule Betriebskosten
            suggestdata.grundschule_betrieb_min = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_betr_b0, xdoc_sozeinrichtung_grundsch_betr_year, true, "€");
            suggestdata.grundschule_betrieb_vorschlag = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_betr_b2, xdoc_sozeinrichtung_grundsch_betr_year, true, "€");
            suggestdata.grundschule_betrieb_max = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_grundsch_betr_b1, xdoc_sozeinrichtung_grundsch_betr_year, true, "€");
            suggestdata.grundschule_betrieb_quelle = xdoc_sozeinrichtung_grundsch_betr_src;
            suggestdata.grundschule_betrieb_jahr = xdoc_sozeinrichtung_grundsch_betr_year.ToString();

            //Grundschule Gruppengröße
            suggestdata.grundschule_gruppengroesse = suggestdata_datenaufbereitung(xdoc_sozeinrichtung_gruns_gruppgr, 0, true, "Kinder / Klasse");

            //Soziales Ausbaubudget
            suggestdata.sozausbau_kostenansatzerweiterungsmassnahmen = xdoc_szenarien_budget;
            #endregion writing_suggest_content

            //initiate comparison legend
            usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungohneneuordnung.Data = getdata_flaechenverteilung_vorschlag("Innenentwicklung ohne Neuordnung");
            // The comparison legend gets one area-distribution chart per development variant. The
            // variant is chosen by the label text passed in, so these strings must match what
            // getdata_flaechenverteilung_vorschlag expects, character for character, including the
            // ä in Siedlungsergänzung.
            usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungmitneuordnung.Data = getdata_flaechenverteilung_vorschlag("Innenentwicklung mit Neuordnung");
            usrctr_inputvorschlaglabel.chart_flaechenverteilung_siedlungsergaenzung.Data = getdata_flaechenverteilung_vorschlag("Siedlungsergänzung");
            usrctr_inputvorschlaglabel.chart_flaechenverteilung_neubaugebiet.Data = getdata_flaechenverteilung_vorschlag("Neubaugebiet");
            #endregion read suggest data

            //Set inputdata to default when start programm
            inputdata_initiation();

            // Defaults are written here, after all reference data is loaded and before any event
            // handler is attached below. Any inputEvent the modules raise during this call
            // therefore reaches none of the handlers subscribed later in this constructor.
            setdefaultvalues();

            #region write glossar data
            // Both lists are created fresh here, so the glossary and source data always start
            // empty when the window is built.
            extrainfodata.glossardata = new System.Collections.Generic.List<string[]>();
            extrainfodata.quellendata = new System.Collections.Generic.List<string[]>();

            //load glossardata
            file = fkrpath + "/modules/fkrglossardata.xml";
            // The glossary is read the same way as the other data files, from the modules folder
            // next to the executable.
            doc = System.Xml.Linq.XDocument.Load(file);
            var root4 = doc.Element("fkrglossardata");

            // Every child of the root is treated as an entry, whatever its own element name. Each
            // child must have term and explanation children, or the Value access throws.
            foreach (System.Xml.Linq.XElement node in root4.Elements())
            {
                // Each entry is stored as a two-element array, with the term at index 0 and the
                // explanation at index 1. Duplicate terms are kept as separate entries.
                var strval = new string[2];
                strval[0] = node.Element("term").Value;
                strval[1] = node.Element("explanation").Value;

                extrainfodata.glossardata.Add(strval);
            }

            // The module is filled in a second pass, so an entry lacking term or explanation stops
            // construction before the glossary module has received anything. An empty root adds no
            // entries.
            foreach (var item in extrainfodata.glossardata)
            {
                modulglossar.addglossarentry(item[0], item[1]);
            }
            #endregion write glossar data

            #region write quellen data
            //load quellen data
            file = fkrpath + "/modules/fkrquellendata.xml";
            // Sources come from their own file and are read with the same pattern as the glossary.
            doc = System.Xml.Linq.XDocument.Load(file);
            var root5 = doc.Element("fkrquellendata");

            // Every child of the root counts as one source and must have a source child element.
            foreach (System.Xml.Linq.XElement node in root5.Elements())
            {
                // A one-element array is used so that quellendata shares the List<string[]> shape
                // of glossardata.
                var strval = new string[1];
                strval[0] = node.Element("source").Value;

                extrainfodata.quellendata.Add(strval);
            }

            // Sources reach the module in file order, one addquellenentry call per entry.
            foreach (var item in extrainfodata.quellendata)
            {
                modulquellen.addquellenentry(item[0]);
            }
            #endregion write quellen data

            //generate extra lists for color highlight
            pflichteingaben_cmb = new System.Collections.Generic.List<System.Collections.Generic.List<System.Windows.Controls.ComboBox>>();
            // Both outer lists hold one inner list per module, so the highlight loops below can
            // walk all required controls without naming each module.
            pflichteingaben_txt = new System.Collections.Generic.List<System.Collections.Generic.List<System.Windows.Controls.TextBox>>();

            //definition element lists with combobox
            System.Collections.Generic.List<System.Windows.Controls.ComboBox> modul_kommune_elements_cmb = new System.Collections.Generic.List<System.Windows.Controls.ComboBox>();
            // Combobox highlights are only needed for the kommune and baugebiet modules, so just
            // these two inner lists exist.
            System.Collections.Generic.List<System.Windows.Controls.ComboBox> modul_baugebiet_elements_cmb = new System.Collections.Generic.List<System.Windows.Controls.ComboBox>();

            #region pflichteingabenlisten_combobox_schreiben_default
            // Only three comboboxes are listed: one in kommune and two in baugebiet. A combobox
            // that is not added here gets no highlight border.
            modul_kommune_elements_cmb.Add(modulkommune.inp_verwaltungsstruktur);
            modul_baugebiet_elements_cmb.Add(modulbaugebiet.inp_bebauungsdichte_combobox);
            modul_baugebiet_elements_cmb.Add(modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox);

            // Inner lists are added in module order, kommune first and then baugebiet.
            pflichteingaben_cmb.Add(modul_kommune_elements_cmb);
            pflichteingaben_cmb.Add(modul_baugebiet_elements_cmb);
            #endregion pflichteingabenlisten_combobox_schreiben_default

            //definition element lists with textbox
            System.Collections.Generic.List<System.Windows.Controls.TextBox> modul_kommune_elements_txt = new System.Collections.Generic.List<System.Windows.Controls.TextBox>();
            System.Collections.Generic.List<System.Windows.Controls.TextBox> modul_baugebiet_elements_txt = new System.Collections.Generic.List<System.Windows.Controls.TextBox>();
            System.Collections.Generic.List<System.Windows.Controls.TextBox> modul_sozinf_elements_txt = new System.Collections.Generic.List<System.Windows.Controls.TextBox>();
            System.Collections.Generic.List<System.Windows.Controls.TextBox> modul_szenarien_elements_txt = new System.Collections.Generic.List<System.Windows.Controls.TextBox>();

            #region pflichteingabenlisten_textbox_schreiben_default
            // Seventeen kommune text boxes are listed, covering total area, population, age-band
            // forecasts, new-area shares, decline assumption, loan interest rate and the
            // Grundsteuer B Hebesatz.
            modul_kommune_elements_txt.Add(modulkommune.inp_gesamtflaechederkommune);
            modul_kommune_elements_txt.Add(modulkommune.inp_aktuelleeinwohnerzahlkommune);
            modul_kommune_elements_txt.Add(modulkommune.inp_aktuell_18bis65);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognostizierteeinwohnerzahlortsgemeinde);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognose_0bis2);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognose_3bis5);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognose_6bis10);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognose_11bis17);
            modul_kommune_elements_txt.Add(modulkommune.inp_prognose_18bis65);
            modul_kommune_elements_txt.Add(modulkommune.inp_neubaugebietprozent_0bis2);
            modul_kommune_elements_txt.Add(modulkommune.inp_neubaugebietprozent_3bis5);
            modul_kommune_elements_txt.Add(modulkommune.inp_neubaugebietprozent_6bis10);
            modul_kommune_elements_txt.Add(modulkommune.inp_neubaugebietprozent_11bis17);
            modul_kommune_elements_txt.Add(modulkommune.inp_neubaugebietprozent_18bis65);
            modul_kommune_elements_txt.Add(modulkommune.inp_annahmebevoelkerungsrueckgangprojahr);
            modul_kommune_elements_txt.Add(modulkommune.inp_zinssatzfuerlangfristigekommunalkredite);
            modul_kommune_elements_txt.Add(modulkommune.inp_hebesatzgrundsteuerb);

            // Twenty baugebiet text boxes are listed: start dates, area balance, density,
            // residents per dwelling unit, street width and all eleven depreciation periods.
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_entwicklungsbeginn);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_voraussichtlicheraufsiedlungsbeginn);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_bruttobauland);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_nettobauland);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_verkehrsflaechen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_gruenflaechen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_bebauungsdichte_eingabe);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_einwohnerjewohneinheit);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_durchschnittlichestrassenbreite_eingabe);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungstrassen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungbeleuchtung);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungentwaesserungsanlagen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungsonstigeerschliessungsanlagen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibunggruenanlagen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungkinderspielplatz);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungwasserleitungen);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungabwasserkanal);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungsonderbauwerke);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibunggebaeudeteilmassiv);
            modul_baugebiet_elements_txt.Add(modulbaugebiet.inp_abschreibungoekologischerausgleich);

            // From the social infrastructure module only the three running-cost-per-child fields
            // are listed.
            modul_sozinf_elements_txt.Add(modulsozialeinfrastruktur.inp_kinderkrippe_betriebskostenprokind);
            modul_sozinf_elements_txt.Add(modulsozialeinfrastruktur.inp_kiga_betriebskostenprokind);
            modul_sozinf_elements_txt.Add(modulsozialeinfrastruktur.inp_grundschule_betriebskostenprokind);

            // For the scenarios, the maximum settlement field of each of scenarios a, b and c is
            // listed.
            modul_szenarien_elements_txt.Add(modulszenarien.inp_a_aufsiedlungmaximal);
            modul_szenarien_elements_txt.Add(modulszenarien.inp_b_aufsiedlungmaximal);
            modul_szenarien_elements_txt.Add(modulszenarien.inp_c_aufsiedlungmaximal);

            // Text box lists are added as kommune, baugebiet, sozialeinfrastruktur and then
            // szenarien. Code that indexes pflichteingaben_txt by position depends on this order.
            pflichteingaben_txt.Add(modul_kommune_elements_txt);
            pflichteingaben_txt.Add(modul_baugebiet_elements_txt);
            pflichteingaben_txt.Add(modul_sozinf_elements_txt);
            pflichteingaben_txt.Add(modul_szenarien_elements_txt);
            #endregion pflichteingabenlisten_textbox_schreiben_default

            //initiate first border
            System.Windows.Thickness userpflichthighlightborder = new System.Windows.Thickness();
            // A border of 3 on every side is used for both the combobox parent borders and the
            // text boxes.
            userpflichthighlightborder.Left = 3;
            userpflichthighlightborder.Top = 3;
            userpflichthighlightborder.Right = 3;
            userpflichthighlightborder.Bottom = 3;

            #region menuborder_cmb_default_einstellen
            // Alpha 100 of 255 gives roughly 39 percent opacity on the dark red (135, 29, 51).
            // This single brush instance is shared by every highlighted border, so changing its
            // Color later would recolor all of them at once.
            System.Windows.Media.Brush brd_brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(100, 135, 29, 51));
            System.Windows.DependencyObject par;
            System.Windows.Controls.Border parbrd;
            foreach (System.Collections.Generic.List<System.Windows.Controls.ComboBox> l in pflichteingaben_cmb)
            {
                foreach (System.Windows.Controls.ComboBox k in l)
                {
                    // The highlight goes on the combobox's visual parent rather than the combobox
                    // itself. After InitializeComponent, a ComboBox placed directly inside a
                    // Border in XAML has that Border as its parent.
                    par = System.Windows.Media.VisualTreeHelper.GetParent(k);
                    // Only a direct Border parent is changed. A listed combobox inside any other
                    // container keeps its look and gets no highlight at all.
                    if (par != null && par is System.Windows.Controls.Border)
                    {
                        // The cast cannot fail, because the type check just above has confirmed
                        // the parent is a Border.
                        parbrd = (System.Windows.Controls.Border)par;
                        parbrd.BorderThickness = userpflichthighlightborder;
                        parbrd.BorderBrush = brd_brush;
                    }
                }
            }
            #endregion menuborder_cmb_default_einstellen

            #region menuborder_txt_default_einstellen
            // Text boxes are styled directly, since a TextBox has its own BorderThickness and
            // BorderBrush.
            foreach (System.Collections.Generic.List<System.Windows.Controls.TextBox> l in pflichteingaben_txt)
            {
                foreach (System.Windows.Controls.TextBox k in l)
                {
                    // The thickness and the shared border brush match those of the combobox
                    // borders, so both kinds of listed control look alike.
                    k.BorderThickness = userpflichthighlightborder;
                    k.BorderBrush = brd_brush;
                    // Alpha 50 gives about 20 percent opacity in the same red as the border. A new
                    // brush is created for each text box, so changing one box's Background color
                    // later affects only that box.
                    k.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(50, 135, 29, 51));
                }
            }
            #endregion menuborder_txt_default_einstellen

            // The export window gets copies of each combobox's option list via getcomboboxoptions.
            // This lets it handle selected values without reaching into this window's controls.
            pdfexportfenster.opts_verwaltungsstruktur = getcomboboxoptions(modulkommune.inp_verwaltungsstruktur);
            pdfexportfenster.opts_darlehensform = getcomboboxoptions(modulkommune.inp_darlehensform);
            pdfexportfenster.opts_finanzstatusderkommune = getcomboboxoptions(modulkommune.inp_finanzstatusderkommune);
            pdfexportfenster.opts_steuerkraftmesszahlueberlandesdurchschnitt = getcomboboxoptions(modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnitt);
            pdfexportfenster.opts_steuerkraftmesszahlueberlandesdurchschnittprozent = getcomboboxoptions(modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnittprozent);
            pdfexportfenster.opts_entwicklungsvariante = getcomboboxoptions(modulbaugebiet.inp_entwicklungsvariante);
            pdfexportfenster.opts_artderbaugebietsentwicklung = getcomboboxoptions(modulbaugebiet.inp_artderbaugebietsentwicklung);
            pdfexportfenster.opts_erschliessungsbeitraegeschonerhoben = getcomboboxoptions(modulbaugebiet.inp_erschliessungsbeitraegeschonerhoben);
            pdfexportfenster.opts_wasserbeherrschendereinfluss = getcomboboxoptions(modulbaugebiet.inp_wasserbeherrschendereinfluss);
            pdfexportfenster.opts_abwasserbeherrschendereinfluss = getcomboboxoptions(modulbaugebiet.inp_abwasserbeherrschendereinfluss);
            pdfexportfenster.opts_bodenordnungsverfahren = getcomboboxoptions(modulbaugebiet.inp_bodenordnungsverfahren);
            pdfexportfenster.opts_ankaufsverpflichtung = getcomboboxoptions(modulbaugebiet.inp_ankaufsverpflichtung);
            // The settlement-course options are taken from scenario a's combobox alone. The other
            // scenarios' comboboxes are not read here.
            pdfexportfenster.opts_aufsiedlungsverlauf = getcomboboxoptions(modulszenarien.inp_a_aufsiedlungsverlauf);
            // The ausbau options are taken from scenario a's Grundschule combobox alone. The same
            // list is then available to the export window for every facility and scenario.
            pdfexportfenster.opts_ausbauvornehmen = getcomboboxoptions(modulszenarien.inp_a_grundschule_ausbau);

            //clear change flags
            modulkommune.filechanged = false;
            // These flags are reset after all defaults are written, so any change marking caused
            // by setdefaultvalues or inputdata_initiation is discarded. The modules start out as
            // unchanged.
            modulbaugebiet.filechanged = false;
            modulsozialeinfrastruktur.filechanged = false;
            modulszenarien.filechanged = false;

            // Bindings in the export window that have no explicit source will resolve against this
            // label element of the main window.
            pdfexportfenster.DataContext = lbl_inv_controllabel;
            // There is only one export window instance for the main window's lifetime, created by
            // its field initializer. WPF does not allow a closed Window to be shown again, so this
            // handler is attached before the window is ever opened.
            pdfexportfenster.Closing += closingpdfexport;

            //events delegates subscriber and binding initiation
            modulstart.newfileEvent += newfile_send;
            // The start module's new-file, load-file and module-selection requests are routed to
            // this window's handlers. These are attached only now, after all defaults exist.
            modulstart.loadfileEvent += loadfile_send;
            modulstart.selectmodulEvent += selectmodulfromstart;

            // The same changesubmenuselection handler serves tab focus from all four input modules
            // and also the analysis view switches below. It must cope with senders of differing
            // types.
            modulkommune.tabfocusEvent += changesubmenuselection;
            modulbaugebiet.tabfocusEvent += changesubmenuselection;
            modulsozialeinfrastruktur.tabfocusEvent += changesubmenuselection;
            modulszenarien.tabfocusEvent += changesubmenuselection;

            // Typing in any of the four modules reaches showinfoandsuggestion, which can draw on
            // the infodata and suggestdata filled above.
            modulkommune.inputEvent += showinfoandsuggestion;
            modulbaugebiet.inputEvent += showinfoandsuggestion;
            modulsozialeinfrastruktur.inputEvent += showinfoandsuggestion;
            modulszenarien.inputEvent += showinfoandsuggestion;

            // Validation on focus loss is wired for all four input modules.
            modulkommune.inputlosingfocusEvent += showinputvalidation;
            // Kommune, baugebiet, sozialeinfrastruktur and szenarien all report focus loss to the
            // same showinputvalidation handler.
            modulbaugebiet.inputlosingfocusEvent += showinputvalidation;
            modulsozialeinfrastruktur.inputlosingfocusEvent += showinputvalidation;
            modulszenarien.inputlosingfocusEvent += showinputvalidation;

            // Only the baugebiet module raises a name event, which setbaugebietname receives.
            modulbaugebiet.baugebietnameEvent += setbaugebietname;

            // Switching to the overview, to the details, or to another scenario inside the
            // analysis module is routed through changesubmenuselection as well.
            modulanalyse.usrctrl_analysedetails.showuebersichtEvent += changesubmenuselection;
            modulanalyse.usrctrl_analyseuebersicht.showdetailsEvent += changesubmenuselection;
            modulanalyse.usrctrl_analysedetails.switchszenarioEvent += changesubmenuselection;

            // The worker and its handlers are set up once here. BackgroundWorker runs DoWork on a
            // thread-pool thread, so that handler must not touch WPF controls directly, and
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy.
            bgworker.DoWork += bgworker_DoWork;
            // When the worker is started from the UI thread, RunWorkerCompleted is raised back on
            // that thread, which makes it the place where results can be written into controls.
            bgworker.RunWorkerCompleted += bgworker_RunWorkerCompleted;

            //start frame
            navigation_start(lbl_Start, new EventArgs());
        }
    }
}
