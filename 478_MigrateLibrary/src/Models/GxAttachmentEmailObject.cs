/*
 * Plain property holder for one email attachment's file name, type, subtype and content string.
 */
using System.Data.SqlTypes;

namespace Migrate.Library.Models
{
    public class GxAttachmentEmailObject
    {
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string FileSubType { get; set; }
        public string FileBase64 { get; set; }
    }
}
