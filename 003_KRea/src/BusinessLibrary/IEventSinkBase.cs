namespace KReaBusinessLibrary;

/// <summary>
/// <see cref="IEventSink_Base"/> under the name some screens give it.
/// </summary>
public interface IEventSinkBase : IEventSink_Base
{
}
