/*
 * Drives navigation between the tool's modules in the main window and runs the analysis. Each
 * navigation handler calls navigation_animation, then sets which side panels are shown: info text,
 * suggestion box, validation message, legend, version text and font-size slider. The analysis page
 * checks each module's valueschanged flag. If any input changed, it first checks the mandatory
 * fields, then computes scenarios a, b and c on the background worker, and the completion handler
 * fills and shows the results. lbl_inv_selected_sub and lbl_inv_selected hold the names of the
 * highlighted submenu and main menu labels, which changesubmenuselection and onresize read back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Windows.Threading;
using folgekostenrechner.modules;



namespace folgekostenrechner
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region menunavigation
   
        /// <summary>
        /// Opens the scenario module, marks the submenu label of its current tab, and recalculates
        /// the social infrastructure values for all three scenarios.
        /// </summary>
        public void navigation_szenarien(object sender, EventArgs e)
        {
            this.navigation_animation(sender, e);
            
            // Index 0 maps to the info tab and indices 1 to 3 each map to one scenario tab; any
            // other index keeps this info-tab default.
            String selecttab = modulszenarien.tab_info.Name;
            if(modulszenarien.tbctrl_szenarien.SelectedIndex==3)
            {selecttab=modulszenarien.tab_szenario_a.Name;}
            if(modulszenarien.tbctrl_szenarien.SelectedIndex==2)
            {selecttab=modulszenarien.tab_szenario_b.Name;}
            if(modulszenarien.tbctrl_szenarien.SelectedIndex==1)
            {selecttab=modulszenarien.tab_szenario_c.Name;}
            if(modulszenarien.tbctrl_szenarien.SelectedIndex==0)
            {selecttab=modulszenarien.tab_info.Name;}
            
            // changesubmenuselection has no branch for the info tab's name, so for index 0 it
            // clears the previous highlight without highlighting a visible label.
            changesubmenuselection(selecttab);

            // In the scenario module the info panel stays visible but empty, suggestion and
            // validation panels are collapsed, and legend, version and font-size controls are
            // shown.
            usrctr_inputinfolabel.Visibility = System.Windows.Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "";

            usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = System.Windows.Visibility.Collapsed;

            usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;

            grd_mainlegend.Visibility = System.Windows.Visibility.Visible;
            txt_fkrversion.Visibility = System.Windows.Visibility.Visible;

            slider_globalfontsize.Visibility = System.Windows.Visibility.Visible;
            txt_globalfontsize.Visibility = System.Windows.Visibility.Visible;

            // Called before the calculations on every visit to this module.
            modulszenarien.subscribetoevents();
            try
            {
                // Runs in the order a, b, c; an exception in one skips the scenarios after it and
                // lands in the catch, which sends the user to the social infrastructure module.
                modulszenarien.berechnung_sozialeinfrastruktur_a(sender, e);
                modulszenarien.berechnung_sozialeinfrastruktur_b(sender, e);
                modulszenarien.berechnung_sozialeinfrastruktur_c(sender, e);
            }
            catch
            {
                // falls Datenlage noch nicht ausreichend zur Durchführung alle Berechnungen ist, soll eine Meldung erscheinen
                MessageBoxResult result = MessageBox.Show("Bitte füllen Sie zunächst alle Eingabefelder bzgl. Demographie, Nettobauland und sozialer Infrastruktur aus.", "Mehr Eingaben erforderlich!",
                                             MessageBoxButton.OK);

                if (result == MessageBoxResult.OK)
                {
                    //weiterleitung zum Modul soz. Infrastruktur bei Bestätigung
                    this.navigation_sozialeinfrastruktur(lbl_SozialeInfrastruktur, new EventArgs());
                    return;
                }


            }

        }

        /// <summary>
        /// Opens the analysis page. It recomputes only when some module reported changed inputs,
        /// and it refuses to compute while mandatory fields are empty.
        /// </summary>
        public void navigation_analyse(object sender, EventArgs e)
        {
            this.navigation_animation(sender, e);
            
            // The info panel is Hidden rather than Collapsed, so it keeps its layout space while
            // the analysis page is shown.
            usrctr_inputinfolabel.Visibility = System.Windows.Visibility.Hidden;
            usrctr_inputinfolabel.inputinfotext = "";

            usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = System.Windows.Visibility.Collapsed;

            usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;

            grd_mainlegend.Visibility = System.Windows.Visibility.Collapsed;
            txt_fkrversion.Visibility = System.Windows.Visibility.Collapsed;

            slider_globalfontsize.Visibility = System.Windows.Visibility.Hidden;
            txt_globalfontsize.Visibility = System.Windows.Visibility.Hidden;

            // With no flag set, the else branch shows the existing overview again without
            // recomputing.
            if (modulkommune.valueschanged == true || modulbaugebiet.valueschanged == true || modulsozialeinfrastruktur.valueschanged == true || modulszenarien.valueschanged == true)   // nur wenn Eingaben vorgenommen wurden, muss die Analyse neu berechnet werden
            {
                // The result grid is hidden and the analysis submenu disabled until
                // bgworker_RunWorkerCompleted enables them again.
                modulanalyse.grd_modulanalysecontent.Visibility = System.Windows.Visibility.Hidden;

                lbl_Analyse_sub1.IsEnabled = false;
                lbl_Analyse_sub2.IsEnabled = false;
                lbl_Analyse_sub3.IsEnabled = false;
                lbl_Analyse_sub4.IsEnabled = false;

                // zuerst wird geprüft, ob alle Eingaben die für die Analyse benötigt werden, bereits getätigt wurden.
                Boolean emptyeingaben_kommune = analyse_pflichteingabenpruefen()[0];
                // Each call rescans every mandatory field; index 0 is Kommune, 1 Baugebiet, 2
                // soziale Infrastruktur, 3 Szenarien.
                Boolean emptyeingaben_baugebiet = analyse_pflichteingabenpruefen()[1];
                Boolean emptyeingaben_soziale = analyse_pflichteingabenpruefen()[2];
                Boolean emptyeingaben_szenarien = analyse_pflichteingabenpruefen()[3];

                // While mandatory fields are missing, the valueschanged flags are not reset, so
                // the next visit to the analysis checks again.
                if (emptyeingaben_kommune == true || emptyeingaben_baugebiet == true || emptyeingaben_soziale == true || emptyeingaben_szenarien == true)
                {
                    modulanalyse.brd_modulanalyseblende.Visibility = System.Windows.Visibility.Hidden;

                    // Every module with a gap gets its own line in the message, for example both
                    // Kommune and Szenarien when both have empty fields.
                    string messagetext = "Es fehlen noch Pflichteingaben aus folgenden Modulen: \n\n";

                    if (emptyeingaben_kommune == true)
                    { messagetext += "- Modul Kommune \n"; }
                    if (emptyeingaben_baugebiet == true)
                    { messagetext += "- Modul Baugebiet \n"; }
                    if (emptyeingaben_soziale == true)
                    { messagetext += "- Modul Soziale Infrastruktur \n"; }
                    if (emptyeingaben_szenarien == true)
                    { messagetext += "- Modul Szenarien \n"; }

                    messagetext += "\n Bitte vervollständigen Sie Ihre Eingaben.";

                    MessageBoxResult result = MessageBox.Show(messagetext, "Pflichteingaben fehlen!",
                                             MessageBoxButton.OK);

                    if (result == MessageBoxResult.OK)
                    {
                       
                        // Redirects only to the first module with gaps, in the order Kommune,
                        // Baugebiet, soziale Infrastruktur, Szenarien; if Baugebiet and Szenarien
                        // both miss inputs, the user lands in Baugebiet.
                        if (emptyeingaben_kommune == true)
                        { this.navigation_kommune(lbl_Kommune, new EventArgs()); }
                        else if (emptyeingaben_baugebiet == true)
                        { this.navigation_baugebiet(lbl_Baugebiet, new EventArgs()); }
                        else if (emptyeingaben_soziale == true)
                        { this.navigation_sozialeinfrastruktur(lbl_SozialeInfrastruktur, new EventArgs()); }
                        else
                        { this.navigation_szenarien(lbl_Szenarien, new EventArgs()); }
                        return;
                    }
                }

                else
                {    
                    //erst der Hintergrundworker verändert die Darstellung des DataGrids, sonst gibt es eine Fehlermeldung!
                    bgworker.RunWorkerAsync();

                    // The overlay border is shown while the worker computes.
                    modulanalyse.brd_modulanalyseblende.Visibility = System.Windows.Visibility.Visible;

                    if (brdanimationfirstcall == true)                                       // nur für für den 1.Start wird eine Animation für die Borderansicht verwendet, da es keine große Last ist
                    {
                        ScaleTransform borderscale = new ScaleTransform();
                        modulanalyse.brd_modulanalyseblende.RenderTransform = borderscale;

                        DoubleAnimation widthaccel = new DoubleAnimation();                                                       //löst die Animation aus
                        // The target ScaleX is content width over overlay width; with content 900
                        // and overlay 300 the overlay grows to three times its width within one
                        // second.
                        Double winratio = modulanalyse.grd_modulanalysecontent.ActualWidth / modulanalyse.brd_modulanalyseblende.ActualWidth;
                        widthaccel.To = winratio;
                        // The ratios add up to 1: the scaling speeds up for the first 60 % of the
                        // second and slows down for the remaining 40 %.
                        widthaccel.AccelerationRatio = 0.6;
                        widthaccel.DecelerationRatio = 0.4;
                        widthaccel.Duration = new Duration(TimeSpan.FromSeconds(1));

                        borderscale.BeginAnimation(ScaleTransform.ScaleXProperty, widthaccel);
                        // The animation holds its end value, so later runs show the overlay
                        // already scaled without animating again.
                        brdanimationfirstcall = false;
                    }

                    // The loading grid stays visible until the completion handler collapses it.
                    modulanalyse.grd_analyseloading.Visibility = System.Windows.Visibility.Visible;


                    // The flags are reset right after the worker starts and not when it finishes,
                    // so a second visit without edits takes the else branch and shows the existing
                    // overview.
                    modulkommune.valueschanged = false;
                    modulbaugebiet.valueschanged = false;
                    modulsozialeinfrastruktur.valueschanged = false;
                    modulszenarien.valueschanged = false;
                }
                



            }
            else
            {
                // Nothing changed since the last run: the details view is hidden, the overview is
                // shown and the first analysis submenu label is marked again.
                modulanalyse.usrctrl_analysedetails.Visibility = System.Windows.Visibility.Hidden;
                modulanalyse.usrctrl_analyseuebersicht.Visibility = System.Windows.Visibility.Visible;
                                
                Style reselect = this.FindResource("menulabelstyle_sub_selected") as Style;
                lbl_Analyse_sub1.Style = reselect;
                lbl_inv_selected_sub.Content = lbl_Analyse_sub1.Name;
            }

          
        } // navigation_analyse

        /// <summary>
        /// Returns four flags, each true if at least one mandatory field of that module has exactly
        /// empty text; whitespace counts as filled. pflichteingaben_cmb holds combo box lists for
        /// Kommune [0] and Baugebiet [1]; pflichteingaben_txt holds text box lists [0] to [3] for
        /// all four modules.
        /// </summary>
        private Boolean[] analyse_pflichteingabenpruefen()
        {
      
            Boolean emptyeingaben_kommune = false;
            Boolean emptyeingaben_baugebiet = false;
            Boolean emptyeingaben_soziale = false;
            Boolean emptyeingaben_szenarien = false;

            // nach pflichteingaben wird durch die Listen der DropDowns iteriert um prüfung durchzuführen
            foreach (ComboBox pfeingabe_cmb in pflichteingaben_cmb[0])
            {
                // One empty field is enough; the loop keeps running, but the flag cannot become
                // false again. A bound combo box whose InputData value was never set holds null.
                if (string.IsNullOrEmpty(pfeingabe_cmb.Text))
                {
                    emptyeingaben_kommune = true;
                }
            }

            foreach (ComboBox pfeingabe_cmb in pflichteingaben_cmb[1])
            {
                if (string.IsNullOrEmpty(pfeingabe_cmb.Text))
                {
                    emptyeingaben_baugebiet = true;
                }
            }


            // nach pflichteingaben wird durch die Listen der Eingabefelder iteriert um prüfung durchzuführen
            foreach (TextBox pfeingabe_txt in pflichteingaben_txt[0])
            {
                if (pfeingabe_txt.Text == "")
                {
                    emptyeingaben_kommune = true;
                }
            }

            foreach (TextBox pfeingabe_txt in pflichteingaben_txt[1])
            {
                if (pfeingabe_txt.Text == "")
                {
                    emptyeingaben_baugebiet = true;
                }
            }

            foreach (TextBox pfeingabe_txt in pflichteingaben_txt[2])
            {
                if (pfeingabe_txt.Text == "")
                {
                    emptyeingaben_soziale = true;
                }
            }

            foreach (TextBox pfeingabe_txt in pflichteingaben_txt[3])
            {
                if (pfeingabe_txt.Text == "")
                {

                    emptyeingaben_szenarien = true;
                }
            }

            // The order of the array is the order navigation_analyse reads it in.
            Boolean[] erg = { emptyeingaben_kommune, emptyeingaben_baugebiet, emptyeingaben_soziale, emptyeingaben_szenarien };
            return erg;
        }


        /// <summary>
        /// Runs on the worker thread. It only computes the three scenarios and does not touch the
        /// grids; showing them is left to bgworker_RunWorkerCompleted.
        /// </summary>
        void bgworker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) //nur Daten berechnen
        {
            // An exception in scenario a skips b and c. Because it is caught here, the completion
            // handler gets no error from the worker.
            try
            {
                // Berechnungen der Analyse erzeugen Fehler falls Eingabedaten fehlerhaft sind.
                modulanalyse.setanalysedata("a");
                modulanalyse.setanalysedata("b");
                modulanalyse.setanalysedata("c");
            }
            catch
            {
                analysesuccess = false;
                MessageBoxResult result = MessageBox.Show("Bei den Berechnungen ist ein unbekannter Fehler aufgetreten. Möglicherweise ist eine Eingabe ungültig oder fehlt ganz. Bitte überprüfen Sie Ihre (Pflicht-)Eingaben.", "Möglicher Berechnungsfehler!",
                                             MessageBoxButton.OK);

                if (result == MessageBoxResult.OK)
                { return; }
            }   

        }

        /// <summary>
        /// Runs after DoWork finishes. It either fills and shows the results or, if analysesuccess
        /// is false, sends the user back to the Kommune module.
        /// </summary>
        void bgworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)  // daten in Grids schreiben und diese sichtbar machen
        {
            if (analysesuccess == false)
            {  
                // analysesuccess is set back to true and all four modules are marked as changed,
                // so the next visit to the analysis recomputes from scratch.
                this.navigation_kommune(lbl_Kommune, new EventArgs());
                analysesuccess = true;
                modulkommune.valueschanged = true;
                modulbaugebiet.valueschanged = true;
                modulsozialeinfrastruktur.valueschanged = true;
                modulszenarien.valueschanged = true;
                return;
            }

            // Called only after DoWork has finished, so the grids are filled with all three
            // computed scenarios.
            modulanalyse.showanalyse();

            // Layout zurücksetzen
            modulanalyse.grd_modulanalysecontent.Visibility = System.Windows.Visibility.Visible;
            modulanalyse.grd_analyseloading.Visibility = System.Windows.Visibility.Collapsed;

            // Re-enables the submenu that navigation_analyse disabled before the run.
            lbl_Analyse_sub1.IsEnabled = true;
            lbl_Analyse_sub2.IsEnabled = true;
            lbl_Analyse_sub3.IsEnabled = true;
            lbl_Analyse_sub4.IsEnabled = true;

            // Überschreiben, damit der selected Style geladen wird
            Style reselect = this.FindResource("menulabelstyle_sub_selected") as Style;
            lbl_Analyse_sub1.Style = reselect;
            // Recording the label's name lets changesubmenuselection later find and un-highlight
            // it.
            lbl_inv_selected_sub.Content = lbl_Analyse_sub1.Name;
        }

        /// <summary>
        /// Glossary page: unlike the analysis, it keeps the font-size controls and version text
        /// visible and hides the legend. Suggestion and validation panels are collapsed so content
        /// from a module page does not stay on screen.
        /// </summary>
        public void navigation_glossar(object sender, EventArgs e)
        {
            slider_globalfontsize.Visibility = System.Windows.Visibility.Visible;
            txt_globalfontsize.Visibility = System.Windows.Visibility.Visible;

            this.navigation_animation(sender, e);

            usrctr_inputinfolabel.Visibility = System.Windows.Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "Das Glossar bietet Informationen zu Fachbegriffen und Abkürzungen.";

            usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = System.Windows.Visibility.Collapsed;

            usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;

            grd_mainlegend.Visibility = System.Windows.Visibility.Collapsed;
            txt_fkrversion.Visibility = System.Windows.Visibility.Visible;

        }

        /// <summary>
        /// Same panel layout as the glossary, with a text about the data sources in the info panel.
        /// </summary>
        public void navigation_quellen(object sender, EventArgs e)
        {
            slider_globalfontsize.Visibility = System.Windows.Visibility.Visible;
            txt_globalfontsize.Visibility = System.Windows.Visibility.Visible;

            this.navigation_animation(sender, e);

            usrctr_inputinfolabel.Visibility = System.Windows.Visibility.Visible;

            usrctr_inputinfolabel.inputinfotext = "Hier finden Sie Angaben zu den wichtigsten Quellen der von diesem Programm genutzten Daten";

            usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = System.Windows.Visibility.Collapsed;

            usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;

            grd_mainlegend.Visibility = System.Windows.Visibility.Collapsed;
            txt_fkrversion.Visibility = System.Windows.Visibility.Visible;


        }

        /// <summary>
        /// Same panel layout as the glossary, with a text about the imprint in the info panel.
        /// </summary>
        public void navigation_impressum(object sender, EventArgs e)
        {
            slider_globalfontsize.Visibility = System.Windows.Visibility.Visible;
            txt_globalfontsize.Visibility = System.Windows.Visibility.Visible;

            this.navigation_animation(sender, e);

            usrctr_inputinfolabel.Visibility = System.Windows.Visibility.Visible;
            usrctr_inputinfolabel.inputinfotext = "Im Impressum finden Sie Kontaktmöglichkeiten und Informationen über die Entwicklung dieses Programms.";

            usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            usrctr_inputvorschlaglabel.txt_vorschlaginfotext.Visibility = System.Windows.Visibility.Collapsed;

            usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;

            grd_mainlegend.Visibility = System.Windows.Visibility.Collapsed;
            txt_fkrversion.Visibility = System.Windows.Visibility.Visible;

        }

        /// <summary>
        /// Highlights the submenu label that belongs to a tab name and un-highlights the previous
        /// one. Module tabs are matched by their Name; analysis views use the fixed names
        /// "uebersicht", "a", "b" and "c".
        /// </summary>
        public void changesubmenuselection(string tabname)
        {
            // An unmatched tab name leaves this detached label, which gets the selected style
            // without any visible effect and whose default name is then stored as the current
            // selection.
            Label selectedlabel = new Label();

            // für jedes Tab einer Subnavigation wird das entsprechende Label in eine Variable geschrieben
            if (tabname == modulkommune.tab_struktur.Name)
            {
                selectedlabel = lbl_Kommune_sub1;
            }
            else if (tabname == modulkommune.tab_demographie.Name)
            {
                selectedlabel = lbl_Kommune_sub2;
            }
            else if (tabname == modulkommune.tab_finanzen.Name)
            {
                selectedlabel = lbl_Kommune_sub3;
            }


            else if (tabname == modulbaugebiet.tab_spezifikation.Name)
            {
                selectedlabel = lbl_Baugebiet_sub1;
            }
            else if (tabname == modulbaugebiet.tab_flaechenbilanz.Name)
            {
                selectedlabel = lbl_Baugebiet_sub2;
            }
            else if (tabname == modulbaugebiet.tab_kosten.Name)
            {
                selectedlabel = lbl_Baugebiet_sub3;
            }
            else if (tabname == modulbaugebiet.tab_grundstuecksverkehr.Name)
            {
                selectedlabel = lbl_Baugebiet_sub4;
            }
            else if (tabname == modulbaugebiet.tab_abschreibung.Name)
            {
                selectedlabel = lbl_Baugebiet_sub5;
            }
            else if (tabname == modulsozialeinfrastruktur.tab_kinderkrippe.Name)
            {
                selectedlabel = lbl_SozialeInfrastruktur_sub1;
            }
            else if (tabname == modulsozialeinfrastruktur.tab_kindergarten.Name)
            {
                selectedlabel = lbl_SozialeInfrastruktur_sub2;
            }
            else if (tabname == modulsozialeinfrastruktur.tab_grundschule.Name)
            {
                selectedlabel = lbl_SozialeInfrastruktur_sub3;
            }


            else if (tabname == modulszenarien.tab_szenario_a.Name)
            {
                selectedlabel = lbl_Szenarien_sub1;
            }
            else if (tabname == modulszenarien.tab_szenario_b.Name)
            {
                selectedlabel = lbl_Szenarien_sub2;
            }
            else if (tabname == modulszenarien.tab_szenario_c.Name)
            {
                selectedlabel = lbl_Szenarien_sub3;
            }


            else if (tabname == "uebersicht")
            {
                selectedlabel = lbl_Analyse_sub1;
            }
            else if (tabname == "a")
            {
                selectedlabel = lbl_Analyse_sub2;
            }
            else if (tabname == "b")
            {
                selectedlabel = lbl_Analyse_sub3;
            }
            else if (tabname == "c")
            {
                selectedlabel = lbl_Analyse_sub4;
            }


            string actselected = lbl_inv_selected_sub.Content as string; /*als String zurücklesen*/

            // Selecting the same label again changes nothing, so the info text and suggestion
            // panel are cleared only on an actual switch.
            if (actselected != selectedlabel.Name)
            {
                Style selectstyle = this.FindResource("menulabelstyle_sub_selected") as Style; //style mit "blauschrift"

                selectedlabel.Style = selectstyle;

                // für die vorher ausgewählten Labels wird der style dann einfach wieder zurückgesetzt
                Label lastselectedlabel = new Label();
                if (actselected == lbl_Kommune_sub1.Name)
                {
                    lastselectedlabel = lbl_Kommune_sub1;
                }
                else if (actselected == lbl_Kommune_sub2.Name)
                {
                    lastselectedlabel = lbl_Kommune_sub2;
                }
                else if (actselected == lbl_Kommune_sub3.Name)
                {
                    lastselectedlabel = lbl_Kommune_sub3;
                }

                else if (actselected == lbl_Baugebiet_sub1.Name)
                {
                    lastselectedlabel = lbl_Baugebiet_sub1;
                }
                else if (actselected == lbl_Baugebiet_sub2.Name)
                {
                    lastselectedlabel = lbl_Baugebiet_sub2;
                }
                else if (actselected == lbl_Baugebiet_sub3.Name)
                {
                    lastselectedlabel = lbl_Baugebiet_sub3;
                }
                else if (actselected == lbl_Baugebiet_sub4.Name)
                {
                    lastselectedlabel = lbl_Baugebiet_sub4;
                }
                else if (actselected == lbl_Baugebiet_sub5.Name)
                {
                    lastselectedlabel = lbl_Baugebiet_sub5;
                }

                else if (actselected == lbl_SozialeInfrastruktur_sub1.Name)
                {
                    lastselectedlabel = lbl_SozialeInfrastruktur_sub1;
                }
                else if (actselected == lbl_SozialeInfrastruktur_sub2.Name)
                {
                    lastselectedlabel = lbl_SozialeInfrastruktur_sub2;
                }
                else if (actselected == lbl_SozialeInfrastruktur_sub3.Name)
                {
                    lastselectedlabel = lbl_SozialeInfrastruktur_sub3;
                }

                else if (actselected == lbl_Szenarien_sub1.Name)
                {
                    lastselectedlabel = lbl_Szenarien_sub1;
                }
                else if (actselected == lbl_Szenarien_sub2.Name)
                {
                    lastselectedlabel = lbl_Szenarien_sub2;
                }
                else if (actselected == lbl_Szenarien_sub3.Name)
                {
                    lastselectedlabel = lbl_Szenarien_sub3;
                }

                else if (actselected == lbl_Analyse_sub1.Name)
                {
                    lastselectedlabel = lbl_Analyse_sub1;
                }
                else if (actselected == lbl_Analyse_sub2.Name)
                {
                    lastselectedlabel = lbl_Analyse_sub2;
                }
                else if (actselected == lbl_Analyse_sub3.Name)
                {
                    lastselectedlabel = lbl_Analyse_sub3;
                }
                else if (actselected == lbl_Analyse_sub4.Name)
                {
                    lastselectedlabel = lbl_Analyse_sub4;
                }

                Style deselectstyle = this.FindResource("menulabelstyle_sub") as Style;

                lastselectedlabel.Style = deselectstyle;


                // This stored name is what the next call compares against and uses to find the
                // label to un-highlight.
                lbl_inv_selected_sub.Content = selectedlabel.Name;
                usrctr_inputinfolabel.inputinfotext = "";
                usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Hidden;
            }

        }
        #endregion


        /// <summary>
        /// Fills the info panel and picks one of three suggestion layouts from vorschlagdaten. An
        /// empty [1] hides the box, "showchart" shows the area distribution chart named by [2], and
        /// anything else shows [1] as text. In table mode [0] to [4] are min, value, max, source
        /// and year, so the array needs five entries there, three for charts and two otherwise.
        /// </summary>
        public void showinfoandsuggestion(string infotext, string[] vorschlagdaten, Boolean vorschlagmittabelle)
        {
            usrctr_inputinfolabel.inputinfotext = infotext;

            if (vorschlagdaten[1]=="")
            {
                usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                if(vorschlagdaten[1]=="showchart")
                {
                    usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Visible;
                    usrctr_inputvorschlaglabel.stckpnl_vorschlagmittabelle.Visibility = System.Windows.Visibility.Collapsed;
                    usrctr_inputvorschlaglabel.grd_vorschlagohnetabelle.Visibility = System.Windows.Visibility.Collapsed;
                    usrctr_inputvorschlaglabel.grd_diagramm.Visibility = System.Windows.Visibility.Visible;

                    // Only this chart name is handled; it splits the gross building land into net
                    // building land, traffic areas and green areas.
                    if(vorschlagdaten[2]=="Flächenverteilung Vorschlag")
                    {
                        if (inputdata.entwicklungsvariante=="")
                        {

                            usrctr_inputvorschlaglabel.grd_legend.Visibility = System.Windows.Visibility.Collapsed;
                            usrctr_inputvorschlaglabel.grd_charts.Visibility = System.Windows.Visibility.Collapsed;

                            // Only the exact strings empty and "0" count as missing gross building
                            // land.
                            if (inputdata.bruttobauland=="" || inputdata.bruttobauland=="0")
                            {
                                 usrctr_inputvorschlaglabel.txt_diagramm_title.Text = "Bitte zuerst Entwicklungsvariante eingeben und Größe des Bruttobaulandes eingeben.";
                            }
                            else
                                {
                                    usrctr_inputvorschlaglabel.txt_diagramm_title.Text = "Bitte zuerst Entwicklungsvariante eingeben.";
                                }
                        }
                        else
                        {
                            // Without a size no areas can be computed, so legend and charts stay
                            // collapsed and only a prompt is shown.
                            if (inputdata.bruttobauland == "" || inputdata.bruttobauland == "0")
                            {
                                usrctr_inputvorschlaglabel.grd_legend.Visibility = System.Windows.Visibility.Collapsed;
                                usrctr_inputvorschlaglabel.grd_charts.Visibility = System.Windows.Visibility.Collapsed;

                                usrctr_inputvorschlaglabel.txt_diagramm_title.Text = "Bitte zuerst Größe des Bruttobaulandes eingeben.";
                                return;
                            }
                            else
                            {
                                usrctr_inputvorschlaglabel.grd_legend.Visibility = System.Windows.Visibility.Visible;
                                usrctr_inputvorschlaglabel.grd_charts.Visibility = System.Windows.Visibility.Visible;

                            
                                usrctr_inputvorschlaglabel.txt_diagramm_title.Text = "Flächenverteilung (Entwicklungsvariante: " + inputdata.entwicklungsvariante + ")";
                            }
                            
                            // All four variant charts are collapsed first, so at most the one
                            // matching the current variant is shown below.
                            usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungohneneuordnung.Visibility = System.Windows.Visibility.Collapsed;
                            usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungmitneuordnung.Visibility = System.Windows.Visibility.Collapsed;
                            usrctr_inputvorschlaglabel.chart_flaechenverteilung_siedlungsergaenzung.Visibility = System.Windows.Visibility.Collapsed;
                            usrctr_inputvorschlaglabel.chart_flaechenverteilung_neubaugebiet.Visibility = System.Windows.Visibility.Collapsed;


                            // Both shares default to 0; for a variant name matching none of the
                            // four cases, all area is counted as green area (100 %) and no chart
                            // is shown.
                            Double anteil_verkehrsflaechen = 0;
                            Double anteil_nettobauland = 0;

                            if (inputdata.entwicklungsvariante=="Innenentwicklung ohne Neuordnung")
                            {
                                // The suggested shares are read as fractions of 1, as the
                                // subtraction below relies on.
                                anteil_nettobauland = ToDouble(suggestdata.innenentwicklungohneneuordnung_nettobauland);
                                anteil_verkehrsflaechen = ToDouble(suggestdata.innenentwicklungohneneuordnung_verkehrsflaechen);
                                usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungohneneuordnung.Visibility = System.Windows.Visibility.Visible;
                            }
                            if (inputdata.entwicklungsvariante=="Innenentwicklung mit Neuordnung")
                            {
                                anteil_nettobauland = ToDouble(suggestdata.innenentwicklungmitneuordnung_nettobauland);
                                anteil_verkehrsflaechen = ToDouble(suggestdata.innenentwicklungmitneuordnung_verkehrsflaechen);
                                usrctr_inputvorschlaglabel.chart_flaechenverteilung_innenentwicklungmitneuordnung.Visibility = System.Windows.Visibility.Visible;
                            }
                            if (inputdata.entwicklungsvariante=="Siedlungsergänzung")
                            {
                                anteil_nettobauland = ToDouble(suggestdata.siedlungsergaenzung_nettobauland);
                                anteil_verkehrsflaechen = ToDouble(suggestdata.siedlungsergaenzung_verkehrsflaechen);
                                usrctr_inputvorschlaglabel.chart_flaechenverteilung_siedlungsergaenzung.Visibility = System.Windows.Visibility.Visible;
                            }
                            if (inputdata.entwicklungsvariante=="Neubaugebiet")
                            {
                                anteil_nettobauland = ToDouble(suggestdata.neubaugebiet_nettobauland);
                                anteil_verkehrsflaechen = ToDouble(suggestdata.neubaugebiet_verkehrsflaechen);
                                usrctr_inputvorschlaglabel.chart_flaechenverteilung_neubaugebiet.Visibility = System.Windows.Visibility.Visible;
                            }
                
                            
                            // Green area is what remains of 1; for example net 0.7 and traffic 0.2
                            // leave 0.1.
                            Double anteil_gruenflaechen = 1 - anteil_nettobauland - anteil_verkehrsflaechen; // als Restmenge übrig
                            
                            // gesamte Flächengröße
                            Double flaeche_brutto = ToDouble(inputdata.bruttobauland);
                            Double flaeche_netto = flaeche_brutto * anteil_nettobauland;
                            Double flaeche_verkehr = flaeche_brutto * anteil_verkehrsflaechen;
                            // Green area is computed as what remains in hectares, so the three
                            // areas always add up to flaeche_brutto; with flaeche_brutto 5 and the
                            // shares above, 3.5 + 1.0 + 0.5 = 5 ha.
                            Double flaeche_gruen = flaeche_brutto - flaeche_netto - flaeche_verkehr;

                            // Angaben in TextBlocks Anzeigen
                            usrctr_inputvorschlaglabel.txt_nettobauland.Text = flaeche_netto.ToString("0.000") + " ha  (" + Math.Round(anteil_nettobauland * 100) + " %)";


                            usrctr_inputvorschlaglabel.txt_verkehrsflaechen.Text = flaeche_verkehr.ToString("0.000") + " ha  (" + Math.Round(anteil_verkehrsflaechen * 100) + " %)";
                            usrctr_inputvorschlaglabel.txt_gruenflaechen.Text = flaeche_gruen.ToString("0.000") + " ha  (" + Math.Round(anteil_gruenflaechen * 100) + " %)";
                            usrctr_inputvorschlaglabel.txt_diagramm_quelle.Text = "Quelle: Fokos bw, 2012";



                        }

                    }
                }
                else
                {
                    // Text suggestion: the chart grid is hidden, and vorschlagmittabelle decides
                    // between the min/value/max table and the single text.
                    usrctr_inputvorschlaglabel.Visibility = System.Windows.Visibility.Visible;
                    usrctr_inputvorschlaglabel.grd_diagramm.Visibility = System.Windows.Visibility.Collapsed;

                    if (vorschlagmittabelle == true)
                    {
                        usrctr_inputvorschlaglabel.stckpnl_vorschlagmittabelle.Visibility = System.Windows.Visibility.Visible;
                        usrctr_inputvorschlaglabel.grd_vorschlagohnetabelle.Visibility = System.Windows.Visibility.Collapsed;

                        usrctr_inputvorschlaglabel.txt_vorschlag_min.Text = vorschlagdaten[0];
                        usrctr_inputvorschlaglabel.txt_vorschlag.Text = vorschlagdaten[1];
                        usrctr_inputvorschlaglabel.txt_vorschlag_max.Text = vorschlagdaten[2];

                        usrctr_inputvorschlaglabel.txt_vorschlag_quelle.Text = vorschlagdaten[3];
                        usrctr_inputvorschlaglabel.txt_vorschlag_jahr.Text = vorschlagdaten[4];
                    }
                    else
                    {
                        usrctr_inputvorschlaglabel.stckpnl_vorschlagmittabelle.Visibility = System.Windows.Visibility.Collapsed;
                        usrctr_inputvorschlaglabel.grd_vorschlagohnetabelle.Visibility = System.Windows.Visibility.Visible;

                        usrctr_inputvorschlaglabel.txt_vorschlagohnetabelle.Text = vorschlagdaten[1];
                    }
                }

                

            }

        }

        /// <summary>
        /// An empty validation text hides the label; any other text is shown as the current
        /// validation message.
        /// </summary>
        public void showinputvalidation(string validationtext)
        {
            if (validationtext=="")
            {
                usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                usrctr_inputvalidationlabel.Visibility = System.Windows.Visibility.Visible;
                usrctr_inputvalidationlabel.txt_inputvalidation.Text = validationtext;
            }
            
        }

        /// <summary>
        /// Scales the window font with the square root of the main window's aspect ratio, with a
        /// minimum of 8. At 1600×900 the ratio is 1.78, its root 1.33, giving about 14.7. The
        /// minimum applies only once height exceeds about 1.9 times width, a ratio below (8/11)² ≈
        /// 0.53. The sender must be a Window, or the cast yields null.
        /// </summary>
        private void changewinfontsize(object sender, SizeChangedEventArgs e)
        {
           
            // Size comes from mainwindow, not from the sender, so every handler using this method
            // gets the same value.
            Window senderwin = sender as Window;

            Double winratio = mainwindow.ActualWidth / mainwindow.ActualHeight;
            Double schriftgroesse = Math.Pow(winratio, 0.5) * 11;

            if (schriftgroesse < 8)
            {
                senderwin.FontSize = 8;
            }
            else
            {
                senderwin.FontSize = schriftgroesse;
            }

        }

        /// <summary>
        /// Same formula as changewinfontsize for a single Control, with a minimum of 6, which
        /// applies only when the aspect ratio is below (6/11)² ≈ 0.30.
        /// </summary>
        private void changectrlfontsize(object sender, SizeChangedEventArgs e)
        {
            
            Control senderctrl = sender as Control;

            Double winratio = mainwindow.ActualWidth / mainwindow.ActualHeight;
            Double schriftgroesse = Math.Pow(winratio, 0.5) * 11;

            if (schriftgroesse < 6)
            {
                senderctrl.FontSize = 6;
            }
            else
            {
                senderctrl.FontSize = schriftgroesse;
            }

            
        }

        /// <summary>
        /// After a resize, the selected main module is drawn again through navigation_animation and
        /// the window font is updated. If the stored name matches no main label, the start label is
        /// used.
        /// </summary>
        public void onresize(object sender, SizeChangedEventArgs e)
        {
            // es wird das aktuell ausgewählte Label geladen, um nach der Größenanpassung das zugehörige Modul weiter anzeigen zu können
            
            Object senderlabel = lbl_Start;
            EventArgs sendereventargs = new EventArgs();
            
            // Each if overwrites senderlabel independently; the last matching label wins, and with
            // unique names at most one matches.
            String selectedlabelname = lbl_inv_selected.Content as string;
            if(selectedlabelname==lbl_Start.Name)
            { senderlabel = lbl_Start; }
            if (selectedlabelname==lbl_Kommune.Name)
            { senderlabel = lbl_Kommune; }
            if (selectedlabelname==lbl_Baugebiet.Name)
            { senderlabel = lbl_Baugebiet; }
            if (selectedlabelname==lbl_SozialeInfrastruktur.Name)
            { senderlabel = lbl_SozialeInfrastruktur; }
            if (selectedlabelname==lbl_Szenarien.Name)
            { senderlabel = lbl_Szenarien; }
            if (selectedlabelname==lbl_Analyse.Name)
            { senderlabel = lbl_Analyse; }
            if (selectedlabelname==lbl_Glossar.Name)
            { senderlabel = lbl_Glossar; }
            if (selectedlabelname==lbl_Quellen.Name)
            { senderlabel = lbl_Quellen; }
            if (selectedlabelname==lbl_Impressum.Name)
            { senderlabel = lbl_Impressum; }

            // an die navigationsfunktion wird das aktuell ausgewählte label weitergeben. 
            lbl_inv_selected.Content = "temp"; 
            this.navigation_animation(senderlabel, sendereventargs);
            changewinfontsize(sender, e);
        }



        /// <summary>
        /// Setting Width and Height to the measured size fixes the grid at its size on load, so it
        /// no longer stretches with the window on its own.
        /// </summary>
        private void mainwindow_loaded(object sender, RoutedEventArgs e)
{

  grd_main.Width = grd_main.ActualWidth;
    grd_main.Height = grd_main.ActualHeight;
}

        /// <summary>
        /// Closing the main window shuts down the whole application, including any other windows
        /// that are still open.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            Application.Current.Shutdown();
        }

    } // MainWindow
} // namespace
