/*
 * Derives kh by linear interpolation in a chart of 21 lines, using a cohesion c and a friction
 * angle φ. Line i maps cohesion to an angle limit _coef_a[i]·c + _coef_b[i] and carries the kh
 * value _kh[i]. CoefficientReaction finds the first line whose limit exceeds φ and interpolates
 * between that line and the previous one. CheckIntegrity bounds φ and c to the chart range,
 * getTitreCourbe and getAbaqueSerieForChart give the label and endpoints for drawing each line,
 * and GetLineToPrintWizard packs inputs and result for printing.
 */
using KReaBusinessLibrary.ConvertibleData; using KReaBusinessLibrary; using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantChadeisson : Assistant
    {
        #region efinition des données des courbes
        private double[] _coef_a;
        private double[] _coef_b;
        private double[] _kh;

        /// <summary>
        /// CoefficientReaction compares the lines in index order, and the kh values rise with the
        /// index.
        /// </summary>
        private void InitCurvesData()
        {
            _coef_a = new double[21];
            _coef_b = new double[21];
            _kh = new double[21];

            _coef_a[0] = 0;
            _coef_b[0] = 0;
            _kh[0] = 0;

            _coef_a[1] = -0.4118;
            _coef_b[1] = 7.0;
            _kh[1] = 7000;

            _coef_a[2] = -0.4167;
            _coef_b[2] = 10.0;
            _kh[2] = 8000;

            _coef_a[3] = -0.3906;
            _coef_b[3] = 12.5;
            _kh[3] = 9000;

            _coef_a[4] = -0.3575;
            _coef_b[4] = 14.3;
            _kh[4] = 10000;

            _coef_a[5] = -0.3286;
            _coef_b[5] = 16.1;
            _kh[5] = 11000;

            _coef_a[6] = -0.3150;
            _coef_b[6] = 17.8;
            _kh[6] = 12000;

            _coef_a[7] = -0.2969;
            _coef_b[7] = 19.0;
            _kh[7] = 13000;

            _coef_a[8] = -0.2806;
            _coef_b[8] = 20.2;
            _kh[8] = 14000;

            _coef_a[9] = -0.2622;
            _coef_b[9] = 21.5;
            _kh[9] = 15000;

            _coef_a[10] = -0.2111;
            _coef_b[10] = 26.0;
            _kh[10] = 20000;

            _coef_a[11] = -0.1511;
            _coef_b[11] = 31.6;
            _kh[11] = 30000;

            _coef_a[12] = -0.1189;
            _coef_b[12] = 35.0;
            _kh[12] = 40000;

            _coef_a[13] = -0.1067;
            _coef_b[13] = 37.8;
            _kh[13] = 50000;

            _coef_a[14] = -0.0944;
            _coef_b[14] = 40.0;
            _kh[14] = 60000;

            _coef_a[15] = -0.0833;
            _coef_b[15] = 41.5;
            _kh[15] = 70000;

            _coef_a[16] = -0.0778;
            _coef_b[16] = 43.0;
            _kh[16] = 80000;

            _coef_a[17] = -0.0722;
            _coef_b[17] = 44.0;
            _kh[17] = 90000;

            _coef_a[18] = -0.0667;
            _coef_b[18] = 45.0;
            _kh[18] = 100000;

            _coef_a[19] = -0.0593;
            _coef_b[19] = 46.84;
            _kh[19] = 120000;

            _coef_a[20] = -0.0563;
            _coef_b[20] = 48.26;
            _kh[20] = 140000;
        }
        #endregion
        public Data Cohesion { get; set; }
        public Data AngleFrottement { get; set; }


        #region propriétés invisibles oobligatoires
        [System.Xml.Serialization.XmlIgnore]
        public Data CoefficientReaction
        {
            get
            {
                Data to = new Data("kh", EnumDataType.CoefficientReaction, true);
                double limit1 = 0, limit2 = 0, KhValue1 = 0, KhValue2 = 0;
                int k = 20;
                for (int i = 0; i < 21; i++)
                {
                    limit1 = _coef_a[i] * Cohesion.Value + _coef_b[i];
                    if (limit1 > AngleFrottement.Value)
                    {
                        k = i;
                        break;
                    }
                }
                limit2 = _coef_a[k - 1] * Cohesion.Value + _coef_b[k - 1];
                KhValue1 = limit1 - limit2;
                KhValue2 = _kh[k] - _kh[k - 1];
                if (KhValue1 != 0) to.Value = Tools.ScientificRound(_kh[k] - KhValue2 * (limit1 - AngleFrottement.Value) / KhValue1, 0);

                return to;
            }
        }
        #endregion

        #region constructeur

        /// <summary>
        /// The curve arrays must exist before CoefficientReaction or the chart helpers are used, so
        /// InitCurvesData runs first.
        /// </summary>
        public AssistantChadeisson()
        {
            InitCurvesData();
            AngleFrottement = new Data("φ", EnumDataType.Angle, false);
            Cohesion = new Data("c", EnumDataType.Cohesion, false);
        }
        #endregion

        #region methodes diverses
        /// <summary>
        /// Copies φ and c from the soil; solSource must not be null.
        /// </summary>
        public void UpdateDefaultValuesFromSoil(Soil solSource)
        {
            AngleFrottement.CopyFrom(solSource.AngleFrottement);
            Cohesion.CopyFrom(solSource.Cohesion);
        }
        #endregion
        #region méthodes bloquantes obligatoires : implémentation Copy From

        /// <summary>
        /// Copies only the inputs and errors; each instance builds its own curve arrays in the
        /// constructor.
        /// </summary>
        public void CopyFrom(AssistantChadeisson source)
        {
            AngleFrottement.CopyFrom(source.AngleFrottement);
            Cohesion.CopyFrom(source.Cohesion);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }
        #endregion
        #region méthodes bloquantes spécifiques à l'objet =procedures de vérification de l'intégrité du formulaire----

        ///Procédure permettant de vérifier l'intégrité des données saisies
        ///Effectue le remonté d'erreurs en actualisant la collection d'erreurs de l'objet
        public override bool CheckIntegrity()
        {
            // The bounds are inclusive: φ from 0 to 48 and c from 0 to 90, so φ = 48.5 or c = -1
            // is reported. A void value skips its range test.
            ErrorMessages.Clear();
            Data nAngleFrottement = Tools.CheckDataFormat(AngleFrottement, ErrorMessages);
            Data nCohesion = Tools.CheckDataFormat(Cohesion, ErrorMessages);

            if (!Data.IsNullOrVoid(nAngleFrottement))
            {
                AngleFrottement.CopyFrom(nAngleFrottement);
                if (nAngleFrottement.Value < 0 || nAngleFrottement.Value > 48)
                    AddError(AngleFrottement, "AssistantCoefReactionForm.DataHorsAbaquesChadeissonPhi");
            }
            if (!Data.IsNullOrVoid(nCohesion))
            {
                Cohesion.CopyFrom(nCohesion);
                if (nCohesion.Value < 0 || nCohesion.Value > 90)
                    AddError(Cohesion, "AssistantCoefReactionForm.DataHorsAbaquesChadeissonC");
            }

            return !HasError;
        }
        #endregion

        #region méthodes influant sur les courbes
        /// <summary>
        /// Formats _kh[numCourbe] with its unit; numCourbe must be 0 to 20, or the array access
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string getTitreCourbe(int numCourbe)
        {
            Data kh = new Data("", EnumDataType.CoefficientReaction, true);
            kh.Value = _kh[numCourbe];
            return kh.DisplayValueAndUnit;
        }
        public double[][] getAbaqueSerieForChart(int i)
        {
            double[][] to = new double[2][];
            to[0] = new double[2];
            to[1] = new double[2];
            if (i > 0 && i < 10)
            {
                to[0][1] = 0;
                to[0][0] = _coef_b[i];
                to[1][1] = _coef_b[i] / -_coef_a[i];
                to[1][0] = 0;
            }
            else if (i >= 10 && i < 19)
            {
                to[0][1] = 0;
                to[0][0] = _coef_b[i];
                to[1][1] = 90;
                to[1][0] = _coef_a[i] * 90 + _coef_b[i];
            }
            else if (i == 19)
            {
                to[0][1] = 0;
                to[0][0] = 46.84;
                to[1][1] = 90;
                to[1][0] = 41.5;
            }
            else if (i == 20)
            {
                to[0][1] = 0;
                to[0][0] = 48.26;
                to[1][1] = 90;
                to[1][0] = 43.2;
            }
            return to;
        }
        #endregion

        #region Methodes diverses
        /// <summary>
        /// kh is computed at call time from the current c and φ.
        /// </summary>
        public LineToPrintWizardKhChadeisson GetLineToPrintWizard()
        {
            LineToPrintWizardKhChadeisson to = new LineToPrintWizardKhChadeisson();
            to.c = new Data(Cohesion);
            to.Phi = new Data(AngleFrottement);
            to.kh = new Data(CoefficientReaction);
            return to;
        }
        #endregion
    }
}
