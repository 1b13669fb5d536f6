using System;
using System.Xml;
using System.Xml.Serialization;

namespace VINProjekt
{
    public class XMLserial<T>
    {
        /// <summary>
        /// Returns false when the serializer reports failure; the writer is closed either way, so
        /// the file is released for the next attempt.
        /// </summary>
        public bool Save(string xmlPath, T t)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // priprava za pisanje 
            XmlTextWriter writer = new XmlTextWriter(xmlPath, System.Text.Encoding.UTF8);
            try
            {
                // dejansko serializiranje/upisovanje 
                serializer.Serialize(writer, t);
            }
            catch (InvalidOperationException)
            {
                // nekaj ni bilo kakor bi moralo biti 
                return false;
            }
            // datoteko je potrebno tudi zapreti 
            finally { writer.Close(); }
            // vse je šlo kot v sili 
            return true;
        }
        public T Load(String xmlPath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T result = default(T);
            // priprava za branje 
            XmlTextReader reader = new XmlTextReader(xmlPath);
            // References to external entities or DTDs in the file are not fetched while reading.
            reader.XmlResolver = null;
            // Only InvalidOperationException is caught, and it gives default(T), null for a class.
            // Any other exception reaches the caller.
            try
            {
                // branje/deserializacija iz XML 
                result = (T)serializer.Deserialize(reader);
            }
            catch (InvalidOperationException)
            {
                // nekaj ni bilo kakor bi moralo biti 
                return result;
            }
            finally { reader.Close(); }
            // vse je šlo kot v sili 
            return result;
        }
    }
}
