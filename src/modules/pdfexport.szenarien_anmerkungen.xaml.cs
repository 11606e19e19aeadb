/*
 * Writes two sections of the PDF export into the iTextSharp Document passed in: the input pages
 * for each scenario and the page of user remarks. Both methods read their values from the shared
 * inputdata object and emit everything through the class's create_* helpers. doc.Add only accepts
 * content while the Document is open. create_eingaben_szenarien writes scenarios A, B and C in
 * turn. Each gets a parameter table and then one table each for Kinderkrippe, Kindergarten and
 * Grundschule; expansion detail rows and a computed balance appear only when expansion was
 * answered "Ja". create_anmerkungen adds one page and prints each non-empty remark under its own
 * heading.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Forms.DataVisualization.Charting;

using System.Windows.Forms.DataVisualization.Charting.ChartTypes;

using Microsoft.Win32;


using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;


namespace folgekostenrechner.modules
{
    public partial class pdfexport : Window
    {
        /// <summary>
        /// Writes the scenario blocks in the fixed order A, B, C. Each block repeats the same
        /// layout and swaps only the a_/b_/c_ input fields, so a change to one block's rows has to
        /// be copied into the other two to keep the three pages parallel.
        /// </summary>
        private void create_eingaben_szenarien(Document doc)
        {
            #region szenario A

            //Szenario A Parameter
            create_newpage(doc, "Eingaben zu Szenario A", "");
            // The same heading text goes to create_newpage and create_title. create_newpage runs
            // first, so the title and the tables below follow whatever it sets up for this
            // section.
            create_title(doc, "Eingaben zu Szenario A", false, false);
            // Each input group is a separate PdfPTable built in a fixed order:
            // create_table_eingabegruppe with the group caption, eingabegruppe_addtop, the rows,
            // eingabegruppe_addbottom, and finally doc.Add.
            PdfPTable tca_parameter = create_table_eingabegruppe("Szenario A Parameter");
            eingabegruppe_addtop(tca_parameter);
            // Plain rows get the raw inputdata string and its unit label. The three boolean flags,
            // the style string and the trailing 1 vary from row to row and are interpreted inside
            // create_eingaberow.
            create_eingaberow(tca_parameter, "Binnenzuzugsquote", inputdata.a_binnenzuzugsquote, "%", false, false, true, "none", 1);
            create_eingaberow(tca_parameter, "Auslastungsgrad zum Ende des Betrachtungszeitraums", inputdata.a_auslastungsgradzumende, "%", true, false, true, "none", 1);
            create_eingaberow(tca_parameter, "Nach wieviel Jahren ist die Auslastung maximal?", inputdata.a_aufsiedlungmaximal, "Jahre", false, true, true, "none", 1);
            // The multiple-choice row takes the stored answer plus the option list
            // opts_aufsiedlungsverlauf, which the B and C parameter tables use as well.
            create_eingaberow_multchoice(tca_parameter, "Aufsiedlungsverlauf", inputdata.a_aufsiedlungsverlauf, opts_aufsiedlungsverlauf, true, true, false, "none");
            eingabegruppe_addbottom(tca_parameter);
            // doc.Add comes only after the closing rows because iTextSharp lays out a PdfPTable
            // when it is added; rows appended after this call would not reach the PDF.
            doc.Add(tca_parameter);

            //Auswirkungen Kinderkrippe
            PdfPTable tca_kinderkrippe = create_table_eingabegruppe("Auswirkungen Kinderkrippe");
            eingabegruppe_addtop(tca_kinderkrippe);
            // The style markers come in runs. The capacity row opens with group_top and the yes/no
            // row closes with group_bottom. The optional detail rows below form a second run that
            // goes from group_top through group_mid to group_bottom.
            create_eingaberow(tca_kinderkrippe, "Mangelnde Kapazität Kinderkrippe", inputdata.a_kinderkrippe_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            // Uses opts_ausbauvornehmen, the same option list used by every expansion question in
            // all three scenarios.
            create_eingaberow_multchoice(tca_kinderkrippe, "Soll ein Ausbau vorgenommen werden?", inputdata.a_kinderkrippe_ausbau, opts_ausbauvornehmen,false,false,true,"group_bottom");
            // Exact, case-sensitive comparison with "Ja". Any other stored answer, including a
            // differently cased one, leaves the table with only the capacity row and the yes/no
            // row.
            if (inputdata.a_kinderkrippe_ausbau == "Ja")
            {
                create_eingaberow(tca_kinderkrippe, "Anzahl der neuen Kinderkrippe-Gruppen", inputdata.a_kinderkrippe_anzahlgruppen,"Gruppen",true,false,false,"group_top",1);
                create_eingaberow(tca_kinderkrippe, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                // The one-time subsidy field has no scenario prefix. Scenarios A, B and C
                // therefore all print the same subsidy figure, while the cost estimate differs per
                // scenario.
                create_eingaberow(tca_kinderkrippe, "Einmalige Förderungen", inputdata.kinderkrippe_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // The balance is not read from inputdata. It is derived here as subsidies minus
                // cost and then formatted by analyse.datenaufbereitung_double with its flag set to
                // true. Example: if the two fields convert to 50000 and 200000, the formatter
                // receives -150000, so a remaining municipal burden shows as a negative amount.
                string saldo_a_kinderkrippe = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kinderkrippe_einmaligefoerderungen) - analyse.ToDouble(inputdata.a_kinderkrippe_kostenansatzerweiterungsmassnahmen),true);
                // Closes the detail run that the group_top count row opened.
                create_eingaberow(tca_kinderkrippe, "Saldo (kommunale Belastung)", saldo_a_kinderkrippe, "€", true, false, false, "group_bottom",1);
            }
            // The closing call runs whether or not the detail rows were added, so the table is
            // finished the same way in both branches.
            eingabegruppe_addbottom(tca_kinderkrippe);
            doc.Add(tca_kinderkrippe);


            //Auswirkungen Kindergarten
            PdfPTable tca_kiga = create_table_eingabegruppe("Auswirkungen Kindergarten");
            eingabegruppe_addtop(tca_kiga);
            create_eingaberow(tca_kiga, "Mangelnde Kapazität Kindergarten", inputdata.a_kiga_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tca_kiga, "Soll ein Ausbau vorgenommen werden?", inputdata.a_kiga_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // Same branching rule as the Kinderkrippe table: detail rows appear only when the
            // Kindergarten answer is exactly "Ja".
            if (inputdata.a_kiga_ausbau == "Ja")
            {
                create_eingaberow(tca_kiga, "Anzahl der neuen Kindergarten-Gruppen", inputdata.a_kiga_anzahlgruppen, "Gruppen", true, false, false, "group_top",1);
                create_eingaberow(tca_kiga, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.a_kiga_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tca_kiga, "Einmalige Förderungen", inputdata.kiga_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // Same balance rule, using the shared kiga_einmaligefoerderungen and scenario A's
                // Kindergarten cost estimate.
                string saldo_a_kiga = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kiga_einmaligefoerderungen) - analyse.ToDouble(inputdata.a_kiga_kostenansatzerweiterungsmassnahmen),true);
                create_eingaberow(tca_kiga, "Saldo (kommunale Belastung)", saldo_a_kiga, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tca_kiga);
            doc.Add(tca_kiga);

            //Auswirkungen Grundschule
            PdfPTable tca_gs = create_table_eingabegruppe("Auswirkungen Grundschule");
            eingabegruppe_addtop(tca_gs);
            create_eingaberow(tca_gs, "Mangelnde Kapazität Grundschule", inputdata.a_grundschule_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tca_gs, "Soll ein Ausbau vorgenommen werden?", inputdata.a_grundschule_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // Same branching rule for the school table, checked against a_grundschule_ausbau.
            if (inputdata.a_grundschule_ausbau == "Ja")
            {
                // The row is labelled in Klassen but reads the field named
                // a_grundschule_anzahlgruppen.
                create_eingaberow(tca_gs, "Anzahl der neuen Grundschulklassen", inputdata.a_grundschule_anzahlgruppen, "Klassen", true, false, false, "group_top",1);
                create_eingaberow(tca_gs, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tca_gs, "Einmalige Förderungen", inputdata.grundschule_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // Balance for the school extension: the shared grundschule subsidy minus scenario
                // A's cost estimate, formatted the same way as the other balances.
                string saldo_a_gs = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.grundschule_einmaligefoerderungen) - analyse.ToDouble(inputdata.a_grundschule_kostenansatzerweiterungsmassnahmen),true );
                create_eingaberow(tca_gs, "Saldo (kommunale Belastung)", saldo_a_gs, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tca_gs);
            doc.Add(tca_gs);

            #endregion

            #region szenario B

            //Szenario B Parameter
            create_newpage(doc, "Eingaben zu Szenario B", "");
            // Scenario B repeats scenario A's layout row for row and reads the b_ fields instead.
            create_title(doc, "Eingaben zu Szenario B", false, false);
            PdfPTable tcb_parameter = create_table_eingabegruppe("Szenario B Parameter");
            eingabegruppe_addtop(tcb_parameter);
            create_eingaberow(tcb_parameter, "Binnenzuzugsquote", inputdata.b_binnenzuzugsquote, "%", false, false, true, "none", 1);
            create_eingaberow(tcb_parameter, "Auslastungsgrad zum Ende des Betrachtungszeitraums", inputdata.b_auslastungsgradzumende, "%", true, false, true, "none", 1);
            create_eingaberow(tcb_parameter, "Nach wieviel Jahren ist die Auslastung maximal?", inputdata.b_aufsiedlungmaximal, "Jahre", false, true, true, "none", 1);
            // Same option list as scenario A, so all three scenarios offer the same choices for
            // Aufsiedlungsverlauf.
            create_eingaberow_multchoice(tcb_parameter, "Aufsiedlungsverlauf", inputdata.b_aufsiedlungsverlauf, opts_aufsiedlungsverlauf, true, true, false, "none");
            eingabegruppe_addbottom(tcb_parameter);
            doc.Add(tcb_parameter);

            //Auswirkungen Kinderkrippe
            PdfPTable tcb_kinderkrippe = create_table_eingabegruppe("Auswirkungen Kinderkrippe");
            eingabegruppe_addtop(tcb_kinderkrippe);
            create_eingaberow(tcb_kinderkrippe, "Mangelnde Kapazität Kinderkrippe", inputdata.b_kinderkrippe_mangelndekapazitaet, "Kinder", false, false, false, "group_top", 1);
            create_eingaberow_multchoice(tcb_kinderkrippe, "Soll ein Ausbau vorgenommen werden?", inputdata.b_kinderkrippe_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // The b_ answer decides on its own whether scenario B shows detail rows; the answers
            // for A and C do not affect it.
            if (inputdata.b_kinderkrippe_ausbau == "Ja")
            {
                create_eingaberow(tcb_kinderkrippe, "Anzahl der neuen Kinderkrippe-Gruppen", inputdata.b_kinderkrippe_anzahlgruppen,"Gruppen",true,false,false,"group_top",1);
                create_eingaberow(tcb_kinderkrippe, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                // Same unprefixed subsidy field as in scenario A, so only the cost side of the
                // balance changes between scenarios.
                create_eingaberow(tcb_kinderkrippe, "Einmalige Förderungen", inputdata.kinderkrippe_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // Subsidies minus scenario B's cost estimate; with equal inputs this yields the
                // same amount as scenario A only if both cost fields hold the same value.
                string saldo_b_kinderkrippe = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kinderkrippe_einmaligefoerderungen) - analyse.ToDouble(inputdata.b_kinderkrippe_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcb_kinderkrippe, "Saldo (kommunale Belastung)", saldo_b_kinderkrippe, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tcb_kinderkrippe);
            doc.Add(tcb_kinderkrippe);
            

            //Auswirkungen Kindergarten
            PdfPTable tcb_kiga = create_table_eingabegruppe("Auswirkungen Kindergarten");
            eingabegruppe_addtop(tcb_kiga);
            create_eingaberow(tcb_kiga, "Mangelnde Kapazität Kindergarten", inputdata.b_kiga_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tcb_kiga, "Soll ein Ausbau vorgenommen werden?", inputdata.b_kiga_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // Kindergarten detail rows for scenario B depend only on b_kiga_ausbau.
            if (inputdata.b_kiga_ausbau == "Ja")
            {
                create_eingaberow(tcb_kiga, "Anzahl der neuen Kindergarten-Gruppen", inputdata.b_kiga_anzahlgruppen, "Gruppen", true, false, false, "group_top",1);
                create_eingaberow(tcb_kiga, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.b_kiga_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tcb_kiga, "Einmalige Förderungen", inputdata.kiga_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                string saldo_b_kiga = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kiga_einmaligefoerderungen) - analyse.ToDouble(inputdata.b_kiga_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcb_kiga, "Saldo (kommunale Belastung)", saldo_b_kiga, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tcb_kiga);
            doc.Add(tcb_kiga);

            //Auswirkungen Grundschule
            PdfPTable tcb_gs = create_table_eingabegruppe("Auswirkungen Grundschule");
            eingabegruppe_addtop(tcb_gs);
            create_eingaberow(tcb_gs, "Mangelnde Kapazität Grundschule", inputdata.b_grundschule_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tcb_gs, "Soll ein Ausbau vorgenommen werden?", inputdata.b_grundschule_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // School detail rows for scenario B depend only on b_grundschule_ausbau.
            if (inputdata.b_grundschule_ausbau == "Ja")
            {
                create_eingaberow(tcb_gs, "Anzahl der neuen Grundschulklassen", inputdata.b_grundschule_anzahlgruppen, "Klassen", true, false, false, "group_top",1);
                create_eingaberow(tcb_gs, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tcb_gs, "Einmalige Förderungen", inputdata.grundschule_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                string saldo_b_gs = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.grundschule_einmaligefoerderungen) - analyse.ToDouble(inputdata.b_grundschule_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcb_gs, "Saldo (kommunale Belastung)", saldo_b_gs, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tcb_gs);
            doc.Add(tcb_gs);

            #endregion

            #region szenario C

            //Szenario C Parameter
            create_newpage(doc, "Eingaben zu Szenario C", "");
            // Scenario C uses the same layout with the c_ fields and is the last block this method
            // writes.
            create_title(doc, "Eingaben zu Szenario C", false, false);
            PdfPTable tcc_parameter = create_table_eingabegruppe("Szenario C Parameter");
            eingabegruppe_addtop(tcc_parameter);
            create_eingaberow(tcc_parameter, "Binnenzuzugsquote", inputdata.c_binnenzuzugsquote, "%", false, false, true, "none",1);
            create_eingaberow(tcc_parameter, "Auslastungsgrad zum Ende des Betrachtungszeitraums", inputdata.c_auslastungsgradzumende, "%", true, false, true, "none",1);
            create_eingaberow(tcc_parameter, "Nach wieviel Jahren ist die Auslastung maximal?", inputdata.c_aufsiedlungmaximal, "Jahre", false, true, true, "none",1);
            create_eingaberow_multchoice(tcc_parameter, "Aufsiedlungsverlauf", inputdata.c_aufsiedlungsverlauf, opts_aufsiedlungsverlauf, true, true, false, "none");
            eingabegruppe_addbottom(tcc_parameter);
            doc.Add(tcc_parameter);

            //Auswirkungen Kinderkrippe
            PdfPTable tcc_kinderkrippe = create_table_eingabegruppe("Auswirkungen Kinderkrippe");
            eingabegruppe_addtop(tcc_kinderkrippe);
            create_eingaberow(tcc_kinderkrippe, "Mangelnde Kapazität Kinderkrippe", inputdata.c_kinderkrippe_mangelndekapazitaet, "Kinder", false, false, false, "group_top", 1);
            create_eingaberow_multchoice(tcc_kinderkrippe, "Soll ein Ausbau vorgenommen werden?", inputdata.c_kinderkrippe_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // Kinderkrippe detail rows for scenario C depend only on c_kinderkrippe_ausbau.
            if (inputdata.c_kinderkrippe_ausbau == "Ja")
            {
                create_eingaberow(tcc_kinderkrippe, "Anzahl der neuen Kinderkrippe-Gruppen", inputdata.c_kinderkrippe_anzahlgruppen,"Gruppen",true,false,false,"group_top",1);
                create_eingaberow(tcc_kinderkrippe, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tcc_kinderkrippe, "Einmalige Förderungen", inputdata.kinderkrippe_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // Shared subsidy minus scenario C's own Kinderkrippe cost estimate.
                string saldo_c_kinderkrippe = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kinderkrippe_einmaligefoerderungen) - analyse.ToDouble(inputdata.c_kinderkrippe_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcc_kinderkrippe, "Saldo (kommunale Belastung)", saldo_c_kinderkrippe, "€", true, false, false, "group_bottom",1);
            } 
            eingabegruppe_addbottom(tcc_kinderkrippe);
            doc.Add(tcc_kinderkrippe);


            //Auswirkungen Kindergarten
            PdfPTable tcc_kiga = create_table_eingabegruppe("Auswirkungen Kindergarten");
            eingabegruppe_addtop(tcc_kiga);
            create_eingaberow(tcc_kiga, "Mangelnde Kapazität Kindergarten", inputdata.c_kiga_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tcc_kiga, "Soll ein Ausbau vorgenommen werden?", inputdata.c_kiga_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // Kindergarten detail rows for scenario C depend only on c_kiga_ausbau.
            if (inputdata.c_kiga_ausbau == "Ja")
            {
                create_eingaberow(tcc_kiga, "Anzahl der neuen Kindergarten-Gruppen", inputdata.c_kiga_anzahlgruppen, "Gruppen",true,false,false,"group_top",1);
                create_eingaberow(tcc_kiga, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.c_kiga_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tcc_kiga, "Einmalige Förderungen", inputdata.kiga_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                string saldo_c_kiga = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.kiga_einmaligefoerderungen) - analyse.ToDouble(inputdata.c_kiga_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcc_kiga, "Saldo (kommunale Belastung)", saldo_c_kiga, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tcc_kiga);
            doc.Add(tcc_kiga);

            //Auswirkungen Grundschule
            PdfPTable tcc_gs = create_table_eingabegruppe("Auswirkungen Grundschule");
            eingabegruppe_addtop(tcc_gs);
            create_eingaberow(tcc_gs, "Mangelnde Kapazität Grundschule", inputdata.c_grundschule_mangelndekapazitaet, "Kinder", false, false, false, "group_top",1);
            create_eingaberow_multchoice(tcc_gs, "Soll ein Ausbau vorgenommen werden?", inputdata.c_grundschule_ausbau, opts_ausbauvornehmen, false, false, true, "group_bottom");
            // School detail rows for scenario C depend only on c_grundschule_ausbau.
            if (inputdata.c_grundschule_ausbau == "Ja")
            {
                create_eingaberow(tcc_gs, "Anzahl der neuen Grundschulklassen", inputdata.c_grundschule_anzahlgruppen, "Klassen", true, false, false, "group_top",1);
                create_eingaberow(tcc_gs, "Kostenansatz für Erweiterungsmaßnahmen", inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen, "€", true, false, false, "group_mid",1);
                create_eingaberow(tcc_gs, "Einmalige Förderungen", inputdata.grundschule_einmaligefoerderungen, "€", true, false, false, "group_mid",1);
                // Shared school subsidy minus scenario C's cost estimate.
                string saldo_c_gs = analyse.datenaufbereitung_double(analyse.ToDouble(inputdata.grundschule_einmaligefoerderungen) - analyse.ToDouble(inputdata.c_grundschule_kostenansatzerweiterungsmassnahmen), true);
                create_eingaberow(tcc_gs, "Saldo (kommunale Belastung)", saldo_c_gs, "€", true, false, false, "group_bottom",1);
            }
            eingabegruppe_addbottom(tcc_gs);
            doc.Add(tcc_gs);

            #endregion
        }

        /// <summary>
        /// Writes the remarks page. After the page setup and the main title come six optional
        /// sections in a fixed order: municipality, building area, land transactions, then
        /// scenarios A, B and C. If all six texts are empty strings, the page holds only the title.
        /// </summary>
        private void create_anmerkungen(Document doc)
        {
            create_newpage(doc,"Anmerkungen des Programmbenutzers","");
            create_title(doc, "Anmerkungen des Programmbenutzers", false, false);
            // A heading is written only together with its text, so no section heading appears
            // without a body.
            if (inputdata.anmerkungenkommune != "")
            {
                // Sub-headings pass true, true to create_title, where the page title passed false,
                // false; create_title interprets the flags.
                create_title(doc, "Anmerkungen zu den Kommune-Eingaben", true, true);
                // The remark text goes to create_paragraph exactly as entered, with its flag set
                // to true.
                create_paragraph(doc,inputdata.anmerkungenkommune,true); 
            }
            if (inputdata.anmerkungenbaugebiet != "")
            {
                create_title(doc, "Anmerkungen zu den Baugebiet-Eingaben", true, true);
                create_paragraph(doc, inputdata.anmerkungenbaugebiet, true); 
            }
            // The land-transaction remarks come after the two general sections and before the
            // scenario remarks.
            if(inputdata.anmerkungenbaugebietgrundstuecksverkehr != ""){
                create_title(doc, "Anmerkungen zum Grundstücksverkehr", true, true);
                create_paragraph(doc, inputdata.anmerkungenbaugebietgrundstuecksverkehr, true);
            }
            // The scenario remarks come last, in A, B, C order, matching the order of the input
            // pages.
            if (inputdata.a_anmerkungenszenarien != "")
            {
                create_title(doc, "Anmerkungen zu Szenario A", true, true);
                create_paragraph(doc, inputdata.a_anmerkungenszenarien, true);
            }
            // Checked on its own, independent of whether scenario A had remarks.
            if(inputdata.b_anmerkungenszenarien != "" ){
                create_title(doc, "Anmerkungen zu Szenario B", true, true);
                create_paragraph(doc, inputdata.b_anmerkungenszenarien, true);
            }
            // Last optional section; nothing is added to the Document after it.
            if(inputdata.c_anmerkungenszenarien != ""){
                create_title(doc, "Anmerkungen zu Szenario C", true, true);
                create_paragraph(doc, inputdata.c_anmerkungenszenarien, true);
            }



        }


	}
}
