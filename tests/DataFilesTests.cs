using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using folgekostenrechner.modules;
using Xunit;

namespace folgekostenrechner.Tests
{
    public class DataFilesTests
    {
        // The program reads its data files from "modules" beside its executable (CodeBase: the
        // test runner may shadow-copy the assembly elsewhere).
        private static XDocument load(string file) => XDocument.Load(Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(InfoData).Assembly.CodeBase).LocalPath), "modules", file));

        // A leaf inside a min/max/vorschlag/quelle/jahr group fills "<group>_<leaf>" in SuggestData.
        private static string property(XElement leaf) =>
            leaf.Parent.Element("vorschlag") != null ? leaf.Parent.Name.LocalName + "_" + leaf.Name.LocalName : leaf.Name.LocalName;

        [Theory]
        [InlineData("fkrconstantdata.xml", typeof(ConstantData), true)]
        [InlineData("fkrinfodata.xml", typeof(InfoData), true)]
        [InlineData("fkrsuggestdata.xml", typeof(SuggestData), true)]
        // The save template: free texts may be empty; capacity shortfalls and the period are not saved.
        [InlineData("fkrinputdata.xml", typeof(InputData), false)]
        public void each_data_file_fills_every_property_of_its_data_class(string file, Type dataclass, bool allfilled)
        {
            var leaves = load(file).Descendants().Where(e => !e.HasElements).ToList();
            var needed = dataclass.GetProperties().Select(p => p.Name)
                .Where(n => !n.EndsWith("mangelndekapazitaet") && n != "betrachtungszeitraum_siedlungsphase");

            Assert.Equal(needed.OrderBy(n => n), leaves.Select(property).OrderBy(n => n));
            if (allfilled) Assert.DoesNotContain(leaves, e => e.Value.Trim() == "");
        }

        [Fact]
        public void numbers_are_in_the_program_format_and_the_suggested_shares_fit()
        {
            var met = new CommonMethods();
            var numbers = load("fkrconstantdata.xml").Descendants().Concat(load("fkrsuggestdata.xml").Descendants())
                .Where(e => !e.HasElements && e.Name != "quelle" && e.Name != "sozausbau_kostenansatzerweiterungsmassnahmen");
            // A decimal point would be taken as a thousands separator, any other text as 0.
            Assert.DoesNotContain(numbers, e => e.Value.Contains(".") || (met.ToDouble(e.Value) == 0 && e.Value != "0"));

            var suggest = load("fkrsuggestdata.xml").Root;
            // The new-file default for over 65 is 100 minus the five other starting shares.
            var beginn = suggest.Element("kommune").Element("demographie").Elements().Where(e => e.Name.LocalName.Contains("_beginn_"));
            Assert.InRange(beginn.Sum(e => met.ToDouble(e.Value)), 0, 100);
            // Green areas are 1 minus net building land minus traffic areas, per development variant.
            var flaechen = suggest.Element("baugebiet").Element("flaechenbilanz").Elements();
            foreach (var variante in flaechen.Where(e => e.Name.LocalName.EndsWith("_nettobauland")))
            {
                string verkehr = variante.Name.LocalName.Replace("_nettobauland", "_verkehrsflaechen");
                Assert.InRange(met.ToDouble(variante.Value) + met.ToDouble(flaechen.Single(e => e.Name == verkehr).Value), 0.01, 1);
            }
        }
    }
}
