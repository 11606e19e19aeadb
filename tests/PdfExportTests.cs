/*
 * Builds a three-page PDF in memory with the program's CustomPdfPageEvents and searches each
 * page's raw content stream for the header and footer text. Before each page the test sets a
 * subject, a scenario and a building-area name on PdfExportAuxData. The assertions expect those
 * values in that page's header and footer. The cover page, written while the subject is empty,
 * must get neither a header nor a footer.
 */
using System.IO;
using System.Text;
using folgekostenrechner.modules;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace folgekostenrechner.Tests
{
    public class PdfExportTests
    {
        // Wie pdfexport_create und create_newpage: Deckblatt ohne Thema, dann NewPage und erst
        // danach Thema/Szenario der neuen Seite setzen.
        private static string[] seitentexte()
        {
            PdfExportAuxData auxdata = new PdfExportAuxData();
            auxdata.pagecounter = 0;
            auxdata.currentsubject = "";
            auxdata.currentszenario = "";
            auxdata.baugebiet_name = "Am Hang";

            MemoryStream ms = new MemoryStream();
            Document doc = new Document(PageSize.A4, 72, 72, 58, 64);
            PdfWriter writer = PdfWriter.GetInstance(doc, ms);
            writer.PageEvent = new CustomPdfPageEvents();
            doc.Open();
            doc.Add(new Paragraph("Deckblatt"));
            // This call ends the cover while the subject is still empty, which is the case the
            // cover test checks.
            doc.NewPage();
            auxdata.currentsubject = "Statische Analyse";
            auxdata.currentszenario = "A";
            doc.Add(new Paragraph("Tabelle"));
            doc.NewPage();
            auxdata.currentsubject = "Glossar";
            auxdata.currentszenario = "";
            doc.Add(new Paragraph("Begriffe"));
            doc.Close();

            // PDF pages are numbered from 1, so content index i belongs to page i + 1.
            PdfReader reader = new PdfReader(ms.ToArray());
            string[] texte = new string[reader.NumberOfPages];
            for (int i = 0; i < texte.Length; i++)
            {
                // Code page 1252 maps each content byte to one character, so a literal string such
                // as (Seite 2) can be found with a plain Contains.
                texte[i] = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(i + 1));
            }
            return texte;
        }

        /// <summary>
        /// Page 3 has an empty scenario, so its expected header is the subject alone, with no
        /// "Szenario" part.
        /// </summary>
        [Theory]
        [InlineData(2, "(Statische Analyse - Szenario A)", "(Seite 2)")]
        [InlineData(3, "(Glossar)", "(Seite 3)")]
        public void seitenkopf_und_fuss_nennen_thema_szenario_baugebiet_und_seite(int seite, string kopf, string fuss)
        {
            string text = seitentexte()[seite - 1];
            Assert.Contains(kopf, text);
            Assert.Contains("(Baugebiet: Am Hang)", text);
            Assert.Contains(fuss, text);
        }

        [Fact]
        public void deckblatt_ohne_thema_bleibt_ohne_kopf_und_fuss()
        {
            string[] texte = seitentexte();
            // Three pages result because each NewPage follows added content: cover, table and
            // glossary.
            Assert.Equal(3, texte.Length);
            Assert.DoesNotContain("Seite", texte[0]);
            Assert.DoesNotContain("Baugebiet", texte[0]);
        }
    }
}
