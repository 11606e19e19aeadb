using iTextSharp.text;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Hilfsdaten des PDF-Exports: Farben und die Angaben für Seitenkopf/-fußzeile. Wie in den
    /// anderen Datenklassen liegen die Werte in statischen Feldern, so dass CustomPdfPageEvents
    /// über eine eigene Instanz dieselben Werte liest, die das Exportfenster setzt.
    /// </summary>
    public class PdfExportAuxData
    {
        public BaseColor[] colors_galbevik_pdf
        {
            get { return _colors_galbevik_pdf; }
            set { _colors_galbevik_pdf = value; }
        }
        private static BaseColor[] _colors_galbevik_pdf;

        public int pagecounter
        {
            get { return _pagecounter; }
            set { _pagecounter = value; }
        }
        private static int _pagecounter;

        public string currentsubject
        {
            get { return _currentsubject; }
            set { _currentsubject = value; }
        }
        private static string _currentsubject;

        public string currentszenario
        {
            get { return _currentszenario; }
            set { _currentszenario = value; }
        }
        private static string _currentszenario;

        public string baugebiet_name
        {
            get { return _baugebiet_name; }
            set { _baugebiet_name = value; }
        }
        private static string _baugebiet_name;
    }
}
