using System.Collections.Generic;
using KRea.CommonLibrary.Classes;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Holds the lines of the vertical balance check and the side of the wall taken as the soil
    /// mass.
    /// </summary>
    public class VerifBilanMiverix
    {
        public List<LigneVerifBilanMiverix> LignesVerifBilanMiverix { get; set; }

        public static string PathFichierDetailleMiverix { get; set; }

        public Action.EnumCoteParoi coteMassif { get; set; }         

        public VerifBilanMiverix()
        {
            LignesVerifBilanMiverix = new List<LigneVerifBilanMiverix>();
            // The path is static, so constructing any instance clears it for every instance.
            PathFichierDetailleMiverix = string.Empty;
        }
    }
}
