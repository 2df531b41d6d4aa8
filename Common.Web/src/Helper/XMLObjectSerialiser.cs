/*
 * Saves an object to a file as XML with XmlSerializer and loads it back as a given type. Read
 * returns null when the file name is null or the file does not exist.
 */
using System;

using System.IO;
using System.Xml.Serialization;

namespace Common.Web.Helper
{
    /// <summary>
    /// Used to serialise and desterialise objects to xml.
    /// </summary>
    public class XMLObjectSerialiser
    {
        public XMLObjectSerialiser()
        {

        }

        public void Write(string fileName, Object objectToWrite)
        {
            TextWriter writer = null;

            // The serializer is built from the runtime type, so an instance of a subclass is
            // written as that subclass.
            XmlSerializer serializer = new XmlSerializer(objectToWrite.GetType());
            // StreamWriter creates the file, or overwrites it if it already exists.
            writer = new StreamWriter(fileName);

            using (writer)
            {
                serializer.Serialize(writer, objectToWrite);
            }

        }

        public Object Read(string fileName, Type type)
        {
            if ((fileName == null) || !File.Exists(fileName))
                return null;
            

            XmlSerializer serializer = new XmlSerializer(type);
            TextReader reader = new StreamReader(fileName);

            using (reader)
            {
               return serializer.Deserialize(reader);
            }
        }
    }
}
