/*
 * Builds a chart window whose diagramm chart has three chart areas, each paired by index with its
 * own legend placed outside it. The constructor clears all series and switches to a custom palette
 * filled by ChartMethods. It also gives every axis fixed 9-point Helvetica labels and shows Y
 * values as whole numbers. changefontsize is a size-changed handler that derives a control's font
 * size from its new height, with a floor of 8.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.Integration;
using System.Drawing;

namespace folgekostenrechner.modules.analyse
{
    public partial class chartwindow : Window
    {
        private ChartMethods chartmethods = new ChartMethods();

        public chartwindow()
        {
            InitializeComponent();

            ///// Configure chart values /////
            this.diagramm.ChartAreas.Add("chartarea");
            // Areas are addressed below by index 0, 1 and 2 in this order, and the legends find
            // them by these exact names.
            this.diagramm.ChartAreas.Add("chartarea_extra1");
            this.diagramm.ChartAreas.Add("chartarea_extra2");

            this.diagramm.Series.Clear();

            // Legends are added in the same order as the areas, so Legends[i] belongs to
            // ChartAreas[i].
            this.diagramm.Legends.Add("legend");
            this.diagramm.Legends.Add("legend_extra1");
            this.diagramm.Legends.Add("legend_extra2");

            this.diagramm.Legends[0].DockedToChartArea = "chartarea";
            // False puts each legend beside its area rather than over the plot.
            this.diagramm.Legends[0].IsDockedInsideChartArea = false;
            this.diagramm.Legends[1].DockedToChartArea = "chartarea_extra1";
            this.diagramm.Legends[1].IsDockedInsideChartArea = false;
            this.diagramm.Legends[2].DockedToChartArea = "chartarea_extra2";
            this.diagramm.Legends[2].IsDockedInsideChartArea = false;

            // PaletteCustomColors only takes effect when Palette is None. setcolorsrlp must run
            // first to fill colors_galbevik.
            this.diagramm.Palette = ChartColorPalette.None;
            chartmethods.setcolorsrlp();
            this.diagramm.PaletteCustomColors = chartmethods.colors_galbevik;


            // Turning auto-fit off keeps labels at the fixed font instead of letting the chart
            // shrink or angle them.
            this.diagramm.ChartAreas[0].AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);
            this.diagramm.ChartAreas[0].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);

            // Rounds to whole numbers with the current culture's group separators, e.g. 1234567.8
            // becomes 1,234,568 under an English culture.
            this.diagramm.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

            this.diagramm.ChartAreas[1].AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[1].AxisY.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);
            this.diagramm.ChartAreas[1].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[1].AxisX.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);

            this.diagramm.ChartAreas[1].AxisY.LabelStyle.Format = "{0:#,##0}";

            this.diagramm.ChartAreas[2].AxisY.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[2].AxisY.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);
            this.diagramm.ChartAreas[2].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;
            this.diagramm.ChartAreas[2].AxisX.LabelStyle.Font = new System.Drawing.Font("Helvetica", 9);

            this.diagramm.ChartAreas[2].AxisY.LabelStyle.Format = "{0:#,##0}";
        }


        /// <summary>
        /// Dynamische Anpassung der Schriftgröße an Benutzerfenster
        /// </summary>
        private void changefontsize(object sender, SizeChangedEventArgs e)
        {
            Control rt = sender as Control;
            // Takes 95 percent of the new height, divides by the family's line spacing to get the
            // em size of one fitting line, then subtracts 3; e.g. height 200 with LineSpacing 1.2
            // gives 190 / 1.2 - 3 ≈ 155.3.
            var result = (e.NewSize.Height - e.NewSize.Height * 0.05) / rt.FontFamily.LineSpacing - 3;

            // Small heights are clamped: height 10 gives about 4.9, so 8 is used.
            if (result < 8)
            {
                rt.FontSize = 8;
            }
            else
            {
                rt.FontSize = result;
            }
        }
    }
}
