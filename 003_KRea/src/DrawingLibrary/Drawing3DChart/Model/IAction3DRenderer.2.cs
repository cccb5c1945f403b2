/*
 * Typed renderer contract: the default member implements the untyped base Render by casting to T,
 * so a factory can hand out any renderer as the base type.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public interface IAction3DRenderer<T> : IAction3DRendererBase
        where T : KReaAction
    {
        GenericChart Render(Drawing3DContext ctx, T action);

        /// <summary>
        /// An action that isn't a T makes the cast throw InvalidCastException.
        /// </summary>
        GenericChart IAction3DRendererBase.Render(Drawing3DContext ctx, KReaAction action)
            => Render(ctx, (T)action);
    }
}
