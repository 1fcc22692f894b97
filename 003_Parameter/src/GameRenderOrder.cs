/// <summary>
/// ゲーム画面描画順序
/// </summary>
public static class GameRenderOrder
{
	public enum eID
	{
		eBackGround	 = 1000,
		eBlobShadow	 = 1500,
		eGeometry		 = 2000,
		eGeometry_Player = 2100,

		
		eTransparent	 = 3000,
		eEffect		 = 3200,
		

		//UI
		e2DBG		 = 3000,
		/// <summary>
		/// e2DUI is 3010, e2DICON 3020 and e2DICON_H 3021; e2DBG repeats eTransparent's 3000.
		/// </summary>
		e2DUI		 = e2DBG + 10,
		e2DICON		 = e2DUI + 10,
		e2DICON_H	 = e2DICON + 1,
		eOverlay	 = 4000,
	}
}
