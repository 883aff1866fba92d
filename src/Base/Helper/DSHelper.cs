using System.Data;
using System.IO;
using System.IO.Compression;

namespace Remote.Base.Helper
{
    public class DSHelper
    {
        /// <summary>Reads a DataSet from the GZip-compressed XML (with schema) that the server sends.</summary>
        public static DataSet DeCompress(byte[] bytes)
        {
            DataSet ds = new DataSet();
            using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
