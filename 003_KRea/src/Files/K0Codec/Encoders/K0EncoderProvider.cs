using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
     internal static class K0EncoderProvider
    {

        /// <summary>
        /// There is one shared encoder instance per action type, reused for every action, wall and
        /// phase of that type.
        /// </summary>
        private static readonly Dictionary<EnumActions, IK0Encoder> Encoders = new Dictionary<EnumActions, IK0Encoder>
        {
            [EnumActions.ExcavationEauAuDessus] = new ExcavationEauEncoder(),
            [EnumActions.Remblaiement] = new RemblaiementEncoder(),
            [EnumActions.ModificationCoucheSol] = new ModifCoucheEncoder(),
            [EnumActions.PousseeReduite] = new PousseeReduiteEncoder(),
            [EnumActions.Blindage] = new BlindageEncoder(),
            [EnumActions.ModifRaideurEcran] = new ModifRaideurEcranEncoder(),
            [EnumActions.Rehausse] = new RehausseEncoder(),
            [EnumActions.ModifBetaD] = new ModifBetaDEncoder(),
            [EnumActions.PousseBuseeImposee] = new PousseButeeeImposeeEncoder(),
            [EnumActions.CapteurHydro] = new ActionHydrauliqueEncoder(),
            [EnumActions.Extensometre] = new ActionMelEncoder(),
            [EnumActions.SurchargeRectangleCaquot] = new CaquotEncoder(),
            [EnumActions.SurchargeRectangleBoussinesq] = new BoussinesqEncoder(),
            [EnumActions.SurchargeGraux] = new GrauxEncoder(),
            [EnumActions.ForceConcentreeBoussinesq] = new MomentEncoder(),
            [EnumActions.SurchargeTrapez] = new TrapezEncoder(),
            [EnumActions.ForceConcentreeKo] = new ForceEncoder(),
            [EnumActions.AppuiSurCote] = new AppuiSurfaciqueEncoder(),
            [EnumActions.Liaison] = new LierneEncoder(),
            [EnumActions.ButonHorizontal] = new ButonEncoder(),
            [EnumActions.Tirant] = new TirantEncoder(),
            [EnumActions.Encastrement] = new EncastrementEncoder(),
            [EnumActions.Dalle] = new DalleEncoder(),
            [EnumActions.AncrageLiaison] = new AncrageLiaisonEncoder(),
            [EnumActions.Seisme] = new SeismeEncoder(),
            [EnumActions.Miverix] = new MiverixEncoder(),
        };


        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any action type without an entry
        /// here. Each encoder must return lines in the order of its file section, because the
        /// shared managers are updated as a side effect of encoding.
        /// </summary>
        internal static IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadsManager, bool avantPhasage) => Encoders[action.TypeAction].Encode(action, indiceEcran, idOffset, soilManager, loadsManager, avantPhasage);

        /// <summary>
        /// Whether the kernel takes actions of this type (the others are not written).
        /// </summary>
        internal static bool HasEncoder(EnumActions typeAction) => Encoders.ContainsKey(typeAction);

    }
}
