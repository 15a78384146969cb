/*
 * Holds one tender call's data (tender, official and free items, free categories) and converts it
 * to and from an XML string with XmlSerializer. Serialize writes into a StringBuilder; DeSerialize
 * loads the text into an XmlDocument first, then reads it back through an XmlNodeReader.
 */
using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace TendersCall.Data
{
    [Serializable]
    public class DataClass
    {
        public Guid DataClassId { get; set; }
        public Guid TenderCallId { get; set; }
        public string Description { get; set; }
        public TenderClass Tender { get; set; }
        public ItemClass[] OfficeialItems { get; set; }
        public ItemClass[] FreeItems { get; set; }
        public InOfficialCategoryClass[] FreeCategories { get; set; }
        public DataClass()
        {
            // XmlSerializer also runs this constructor on read, then overwrites the id if the XML
            // has one.
            DataClassId = Guid.NewGuid();
        }

        public static string Serialize(DataClass data)
        {
            // The runtime type is used, so a null argument throws here.
            var x = new XmlSerializer(data.GetType());
            StringBuilder sb = new StringBuilder();
            using (StringWriter w = new StringWriter(sb))
            {
                x.Serialize(w, data);
                return sb.ToString();
            }

        }
        public static DataClass DeSerialize(string xml)
        {
            XmlDocument xd = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            xd.XmlResolver = null;
            xd.LoadXml(xml);

            XmlNodeReader xnr = new XmlNodeReader(xd.DocumentElement);
            var xs = new XmlSerializer(typeof(DataClass));
            // The "as" cast yields null instead of throwing on a type mismatch.
            return xs.Deserialize(xnr) as DataClass;



        }
    }
}
