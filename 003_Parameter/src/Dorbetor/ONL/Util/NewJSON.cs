/*
 * Private static encoders that write into a caller's StringBuilder, one per value kind: string,
 * double, Hashtable as object, enumerable as array, and EncodeValue for any object.
 */
namespace Dorbetor.ONL.Util
{
	public static class NewJSON
	{
		static void EncodeString( System.Text.StringBuilder encodedString, string s )
		{
		}

		static void EncodeNumber( System.Text.StringBuilder encodedString, double number )
		{
		}

		static void EncodeObject( System.Text.StringBuilder encodedString, System.Collections.Hashtable collection )
		{
		}


		static void EncodeArray( System.Text.StringBuilder encodedString, System.Collections.IEnumerable array )
		{
		}

		static void EncodeValue( System.Text.StringBuilder encodedString, object JsonObject )
		{
		}
	}

}
