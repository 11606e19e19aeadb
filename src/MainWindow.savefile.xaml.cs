/*
 * Saves the calculator's input by loading a template XML file from the program folder, overwriting
 * the text of its fixed element tree with the values held in inputdata, and writing the filled
 * document to a chosen path. The template on disk is only read; each save starts from a fresh
 * copy, so any element not assigned here keeps the template's content. After a successful write,
 * the header shows the file name and date, and the four module objects have their filechanged
 * flags cleared. A second handler opens the PDF export window modally, after moving keyboard focus
 * and passing the window the result of the mandatory-input check. Both methods rely on fkrpath,
 * inputdata, the module objects and pdfexportfenster being set before they run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Xml;
using folgekostenrechner.modules;

namespace folgekostenrechner
{
    public partial class MainWindow : Window
    {


        /// <summary>
        /// filepath is where the XML is written, while fileinfo is used only for the header text
        /// after the save, through its Name and LastWriteTime. Nothing here ties the two together,
        /// so the header describes whatever file fileinfo stands for. No exception is caught: a
        /// failure in loading, lookup or saving reaches the caller, and the header and flags are
        /// then left as they were.
        /// </summary>
        private void savefile(string filepath, System.IO.FileInfo fileinfo)
        {
            // Built by joining fkrpath with a forward-slash relative path, which Windows file APIs
            // accept alongside backslashes. For example, a fkrpath of C:\fkr gives
            // C:\fkr/modules/fkrinputdata.xml. fkrpath must therefore not end in a separator
            // already, or the path gets a doubled one, which Windows usually tolerates.
            string xmlpath = fkrpath + "/modules/fkrinputdata.xml";
            XmlDocument fkrinputdatac = new XmlDocument();
            // A null resolver means external resources referenced by the template, such as an
            // external DTD, are not fetched during Load.
            fkrinputdatac.XmlResolver = null;
            // Keeping whitespace makes the template's indentation and line breaks survive into the
            // saved file, because Save writes back the whitespace nodes exactly as loaded. Without
            // it, the output layout would depend on how XmlDocument formats the tree.
            fkrinputdatac.PreserveWhitespace = true;
            // Load throws if the template is missing or is not well-formed XML. This happens
            // before anything is written, so a broken template never produces a partial output
            // file.
            fkrinputdatac.Load(xmlpath);
            // These are relative XPath lookups of direct child elements by exact, case-sensitive
            // name. SelectSingleNode returns null when an element is absent, and the next
            // dereference then throws a NullReferenceException. The template must therefore
            // contain every section and every leaf element named below.
            XmlNode fkrinputdata = fkrinputdatac.SelectSingleNode("fkrinputdata");
            XmlNode kommune = fkrinputdata.SelectSingleNode("kommune");
            XmlNode kommune_struktur = kommune.SelectSingleNode("struktur");
            XmlNode kommune_demographie = kommune.SelectSingleNode("demographie");
            XmlNode kommune_finanzen = kommune.SelectSingleNode("finanzen");
            XmlNode baugebiet = fkrinputdata.SelectSingleNode("baugebiet");
            XmlNode baugebiet_spezifikation = baugebiet.SelectSingleNode("spezifikation");
            XmlNode baugebiet_flaeche = baugebiet.SelectSingleNode("flaechenbilanz");
            XmlNode baugebiet_kosten = baugebiet.SelectSingleNode("kosten");
            // The cost-share elements sit one level deeper, inside kosten, while the other cost
            // values further down are direct children of kosten itself.
            XmlNode baugebiet_kosten_erschliessung = baugebiet_kosten.SelectSingleNode("kommunalekostenanteile");
            XmlNode baugebiet_grundstuecksverkehr = baugebiet.SelectSingleNode("grundstuecksverkehr");
            XmlNode baugebiet_abschreibung = baugebiet.SelectSingleNode("abschreibung");
            XmlNode soziale_infrastruktur = fkrinputdata.SelectSingleNode("sozialeinfrastruktur");
            XmlNode soz_kinderkrippe = soziale_infrastruktur.SelectSingleNode("kinderkrippe");
            XmlNode soz_kiga = soziale_infrastruktur.SelectSingleNode("kindergarten");
            XmlNode soz_grundschule = soziale_infrastruktur.SelectSingleNode("grundschule");
            // Each of the three scenario nodes holds the same set of elements, distinguished only
            // by the a_, b_ or c_ prefix on both the element names and the inputdata fields.
            XmlNode szenarien = fkrinputdata.SelectSingleNode("szenarien");
            XmlNode szenarioA = szenarien.SelectSingleNode("szenarioa");
            XmlNode szenarioB = szenarien.SelectSingleNode("szenariob");
            XmlNode szenarioC = szenarien.SelectSingleNode("szenarioc");

            // Setting InnerText replaces all existing content of the element with a single text
            // node. Characters such as < and & are escaped on output, so free text from the user
            // cannot break the XML structure.
            kommune_struktur.SelectSingleNode("namederkommune").InnerText = inputdata.namederkommune; //string
            kommune_struktur.SelectSingleNode("verwaltungsstruktur").InnerText = inputdata.verwaltungsstruktur; //string
            kommune_struktur.SelectSingleNode("gesamtflaechederkommune").InnerText = inputdata.gesamtflaechederkommune; //string
            kommune_struktur.SelectSingleNode("anmerkungenkommune").InnerText = inputdata.anmerkungenkommune; //string
            // InnerText takes a string, and these lines use no conversion, so the numeric-looking
            // fields of inputdata are strings too. They are stored exactly as held, in whatever
            // number format they were entered, and no parsing or validation happens on save.
            kommune_demographie.SelectSingleNode("aktuelleeinwohnerzahlkommune").InnerText = inputdata.aktuelleeinwohnerzahlkommune;
            kommune_demographie.SelectSingleNode("aktuell_18bis65").InnerText = inputdata.aktuell_18bis65;
            kommune_demographie.SelectSingleNode("prognostizierteeinwohnerzahlortsgemeinde").InnerText = inputdata.prognostizierteeinwohnerzahlortsgemeinde;
            kommune_demographie.SelectSingleNode("prognose_0bis2").InnerText = inputdata.prognose_0bis2;
            kommune_demographie.SelectSingleNode("prognose_3bis5").InnerText = inputdata.prognose_3bis5;
            kommune_demographie.SelectSingleNode("prognose_6bis10").InnerText = inputdata.prognose_6bis10;
            kommune_demographie.SelectSingleNode("prognose_11bis17").InnerText = inputdata.prognose_11bis17;
            kommune_demographie.SelectSingleNode("prognose_18bis65").InnerText = inputdata.prognose_18bis65;
            kommune_demographie.SelectSingleNode("prognose_ueber65").InnerText = inputdata.prognose_ueber65;
            // The six new-development percentages use the same age brackets as the six forecast
            // values above: 0–2, 3–5, 6–10, 11–17, 18–65 and over 65.
            kommune_demographie.SelectSingleNode("neubaugebietprozent_0bis2").InnerText = inputdata.neubaugebietprozent_0bis2;
            kommune_demographie.SelectSingleNode("neubaugebietprozent_3bis5").InnerText = inputdata.neubaugebietprozent_3bis5;
            kommune_demographie.SelectSingleNode("neubaugebietprozent_6bis10").InnerText = inputdata.neubaugebietprozent_6bis10;
            kommune_demographie.SelectSingleNode("neubaugebietprozent_11bis17").InnerText = inputdata.neubaugebietprozent_11bis17;
            kommune_demographie.SelectSingleNode("neubaugebietprozent_18bis65").InnerText = inputdata.neubaugebietprozent_18bis65;
            kommune_demographie.SelectSingleNode("neubaugebietprozent_ueber65").InnerText = inputdata.neubaugebietprozent_ueber65;
            kommune_demographie.SelectSingleNode("annahmebevoelkerungsrueckgangprojahr").InnerText = inputdata.annahmebevoelkerungsrueckgangprojahr;
            // The municipal finance section is written entirely from inputdata; free-text fields
            // and numeric fields are stored in the same way.
            kommune_finanzen.SelectSingleNode("eigenkapitalquote").InnerText = inputdata.eigenkapitalquote;
            kommune_finanzen.SelectSingleNode("zinssatzfuerlangfristigekommunalkredite").InnerText = inputdata.zinssatzfuerlangfristigekommunalkredite;
            kommune_finanzen.SelectSingleNode("darlehensform").InnerText = inputdata.darlehensform; //string
            kommune_finanzen.SelectSingleNode("zinssatzkassenkredite").InnerText = inputdata.zinssatzkassenkredite;
            kommune_finanzen.SelectSingleNode("guthabenzins").InnerText = inputdata.guthabenzins;
            kommune_finanzen.SelectSingleNode("inflationsrate").InnerText = inputdata.inflationsrate;
            kommune_finanzen.SelectSingleNode("finanzstatusderkommune").InnerText = inputdata.finanzstatusderkommune; //string
            kommune_finanzen.SelectSingleNode("grundbetragfuerbedarfsmesszahl").InnerText = inputdata.grundbetragfuerbedarfsmesszahl;
            kommune_finanzen.SelectSingleNode("erhalteneranteileinkommensteuer").InnerText = inputdata.erhalteneranteileinkommensteuer;
            kommune_finanzen.SelectSingleNode("grundsteuerb").InnerText = inputdata.grundsteuerb;
            kommune_finanzen.SelectSingleNode("hebesatzgrundsteuerb").InnerText = inputdata.hebesatzgrundsteuerb;
            kommune_finanzen.SelectSingleNode("schluesselzuweisungena").InnerText = inputdata.schluesselzuweisungena;
            kommune_finanzen.SelectSingleNode("kreisumlagesatz").InnerText = inputdata.kreisumlagesatz;
            kommune_finanzen.SelectSingleNode("verbandsgemeindeumlagesatz").InnerText = inputdata.verbandsgemeindeumlagesatz;
            kommune_finanzen.SelectSingleNode("steuerkraftmesszahlueberlandesdurchschnitt").InnerText = inputdata.steuerkraftmesszahlueberlandesdurchschnitt;
            kommune_finanzen.SelectSingleNode("steuerkraftmesszahlueberlandesdurchschnittprozent").InnerText = inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent;

            // The development area section starts here and is split over five child nodes that
            // were looked up above.
            baugebiet_spezifikation.SelectSingleNode("baugebietname").InnerText = inputdata.baugebietname; //string
            baugebiet_spezifikation.SelectSingleNode("entwicklungsvariante").InnerText = inputdata.entwicklungsvariante; //string
            baugebiet_spezifikation.SelectSingleNode("entwicklungsbeginn").InnerText = inputdata.entwicklungsbeginn;
            baugebiet_spezifikation.SelectSingleNode("voraussichtlicheraufsiedlungsbeginn").InnerText = inputdata.voraussichtlicheraufsiedlungsbeginn;
            baugebiet_spezifikation.SelectSingleNode("artderbaugebietsentwicklung").InnerText = inputdata.artderbaugebietsentwicklung; //string
            baugebiet_spezifikation.SelectSingleNode("anmerkungenbaugebiet").InnerText = inputdata.anmerkungenbaugebiet; //string

            // The land-area balance values are copied unchanged; their totals are not compared
            // with each other when saving.
            baugebiet_flaeche.SelectSingleNode("bruttobauland").InnerText = inputdata.bruttobauland;
            baugebiet_flaeche.SelectSingleNode("nettobauland").InnerText = inputdata.nettobauland;
            baugebiet_flaeche.SelectSingleNode("verkehrsflaechen").InnerText = inputdata.verkehrsflaechen;
            baugebiet_flaeche.SelectSingleNode("gruenflaechen").InnerText = inputdata.gruenflaechen;
            baugebiet_flaeche.SelectSingleNode("kinderspielplaetze").InnerText = inputdata.kinderspielplaetze;
            baugebiet_flaeche.SelectSingleNode("sonstigeflaechen").InnerText = inputdata.sonstigeflaechen;
            baugebiet_flaeche.SelectSingleNode("bebauungsdichte").InnerText = inputdata.bebauungsdichte;
            baugebiet_flaeche.SelectSingleNode("einwohnerjewohneinheit").InnerText = inputdata.einwohnerjewohneinheit;
            baugebiet_flaeche.SelectSingleNode("erschliessungsbeitraegeschonerhoben").InnerText = inputdata.erschliessungsbeitraegeschonerhoben; //string

            // All twelve municipal cost-share values go into the nested kommunalekostenanteile
            // node, not into kosten.
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_verfahrenskosten").InnerText = inputdata.kommunalerkostenanteil_verfahrenskosten;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_ingenieursplanung").InnerText = inputdata.kommunalerkostenanteil_ingenieursplanung;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_innereerschliessung").InnerText = inputdata.kommunalerkostenanteil_innereerschliessung;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_aeussereerschliessung").InnerText = inputdata.kommunalerkostenanteil_aeussereerschliessung;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_oeffentlicheentwaesserung").InnerText = inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_gruenflaechen").InnerText = inputdata.kommunalerkostenanteil_gruenflaechen;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_kinderspielplaetze").InnerText = inputdata.kommunalerkostenanteil_kinderspielplaetze;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_sonderbauwerke").InnerText = inputdata.kommunalerkostenanteil_sonderbauwerke;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_wasser").InnerText = inputdata.kommunalerkostenanteil_wasser;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_abwasser").InnerText = inputdata.kommunalerkostenanteil_abwasser;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_oekologischerausgleicheinmalig").InnerText = inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig;
            baugebiet_kosten_erschliessung.SelectSingleNode("kommunalerkostenanteil_oekologischerausgleichlaufend").InnerText = inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend;
            // For administration, urban planning, engineering planning and surveying costs, the
            // selector and both the absolute and the relative value are saved. Whichever
            // alternative the selector names, the other value is kept in the file as well.
            baugebiet_kosten.SelectSingleNode("boolabsolutrelativ_verwaltungskosten").InnerText = inputdata.boolabsolutrelativ_verwaltungskosten;
            baugebiet_kosten.SelectSingleNode("verwaltungskostenabsolut").InnerText = inputdata.verwaltungskostenabsolut;
            baugebiet_kosten.SelectSingleNode("verwaltungskostenrelativ").InnerText = inputdata.verwaltungskostenrelativ;
            baugebiet_kosten.SelectSingleNode("boolabsolutrelativ_staedtebaulicheplanungkosten").InnerText = inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten;
            baugebiet_kosten.SelectSingleNode("staedtebaulicheplanungkostenabsolut").InnerText = inputdata.staedtebaulicheplanungkostenabsolut;
            baugebiet_kosten.SelectSingleNode("staedtebaulicheplanungkostenrelativ").InnerText = inputdata.staedtebaulicheplanungkostenrelativ;
            baugebiet_kosten.SelectSingleNode("boolabsolutrelativ_ingenieursplanungkosten").InnerText = inputdata.boolabsolutrelativ_ingenieursplanungkosten;
            baugebiet_kosten.SelectSingleNode("ingenieursplanungkostenabsolut").InnerText = inputdata.ingenieursplanungkostenabsolut;
            baugebiet_kosten.SelectSingleNode("ingenieursplanungkostenrelativ").InnerText = inputdata.ingenieursplanungkostenrelativ;
            baugebiet_kosten.SelectSingleNode("boolabsolutrelativ_vermessungskosten").InnerText = inputdata.boolabsolutrelativ_vermessungskosten;
            baugebiet_kosten.SelectSingleNode("vermessungskostenabsolut").InnerText = inputdata.vermessungskostenabsolut;
            baugebiet_kosten.SelectSingleNode("vermessungskostenrelativ").InnerText = inputdata.vermessungskostenrelativ;
            baugebiet_kosten.SelectSingleNode("vorbereitendegutachtenkosten").InnerText = inputdata.vorbereitendegutachtenkosten;
            baugebiet_kosten.SelectSingleNode("flaechennutzungsplankosten").InnerText = inputdata.flaechennutzungsplankosten;
            baugebiet_kosten.SelectSingleNode("sonstigeverfahrenskosten").InnerText = inputdata.sonstigeverfahrenskosten;
            // The road-upgrade costs follow the same selector pattern and also store the length of
            // road to be upgraded, written two lines further down.
            baugebiet_kosten.SelectSingleNode("boolabsolutrelativ_kostenumausbaubestehenderstrassen").InnerText = inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen;
            baugebiet_kosten.SelectSingleNode("gesamtkostenumausbaubestehenderstrassen").InnerText = inputdata.gesamtkostenumausbaubestehenderstrassen;
            baugebiet_kosten.SelectSingleNode("kostenumausbaubestehenderstrassenrelativ").InnerText = inputdata.kostenumausbaubestehenderstrassenrelativ;
            baugebiet_kosten.SelectSingleNode("laengeumauszubauenderstrassen").InnerText = inputdata.laengeumauszubauenderstrassen;
            baugebiet_kosten.SelectSingleNode("bauvonverkehrsanlagenkosten").InnerText = inputdata.bauvonverkehrsanlagenkosten;
            baugebiet_kosten.SelectSingleNode("entwaesserungoeffentlicherflaechenkosten").InnerText = inputdata.entwaesserungoeffentlicherflaechenkosten;
            baugebiet_kosten.SelectSingleNode("oeffentlichegruenundparkanlagenkosten").InnerText = inputdata.oeffentlichegruenundparkanlagenkosten;
            baugebiet_kosten.SelectSingleNode("durchschnittlicherabstandlichtpunkte").InnerText = inputdata.durchschnittlicherabstandlichtpunkte;
            baugebiet_kosten.SelectSingleNode("weitereverkehrsanlagenkosten").InnerText = inputdata.weitereverkehrsanlagenkosten;
            baugebiet_kosten.SelectSingleNode("durchschnittlichestrassenbreite").InnerText = inputdata.durchschnittlichestrassenbreite;
            baugebiet_kosten.SelectSingleNode("immissionslaermschutzkosten").InnerText = inputdata.immissionslaermschutzkosten;
            baugebiet_kosten.SelectSingleNode("sonstigekosteninnereerschliessung").InnerText = inputdata.sonstigekosteninnereerschliessung;
            baugebiet_kosten.SelectSingleNode("bauvonverkehrsanlagenausserhalbflaeche").InnerText = inputdata.bauvonverkehrsanlagenausserhalbflaeche;
            baugebiet_kosten.SelectSingleNode("verkehrsanlagenausserhalbkosten").InnerText = inputdata.verkehrsanlagenausserhalbkosten;
            baugebiet_kosten.SelectSingleNode("kinderspielplatzherstellungskosten").InnerText = inputdata.kinderspielplatzherstellungskosten;
            baugebiet_kosten.SelectSingleNode("sonderbauwerkefuerentwaesserungkosten").InnerText = inputdata.sonderbauwerkefuerentwaesserungkosten;
            baugebiet_kosten.SelectSingleNode("freilegungkosten").InnerText = inputdata.freilegungkosten;
            baugebiet_kosten.SelectSingleNode("sonstigekostenaeussereerschliessung").InnerText = inputdata.sonstigekostenaeussereerschliessung;
            // Water and wastewater each store a production cost, a controlling-influence value and
            // a municipal share as three separate elements.
            baugebiet_kosten.SelectSingleNode("wasserherstellungskosten").InnerText = inputdata.wasserherstellungskosten;
            baugebiet_kosten.SelectSingleNode("wasserbeherrschendereinfluss").InnerText = inputdata.wasserbeherrschendereinfluss;
            baugebiet_kosten.SelectSingleNode("wasseranteilkommune").InnerText = inputdata.wasseranteilkommune;
            baugebiet_kosten.SelectSingleNode("abwasserherstellungskosten").InnerText = inputdata.abwasserherstellungskosten;
            baugebiet_kosten.SelectSingleNode("abwasserbeherrschendereinfluss").InnerText = inputdata.abwasserbeherrschendereinfluss;
            baugebiet_kosten.SelectSingleNode("abwasseranteilkommune").InnerText = inputdata.abwasseranteilkommune;
            baugebiet_kosten.SelectSingleNode("groessederkompensationsflaeche").InnerText = inputdata.groessederkompensationsflaeche;
            baugebiet_kosten.SelectSingleNode("zuerwerbendekompensationsflaeche").InnerText = inputdata.zuerwerbendekompensationsflaeche;
            baugebiet_kosten.SelectSingleNode("grundstueckspreiskompensationsflaeche").InnerText = inputdata.grundstueckspreiskompensationsflaeche;
            baugebiet_kosten.SelectSingleNode("ausgleichsmassnahmeneinmaligekosten").InnerText = inputdata.ausgleichsmassnahmeneinmaligekosten;
            baugebiet_kosten.SelectSingleNode("ausgleichsmassnahmenlaufendekosten").InnerText = inputdata.ausgleichsmassnahmenlaufendekosten;
            // These running maintenance costs are the last direct children of kosten written here.
            baugebiet_kosten.SelectSingleNode("unterhaltderverkehrsflaechenkosten").InnerText = inputdata.unterhaltderverkehrsflaechenkosten;
            baugebiet_kosten.SelectSingleNode("betriebbeleuchtungkosten").InnerText = inputdata.betriebbeleuchtungkosten;
            baugebiet_kosten.SelectSingleNode("reinigungwinterdienstkosten").InnerText = inputdata.reinigungwinterdienstkosten;
            baugebiet_kosten.SelectSingleNode("entwaesserungoeffentlicherverkehrsflaechenkosten").InnerText = inputdata.entwaesserungoeffentlicherverkehrsflaechenkosten;
            baugebiet_kosten.SelectSingleNode("pflegeoeffentlichergruenflaechenkosten").InnerText = inputdata.pflegeoeffentlichergruenflaechenkosten;

            // The land transaction section mixes free-text entries, marked string, with numeric
            // values. All of them are strings in inputdata.
            baugebiet_grundstuecksverkehr.SelectSingleNode("bodenordnungsverfahren").InnerText = inputdata.bodenordnungsverfahren; //string
            baugebiet_grundstuecksverkehr.SelectSingleNode("umlegungskosten").InnerText = inputdata.umlegungskosten;
            baugebiet_grundstuecksverkehr.SelectSingleNode("umlegungsvorteile").InnerText = inputdata.umlegungsvorteile;
            baugebiet_grundstuecksverkehr.SelectSingleNode("groessedurchumlegungzugefallenerflaechen").InnerText = inputdata.groessedurchumlegungzugefallenerflaechen;
            baugebiet_grundstuecksverkehr.SelectSingleNode("groessekommunalerflaechenbeiprojektbeginn").InnerText = inputdata.groessekommunalerflaechenbeiprojektbeginn;
            baugebiet_grundstuecksverkehr.SelectSingleNode("qmwerteingeworfenergrundstuecke").InnerText = inputdata.qmwerteingeworfenergrundstuecke;
            baugebiet_grundstuecksverkehr.SelectSingleNode("groessezuerwerbenderflaeche").InnerText = inputdata.groessezuerwerbenderflaeche;
            baugebiet_grundstuecksverkehr.SelectSingleNode("qmwertzuerwerbendergrundstuecke").InnerText = inputdata.qmwertzuerwerbendergrundstuecke;
            baugebiet_grundstuecksverkehr.SelectSingleNode("zuerwartenderverkaufspreisproqm").InnerText = inputdata.zuerwartenderverkaufspreisproqm;
            // The purchase-obligation answer is saved alongside its year count and price, and both
            // of those are written whether or not an obligation is set.
            baugebiet_grundstuecksverkehr.SelectSingleNode("ankaufsverpflichtung").InnerText = inputdata.ankaufsverpflichtung; //string
            baugebiet_grundstuecksverkehr.SelectSingleNode("ankaufsverpflichtungnachwievielenjahren").InnerText = inputdata.ankaufsverpflichtungnachwievielenjahren;
            baugebiet_grundstuecksverkehr.SelectSingleNode("ankaufsverpflichtungpreis").InnerText = inputdata.ankaufsverpflichtungpreis;
            baugebiet_grundstuecksverkehr.SelectSingleNode("anmerkungenbaugebietgrundstuecksverkehr").InnerText = inputdata.anmerkungenbaugebietgrundstuecksverkehr; //string

            // Each depreciation entry is stored as a separate element and written exactly as held.
            baugebiet_abschreibung.SelectSingleNode("abschreibungstrassen").InnerText = inputdata.abschreibungstrassen;
            baugebiet_abschreibung.SelectSingleNode("abschreibungbeleuchtung").InnerText = inputdata.abschreibungbeleuchtung;
            baugebiet_abschreibung.SelectSingleNode("abschreibungentwaesserungsanlagen").InnerText = inputdata.abschreibungentwaesserungsanlagen;
            baugebiet_abschreibung.SelectSingleNode("abschreibungsonstigeerschliessungsanlagen").InnerText = inputdata.abschreibungsonstigeerschliessungsanlagen;
            baugebiet_abschreibung.SelectSingleNode("abschreibunggruenanlagen").InnerText = inputdata.abschreibunggruenanlagen;
            baugebiet_abschreibung.SelectSingleNode("abschreibungkinderspielplatz").InnerText = inputdata.abschreibungkinderspielplatz;
            baugebiet_abschreibung.SelectSingleNode("abschreibungwasserleitungen").InnerText = inputdata.abschreibungwasserleitungen;
            baugebiet_abschreibung.SelectSingleNode("abschreibungabwasserkanal").InnerText = inputdata.abschreibungabwasserkanal;
            baugebiet_abschreibung.SelectSingleNode("abschreibungsonderbauwerke").InnerText = inputdata.abschreibungsonderbauwerke;
            baugebiet_abschreibung.SelectSingleNode("abschreibunggebaeudeteilmassiv").InnerText = inputdata.abschreibunggebaeudeteilmassiv;
            baugebiet_abschreibung.SelectSingleNode("abschreibungoekologischerausgleich").InnerText = inputdata.abschreibungoekologischerausgleich;

            // Childcare for infants, kindergarten and primary school each get the same six values:
            // capacity, expansion cost per child, one-off subsidies, running cost per child,
            // yearly subsidy per child and group size. Only the prefix differs between the three
            // facility types.
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_verfuegbarekapazitaet").InnerText = inputdata.kinderkrippe_verfuegbarekapazitaet;
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind").InnerText = inputdata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind;
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_einmaligefoerderungen").InnerText = inputdata.kinderkrippe_einmaligefoerderungen;
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_betriebskostenprokind").InnerText = inputdata.kinderkrippe_betriebskostenprokind;
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_jaehrlichefoerderungprokind").InnerText = inputdata.kinderkrippe_jaehrlichefoerderungprokind;
            soz_kinderkrippe.SelectSingleNode("kinderkrippe_gruppengroesse").InnerText = inputdata.kinderkrippe_gruppengroesse;

            soz_kiga.SelectSingleNode("kiga_verfuegbarekapazitaet").InnerText = inputdata.kiga_verfuegbarekapazitaet;
            soz_kiga.SelectSingleNode("kiga_kostenansatzerweiterungsmassnahmenprokind").InnerText = inputdata.kiga_kostenansatzerweiterungsmassnahmenprokind;
            soz_kiga.SelectSingleNode("kiga_einmaligefoerderungen").InnerText = inputdata.kiga_einmaligefoerderungen;
            soz_kiga.SelectSingleNode("kiga_betriebskostenprokind").InnerText = inputdata.kiga_betriebskostenprokind;
            soz_kiga.SelectSingleNode("kiga_jaehrlichefoerderungprokind").InnerText = inputdata.kiga_jaehrlichefoerderungprokind;
            soz_kiga.SelectSingleNode("kiga_gruppengroesse").InnerText = inputdata.kiga_gruppengroesse;

            soz_grundschule.SelectSingleNode("grundschule_verfuegbarekapazitaet").InnerText = inputdata.grundschule_verfuegbarekapazitaet;
            soz_grundschule.SelectSingleNode("grundschule_kostenansatzerweiterungsmassnahmenprokind").InnerText = inputdata.grundschule_kostenansatzerweiterungsmassnahmenprokind;
            soz_grundschule.SelectSingleNode("grundschule_einmaligefoerderungen").InnerText = inputdata.grundschule_einmaligefoerderungen;
            soz_grundschule.SelectSingleNode("grundschule_betriebskostenprokind").InnerText = inputdata.grundschule_betriebskostenprokind;
            soz_grundschule.SelectSingleNode("grundschule_jaehrlichefoerderungprokind").InnerText = inputdata.grundschule_jaehrlichefoerderungprokind;
            soz_grundschule.SelectSingleNode("grundschule_gruppengroesse").InnerText = inputdata.grundschule_gruppengroesse;

            // Scenario A writes seventeen elements: four settlement values, four per facility type
            // for infants, kindergarten and primary school, and one remark field.
            szenarioA.SelectSingleNode("a_binnenzuzugsquote").InnerText = inputdata.a_binnenzuzugsquote;
            szenarioA.SelectSingleNode("a_auslastungsgradzumende").InnerText = inputdata.a_auslastungsgradzumende;
            szenarioA.SelectSingleNode("a_aufsiedlungsverlauf").InnerText = inputdata.a_aufsiedlungsverlauf;
            szenarioA.SelectSingleNode("a_aufsiedlungmaximal").InnerText = inputdata.a_aufsiedlungmaximal;
            szenarioA.SelectSingleNode("a_kinderkrippe_ausbau").InnerText = inputdata.a_kinderkrippe_ausbau;
            szenarioA.SelectSingleNode("a_kinderkrippe_anzahlgruppen").InnerText = inputdata.a_kinderkrippe_anzahlgruppen;
            szenarioA.SelectSingleNode("a_kinderkrippe_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen;
            // The kostenedited fields are the only values converted with ToString, so they are not
            // strings in inputdata. The file holds whatever text ToString produces for that type.
            szenarioA.SelectSingleNode("a_kinderkrippe_kostenedited").InnerText = inputdata.a_kinderkrippe_kostenedited.ToString();
            szenarioA.SelectSingleNode("a_kiga_ausbau").InnerText = inputdata.a_kiga_ausbau;
            szenarioA.SelectSingleNode("a_kiga_anzahlgruppen").InnerText = inputdata.a_kiga_anzahlgruppen;
            szenarioA.SelectSingleNode("a_kiga_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.a_kiga_kostenansatzerweiterungsmassnahmen;
            szenarioA.SelectSingleNode("a_kiga_kostenedited").InnerText = inputdata.a_kiga_kostenedited.ToString();
            szenarioA.SelectSingleNode("a_grundschule_ausbau").InnerText = inputdata.a_grundschule_ausbau;
            szenarioA.SelectSingleNode("a_grundschule_anzahlgruppen").InnerText = inputdata.a_grundschule_anzahlgruppen;
            szenarioA.SelectSingleNode("a_grundschule_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen;
            szenarioA.SelectSingleNode("a_grundschule_kostenedited").InnerText = inputdata.a_grundschule_kostenedited.ToString();
            szenarioA.SelectSingleNode("a_anmerkungenszenarien").InnerText = inputdata.a_anmerkungenszenarien;

            // Scenario B repeats scenario A's layout with the b_ prefix.
            szenarioB.SelectSingleNode("b_binnenzuzugsquote").InnerText = inputdata.b_binnenzuzugsquote;
            szenarioB.SelectSingleNode("b_auslastungsgradzumende").InnerText = inputdata.b_auslastungsgradzumende;
            szenarioB.SelectSingleNode("b_aufsiedlungsverlauf").InnerText = inputdata.b_aufsiedlungsverlauf;
            szenarioB.SelectSingleNode("b_aufsiedlungmaximal").InnerText = inputdata.b_aufsiedlungmaximal;
            szenarioB.SelectSingleNode("b_kinderkrippe_ausbau").InnerText = inputdata.b_kinderkrippe_ausbau;
            szenarioB.SelectSingleNode("b_kinderkrippe_anzahlgruppen").InnerText = inputdata.b_kinderkrippe_anzahlgruppen;
            szenarioB.SelectSingleNode("b_kinderkrippe_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen;
            szenarioB.SelectSingleNode("b_kinderkrippe_kostenedited").InnerText = inputdata.b_kinderkrippe_kostenedited.ToString();
            szenarioB.SelectSingleNode("b_kiga_ausbau").InnerText = inputdata.b_kiga_ausbau;
            szenarioB.SelectSingleNode("b_kiga_anzahlgruppen").InnerText = inputdata.b_kiga_anzahlgruppen;
            szenarioB.SelectSingleNode("b_kiga_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.b_kiga_kostenansatzerweiterungsmassnahmen;
            szenarioB.SelectSingleNode("b_kiga_kostenedited").InnerText = inputdata.b_kiga_kostenedited.ToString();
            szenarioB.SelectSingleNode("b_grundschule_ausbau").InnerText = inputdata.b_grundschule_ausbau;
            szenarioB.SelectSingleNode("b_grundschule_anzahlgruppen").InnerText = inputdata.b_grundschule_anzahlgruppen;
            szenarioB.SelectSingleNode("b_grundschule_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen;
            szenarioB.SelectSingleNode("b_grundschule_kostenedited").InnerText = inputdata.b_grundschule_kostenedited.ToString();
            szenarioB.SelectSingleNode("b_anmerkungenszenarien").InnerText = inputdata.b_anmerkungenszenarien;

            // Scenario C repeats scenario A's layout with the c_ prefix.
            szenarioC.SelectSingleNode("c_binnenzuzugsquote").InnerText = inputdata.c_binnenzuzugsquote;
            szenarioC.SelectSingleNode("c_auslastungsgradzumende").InnerText = inputdata.c_auslastungsgradzumende;
            szenarioC.SelectSingleNode("c_aufsiedlungsverlauf").InnerText = inputdata.c_aufsiedlungsverlauf;
            szenarioC.SelectSingleNode("c_aufsiedlungmaximal").InnerText = inputdata.c_aufsiedlungmaximal;
            szenarioC.SelectSingleNode("c_kinderkrippe_ausbau").InnerText = inputdata.c_kinderkrippe_ausbau;
            szenarioC.SelectSingleNode("c_kinderkrippe_anzahlgruppen").InnerText = inputdata.c_kinderkrippe_anzahlgruppen;
            szenarioC.SelectSingleNode("c_kinderkrippe_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen;
            szenarioC.SelectSingleNode("c_kinderkrippe_kostenedited").InnerText = inputdata.c_kinderkrippe_kostenedited.ToString();
            szenarioC.SelectSingleNode("c_kiga_ausbau").InnerText = inputdata.c_kiga_ausbau;
            szenarioC.SelectSingleNode("c_kiga_anzahlgruppen").InnerText = inputdata.c_kiga_anzahlgruppen;
            szenarioC.SelectSingleNode("c_kiga_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.c_kiga_kostenansatzerweiterungsmassnahmen;
            szenarioC.SelectSingleNode("c_kiga_kostenedited").InnerText = inputdata.c_kiga_kostenedited.ToString();
            szenarioC.SelectSingleNode("c_grundschule_ausbau").InnerText = inputdata.c_grundschule_ausbau;
            szenarioC.SelectSingleNode("c_grundschule_anzahlgruppen").InnerText = inputdata.c_grundschule_anzahlgruppen;
            szenarioC.SelectSingleNode("c_grundschule_kostenansatzerweiterungsmassnahmen").InnerText = inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen;
            szenarioC.SelectSingleNode("c_grundschule_kostenedited").InnerText = inputdata.c_grundschule_kostenedited.ToString();
            szenarioC.SelectSingleNode("c_anmerkungenszenarien").InnerText = inputdata.c_anmerkungenszenarien;



            // Save creates or overwrites the file at filepath. If it throws, for example because
            // access is denied, the header update and flag resets below are skipped, so the
            // modules still count as changed.
            fkrinputdatac.Save(filepath);

            //bei savedialog:
            string fileinfoname = fileinfo.Name;
            // The custom pattern gives a two-digit day and month and a four-digit year, separated
            // by literal dots, with no time part. LastWriteTime is in local time.
            string lastwritetimestringtolocal = fileinfo.LastWriteTime.ToString("dd.MM.yyyy");
            // The header shows the label, then the file name, then the date in parentheses,
            // separated by two spaces.
            txt_head_loadedinfo.Text = "Geladen: " + fileinfoname + "  (Zuletzt geändert am " + lastwritetimestringtolocal + ")";


            // Clearing all four flags marks the current input as saved. Placing these resets after
            // Save means they only happen once the file has actually been written.
            modulkommune.filechanged = false;
            modulbaugebiet.filechanged = false;
            modulsozialeinfrastruktur.filechanged = false;
            modulszenarien.filechanged = false;
        }


        /// <summary>
        /// Runs on a mouse button event of the PDF export button. The pdfexportopen flag keeps a
        /// second click from starting another opening, and this method sets the flag but never
        /// clears it.
        /// </summary>
        private void showpdfexport(object sender, MouseButtonEventArgs e)
        {
            if (!pdfexportopen)
            {
                // Moving the focus commits a pending edit to inputdata, which the export reads.
                FocusManager.SetFocusedElement(this, lbl_inv_controllabel);
                // The export window's filestream is reset to null before each opening.
                pdfexportfenster.filestream = null;
                // The mandatory-input check runs only after the focus change above, so the list of
                // missing entries includes the value of a field that was still being edited.
                pdfexportfenster.missinginputarray = analyse_pflichteingabenpruefen();
                pdfexportfenster.Title = "PDF Export";
                // FindResource throws if the key cannot be found. The as cast yields null if the
                // resource is not a Style, and assigning null puts the button back to its default
                // style.
                Style styleimg_btn_pdfexport = FindResource("img_btn_pdfexport_open_style") as Style;
                img_btn_pdfexport.Style = styleimg_btn_pdfexport;
                // The flag is set before ShowDialog because ShowDialog does not return until the
                // window closes.
                pdfexportopen = true;
                // The full-size overlay is made visible behind the dialog, and this method does
                // not hide it again.
                brd_blende_full.Visibility = Visibility.Visible;
                // Setting the main window as Owner keeps the export window in front of it. This
                // must be done before ShowDialog, which then blocks this handler until the export
                // window closes.
                pdfexportfenster.Owner = this;
                pdfexportfenster.ShowDialog(); 
            }
        }
    }
}
