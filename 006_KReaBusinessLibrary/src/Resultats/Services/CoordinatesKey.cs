/*
 * Holds a point with a distance, and sorting orders keys by that distance alone.
 */
using System;

namespace KReaBusinessLibrary.Resultats.Services {
    public readonly record struct CoordinatesKey(double X,double Y,double Distance):IComparable<CoordinatesKey>
    {
        /// <summary>
        /// Keys with equal Distance compare as 0 even when X or Y differ, though Equals still
        /// reports them unequal.
        /// </summary>
        public int CompareTo(CoordinatesKey other) {
            return Distance.CompareTo(other.Distance);
        }

        public override string ToString() {
            return $"X : {X} - Y : {Y}";
        }
    }
}
