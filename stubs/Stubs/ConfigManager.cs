// Stand-in for PRIRONOR.Framework.Configuration: settings kept as XML sections of one configuration file.
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace PRIRONOR.Framework.Configuration
{
    /// <summary>Reads and writes one section per settings type in one XML file.</summary>
    public static class ConfigManager
    {
        /// <summary>Reads the section of type T, or a new T when the file or the section is absent.</summary>
        public static T ReadConfig<T>(string file) where T : new()
        {
            if (!File.Exists(file))
                return new T();

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            XElement section = XDocument.Load(file).Root.Elements().FirstOrDefault(e => ReadsAs(serializer, e));
            if (section == null)
                return new T();

            using (var reader = section.CreateReader())
                return (T)serializer.Deserialize(reader);
        }

        /// <summary>Writes the section of type T, replacing its old one and keeping the other sections.</summary>
        public static void WriteConfig<T>(string file, T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("Configuration"));
            doc.Root.Elements().Where(e => ReadsAs(serializer, e)).Remove();

            XDocument section = new XDocument();
            using (var writer = section.CreateWriter())
                serializer.Serialize(writer, value);
            doc.Root.Add(section.Root);
            doc.Save(file);
        }

        private static bool ReadsAs(XmlSerializer serializer, XElement element)
        {
            using (var reader = element.CreateReader())
                return serializer.CanDeserialize(reader);
        }
    }
}
