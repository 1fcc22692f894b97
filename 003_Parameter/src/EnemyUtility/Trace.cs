/*
 * Static debug helpers; Log forwards its text straight to Unity's Debug.Log.
 */
using UnityEngine;

namespace EnemyUtility
{
    /// <summary>
    /// <para>デバッグ用トレース.</para>
	/// <para>EnemyAnimeで使われていた.</para>
    /// </summary>
    public class Trace
	{
		//------------------------------------------------------------------------------
		//	概　要：ログ出力
		//--------------
		public static void Log(string _text)
        {
            // Writes at normal log level, not as a warning or an error.
            Debug.Log(_text);
        }

		public static void Check(string _text)
        {
        }
	}
}
