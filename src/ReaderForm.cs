/*
 * Hosts the reader window. A file chosen in the open dialog, dropped on the form or passed on the
 * command line is stored in _Path, and the password dialog is then shown modally. That dialog's OK
 * event sends _Path and the password to the IReader, which returns a notice whose HTML the browser
 * displays and which save and print then use. On closing, the form hides, asks the reader for the
 * latest version, offers the updater and sends the reply.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using FBMMS.Reader;
using FBMMS.Reader.Data;
using Client.Info;
using Microsoft.Win32;

 
namespace Client
{
    public partial class ReaderForm : Form
    {
        /// <summary>
        /// Path of the file to read. Every entry point sets it before readAttachment, because the
        /// password OK handler reads this field rather than any argument.
        /// </summary>
        private string _Path;
        private string _OpenListPath
        {
            get { return Path.Combine(getSaveDir(), "OpendList.xml"); }
        }
        private PassWordForm _PwForm = new PassWordForm();
        private IReader _Reader;

        /// <summary>
        /// Last notice read; it is null until a read succeeds, and save and print refuse to act
        /// while it is null.
        /// </summary>
        private Notice _Notice;
        

        private string[] _OpenArgs;
        

        
        public ReaderForm(string[] args)
        {
            _Reader = new NoticeReader();
            // The server address comes from the ServerUri app setting, with a built-in default
            // when the key is absent.
            _Reader.SetServerUri(System.Configuration.ConfigurationManager.AppSettings["ServerUri"] ?? "http://enotice.contoso.example/WebService");
            _PwForm.OnOkClicked += new PassWordForm.PassWordFormEvenHandler(_PwForm_OnOkClicked);
            
            _OpenArgs = args;
            
            InitializeComponent();
        }
    
        void _PwForm_OnOkClicked(PassWordForm sender)
        {
            try
            {
                if (string.IsNullOrEmpty(_PwForm.PassWord)) 
                    return;
                
                // A failed read shows the exception message and leaves _Notice at its earlier
                // value.
                _Notice = _Reader.Read(_Path,_PwForm.PassWord, getSaveDir());
                _Browser.DocumentText = _Notice.Context;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void readAttachment(string path)
        {
            try
            {
                // ShowDialog blocks until the password form closes; the actual read happens in its
                // OK event handler, not here.
                _PwForm.ShowDialog();
            }
            catch (Exception e)
            {                
                MessageBox.Show(e.Message);
            }
        }

        private string getSaveDir()
        {
            // Parent of the startup folder, e.g. a program in C:\App\bin gives C:\App.
            return new DirectoryInfo(System.Windows.Forms.Application.StartupPath).Parent.FullName;
        }
        
        private void showAbout()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("電子郵件閱讀器版本 : {0}", ApplicationInfo.GetVersion())
                    .Append(Environment.NewLine);
                sb.AppendFormat("作業系統 : {0}", MicrosoftOSVirsion.Get()).Append(Environment.NewLine);

                MessageBox.Show(sb.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void saveSetting()
        {
            try
            {
                  if(_Notice==null)
                    MessageBox.Show("無可另存通知");
                else
                { 
                    // The dialog is pre-filled with the notice title plus .htm. The file is
                    // written by savingFile from the dialog's FileOk event, not after ShowDialog
                    // returns.
                    _SaveDlg.FileName = _Notice.Title + ".htm";
                    _SaveDlg.ShowDialog();
                   
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void printNotice()
        {
            // Printing goes through the browser, which holds the notice HTML after a successful
            // read.
            if (_Notice == null)
                MessageBox.Show("無可列印通知");
            else
                _Browser.ShowPrintDialog();
        }

        private void registing()
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }




        private void openFile()
        {
            _OpenDlg.ShowDialog();
        }

        private void savingFile()
        {
            try
            {
                if (string.IsNullOrEmpty(_SaveDlg.FileName))
                    return;

                // Runs from FileOk, so the name is already confirmed; the file is overwritten
                // (append false) with the notice HTML in UTF-8.
                using (StreamWriter sw = new StreamWriter(_SaveDlg.FileName, false, Encoding.UTF8))
                {
                    sw.Write(_Notice.Context);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void closeSetting()
        {
            try
            {
                // Hidden first so the window is gone while the version check and reply calls run.
                this.Visible = false;
                string latest_version = _Reader.GetLatestVersion();
                if (!string.IsNullOrEmpty(latest_version) && 
                    ApplicationInfo.GetVersion() != latest_version && 
                    DialogResult.OK ==
                    MessageBox.Show
                    ("已有新版本電子通知閱讀器，要立即啟動更新?", "", MessageBoxButtons.OKCancel))
                {
                    Process.Start(Path.Combine(System.Windows.Forms.Application.StartupPath, "Update.appref-ms"));
                }

                // Reached after the update prompt whether it was accepted or not. An exception
                // earlier in the block skips this call, and only the message is shown.
                _Reader.SendReply();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void showUsePage()
        {
            string page = Path.Combine(Application.StartupPath, @"UsePage\use.htm");
            _Browser.Navigate(page);
        }
        #region UI Event
        private void _AboutBtn_Click(object sender, EventArgs e)
        {
            showAbout();
        }

        private void _AboutMnu_Click(object sender, EventArgs e)
        {
            showAbout();
        }

        private void _SaveBtn_Click(object sender, EventArgs e)
        {
            saveSetting();
        }

        private void _SaveMnu_Click(object sender, EventArgs e)
        {
            saveSetting();
        }

        private void _PrintBtn_Click(object sender, EventArgs e)
        {
            printNotice();
        }

        private void _PrintMnu_Click(object sender, EventArgs e)
        {
            printNotice();
        }

        private void _OpenBtn_Click(object sender, EventArgs e)
        {
            openFile();
        }

        private void _OpenMnu_Click(object sender, EventArgs e)
        {
            openFile();
        }

        private void _SaveDlg_FileOk(object sender, CancelEventArgs e)
        {

            savingFile();
        }

        private void ReaderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            closeSetting();
        }

        private void ReaderForm_SizeChanged(object sender, EventArgs e)
        {
            _Browser.Width = this.Width - 50;
            _Browser.Height = this.Height - 180;
            _Copyright.Location = new System.Drawing.Point(this.Width - 370, this.Height - 80);
        }

        private void ReaderForm_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible, so the help page loads first and the password dialog
            // opens over the shown form.
            showUsePage();
            if (_OpenArgs.Count() > 0)
            {
                StringBuilder sb = new StringBuilder();
                // Arguments are rejoined with spaces, so an unquoted path split by the shell, e.g.
                // C:\My and Notice.fcb, becomes C:\My Notice.fcb; Trim drops the trailing space.
                foreach (string arg in _OpenArgs)
                    sb.Append(arg).Append(" ");

                _Path = sb.ToString().Trim();
                readAttachment(sb.ToString().Trim());
            }
        }
        #endregion

        private void _OpenDlg_FileOk(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(_OpenDlg.FileName)) return;
            _Path = _OpenDlg.FileName;
            readAttachment(_OpenDlg.FileName);
        }

        private void _Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReaderForm_Load(object sender, EventArgs e)
        {

        }

        private void ReaderForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get an effect; anything else leaves the effect at None, so DragDrop
            // does not fire.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        private void ReaderForm_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is read.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop);
           
            if (string.IsNullOrEmpty(s[0])) return;

            _Path = s[0];
            readAttachment(_Path);
        }

        private void _Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        
        private void _RegMnu_Click(object sender, EventArgs e)
        {
            try
            {
                // Machine-wide registrations under HKEY_CLASSES_ROOT are removed only when their
                // default value exists, since GetValue returns null for a missing key.
                if (Registry.GetValue(@"HKEY_CLASSES_ROOT\Client.exe\shell\open\command", "", null) != null) Registry.ClassesRoot.DeleteSubKeyTree("Client.exe");
                if (Registry.GetValue(@"HKEY_CLASSES_ROOT\.fcb", "", null) != null) Registry.ClassesRoot.DeleteSubKeyTree(".fcb");
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                // not an administrator: the machine-wide keys stay, this user's own below take their place
            }

            // regist command 
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Classes\.fcb", "", "fcb_auto_file", RegistryValueKind.String);
            // The command is this executable's path with Register.exe swapped for Client.exe, plus
            // %1 for the opened file, e.g. C:\App\Register.exe gives C:\App\Client.exe %1. A path
            // without Register.exe is used unchanged.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Classes\fcb_auto_file\shell\open\command", "", System.Windows.Forms.Application.ExecutablePath.Replace("Register.exe", "Client.exe") + " %1", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Classes\Applications\Client.exe\shell\open\command", "", System.Windows.Forms.Application.ExecutablePath.Replace("Register.exe", "Client.exe") + " %1", RegistryValueKind.String);
            // OpenWithList entry a plus MRUList a list Client.exe as the most recent Open With
            // choice for .fcb. OpenWithProgids then links the extension to the fcb_auto_file class
            // with an empty binary value.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fcb\OpenWithList", "a", "Client.exe", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fcb\OpenWithList", "MRUList", "a", RegistryValueKind.String);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fcb\OpenWithProgids", "fcb_auto_file", new byte[0]);
        }
    }
}
