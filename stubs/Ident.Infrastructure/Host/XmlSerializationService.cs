// Stand-in for the host's XML serialization service, over the framework's XmlSerializer.
using System;
using System.IO;
using System.Xml.Serialization;
using Ident.Infrastructure.Services;

namespace Ident.Infrastructure.Host
{
    public class XmlSerializationService : IXmlSerializationService
    {
        public void Serialize(object value, string path, bool overwrite)
        {
            using (var stream = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }

        public T Deserialize<T>(string path, bool throwOnUnknownElements, bool throwOnUnknownAttributes)
        {
            var serializer = new XmlSerializer(typeof(T));
            if (throwOnUnknownElements)
            {
                serializer.UnknownElement += (sender, e) => throw new InvalidOperationException("Unknown element " + e.Element.Name);
            }
            if (throwOnUnknownAttributes)
            {
                serializer.UnknownAttribute += (sender, e) => throw new InvalidOperationException("Unknown attribute " + e.Attr.Name);
            }
            using (var stream = File.OpenRead(path))
            {
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
