using KReaBusinessLibrary.Actions;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public interface IAction3DRenderer<in T>
    where T : KReaAction
{
    GenericChart Render(Drawing3DContext ctx, T action);
}

/// <summary>
/// Bridge for non-generic callers (the runtime has no default interface methods). It casts to T,
/// so an action of any other type throws InvalidCastException.
/// </summary>
internal sealed class Action3DRendererBridge<T> : IAction3DRendererBase
    where T : KReaAction
{
    private readonly IAction3DRenderer<T> _renderer;

    public Action3DRendererBridge(IAction3DRenderer<T> renderer) => _renderer = renderer;

    public GenericChart Render(Drawing3DContext context, KReaAction action)
        => _renderer.Render(context, (T)action);
}

public interface IAction3DRendererBase
{
    GenericChart Render(Drawing3DContext context, KReaAction action);
}
