/*
 * Holds the lines of a Miverix check together with the side of the massif. It reports the check as
 * justified when each line's IsOk holds, so an empty list counts as justified because TrueForAll
 * is true on no elements.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary.Resultats
{
    public class VerifBilanMiverix
    {
        public List<LigneVerifBilanMiverix> LignesVerifBilanMiverix { get; set; }

        /// <summary>
        /// This property is static, so one path is shared by all instances and every new instance
        /// resets it to an empty string.
        /// </summary>
        public static string PathFichierDetailleMiverix { get; set; }

        /// <summary>
        /// This public lowercase property carries the side through serialization. CoteMassif reads
        /// and writes the same value and is kept out of XML, so the side is written once.
        /// </summary>
        public EnumCoteParoi coteMassif { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public EnumCoteParoi CoteMassif { get { return coteMassif; } set { coteMassif = value; } }         

        /// <summary>True when every line of the check holds (the screens' verdict of the check).</summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool EstJustifie { get { return LignesVerifBilanMiverix.TrueForAll(l => l.IsOk); } }

        public VerifBilanMiverix()
        {
            LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
            PathFichierDetailleMiverix = string.Empty;
        }
    }
}
