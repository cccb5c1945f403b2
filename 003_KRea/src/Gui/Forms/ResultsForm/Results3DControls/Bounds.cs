/*
 * Tracks the minimum and maximum x and y of a set of points. The parameterless constructor starts
 * with inverted extremes, so the first ExpandTo sets both the minimum and the maximum to that
 * point. Until then XMin is greater than XMax. ExpandX and ExpandY widen one axis only.
 */
using System;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class Bounds
    {
        public Bounds()
        {
            XMin = double.MaxValue;
            XMax = double.MinValue;
            YMin = double.MaxValue;
            YMax = double.MinValue;
        }

        public Bounds(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin;
            XMax = xMax;
            YMin = yMin;
            YMax = yMax;
        }

        public double XMin { get; private set; }
        public double XMax { get; private set; }
        public double YMin { get; private set; }
        public double YMax { get; private set; }

        public void ExpandTo(double x, double y)
        {
            XMin = Math.Min(XMin, x);
            XMax = Math.Max(XMax, x);
            YMin = Math.Min(YMin, y);
            YMax = Math.Max(YMax, y);
        }

        public void ExpandX(double x)
        {
            XMin = Math.Min(XMin, x);
            XMax = Math.Max(XMax, x);
        }

        public void ExpandY(double y)
        {
            YMin = Math.Min(YMin, y);
            YMax = Math.Max(YMax, y);
        }
    }
}
