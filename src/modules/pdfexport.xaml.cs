/*
 * Lets the user choose which parts of a cost analysis go into a PDF, then builds that PDF with
 * iTextSharp on a background worker so the window stays responsive. The checkbox handlers keep the
 * export flags in pdfexportdata in step with the dependent checkboxes. pdfexport_send picks the
 * target (a save dialog or a temporary file), opens filestream on the UI thread, shows a busy
 * overlay and starts the worker. The worker runs pdfexport_execute, which checks
 * missinginputarray, fills the three per-scenario table arrays, works out how the detail tables
 * are split into pages and calls pdfexport_create to add the sections in a fixed order. When the
 * worker ends, the completion handler closes the window and then opens or deletes the file,
 * depending on continueprocess, which like filepath and filestream is shared between the UI thread
 * and the worker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;


using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    public partial class pdfexport : Window
    {
        /// <summary>
        /// Directory that holds the executable of the running process.
        /// </summary>
        string fkrpath = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

        /// <summary>
        /// DoWork runs on a thread-pool thread and calls pdfexport_execute. RunWorkerCompleted is
        /// raised back on the UI thread because RunWorkerAsync is called from a UI event handler.
        /// Both handlers are attached once, in the constructor.
        /// </summary>
        readonly BackgroundWorker worker = new BackgroundWorker();
        public String fkrversion;
        /// <summary>
        /// Length of the whole period and of the development phase, copied from analyse in
        /// pdfexport_execute before the document is built.
        /// </summary>
        private int betrachtungszeitraum_gesamt;
        private int betrachtungszeitraum_entwicklungsphase;
        /// <summary>
        /// Derived in pdfexport_execute from betrachtungszeitraum_gesamt and
        /// details_datacolumnsperpage: the number of pages one data group spans, and how many year
        /// columns fill its last page.
        /// </summary>
        private int details_pagesperdatagroup;
        private int details_datacolumnslastpage;
        /// <summary>
        /// Number of year columns per detail page. Both derived paging values depend on it.
        /// </summary>
        private int details_datacolumnsperpage = 5;
        private double aspect_chart_stat_dynam_liquid = 2;
        private float scalepercent_chart_stat_dynam_liquid = 24;
        /// <summary>
        /// RGB colours for the borders and alternating row shading of the input tables.
        /// </summary>
        private BaseColor col_eingabe_groupborder = new BaseColor(140,140,140);
        private BaseColor col_eingabe_altrow = new BaseColor(246, 246, 246);
        /// <summary>
        /// Heights of the two kinds of spacer rows, in PDF points.
        /// </summary>
        private float marginrowheight_small = 1f;
        private float marginrowheight_normal = 5.4f;

        /// <summary>
        /// One array per scenario a, b and c, each allocated with 11 slots in the constructor. Slot
        /// 0 holds the shared years table. Slots 1 to 3 hold static analysis, 4 to 6 dynamic
        /// analysis and 7 to 9 liquidity tables, each as summary, main and Verbandsgemeinde table.
        /// Slot 10 holds the plot table of the Baulandkalkulation.
        /// </summary>
        private System.Data.DataTable[] analysedetailsbigdata_a
        {
            get;
            set;
        }
        private System.Data.DataTable[] analysedetailsbigdata_b
        {
            get;
            set;
        }
        private System.Data.DataTable[] analysedetailsbigdata_c
        {
            get;
            set;
        }

        /// <summary>
        /// Set in pdfexport_send before the worker starts. It is either the path chosen in the save
        /// dialog or the relative name temppdf.pdf, which resolves against the current working
        /// directory.
        /// </summary>
        string filepath = "";
        /// <summary>
        /// Four flags read by index 0 to 3: Kommune, Baugebiet, Soziale Infrastruktur and
        /// Szenarien. When it is null, no input counts as missing. When it is set, it needs at
        /// least four entries, otherwise the index error lands in the calculation-error catch.
        /// </summary>
        public Boolean[] missinginputarray { get; set; }
        /// <summary>
        /// Set in pdfexport_execute on the worker thread and read in worker_RunWorkerCompleted to
        /// decide between opening and deleting the file.
        /// </summary>
        private Boolean continueprocess { get; set; }


        /// <summary>
        /// Instances created by this window. pdfexportdata holds the export choices and auxdata
        /// holds values used while pages are written.
        /// </summary>
        PdfexportData pdfexportdata = new PdfexportData();
        InputData inputdata = new InputData();
        AnalyseData analysedata = new AnalyseData();
        DiagramData diagramdata = new DiagramData();
        ExtraInfoData extrainfodata = new ExtraInfoData();
        PdfExportAuxData auxdata = new PdfExportAuxData();
        modul_kommune kommune = new modul_kommune();
        modul_analyse analyse = new modul_analyse();

        CommonMethods met = new CommonMethods();
        ChartMethods chartmethods = new ChartMethods();

        /// <summary>
        /// Wires the worker handlers, allocates the three 11-slot scenario arrays and converts the
        /// chart palette into iTextSharp colours.
        /// </summary>
        public pdfexport()
        {
            InitializeComponent();

            RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.HighQuality);

            //Setup background worker for push.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);


            analysedetailsbigdata_a = new System.Data.DataTable[11];
            analysedetailsbigdata_b = new System.Data.DataTable[11];
            analysedetailsbigdata_c = new System.Data.DataTable[11];


            // Farben GALBEVIK Pdf setzen
            chartmethods.setcolorsrlp();
            auxdata.colors_galbevik_pdf = new BaseColor[15];
            for (int i = 0; i <= 14; i++)
            {
                auxdata.colors_galbevik_pdf[i] = new BaseColor(chartmethods.colors_galbevik[i].R, chartmethods.colors_galbevik[i].G, chartmethods.colors_galbevik[i].B);
            }
        }

        /// <summary>
        /// Opened by pdfexport_send on the UI thread and written by PdfWriter on the worker thread.
        /// It is closed after doc.Close on success, or by the completion handler when the export
        /// was aborted.
        /// </summary>
        public FileStream filestream { get; set; }

        /// <summary>
        /// Scales the font of the control that raised the event to its new height. The sender must
        /// be a Control, because the as-cast result is used without a check.
        /// </summary>
        private void changefontsize(object sender, SizeChangedEventArgs e)
        {
            System.Windows.Controls.Control control = sender as System.Windows.Controls.Control;

            double newsize;
            // Keeps 95% of the new height, divides it by the font family's line spacing and
            // subtracts 13.2. With a height of 40 and a line spacing of 1.2: 38 / 1.2 - 13.2 ≈
            // 18.5. With a height of 20: 19 / 1.2 - 13.2 ≈ 2.6, which the lower limit below raises
            // to 8.
            newsize = (e.NewSize.Height - (e.NewSize.Height * 0.05))/ (control.FontFamily.LineSpacing) - 13.2;

            if (newsize < 8)
            {
                control.FontSize = 8;
            }
            else
            {
                control.FontSize = newsize;
            }
        }
        /// <summary>
        /// Enables every content checkbox while at least one scenario checkbox is checked and
        /// disables them all when none is. It changes only IsEnabled; checked states and
        /// pdfexportdata flags stay as they are. A scenario box in the indeterminate state does not
        /// equal false, so it counts as selected.
        /// </summary>
        private void chk_szenario_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chk_szenario_a.IsChecked == false && chk_szenario_b.IsChecked == false && chk_szenario_c.IsChecked == false)
            {
                chk_zusammenfassung.IsEnabled = false;
                chk_baulandkalkulation.IsEnabled = false;
                chk_herstellungskosten.IsEnabled = false;
                chk_statischeanalyse.IsEnabled = false;
                chk_dynamischeanalyse.IsEnabled = false;
                chk_liquiditaetsrechnung.IsEnabled = false;
                chk_grafik.IsEnabled = false;
                chk_herstellungskosten_grafik.IsEnabled = false;
                chk_statischeanalyse_grafik.IsEnabled = false;
                chk_dynamischeanalyse_grafik.IsEnabled = false;
                chk_liquiditaetsrechnung_grafik.IsEnabled = false;
                chk_details.IsEnabled = false;
                chk_statischeanalyse_details.IsEnabled = false;
                chk_dynamischeanalyse_details.IsEnabled = false;
                chk_liquiditaetsrechnung_details.IsEnabled = false;
            }
            else
            {
                chk_zusammenfassung.IsEnabled = true;
                chk_baulandkalkulation.IsEnabled = true;
                chk_herstellungskosten.IsEnabled = true;
                chk_statischeanalyse.IsEnabled = true;
                chk_dynamischeanalyse.IsEnabled = true;
                chk_liquiditaetsrechnung.IsEnabled = true;
                chk_grafik.IsEnabled = true;
                chk_herstellungskosten_grafik.IsEnabled = true;
                chk_statischeanalyse_grafik.IsEnabled = true;
                chk_dynamischeanalyse_grafik.IsEnabled = true;
                chk_liquiditaetsrechnung_grafik.IsEnabled = true;
                chk_details.IsEnabled = true;
                chk_statischeanalyse_details.IsEnabled = true;
                chk_dynamischeanalyse_details.IsEnabled = true;
                chk_liquiditaetsrechnung_details.IsEnabled = true;
            }
        }
        /// <summary>
        /// Parent checkbox for the five summary sections. The flags are written directly because
        /// setting IsChecked in code does not raise Click, so the child handlers do not run. When
        /// the box is indeterminate (null), neither branch runs and nothing changes.
        /// </summary>
        private void chk_zusammenfassung_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chk_zusammenfassung.IsChecked == true)
            {
                pdfexportdata.export_baulandkalkulation = true;
                pdfexportdata.export_herstellungskosten = true;
                pdfexportdata.export_statischeanalyse = true;
                pdfexportdata.export_dynamischeanalyse = true;
                pdfexportdata.export_liquiditaetsrechnung = true;
                chk_baulandkalkulation.IsChecked = true;
                chk_herstellungskosten.IsChecked = true;
                chk_statischeanalyse.IsChecked = true;
                chk_dynamischeanalyse.IsChecked = true;
                chk_liquiditaetsrechnung.IsChecked = true;
            }
            if (chk_zusammenfassung.IsChecked == false)
            {
                pdfexportdata.export_baulandkalkulation = false;
                pdfexportdata.export_herstellungskosten = false;
                pdfexportdata.export_statischeanalyse = false;
                pdfexportdata.export_dynamischeanalyse = false;
                pdfexportdata.export_liquiditaetsrechnung = false;
                chk_baulandkalkulation.IsChecked = false;
                chk_herstellungskosten.IsChecked = false;
                chk_statischeanalyse.IsChecked = false;
                chk_dynamischeanalyse.IsChecked = false;
                chk_liquiditaetsrechnung.IsChecked = false;
            }
            
        }
        /// <summary>
        /// Same parent-child pattern for the four chart options. The flags and the child boxes are
        /// set together, and an indeterminate state leaves both unchanged.
        /// </summary>
        private void chk_grafik_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chk_grafik.IsChecked == true)
            {
                pdfexportdata.export_herstellungskosten_grafik = true;
                pdfexportdata.export_statischeanalyse_grafik = true;
                pdfexportdata.export_dynamischeanalyse_grafik = true;
                pdfexportdata.export_liquiditaetsrechnung_grafik = true;
                chk_herstellungskosten_grafik.IsChecked = true;
                chk_statischeanalyse_grafik.IsChecked = true;
                chk_dynamischeanalyse_grafik.IsChecked = true;
                chk_liquiditaetsrechnung_grafik.IsChecked = true;
            }
            if (chk_grafik.IsChecked == false)
            {
                pdfexportdata.export_herstellungskosten_grafik = false;
                pdfexportdata.export_statischeanalyse_grafik = false;
                pdfexportdata.export_dynamischeanalyse_grafik = false;
                pdfexportdata.export_liquiditaetsrechnung_grafik = false;
                chk_herstellungskosten_grafik.IsChecked = false;
                chk_statischeanalyse_grafik.IsChecked = false;
                chk_dynamischeanalyse_grafik.IsChecked = false;
                chk_liquiditaetsrechnung_grafik.IsChecked = false;
            }
        }
        /// <summary>
        /// Same pattern for the three detail tables that go into the appendix.
        /// </summary>
        private void chk_details_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chk_details.IsChecked == true)
            {
                pdfexportdata.export_statischeanalyse_details = true;
                pdfexportdata.export_dynamischeanalyse_details = true;
                pdfexportdata.export_liquiditaetsrechnung_details = true;
                chk_statischeanalyse_details.IsChecked = true;
                chk_dynamischeanalyse_details.IsChecked = true;
                chk_liquiditaetsrechnung_details.IsChecked = true;
            }
            if (chk_details.IsChecked == false)
            {
                pdfexportdata.export_statischeanalyse_details = false;
                pdfexportdata.export_dynamischeanalyse_details = false;
                pdfexportdata.export_liquiditaetsrechnung_details = false;
                chk_statischeanalyse_details.IsChecked = false;
                chk_dynamischeanalyse_details.IsChecked = false;
                chk_liquiditaetsrechnung_details.IsChecked = false;
            }
        }
        /// <summary>
        /// With saving turned off, the document is written to the temporary file, so showing it is
        /// the only output left. showpdf is therefore forced on and its checkbox is locked. Turning
        /// saving back on only unlocks the checkbox and leaves showpdf true.
        /// </summary>
        private void chk_savepdf_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chk_savepdf.IsChecked == true)
            {
                chk_showpdf.IsEnabled = true;
            }
            if (chk_savepdf.IsChecked == false)
            {
                pdfexportdata.showpdf = true;
                chk_showpdf.IsChecked = true;
                chk_showpdf.IsEnabled = false;
            }
        }
        private void pdfexport_bildeinfuegen(object sender, MouseButtonEventArgs e)
        {
            // The button shows its open style while the file dialog is up and gets its normal
            // style back afterwards, whether a file was chosen or the dialog was cancelled.
            Style style = (Style)FindResource("img_btn_bildeinfuegen_open_style");
            img_btn_bildeinfuegen.Style = style;

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Image files (*.jpg, *.jpeg, *.gif, *.tif, *.png) | *.jpg; *.jpeg; *.gif; *.tif; *.png";
            // On cancel, the path, the preview and the bild flag stay as they were.
            if (fileDialog.ShowDialog() == true)
            {
                string filepathimage = fileDialog.FileName;
                pdfexportdata.filepath_bild = filepathimage;
                // The preview is loaded straight from the chosen absolute path, and that same path
                // is stored for the export.
                System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage(new Uri(filepathimage));
                img_bild.Source = img;

                pdfexportdata.export_bild = true;
                chk_bild.IsChecked = true;
            }

            Style style2 = (Style)FindResource("img_btn_bildeinfuegen_style");
            img_btn_bildeinfuegen.Style = style2;
        }
        /// <summary>
        /// Opens the target stream on the UI thread before the worker starts, so that a locked file
        /// is reported here and the worker never starts in that case. Cancelling the save dialog
        /// ends the method without any other effect.
        /// </summary>
        private void pdfexport_send(object sender, MouseButtonEventArgs e)
        {
            bool fileopened = true;

            if (pdfexportdata.savepdf)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = ".pdf";
                saveFileDialog.Filter = "PDF-Dateien (.pdf)|*.pdf";

                Nullable<bool> dialogresult = saveFileDialog.ShowDialog();
                if (dialogresult == true)
                {
                    filepath = saveFileDialog.FileName;
                    try
                    {
                        // FileMode.Create truncates an existing file, and FileShare.None keeps
                        // other processes from opening it while the PDF is written.
                        filestream = new FileStream(filepath, FileMode.Create, FileAccess.Write, FileShare.None);
                    }
                    catch
                    {
                        // The message box offers only OK, so this return is what ends the export
                        // when the file cannot be opened.
                        MessageBoxResult result2 = MessageBox.Show("Eine Datei mit dem angegebenen Dateinamen wird noch verwendet. Bitte schließen Sie zunächst alle Anwendungen, in denen diese Datei geöffnet ist oder speichern Sie die Datei unter einem anderen Namen.", "Datei wird noch verwendet", MessageBoxButton.OK);
                        if (result2 == MessageBoxResult.OK)
                        {
                            fileopened = false;
                            return;
                        }
                    }

                    if (fileopened==true)
                    {
                        // The overlay and loading animation stay visible until
                        // worker_RunWorkerCompleted hides them.
                        brd_main_blende.Visibility = System.Windows.Visibility.Visible;
                        control_loadinganimation.Visibility = System.Windows.Visibility.Visible;

                        worker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                // Without saving, the PDF goes to a fixed relative file name that is overwritten
                // on each export and is meant only for viewing.
                filepath = "temppdf.pdf";

                try
                {
                    filestream = new FileStream(filepath, FileMode.Create, FileAccess.Write, FileShare.None);
                }
                catch
                {
                    MessageBoxResult result2 = MessageBox.Show("Die temporäre PDF-Datei wird noch verwendet. Bitte schließen Sie zunächst alle Anwendungen, in denen diese Datei geöffnet ist.", "Datei wird noch verwendet", MessageBoxButton.OK);
                    if (result2 == MessageBoxResult.OK)
                    {
                        fileopened = false;
                        return;
                    }
                }

                if (fileopened == true)
                {
                    brd_main_blende.Visibility = System.Windows.Visibility.Visible;
                    control_loadinganimation.Visibility = System.Windows.Visibility.Visible;

                    worker.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// filepath is read from the field that pdfexport_send set just before RunWorkerAsync.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            pdfexport_execute(filepath);
        }
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            brd_main_blende.Visibility = System.Windows.Visibility.Hidden;
            control_loadinganimation.Visibility = System.Windows.Visibility.Collapsed;

            // The window is closed before the file is opened or deleted. A failure in either step
            // is caught and reported in a message box.
            Close();
            try
            {
                if (continueprocess == true && pdfexportdata.showpdf == true)
                {
                    // Process.Start with a file path opens the file in the application registered
                    // for .pdf.
                    Process.Start(filepath);
                }
                // continueprocess is false when mandatory inputs are missing, the calculation
                // failed or the PDF creation failed. In each case the stream that pdfexport_send
                // opened may still be held, so it has to be closed before File.Delete can remove
                // the empty or partial file.
                if (continueprocess == false)
                {
                    if (filestream != null)
                    {
                        filestream.Close();
                    }
                    File.Delete(filepath);
                }
            }
            catch
            {
                MessageBox.Show("Die PDF-Datei konnte nicht geöffnet oder gelöscht werden.", "Fehler", MessageBoxButton.OK);
            }
        }
        /// <summary>
        /// Runs on the worker thread. It validates the inputs, calculates all three scenarios,
        /// derives the detail paging and writes the document. When none of the overview and
        /// scenario flags is set, neither validation nor calculation runs, and the document is
        /// built from whatever analyse already holds.
        /// </summary>
        private void pdfexport_execute(string filepath)
        {
            // This flag is set before anything else so that worker_RunWorkerCompleted can tell a
            // finished document from an aborted one. Every early exit below sets it to false
            // first.
            continueprocess = true;
            try
            {
                if (pdfexportdata.export_uebersicht || pdfexportdata.export_szenario_a || pdfexportdata.export_szenario_b || pdfexportdata.export_szenario_c)
                {
                    Boolean noinput_modulkommune = false;
                    Boolean noinput_modulbaugebiet = false;
                    Boolean noinput_modulsozinfrastruktur = false;
                    Boolean noinput_modulszenarien = false;

                    if (missinginputarray != null)
                    {
                        noinput_modulkommune = missinginputarray[0];
                        noinput_modulbaugebiet = missinginputarray[1];
                        noinput_modulsozinfrastruktur = missinginputarray[2];
                        noinput_modulszenarien = missinginputarray[3];
                    }

                    // Any one missing module stops the export. The message lists each missing
                    // module on its own line under a fixed heading.
                    if (noinput_modulkommune || noinput_modulbaugebiet || noinput_modulsozinfrastruktur || noinput_modulszenarien)
                    {
                        continueprocess = false;
                        string missinginputstring = "Es fehlen noch Pflichteingaben aus folgenden Modulen: \n\n";
                        if (noinput_modulkommune)
                        {
                            missinginputstring = missinginputstring + "- Modul Kommune \n";
                        }
                        if (noinput_modulbaugebiet)
                        {
                            missinginputstring = missinginputstring + "- Modul Baugebiet \n";
                        }
                        if (noinput_modulsozinfrastruktur )
                        {
                            missinginputstring = missinginputstring + "- Modul Soziale Infrastruktur \n";
                        }
                        if (noinput_modulszenarien)
                        {
                            missinginputstring = missinginputstring + "- Modul Szenarien \n";
                        }
                        missinginputstring = missinginputstring + "\n Bitte vervollständigen Sie Ihre Eingaben.";

                        MessageBoxResult result2 = MessageBox.Show(missinginputstring, "Pflichteingaben fehlen!", MessageBoxButton.OK);
                        if (result2 == MessageBoxResult.OK)
                        {
                            return;
                        }
                    }
                    else
                    {

                        // DataTable-Array mit Berechnungsdatengruppen-Daten füllen!
                        analyse.setanalysedata("a");
                        analyse.setanalysedata("b");
                        analyse.setanalysedata("c");
                        analysedetailsbigdata_a[0] = analysedata.data_jahre;
                        analysedetailsbigdata_a[1] = analysedata.data_statischeanalysezusammenfassung_a;
                        analysedetailsbigdata_a[2] = analysedata.data_statischeanalyse_a;
                        analysedetailsbigdata_a[3] = analysedata.data_statischeanalyseverbandsgemeinde_a;
                        analysedetailsbigdata_a[4] = analysedata.data_dynamischeanalysezusammenfassung_a;
                        analysedetailsbigdata_a[5] = analysedata.data_dynamischeanalyse_a;
                        analysedetailsbigdata_a[6] = analysedata.data_dynamischeanalyseverbandsgemeinde_a;
                        analysedetailsbigdata_a[7] = analysedata.data_liquiditaetsrechnungzusammenfassung_a;
                        analysedetailsbigdata_a[8] = analysedata.data_liquiditaetsrechnung_a;
                        analysedetailsbigdata_a[9] = analysedata.data_liquiditaetsrechnungverbandsgemeinde_a;
                        analysedetailsbigdata_a[10] = analysedata.data_baulandkalkulationgrundstuecke_a;

                        analysedetailsbigdata_b[0] = analysedata.data_jahre;
                        analysedetailsbigdata_b[1] = analysedata.data_statischeanalysezusammenfassung_b;
                        analysedetailsbigdata_b[2] = analysedata.data_statischeanalyse_b;
                        analysedetailsbigdata_b[3] = analysedata.data_statischeanalyseverbandsgemeinde_b;
                        analysedetailsbigdata_b[4] = analysedata.data_dynamischeanalysezusammenfassung_b;
                        analysedetailsbigdata_b[5] = analysedata.data_dynamischeanalyse_b;
                        analysedetailsbigdata_b[6] = analysedata.data_dynamischeanalyseverbandsgemeinde_b;
                        analysedetailsbigdata_b[7] = analysedata.data_liquiditaetsrechnungzusammenfassung_b;
                        analysedetailsbigdata_b[8] = analysedata.data_liquiditaetsrechnung_b;
                        analysedetailsbigdata_b[9] = analysedata.data_liquiditaetsrechnungverbandsgemeinde_b;
                        analysedetailsbigdata_b[10] = analysedata.data_baulandkalkulationgrundstuecke_b;

                        analysedetailsbigdata_c[0] = analysedata.data_jahre;
                        analysedetailsbigdata_c[1] = analysedata.data_statischeanalysezusammenfassung_c;
                        analysedetailsbigdata_c[2] = analysedata.data_statischeanalyse_c;
                        analysedetailsbigdata_c[3] = analysedata.data_statischeanalyseverbandsgemeinde_c;
                        analysedetailsbigdata_c[4] = analysedata.data_dynamischeanalysezusammenfassung_c;
                        analysedetailsbigdata_c[5] = analysedata.data_dynamischeanalyse_c;
                        analysedetailsbigdata_c[6] = analysedata.data_dynamischeanalyseverbandsgemeinde_c;
                        analysedetailsbigdata_c[7] = analysedata.data_liquiditaetsrechnungzusammenfassung_c;
                        analysedetailsbigdata_c[8] = analysedata.data_liquiditaetsrechnung_c;
                        analysedetailsbigdata_c[9] = analysedata.data_liquiditaetsrechnungverbandsgemeinde_c;
                        analysedetailsbigdata_c[10] = analysedata.data_baulandkalkulationgrundstuecke_c;

                    }
                }
            }
            catch
            {
                MessageBoxResult result2 = MessageBox.Show("Bei den Berechnungen ist ein Fehler aufgetreten. Möglicherweise ist eine Eingabe ungültig oder fehlt ganz. Bitte überprüfen Sie Ihre Eingaben.", "Berechnungsfehler!", MessageBoxButton.OK);
                if (result2 == MessageBoxResult.OK)
                {
                    continueprocess = false;
                    return;
                }
            }

            if (continueprocess == true)
            {

                //Start creating document and writer:
                betrachtungszeitraum_gesamt = analyse.betrachtungszeitraum_gesamt;
                betrachtungszeitraum_entwicklungsphase = analyse.betrachtungszeitraum_entwicklungsphase;
                // Ceiling of (betrachtungszeitraum_gesamt + 1) year columns divided by five per
                // page. With 20: ceil(21 / 5) = 5 pages. With 24: ceil(25 / 5) = 5 pages, and the
                // last page holds 25 - 20 = 5 columns. With 0: one page with one column.
                details_pagesperdatagroup = (int)Math.Ceiling((double)(betrachtungszeitraum_gesamt+1) / details_datacolumnsperpage);
                // This is what remains of the year columns after the pages before the last are
                // filled. For example, 21 - (5 - 1) * 5 = 1 column goes on the last page; when the
                // year count divides evenly, the last page is full.
                details_datacolumnslastpage = (betrachtungszeitraum_gesamt + 1) - (details_pagesperdatagroup - 1) * details_datacolumnsperpage;
                
                //Set Data Group Names
                chartmethods.setdatagroupnames();

                try
                {
                    // A4 page with margins of 72 points on the left and right, 58 at the top and
                    // 64 at the bottom.
                    Document doc = new Document(PageSize.A4, 72, 72, 58, 64);
                    // The writer writes into the stream that pdfexport_send opened on the UI
                    // thread. Closing the document leaves that stream open, so it is closed after.
                    PdfWriter pdfWriter = PdfWriter.GetInstance(doc, filestream);
                    // The page-event handler is attached before doc.Open, so that its handlers
                    // also run for the first page.
                    pdfWriter.PageEvent = new CustomPdfPageEvents();

                    // Author, creator and title are set before Open, because iTextSharp writes the
                    // document info from values added before the document is opened.
                    doc.AddAuthor("Folgekostenrechner GALBEVIK");
                    doc.AddCreator("Folgekostenrechner GALBEVIK");
                    doc.AddTitle("Folgekostenanalyse");
                    doc.Open();

                    pdfexport_create(doc, pdfWriter);

                    doc.Close();
                    filestream.Close();
                }
                catch
                {
                    // An exception here can skip doc.Close and filestream.Close. Clearing the flag
                    // makes the completion handler close the stream and delete the partial file.
                    continueprocess = false;
                    MessageBoxResult result2 = MessageBox.Show("Fehler bei der Erstellung der PDF-Datei.", "Fehler", MessageBoxButton.OK);
                    if (result2 == MessageBoxResult.OK)
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the sections in a fixed order: cover page, inputs, remarks, overview,
        /// Baulandkalkulation, Herstellungskosten, the three analysis summaries, the appendix and
        /// the glossary. Each section depends on its own flag in pdfexportdata. The fields reset at
        /// the start keep values from an earlier export out of this one.
        /// </summary>
        private void pdfexport_create(Document doc, PdfWriter writer)
        {
            auxdata.pagecounter = 0;
            auxdata.currentsubject = ""; //  für Seitenkopf/-fußzeile, je nachdem wie die Seite benannt werden soll
            auxdata.currentszenario = ""; //  für Seitenkopf/-fußzeile, je nachdem wie die Seite benannt werden soll
            auxdata.baugebiet_name = inputdata.baugebietname;

            // Pdf erstellen
            // Deckblatt:
            create_toppage(doc, writer.DirectContent);


            // Eingaben
            if (pdfexportdata.export_eingaben)
            {
                //Kommune:
                create_eingaben_kommune(doc);

                //Modul Baugebiet:
                create_eingaben_baugebiet(doc);

                // Soziale Infrastruktur:
                create_eingaben_sozialeinfrastruktur(doc);

                // Modul Szenarien:
                create_eingaben_szenarien(doc);
            }

            // Anmerkungen
            if (pdfexportdata.export_anmerkungen)
            {
                // The remarks section appears only if at least one of the six remark fields, for
                // Kommune, Baugebiet, Grundstücksverkehr and the three scenarios, differs from the
                // empty string.
                if (inputdata.anmerkungenkommune != "" || inputdata.anmerkungenbaugebiet != "" || inputdata.anmerkungenbaugebietgrundstuecksverkehr != "" || inputdata.a_anmerkungenszenarien != "" || inputdata.b_anmerkungenszenarien != "" || inputdata.c_anmerkungenszenarien != "")
                {
                    create_anmerkungen(doc);
                }
            }

            //Übersicht
            if (pdfexportdata.export_uebersicht)
            {
                // Baulandkalkulation and Herstellungskosten below also require export_uebersicht.
                // The static, dynamic and liquidity summaries do not.
                create_uebersicht(doc);
            }

            // Baulandkalkulation:
            if (pdfexportdata.export_uebersicht && pdfexportdata.export_baulandkalkulation)
            {
                create_baulandkalkulation(doc);
            }

            // Herstellungskosten:
            if (pdfexportdata.export_uebersicht && pdfexportdata.export_herstellungskosten)
            {
                create_herstellungskosten_technisch(doc);

                // The third argument is true only for the first scenario that is exported and
                // false for each later one. With b and c selected and a not selected, b gets true
                // and c gets false.
                if (pdfexportdata.export_szenario_a)
                {
                    create_herstellungskosten_sozial(doc, "a", true);
                }
                if (pdfexportdata.export_szenario_b)
                {
                    if (!pdfexportdata.export_szenario_a)
                    {
                        create_herstellungskosten_sozial(doc, "b", true);
                    }
                    else
                    {
                        create_herstellungskosten_sozial(doc, "b", false);
                    }
                }
                if (pdfexportdata.export_szenario_c)
                {
                    if (!pdfexportdata.export_szenario_a && !pdfexportdata.export_szenario_b)
                    {
                        create_herstellungskosten_sozial(doc, "c", true);
                    }
                    else
                    {
                        create_herstellungskosten_sozial(doc, "c", false);
                    }
                }
            }

            //Statische Analyse
            if (pdfexportdata.export_statischeanalyse)
            {
                // Each kind of analysis is written for every selected scenario in the order a, b,
                // c before the next kind begins, so all static summaries come before any dynamic
                // one.
                if (pdfexportdata.export_szenario_a) { create_statischeanalyse_zusammenfassung(doc, "a"); }
                if (pdfexportdata.export_szenario_b) { create_statischeanalyse_zusammenfassung(doc, "b"); }
                if (pdfexportdata.export_szenario_c) { create_statischeanalyse_zusammenfassung(doc, "c"); }
            }

            //Dynamische Analyse
            if (pdfexportdata.export_dynamischeanalyse)
            {
                if (pdfexportdata.export_szenario_a) { create_dynamischeanalyse_zusammenfassung(doc, "a"); }
                if (pdfexportdata.export_szenario_b) { create_dynamischeanalyse_zusammenfassung(doc, "b"); }
                if (pdfexportdata.export_szenario_c) { create_dynamischeanalyse_zusammenfassung(doc, "c"); }
            }


            // Liquiditätsrechnung
            if (pdfexportdata.export_liquiditaetsrechnung)
            {
                if (pdfexportdata.export_szenario_a) { create_liquiditaetsrechnung_zusammenfassung(doc, "a"); }
                if (pdfexportdata.export_szenario_b) { create_liquiditaetsrechnung_zusammenfassung(doc, "b"); }
                if (pdfexportdata.export_szenario_c) { create_liquiditaetsrechnung_zusammenfassung(doc, "c"); }
            }


            // Anhang:
            if (pdfexportdata.export_szenario_a || pdfexportdata.export_szenario_b || pdfexportdata.export_szenario_c)
            {
                // The appendix needs both at least one scenario and at least one detail option.
                // Otherwise neither its title page nor any detail table is written.
                if (pdfexportdata.export_statischeanalyse_details || pdfexportdata.export_dynamischeanalyse_details || pdfexportdata.export_liquiditaetsrechnung_details)
                {
                    create_newpage(doc, "", "");

                    // A one-column table with a single borderless cell centres the 24-point bold
                    // title across the page, and its 140-point top padding moves the title down
                    // the new page.
                    PdfPTable datatable = new PdfPTable(1);
                    Font headerfont = new Font(Font.HELVETICA, 24, Font.BOLD, BaseColor.Black);
                    PdfPCell headercell = new PdfPCell(new Phrase("Anhang", headerfont));
                    headercell.HorizontalAlignment = Element.ALIGN_CENTER;
                    headercell.BorderWidth = 0f;
                    headercell.PaddingTop = 140f;
                    datatable.AddCell(headercell);

                    doc.Add(datatable);


                    // As with the summaries, the detail tables are grouped by kind first and then
                    // by scenario a, b, c.
                    if (pdfexportdata.export_statischeanalyse_details)
                    {
                        if (pdfexportdata.export_szenario_a) { create_statischeanalyse_details(doc, "a"); }
                        if (pdfexportdata.export_szenario_b) { create_statischeanalyse_details(doc, "b"); }
                        if (pdfexportdata.export_szenario_c) { create_statischeanalyse_details(doc, "c"); }
                    }

                    if (pdfexportdata.export_dynamischeanalyse_details)
                    {
                        if (pdfexportdata.export_szenario_a) { create_dynamischeanalyse_details(doc, "a"); }
                        if (pdfexportdata.export_szenario_b) { create_dynamischeanalyse_details(doc, "b"); }
                        if (pdfexportdata.export_szenario_c) { create_dynamischeanalyse_details(doc, "c"); }
                    }

                    if (pdfexportdata.export_liquiditaetsrechnung_details)
                    {
                        if (pdfexportdata.export_szenario_a) { create_liquiditaetsrechnung_details(doc, "a"); }
                        if (pdfexportdata.export_szenario_b) { create_liquiditaetsrechnung_details(doc, "b"); }
                        if (pdfexportdata.export_szenario_c) { create_liquiditaetsrechnung_details(doc, "c"); }
                    }
                }
            }

            
            // Glossar
            if (pdfexportdata.export_glossar)
            {
                // The glossary is the last section and depends only on its own flag, not on any
                // scenario choice.
                create_glossar(doc);
            }
        }


    }
}
