/*
 * Pairs a relative file path with a float version. Ordering, equality and hashing all use the path
 * alone, so two units for the same path with different versions count as equal, hash alike and
 * sort next to each other.
 */
namespace Remote.AutoUpdater.Dove
{
    using System;

    public class FileUnit : IComparable<FileUnit>
    {
        private string fileRelativePath;
        private float version;

        public FileUnit()
        {
        }

        public FileUnit(string file, float ver)
        {
            this.fileRelativePath = file;
            this.version = ver;
        }

        public int CompareTo(FileUnit other)
        {
            // String.CompareTo is culture-sensitive, while Equals below uses ordinal ==. A unit
            // whose own path is null throws here.
            return this.fileRelativePath.CompareTo(other.fileRelativePath);
        }

        public override bool Equals(object obj)
        {
            FileUnit unit = obj as FileUnit;
            if (unit == null)
            {
                return false;
            }
            return (this.fileRelativePath == unit.fileRelativePath);
        }

        public override int GetHashCode()
        {
            // Hashing the path keeps hash codes consistent with Equals, so units work as
            // dictionary or set keys. The path must be non-null for this call.
            return this.fileRelativePath.GetHashCode();
        }

        public string FileRelativePath
        {
            get
            {
                return this.fileRelativePath;
            }
            set
            {
                this.fileRelativePath = value;
            }
        }

        public float Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }
    }
}
