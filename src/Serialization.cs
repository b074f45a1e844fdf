/*
 * Turns an object into XML text with an XmlSerializer built for type T, and parses such text back
 * into a T.
 */
using System.IO;
using System.Xml.Serialization;

public static class Serialization
{
	public static string Serialize<T>(T inObject)
	{
		StringWriter writer = new StringWriter();
		new XmlSerializer(typeof(T)).Serialize(writer, inObject);
		return writer.ToString();
	}

	public static T Deserialize<T>(string inText)
	{
		return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(inText));
	}
}
