using System;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Classe pour les pressions résiduelles.
    /// </summary>
    public class PointHydraulique
    {
        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public PointHydraulique()
        {
            // InitDataMembers must run first so the Data members exist; the default point then
            // starts with zero pressure and zero potential, and its level stays whatever the
            // initializer gives.
            InitDataMembers();
            PressionHydraulique.Value = 0;
            PotentielHydraulique.Value = 0;
        }

        /// <summary>
        /// Constructeur avec DonneeBase pour niveau, potentiels et pressions.
        /// </summary>
        /// <param name="niveau">Niveau de la pression résiduelle.</param>
        /// <param name="potentielHydraulique">Gradient hydraulique de la pression résiduelle.</param>
        /// <param name="pressionHydraulique">Pression résiduelle.</param>
        internal PointHydraulique(Data Niveau, Data PotentielHydraulique, Data PressionHydraulique)
            : this(Niveau.Value, PotentielHydraulique.Value, PressionHydraulique.Value)
        { }

        /// <summary>
        /// Constructeur avec double pour niveau, potentiels et pressions.
        /// </summary>
        /// <param name="niveau">Niveau de la pression résiduelle.</param>
        /// <param name="potentielHydraulique">Gradient hydraulique de la pression résiduelle.</param>
        /// <param name="pressionHydraulique">Pression résiduelle.</param>
        internal PointHydraulique(double Niveau, double PotentielHydraulique, double PressionHydraulique)
        {
            InitDataMembers();

            // Each parameter shadows the property of the same name, so "this." is what routes the
            // value to the member rather than back into the parameter.
            this.Niveau.Value = Niveau;
            this.PressionHydraulique.Value = PressionHydraulique;
            this.PotentielHydraulique.Value = PotentielHydraulique;
        }

        /// <summary>
        /// Numéro du point.
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Données pour le niveau du gradient.
        /// </summary>
        public Data Niveau { get; set; }

        /// <summary>
        /// Données pour le potentiel hydraulique.
        /// </summary>
        public Data PotentielHydraulique { get; set; }

        /// <summary>
        /// Données pour la pression hydraulique.
        /// </summary>
        public Data PressionHydraulique { get; set; }

        /// <summary>
        /// Initie les données depuis la Data Keeper.
        /// </summary>
        private void InitDataMembers()
        {
            // Called from every constructor and at the start of CheckIntegrity, so members that
            // are null after deserialization are rebuilt before use. Only the pressure is created
            // with the flag set to true, the two levels with false.
            Niveau = Data.GetInitializedData(Niveau, "z(pt)", EnumDataType.DistanceCote, false);
            PotentielHydraulique = Data.GetInitializedData(PotentielHydraulique, "zw(pt)", EnumDataType.DistanceCote, false);
            PressionHydraulique = Data.GetInitializedData(PressionHydraulique, "uw(pt)", EnumDataType.Pression, true);            
        }

        /// <summary>
        /// Vérifie l'intégrité des valeurs.
        /// </summary>
        /// <param name="_parentAction">Action dans laquelle est le point.</param>
        /// <returns>Retourne FALSE si l'intégrité n'est pas bonne.</returns>
        public bool CheckIntegrity(ActionHydraulique _parentAction)
        {
            bool erreur = true;
            // Re-running the initializer here lets validation work on a point whose Data members
            // were never built, as can happen when it is loaded from a file.
            InitDataMembers();
            Niveau.ErrorMessages.Clear();
            if (PotentielHydraulique != null)
                PotentielHydraulique.ErrorMessages.Clear();
            if (PressionHydraulique != null)
                PressionHydraulique.ErrorMessages.Clear();

            Data TmpPoint1 = Tools.CheckDataFormat(Niveau, null);
            // Only the field used by the project's gradient mode is validated; the other one is
            // cleared through CopyFrom(null), so a point never keeps both a potential and a
            // pressure.
            switch (_parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient)
            {
                case EnumModeGradient.Potentiels:
                    if (PressionHydraulique != null)
                        PressionHydraulique.CopyFrom(null);
                    Data TmpPoint2 = Tools.CheckDataFormat(PotentielHydraulique, null);
                    {
                        // An empty or unreadable potential is a required-field error; InputString
                        // is reset so the bad text does not stay in the grid.
                        if (!Data.IsNullOrVoid(TmpPoint2))
                        {
                            PotentielHydraulique.CopyFrom(TmpPoint2);
                        }
                        else
                        {
                            PotentielHydraulique.InputString = null;
                            _parentAction.AddError(PotentielHydraulique, "CommonErrors.ErreurChampObligatoire");
                            erreur = false;
                        }
                    }
                    break;                
                // Any mode other than Potentiels, including an unknown value, is treated as
                // pressure mode.
                case EnumModeGradient.Pressions:
                default:
                    if (PotentielHydraulique != null)
                        PotentielHydraulique.CopyFrom(null);

                    Data TmpPoint = Tools.CheckDataFormat(PressionHydraulique, null);
                    {
                        if (!Data.IsNullOrVoid(TmpPoint))
                        {
                            // A negative pressure is refused and the input cleared, but zero is
                            // accepted.
                            if (TmpPoint.Value < 0)
                            {
                                _parentAction.AddError(PressionHydraulique, "GradientHydrauliquePanel2.PotentielInfZero");
                                PressionHydraulique.InputString = null;
                                erreur = false;
                            }
                            else
                                PressionHydraulique.CopyFrom(TmpPoint);
                        }
                        else
                        {
                            PressionHydraulique.InputString = null;
                            _parentAction.AddError(PressionHydraulique, "CommonErrors.ErreurChampObligatoire");
                            erreur = false;
                        }
                    }
                    break;
            }            

            // The level is checked after the mode-specific field, so one call can report errors on
            // both fields. A level that passes the format check must also satisfy CheckNiveau and
            // lie on the wall for this phase before it is copied back.
            if (!Data.IsNullOrVoid(TmpPoint1))
            {
                string KeyErrorMessage;
                if (!Tools.CheckNiveau(TmpPoint1, out KeyErrorMessage))
                {
                    _parentAction.AddError(Niveau, KeyErrorMessage);
                    erreur = false;
                }
                else
                {
                    if(!_parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(TmpPoint1, _parentAction.ParentPhase.NumeroPhase, true, true, null))
                    {
                        _parentAction.AddError(Niveau, "GradientHydrauliquePanel.XHorsEcran");
                        erreur = false;
                    }
                    else
                        Niveau.CopyFrom(TmpPoint1);
                }
            }
            else
            {
                Niveau.InputString = null;
                erreur = false;
                _parentAction.AddError(Niveau, "CommonErrors.ErreurChampObligatoire");
            }                                          

            // True means valid; every failing branch sets this to false and records an error on
            // the parent action.
            return erreur;
        }

        /// <summary>
        /// Retourne la pression fonction du mode de calcul du gradient.
        /// </summary>
        /// <param name="projet">Projet où sont décrites les options de gradient.</param>
        /// <returns>En mode potentiel, la pression correspond à la formule pression = (niveau - potentiel) * poidsVolumique eau.<br />En mode pression, retourne la pression spécifiée par l'utilisateur.</returns>
        public Data GetPressionFromProjectOption(Project projet)
        {
            // In potential mode the pressure is derived, never read. For example, a level of -5
            // with a potential of -2 and a water unit weight of 10 gives |-5 - (-2)| * 10 = 30.
            // When the potential does not lie above the level, the pressure stays 0.
            if (projet.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
            {
                Data Pt = new Data("uw(pt)", 0, EnumDataType.Pression, true);
                if(Tools.Point1EstAuDessusDePoint2(PotentielHydraulique, Niveau))
                    Pt.Value = (Math.Abs(Niveau.Value - PotentielHydraulique.Value) * projet.ProjectOptions.PoidsVolumiqueEau.Value);                
                return Pt;
            }
            // A new Data is built from the stored pressure, so the result is a separate object
            // rather than the property itself.
            return new Data(PressionHydraulique);
        }

        /// <summary>
        /// Méthode pour comparer deux pressions résiduelles par le niveau du point de Gradient de pression.
        /// </summary>
        /// <param name="point1">Première Pression résiduelle.</param>
        /// <param name="point2">Deuxième Pression résiduelle.</param>
        /// <returns>Retourne 1 si le point1 est en dessous du point2, -1 sinon et 0 si leurs niveaux sont confondus.</returns>
        public static int ComparePointsByCote(PointHydraulique point1, PointHydraulique point2)
        {
            // Sort order: the higher level comes first and null points or null levels go to the
            // end. This ordering is what gives the points their numbers in ActionHydraulique.
            if (point1 == null && point2 == null)     //Si les deux points sont nuls, ils sont confondus
                return 0;
            else
                if (point1 == null || point2 == null) //Si l'un des deux points est nul, il faut renvoyer celui qui est nul en fin de liste
                    return (point1 == null ? 1 : -1);
                else
                {
                    if (Data.IsNullOrVoid(point1.Niveau) && Data.IsNullOrVoid(point2.Niveau))
                        return 0;
                    else
                        if (Data.IsNullOrVoid(point1.Niveau) || Data.IsNullOrVoid(point2.Niveau))
                            return (Data.IsNullOrVoid(point1.Niveau) ? 1 : -1); //On met le données nulle en fin de liste en renvoyant 1
                        else
                            if (ReferenceEquals(point1.Niveau, point2.Niveau))
                                return 0;
                            else
                                return (Tools.Point1EstEnDessousDePoint2(point1.Niveau, point2.Niveau) ? 1 : (Tools.Point1EstEnDessousDePoint2(point2.Niveau, point1.Niveau) ? -1 : 0));
                }
        }        
    }
}
