/*
 * Builds a strut action for drawing, either from a full set of values or from only level, side and
 * stiffness. It keeps the passed stiffness apart from a stiffness that callers can replace.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionButonToDraw : ActionButon
    {
        public string SourceDisplayName { get; set; } = string.Empty;

        public ActionButonToDraw(Phase parentPhase
            , Data niveauApplication
            , EnumCoteParoi coteApplication
            , Data raideur
            , Data precontrainte
            , Data angle) : base(parentPhase)
        {
            NiveauApplication = niveauApplication;
            CoteApplication = coteApplication;

            _raideur = new Data(raideur);
            _raideurToDisplay = raideur;

            // Prestress and angle get no display counterpart; only stiffness keeps the value as
            // passed.
            Precontrainte = new Data(precontrainte);

            Angle = new Data(angle);
        }

        /// <summary>
        /// Shorter form for a strut given without prestress or angle.
        /// </summary>
        public ActionButonToDraw(Phase parentPhase
            , Data niveauApplication
            , EnumCoteParoi coteApplication
            , Data raideur) : base(parentPhase)
        {
            NiveauApplication = niveauApplication;
            CoteApplication = coteApplication;

            _raideur = new Data(raideur);
            _raideurToDisplay = raideur;

            // Prestress and angle are filled through DataHelper.GetInitializedData from whatever
            // the base constructor left in them, labelled "P" as an effort and "α" as an angle,
            // each with 0 as the value passed.
            Precontrainte = KReaBusinessLibrary.ConvertibleData.DataHelper.GetInitializedData(Precontrainte, "P", 0, KReaBusinessLibrary.ConvertibleData.EnumDataType.Effort, true);

            Angle = KReaBusinessLibrary.ConvertibleData.DataHelper.GetInitializedData(Angle, "α", 0, KReaBusinessLibrary.ConvertibleData.EnumDataType.Angle, false);
        }


        private Data _raideur;
        public Data Raideur
        {
            get { return _raideur; }
            set
            {
                _raideur = value;
            }
        }

        private readonly Data _raideurToDisplay;
        public Data RaideurToDisplay
        {
            get
            {
                return _raideurToDisplay;
            }
        }
    }
}
