/*
 * Holds the user's settings as plain auto-properties, with no defaults and no checks. The options
 * dialog's PropertyGrid edits an instance in place, so anyone holding the same instance sees each
 * change at once.
 */
using System.Drawing;

namespace QueryAll
{
    /// <summary>
    /// The user's options; the options dialog edits them in a PropertyGrid.
    /// </summary>
    public class QAOptions
    {
        /// <summary>
        /// The execution tests set this to 5 and expect a 12-byte value to be written to a file.
        /// </summary>
        public int BlobThreshold { get; set; }
        public int ClobThreshold { get; set; }
        /// <summary>
        /// The reader tests set this to 2 and expect two of five generated rows.
        /// </summary>
        public int MaxRows { get; set; }
        public string WorkingDirectory { get; set; }
        public string ClobDirectory { get; set; }
        public string BlobDirectory { get; set; }
        public string ClobFileExtension { get; set; }
        public string BlobFileExtension { get; set; }
        public string ClobFileNameRoot { get; set; }
        public string BlobFileNameRoot { get; set; }
        public string NullString { get; set; }
        public bool SaveResultsByDefault { get; set; }
        public Font ResultFont { get; set; }
        public Font GeneralFont { get; set; }
    }
}
