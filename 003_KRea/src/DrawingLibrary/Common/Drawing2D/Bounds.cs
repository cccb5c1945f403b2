/*
 * Tracks the smallest axis-aligned box in the plane that contains every point fed to it. The
 * limits can only be set through the constructors or widened through the Expand methods.
 */
using System;

namespace KRea.DrawingLibrary.Common.Drawing2D;
// ------------------------------------------------------------------
    // encapsule la plus petite boite dans R2 qui contient chaque points
    // ------------------------------------------------------------------
    public class Bounds
    {
        /// <summary>
        /// An empty box starts inverted (min at double.MaxValue, max at double.MinValue), so the
        /// first point expanded into it becomes both its minimum and its maximum. Until then XMin
        /// &gt; XMax.
        /// </summary>
        public Bounds()
        {
            XMin = double.MaxValue;
            XMax = double.MinValue;
            YMin = double.MaxValue;
            YMax = double.MinValue;
        }

        /// <summary>
        /// The arguments are stored as given, without checking that each minimum is below its
        /// maximum.
        /// </summary>
        public Bounds(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin;
            XMax = xMax;
            YMin = yMin;
            YMax = yMax;
        }

        #region Properties

        public double XMin { get; private set; }
        
        public double XMax { get; private set; }
        
        public double YMin { get; private set; }
        
        public double YMax { get; private set; }

        #endregion

        #region Interface Publique

        //change les limites si x,y ne sont pas dans la boite
        public void ExpandTo(double x, double y)
        {
            XMin = Math.Min(XMin, x);
            XMax = Math.Max(XMax, x);
            YMin = Math.Min(YMin, y);
            YMax = Math.Max(YMax, y);
        }

        /// <summary>
        /// Widens only the X limits, leaving the Y limits as they were.
        /// </summary>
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

        #endregion
    }
