/*
 * Looks up a 3D renderer for an action by its exact runtime type and returns it through a single
 * non-generic interface. Each typed renderer is wrapped once in a bridge when the static map is
 * built, and every call reuses that instance. Slabs and rafts map to separate instances of the
 * same slab renderer.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public static class ActionRendererFactory
    {
        public static IAction3DRendererBase GetRenderer(KReaAction action) 
        {
            var type = action.GetType();
            // Matching is on the exact runtime type, so a subclass of a mapped action finds no
            // entry.
            if (_actionToRendererMap.TryGetValue(type, out var renderer))
            {
                return (IAction3DRendererBase)renderer;
            }
            // An unmapped type returns null despite the non-nullable signature, so callers must
            // check the result.
            return null!;
        }

        /// <summary>
        /// Adapts a renderer typed on one action class to the non-generic base interface that the
        /// map stores.
        /// </summary>
        private static IAction3DRendererBase Bridge<T>(IAction3DRenderer<T> renderer) where T : KReaAction
            => new Action3DRendererBridge<T>(renderer);

        private static readonly Dictionary<Type, object> _actionToRendererMap = new()
        {
            {typeof(ActionPoutre3D), Bridge(new Poutre3DRenderer())},
            {typeof(ActionButon3D), Bridge(new Buton3DRenderer())},
            {typeof(ActionBracon3D), Bridge(new Bracon3DRenderer())},
            {typeof(ActionLierne3D), Bridge(new Lierne3DRenderer())},
            {typeof(ActionDalle3D), Bridge(new Dalle3DRenderer())},
            {typeof(ActionRadier3D), Bridge(new Dalle3DRenderer())},
            {typeof(ActionTirantScelle3D), Bridge(new TirantScelle3DRenderer())},
            {typeof(ActionTirantLiaison3D), Bridge(new TirantLiaison3DRenderer())},
            {typeof(ActionForcePonctuelle3D), Bridge(new ForcePonctuelle3DRenderer())},
            {typeof(ChargeSurfacique3D), Bridge(new ChargeSurfacique3DRenderer())},
            {typeof(ActionSurchargeBoussinesq3D), Bridge(new SurchargeBoussinesq3DRenderer())},
            {typeof(ActionSurchargeCaquot3D), Bridge(new SurchargeCaquot3DRenderer())},
        };
    }
}
