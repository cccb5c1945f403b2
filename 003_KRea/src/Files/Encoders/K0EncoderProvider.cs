/*
 * Dispatches each phase action to the encoder registered for its action type and returns the text
 * lines that encoder produces. A static table, filled once in the static constructor, maps each
 * supported action type to one shared encoder instance. Encode only reads that table and passes
 * its arguments through unchanged, so a new action type needs an entry here or encoding it fails.
 */
using System.Collections.Generic;
using KRea.basepl;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.Encoders
{
    internal static class K0EncoderProvider
    {
        /// <summary>
        /// Holds one encoder per action type, reused for every call. Its initializer runs before
        /// the static constructor body, so the dictionary already exists when the entries are
        /// added.
        /// </summary>
        private static readonly Dictionary<KReaAction.EnumActions, IK0Encoder> Encoders = new Dictionary<KReaAction.EnumActions, IK0Encoder>();

        /// <summary>
        /// The indexer throws KeyNotFoundException when action.TypeAction has no registered
        /// encoder, and there is no fallback. A null action throws before the lookup.
        /// </summary>
        internal static IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadsManager, bool avantPhasage)
        {
            return Encoders[action.TypeAction].Encode(action, indiceEcran, idOffset, soilManager, loadsManager, avantPhasage);
        }

        /// <summary>
        /// Runs once, before Encode is first used. Registering an action type twice would make Add
        /// throw, and the class would then fail with TypeInitializationException.
        /// </summary>
        static K0EncoderProvider()
        {
            Encoders.Add(KReaAction.EnumActions.ExcavationEau, new ExcavationEauEncoder());
            Encoders.Add(KReaAction.EnumActions.Remblaiement, new RemblaiementEncoder());
            Encoders.Add(KReaAction.EnumActions.RedefinitionCouchesSols, new ModifCoucheEncoder());
            Encoders.Add(KReaAction.EnumActions.PousseeReduite, new PousseeReduiteEncoder());
            Encoders.Add(KReaAction.EnumActions.PoseBlindage, new BlindageEncoder());
            Encoders.Add(KReaAction.EnumActions.ModificationRaideurEcran, new ModifRaideurEcranEncoder());
            Encoders.Add(KReaAction.EnumActions.RehausseEcran, new RehausseEncoder());
            Encoders.Add(KReaAction.EnumActions.ModificationFacteurBetaD, new ModifBetaDEncoder());
            Encoders.Add(KReaAction.EnumActions.PousseeButeePoussee, new PousseButeeeImposeeEncoder());
            Encoders.Add(KReaAction.EnumActions.ActionHydraulique, new ActionHydrauliqueEncoder());
            Encoders.Add(KReaAction.EnumActions.CoefficientMEL, new ActionMelEncoder());
            Encoders.Add(KReaAction.EnumActions.SurchargeCaquot, new CaquotEncoder());
            Encoders.Add(KReaAction.EnumActions.SurchargeBoussinesq, new BoussinesqEncoder());
            Encoders.Add(KReaAction.EnumActions.SurchargeGraux, new GrauxEncoder());
            Encoders.Add(KReaAction.EnumActions.Moment, new MomentEncoder());
            Encoders.Add(KReaAction.EnumActions.ChargesTrapezoidales, new TrapezEncoder());
            Encoders.Add(KReaAction.EnumActions.Force, new ForceEncoder());
            Encoders.Add(KReaAction.EnumActions.AppuiSurfacique, new AppuiSurfaciqueEncoder());
            Encoders.Add(KReaAction.EnumActions.Lierne, new LierneEncoder());
            Encoders.Add(KReaAction.EnumActions.Buton, new ButonEncoder());
            Encoders.Add(KReaAction.EnumActions.Tirant, new TirantEncoder());
            Encoders.Add(KReaAction.EnumActions.Encastrement, new EncastrementEncoder());
            Encoders.Add(KReaAction.EnumActions.Dalle, new DalleEncoder());
            Encoders.Add(KReaAction.EnumActions.AncrageLiaison, new AncrageLiaisonEncoder());
            Encoders.Add(KReaAction.EnumActions.Seisme, new SeismeEncoder());
            Encoders.Add(KReaAction.EnumActions.OptionsMiverix, new MiverixEncoder());
        }
    }
}
