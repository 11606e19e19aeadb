// Stand-in for the PieControls pie-chart library, which cannot be had here: only the members
// the program calls (PieSegment.Color/Value/Name, PieChart.Data), drawing one wedge per segment.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace PieControls
{
    public class PieSegment
    {
        public Color Color { get; set; }
        public double Value { get; set; }
        public string Name { get; set; }
    }

    public class PieChart : Canvas
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            "Data", typeof(ObservableCollection<PieSegment>), typeof(PieChart),
            new PropertyMetadata(null, (d, e) => ((PieChart)d).Redraw()));

        public ObservableCollection<PieSegment> Data
        {
            get { return (ObservableCollection<PieSegment>)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public PieChart()
        {
            SizeChanged += (s, e) => Redraw();
        }

        /// <summary>Each wedge's angle is its segment's share of the sum of all values.</summary>
        private void Redraw()
        {
            Children.Clear();
            double sum = Data == null ? 0 : Data.Sum(x => Math.Max(0, x.Value));
            if (sum <= 0) return;
            double radius = Math.Min(ActualWidth, ActualHeight) / 2;
            if (double.IsNaN(radius) || radius <= 0) radius = 50;
            Point center = new Point(radius, radius);
            double start = 0;
            foreach (PieSegment segment in Data)
            {
                double sweep = Math.Max(0, segment.Value) / sum * 360;
                if (sweep <= 0) continue;
                Brush fill = new SolidColorBrush(segment.Color);
                if (sweep >= 360)
                {
                    Children.Add(new Ellipse { Width = 2 * radius, Height = 2 * radius, Fill = fill, ToolTip = segment.Name });
                    break;
                }
                PathFigure figure = new PathFigure { StartPoint = center, IsClosed = true };
                figure.Segments.Add(new LineSegment(PointAt(center, radius, start), true));
                figure.Segments.Add(new ArcSegment(PointAt(center, radius, start + sweep), new Size(radius, radius), 0,
                    sweep > 180, SweepDirection.Clockwise, true));
                Children.Add(new Path { Fill = fill, Data = new PathGeometry(new[] { figure }), ToolTip = segment.Name });
                start += sweep;
            }
        }

        private static Point PointAt(Point center, double radius, double angle)
        {
            double rad = (angle - 90) * Math.PI / 180;
            return new Point(center.X + radius * Math.Cos(rad), center.Y + radius * Math.Sin(rad));
        }
    }
}
