/*
 * Writes a gray 8-point header and footer on each page that iTextSharp finishes. The text comes
 * from the static fields shared through PdfExportAuxData. The page counter there is raised before
 * the subject check, so pages without a subject still advance the numbering.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Schreibt am Ende jeder Seite Kopf- und Fußzeile aus PdfExportAuxData. Seiten ohne Thema
    /// (Deckblatt, Anhang-Titel) bleiben ohne Kopf und Fuß, werden aber mitgezählt.
    /// </summary>
    public class CustomPdfPageEvents : PdfPageEventHelper
    {
        PdfExportAuxData auxdata = new PdfExportAuxData();

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            auxdata.pagecounter = auxdata.pagecounter + 1;
            if (string.IsNullOrEmpty(auxdata.currentsubject)) { return; }

            Font font = new Font(Font.HELVETICA, 8, Font.NORMAL, BaseColor.Gray);
            PdfContentByte cb = writer.DirectContent;
            // PDF coordinates start at the bottom, so the header sits 30 points below the top edge
            // and the footer 30 points above the bottom edge.
            float top = document.PageSize.Height - 30;
            float bottom = 30;

            string kopf = auxdata.currentsubject;
            if (!string.IsNullOrEmpty(auxdata.currentszenario)) { kopf += " - Szenario " + auxdata.currentszenario; }
            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(kopf, font), document.LeftMargin, top, 0);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase("Baugebiet: " + auxdata.baugebiet_name, font), document.LeftMargin, bottom, 0);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, new Phrase("Seite " + auxdata.pagecounter, font), document.PageSize.Width - document.RightMargin, bottom, 0);
        }
    }
}
