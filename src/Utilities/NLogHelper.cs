using System;
using NLog;

namespace TalvaroTestApplication.Utilities
{
    /// <summary>
    /// The logger every business layer takes: a failure with the application, message, source,
    /// exception, user id and location (the layer prefix and the method's name).
    /// </summary>
    public interface INLogHelper
    {
        void LogException(string application, string message, string source, Exception exception, string userId, string location);
    }

    public static class UserMessages
    {
        public const string TalvaroUI = "TalvaroUI";
    }

    /// <summary>
    /// Writes each call as one NLog error entry carrying all its arguments; where it goes is the
    /// caller's NLog configuration.
    /// </summary>
    public class NLogHelper : INLogHelper
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public void LogException(string application, string message, string source, Exception exception, string userId, string location)
        {
            _logger.Error(exception, "{Application} | {Message} | {Source} | user {UserId} | {Location}", application, message, source, userId, location);
        }
    }
}
