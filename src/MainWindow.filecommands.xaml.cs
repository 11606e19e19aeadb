/*
 * Fills the four input modules and the shared inputdata object with start values, and carries out
 * the new, save and load commands from the top row. A top-row click goes to a *_send method. If
 * any module's filechanged flag is set, it asks whether to save first, and then goes on to newfile
 * or loadfile_select. The shared procedefilechange flag links these steps: the send methods set it
 * before saving, and savefile_select clears it when the save dialog is cancelled, which stops the
 * switch. A new file runs reset, which empties every input through resetinputs and then calls
 * inputdata_initiation and setdefaultvalues in that order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using folgekostenrechner.modules;
using Microsoft.Win32;

namespace folgekostenrechner
{
    public partial class MainWindow : Window
    {
        #region default values
            /// <summary>
            /// Writes each default twice, once into the visible controls and once into inputdata,
            /// so both halves must be changed together when a default changes. Percentages,
            /// depreciation values and group sizes come from suggestdata, passed through loseunit.
            /// Choices and scenario settings are fixed strings and numbers. Combo boxes without a
            /// default here, such as inp_verwaltungsstruktur, stay empty after a reset.
            /// </summary>
            private void setdefaultvalues()
            {
                // The five age-group shares of the new development come from suggestdata. The
                // sixth share, over 65, is derived below rather than read.
                modulkommune.inp_neubaugebietprozent_0bis2.Text = loseunit(suggestdata.neubaugebiet_beginn_anteil_0bis2);
                modulkommune.inp_neubaugebietprozent_3bis5.Text = loseunit(suggestdata.neubaugebiet_beginn_anteil_3bis5);
                modulkommune.inp_neubaugebietprozent_6bis10.Text = loseunit(suggestdata.neubaugebiet_beginn_anteil_6bis10);
                modulkommune.inp_neubaugebietprozent_11bis17.Text = loseunit(suggestdata.neubaugebiet_beginn_anteil_11bis17);
                modulkommune.inp_neubaugebietprozent_18bis65.Text = loseunit(suggestdata.neubaugebiet_beginn_anteil_18bis65);
                // The over-65 share is what is left of 100 after the other five, so the six fields
                // always add up to 100. For example, shares of 3, 4, 6, 10 and 60 leave 100 - 83 =
                // 17.
                double remainder = 100 -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_0bis2)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_3bis5)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_6bis10)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_11bis17)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_18bis65));
                // The derived double is turned back into text by datenaufbereitung_double, unlike
                // the other shares, which are used as loseunit returns them.
                modulkommune.inp_neubaugebietprozent_ueber65.Text = datenaufbereitung_double(remainder);                
                modulkommune.inp_annahmebevoelkerungsrueckgangprojahr.Text = loseunit(suggestdata.bevoelkerungsrueckgangprojahr);
                // Assigning Text to these combo boxes selects the entry with that text, so each
                // string must match an entry of the control exactly.
                modulkommune.inp_darlehensform.Text = "Annuitätendarlehen";
                modulkommune.inp_inflationsrate.Text = loseunit(suggestdata.inflationsrate);
                modulkommune.inp_finanzstatusderkommune.Text = "Berechtigung Schlüsselzuweisung B";
                modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnitt.Text = "Nein";
                modulkommune.inp_steuerkraftmesszahlueberlandesdurchschnittprozent.Text = "bis 200%";
                modulbaugebiet.inp_entwicklungsvariante.Text = "Neubaugebiet";
                modulbaugebiet.inp_artderbaugebietsentwicklung.Text = "Eigenentwicklung";
                modulbaugebiet.inp_erschliessungsbeitraegeschonerhoben.Text = "Nein";
                // Each of these five cost inputs starts in its absolute mode.
                modulbaugebiet.rdbtn_verwaltungskostenabsolut.IsChecked = true;
                modulbaugebiet.rdbtn_staedtebaulicheplanungkostenabsolut.IsChecked = true;
                modulbaugebiet.rdbtn_ingenieursplanungkostenabsolut.IsChecked = true;
                modulbaugebiet.rdbtn_vermessungskostenabsolut.IsChecked = true;
                modulbaugebiet.rdbtn_gesamtkostenumausbaubestehenderstrassen.IsChecked = true;
                modulbaugebiet.inp_durchschnittlicherabstandlichtpunkte.Text = "30";
                // Written with a decimal comma to match the combo box entries. Selecting it is
                // what lets the combo box's handler refill the road-width input emptied by reset.
                modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.Text = "6,50";
                modulbaugebiet.inp_wasserbeherrschendereinfluss.Text = "Ja";
                modulbaugebiet.inp_abwasserbeherrschendereinfluss.Text = "Ja";
                modulbaugebiet.inp_bodenordnungsverfahren.Text = "Nein";
                modulbaugebiet.inp_ankaufsverpflichtung.Text = "Nein";
                modulbaugebiet.inp_abschreibungstrassen.Text = loseunit(suggestdata.abschreibungstrassen);
                modulbaugebiet.inp_abschreibungbeleuchtung.Text = loseunit(suggestdata.abschreibungbeleuchtung);
                modulbaugebiet.inp_abschreibungentwaesserungsanlagen.Text = loseunit(suggestdata.abschreibungentwaesserungsanlagen);
                modulbaugebiet.inp_abschreibungsonstigeerschliessungsanlagen.Text = loseunit(suggestdata.abschreibungsonstigeerschliessungsanlagen);
                modulbaugebiet.inp_abschreibunggruenanlagen.Text = loseunit(suggestdata.abschreibunggruenanlagen);
                modulbaugebiet.inp_abschreibungkinderspielplatz.Text = loseunit(suggestdata.abschreibungkinderspielplatz);
                modulbaugebiet.inp_abschreibungwasserleitungen.Text = loseunit(suggestdata.abschreibungwasserleitungen);
                modulbaugebiet.inp_abschreibungabwasserkanal.Text = loseunit(suggestdata.abschreibungabwasserkanal);
                modulbaugebiet.inp_abschreibungsonderbauwerke.Text = loseunit(suggestdata.abschreibungsonderbauwerke);
                modulbaugebiet.inp_abschreibunggebaeudeteilmassiv.Text = loseunit(suggestdata.abschreibunggebaeudeteilmassiv);
                modulbaugebiet.inp_abschreibungoekologischerausgleich.Text = loseunit(suggestdata.abschreibungoekologischerausgleich);
                modulsozialeinfrastruktur.inp_kinderkrippe_gruppengroesse.Text = loseunit(suggestdata.kinderkrippe_gruppengroesse);
                modulsozialeinfrastruktur.inp_kiga_gruppengroesse.Text = loseunit(suggestdata.kiga_gruppengroesse);
                modulsozialeinfrastruktur.inp_grundschule_gruppengroesse.Text = loseunit(suggestdata.grundschule_gruppengroesse);
                // The linear marker is shown for all three scenarios, matching the "linear"
                // settlement curve set below. reset hides the logarithmic and logistic markers.
                modulszenarien.img_a_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                modulszenarien.img_b_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                modulszenarien.img_c_graph_linear_selected.Visibility = System.Windows.Visibility.Visible;
                // Each of the three scenarios a, b and c gets the same start values: a 50
                // internal-migration rate, 100 utilisation at the end, a maximum of 10, a linear
                // curve and no expansion of nursery, kindergarten or primary school.
                modulszenarien.inp_a_binnenzuzugsquote.Value = 50;
                modulszenarien.inp_a_auslastungsgradzumende.Value = 100;
                modulszenarien.inp_a_aufsiedlungmaximal.Text = "10";
                modulszenarien.inp_a_aufsiedlungsverlauf.Text = "linear";
                modulszenarien.inp_a_kinderkrippe_ausbau.Text = "Nein";
                modulszenarien.inp_a_kiga_ausbau.Text = "Nein";
                modulszenarien.inp_a_grundschule_ausbau.Text = "Nein";
                modulszenarien.inp_b_binnenzuzugsquote.Value = 50;
                modulszenarien.inp_b_auslastungsgradzumende.Value = 100;
                modulszenarien.inp_b_aufsiedlungmaximal.Text = "10";
                modulszenarien.inp_b_aufsiedlungsverlauf.Text = "linear";
                modulszenarien.inp_b_kinderkrippe_ausbau.Text = "Nein";
                modulszenarien.inp_b_kiga_ausbau.Text = "Nein";
                modulszenarien.inp_b_grundschule_ausbau.Text = "Nein";
                modulszenarien.inp_c_binnenzuzugsquote.Value = 50;
                modulszenarien.inp_c_auslastungsgradzumende.Value = 100;
                modulszenarien.inp_c_aufsiedlungmaximal.Text = "10";
                modulszenarien.inp_c_aufsiedlungsverlauf.Text = "linear";
                modulszenarien.inp_c_kinderkrippe_ausbau.Text = "Nein";
                modulszenarien.inp_c_kiga_ausbau.Text = "Nein";
                modulszenarien.inp_c_grundschule_ausbau.Text = "Nein";

                #region datengebundene defaults
                // Data half: the same values as above, stored in inputdata as strings, so
                // inputdata matches the controls without waiting for their change handlers.
                inputdata.neubaugebietprozent_0bis2 = loseunit(suggestdata.neubaugebiet_beginn_anteil_0bis2);
                inputdata.neubaugebietprozent_3bis5 = loseunit(suggestdata.neubaugebiet_beginn_anteil_3bis5);
                inputdata.neubaugebietprozent_6bis10 = loseunit(suggestdata.neubaugebiet_beginn_anteil_6bis10);
                inputdata.neubaugebietprozent_11bis17 = loseunit(suggestdata.neubaugebiet_beginn_anteil_11bis17);
                inputdata.neubaugebietprozent_18bis65 = loseunit(suggestdata.neubaugebiet_beginn_anteil_18bis65);
                // Recomputed the same way as for the over-65 text box, reusing the local variable.
                remainder = 100 -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_0bis2)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_3bis5)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_6bis10)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_11bis17)) -
                    ToDouble(loseunit(suggestdata.neubaugebiet_beginn_anteil_18bis65));
                inputdata.neubaugebietprozent_ueber65 = datenaufbereitung_double(remainder);
                inputdata.annahmebevoelkerungsrueckgangprojahr = loseunit(suggestdata.bevoelkerungsrueckgangprojahr);
                inputdata.darlehensform = "Annuitätendarlehen";
                inputdata.inflationsrate = loseunit(suggestdata.inflationsrate);
                inputdata.finanzstatusderkommune = "Berechtigung Schlüsselzuweisung B";
                inputdata.steuerkraftmesszahlueberlandesdurchschnitt = "Nein";
                inputdata.steuerkraftmesszahlueberlandesdurchschnittprozent = "bis 200%";
                inputdata.entwicklungsvariante = "Neubaugebiet";
                inputdata.artderbaugebietsentwicklung = "Eigenentwicklung";
                inputdata.erschliessungsbeitraegeschonerhoben = "Nein";
                inputdata.durchschnittlicherabstandlichtpunkte = "30";
                inputdata.durchschnittlichestrassenbreite = "6,50";
                inputdata.wasserbeherrschendereinfluss = "Ja";
                inputdata.abwasserbeherrschendereinfluss = "Ja";
                inputdata.bodenordnungsverfahren = "Nein";
                inputdata.ankaufsverpflichtung = "Nein";
                inputdata.abschreibungstrassen = loseunit(suggestdata.abschreibungstrassen);
                inputdata.abschreibungbeleuchtung = loseunit(suggestdata.abschreibungbeleuchtung);
                inputdata.abschreibungentwaesserungsanlagen = loseunit(suggestdata.abschreibungentwaesserungsanlagen);
                inputdata.abschreibungsonstigeerschliessungsanlagen = loseunit(suggestdata.abschreibungsonstigeerschliessungsanlagen);
                inputdata.abschreibunggruenanlagen = loseunit(suggestdata.abschreibunggruenanlagen);
                inputdata.abschreibungkinderspielplatz = loseunit(suggestdata.abschreibungkinderspielplatz);
                inputdata.abschreibungwasserleitungen = loseunit(suggestdata.abschreibungwasserleitungen);
                inputdata.abschreibungabwasserkanal = loseunit(suggestdata.abschreibungabwasserkanal);
                inputdata.abschreibungsonderbauwerke = loseunit(suggestdata.abschreibungsonderbauwerke);
                inputdata.abschreibunggebaeudeteilmassiv = loseunit(suggestdata.abschreibunggebaeudeteilmassiv);
                inputdata.abschreibungoekologischerausgleich = loseunit(suggestdata.abschreibungoekologischerausgleich);
                inputdata.kinderkrippe_gruppengroesse = loseunit(suggestdata.kinderkrippe_gruppengroesse);
                inputdata.kiga_gruppengroesse = loseunit(suggestdata.kiga_gruppengroesse);
                inputdata.grundschule_gruppengroesse = loseunit(suggestdata.grundschule_gruppengroesse);
                // Slider values are stored here as text, "50" and "100", while the sliders
                // themselves were given numbers.
                inputdata.a_binnenzuzugsquote = "50";
                inputdata.a_auslastungsgradzumende = "100";
                inputdata.a_aufsiedlungmaximal = "10";
                inputdata.a_aufsiedlungsverlauf = "linear";
                inputdata.a_kinderkrippe_ausbau = "Nein";
                // No cost estimate counts as edited, which matches reset returning every edit
                // button to its normal style and locking the cost fields.
                inputdata.a_kinderkrippe_kostenedited = false;
                inputdata.a_kiga_ausbau = "Nein";
                inputdata.a_kiga_kostenedited = false;
                inputdata.a_grundschule_ausbau = "Nein";
                inputdata.a_grundschule_kostenedited = false;
                inputdata.b_binnenzuzugsquote = "50";
                inputdata.b_auslastungsgradzumende = "100";
                inputdata.b_aufsiedlungmaximal = "10";
                inputdata.b_aufsiedlungsverlauf = "linear";
                inputdata.b_kinderkrippe_ausbau = "Nein";
                inputdata.b_kinderkrippe_kostenedited = false;
                inputdata.b_kiga_ausbau = "Nein";
                inputdata.b_kiga_kostenedited = false;
                inputdata.b_grundschule_ausbau = "Nein";
                inputdata.b_grundschule_kostenedited = false;
                inputdata.c_binnenzuzugsquote = "50";
                inputdata.c_auslastungsgradzumende = "100";
                inputdata.c_aufsiedlungmaximal = "10";
                inputdata.c_aufsiedlungsverlauf = "linear";
                inputdata.c_kinderkrippe_ausbau = "Nein";
                inputdata.c_kinderkrippe_kostenedited = false;
                inputdata.c_kiga_ausbau = "Nein";
                inputdata.c_kiga_kostenedited = false;
                inputdata.c_grundschule_ausbau = "Nein";
                inputdata.c_grundschule_kostenedited = false;
                #endregion
            }

            /// <summary>
            /// Returns the display text of every item in order. An empty combo box gives an empty
            /// array, not null.
            /// </summary>
            private string[] getcomboboxoptions(ComboBox inpcontrol)
            {
                string[] opts = new string[inpcontrol.Items.Count];
                if (inpcontrol.Items.Count > 0)
                {
                    for (int i = 0; i < inpcontrol.Items.Count; i++)
                    {
                        // Every item must be a ComboBoxItem with non-null Content; otherwise the
                        // as-cast yields null and the call throws a NullReferenceException.
                        opts[i] = (inpcontrol.Items[i] as ComboBoxItem).Content.ToString();
                    }
                }
                return opts;
            }
        #endregion
        #region toprow-controls
            /// <summary>
            /// The mouse handlers only forward to the parameterless methods, so the commands can
            /// also be started without a mouse event.
            /// </summary>
            private void newfile_sendfromtoprow(object sender, MouseButtonEventArgs e)
            {
                newfile_send();
            }
            private void savefile_sendfromtoprow(object sender, MouseButtonEventArgs e)
            {
                savefile_send();
            }
            private void loadfile_sendfromtoprow(object sender, MouseButtonEventArgs e)
            {
                loadfile_send();
            }

            /// <summary>
            /// Runs a new-file request. With unsaved changes, Yes saves first and continues only if
            /// the save went ahead, No discards the changes, and Cancel or closing the box does
            /// nothing.
            /// </summary>
            private void newfile_send()
            {
                // Set before any save, so that only a cancelled save dialog, which clears it in
                // savefile_select, can stop the new file.
                procedefilechange = true;
                if (modulkommune.filechanged || modulbaugebiet.filechanged || modulsozialeinfrastruktur.filechanged || modulszenarien.filechanged)//unsaved changes
                {
                    MessageBoxResult resultcreatefile = MessageBox.Show("Geöffnete Datei speichern?", "Speichern?", MessageBoxButton.YesNoCancel);
                    if (resultcreatefile == MessageBoxResult.Yes)
                    {
                        // Moving focus to the hidden label commits the input still being edited,
                        // so the save writes its current value.
                        FocusManager.SetFocusedElement(this, lbl_inv_controllabel);
                        savefile_select();
                        // False here means the save dialog was cancelled, so the open data stays
                        // as it is.
                        if (procedefilechange)
                        {
                            newfile();
                        }
                    }
                    else if (resultcreatefile == MessageBoxResult.No)
                    {
                        // No: the changes are dropped without saving.
                        newfile();
                    }
                }
                else//no unsaved changes
                {
                    newfile();
                }
            }
            /// <summary>
            /// Starts an empty file and shows the first page of the municipality module.
            /// </summary>
            private void newfile()
            {
                reset();
                // Cleared only after reset, so the values reset writes do not count as unsaved
                // work and the next new or load asks no question.
                modulkommune.filechanged = false;
                modulbaugebiet.filechanged = false;
                modulsozialeinfrastruktur.filechanged = false;
                modulszenarien.filechanged = false;
                // Opens the municipality page and its first subpage, the same view a fresh start
                // shows.
                navigation_kommune(lbl_Kommune, new EventArgs());
                navigation_sub(lbl_Kommune_sub1);
            }
            /// <summary>
            /// The top-row save: commits the input being edited (focus to the hidden label, as
            /// before the other saves) and asks where to save.
            /// </summary>
            private void savefile_send()
            {
                FocusManager.SetFocusedElement(this, lbl_inv_controllabel);
                savefile_select();
            }

            /// <summary>
            /// Resets the four input modules and inputdata to a new file's state: every text box
            /// and slider is emptied and the combo boxes without a default or with dependent inputs
            /// are cleared, then inputdata_initiation and setdefaultvalues set the start values as at
            /// program start.
            /// </summary>
            private void reset()
            {
                // The four modules are walked one after another, and every text box and slider in
                // their logical trees is emptied.
                foreach (DependencyObject modul in new DependencyObject[] { modulkommune, modulbaugebiet, modulsozialeinfrastruktur, modulszenarien })
                {
                    resetinputs(modul);
                }
                // These two combo boxes get no value in setdefaultvalues, so clearing them leaves
                // them empty in the new file.
                modulkommune.inp_verwaltungsstruktur.SelectedIndex = -1;
                modulbaugebiet.inp_bebauungsdichte_combobox.SelectedIndex = -1;
                // cleared too, so that setdefaultvalues selects them anew and their handlers refill
                // the road-width input and the municipal cost-share sliders emptied above
                modulbaugebiet.inp_durchschnittlichestrassenbreite_combobox.SelectedIndex = -1;
                modulbaugebiet.inp_artderbaugebietsentwicklung.SelectedIndex = -1;
                // setdefaultvalues shows the linear curve marker; the other two are hidden here.
                foreach (Image marker in new Image[] { modulszenarien.img_a_graph_logarithmisch_selected, modulszenarien.img_b_graph_logarithmisch_selected, modulszenarien.img_c_graph_logarithmisch_selected, modulszenarien.img_a_graph_logistisch_selected, modulszenarien.img_b_graph_logistisch_selected, modulszenarien.img_c_graph_logistisch_selected })
                {
                    marker.Visibility = Visibility.Hidden;
                }
                // No cost estimate is edited in a new file: edit buttons normal, cost fields locked.
                foreach (Image btn in new Image[] { modulszenarien.img_btn_editkosten_a_kinderkrippe, modulszenarien.img_btn_editkosten_a_kiga, modulszenarien.img_btn_editkosten_a_grundschule, modulszenarien.img_btn_editkosten_b_kinderkrippe, modulszenarien.img_btn_editkosten_b_kiga, modulszenarien.img_btn_editkosten_b_grundschule, modulszenarien.img_btn_editkosten_c_kinderkrippe, modulszenarien.img_btn_editkosten_c_kiga, modulszenarien.img_btn_editkosten_c_grundschule })
                {
                    btn.Style = this.FindResource("img_btn_edit_style") as Style;
                }
                foreach (TextBox kosten in new TextBox[] { modulszenarien.inp_a_kinderkrippe_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_a_kiga_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_a_grundschule_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_b_kinderkrippe_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_b_kiga_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_b_grundschule_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_c_kinderkrippe_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_c_kiga_kostenansatzerweiterungsmassnahmen, modulszenarien.inp_c_grundschule_kostenansatzerweiterungsmassnahmen })
                {
                    kosten.IsEnabled = false;
                }
                // inputdata_initiation runs first, so setdefaultvalues can overwrite the start
                // state with the defaults, as at program start.
                inputdata_initiation();
                setdefaultvalues();
                // Empties the heading that shows the development area's name and the information
                // about the loaded file.
                txt_head_baugebietname.Text = "";
                txt_head_loadedinfo.Text = "";
                // As after a load: every value was replaced, so the analysis is computed anew.
                modulkommune.valueschanged = true;
                modulbaugebiet.valueschanged = true;
                modulsozialeinfrastruktur.valueschanged = true;
                modulszenarien.valueschanged = true;
            }
            /// <summary>
            /// Walks the logical tree depth first from parent. Each TextBox is emptied, each Slider
            /// is set to 0 and each DependencyObject child is searched further. Children that are
            /// not DependencyObjects, such as plain string content, are skipped.
            /// </summary>
            private void resetinputs(DependencyObject parent)
            {
                foreach (object child in LogicalTreeHelper.GetChildren(parent))
                {
                    if (child is TextBox)
                    {
                        (child as TextBox).Text = "";
                    }
                    // WPF coerces Value into the range from Minimum to Maximum, so a slider whose
                    // Minimum is above 0 ends up at its Minimum.
                    if (child is Slider)
                    {
                        (child as Slider).Value = 0;
                    }
                    // A TextBox or Slider is a DependencyObject too, so the search also goes on
                    // below it.
                    if (child is DependencyObject)
                    {
                        resetinputs(child as DependencyObject);
                    }
                }
            }
            /// <summary>
            /// Same unsaved-changes prompt as newfile_send, but it ends in the open-file dialog
            /// instead of an empty file. A cancelled save again stops the load.
            /// </summary>
            private void loadfile_send()
            {
                procedefilechange = true;
                if (modulkommune.filechanged || modulbaugebiet.filechanged || modulsozialeinfrastruktur.filechanged || modulszenarien.filechanged)//unsaved changes
                {
                    MessageBoxResult resultloadfile = MessageBox.Show("Geöffnete Datei speichern?", "Speichern?", MessageBoxButton.YesNoCancel);
                    if (resultloadfile == MessageBoxResult.Yes)
                    {
                        FocusManager.SetFocusedElement(this, lbl_inv_controllabel);
                        savefile_select();
                        if (procedefilechange)
                        {
                            loadfile_select();
                        }
                    }
                    else if (resultloadfile == MessageBoxResult.No)
                    {
                        loadfile_select();
                    }
                }
                else//no unsaved changes
                {
                    loadfile_select();
                }
            }

            private void loadfile_select()
            {
                // The load button shows its open style while the dialog is up. It goes back to the
                // normal style afterwards whether or not a file was chosen.
                Style loadstyle = FindResource("img_btn_laden_toprow_open_style") as Style;
                img_btn_laden_toprow.Style = loadstyle;
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.DefaultExt = ".xml";
                dlg.Filter = "XML-Dateien (.xml)|*.xml";
                // ShowDialog returns a nullable bool. Only true means a file was chosen; a
                // cancelled dialog loads nothing and leaves procedefilechange unchanged.
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    string filename = dlg.FileName;
                    FileInfo DocumentInfo = new FileInfo(filename);
                    // loadfile gets both the path and a FileInfo built from it.
                    loadfile(filename, DocumentInfo);
                }
                Style loadstylestd = FindResource("img_btn_laden_toprow_style") as Style;
                img_btn_laden_toprow.Style = loadstylestd;
            }

            /// <summary>
            /// Save dialog for .xml, then savefile. A cancelled dialog clears procedefilechange, so
            /// the callers keep the current data instead of going on to a new or loaded file.
            /// </summary>
            private void savefile_select()
            {
                // As for loading, the save button keeps its open style only while the dialog is
                // shown.
                Style savestyle = FindResource("img_btn_speichern_toprow_open_style") as Style;
                img_btn_speichern_toprow.Style = savestyle;
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                // With DefaultExt set, the dialog adds .xml to a name typed without an extension,
                // and the filter lists only XML files.
                dlg.DefaultExt = ".xml";
                dlg.Filter = "XML-Dateien (.xml)|*.xml";
                bool? result = dlg.ShowDialog();
                if (result == true)
                {
                    string filename = dlg.FileName;
                    FileInfo DocumentInfo = new FileInfo(filename);
                    savefile(filename, DocumentInfo);
                }
                else
                {
                    procedefilechange = false;
                }
                Style savestylestd = FindResource("img_btn_speichern_toprow_style") as Style;
                img_btn_speichern_toprow.Style = savestylestd;
            }
        #endregion
    }
}
