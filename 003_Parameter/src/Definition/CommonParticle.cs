/*
 * Lists the common particle kinds; each name's value counts up from 0, starting at Bomb.
 */
namespace Definition
{
	/// <summary>
	/// 共通パーティクル（CommonEffectManagerが再生するプレハブの種類）
	/// </summary>
	public enum CommonParticle
	{
		Bomb,
		CommonParticleEn0108_Idle,
		CommonParticleEn0108_BitIdle,
		CommonParticleEn0108_Inhele,
		CommonParticleEn1306_Slash,
		CommonParticleEn1306_Blade,
		CommonParticleEn1309_BeamBlast01,
		CommonParticleEn1309_LandIn00,
		CommonParticleEn1309_RunUp,
	}
}
