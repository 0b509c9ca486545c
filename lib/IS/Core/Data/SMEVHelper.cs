using System;
using System.IO;
using System.Xml.Serialization;

namespace IS.Core.Data
{
    /// <summary>
    /// Reads the registries' answers kept as XML in the requests (SMEVQuestion.ResultXml).
    /// </summary>
    public static class SMEVHelper
    {
        public static T Deserialize<T>(String xml)
        {
            using (var reader = new StringReader(xml ?? String.Empty))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
