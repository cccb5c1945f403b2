using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;


namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Classe qui permet de dessiner les actions de type ancrage et liaison
    /// </summary>
    public class ActionAncrageLiaisonToDraw : ActionAncrageLiaison
    {
        #region Attributs

        /// <summary>
        /// Working copies that may be replaced through the setters, separate from the display
        /// values.
        /// </summary>
        private Data _Raideur;
        /// <summary>
        /// The caller's instance is held as is, so later changes made by the caller through that
        /// reference show up here.
        /// </summary>
        private Data _RaideurToDisplay;

        private Data _Precontrainte;
        private Data _PrecontrainteToDisplay;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur de la tous les ancrages et liaisons
        /// </summary>
        /// <param name="parentPhase">Le <see cref="KReaBusinessLibrary.Phase"/> de rattachement</param>
        /// <param name="typeLiaison">Le <see cref="EnumTypeAncrageLiaison"/> de l'action</param>
        /// <param name="niveauAncrageEcran1">Le niveau de l'action en en coordonnées absolues sur écran 1</param>
        /// <param name="niveauAncrageEcran2">Le niveau de l'action en en coordonnées absolues sur écran 2</param>
        /// <param name="raideur">La raideur</param>
        /// <param name="longueurUtile">La longueur utile</param>
        /// <param name="precontrainte">La précontrainte</param>
        public ActionAncrageLiaisonToDraw(KReaBusinessLibrary.Phase parentPhase,
                                          EnumTypeAncrageLiaison typeLiaison,
                                          Data niveauAncrageEcran1,
                                          Data niveauAncrageEcran2,
                                          Data raideur,
                                          Data longueurUtile,
                                          Data precontrainte)
            : base(parentPhase)
        {
            // Set again after the base constructor, which also receives it.
            this.ParentPhase = parentPhase;
            this.TypeLiaison = typeLiaison;
            this.NiveauAncrageEcran1 = niveauAncrageEcran1;
            this.NiveauAncrageEcran2 = niveauAncrageEcran2;
            // The copy keeps later edits to Raideur from reaching the object shown to the user,
            // and the reverse.
            this._Raideur = new Data(raideur);
            this._RaideurToDisplay = raideur;
            this._Precontrainte = new Data(precontrainte);
            this._PrecontrainteToDisplay = precontrainte;
        }


        #endregion

        #region Propriétés
        public Data Raideur
        {
            get { return _Raideur; }
            set { _Raideur = value; }
        }

        public Data RaideurToDisplay
        {
            get { return _RaideurToDisplay; }
        }

        public Data Precontrainte
        {
            get { return _Precontrainte; }
            set { _Precontrainte = value; }
        }

        public Data PrecontrainteToDisplay
        {
            get { return _PrecontrainteToDisplay; }
        }
        #endregion

    }
}
