/*
 * Groups several 3D strut actions into one multi-line action, one ActionButon3DMultipleLine per
 * strut. Validation, transposition and printing loop over the lines and skip those without a
 * strut. GetDrawableButons picks the activated struts that pass their own checks.
 */
using KReaBusinessLibrary.Localization;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public class Buton3DMultiple
        : KReaAction, IKReaActionMultiple
    {
        public List<ActionButon3DMultipleLine> Lines { get; set; } = new List<ActionButon3DMultipleLine>();
        public EnumActions TypeActions => EnumActions.Buton3D;
        public Buton3DMultiple() { }
        /// <summary>
        /// The phase constructor guarantees at least one line. The parameterless one leaves the
        /// list empty, which CheckIntegrity later fills with one default line.
        /// </summary>
        public Buton3DMultiple(Phase parentPhase)
            : this()
        {
            TypeAction = EnumActions.Buton3DMultiple;
            ParentPhase = parentPhase;

            if (Lines.Count == 0)
                Lines.Add(new ActionButon3DMultipleLine(parentPhase));

            ErrorMessages = new ConvertibleData.ErrorMessages();
        }

        public List<ActionDesactivable> GetActions()
            => Lines
               .Where(line => line?.ButonAction != null)
               .Select(line => (ActionDesactivable)line.ButonAction)
               .ToList();

        #region Méthodes publiques
        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        /// <summary>
        /// Vérification de la cohérence du buton.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Errors are rebuilt from the failing lines' struts on each call. A line without a
            // strut makes the result false without adding any message, and the result is ok rather
            // than HasError.
            ErrorMessages.Clear();
            bool ok = true;

            if (Lines == null || Lines.Count == 0)
                Lines = new List<ActionButon3DMultipleLine> { new ActionButon3DMultipleLine(ParentPhase) };

            foreach (var line in Lines)
            {
                if (line?.ButonAction == null) { ok = false; continue; }
                if (!line.CheckIntegrity())
                {
                    ok = false;
                    ErrorMessages.AddRange(line.ButonAction.ErrorMessages);
                }
            }

            return ok;
        }

        /// <summary>
        /// Transpose une action 3D pour pouvoir l'utiliser en PHASSM.
        /// </summary>
        /// <param name="refValue">Z de référence</param>
        public override void Transpose(double refValue)
        {
            foreach (var line in Lines)
            {
                line?.ButonAction?.Transpose(refValue);
            }
        }

        /// <summary>
        /// The header carries the localized name and action number, followed by each line's own
        /// print lines.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            var p = new List<string>
            {
                $"{GetLocalizedActionName()} (n°{NumeroAction})"
            };
            foreach (var line in Lines)
            {
                if (line?.ButonAction != null)
                    p.AddRange(line.GetStringToPrint());
            }
            return p;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }

        #endregion
        #region Utils
        /// <summary>
        /// Short-circuit order matters: CheckIntegrity runs only on activated struts without a
        /// current error. It re-validates them during the query, so reading this list can change
        /// their error lists.
        /// </summary>
        public List<ActionButon3D> GetDrawableButons()
            => Lines
                .Where(line => line?.ButonAction != null
                            && line.ButonAction.TypeActivation == EnumActiverDesactiver.Activer
                            && !line.ButonAction.HasError
                            && line.ButonAction.CheckIntegrity())
                .Select(line => line.ButonAction)
                .ToList();

        /// <summary>
        /// Each read repeats the full filter, including the integrity checks.
        /// </summary>
        public bool HasDrawableButons => GetDrawableButons().Any();
        #endregion
    }
}
