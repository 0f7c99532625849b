/*
 * Holds the Title and Context values that Read takes from a decrypted notice.
 */
namespace FBMMS.Reader.Data
{
    public class Notice
    {
        public string Title { get; set; }
        public string Context { get; set; }
    }
}
