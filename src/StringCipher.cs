using System;
using System.Text;

// The reversible encoding of values kept in the prefs and the cloud: UTF-8 bytes mixed with the password's bytes, in Base64.
public static class StringCipher
{
	public static string Encode(string inText, string inPassword)
	{
		return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(inText), inPassword));
	}

	// Text that is not an encoded value gives inDefault.
	public static string Decode(string inText, string inPassword, string inDefault)
	{
		try
		{
			return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(inText), inPassword));
		}
		catch (Exception)
		{
			return inDefault;
		}
	}

	private static byte[] Mix(byte[] inData, string inPassword)
	{
		byte[] key = Encoding.UTF8.GetBytes(inPassword);
		for (int i = 0; i < inData.Length && key.Length > 0; ++i)
		{
			inData[i] ^= key[i % key.Length];
		}
		return inData;
	}
}
