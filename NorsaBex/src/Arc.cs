using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace NorsaBex
{
    /// <summary>
    /// The day dial of the licence window: an arc from StartAngle to EndAngle (degrees, 0 at the
    /// top, clockwise) inside the shape's bounds, drawn with Stroke.
    /// </summary>
    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register("StartAngle", typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public Arc()
        {
            StrokeThickness = 8;
        }

        public double StartAngle { get { return (double)GetValue(StartAngleProperty); } set { SetValue(StartAngleProperty, value); } }
        public double EndAngle { get { return (double)GetValue(EndAngleProperty); } set { SetValue(EndAngleProperty, value); } }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double radius = Math.Max(0, Math.Min(RenderSize.Width, RenderSize.Height) / 2 - StrokeThickness / 2);
                Point center = new Point(RenderSize.Width / 2, RenderSize.Height / 2);
                double sweep = EndAngle - StartAngle;
                var geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open())
                {
                    context.BeginFigure(PointAt(center, radius, StartAngle), false, false);
                    context.ArcTo(PointAt(center, radius, EndAngle), new Size(radius, radius), 0, Math.Abs(sweep) > 180,
                        sweep >= 0 ? SweepDirection.Clockwise : SweepDirection.Counterclockwise, true, false);
                }
                return geometry;
            }
        }

        private static Point PointAt(Point center, double radius, double angle)
        {
            double radians = angle * Math.PI / 180;
            return new Point(center.X + radius * Math.Sin(radians), center.Y - radius * Math.Cos(radians));
        }
    }
}
