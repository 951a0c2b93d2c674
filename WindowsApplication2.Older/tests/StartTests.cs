// The start job: the form opens as Program opens it, with the series and models of Driver_model.txt.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication2.Tests.Ui;
using static FormDriver;

namespace WindowsApplication2.Tests
{
    [Collection("driver")]
    public class StartTests
    {
        [Fact]
        public void FormOpensWithTheSeriesAndModelsOfTheModelFile()
        {
            // A first start: no parameter file saved by an earlier run selects another series.
            File.Delete("Driver_param.bin");
            Window_LED_Programer form = Open(1);
            Assert.Empty(Messages);
            Assert.Equal(new[] { "LDA", "LDB", "LDC" }, Get<ComboBox>(form, "comboBox_series").Items.Cast<string>());
            Assert.Equal("LDA", Text(form, "comboBox_series"));
            Assert.Equal(new[] { "LDA40-700", "LDA60-1050", "LDA75-1400" }, Get<ComboBox>(form, "comboBox_model").Items.Cast<string>());
            Close(form);
        }
    }
}
