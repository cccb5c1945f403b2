namespace KReaBusinessLibrary;

/// <summary>
/// Level of a log entry (<see cref="ILogger"/>). The values follow <see cref="Logger.Level"/>, plus FATAL; the other
/// names the callers use stand for the same levels.
/// </summary>
public enum LogLevel
{
    DEBUG = 0,
    ACTION = 1,
    INFO = 2,
    WARNING = 3,
    ERROR = 4,
    FATAL = 5,

    Trace = DEBUG,
    ModeAppelDebug = DEBUG,
    // The level ExceptionManager.ManageException takes when none is given.
    Default = ERROR,
    WARN = WARNING,
    Warning = WARNING,
    Error = ERROR,
    LogLevel_Erreur = ERROR,
    Fatal = FATAL,
    Critical = FATAL,
    Emergency = FATAL
}
