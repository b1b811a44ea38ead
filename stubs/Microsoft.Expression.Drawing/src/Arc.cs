// Stand-in for the Blend SDK's Microsoft.Expression.Shapes.Arc (served by no registry): a ring sector
// from StartAngle to EndAngle (degrees, clockwise from the top), ArcThickness thick, in its layout box.
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/drawing", "Microsoft.Expression.Shapes")]

namespace Microsoft.Expression.Shapes
{
    /// <summary>How ArcThickness is measured: in pixels, or as a fraction of the radius.</summary>
    public enum UnitType
    {
        Pixel,
        Percent
    }

    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register("StartAngle", typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(90.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ArcThicknessProperty = DependencyProperty.Register("ArcThickness", typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ArcThicknessUnitProperty = DependencyProperty.Register("ArcThicknessUnit", typeof(UnitType), typeof(Arc),
            new FrameworkPropertyMetadata(UnitType.Pixel, FrameworkPropertyMetadataOptions.AffectsRender));

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public double EndAngle
        {
            get { return (double)GetValue(EndAngleProperty); }
            set { SetValue(EndAngleProperty, value); }
        }

        public double ArcThickness
        {
            get { return (double)GetValue(ArcThicknessProperty); }
            set { SetValue(ArcThicknessProperty, value); }
        }

        public UnitType ArcThicknessUnit
        {
            get { return (UnitType)GetValue(ArcThicknessUnitProperty); }
            set { SetValue(ArcThicknessUnitProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = double.IsNaN(Width) ? ActualWidth : Width;
                double height = double.IsNaN(Height) ? ActualHeight : Height;
                var center = new Point(width / 2, height / 2);
                double outerX = width / 2, outerY = height / 2;
                double thickness = ArcThicknessUnit == UnitType.Percent ? ArcThickness * Math.Min(outerX, outerY) : ArcThickness;
                double innerX = Math.Max(0, outerX - thickness), innerY = Math.Max(0, outerY - thickness);
                double sweep = Math.Min(359.99, Math.Abs(EndAngle - StartAngle));
                double end = StartAngle + (EndAngle >= StartAngle ? sweep : -sweep);
                bool clockwise = EndAngle >= StartAngle;
                bool large = sweep > 180;

                var geometry = new StreamGeometry();
                using (StreamGeometryContext ctx = geometry.Open())
                {
                    ctx.BeginFigure(PointAt(center, outerX, outerY, StartAngle), true, true);
                    ctx.ArcTo(PointAt(center, outerX, outerY, end), new Size(outerX, outerY), 0, large, clockwise ? SweepDirection.Clockwise : SweepDirection.Counterclockwise, true, false);
                    ctx.LineTo(PointAt(center, innerX, innerY, end), true, false);
                    ctx.ArcTo(PointAt(center, innerX, innerY, StartAngle), new Size(innerX, innerY), 0, large, clockwise ? SweepDirection.Counterclockwise : SweepDirection.Clockwise, true, false);
                }
                geometry.Freeze();
                return geometry;
            }
        }

        /// <summary>The point of the ellipse (radii rx, ry about center) at angle degrees clockwise from the top.</summary>
        private static Point PointAt(Point center, double rx, double ry, double angle)
        {
            double radians = angle * Math.PI / 180;
            return new Point(center.X + rx * Math.Sin(radians), center.Y - ry * Math.Cos(radians));
        }
    }
}
