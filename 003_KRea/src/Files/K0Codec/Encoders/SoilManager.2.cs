/*
 * Holds the soil levels currently in use and one list of characteristic levels per screen. Lookups
 * pick a list by screen index, and Optimize removes duplicate level values from both lists.
 */
using KReaBusinessLibrary.ConvertibleData;
using System.Collections.Generic;
using System.Linq;

namespace KRea.Files.K0Codec.Encoders
{
    internal class SoilManager
    {
        #region Propriétés

        internal double[] NiveauxSolEncours
        {
            get;
            set;
        }

        internal List<Data> NiveauxCaracteristiquesEcran1
        {
            get;
            set;
        }

        internal List<Data> NiveauxCaracteristiquesEcran2
        {
            get;
            set;
        }

        internal int nbSols
        {
            get;
            set;
        }

        #endregion


        #region Méthodes internes

        /// <summary>
        /// Only index 1 selects screen 1; any other value, such as 0 or 3, returns the screen 2
        /// list.
        /// </summary>
        internal List<Data> NiveauxCaracteristiquesEcran(int indiceEcran)
        {
            return indiceEcran == 1 ? NiveauxCaracteristiquesEcran1 : NiveauxCaracteristiquesEcran2;
        }



        /// <summary>
        /// Keeps the first Data object for each exact Value, in first-seen order: values 2.0, 3.5,
        /// 2.0 become 2.0, 3.5. A null list stays null.
        /// </summary>
        internal void Optimize()
        {
            NiveauxCaracteristiquesEcran1 = NiveauxCaracteristiquesEcran1?.GroupBy(o => o.Value).Select(g => g.First()).ToList();
            NiveauxCaracteristiquesEcran2 = NiveauxCaracteristiquesEcran2?.GroupBy(o => o.Value).Select(g => g.First()).ToList();
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur
        /// </summary>
        public SoilManager()
            : base()
        {
        }

        #endregion
    }
}
