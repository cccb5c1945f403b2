using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Ultimate-limit-state results for the MISS method, with passive-resistance, Miverix and
    /// vertical balance checks.
    /// </summary>
    public class ResultatsELUMISS : ResultatsELU
    {
        /// <summary>
        /// True only when a Miverix check exists and holds at least one line; the constructor creates
        /// an empty one, so false until lines are added.
        /// </summary>
        public bool HasVerificationMiverix
        {
            get
            {
                bool toReturn = false;
                if (VerifBilanMiverix != null && VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0) toReturn = true;
                return toReturn;
            }
        }

        public VerifDefButMISS VerifDefButMISS { get; set; }

        public VerifBilanMiverix VerifBilanMiverix { get; set; }

        public VerifBilanVertMISS VerifBilanVertMISS { get; set; }

        public ResultatsELUMISS()
        {
            VerifDefButMISS = new VerifDefButMISS();
            VerifBilanMiverix = new VerifBilanMiverix();
            VerifBilanVertMISS = new VerifBilanVertMISS();
        }
    }
}
