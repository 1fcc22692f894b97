/*
 * Combines two EffectSparkLineBuilder children, one for sparks and one for spark lines, each with
 * its own Rule, and forwards position, rotation and colour to both. The children start null, and
 * each forwarding call throws NullReferenceException if a child is still null.
 */
using UnityEngine;
//---------------------------------------------
// 脳頭エフェクトのビルダークラス
//---------------------------------------------
public class EffectNoutouBuilder : EffectBuilderBase {

/////////////////////////////////////////////////////////////////
// ビルダーの設定情報
/////////////////////////////////////////////////////////////////
// 定数
	protected int					SPARK_PARTICLE_MAX		=	8;
	/// <summary>
	/// Instance fields rather than const, so a derived builder can change these limits per
	/// instance.
	/// </summary>
	protected int					SPARK_LINE_PARTICLE_MAX	=	4;
	//
	protected EffectMeshRenderer						m_effectRenderer	=	null;

		// スパーク
		protected	EffectSparkLineBuilder				m_spark				=	null;	// スパーク歯エフェクトのビルダー
		protected	EffectSparkLineBuilder.Rule			m_sparkRule			=	null;	// スパーク歯エフェクトのビルダーのルール

		// スバークライン
		protected	EffectSparkLineBuilder				m_sparkLine			=	null;	// スパークラインエフェクトのビルダー
		protected	EffectSparkLineBuilder.Rule			m_sparkLineRule		=	null;	// スパークラインエフェクトのビルダーのルール
		
		// 回転制御
		protected	float								m_range			=	5f;

/////////////////////////////////////////////////////////////////

	// パブリック処理
	/////////////////////////////////////////////////////////////////
	public void SetPos( Vector3 pos ){
		 // The spark child is set first, then the spark-line child; if the first is null the
		 // exception stops the second call from running.
		 m_spark.SetPos( pos );
		 m_sparkLine.SetPos( pos );
	}	// SetPos()

	public void SetRot( Vector3 rot ){
		 m_spark.SetRot( rot );
		 m_sparkLine.SetRot( rot );
	}	// SetRot()
	
	public void SetColor( Color color ){
		 // EffectSparkLineBuilder.ChangeColor stores the colour in its m_color, so
		 // SetColor(Color.red) leaves both children holding red.
		 m_spark.ChangeColor( color );
		 m_sparkLine.ChangeColor( color );
	}	// SetColor()
	
	/// <summary>
	/// Virtual, so a derived builder can replace the per-frame step; SetPos, SetRot and SetColor
	/// are not virtual.
	/// </summary>
	public virtual void Update(){
	

	}
	/////////////////////////////////////////////////////////////////
	
}
