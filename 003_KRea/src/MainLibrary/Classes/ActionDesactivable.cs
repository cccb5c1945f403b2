using System;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// An action that either activates something or, when TypeActivation is Desactiver, points by
    /// GUID to the action it switches off.
    /// </summary>
    public abstract class ActionDesactivable : KReaAction, IDoubleActivation
    {
        #region "-- public properties --" 

        //variable de serialisation de l'action à desactiver pour une ActionActiver. Infos redondantes car ParentPile.Phases.Actions...
        public Guid GuidActionDesactive { get; set; }

        /// <summary>
        /// Resolved at each read from the GUID, so only the GUID is serialized; returns null when
        /// the GUID is empty or the action found cannot be deactivated.
        /// </summary>
        [XmlIgnore]
        public ActionDesactivable ActionCible
        {
            get
            {
                if (this.GuidActionDesactive == Guid.Empty) return null;
                KReaAction a = this.ParentPhase.ParentPhasage.GetActionInPhasageByGUID(this.GuidActionDesactive);
                if (a is ActionDesactivable) return (ActionDesactivable)a;
                return null;
            }
            set
            {
                if (value != null) this.GuidActionDesactive = value.Identifiant;
                else this.GuidActionDesactive = Guid.Empty;
            }
        }

        /// <summary>
        /// Only an activating action, one with an empty GUID, can have a matching deactivation; it
        /// returns the first one found in phase order, or null.
        /// </summary>
        [XmlIgnore]
        public ActionDesactivable ActionDesactivation
        {
            get
            {
                if (this.GuidActionDesactive != Guid.Empty) return null;
                foreach (Phase p in this.ParentPhase.ParentPhasage.Phases)
                {
                    System.Collections.Generic.List<KReaAction> actions = p.GetListeDesActionsDuType(this.TypeAction);
                    foreach (KReaAction a in actions)
                    {
                        if (a is ActionDesactivable)
                        {
                            ActionDesactivable actionDesactivable = (ActionDesactivable)a;
                            if (actionDesactivable.TypeActivation == EnumActiverDesactiver.Desactiver)
                            {
                                if (actionDesactivable.GuidActionDesactive == this.Identifiant)
                                {
                                    return actionDesactivable;
                                }
                            }
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The action that created the element this one modifies or deactivates: the end of the
        /// ActionCible chain. Null for an activating action, which is its own origin.
        /// </summary>
        [XmlIgnore]
        public ActionDesactivable ActionOriginelle
        {
            get
            {
                if (this.TypeActivation == EnumActiverDesactiver.Activer) return null;
                ActionDesactivable origine = this.ActionCible;
                while (origine != null && origine.TypeActivation != EnumActiverDesactiver.Activer && origine.ActionCible != null)
                    origine = origine.ActionCible;
                return origine;
            }
        }

        /// <summary>
        /// True for the copy given by GetInitialAction, which stands for the first step of a
        /// two-step activation.
        /// </summary>
        [XmlIgnore]
        public bool IsFakeActivation { get; set; }

        /// <summary>
        /// True when the action is computed in two steps in the current project; false unless an
        /// action says otherwise.
        /// </summary>
        [XmlIgnore]
        public virtual bool HasCurrentDoubleActivation => false;

        /// <summary>
        /// The actions of this type that this one may modify or deactivate: those still active at its
        /// phase (the phase included), up to this action when it is already in the phase.
        /// </summary>
        public System.Collections.Generic.List<ActionDesactivable> GetDesactivableActions()
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<ActionDesactivable>(
                this.ParentPhase.ParentPhasage.GetActionsActivesAtPhase(this.TypeAction, this.ParentPhase, this.ParentPhase.ParentPhasage, true, this)));
        }

        /// <summary>
        /// First step of a two-step activation; an action computed in one step is its own first step.
        /// </summary>
        public virtual KReaAction GetInitialAction()
        {
            return this;
        }

        #endregion

        #region "-- Methodes Privees --"

        /// <summary>
        ///  retourne son rang dans ensemble des actions activables - desactivables
        /// </summary>
        protected int GetNumeroActionInPhasage<T>() where T : ActionDesactivable
        {
            // Numbering starts at 1 and counts only activating actions of type T; 0 means this
            // action was not found.
            int i = 1;
            foreach (Phase p in ParentPhase.ParentPhasage.Phases)
            {
                foreach (KReaAction a in p.Actions)
                {
                    if (a is T)
                    {
                        if (((T)a).TypeActivation == EnumActiverDesactiver.Activer)
                        {
                            if (a.Identifiant == this.Identifiant)
                                return i;

                            i++;
                        }
                    }
                }
            }
            return 0;
        }

        #endregion

        #region "-- public properties --"

        private EnumActiverDesactiver _TypeActivation;
        public EnumActiverDesactiver TypeActivation
        {
            get { return _TypeActivation; }
            // Setting it to Activer clears the target GUID, so an activating action never points
            // at another action.
            set
            {
                _TypeActivation = value;
                if (_TypeActivation == EnumActiverDesactiver.Activer)
                {
                    this.ActionCible = null;
                }
            }
        }

        #endregion

        #region "-- constructors --"

        protected ActionDesactivable()
        {
            // Defaults to Activer, so a new action has no target.
            TypeActivation = EnumActiverDesactiver.Activer;
            GuidActionDesactive = Guid.Empty;
        }

        #endregion 
    }
}
