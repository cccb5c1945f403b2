using KReaBusinessLibrary.Actions;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public interface IAction3DRenderer<in T> : IAction3DRendererBase
    where T : KReaAction
{
    GenericChart Render(Drawing3DContext ctx, T action);

    /// <summary>
    /// Bridge for non-generic callers. It casts to T, so an action of any other type throws
    /// InvalidCastException.
    /// </summary>
    GenericChart IAction3DRendererBase.Render(Drawing3DContext context, KReaAction action)
        => Render(context, (T)action);
}

public interface IAction3DRendererBase
{
    GenericChart Render(Drawing3DContext context, KReaAction action);
}
