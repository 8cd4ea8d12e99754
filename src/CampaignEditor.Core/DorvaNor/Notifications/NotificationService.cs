using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using DorvaNor.Logging;
using DorvaNor.Notifications.Messages;
using YamlDotNet.Serialization;

namespace DorvaNor.Notifications
{
    /// <summary>
    /// Reads the notices from a YAML list (one <see cref="NotificationMessage"/> per item, each with
    /// its own Id) on the distribution server that the settings name: an http(s) address, a file
    /// URI or a folder path on this machine; the program gives it UpdateUrlManager.NotificationUrl.
    /// Messages are kept for this run only.
    /// </summary>
    public class NotificationService : INotificationService, IDisposable
    {
        private readonly HttpClient _client;
        private readonly ILoggers _loggers;
        private readonly List<NotificationMessage> _messages = new List<NotificationMessage>();
        private readonly object _lock = new object();
        private Action<NotificationMessage> _onNewPopupMessage;
        private Timer _timer;

        public NotificationService(HttpClient client, string messagesUrl, ILoggers loggers = null)
        {
            _client = client;
            MessagesUrl = messagesUrl;
            _loggers = loggers;
        }

        public string MessagesUrl { get; }

        private Serilog.ILogger Logger => _loggers?.SharedLogger;

        public NotificationMessage[] Messages
        {
            get { lock (_lock) { return _messages.ToArray(); } }
        }

        public void Start()
        {
            Check();
        }

        public void StartIntervalCheck(int intervalMinutes)
        {
            var period = TimeSpan.FromMinutes(intervalMinutes);
            _timer?.Dispose();
            _timer = new Timer(_ => Check(), null, period, period);
        }

        public void SubscribeNewPopupMessage(Action<NotificationMessage> onNewPopupMessage)
        {
            _onNewPopupMessage += onNewPopupMessage;
        }

        public void Notice(NotificationMessage message)
        {
            lock (_lock)
            {
                _messages.Add(message);
            }

            if (message.IsPopup)
            {
                _onNewPopupMessage?.Invoke(message);
            }
        }

        /// <summary>
        /// A message not seen before whose display period includes today is added; an unread popup
        /// among them goes to the subscribers. A source that cannot be read is logged and skipped.
        /// </summary>
        public void Check()
        {
            List<NotificationMessage> read;
            try
            {
                var text = ReadSource();
                read = string.IsNullOrWhiteSpace(text)
                    ? new List<NotificationMessage>()
                    : new DeserializerBuilder().IgnoreUnmatchedProperties().Build()
                        .Deserialize<List<NotificationMessage>>(text) ?? new List<NotificationMessage>();
            }
            catch (Exception e)
            {
                Logger?.Warning(e, "お知らせの取得に失敗しました。 URL:{url}", MessagesUrl);
                return;
            }

            foreach (var message in read.Where(m => m.IsInPeriod(DateTime.Now)))
            {
                lock (_lock)
                {
                    if (_messages.Any(m => m.Id == message.Id))
                    {
                        continue;
                    }

                    _messages.Add(message);
                }

                if (message.IsPopup && !message.IsRead)
                {
                    _onNewPopupMessage?.Invoke(message);
                }
            }
        }

        private string ReadSource()
        {
            if (Uri.TryCreate(MessagesUrl, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                using (var res = _client.GetAsync(uri).Result)
                {
                    return res.IsSuccessStatusCode ? res.Content.ReadAsStringAsync().Result : null;
                }
            }

            var path = uri != null && uri.IsFile ? uri.LocalPath : MessagesUrl;
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Dispose()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
