using System;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// The program's log: every part reports through RaiseNotifyEvent, pages subscribe to
    /// Notification, and Notifications keeps what was logged so a page opened later can replay it.
    /// </summary>
    public static class NotificationLog
    {
        [Flags]
        public enum NotificationLevel
        {
            None = 0,
            Message = 1,
            Normal = Message,
            Information = 2,
            Informational = Information,
            INFO = Information,
            Minor = 4,
            Warning = 8,
            Error = 16,
            ERROR = Error,
            Critical_Alert = 32
        }

        public class NotificationEventArgs : EventArgs
        {
            public NotificationEventArgs(string senderName, NotificationLevel level, string message)
            {
                SenderName = senderName;
                Level = level;
                Message = message;
            }

            public string SenderName { get; private set; }
            public NotificationLevel Level { get; private set; }
            public string Message { get; private set; }
        }

        public static event EventHandler<NotificationEventArgs> Notification;

        public static List<NotificationEventArgs> Notifications = new List<NotificationEventArgs>();

        public static void RaiseNotifyEvent(object sender, string senderName, NotificationLevel level, string message)
        {
            EventHandler<NotificationEventArgs> handler = Notification;
            if (handler != null)
                handler(sender, new NotificationEventArgs(senderName, level, message));
        }

        /// <summary>
        /// The log's own subscriber: keeps each notification for replay.
        /// </summary>
        public static void NotificationLog_Notification(object sender, NotificationEventArgs e)
        {
            lock (Notifications)
                Notifications.Add(e);
        }
    }
}
