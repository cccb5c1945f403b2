/*
 * Keeps one running extreme per action code. GetExtrema creates a labelled Effort value the first
 * time a code is asked for and otherwise returns the stored object. UpdateExtrema then changes
 * that stored object in place, taking the first value as is and later ones through
 * Tools.GetMaxValueSynthese with the isMaxValue flag.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;

namespace KReaBusinessLibrary.Resultats
{
    public class SyntheseExtremaManager
    {
        private Dictionary<string, Data> _Extrema = new Dictionary<string, Data>();


        public SyntheseExtremaManager()
        { }

        /// <summary>
        /// extreme is the dictionary's own object, so CopyFrom updates the stored extreme directly.
        /// A value that IsNullOrVoid reports as null or void is simply replaced by newValue.
        /// </summary>
        public void UpdateExtrema(string codeAction, Data newValue, bool isMaxValue = true)
        {
            Data extreme = GetExtrema(codeAction);

            if (Data.IsNullOrVoid(extreme))
            {
                extreme.CopyFrom(newValue);
            }
            else
            {
                extreme.CopyFrom(Tools.GetMaxValueSynthese(extreme, newValue, isMaxValue));
            }
        }


        public Data GetExtrema(string codeAction)
        {
            Data result = null;
            // An unknown code gets a fresh Data, stored before it is returned, so any lookup also
            // registers the code.
            if (!_Extrema.ContainsKey(codeAction))
            {
                result = Data.GetInitializedData(result, "Effort", EnumDataType.Effort, true);
                _Extrema.Add(codeAction, result);
            }
            else
            {
                // Scans for the matching key and returns the same object that later updates
                // change.
                foreach (KeyValuePair<string, Data> kvp in _Extrema)
                {
                    if (kvp.Key == codeAction)
                        result = kvp.Value;
                }
            }
            return result;
        }
    }
}
