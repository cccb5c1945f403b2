/*
 * Compares the mobilisable and mobilised resultants of the Butee. Their ratio is rebuilt on each
 * read, and the check holds when the ratio exceeds 1.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    public class VerifDefButMISS
    {
        public Data ValeurCalculResultanteButeeMobilisee { get; set; }
        public Data ValeurCalculResultanteButeeMobilisable { get; set; }

        /// <summary>
        /// Returns Bm divided by Bt; for example, 150 over 100 gives 1.5. A mobilised resultant of
        /// 0 gives 1000 instead of a division, which then passes EstJustifie.
        /// </summary>
        public Data RapportButeesCalcul
        {
            get
            {
                Data result = new Data("RapportButeesDroite", EnumDataType.SansUnite, false);

                if (ValeurCalculResultanteButeeMobilisee.Value != 0)
                {
                    result.Value = ValeurCalculResultanteButeeMobilisable.Value / ValeurCalculResultanteButeeMobilisee.Value;
                }
                else
                {
                    result.Value = 1000;
                }
                return result;
            }
        }

        public bool EstJustifie
        {
            get
            {
                // The ratio must be strictly above 1, so equal resultants (a ratio of exactly 1)
                // do not pass.
                return RapportButeesCalcul.Value > 1;
            }
        }

        public VerifDefButMISS()
        {
            ValeurCalculResultanteButeeMobilisee = Data.GetInitializedData(ValeurCalculResultanteButeeMobilisee, "Bt,k", EnumDataType.Effort, true);
            ValeurCalculResultanteButeeMobilisable = Data.GetInitializedData(ValeurCalculResultanteButeeMobilisable, "Bm,k", EnumDataType.Effort, true);
        }
    }
}
