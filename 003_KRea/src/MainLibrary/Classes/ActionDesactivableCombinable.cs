/*
 * The family comes from the action's own stored value when it activates, and otherwise from the
 * family of its target action, read through ICombinable.
 */
using KReaBusinessLibrary.CasDeCharges;
namespace KReaBusinessLibrary.Actions {
    public abstract class ActionDesactivableCombinable : ActionDesactivable, ICombinable {
        private Famille _familly;
        public Famille Familly {
            get {
                return TypeActivation == EnumActiverDesactiver.Activer ? _familly : ((ICombinable) ActionCible).Familly;
            }
            set {
                _familly = value;
            }
        }
    }
}
