using DevExpress.XtraCharts;
using KReaBusinessLibrary.Resultats;


namespace KRea.ChartTools
{
    public class ChartInputData
    {
        #region Resultats

        /// <summary>
        /// Indique si des résultats sont disponibles (ELS, et ELU si demandé)
        /// </summary>
        internal bool HasResults(bool ELU)
        {
            if (ELU)
            {
                // ELS results are required even when ELU is asked for, so ELU results alone never
                // count. The null checks come first so that short-circuiting never reads
                // LignesResultats on a missing object.
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0
                    && ResultatsELU != null && ResultatsELU.LignesResultats.Count > 0;
            }
            else
            {
                // A results object with no lines counts as having no results.
                return ResultatsELS != null && ResultatsELS.LignesResultats.Count > 0;
            }
        }

        /// <summary>
        /// Les résultats aux états limites de service
        /// </summary>
        internal ResultatsELS ResultatsELS { get; set; }

        /// <summary>
        /// Les résultats aux états limites ultimes
        /// </summary>
        internal ResultatsELU ResultatsELU { get; set; }

        #endregion
    }
}
