// Stand-in for the MTStdDataExchange library: the scale list kept as an XML file.
using System.IO;
using System.Xml.Serialization;
using MTStdDataExchange.Entity;

namespace MTStdDataExchange.Entity
{
    /// <summary>All scales of one list.</summary>
    public class MT_SCALE_ALL<T>
    {
        public T[] Items { get; set; }
    }
}

namespace MTStdDataExchange.DataInput
{
    public static class MTCommonDataInput
    {
        /// <summary>Reads the scale list from path; throws when the file is not there.</summary>
        public static MT_SCALE_ALL<T> ScaleInfoInput<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
                return (MT_SCALE_ALL<T>)new XmlSerializer(typeof(MT_SCALE_ALL<T>)).Deserialize(stream);
        }
    }
}

namespace MTStdDataExchange.DataOutput
{
    public static class MTCommonDataOutput
    {
        /// <summary>Writes the scale list to path, replacing the file.</summary>
        public static void ScaleInfoOutput<T>(string path, MT_SCALE_ALL<T> all)
        {
            using (FileStream stream = File.Create(path))
                new XmlSerializer(typeof(MT_SCALE_ALL<T>)).Serialize(stream, all);
        }
    }
}
