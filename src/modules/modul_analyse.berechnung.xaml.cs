/*
 * Runs the whole analysis for one scenario and stores the results as formatted DataTables in
 * analysedata and as chart series in diagramdata. setanalysedata reads all inputs and builds price
 * and discount factors per year. It models inhabitants and sold plots with aufsiedlung_einwohner
 * and aufsiedlung_grundstuecke, then books costs and revenues into the static analysis rows.
 * ebene_berechnen adds grants, levies, cash flows, loans and sums, for the municipality and, only
 * for an Ortsgemeinde, again for the Verbandsgemeinde, fed with the first level's levy row; both
 * levels are added into a Saldo. Scenario-independent results are rewritten on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Berechnung der Analyse (läuft im BackgroundWorker: nur Datenobjekte, keine Controls).
    /// Jahresspalte t = 0..betrachtungszeitraum_gesamt, Jahr = Entwicklungsbeginn + t.
    /// Zeilen der Jahrestabellen (ohne Beschriftungsspalte):
    /// demographie: 0-5 EW 0-2, 3-5, 6-10, 11-17, 18-65, über 65; 6 EW gesamt; 7 davon Zuzug von außen;
    ///   8 belegte Wohneinheiten; 9 Durchschnittsalter.
    /// demographiesozialeinfrastruktur: je Kinderkrippe, Kindergarten, Grundschule 6 Zeilen (ab 0, 6, 12):
    ///   Bedarf, Kapazität, freie Plätze, Mangel an Plätzen, laufende Kosten, laufende Förderung.
    /// statischeanalyse (auch _verbandsgemeinde, _saldo): Zeilen wie im PDF (2-19 Erträge, 22-57 Aufwendungen,
    ///   64 Finanzierung, 65 Kassenkredite / Guthabenzinsen, 67 Summe, 68 kumuliert), 20 Summe Erträge,
    ///   60 Summe Aufwendungen; Aufwendungen positiv, Zeile 65 mit Vorzeichen (Guthabenzinsen +).
    ///   Verbandsgemeinde: Zeile 56 negativ = erhaltene Verbandsgemeindeumlage.
    /// dynamischeanalyse (alle drei): 0 Steuern und Zuweisungen, 1 Förderungen, 2 Umlegungsvorteile,
    ///   3 Grundstücksverkauf, 4 Einnahmen, 5 Verwaltung / Planung, 6 Techn. Infrastr. Herstellung,
    ///   7 Techn. Infrastr. laufend, 8 Soz. Infrastr. Herstellung, 9 Soz. Infrastr. laufend,
    ///   10 Grunderwerb / Umlegung, 11 Umlagen, 12 Ausgaben, 13 Saldo, 14 Abzinsungsfaktor,
    ///   15 Saldo diskontiert, 16 Saldo diskontiert (kumuliert).
    /// liquiditaetsrechnung (alle drei): 0/1/2 Ein-, Auszahlungen, Cashflow operativ; 3/4/5 investiv;
    ///   6/7/8 finanziell; 9 Cashflow; 10 Cashflow (kumuliert).
    /// baulandkalkulationgrundstuecke: 0 NBL aufgesiedelt kumuliert, 1 kommunal verkauft kumuliert,
    ///   2 NBL noch nicht aufgesiedelt, 3 Ankauf städtebaulicher Vertrag, 4 Aufsiedlung, 5 kommunaler Anteil (m²).
    /// </summary>
    public partial class modul_analyse : UserControl
    {
        // Zeilen der statischen Analyse, die in die Summe der Erträge (20) und der Aufwendungen (60) eingehen
        private static readonly int[] ertragszeilen = { 2, 3, 4, 7, 8, 9, 12, 13, 14, 15, 17, 19 };
        /// <summary>
        /// ebene_berechnen sums these rows into 20 and 60, and ergebniszeilen_anlegen allocates
        /// them. A row written anywhere must appear in one of these lists or among the sum rows, or
        /// its array stays null. On the Verbandsgemeinde level row 56 is negative, so there it
        /// lowers the expense sum.
        /// </summary>
        private static readonly int[] aufwandszeilen = { 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 34, 36, 39, 40, 42, 43, 45, 46, 48, 50, 52, 55, 56, 57 };

        /// <summary>
        /// Only the arguments "a", "b" and "c" store scenario results. Any other argument computes
        /// with scenario A inputs and stores only the scenario-independent tables. Throws
        /// ArgumentException when the settlement start lies before the development start.
        /// </summary>
        public void setanalysedata(string szenario)
        {
            //alle gesetzten Inputdaten einlesen für Berechnungen

            //Zeitachse und Zinsen
            double entwicklungsbeginn = ToDouble(inputdata.entwicklungsbeginn);
            double voraussichtlicheraufsiedlungsbeginn = ToDouble(inputdata.voraussichtlicheraufsiedlungsbeginn);
            double inflationsrate = ToDouble(inputdata.inflationsrate);
            double zinssatzfuerlangfristigekommunalkredite = ToDouble(inputdata.zinssatzfuerlangfristigekommunalkredite);

            //Kommune
            string verwaltungsstruktur = inputdata.verwaltungsstruktur;
            double aktuelleeinwohnerzahlkommune = ToDouble(inputdata.aktuelleeinwohnerzahlkommune);
            double aktuell_18bis65 = ToDouble(inputdata.aktuell_18bis65);
            double prognostizierteeinwohnerzahlortsgemeinde = ToDouble(inputdata.prognostizierteeinwohnerzahlortsgemeinde);
            double prognose_0bis2 = ToDouble(inputdata.prognose_0bis2);
            double prognose_3bis5 = ToDouble(inputdata.prognose_3bis5);
            double prognose_6bis10 = ToDouble(inputdata.prognose_6bis10);
            double prognose_11bis17 = ToDouble(inputdata.prognose_11bis17);
            double prognose_18bis65 = ToDouble(inputdata.prognose_18bis65);
            double prognose_ueber65 = ToDouble(inputdata.prognose_ueber65);
            double neubaugebietprozent_0bis2 = ToDouble(inputdata.neubaugebietprozent_0bis2);
            double neubaugebietprozent_3bis5 = ToDouble(inputdata.neubaugebietprozent_3bis5);
            double neubaugebietprozent_6bis10 = ToDouble(inputdata.neubaugebietprozent_6bis10);
            double neubaugebietprozent_11bis17 = ToDouble(inputdata.neubaugebietprozent_11bis17);
            double neubaugebietprozent_18bis65 = ToDouble(inputdata.neubaugebietprozent_18bis65);
            double neubaugebietprozent_ueber65 = ToDouble(inputdata.neubaugebietprozent_ueber65);
            double annahmebevoelkerungsrueckgangprojahr = ToDouble(inputdata.annahmebevoelkerungsrueckgangprojahr);

            //Finanzen der Kommune
            double erhalteneranteileinkommensteuer = ToDouble(inputdata.erhalteneranteileinkommensteuer);
            double grundsteuerb = ToDouble(inputdata.grundsteuerb);
            double hebesatzgrundsteuerb = ToDouble(inputdata.hebesatzgrundsteuerb);
            string finanzstatusderkommune = inputdata.finanzstatusderkommune;
            double schluesselzuweisungena = ToDouble(inputdata.schluesselzuweisungena);

            //Baugebiet: Flächen und Dichte
            double bruttobauland = ToDouble(inputdata.bruttobauland);
            double nettobauland = ToDouble(inputdata.nettobauland);
            double verkehrsflaechen = ToDouble(inputdata.verkehrsflaechen);
            double gruenflaechen = ToDouble(inputdata.gruenflaechen);
            double sonstigeflaechen = ToDouble(inputdata.sonstigeflaechen);
            string bebauungsdichte_eingabe = inputdata.bebauungsdichte;
            double bebauungsdichte = ToDouble(bebauungsdichte_eingabe);
            string einwohnerjewohneinheit_eingabe = inputdata.einwohnerjewohneinheit;
            double einwohnerjewohneinheit = ToDouble(einwohnerjewohneinheit_eingabe);
            double durchschnittlichestrassenbreite = ToDouble(inputdata.durchschnittlichestrassenbreite);

            //Baugebiet: Verfahren und Planung
            string boolabsolutrelativ_verwaltungskosten = inputdata.boolabsolutrelativ_verwaltungskosten;
            double verwaltungskostenabsolut = ToDouble(inputdata.verwaltungskostenabsolut);
            double verwaltungskostenrelativ = ToDouble(inputdata.verwaltungskostenrelativ);
            string boolabsolutrelativ_staedtebaulicheplanungkosten = inputdata.boolabsolutrelativ_staedtebaulicheplanungkosten;
            double staedtebaulicheplanungkostenabsolut = ToDouble(inputdata.staedtebaulicheplanungkostenabsolut);
            double staedtebaulicheplanungkostenrelativ = ToDouble(inputdata.staedtebaulicheplanungkostenrelativ);
            string boolabsolutrelativ_vermessungskosten = inputdata.boolabsolutrelativ_vermessungskosten;
            double vermessungskostenabsolut = ToDouble(inputdata.vermessungskostenabsolut);
            double vermessungskostenrelativ = ToDouble(inputdata.vermessungskostenrelativ);
            string boolabsolutrelativ_ingenieursplanungkosten = inputdata.boolabsolutrelativ_ingenieursplanungkosten;
            double ingenieursplanungkostenabsolut = ToDouble(inputdata.ingenieursplanungkostenabsolut);
            double ingenieursplanungkostenrelativ = ToDouble(inputdata.ingenieursplanungkostenrelativ);
            double vorbereitendegutachtenkosten = ToDouble(inputdata.vorbereitendegutachtenkosten);
            double flaechennutzungsplankosten = ToDouble(inputdata.flaechennutzungsplankosten);
            double sonstigeverfahrenskosten = ToDouble(inputdata.sonstigeverfahrenskosten);

            //Baugebiet: innere und äußere Erschließung, Ausgleich
            double bauvonverkehrsanlagenkosten = ToDouble(inputdata.bauvonverkehrsanlagenkosten);
            double entwaesserungoeffentlicherflaechenkosten = ToDouble(inputdata.entwaesserungoeffentlicherflaechenkosten);
            double weitereverkehrsanlagenkosten = ToDouble(inputdata.weitereverkehrsanlagenkosten);
            double immissionslaermschutzkosten = ToDouble(inputdata.immissionslaermschutzkosten);
            double sonstigekosteninnereerschliessung = ToDouble(inputdata.sonstigekosteninnereerschliessung);
            double oeffentlichegruenundparkanlagenkosten = ToDouble(inputdata.oeffentlichegruenundparkanlagenkosten);
            double zuerwerbendekompensationsflaeche = ToDouble(inputdata.zuerwerbendekompensationsflaeche);
            double grundstueckspreiskompensationsflaeche = ToDouble(inputdata.grundstueckspreiskompensationsflaeche);
            double groessederkompensationsflaeche = ToDouble(inputdata.groessederkompensationsflaeche);
            double ausgleichsmassnahmeneinmaligekosten = ToDouble(inputdata.ausgleichsmassnahmeneinmaligekosten);
            double ausgleichsmassnahmenlaufendekosten = ToDouble(inputdata.ausgleichsmassnahmenlaufendekosten);
            string boolabsolutrelativ_kostenumausbaubestehenderstrassen = inputdata.boolabsolutrelativ_kostenumausbaubestehenderstrassen;
            double gesamtkostenumausbaubestehenderstrassen = ToDouble(inputdata.gesamtkostenumausbaubestehenderstrassen);
            double kostenumausbaubestehenderstrassenrelativ = ToDouble(inputdata.kostenumausbaubestehenderstrassenrelativ);
            double laengeumauszubauenderstrassen = ToDouble(inputdata.laengeumauszubauenderstrassen);
            double verkehrsanlagenausserhalbkosten = ToDouble(inputdata.verkehrsanlagenausserhalbkosten);
            double freilegungkosten = ToDouble(inputdata.freilegungkosten);
            double sonstigekostenaeussereerschliessung = ToDouble(inputdata.sonstigekostenaeussereerschliessung);
            double kinderspielplaetze = ToDouble(inputdata.kinderspielplaetze);
            double kinderspielplatzherstellungskosten = ToDouble(inputdata.kinderspielplatzherstellungskosten);
            double wasserherstellungskosten = ToDouble(inputdata.wasserherstellungskosten);
            double abwasserherstellungskosten = ToDouble(inputdata.abwasserherstellungskosten);
            double sonderbauwerkefuerentwaesserungkosten = ToDouble(inputdata.sonderbauwerkefuerentwaesserungkosten);

            //Baugebiet: laufende Kosten
            double unterhaltderverkehrsflaechenkosten = ToDouble(inputdata.unterhaltderverkehrsflaechenkosten);
            double betriebbeleuchtungkosten = ToDouble(inputdata.betriebbeleuchtungkosten);
            double durchschnittlicherabstandlichtpunkte = ToDouble(inputdata.durchschnittlicherabstandlichtpunkte);
            double reinigungwinterdienstkosten = ToDouble(inputdata.reinigungwinterdienstkosten);
            double entwaesserungoeffentlicherverkehrsflaechenkosten = ToDouble(inputdata.entwaesserungoeffentlicherverkehrsflaechenkosten);
            double pflegeoeffentlichergruenflaechenkosten = ToDouble(inputdata.pflegeoeffentlichergruenflaechenkosten);

            //Baugebiet: kommunale Kostenanteile
            double kommunalerkostenanteil_verfahrenskosten = ToDouble(inputdata.kommunalerkostenanteil_verfahrenskosten);
            double kommunalerkostenanteil_ingenieursplanung = ToDouble(inputdata.kommunalerkostenanteil_ingenieursplanung);
            double kommunalerkostenanteil_innereerschliessung = ToDouble(inputdata.kommunalerkostenanteil_innereerschliessung);
            double kommunalerkostenanteil_aeussereerschliessung = ToDouble(inputdata.kommunalerkostenanteil_aeussereerschliessung);
            double kommunalerkostenanteil_oeffentlicheentwaesserung = ToDouble(inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung);
            double kommunalerkostenanteil_gruenflaechen = ToDouble(inputdata.kommunalerkostenanteil_gruenflaechen);
            double kommunalerkostenanteil_kinderspielplaetze = ToDouble(inputdata.kommunalerkostenanteil_kinderspielplaetze);
            double kommunalerkostenanteil_sonderbauwerke = ToDouble(inputdata.kommunalerkostenanteil_sonderbauwerke);
            double kommunalerkostenanteil_wasser = ToDouble(inputdata.kommunalerkostenanteil_wasser);
            double kommunalerkostenanteil_abwasser = ToDouble(inputdata.kommunalerkostenanteil_abwasser);
            double kommunalerkostenanteil_oekologischerausgleicheinmalig = ToDouble(inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig);
            double kommunalerkostenanteil_oekologischerausgleichlaufend = ToDouble(inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend);
            string wasserbeherrschendereinfluss = inputdata.wasserbeherrschendereinfluss;
            double wasseranteilkommune = ToDouble(inputdata.wasseranteilkommune);
            string abwasserbeherrschendereinfluss = inputdata.abwasserbeherrschendereinfluss;
            double abwasseranteilkommune = ToDouble(inputdata.abwasseranteilkommune);

            //Baugebiet: Grundstücksverkehr
            string artderbaugebietsentwicklung = inputdata.artderbaugebietsentwicklung;
            string bodenordnungsverfahren = inputdata.bodenordnungsverfahren;
            double umlegungskosten = ToDouble(inputdata.umlegungskosten);
            double umlegungsvorteile = ToDouble(inputdata.umlegungsvorteile);
            double groessekommunalerflaechenbeiprojektbeginn = ToDouble(inputdata.groessekommunalerflaechenbeiprojektbeginn);
            double qmwerteingeworfenergrundstuecke = ToDouble(inputdata.qmwerteingeworfenergrundstuecke);
            double groessedurchumlegungzugefallenerflaechen = ToDouble(inputdata.groessedurchumlegungzugefallenerflaechen);
            double groessezuerwerbenderflaeche = ToDouble(inputdata.groessezuerwerbenderflaeche);
            double qmwertzuerwerbendergrundstuecke = ToDouble(inputdata.qmwertzuerwerbendergrundstuecke);
            double zuerwartenderverkaufspreisproqm = ToDouble(inputdata.zuerwartenderverkaufspreisproqm);
            string ankaufsverpflichtung = inputdata.ankaufsverpflichtung;
            double ankaufsverpflichtungnachwievielenjahren = ToDouble(inputdata.ankaufsverpflichtungnachwievielenjahren);
            double ankaufsverpflichtungpreis = ToDouble(inputdata.ankaufsverpflichtungpreis);

            //Baugebiet: Abschreibung (Jahre)
            double abschreibungstrassen = ToDouble(inputdata.abschreibungstrassen);
            double abschreibungentwaesserungsanlagen = ToDouble(inputdata.abschreibungentwaesserungsanlagen);
            double abschreibungsonstigeerschliessungsanlagen = ToDouble(inputdata.abschreibungsonstigeerschliessungsanlagen);
            double abschreibunggruenanlagen = ToDouble(inputdata.abschreibunggruenanlagen);
            double abschreibungoekologischerausgleich = ToDouble(inputdata.abschreibungoekologischerausgleich);
            double abschreibungkinderspielplatz = ToDouble(inputdata.abschreibungkinderspielplatz);
            double abschreibungwasserleitungen = ToDouble(inputdata.abschreibungwasserleitungen);
            double abschreibungabwasserkanal = ToDouble(inputdata.abschreibungabwasserkanal);
            double abschreibungsonderbauwerke = ToDouble(inputdata.abschreibungsonderbauwerke);
            double abschreibunggebaeudeteilmassiv = ToDouble(inputdata.abschreibunggebaeudeteilmassiv);

            //Kinderkrippe
            double kinderkrippe_verfuegbarekapazitaet = ToDouble(inputdata.kinderkrippe_verfuegbarekapazitaet);
            double kinderkrippe_einmaligefoerderungen = ToDouble(inputdata.kinderkrippe_einmaligefoerderungen);
            double kinderkrippe_betriebskostenprokind = ToDouble(inputdata.kinderkrippe_betriebskostenprokind);
            double kinderkrippe_jaehrlichefoerderungprokind = ToDouble(inputdata.kinderkrippe_jaehrlichefoerderungprokind);
            double kinderkrippe_gruppengroesse = ToDouble(inputdata.kinderkrippe_gruppengroesse);

            //Kindergarten
            double kiga_verfuegbarekapazitaet = ToDouble(inputdata.kiga_verfuegbarekapazitaet);
            double kiga_einmaligefoerderungen = ToDouble(inputdata.kiga_einmaligefoerderungen);
            double kiga_betriebskostenprokind = ToDouble(inputdata.kiga_betriebskostenprokind);
            double kiga_jaehrlichefoerderungprokind = ToDouble(inputdata.kiga_jaehrlichefoerderungprokind);
            double kiga_gruppengroesse = ToDouble(inputdata.kiga_gruppengroesse);

            //Grundschule
            double grundschule_verfuegbarekapazitaet = ToDouble(inputdata.grundschule_verfuegbarekapazitaet);
            double grundschule_einmaligefoerderungen = ToDouble(inputdata.grundschule_einmaligefoerderungen);
            double grundschule_betriebskostenprokind = ToDouble(inputdata.grundschule_betriebskostenprokind);
            double grundschule_jaehrlichefoerderungprokind = ToDouble(inputdata.grundschule_jaehrlichefoerderungprokind);
            double grundschule_gruppengroesse = ToDouble(inputdata.grundschule_gruppengroesse);

            //Szenario A (auch für die Baulandkalkulation)
            string a_auslastungsgradzumende = inputdata.a_auslastungsgradzumende;
            string a_aufsiedlungmaximal = inputdata.a_aufsiedlungmaximal;
            string a_aufsiedlungsverlauf = inputdata.a_aufsiedlungsverlauf;

            //gewähltes Szenario
            string szenariobinnenzuzugsquote = inputdata.a_binnenzuzugsquote;
            // Defaults are scenario A; the blocks below replace them for b or c. Scenario A's own
            // values are kept separately because the land calculation always uses them.
            string szenarioauslastungsgradzumende = a_auslastungsgradzumende;
            string szenarioaufsiedlungmaximal = a_aufsiedlungmaximal;
            string szenarioaufsiedlungsverlauf = a_aufsiedlungsverlauf;
            string szenariokinderkrippe_ausbau = inputdata.a_kinderkrippe_ausbau;
            string szenariokiga_ausbau = inputdata.a_kiga_ausbau;
            string szenariogrundschule_ausbau = inputdata.a_grundschule_ausbau;
            double szenariokinderkrippe_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen);
            double szenariokiga_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.a_kiga_kostenansatzerweiterungsmassnahmen);
            double szenariogrundschule_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen);
            double szenariokinderkrippe_anzahlgruppen = ToDouble(inputdata.a_kinderkrippe_anzahlgruppen);
            double szenariokiga_anzahlgruppen = ToDouble(inputdata.a_kiga_anzahlgruppen);
            double szenariogrundschule_anzahlgruppen = ToDouble(inputdata.a_grundschule_anzahlgruppen);

            if (szenario == "b")
            {
                szenariobinnenzuzugsquote = inputdata.b_binnenzuzugsquote;
                szenarioauslastungsgradzumende = inputdata.b_auslastungsgradzumende;
                szenarioaufsiedlungmaximal = inputdata.b_aufsiedlungmaximal;
                szenarioaufsiedlungsverlauf = inputdata.b_aufsiedlungsverlauf;
                szenariokinderkrippe_ausbau = inputdata.b_kinderkrippe_ausbau;
                szenariokiga_ausbau = inputdata.b_kiga_ausbau;
                szenariogrundschule_ausbau = inputdata.b_grundschule_ausbau;
                szenariokinderkrippe_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen);
                szenariokiga_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.b_kiga_kostenansatzerweiterungsmassnahmen);
                szenariogrundschule_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen);
                szenariokinderkrippe_anzahlgruppen = ToDouble(inputdata.b_kinderkrippe_anzahlgruppen);
                szenariokiga_anzahlgruppen = ToDouble(inputdata.b_kiga_anzahlgruppen);
                szenariogrundschule_anzahlgruppen = ToDouble(inputdata.b_grundschule_anzahlgruppen);
            }

            if (szenario == "c")
            {
                szenariobinnenzuzugsquote = inputdata.c_binnenzuzugsquote;
                szenarioauslastungsgradzumende = inputdata.c_auslastungsgradzumende;
                szenarioaufsiedlungmaximal = inputdata.c_aufsiedlungmaximal;
                szenarioaufsiedlungsverlauf = inputdata.c_aufsiedlungsverlauf;
                szenariokinderkrippe_ausbau = inputdata.c_kinderkrippe_ausbau;
                szenariokiga_ausbau = inputdata.c_kiga_ausbau;
                szenariogrundschule_ausbau = inputdata.c_grundschule_ausbau;
                szenariokinderkrippe_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen);
                szenariokiga_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.c_kiga_kostenansatzerweiterungsmassnahmen);
                szenariogrundschule_kostenansatzerweiterungsmassnahmen = ToDouble(inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen);
                szenariokinderkrippe_anzahlgruppen = ToDouble(inputdata.c_kinderkrippe_anzahlgruppen);
                szenariokiga_anzahlgruppen = ToDouble(inputdata.c_kiga_anzahlgruppen);
                szenariogrundschule_anzahlgruppen = ToDouble(inputdata.c_grundschule_anzahlgruppen);
            }

            //Konstanten
            double zuweisungeneinkommensteueranteil = ToDouble(constantdata.zuweisungeneinkommensteueranteil);
            double multiplikator_grundsteuergrundzahl = ToDouble(constantdata.multiplikator_grundsteuergrundzahl);


            // Zeitachse: Entwicklungsphase bis Aufsiedlungsbeginn, dann 24 Jahre Siedlungsphase
            int E = (int)(voraussichtlicheraufsiedlungsbeginn - entwicklungsbeginn);
            if (E < 0) { throw new ArgumentException("Der Aufsiedlungsbeginn liegt vor dem Entwicklungsbeginn."); }
            int G = E + betrachtungszeitraum_siedlungsphase;
            int n = G + 1;
            // Written to class fields, so they keep the time axis of the last call after this
            // method returns.
            betrachtungszeitraum_entwicklungsphase = E;
            betrachtungszeitraum_gesamt = G;
            // Percent to fraction: 2 becomes 0.02. Used for discounting, for land-calculation
            // interest and for the loans in ebene_berechnen.
            double zins = zinssatzfuerlangfristigekommunalkredite / 100;
            double[] jahre = new double[n];
            double[] preis = new double[n];
            double[] abzinsung = new double[n];
            for (int t = 0; t < n; t++)
            {
                // Year labels start at the development start cast to int, so a fractional start
                // year is truncated.
                jahre[t] = (int)entwicklungsbeginn + t;
                // Price index relative to year 0: at 2 % inflation year 3 gets 1.02^3 ≈ 1.0612. At
                // 3 % interest abzinsung[3] is 1.03^-3 ≈ 0.9151.
                preis[t] = Math.Pow(1 + inflationsrate / 100, t);
                abzinsung[t] = Math.Pow(1 + zins, -t);
            }

            // Flächen (m²) und Siedlungsmodell wie im Modul Szenarien (sozialeinfrastruktur_getrelevantdata)
            double nbl = nettobauland * 10000;
            double vf = verkehrsflaechen * 10000;
            double gf = gruenflaechen * 10000;
            // Inhabitants at full occupation: 4 ha × 20 units per ha × 2.5 inhabitants per unit =
            // 200.
            double kapazitaet = Math.Round(nettobauland * bebauungsdichte * einwohnerjewohneinheit);

            // Altersanteile im Neubaugebiet je Jahr: vom Anteil im Neubaugebiet hin zum prognostizierten Anteil der Kommune
            double[] neubaugebietanteil = { neubaugebietprozent_0bis2 / 100, neubaugebietprozent_3bis5 / 100, neubaugebietprozent_6bis10 / 100,
                neubaugebietprozent_11bis17 / 100, neubaugebietprozent_18bis65 / 100, neubaugebietprozent_ueber65 / 100 };
            double[] prognoseanteil = {
                quotient(prognose_0bis2, prognostizierteeinwohnerzahlortsgemeinde), quotient(prognose_3bis5, prognostizierteeinwohnerzahlortsgemeinde),
                quotient(prognose_6bis10, prognostizierteeinwohnerzahlortsgemeinde), quotient(prognose_11bis17, prognostizierteeinwohnerzahlortsgemeinde),
                quotient(prognose_18bis65, prognostizierteeinwohnerzahlortsgemeinde), quotient(prognose_ueber65, prognostizierteeinwohnerzahlortsgemeinde) };
            // Representative age per band: the midpoints of the first five bands and 75 for the
            // oldest. These weight the average age.
            double[] alter = { 1, 4, 8, 14, 41.5, 75 };
            double[][] anteil = new double[6][];
            for (int b = 0; b < 6; b++)
            {
                double nb = neubaugebietanteil[b];
                double ju = prognoseanteil[b];
                anteil[b] = new double[n];
                for (int t = E; t < n; t++)
                {
                    // Linear from the new-area share at t = 1 to the forecast share at t = G. With
                    // nb = 0.10, ju = 0.05 and G = 24, t = 1 gives 0.10, t = 12 gives about 0.0761
                    // and t = 24 gives 0.05. Columns before E stay 0, so development years have no
                    // inhabitants by band.
                    anteil[b][t] = nb - ((t - 1) * ((nb - ju) / (G - 1)));
                }
            }

            // Baulandkalkulation (Flächen des Nettobaulands in kommunaler Hand), Zeilen wie in der Tabelle
            double strequote = quotient(nbl, bruttobauland * 10000);
            double[] bk = new double[25];
            bk[1] = nbl;
            bk[4] = Math.Round(groessekommunalerflaechenbeiprojektbeginn * strequote);
            bk[5] = groessedurchumlegungzugefallenerflaechen;
            bk[6] = Math.Round(groessezuerwerbenderflaeche * strequote);
            bk[3] = bk[4] + bk[5] + bk[6];
            // Communal share of net building land, used for cost shares and for splitting plot
            // sales. 14000 m² of 40000 m² gives q = 0.35; no net land gives 0 through quotient.
            double q = quotient(bk[3], nbl);
            bool bodenordnung = bodenordnungsverfahren == "Ja";
            // The purchase obligation only counts for a städtebaulicher Vertrag answered with
            // "Ja". tankauf is the year column in which the remaining private land is bought,
            // counted from settlement start E.
            bool ankauf = artderbaugebietsentwicklung == "Städtebaulicher Vertrag" && ankaufsverpflichtung == "Ja";
            int tankauf = E + DoubleToInt(ankaufsverpflichtungnachwievielenjahren);

            // Technische Herstellungskosten (Zeilen 2-14): gesamt
            double verwaltungskosten = verwaltungskostenabsolut;
            // Relative inputs are rates per m² of net building land.
            if (boolabsolutrelativ_verwaltungskosten == "relativ") { verwaltungskosten = verwaltungskostenrelativ * nbl; }
            double staedtebaulicheplanungkosten = staedtebaulicheplanungkostenabsolut;
            if (boolabsolutrelativ_staedtebaulicheplanungkosten == "relativ") { staedtebaulicheplanungkosten = staedtebaulicheplanungkostenrelativ * nbl; }
            double vermessungskosten = vermessungskostenabsolut;
            if (boolabsolutrelativ_vermessungskosten == "relativ") { vermessungskosten = vermessungskostenrelativ * nbl; }
            double ingenieursplanungkosten = ingenieursplanungkostenabsolut;
            if (boolabsolutrelativ_ingenieursplanungkosten == "relativ") { ingenieursplanungkosten = ingenieursplanungkostenrelativ * nbl; }
            double kostenumausbaubestehenderstrassen = gesamtkostenumausbaubestehenderstrassen;
            // Relative road-upgrade costs are a rate per length of the roads to upgrade.
            if (boolabsolutrelativ_kostenumausbaubestehenderstrassen == "relativ") { kostenumausbaubestehenderstrassen = kostenumausbaubestehenderstrassenrelativ * laengeumauszubauenderstrassen; }
            // Road length from traffic area and average width: 6000 m² at 6 m gives 1000 m. Water
            // and sewer lines are priced per metre of it, and lighting divides it by the
            // light-point spacing.
            double laenge = quotient(vf, durchschnittlichestrassenbreite);
            // Thirteen cost positions. Their order must match the labels in
            // diagramdata.data_herstellungskosten_technisch_gesamt[0], and also quote,
            // abschreibungsdauer and aufwandzeile, which all use the same position index.
            double[] tg = {
                verwaltungskosten + staedtebaulicheplanungkosten + vermessungskosten + vorbereitendegutachtenkosten + flaechennutzungsplankosten + sonstigeverfahrenskosten,
                ingenieursplanungkosten,
                bauvonverkehrsanlagenkosten * vf,
                entwaesserungoeffentlicherflaechenkosten * (vf + gf),
                weitereverkehrsanlagenkosten + immissionslaermschutzkosten + sonstigekosteninnereerschliessung,
                oeffentlichegruenundparkanlagenkosten * gf,
                zuerwerbendekompensationsflaeche * grundstueckspreiskompensationsflaeche,
                groessederkompensationsflaeche * ausgleichsmassnahmeneinmaligekosten,
                kostenumausbaubestehenderstrassen + verkehrsanlagenausserhalbkosten + freilegungkosten + sonstigekostenaeussereerschliessung,
                kinderspielplaetze * kinderspielplatzherstellungskosten,
                wasserherstellungskosten * laenge,
                abwasserherstellungskosten * laenge,
                sonderbauwerkefuerentwaesserungkosten };

            // kommunaler Anteil; Wasser und Abwasser ohne beherrschenden Einfluss nur mit dem Anteil der Kommune
            double quotewasser = kommunalerkostenanteil_wasser / 100;
            // Example: a cost share of 100 and a stake of 40 give 1.0 × 0.4 = 0.4.
            if (wasserbeherrschendereinfluss == "Nein") { quotewasser = kommunalerkostenanteil_wasser / 100 * (wasseranteilkommune / 100); }
            double quoteabwasser = kommunalerkostenanteil_abwasser / 100;
            if (abwasserbeherrschendereinfluss == "Nein") { quoteabwasser = kommunalerkostenanteil_abwasser / 100 * (abwasseranteilkommune / 100); }
            // Position 4 reuses the inner-development share, and positions 6 and 7 both use the
            // one-time ecological share.
            double[] quote = {
                kommunalerkostenanteil_verfahrenskosten / 100, kommunalerkostenanteil_ingenieursplanung / 100, kommunalerkostenanteil_innereerschliessung / 100,
                kommunalerkostenanteil_oeffentlicheentwaesserung / 100, kommunalerkostenanteil_innereerschliessung / 100, kommunalerkostenanteil_gruenflaechen / 100,
                kommunalerkostenanteil_oekologischerausgleicheinmalig / 100, kommunalerkostenanteil_oekologischerausgleicheinmalig / 100,
                kommunalerkostenanteil_aeussereerschliessung / 100, kommunalerkostenanteil_kinderspielplaetze / 100, quotewasser, quoteabwasser,
                kommunalerkostenanteil_sonderbauwerke / 100 };
            double[] tk = new double[13];
            for (int i = 0; i < 13; i++)
            {
                // Example: 500000 € with a 90 % share gives tk = 450000 €.
                tk[i] = tg[i] * quote[i];
            }
            // Abschreibungsdauer und Aufwandszeile der statischen Analyse je Kostenposition (ab Position 2)
            double[] abschreibungsdauer = { 0, 0, abschreibungstrassen, abschreibungentwaesserungsanlagen, abschreibungsonstigeerschliessungsanlagen, abschreibunggruenanlagen,
                abschreibungoekologischerausgleich, abschreibungoekologischerausgleich, abschreibungstrassen, abschreibungkinderspielplatz, abschreibungwasserleitungen,
                abschreibungabwasserkanal, abschreibungsonderbauwerke };
            // Positions 3 and 4 both book into row 26, and 6 and 7 into row 36. The entries for
            // positions 0 and 1 are not read, because the loop below starts at 2 and those two are
            // booked directly in year 0.
            int[] aufwandzeile = { 22, 23, 25, 26, 26, 29, 36, 36, 27, 28, 30, 31, 32 };
            // Construction is paid in the year before settlement, or in year 0 when E is 0.
            int tbau = Math.Max(E - 1, 0);

            // Baulandkalkulation: Kosten, Verkauf, Ergebnis (Zinsen über die mittlere Verkaufsdauer in Szenario A)
            bk[9] = groessekommunalerflaechenbeiprojektbeginn * qmwerteingeworfenergrundstuecke;
            // Umlegung costs count only with a land readjustment; bk[11], the purchase price, is
            // floored at 0.
            bk[10] = bodenordnung ? umlegungskosten : 0;
            bk[11] = Math.Max(0, groessezuerwerbenderflaeche * qmwertzuerwerbendergrundstuecke);
            // Land cost per m² of communal net land; 0 when bk[3] is 0.
            bk[12] = quotient(bk[9] + bk[10] + bk[11], bk[3]);
            // Procedure costs go to bk[15] and all other communal construction costs to bk[17],
            // both scaled by the communal share q.
            bk[15] = tk[0] * q;
            double tkohneverfahren = 0;
            for (int i = 1; i < 13; i++)
            {
                tkohneverfahren += tk[i];
            }
            bk[17] = tkohneverfahren * q;
            // Utilisation and settlement duration of scenario A are parsed again here, because the
            // land calculation ignores the chosen scenario.
            double auslastung_a = ToDouble(a_auslastungsgradzumende);
            double[] einwohner_a = aufsiedlung_einwohner(kapazitaet, auslastung_a, annahmebevoelkerungsrueckgangprojahr,
                DoubleToInt(ToDouble(a_aufsiedlungmaximal)), a_aufsiedlungsverlauf, E, G)[0];
            // Row 5 of the plot model is the area sold per year in scenario A.
            double[] verkauf_a = aufsiedlung_grundstuecke(einwohner_a, kapazitaet, auslastung_a, nbl, q, ankauf, tankauf)[5];
            double verkauf_a_jahre = 0;
            double verkauf_a_summe = 0;
            for (int t = 0; t < n; t++)
            {
                verkauf_a_jahre += verkauf_a[t] * t;
                verkauf_a_summe += verkauf_a[t];
            }
            // Interest on all costs over the area-weighted mean sale year. 1000 m² sold in year 5
            // and 1000 m² in year 7 give 6 years, so 1000000 € at 2 % gives 120000 €. With nothing
            // sold, quotient makes the interest 0.
            bk[16] = (bk[9] + bk[10] + bk[11] + bk[15] + bk[17]) * zins * quotient(verkauf_a_jahre, verkauf_a_summe);
            // bk[19] is the total cost and bk[21] the revenue of selling all communal net land.
            // bk[22] subtracts only land value and purchase price; bk[24] subtracts all costs.
            bk[19] = bk[9] + bk[10] + bk[11] + bk[15] + bk[16] + bk[17];
            bk[21] = bk[3] * zuerwartenderverkaufspreisproqm;
            bk[22] = bk[21] - (bk[9] + bk[11]);
            bk[24] = bk[21] - bk[19];

            // Szenario: Einwohner, Zuzug von außen, Kinder je Einrichtung, Kapazitäten
            double auslastung = ToDouble(szenarioauslastungsgradzumende);
            double[][] siedlung = aufsiedlung_einwohner(kapazitaet, auslastung, annahmebevoelkerungsrueckgangprojahr,
                DoubleToInt(ToDouble(szenarioaufsiedlungmaximal)), szenarioaufsiedlungsverlauf, E, G);
            // Row 1 of the settlement model, inhabitants including the yearly decline, drives
            // population, taxes and housing units. Row 0 drives the plot sales further below.
            double[] eek = siedlung[1];
            double binnenzuzugsquote = ToDouble(szenariobinnenzuzugsquote);
            double[] ew = new double[n];
            for (int t = 0; t < n; t++)
            {
                // Inhabitants from outside: 200 inhabitants and a 30 % internal-move rate give
                // 140.
                ew[t] = Math.Round(eek[t] * (1 - binnenzuzugsquote / 100));
            }
            double[][] band = new double[6][];
            for (int b = 0; b < 6; b++)
            {
                band[b] = new double[n];
                for (int t = 0; t < n; t++)
                {
                    // Age bands are counted on all inhabitants. The three child bands below use
                    // only those from outside, so facility demand leaves out families moving
                    // within the municipality.
                    band[b][t] = Math.Round(anteil[b][t] * eek[t]);
                }
            }
            double[][] kinder = new double[3][];
            for (int k = 0; k < 3; k++)
            {
                kinder[k] = new double[n];
                for (int t = 0; t < n; t++)
                {
                    // Bands 0, 1 and 2 (0-2, 3-5, 6-10 years) give the demand of crèche,
                    // kindergarten and primary school.
                    kinder[k][t] = Math.Round(anteil[k][t] * ew[t]);
                }
            }
            double[] alterjahr = new double[n];
            for (int t = 0; t < n; t++)
            {
                double altersumme = 0;
                double anteilsumme = 0;
                for (int b = 0; b < 6; b++)
                {
                    altersumme += anteil[b][t] * alter[b];
                    anteilsumme += anteil[b][t];
                }
                // Weighted by the band shares and divided by their sum, so the shares need not add
                // up to 1. Years before E give 0.
                alterjahr[t] = quotient(altersumme, anteilsumme);
            }

            // Einrichtungen (0 Kinderkrippe, 1 Kindergarten, 2 Grundschule): Ausbau, Kosten, Förderung, Kapazität
            bool[] ausbau = { szenariokinderkrippe_ausbau == "Ja", szenariokiga_ausbau == "Ja", szenariogrundschule_ausbau == "Ja" };
            double[] kostenansatz = { szenariokinderkrippe_kostenansatzerweiterungsmassnahmen, szenariokiga_kostenansatzerweiterungsmassnahmen, szenariogrundschule_kostenansatzerweiterungsmassnahmen };
            double[] einmaligefoerderungen = { kinderkrippe_einmaligefoerderungen, kiga_einmaligefoerderungen, grundschule_einmaligefoerderungen };
            double[] verfuegbarekapazitaet = { kinderkrippe_verfuegbarekapazitaet, kiga_verfuegbarekapazitaet, grundschule_verfuegbarekapazitaet };
            double[] anzahlgruppen = { szenariokinderkrippe_anzahlgruppen, szenariokiga_anzahlgruppen, szenariogrundschule_anzahlgruppen };
            double[] gruppengroesse = { kinderkrippe_gruppengroesse, kiga_gruppengroesse, grundschule_gruppengroesse };
            double[] jaehrlichefoerderungprokind = { kinderkrippe_jaehrlichefoerderungprokind, kiga_jaehrlichefoerderungprokind, grundschule_jaehrlichefoerderungprokind };
            double[] betriebskostenprokind = { kinderkrippe_betriebskostenprokind, kiga_betriebskostenprokind, grundschule_betriebskostenprokind };
            double[] brutto = new double[3];
            double[] foerderung = new double[3];
            double[][] kapazitaeten = new double[3][];
            for (int k = 0; k < 3; k++)
            {
                if (ausbau[k])
                {
                    brutto[k] = kostenansatz[k];
                    foerderung[k] = einmaligefoerderungen[k];
                }
                kapazitaeten[k] = new double[n];
                for (int t = 0; t < n; t++)
                {
                    double erweiterung = 0;
                    // Added places count from settlement start on: 2 groups of 12 give 24 extra
                    // places.
                    if (ausbau[k] && t >= E) { erweiterung = anzahlgruppen[k] * gruppengroesse[k]; }
                    kapazitaeten[k][t] = verfuegbarekapazitaet[k] + erweiterung;
                }
            }
            // Plots follow row 0, the expected inhabitants without decline.
            double[][] gs = aufsiedlung_grundstuecke(siedlung[0], kapazitaet, auslastung, nbl, q, ankauf, tankauf);

            // Gemeinde (bzw. Ortsgemeinde): eigene Zeilen der statischen Analyse und Zahlungen
            bool ortsgemeinde = verwaltungsstruktur == "Ortsgemeinde";
            double[][] s = ergebniszeilen_anlegen(n);
            // Tax capacity is kept per year only to compute grants and levies on this level; the
            // Verbandsgemeinde level gets zeros instead.
            double[] steuerkraftmesszahl = new double[n];
            double[] oekolaufend = new double[n];
            // These payment arrays enter the dynamic analysis and liquidity but not the static
            // rows, which carry depreciation instead.
            double[] techbau = new double[n];
            double[] sozbau = new double[n];
            double[] sozfoerd = new double[n];
            double[] grunderwerb = new double[n];

            // Verwaltung und Planung im Jahr 0, technische Herstellung im Jahr vor dem Aufsiedlungsbeginn
            s[22][0] = (tk[0] - flaechennutzungsplankosten * quote[0]) * preis[0];
            s[24][0] = flaechennutzungsplankosten * quote[0] * preis[0];
            s[23][0] = tk[1] * preis[0];
            for (int i = 2; i < 13; i++)
            {
                // The payment falls in year tbau at that year's prices. The same amount is spread
                // as depreciation over its useful life from E on.
                techbau[tbau] += tk[i] * preis[tbau];
                abschreibung_verteilen(s[aufwandzeile[i]], tk[i] * preis[tbau], abschreibungsdauer[i], E);
            }
            // Erweiterung der Einrichtungen zum Aufsiedlungsbeginn, Förderung wie der Bau aufgelöst
            for (int k = 0; k < 3; k++)
            {
                // Facility expansion is paid and its grant received at E. The grant is released
                // into row 12 on the same schedule as the building depreciation in rows 39, 42 and
                // 45.
                sozbau[E] += brutto[k] * preis[E];
                sozfoerd[E] += foerderung[k] * preis[E];
                abschreibung_verteilen(s[39 + 3 * k], brutto[k] * preis[E], abschreibunggebaeudeteilmassiv, E);
                abschreibung_verteilen(s[12], foerderung[k] * preis[E], abschreibunggebaeudeteilmassiv, E);
            }
            // Grunderwerb, Umlegung und Ankaufsverpflichtung
            grunderwerb[0] = bk[11];
            if (bodenordnung)
            {
                s[17][0] = umlegungsvorteile * preis[0];
            }
            // bk[10] is already 0 without a land readjustment.
            s[48][0] = bk[10] * preis[0];
            // An obligation falling after year G is dropped. gs[3] holds the purchased area only
            // in year tankauf.
            if (ankauf && tankauf <= G)
            {
                s[52][tankauf] = gs[3][tankauf] * ankaufsverpflichtungpreis * preis[tankauf];
            }
            // Steuern, Zuweisungen, Einrichtungen, Grundstücksverkauf und laufende Kosten je Jahr
            for (int t = 0; t < n; t++)
            {
                double p = preis[t];
                // Income tax share per current 18-65 inhabitant times the new 18-65 inhabitants
                // from outside: 5000000 € over 10000 people is 500 €, so 100 newcomers bring 50000
                // € at year-0 prices.
                s[2][t] = quotient(erhalteneranteileinkommensteuer, aktuell_18bis65) * Math.Round(anteil[4][t] * ew[t]) * p;
                s[3][t] = zuweisungeneinkommensteueranteil * ew[t] * p;
                // Property tax per current inhabitant applies to all new inhabitants, including
                // those moving within the municipality.
                s[4][t] = quotient(grundsteuerb, aktuelleeinwohnerzahlkommune) * eek[t] * p;
                // The finance status must match this text exactly; any other status leaves row 7
                // at 0.
                if (finanzstatusderkommune == "Berechtigung Schlüsselzuweisung A und B")
                {
                    s[7][t] = quotient(schluesselzuweisungena, aktuelleeinwohnerzahlkommune) * ew[t] * p;
                }
                // Tax capacity is income tax plus property tax converted from the municipal rate
                // back to the base amount: 1000 € at 400 % gives 250 € times the constant
                // multiplier. It drives grant B2 and the levies in ebene_berechnen.
                steuerkraftmesszahl[t] = s[2][t] + quotient(s[4][t], hebesatzgrundsteuerb / 100) * multiplikator_grundsteuergrundzahl;
                for (int k = 0; k < 3; k++)
                {
                    // Running grants go to rows 13-15 and running costs to rows 40, 43 and 46, one
                    // per facility, both per child from outside.
                    s[13 + k][t] = jaehrlichefoerderungprokind[k] * kinder[k][t] * p;
                    s[40 + 3 * k][t] = betriebskostenprokind[k] * kinder[k][t] * p;
                }
                s[19][t] = gs[5][t] * zuerwartenderverkaufspreisproqm * p;
                // Sold communal area leaves the books at its land cost per m², (bk[9] + bk[11]) /
                // bk[3], without price index.
                s[50][t] = gs[6][t] * quotient(bk[9] + bk[11], bk[3]);
                // Running costs of roads, lighting, cleaning, drainage, green space and ecological
                // compensation start with settlement.
                if (t >= E)
                {
                    s[34][t] = (unterhaltderverkehrsflaechenkosten * vf + betriebbeleuchtungkosten * quotient(laenge, durchschnittlicherabstandlichtpunkte)
                        + reinigungwinterdienstkosten * vf + entwaesserungoeffentlicherverkehrsflaechenkosten * vf + pflegeoeffentlichergruenflaechenkosten * gf) * p;
                    oekolaufend[t] = ausgleichsmassnahmenlaufendekosten * groessederkompensationsflaeche * kommunalerkostenanteil_oekologischerausgleichlaufend / 100 * p;
                    // Row 36 already holds the depreciation of positions 6 and 7, so the running
                    // ecological cost is added to it.
                    s[36][t] += oekolaufend[t];
                }
            }

            // beide Ebenen rechnen; die Verbandsgemeinde nur für eine Ortsgemeinde, sonst bleiben Verbandsgemeinde und Saldo leer
            // (die Verbandsgemeinde hat keine eigenen Zeilen und Zahlungen: Nullreihe keine)
            double[] keine = new double[n];
            // The main level is the municipality itself or the Ortsgemeinde. umlageortsgemeinde is
            // null here; it is read only on the Verbandsgemeinde level.
            double[][][] haupt = ebene_berechnen(false, verwaltungsstruktur, s, steuerkraftmesszahl, null, ew, preis, abzinsung, zins, sozfoerd, techbau, oekolaufend, sozbau, grunderwerb);
            double[][][] verband = new double[3][][];
            double[][][] saldo = new double[3][][];
            double[][][] gesamt = haupt;
            if (ortsgemeinde)
            {
                // The Verbandsgemeinde starts with empty rows and zero tax capacity. The
                // Ortsgemeinde's levy row 56 is passed in and becomes its income.
                verband = ebene_berechnen(true, verwaltungsstruktur, ergebniszeilen_anlegen(n), keine, haupt[0][56], ew, preis, abzinsung, zins, keine, keine, keine, keine, keine);
                for (int i = 0; i < 3; i++)
                {
                    saldo[i] = ebenen_addieren(haupt[i], verband[i]);
                }
                // Adding both levels doubled row 14, the discount factor, so it is set back to the
                // plain factors.
                saldo[1][14] = abzinsung;
                gesamt = saldo;
            }
            else
            {
                // Without an Ortsgemeinde both tables are zeros shaped like the main level, and
                // saldo shares the same arrays as verband.
                for (int i = 0; i < 3; i++)
                {
                    verband[i] = ebene_leer(haupt[i]);
                    saldo[i] = verband[i];
                }
            }

            // szenariounabhängig: Jahre, technische Herstellungskosten, Baulandkalkulation, Flächen
            DataTable tjahre = prepdatatable(1, n);
            for (int t = 0; t < n; t++)
            {
                tjahre.Rows[0][t] = jahre[t].ToString();
            }
            analysedata.data_jahre = tjahre;

            // Row 0 of the diagram data holds the labels of the 13 positions and is kept; only the
            // value row is replaced.
            string[] technisch = diagramdata.data_herstellungskosten_technisch_gesamt[0];
            double tgsumme = 0;
            double tksumme = 0;
            string[] tgtext = new string[13];
            string[] tktext = new string[13];
            // Rows: 0 headings, 2-14 the positions, 16 the sum. Columns: label, total, share,
            // municipality.
            DataTable ttech = prepdatatable(17, 4);
            ttech.Rows[0].ItemArray = new object[] { "", "Gesamt", "Anteil Kommune", "Kommune" };
            for (int i = 0; i < 13; i++)
            {
                // The share column shows the fraction as a percent with two decimals: 0.4 becomes
                // 40.
                ttech.Rows[i + 2].ItemArray = new object[] { technisch[i], datenaufbereitung_double(tg[i], true),
                    datenaufbereitung_double_precise(Math.Round(quote[i] * 100, 2), true) + " %", datenaufbereitung_double(tk[i], true) };
                tgsumme += tg[i];
                tksumme += tk[i];
                tgtext[i] = datenaufbereitung_double_precise(Math.Round(tg[i], 2), true);
                tktext[i] = datenaufbereitung_double_precise(Math.Round(tk[i], 2), true);
            }
            // Sums cover all 13 positions; the share cell of the sum row stays empty.
            ttech.Rows[16].ItemArray = new object[] { "Summe", datenaufbereitung_double(tgsumme, true), "", datenaufbereitung_double(tksumme, true) };
            analysedata.data_herstellungskostentechnisch = ttech;
            // New arrays are assigned rather than filled in place, so a reader holding the old
            // arrays keeps the old values.
            diagramdata.data_herstellungskosten_technisch_gesamt = new string[][] { technisch, tgtext };
            diagramdata.data_herstellungskosten_technisch_kommune = new string[][] { diagramdata.data_herstellungskosten_technisch_kommune[0], tktext };

            DataTable tbauland = prepdatatable(25, 1);
            string[] einheit = { "", " m²", "", " m²", " m²", " m²", " m²", "", "", " €", " €", " €", " €/m²", "", "", " €", " €", " €", "", " €", "", " €", " €", "", " €" };
            // Rows with an empty unit get an empty cell. Only row 12, cost per m², is shown with
            // two decimals.
            for (int r = 0; r < 25; r++)
            {
                if (einheit[r] == "")
                {
                    tbauland.Rows[r][0] = "";
                }
                else if (r == 12)
                {
                    tbauland.Rows[r][0] = datenaufbereitung_double_precise(Math.Round(bk[r], 2), true) + einheit[r];
                }
                else
                {
                    tbauland.Rows[r][0] = datenaufbereitung_double(bk[r], true) + einheit[r];
                }
            }
            analysedata.data_baulandkalkulation = tbauland;

            // Areas in hectares; the first entry is their total. Fields 5-8 hold each part as a
            // percent of it with one decimal: 4 ha of 5 ha gives 80.0.
            double[] flaechen = { nettobauland + verkehrsflaechen + gruenflaechen + sonstigeflaechen, nettobauland, verkehrsflaechen, gruenflaechen, sonstigeflaechen };
            List<Row> allgemein = new List<Row>();
            prepdatalist(allgemein, 2, 10);
            allgemein[0].Fields[0].StrValue = inputdata.namederkommune;
            allgemein[0].Fields[1].StrValue = verwaltungsstruktur;
            allgemein[0].Fields[2].StrValue = inputdata.baugebietname;
            allgemein[0].Fields[3].StrValue = inputdata.entwicklungsvariante;
            allgemein[0].Fields[4].StrValue = artderbaugebietsentwicklung;
            allgemein[0].Fields[5].StrValue = jahre[0].ToString();
            // Field 6 shows the settlement start, the year in column E.
            allgemein[0].Fields[6].StrValue = jahre[E].ToString();
            allgemein[0].Fields[7].StrValue = jahre[0] + " bis " + jahre[G];
            // The raw input strings are used so the text shows the values as entered.
            allgemein[0].Fields[8].StrValue = bebauungsdichte_eingabe + " Wohneinheiten / ha Nettobauland";
            allgemein[0].Fields[9].StrValue = einwohnerjewohneinheit_eingabe + " Einwohner / Wohneinheit";
            string[] flaechentext = new string[5];
            for (int i = 0; i < 5; i++)
            {
                allgemein[1].Fields[i].DblValue = flaechen[i];
                flaechentext[i] = datenaufbereitung_double_precise(Math.Round(flaechen[i], 2), true);
            }
            for (int i = 1; i < 5; i++)
            {
                allgemein[1].Fields[4 + i].DblValue = Math.Round(quotient(flaechen[i], flaechen[0]) * 100, 1);
            }
            analysedata.data_uebersicht_allgemein = allgemein;
            diagramdata.data_flaechenverteilung = new string[][] { diagramdata.data_flaechenverteilung[0], flaechentext };

            // je Szenario: Demographie
            double[] wohneinheiten = new double[n];
            for (int t = 0; t < n; t++)
            {
                // Housing units: 200 inhabitants at 2.5 per unit give 80.
                wohneinheiten[t] = Math.Round(quotient(eek[t], einwohnerjewohneinheit));
            }
            // Index 9 marks the average-age row for two-decimal formatting.
            DataTable tdemographie = jahrestabelle(new double[][] { band[0], band[1], band[2], band[3], band[4], band[5], eek, ew, wohneinheiten, alterjahr }, 9, n);
            // Charts start at E, so development years are left out.
            double[][] bevoelkerungsverteilung = siedlungsphase(new double[][] { jahre, band[0], band[1], band[2], band[3], band[4], band[5] }, E);

            // Demographie und soziale Infrastruktur: je Einrichtung Bedarf, Kapazität, freie Plätze, Mangel, laufende Kosten und Förderung
            double[][] sozial = new double[18][];
            double[][] sozialchart = new double[16][];
            sozialchart[0] = jahre;
            for (int k = 0; k < 3; k++)
            {
                double[] frei = new double[n];
                double[] mangel = new double[n];
                double[] belegt = new double[n];
                for (int t = 0; t < n; t++)
                {
                    // Each year a facility has either free places or a shortage, never both.
                    // belegt is the smaller of capacity and demand.
                    frei[t] = Math.Max(0, kapazitaeten[k][t] - kinder[k][t]);
                    mangel[t] = Math.Max(0, kinder[k][t] - kapazitaeten[k][t]);
                    belegt[t] = Math.Min(kapazitaeten[k][t], kinder[k][t]);
                }
                sozial[6 * k] = kinder[k];
                sozial[6 * k + 1] = kapazitaeten[k];
                sozial[6 * k + 2] = frei;
                sozial[6 * k + 3] = mangel;
                // Running costs and grants are taken from the main level, not from the Saldo.
                sozial[6 * k + 4] = haupt[0][40 + 3 * k];
                sozial[6 * k + 5] = haupt[0][13 + k];
                // Chart layout: years first, then five series per facility at 5k+1 to 5k+5:
                // capacity, demand, occupied, free, shortage.
                sozialchart[5 * k + 1] = kapazitaeten[k];
                sozialchart[5 * k + 2] = kinder[k];
                sozialchart[5 * k + 3] = belegt;
                sozialchart[5 * k + 4] = frei;
                sozialchart[5 * k + 5] = mangel;
            }
            DataTable tdemographiesozial = jahrestabelle(sozial, -1, n);
            double[][] sozialeinfrastrukturbedarf = siedlungsphase(sozialchart, E);

            // Herstellungskosten soziale Infrastruktur
            DataTable tsozial = prepdatatable(7, 6);
            string[] einrichtungsname = { "Kinderkrippe", "Kindergarten", "Grundschule" };
            double bruttosumme = 0;
            double foerderungsumme = 0;
            // The balance column is grant minus cost, so it is negative when an expansion is not
            // fully funded.
            tsozial.Rows[0].ItemArray = new object[] { "", "Bruttokosten", "", "Förderung", "", "Saldo" };
            for (int k = 0; k < 3; k++)
            {
                tsozial.Rows[k + 2].ItemArray = new object[] { einrichtungsname[k], datenaufbereitung_double(brutto[k], true), "",
                    datenaufbereitung_double(foerderung[k], true), "", datenaufbereitung_double(foerderung[k] - brutto[k], true) };
                bruttosumme += brutto[k];
                foerderungsumme += foerderung[k];
            }
            tsozial.Rows[6].ItemArray = new object[] { "Summe", datenaufbereitung_double(bruttosumme, true), "",
                datenaufbereitung_double(foerderungsumme, true), "", datenaufbereitung_double(foerderungsumme - bruttosumme, true) };

            // statische und dynamische Analyse, Liquidität: Tabellen und Diagrammreihen der drei Ebenen
            DataTable tstatisch = jahrestabelle(haupt[0], -1, n);
            DataTable tstatischverband = jahrestabelle(verband[0], -1, n);
            DataTable tstatischsaldo = jahrestabelle(saldo[0], -1, n);
            DataTable tdynamisch = jahrestabelle(haupt[1], 14, n);
            DataTable tdynamischverband = jahrestabelle(verband[1], 14, n);
            DataTable tdynamischsaldo = jahrestabelle(saldo[1], 14, n);
            DataTable tliquiditaet = jahrestabelle(haupt[2], -1, n);
            DataTable tliquiditaetverband = jahrestabelle(verband[2], -1, n);
            DataTable tliquiditaetsaldo = jahrestabelle(saldo[2], -1, n);
            double[][] chartstatisch = new double[][] { jahre, haupt[0][67], haupt[0][68] };
            double[][] chartstatischverband = new double[][] { jahre, verband[0][67], verband[0][68] };
            double[][] chartstatischsaldo = new double[][] { jahre, saldo[0][67], saldo[0][68] };
            double[][] chartdynamisch = new double[][] { jahre, haupt[1][15], haupt[1][16] };
            double[][] chartdynamischverband = new double[][] { jahre, verband[1][15], verband[1][16] };
            double[][] chartdynamischsaldo = new double[][] { jahre, saldo[1][15], saldo[1][16] };
            // Liquidity charts carry years, operative, financial and investive cash flow, total
            // cash flow and its cumulative sum.
            double[][] chartliquiditaet = new double[][] { jahre, haupt[2][2], haupt[2][8], haupt[2][5], haupt[2][9], haupt[2][10] };
            double[][] chartliquiditaetverband = new double[][] { jahre, verband[2][2], verband[2][8], verband[2][5], verband[2][9], verband[2][10] };
            double[][] chartliquiditaetsaldo = new double[][] { jahre, saldo[2][2], saldo[2][8], saldo[2][5], saldo[2][9], saldo[2][10] };

            // Zusammenfassungen (für eine Ortsgemeinde aus dem Saldo)
            double[][] g0 = gesamt[0];
            double[][] g1 = gesamt[1];
            double[][] g2 = gesamt[2];
            double[] einzahlungen = new double[n];
            double[] auszahlungen = new double[n];
            for (int t = 0; t < n; t++)
            {
                // Payments in and out add the operative, investive and financial rows.
                einzahlungen[t] = g2[0][t] + g2[3][t] + g2[6][t];
                auszahlungen[t] = g2[1][t] + g2[4][t] + g2[7][t];
            }
            // Summaries are transposed: one row per year, one column per series.
            DataTable tstatischzusammenfassung = zusammenfassung(new double[][] { g0[20], g0[60], g0[64], g0[65], g0[67], g0[68] }, n);
            DataTable tdynamischzusammenfassung = zusammenfassung(new double[][] { g1[4], g1[12], g1[13], g1[15], g1[16] }, n);
            DataTable tliquiditaetzusammenfassung = zusammenfassung(new double[][] { einzahlungen, auszahlungen, g2[9], g2[10] }, n);
            // The plot table takes rows 0-5 of the scenario's plot model; rows 6 and 7 of gs are
            // used only inside the calculation.
            DataTable tgrundstuecke = jahrestabelle(new double[][] { gs[0], gs[1], gs[2], gs[3], gs[4], gs[5] }, -1, n);

            // Übersicht des Szenarios
            string ausgebaut = "";
            string[] kuerzel = { "KK", "KG", "GS" };
            for (int k = 0; k < 3; k++)
            {
                if (ausbau[k])
                {
                    if (ausgebaut != "") { ausgebaut += ", "; }
                    ausgebaut += kuerzel[k];
                }
            }
            // Lists the expanded facilities by abbreviation, for example "KK, GS", or "keiner".
            if (ausgebaut == "") { ausgebaut = "keiner"; }
            // dynamische Amortisation: erstes Jahr, ab dem der diskontierte Saldo (kumuliert) nicht mehr negativ wird
            int amortisation = 0;
            // Walks back from G while the cumulative discounted value stays at or above 0. Values
            // -5, -2, 1, 3 give year column 2. A run that is non-negative from year 0 gives the
            // first year; a negative last value means no amortisation.
            for (int t = G; t >= 0; t--)
            {
                if (g1[16][t] >= 0) { amortisation = t; }
                else { break; }
            }
            string amortisationsjahr = jahre[amortisation].ToString();
            if (g1[16][G] < 0) { amortisationsjahr = "keine"; }
            double cashflow = 0;
            double cashflowoperativ = 0;
            double cashflowfinanziell = 0;
            double cashflowinvestiv = 0;
            // Totals over all years, not discounted.
            for (int t = 0; t < n; t++)
            {
                cashflow += g2[9][t];
                cashflowoperativ += g2[2][t];
                cashflowfinanziell += g2[8][t];
                cashflowinvestiv += g2[5][t];
            }
            List<Row> uebersicht = new List<Row>();
            prepdatalist(uebersicht, 6, 5);
            // Scenario inputs are shown as entered, with their units appended.
            uebersicht[0].Fields[0].StrValue = szenariobinnenzuzugsquote + " %";
            uebersicht[0].Fields[1].StrValue = szenarioauslastungsgradzumende + " %";
            uebersicht[0].Fields[2].StrValue = szenarioaufsiedlungsverlauf ?? "";
            uebersicht[0].Fields[3].StrValue = szenarioaufsiedlungmaximal + " Jahre";
            uebersicht[0].Fields[4].StrValue = ausgebaut;
            // Final cumulative discounted balance; the next field holds the final cumulative
            // static result.
            uebersicht[1].Fields[0].StrValue = datenaufbereitung_double(g1[16][G], true) + " €";
            uebersicht[1].Fields[1].StrValue = amortisationsjahr;
            uebersicht[2].Fields[0].StrValue = datenaufbereitung_double(g0[68][G], true) + " €";
            uebersicht[3].Fields[0].StrValue = datenaufbereitung_double(cashflow, true) + " €";
            uebersicht[3].Fields[1].StrValue = datenaufbereitung_double(cashflowoperativ, true) + " €";
            uebersicht[3].Fields[2].StrValue = datenaufbereitung_double(cashflowfinanziell, true) + " €";
            uebersicht[3].Fields[3].StrValue = datenaufbereitung_double(cashflowinvestiv, true) + " €";
            uebersicht[4].Fields[0].StrValue = datenaufbereitung_double_precise(Math.Round(zuerwartenderverkaufspreisproqm, 2), true) + " € je m²";
            // Land-calculation result per m² of communal net land, from scenario A figures.
            uebersicht[4].Fields[1].StrValue = datenaufbereitung_double_precise(Math.Round(quotient(bk[24], bk[3]), 2), true) + " € je m²";
            // Average age at settlement start and at the end of the period, rounded to one
            // decimal.
            uebersicht[5].Fields[0].StrValue = datenaufbereitung_double_precise(Math.Round(Math.Round(alterjahr[E], 1), 2), true) + " Jahre";
            uebersicht[5].Fields[1].StrValue = datenaufbereitung_double_precise(Math.Round(Math.Round(alterjahr[G], 1), 2), true) + " Jahre";

            // Ergebnisse des Szenarios übergeben
            if (szenario == "a")
            {
                analysedata.data_demographie_a = tdemographie;
                diagramdata.data_bevoelkerungsverteilung_a = bevoelkerungsverteilung;
                analysedata.data_demographiesozialeinfrastruktur_a = tdemographiesozial;
                diagramdata.data_sozialeinfrastrukturbedarf_a = sozialeinfrastrukturbedarf;
                analysedata.data_herstellungskostensozial_a = tsozial;
                analysedata.data_statischeanalyse_a = tstatisch;
                analysedata.data_statischeanalyseverbandsgemeinde_a = tstatischverband;
                analysedata.data_statischeanalysesaldo_a = tstatischsaldo;
                analysedata.data_dynamischeanalyse_a = tdynamisch;
                analysedata.data_dynamischeanalyseverbandsgemeinde_a = tdynamischverband;
                analysedata.data_dynamischeanalysesaldo_a = tdynamischsaldo;
                analysedata.data_liquiditaetsrechnung_a = tliquiditaet;
                analysedata.data_liquiditaetsrechnungverbandsgemeinde_a = tliquiditaetverband;
                analysedata.data_liquiditaetsrechnungsaldo_a = tliquiditaetsaldo;
                diagramdata.data_statischeanalyse_a = chartstatisch;
                diagramdata.data_statischeanalyse_verbandsgemeinde_a = chartstatischverband;
                diagramdata.data_statischeanalyse_saldo_a = chartstatischsaldo;
                diagramdata.data_dynamischeanalyse_a = chartdynamisch;
                diagramdata.data_dynamischeanalyse_verbandsgemeinde_a = chartdynamischverband;
                diagramdata.data_dynamischeanalyse_saldo_a = chartdynamischsaldo;
                diagramdata.data_liquiditaetsrechnung_a = chartliquiditaet;
                diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_a = chartliquiditaetverband;
                diagramdata.data_liquiditaetsrechnung_saldo_a = chartliquiditaetsaldo;
                analysedata.data_statischeanalysezusammenfassung_a = tstatischzusammenfassung;
                analysedata.data_dynamischeanalysezusammenfassung_a = tdynamischzusammenfassung;
                analysedata.data_liquiditaetsrechnungzusammenfassung_a = tliquiditaetzusammenfassung;
                analysedata.data_baulandkalkulationgrundstuecke_a = tgrundstuecke;
                analysedata.data_uebersicht_szenario_a = uebersicht;
            }

            if (szenario == "b")
            {
                analysedata.data_demographie_b = tdemographie;
                diagramdata.data_bevoelkerungsverteilung_b = bevoelkerungsverteilung;
                analysedata.data_demographiesozialeinfrastruktur_b = tdemographiesozial;
                diagramdata.data_sozialeinfrastrukturbedarf_b = sozialeinfrastrukturbedarf;
                analysedata.data_herstellungskostensozial_b = tsozial;
                analysedata.data_statischeanalyse_b = tstatisch;
                analysedata.data_statischeanalyseverbandsgemeinde_b = tstatischverband;
                analysedata.data_statischeanalysesaldo_b = tstatischsaldo;
                analysedata.data_dynamischeanalyse_b = tdynamisch;
                analysedata.data_dynamischeanalyseverbandsgemeinde_b = tdynamischverband;
                analysedata.data_dynamischeanalysesaldo_b = tdynamischsaldo;
                analysedata.data_liquiditaetsrechnung_b = tliquiditaet;
                analysedata.data_liquiditaetsrechnungverbandsgemeinde_b = tliquiditaetverband;
                analysedata.data_liquiditaetsrechnungsaldo_b = tliquiditaetsaldo;
                diagramdata.data_statischeanalyse_b = chartstatisch;
                diagramdata.data_statischeanalyse_verbandsgemeinde_b = chartstatischverband;
                diagramdata.data_statischeanalyse_saldo_b = chartstatischsaldo;
                diagramdata.data_dynamischeanalyse_b = chartdynamisch;
                diagramdata.data_dynamischeanalyse_verbandsgemeinde_b = chartdynamischverband;
                diagramdata.data_dynamischeanalyse_saldo_b = chartdynamischsaldo;
                diagramdata.data_liquiditaetsrechnung_b = chartliquiditaet;
                diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_b = chartliquiditaetverband;
                diagramdata.data_liquiditaetsrechnung_saldo_b = chartliquiditaetsaldo;
                analysedata.data_statischeanalysezusammenfassung_b = tstatischzusammenfassung;
                analysedata.data_dynamischeanalysezusammenfassung_b = tdynamischzusammenfassung;
                analysedata.data_liquiditaetsrechnungzusammenfassung_b = tliquiditaetzusammenfassung;
                analysedata.data_baulandkalkulationgrundstuecke_b = tgrundstuecke;
                analysedata.data_uebersicht_szenario_b = uebersicht;
            }

            if (szenario == "c")
            {
                analysedata.data_demographie_c = tdemographie;
                diagramdata.data_bevoelkerungsverteilung_c = bevoelkerungsverteilung;
                analysedata.data_demographiesozialeinfrastruktur_c = tdemographiesozial;
                diagramdata.data_sozialeinfrastrukturbedarf_c = sozialeinfrastrukturbedarf;
                analysedata.data_herstellungskostensozial_c = tsozial;
                analysedata.data_statischeanalyse_c = tstatisch;
                analysedata.data_statischeanalyseverbandsgemeinde_c = tstatischverband;
                analysedata.data_statischeanalysesaldo_c = tstatischsaldo;
                analysedata.data_dynamischeanalyse_c = tdynamisch;
                analysedata.data_dynamischeanalyseverbandsgemeinde_c = tdynamischverband;
                analysedata.data_dynamischeanalysesaldo_c = tdynamischsaldo;
                analysedata.data_liquiditaetsrechnung_c = tliquiditaet;
                analysedata.data_liquiditaetsrechnungverbandsgemeinde_c = tliquiditaetverband;
                analysedata.data_liquiditaetsrechnungsaldo_c = tliquiditaetsaldo;
                diagramdata.data_statischeanalyse_c = chartstatisch;
                diagramdata.data_statischeanalyse_verbandsgemeinde_c = chartstatischverband;
                diagramdata.data_statischeanalyse_saldo_c = chartstatischsaldo;
                diagramdata.data_dynamischeanalyse_c = chartdynamisch;
                diagramdata.data_dynamischeanalyse_verbandsgemeinde_c = chartdynamischverband;
                diagramdata.data_dynamischeanalyse_saldo_c = chartdynamischsaldo;
                diagramdata.data_liquiditaetsrechnung_c = chartliquiditaet;
                diagramdata.data_liquiditaetsrechnung_verbandsgemeinde_c = chartliquiditaetverband;
                diagramdata.data_liquiditaetsrechnung_saldo_c = chartliquiditaetsaldo;
                analysedata.data_statischeanalysezusammenfassung_c = tstatischzusammenfassung;
                analysedata.data_dynamischeanalysezusammenfassung_c = tdynamischzusammenfassung;
                analysedata.data_liquiditaetsrechnungzusammenfassung_c = tliquiditaetzusammenfassung;
                analysedata.data_baulandkalkulationgrundstuecke_c = tgrundstuecke;
                analysedata.data_uebersicht_szenario_c = uebersicht;
            }
        }

        // Quotient a / b, bei b = 0 ergibt er 0
        private double quotient(double a, double b)
        {
            // Callers rely on this to turn zero inputs, such as no capacity or no sold area, into
            // 0 instead of infinity or NaN.
            if (b == 0)
            {
                return 0;
            }
            return a / b;
        }

        /// <summary>
        /// Siedlungsmodell wie in modul_szenarien.sozialeinfrastruktur_getrelevantdata, ab dem Aufsiedlungsbeginn E:
        /// [0] zu erwartende Einwohner nach Aufsiedlungsverlauf, [1] Einwohner mit jährlichem Rückgang.
        /// </summary>
        private double[][] aufsiedlung_einwohner(double kapazitaet, double auslastungsgradzumende, double annahmebevoelkerungsrueckgangprojahr,
            int aufsiedlungmaximal, string aufsiedlungsverlauf, int E, int G)
        {
            int n = G + 1;
            double auslastung = auslastungsgradzumende / 100;
            // Percent inputs become fractions; columns before E stay 0 in both rows.
            double rueckgang = annahmebevoelkerungsrueckgangprojahr / 100;
            int M = aufsiedlungmaximal;
            // die logistische Kurve durchläuft ihren steilen Teil in aufsiedlungmaximal Jahren
            double updif = 11.0 / M;
            double[] zee = new double[n];
            double[] eek = new double[n];
            for (int t = E; t < n; t++)
            {
                // From year E + M + 1 on the target is reached: capacity 200 at 90 % gives 180.
                if (t >= E + M + 1)
                {
                    zee[t] = Math.Round(kapazitaet * auslastung);
                }
                else if (aufsiedlungsverlauf == "linear")
                {
                    // Grows in M + 1 equal steps so that year E + M reaches the target: target 180
                    // and M = 5 give 30 in year E and 180 in year E + 5.
                    zee[t] = Math.Round(kapazitaet * auslastung / (M + 1) * (t - E + 1));
                }
                else if (aufsiedlungsverlauf == "logarithmisch")
                {
                    // Logarithmic: 0 in year E and the target in year E + M, rising fastest at
                    // first.
                    zee[t] = Math.Round(Math.Log(t - E + 1) / Math.Log(M + 1) * auslastung * kapazitaet);
                }
                else if (aufsiedlungsverlauf == "logistisch")
                {
                    // Logistic growth from 1 toward kapazitaet, using the absolute column t:
                    // capacity 200 and M = 11 (updif 1) give e³ / (1 + (e³ − 1) / 200) ≈ 18 at t =
                    // 3. Any other curve name leaves zee at 0 until E + M + 1.
                    zee[t] = Math.Round(Math.Exp(t * updif) / (1 + (Math.Exp(t * updif) - 1) / kapazitaet));
                }

                // Rückgang auf den Vorjahresbestand; nach der Aufsiedlung bleibt der Bestand ohne Zuzug
                if (t == 0)
                {
                    // Reached only when E is 0.
                    eek[t] = zee[0];
                }
                else
                {
                    double bestand = zee[t];
                    // In the first full year the unrounded target replaces the rounded one. After
                    // that the base is last year's population, so there is no further inflow.
                    if (t == E + M + 1) { bestand = kapazitaet * auslastung; }
                    if (t > E + M + 1) { bestand = eek[t - 1]; }
                    // The decline is a share of last year's population: 180 at 1 % gives 178.2,
                    // rounded to 178. During settlement it is taken off that year's target rather
                    // than accumulated.
                    eek[t] = Math.Round(bestand - rueckgang * eek[t - 1]);
                }
            }
            return new double[][] { zee, eek };
        }

        /// <summary>
        /// Grundstücke je Jahr (Zeilen 0-5 wie baulandkalkulationgrundstuecke), 6 kommunale Flächen verkauft,
        /// 7 angekaufte Flächen verkauft. Verkauft wird im Takt der Belegung, geteilt nach dem kommunalen Anteil.
        /// </summary>
        private double[][] aufsiedlung_grundstuecke(double[] zuerwartendeeinwohner, double kapazitaet, double auslastungsgradzumende,
            double nbl, double kommunaleranteil, bool ankauf, int tankauf)
        {
            int n = zuerwartendeeinwohner.Length;
            double auslastung = auslastungsgradzumende / 100;
            // belegung is the occupied fraction of the target population, carried from year to
            // year.
            double belegung = 0;
            double aufgesiedelt = 0;
            double[][] g = new double[8][];
            for (int r = 0; r < 8; r++)
            {
                g[r] = new double[n];
            }
            for (int t = 0; t < n; t++)
            {
                // Never falls and never exceeds 1, so settled area is never negative. 90 of 180
                // target inhabitants give 0.5, and with 40000 m² the first such year settles 20000
                // m².
                double belegungneu = Math.Max(belegung, Math.Min(1, quotient(zuerwartendeeinwohner[t], kapazitaet * auslastung)));
                g[4][t] = nbl * (belegungneu - belegung);
                belegung = belegungneu;
                if (ankauf && t == tankauf)
                {
                    // The bought area is the non-communal part of land not yet settled before this
                    // year; aufgesiedelt is raised only further below.
                    g[3][t] = (nbl - aufgesiedelt) * (1 - kommunaleranteil);
                }
                g[6][t] = g[4][t] * kommunaleranteil;
                // From the purchase year on, the municipality also sells the formerly private
                // share: with q = 0.35, 20000 m² settled give 7000 m² communal and 13000 m²
                // bought.
                if (ankauf && t >= tankauf)
                {
                    g[7][t] = g[4][t] * (1 - kommunaleranteil);
                }
                // Sold area is the communal part plus, from the purchase year on, the bought part.
                g[5][t] = g[6][t] + g[7][t];
                aufgesiedelt += g[4][t];
                g[0][t] = aufgesiedelt;
                g[1][t] = g[5][t];
                // A running total, so row 1 is the area sold to date.
                if (t > 0) { g[1][t] = g[1][t - 1] + g[5][t]; }
                g[2][t] = nbl - aufgesiedelt;
            }
            return g;
        }

        // Zeilen der statischen Analyse einer Ebene (69 Zeilen, nicht benutzte Zeilen bleiben null)
        private double[][] ergebniszeilen_anlegen(int n)
        {
            // 69 rows cover indices 0-68. Unlisted rows stay null, which jahrestabelle shows as
            // empty rows and ebene_leer and ebenen_addieren skip.
            double[][] s = new double[69][];
            foreach (int r in ertragszeilen) { s[r] = new double[n]; }
            foreach (int r in aufwandszeilen) { s[r] = new double[n]; }
            // Sum, financing and interest rows, filled by ebene_berechnen.
            int[] summenzeilen = { 20, 60, 64, 65, 67, 68 };
            foreach (int r in summenzeilen) { s[r] = new double[n]; }
            return s;
        }

        // Abschreibung: Betrag gleichmäßig auf die Jahre ab dem Aufsiedlungsbeginn E verteilen
        private void abschreibung_verteilen(double[] zeile, double betrag, double jahre, int E)
        {
            // At least one year, so a useful life of 0 books the whole amount in year E.
            int N = Math.Max(1, DoubleToInt(jahre));
            // Amounts beyond the last column are dropped: 1000000 € over 40 years with E = 2 and
            // 27 columns books 25000 € in each of 25 columns.
            for (int t = E; t < Math.Min(zeile.Length, E + N); t++)
            {
                zeile[t] += betrag / N;
            }
        }

        /// <summary>
        /// Eine Ebene rechnen: Gemeinde (bzw. Ortsgemeinde) oder Verbandsgemeinde. In s stehen schon die eigenen
        /// Zeilen der Ebene (für die Verbandsgemeinde keine); hier kommen Schlüsselzuweisungen B1/B2 und Umlagen dazu,
        /// dann die dynamische Analyse (Zahlungen ohne Finanzierung), die Liquidität mit Krediten nach
        /// Eigenkapitalquote und Darlehensform, Kassenkredit / Guthaben und die Summen. Rückgabe: statische Analyse,
        /// dynamische Analyse, Liquiditätsrechnung.
        /// </summary>
        private double[][][] ebene_berechnen(bool verbandsgemeinde, string verwaltungsstruktur, double[][] s, double[] steuerkraftmesszahl, double[] umlageortsgemeinde,
            double[] ew, double[] preis, double[] abzinsung, double zins,
            double[] sozfoerd, double[] techbau, double[] oekolaufend, double[] sozbau, double[] grunderwerb)
        {
            // The time axis length comes from the price array, so all passed year arrays must have
            // n entries.
            int n = preis.Length;
            int G = n - 1;

            //Finanzausgleich
            double grundbetragfuerbedarfsmesszahl = ToDouble(inputdata.grundbetragfuerbedarfsmesszahl);
            double kreisumlagesatz = ToDouble(inputdata.kreisumlagesatz);
            double verbandsgemeindeumlagesatz = ToDouble(inputdata.verbandsgemeindeumlagesatz);
            string steuerkraftmesszahlueberlandesdurchschnitt = inputdata.steuerkraftmesszahlueberlandesdurchschnitt;
            // Missing texts become empty strings, so the Contains tests below never run on null.
            string steuerkraftmesszahlueberlandesdurchschnittprozent = inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent ?? "";

            //Finanzierung
            string darlehensform = inputdata.darlehensform ?? "";
            // Own-funds percentage: the part of the investive deficit that is not borrowed.
            double eigenkapitalquote = ToDouble(inputdata.eigenkapitalquote);
            double zinssatzkassenkredite = ToDouble(inputdata.zinssatzkassenkredite);
            double guthabenzins = ToDouble(inputdata.guthabenzins);

            //Konstanten nach Verwaltungsstruktur (die Verbandsgemeinde mit ihren eigenen)
            bool ortsgemeinde = verwaltungsstruktur == "Ortsgemeinde";
            // Normalised to match the constant names: "Kreisangehörige Stadt" becomes
            // "kreisangehoerigestadt". A name starting with "verbandsfrei" counts as
            // verbandsfreiestadt, and the second level always uses the Verbandsgemeinde constants.
            string struktur = (verwaltungsstruktur ?? "").ToLower().Replace(" ", "").Replace("-", "").Replace("ö", "oe");
            if (struktur.StartsWith("verbandsfrei")) { struktur = "verbandsfreiestadt"; }
            if (verbandsgemeinde) { struktur = "verbandsgemeinde"; }
            // A structure matching none of the cases keeps both grant factors at 0.
            double schluesselzuweisungb1 = 0;
            double schluesselzuweisungb2_multiplikator = 0;
            if (struktur == "ortsgemeinde")
            {
                schluesselzuweisungb1 = ToDouble(constantdata.schluesselzuweisungb1_ortsgemeinde);
                schluesselzuweisungb2_multiplikator = ToDouble(constantdata.schluesselzuweisungb2_multiplikator_ortsgemeinde);
            }
            if (struktur == "verbandsgemeinde")
            {
                schluesselzuweisungb1 = ToDouble(constantdata.schluesselzuweisungb1_verbandsgemeinde);
                schluesselzuweisungb2_multiplikator = ToDouble(constantdata.schluesselzuweisungb2_multiplikator_verbandsgemeinde);
            }
            if (struktur == "kreisfreiestadt")
            {
                schluesselzuweisungb1 = ToDouble(constantdata.schluesselzuweisungb1_kreisfreiestadt);
                schluesselzuweisungb2_multiplikator = ToDouble(constantdata.schluesselzuweisungb2_multiplikator_kreisfreiestadt);
            }
            if (struktur == "kreisangehoerigestadt")
            {
                schluesselzuweisungb1 = ToDouble(constantdata.schluesselzuweisungb1_kreisangehoerigestadt);
                schluesselzuweisungb2_multiplikator = ToDouble(constantdata.schluesselzuweisungb2_multiplikator_kreisangehoerigestadt);
            }
            if (struktur == "verbandsfreiestadt")
            {
                schluesselzuweisungb1 = ToDouble(constantdata.schluesselzuweisungb1_verbandsfreiestadt);
                schluesselzuweisungb2_multiplikator = ToDouble(constantdata.schluesselzuweisungb2_multiplikator_verbandsfreiestadt);
            }
            double schluesselzuweisungb2_ausgleichssatz = ToDouble(constantdata.schluesselzuweisungb2_ausgleichssatz);

            // Finanzausgleichsumlage: Stufe aus dem Text "bis …%", sonst unter Landesdurchschnitt
            double finanzausgleichsumlage;
            // Checked in this order, and the first match wins. A text matching none of the markers
            // gets the rate up to 400 %.
            if (steuerkraftmesszahlueberlandesdurchschnitt != "Ja")
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_unterlandesdurchschnitt);
            }
            else if (steuerkraftmesszahlueberlandesdurchschnittprozent.Contains("ber"))
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_ueber400prozent);
            }
            else if (steuerkraftmesszahlueberlandesdurchschnittprozent.Contains("100"))
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_bis100prozent);
            }
            else if (steuerkraftmesszahlueberlandesdurchschnittprozent.Contains("200"))
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_bis200prozent);
            }
            else if (steuerkraftmesszahlueberlandesdurchschnittprozent.Contains("300"))
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_bis300prozent);
            }
            else
            {
                finanzausgleichsumlage = ToDouble(constantdata.steuerkraftmesszahl_bis400prozent);
            }

            // Schlüsselzuweisungen B1/B2 und Umlagen je Jahr
            for (int t = 0; t < n; t++)
            {
                double p = preis[t];
                double skmz = steuerkraftmesszahl[t];
                // Grant B1 per inhabitant from outside, price-indexed.
                s[8][t] = schluesselzuweisungb1 * ew[t] * p;
                // Grant B2 covers a share of the gap between need and tax capacity and is never
                // negative: 90 % of (100000 − 60000) gives 36000.
                s[9][t] = Math.Max(0, schluesselzuweisungb2_ausgleichssatz / 100 * (grundbetragfuerbedarfsmesszahl * ew[t] * schluesselzuweisungb2_multiplikator * p - skmz));
                // The levy base is tax capacity plus grants A, B1 and B2; the county levy is a
                // rate on it.
                double umlagegrundlage = skmz + s[7][t] + s[8][t] + s[9][t];
                s[55][t] = kreisumlagesatz / 100 * umlagegrundlage;
                if (verbandsgemeinde)
                {
                    // On the Verbandsgemeinde level row 56 is the negated levy of the
                    // Ortsgemeinde, an income, and no equalisation levy applies.
                    s[56][t] = -umlageortsgemeinde[t];
                    s[57][t] = 0;
                }
                else
                {
                    s[56][t] = 0;
                    // Only an Ortsgemeinde pays the Verbandsgemeinde levy. The main level always
                    // pays the equalisation levy on its tax capacity.
                    if (ortsgemeinde) { s[56][t] = verbandsgemeindeumlagesatz / 100 * umlagegrundlage; }
                    s[57][t] = finanzausgleichsumlage / 100 * skmz;
                }
            }

            // dynamische Analyse: Zahlungen ohne Finanzierung
            double[][] dy = new double[17][];
            for (int r = 0; r < 17; r++)
            {
                dy[r] = new double[n];
            }
            // These rows are the same arrays as the passed ones, not copies.
            dy[2] = s[17];
            dy[3] = s[19];
            dy[6] = techbau;
            dy[8] = sozbau;
            dy[14] = abzinsung;
            double kumuliert = 0;
            for (int t = 0; t < n; t++)
            {
                // A negative row 56 counts as income here, and a positive one counts as a levy in
                // row 11, so the same row serves both levels.
                dy[0][t] = s[2][t] + s[3][t] + s[4][t] + s[7][t] + s[8][t] + s[9][t] + Math.Max(0, -s[56][t]);
                // Grants here include the one-time facility grant, which the static analysis
                // releases over several years.
                dy[1][t] = s[13][t] + s[14][t] + s[15][t] + sozfoerd[t];
                dy[4][t] = dy[0][t] + dy[1][t] + dy[2][t] + dy[3][t];
                dy[5][t] = s[22][t] + s[23][t] + s[24][t];
                // Running technical costs include the ecological running cost, which the static
                // analysis keeps in row 36 together with depreciation.
                dy[7][t] = s[34][t] + oekolaufend[t];
                dy[9][t] = s[40][t] + s[43][t] + s[46][t];
                dy[10][t] = grunderwerb[t] + s[48][t] + s[52][t];
                dy[11][t] = s[55][t] + Math.Max(0, s[56][t]) + s[57][t];
                dy[12][t] = dy[5][t] + dy[6][t] + dy[7][t] + dy[8][t] + dy[9][t] + dy[10][t] + dy[11][t];
                dy[13][t] = dy[4][t] - dy[12][t];
                // Discounted to year 0 and summed; the amortisation search reads row 16.
                dy[15][t] = dy[13][t] * abzinsung[t];
                kumuliert += dy[15][t];
                dy[16][t] = kumuliert;
            }

            // Liquidität: operativ, investiv, Kredite nach Eigenkapitalquote und Darlehensform, Kassenkredit / Guthaben
            double[][] lq = new double[11][];
            for (int r = 0; r < 11; r++)
            {
                lq[r] = new double[n];
            }
            double[] zinsen = new double[n];
            double[] tilgung = new double[n];
            // Case-sensitive substring tests on the loan-type text. The end-due test comes first,
            // and a text matching neither uses annuities.
            bool endfaellig = darlehensform.Contains("ndfällig") || darlehensform.Contains("Fest");
            bool raten = darlehensform.Contains("Raten") || darlehensform.Contains("Tilgung") || darlehensform.Contains("Abzahlung");
            for (int t = 0; t < n; t++)
            {
                // Operative income is tax income plus running grants, leaving the one-time
                // facility grant to investive income.
                lq[0][t] = dy[0][t] + s[13][t] + s[14][t] + s[15][t];
                // Operative payments out: running technical and facility costs and levies.
                lq[1][t] = dy[7][t] + dy[9][t] + dy[11][t];
                // Investive income: the one-time facility grant, Umlegung advantages and land
                // sales.
                lq[3][t] = sozfoerd[t] + dy[2][t] + dy[3][t];
                // Investive payments out: planning, technical and social construction, and land
                // purchase.
                lq[4][t] = dy[5][t] + dy[6][t] + dy[8][t] + dy[10][t];

                // neuer Kredit dieses Jahres, getilgt bis zum Ende des Betrachtungszeitraums
                double kredit = Math.Max(0, lq[4][t] - lq[3][t]) * (1 - eigenkapitalquote / 100);
                double rest = kredit;
                // Repaid in years t + 1 to G, so a loan in year G has no payments within the
                // horizon.
                int laufzeit = G - t;
                double annuitaet;
                // Without interest the annuity is the loan spread evenly over the term.
                if (zins == 0)
                {
                    annuitaet = quotient(kredit, laufzeit);
                }
                else
                {
                    // Annuity: 100000 € at 2 % over 10 years gives 2000 / (1 − 1.02^−10) ≈ 11133 €
                    // per year.
                    annuitaet = quotient(kredit * zins, 1 - Math.Pow(1 + zins, -laufzeit));
                }
                // Each loan writes only years after t, so zinsen[t] and tilgung[t] are complete
                // when they are read later in this iteration.
                for (int j = t + 1; j < n && kredit > 0; j++)
                {
                    double z = rest * zins;
                    double tl = annuitaet - z;
                    // End-due loans pay only interest and repay the rest in year G. Instalment
                    // loans repay equal parts, with interest on the falling rest.
                    if (endfaellig)
                    {
                        tl = 0;
                        if (j == G) { tl = rest; }
                    }
                    else if (raten)
                    {
                        tl = kredit / laufzeit;
                    }
                    zinsen[j] += z;
                    tilgung[j] += tl;
                    rest -= tl;
                }

                // Kassenkredit- bzw. Guthabenzinsen auf den Vorjahresbestand
                double vorjahr = 0;
                // Interest accrues on last year's cumulative cash, so the years must be computed
                // in order.
                if (t > 0) { vorjahr = lq[10][t - 1]; }
                s[64][t] = zinsen[t];
                double kassenzins = guthabenzins;
                if (vorjahr < 0) { kassenzins = zinssatzkassenkredite; }
                // Signed like the balance: −50000 € at 5 % gives −2500 €, paid out through row 7.
                // A positive balance earns interest paid in through row 6.
                s[65][t] = vorjahr * kassenzins / 100;
                // Financing income is the new loan plus positive cash interest. Financing payments
                // are repayments, loan interest and overdraft interest.
                lq[6][t] = kredit + Math.Max(0, s[65][t]);
                lq[7][t] = tilgung[t] + zinsen[t] + Math.Max(0, -s[65][t]);
                lq[2][t] = lq[0][t] - lq[1][t];
                lq[5][t] = lq[3][t] - lq[4][t];
                lq[8][t] = lq[6][t] - lq[7][t];
                lq[9][t] = lq[2][t] + lq[5][t] + lq[8][t];
                // Cumulative cash, the base for next year's interest.
                lq[10][t] = vorjahr + lq[9][t];

                // Summen der statischen Analyse
                double ertraege = 0;
                double aufwendungen = 0;
                // The sums are computed inside the year loop because rows 64 and 65 of year t are
                // only known here.
                foreach (int r in ertragszeilen) { ertraege += s[r][t]; }
                foreach (int r in aufwandszeilen) { aufwendungen += s[r][t]; }
                s[20][t] = ertraege;
                s[60][t] = aufwendungen;
                // Result: income minus expenses minus loan interest plus the signed cash interest.
                s[67][t] = s[20][t] - s[60][t] - s[64][t] + s[65][t];
                double vorjahrsumme = 0;
                if (t > 0) { vorjahrsumme = s[68][t - 1]; }
                s[68][t] = vorjahrsumme + s[67][t];
            }
            return new double[][][] { s, dy, lq };
        }

        // leere Ebene: Nullzeilen dort, wo die Vorlage Zeilen hat
        private double[][] ebene_leer(double[][] vorlage)
        {
            double[][] leer = new double[vorlage.Length][];
            for (int r = 0; r < vorlage.Length; r++)
            {
                // Only rows present in the template get zero arrays; all other rows stay null.
                if (vorlage[r] != null) { leer[r] = new double[vorlage[r].Length]; }
            }
            return leer;
        }

        // Saldo zweier Ebenen: Zeile für Zeile addiert
        private double[][] ebenen_addieren(double[][] gemeinde, double[][] verband)
        {
            double[][] summe = new double[gemeinde.Length][];
            for (int r = 0; r < gemeinde.Length; r++)
            {
                // Rows are taken from the first level, so both levels must have the same rows and
                // lengths.
                if (gemeinde[r] != null)
                {
                    summe[r] = new double[gemeinde[r].Length];
                    for (int t = 0; t < gemeinde[r].Length; t++)
                    {
                        summe[r][t] = gemeinde[r][t] + verband[r][t];
                    }
                }
            }
            return summe;
        }

        // Jahresreihen als Tabelle (eine Zeile je Reihe, eine Spalte je Jahr); die Zeile genauezeile mit zwei Nachkommastellen
        private DataTable jahrestabelle(double[][] zeilen, int genauezeile, int n)
        {
            DataTable tb = prepdatatable(zeilen.Length, n);
            for (int r = 0; r < zeilen.Length; r++)
            {
                for (int t = 0; t < n; t++)
                {
                    // Null rows become empty cells, so unused analysis rows show blank.
                    if (zeilen[r] == null)
                    {
                        tb.Rows[r][t] = "";
                    }
                    else if (r == genauezeile)
                    {
                        tb.Rows[r][t] = datenaufbereitung_double_precise(Math.Round(zeilen[r][t], 2), true);
                    }
                    else
                    {
                        tb.Rows[r][t] = datenaufbereitung_double(zeilen[r][t], true);
                    }
                }
            }
            return tb;
        }

        // Zusammenfassung als Tabelle (eine Zeile je Jahr, eine Spalte je Reihe)
        private DataTable zusammenfassung(double[][] spalten, int n)
        {
            DataTable tb = prepdatatable(n, spalten.Length);
            for (int t = 0; t < n; t++)
            {
                for (int c = 0; c < spalten.Length; c++)
                {
                    tb.Rows[t][c] = datenaufbereitung_double(spalten[c][t], true);
                }
            }
            return tb;
        }

        // Diagrammreihen ab dem Aufsiedlungsbeginn E
        private double[][] siedlungsphase(double[][] reihen, int E)
        {
            double[][] ab = new double[reihen.Length][];
            for (int r = 0; r < reihen.Length; r++)
            {
                // Drops the first E entries: 27 columns with E = 3 leave 24.
                ab[r] = new double[reihen[r].Length - E];
                for (int t = E; t < reihen[r].Length; t++)
                {
                    ab[r][t - E] = reihen[r][t];
                }
            }
            return ab;
        }
    }
}
