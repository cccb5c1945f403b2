/*
 * Holds combination results per wall: each ResultatsCombinaisons creates two empty
 * ResultatsCombinaisonsEcran and answers whether results exist by asking the first one only. A
 * wall counts as having ELU results only when it holds both ELS and ELU entries.
 */
using System.Collections.Generic;

namespace KReaBusinessLibrary.Resultats
{
    public  class ResultatsCombinaisons
    {
         /// <summary>
         /// The second wall's results never change this answer.
         /// </summary>
         internal bool HasResults(bool ELU)
        {
            return ResultatEcran1.HasResults(ELU);
        }

        public ResultatsCombinaisonsEcran ResultatEcran1 { get; set; }
        public ResultatsCombinaisonsEcran ResultatEcran2 { get; set; }
        /// <summary>
        /// These internal names read and write the same objects as the public ResultatEcran1 and
        /// ResultatEcran2.
        /// </summary>
        internal ResultatsCombinaisonsEcran resultatEcran1 { get { return ResultatEcran1; } set { ResultatEcran1 = value; } }
        internal ResultatsCombinaisonsEcran resultatEcran2 { get { return ResultatEcran2; } set { ResultatEcran2 = value; } }


        internal void CalculeEnveloppe()
        {
        }

        public ResultatsCombinaisons()
        {
            this.ResultatEcran1 = new ResultatsCombinaisonsEcran();
            this.ResultatEcran2 = new ResultatsCombinaisonsEcran();
        }
    }

    public class ResultatsCombinaisonsEcran
    {
        public bool HasResults(bool ELU)
        {
            // With one ELS entry and zero ELU entries, this returns true when ELU is false and
            // false when ELU is true.
            if (ELU)
                return this.ResultatsELS != null && this.ResultatsELS.Count > 0 && this.ResultatsELU != null && this.ResultatsELU.Count > 0;
            else
                return this.ResultatsELS != null && this.ResultatsELS.Count > 0;
        }

        public List<ResultatsELS> ResultatsELS { get; set; }
        public List<ResultatsELU> ResultatsELU { get; set; }
        
        public List<ResultatsEnveloppe> ResultatsEnveloppesELS { get; set; }
        public List<ResultatsEnveloppe> ResultatsEnveloppesELU { get; set; }


        internal void CalculeEnveloppe()
        {
            if (ResultatsEnveloppesELS.Count > 1)
            {
            }

            if (ResultatsEnveloppesELU.Count > 1)
            {
            }
        }

        /// <summary>
        /// The lists start empty, not null, but the public setters can set them to null, which
        /// HasResults allows for.
        /// </summary>
        public ResultatsCombinaisonsEcran()
        {
            this.ResultatsELS = new List<ResultatsELS>();
            this.ResultatsELU = new List<ResultatsELU>();
            
            this.ResultatsEnveloppesELS = new List<ResultatsEnveloppe>();
            this.ResultatsEnveloppesELU = new List<ResultatsEnveloppe>();
        }
    }
}
