/*
 * Declares the main window as a partial WPF Window that also implements IComponentConnector, the
 * WPF interface through which elements loaded from markup are connected to fields. Most fields
 * name visual parts: a header showing the area name and load info, toolbar images for loading,
 * saving and PDF export, navigation labels with per-section sub-label panels, a global font-size
 * slider and text, hosted module controls, input info, suggestion and validation labels, a legend
 * grid and a version text. Beside them the class keeps an XML document, a PDF-export flag and a
 * content-loaded flag. Compiler warning 1591, missing XML comments on visible members, is turned
 * off for the file.
 */
#pragma warning disable 1591

namespace folgekostenrechner {
    
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// XDocument is the LINQ to XML in-memory tree. The field is private and starts as null, so
        /// any code that reads it must handle the case where no document has been assigned yet.
        /// </summary>
        private System.Xml.Linq.XDocument inputdatafile;
        
        /// <summary>
        /// A bool field starts as false. Because it is private, only members of this partial class
        /// can change it.
        /// </summary>
        private bool pdfexportopen;
        
        /// <summary>
        /// Typed as MainWindow itself and internal, so any type in the assembly can reach it.
        /// </summary>
        internal folgekostenrechner.MainWindow mainwindow;
        
        /// <summary>
        /// These fields are internal, not private, so from here down to the legend grid other types
        /// in the same assembly can read and replace them, not only this window.
        /// </summary>
        internal System.Windows.Controls.Grid grd_main;
        
        internal System.Windows.Controls.Border brd_blende_full;
        
        internal System.Windows.Controls.TextBlock txt_head_baugebietname;
        
        internal System.Windows.Controls.TextBlock txt_head_loadedinfo;
        
        internal System.Windows.Controls.Image img_btn_laden_toprow;
        
        internal System.Windows.Controls.Image img_btn_speichern_toprow;
        
        internal System.Windows.Controls.Image img_btn_pdfexport;
        
        internal System.Windows.Controls.Label lbl_Start;
        
        internal System.Windows.Controls.Label lbl_Kommune;
        
        internal System.Windows.Controls.Label lbl_Baugebiet;
        
        internal System.Windows.Controls.Label lbl_SozialeInfrastruktur;
        
        internal System.Windows.Controls.Label lbl_Szenarien;
        
        internal System.Windows.Controls.Label lbl_Analyse;
        
        internal System.Windows.Controls.Label lbl_navigationbackground;
        
        internal System.Windows.Controls.Label lbl_Glossar;
        
        internal System.Windows.Controls.Label lbl_Quellen;
        
        internal System.Windows.Controls.Label lbl_Impressum;
        
        internal System.Windows.Controls.TextBlock txt_globalfontsize;
        
        internal System.Windows.Controls.Slider slider_globalfontsize;
        
        internal System.Windows.Controls.Label lbl_inv_selected;
        
        internal System.Windows.Controls.Label lbl_inv_selected_sub;
        
        /// <summary>
        /// Each StackPanel field is followed by the numbered sub labels that share its section
        /// name: three for Kommune, five for Baugebiet, three for SozialeInfrastruktur, three for
        /// Szenarien and four for Analyse.
        /// </summary>
        internal System.Windows.Controls.StackPanel stackpnl_Kommune_subs;
        
        internal System.Windows.Controls.Label lbl_Kommune_sub1;
        
        internal System.Windows.Controls.Label lbl_Kommune_sub2;
        
        internal System.Windows.Controls.Label lbl_Kommune_sub3;
        
        internal System.Windows.Controls.StackPanel stackpnl_Baugebiet_subs;
        
        internal System.Windows.Controls.Label lbl_Baugebiet_sub1;
        
        internal System.Windows.Controls.Label lbl_Baugebiet_sub2;
        
        internal System.Windows.Controls.Label lbl_Baugebiet_sub3;
        
        internal System.Windows.Controls.Label lbl_Baugebiet_sub4;
        
        internal System.Windows.Controls.Label lbl_Baugebiet_sub5;
        
        internal System.Windows.Controls.StackPanel stackpnl_SozialeInfrastruktur_subs;
        
        internal System.Windows.Controls.Label lbl_SozialeInfrastruktur_sub1;
        
        internal System.Windows.Controls.Label lbl_SozialeInfrastruktur_sub2;
        
        internal System.Windows.Controls.Label lbl_SozialeInfrastruktur_sub3;
        
        internal System.Windows.Controls.StackPanel stackpnl_Szenarien_subs;
        
        internal System.Windows.Controls.Label lbl_Szenarien_sub1;
        
        internal System.Windows.Controls.Label lbl_Szenarien_sub2;
        
        internal System.Windows.Controls.Label lbl_Szenarien_sub3;
        
        internal System.Windows.Controls.StackPanel stackpnl_Analyse_subs;
        
        internal System.Windows.Controls.Label lbl_Analyse_sub1;
        
        internal System.Windows.Controls.Label lbl_Analyse_sub2;
        
        internal System.Windows.Controls.Label lbl_Analyse_sub3;
        
        internal System.Windows.Controls.Label lbl_Analyse_sub4;
        
        internal System.Windows.Controls.DockPanel dockpnl_mainbackground;
        
        internal System.Windows.Controls.Label lbl_inv_controllabel;
        
        internal System.Windows.Controls.Label lbl_inv_controllabel_spezial_analyse;
        
        /// <summary>
        /// Nine module fields from folgekostenrechner.modules, one for each of the nine navigation
        /// labels by name, from start through impressum.
        /// </summary>
        internal folgekostenrechner.modules.modul_start modulstart;
        
        internal folgekostenrechner.modules.modul_kommune modulkommune;
        
        internal folgekostenrechner.modules.modul_baugebiet modulbaugebiet;
        
        internal folgekostenrechner.modules.modul_sozialeinfrastruktur modulsozialeinfrastruktur;
        
        internal folgekostenrechner.modules.modul_szenarien modulszenarien;
        
        internal folgekostenrechner.modules.modul_analyse modulanalyse;
        
        internal folgekostenrechner.modules.modul_glossar modulglossar;
        
        internal folgekostenrechner.modules.modul_quellen modulquellen;
        
        internal folgekostenrechner.modules.modul_impressum modulimpressum;
        
        /// <summary>
        /// Three label controls from the same namespace, one each for info, suggestion and
        /// validation on inputs.
        /// </summary>
        internal folgekostenrechner.modules.inputinfolabel usrctr_inputinfolabel;
        
        internal folgekostenrechner.modules.inputvorschlaglabel usrctr_inputvorschlaglabel;
        
        internal folgekostenrechner.modules.inputvalidationlabel usrctr_inputvalidationlabel;
        
        internal System.Windows.Controls.Grid grd_mainlegend;
        
        internal System.Windows.Controls.TextBlock txt_fkrversion;
        
        /// <summary>
        /// Private and false until set, unlike the internal element fields above.
        /// </summary>
        private bool _contentLoaded;
    }
}
