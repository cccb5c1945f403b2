using System;
using System.Collections.Generic;
using System.IO;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;

namespace KRea.Files
{
    /// <summary>
    /// Classe d'encodage des fichiers de données pour spiro4
    /// </summary>
    public class SpiruEncoder
    {
        #region CONSTANTS
        /// <summary>
        /// Valeurs par défaut des caractéristiques de la recherche
        /// </summary>
        private const double MAX_ITERATIONS_DEFAULT_VALUE = 100.0;
        private const double TOLERANCE_DEFAULT_VALUE = 0.001;
        private const double COEF_RAF_IE_DEFAULT_VALUE = 0.0001;
        private const double COEF_RAF_IS_DEFAULT_VALUE = 0.001;
        #endregion
        #region ENUMS
        /// <summary>
        /// Enumération des choix de méthodes de résolution
        /// </summary>
        public enum EnumMethodeSpiru
        {
            /// <summary>
            /// Méthode simplifiée
            /// </summary>
            Simplifiee,
            /// <summary>
            /// Méthode complète
            /// </summary>
            Complete
        }
        /// <summary>
        /// Type de pression
        /// </summary>
        public enum EnumTypePression
        {
            /// <summary>
            /// Pression rectangulaire
            /// </summary>
            Rectangulaire,
            /// <summary>
            /// Pression trapézoidale
            /// </summary>
            Trapezoidale
        }
        #endregion
        #region PROPERTIES
        /// <summary>
        /// Methode de calcul
        /// </summary>
        public EnumMethodeSpiru MethodeCalcul;
        /// <summary>
        /// Calcul Pa
        /// </summary>
        public bool CalculPa; //1=true ->calcul, 0 = false -> pas de calcul
        /// <summary>
        /// Calcul Pb
        /// </summary>
        public bool CalculPb; //1=true ->calcul, 0 = false -> pas de calcul
        /// <summary>
        /// Nb maxi iterations
        /// </summary>
        public Data MaxIterations;
        /// <summary>
        /// Tolerance de convergence
        /// </summary>
        public Data Tolerance;
        /// <summary>
        /// Type de pression
        /// </summary>
        public EnumTypePression TypePression = EnumTypePression.Rectangulaire;
        /// <summary>
        /// Eventail de spirales
        /// </summary>
        private bool EventailSpirales; //true->oui, false->non
        /// <summary>
        /// Point a sur l'intervalle d'entree
        /// </summary>
        public Data Ya;
        /// <summary>
        /// Point b sur l'intervalle d'entree
        /// </summary>
        public Data Yb;
        /// <summary>
        /// Nb de decoupages sur l'intervalle d'entree
        /// </summary>
        public Data NbDecoupeEntree;
        /// <summary>
        /// Precision du raffinement sur l'intervalle d'entree
        /// </summary>
        public Data CoeffRaffIE;
        /// <summary>
        /// Point Xc sur l'intervalle de sortie
        /// </summary>
        public Data Xc;
        /// <summary>
        /// Point Xd sur l'intervalle de sortie
        /// </summary>
        public Data Xd;
        /// <summary>
        /// Precision du raffinement sur l'intervalle de sortie
        /// </summary>
        public Data CoeffRaffIS;
        /// <summary>
        /// Facteur de modification du coeff de butee - horizontal
        /// </summary>
        public Data Kh;
        /// <summary>
        /// Facteur de modification du coeff de butee - vertical
        /// </summary>
        public Data Kv;
        /// <summary>
        /// Paramètres de recherche pour Pa
        /// </summary>
        public SpiruParamRecherche ParametresPa;
        /// <summary>
        /// Paramètres de recherche pour Pb
        /// </summary>
        public SpiruParamRecherche ParametresPb;
        #endregion
        #region VARIABLES
        private ActionPousseeButeeImposee parentAction;
        /// <summary>
        /// Indique si les fichiers doivent être exportés avec les commentaires
        /// </summary>
        private bool verbose = false;
        /// <summary>
        /// Liste des lignes à écrire
        /// </summary>
        private List<string> linesToWrite;
        private Data origin;
        private Data xmax;
        #endregion
        #region CONSTUCTORS
        /// <summary>
        /// Construit un encodeur vierge
        /// </summary>
        public SpiruEncoder() { }
        /// <summary>
        /// Construit un encodeur assigné à une action de poussées butées
        /// </summary>
        /// <param name="parentAction">Action de référence</param>
        public SpiruEncoder(ActionPousseeButeeImposee parentAction)
        {
            this.parentAction = parentAction;

            MethodeCalcul = EnumMethodeSpiru.Simplifiee;
            TypePression = EnumTypePression.Rectangulaire;

            MaxIterations = Data.GetInitializedData(MaxIterations, "nb_max_it", MAX_ITERATIONS_DEFAULT_VALUE, EnumDataType.Entier);
            Tolerance = Data.GetInitializedData(Tolerance, "tol", TOLERANCE_DEFAULT_VALUE, EnumDataType.DistanceNonFormate);

            CoeffRaffIE = Data.GetInitializedData(CoeffRaffIE, "CoeffRaffIE", COEF_RAF_IE_DEFAULT_VALUE, EnumDataType.SansUniteNonFormate);
            CoeffRaffIS = Data.GetInitializedData(CoeffRaffIS, "CoeffRaffIS", COEF_RAF_IS_DEFAULT_VALUE, EnumDataType.SansUniteNonFormate);

            Kh = Data.GetInitializedData(Kh, "Kh", 0.0, EnumDataType.SansUnite2Decimales);
            Kv = Data.GetInitializedData(Kv, "Kv", 0.0, EnumDataType.SansUnite2Decimales);

            ParametresPa = new SpiruParamRecherche();
            ParametresPb = new SpiruParamRecherche();

            Ya = Data.GetInitializedData(Ya, "Ya", EnumDataType.DistanceCote);
            Yb = Data.GetInitializedData(Yb, "Yb", EnumDataType.DistanceCote);
            NbDecoupeEntree = Data.GetInitializedData(NbDecoupeEntree, "NbDecoupeEntree", EnumDataType.Entier);

            Xc = Data.GetInitializedData(Xc, "Xc", EnumDataType.DistanceCote);
            Xd = Data.GetInitializedData(Xd, "Xd", EnumDataType.DistanceCote);

            origin = Data.GetInitializedData(origin, "X0", 0.0, EnumDataType.DistanceCote);
            xmax = Data.GetInitializedData(xmax, "Xmax", EnumDataType.DistanceCote);
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Encode le fichier de données pour Spiro 4
        /// </summary>
        /// <param name="fileName">Nom du fichier</param>
        /// <param name="withComments">Titres des donnees dans le fichier exporte</param>
        /// <param name="duCote">Côté</param>
        public void Encode(string fileName, bool withComments, EnumCoteParoi duCote)
        {
            try
            {
                #region BEGIN
                // Label-only lines (separators, titles) are written only when this is true. Data
                // lines are always written, so the reader depends on their order alone and no data
                // line may be moved or dropped.
                verbose = withComments;
                linesToWrite = new List<string>();
                // fileName is read as a URI, so it must be an absolute path or a file URI. A
                // relative path throws here, and the catch below handles it.
                string localPath = new Uri(fileName).LocalPath;

                // The old file is removed before any line is built, so if a later step throws, no
                // earlier output is left in its place.
                if (File.Exists(localPath)) { File.Delete(localPath); }

                // Wall-side extent of the ground profile and of uniform loads: fifty times the
                // height of the entry interval, e.g. Ya = 10 and Yb = 4 give |10 - 4| * 50 = 300.
                // It must be set before the profile and the loads below are written, since both
                // read xmax.
                xmax.Value = Math.Abs(Ya.Value - Yb.Value) * 50;
                #endregion

                #region HEADER DONNEES
                Addline("--------------------------------------------------");
                Addline(" DONNEES D'ENTREE");
                Addline("--------------------------------------------------");
                // The file expects the code 1 for the simplified method and 2 for the complete
                // one.
                Addline("Methode_Calcul:\t", (MethodeCalcul == EnumMethodeSpiru.Simplifiee) ? 1 : 2);
                Addline("Calcul Pa?:\t", CalculPa ? 1 : 0);
                Addline("Calcul Pb?:\t", CalculPb ? 1 : 0);
                Addline("Nb max iterations:\t", MaxIterations);
                Addline("Tolerance:\t", Tolerance);
                Addline("Type de pression:\t", TypePression == EnumTypePression.Rectangulaire ? 1 : 2);
                // Here true is written as 2 and false as 1, the reverse of the Pa/Pb flags above,
                // which use 1 and 0.
                Addline("Recap. Spirales:\t", EventailSpirales ? 2 : 1);
                Addline("Coeff. raffinement IE:\t", CoeffRaffIE);
                Addline("Coeff. raffinement IS:\t", CoeffRaffIS);
                Addline("Kh:\t", Kh);
                Addline("Kv:\t", Kv);
                Addline("--------------------------------------------------");

                //Pa
                Addline("Pa :");
                // Pa settings must come before Pb settings; each writes six lines in a fixed
                // order.
                AddSpiruParam(ParametresPa);
                Addline("--------------------------------------------------");

                //Pb
                Addline("Pb :");
                AddSpiruParam(ParametresPb);

                Addline("--------------------------------------------------");
                Addline("INTERVALLE ENTREE: X Y");
                Addline("Point a:\t", Ya);
                Addline("Point b:\t", Yb);
                Addline("Nb decoup. :\t", NbDecoupeEntree);

                Addline("--------------------------------------------------");
                Addline("INTERVALLE SORTIE: X Y");
                Addline("Point c:\t", Xc);
                Addline("Point d:\t", Xd);
                #endregion

                #region PROFIL TN
                Addline("--------------------------------------------------");
                Addline("Profil TN:");
                List<PointTN> pointsTN = GetPointsTN(duCote);
                // The point count must come before the points, and it must equal the number of X Y
                // lines that follow.
                Addline("Nb Points TN:\t", pointsTN.Count);
                foreach (PointTN point in pointsTN) { Addline(point.X, point.Y); }
                #endregion

                #region STRATIGRAPHIE
                Addline("--------------------------------------------------");
                Addline("STRATIGRAPHIE:");
                // The layers are listed in the order returned here, one line per layer with six
                // values in the column order of the title line.
                List<Soil> listeSols = parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(duCote, parentAction.ParentPhase.NumeroPhase, true, true, true, false);
                Addline("Nb sols:\t", listeSols.Count);
                Addline("Niv.Sup(NGF) Phi(rad) G(kN/m3) c(kPa) d_Pa d_Pb");
                foreach (Soil sol in listeSols) { Addline(sol.NiveauToitCouche, sol.AngleFrottement, sol.PoidsVolumiqueHumide, sol.Cohesion, sol.InclinaisonContraintePoussee, sol.InclinaisonContrainteButee); }
                #endregion

                #region SURCHARGES
                Addline("--------------------------------------------------");
                Addline("SURCHARGES:");
                List<KReaAction> surchargeUniforme = parentAction.ParentPhase.GetListeDesActionsDuType(EnumActions.SurchargeCaquotPhasage , null);
                // Only loads on the side being encoded are kept; the loads on the other side go
                // into their own file.
                surchargeUniforme.RemoveAll(n => n.CoteApplication != duCote);
                List<KReaAction> surchargeLineique = parentAction.ParentPhase.GetListeDesActionsDuType(EnumActions.SurchargeBoussinesq, null);
                surchargeLineique.RemoveAll(n => n.CoteApplication != duCote);
                List<KReaAction> surchargeTrapezoidale = parentAction.ParentPhase.GetListeDesActionsDuType(EnumActions.SurchargeGraux, null);
                surchargeTrapezoidale.RemoveAll(n => n.CoteApplication != duCote);

                // This count must match the load lines written below: uniform loads first, then
                // line loads, then trapezoidal loads.
                int nbTotalSurcharges = surchargeUniforme.Count + surchargeLineique.Count + surchargeTrapezoidale.Count;

                //Nombre de surcharges
                Addline("Nb surcharges:\t", nbTotalSurcharges);
                //Surchages caquot
                foreach (ActionSurchargeCaquotPhasage curSurchargeCaquot in surchargeUniforme)
                {
                    // A uniform load is written as spanning the whole profile, from X0 = 0 to
                    // xmax.
                    Addline(curSurchargeCaquot.ValeurSurcharge, origin, xmax);
                }
                //Surchages boussinesq
                foreach (ActionSurchargeBoussinesq curSurchargeBoussi in surchargeLineique)
                {
                    // The end abscissa is the start distance plus the width, e.g. 2 m from the
                    // wall with a 3 m width gives xend = 5.
                    Addline(curSurchargeBoussi.ValeurSurcharge, curSurchargeBoussi.DistanceEcran, new Data("xend", curSurchargeBoussi.DistanceEcran.Value + curSurchargeBoussi.LargeurApplication.Value, EnumDataType.DistanceCote, false));
                }
                //Surchages graux
                foreach (ActionSurchargeGraux curSurchargeGraux in surchargeTrapezoidale)
                {
                    Addline(curSurchargeGraux.ValeurSurcharge, curSurchargeGraux.DistanceEcran, new Data("xend", curSurchargeGraux.DistanceEcran.Value + curSurchargeGraux.LargeurApplication.Value, EnumDataType.DistanceCote, false));
                }
                #endregion

                #region FIN DE FICHIER
                Addline("--------------------------------------------------");
                Addline("FIN");
                //Ecrit tout le crasse
                File.WriteAllLines(localPath, linesToWrite);
                #endregion
            }
            catch (Exception e)
            {
                // Every failure is handled here and not rethrown, so the caller cannot tell
                // whether the file was written.
                ExceptionManager.ManageException(e);
            }
        }
        /// <summary>
        /// Générèration des points du profil TN
        /// </summary>
        /// <param name="duCote">Côté d'application</param>
        /// <returns>Liste des points</returns>
        private List<PointTN> GetPointsTN(EnumCoteParoi duCote)
        {
            // The profile always starts at the wall toe (0, y0). Then it follows the most recent
            // backfill or water excavation up to this phase, or else a flat ground level.
            List<PointTN> pointsTN = new List<PointTN>();

            int idPhase = this.parentAction.ParentPhase.NumeroPhase;

            //Point de départ
            double y0 = this.parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(
                this.parentAction.ParentPhase.ParentPhasage, idPhase).Value;

            pointsTN.Add(new PointTN(0, y0));

            //TN remb phaseante
            KReaAction remb = this.parentAction.ParentPhase.ParentPhasage.GetDerniereAction(EnumActions.Remblaiement,
                duCote, idPhase);

            //TN d'eau

            KReaAction excavEau = this.parentAction.ParentPhase.ParentPhasage.GetDerniereAction(EnumActions.ExcavationEau,
                duCote, idPhase);

            //Protection contre les null
            if (excavEau != null)
            {
                if (remb != null) //Trouvé remblai et excav eau
                {
                    // A backfill from a later phase than the water excavation takes precedence. On
                    // a tie of phase numbers, the water excavation is used.
                    if (remb.ParentPhase.NumeroPhase > excavEau.ParentPhase.NumeroPhase)//Remblai postérieur à l'excav d'eau
                    {
                        this.AddTNTalusRisbermeToListe(((ActionRemblaiement)remb).optionTalusRisberme, pointsTN);
                    }
                    else //Excav d'eau postérieure ou de même phase
                    {
                        this.AddTNTalusRisbermeToListe(((ActionExcavationEau)excavEau).optionTalusRisberme, pointsTN);
                    }
                }
                else //Trouvé eau + pas remb
                {
                    this.AddTNTalusRisbermeToListe(((ActionExcavationEau)excavEau).optionTalusRisberme, pointsTN);
                }
            }
            else //Excav eau null
            {
                if (remb != null) //Trouvé remb + pas eau
                {
                    this.AddTNTalusRisbermeToListe(((ActionRemblaiement)remb).optionTalusRisberme, pointsTN);
                }
                else //TN non modifie, horizontal
                {
                    // With neither action, the ground is flat at the top-of-soil level, from the
                    // wall out to xmax.
                    Data tnHorizontal = this.parentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.
                        GetNiveauSolToit(duCote, idPhase);
                    pointsTN.Add(new PointTN(0, tnHorizontal.Value));
                    pointsTN.Add(new PointTN(xmax, tnHorizontal));
                }
            }

            return pointsTN;
        }

        /// <summary>
        /// Ajoute le profil de TN pour un talus-risberme à la liste de points en paramètre
        /// </summary>
        /// <param name="otr">Talus risberme</param>
        /// <param name="toList">Liste où ajouter points</param>
        private void AddTNTalusRisbermeToListe(OptionTalusRisberme otr, List<PointTN> toList)
        {
            // An inactive option adds no points, which leaves the profile with only the toe point.
            if (otr.IsActif)
            {
                // A berm starts at the head level and drops to the base level. The other type
                // starts at the base level and rises to the head, so the order of the distances is
                // reversed too.
                if (otr.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Risberme)
                {
                    toList.Add(new PointTN(0, otr.zTete.Value));
                    toList.Add(new PointTN(otr.aDistanceTete, otr.zTete));
                    toList.Add(new PointTN(otr.bDistanceBase, otr.zBase));
                    toList.Add(new PointTN(xmax, otr.zBase));
                }
                else
                {
                    toList.Add(new PointTN(0, otr.zBase.Value));
                    toList.Add(new PointTN(otr.bDistanceBase, otr.zBase));
                    toList.Add(new PointTN(otr.aDistanceTete, otr.zTete));
                    toList.Add(new PointTN(xmax, otr.zTete));
                }
            }
        }

        /// <summary>
        /// Ajoute les lignes dans lineToWrite correspondant à l'objet SpiruParamRecherche en parametre
        /// </summary>
        /// <param name="param">Parametres de recherche</param>
        private void AddSpiruParam(SpiruParamRecherche param)
        {
            // The six lines must keep this order; the file gives them no names when comments are
            // off.
            Addline("Pas_max_Int_Entree (Et1):\t", param.PasISEt1);
            Addline("Pas_max_Int_Entree (Et2):\t", param.PasISEt2);
            Addline("Pas de balayage de Theta:\t", param.PasTheta);
            Addline("Valeur min. de Theta:\t", param.ThetaMin);
            Addline("Valeur min. de DeltaTheta:\t", param.DeltaTheta);
            Addline("Nb de pas de Theta:\t", param.NbMaxDivTheta);
        }
        /// <summary>
        /// Ajoute une ligne de commentaire
        /// </summary>
        /// <param name="commentaire">Commentaire</param>
        private void Addline(string commentaire)
        {
            // Skipped entirely when comments are off, so a call to this method never adds a data
            // line.
            if (verbose) linesToWrite.Add(commentaire);
        }
        /// <summary>
        /// Ajoute une ligne avec des data
        /// </summary>
        /// <param name="values">Données</param>
        private void Addline(params Data[] values)
        {
            string curLine = "";
            foreach (Data d in values) curLine += d.ToStringExportsCalcul() + " ";
            linesToWrite.Add(curLine.TrimEnd(' '));
        }
        /// <summary>
        /// Ajoute une ligne avec un commentaire et des data
        /// </summary>
        /// <param name="commentaire">Commentaire</param>
        /// <param name="values">Données</param>
        private void Addline(string commentaire, params Data[] values)
        {
            // The label and its separating space appear only when comments are on. The trailing
            // space left by the last value is trimmed.
            string curLine = verbose ? commentaire + " " : "";
            foreach (Data d in values) curLine += d.ToStringExportsCalcul() + " ";
            linesToWrite.Add(curLine.TrimEnd(' '));
        }
        /// <summary>
        /// Ajoute une ligne avec un commentaire et des données doubles
        /// </summary>
        /// <param name="commentaire">Commentaire</param>
        /// <param name="values">Données</param>
        private void Addline(string commentaire, params double[] values)
        {
            string curLine = verbose ? commentaire + " " : "";
            // Doubles are written with their default ToString, which follows the current culture's
            // decimal separator.
            foreach (double d in values) curLine += d + " ";
            linesToWrite.Add(curLine.TrimEnd(' '));
        }
        #endregion

        #region NESTED TYPES
        private class PointTN
        {
            public Data X;
            public Data Y;

            /// <summary>
            /// Only the numeric values are kept. The new Data objects are fresh, with fixed names
            /// "x" and "y".
            /// </summary>
            public PointTN(Data x, Data y) : this(x.Value, y.Value) { }
            public PointTN(double x, double y)
            {
                this.X = new Data("x", x, EnumDataType.DistanceCote, false);
                this.Y = new Data("y", y, EnumDataType.DistanceCote, false);
            }
        }
        #endregion
    }

    /// <summary>
    /// Classe de définition des paramètres de recherche pour le lagrangien du programme Spiru4
    /// </summary>
    public class SpiruParamRecherche
    {
        #region PROPERTIES
        /// <summary>
        /// Pas maximal des divisions de l’intervalle de sortie pour le balayage de l’intervalle d’entrée
        /// </summary>
        public Data PasISEt1;
        /// <summary>
        /// Pas maximal des divisions de l’intervalle de sortie pour le raffinement de la recherche
        /// </summary>
        public Data PasISEt2;
        /// <summary>
        /// Pas du balayage de l’angle de rotation de la spirale fictive de rupture
        /// </summary>
        public Data PasTheta;
        /// <summary>
        /// Valeur minimale de l’angle de rotation de la spirale fictive de rupture
        /// </summary>
        public Data ThetaMin;
        /// <summary>
        /// Précision de l’angle de rotation pour le raffinement de la recherche
        /// </summary>
        public Data DeltaTheta;
        /// <summary>
        /// Nombre maximal des divisions de l’angle de rotation de la spirale fictive de rupture
        /// </summary>
        public Data NbMaxDivTheta;

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Constructeur basique initialisant les valeurs par défaut
        /// </summary>
        public SpiruParamRecherche()
        {
            // Defaults: entry-interval steps of 1 and 0.02, a theta step of 1, a minimum theta of
            // 0.001, a theta precision of 0.00002 and 50 theta divisions.
            PasISEt1 = Data.GetInitializedData(PasISEt1, "PasISEt1", 1.0, EnumDataType.DistanceCote);
            PasISEt2 = Data.GetInitializedData(PasISEt2, "PasISEt2", 0.02, EnumDataType.DistanceCote);
            PasTheta = Data.GetInitializedData(PasTheta, "PasTheta", 1.0, EnumDataType.Angle);
            ThetaMin = Data.GetInitializedData(ThetaMin, "ThetaMin", 0.001, EnumDataType.Angle);
            DeltaTheta = Data.GetInitializedData(DeltaTheta, "DeltaTheta", 0.00002, EnumDataType.Angle);
            NbMaxDivTheta = Data.GetInitializedData(NbMaxDivTheta, "NbMaxDivTheta", 50.0, EnumDataType.Entier);
        }
        #endregion
    }
}
