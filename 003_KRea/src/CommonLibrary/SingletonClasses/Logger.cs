namespace KReaBusinessLibrary
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using log4net;
    using log4net.Appender;
    using log4net.Repository;

    #endregion

    /// <summary>
    /// Classe permettant la gestion des log.
    /// </summary>
    public sealed class Logger : ILogger
    {
        #region enum Level

        /// <summary>
        /// Enumerateur du type de log
        /// </summary>
        public enum Level
        {
            /// <summary>
            /// Niveau d'information de debug
            /// </summary>
            DEBUG = 0 ,
            
            /// <summary>
            /// Niveau d'action utilisateur
            /// </summary>
            ACTION ,
            
            /// <summary>
            /// Niveau d'information
            /// </summary>
            INFO ,
            
            /// <summary>
            /// Niveau de warning
            /// </summary>
            WARNING,
            
            /// <summary>
            /// Niveau erreur
            /// </summary>
            ERROR
        }

        #endregion

        #region // ----- Variables ----- //

        private static ILog _ILogApplication = null;
        private static ILog _ILogUser = null;

        /// <summary>
        /// Unique instance of the singleton.
        /// </summary>
        private static Logger _Instance = new Logger();

        #endregion

        #region // ----- Accesseurs ----- //

        /// <summary>
        /// Retourne l'unique instance du <code>Singleton</code>.
        /// </summary>        
        public static Logger Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new Logger();
                return _Instance;
            }
        }

        #endregion

        #region // ----- Constructeurs ----- //

        /// <summary>
        /// Initialise une nouvelle instance de la classe <code>Logger</code>.
        /// </summary>
        private Logger()
        {
            try
            {
                // ConfigureAndWatch reloads the log4net settings when the file changes, without a
                // restart.
                log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(Configuration.GetConfigurationFilePath("config.log4net.xml")));

                _ILogApplication = log4net.LogManager.GetLogger("Application");
                _ILogUser = log4net.LogManager.GetLogger("User");

                // Log is called before the constructor returns; it uses only the static loggers,
                // so it does not depend on Instance being assigned.
                Log(Logger.Level.INFO, "Logger loaded: " + Assembly.GetCallingAssembly().ToString());
            }
            catch (Exception)
            {
                _ILogApplication = null;
                _ILogUser = null;
            }
        }

        #endregion

        #region // ----- Méthodes publiques ----- //

        /// <summary>
        /// Permet de logger les messages en précisant le niveau de log pour les log de type application
        /// </summary>
        /// <param name="i_myLogLevel">Niveau de gravité du log a logger</param>
        /// <param name="i_strMessage">Le message généré</param>
        public void Log(Level i_myLogLevel, string i_strMessage)
        {
            // Both loggers must exist, even for levels that only write to one of them.
            if (_ILogApplication != null && _ILogUser != null)
            {
                switch (i_myLogLevel)
                {
                    // User actions go to the "User" logger at Info level; every other level goes
                    // to the "Application" logger.
                    case Level.ACTION:
                        _ILogUser.Info(i_strMessage);
                        break;
                    case Level.ERROR:
                        _ILogApplication.Error(i_strMessage);
                        break;
                    case Level.WARNING:
                        _ILogApplication.Warn(i_strMessage);
                        break;
                    case Level.INFO:
                        _ILogApplication.Info(i_strMessage);
                        break;
                    case Level.DEBUG:
                    // An unknown level value is logged as Debug.
                    default:
                        _ILogApplication.Debug(i_strMessage);
                        break; 
                }
            }
        }

        /// <summary>
        /// Permet de logger des messages en précisant le niveau de log pour les log de type application
        /// </summary>
        /// <param name="i_myLogLevel">Niveau de gravité du log a logger</param>
        /// <param name="i_strMessage">Le message généré</param>
        /// <param name="i_eException">L'excpetion (peut être null)</param>
        public void Log(Level i_myLogLevel, string i_strMessage, Exception i_eException)
        {
            if (_ILogApplication != null && _ILogUser != null)
            {
                switch (i_myLogLevel)
                {
                    case Level.ACTION:
                        _ILogUser.Info(i_strMessage, i_eException);
                        break;
                    case Level.ERROR:
                        _ILogApplication.Error(i_strMessage, i_eException);
                        break;
                    case Level.WARNING:
                        _ILogApplication.Warn(i_strMessage, i_eException);
                        break;
                    case Level.INFO:
                        _ILogApplication.Info(i_strMessage, i_eException);
                        break;
                    case Level.DEBUG:
                    default:
                        _ILogApplication.Debug(i_strMessage, i_eException);
                        break; 
                }
            }
        }

        /// <summary>
        /// Méthode permettant de logger les actions utilisateurs
        /// </summary>
        /// <param name="baseControl">Controle utile pour connaitre le formulaire a l'origine de l'action.</param>
        /// <param name="message">Message à logguer</param>
        public void LogAction(DevExpress.XtraEditors.BaseControl baseControl, string message)
        {
            LogAction(baseControl.FindForm(), message);
        }

        /// <summary>
        /// Méthode permettant de logger les actions utilisateurs
        /// </summary>
        /// <param name="control">Controle utile pour connaitre le formulaire a l'origine de l'action.</param>
        /// <param name="message">Message à logguer</param>
        public void LogAction(Control control, string message)
        {
            LogAction(control.FindForm(), message);
        }

        /// <summary>
        /// Méthode permettant de logger les actions utilisateurs
        /// </summary>
        /// <param name="form">Formulaire d'origine de l'action.</param>
        /// <param name="message">Message à logguer</param>
        public void LogAction(Form form, string message)
        {
            // Actions from a control that is not on a form are dropped without any log entry.
            if (form != null)
            {
                Instance.Log(Level.ACTION, string.Format("[{0}] {1}", form.Name, message));
            }
        }

        /// <summary>
        /// Logs at <paramref name="i_myLogLevel"/> (FATAL as ERROR).
        /// </summary>
        public void Log(LogLevel i_myLogLevel, string i_strMessage)
        {
            Log(ToLevel(i_myLogLevel), i_strMessage);
        }

        public void Log(LogLevel i_myLogLevel, string i_strMessage, Exception i_eException)
        {
            Log(ToLevel(i_myLogLevel), i_strMessage, i_eException);
        }

        /// <summary>
        /// Logs an action of the user on the screen named <paramref name="parent"/>; dropped when it has none, as
        /// for a control outside any form.
        /// </summary>
        public void LogAction(string parent, string message)
        {
            if (parent != null)
            {
                Instance.Log(Level.ACTION, string.Format("[{0}] {1}", parent, message));
            }
        }

        internal static Level ToLevel(LogLevel logLevel)
        {
            return logLevel == LogLevel.FATAL ? Level.ERROR : (Level)(int)logLevel;
        }

        /// <summary>
        /// Méthode permettant de récupérer les chemins des dossiers contenant les logs.
        /// </summary>
        public List<string> GetLogsPaths()
        {
            List<string> paths = new List<string>();
            string path = string.Empty;
            // Only rolling-file appenders from the default repository are listed. Duplicate
            // folders are removed, and an empty list is returned when none are configured.
            ILoggerRepository repo = LogManager.GetRepository();
            if (repo != null)
            {
                IAppender[] appenders = repo.GetAppenders();
                if (appenders != null)
                {
                    foreach (IAppender appender in appenders)
                    {
                        if (appender is RollingFileAppender)
                        {
                            path = Path.GetDirectoryName(((RollingFileAppender)appender).File);
                            if (!paths.Contains(path))
                                paths.Add(path);
                        }
                    }
                }
            }
            return paths;
        }
        #endregion

    } // Class Logger

}// Namespace
