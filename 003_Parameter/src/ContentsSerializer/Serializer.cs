/*
 * Writes an object to an XML file. The generic method builds the serializer from T, the other from
 * the object's runtime type, which throws on null data. FileMode.Create overwrites any existing
 * file.
 */
using System.IO;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;

namespace ContentsSerializer
{
	public class Serializer
	{
		public Serializer(){}
		public static void SerializeAndWrite<T> (string outputPath, string filename, T data )
		{
            var serializer = new XmlSerializer(typeof(T));
			
			// The path is plain string concatenation, so outputPath needs a trailing separator:
			// "out/" + "a.xml" gives "out/a.xml", but "out" gives "outa.xml".
			var stream = new FileStream(outputPath + filename, FileMode.Create);
			
			serializer.Serialize(stream, data);
			
			stream.Close();
		}
		
		public static void SerializeAndWrite (string outputPath, string filename, object data )
		{
            var serializer = new XmlSerializer(data.GetType());

            var stream = new FileStream(outputPath + filename, FileMode.Create);
			
			serializer.Serialize(stream, data);
			
			stream.Close();
		}
	}

	public class MD5Create
	{
	}
}
