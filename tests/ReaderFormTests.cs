/*
 * Drives ReaderForm through reflection, setting private fields and calling event handlers directly
 * instead of clicking, to test opening, saving, exiting and file registration. openNotice stands
 * in for the password dialog by filling its text box and calling its OK handler with a known
 * notice file. The exit test serves the reader's requests from a local HTTP listener, and the
 * registration test writes real keys under the current user's classes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using FBMMS.Reader;
using Microsoft.Win32;
using Xunit;

namespace Client.Tests
{
    public class ReaderFormTests
    {
        // tests/notice.fcb: openssl enc -aes-256-cbc -pbkdf2 -pass pass:secret of a notice with this title
        public static readonly string NoticeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notice.fcb");
        const string NoticeTitle = "測試通知";
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A wrong member name makes GetField return null, so the test fails with a
        /// NullReferenceException instead of passing silently.
        /// </summary>
        static object get(object o, string name)
        {
            return o.GetType().GetField(name, Private).GetValue(o);
        }

        static void call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, Private).Invoke(o, args);
        }

        // the user chose notice.fcb, typed the password and clicked OK in the password dialog
        static ReaderForm openNotice(string password)
        {
            ReaderForm form = new ReaderForm(new string[0]);
            // Set before the OK click so that the handler run next sees the notice file path.
            form.GetType().GetField("_Path", Private).SetValue(form, NoticeFile);
            PassWordForm pwForm = (PassWordForm)get(form, "_PwForm");
            ((TextBox)get(pwForm, "_PassWordTxt")).Text = password;
            // Raises OnOkClicked synchronously, so whatever ReaderForm hooked to it has finished
            // before openNotice returns.
            call(pwForm, "_OkBtn_Click", pwForm, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void OpenThenSaveWritesTheNoticeHtml()
        {
            ReaderForm form = openNotice("secret");
            string file = Path.Combine(Path.GetTempPath(), NoticeTitle + ".htm");
            ((SaveFileDialog)get(form, "_SaveDlg")).FileName = file;
            // Calls the FileOk handler directly with the file name already set, so no dialog
            // appears.
            call(form, "_SaveDlg_FileOk", form, new CancelEventArgs());
            Assert.Equal("<html><body><h1>繳費通知</h1></body></html>", File.ReadAllText(file, Encoding.UTF8));
        }

        [Fact]
        public void EmptyPasswordReadsNothing()
        {
            // An empty password must leave _Notice unset.
            Assert.Null(get(openNotice(""), "_Notice"));
        }

        [Fact]
        public void ExitSendsTheOpenedNoticesAndClearsTheList()
        {
            ReaderForm form = openNotice("secret");
            // Binding port 0 lets the OS pick a free port, which is then released for HttpListener
            // to claim.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string uri = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/WebService";
            free.Stop();
            string reply = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(uri + "/");
                listener.Start();
                ((IReader)get(form, "_Reader")).SetServerUri(uri);
                Thread server = new Thread(() =>
                {
                    // Exactly two requests are served; only the body posted to SendReply is kept,
                    // and each request gets the same plain-text answer.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext c = listener.GetContext();
                        string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        if (c.Request.Url.AbsolutePath == "/WebService/SendReply")
                            reply = body;
                        byte[] answer = Encoding.UTF8.GetBytes("2.2.1.40");
                        c.Response.OutputStream.Write(answer, 0, answer.Length);
                        c.Response.Close();
                    }
                });
                server.Start();
                form.Show();
                call(form, "_Close_Click", form, EventArgs.Empty);
                // Join returns false if both requests have not been handled within ten seconds.
                Assert.True(server.Join(10000));
            }
            Assert.True(form.IsDisposed);
            Assert.Contains(NoticeTitle, reply);
            string list = (string)form.GetType().GetProperty("_OpenListPath", Private).GetValue(form);
            // Passes if the list file is gone or no longer names the notice.
            Assert.False(File.Exists(list) && File.ReadAllText(list).Contains(NoticeTitle));
        }

        [Fact]
        public void RegisterAssociatesFcbWithTheReader()
        {
            call(new ReaderForm(new string[0]), "_RegMnu_Click", null, EventArgs.Empty);
            // Expects .fcb mapped to the fcb_auto_file type, whose open command runs this
            // executable with %1, the shell's placeholder for the opened file's path.
            Assert.Equal("fcb_auto_file", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\.fcb", "", null));
            Assert.Equal(Application.ExecutablePath + " %1",
                Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\fcb_auto_file\shell\open\command", "", null));
        }
    }
}
