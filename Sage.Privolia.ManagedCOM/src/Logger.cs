using System;

namespace Sage.Privolia.ManagedCOM
{
    /// <summary>
    /// Filters log messages by their type and raises an event for each message that passes.
    /// </summary>
    public class Logger
    {
        #region Private Fields

        /// <summary>
        /// Errors, warnings and information are on by default.
        /// </summary>
        private bool _logErrors = true;
        private bool _logWarnings = true;
        private bool _logInformation = true;

        /// <summary>
        /// Debugging, details and percentage stay off until a caller enables them.
        /// </summary>
        private bool _logDebugging;
        private bool _logDetails;
        private bool _logPercentage;
        #endregion

        #region Properties
        /// <summary>
        /// Sets/Gets whether to log error messages.
        /// </summary>
        public bool LogErrors
        {
            get { return _logErrors; }
            set { _logErrors = value; }
        }

        /// <summary>
        /// Sets/Gets whether to log debugging messages.
        /// </summary>
        public bool LogDebugging
        {
            get { return _logDebugging; }
            set { _logDebugging = value; }
        }

        /// <summary>
        /// Sets/Gets whether to log warning messages.
        /// </summary>
        public bool LogWarnings
        {
            get { return _logWarnings; }
            set { _logWarnings = value; }
        }

        /// <summary>
        /// Sets/Gets whether to log information messages.
        /// </summary>
        public bool LogInformation
        {
            get { return _logInformation; }
            set { _logInformation = value; }
        }

        /// <summary>
        /// Sets/Gets whether to log details messages.
        /// </summary>
        public bool LogDetails
        {
            get { return _logDetails; }
            set { _logDetails = value; }
        }

        /// <summary>
        /// Sets/Gets whether to send percentage messages.
        /// </summary>
        public bool LogPercentage
        {
            get { return _logPercentage; }
            set { _logPercentage = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// This event is raised for every message that passes the log type filters.
        /// </summary>
        public event LogSentEventHandler LogSent;
        /// <summary>
        /// The handler is read twice, so an unsubscribe from another thread between the check and
        /// the call could leave it null.
        /// </summary>
        protected virtual void OnLogSent(LogSentEventArgs e)
        {
            if (LogSent != null)
                LogSent(this, e);
        }
        #endregion

        #region Constructors
        public Logger()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Writes out a message that will be logged when its type matches one of the enabled flags.
        /// </summary>
        /// <param name="message">The message to be logged.</param>
        /// <param name="logType">The type of message. (That is, error, debug, warning, information, detail, percentage.)</param>
        public void Log(string message, LogType logType)
        {
            // Only log the right information.
            if (logType == LogType.Error && !_logErrors)
                return;
            // Each enabled flag filters only its own type. A LogType value outside the enum
            // matches no check and is always sent.
            if (logType == LogType.Debug && !_logDebugging)
                return;
            if (logType == LogType.Warning && !_logWarnings)
                return;
            if (logType == LogType.Information && !_logInformation)
                return;
            if (logType == LogType.Detail && !_logDetails)
                return;
            if (logType == LogType.Percentage && !_logPercentage)
                return;

            // Handlers run on the caller's thread, and an exception thrown by a handler propagates
            // out of Log.
            OnLogSent(new LogSentEventArgs(message, logType));
        }
        #endregion

        #region Public Delegates/Enums

        /// <summary>
        /// Declared inside Logger, so callers refer to it as Logger.LogSentEventHandler.
        /// </summary>
        public delegate void LogSentEventHandler(object sender, LogSentEventArgs e);

        /// <summary>
        /// Used to specify the type of a log message.
        /// </summary>
        public enum LogType
        {
            Error,
            Debug,
            Warning,
            Information,
            Detail,
            Percentage
        }
        #endregion

    }

    /// <summary>
    /// Immutable once built. Message is whatever the caller passed, including null.
    /// </summary>
    public class LogSentEventArgs : EventArgs
    {

        #region Private Fields
        private string _message = "";
        private Logger.LogType _logType;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets the message that should be logged.
        /// </summary>
        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Gets the Logger.LogType of the log message.
        /// </summary>
        public Logger.LogType LogType
        {
            get { return _logType; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a LogSentEventArgs object with specified message and Logger.LogType.
        /// </summary>
        /// <param name="message">The message of the log.</param>
        /// <param name="logType">The Logger.LogType of the log message.</param>
        public LogSentEventArgs(String message, Logger.LogType logType)
        {
            _message = message;
            _logType = logType;
        }
        #endregion
    }
}
