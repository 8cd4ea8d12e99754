/*
 * Checks that an error logged together with an exception lands in the single log file under a
 * fresh temporary folder. The file must hold the message, the exception type and text, and a stack
 * frame that names this test method. Loggers.Initialize has to run before Loggers.Shared is read.
 */
using System;
using System.IO;
using System.Linq;
using DorvaNor.Logging;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>The shared log: an error logged as Log.Error(message, ex), as the program's calls make it.</summary>
    public class LoggingTests
    {
        [Fact]
        public void ErrorWithExceptionWritesTheExceptionAndItsStack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N"));
            Loggers.Initialize(folder);
            var log = Loggers.Shared;
            try { throw new InvalidOperationException("失敗の理由"); }
            catch (Exception ex) { log.Error("保存で例外が発生しました。", ex); }

            // Single() also checks that initialization created exactly one file in the new folder.
            string file = Directory.GetFiles(folder).Single();
            // FileShare.ReadWrite lets the file be opened even while the logger may still hold it
            // open for writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                string text = reader.ReadToEnd();
                Assert.Contains("保存で例外が発生しました。", text);
                Assert.Contains("System.InvalidOperationException: 失敗の理由", text);
                Assert.Contains("at CampaignEditor.Tests.LoggingTests." + nameof(ErrorWithExceptionWritesTheExceptionAndItsStack), text);
            }
        }
    }
}
