using UnityEngine;

namespace Parameter
{
	/// <summary>
	/// Banner entry. Either toUrl or sceneType gives the target of a tap.
	/// </summary>
	public class Bunner
	{
		/// <summary>
		/// イメージURL
		/// </summary>
		public string					imageUrl;
		
		/// <summary>
		/// 遷移先URL
		/// </summary>
		public string					toUrl;
		
		/// <summary>
		/// 遷移先Scene
		/// </summary>
		public byte						sceneType;
	}
}
