using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
        public void setanalysedata(string szenario)
        {
            Func<object, string, double> W = (o, name) => ToDouble((string)o.GetType().GetProperty(name).GetValue(o));
            Func<string, double> I = name => W(inputdata, name);
            Func<string, double> C = name => typeof(ConstantData).GetProperty(name) == null ? 0 : W(constantdata, name);
            Func<string, string> S = name => (string)typeof(InputData).GetProperty(name).GetValue(inputdata) ?? "";
            Func<double, double, double> Q = (a, b) => b == 0 ? 0 : a / b;
            Func<double, string> F = v => datenaufbereitung_double(v, true);
            Func<double, string> FP = v => datenaufbereitung_double_precise(Math.Round(v, 2), true);
            Action<object, string, object> put = (o, name, v) => o.GetType().GetProperty(name).SetValue(o, v);

            // Zeitachse: Entwicklungsphase bis Aufsiedlungsbeginn, dann 24 Jahre Siedlungsphase
            int E = (int)(I("voraussichtlicheraufsiedlungsbeginn") - I("entwicklungsbeginn"));
            if (E < 0) { throw new ArgumentException("Der Aufsiedlungsbeginn liegt vor dem Entwicklungsbeginn."); }
            int G = E + betrachtungszeitraum_siedlungsphase, n = G + 1;
            betrachtungszeitraum_entwicklungsphase = E;
            betrachtungszeitraum_gesamt = G;
            Func<Func<int, double>, double[]> jahresreihe = f => Enumerable.Range(0, n).Select(f).ToArray();
            double[] jahre = jahresreihe(t => (int)I("entwicklungsbeginn") + t);
            double[] preis = jahresreihe(t => Math.Pow(1 + I("inflationsrate") / 100, t));
            double zins = I("zinssatzfuerlangfristigekommunalkredite") / 100;
            double[] abzinsung = jahresreihe(t => Math.Pow(1 + zins, -t));

            // Flächen (m²) und Siedlungsmodell wie im Modul Szenarien (sozialeinfrastruktur_getrelevantdata)
            double nbl = I("nettobauland") * 10000, vf = I("verkehrsflaechen") * 10000, gf = I("gruenflaechen") * 10000;
            double K = Math.Round(I("nettobauland") * I("bebauungsdichte") * I("einwohnerjewohneinheit"));
            string[] baender = { "0bis2", "3bis5", "6bis10", "11bis17", "18bis65", "ueber65" };
            double[] alter = { 1, 4, 8, 14, 41.5, 75 };
            string[] einrichtungen = { "kinderkrippe", "kiga", "grundschule" };
            double[][] anteil = baender.Select(b =>
            {
                double nb = I("neubaugebietprozent_" + b) / 100, ju = Q(I("prognose_" + b), I("prognostizierteeinwohnerzahlortsgemeinde"));
                return jahresreihe(t => t < E ? 0 : nb - ((t - 1) * ((nb - ju) / (G - 1))));
            }).ToArray();

            // [0] zu erwartende Einwohner nach Aufsiedlungsverlauf, [1] Einwohner mit jährlichem Rückgang
            Func<string, double[][]> siedlung = sz =>
            {
                double A = I(sz + "_auslastungsgradzumende") / 100, d = I("annahmebevoelkerungsrueckgangprojahr") / 100;
                int M = DoubleToInt(I(sz + "_aufsiedlungmaximal"));
                string verlauf = S(sz + "_aufsiedlungsverlauf");
                double u = 11.0 / M;
                double[] zee = new double[n], eek = new double[n];
                for (int t = E; t < n; t++)
                {
                    if (t >= E + M + 1) { zee[t] = Math.Round(K * A); }
                    else if (verlauf == "linear") { zee[t] = Math.Round(K * A / (M + 1) * (t - E + 1)); }
                    else if (verlauf == "logarithmisch") { zee[t] = Math.Round(Math.Log(t + 1) / Math.Log(M + 1) * A * K); }
                    else if (verlauf == "logistisch") { zee[t] = Math.Round(Math.Exp(t * u) / (1 + (Math.Exp(t * u) - 1) / K)); }
                    eek[t] = t == 0 ? zee[0] : Math.Round((t == E + M + 1 ? K * A : t > E + M + 1 ? eek[t - 1] : zee[t]) - d * eek[t - 1]);
                }
                return new[] { zee, eek };
            };

            // Baulandkalkulation (Flächen des Nettobaulands in kommunaler Hand)
            double strequote = Q(nbl, I("bruttobauland") * 10000);
            double[] bk = new double[25];
            bk[1] = nbl;
            bk[4] = Math.Round(I("groessekommunalerflaechenbeiprojektbeginn") * strequote);
            bk[5] = I("groessedurchumlegungzugefallenerflaechen");
            bk[6] = Math.Round(I("groessezuerwerbenderflaeche") * strequote);
            bk[3] = bk[4] + bk[5] + bk[6];
            double q = Q(bk[3], nbl);
            bool bodenordnung = S("bodenordnungsverfahren") == "Ja";
            bool ankauf = S("artderbaugebietsentwicklung") == "Städtebaulicher Vertrag" && S("ankaufsverpflichtung") == "Ja";
            int tankauf = E + DoubleToInt(I("ankaufsverpflichtungnachwievielenjahren"));

            // Grundstücke je Jahr (Zeilen 0-5 wie oben), 6 kommunale Flächen, 7 angekaufte Flächen verkauft
            Func<string, double[][]> grundstuecke = sz =>
            {
                double[] zee = siedlung(sz)[0];
                double A = I(sz + "_auslastungsgradzumende") / 100, c = 0, kum = 0;
                double[][] g = Enumerable.Range(0, 8).Select(r => new double[n]).ToArray();
                for (int t = 0; t < n; t++)
                {
                    double cn = Math.Max(c, Math.Min(1, Q(zee[t], K * A)));
                    g[4][t] = nbl * (cn - c);
                    c = cn;
                    if (ankauf && t == tankauf) { g[3][t] = (nbl - kum) * (1 - q); }
                    g[6][t] = g[4][t] * q;
                    g[7][t] = ankauf && t >= tankauf ? g[4][t] * (1 - q) : 0;
                    g[5][t] = g[6][t] + g[7][t];
                    kum += g[4][t];
                    g[0][t] = kum;
                    g[1][t] = (t > 0 ? g[1][t - 1] : 0) + g[5][t];
                    g[2][t] = nbl - kum;
                }
                return g;
            };

            // Technische Herstellungskosten (Zeilen 2-14): gesamt und kommunaler Anteil
            Func<string, string, string, double, double> absrel = (b, abs, rel, basis) =>
                S("boolabsolutrelativ_" + b) == "relativ" ? I(rel) * basis : I(abs);
            double laenge = Q(vf, I("durchschnittlichestrassenbreite"));
            double[] tg = {
                absrel("verwaltungskosten", "verwaltungskostenabsolut", "verwaltungskostenrelativ", nbl)
                    + absrel("staedtebaulicheplanungkosten", "staedtebaulicheplanungkostenabsolut", "staedtebaulicheplanungkostenrelativ", nbl)
                    + absrel("vermessungskosten", "vermessungskostenabsolut", "vermessungskostenrelativ", nbl)
                    + I("vorbereitendegutachtenkosten") + I("flaechennutzungsplankosten") + I("sonstigeverfahrenskosten"),
                absrel("ingenieursplanungkosten", "ingenieursplanungkostenabsolut", "ingenieursplanungkostenrelativ", nbl),
                I("bauvonverkehrsanlagenkosten") * vf,
                I("entwaesserungoeffentlicherflaechenkosten") * (vf + gf),
                I("weitereverkehrsanlagenkosten") + I("immissionslaermschutzkosten") + I("sonstigekosteninnereerschliessung"),
                I("oeffentlichegruenundparkanlagenkosten") * gf,
                I("zuerwerbendekompensationsflaeche") * I("grundstueckspreiskompensationsflaeche"),
                I("groessederkompensationsflaeche") * I("ausgleichsmassnahmeneinmaligekosten"),
                absrel("kostenumausbaubestehenderstrassen", "gesamtkostenumausbaubestehenderstrassen", "kostenumausbaubestehenderstrassenrelativ", I("laengeumauszubauenderstrassen"))
                    + I("verkehrsanlagenausserhalbkosten") + I("freilegungkosten") + I("sonstigekostenaeussereerschliessung"),
                I("kinderspielplaetze") * I("kinderspielplatzherstellungskosten"),
                I("wasserherstellungskosten") * laenge,
                I("abwasserherstellungskosten") * laenge,
                I("sonderbauwerkefuerentwaesserungkosten") };
            string[] kostenanteil = { "verfahrenskosten", "ingenieursplanung", "innereerschliessung", "oeffentlicheentwaesserung", "innereerschliessung", "gruenflaechen",
                "oekologischerausgleicheinmalig", "oekologischerausgleicheinmalig", "aeussereerschliessung", "kinderspielplaetze", "wasser", "abwasser", "sonderbauwerke" };
            double[] quote = kostenanteil.Select(x => I("kommunalerkostenanteil_" + x) / 100
                * ((x == "wasser" || x == "abwasser") && S(x + "beherrschendereinfluss") == "Nein" ? I(x + "anteilkommune") / 100 : 1)).ToArray();
            double[] tk = tg.Select((v, i) => v * quote[i]).ToArray();
            string[] abschreibung = { "", "", "strassen", "entwaesserungsanlagen", "sonstigeerschliessungsanlagen", "gruenanlagen", "oekologischerausgleich",
                "oekologischerausgleich", "strassen", "kinderspielplatz", "wasserleitungen", "abwasserkanal", "sonderbauwerke" };
            int[] aufwandzeile = { 22, 23, 25, 26, 26, 29, 36, 36, 27, 28, 30, 31, 32 };
            int tbau = Math.Max(E - 1, 0);

            bk[9] = I("groessekommunalerflaechenbeiprojektbeginn") * I("qmwerteingeworfenergrundstuecke");
            bk[10] = bodenordnung ? I("umlegungskosten") : 0;
            bk[11] = Math.Max(0, I("groessezuerwerbenderflaeche") * I("qmwertzuerwerbendergrundstuecke"));
            bk[12] = Q(bk[9] + bk[10] + bk[11], bk[3]);
            bk[15] = tk[0] * q;
            bk[17] = tk.Skip(1).Sum() * q;
            double[] verkauf_a = grundstuecke("a")[5];
            bk[16] = (bk[9] + bk[10] + bk[11] + bk[15] + bk[17]) * zins * Q(verkauf_a.Select((v, t) => v * t).Sum(), verkauf_a.Sum());
            bk[19] = bk[9] + bk[10] + bk[11] + bk[15] + bk[16] + bk[17];
            bk[21] = bk[3] * I("zuerwartenderverkaufspreisproqm");
            bk[22] = bk[21] - (bk[9] + bk[11]);
            bk[24] = bk[21] - bk[19];

            // Szenario: Einwohner, Zuzug von außen, Kinder je Einrichtung, Kapazitäten
            double[][] si = siedlung(szenario);
            double[] eek = si[1];
            double[] ew = eek.Select(e => Math.Round(e * (1 - I(szenario + "_binnenzuzugsquote") / 100))).ToArray();
            double[][] band = anteil.Select(a => jahresreihe(t => Math.Round(a[t] * eek[t]))).ToArray();
            double[][] kinder = Enumerable.Range(0, 3).Select(k => jahresreihe(t => Math.Round(anteil[k][t] * ew[t]))).ToArray();
            Func<int, double> durchschnittsalter = t => Q(Enumerable.Range(0, 6).Sum(b => anteil[b][t] * alter[b]), Enumerable.Range(0, 6).Sum(b => anteil[b][t]));
            bool[] ausbau = einrichtungen.Select(f => S(szenario + "_" + f + "_ausbau") == "Ja").ToArray();
            double[] brutto = Enumerable.Range(0, 3).Select(k => ausbau[k] ? I(szenario + "_" + einrichtungen[k] + "_kostenansatzerweiterungsmassnahmen") : 0).ToArray();
            double[] foerderung = Enumerable.Range(0, 3).Select(k => ausbau[k] ? I(einrichtungen[k] + "_einmaligefoerderungen") : 0).ToArray();
            double[][] kapazitaet = Enumerable.Range(0, 3).Select(k => jahresreihe(t => I(einrichtungen[k] + "_verfuegbarekapazitaet")
                + (ausbau[k] && t >= E ? I(szenario + "_" + einrichtungen[k] + "_anzahlgruppen") * I(einrichtungen[k] + "_gruppengroesse") : 0))).ToArray();
            double[][] gs = grundstuecke(szenario);

            // Finanzausgleich und Umlagen
            bool ortsgemeinde = inputdata.verwaltungsstruktur == "Ortsgemeinde";
            string struktur = (inputdata.verwaltungsstruktur ?? "").ToLower().Replace(" ", "").Replace("-", "").Replace("ö", "oe");
            if (struktur.StartsWith("verbandsfrei")) { struktur = "verbandsfreiestadt"; }
            string stufe = S("steuerkraftmesszahlueberlandesdurchschnittprozent");
            stufe = S("steuerkraftmesszahlueberlandesdurchschnitt") != "Ja" ? "unterlandesdurchschnitt" : stufe.Contains("ber") ? "ueber400prozent"
                : stufe.Contains("100") ? "bis100prozent" : stufe.Contains("200") ? "bis200prozent" : stufe.Contains("300") ? "bis300prozent" : "bis400prozent";
            int[] ertragszeilen = { 2, 3, 4, 7, 8, 9, 12, 13, 14, 15, 17, 19 };
            int[] aufwandszeilen = { 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 34, 36, 39, 40, 42, 43, 45, 46, 48, 50, 52, 55, 56, 57 };

            // Eine Ebene rechnen: Gemeinde (bzw. Ortsgemeinde) oder Verbandsgemeinde
            Func<bool, double[], double[][][]> ebene = (vg, umlageog) =>
            {
                double[][] s = new double[69][];
                foreach (int r in ertragszeilen.Concat(aufwandszeilen).Concat(new[] { 20, 60, 64, 65, 67, 68 })) { s[r] = new double[n]; }
                double[] oekolaufend = new double[n], techbau = new double[n], sozbau = new double[n], sozfoerd = new double[n], grunderwerb = new double[n];
                Action<double[], double, double> abschreiben = (ziel, betrag, jahre) =>
                {
                    int N = Math.Max(1, DoubleToInt(jahre));
                    for (int t = E; t < Math.Min(n, E + N); t++) { ziel[t] += betrag / N; }
                };
                if (!vg)
                {
                    s[22][0] = (tk[0] - I("flaechennutzungsplankosten") * quote[0]) * preis[0];
                    s[24][0] = I("flaechennutzungsplankosten") * quote[0] * preis[0];
                    s[23][0] = tk[1] * preis[0];
                    for (int i = 2; i < 13; i++)
                    {
                        techbau[tbau] += tk[i] * preis[tbau];
                        abschreiben(s[aufwandzeile[i]], tk[i] * preis[tbau], I("abschreibung" + abschreibung[i]));
                    }
                    for (int k = 0; k < 3; k++)
                    {
                        sozbau[E] += brutto[k] * preis[E];
                        sozfoerd[E] += foerderung[k] * preis[E];
                        abschreiben(s[39 + 3 * k], brutto[k] * preis[E], I("abschreibunggebaeudeteilmassiv"));
                        abschreiben(s[12], foerderung[k] * preis[E], I("abschreibunggebaeudeteilmassiv"));
                    }
                    grunderwerb[0] = bk[11];
                    s[17][0] = bodenordnung ? I("umlegungsvorteile") * preis[0] : 0;
                    s[48][0] = bk[10] * preis[0];
                    if (ankauf && tankauf <= G) { s[52][tankauf] = gs[3][tankauf] * I("ankaufsverpflichtungpreis") * preis[tankauf]; }
                }
                for (int t = 0; t < n; t++)
                {
                    double p = preis[t], skmz = 0;
                    if (!vg)
                    {
                        s[2][t] = Q(I("erhalteneranteileinkommensteuer"), I("aktuell_18bis65")) * Math.Round(anteil[4][t] * ew[t]) * p;
                        s[3][t] = C("zuweisungeneinkommensteueranteil") * ew[t] * p;
                        s[4][t] = Q(I("grundsteuerb"), I("aktuelleeinwohnerzahlkommune")) * eek[t] * p;
                        s[7][t] = S("finanzstatusderkommune") == "Berechtigung Schlüsselzuweisung A und B" ? Q(I("schluesselzuweisungena"), I("aktuelleeinwohnerzahlkommune")) * ew[t] * p : 0;
                        skmz = s[2][t] + Q(s[4][t], I("hebesatzgrundsteuerb") / 100) * C("multiplikator_grundsteuergrundzahl");
                        for (int k = 0; k < 3; k++)
                        {
                            s[13 + k][t] = I(einrichtungen[k] + "_jaehrlichefoerderungprokind") * kinder[k][t] * p;
                            s[40 + 3 * k][t] = I(einrichtungen[k] + "_betriebskostenprokind") * kinder[k][t] * p;
                        }
                        s[19][t] = gs[5][t] * I("zuerwartenderverkaufspreisproqm") * p;
                        s[50][t] = gs[6][t] * Q(bk[9] + bk[11], bk[3]);
                        if (t >= E)
                        {
                            s[34][t] = (I("unterhaltderverkehrsflaechenkosten") * vf + I("betriebbeleuchtungkosten") * Q(laenge, I("durchschnittlicherabstandlichtpunkte"))
                                + I("reinigungwinterdienstkosten") * vf + I("entwaesserungoeffentlicherverkehrsflaechenkosten") * vf + I("pflegeoeffentlichergruenflaechenkosten") * gf) * p;
                            oekolaufend[t] = I("ausgleichsmassnahmenlaufendekosten") * I("groessederkompensationsflaeche") * I("kommunalerkostenanteil_oekologischerausgleichlaufend") / 100 * p;
                            s[36][t] += oekolaufend[t];
                        }
                    }
                    string st = vg ? "verbandsgemeinde" : struktur;
                    s[8][t] = C("schluesselzuweisungb1_" + st) * ew[t] * p;
                    s[9][t] = Math.Max(0, C("schluesselzuweisungb2_ausgleichssatz") / 100 * (I("grundbetragfuerbedarfsmesszahl") * ew[t] * C("schluesselzuweisungb2_multiplikator_" + st) * p - skmz));
                    double umlagegrundlage = skmz + s[7][t] + s[8][t] + s[9][t];
                    s[55][t] = I("kreisumlagesatz") / 100 * umlagegrundlage;
                    s[56][t] = vg ? -umlageog[t] : ortsgemeinde ? I("verbandsgemeindeumlagesatz") / 100 * umlagegrundlage : 0;
                    s[57][t] = vg ? 0 : C("steuerkraftmesszahl_" + stufe) / 100 * skmz;
                }

                // dynamische Analyse: Zahlungen ohne Finanzierung
                double[][] dy = new double[17][];
                dy[0] = jahresreihe(t => s[2][t] + s[3][t] + s[4][t] + s[7][t] + s[8][t] + s[9][t] + Math.Max(0, -s[56][t]));
                dy[1] = jahresreihe(t => s[13][t] + s[14][t] + s[15][t] + sozfoerd[t]);
                dy[2] = s[17];
                dy[3] = s[19];
                dy[4] = jahresreihe(t => dy[0][t] + dy[1][t] + dy[2][t] + dy[3][t]);
                dy[5] = jahresreihe(t => s[22][t] + s[23][t] + s[24][t]);
                dy[6] = techbau;
                dy[7] = jahresreihe(t => s[34][t] + oekolaufend[t]);
                dy[8] = sozbau;
                dy[9] = jahresreihe(t => s[40][t] + s[43][t] + s[46][t]);
                dy[10] = jahresreihe(t => grunderwerb[t] + s[48][t] + s[52][t]);
                dy[11] = jahresreihe(t => s[55][t] + Math.Max(0, s[56][t]) + s[57][t]);
                dy[12] = jahresreihe(t => dy[5][t] + dy[6][t] + dy[7][t] + dy[8][t] + dy[9][t] + dy[10][t] + dy[11][t]);
                dy[13] = jahresreihe(t => dy[4][t] - dy[12][t]);
                dy[14] = abzinsung;
                dy[15] = jahresreihe(t => dy[13][t] * abzinsung[t]);
                dy[16] = jahresreihe(t => dy[15].Take(t + 1).Sum());

                // Liquidität: operativ, investiv, Kredite nach Eigenkapitalquote und Darlehensform, Kassenkredit / Guthaben
                double[][] lq = Enumerable.Range(0, 11).Select(r => new double[n]).ToArray();
                double[] zinsen = new double[n], tilgung = new double[n];
                string form = S("darlehensform");
                for (int t = 0; t < n; t++)
                {
                    lq[0][t] = dy[0][t] + s[13][t] + s[14][t] + s[15][t];
                    lq[1][t] = dy[7][t] + dy[9][t] + dy[11][t];
                    lq[3][t] = sozfoerd[t] + dy[2][t] + dy[3][t];
                    lq[4][t] = dy[5][t] + dy[6][t] + dy[8][t] + dy[10][t];
                    double kredit = Math.Max(0, lq[4][t] - lq[3][t]) * (1 - I("eigenkapitalquote") / 100), rest = kredit;
                    int laufzeit = G - t;
                    double annuitaet = zins == 0 ? Q(kredit, laufzeit) : Q(kredit * zins, 1 - Math.Pow(1 + zins, -laufzeit));
                    for (int j = t + 1; j < n && kredit > 0; j++)
                    {
                        double z = rest * zins;
                        double tl = form.Contains("ndfällig") || form.Contains("Fest") ? (j == G ? rest : 0)
                            : form.Contains("Raten") || form.Contains("Tilgung") || form.Contains("Abzahlung") ? kredit / laufzeit : annuitaet - z;
                        zinsen[j] += z;
                        tilgung[j] += tl;
                        rest -= tl;
                    }
                    double vorjahr = t > 0 ? lq[10][t - 1] : 0;
                    s[64][t] = zinsen[t];
                    s[65][t] = vorjahr * (vorjahr < 0 ? I("zinssatzkassenkredite") : I("guthabenzins")) / 100;
                    lq[6][t] = kredit + Math.Max(0, s[65][t]);
                    lq[7][t] = tilgung[t] + zinsen[t] + Math.Max(0, -s[65][t]);
                    for (int r = 0; r < 9; r += 3) { lq[r + 2][t] = lq[r][t] - lq[r + 1][t]; }
                    lq[9][t] = lq[2][t] + lq[5][t] + lq[8][t];
                    lq[10][t] = vorjahr + lq[9][t];
                    s[20][t] = ertragszeilen.Sum(r => s[r][t]);
                    s[60][t] = aufwandszeilen.Sum(r => s[r][t]);
                    s[67][t] = s[20][t] - s[60][t] - s[64][t] + s[65][t];
                    s[68][t] = (t > 0 ? s[68][t - 1] : 0) + s[67][t];
                }
                return new[] { s, dy, lq };
            };

            double[][][] haupt = ebene(false, null);
            double[][][] leer = haupt.Select(x => x.Select(r => r == null ? null : new double[n]).ToArray()).ToArray();
            double[][][] verband = ortsgemeinde ? ebene(true, haupt[0][56]) : leer;
            double[][][] saldo = ortsgemeinde ? haupt.Select((x, i) => x.Select((r, j) => r == null ? null : jahresreihe(t => r[t] + verband[i][j][t])).ToArray()).ToArray() : leer;
            if (ortsgemeinde) { saldo[1][14] = abzinsung; }
            double[][][] gesamt = ortsgemeinde ? saldo : haupt;

            // Tabellen schreiben
            Func<double[][], int[], DataTable> tabelle = (zeilen, genau) =>
            {
                DataTable tb = prepdatatable(zeilen.Length, n);
                for (int r = 0; r < zeilen.Length; r++)
                    for (int t = 0; t < n; t++) { tb.Rows[r][t] = zeilen[r] == null ? "" : genau.Contains(r) ? FP(zeilen[r][t]) : F(zeilen[r][t]); }
                return tb;
            };
            Func<double[][], DataTable> zusammenfassung = spalten =>
            {
                DataTable tb = prepdatatable(n, spalten.Length);
                for (int t = 0; t < n; t++)
                    for (int c = 0; c < spalten.Length; c++) { tb.Rows[t][c] = F(spalten[c][t]); }
                return tb;
            };
            Func<double[][], double[][]> mitjahren = zeilen => new[] { jahre }.Concat(zeilen).ToArray();

            // szenariounabhängig
            DataTable tjahre = prepdatatable(1, n);
            for (int t = 0; t < n; t++) { tjahre.Rows[0][t] = jahre[t].ToString(); }
            analysedata.data_jahre = tjahre;

            string[] technisch = diagramdata.data_herstellungskosten_technisch_gesamt[0];
            DataTable ttech = prepdatatable(17, 4);
            ttech.Rows[0].ItemArray = new object[] { "", "Gesamt", "Anteil Kommune", "Kommune" };
            for (int i = 0; i < 13; i++) { ttech.Rows[i + 2].ItemArray = new object[] { technisch[i], F(tg[i]), FP(quote[i] * 100) + " %", F(tk[i]) }; }
            ttech.Rows[16].ItemArray = new object[] { "Summe", F(tg.Sum()), "", F(tk.Sum()) };
            analysedata.data_herstellungskostentechnisch = ttech;
            diagramdata.data_herstellungskosten_technisch_gesamt = new[] { technisch, tg.Select(FP).ToArray() };
            diagramdata.data_herstellungskosten_technisch_kommune = new[] { diagramdata.data_herstellungskosten_technisch_kommune[0], tk.Select(FP).ToArray() };

            DataTable tbauland = prepdatatable(25, 1);
            string[] einheit = { "", " m²", "", " m²", " m²", " m²", " m²", "", "", " €", " €", " €", " €/m²", "", "", " €", " €", " €", "", " €", "", " €", " €", "", " €" };
            for (int r = 0; r < 25; r++) { tbauland.Rows[r][0] = einheit[r] == "" ? "" : (r == 12 ? FP(bk[r]) : F(bk[r])) + einheit[r]; }
            analysedata.data_baulandkalkulation = tbauland;

            double[] flaechen = { 0, I("nettobauland"), I("verkehrsflaechen"), I("gruenflaechen"), I("sonstigeflaechen") };
            flaechen[0] = flaechen.Sum();
            List<Row> allgemein = new List<Row>();
            prepdatalist(allgemein, 2, 10);
            string[] texte = { inputdata.namederkommune, inputdata.verwaltungsstruktur, inputdata.baugebietname, inputdata.entwicklungsvariante, inputdata.artderbaugebietsentwicklung,
                jahre[0].ToString(), jahre[E].ToString(), jahre[0] + " bis " + jahre[G],
                inputdata.bebauungsdichte + " Wohneinheiten / ha Nettobauland", inputdata.einwohnerjewohneinheit + " Einwohner / Wohneinheit" };
            for (int i = 0; i < 10; i++) { allgemein[0].Fields[i].StrValue = texte[i]; }
            for (int i = 0; i < 5; i++) { allgemein[1].Fields[i].DblValue = flaechen[i]; }
            for (int i = 1; i < 5; i++) { allgemein[1].Fields[4 + i].DblValue = Math.Round(Q(flaechen[i], flaechen[0]) * 100, 1); }
            analysedata.data_uebersicht_allgemein = allgemein;
            diagramdata.data_flaechenverteilung = new[] { diagramdata.data_flaechenverteilung[0], flaechen.Select(FP).ToArray() };

            // je Szenario
            string x = "_" + szenario;
            double[] alterjahr = jahresreihe(durchschnittsalter);
            put(analysedata, "data_demographie" + x, tabelle(band.Concat(new[] { eek, ew, jahresreihe(t => Math.Round(Q(eek[t], I("einwohnerjewohneinheit")))), alterjahr }).ToArray(), new[] { 9 }));
            put(diagramdata, "data_bevoelkerungsverteilung" + x, mitjahren(band).Select(r => r.Skip(E).ToArray()).ToArray());

            List<double[]> sozial = new List<double[]>(), sozialchart = new List<double[]> { jahre };
            for (int k = 0; k < 3; k++)
            {
                double[] kap = kapazitaet[k], bed = kinder[k];
                double[] frei = jahresreihe(t => Math.Max(0, kap[t] - bed[t])), mangel = jahresreihe(t => Math.Max(0, bed[t] - kap[t]));
                sozial.AddRange(new[] { bed, kap, frei, mangel, haupt[0][40 + 3 * k], haupt[0][13 + k] });
                sozialchart.AddRange(new[] { kap, bed, jahresreihe(t => Math.Min(kap[t], bed[t])), frei, mangel });
            }
            put(analysedata, "data_demographiesozialeinfrastruktur" + x, tabelle(sozial.ToArray(), new int[0]));
            put(diagramdata, "data_sozialeinfrastrukturbedarf" + x, sozialchart.Select(r => r.Skip(E).ToArray()).ToArray());

            DataTable tsozial = prepdatatable(7, 6);
            string[] einrichtungsname = { "Kinderkrippe", "Kindergarten", "Grundschule" };
            tsozial.Rows[0].ItemArray = new object[] { "", "Bruttokosten", "", "Förderung", "", "Saldo" };
            for (int k = 0; k < 3; k++) { tsozial.Rows[k + 2].ItemArray = new object[] { einrichtungsname[k], F(brutto[k]), "", F(foerderung[k]), "", F(foerderung[k] - brutto[k]) }; }
            tsozial.Rows[6].ItemArray = new object[] { "Summe", F(brutto.Sum()), "", F(foerderung.Sum()), "", F(foerderung.Sum() - brutto.Sum()) };
            put(analysedata, "data_herstellungskostensozial" + x, tsozial);

            string[] familie = { "statischeanalyse", "dynamischeanalyse", "liquiditaetsrechnung" };
            int[][] chartzeilen = { new[] { 67, 68 }, new[] { 15, 16 }, new[] { 2, 8, 5, 9, 10 } };
            for (int i = 0; i < 3; i++)
            {
                put(analysedata, "data_" + familie[i] + x, tabelle(haupt[i], new[] { i == 1 ? 14 : -1 }));
                put(analysedata, "data_" + familie[i] + "verbandsgemeinde" + x, tabelle(verband[i], new[] { i == 1 ? 14 : -1 }));
                put(analysedata, "data_" + familie[i] + "saldo" + x, tabelle(saldo[i], new[] { i == 1 ? 14 : -1 }));
                put(diagramdata, "data_" + familie[i] + x, mitjahren(chartzeilen[i].Select(r => haupt[i][r]).ToArray()));
                put(diagramdata, "data_" + familie[i] + "_verbandsgemeinde" + x, mitjahren(chartzeilen[i].Select(r => verband[i][r]).ToArray()));
                put(diagramdata, "data_" + familie[i] + "_saldo" + x, mitjahren(chartzeilen[i].Select(r => saldo[i][r]).ToArray()));
            }
            double[][] g0 = gesamt[0], g1 = gesamt[1], g2 = gesamt[2];
            put(analysedata, "data_statischeanalysezusammenfassung" + x, zusammenfassung(new[] { g0[20], g0[60], g0[64], g0[65], g0[67], g0[68] }));
            put(analysedata, "data_dynamischeanalysezusammenfassung" + x, zusammenfassung(new[] { g1[4], g1[12], g1[13], g1[15], g1[16] }));
            put(analysedata, "data_liquiditaetsrechnungzusammenfassung" + x, zusammenfassung(new[] {
                jahresreihe(t => g2[0][t] + g2[3][t] + g2[6][t]), jahresreihe(t => g2[1][t] + g2[4][t] + g2[7][t]), g2[9], g2[10] }));
            put(analysedata, "data_baulandkalkulationgrundstuecke" + x, tabelle(gs.Take(6).ToArray(), new int[0]));

            // Übersicht des Szenarios
            List<Row> uebersicht = new List<Row>();
            prepdatalist(uebersicht, 6, 5);
            string[] kuerzel = { "KK", "KG", "GS" };
            string ausgebaut = string.Join(", ", kuerzel.Where((k, i) => ausbau[i]));
            int amortisation = Enumerable.Range(0, n).FirstOrDefault(t => g1[16].Skip(t).All(v => v >= 0));
            string[][] felder = {
                new[] { S(szenario + "_binnenzuzugsquote") + " %", S(szenario + "_auslastungsgradzumende") + " %", S(szenario + "_aufsiedlungsverlauf"),
                    S(szenario + "_aufsiedlungmaximal") + " Jahre", ausgebaut == "" ? "keiner" : ausgebaut },
                new[] { F(g1[16][G]) + " €", g1[16][G] < 0 ? "keine" : jahre[amortisation].ToString() },
                new[] { F(g0[68][G]) + " €" },
                new[] { F(g2[9].Sum()) + " €", F(g2[2].Sum()) + " €", F(g2[8].Sum()) + " €", F(g2[5].Sum()) + " €" },
                new[] { FP(I("zuerwartenderverkaufspreisproqm")) + " € je m²", FP(Q(bk[24], bk[3])) + " € je m²" },
                new[] { FP(Math.Round(durchschnittsalter(E), 1)) + " Jahre", FP(Math.Round(durchschnittsalter(G), 1)) + " Jahre" } };
            for (int r = 0; r < 6; r++)
                for (int c = 0; c < felder[r].Length; c++) { uebersicht[r].Fields[c].StrValue = felder[r][c]; }
            put(analysedata, "data_uebersicht_szenario" + x, uebersicht);
        }
    }
}
