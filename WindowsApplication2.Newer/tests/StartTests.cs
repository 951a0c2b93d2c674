// The start job: the form is created and loaded as Program does it, against the driver stand-in on COM3.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication2.Tests.Ui;
using static FormDriver;

// The forms share one message loop, one COM3 and the user settings: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication2.Tests
{
    [Collection("driver")]
    public class StartTests
    {
        [Fact]
        public void StartFillsSeriesAndModelsFromTheModelFile()
        {
            // SERIES,MODEL,P,U,I,DEF_I;MODEL,P,U,I,DEF_I#SERIES,…*
            string[] series = Regex.Replace(File.ReadAllText("Driver_model.txt"), @"\s", "").Split('*')[0].Split('#');
            Window_LED_Programer form = Open(1);
            try
            {
                ComboBox seriesBox = Get<ComboBox>(form, "comboBox_series");
                ComboBox modelBox = Get<ComboBox>(form, "comboBox_model");
                Assert.Equal(series.Select(s => s.Split(',')[0]), seriesBox.Items.Cast<string>());
                // A Driver_param.bin left in the folder picks the series at start; the models follow it.
                string[] models = series[seriesBox.SelectedIndex].Split(';').Select((m, i) => m.Split(',')[i == 0 ? 1 : 0]).ToArray();
                Assert.Equal(models, modelBox.Items.Cast<string>());
                Assert.True(modelBox.SelectedIndex >= 0);
                Assert.Equal("产品系列", Text(form, "label_product_series"));
                Assert.Empty(Messages);
            }
            finally
            {
                Close(form);
            }
        }
    }
}
