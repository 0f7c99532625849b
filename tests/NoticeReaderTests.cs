/*
 * Checks that NoticeReader records nothing when decryption fails and makes no request when nothing
 * was opened.
 */
using System;
using System.IO;

using FBMMS.Reader;
using Xunit;

namespace Client.Tests
{
    public class NoticeReaderTests
    {
        [Fact]
        public void WrongPasswordThrowsAndRecordsNothing()
        {
            // A fresh directory for each run means no earlier OpendList.xml can exist there.
            string saveDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(saveDir);
            Assert.ThrowsAny<Exception>(() => new NoticeReader().Read(ReaderFormTests.NoticeFile, "wrong", saveDir));
            Assert.False(File.Exists(Path.Combine(saveDir, "OpendList.xml")));
        }

        [Fact]
        public void SendReplyWithNothingOpenedSendsNothing()
        {
            // A new reader has no list path, so SendReply must return before making any request.
            NoticeReader reader = new NoticeReader();
            reader.SetServerUri("http://127.0.0.1:1/WebService");
            reader.SendReply(); // nothing listens there: a request would throw
        }
    }
}
