using System;
using System.ComponentModel;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe permettant de stocker un point de pressions imposées
    /// </summary>
    public partial class PointPressionsImposees
    {
        /// <summary>
        /// Numéro donné pour pouvoir ordonner les points
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Niveau du point
        /// </summary>
        public Data Niveau { get; set; }

        /// <summary>
        /// Pression imposée en poussée limite
        /// </summary>
        public Data PousseeLimiteImposee { get; set; }

        /// <summary>
        /// Pression imposée en pression de repos
        /// </summary>
        public Data PressionReposImposee { get; set; }

        /// <summary>
        /// Pression imposée en butée limite
        /// </summary>
        public Data ButeeLimiteImposee { get; set; }

        /// <summary>
        /// A point created with no arguments starts with all three pressures at 0 and no level.
        /// </summary>
        public PointPressionsImposees()
        {
            InitDataMembers();
            ButeeLimiteImposee.Value = 0;
            PousseeLimiteImposee.Value = 0;
            PressionReposImposee.Value = 0;
        }

        /// <summary>
        /// Permet de construire facilement les points du Container du panel des PPI
        /// </summary>
        /// <param name="niveau">Niveau du point.</param>
        /// <param name="pousseeLimiteImposee">Pression imposée en poussée limite.</param>
        /// <param name="buteeLimiteImposee">Pression imposée en butée limite.</param>
        /// <param name="pressionReposImposee">Pression imposée en repos.</param>
        public PointPressionsImposees(double niveau, double pousseeLimiteImposee = -1, double buteeLimiteImposee = -1, double pressionReposImposee = -1)
        {
            InitDataMembers();
            Niveau.Value = niveau;
            // The value -1 marks an omitted pressure, so a real pressure of exactly -1 cannot be
            // passed through this constructor.
            if (pousseeLimiteImposee != -1)
                PousseeLimiteImposee.Value = pousseeLimiteImposee;
            if (buteeLimiteImposee != -1)
                ButeeLimiteImposee.Value = buteeLimiteImposee;
            if (pressionReposImposee != -1)
                PressionReposImposee.Value = pressionReposImposee;
        }
        private void InitDataMembers()
        {
            Niveau = Data.GetInitializedData(Niveau, "z(pt)", EnumDataType.DistanceCote, false);
            ButeeLimiteImposee = Data.GetInitializedData(ButeeLimiteImposee, "pb(pt)", EnumDataType.Pression, true);
            PousseeLimiteImposee = Data.GetInitializedData(PousseeLimiteImposee, "p0(pt)", EnumDataType.Pression, true);
            PressionReposImposee = Data.GetInitializedData(PressionReposImposee, "pa(pt)", EnumDataType.Pression, true);
        }

        /// <summary>
        /// Vérifie l'intégrité du point
        /// </summary>
        /// <param name="parentAction">Action contenant le point</param>
        /// <returns>True si le point est valide</returns>
        public bool CheckIntegrity(ActionPousseeButeeImposee parentAction)
        {
            bool ret = true;
            InitDataMembers();
            // Only the level's own errors are cleared; the parent action keeps those of earlier points.
            Niveau.ErrorMessages.Clear();

            // A null error list means format errors are not collected here; the failure is
            // reported only through the message added below.
            Data dNiveau = Tools.CheckDataFormat(Niveau, null);
            if (!Data.IsNullOrVoid(dNiveau))
            {
                string message;

                if (!Tools.CheckNiveau(dNiveau, out message))
                {
                    parentAction.AddError(Niveau, message);
                    ret = false;
                }
                else
                {
                    // A level that is off the wall is not copied, so the previous value stays in
                    // place.
                    if (!parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dNiveau, parentAction.ParentPhase.NumeroPhase, true, true))
                    {
                        parentAction.AddError(Niveau, "PousseeButeeImposeePanel.zHorsEcran");
                        ret = false;
                    }
                    else
                        Niveau.CopyFrom(dNiveau);

                }
            }
            else
            {
                // A missing level is mandatory; its input is cleared and the point fails.
                Niveau.InputString = null;
                ret = false;
                parentAction.AddError(Niveau, "CommonErrors.ErreurChampObligatoire");
            }

            // The pressures are checked even when the level fails, so every field error is
            // reported.
            ret &= CheckPression(PousseeLimiteImposee, parentAction);
            ret &= CheckPression(ButeeLimiteImposee, parentAction);
            ret &= CheckPression(PressionReposImposee, parentAction);
            return ret;
        }

        /// <summary>
        /// Permet de récupérer la Data d'un type désigné
        /// </summary>
        /// <param name="dataToGet">Type de la Data désirée</param>
        public Data GetData(EnumDataPBImposee dataToGet)
        {
            switch (dataToGet)
            {
                case EnumDataPBImposee.PressionRepos:
                    return this.PressionReposImposee;
                case EnumDataPBImposee.ButeeLimite:
                    return this.ButeeLimiteImposee;
                case EnumDataPBImposee.PousseeLimite:
                    return this.PousseeLimiteImposee;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fonction de comparaison de points par leur niveau, trié pour que la plus basse cote soit en premier avec des Nulls en fin
        /// </summary>
        /// <param name="point1">Point 1</param>
        /// <param name="point2">Point 2</param>
        /// <returns>Résultat de la comparaison, 1 si P1 < P2, 0 si égal, -1 si P1 > P2</returns>
        public static int ComparePointsByCote(PointPressionsImposees point1, PointPressionsImposees point2)
        {
            // Null points and points without a level sort last; otherwise the lowest level comes
            // first. For example, levels -5 and -2 give the order -5, -2.
            if (point1 == null && point2 == null)
                return 0;
            else if (point1 == null || point2 == null)
                return point1 == null ? 1 : -1;
            else if (Data.IsNullOrVoid(point1.Niveau) && Data.IsNullOrVoid(point2.Niveau))
                return 0;
            else if (Data.IsNullOrVoid(point1.Niveau) || Data.IsNullOrVoid(point2.Niveau))
                return (Data.IsNullOrVoid(point1.Niveau)) ? 1 : -1;
            else
            {
                // This compares Data references, so two equal levels held in separate objects fall
                // to the next test, which gives 0 for them.
                if (point1.Niveau == point2.Niveau)
                    return 0;
                else
                    return Tools.Point1EstEnDessousDePoint2(point1.Niveau, point2.Niveau) ? 1 : (Tools.Point1EstEnDessousDePoint2(point2.Niveau, point1.Niveau) ? -1 : 0);
            }
        }

        #region Private methods

        private bool CheckPression(Data dataToCheck, KReaAction _parentAction)
        {
            bool ret = true;
            Data dPression = Tools.CheckDataFormat(dataToCheck, null);
            if (!Data.IsNullOrVoid(dPression))
            {
                // A negative pressure is rejected and its input cleared, and a blank pressure is
                // treated as a missing mandatory field, so every pressure must be given and be 0
                // or more.
                if (dPression.Value < 0)
                {
                    _parentAction.AddError(dataToCheck, "PousseeButeeImposeePanel.PressionInfZero");
                    dataToCheck.InputString = null;
                    ret = false;
                }
                else
                    dataToCheck.CopyFrom(dPression);
            }
            else
            {
                dataToCheck.InputString = null; _parentAction.AddError(dataToCheck, "CommonErrors.ErreurChampObligatoire"); ret = false;
            }
            return ret;
        }
        #endregion
    }
}
