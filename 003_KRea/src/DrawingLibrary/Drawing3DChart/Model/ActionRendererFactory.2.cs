/*
 * Picks the 3D renderer for an action by looking up the action's runtime type in a fixed table,
 * which is built once when the class is first used. Each entry holds one renderer instance that is
 * reused on every call. ActionRadier3D and the slab type map to two separate Dalle3DRenderer
 * instances. An action whose type is not in the table yields null, so callers must handle a
 * missing renderer.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using System;
using System.Collections.Generic;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public static class ActionRendererFactory
    {
        // Mapping Type d'action → instance du renderer
        private static readonly Dictionary<Type, object> _actionToRendererMap = new Dictionary<Type, object>
        {
            { typeof(ActionPoutre3D), new Poutre3DRenderer() },
            { typeof(ActionButon3D), new Buton3DRenderer() },
            { typeof(ActionBracon3D), new Bracon3DRenderer() },
            { typeof(ActionLierne3D),new Lierne3DRenderer() },
            { typeof(KReaBusinessLibrary.Actions.ActionDalle3D), new Dalle3DRenderer() },
            { typeof(ActionRadier3D), new Dalle3DRenderer() },
            { typeof(ActionTirantScelle3D), new TirantScelle3DRenderer() },
            { typeof(ActionTirantLiaison3D), new TirantLiaison3DRenderer() },
            {typeof(ActionForcePonctuelle3D), new ForcePonctuelle3DRenderer()},
            {typeof(ChargeSurfacique3D), new ChargeSurfacique3DRenderer()},
            {typeof(ActionSurchargeBoussinesq3D), new SurchargeBoussinesq3DRenderer()},
            {typeof(ActionSurchargeCaquot3D), new SurchargeCaquot3DRenderer()}
            
        };

        public static IAction3DRendererBase? GetRenderer(KReaBusinessLibrary.Actions.KReaAction action)
        {
            var type = action.GetType();
            // The lookup matches the exact runtime type only, so a subclass of a listed action
            // type finds no entry and gets null.
            if (_actionToRendererMap.TryGetValue(type, out var renderer))
            {
                return renderer as IAction3DRendererBase;
            }
            return null;
        }
    }
}
