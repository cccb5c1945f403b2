/*
 * Picks, by action type, an object that builds a one-line localized summary of an anchor's result
 * and says whether its force and moment appear on the synthesis. GetFormater switches on
 * EnumActions and returns a new formatter on every call. Each formatter starts with the localized
 * action type name and its number, then adds the force, the moment or both, each with its unit.
 */
using System;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary;

namespace KRea.Files.K0Codec;

public static class AnchorFormater
{
    public static IAnchorResultFormater GetFormater(EnumActions actionType)
    {
        switch (actionType)
        {
            // Buton, Tirant and AncrageLiaison share the axial-force formatter because all three
            // report only the Effort value.
            case EnumActions.Buton:
            case EnumActions.Tirant:
            case EnumActions.AncrageLiaison:
                return new ForceAnchorFormater();
            case EnumActions.Encastrement:
                return new MomentAnchorFormater();
            case EnumActions.Lierne:
                return new OrthoradialAnchorFormater();
            case EnumActions.AppuiSurfacique:
            case EnumActions.Dalle:
                return new ForceAndMomentAnchorFormater();
            // Any EnumActions value not listed above throws, so callers never receive null.
            default:
                throw new ArgumentOutOfRangeException(nameof(actionType), actionType, null);
        }
    }
    
    public class OrthoradialAnchorFormater : IAnchorResultFormater
    {
        public string GetDisplayString(KReaAction action, ResultatsEffortsAncrage results)
        {
            // The enum label key is "EnumActions." plus the declared member name, so renaming an
            // enum member needs a matching localization entry. Lierne reads the same Effort value
            // as the axial formatter but labels it orthoradial.
            return $"{Project.Localizer["EnumActions." + Tools.GetEnumDeclaredName(typeof(EnumActions), action.TypeAction), LocalizedGroup.Enums]} n°{action.NumeroAction} | " +
                   $"{Project.Localizer["KreaPrintResultsTab.EffortOrthoradial", LocalizedGroup.Results]} {results.Effort.DisplayValueAndUnit} ";
        }
        
        /// <summary>
        /// Both flags match the quantity printed above: only the force.
        /// </summary>
        public bool ShowMomentOnSynthesis => false;
        public bool ShowForceOnSynthesis => true;
    }

    public class MomentAnchorFormater : IAnchorResultFormater
    {
        public string GetDisplayString(KReaAction action, ResultatsEffortsAncrage results)
        {
            return $"{Project.Localizer["EnumActions." + Tools.GetEnumDeclaredName(typeof(EnumActions), action.TypeAction), LocalizedGroup.Enums]} n°{action.NumeroAction} | " +
                   $"{Project.Localizer["KreaPrintResultsTab.MomentRappel", LocalizedGroup.Results]} {results.Moment.DisplayValueAndUnit} ";
        }
        
        /// <summary>
        /// Only the moment is printed, so only the moment goes on the synthesis.
        /// </summary>
        public bool ShowMomentOnSynthesis => true;
        public bool ShowForceOnSynthesis => false;
    }

    public class ForceAnchorFormater : IAnchorResultFormater
    {
        public string GetDisplayString(KReaAction action, ResultatsEffortsAncrage results)
        {
            return $"{Project.Localizer["EnumActions." + Tools.GetEnumDeclaredName(typeof(EnumActions), action.TypeAction), LocalizedGroup.Enums]} n°{action.NumeroAction} | " +
                   $"{Project.Localizer["KreaPrintResultsTab.EffortAxial", LocalizedGroup.Results]} {results.Effort.DisplayValueAndUnit} ";
        }
        
        public bool ShowMomentOnSynthesis => false;
        public bool ShowForceOnSynthesis => true;
    }

    public class ForceAndMomentAnchorFormater : IAnchorResultFormater
    {
        public string GetDisplayString(KReaAction action, ResultatsEffortsAncrage results)
        {
            // Joins force and moment with " - ", and unlike the single-value formatters adds no
            // trailing space.
            return $"{Project.Localizer["EnumActions." + Tools.GetEnumDeclaredName(typeof(EnumActions), action.TypeAction), LocalizedGroup.Enums]} n°{action.NumeroAction} | " +
                   $"{Project.Localizer["KreaPrintResultsTab.EffortAxial", LocalizedGroup.Results]} {results.Effort.DisplayValueAndUnit} - " +
                   $"{Project.Localizer["KreaPrintResultsTab.MomentRappel", LocalizedGroup.Results]} {results.Moment.DisplayValueAndUnit}";
        }
        
        public bool ShowMomentOnSynthesis => true;
        public bool ShowForceOnSynthesis => true;
    }
}
