/*
 * Builds a glossary list at runtime: each call stacks a bold, ellipsis-trimmed term over a
 * wrapping explanation and appends the pair, styled from a resource, to the panel from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    public partial class modul_glossar : UserControl
    {
        public modul_glossar()
        {
            InitializeComponent();
        }

        public void addglossarentry(string term, string explanation)
        {
            StackPanel newglossarentry = new StackPanel();
            
            TextBlock glossarterm = new TextBlock();
            glossarterm.FontWeight = FontWeights.Bold;
            glossarterm.Text = term;
            glossarterm.TextTrimming = TextTrimming.CharacterEllipsis;

            TextBlock glossarexplanation = new TextBlock();
            glossarexplanation.Text = explanation;
            glossarexplanation.TextWrapping = TextWrapping.Wrap;

            newglossarentry.Children.Add(glossarterm);
            newglossarentry.Children.Add(glossarexplanation);

            // FindResource throws if the key is not found; the as-cast yields null only when the
            // resource is not a Style.
            Style stckpnlglossarentry = FindResource("stckpnl_glossarentry_style") as Style;
            newglossarentry.Style = stckpnlglossarentry;
            
            // Entries appear in call order; duplicate terms are not checked.
            stckpnl_glossar.Children.Add(newglossarentry);
        }
    }
}
