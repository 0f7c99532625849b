/*
 * Decrypts password-protected notice files, appends each successful open to an XML list in a
 * chosen directory, and talks to a web service at a configurable base URI. Only Read sets the list
 * path, so SendReply has nothing to do until a Read has succeeded. SendReply uploads the
 * accumulated list and then deletes it, so an open that was sent is not sent again.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

using FBMMS.Reader.Data;

namespace FBMMS.Reader
{
    public class NoticeReader : IReader
    {
        private string _ServerUri;
        private string _OpendListPath;

        public void SetServerUri(string uri)
        {
            _ServerUri = uri;
        }

        // .fcb: what "openssl enc -aes-256-cbc -pbkdf2" writes ("Salted__", 8-byte salt, AES-256-CBC,
        // key and IV from PBKDF2-HMAC-SHA256, 10000 iterations) of the UTF-8 XML <Notice><Title/><Context/></Notice>
        public Notice Read(string path, string password, string saveDir)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length < 16 || Encoding.ASCII.GetString(data, 0, 8) != "Salted__")
                throw new InvalidDataException("不是Contoso加密通知檔案");

            byte[] salt = new byte[8];
            // Bytes 8 to 15 hold the salt, and the ciphertext starts at offset 16.
            Array.Copy(data, 8, salt, 0, 8);
            XElement xml;
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
            using (Aes aes = Aes.Create())
            {
                aes.Key = kdf.GetBytes(32);
                // Successive GetBytes calls continue one PBKDF2 output, so the key is its first 32
                // bytes and the IV the next 16.
                aes.IV = kdf.GetBytes(16);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    xml = XElement.Load(new MemoryStream(decryptor.TransformFinalBlock(data, 16, data.Length - 16)));
            }
            Notice notice = new Notice { Title = (string)xml.Element("Title"), Context = (string)xml.Element("Context") };

            // The list is touched only after decryption and XML parsing succeed, so a wrong
            // password records nothing.
            _OpendListPath = Path.Combine(saveDir, "OpendList.xml");
            XElement list = File.Exists(_OpendListPath) ? XElement.Load(_OpendListPath) : new XElement("OpendList");
            list.Add(new XElement("Notice", new XAttribute("Title", notice.Title), new XAttribute("Opened", DateTime.Now)));
            list.Save(_OpendListPath);
            return notice;
        }

        public string GetLatestVersion()
        {
            using (WebClient client = new WebClient())
                return client.DownloadString(_ServerUri + "/GetLatestVersion").Trim();
        }

        public void SendReply()
        {
            if (_OpendListPath == null || !File.Exists(_OpendListPath))
                return;

            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                client.UploadString(_ServerUri + "/SendReply", File.ReadAllText(_OpendListPath));
            }
            // The file is deleted only after the upload returns, so a failed send keeps its
            // entries for a later call.
            File.Delete(_OpendListPath);
        }
    }
}
