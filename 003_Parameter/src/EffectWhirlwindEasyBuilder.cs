/*
 * Describes a simpler whirlwind drawn through a PrimCircleBuilder with one renderer rather than an
 * array. Its serializable Rule keeps one width, radius and height range per quantity instead of
 * the birth and death pairs of EffectWhirlwindBuilder, plus UV and colour arrays, and each Param
 * carries only a colour set. No InitParam is declared here, and SetAlpha takes a colour rate and
 * an alpha.
 */
using UnityEngine;
//---------------------------------------------
// 渦状風簡易エフェクトのビルダー
//---------------------------------------------
public class EffectWhirlwindEasyBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// 構造体
/////////////////////////////////////////////////////////////////
public	struct	Param{
		/// <summary>
		/// The only per-entry value; as a struct element it must be written back into m_param to
		/// change.
		/// </summary>
		public ColorSet	colorSet;
};
/////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////
// 外部で値を代入する変数
/////////////////////////////////////////////////////////////////
[System.Serializable]
public	class	Rule{
		public	float					windLengthRate;			// 渦の広がり具合 10度で1本のリボンになる
		/// <summary>
		/// One range per quantity, against the birth and death pair each has in the full whirlwind
		/// Rule.
		/// </summary>
		public	RangeF					widthRange;				// 竜巻の幅ランダム

		public	RangeF					topRadiusRange;			// 竜巻の上半径ランダム
		public	RangeF					bottomRadiusRange;			// 竜巻の下半径ランダム

		public	RangeF					topHeightRange;					// 竜巻の上高さ
		public	RangeF					bottomHeightRange;				// 竜巻の下高さ

		/// <summary>
		/// Arrays, so several UV rects and colour sets can be given.
		/// </summary>
		public	UVRect[]				uv;						// UV情報
		public	ColorSet[]				color;					// カラー情報		
};
/////////////////////////////////////////////////////////////////
	// Var
/////////////////////////////////////////////////////////////////
	//　レンダラー
	protected			EffectMeshRenderer				m_effectRenderer		= null;		// エフェクトレンダラーのコンポーネント参照用
	// 以下は追加する
	protected			int						m_windCount			= 0;		// ビルボードカウント
	protected			int						m_vertexCount		= 0;		// 円の頂点数
	// パラメータの変数
	protected	Rule					m_rule		=	null;	// ルール
	// パラメータ用構造体
	protected	Param[]					m_param		=	null;
	// 円形のビルダー
	protected	PrimCircleBuilder		m_primCircle	=	null;
/////////////////////////////////////////////////////////////////

	// Methods
/////////////////////////////////////////////////////////////////
	public				void	SetRule( Rule rule ){

	}	// SetRule()
	///////////////////////////////////////////////////////////////////
	public				void	SetAlpha( float colorRate, float alpha ){

	}	// SetAlpha()
	///////////////////////////////////////////////////////////////////
	public				void	Update(){
		
	}
/////////////////////////////////////////////////////////////////
}
