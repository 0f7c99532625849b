/*
 * Contract for the reader; the tests reach ReaderForm's reader through it to redirect the server.
 */
using FBMMS.Reader.Data;

namespace FBMMS.Reader
{
    public interface IReader
    {
        void SetServerUri(string uri);
        Notice Read(string path, string password, string saveDir);
        string GetLatestVersion();
        void SendReply();
    }
}
