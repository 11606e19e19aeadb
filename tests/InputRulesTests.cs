using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using folgekostenrechner.modules;
using Xunit;

namespace folgekostenrechner.Tests
{
    // The input views bind their inp_ controls to the module's own InputData instance, while save
    // and the analysis read another instance. The validation rules (CommonMethods.inputvalidation_double)
    // and the module handlers need a WPF TextBox or UserControl and cannot run here.
    public class InputRulesTests
    {
        [Theory]
        [InlineData("modul_kommune")]
        [InlineData("modul_baugebiet")]
        [InlineData("modul_sozialeinfrastruktur")]
        [InlineData("modul_szenarien")]
        public void each_input_control_binds_to_the_inputdata_property_of_its_name(string view)
        {
            var props = new HashSet<string>(typeof(InputData).GetProperties().Select(p => p.Name));
            string xaml = File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "src", "modules", view + ".xaml"));
            foreach (Match m in Regex.Matches(xaml, "<(TextBox|ComboBox|Slider) x:Name=\"inp_(\\w+?)(_eingabe)?\"([^>]*)>"))
            {
                string name = m.Groups[2].Value;
                Match b = Regex.Match(m.Groups[4].Value, "\\{Binding (\\w+)");
                if (props.Contains(name))
                    Assert.Equal(name, b.Groups[1].Value);
                else
                    Assert.False(b.Success, "inp_" + name + " binds to a missing property");
            }
        }
    }
}
