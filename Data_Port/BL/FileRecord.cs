/*
 * Holds one file's size, name, sequence and mark as plain text fields.
 */
namespace Data_Port.BL
{
    public class FileRecord
    {
        public string Size;
        public string filename;
        public string Sequence;
        public string Mark;
    }
}
