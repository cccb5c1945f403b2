using System.Collections.Generic;

namespace KRea.MainLibrary.Classes.Resultats
{
    public  class ResultatsCombinaisons
    {
         /// <summary>
         /// Only the first screen is checked, even in a double-screen project.
         /// </summary>
         internal bool HasResults(bool ELU)
        {
            return resultatEcran1.HasResults(ELU);
        }

        internal ResultatsCombinaisonsEcran resultatEcran1 { get; set; }
        internal ResultatsCombinaisonsEcran resultatEcran2 { get; set; }


        internal void CalculeEnveloppe()
        {
        }

        public ResultatsCombinaisons()
        {
            this.resultatEcran1 = new ResultatsCombinaisonsEcran();
            this.resultatEcran2 = new ResultatsCombinaisonsEcran();
        }
    }

    internal class ResultatsCombinaisonsEcran
    {
        internal bool HasResults(bool ELU)
        {
            // ELU results count as present only when ELS results also exist for that screen.
            if (ELU)
                return this.ResultatsELS != null && this.ResultatsELS.Count > 0 && this.ResultatsELU != null && this.ResultatsELU.Count > 0;
            else
                return this.ResultatsELS != null && this.ResultatsELS.Count > 0;
        }

        internal List<ResultatsELS> ResultatsELS { get; set; }
        internal List<ResultatsELU> ResultatsELU { get; set; }
        
        internal List<ResultatsEnveloppe> ResultatsEnveloppesELS { get; set; }
        internal List<ResultatsEnveloppe> ResultatsEnveloppesELU { get; set; }


        internal void CalculeEnveloppe()
        {
            if (ResultatsEnveloppesELS.Count > 1)
            {
            }

            if (ResultatsEnveloppesELU.Count > 1)
            {
            }
        }

        public ResultatsCombinaisonsEcran()
        {
            this.ResultatsELS = new List<ResultatsELS>();
            this.ResultatsELU = new List<ResultatsELU>();
            
            this.ResultatsEnveloppesELS = new List<ResultatsEnveloppe>();
            this.ResultatsEnveloppesELU = new List<ResultatsEnveloppe>();
        }
    }
}
