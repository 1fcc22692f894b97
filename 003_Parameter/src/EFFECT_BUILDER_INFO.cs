namespace MeshObjFactory
{
	/// <summary>
	/// エフェクトビルダー共通の情報
	/// </summary>
	public static class EFFECT_BUILDER_INFO
	{
		/// <summary>
		/// 1メッシュの最大頂点数
		/// </summary>
		public const int MAX_VERTICES = 65535;

		/// <summary>
		/// 中心のビルボード番号
		/// </summary>
		public const int CORE_BILLBOARD0 = 0;
		public const int CORE_BILLBOARD1 = 1;
		public const int CORE_BILLBOARD2 = 2;
	}
}
