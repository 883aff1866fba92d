using System;

namespace Remote.Model
{
    /// <summary>A page of a server table: rows from StartIndex (counting from 1) up to before EndIndex.</summary>
    [Serializable]
    public class PagerModel
    {
        /// <summary>DataTable filter expression.</summary>
        public string Filter { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public int TotalCount { get; set; }
        /// <summary>The rows: a DataSet compressed as DSHelper.DeCompress reads it.</summary>
        public byte[] DS { get; set; }
    }
}
