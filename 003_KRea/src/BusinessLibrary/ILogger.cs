namespace KReaBusinessLibrary;

/// <summary>
/// Writes the program's log (<see cref="Logger"/>).
/// </summary>
public interface ILogger
{
    void Log(LogLevel iMyLogLevel, string iStrMessage);

    void Log(LogLevel iMyLogLevel, string iStrMessage, Exception iEException);

    /// <summary>
    /// Logs an action of the user on the screen or control named <paramref name="parent"/>.
    /// </summary>
    void LogAction(string parent, string message);
}
