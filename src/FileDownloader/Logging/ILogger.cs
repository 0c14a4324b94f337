/*
 * Logging contract with one method per severity, from Debug up to Fatal. Each method takes a
 * message and a params array of arguments.
 */
namespace FileDownloader.Logging
{
    interface ILogger
    {
        #region  Interface

        /// <summary>
        /// Logging instance name
        /// </summary>
        string Name { get; }

        void Debug(string message, params object[] args);

        void Info(string message, params object[] args);

        void Warn(string message, params object[] args);

        void Error(string message, params object[] args);

        void Fatal(string message, params object[] args);
        #endregion
    }
}
