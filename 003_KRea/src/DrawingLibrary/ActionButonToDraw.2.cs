using System.Drawing.Drawing2D;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Math;
using KReaBusinessLibrary.Actions;

namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Classe qui dessiner les actions de type Butons
    /// Héritage pour avoir en plus la raideur à prendre en compte pour le dessin
    /// </summary>
    public class ActionButonToDraw : ActionButon
    {

        /// <summary>
        /// La raideur dans un format de rap
        /// </summary>
        private Data _Raideur;
        /// <summary>
        /// Readonly, unlike the other display fields, so it stays bound to the constructor
        /// argument.
        /// </summary>
        private readonly Data _RaideurToDisplay;

        /// <summary>
        /// La raideur dans un format de rap (propriété)
        /// </summary>
        public Data Raideur
        {
            get { return _Raideur; }
            set { _Raideur = value; }
        }

        public Data RaideurToDisplay
        {
            get { return  _RaideurToDisplay ; }
        }

        /// <summary>
        /// Constructeur de la classe ActionButonToDraw
        /// </summary>
        /// <param name="parentPhase">La phase parent</param>
        /// <param name="niveauApplication">Le <see cref="Data"/> correspondant au desniveleé</param>
        /// <param name="coteApplication">la <see cref="EnumCoteParoi"/> où l'action vaut"</param>
        /// <param name="raideur">La raideur du butons en format <see cref="Data"/></param>
        /// <param name="precontrainte">La précontrainte en format <see cref="Data"/></param>
        /// <param name="angle">L'inclinaison du butons en degrés</param>
        public ActionButonToDraw(KReaBusinessLibrary.Phase parentPhase,
                                 Data niveauApplication,
                                 EnumCoteParoi coteApplication,
                                 Data raideur,
                                 Data precontrainte,
                                 Data angle)
            : base(parentPhase)
        {
            // Precontrainte and Angle are copied here but have no display counterparts.
            this.NiveauApplication = niveauApplication;
            this.CoteApplication = coteApplication;
            // Raideur is copied for computation while RaideurToDisplay keeps the caller's
            // instance.
            this._Raideur = new Data(raideur);
            this._RaideurToDisplay = raideur;
            this.Precontrainte = new Data(precontrainte);
            this.Angle = new Data(angle);
        }

        /// <summary>
        /// Constructeur de la classe ActionButonToDraw
        /// </summary>
        /// <param name="parentPhase">La phase parent</param>
        /// <param name="niveauApplication">Le <see cref="Data"/> correspondant au desniveleé</param>
        /// <param name="coteApplication">la <see cref="EnumCoteParoi"/> où l'action vaut"</param>
        /// <param name="raideur">La raideur du Butons en format <see cref="Data"/></param>
        public ActionButonToDraw(KReaBusinessLibrary.Phase parentPhase, 
                                 Data niveauApplication, 
                                 EnumCoteParoi coteApplication,
                                 Data raideur)
            : base(parentPhase)
        {
            this.NiveauApplication = niveauApplication;
            this.CoteApplication = coteApplication;
            this._Raideur = new Data(raideur);
            this._RaideurToDisplay = raideur;
            // Without a preload, the default preload is zero force and the angle is zero degrees;
            // the last argument differs between the two.
            this.Precontrainte = DataHelper.GetInitializedData(this.Precontrainte,
                                                               "P",
                                                               0d,
                                                               EnumDataType.Force,
                                                               true);
            this.Angle = DataHelper.GetInitializedData(this.Angle,
                                                       "α",
                                                       0d,
                                                       EnumDataType.AngleDegre,
                                                       false);
        }


    }
}
