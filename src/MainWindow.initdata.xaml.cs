/*
 * Supplies data and lifecycle handling for the main window: a suggested land-use split for the pie
 * chart, control lists for mandatory inputs, the close handler and a reset of every inputdata
 * field. getdata_flaechenverteilung_vorschlag reads shares from suggestdata for one development
 * variant and turns them into three chart segments. closingfkr checks the filechanged flags of
 * four modules, optionally saves, and closes the PDF export window whenever closing proceeds.
 * inputdata_initiation writes "0" to numeric and selection fields and an empty string to the note
 * fields.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;
using folgekostenrechner.modules;
using PieControls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Win32;







namespace folgekostenrechner{
public partial class MainWindow : Window
  {
    /// <summary>
    /// closingfkr reads this flag to decide whether pdfexportfenster must be closed. It starts
    /// false, so nothing is closed until another part of the class sets it.
    /// </summary>
    private bool pdfexportopen = false;
    private ObservableCollection<PieSegment> getdata_flaechenverteilung_vorschlag(string entwicklungsvariante)
    {
      // Both shares start at 0. Any variant string that matches none of the four checks below,
      // including one that differs only in case or spacing, leaves them at 0, so the whole pie
      // becomes Grünflächen.
      double nettobauland = 0;
      double verkehrsflaechen = 0;
      // These are separate ifs, not else-if, but the four strings differ, so at most one branch
      // assigns. The string comparison is exact and ordinal.
      if(entwicklungsvariante == "Innenentwicklung ohne Neuordnung")
      {
        nettobauland = ToDouble(suggestdata.innenentwicklungohneneuordnung_nettobauland);
        verkehrsflaechen = ToDouble(suggestdata.innenentwicklungohneneuordnung_verkehrsflaechen);
      }
      if(entwicklungsvariante == "Innenentwicklung mit Neuordnung")
      {
        nettobauland = ToDouble(suggestdata.innenentwicklungmitneuordnung_nettobauland);
        verkehrsflaechen = ToDouble(suggestdata.innenentwicklungmitneuordnung_verkehrsflaechen);
      }
      if(entwicklungsvariante == "Siedlungsergänzung")
      {
        nettobauland = ToDouble(suggestdata.siedlungsergaenzung_nettobauland);
        verkehrsflaechen = ToDouble(suggestdata.siedlungsergaenzung_verkehrsflaechen);
      }
      if(entwicklungsvariante == "Neubaugebiet")
      {
        nettobauland = ToDouble(suggestdata.neubaugebiet_nettobauland);
        verkehrsflaechen = ToDouble(suggestdata.neubaugebiet_verkehrsflaechen);
      }

      // Green area is the remainder after the other two shares. For example, with nettobauland 0.7
      // and verkehrsflaechen 0.2, gruenflaechen is about 0.1, give or take double rounding.
      double gruenflaechen = 1-nettobauland-verkehrsflaechen;
      // Segments are added in a fixed order: Nettobauland, Verkehrsflächen, Grünflächen. Each has
      // a fixed RGB colour, so the chart's colours do not depend on the variant.
      ObservableCollection<PieSegment> pieCollection = new ObservableCollection<PieSegment>();
      pieCollection.Add(new PieSegment()
      {
        Color = Color.FromRgb(135,29,51),
        Value = nettobauland,
        Name = "Nettobauland"
      });
      pieCollection.Add(new PieSegment()
      {
        Color = Color.FromRgb(56,96,144),
        Value = verkehrsflaechen,
        Name = "Verkehrsflächen"
      });
      pieCollection.Add(new PieSegment()
      {
        Color = Color.FromRgb(61, 116, 23),
        Value = gruenflaechen,
        Name = "Grünflächen"
      });
      return pieCollection;
    }
    /// <summary>
    /// Auto-property with no initializer, so it is null until assigned. The outer list holds groups
    /// of ComboBoxes.
    /// </summary>
    private List<List<ComboBox>> pflichteingaben_cmb {
      get;
      set;
    }
    /// <summary>
    /// Same shape as pflichteingaben_cmb, but the groups hold TextBoxes. It is also null until
    /// assigned.
    /// </summary>
    private List<List<TextBox>> pflichteingaben_txt {
      get;
      set;
    }
    /// <summary>
    /// Handles the window's Closing event. The export window is closed whenever the closing goes
    /// ahead, so it is never left open once the main window goes. Shutdown is only requested when
    /// the user picks Yes, or when no module reports unsaved changes.
    /// </summary>
    private void closingfkr(object sender, CancelEventArgs e) {
      // One changed module is enough to prompt. When all four flags are false, control skips to
      // the unprompted shutdown at the end.
      if(modulkommune.filechanged || modulbaugebiet.filechanged || modulsozialeinfrastruktur.filechanged || modulszenarien.filechanged) {
        // The dialog has a Cancel button, so dismissing it without choosing Yes or No yields
        // Cancel and falls through to e.Cancel below.
        MessageBoxResult r =System.Windows.MessageBox.Show("Geöffnete Datei speichern?", "Speichern?", System.Windows.MessageBoxButton.YesNoCancel);
        if(r == MessageBoxResult.Yes) {
          // The save runs before Shutdown is requested, so the data is written while the window
          // still exists. Moving the focus first commits a pending edit to inputdata, as before the
          // other saves.
          System.Windows.Input.FocusManager.SetFocusedElement(this, lbl_inv_controllabel);
          // The export window is closed before the save, so it does not stay open while data is
          // written.
          if(pdfexportopen) {
            pdfexportfenster.Close();
          }
          savefile_select();
          // Shutdown is requested explicitly after saving. The return keeps control out of the No
          // and Cancel branches.
          System.Windows.Application.Current.Shutdown();
          return;
        }
        // No discards changes: nothing is saved and Shutdown is not called here. The window still
        // closes because e.Cancel stays false.
        if(r==MessageBoxResult.No) {
          if(pdfexportopen) {
            pdfexportfenster.Close();
          }
          return;
        }
        // Any result other than Yes or No, in practice Cancel, stops the window from closing. The
        // export window stays open and inputdata is untouched.
        e.Cancel = true;
        return;
      }
      // No module has unsaved changes, so the window closes without a prompt. The export window is
      // still closed first.
      if(pdfexportopen) {
        pdfexportfenster.Close();
      }
      // Application.Shutdown ends the whole application regardless of its ShutdownMode, so other
      // open windows close as well.
      System.Windows.Application.Current.Shutdown();
    }
    /// <summary>
    /// Resets every inputdata field it assigns, for example before a new file is started. Numeric,
    /// selection and name fields all get "0" from 0.ToString(). Only the anmerkungen note fields
    /// get an empty string.
    /// </summary>
    private void inputdata_initiation() {
      // Even text fields such as the municipality name receive "0", not an empty string.
      inputdata.namederkommune = 0.ToString();
      inputdata.verwaltungsstruktur = 0.ToString();
      inputdata.gesamtflaechederkommune = 0.ToString();
      inputdata.anmerkungenkommune = "";
      inputdata.aktuelleeinwohnerzahlkommune = 0.ToString();
      // Only the 18-to-65 age group has a current count. The projection and new-area groups below
      // split into six age bands.
      inputdata.aktuell_18bis65 = 0.ToString();
      inputdata.prognostizierteeinwohnerzahlortsgemeinde = 0.ToString();
      // The six prognose_ bands run 0–2, 3–5, 6–10, 11–17, 18–65 and over 65. The
      // neubaugebietprozent_ fields below repeat the same bands.
      inputdata.prognose_0bis2 = 0.ToString();
      inputdata.prognose_3bis5 = 0.ToString();
      inputdata.prognose_6bis10 = 0.ToString();
      inputdata.prognose_11bis17 = 0.ToString();
      inputdata.prognose_18bis65 = 0.ToString();
      inputdata.prognose_ueber65 = 0.ToString();
      inputdata.neubaugebietprozent_0bis2 = 0.ToString();
      inputdata.neubaugebietprozent_3bis5 = 0.ToString();
      inputdata.neubaugebietprozent_6bis10 = 0.ToString();
      inputdata.neubaugebietprozent_11bis17 = 0.ToString();
      inputdata.neubaugebietprozent_18bis65 = 0.ToString();
      inputdata.neubaugebietprozent_ueber65 = 0.ToString();
      inputdata.annahmebevoelkerungsrueckgangprojahr = 0.ToString();
      // Financial parameters such as rates, tax figures and levy rates all start at "0".
      inputdata.eigenkapitalquote = 0.ToString();
      inputdata.zinssatzfuerlangfristigekommunalkredite = 0.ToString();
      inputdata.darlehensform = 0.ToString();
      inputdata.zinssatzkassenkredite = 0.ToString();
      inputdata.guthabenzins = 0.ToString();
      inputdata.inflationsrate = 0.ToString();
      inputdata.finanzstatusderkommune = 0.ToString();
      inputdata.grundbetragfuerbedarfsmesszahl = 0.ToString();
      inputdata.erhalteneranteileinkommensteuer = 0.ToString();
      inputdata.grundsteuerb = 0.ToString();
      inputdata.hebesatzgrundsteuerb = 0.ToString();
      inputdata.schluesselzuweisungena = 0.ToString();
      inputdata.kreisumlagesatz = 0.ToString();
      inputdata.verbandsgemeindeumlagesatz = 0.ToString();
      inputdata.steuerkraftmesszahlueberlandesdurchschnitt = 0.ToString();
      inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent = 0.ToString();
      inputdata.baugebietname = 0.ToString();
      // A value of "0" matches none of the four variant strings that
      // getdata_flaechenverteilung_vorschlag checks.
      inputdata.entwicklungsvariante = 0.ToString();
      inputdata.entwicklungsbeginn = 0.ToString();
      inputdata.voraussichtlicheraufsiedlungsbeginn = 0.ToString();
      inputdata.artderbaugebietsentwicklung = 0.ToString();
      inputdata.anmerkungenbaugebiet = "";
      inputdata.bruttobauland = 0.ToString();
      inputdata.nettobauland = 0.ToString();
      inputdata.verkehrsflaechen = 0.ToString();
      inputdata.gruenflaechen = 0.ToString();
      inputdata.kinderspielplaetze = 0.ToString();
      inputdata.sonstigeflaechen = 0.ToString();
      inputdata.bebauungsdichte = 0.ToString();
      inputdata.einwohnerjewohneinheit = 0.ToString();
      inputdata.erschliessungsbeitraegeschonerhoben = 0.ToString();
      // One kommunalerkostenanteil_ field exists per cost category. All are reset to "0".
      inputdata.kommunalerkostenanteil_verfahrenskosten = 0.ToString();
      inputdata.kommunalerkostenanteil_ingenieursplanung = 0.ToString();
      inputdata.kommunalerkostenanteil_innereerschliessung = 0.ToString();
      inputdata.kommunalerkostenanteil_aeussereerschliessung = 0.ToString();
      inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung = 0.ToString();
      inputdata.kommunalerkostenanteil_gruenflaechen = 0.ToString();
      inputdata.kommunalerkostenanteil_kinderspielplaetze = 0.ToString();
      inputdata.kommunalerkostenanteil_sonderbauwerke = 0.ToString();
      inputdata.kommunalerkostenanteil_wasser = 0.ToString();
      inputdata.kommunalerkostenanteil_abwasser = 0.ToString();
      inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig = 0.ToString();
      inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend = 0.ToString();
      // Each boolabsolutrelativ_ field sits beside an absolute and a relative counterpart. All
      // three are reset together, so whichever form the flag selects starts at "0".
      inputdata.boolabsolutrelativ_verwaltungskosten = 0.ToString();
      inputdata.verwaltungskostenabsolut = 0.ToString();
      inputdata.verwaltungskostenrelativ = 0.ToString();
      inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten = 0.ToString();
      inputdata.staedtebaulicheplanungkostenabsolut = 0.ToString();
      inputdata.staedtebaulicheplanungkostenrelativ = 0.ToString();
      inputdata.boolabsolutrelativ_ingenieursplanungkosten = 0.ToString();
      inputdata.ingenieursplanungkostenabsolut = 0.ToString();
      inputdata.ingenieursplanungkostenrelativ = 0.ToString();
      inputdata.boolabsolutrelativ_vermessungskosten = 0.ToString();
      inputdata.vermessungskostenabsolut = 0.ToString();
      inputdata.vermessungskostenrelativ = 0.ToString();
      inputdata.vorbereitendegutachtenkosten = 0.ToString();
      inputdata.flaechennutzungsplankosten = 0.ToString();
      inputdata.sonstigeverfahrenskosten = 0.ToString();
      // This cost uses the same flag, absolute and relative pattern, but its absolute field is
      // named gesamtkosten… and a road length field follows.
      inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen = 0.ToString();
      inputdata.gesamtkostenumausbaubestehenderstrassen = 0.ToString();
      inputdata.kostenumausbaubestehenderstrassenrelativ = 0.ToString();
      inputdata.laengeumauszubauenderstrassen = 0.ToString();
      inputdata.bauvonverkehrsanlagenkosten = 0.ToString();
      inputdata.entwaesserungoeffentlicherflaechenkosten = 0.ToString();
      inputdata.oeffentlichegruenundparkanlagenkosten = 0.ToString();
      inputdata.durchschnittlicherabstandlichtpunkte = 0.ToString();
      inputdata.weitereverkehrsanlagenkosten = 0.ToString();
      inputdata.durchschnittlichestrassenbreite = 0.ToString();
      inputdata.immissionslaermschutzkosten = 0.ToString();
      inputdata.sonstigekosteninnereerschliessung = 0.ToString();
      inputdata.bauvonverkehrsanlagenausserhalbflaeche = 0.ToString();
      inputdata.verkehrsanlagenausserhalbkosten = 0.ToString();
      inputdata.kinderspielplatzherstellungskosten = 0.ToString();
      inputdata.sonderbauwerkefuerentwaesserungkosten = 0.ToString();
      inputdata.freilegungkosten = 0.ToString();
      inputdata.sonstigekostenaeussereerschliessung = 0.ToString();
      inputdata.wasserherstellungskosten = 0.ToString();
      inputdata.wasserbeherrschendereinfluss = 0.ToString();
      inputdata.wasseranteilkommune = 0.ToString();
      inputdata.abwasserherstellungskosten = 0.ToString();
      inputdata.abwasserbeherrschendereinfluss = 0.ToString();
      inputdata.abwasseranteilkommune = 0.ToString();
      inputdata.groessederkompensationsflaeche = 0.ToString();
      inputdata.zuerwerbendekompensationsflaeche = 0.ToString();
      inputdata.grundstueckspreiskompensationsflaeche = 0.ToString();
      inputdata.ausgleichsmassnahmeneinmaligekosten = 0.ToString();
      inputdata.ausgleichsmassnahmenlaufendekosten = 0.ToString();
      inputdata.unterhaltderverkehrsflaechenkosten = 0.ToString();
      inputdata.betriebbeleuchtungkosten = 0.ToString();
      inputdata.reinigungwinterdienstkosten = 0.ToString();
      inputdata.entwaesserungoeffentlicherverkehrsflaechenkosten = 0.ToString();
      inputdata.pflegeoeffentlichergruenflaechenkosten = 0.ToString();
      inputdata.bodenordnungsverfahren = 0.ToString();
      inputdata.umlegungskosten = 0.ToString();
      inputdata.umlegungsvorteile = 0.ToString();
      inputdata.groessedurchumlegungzugefallenerflaechen = 0.ToString();
      inputdata.groessekommunalerflaechenbeiprojektbeginn = 0.ToString();
      inputdata.qmwerteingeworfenergrundstuecke = 0.ToString();
      inputdata.groessezuerwerbenderflaeche = 0.ToString();
      inputdata.qmwertzuerwerbendergrundstuecke = 0.ToString();
      inputdata.zuerwartenderverkaufspreisproqm = 0.ToString();
      inputdata.ankaufsverpflichtung = 0.ToString();
      inputdata.ankaufsverpflichtungnachwievielenjahren = 0.ToString();
      inputdata.ankaufsverpflichtungpreis = 0.ToString();
      inputdata.anmerkungenbaugebietgrundstuecksverkehr = "";
      // Abschreibung fields are reset per asset class, from roads through ecological compensation.
      inputdata.abschreibungstrassen = 0.ToString();
      inputdata.abschreibungbeleuchtung = 0.ToString();
      inputdata.abschreibungentwaesserungsanlagen = 0.ToString();
      inputdata.abschreibungsonstigeerschliessungsanlagen = 0.ToString();
      inputdata.abschreibunggruenanlagen = 0.ToString();
      inputdata.abschreibungkinderspielplatz = 0.ToString();
      inputdata.abschreibungwasserleitungen = 0.ToString();
      inputdata.abschreibungabwasserkanal = 0.ToString();
      inputdata.abschreibungsonderbauwerke = 0.ToString();
      inputdata.abschreibunggebaeudeteilmassiv = 0.ToString();
      inputdata.abschreibungoekologischerausgleich = 0.ToString();
      // Kinderkrippe, kiga and grundschule each have the same six fields: capacity, expansion cost
      // per child, one-off funding, running cost per child, yearly funding per child and group
      // size.
      inputdata.kinderkrippe_verfuegbarekapazitaet = 0.ToString();
      inputdata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind = 0.ToString();
      inputdata.kinderkrippe_einmaligefoerderungen = 0.ToString();
      inputdata.kinderkrippe_betriebskostenprokind = 0.ToString();
      inputdata.kinderkrippe_jaehrlichefoerderungprokind = 0.ToString();
      inputdata.kinderkrippe_gruppengroesse = 0.ToString();
      inputdata.kiga_verfuegbarekapazitaet = 0.ToString();
      inputdata.kiga_kostenansatzerweiterungsmassnahmenprokind = 0.ToString();
      inputdata.kiga_einmaligefoerderungen = 0.ToString();
      inputdata.kiga_betriebskostenprokind = 0.ToString();
      inputdata.kiga_jaehrlichefoerderungprokind = 0.ToString();
      inputdata.kiga_gruppengroesse = 0.ToString();
      inputdata.grundschule_verfuegbarekapazitaet = 0.ToString();
      inputdata.grundschule_kostenansatzerweiterungsmassnahmenprokind = 0.ToString();
      inputdata.grundschule_einmaligefoerderungen = 0.ToString();
      inputdata.grundschule_betriebskostenprokind = 0.ToString();
      inputdata.grundschule_jaehrlichefoerderungprokind = 0.ToString();
      inputdata.grundschule_gruppengroesse = 0.ToString();
      // Scenario a holds thirteen fields plus a note field. Scenarios b and c below repeat exactly
      // the same set under their own prefixes.
      inputdata.a_binnenzuzugsquote = 0.ToString();
      inputdata.a_auslastungsgradzumende = 0.ToString();
      inputdata.a_aufsiedlungsverlauf = 0.ToString();
      inputdata.a_aufsiedlungmaximal = 0.ToString();
      inputdata.a_kinderkrippe_ausbau = 0.ToString();
      inputdata.a_kinderkrippe_anzahlgruppen = 0.ToString();
      inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.a_kiga_ausbau = 0.ToString();
      inputdata.a_kiga_anzahlgruppen = 0.ToString();
      inputdata.a_kiga_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.a_grundschule_ausbau = 0.ToString();
      inputdata.a_grundschule_anzahlgruppen = 0.ToString();
      inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.a_anmerkungenszenarien = "";
      // Scenario b mirrors scenario a field for field.
      inputdata.b_binnenzuzugsquote = 0.ToString();
      inputdata.b_auslastungsgradzumende = 0.ToString();
      inputdata.b_aufsiedlungsverlauf = 0.ToString();
      inputdata.b_aufsiedlungmaximal = 0.ToString();
      inputdata.b_kinderkrippe_ausbau = 0.ToString();
      inputdata.b_kinderkrippe_anzahlgruppen = 0.ToString();
      inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.b_kiga_ausbau = 0.ToString();
      inputdata.b_kiga_anzahlgruppen = 0.ToString();
      inputdata.b_kiga_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.b_grundschule_ausbau = 0.ToString();
      inputdata.b_grundschule_anzahlgruppen = 0.ToString();
      inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.b_anmerkungenszenarien = "";
      // Scenario c mirrors scenarios a and b field for field.
      inputdata.c_binnenzuzugsquote = 0.ToString();
      inputdata.c_auslastungsgradzumende = 0.ToString();
      inputdata.c_aufsiedlungsverlauf = 0.ToString();
      inputdata.c_aufsiedlungmaximal = 0.ToString();
      inputdata.c_kinderkrippe_ausbau = 0.ToString();
      inputdata.c_kinderkrippe_anzahlgruppen = 0.ToString();
      inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.c_kiga_ausbau = 0.ToString();
      inputdata.c_kiga_anzahlgruppen = 0.ToString();
      inputdata.c_kiga_kostenansatzerweiterungsmassnahmen = 0.ToString();
      inputdata.c_grundschule_ausbau = 0.ToString();
      inputdata.c_grundschule_anzahlgruppen = 0.ToString();
      inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen = 0.ToString();
      // The scenario c note is the last field reset.
      inputdata.c_anmerkungenszenarien = "";
    }
  }
}
