/*
 * Routes each action to the encoder registered for its action type and reports which types have
 * one. Encode looks the action's TypeAction up in a static table and forwards every argument
 * unchanged to that encoder's Encode. Each table entry is one shared instance, reused for every
 * action of that type. HasEncoder lets callers skip types without an entry before calling Encode.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
     internal static class K0EncoderProvider
    {

        /// <summary>
        /// Maps each action type to a single encoder instance, created once when the class is first
        /// used. Adding a type here is what makes HasEncoder true for it and makes Encode accept
        /// it. Each encoder casts the action to its own class, so a key must point to the encoder
        /// written for that action class.
        /// </summary>
        private static readonly Dictionary<EnumActions, IK0Encoder> Encoders = new Dictionary<EnumActions, IK0Encoder>
        {
            [EnumActions.ExcavationEau] = new ExcavationEauEncoder(),
            [EnumActions.Remblaiement] = new RemblaiementEncoder(),
            [EnumActions.RedefinitionCouchesSols] = new ModifCoucheEncoder(),
            [EnumActions.PousseeReduite] = new PousseeReduiteEncoder(),
            [EnumActions.PoseBlindage] = new BlindageEncoder(),
            [EnumActions.ModificationRaideurEcran] = new ModifRaideurEcranEncoder(),
            [EnumActions.RehausseEcran] = new RehausseEncoder(),
            [EnumActions.ModificationFacteurBetaD] = new ModifBetaDEncoder(),
            [EnumActions.PousseeButeeImposee] = new PousseButeeeImposeeEncoder(),
            [EnumActions.ActionHydraulique] = new ActionHydrauliqueEncoder(),
            [EnumActions.CoefficientMEL] = new ActionMelEncoder(),
            [EnumActions.SurchargeCaquotPhasage] = new CaquotEncoder(),
            [EnumActions.SurchargeBoussinesq] = new BoussinesqEncoder(),
            [EnumActions.SurchargeGraux] = new GrauxEncoder(),
            [EnumActions.Moment] = new MomentEncoder(),
            [EnumActions.ChargesTrapezoidales] = new TrapezEncoder(),
            [EnumActions.ForceLineaire] = new ForceEncoder(),
            [EnumActions.AppuiSurfacique] = new AppuiSurfaciqueEncoder(),
            [EnumActions.Lierne] = new LierneEncoder(),
            [EnumActions.Buton] = new ButonEncoder(),
            [EnumActions.Tirant] = new TirantEncoder(),
            [EnumActions.Encastrement] = new EncastrementEncoder(),
            [EnumActions.Dalle] = new DalleEncoder(),
            [EnumActions.AncrageLiaison] = new AncrageLiaisonEncoder(),
            [EnumActions.Seisme] = new SeismeEncoder(),
            [EnumActions.OptionsMiverix] = new MiverixEncoder(),
        };


        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a type with no entry, so call
        /// HasEncoder first. The returned lines come straight from the chosen encoder, as does any
        /// side effect on soilManager or loadsManager.
        /// </summary>
        internal static IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadsManager, bool avantPhasage) => Encoders[action.TypeAction].Encode(action, indiceEcran, idOffset, soilManager, loadsManager, avantPhasage);

        /// <summary>
        /// Whether the kernel takes actions of this type (the others are not written).
        /// </summary>
        internal static bool HasEncoder(EnumActions typeAction) => Encoders.ContainsKey(typeAction);

    }
}
