/*
 * Declares a slash-trail effect that steps through a sequence: wait for the motion, scroll the
 * UVs, fade out, wait before removal, then end. It keeps a model with its mesh filter and mesh,
 * elapsed time, alpha, the current step, a PlayerAnim and a Transform node.
 */
using UnityEngine;

public class EffectKatanaSlashBuilder : EffectBuilderBase
{
	const float SLASH_START_UV_OFFSET	= 0.38f;//スラッシュ開始UVオフセット
	const float SLASH_UV_SCROLL_SPEED	= 0.05f;//スラッシュスクロールスピード
	const float SLASH_UV_SCROLL_END_OFFSET	= 1.65f;//スラッシュスクロール終了オフセット
	const float SLASH_MOTION_WAIT_DELTA_TIME	= 1.1f;//スラッシュ動作開始～終了デルタタイム
	const float SLASH_NOUTOU_WAIT_TIME	= 13.0f;//再生～納刀削除待ち時間
	const float SLASH_FADEOUT_SPEED	= 0.15f;//跡フェードアウトスピード

	/// <summary>
	/// Steps run in declared order from MOTION_WAIT (0) to END (4).
	/// </summary>
	enum eSlashSeq {
		MOTION_WAIT,//動作開始～終了待ち
		UV_SCROLL,//UVスクロール
		FADE_OUT,//フェードアウト
		NOUTOU_WAIT,//納刀消去待ち
		END,
	}

	GameObject			m_model;
	MeshFilter			m_meshFilter;
	Mesh				m_mesh;
	float				m_time;
	float				m_alpha;
	/// <summary>
	/// Starts at MOTION_WAIT, the enum's zero value.
	/// </summary>
	eSlashSeq			m_seq;
	PlayerAnim			m_playerAnim;
	Transform			m_noutouNode;

	public void	SetPos( UnityEngine.Vector3 pos ){}
	public void	SetRot( UnityEngine.Vector3 rot ){}
	public void	SetNoutou( UnityEngine.Transform node ){}
	public void	SetPlayerAnim( PlayerAnim anim ){}
    public virtual void Update(){}
}
