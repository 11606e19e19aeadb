/*
 * Writes the input section of the PDF report: two methods of the pdfexport window append the
 * stored input values for the building area and for social infrastructure to an iTextSharp
 * Document that the caller passes in. Every block follows the same sequence: create a captioned
 * group table, open it with eingabegruppe_addtop, add one row per value with label, value and
 * unit, close it with eingabegruppe_addbottom, then hand the finished table to doc.Add. Page
 * breaks from create_newpage and headings from create_title sit between blocks, so the call order
 * fixes the order of pages and tables in the PDF. Values are read from the shared inputdata
 * object, and the land transaction block also derives areas, totals and percentages from it before
 * printing. Neither method opens or closes the document, so it must already be open when they run.
 */
using System;
using System.Windows;
using System.Windows.Controls;

//PDF-Erzeugung
using iTextSharp.text;
using iTextSharp.text.pdf;

//für Zusammenführung der PDFs
using iTextSharp.text.xml;
using iTextSharp.text.xml.simpleparser;


namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaktionslogik für pdfexport.xaml
    /// </summary>
    public partial class pdfexport : Window
    {
        /// <summary>
        /// Appends the building area input pages in a fixed order: specification and area balance,
        /// miscellaneous settings, municipal cost shares, procedure and development costs, network
        /// infrastructure, compensation and running costs, land transactions, and depreciation
        /// periods, with a page break before each page-sized part. It only reads inputdata and
        /// writes to doc; the land transaction part computes its derived figures in local variables
        /// and stores nothing back.
        /// </summary>
        private void create_eingaben_baugebiet(Document doc)
        {
            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");
            create_title(doc, "Eingaben zum Baugebiet");

            create_title(doc, "Spezifikation", false, true);

            // Rows go between eingabegruppe_addtop and eingabegruppe_addbottom, and the table goes
            // to doc.Add only after the bottom part, because iTextSharp writes a PdfPTable when it
            // is added and rows appended afterwards would not be part of what was written.
            PdfPTable t1_spez = create_table_eingabegruppe("Spezifikation der Fläche");
            eingabegruppe_addtop(t1_spez);
            create_eingaberow(t1_spez, "Name des Baugebiets / der Fläche", inputdata.baugebietname);
            // Choice questions pass the stored answer together with the matching opts_ option
            // list; the same pattern is used for every multiple-choice row in this file.
            create_eingaberow_multchoice(t1_spez, "Entwicklungsvariante", inputdata.entwicklungsvariante, opts_entwicklungsvariante, true, false, false);
            create_eingaberow_multchoice(t1_spez, "Art der Baugebietsentwicklung", inputdata.artderbaugebietsentwicklung, opts_artderbaugebietsentwicklung);
            create_eingaberow(t1_spez, "Entwicklungsbeginn (Jahr)", inputdata.entwicklungsbeginn, "", true, true);
            create_eingaberow(t1_spez, "Voraussichtlicher Aufsiedlungsbeginn (Jahr)", inputdata.voraussichtlicheraufsiedlungsbeginn, "", false, true);
            eingabegruppe_addbottom(t1_spez);
            doc.Add(t1_spez);

            create_title(doc, "Flächenbilanz", false, true);
            PdfPTable t1_flbi = create_table_eingabegruppe("Baulandverteilung");
            eingabegruppe_addtop(t1_flbi);
            // Bruttobauland stands alone, while the next four rows are tagged group_top,
            // group_mid, group_mid and group_bottom, so net land, traffic, green and other areas
            // form one group of rows listed below the gross value.
            create_eingaberow(t1_flbi, "Bruttobauland", inputdata.bruttobauland, "ha", false, true, true);
            create_eingaberow(t1_flbi, "Nettobauland", inputdata.nettobauland, "ha", true, true, true, "group_top");
            create_eingaberow(t1_flbi, "Verkehrsflächen", inputdata.verkehrsflaechen, "ha", true, true, true, "group_mid");
            create_eingaberow(t1_flbi, "Grünflächen", inputdata.gruenflaechen, "ha", true, true, true, "group_mid");
            create_eingaberow(t1_flbi, "Sonstige Flächen", inputdata.sonstigeflaechen, "ha", true, true, true, "group_bottom");
            // Playground area carries the unit m², unlike the hectare values above it.
            create_eingaberow(t1_flbi, "Kinderspielplätze", inputdata.kinderspielplaetze, "m²");
            eingabegruppe_addbottom(t1_flbi);
            doc.Add(t1_flbi);


            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");

            //Tabelle 3
            PdfPTable t1_sonst = create_table_eingabegruppe("Sonstiges");
            eingabegruppe_addtop(t1_sonst);
            // Density and inhabitants per dwelling are entered per net building land and per
            // dwelling unit, so neither is an area in ha or m².
            create_eingaberow(t1_sonst, "Bebauungsdichte", inputdata.bebauungsdichte, "WE/ha NBL", false, true, true);
            create_eingaberow(t1_sonst, "Einwohner je Wohneinheit", inputdata.einwohnerjewohneinheit, "EW/WE", true, true, true);
            create_eingaberow_multchoice(t1_sonst, "Wurden für das Gebiet zu einem früheren Zeitpunkt schon einmal Erschließungsbeiträge erhoben?", inputdata.erschliessungsbeitraegeschonerhoben, opts_erschliessungsbeitraegeschonerhoben, false, true, true);
            eingabegruppe_addbottom(t1_sonst);
            doc.Add(t1_sonst);


            create_title(doc, "Kosten", false, true);
            //Tabelle 4
            PdfPTable t1_kk = create_table_eingabegruppe("Kommunale Kostenanteile");
            eingabegruppe_addtop(t1_kk);
            // All twelve cost share rows form one group, with group_top on the first, group_bottom
            // on the last and group_mid in between, while the first flag alternates false and true
            // from row to row.
            create_eingaberow(t1_kk, "Verfahrenskosten", inputdata.kommunalerkostenanteil_verfahrenskosten, "%", false, false, false, "group_top");
            create_eingaberow(t1_kk, "Ingenieursplanung", inputdata.kommunalerkostenanteil_ingenieursplanung, "%", true, false, false, "group_mid");
            create_eingaberow(t1_kk, "Innere Erschließung", inputdata.kommunalerkostenanteil_innereerschliessung, "%", false, false, false, "group_mid");
            create_eingaberow(t1_kk, "Äußere Erschließung", inputdata.kommunalerkostenanteil_aeussereerschliessung, "%", true, false, false, "group_mid");
            create_eingaberow(t1_kk, "Öffentliche Entwässerung", inputdata.kommunalerkostenanteil_oeffentlicheentwaesserung, "%", false, false, false, "group_mid");
            create_eingaberow(t1_kk, "Grünflächen", inputdata.kommunalerkostenanteil_gruenflaechen, "%", true, false, false, "group_mid");
            create_eingaberow(t1_kk, "Kinderspielplätze", inputdata.kommunalerkostenanteil_kinderspielplaetze, "%", false, false, false, "group_mid");
            create_eingaberow(t1_kk, "Sonderbauwerke", inputdata.kommunalerkostenanteil_sonderbauwerke, "%", true, false, false, "group_mid");
            create_eingaberow(t1_kk, "Wasser", inputdata.kommunalerkostenanteil_wasser, "%", false, false, false, "group_mid");
            create_eingaberow(t1_kk, "Abwasser", inputdata.kommunalerkostenanteil_abwasser, "%", true, false, false, "group_mid");
            create_eingaberow(t1_kk, "Ökologischer Ausgleich (einmalig)", inputdata.kommunalerkostenanteil_oekologischerausgleicheinmalig, "%", false, false, false, "group_mid");
            create_eingaberow(t1_kk, "Ökologischer Ausgleich (laufend)", inputdata.kommunalerkostenanteil_oekologischerausgleichlaufend, "%", true, false, false, "group_bottom");
            eingabegruppe_addbottom(t1_kk);
            doc.Add(t1_kk);


            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");

            //Tabelle 5
            PdfPTable t1_vk = create_table_eingabegruppe("Verfahrenskosten");
            eingabegruppe_addtop(t1_vk);
            // Each cost that has both an absolute and a per-m² value is printed as a pair: a
            // labelled € row tagged group_top and an unlabelled €/m² NBL row tagged group_bottom.
            // Both rows of a pair share the same first flag, and consecutive pairs alternate it.
            create_eingaberow(t1_vk, "Verwaltungskosten", inputdata.verwaltungskostenabsolut, "€", false, false, false, "group_top");
            create_eingaberow(t1_vk, "", inputdata.verwaltungskostenrelativ, "€/m² NBL", false, false, false, "group_bottom");
            create_eingaberow(t1_vk, "Städtebauliche Planung", inputdata.staedtebaulicheplanungkostenabsolut, "€", true, false, false, "group_top");
            create_eingaberow(t1_vk, "", inputdata.staedtebaulicheplanungkostenrelativ, "€/m² NBL", true, false, false, "group_bottom");
            create_eingaberow(t1_vk, "Ingenieursplanung", inputdata.ingenieursplanungkostenabsolut, "€", false, false, false, "group_top");
            create_eingaberow(t1_vk, "", inputdata.ingenieursplanungkostenrelativ, "€/m² NBL", false, false, false, "group_bottom");
            create_eingaberow(t1_vk, "Vermessungskosten", inputdata.vermessungskostenabsolut, "€", true, false, false, "group_top");
            create_eingaberow(t1_vk, "", inputdata.vermessungskostenrelativ, "€/m² NBL", true, false, false, "group_bottom");
            // The last three procedure costs have only an absolute value and are plain rows
            // without a group tag, continuing the alternation of the first flag.
            create_eingaberow(t1_vk, "Vorbereitende Gutachten", inputdata.vorbereitendegutachtenkosten, "€", false, false, false);
            create_eingaberow(t1_vk, "Flächennutzungsplan", inputdata.flaechennutzungsplankosten, "€", true, false, false);
            create_eingaberow(t1_vk, "Sonstige Kosten", inputdata.sonstigeverfahrenskosten, "€", false, false, false);
            eingabegruppe_addbottom(t1_vk);
            doc.Add(t1_vk);


            //Tabelle 6
            PdfPTable t1_uei = create_table_eingabegruppe("Umlagefähige Erschließungskosten (innere Erschließung)");
            eingabegruppe_addtop(t1_uei);
            // Inner development costs mix units (€/m², m and €), and only the first row sets the
            // third flag; the rest pass at most the first flag, alternating it.
            create_eingaberow(t1_uei, "Bau von Verkehrsanlagen inkl. Beleuchtung", inputdata.bauvonverkehrsanlagenkosten, "€/m²", false, false, true);
            create_eingaberow(t1_uei, "Entwässerung öffentlicher Flächen", inputdata.entwaesserungoeffentlicherflaechenkosten, "€/m²", true);
            create_eingaberow(t1_uei, "Öffentliche Grün- und Parkanlagen", inputdata.oeffentlichegruenundparkanlagenkosten, "€/m²");
            create_eingaberow(t1_uei, "Durchschnittlicher Abstand der Lichtpunkte", inputdata.durchschnittlicherabstandlichtpunkte, "m", true);
            create_eingaberow(t1_uei, "Weitere Verkehrsanlagen", inputdata.weitereverkehrsanlagenkosten, "€");
            create_eingaberow(t1_uei, "Durchschnittliche Straßenbreite", inputdata.durchschnittlichestrassenbreite, "m", true);
            create_eingaberow(t1_uei, "Immissions-/Lärmschutz", inputdata.immissionslaermschutzkosten, "€");
            create_eingaberow(t1_uei, "Sonstige Kosten der inneren Erschließung", inputdata.sonstigekosteninnereerschliessung, "€", true);
            eingabegruppe_addbottom(t1_uei);
            doc.Add(t1_uei);

            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");

            //Tabelle 7
            PdfPTable t1_neue = create_table_eingabegruppe("Nicht umlagefähige Erschließungskosten");
            eingabegruppe_addtop(t1_neue);
            // Total cost of reworking existing streets, its rate per running metre and the street
            // length form one group; all three are printed as stored, none is recomputed from the
            // others here.
            create_eingaberow(t1_neue, "Kosten Um- und Ausbau bestehender Straßen", inputdata.gesamtkostenumausbaubestehenderstrassen, "€", false, false, false, "group_top");
            create_eingaberow(t1_neue, "", inputdata.kostenumausbaubestehenderstrassenrelativ, "€/lfdm", false, false, false, "group_mid");
            create_eingaberow(t1_neue, "Länge um- und auszubauender Straßen", inputdata.laengeumauszubauenderstrassen, "m", false, false, false, "group_bottom");
            // The remaining external costs are single rows, again alternating the first flag.
            create_eingaberow(t1_neue, "Fläche benötigter Verkehrsanlagen außerhalb des Baugebiets", inputdata.bauvonverkehrsanlagenausserhalbflaeche, "m²", true);
            create_eingaberow(t1_neue, "Verkehrsanlagen", inputdata.verkehrsanlagenausserhalbkosten, "€");
            create_eingaberow(t1_neue, "Kinderspielplatz Herstellung", inputdata.kinderspielplatzherstellungskosten, "€/m²", true);
            create_eingaberow(t1_neue, "Sonderbauwerke für Entwässerung", inputdata.sonderbauwerkefuerentwaesserungkosten, "€");
            create_eingaberow(t1_neue, "Freilegung", inputdata.freilegungkosten, "€", true);
            create_eingaberow(t1_neue, "Sonstige Kosten", inputdata.sonstigekostenaeussereerschliessung, "€");
            eingabegruppe_addbottom(t1_neue);
            doc.Add(t1_neue);


            //Tabelle 8
            PdfPTable t1_ng = create_table_eingabegruppe("Netzgebundene Infrastruktur");
            eingabegruppe_addtop(t1_ng);
            // Water rows come first as one group (costs, controlling influence, municipal share),
            // followed by the same three-row group for wastewater with the opposite first flag.
            create_eingaberow(t1_ng, "(Wasser) Herstellungskosten", inputdata.wasserherstellungskosten, "€/lfdm", false, false, false, "group_top");
            create_eingaberow_multchoice(t1_ng, "(Wasser) Liegt ein beherrschender Einfluss auf den Betrieb vor?", inputdata.wasserbeherrschendereinfluss, opts_wasserbeherrschendereinfluss, false, false, true, "group_mid");
            // The share row shows the stored percentage unless the controlling-influence answer is
            // exactly "Ja"; then it prints k.A. (>50 %) instead. The comparison is case-sensitive
            // string equality, so any other answer, including null, keeps the stored share.
            string z1 = inputdata.wasseranteilkommune;
            if (inputdata.wasserbeherrschendereinfluss == "Ja") { z1 = "k.A. (>50 %)"; }
            create_eingaberow(t1_ng, "(Wasser) Welchen Anteil hält die Kommune an dem Betrieb?", z1, "%", false, false, false, "group_bottom");
            create_eingaberow(t1_ng, "(Abwasser) Herstellungskosten", inputdata.abwasserherstellungskosten, "€/lfdm", true, false, false, "group_top");
            create_eingaberow_multchoice(t1_ng, "(Abwasser) Liegt ein beherrschender Einfluss auf den Betrieb vor?", inputdata.abwasserbeherrschendereinfluss, opts_abwasserbeherrschendereinfluss, true, false, true, "group_mid");
            // Same substitution for wastewater, driven only by abwasserbeherrschendereinfluss and
            // independent of the water answer.
            string z2 = inputdata.abwasseranteilkommune;
            if (inputdata.abwasserbeherrschendereinfluss == "Ja") { z2 = "k.A. (>50 %)"; }
            create_eingaberow(t1_ng, "(Abwasser) Welchen Anteil hält die Kommune an dem Betrieb?", z2, "%", true, false, false, "group_bottom");
            eingabegruppe_addbottom(t1_ng);
            doc.Add(t1_ng);


            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");

            //Tabelle 9 
            PdfPTable t1_ag = create_table_eingabegruppe("Ausgleichsmaßnahmen");
            eingabegruppe_addtop(t1_ag);
            // Total compensation area and the part of it to be acquired are grouped; price and
            // one-off and running costs follow as single rows, all per m².
            create_eingaberow(t1_ag, "Größe der Kompensationsfläche", inputdata.groessederkompensationsflaeche, "m²", false, false, false, "group_top");
            create_eingaberow(t1_ag, "Davon zu erwerbende Fläche", inputdata.zuerwerbendekompensationsflaeche, "m²", false, false, false, "group_bottom");
            create_eingaberow(t1_ag, "Durchschnittlicher Grundstückspreis Kompensationsfläche", inputdata.grundstueckspreiskompensationsflaeche, "€/m²", true);
            create_eingaberow(t1_ag, "Einmalige Kosten der Ausgleichsmaßnahmen", inputdata.ausgleichsmassnahmeneinmaligekosten, "€/m²");
            create_eingaberow(t1_ag, "Laufende Kosten der Ausgleichsmaßnahmen", inputdata.ausgleichsmassnahmenlaufendekosten, "€/m²", true);
            eingabegruppe_addbottom(t1_ag);
            doc.Add(t1_ag);


            //Tabelle 10 
            PdfPTable t1_ki = create_table_eingabegruppe("Laufende Kosten der technischen Infrastruktur");
            eingabegruppe_addtop(t1_ki);
            // Running costs of technical infrastructure are single rows; here the first row
            // already sets the first flag to true.
            create_eingaberow(t1_ki, "Unterhalt der Verkehrsflächen", inputdata.unterhaltderverkehrsflaechenkosten, "€/m²", true);
            create_eingaberow(t1_ki, "Betrieb Beleuchtung", inputdata.betriebbeleuchtungkosten, "€/LP");
            create_eingaberow(t1_ki, "Reinigung / Winterdienst", inputdata.reinigungwinterdienstkosten, "€/m²", true);
            create_eingaberow(t1_ki, "Entwässerung öffentlicher Verkehrsflächen", inputdata.entwaesserungoeffentlicherverkehrsflaechenkosten, "€/m²");
            create_eingaberow(t1_ki, "Pflege öffentlicher Grünflächen", inputdata.pflegeoeffentlichergruenflaechenkosten, "€/m²", true);
            eingabegruppe_addbottom(t1_ki);
            doc.Add(t1_ki);


            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");


            //TAbelle 11: Grundstücksverkehr
            create_title(doc, "Grundstücksverkehr", false, true);
            // Hectare inputs are scaled to m² by 10000 to match the m² land transaction inputs;
            // for example 2.5 ha Bruttobauland becomes 25000 m². bb is also the divisor of every
            // percentage below.
            double bb = met.ToDouble(this.inputdata.bruttobauland) * 10000;
            double nb = met.ToDouble(this.inputdata.nettobauland) * 10000;
            // Share of net building land in gross building land, used to convert gross areas into
            // their net building land part. Example: 25000 m² gross and 18000 m² net give 0.72. If
            // Bruttobauland is zero the quota and the shares below are taken as 0.
            double strequote = bb != 0 ? nb / bb : 0;

            // dzugef is the area gained through reallocation and kgsb the municipal area before
            // the project; their sum kgsnu is the municipal area after reallocation, e.g. 5000 m²
            // + 1000 m² = 6000 m².
            double dzugef = met.ToDouble(this.inputdata.groessedurchumlegungzugefallenerflaechen);
            double kgsb = met.ToDouble(this.inputdata.groessekommunalerflaechenbeiprojektbeginn);
            double kgsnu = kgsb + dzugef;
            // qmek is the price per m² of the municipal land, used only for the total value gwGg.
            double qmek = met.ToDouble(this.inputdata.qmwerteingeworfenergrundstuecke);
            double gze = met.ToDouble(this.inputdata.groessezuerwerbenderflaeche);
            // qmze is a total, not a rate: purchase price per m² times the area to acquire, e.g.
            // 120 €/m² × 3000 m² = 360000 €.
            double qmze = met.ToDouble(this.inputdata.qmwertzuerwerbendergrundstuecke) * gze;

            // Net building land parts use the quota computed above; with 0.72, 5000 m² of
            // municipal land gives 3600 m² and 3000 m² to acquire gives 2160 m².
            double neblGG = kgsb * strequote;
            double neblZF = gze * strequote;
            // Total value of the municipal land, e.g. 5000 m² × 80 €/m² = 400000 €.
            double gwGg = kgsb * qmek;
            // Percentages of gross land, each guarded against bb being zero: with bb 25000 m²,
            // kgsb 5000 gives 20, kgsnu 6000 gives 24, and adding gze 3000 gives 36 for prozkD.
            double prozkA = bb != 0 ? (kgsb / bb) * 100 : 0;
            double prozkB = bb != 0 ? (kgsnu / bb) * 100 : 0;
            // A total purchase value of zero or less is printed as 0; only qmze is clamped, gze
            // and the percentages that use it are unchanged.
            if (qmze <= 0) { qmze = 0; }
            double prozkD = bb != 0 ? ((kgsnu + gze) / bb) * 100 : 0;
            // Municipal net building land is the reallocated area plus the two net shares, e.g.
            // 1000 + 3600 + 2160 = 6760 m²; dzugef enters without the quota.
            double nebl_dkk = dzugef + neblGG + neblZF;


            PdfPTable t1_gvArb = create_table_eingabegruppe("Eingabe Grundstücksverkehr");
            eingabegruppe_addtop(t1_gvArb);
            // The choice whether land reallocation is needed opens the first group of the land
            // transaction table.
            create_eingaberow_multchoice(t1_gvArb, "Ist ein Bodenordnungsverfahren notwendig?", inputdata.bodenordnungsverfahren, opts_bodenordnungsverfahren, false, false, false, "group_top");

            // Reallocation fields are copied into display strings so they can be blanked: when the
            // answer is exactly "Nein" they print as ---. Only the printed text changes; dzugef
            // was already parsed from the same field and still feeds kgsnu, prozkB, prozkD and
            // nebl_dkk, and the informational table below prints the stored value.
            String uggk = inputdata.umlegungskosten;
            String ugcf = inputdata.umlegungsvorteile;
            String uczf = inputdata.groessedurchumlegungzugefallenerflaechen;
            if (inputdata.bodenordnungsverfahren == "Nein")
            {
                uggk = "---";
                ugcf = "---";
                uczf = "---";
            }

            create_eingaberow(t1_gvArb, "Umlegungskosten", uggk, "€", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Umlegungsvorteile", ugcf, "€", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Durch Umlegung zugefallene Flächen NBL", uczf, "m²", false, false, true, "group_bottom");

            // Municipal land group: stored area and price per m² as entered, then the computed
            // total gwGg, which like all derived doubles is turned into its display string by
            // met.datenaufbereitung_double.
            create_eingaberow(t1_gvArb, "Größe anderer kommunaler Flächen vor Projektbeginn (BBL)", inputdata.groessekommunalerflaechenbeiprojektbeginn, "m²", true, false, true, "group_top");
            create_eingaberow(t1_gvArb, "m²-Wert kommunaler Grundstücke", inputdata.qmwerteingeworfenergrundstuecke, "€/m²", true, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Gesamtwert kommunaler Grundstücke", met.datenaufbereitung_double(gwGg), "€", true, false, false, "group_bottom");

            // Percentage group: share before the project and after reallocation, then area and
            // price to acquire with the computed total qmze, ending with the share after
            // reallocation and purchase.
            create_eingaberow(t1_gvArb, "Kommunaler Flächenanteil (BBL) vor Projektbeginn", met.datenaufbereitung_double(prozkA), "% BBL", false, false, false, "group_top");
            create_eingaberow(t1_gvArb, "Kommunaler Flächenanteil (BBL) nach Umlegung", met.datenaufbereitung_double(prozkB), "% BBL", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Größe zu erwerbender Fläche", inputdata.groessezuerwerbenderflaeche, "m²", false, false, true, "group_mid");
            create_eingaberow(t1_gvArb, "m²-Kaufpreis zu erwerbender Grundstücke", inputdata.qmwertzuerwerbendergrundstuecke, "€/m²", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Gesamtwert zu erwerbender Grundstücke", met.datenaufbereitung_double(qmze), "€", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Kommunaler Flächenanteil (BBL) nach Umlegung und Erwerb", met.datenaufbereitung_double(prozkD), "% BBL", false, false, false, "group_bottom");           
            // The expected sale price stands alone between the percentage group and the purchase
            // obligation group.
            create_eingaberow(t1_gvArb, "Zu erwartender Verkaufspreis pro m² NBL", inputdata.zuerwartenderverkaufspreisproqm, "€/m²", true, false, true);

            create_eingaberow_multchoice(t1_gvArb, "Wird in einem städtebaulichen Vertrag eine Ankaufsverpflichtung der Grundstücke durch die Kommune vereinbart?", inputdata.ankaufsverpflichtung, opts_ankaufsverpflichtung, false, false, false, "group_top");
            // Follow-up answers on the purchase obligation print as --- when the answer is exactly
            // "Nein"; any other answer, including null, shows the stored years and price.
            String aawjv = inputdata.ankaufsverpflichtungnachwievielenjahren;
            String awwp = inputdata.ankaufsverpflichtungpreis;
            if (inputdata.ankaufsverpflichtung == "Nein")
            {
                aawjv = "---";
                awwp = "---";
            }
            create_eingaberow(t1_gvArb, "Nach wie vielen Jahren (ab Aufsiedlungsbeginn)?", aawjv, "Jahr(e)", false, false, false, "group_mid");
            create_eingaberow(t1_gvArb, "Zu welchem Preis (pro m²)?", awwp, "€/m²", false, false, false, "group_bottom");
            eingabegruppe_addbottom(t1_gvArb);
            doc.Add(t1_gvArb);

            // Informational table showing how the municipal net building land is composed: the
            // three grouped rows are the parts summed into nebl_dkk, which is printed last as a
            // single row.
            PdfPTable t1_gvNA = create_table_eingabegruppe("Grundstücksverkehr Nachrichtlich");
            eingabegruppe_addtop(t1_gvNA);
            create_eingaberow(t1_gvNA, "Durch Umlegung zugefallene Flächen (NBL)", inputdata.groessedurchumlegungzugefallenerflaechen, "m²", false, false, false, "group_top");
            create_eingaberow(t1_gvNA, "NBL-Anteil eingeworfener Flächen", met.datenaufbereitung_double(neblGG), "m²", false, false, false, "group_mid");
            create_eingaberow(t1_gvNA, "NBL-Anteil zu erwerbender Flächen", met.datenaufbereitung_double(neblZF), "m²", false, false, false, "group_bottom");
            create_eingaberow(t1_gvNA, "Nettobauland (NBL) in kommunalem Eigentum", met.datenaufbereitung_double(nebl_dkk), "m²", true);
            eingabegruppe_addbottom(t1_gvNA);
            doc.Add(t1_gvNA);

            //Seitenumbruch
            create_newpage(doc, "Eingaben zum Baugebiet");

            //TAbelle 12: Abschreibungszeiträume
            create_title(doc, "Abschreibungszeiträume", false, true);
            // Depreciation periods in years, one row per asset type, all passing true as the
            // second flag while the first flag alternates.
            PdfPTable t1_abs = create_table_eingabegruppe("Abschreibungszeiträume der technischen Infrastruktur");
            eingabegruppe_addtop(t1_abs);
            create_eingaberow(t1_abs, "Straßen", inputdata.abschreibungstrassen, "Jahre", false, true);
            create_eingaberow(t1_abs, "Beleuchtung", inputdata.abschreibungbeleuchtung, "Jahre", true, true);
            create_eingaberow(t1_abs, "Entwässerungsanlagen", inputdata.abschreibungentwaesserungsanlagen, "Jahre", false, true);
            create_eingaberow(t1_abs, "Sonstige Erschließungsanlagen", inputdata.abschreibungsonstigeerschliessungsanlagen, "Jahre", true, true);
            create_eingaberow(t1_abs, "Grünanlagen", inputdata.abschreibunggruenanlagen, "Jahre", false, true);
            create_eingaberow(t1_abs, "Kinderspielplatz", inputdata.abschreibungkinderspielplatz, "Jahre", true, true);
            create_eingaberow(t1_abs, "Wasserleitungen", inputdata.abschreibungwasserleitungen, "Jahre", false, true);
            create_eingaberow(t1_abs, "Abwasserkanal", inputdata.abschreibungabwasserkanal, "Jahre", true, true);
            create_eingaberow(t1_abs, "Sonderbauwerke", inputdata.abschreibungsonderbauwerke, "Jahre", false, true);
            create_eingaberow(t1_abs, "Gebäude, teilmassiv", inputdata.abschreibunggebaeudeteilmassiv, "Jahre", true, true);
            create_eingaberow(t1_abs, "Ökologischer Ausgleich", inputdata.abschreibungoekologischerausgleich, "Jahre", false, true);
            eingabegruppe_addbottom(t1_abs);
            doc.Add(t1_abs);
        }


        /// <summary>
        /// Appends the social infrastructure page: one table each for crèche, kindergarten and
        /// primary school, all after a single page break. The three tables use the same row layout,
        /// flags and group tags and differ only in the inputdata fields, some labels and the group
        /// size unit.
        /// </summary>
        private void create_eingaben_sozialeinfrastruktur(Document doc)
        {
            //Seitenumbruch
            create_newpage(doc, "Eingaben zur sozialen Infrastruktur");
            create_title(doc, "Eingaben zur sozialen Infrastruktur");


            //Tabelle 13
            PdfPTable t1_kk = create_table_eingabegruppe("Kinderkrippe (0 bis 2 Jahre)");
            eingabegruppe_addtop(t1_kk);
            // Capacity stands alone; expansion cost per child and one-off funding form one group,
            // annual operating cost and annual funding per child a second group, and group size
            // closes the table.
            create_eingaberow(t1_kk, "Verfügbare Aufnahmekapazität", inputdata.kinderkrippe_verfuegbarekapazitaet, "Kinder");
            create_eingaberow(t1_kk, "Kostenansatz für Erweiterungsmaßnahmen pro Kind", inputdata.kinderkrippe_kostenansatzerweiterungsmassnahmenprokind, "€/Kind", true, false, true, "group_top");
            create_eingaberow(t1_kk, "Einmalige Förderungen für den Bau insgesamt", inputdata.kinderkrippe_einmaligefoerderungen, "€", true, false, false, "group_bottom");
            create_eingaberow(t1_kk, "Jährliche Betriebskosten pro Kind", inputdata.kinderkrippe_betriebskostenprokind, "€/Kind", false, true, true, "group_top");
            create_eingaberow(t1_kk, "Höhe der jährlichen (Landes-)Förderung pro Kind", inputdata.kinderkrippe_jaehrlichefoerderungprokind, "€/Kind", false, false, false, "group_bottom");
            create_eingaberow(t1_kk, "Kinderkrippe Gruppengröße", inputdata.kinderkrippe_gruppengroesse, "Kdr/Grp", true);
            eingabegruppe_addbottom(t1_kk);
            doc.Add(t1_kk);


            //Tabelle 14
            PdfPTable t1_ki = create_table_eingabegruppe("Kindergarten (3 bis 5 Jahre)");
            eingabegruppe_addtop(t1_ki);
            // Kindergarten rows mirror the crèche table row for row, reading the kiga_ fields.
            create_eingaberow(t1_ki, "Verfügbare Aufnahmekapazität", inputdata.kiga_verfuegbarekapazitaet, "Kinder");
            create_eingaberow(t1_ki, "Kostenansatz für Erweiterungsmaßnahmen pro Kind", inputdata.kiga_kostenansatzerweiterungsmassnahmenprokind, "€/Kind", true, false, true, "group_top");
            create_eingaberow(t1_ki, "Einmalige Förderungen für den Bau insgesamt", inputdata.kiga_einmaligefoerderungen, "€", true, false, false, "group_bottom");
            create_eingaberow(t1_ki, "Jährliche Betriebskosten pro Kind", inputdata.kiga_betriebskostenprokind, "€/Kind", false, true, true, "group_top");
            create_eingaberow(t1_ki, "Höhe der jährlichen (Landes-)Förderung pro Kind", inputdata.kiga_jaehrlichefoerderungprokind, "€/Kind", false, false, false, "group_bottom");
            create_eingaberow(t1_ki, "Kindergarten Gruppengröße", inputdata.kiga_gruppengroesse, "Kdr/Grp", true);
            eingabegruppe_addbottom(t1_ki);
            doc.Add(t1_ki);

            //Tabelle 15
            PdfPTable t1_gs = create_table_eingabegruppe("Grundschule");
            eingabegruppe_addtop(t1_gs);
            create_eingaberow(t1_gs, "Verfügbare Aufnahmekapazität", inputdata.grundschule_verfuegbarekapazitaet, "Kinder");
            create_eingaberow(t1_gs, "Kostenansatz für Erweiterungsmaßnahmen pro Kind", inputdata.grundschule_kostenansatzerweiterungsmassnahmenprokind, "€/Kind", true, false, true, "group_top");
            // For the primary school, one-off and annual funding rows carry school-specific labels
            // but read the same kind of fields as the tables above.
            create_eingaberow(t1_gs, "Schulbauförderung durch das Land insgesamt", inputdata.grundschule_einmaligefoerderungen, "€", true, false, false, "group_bottom");
            create_eingaberow(t1_gs, "Jährliche Betriebskosten pro Kind", inputdata.grundschule_betriebskostenprokind, "€/Kind", false, true, true, "group_top");
            create_eingaberow(t1_gs, "Jährliche Förderungen pro Kind", inputdata.grundschule_jaehrlichefoerderungprokind, "€/Kind", false, false, false, "group_bottom");
            // Class size is read from grundschule_gruppengroesse and printed with the unit Kdr/Kl.
            // instead of Kdr/Grp.
            create_eingaberow(t1_gs, "Grundschule Klassengröße", inputdata.grundschule_gruppengroesse, "Kdr/Kl.", true);
            eingabegruppe_addbottom(t1_gs);
            doc.Add(t1_gs);

        }
    }
}
