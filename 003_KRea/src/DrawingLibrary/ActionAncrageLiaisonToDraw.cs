/*
 * Wraps an anchor-link action with the values a drawing needs. For stiffness and prestress it
 * keeps two values: a working value that callers can replace, and the value as it was passed in,
 * which stays fixed for display.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionAncrageLiaisonToDraw : ActionAncrageLiaison
    {
        /// <summary>
        /// Empty by default, so it is never null unless a caller sets it to null.
        /// </summary>
        public string SourceDisplayName { get; set; } = string.Empty;

        public ActionAncrageLiaisonToDraw(Phase parentPhase
              , ActionAncrageLiaison.EnumTypeAncrageLiaison typeLiaison
              , Data niveauAncrageEcran1
              , Data niveauAncrageEcran2
              , Data raideur
              , Data precontrainte) : base(parentPhase)
        {
            ParentPhase = parentPhase;
            TypeLiaison = typeLiaison;
            NiveauAncrageEcran1 = niveauAncrageEcran1;
            NiveauAncrageEcran2 = niveauAncrageEcran2;

            // The working field gets a new Data built from the argument, while the display field
            // holds the argument itself, so later assignments to Raideur leave RaideurToDisplay
            // unchanged.
            _raideur = new Data(raideur);
            _raideurToDisplay = raideur;

            _precontrainte = new Data(precontrainte);
            _precontrainteToDisplay = precontrainte;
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

        /// <summary>
        /// Readonly and without a setter, so it is set only in the constructor.
        /// </summary>
        private readonly Data _raideurToDisplay;
        public Data RaideurToDisplay
        {
            get
            {
                return _raideurToDisplay;
            }
        }


        private Data _precontrainte;
        public Data Precontrainte
        {
            get { return _precontrainte; }
            set
            {
                _precontrainte = value;
            }
        }

        private readonly Data _precontrainteToDisplay;
        public Data PrecontrainteToDisplay
        {
            get
            {
                return _precontrainteToDisplay;
            }
        }
    }
}
