// Stand-in for the AnyClone library (not served here): the .Clone() extension that 006, 009 and
// ChartTools call on their mesh entities, loads and chart bounds. The deep copy itself is made by
// the served DeepCloner.

using Force.DeepCloner;

namespace AnyClone
{
    /// <summary>
    /// Deep copy of any object: the copy shares no reference with the source, so changing one never
    /// changes the other.
    /// </summary>
    public static class CloneExtensions
    {
        /// <summary>
        /// Returns a deep copy of the object; null gives null.
        /// </summary>
        public static T Clone<T>(this T sourceObject)
        {
            return sourceObject.DeepClone();
        }
    }
}
