using System.Xml.Serialization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// The results of one anchor during a phase: the force it takes and its restoring moment (either
    /// may be null where the anchor type has none), shown through the formatter of its type.
    /// </summary>
    public class ResultatsEffortsAncrage
    {
        public ResultatsEffortsAncrage()
        {
        }

        public ResultatsEffortsAncrage(Data effort, Data moment, IAnchorResultFormater formater)
        {
            Effort = effort;
            Moment = moment;
            Formater = formater;
        }

        public Data Effort { get; set; }
        public Data Moment { get; set; }

        [XmlIgnore]
        public IAnchorResultFormater Formater { get; set; }

        /// <summary>
        /// The line of the results table for this anchor; without a formatter, the force alone.
        /// </summary>
        public string GetDisplayString(KReaAction action)
        {
            if (Formater != null)
                return Formater.GetDisplayString(action, this);
            return $"{action} | {Effort?.DisplayValueAndUnit}";
        }
    }
}
