/*
 * Reads a saved input XML file into the shared inputdata record and the four input modules of the
 * main window, then rebuilds the state that depends on those values. Data goes from the XDocument
 * into inputdata as strings, then again from the XML into the module controls. Both sources then
 * drive visibility, enablement, the recalculated cost fields and the derived land figures. Later
 * blocks read what earlier ones wrote, so the order of the blocks matters. Any exception ends the
 * load in one catch that shows a file error, and values written before the failure stay as they
 * are.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Windows.Resources;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace folgekostenrechner
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Takes the path to open and a FileInfo for the same file. The path feeds XDocument.Load,
        /// while the FileInfo supplies only the name and last write time for the header, so the two
        /// must describe the same file for the header to match the loaded data. Nothing is
        /// returned: success shows as filled modules and navigation to the first page, failure as a
        /// message box.
        /// </summary>
        private void loadfile(string filepath, FileInfo fileinfo)
        {
            // The whole load sits in one try. A missing element anywhere makes Element return
            // null, and the next .Value or .Element call on it throws; that lands in the single
            // catch at the end instead of escaping the method. No earlier step is undone when that
            // happens.
            try
            {
                string xmlPath = filepath;
                // The parsed document is stored in the inputdatafile field before any element is
                // read, so the field holds the new document even if a later lookup fails. A path
                // that does not exist, or text that is not well-formed XML, makes Load throw here,
                // before inputdata or any control is touched.
                inputdatafile = XDocument.Load(xmlPath);

                // The root must be named fkrinputdata. With any other root name xml_root is null
                // and the next line throws, so a file with another root is rejected before any
                // value is copied.
                XElement xml_root = inputdatafile.Element("fkrinputdata");
                XElement xml_node = xml_root.Element("kommune");
                // These container lookups also check the file's structure. If kommune, baugebiet,
                // sozialeinfrastruktur or szenarien is missing, the first lookup on the null node
                // throws before inputdata is written; a missing kosten section throws at the
                // kommunalekostenanteile lookup for the same reason. A missing leaf section such
                // as struktur only yields a null local here and fails later, at its first value
                // read.
                XElement xml_node_sub_struktur = xml_node.Element("struktur");
                XElement xml_node_sub_demographie = xml_node.Element("demographie");
                XElement xml_node_sub_finanzen = xml_node.Element("finanzen");
                XElement xml_node2 = xml_root.Element("baugebiet");
                XElement xml_node2_sub_spezifikation = xml_node2.Element("spezifikation");
                XElement xml_node2_sub_flaechenbilanz = xml_node2.Element("flaechenbilanz");
                XElement xml_node2_sub_kosten = xml_node2.Element("kosten");
                // kommunalekostenanteile sits one level deeper, inside kosten, and the value reads
                // below reach it through the same two-step chain from xml_node2.
                XElement xml_node2_sub2_kommunalekostenanteile = xml_node2_sub_kosten.Element("kommunalekostenanteile");
                XElement xml_node2_sub_grundstuecksverkehr = xml_node2.Element("grundstuecksverkehr");
                XElement xml_node2_sub_abschreibung = xml_node2.Element("abschreibung");
                XElement xml_node3 = xml_root.Element("sozialeinfrastruktur");
                XElement xml_node3_sub_kinderkrippe = xml_node3.Element("kinderkrippe");
                XElement xml_node3_sub_kindergarten = xml_node3.Element("kindergarten");
                XElement xml_node3_sub_grundschule = xml_node3.Element("grundschule");
                // The three scenario sections share one layout, and every element inside them
                // carries the same a_, b_ or c_ prefix as its section letter, which the reads
                // below repeat in both the element name and the inputdata field name.
                XElement xml_node4 = xml_root.Element("szenarien");
                XElement xml_node4_sub_a = xml_node4.Element("szenarioa");
                XElement xml_node4_sub_b = xml_node4.Element("szenariob");
                XElement xml_node4_sub_c = xml_node4.Element("szenarioc");

                {
                    // First pass: every value is copied as a string into inputdata, found by
                    // walking again from the section node instead of using the locals above. An
                    // empty element gives an empty string, and a missing one throws. This pass
                    // ends before the controls are filled, so the conditional blocks further down
                    // test the values the XML supplied rather than what the controls held before.
                    inputdata.namederkommune = xml_node.Element("struktur").Element("namederkommune").Value.ToString();
                    inputdata.verwaltungsstruktur = xml_node.Element("struktur").Element("verwaltungsstruktur").Value.ToString();
                    inputdata.gesamtflaechederkommune = xml_node.Element("struktur").Element("gesamtflaechederkommune").Value.ToString();
                    inputdata.anmerkungenkommune = xml_node.Element("struktur").Element("anmerkungenkommune").Value.ToString();
                    // demographie holds the current counts, then a forecast per age band, then a
                    // neubaugebietprozent share per age band. The six bands 0bis2, 3bis5, 6bis10,
                    // 11bis17, 18bis65 and ueber65 appear in the same order in both groups.
                    inputdata.aktuelleeinwohnerzahlkommune = xml_node.Element("demographie").Element("aktuelleeinwohnerzahlkommune").Value.ToString();
                    inputdata.aktuell_18bis65 = xml_node.Element("demographie").Element("aktuell_18bis65").Value.ToString();
                    inputdata.prognostizierteeinwohnerzahlortsgemeinde = xml_node.Element("demographie").Element("prognostizierteeinwohnerzahlortsgemeinde").Value.ToString();
                    inputdata.prognose_0bis2 = xml_node.Element("demographie").Element("prognose_0bis2").Value.ToString();
                    inputdata.prognose_3bis5 = xml_node.Element("demographie").Element("prognose_3bis5").Value.ToString();
                    inputdata.prognose_6bis10 = xml_node.Element("demographie").Element("prognose_6bis10").Value.ToString();
                    inputdata.prognose_11bis17 = xml_node.Element("demographie").Element("prognose_11bis17").Value.ToString();
                    inputdata.prognose_18bis65 = xml_node.Element("demographie").Element("prognose_18bis65").Value.ToString();
                    inputdata.prognose_ueber65 = xml_node.Element("demographie").Element("prognose_ueber65").Value.ToString();
                    inputdata.neubaugebietprozent_0bis2 = xml_node.Element("demographie").Element("neubaugebietprozent_0bis2").Value.ToString();
                    inputdata.neubaugebietprozent_3bis5 = xml_node.Element("demographie").Element("neubaugebietprozent_3bis5").Value.ToString();
                    inputdata.neubaugebietprozent_6bis10 = xml_node.Element("demographie").Element("neubaugebietprozent_6bis10").Value.ToString();
                    inputdata.neubaugebietprozent_11bis17 = xml_node.Element("demographie").Element("neubaugebietprozent_11bis17").Value.ToString();
                    inputdata.neubaugebietprozent_18bis65 = xml_node.Element("demographie").Element("neubaugebietprozent_18bis65").Value.ToString();
                    inputdata.neubaugebietprozent_ueber65 = xml_node.Element("demographie").Element("neubaugebietprozent_ueber65").Value.ToString();
                    inputdata.annahmebevoelkerungsrueckgangprojahr = xml_node.Element("demographie").Element("annahmebevoelkerungsrueckgangprojahr").Value.ToString();
                    // The finanzen values are kept as text. Later, finanzstatusderkommune and
                    // steuerkraftmesszahlueberlandesdurchschnitt are compared against fixed
                    // strings to enable or show controls, so those comparisons depend on the exact
                    // stored text, including case and umlauts.
                    inputdata.eigenkapitalquote = xml_node.Element("finanzen").Element("eigenkapitalquote").Value.ToString();
                    inputdata.zinssatzfuerlangfristigekommunalkredite = xml_node.Element("finanzen").Element("zinssatzfuerlangfristigekommunalkredite").Value.ToString();
                    inputdata.darlehensform = xml_node.Element("finanzen").Element("darlehensform").Value.ToString();
                    inputdata.zinssatzkassenkredite = xml_node.Element("finanzen").Element("zinssatzkassenkredite").Value.ToString();
                    inputdata.guthabenzins = xml_node.Element("finanzen").Element("guthabenzins").Value.ToString();
                    inputdata.inflationsrate = xml_node.Element("finanzen").Element("inflationsrate").Value.ToString();
                    inputdata.finanzstatusderkommune = xml_node.Element("finanzen").Element("finanzstatusderkommune").Value.ToString();
                    inputdata.grundbetragfuerbedarfsmesszahl = xml_node.Element("finanzen").Element("grundbetragfuerbedarfsmesszahl").Value.ToString();
                    inputdata.erhalteneranteileinkommensteuer = xml_node.Element("finanzen").Element("erhalteneranteileinkommensteuer").Value.ToString();
                    inputdata.grundsteuerb = xml_node.Element("finanzen").Element("grundsteuerb").Value.ToString();
                    inputdata.hebesatzgrundsteuerb = xml_node.Element("finanzen").Element("hebesatzgrundsteuerb").Value.ToString();
                    inputdata.schluesselzuweisungena = xml_node.Element("finanzen").Element("schluesselzuweisungena").Value.ToString();
                    inputdata.kreisumlagesatz = xml_node.Element("finanzen").Element("kreisumlagesatz").Value.ToString();
                    inputdata.verbandsgemeindeumlagesatz = xml_node.Element("finanzen").Element("verbandsgemeindeumlagesatz").Value.ToString();
                    inputdata.steuerkraftmesszahlueberlandesdurchschnitt = xml_node.Element("finanzen").Element("steuerkraftmesszahlueberlandesdurchschnitt").Value.ToString();
                    inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent = xml_node.Element("finanzen").Element("steuerkraftmesszahlueberlandesdurchschnittprozent").Value.ToString();
                    // The artderbaugebietsentwicklung value stored here later decides both the
                    // cost-share label and the ankaufsverpflichtung rows; each of its recognised
                    // texts is matched exactly.
                    inputdata.baugebietname = xml_node2.Element("spezifikation").Element("baugebietname").Value.ToString();
                    inputdata.entwicklungsvariante = xml_node2.Element("spezifikation").Element("entwicklungsvariante").Value.ToString();
                    inputdata.entwicklungsbeginn = xml_node2.Element("spezifikation").Element("entwicklungsbeginn").Value.ToString();
                    inputdata.voraussichtlicheraufsiedlungsbeginn = xml_node2.Element("spezifikation").Element("voraussichtlicheraufsiedlungsbeginn").Value.ToString();
                    inputdata.artderbaugebietsentwicklung = xml_node2.Element("spezifikation").Element("artderbaugebietsentwicklung").Value.ToString();
                    inputdata.anmerkungenbaugebiet = xml_node2.Element("spezifikation").Element("anmerkungenbaugebiet").Value.ToString();
                    // The arithmetic below treats bruttobauland and nettobauland as hectare
                    // figures and multiplies both by 10000, while the strings stored here stay
                    // unconverted.
                    inputdata.bruttobauland = xml_node2.Element("flaechenbilanz").Element("bruttobauland").Value.ToString();
                    inputdata.nettobauland = xml_node2.Element("flaechenbilanz").Element("nettobauland").Value.ToString();
                    inputdata.verkehrsflaechen = xml_node2.Element("flaechenbilanz").Element("verkehrsflaechen").Value.ToString();
                    inputdata.gruenflaechen = xml_node2.Element("flaechenbilanz").Element("gruenflaechen").Value.ToString();
                    inputdata.kinderspielplaetze = xml_node2.Element("flaechenbilanz").Element("kinderspielplaetze").Value.ToString();
                    inputdata.sonstigeflaechen = xml_node2.Element("flaechenbilanz").Element("sonstigeflaechen").Value.ToString();
                    // bebauungsdichte can hold either one of the combobox entries or a free value.
                    // The membership check further down tells the two apart, after both controls
                    // have been filled with this same text.
                    inputdata.bebauungsdichte = xml_node2.Element("flaechenbilanz").Element("bebauungsdichte").Value.ToString();
                    inputdata.einwohnerjewohneinheit = xml_node2.Element("flaechenbilanz").Element("einwohnerjewohneinheit").Value.ToString();
                    inputdata.erschliessungsbeitraegeschonerhoben = xml_node2.Element("flaechenbilanz").Element("erschliessungsbeitraegeschonerhoben").Value.ToString();
                    inputdata.kommunalerkostenanteil_verfahrenskosten = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_verfahrenskosten").Value.ToString();
                    inputdata.kommunalerkostenanteil_ingenieursplanung = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_ingenieursplanung").Value.ToString();
                    inputdata.kommunalerkostenanteil_innereerschliessung = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_innereerschliessung").Value.ToString();
                    inputdata.kommunalerkostenanteil_aeussereerschliessung = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_aeussereerschliessung").Value.ToString();
                    inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oeffentlicheentwaesserung").Value.ToString();
                    inputdata.kommunalerkostenanteil_gruenflaechen = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_gruenflaechen").Value.ToString();
                    inputdata.kommunalerkostenanteil_kinderspielplaetze = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_kinderspielplaetze").Value.ToString();
                    inputdata.kommunalerkostenanteil_sonderbauwerke = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_sonderbauwerke").Value.ToString();
                    inputdata.kommunalerkostenanteil_wasser = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_wasser").Value.ToString();
                    inputdata.kommunalerkostenanteil_abwasser = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_abwasser").Value.ToString();
                    inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oekologischerausgleicheinmalig").Value.ToString();
                    inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend = xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oekologischerausgleichlaufend").Value.ToString();
                    // Each cost that has an absolute and a relative form is stored as three
                    // strings: a mode flag and both amounts. Only the mode decides which amount
                    // counts as entered. The recalculation below overwrites the other amount in
                    // the control, but these inputdata strings keep the file's values.
                    inputdata.boolabsolutrelativ_verwaltungskosten = xml_node2.Element("kosten").Element("boolabsolutrelativ_verwaltungskosten").Value.ToString();
                    inputdata.verwaltungskostenabsolut = xml_node2.Element("kosten").Element("verwaltungskostenabsolut").Value.ToString();
                    inputdata.verwaltungskostenrelativ = xml_node2.Element("kosten").Element("verwaltungskostenrelativ").Value.ToString();
                    inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten = xml_node2.Element("kosten").Element("boolabsolutrelativ_staedtebaulicheplanungkosten").Value.ToString();
                    inputdata.staedtebaulicheplanungkostenabsolut = xml_node2.Element("kosten").Element("staedtebaulicheplanungkostenabsolut").Value.ToString();
                    inputdata.staedtebaulicheplanungkostenrelativ = xml_node2.Element("kosten").Element("staedtebaulicheplanungkostenrelativ").Value.ToString();
                    inputdata.boolabsolutrelativ_ingenieursplanungkosten = xml_node2.Element("kosten").Element("boolabsolutrelativ_ingenieursplanungkosten").Value.ToString();
                    inputdata.ingenieursplanungkostenabsolut = xml_node2.Element("kosten").Element("ingenieursplanungkostenabsolut").Value.ToString();
                    inputdata.ingenieursplanungkostenrelativ = xml_node2.Element("kosten").Element("ingenieursplanungkostenrelativ").Value.ToString();
                    inputdata.boolabsolutrelativ_vermessungskosten = xml_node2.Element("kosten").Element("boolabsolutrelativ_vermessungskosten").Value.ToString();
                    inputdata.vermessungskostenabsolut = xml_node2.Element("kosten").Element("vermessungskostenabsolut").Value.ToString();
                    inputdata.vermessungskostenrelativ = xml_node2.Element("kosten").Element("vermessungskostenrelativ").Value.ToString();
                    inputdata.vorbereitendegutachtenkosten = xml_node2.Element("kosten").Element("vorbereitendegutachtenkosten").Value.ToString();
                    inputdata.flaechennutzungsplankosten = xml_node2.Element("kosten").Element("flaechennutzungsplankosten").Value.ToString();
                    inputdata.sonstigeverfahrenskosten = xml_node2.Element("kosten").Element("sonstigeverfahrenskosten").Value.ToString();
                    // Street upgrade costs follow the same three-part pattern. Here the relative
                    // amount is per unit of laengeumauszubauenderstrassen rather than per area, so
                    // the length read a few lines below serves as its divisor.
                    inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen = xml_node2.Element("kosten").Element("boolabsolutrelativ_kostenumausbaubestehenderstrassen").Value.ToString();
                    inputdata.gesamtkostenumausbaubestehenderstrassen = xml_node2.Element("kosten").Element("gesamtkostenumausbaubestehenderstrassen").Value.ToString();
                    inputdata.kostenumausbaubestehenderstrassenrelativ = xml_node2.Element("kosten").Element("kostenumausbaubestehenderstrassenrelativ").Value.ToString();
                    inputdata.laengeumauszubauenderstrassen = xml_node2.Element("kosten").Element("laengeumauszubauenderstrassen").Value.ToString();
                    inputdata.bauvonverkehrsanlagenkosten = xml_node2.Element("kosten").Element("bauvonverkehrsanlagenkosten").Value.ToString();
                    inputdata.entwaesserungoeffentlicherflaechenkosten = xml_node2.Element("kosten").Element("entwaesserungoeffentlicherflaechenkosten").Value.ToString();
                    inputdata.oeffentlichegruenundparkanlagenkosten = xml_node2.Element("kosten").Element("oeffentlichegruenundparkanlagenkosten").Value.ToString();
                    inputdata.durchschnittlicherabstandlichtpunkte = xml_node2.Element("kosten").Element("durchschnittlicherabstandlichtpunkte").Value.ToString();
                    inputdata.weitereverkehrsanlagenkosten = xml_node2.Element("kosten").Element("weitereverkehrsanlagenkosten").Value.ToString();
                    // durchschnittlichestrassenbreite, like bebauungsdichte, may be a combobox
                    // entry or a free value, and it goes through the same membership check later.
                    inputdata.durchschnittlichestrassenbreite = xml_node2.Element("kosten").Element("durchschnittlichestrassenbreite").Value.ToString();
                    inputdata.immissionslaermschutzkosten = xml_node2.Element("kosten").Element("immissionslaermschutzkosten").Value.ToString();
                    inputdata.sonstigekosteninnereerschliessung = xml_node2.Element("kosten").Element("sonstigekosteninnereerschliessung").Value.ToString();
                    inputdata.bauvonverkehrsanlagenausserhalbflaeche = xml_node2.Element("kosten").Element("bauvonverkehrsanlagenausserhalbflaeche").Value.ToString();
                    inputdata.verkehrsanlagenausserhalbkosten = xml_node2.Element("kosten").Element("verkehrsanlagenausserhalbkosten").Value.ToString();
                    inputdata.kinderspielplatzherstellungskosten = xml_node2.Element("kosten").Element("kinderspielplatzherstellungskosten").Value.ToString();
                    inputdata.sonderbauwerkefuerentwaesserungkosten = xml_node2.Element("kosten").Element("sonderbauwerkefuerentwaesserungkosten").Value.ToString();
                    inputdata.freilegungkosten = xml_node2.Element("kosten").Element("freilegungkosten").Value.ToString();
                    inputdata.sonstigekostenaeussereerschliessung = xml_node2.Element("kosten").Element("sonstigekostenaeussereerschliessung").Value.ToString();
                    // wasserbeherrschendereinfluss and abwasserbeherrschendereinfluss are kept as
                    // text; only the exact value Nein later shows the matching anteilkommune row.
                    inputdata.wasserherstellungskosten = xml_node2.Element("kosten").Element("wasserherstellungskosten").Value.ToString();
                    inputdata.wasserbeherrschendereinfluss = xml_node2.Element("kosten").Element("wasserbeherrschendereinfluss").Value.ToString();
                    inputdata.wasseranteilkommune = xml_node2.Element("kosten").Element("wasseranteilkommune").Value.ToString();
                    inputdata.abwasserherstellungskosten = xml_node2.Element("kosten").Element("abwasserherstellungskosten").Value.ToString();
                    inputdata.abwasserbeherrschendereinfluss = xml_node2.Element("kosten").Element("abwasserbeherrschendereinfluss").Value.ToString();
                    inputdata.abwasseranteilkommune = xml_node2.Element("kosten").Element("abwasseranteilkommune").Value.ToString();
                    inputdata.groessederkompensationsflaeche = xml_node2.Element("kosten").Element("groessederkompensationsflaeche").Value.ToString();
                    inputdata.zuerwerbendekompensationsflaeche = xml_node2.Element("kosten").Element("zuerwerbendekompensationsflaeche").Value.ToString();
                    inputdata.grundstueckspreiskompensationsflaeche = xml_node2.Element("kosten").Element("grundstueckspreiskompensationsflaeche").Value.ToString();
                    inputdata.ausgleichsmassnahmeneinmaligekosten = xml_node2.Element("kosten").Element("ausgleichsmassnahmeneinmaligekosten").Value.ToString();
                    inputdata.ausgleichsmassnahmenlaufendekosten = xml_node2.Element("kosten").Element("ausgleichsmassnahmenlaufendekosten").Value.ToString();
                    inputdata.unterhaltderverkehrsflaechenkosten = xml_node2.Element("kosten").Element("unterhaltderverkehrsflaechenkosten").Value.ToString();
                    inputdata.betriebbeleuchtungkosten = xml_node2.Element("kosten").Element("betriebbeleuchtungkosten").Value.ToString();
                    inputdata.reinigungwinterdienstkosten = xml_node2.Element("kosten").Element("reinigungwinterdienstkosten").Value.ToString();
                    inputdata.entwaesserungoeffentlicherverkehrsflaechenkosten = xml_node2.Element("kosten").Element("entwaesserungoeffentlicherverkehrsflaechenkosten").Value.ToString();
                    inputdata.pflegeoeffentlichergruenflaechenkosten = xml_node2.Element("kosten").Element("pflegeoeffentlichergruenflaechenkosten").Value.ToString();
                    // grundstuecksverkehr supplies the land-trade figures. bodenordnungsverfahren
                    // and ankaufsverpflichtung later act as switches for row visibility, and the
                    // area and per-m² values feed the derived land figures computed near the end.
                    inputdata.bodenordnungsverfahren = xml_node2.Element("grundstuecksverkehr").Element("bodenordnungsverfahren").Value.ToString();
                    inputdata.umlegungskosten = xml_node2.Element("grundstuecksverkehr").Element("umlegungskosten").Value.ToString();
                    inputdata.umlegungsvorteile = xml_node2.Element("grundstuecksverkehr").Element("umlegungsvorteile").Value.ToString();
                    inputdata.groessedurchumlegungzugefallenerflaechen = xml_node2.Element("grundstuecksverkehr").Element("groessedurchumlegungzugefallenerflaechen").Value.ToString();
                    inputdata.groessekommunalerflaechenbeiprojektbeginn = xml_node2.Element("grundstuecksverkehr").Element("groessekommunalerflaechenbeiprojektbeginn").Value.ToString();
                    inputdata.qmwerteingeworfenergrundstuecke = xml_node2.Element("grundstuecksverkehr").Element("qmwerteingeworfenergrundstuecke").Value.ToString();
                    inputdata.groessezuerwerbenderflaeche = xml_node2.Element("grundstuecksverkehr").Element("groessezuerwerbenderflaeche").Value.ToString();
                    inputdata.qmwertzuerwerbendergrundstuecke = xml_node2.Element("grundstuecksverkehr").Element("qmwertzuerwerbendergrundstuecke").Value.ToString();
                    inputdata.zuerwartenderverkaufspreisproqm = xml_node2.Element("grundstuecksverkehr").Element("zuerwartenderverkaufspreisproqm").Value.ToString();
                    inputdata.ankaufsverpflichtung = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtung").Value.ToString();
                    inputdata.ankaufsverpflichtungnachwievielenjahren = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtungnachwievielenjahren").Value.ToString();
                    inputdata.ankaufsverpflichtungpreis = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtungpreis").Value.ToString();
                    inputdata.anmerkungenbaugebietgrundstuecksverkehr = xml_node2.Element("grundstuecksverkehr").Element("anmerkungenbaugebietgrundstuecksverkehr").Value.ToString();
                    // The eleven abschreibung values are stored and shown exactly as read; nothing
                    // else in this method uses them.
                    inputdata.abschreibungstrassen = xml_node2.Element("abschreibung").Element("abschreibungstrassen").Value.ToString();
                    inputdata.abschreibungbeleuchtung = xml_node2.Element("abschreibung").Element("abschreibungbeleuchtung").Value.ToString();
                    inputdata.abschreibungentwaesserungsanlagen = xml_node2.Element("abschreibung").Element("abschreibungentwaesserungsanlagen").Value.ToString();
                    inputdata.abschreibungsonstigeerschliessungsanlagen = xml_node2.Element("abschreibung").Element("abschreibungsonstigeerschliessungsanlagen").Value.ToString();
                    inputdata.abschreibunggruenanlagen = xml_node2.Element("abschreibung").Element("abschreibunggruenanlagen").Value.ToString();
                    inputdata.abschreibungkinderspielplatz = xml_node2.Element("abschreibung").Element("abschreibungkinderspielplatz").Value.ToString();
                    inputdata.abschreibungwasserleitungen = xml_node2.Element("abschreibung").Element("abschreibungwasserleitungen").Value.ToString();
                    inputdata.abschreibungabwasserkanal = xml_node2.Element("abschreibung").Element("abschreibungabwasserkanal").Value.ToString();
                    inputdata.abschreibungsonderbauwerke = xml_node2.Element("abschreibung").Element("abschreibungsonderbauwerke").Value.ToString();
                    inputdata.abschreibunggebaeudeteilmassiv = xml_node2.Element("abschreibung").Element("abschreibunggebaeudeteilmassiv").Value.ToString();
                    inputdata.abschreibungoekologischerausgleich = xml_node2.Element("abschreibung").Element("abschreibungoekologischerausgleich").Value.ToString();
                    // Each facility section, kinderkrippe, kindergarten with its kiga_ element
                    // names, and grundschule, carries the same six values, so the three groups
                    // line up field for field.
                    inputdata.kinderkrippe_verfuegbarekapazitaet = xml_node3.Element("kinderkrippe").Element("kinderkrippe_verfuegbarekapazitaet").Value.ToString();
                    inputdata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = xml_node3.Element("kinderkrippe").Element("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    inputdata.kinderkrippe_einmaligefoerderungen = xml_node3.Element("kinderkrippe").Element("kinderkrippe_einmaligefoerderungen").Value.ToString();
                    inputdata.kinderkrippe_betriebskostenprokind = xml_node3.Element("kinderkrippe").Element("kinderkrippe_betriebskostenprokind").Value.ToString();
                    inputdata.kinderkrippe_jaehrlichefoerderungprokind = xml_node3.Element("kinderkrippe").Element("kinderkrippe_jaehrlichefoerderungprokind").Value.ToString();
                    inputdata.kinderkrippe_gruppengroesse = xml_node3.Element("kinderkrippe").Element("kinderkrippe_gruppengroesse").Value.ToString();
                    inputdata.kiga_verfuegbarekapazitaet = xml_node3.Element("kindergarten").Element("kiga_verfuegbarekapazitaet").Value.ToString();
                    inputdata.kiga_kostenansatzerweiterungsmassnahmenprokind = xml_node3.Element("kindergarten").Element("kiga_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    inputdata.kiga_einmaligefoerderungen = xml_node3.Element("kindergarten").Element("kiga_einmaligefoerderungen").Value.ToString();
                    inputdata.kiga_betriebskostenprokind = xml_node3.Element("kindergarten").Element("kiga_betriebskostenprokind").Value.ToString();
                    inputdata.kiga_jaehrlichefoerderungprokind = xml_node3.Element("kindergarten").Element("kiga_jaehrlichefoerderungprokind").Value.ToString();
                    inputdata.kiga_gruppengroesse = xml_node3.Element("kindergarten").Element("kiga_gruppengroesse").Value.ToString();
                    inputdata.grundschule_verfuegbarekapazitaet = xml_node3.Element("grundschule").Element("grundschule_verfuegbarekapazitaet").Value.ToString();
                    inputdata.grundschule_kostenansatzerweiterungsmassnahmenprokind = xml_node3.Element("grundschule").Element("grundschule_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    inputdata.grundschule_einmaligefoerderungen = xml_node3.Element("grundschule").Element("grundschule_einmaligefoerderungen").Value.ToString();
                    inputdata.grundschule_betriebskostenprokind = xml_node3.Element("grundschule").Element("grundschule_betriebskostenprokind").Value.ToString();
                    inputdata.grundschule_jaehrlichefoerderungprokind = xml_node3.Element("grundschule").Element("grundschule_jaehrlichefoerderungprokind").Value.ToString();
                    inputdata.grundschule_gruppengroesse = xml_node3.Element("grundschule").Element("grundschule_gruppengroesse").Value.ToString();
                    // Scenario a is read in this order: the two quotas, the settlement curve and
                    // its maximum, then an ausbau switch, a group count, a cost estimate and a
                    // kostenedited flag for each facility, and finally a note.
                    inputdata.a_binnenzuzugsquote = xml_node4.Element("szenarioa").Element("a_binnenzuzugsquote").Value.ToString();
                    inputdata.a_auslastungsgradzumende = xml_node4.Element("szenarioa").Element("a_auslastungsgradzumende").Value.ToString();
                    inputdata.a_aufsiedlungsverlauf = xml_node4.Element("szenarioa").Element("a_aufsiedlungsverlauf").Value.ToString();
                    inputdata.a_aufsiedlungmaximal = xml_node4.Element("szenarioa").Element("a_aufsiedlungmaximal").Value.ToString();
                    inputdata.a_kinderkrippe_ausbau = xml_node4.Element("szenarioa").Element("a_kinderkrippe_ausbau").Value.ToString();
                    inputdata.a_kinderkrippe_anzahlgruppen = xml_node4.Element("szenarioa").Element("a_kinderkrippe_anzahlgruppen").Value.ToString();
                    inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioa").Element("a_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    // The kostenedited flags are the only values converted on the way into
                    // inputdata. StringToBool turns the stored text into the bool that later
                    // decides whether the cost field and its edit button start active.
                    inputdata.a_kinderkrippe_kostenedited = StringToBool(xml_node4.Element("szenarioa").Element("a_kinderkrippe_kostenedited").Value.ToString());
                    inputdata.a_kiga_ausbau = xml_node4.Element("szenarioa").Element("a_kiga_ausbau").Value.ToString();
                    inputdata.a_kiga_anzahlgruppen = xml_node4.Element("szenarioa").Element("a_kiga_anzahlgruppen").Value.ToString();
                    inputdata.a_kiga_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioa").Element("a_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.a_kiga_kostenedited = StringToBool(xml_node4.Element("szenarioa").Element("a_kiga_kostenedited").Value.ToString());
                    inputdata.a_grundschule_ausbau = xml_node4.Element("szenarioa").Element("a_grundschule_ausbau").Value.ToString();
                    inputdata.a_grundschule_anzahlgruppen = xml_node4.Element("szenarioa").Element("a_grundschule_anzahlgruppen").Value.ToString();
                    inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioa").Element("a_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.a_grundschule_kostenedited = StringToBool(xml_node4.Element("szenarioa").Element("a_grundschule_kostenedited").Value.ToString());
                    inputdata.a_anmerkungenszenarien = xml_node4.Element("szenarioa").Element("a_anmerkungenszenarien").Value.ToString();
                    // Scenario b repeats the layout of scenario a, with the b_ prefix on every
                    // element and field name, so the three scenario blocks stay parallel line for
                    // line.
                    inputdata.b_binnenzuzugsquote = xml_node4.Element("szenariob").Element("b_binnenzuzugsquote").Value.ToString();
                    inputdata.b_auslastungsgradzumende = xml_node4.Element("szenariob").Element("b_auslastungsgradzumende").Value.ToString();
                    inputdata.b_aufsiedlungsverlauf = xml_node4.Element("szenariob").Element("b_aufsiedlungsverlauf").Value.ToString();
                    inputdata.b_aufsiedlungmaximal = xml_node4.Element("szenariob").Element("b_aufsiedlungmaximal").Value.ToString();
                    inputdata.b_kinderkrippe_ausbau = xml_node4.Element("szenariob").Element("b_kinderkrippe_ausbau").Value.ToString();
                    inputdata.b_kinderkrippe_anzahlgruppen = xml_node4.Element("szenariob").Element("b_kinderkrippe_anzahlgruppen").Value.ToString();
                    inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenariob").Element("b_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.b_kinderkrippe_kostenedited = StringToBool(xml_node4.Element("szenariob").Element("b_kinderkrippe_kostenedited").Value.ToString());
                    inputdata.b_kiga_ausbau = xml_node4.Element("szenariob").Element("b_kiga_ausbau").Value.ToString();
                    inputdata.b_kiga_anzahlgruppen = xml_node4.Element("szenariob").Element("b_kiga_anzahlgruppen").Value.ToString();
                    inputdata.b_kiga_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenariob").Element("b_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.b_kiga_kostenedited = StringToBool(xml_node4.Element("szenariob").Element("b_kiga_kostenedited").Value.ToString());
                    inputdata.b_grundschule_ausbau = xml_node4.Element("szenariob").Element("b_grundschule_ausbau").Value.ToString();
                    inputdata.b_grundschule_anzahlgruppen = xml_node4.Element("szenariob").Element("b_grundschule_anzahlgruppen").Value.ToString();
                    inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenariob").Element("b_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.b_grundschule_kostenedited = StringToBool(xml_node4.Element("szenariob").Element("b_grundschule_kostenedited").Value.ToString());
                    inputdata.b_anmerkungenszenarien = xml_node4.Element("szenariob").Element("b_anmerkungenszenarien").Value.ToString();
                    // Scenario c uses the same layout with the c_ prefix. It is the last read into
                    // inputdata, so every condition below sees the full set of loaded values.
                    inputdata.c_binnenzuzugsquote = xml_node4.Element("szenarioc").Element("c_binnenzuzugsquote").Value.ToString();
                    inputdata.c_auslastungsgradzumende = xml_node4.Element("szenarioc").Element("c_auslastungsgradzumende").Value.ToString();
                    inputdata.c_aufsiedlungsverlauf = xml_node4.Element("szenarioc").Element("c_aufsiedlungsverlauf").Value.ToString();
                    inputdata.c_aufsiedlungmaximal = xml_node4.Element("szenarioc").Element("c_aufsiedlungmaximal").Value.ToString();
                    inputdata.c_kinderkrippe_ausbau = xml_node4.Element("szenarioc").Element("c_kinderkrippe_ausbau").Value.ToString();
                    inputdata.c_kinderkrippe_anzahlgruppen = xml_node4.Element("szenarioc").Element("c_kinderkrippe_anzahlgruppen").Value.ToString();
                    inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioc").Element("c_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.c_kinderkrippe_kostenedited = StringToBool(xml_node4.Element("szenarioc").Element("c_kinderkrippe_kostenedited").Value.ToString());
                    inputdata.c_kiga_ausbau = xml_node4.Element("szenarioc").Element("c_kiga_ausbau").Value.ToString();
                    inputdata.c_kiga_anzahlgruppen = xml_node4.Element("szenarioc").Element("c_kiga_anzahlgruppen").Value.ToString();
                    inputdata.c_kiga_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioc").Element("c_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.c_kiga_kostenedited = StringToBool(xml_node4.Element("szenarioc").Element("c_kiga_kostenedited").Value.ToString());
                    inputdata.c_grundschule_ausbau = xml_node4.Element("szenarioc").Element("c_grundschule_ausbau").Value.ToString();
                    inputdata.c_grundschule_anzahlgruppen = xml_node4.Element("szenarioc").Element("c_grundschule_anzahlgruppen").Value.ToString();
                    inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen = xml_node4.Element("szenarioc").Element("c_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    inputdata.c_grundschule_kostenedited = StringToBool(xml_node4.Element("szenarioc").Element("c_grundschule_kostenedited").Value.ToString());
                    inputdata.c_anmerkungenszenarien = xml_node4.Element("szenarioc").Element("c_anmerkungenszenarien").Value.ToString();
                }

                {
                    // Second pass: the same elements are read again from the XML, not from
                    // inputdata, and written into the Text of the modulkommune inputs. Both passes
                    // take the same element with the same conversion, so the controls match what
                    // inputdata now holds.
                    modulkommune.inp_namederkommune.Text = xml_node.Element("struktur").Element("namederkommune").Value.ToString();
                    modulkommune.inp_verwaltungsstruktur.Text = xml_node.Element("struktur").Element("verwaltungsstruktur").Value.ToString();
                    modulkommune.inp_gesamtflaechederkommune.Text = xml_node.Element("struktur").Element("gesamtflaechederkommune").Value.ToString();
                    modulkommune.inp_anmerkungenkommune.Text = xml_node.Element("struktur").Element("anmerkungenkommune").Value.ToString();
                    modulkommune.inp_aktuelleeinwohnerzahlkommune.Text = xml_node.Element("demographie").Element("aktuelleeinwohnerzahlkommune").Value.ToString();
                    modulkommune.inp_aktuell_18bis65.Text = xml_node.Element("demographie").Element("aktuell_18bis65").Value.ToString();
                    modulkommune.inp_prognostizierteeinwohnerzahlortsgemeinde.Text = xml_node.Element("demographie").Element("prognostizierteeinwohnerzahlortsgemeinde").Value.ToString();
                    modulkommune.inp_prognose_0bis2.Text = xml_node.Element("demographie").Element("prognose_0bis2").Value.ToString();
                    modulkommune.inp_prognose_3bis5.Text = xml_node.Element("demographie").Element("prognose_3bis5").Value.ToString();
                    modulkommune.inp_prognose_6bis10.Text = xml_node.Element("demographie").Element("prognose_6bis10").Value.ToString();
                    modulkommune.inp_prognose_11bis17.Text = xml_node.Element("demographie").Element("prognose_11bis17").Value.ToString();
                    modulkommune.inp_prognose_18bis65.Text = xml_node.Element("demographie").Element("prognose_18bis65").Value.ToString();
                    modulkommune.inp_prognose_ueber65.Text = xml_node.Element("demographie").Element("prognose_ueber65").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_0bis2.Text = xml_node.Element("demographie").Element("neubaugebietprozent_0bis2").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_3bis5.Text = xml_node.Element("demographie").Element("neubaugebietprozent_3bis5").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_6bis10.Text = xml_node.Element("demographie").Element("neubaugebietprozent_6bis10").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_11bis17.Text = xml_node.Element("demographie").Element("neubaugebietprozent_11bis17").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_18bis65.Text = xml_node.Element("demographie").Element("neubaugebietprozent_18bis65").Value.ToString();
                    modulkommune.inp_neubaugebietprozent_ueber65.Text = xml_node.Element("demographie").Element("neubaugebietprozent_ueber65").Value.ToString();
                    modulkommune.inp_annahmebevoelkerungsrueckgangprojahr.Text = xml_node.Element("demographie").Element("annahmebevoelkerungsrueckgangprojahr").Value.ToString();

                    // The finanzen inputs are filled before their enablement and row visibility
                    // are set further down, so a control that ends up disabled or collapsed still
                    // holds the loaded text.
                    modulkommune.inp_eigenkapitalquote.Text = xml_node.Element("finanzen").Element("eigenkapitalquote").Value.ToString();
                    modulkommune.inp_zinssatzfuerlangfristigekommunalkredite.Text = xml_node.Element("finanzen").Element("zinssatzfuerlangfristigekommunalkredite").Value.ToString();
                    modulkommune.inp_darlehensform.Text = xml_node.Element("finanzen").Element("darlehensform").Value.ToString();
                    modulkommune.inp_zinssatzkassenkredite.Text = xml_node.Element("finanzen").Element("zinssatzkassenkredite").Value.ToString();
                    modulkommune.inp_guthabenzins.Text = xml_node.Element("finanzen").Element("guthabenzins").Value.ToString();
                    modulkommune.inp_inflationsrate.Text = xml_node.Element("finanzen").Element("inflationsrate").Value.ToString();
                    modulkommune.inp_finanzstatusderkommune.Text = xml_node.Element("finanzen").Element("finanzstatusderkommune").Value.ToString();
                    modulkommune.inp_grundbetragfuerbedarfsmesszahl.Text = xml_node.Element("finanzen").Element("grundbetragfuerbedarfsmesszahl").Value.ToString();
                    modulkommune.inp_erhalteneranteileinkommensteuer.Text = xml_node.Element("finanzen").Element("erhalteneranteileinkommensteuer").Value.ToString();
                    modulkommune.inp_grundsteuerb.Text = xml_node.Element("finanzen").Element("grundsteuerb").Value.ToString();
                    modulkommune.inp_hebesatzgrundsteuerb.Text = xml_node.Element("finanzen").Element("hebesatzgrundsteuerb").Value.ToString();
                    modulkommune.inp_schluesselzuweisungena.Text = xml_node.Element("finanzen").Element("schluesselzuweisungena").Value.ToString();
                    modulkommune.inp_kreisumlagesatz.Text = xml_node.Element("finanzen").Element("kreisumlagesatz").Value.ToString();
                    modulkommune.inp_verbandsgemeindeumlagesatz.Text = xml_node.Element("finanzen").Element("verbandsgemeindeumlagesatz").Value.ToString();
                    modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnitt.Text = xml_node.Element("finanzen").Element("steuerkraftmesszahlueberlandesdurchschnitt").Value.ToString();
                    modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnittprozent.Text = xml_node.Element("finanzen").Element("steuerkraftmesszahlueberlandesdurchschnittprozent").Value.ToString();
                }

                {
                    // modulbaugebiet is filled in the order of the baugebiet sub-elements:
                    // spezifikation, flaechenbilanz, kosten, grundstuecksverkehr and abschreibung.
                    modulbaugebiet.inp_baugebietname.Text = xml_node2.Element("spezifikation").Element("baugebietname").Value.ToString();
                    modulbaugebiet.inp_entwicklungsvariante.Text = xml_node2.Element("spezifikation").Element("entwicklungsvariante").Value.ToString();
                    modulbaugebiet.inp_entwicklungsbeginn.Text = xml_node2.Element("spezifikation").Element("entwicklungsbeginn").Value.ToString();
                    modulbaugebiet.inp_voraussichtlicheraufsiedlungsbeginn.Text = xml_node2.Element("spezifikation").Element("voraussichtlicheraufsiedlungsbeginn").Value.ToString();
                    modulbaugebiet.inp_artderbaugebietsentwicklung.Text = xml_node2.Element("spezifikation").Element("artderbaugebietsentwicklung").Value.ToString();
                    modulbaugebiet.inp_anmerkungenbaugebiet.Text = xml_node2.Element("spezifikation").Element("anmerkungenbaugebiet").Value.ToString();

                    // The flaechenbilanz values go into Text unchanged. The derived land figures
                    // near the end read bruttobauland and nettobauland from inputdata, not from
                    // these controls.
                    modulbaugebiet.inp_bruttobauland.Text = xml_node2.Element("flaechenbilanz").Element("bruttobauland").Value.ToString();
                    modulbaugebiet.inp_nettobauland.Text = xml_node2.Element("flaechenbilanz").Element("nettobauland").Value.ToString();
                    modulbaugebiet.inp_verkehrsflaechen.Text = xml_node2.Element("flaechenbilanz").Element("verkehrsflaechen").Value.ToString();
                    modulbaugebiet.inp_gruenflaechen.Text = xml_node2.Element("flaechenbilanz").Element("gruenflaechen").Value.ToString();
                    modulbaugebiet.inp_kinderspielplaetze.Text = xml_node2.Element("flaechenbilanz").Element("kinderspielplaetze").Value.ToString();
                    modulbaugebiet.inp_sonstigeflaechen.Text = xml_node2.Element("flaechenbilanz").Element("sonstigeflaechen").Value.ToString();
                    // The same bebauungsdichte text goes into both the combobox and the free-entry
                    // field. The check later decides which of the two rows is visible, and the
                    // free-entry field already holds the loaded value whenever it is revealed.
                    modulbaugebiet.inp_bebauungsdichte_combobox.Text = xml_node2.Element("flaechenbilanz").Element("bebauungsdichte").Value.ToString();
                    modulbaugebiet.inp_bebauungsdichte_eingabe.Text = xml_node2.Element("flaechenbilanz").Element("bebauungsdichte").Value.ToString();
                    modulbaugebiet.inp_einwohnerjewohneinheit.Text = xml_node2.Element("flaechenbilanz").Element("einwohnerjewohneinheit").Value.ToString();
                    modulbaugebiet.inp_erschliessungsbeitraegeschonerhoben.Text = xml_node2.Element("flaechenbilanz").Element("erschliessungsbeitraegeschonerhoben").Value.ToString();

                    modulbaugebiet.inp_kommunalerkostenanteil_verfahrenskosten.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_verfahrenskosten").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_ingenieursplanung.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_ingenieursplanung").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_innereerschliessung.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_innereerschliessung").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_aeussereerschliessung.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_aeussereerschliessung").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_oeffentlicheentwaesserung.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oeffentlicheentwaesserung").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_gruenflaechen.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_gruenflaechen").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_kinderspielplaetze.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_kinderspielplaetze").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_sonderbauwerke.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_sonderbauwerke").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_wasser.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_wasser").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_abwasser.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_abwasser").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_oekologischerausgleicheinmalig.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oekologischerausgleicheinmalig").Value.ToString());
                    modulbaugebiet.inp_kommunalerkostenanteil_oekologischerausgleichlaufend.Value = ToDouble(xml_node2.Element("kosten").Element("kommunalekostenanteile").Element("kommunalerkostenanteil_oekologischerausgleichlaufend").Value.ToString());
                    // Both amounts of every absolute/relative pair are first written exactly as
                    // stored. The block right after replaces the derived amount of each pair.
                    // These raw texts therefore remain only for the amount the mode marks as
                    // entered, or for both amounts when the mode is neither absolut nor relativ.
                    modulbaugebiet.inp_verwaltungskostenabsolut.Text = xml_node2.Element("kosten").Element("verwaltungskostenabsolut").Value.ToString();
                    modulbaugebiet.inp_verwaltungskostenrelativ.Text = xml_node2.Element("kosten").Element("verwaltungskostenrelativ").Value.ToString();
                    modulbaugebiet.inp_staedtebaulicheplanungkostenabsolut.Text = xml_node2.Element("kosten").Element("staedtebaulicheplanungkostenabsolut").Value.ToString();
                    modulbaugebiet.inp_staedtebaulicheplanungkostenrelativ.Text = xml_node2.Element("kosten").Element("staedtebaulicheplanungkostenrelativ").Value.ToString();
                    modulbaugebiet.inp_ingenieursplanungkostenabsolut.Text = xml_node2.Element("kosten").Element("ingenieursplanungkostenabsolut").Value.ToString();
                    modulbaugebiet.inp_ingenieursplanungkostenrelativ.Text = xml_node2.Element("kosten").Element("ingenieursplanungkostenrelativ").Value.ToString();
                    modulbaugebiet.inp_vermessungskostenabsolut.Text = xml_node2.Element("kosten").Element("vermessungskostenabsolut").Value.ToString();
                    modulbaugebiet.inp_vermessungskostenrelativ.Text = xml_node2.Element("kosten").Element("vermessungskostenrelativ").Value.ToString();
                    // Absolute mode derives the per-m² amount by dividing the total by
                    // nettobauland in m². Example: 50000 on 2.5 ha gives 50000 / 25000 = 2. The
                    // nettobauland > 0 test skips the division for a zero or negative area, which
                    // leaves the stored relative text in place.
                    if (inputdata.boolabsolutrelativ_verwaltungskosten == "absolut" && ToDouble(inputdata.nettobauland) > 0)
                    {
                        modulbaugebiet.inp_verwaltungskostenrelativ.Text = datenaufbereitung_double((ToDouble(inputdata.verwaltungskostenabsolut) / (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    // Relative mode derives the total by multiplying back: 2 per m² on 2.5 ha
                    // gives 2 * 25000 = 50000. There is no area test here; a zero area makes the
                    // total zero rather than causing a division by zero.
                    if (inputdata.boolabsolutrelativ_verwaltungskosten == "relativ")
                    {
                        modulbaugebiet.inp_verwaltungskostenabsolut.Text = datenaufbereitung_double((ToDouble(inputdata.verwaltungskostenrelativ) * (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    // staedtebaulicheplanungkosten, ingenieursplanungkosten and vermessungskosten
                    // follow the same two rules. Each is keyed on its own mode flag, and all of
                    // them use the same nettobauland.
                    if (inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "absolut" && ToDouble(inputdata.nettobauland) > 0)
                    {
                        modulbaugebiet.inp_staedtebaulicheplanungkostenrelativ.Text = datenaufbereitung_double((ToDouble(inputdata.staedtebaulicheplanungkostenabsolut) / (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    if (inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "relativ")
                    {
                        modulbaugebiet.inp_staedtebaulicheplanungkostenabsolut.Text = datenaufbereitung_double((ToDouble(inputdata.staedtebaulicheplanungkostenrelativ) * (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    // Each pair tests only its own mode string, so pairs in one file can be in
                    // different modes, and each control pair is recalculated on its own.
                    if (inputdata.boolabsolutrelativ_ingenieursplanungkosten == "absolut" && ToDouble(inputdata.nettobauland) > 0)
                    {
                        modulbaugebiet.inp_ingenieursplanungkostenrelativ.Text = datenaufbereitung_double((ToDouble(inputdata.ingenieursplanungkostenabsolut) / (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    if (inputdata.boolabsolutrelativ_ingenieursplanungkosten == "relativ")
                    {
                        modulbaugebiet.inp_ingenieursplanungkostenabsolut.Text = datenaufbereitung_double((ToDouble(inputdata.ingenieursplanungkostenrelativ) * (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    // After these recalculations, the derived fields hold text produced by
                    // datenaufbereitung_double, so they show that method's formatting rather than
                    // the raw file text that the other field of the pair keeps.
                    if (inputdata.boolabsolutrelativ_vermessungskosten == "absolut" && ToDouble(inputdata.nettobauland) > 0)
                    {
                        modulbaugebiet.inp_vermessungskostenrelativ.Text = datenaufbereitung_double((ToDouble(inputdata.vermessungskostenabsolut) / (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    if (inputdata.boolabsolutrelativ_vermessungskosten == "relativ")
                    {
                        modulbaugebiet.inp_vermessungskostenabsolut.Text = datenaufbereitung_double((ToDouble(inputdata.vermessungskostenrelativ) * (ToDouble(inputdata.nettobauland) * 10000)));
                    }
                    // These three costs have no absolute/relative form and are shown exactly as
                    // stored.
                    modulbaugebiet.inp_vorbereitendegutachtenkosten.Text = xml_node2.Element("kosten").Element("vorbereitendegutachtenkosten").Value.ToString();
                    modulbaugebiet.inp_flaechennutzungsplankosten.Text = xml_node2.Element("kosten").Element("flaechennutzungsplankosten").Value.ToString();
                    modulbaugebiet.inp_sonstigeverfahrenskosten.Text = xml_node2.Element("kosten").Element("sonstigeverfahrenskosten").Value.ToString();
                    // The street upgrade pair is written raw first, together with its divisor
                    // laengeumauszubauenderstrassen, so the recalculation that follows can
                    // overwrite the derived side.
                    modulbaugebiet.inp_gesamtkostenumausbaubestehenderstrassen.Text = xml_node2.Element("kosten").Element("gesamtkostenumausbaubestehenderstrassen").Value.ToString();
                    modulbaugebiet.inp_kostenumausbaubestehenderstrassenrelativ.Text = xml_node2.Element("kosten").Element("kostenumausbaubestehenderstrassenrelativ").Value.ToString();
                    modulbaugebiet.inp_laengeumauszubauenderstrassen.Text = xml_node2.Element("kosten").Element("laengeumauszubauenderstrassen").Value.ToString();
                    // Absolute mode gives the cost per unit length: 120000 over a length of 400
                    // gives 300. Unlike the area-based pairs, both directions here test the
                    // length, so a zero length leaves both stored texts untouched.
                    if (inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen == "absolut" && ToDouble(inputdata.laengeumauszubauenderstrassen) > 0)
                    {
                        modulbaugebiet.inp_kostenumausbaubestehenderstrassenrelativ.Text = datenaufbereitung_double((ToDouble(inputdata.gesamtkostenumausbaubestehenderstrassen) / ToDouble(inputdata.laengeumauszubauenderstrassen)));
                    }
                    // Relative mode gives the total back: 300 times a length of 400 gives 120000.
                    // The test reads inputdata.laengeumauszubauenderstrassen, which holds the same
                    // text just placed in the length control.
                    if (inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen == "relativ" && ToDouble(inputdata.laengeumauszubauenderstrassen) > 0)
                    {
                        modulbaugebiet.inp_gesamtkostenumausbaubestehenderstrassen.Text = datenaufbereitung_double((ToDouble(inputdata.kostenumausbaubestehenderstrassenrelativ) * ToDouble(inputdata.laengeumauszubauenderstrassen)));
                    }
                    // From here on, the inner and outer development costs are plain text copies
                    // with no mode switch.
                    modulbaugebiet.inp_bauvonverkehrsanlagenkosten.Text = xml_node2.Element("kosten").Element("bauvonverkehrsanlagenkosten").Value.ToString();
                    modulbaugebiet.inp_entwaesserungoeffentlicherflaechenkosten.Text = xml_node2.Element("kosten").Element("entwaesserungoeffentlicherflaechenkosten").Value.ToString();
                    modulbaugebiet.inp_oeffentlichegruenundparkanlagenkosten.Text = xml_node2.Element("kosten").Element("oeffentlichegruenundparkanlagenkosten").Value.ToString();
                    modulbaugebiet.inp_durchschnittlicherabstandlichtpunkte.Text = xml_node2.Element("kosten").Element("durchschnittlicherabstandlichtpunkte").Value.ToString();
                    modulbaugebiet.inp_weitereverkehrsanlagenkosten.Text = xml_node2.Element("kosten").Element("weitereverkehrsanlagenkosten").Value.ToString();
                    // The street width goes into both its combobox and its free-entry field, as
                    // bebauungsdichte does, and the later membership check picks which row is
                    // visible.
                    modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Text = xml_node2.Element("kosten").Element("durchschnittlichestrassenbreite").Value.ToString();
                    modulbaugebiet.inp_durchschnittlichestrassenbreite_eingabe.Text = xml_node2.Element("kosten").Element("durchschnittlichestrassenbreite").Value.ToString();
                    modulbaugebiet.inp_immissionslaermschutzkosten.Text = xml_node2.Element("kosten").Element("immissionslaermschutzkosten").Value.ToString();
                    modulbaugebiet.inp_sonstigekosteninnereerschliessung.Text = xml_node2.Element("kosten").Element("sonstigekosteninnereerschliessung").Value.ToString();
                    modulbaugebiet.inp_bauvonverkehrsanlagenausserhalbflaeche.Text = xml_node2.Element("kosten").Element("bauvonverkehrsanlagenausserhalbflaeche").Value.ToString();
                    modulbaugebiet.inp_verkehrsanlagenausserhalbkosten.Text = xml_node2.Element("kosten").Element("verkehrsanlagenausserhalbkosten").Value.ToString();
                    modulbaugebiet.inp_kinderspielplatzherstellungskosten.Text = xml_node2.Element("kosten").Element("kinderspielplatzherstellungskosten").Value.ToString();
                    modulbaugebiet.inp_sonderbauwerkefuerentwaesserungkosten.Text = xml_node2.Element("kosten").Element("sonderbauwerkefuerentwaesserungkosten").Value.ToString();
                    modulbaugebiet.inp_freilegungkosten.Text = xml_node2.Element("kosten").Element("freilegungkosten").Value.ToString();
                    modulbaugebiet.inp_sonstigekostenaeussereerschliessung.Text = xml_node2.Element("kosten").Element("sonstigekostenaeussereerschliessung").Value.ToString();
                    // For water and sewage, the production costs and the beherrschendereinfluss
                    // switch are text, while the anteilkommune share is numeric.
                    modulbaugebiet.inp_wasserherstellungskosten.Text = xml_node2.Element("kosten").Element("wasserherstellungskosten").Value.ToString();
                    modulbaugebiet.inp_wasserbeherrschendereinfluss.Text = xml_node2.Element("kosten").Element("wasserbeherrschendereinfluss").Value.ToString();
                    modulbaugebiet.inp_wasseranteilkommune.Value = ToDouble(xml_node2.Element("kosten").Element("wasseranteilkommune").Value.ToString());
                    modulbaugebiet.inp_abwasserherstellungskosten.Text = xml_node2.Element("kosten").Element("abwasserherstellungskosten").Value.ToString();
                    modulbaugebiet.inp_abwasserbeherrschendereinfluss.Text = xml_node2.Element("kosten").Element("abwasserbeherrschendereinfluss").Value.ToString();
                    modulbaugebiet.inp_abwasseranteilkommune.Value = ToDouble(xml_node2.Element("kosten").Element("abwasseranteilkommune").Value.ToString());
                    // The compensation area and the one-off and running costs of compensation
                    // measures are copied as text; this method derives no figure from them.
                    modulbaugebiet.inp_groessederkompensationsflaeche.Text = xml_node2.Element("kosten").Element("groessederkompensationsflaeche").Value.ToString();
                    modulbaugebiet.inp_zuerwerbendekompensationsflaeche.Text = xml_node2.Element("kosten").Element("zuerwerbendekompensationsflaeche").Value.ToString();
                    modulbaugebiet.inp_grundstueckspreiskompensationsflaeche.Text = xml_node2.Element("kosten").Element("grundstueckspreiskompensationsflaeche").Value.ToString();
                    modulbaugebiet.inp_ausgleichsmassnahmeneinmaligekosten.Text = xml_node2.Element("kosten").Element("ausgleichsmassnahmeneinmaligekosten").Value.ToString();
                    modulbaugebiet.inp_ausgleichsmassnahmenlaufendekosten.Text = xml_node2.Element("kosten").Element("ausgleichsmassnahmenlaufendekosten").Value.ToString();
                    // The five running-cost inputs close the kosten section and are plain text
                    // copies.
                    modulbaugebiet.inp_unterhaltderverkehrsflaechenkosten.Text = xml_node2.Element("kosten").Element("unterhaltderverkehrsflaechenkosten").Value.ToString();
                    modulbaugebiet.inp_betriebbeleuchtungkosten.Text = xml_node2.Element("kosten").Element("betriebbeleuchtungkosten").Value.ToString();
                    modulbaugebiet.inp_reinigungwinterdienstkosten.Text = xml_node2.Element("kosten").Element("reinigungwinterdienstkosten").Value.ToString();
                    modulbaugebiet.inp_entwaesserungoeffentlicherverkehrsflaechenkosten.Text = xml_node2.Element("kosten").Element("entwaesserungoeffentlicherverkehrsflaechenkosten").Value.ToString();
                    modulbaugebiet.inp_pflegeoeffentlichergruenflaechenkosten.Text = xml_node2.Element("kosten").Element("pflegeoeffentlichergruenflaechenkosten").Value.ToString();

                    // The grundstuecksverkehr inputs are filled here as text. Several of the same
                    // values are read again from inputdata near the end to compute the derived
                    // land figures, so those figures use the file values and not the control
                    // texts.
                    modulbaugebiet.inp_bodenordnungsverfahren.Text = xml_node2.Element("grundstuecksverkehr").Element("bodenordnungsverfahren").Value.ToString();
                    modulbaugebiet.inp_umlegungskosten.Text = xml_node2.Element("grundstuecksverkehr").Element("umlegungskosten").Value.ToString();
                    modulbaugebiet.inp_umlegungsvorteile.Text = xml_node2.Element("grundstuecksverkehr").Element("umlegungsvorteile").Value.ToString();
                    modulbaugebiet.inp_groessedurchumlegungzugefallenerflaechen.Text = xml_node2.Element("grundstuecksverkehr").Element("groessedurchumlegungzugefallenerflaechen").Value.ToString();
                    modulbaugebiet.inp_groessekommunalerflaechenbeiprojektbeginn.Text = xml_node2.Element("grundstuecksverkehr").Element("groessekommunalerflaechenbeiprojektbeginn").Value.ToString();
                    modulbaugebiet.inp_qmwerteingeworfenergrundstuecke.Text = xml_node2.Element("grundstuecksverkehr").Element("qmwerteingeworfenergrundstuecke").Value.ToString();
                    modulbaugebiet.inp_groessezuerwerbenderflaeche.Text = xml_node2.Element("grundstuecksverkehr").Element("groessezuerwerbenderflaeche").Value.ToString();
                    modulbaugebiet.inp_qmwertzuerwerbendergrundstuecke.Text = xml_node2.Element("grundstuecksverkehr").Element("qmwertzuerwerbendergrundstuecke").Value.ToString();
                    modulbaugebiet.inp_zuerwartenderverkaufspreisproqm.Text = xml_node2.Element("grundstuecksverkehr").Element("zuerwartenderverkaufspreisproqm").Value.ToString();
                    modulbaugebiet.inp_ankaufsverpflichtung.Text = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtung").Value.ToString();
                    modulbaugebiet.inp_ankaufsverpflichtungnachwievielenjahren.Text = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtungnachwievielenjahren").Value.ToString();
                    modulbaugebiet.inp_ankaufsverpflichtungpreis.Text = xml_node2.Element("grundstuecksverkehr").Element("ankaufsverpflichtungpreis").Value.ToString();
                    modulbaugebiet.inp_anmerkungenbaugebietgrundstuecksverkehr.Text = xml_node2.Element("grundstuecksverkehr").Element("anmerkungenbaugebietgrundstuecksverkehr").Value.ToString();

                    // The abschreibung inputs are plain copies; this method does not show, hide or
                    // recalculate any control in this group.
                    modulbaugebiet.inp_abschreibungstrassen.Text = xml_node2.Element("abschreibung").Element("abschreibungstrassen").Value.ToString();
                    modulbaugebiet.inp_abschreibungbeleuchtung.Text = xml_node2.Element("abschreibung").Element("abschreibungbeleuchtung").Value.ToString();
                    modulbaugebiet.inp_abschreibungentwaesserungsanlagen.Text = xml_node2.Element("abschreibung").Element("abschreibungentwaesserungsanlagen").Value.ToString();
                    modulbaugebiet.inp_abschreibungsonstigeerschliessungsanlagen.Text = xml_node2.Element("abschreibung").Element("abschreibungsonstigeerschliessungsanlagen").Value.ToString();
                    modulbaugebiet.inp_abschreibunggruenanlagen.Text = xml_node2.Element("abschreibung").Element("abschreibunggruenanlagen").Value.ToString();
                    modulbaugebiet.inp_abschreibungkinderspielplatz.Text = xml_node2.Element("abschreibung").Element("abschreibungkinderspielplatz").Value.ToString();
                    modulbaugebiet.inp_abschreibungwasserleitungen.Text = xml_node2.Element("abschreibung").Element("abschreibungwasserleitungen").Value.ToString();
                    modulbaugebiet.inp_abschreibungabwasserkanal.Text = xml_node2.Element("abschreibung").Element("abschreibungabwasserkanal").Value.ToString();
                    modulbaugebiet.inp_abschreibungsonderbauwerke.Text = xml_node2.Element("abschreibung").Element("abschreibungsonderbauwerke").Value.ToString();
                    modulbaugebiet.inp_abschreibunggebaeudeteilmassiv.Text = xml_node2.Element("abschreibung").Element("abschreibunggebaeudeteilmassiv").Value.ToString();
                    modulbaugebiet.inp_abschreibungoekologischerausgleich.Text = xml_node2.Element("abschreibung").Element("abschreibungoekologischerausgleich").Value.ToString();
                }

                {
                    // modulsozialeinfrastruktur gets all eighteen facility values as text, six
                    // each for kinderkrippe, kindergarten and grundschule. None of them is checked
                    // or derived here.
                    modulsozialeinfrastruktur.inp_kinderkrippe_verfuegbarekapazitaet.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_verfuegbarekapazitaet").Value.ToString();
                    modulsozialeinfrastruktur.inp_kinderkrippe_kostenansatzerweiterungsmassnahmenprokind.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kinderkrippe_einmaligefoerderungen.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_einmaligefoerderungen").Value.ToString();
                    modulsozialeinfrastruktur.inp_kinderkrippe_betriebskostenprokind.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_betriebskostenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kinderkrippe_jaehrlichefoerderungprokind.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_jaehrlichefoerderungprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kinderkrippe_gruppengroesse.Text = xml_node3.Element("kinderkrippe").Element("kinderkrippe_gruppengroesse").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_verfuegbarekapazitaet.Text = xml_node3.Element("kindergarten").Element("kiga_verfuegbarekapazitaet").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_kostenansatzerweiterungsmassnahmenprokind.Text = xml_node3.Element("kindergarten").Element("kiga_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_einmaligefoerderungen.Text = xml_node3.Element("kindergarten").Element("kiga_einmaligefoerderungen").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_betriebskostenprokind.Text = xml_node3.Element("kindergarten").Element("kiga_betriebskostenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_jaehrlichefoerderungprokind.Text = xml_node3.Element("kindergarten").Element("kiga_jaehrlichefoerderungprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_kiga_gruppengroesse.Text = xml_node3.Element("kindergarten").Element("kiga_gruppengroesse").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_verfuegbarekapazitaet.Text = xml_node3.Element("grundschule").Element("grundschule_verfuegbarekapazitaet").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_kostenansatzerweiterungsmassnahmenprokind.Text = xml_node3.Element("grundschule").Element("grundschule_kostenansatzerweiterungsmassnahmenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_einmaligefoerderungen.Text = xml_node3.Element("grundschule").Element("grundschule_einmaligefoerderungen").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_betriebskostenprokind.Text = xml_node3.Element("grundschule").Element("grundschule_betriebskostenprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_jaehrlichefoerderungprokind.Text = xml_node3.Element("grundschule").Element("grundschule_jaehrlichefoerderungprokind").Value.ToString();
                    modulsozialeinfrastruktur.inp_grundschule_gruppengroesse.Text = xml_node3.Element("grundschule").Element("grundschule_gruppengroesse").Value.ToString();
                }

                {
                    modulszenarien.inp_a_binnenzuzugsquote.Value = ToDouble(xml_node4.Element("szenarioa").Element("a_binnenzuzugsquote").Value.ToString());
                    modulszenarien.inp_a_auslastungsgradzumende.Value = ToDouble(xml_node4.Element("szenarioa").Element("a_auslastungsgradzumende").Value.ToString());
                    // The aufsiedlungsverlauf text set here is read back from this control when
                    // the curve markers are chosen below, so this assignment must come before that
                    // block.
                    modulszenarien.inp_a_aufsiedlungsverlauf.Text = xml_node4.Element("szenarioa").Element("a_aufsiedlungsverlauf").Value.ToString();
                    modulszenarien.inp_a_aufsiedlungmaximal.Text = xml_node4.Element("szenarioa").Element("a_aufsiedlungmaximal").Value.ToString();
                    // The ausbau text set here is also read back from the control, to decide
                    // whether this scenario's cost grid for the facility is visible.
                    modulszenarien.inp_a_kinderkrippe_ausbau.Text = xml_node4.Element("szenarioa").Element("a_kinderkrippe_ausbau").Value.ToString();
                    modulszenarien.inp_a_kinderkrippe_anzahlgruppen.Text = xml_node4.Element("szenarioa").Element("a_kinderkrippe_anzahlgruppen").Value.ToString();
                    // The cost estimate is loaded as text, but the field is disabled further down
                    // unless the scenario's kostenedited flag is true. The loaded text stays in
                    // the field either way.
                    modulszenarien.inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioa").Element("a_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_a_kiga_ausbau.Text = xml_node4.Element("szenarioa").Element("a_kiga_ausbau").Value.ToString();
                    modulszenarien.inp_a_kiga_anzahlgruppen.Text = xml_node4.Element("szenarioa").Element("a_kiga_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_a_kiga_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioa").Element("a_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_a_grundschule_ausbau.Text = xml_node4.Element("szenarioa").Element("a_grundschule_ausbau").Value.ToString();
                    modulszenarien.inp_a_grundschule_anzahlgruppen.Text = xml_node4.Element("szenarioa").Element("a_grundschule_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_a_grundschule_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioa").Element("a_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_a_anmerkungenszenarien.Text = xml_node4.Element("szenarioa").Element("a_anmerkungenszenarien").Value.ToString();
                    // Scenario b fills its own controls in the same order as scenario a; the
                    // prefix is the only difference between the two blocks.
                    modulszenarien.inp_b_binnenzuzugsquote.Value = ToDouble(xml_node4.Element("szenariob").Element("b_binnenzuzugsquote").Value.ToString());
                    modulszenarien.inp_b_auslastungsgradzumende.Value = ToDouble(xml_node4.Element("szenariob").Element("b_auslastungsgradzumende").Value.ToString());
                    modulszenarien.inp_b_aufsiedlungsverlauf.Text = xml_node4.Element("szenariob").Element("b_aufsiedlungsverlauf").Value.ToString();
                    modulszenarien.inp_b_aufsiedlungmaximal.Text = xml_node4.Element("szenariob").Element("b_aufsiedlungmaximal").Value.ToString();
                    modulszenarien.inp_b_kinderkrippe_ausbau.Text = xml_node4.Element("szenariob").Element("b_kinderkrippe_ausbau").Value.ToString();
                    modulszenarien.inp_b_kinderkrippe_anzahlgruppen.Text = xml_node4.Element("szenariob").Element("b_kinderkrippe_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenariob").Element("b_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_b_kiga_ausbau.Text = xml_node4.Element("szenariob").Element("b_kiga_ausbau").Value.ToString();
                    modulszenarien.inp_b_kiga_anzahlgruppen.Text = xml_node4.Element("szenariob").Element("b_kiga_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_b_kiga_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenariob").Element("b_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_b_grundschule_ausbau.Text = xml_node4.Element("szenariob").Element("b_grundschule_ausbau").Value.ToString();
                    modulszenarien.inp_b_grundschule_anzahlgruppen.Text = xml_node4.Element("szenariob").Element("b_grundschule_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_b_grundschule_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenariob").Element("b_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_b_anmerkungenszenarien.Text = xml_node4.Element("szenariob").Element("b_anmerkungenszenarien").Value.ToString();
                    // Scenario c completes the control pass. After it, no loaded value is written
                    // into a scenario control again; the scenario controls only have their
                    // visibility, styles and enablement changed.
                    modulszenarien.inp_c_binnenzuzugsquote.Value = ToDouble(xml_node4.Element("szenarioc").Element("c_binnenzuzugsquote").Value.ToString());
                    modulszenarien.inp_c_auslastungsgradzumende.Value = ToDouble(xml_node4.Element("szenarioc").Element("c_auslastungsgradzumende").Value.ToString());
                    modulszenarien.inp_c_aufsiedlungsverlauf.Text = xml_node4.Element("szenarioc").Element("c_aufsiedlungsverlauf").Value.ToString();
                    modulszenarien.inp_c_aufsiedlungmaximal.Text = xml_node4.Element("szenarioc").Element("c_aufsiedlungmaximal").Value.ToString();
                    modulszenarien.inp_c_kinderkrippe_ausbau.Text = xml_node4.Element("szenarioc").Element("c_kinderkrippe_ausbau").Value.ToString();
                    modulszenarien.inp_c_kinderkrippe_anzahlgruppen.Text = xml_node4.Element("szenarioc").Element("c_kinderkrippe_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioc").Element("c_kinderkrippe_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_c_kiga_ausbau.Text = xml_node4.Element("szenarioc").Element("c_kiga_ausbau").Value.ToString();
                    modulszenarien.inp_c_kiga_anzahlgruppen.Text = xml_node4.Element("szenarioc").Element("c_kiga_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_c_kiga_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioc").Element("c_kiga_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_c_grundschule_ausbau.Text = xml_node4.Element("szenarioc").Element("c_grundschule_ausbau").Value.ToString();
                    modulszenarien.inp_c_grundschule_anzahlgruppen.Text = xml_node4.Element("szenarioc").Element("c_grundschule_anzahlgruppen").Value.ToString();
                    modulszenarien.inp_c_grundschule_kostenansatzerweiterungsmassnahmen.Text = xml_node4.Element("szenarioc").Element("c_grundschule_kostenansatzerweiterungsmassnahmen").Value.ToString();
                    modulszenarien.inp_c_anmerkungenszenarien.Text = xml_node4.Element("szenarioc").Element("c_anmerkungenszenarien").Value.ToString();
                }

                {
                    // The schluesselzuweisungena input is enabled only when the stored
                    // finanzstatusderkommune equals this exact text. Any other text, including an
                    // empty one, disables it, and the input keeps its loaded value.
                    if (inputdata.finanzstatusderkommune == "Berechtigung Schlüsselzuweisung A und B")
                    {
                        modulkommune.inp_schluesselzuweisungena.IsEnabled = true;
                    }
                    else
                    {
                        modulkommune.inp_schluesselzuweisungena.IsEnabled = false;
                    }
                    // A row height of zero hides a row, and GridLength.Auto sizes it to its
                    // content. Resetting to zero and then setting Auto only for Ja leaves the row
                    // shown for that exact value alone, whatever state an earlier load left it in.
                    modulkommune.row_steuerkraftmesszahlueberlandesdurchschnittprozent.Height = new GridLength(0);
                    if (inputdata.steuerkraftmesszahlueberlandesdurchschnitt == "Ja")
                    {
                        modulkommune.row_steuerkraftmesszahlueberlandesdurchschnittprozent.Height = GridLength.Auto;
                    }
                    // The tests set the cost-share label from artderbaugebietsentwicklung by exact
                    // match. A text that matches none of the three cases leaves the label as it
                    // was before the load.
                    if (inputdata.artderbaugebietsentwicklung == "Eigenentwicklung")
                    {
                        modulbaugebiet.lbl_kommunalekostenanteile_artderentwicklung.Text = "Art der Entwicklung: Eigenentwicklung";
                    }
                    if (inputdata.artderbaugebietsentwicklung == "Städtebaulicher Vertrag")
                    {
                        modulbaugebiet.lbl_kommunalekostenanteile_artderentwicklung.Text = "Art der Entwicklung: Städtebaulicher Vertrag";
                    }
                    // An empty text gets its own label, separate from both named kinds of
                    // development.
                    if (inputdata.artderbaugebietsentwicklung == "")
                    {
                        modulbaugebiet.lbl_kommunalekostenanteile_artderentwicklung.Text = "Art der Entwicklung: Noch nicht festgelegt";
                    }
                    // The free-entry row for bebauungsdichte starts hidden and is revealed only
                    // when the loaded value is not one of the combobox entries.
                    modulbaugebiet.row_bebauungsdichte_eingabe.Height = new GridLength(0);
                    // The combobox entries are copied into a string array because
                    // generalmethods.isinarray_string takes an array. The array length equals the
                    // item count at this point.
                    string[] array_string = new string[modulbaugebiet.inp_bebauungsdichte_combobox.Items.Count];
                    int x = 0;
                    while (x < modulbaugebiet.inp_bebauungsdichte_combobox.Items.Count)
                    {
                        // Each item is cast to ComboBoxItem and its Content to string. An item
                        // that is not a ComboBoxItem yields null from the cast, and the member
                        // access then throws into the file-error catch; a Content that is not a
                        // string leaves a null entry in the array.
                        string value = (modulbaugebiet.inp_bebauungsdichte_combobox.Items[x] as ComboBoxItem).Content as string;
                        array_string[x] = value;
                        x += 1;
                    }
                    // Example: for a file value that equals none of the entries, the check fails,
                    // the combobox is set to its last entry and the free-entry row, which already
                    // holds the file value, becomes visible. A value that equals an entry leaves
                    // the combobox on that entry and the row hidden.
                    if (generalmethods.isinarray_string(inputdata.bebauungsdichte, array_string) == false)
                    {
                        // The last entry is picked by index Count - 1. With no entries at all that
                        // index is -1, the array access throws, and the catch reports a file
                        // error.
                        modulbaugebiet.inp_bebauungsdichte_combobox.Text = array_string[modulbaugebiet.inp_bebauungsdichte_combobox.Items.Count - 1];
                        modulbaugebiet.row_bebauungsdichte_eingabe.Height = GridLength.Auto;
                    }
                    // Each radio button is only ever set to checked. When a mode is neither
                    // absolut nor relativ, neither button of that pair is touched here.
                    if (inputdata.boolabsolutrelativ_verwaltungskosten == "absolut")
                    {
                        modulbaugebiet.rdbtn_verwaltungskostenabsolut.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_verwaltungskosten == "relativ")
                    {
                        modulbaugebiet.rdbtn_verwaltungskostenrelativ.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "absolut")
                    {
                        modulbaugebiet.rdbtn_staedtebaulicheplanungkostenabsolut.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten == "relativ")
                    {
                        modulbaugebiet.rdbtn_staedtebaulicheplanungkostenrelativ.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_ingenieursplanungkosten == "absolut")
                    {
                        modulbaugebiet.rdbtn_ingenieursplanungkostenabsolut.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_ingenieursplanungkosten == "relativ")
                    {
                        modulbaugebiet.rdbtn_ingenieursplanungkostenrelativ.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_vermessungskosten == "absolut")
                    {
                        modulbaugebiet.rdbtn_vermessungskostenabsolut.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_vermessungskosten == "relativ")
                    {
                        modulbaugebiet.rdbtn_vermessungskostenrelativ.IsChecked = true;
                    }
                    // The street upgrade pair checks the gesamtkosten button for absolut and the
                    // relativ button for relativ, using the same mode strings as the area-based
                    // pairs.
                    if (inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen == "absolut")
                    {
                        modulbaugebiet.rdbtn_gesamtkostenumausbaubestehenderstrassen.IsChecked = true;
                    }
                    if (inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen == "relativ")
                    {
                        modulbaugebiet.rdbtn_kostenumausbaubestehenderstrassenrelativ.IsChecked = true;
                    }
                    // The same membership check is applied to durchschnittlichestrassenbreite.
                    // array_string and x are reused, and the array is re-created with this
                    // combobox's item count.
                    modulbaugebiet.row_durchschnittlichestrassenbreite_eingabe.Height = new GridLength(0);
                    array_string = new string[modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Items.Count];
                    x = 0;
                    while (x < modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Items.Count)
                    {
                        string value = (modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Items[x] as ComboBoxItem).Content as string;
                        array_string[x] = value;
                        x += 1;
                    }
                    // Example: a file width that equals one of the entries keeps that entry and
                    // the free row hidden. Any other width selects the last entry and shows the
                    // free row, which already holds the file value.
                    if (generalmethods.isinarray_string(inputdata.durchschnittlichestrassenbreite, array_string) == false)
                    {
                        modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Text = array_string[modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Items.Count - 1];
                        modulbaugebiet.row_durchschnittlichestrassenbreite_eingabe.Height = GridLength.Auto;
                    }
                    // Both anteilkommune rows start hidden and are shown only for the exact text
                    // Nein. A missing or different text hides the share row even though its
                    // control already holds the loaded number.
                    modulbaugebiet.row_wasseranteilkommune.Height = new GridLength(0);
                    modulbaugebiet.row_abwasseranteilkommune.Height = new GridLength(0);
                    if (inputdata.wasserbeherrschendereinfluss == "Nein")
                    {
                        modulbaugebiet.row_wasseranteilkommune.Height = GridLength.Auto;
                    }
                    if (inputdata.abwasserbeherrschendereinfluss == "Nein")
                    {
                        modulbaugebiet.row_abwasseranteilkommune.Height = GridLength.Auto;
                    }
                    // The three umlegung rows are set together: all are shown for Ja and all are
                    // hidden for anything else, including an empty text.
                    if (inputdata.bodenordnungsverfahren == "Ja")
                    {
                        modulbaugebiet.row_umlegung_1.Height = GridLength.Auto;
                        modulbaugebiet.row_umlegung_2.Height = GridLength.Auto;
                        modulbaugebiet.row_umlegung_3.Height = GridLength.Auto;
                    }
                    else
                    {
                        modulbaugebiet.row_umlegung_1.Height = new GridLength(0);
                        modulbaugebiet.row_umlegung_2.Height = new GridLength(0);
                        modulbaugebiet.row_umlegung_3.Height = new GridLength(0);
                    }
                    // The ankaufsverpflichtung rows appear only for Städtebaulicher Vertrag. In
                    // that case the first row is always shown, and the second and third are hidden
                    // again when ankaufsverpflichtung is Nein; any other value, empty included,
                    // keeps all three visible.
                    if (inputdata.artderbaugebietsentwicklung == "Städtebaulicher Vertrag")
                    {
                        modulbaugebiet.row_ankaufsverpflichtung_1.Height = GridLength.Auto;
                        modulbaugebiet.row_ankaufsverpflichtung_2.Height = GridLength.Auto;
                        modulbaugebiet.row_ankaufsverpflichtung_3.Height = GridLength.Auto;
                        if (inputdata.ankaufsverpflichtung == "Nein")
                        {
                            modulbaugebiet.row_ankaufsverpflichtung_2.Height = new GridLength(0);
                            modulbaugebiet.row_ankaufsverpflichtung_3.Height = new GridLength(0);
                        }
                    }
                    else
                    {
                        // Every other kind of development hides all three rows, whatever
                        // ankaufsverpflichtung holds.
                        modulbaugebiet.row_ankaufsverpflichtung_1.Height = new GridLength(0);
                        modulbaugebiet.row_ankaufsverpflichtung_2.Height = new GridLength(0);
                        modulbaugebiet.row_ankaufsverpflichtung_3.Height = new GridLength(0);
                    }
                    // Gross and net building land are converted from hectares to m², and nblfaktor
                    // is the net-to-gross ratio. Example: 3 ha / 4 ha gives 30000 / 40000 = 0.75.
                    // A gross area of zero gives a factor and percentages of zero.
                    double qm_brutto = ToDouble(inputdata.bruttobauland) * 10000;
                    double qm_netto = ToDouble(inputdata.nettobauland) * 10000;
                    double nblfaktor = qm_brutto > 0 ? (qm_netto / qm_brutto) : 0;
                    // The two municipal areas are used in the same unit as qm_brutto, and their
                    // sum is the municipal area after readjustment. Example: 5000 at project start
                    // plus 1000 gained gives 6000.
                    double nblflaeche_durchumlegung = (ToDouble(inputdata.groessedurchumlegungzugefallenerflaechen));
                    double nblflaeche_kommunalbeiprojektbeginn = (ToDouble(inputdata.groessekommunalerflaechenbeiprojektbeginn));
                    double nblflaeche_kommunalnachumlegung = (nblflaeche_kommunalbeiprojektbeginn + nblflaeche_durchumlegung);
                    double qmwert_eingeworfenegrundstuecke = (ToDouble(inputdata.qmwerteingeworfenergrundstuecke));
                    double nblflaeche_zuerwerben = (ToDouble(inputdata.groessezuerwerbenderflaeche));
                    // The value of the land still to be acquired is its area times
                    // qmwertzuerwerbendergrundstuecke: 2000 at 50 gives 100000.
                    double nblflaeche_wertzuerwerbengrundstuecke = (ToDouble(inputdata.qmwertzuerwerbendergrundstuecke)) * nblflaeche_zuerwerben;
                    // The area brought in and the area to acquire are scaled by nblfaktor to their
                    // net share: with a factor of 0.75, 5000 becomes 3750 and 2000 becomes 1500.
                    // The readjustment gain is not scaled.
                    double nblflaeche_eingeworfen = (nblflaeche_kommunalbeiprojektbeginn * nblfaktor);
                    double nblflaeche_zuerwerben_netto = (nblflaeche_zuerwerben * nblfaktor);
                    // The value of the land brought in uses the unscaled start area times
                    // qmwerteingeworfenergrundstuecke: 5000 at 40 gives 200000.
                    modulbaugebiet.inp_werteingeworfenergrundstuecke.Text = datenaufbereitung_double((nblflaeche_kommunalbeiprojektbeginn * qmwert_eingeworfenegrundstuecke));
                    // The three percentage fields divide by qm_brutto and multiply by 100: with
                    // 40000 m² gross, 5000 at the start gives 12.5. Each field shows 0 when the
                    // gross area is not positive, so there is no division by zero.
                    modulbaugebiet.inp_kommunalerflaechenanteilbeiprojektbeginn.Text = datenaufbereitung_double(qm_brutto > 0 ? (nblflaeche_kommunalbeiprojektbeginn / qm_brutto * 100) : 0);
                    modulbaugebiet.inp_kommunalerflaechenanteilnachumlegung.Text = datenaufbereitung_double(qm_brutto > 0 ? (nblflaeche_kommunalnachumlegung / qm_brutto * 100) : 0);
                    // The share at sale adds the land to acquire to the area after readjustment:
                    // (6000 + 2000) / 40000 * 100 = 20.
                    modulbaugebiet.inp_kommunalerflaechenanteilbeiabverkauf.Text = datenaufbereitung_double(qm_brutto > 0 ? ((nblflaeche_kommunalnachumlegung + nblflaeche_zuerwerben) / qm_brutto * 100) : 0);
                    modulbaugebiet.inp_wertzuerwerbendergrundstuecke.Text = datenaufbereitung_double(nblflaeche_wertzuerwerbengrundstuecke);
                    // This field gets the raw file text instead of a formatted number, so it shows
                    // the readjustment area exactly as stored.
                    modulbaugebiet.inp_nblflaeche_durchumlegung.Text = inputdata.groessedurchumlegungzugefallenerflaechen;
                    modulbaugebiet.inp_nblflaeche_eingeworfen.Text = datenaufbereitung_double(nblflaeche_eingeworfen);
                    modulbaugebiet.inp_nblflaeche_zuerwerben.Text = datenaufbereitung_double(nblflaeche_zuerwerben_netto);
                    // The municipal net total adds the unscaled readjustment area to the two
                    // scaled areas: 1000 + 3750 + 1500 = 6250.
                    modulbaugebiet.inp_nblflaeche_summekommunal.Text = datenaufbereitung_double((ToDouble(inputdata.groessedurchumlegungzugefallenerflaechen) + nblflaeche_eingeworfen + nblflaeche_zuerwerben_netto));
                
                }


                {
                    // All nine curve markers are hidden first, and then at most one per scenario
                    // is shown. This clears any markers left from an earlier load.
                    modulszenarien.img_a_graph_linear_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_b_graph_linear_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_c_graph_linear_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_a_graph_logarithmisch_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_b_graph_logarithmisch_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_c_graph_logarithmisch_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_a_graph_logistisch_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_b_graph_logistisch_selected.Visibility = Visibility.Hidden;
                    modulszenarien.img_c_graph_logistisch_selected.Visibility = Visibility.Hidden;
                    // These tests read the control text set in the scenario block above. A text
                    // other than linear, logarithmisch or logistisch leaves all three markers of
                    // that scenario hidden.
                    if (modulszenarien.inp_a_aufsiedlungsverlauf.Text == "linear")
                    {
                        modulszenarien.img_a_graph_linear_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_aufsiedlungsverlauf.Text == "linear")
                    {
                        modulszenarien.img_b_graph_linear_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_aufsiedlungsverlauf.Text == "linear")
                    {
                        modulszenarien.img_c_graph_linear_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_a_aufsiedlungsverlauf.Text == "logarithmisch")
                    {
                        modulszenarien.img_a_graph_logarithmisch_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_aufsiedlungsverlauf.Text == "logarithmisch")
                    {
                        modulszenarien.img_b_graph_logarithmisch_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_aufsiedlungsverlauf.Text == "logarithmisch")
                    {
                        modulszenarien.img_c_graph_logarithmisch_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_a_aufsiedlungsverlauf.Text == "logistisch")
                    {
                        modulszenarien.img_a_graph_logistisch_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_aufsiedlungsverlauf.Text == "logistisch")
                    {
                        modulszenarien.img_b_graph_logistisch_selected.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_aufsiedlungsverlauf.Text == "logistisch")
                    {
                        modulszenarien.img_c_graph_logistisch_selected.Visibility = Visibility.Visible;
                    }
                    // Collapsed, unlike the Hidden used for the markers, also frees the layout
                    // space, so the cost grid of a facility without ausbau takes no room.
                    modulszenarien.grd_kinderkrippe_herstellungskosten_a.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_kiga_herstellungskosten_a.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_grundschule_herstellungskosten_a.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_kinderkrippe_herstellungskosten_b.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_kiga_herstellungskosten_b.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_grundschule_herstellungskosten_b.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_kinderkrippe_herstellungskosten_c.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_kiga_herstellungskosten_c.Visibility = Visibility.Collapsed;
                    modulszenarien.grd_grundschule_herstellungskosten_c.Visibility = Visibility.Collapsed;
                    // Each grid is shown only for the exact text Ja in its ausbau control. The
                    // nine tests are independent, one for each scenario and facility.
                    if (modulszenarien.inp_a_kinderkrippe_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kinderkrippe_herstellungskosten_a.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_a_kiga_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kiga_herstellungskosten_a.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_a_grundschule_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_grundschule_herstellungskosten_a.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_kinderkrippe_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kinderkrippe_herstellungskosten_b.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_kiga_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kiga_herstellungskosten_b.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_b_grundschule_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_grundschule_herstellungskosten_b.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_kinderkrippe_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kinderkrippe_herstellungskosten_c.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_kiga_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_kiga_herstellungskosten_c.Visibility = Visibility.Visible;
                    }
                    if (modulszenarien.inp_c_grundschule_ausbau.Text == "Ja")
                    {
                        modulszenarien.grd_grundschule_herstellungskosten_c.Visibility = Visibility.Visible;
                    }
                    // Every edit button starts from the img_btn_edit_style resource. FindResource
                    // throws when a key cannot be found, and that would surface as the file-error
                    // message.
                    modulszenarien.img_btn_editkosten_a_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_a_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_a_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_b_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_b_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_b_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_c_kinderkrippe.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_c_kiga.Style = this.FindResource("img_btn_edit_style") as Style;
                    modulszenarien.img_btn_editkosten_c_grundschule.Style = this.FindResource("img_btn_edit_style") as Style;
                    // All nine cost-estimate inputs start disabled, so each field stays read-only
                    // unless its loaded kostenedited flag is true.
                    modulszenarien.inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_a_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_a_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_b_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_b_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_c_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    modulszenarien.inp_c_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = false;
                    // A true kostenedited flag switches the button to img_btn_edit_active_style
                    // and enables the field, so each field and its button agree with the loaded
                    // flag for that scenario and facility.
                    if (inputdata.a_kinderkrippe_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_a_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.a_kiga_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_a_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_a_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.a_grundschule_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_a_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_a_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.b_kinderkrippe_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_b_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.b_kiga_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_b_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_b_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.b_grundschule_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_b_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_b_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.c_kinderkrippe_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_c_kinderkrippe.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.c_kiga_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_c_kiga.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_c_kiga_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                    if (inputdata.c_grundschule_kostenedited == true)
                    {
                        modulszenarien.img_btn_editkosten_c_grundschule.Style = this.FindResource("img_btn_edit_active_style") as Style;
                        modulszenarien.inp_c_grundschule_kostenansatzerweiterungsmassnahmen.IsEnabled = true;
                    }
                }


                // The header shows the file name without its folder and the last write time from
                // the FileInfo, formatted as a two-digit day, a two-digit month and a four-digit
                // year separated by dots.
                string name = fileinfo.Name;
                string time = fileinfo.LastWriteTime.ToString("dd.MM.yyyy");
                txt_head_loadedinfo.Text = "Geladen: " + "" + name + "" + "  (" + time + ")";
                // With an empty area name the header line is cleared.
                if (inputdata.baugebietname != "")
                {
                    // The stored area name is shown after a fixed prefix, exactly as read from the
                    // file, without trimming.
                    txt_head_baugebietname.Text = "Baugebiet: " + "" + inputdata.baugebietname;
                }
                else
                {
                    txt_head_baugebietname.Text = "";
                }

                // These flags are set only after every step above has succeeded, because any
                // exception jumps straight to the catch. All four modules get the same values, so
                // they start from one consistent state.
                modulkommune.valueschanged = true;
                modulbaugebiet.valueschanged = true;
                modulsozialeinfrastruktur.valueschanged = true;
                modulszenarien.valueschanged = true;

                // filechanged is cleared on all four modules right after valueschanged is set, so
                // a fresh load leaves valueschanged true and filechanged false everywhere.
                modulkommune.filechanged = false;
                modulbaugebiet.filechanged = false;
                modulsozialeinfrastruktur.filechanged = false;
                modulszenarien.filechanged = false;

                // navigation_kommune is called directly, with lbl_Kommune as sender and a new
                // EventArgs, as if the label had raised the event, so the load ends on the Kommune
                // module.
                object sender = lbl_Kommune;
                EventArgs e = new EventArgs();
                navigation_kommune(sender, e);
                // navigation_sub then gets lbl_Kommune_sub1 as its sender; it is called after
                // navigation_kommune, in that order.
                sender = lbl_Kommune_sub1;
                navigation_sub(sender);
            }
            catch
            {
                // The catch handles every exception the same way: a missing element, unreadable
                // XML, a failed cast or a missing resource all show this one message, and nothing
                // is rethrown or logged. Fields and controls set before the failure keep their new
                // state.
                System.Windows.MessageBox.Show("Ungültige oder fehlerhafte Datei.", "Dateifehler", MessageBoxButton.OK);
            }
        }

    }
}
