/*
 * Holds the combat-side state and tuning data for a player character, with NPC handling passed in
 * as bNPC flags to Setup and to the activation calls. The data covers weapon photon-art timings,
 * area and projectile technique parameters, invincibility and recovery frame counts, and the
 * per-weapon flags that track multi-stage attacks. Most time constants are counted in frames and
 * built from FRAME_OF_SEC, so a value written as 0.5f * FRAME_OF_SEC is 15 frames. Area attacks
 * and flying projectiles sit in fixed pools, m_AreaTechniqueArray with 6 slots and m_FlyingOHArray
 * with 8. Their element classes, AreaTechnique and FlyingObjectHandler, are nested here and take
 * the owning PlayerActBattle as a parameter of their Activate overloads. The class has no base
 * type, so its public Update and LateUpdate run only when whatever owns the instance calls them.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using AnimEventNotifier = PlayerAnimEventNotifier;
using AttrResult = BattleUtility.eAttrStatusManagerResult;
using AttackerParam = BattleUtility.AttackerParam;
using DamageResult = BattleUtility.DamageResult;
using ChipData = Parameter.Item.Chip.BaseData;

/// <summary>
/// A plain class, not a Unity component: it cannot be added to a GameObject, and Unity sends it no
/// per-frame messages, so everything it does starts from calls made by its holder.
/// </summary>
public class PlayerActBattle
{
	#region Consts
	
	// アサルトライフル バレットボウPA 用 
	private const int MAX_PA_BULLETBOW = 3;
	/// <summary>
	/// These three timing values are not multiplied by FRAME_OF_SEC, unlike the technique constants
	/// further down. TA_SET_TIMING at 2.2 falls 0.3 before TA_TIME's 2.5, and TA_ARROW_TIMING at
	/// 0.7 comes before both.
	/// </summary>
	private const float TA_TIME = 2.5f;
	private const float TA_SET_TIMING = 2.2f;
	private const float TA_ARROW_TIMING = 0.7f;
	private const float CHARGE_FINISH_EFFCT_BEGIN_FRAME = 0.15f;
	
	/// <summary>
	/// The PA04 start times are unscaled. Sorted by value, the symbol effect comes first at 0.15,
	/// then the slash at 1.21 and the bullet at 1.3, so slash and bullet are only 0.09 apart.
	/// Raising the slash time past 1.3 would reverse their order.
	/// </summary>
	private const float PA04_StartSymbolEffectTime = 0.15f;
	private const float PA04_StartSlashEffectTime = 1.21f;
	private const float PA04_StartBulletEffectTime = 1.3f;
	private const float PA04_BulletEffectOffset = 1.8f;
	
	// ジェットブーツ
	private const float JETBOOTS_PA2_MOVE_SPEED = 30f;
	/// <summary>
	/// JETBOOTS_PA2_MOVE_SPEED is 30. If that speed is applied per second, a move that runs the
	/// full 0.7 limit covers 30 × 0.7 = 21. m_fJetBootsPA2_CurrentMoveSecond is the seconds-named
	/// field kept next to this limit.
	/// </summary>
	private const float JETBOOTS_PA2_MOVE_MAX_SECOND = 0.7f;
	/// <summary>
	/// Half-strength knockback of 0.5, the same rate as TWIN_DAGGER_KNOCKBACK_RATE. The two are
	/// separate constants, so changing one leaves the other at 0.5.
	/// </summary>
	private const float JETBOOTS_ATTACK_KNOCKBACK_RATE = 0.5f;
	
	private const int PartizanPA5_BlowUpAtkIndex = 5;			// パルチザンPA5:カチ上げの攻撃磐閥ID.

	// 大剣専用 
	private const int swordPA2_ShockWaveAtkIndex = 2;		// 衝波刃の攻撃判定ID. 
	private const int swordPA1_UpperAtkIndex = 0;		// ツインダイバーアタックの攻撃受付時間の合間のID.
	
	// ツインダガー
	private const float TWIN_DAGGER_KNOCKBACK_RATE = 0.5f;
	private const float TWIN_SUBMACHINGUN_KICK_ATTACK_RANGE = 1.0f;		// ツインサブマシンガンの蹴りの範囲.

	// ダブルサーベル専用
	private const int TwinSubMachingunPA6_Shot_01 = 0;
	
	private const float AREA_COLLISION_2D_RADIAN_BASE_HEIGHYT = 2.0f;		// 範囲計算で角度を使用する場合の基準の高さ
	
	#region RemoteFriends
	
	/// <summary>
	/// Frames-per-second factor for every constant written as seconds × FRAME_OF_SEC. These are
	/// const expressions, so the compiler folds them: 3.0f * FRAME_OF_SEC is stored as 90, and
	/// changing FRAME_OF_SEC rescales all of them at once. Constants written as bare numbers, such
	/// as ZONDE_TIME = 15, GRANTZ_TIME = 30 or GIMEGIDO_TIME = 60, do not follow such a change.
	/// </summary>
	private const float FRAME_OF_SEC = 30.0f;
	
	// フィールド関連
	
	//! ぞんでぃえる 
	private const float ZONDIEL_FIELD_TIME = 3.0f * FRAME_OF_SEC;
	/// <summary>
	/// The Zondiel field lasts 3 × 30 = 90 frames. Its 2.0 radius is shared by every support field
	/// radius here: Shifta, Deband, Resta, Anti and Megibarse.
	/// </summary>
	private const float ZONDIEL_FIELD_RADIUS = 2.0f;
	
	//! しふた
	private const float SHIFTA_FIELD_TIME = 1.0f * FRAME_OF_SEC;
	private const float SHIFTA_FIELD_RADIUS = 2.0f;
	/// <summary>
	/// The 39 span is a bare number, not scaled by FRAME_OF_SEC, while SHIFTA_FIELD_TIME works out
	/// to 1.0 × 30 = 30.
	/// </summary>
	private const float SHIFTA_HIT_SPAN_TIME = 39.0f;
	
	//! ですばんど
	private const float DEBAND_FIELD_TIME = 1.0f * FRAME_OF_SEC;
	private const float DEBAND_FIELD_RADIUS = 2.0f;
	/// <summary>
	/// Holds the same bare 39 as SHIFTA_HIT_SPAN_TIME but is a separate constant, so tuning one
	/// span does not move the other.
	/// </summary>
	private const float DEBAND_HIT_SPAN_TIME = 39.0f;
	
	//! れすた
	private const float RESTA_SPAN_TIME = 2.0f * FRAME_OF_SEC;
	/// <summary>
	/// The Resta span is 2 × 30 = 60 frames inside a field of 3 × 30 = 90 frames. One full span
	/// fits in the field with 30 frames left over.
	/// </summary>
	private const float RESTA_FIELD_TIME = 3.0f * FRAME_OF_SEC;
	private const float RESTA_FIELD_RADIUS = 2.0f;
	
	//! あんち
	private const float ANTI_HIT_SPAN_TIME = 2.0f * FRAME_OF_SEC;
	/// <summary>
	/// Anti repeats Resta's numbers exactly, a 60-frame span in a 90-frame field with radius 2.0.
	/// They are separate constants, so each technique can be retuned alone.
	/// </summary>
	private const float ANTI_FIELD_TIME = 3.0f * FRAME_OF_SEC;
	private const float ANTI_FIELD_RADIUS = 2.0f;
	
	//! めぎばるせ
	private const float MEGIBARSE_FIELD_TIME = 3.0f * FRAME_OF_SEC;
	private const float MEGIBARSE_FIELD_RADIUS = 2.0f;
	
	/// めぎど	射撃		攻撃前エフェクト時間	15frame
	private const float MEGIDO_BURST_ATK_DELAY_TIME = 0.5f * FRAME_OF_SEC;
	/// めぎど	射撃		有効時間				15frame
	private const float MEGIDO_BURST_TIME = 0.5f * FRAME_OF_SEC;
	/// めぎど	射撃		攻撃判定半径			5m
	private const float MEGIDO_BURST_COLLISION_RADIUS = 5.0f;
	/// めぎど	射撃		攻撃回数				1回
	private const int MEGIDO_BURST_ATK_COUNT = 1;
/// めぎど	射撃		チャージ時攻撃判定半径	7.5m
	private const float CHARGE_MEGIDO_BURST_COLLISION_RADIUS = 7.5f;

	/// さめぎど	射撃		攻撃前エフェクト時間	15frame
	private const float SAMEGIDO_BURST_ATK_DELAY_TIME = 0.5f * FRAME_OF_SEC;
	/// さめぎど	射撃		有効時間				15frame
	private const float SAMEGIDO_BURST_TIME = 0.5f * FRAME_OF_SEC;
	/// さめぎど	射撃		攻撃判定半径			4m
	private const float SAMEGIDO_BURST_COLLISION_RADIUS = 4.0f;
	/// さめぎど	射撃		攻撃回数				1回
	private const int SAMEGIDO_BURST_ATK_COUNT = 1;
/// さめぎど	射撃		チャージ時攻撃判定半径	6m
	private const float CHARGE_SAMEGIDO_BURST_COLLISION_RADIUS = 6.0f;

	/// さぞんで	射撃		攻撃遅延時間			3frame
	private const float SAZONDE_ATK_DELAY_TIME = 0.1f * FRAME_OF_SEC;
	/// さぞんで	射撃		攻撃場発生時間			12frame
	private const float SAZONDE_TIME = 0.4f * FRAME_OF_SEC;
	/// さぞんで	射撃		攻撃遅延時間			3frame
	private const float SAZONDE_CHARGE_ATK_DELAY_TIME = 0.1f * FRAME_OF_SEC;
	/// さぞんで	射撃		攻撃場発生時間			18frame
	private const float SAZONDE_CHARGE_TIME = 0.6f * FRAME_OF_SEC;
	/// さぞんで	射撃		攻撃判定半径			1m
	private const float SAZONDE_AREA_COLLISION_RADIUS = 1.0f;
	/// さぞんで	射撃		攻撃回数				3回
	private const int SAZONDE_ATK_COUNT = 3;
	/// さぞんで	射撃		攻撃回数(化学)			5回
	private const int SAZONDE_CHARGE_ATK_COUNT = 5;


	/// ぞんで		射撃		攻撃遅延時間			15frame
	private const float ZONDE_ATK_DELAY_TIME = 0.5f * FRAME_OF_SEC;
	/// ぞんで		射撃		攻撃場発生時間			15frame
	private const float ZONDE_TIME = 15;
	/// ぞんで		射撃		エフェクトサイズ		3m
	private const float ZONDE_EFF_SIZE = 3.0f;
	/// ぞんで		射撃		衝突判定半径			3m
	private const float ZONDE_COLLISION_RADIUS = 3.0f;
	/// ぞんで		射撃		エフェクト開始オフセット高さ	10m
	private const float ZONDE_EFF_START_HEIGHT_OFFSET = 10.0f;
	/// <summary>
	/// The end height is 0 and ZONDE_EFF_START_HEIGHT_OFFSET is 10, so the effect's start and end
	/// heights are 10 apart.
	/// </summary>
	private const float ZONDE_EFF_END_HEIGHT = 0.0f;
	/// ぞんで		射撃		攻撃回数				1回
	private const int ZONDE_ATK_COUNT = 1;
	/// ぞんで		射撃		チャージスケール		2倍
	private const float ZONDE_CHARGE_SCALE = 2.0f;
	
	/// ぎふぉいえ	爆発		攻撃遅延時間			24frame
	private const float GIFOIE_ATK_DELAY_TIME = 0.8f * FRAME_OF_SEC;
	/// ぎふぉいえ	爆発		攻撃場発生時間			60frame
	private const float GIFOIE_TIME = 2.0f * FRAME_OF_SEC;
	/// ぎふぉいえ	爆発		攻撃判定半径			3m
	private const float GIFOIE_RADIUS = 3.0f;
	/// ぎふぉいえ	爆発		攻撃回数				2回
	private const int GIFOIE_ATK_COUNT = 2;

	/// ぐらんつ	射撃		 攻撃遅延時間	6frame
	private const float GRANTZ_ATK_DELAY_TIME = 0.2f * FRAME_OF_SEC;
	/// <summary>
	/// The bare 30 equals 1.0 × FRAME_OF_SEC today but, being unscaled, it will not follow a change
	/// to FRAME_OF_SEC.
	/// </summary>
	private const float GRANTZ_TIME = 30;	///!攻撃場発生時間. 
	/// ぐらんつ	射撃		 エフェクトサイズ	7m
	private const float GRANTZ_EFF_SIZE = 7.0f;
	/// ぐらんつ	射撃		 衝突判定半径	3m
	private const float GRANTZ_COLLISION_RADIUS = 3.0f;
	/// ぐらんつ	射撃		 攻撃回数	1回
	private const int GRANTZ_ATK_COUNT = 1;
	/// ぐらんつ	射撃		 攻撃回数(化学)	5回
	private const int GRANTZ_CHARGE_ATK_COUNT = 5;

	/// ぎばーた	斬撃		攻撃遅延時間		30frame
	private const float GIBARTA_ATK_DELAY_TIME = 1.0f * FRAME_OF_SEC;
	/// ぎばーた	斬撃		攻撃1回			3回
	private const int GIBARTA_ATK_COUNT = 3;
	/// ぎばーた	斬撃		攻撃場発生時間		90frame
	private const float GIBARTA_TIME = 3.0f * FRAME_OF_SEC;
	/// ぎばーた	斬撃		攻撃判定半径		5m
	private const float GIBARTA_EFF_RANGE = 5.0f;
	/// <summary>
	/// The collision radius of 5 equals GIBARTA_EFF_RANGE. The two are separate constants, so the
	/// hit area and the effect size can differ if either is edited.
	/// </summary>
	private const float GIBARTA_COLLISION_RADIUS = 5.0f;
	/// ぎばーた	斬撃		チャージスケール	2倍
	private const float GIBARTA_CHARGE_SCALE = 2.0f;
	/// ぎばーた	斬撃		エフェクト開始座標Z	プレイヤー位置から前方20cm
	private const float EFF_GIBARTA_START_OFFSET_Z = 0.2f;
	/// ぎばーた	斬撃		攻撃角度			45度	
	private const float GIBARTA_COLLISION_ANGLE = 45.0f;

	/// ぎぐらんつ	射撃		攻撃遅延時間	15frame
	private const float GIGRANTZ_ATK_DELAY_TIME = 0.5f * FRAME_OF_SEC;
	/// ぎぐらんつ	射撃		攻撃回数	2回
	private const int GIGRANTZ_ATK_COUNT = 2;
	/// ぎぐらんつ	射撃		ランダム攻撃のエフェクト時間	1秒
	private const float GIGRANTZ_LIFE_SEC = 1.0f;
	/// ぎぐらんつ	射撃		ランダム攻撃のエフェクト時間	1.5秒
	private const float GIGRANTZ_CHARGE_LIFE_SEC = 1.5f;
	// ギグラアタックで使用
	private const float GIGRANTZ_TIME = 1.0f * FRAME_OF_SEC;
	// ぎぐらんつ	射撃		ランダム攻撃のエフェクト時間	1.5秒
	private const float GIGRANTZ_CHARGE_TIME = 1.5f * FRAME_OF_SEC;
	/// ぎぐらんつ	射撃		攻撃判定半径	5m
	private const float GIGRANTZ_COLLISION_RADIUS = 5.0f;
	/// ぎぐらんつ	射撃		エフェクトサイズ	5m
	private const float GIGRANTZ_EFF_SIZE = 5.0f;
	/// ぎぐらんつ	射撃		攻撃角度	30度
	private const float GIGRANTZ_COLLISION_ANGLE = 30.0f;
	/// ぎぐらんつ	射撃		攻撃前ウェイト時間	3frame
	private const float GIGRANTZ_ATK_DELAY_TIME_0 = 0.1f * FRAME_OF_SEC;

	/// ぎぐらんつ	射撃		攻撃間隔0	0.7秒
	private const float GIGRANTZ_ATK_DELAY_TIME_1 = 0.7f * FRAME_OF_SEC;
	/// ぎぐらんつ	射撃		攻撃間隔2.5	0.1秒
	private const float GIGRANTZ_ATK_DELAY_TIME_2_5 = 0.1f * FRAME_OF_SEC;
	/// ギメギド 攻撃準備時間  0.1秒
	private const float GIMEGIDO_ATK_DELAY_TIME = 3.0f;
	/// ギメギド 命中判定     5.0m
	private const float GIMEGIDO_COLLISION_RADIUS = 5.0f;
	/// ギメギド 攻撃回数     1回
	private const int GIMEGIDO_ATK_COUNT = 1;
	/// ギメギド 有効時間     2.0秒
	private const float GIMEGIDO_TIME = 60.0f;
	/// ギメギド 出現高さ      0.0m 
	private const float GIMEGIDO_HEIGHT = 0.0f;
	
	/// ぎざん		射撃		攻撃遅延時間		6frame
	private const float GIZAN_ATK_DELAY_TIME = 0.2f * FRAME_OF_SEC;
	/// ぎざん 		射撃		有効時間		30frame
	private const float GIZAN_TIME = 1.0f * FRAME_OF_SEC;
	/// ぎざん 		射撃		衝突判定半径		4m
	private const float GIZAN_RADIUS = 4.0f;
	/// ぎざん		射撃		攻撃回数		1回
	private const int GIZAN_ATK_COUNT = 1;
	
	/// パルチザンPA5：ワイヤードランス使用時の攻撃衝突判定攻撃前ウェイト時間.
	private const float PA5_WIREDLANCE_COLLISION_ATK_DELAY_TIME = 3.0f;
	/// パルチザンPA5：ワイヤードランス使用時の攻撃衝突判定有効時間.
	private const float PA5_WIREDLANCE_COLLISION_TIME = 10.0f;
	/// パルチザンPA5：ワイヤードランス使用時の攻撃衝突判定半径.
	private const float PA5_WIREDLANCE_COLLISION_RADIUS = 3.0f;
	/// パルチザンPA5：ワイヤードランス使用時の攻撃衝突判定攻撃回数.
	private const int PA5_WIREDLANCE_COLLISION_ATK_COUNT = 3;
	
	/// ラメギド 	射撃		攻撃準備時間		6frame
	private const float RAMEGIDO_ATK_DELAY_TIME = 0.2f * FRAME_OF_SEC;
	/// ラメギド 	射撃		有効時間			60frame
	private const float RAMEGIDO_TIME = 2.0f * FRAME_OF_SEC;
	/// ラメギド 	射撃		衝突判定半径		4m
	private const float RAMEGIDO_RADIUS = 4.0f;
	/// ラメギド  	射撃 		攻撃回数		5回
	private const int RAMEGIDO_ATK_COUNT = 5;
	/// ラメギド : SE繰り返し時間.
	private const float RAMEGIDO_SE_REPEAT_SEC = 0.3f;
	
	/// ラメギド : エフェクト消しタイミングオフセット.
	private const float RAMEGIDO_REMOVE_EFF_OFFSET_SEC = 0.5f;
	
	/// ラメギド : 最初の攻撃までの遅延時間.
	private const float RAMEGIDO_ATK_DELAY_TIME0 = 12;
	/// ラメギド : 最初以降の攻撃までの遅延時間.
	private const float RAMEGIDO_ATK_DELAY_TIME1_7 = 6;
	
	/// さばーた	射撃		攻撃準備時間		9frame
	private const float SABARTA_ATK_DELAY_TIME = 0.3f * FRAME_OF_SEC;
	/// さばーた	射撃		攻撃回数			1回
	private const int SABARTA_ATK_COUNT = 1;
	/// さばーた	射撃		有効時間			60frame
	private const float	SABARTA_TIME = 2.0f * FRAME_OF_SEC;
	/// さばーた	射撃		衝突半径			2m
	private	const float	SABARTA_COLLISION_RADIUS = 2.0f;
	
	/// さばーた	射撃		攻撃準備時間0		24frame
	private const float	SABARTA_ATK_DELAY_TIME_0 = 0.8f * FRAME_OF_SEC;
	/// さばーた	射撃		攻撃準備時間1		12frame
	private const float	SABARTA_ATK_DELAY_TIME_1 = 0.4f * FRAME_OF_SEC;
	/// さばーた	射撃		攻撃準備時間2		6frame
	private const float	SABARTA_ATK_DELAY_TIME_2 = 0.2f * FRAME_OF_SEC;
	
	/// ラバーた	射撃		攻撃準備時間		18frame
	private const float RABARTA_ATK_DELAY_TIME = 0.6f * FRAME_OF_SEC;
	/// ラバーた	射撃		攻撃回数			4回
	private const int RABARTA_ATK_COUNT = 4;
	/// ラバーた	射撃		有効時間			75frame
	private const float RABARTA_TIME = 2.5f * FRAME_OF_SEC;
	/// ラバーた	射撃		衝突判定半径		5m
	private	const float RABARTA_COLLISION_RADIUS = 5.0f;
	
	/// ラバーた	射撃		攻撃準備時間0		6frame
	private const float	RABARTA_ATK_DELAY_TIME_0 = 0.2f * FRAME_OF_SEC;
	/// ラバーた	射撃		攻撃準備時間1		6frame
	private const float	RABARTA_ATK_DELAY_TIME_1 = 0.2f * FRAME_OF_SEC;
	/// ラバーた	射撃		攻撃準備時間2		24frame
	private const float	RABARTA_ATK_DELAY_TIME_2 = 0.8f * FRAME_OF_SEC;
	/// ラバーた	射撃		攻撃準備時間3		24frame
	private const float	RABARTA_ATK_DELAY_TIME_3 = 0.8f * FRAME_OF_SEC;
	
	/// さふぉいえ	射撃		攻撃準備時間		6frame
	private const float SAFOIE_ATK_DELAY_TIME = 0.2f * FRAME_OF_SEC;
	/// さふぉいえ	射撃		攻撃回数		1回
	private const int SAFOIE_ATK_COUNT = 1;
	/// さふぉいえ	射撃		有効時間		15frame
	private const float	SAFOIE_TIME = 0.5f * FRAME_OF_SEC;
	/// さふぉいえ	射撃		衝突判定半径		4m
	private const float	SAFOIE_COLLISION_RADIUS = 4.0f;
	/// さふぉいえ	射撃		衝突判定時の角度	45度
	private const float	SAFOIE_COLLISION_ANGLE = 45.0f;
	/// さふぉいえ	射撃		チャージ時衝突判定角度	90度
	private const float	SAFOIE_CHARGE_COLLISION_ANGLE = 90.0f;
	/// ラフォいえ	射撃		攻撃準備時間		3frame
	private const float RAFOIE_ATK_DELAY_TIME = 0.1f * FRAME_OF_SEC;
	/// ラフォいえ	射撃		攻撃回数		1回
	private const int RAFOIE_ATK_COUNT = 1;
	/// ラフォいえ	射撃		有効時間		15frame
	private const float	RAFOIE_TIME = 0.5f * FRAME_OF_SEC;
	/// ラフォいえ	射撃		衝突判定半径		4m
	private const float	RAFOIE_COLLISION_RADIUS = 4.0f;
	/// ラゾんで	射撃		攻撃場発生準備時間	3frame
	private const float RAZONDE_ATK_DELAY_TIME = 0.1f * FRAME_OF_SEC;
	/// ラゾんで	射撃		攻撃回数		1回
	private const int RAZONDE_ATK_COUNT = 1;
	/// ラゾんで	射撃		攻撃場発生時間		15frame
	private const float	RAZONDE_TIME = 0.5f * FRAME_OF_SEC;
	/// ラゾんで	射撃		衝突判定半径		3m
	private const float	RAZONDE_COLLISION_RADIUS = 3.0f;
	/// ラゾんで	射撃		攻撃範囲角度		60度
	private const float RAZONDE_CORN_ANGLE = 60.0f;
	/// ラゾんで	射撃		エフェクトの横幅		1m
	private const float RAZONDE_EFF_WIDTH = 1.0f;
	/// ラゾんで	射撃		チャージ時エフェクトの横幅		2m
	private const float RAZONDE_CHARGE_EFF_WIDTH = 2.0f;
	/// <summary>
	/// A positive Y offset of 3.0 for Razonde's start point, the reverse sign of
	/// RAZAN_COLLISION_OFFSET_Y.
	/// </summary>
	private const float RAZONDE_START_OFFSET_Y = 3.0f;
	/// ナザン	射撃		 攻撃準備時間	3frame
	private const float NAZAN_ATK_DELAY_TIME = 0.1f * FRAME_OF_SEC;
	/// ナザン 	射撃		攻撃回数		1回
	private const int NAZAN_ATK_COUNT = 1;
	/// ナザン	射撃		有効時間		15frame
	private const float NAZAN_TIME = 0.5f * FRAME_OF_SEC;
	/// ナザン	射撃		衝突判定半径		7m
	private const float NAZAN_COLLISION_RADIUS = 7.0f;
	/// ナザン	射撃		衝突判定の角度		30度
	private const float NAZAN_COLLISION_ANGLE = 30.0f;
	/// ナザン	射撃		チャージ時衝突判定の角度		50度
	private const float NAZAN_CHARGE_COLLISION_ANGLE = 50.0f;
	/// ナザン	射撃 		通常の攻撃処理に渡すパラメータ導出用
	private const float NAZAN_ATTACK_IMPULS = 0.1f;
	/// ナザン	射撃 		チャージ時の攻撃処理に渡すパラメータ導出用
	private const float NAZAN_CHARGE_ATTACK_IMPULS = 0.1f;

	/// さザん		射撃		攻撃準備時間		9frame
	private const float SAZAN_ATK_DELAY_TIME = 0.3f * FRAME_OF_SEC;
	/// さザん		射撃		攻撃回数		3回
	private const int SAZAN_ATK_COUNT = 3;
	/// さザん		射撃		有効時間		36frame
	private const float SAZAN_TIME = 1.2f * FRAME_OF_SEC;
	/// さザん		射撃		衝突判定半径		5m
	private const float SAZAN_COLLISION_RADIUS = 5.0f;

	/// ラジャン	射撃		攻撃準備時間		9frame
	private const float RAZAN_ATK_DELAY_TIME = 0.3f * FRAME_OF_SEC;
	/// ラジャン	射撃		攻撃回数		1回
	private const int RAZAN_ATK_COUNT = 1;
	/// ラジャン	射撃		有効時間		21frame
	private const float RAZAN_TIME = 0.7f * FRAME_OF_SEC;
	/// ラジャン	射撃		衝突判定半径		2m
	private const float RAZAN_COLLISION_RADIUS = 2.0f;
	/// ラジャン	射撃		判定範囲の高さ		8m
	private const float RAZAN_COLLISION_HEIGHT = 8.0f;
	/// <summary>
	/// A negative Y offset, so Razan's collision volume is lowered by 3 from the point the offset
	/// is applied to, while its height stays 8, or 16 when charged.
	/// </summary>
	private const float RAZAN_COLLISION_OFFSET_Y = -3.0f;
	/// ラジャン	射撃 		通常の攻撃処理に渡すパラメータ導出用
	private const float RAZAN_ATTACK_IMPULS = 0.15f;
	
	/// ラジャン	射撃		判定範囲の高さ		16m
	private const float RAZAN_CHARGE_COLLISION_HEIGHT = 16.0f;
	/// ラジャン	射撃 		チャージ時の攻撃処理に渡すパラメータ導出用
	private const float RAZAN_CHARGE_ATTACK_IMPULS = 0.15f;

	/// ラグランツ	射撃		攻撃準備時間		9frame
	private const float RAGRANTZ_ATK_DELAY_TIME = 0.3f * FRAME_OF_SEC;
	/// ラグランツ	射撃		攻撃回数		1回
	private const int RAGRANTZ_ATK_COUNT = 1;
	/// ラグランツ	射撃		有効時間		60frame
	private const float RAGRANTZ_TIME = 2.0f * FRAME_OF_SEC;
	/// ラグランツ	射撃		衝突判定半径		6m
	private const float RAGRANTZ_COLLISION_RADIUS = 6.0f;
	/// ラグランツ	射撃		衝突判定角度		30度
	private const float RAGRANTZ_COLLISION_ANGLE = 30.0f;
	/// ラグランツ	射撃		チャージ時衝突判定角度		45度
	private const float RAGRANTZ_CHARGE_COLLISION_ANGLE = 45.0f;
	/// ラグランツ	射撃		エフェクトスケール	0.3倍
	private const float RAGRANTZ_EFF_SCALE = 0.3f;
	/// ラグランツ	射撃		1弾目攻撃準備時間	15frame
	private const float RAGRANTZ_ATK_DELAY_TIME_0 = 0.5f * FRAME_OF_SEC;
	/// ラグランツ	射撃		2~4弾目攻撃準備時間	6frame
	private const float RAGRANTZ_ATK_DELAY_TIME_1_4 = 0.2f * FRAME_OF_SEC;
	
	#endregion
	// 消費ポイント関連
	#region ConsumptionPoint
	public const float FLYING_OBJECT_FRAME_RATE = 30.0f;
	/// <summary>
	/// Public, so other classes read it. As a const, its value is copied into each caller when
	/// compiled rather than read at run time.
	/// </summary>
	public const float FLYING_OBJECT_GRAVITY_VALUE = 0.2f;
	
	private const float MEGADO_SPEED = 0.15f;
	private const float MEGADO_COLLISION_RADIUS = 0.7f;
	private const float MEGADO_ROT_RADIAN = 30.0f;
	
	/// <summary>
	/// The charged Megado differs from the normal one on all three values: radius 0.7 → 1.0, speed
	/// 0.15 → 0.1 (slower), turn value 30 → 60 (doubled).
	/// </summary>
	private const float MEGADO_CHARGE_COLLISION_RADIUS = 1.0f;
	private const float MEGADO_CHARGE_SPEED = 0.1f;
	private const float MEGADO_CHARGE_ROT_RADIAN = 60.0f;

	/// <summary>
	/// Public alongside FOIE_SPEED, ZAN_SPEED, SAZONDE_SPEED, SAMEGADO_SPEED and GIZONDE_SPEED. The
	/// collision and turn values stay private.
	/// </summary>
	public const float BARTA_SPEED = 0.3f;
	private const float BARTA_COLLISION_RADIUS = 1.5f;
	/// <summary>
	/// A turn value of 60, the same as MEGADO_CHARGE_ROT_RADIAN and twice the normal Megado's 30.
	/// </summary>
	private const float BARTA_ROT_RADIAN = 60.0f;
	
	public const float DAMAGE_BOMB = 0.3f;

	public const float FOIE_SPEED = 0.3f;
	private const float FOIE_COLLISION_RADIUS = 1.0f;
	/// <summary>
	/// A turn value of 0, shared with SAZONDE_ROT_RADIAN and GIZONDE_ROT_RADIAN. Every other
	/// projectile set here has a positive value.
	/// </summary>
	private const float FOIE_ROT_RADIAN = 0.0f;

	public const float ZAN_SPEED = 0.2f;
	private const float ZAN_COLLISION_RADIUS = 0.7f;
	private const float ZAN_ROT_RADIAN = 30.0f;

	/// <summary>
	/// Distinct from the SAZONDE_* area constants above. SAZONDE_COLLISION_RADIUS here and
	/// SAZONDE_AREA_COLLISION_RADIUS there are both 1.0 but separate.
	/// </summary>
	public const float SAZONDE_SPEED = 0.4f;
	private const float SAZONDE_COLLISION_RADIUS = 1.0f;
	private const float SAZONDE_ROT_RADIAN = 0.0f;

	public const float SAMEGADO_SPEED = 0.15f;
	private const float SAMEGADO_COLLISION_RADIUS = 1.0f;
	private const float SAMEGADO_ROT_RADIAN = 20.0f;
	
	private const float SAMEGADO_CHARGE_COLLISION_RADIUS = 1.0f;
	/// <summary>
	/// Charging doubles Samegado's speed from 0.15 to 0.3 and leaves radius (1.0) and turn (20)
	/// unchanged. This is the opposite direction to Megado and Gizonde, whose charged speeds are
	/// lower.
	/// </summary>
	private const float SAMEGADO_CHARGE_SPEED = 0.3f;
	private const float SAMEGADO_CHARGE_ROT_RADIAN = 20.0f;
	
	/// <summary>
	/// Display scales of 2.0 along the length and 1.5 across the width, separate from the collision
	/// radius.
	/// </summary>
	private const float SAMEGADO_DISP_LENGTH_SCALE = 2.0f;
	private const float SAMEGADO_DISP_WIDTH_SCALE = 1.5f;
	private const float SAMEGADO_MOVE_LENGTH = 15.0f;
	/// <summary>
	/// Charging extends the move length from 15 to 25.
	/// </summary>
	private const float SAMEGADO_CHARGE_MOVE_LENGTH = 25.0f;

	/// <summary>
	/// The charged Gizonde is slower, 0.3 against the normal 0.4. Every other Gizonde pair grows
	/// when charged: move 10 → 15, effect width 1 → 2, chain move 6 → 10.
	/// </summary>
	private const float GIZONDE_CHARGE_SPEED = 0.3f;
	public const float GIZONDE_SPEED = 0.4f;
	private const float GIZONDE_COLLISION_RADIUS = 1.0f;
	private const float GIZONDE_ROT_RADIAN = 0.0f;
	private const float GIZONDE_MOVE_LENGTH = 10.0f;
	private const float GIZONDE_CHARGE_MOVE_LENGTH = 15.0f;	
	private const float GIZONDE_EFF_WIDTH = 1.0f;
	private const float GIZONDE_CHARGE_EFF_WIDTH = 2.0f;	
	private const float GIZONDE_CHAIN_MOVE_LENGTH = 6.0f;
	private const float GIZONDE_CHAIN_CHARGE_MOVE_LENGTH = 10.0f;	
	private const float GIZONDE_CHAIN_EFF_WIDTH = 1.0f;
	private const float GIZONDE_CHAIN_CHARGE_EFF_WIDTH = 2.0f;	
	/// <summary>
	/// The chain count rises from 2 to 3 when charged, matching GIZONDE_CHARGE_CHAIN_COUNT on the
	/// next line.
	/// </summary>
	private const int GIZONDE_CHAIN_COUNT = 2;	
	private const int GIZONDE_CHARGE_CHAIN_COUNT = 3;	

	#endregion

	// アサルトライフル　ブラスト用 
	private const float ASRIFLE_PA2_BURST_RADIUS		= 5f;		// アサルトライフルPA2:ブラストの判定サイズ.
	/// <summary>
	/// Effective time 10 is a bare number, not scaled by FRAME_OF_SEC.
	/// </summary>
	private const float ASRIFLE_PA2_BURST_TIME			= 10f;		// アサルトライフルPA2:ブラストの攻撃有効時間.
	private const int ASRIFLE_PA2_BURST_ATK_COUNT		=1;			// アサルトライフルPA2:ブラストの攻撃回数.
	/// <summary>
	/// A zero delay, so nothing waits before the one hit that ASRIFLE_PA2_BURST_ATK_COUNT allows.
	/// </summary>
	private const float ASRIFLE_PA2_BURST_ATK_DELAY_TIME= 0f;		// アサルトライフルPA2:ブラストの攻撃前ウェイト.

	/// ダガー・デュアル用 
	private const float DUALBLADE_PA4_BURST_RADIUS		= 5f;		// デュアルブレードPA4:ブラストの判定サイズ.
	/// <summary>
	/// The dual blade burst repeats the assault rifle burst values exactly: radius 5, time 10, one
	/// hit, no delay. The two sets are separate constants, so editing one leaves the other.
	/// </summary>
	private const float DUALBLADE_PA4_BURST_TIME			= 10f;		// デュアルブレードPA4:ブラストの攻撃有効時間.
	private const int DUALBLADE_PA4_BURST_ATK_COUNT		=1;			// デュアルブレードPA4:ブラストの攻撃回数.
	private const float DUALBLADE_PA4_BURST_ATK_DELAY_TIME= 0f;	

	// 汎用エリアの最大数.
	// 自分とフレンドの(半径×2)回。
	public const int AREA_TECHNIQUE_CACHE_NUM		= 6;

	// リザルト用 
	//! 脱出無敵
	private const float MIRAGE_ESCAPE_INVINCIBLE_FRAME = 70.0f;
	//! ステップ無敵
	private const float MIRAGE_STEP_INVINCIBLE_FRAME = 30.0f;
	private const float DOWN_END_CANCEL_TO_IDLE_FAME = 0.8333333f;
	private const float INVALID_FRAME_AFTER_TAP = 100f;
	/// <summary>
	/// Measured against FRAME_OF_SEC, 60 frames is 2 seconds. Like the other frame counts in this
	/// block it is written as a bare number and does not follow FRAME_OF_SEC.
	/// </summary>
	private const float WAKEUP_FRAME = 60f;
	/// <summary>
	/// 150 frames, or 5 seconds at FRAME_OF_SEC. It also seeds m_RecoverySpanTime when an instance
	/// is built.
	/// </summary>
	private const float WAIT_FRAME_TO_RECOVER_PP = 150f;
	private const float ADD_RECOVER_PP = 1f;
	private const float GARD_FRAME = 1f;

	private const float THRESHOLD_OF_SMALL_DAMAGE = 0.1f;	// 小ダメージ判定の閾値 
	
	private const float SETUP_POSITION_OFFSET = 5.0f;

	// NPC:テクニックのプロダクトの時間　ルート補正時間.
	private const float NPC_TECHNIQUE_PRODUCT_TIME = 0.8f;
	private const float NPC_TALIS_ATK3_OFFSET = 4.0f;		// NPC:タリスのアタック3のオフセット. 
	private const float NPC_ROD_TARGET_TECH_OFFSET = 8.0f;	// NPC:ロッドアタック非ガンモードのターゲットへの接近調整. 
	private const float NPC_ROD_AREA_TECH_OFFSET = 0.1f;	// NPC:ロッドアタック非ガンモードのエリアへの接近調整.
	private const float NPC_TWIN_MACHINGUN_PA6_OFFSET = 0.5f; 			// NPC:ツインサブマシンガンのPA6用オフセット.
	private const float NPC_LUNCHER_PA5_OFFSET = 0.5f; 					// NPC:ランチャーのPA5用オフセット.
	private const float NPC_TWIN_DAGGER_PA1_OFFSET	= 2f;				// NPC:ツインダガーPA1:ツインダイバーアタック用オフセット
	private const float NPC_PARTIZAN_PA5_OFFSET	= 0f;					// NPC:パルチザンPA5:カチ上げの攻撃オフセット
	
	private const float NPC_KATANA_PA5_OFFSET = 4.0f;					// NPC:刀PA5:ウォードロップの攻撃オフセット.
	
	/// <summary>
	/// The minimum of 20 and the maximum of 40 bound a 20-degree band. MIN must stay below MAX for
	/// that band to contain any angle.
	/// </summary>
	private const float NPC_NORMAL_ATK_START_ANGLE_MIN = 20.0f;			// NPC:通常攻撃考慮角度最小.
	private const float NPC_NORMAL_ATK_START_ANGLE_MAX = 40.0f;			// NPC:通常攻撃考慮角度最大.

	// 通常カウンター用待機時間 
	private const float COUNTER_WAIT_TIME = 3.0f;

	// ターゲットプレス用最大半径.
	private const float TARGET_PRESS_MAX_RADIUS = 1.5f;
	/// <summary>
	/// The normal target press pairs a 1.5 maximum radius with a 0.05 ratio.
	/// </summary>
	private const float TARGET_PRESS_RATIO	= 0.05f;
	
	// 強攻撃時のターゲットプレス用最大半径.
	private const float FORCE_TARGET_PRESS_MAX_RADIUS = 100.5f;
	/// <summary>
	/// The forced variant raises the ratio to 0.2, four times the normal 0.05, and the radius to
	/// 100.5.
	/// </summary>
	private const float FORCE_TARGET_PRESS_RATIO	= 0.2f;
	
	
	// クエスト 
	// 支援
	private const float CHARGE_DEBAND_SUPPORT_TIMER_SEC = 30f;		// チャージデバンド:1回のクエストにおける効果時間 
	/// <summary>
	/// Charged support effects last 30 seconds, twice the 15 of their normal forms on the next two
	/// lines.
	/// </summary>
	private const float CHARGE_SHIFTA_SUPPORT_TIMER_SEC = 30f;		// チャージシフタ : 1回のクエストにおける効果時間
	private const float DEBAND_SUPPORT_TIMER_SEC = 15f;				// デバンド　　:1回のクエストにおける効果時間 
	private const float SHIFTA_SUPPORT_TIMER_SEC = 15f;				// シフタ 	: 1回のクエストにおける効果時間
	
	// 属性
	private const float AttributeResistFireRatio = 1.0f;			// 属性耐性 炎
	/// <summary>
	/// All six resist ratios are 1.0. As multipliers they leave a value unchanged until one is
	/// edited.
	/// </summary>
	private const float AttributeResistIceRatio = 1.0f;				// 属性耐性 氷
	private const float AttributeResistThunderRatio = 1.0f;			// 属性耐性 雷
	private const float AttributeResistWindRatio = 1.0f;			// 属性耐性 風
	private const float AttributeResistLightRatio = 1.0f;			// 属性耐性 光
	private const float AttributeResistDarkRatio = 1.0f;			// 属性耐性 闇

	// ダメージ計算 
	// 武器支援効果:電刃ルーサ、電牙ルーグ、電力ロンズ、電精サライ
	private const float DamageCalcWepSupportRatio = 1.15f;		
	// 武器属性効果:炎、氷、雷、風、光、闇
	private const float DamageCalcAttributeRatio = 1.0f;			
	// 状態異常耐性スキル：火炎、冷気、漏電、振動
	private const float DamageCalcAddonResistRatio = 1.5f;		

	// 回復
	private const float INVINCIBLE_REVIVE_TIMER_FRAME = 250;	// 無敵時間（予備含)

	// 立ち上がりフレーム
	private const float INVINCIBLE_DOWN_TIMER_FRAME = 100;	// 無敵時間（予備含)

	private const float ATTACK_RANGE_SUB = 0.2f;			// 接敵の上限に届かないための減算.
	
	private const float SUPER_ARMOR_VALUE = 0.5f;			// スーパーアーマー値.
	private const float SUPER_ARMOR_CURE_RATIO	= 0.03f;	// スーパーアーマー回復量.
	private const float SUPER_ARMOR_INTERVAL_TIME	= 1.0f;		// スーパーアーマー回復時間.

	public const int m_nRifleDampedTableNum = 20;
	#endregion	// Consts

	#region Structs
	/// <summary>
	/// Invalid is -1, so Idle is 0 and every ActID field without an initializer starts as Idle, not
	/// Invalid. The remaining members count up to QTEEscape at 19.
	/// </summary>
	public enum ActID
	{
		Invalid		= -1,

		Idle,
		Move,
		/// <summary>
		/// AvoidL, AvoidR, AvoidB and AvoidF are consecutive, taking values 2 to 5.
		/// </summary>
		AvoidL,
		AvoidR,
		AvoidB,
		AvoidF,
		Damage,
		BlowBack,
		Down,
		/// <summary>
		/// Attack1, Attack2 and Attack3 are consecutive, taking values 9, 10 and 11.
		/// </summary>
		Attack1,
		Attack2,
		Attack3,
		ChipTechnique,
		ChipPhotonArts,
		ChipSpecialAction,
		Chip,
		Jump,
		Shock,
		Hold,
		QTEEscape,
	}
	
	/// <summary>
	/// Numbered back, right, left, front (0 to 3). That order differs from ActID's AvoidL, AvoidR,
	/// AvoidB, AvoidF, so an eAvoidType value cannot be cast straight to an avoid ActID. For
	/// example, eBack (0) cast to ActID gives Idle.
	/// </summary>
	enum eAvoidType
	{
		eBack	= 0,
		eRight,
		eLeft,
		eFront,

		/// <summary>
		/// eNum is 4 and sizes m_AvoidType. New entries belong before it so it keeps counting the
		/// real ones.
		/// </summary>
		eNum,
	}
	
	/// <summary>
	/// The two values SendFlyingWeaponMessage accepts, marking the start and the end of a shooting
	/// technique.
	/// </summary>
	private enum FlyingWeaponMsg
	{
		StartTeqnic,	//!< 射撃テクニック開始
		EndTeqnic,		//!< 射撃テクニック終了
	};
	
	/// <summary>
	/// eInvalid is 0, the default, so m_AareaEnemyActionType starts as eInvalid. eSuction is the
	/// only real action.
	/// </summary>
	private enum eAareaEnemyActionType
	{
		eInvalid = 0,
		eSuction,	// 吸い寄せ
	};

	// 攻撃の種類.
	public enum AttackType
	{
		/// <summary>
		/// Values 0 to 2. AttackCalc and the per-weapon collision helpers take this type to say
		/// which kind of attack they handle.
		/// </summary>
		Attack = 0,
		Technique,
		PhotonArts,
	}
	
	/// <summary>
	/// A class, not a struct, so creating m_PAInfo yields three null references. Each slot needs
	/// its own new BulletBowPAInfo before any field is touched.
	/// </summary>
	public class BulletBowPAInfo
	{
		public Definition.SpAttackID spAtkID;
		public bool Enable;
		public int State;
		public float Time;
		public bool JustAttack;
		public int AttackNum;
		public Definition.Item.ChipSlot Slot;
	}
	
	// サポート状態 
	public enum AtkSupportState
	{
		/// <summary>
		/// Invalid is -1, so Shifta and Deband are 0 and 1 and Max (2) equals the number of real
		/// states, usable as an array length.
		/// </summary>
		Invalid = -1,
		Shifta = 0,
		Deband,
		Max,
	};

	/// <summary>
	/// The element type of techniqueList, a dictionary keyed by int. Each entry pairs two
	/// SpAttackIDs with a string Execution.
	/// </summary>
	private class TechniqueList
	{
		public Definition.SpAttackID	spAtkID;
		public Definition.SpAttackID spAtkExID;
		public string			Execution;
	}

	// アサルトライフルPA04:バレットレインのステート.
	public enum DualBladePA04_StateID
	{
		/// <summary>
		/// None is 0, so m_PAState starts there. Max (6) equals the number of states before it.
		/// </summary>
		None = 0,
		Start,
		Slash,
		Symbol,
		Bullet,
		Hit,
		Max
	}
	#endregion	// Structs
	
	#region Variables
	/// <summary>
	/// Allocates only the three-slot array. Every element is null until assigned.
	/// </summary>
	private BulletBowPAInfo[] m_PAInfo = new BulletBowPAInfo[MAX_PA_BULLETBOW];
	
	private bool m_IsBulletBowPAMotion;
	
	// バレットボウログのTAの飛翔する矢の最大値.
	public const int FLYING_OH_CACHE_NUM = 8;
	
	/// <summary>
	/// Starts at 0, the first position of a zero-based array.
	/// </summary>
	private int m_CurrentBulletBowPAIndex = 0;
	
	/// <summary>
	/// The UnityEngine.Object fields can hold any Unity object reference, including an asset. The
	/// GameObject fields below hold scene objects. Each pair splits the charging effect from the
	/// charge-end effect.
	/// </summary>
	private UnityEngine.Object m_objBulletBowChargingEffect;
	private UnityEngine.Object m_objBulletBowChargeEndEffect;
	
	private GameObject m_goChargingEffect;
	private GameObject m_goChargeEndEffect;
	
	// パーティクルエフェクト終了判定フレーム.
	private float m_fCargeFinishEffectTimer = 0f;
	
	// チャージ完了SE経過時間.
	private float m_fCargeFinishSETimer = 0f;
	// チャージ完了SEを鳴らしたかどうか.
	private bool m_bSetPlayChargeFinishSE = false;
	
	// ツインダガーPA1:ツインダイバーアタック移動用フレーム数
	private static float TWIN_DAGGER_PA1_ATTACK_START_RADIUS		= PlayerActControl.ATTACK_APPROACH_RANGE + 3.0f;
	/// <summary>
	/// 0.6 × 30 = 18 frames. TWIN_DAGGER_PA1_MOVE_VELOCITY is computed from this field and the
	/// radius above it. Static field initializers run in textual order, so both must stay declared
	/// above the velocity: moved below, they would still read 0 there, and dividing a float by 0
	/// gives infinity.
	/// </summary>
	private static float TWIN_DAGGER_PA1_MOVE_FRAME	= 0.6f * FRAME_OF_SEC;
	// ツインダガーPA1:ツインダイバーアタック移動用力.
	private static float TWIN_DAGGER_PA1_MOVE_VELOCITY = ((TWIN_DAGGER_PA1_ATTACK_START_RADIUS - PlayerActControl.WIRED_ACT_ADJUST) / TWIN_DAGGER_PA1_MOVE_FRAME);
	/// <summary>
	/// An instance field copied from the static 18. Static fields are initialized before any
	/// instance is built, so each new instance starts at 18.
	/// </summary>
	private float	m_fTwinDagger_PA1_MoveFrame = TWIN_DAGGER_PA1_MOVE_FRAME;		// ツインダガーPA1:ツインダイバーアタック移動用フレーム数.
	
	#region BulletBow
	#endregion	// BulletBow
	
	#region BulletBow

	#endregion	// BulletBow
	
	#region DualBlade
	/// <summary>
	/// Starts at DualBladePA04_StateID.None (0), with m_PATimer at 0.
	/// </summary>
	private DualBladePA04_StateID m_PAState;
	private float		m_PATimer;
	#endregion	// DualBlade
	
	
	#region GunSlash
	private bool		GunSlash_PA06_GunMode;
	#endregion	// GunSlash
	
	
	#region JetBoots
	/// <summary>
	/// PA2 progress is tracked as separate booleans: start, move start and end, attack start and
	/// end, plus the effect flags below. Every one is false when an instance is built.
	/// </summary>
	private bool		m_bJetBootsPA2Start;
	private bool		m_bJetBootsPA2MoveStart;
	private bool		m_bJetBootsPA2MoveEnd;
	private bool		m_bJetBootsPA2AttackStart;
	private bool		m_bJetBootsPA2AttackEnd;
	private bool		m_bEff_JetBootsPA2_Start;
	private bool		m_bEff_JetBootsPA2_SuccessShockwave;	// シックスセンスブラストで回し蹴りの衝波刃を出す時に使う.
	private bool		m_bEff_JetBootsPA2_SuccessKickL;		// シックスセンスブラストで左蹴りのザンバツをするので.
	private bool		m_bEff_JetBootsPA2_SuccessKickR;		// シックスセンスブラストで右蹴りのザンバツをするので.
	private bool		m_bEff_JetBootsPA2_RollingSobat;		// ヒロイックローリングの場合もザンバツ効果.
	/// <summary>
	/// Starts at 0. Its name matches JETBOOTS_PA2_MOVE_MAX_SECOND, the 0.7 limit.
	/// </summary>
	private float		m_fJetBootsPA2_CurrentMoveSecond;
	#endregion	// JetBoots

	
	#region Katana
	#endregion	// Katana
	
	
	#region Knuckle
	#endregion	// Knuckle
	
	#region Launcher
	#endregion	// Launcher
	
	
	#region Partizan
	#endregion	// Partizan
	
	
	#region Rod
	#endregion	// Rod
	
	
	#region Sword
	#endregion	// Sword
	
	#region TwinDagger
	#endregion	// TwinDagger
	
	#region TwinSubMachingun
	#endregion	// TwinSubMachingun
	
	#region Talis
	#endregion	// Talis

	#region Wand
	#endregion	// Wand

	#region WiredLance
	#endregion	// WiredLance

	// エリア技のインスタンス.
	private int m_FlyingObjChainEnemyFlags;
	/// <summary>
	/// Eight slots, each null after the array is created. The FlyingObjectHandler constructor takes
	/// a parent Transform, so entries are built by passing one in.
	/// </summary>
	private FlyingObjectHandler[]	m_FlyingOHArray = new FlyingObjectHandler[FLYING_OH_CACHE_NUM];
	/// <summary>
	/// Six AreaTechnique slots, null until filled. The count comes from AREA_TECHNIQUE_CACHE_NUM.
	/// </summary>
	private AreaTechnique[] m_AreaTechniqueArray = new AreaTechnique[AREA_TECHNIQUE_CACHE_NUM];
	
	/// <summary>
	/// Starts at WAIT_FRAME_TO_RECOVER_PP, 150.
	/// </summary>
	private	float	m_RecoverySpanTime = WAIT_FRAME_TO_RECOVER_PP;	// CP回復時間
	private float	m_fAntiHitSpainTime;	// あんち 前回のヒット時間
	private float 	m_fSiftaHitSpainTime;	// しふた 前回のヒット時間
	private float	m_fDebandHitSpainTime;	// ですばんど 前回のヒット時間
	
	private bool m_bTechniqueChargeCompletion = false;
	private bool m_bPhotonArtsChargeCompletion = false;
	
	private bool m_bDamageBomStart = false;
	
	/// <summary>
	/// Null until a PlayerSkillSE is supplied. SetSkillSEScript takes that type.
	/// </summary>
	private PlayerSkillSE m_PlSklSE = null;
	// テクニックを管理するための辞書型定義.
	private IDictionary<int, TechniqueList> techniqueList = new Dictionary<int, TechniqueList>();
	#endregion	// Variables

	//倒された状態から待機状態に戻るために必要な処理を行ったかどうか
	private bool m_bDownEndCancelToIdleFrame = false;


	#region Methods
	#region Initialize

	#endregion	// Initialize

	#region Getter/Setter
	private EntityPlayer entityPlayer;
	private GameObject Entity { get; set; }

	/// <summary>
	/// Receives the player's GameObject.
	/// </summary>
	public void Initialize(GameObject _playerObject)
	{
	}

	/// <summary>
	/// An auto-property that starts at 0.
	/// </summary>
	public int TargetEnemyIndex { get; set; }

	private GameObject m_ThisGO;
	private Transform m_ThisTransform;
	private Transform m_TargetTransform;
	
	private CharacterController m_CC;
	
	/// <summary>
	/// AttackerParam is the using alias for BattleUtility.AttackerParam declared at the top of the
	/// file.
	/// </summary>
	private AttackerParam m_AtkParam;
	private BattleUtility.RecieverParam m_RcvParam;

	/// <summary>
	/// Starts as ActID.Idle (0), because ActID.Invalid is -1 and default values are zero.
	/// </summary>
	private ActID m_ActID;
	private int m_ComboCnt;
	private int	m_PA_AttackNum;
	/// <summary>
	/// Starts explicitly at ChipSlot.None rather than the enum's zero value.
	/// </summary>
	private Definition.Item.ChipSlot m_ActiveSpAttackSlot	= Definition.Item.ChipSlot.None;		// どちらのスロットから発生しているか.
	
	/// <summary>
	/// One attack ID per BattleUtility.ePcAtkChrIdType value, sized by its Num member and
	/// zero-filled. m_OldDmgID below has the same length.
	/// </summary>
	private uint[] m_AtkID			= new uint[(int)BattleUtility.ePcAtkChrIdType.Num];		// 1度のアタック内のアタックID		アサルト、バレットの固有処理用.
	private	uint[] m_OldDmgID		= new uint[(int)BattleUtility.ePcAtkChrIdType.Num];
	/// <summary>
	/// -1 lies below every valid array index, so it cannot be mistaken for a stored position.
	/// </summary>
	private	int m_OldDmgIdx = -1;
	
	/// <summary>
	/// One counter per friend, FRIEND_NUM entries, all starting at 0.
	/// </summary>
	private int[] m_FriendCallCnt	= new int[BattleUtility.FRIEND_NUM];

	private float m_GuardTime;

	private float m_FrameToWakeUp;
	private float m_WaitFrameToRecoverPP;
	private float m_RecoveryIntervalCP;

	private int m_ActivateFriendIndex;

	private Definition.Item.ChipSlot	m_ChipSlot = Definition.Item.ChipSlot.None;

	private int m_FriendAttackStep;
	private float m_FriendTechniqueHitTimer;

	/// <summary>
	/// Starts as ActID.Idle, the zero value.
	/// </summary>
	private ActID m_ReqAttackActionID;
	private Definition.FunctionID m_LastFunctionID;
	private Definition.SpAttackID m_LastSpAttackID;

	private Definition.MagicAttribute				m_BeforeEffectiveAttribute;	// 直前のアタック属性(モード変更時に使用)
	private bool m_bFriendAttackMode;
	private bool m_bFriendAttackAppearEnd;
	private float m_bFriendAttackAppearTimer;

	/// <summary>
	/// No initializer, so it is null until assigned. m_ItemWeaponAbnormalIdCount below starts at 0.
	/// </summary>
	private int[] m_ItemWeaponAbnormalID;
	private int m_ItemWeaponAbnormalIdCount;
	
	// 飛翔オブジェクトが当たった敵のキャラID. 
	private BattleUtility.eAtkChrID[]	m_FlyingAtkHitEnemyAtkChrID = new BattleUtility.eAtkChrID[(int)Constant.MAX_ENEMY_LIVE];
	/// <summary>
	/// Starts at 0 beside m_FlyingAtkHitEnemyAtkChrID, whose capacity is Constant.MAX_ENEMY_LIVE.
	/// </summary>
	private int m_FlyingAtkHitEnemyAtkChrIDCount = 0;
	// 当たった遠距離攻撃の元凶.
	private int FlyingAtkHitStartingEnemyID = Constant.AI_INVALID_THINK_TARGET;

	private bool		m_bInvincible;		// 無敵
	private bool		m_bInvincibleDebug;	// デバッグ無敵.
	private float		m_InvincibleTime;	// 復活・起き上がりからの無敵時間.
	
	private bool m_bNPC;
	
	private bool m_bPlayerNotDie;
	private bool m_bEnemyNotDie;
	
	private bool m_bRandomDamage;
	
	private BattleUtility.AttributeStatusManager.eOwnerType		m_OwnerType;
	private BattleUtility.eAttributeState							m_AttrState;

	private bool						m_bGiveAbnormal;
	private bool						m_bExclusion;
	private bool						m_bTapAttack;
	private bool						m_bTapTgtChangeL;
	private bool						m_bTapTgtChangeR;
	private bool						m_bTapChip;			// チップアクション呼び出しOK.

	/// <summary>
	/// Both avoid IDs start as ActID.Idle, the zero value.
	/// </summary>
	private ActID m_WillAvoidID;
	private ActID m_WillAvoidIDBackup;

	private int	m_SuperArmor;
	private int m_NowSuperArmor;
	private float m_SuperArmorTimer;

	private bool						m_bForcePhysicsMove;

	private bool m_bEnableAvoid;
	private bool m_bConsumeCP;
	private bool m_bBootTriggerEvent;
	private bool m_bWeaponVisibleEvent;

	private bool m_bGrounded;

	private bool m_bCancelToAttack;
	private bool m_bJump;
	private bool m_bInAttackFrame =false;

	private bool m_prevPlayerPaused = false;

	private bool m_bJustAttack = false;
	private bool m_bEnableChipJustAttack = false;
	
	private bool m_bReqMonomate = false;

	private bool m_bEquippedWeaponType;

	private bool m_bSuperArmor;
	private bool m_bDisableGravity;

	// ツインダガーPA1:ツインダイバーアタック.
	private bool						m_bTwinDaggerPA01MoveBegin = false;
	private bool						m_bTwinDaggerPA01MoveActive = false;
	private bool						m_bTwinDaggerPA01MoveAttack = false;

	// ターゲットホールド系トグルスイッチのトリガ.
	private bool		m_bTargetHoldTriggerFlag;
	// トリガフラグの切り替わりが発生したか 
	private bool m_bTargetHoldTriggerFlagChange;
	private bool		m_bResetChangeTargetHoldTriggerFlag;
	
	private bool m_bWiredLancePA05StartHoldAnim;
	// ターゲットホールド.
	private bool		m_bTargetHold;
	// QTE開始.
	private bool m_bEnableQTE;
	private bool m_bEnableQTEDamage;
	// ダメージ処理を行うかどうか 
	private bool m_bDisableDamageProcess;
	
	private bool	m_bHit;
	private bool	m_bDamage;
	private bool	m_bAvoidFirstFrame;
	private bool	m_bHold = false;
	private bool	m_bFlick = false;
	
	private bool	m_bActiveMegibarse;
	
	/// <summary>
	/// No initializer, so it is null until an array is assigned.
	/// </summary>
	private float[] m_FrameAfterTapArray;
	
	// エリア系敵アクション
	private eAareaEnemyActionType	m_AareaEnemyActionType;
	private float					m_AareaEnemyActionRadius;
	
	// NPCの最初の技の種類
	private ActID	m_NpcFirstActID;
	
	// NPCの回復量.
	private int m_NpcCureValue = 0;
		
	// 爆撃人のショットアニメ格納用 
	private PlayerAnim.Anim m_ExplosionShotAnimArg;

	/// <summary>
	/// The outer size is (int)BattleUtility.ePcAtkChrIdType.Num with exactly three rows listed. C#
	/// rejects an array initializer whose element count differs from the stated size, so this
	/// compiles only while Num is 3. Adding a type means adding a row. Each row holds
	/// PrevPlayerAtkIdTableLength zeros.
	/// </summary>
	private uint[][] m_PrevPlayerAtkIdTable = new uint[(int)BattleUtility.ePcAtkChrIdType.Num][] {
	        new uint[BattleUtility.PrevPlayerAtkIdTableLength],
	        new uint[BattleUtility.PrevPlayerAtkIdTableLength],
	        new uint[BattleUtility.PrevPlayerAtkIdTableLength],
	    };

	/// <summary>
	/// Created when the instance is built, so it exists before any method runs.
	/// </summary>
	private BattleUtility.AttributeStatusManager m_AttributeStatus = new BattleUtility.AttributeStatusManager();

	// サポートアタック状態管理.
	private SupportStateManager	m_SupportStateManager;

	/// <summary>
	/// Four entries, sized by eAvoidType.eNum, all starting as ActID.Idle.
	/// </summary>
	private ActID[] m_AvoidType = new ActID[(int)eAvoidType.eNum];
	private bool m_bInAttackMotionAdditionalMove;
	private float m_fInAttackMotionTotalMoveDistance;

	/// <summary>
	/// Public, with no initializer, so it is null until assigned.
	/// </summary>
	public float[] m_fRifleDampedTable;
	public float m_fRifleDampedMinimum;
	
	#region Getter/Setter
	private bool IsGuard { get; set; }
	private bool IsCounter { get; set; }

	private bool IsModeShift { get; set; }
	
	public int HoldEnemyIndex { get; set; }
	/// <summary>
	/// These m_b-prefixed members are private auto-properties, not fields. Each has a hidden
	/// backing field that starts false.
	/// </summary>
	private bool m_bEnableCharge { get; set; }
	private bool m_bIsCharge { get; set; }
	private bool m_bChargeAttack { get; set; }
	private bool m_bIsSpecialActionComboAttack { get; set; }
	private bool m_bDeadTargetChange { get; set; }
	private bool m_bIsInChargeMotion { get; set; }
	
	private bool		m_bSymbolAttackStart { get; set; }
	
	public void ResetTarget()
	{
	}
	
	public void SetTargetTransform(Transform tr)
	{
	}
	
	public void SetHitFlag(bool _hit)
	{
	}
	public void SetDamageFlag(bool _damage)
	{
	}
	public void SetExplosionShotAnimArg(PlayerAnim.Anim anim)
	{
	}
	public void ResetExplosionShotAnimArg()
	{
	}
	public void SetActiveMegibarse(bool flag)
	{
	}
	
	public void ResetInvincibleTime()
	{
	}
	
	public void    ChangemInvincibleDebugMode()
	{
	}

	public void    ChangeRandomDamageMode()
	{
	}
	
	/// <summary>
	/// The parameterless overload and the one taking an explicit _enable share a name.
	/// ChangeEnemyNotDieMode has the same pair.
	/// </summary>
	public void    ChangePlayerNotDieMode()
	{
	}
	
	public void    ChangePlayerNotDieMode(bool _enable)
	{
	}
	
	public void    ChangeEnemyNotDieMode()
	{
	}
	
	public void    ChangeEnemyNotDieMode(bool _enable)
	{
	}
	
	public void EnableGiveAbnormal()
	{
	}
	
	public void DisableGiveAbnormal()
	{
	}
	
	/// <summary>
	/// A set-only property: it can be assigned, but reading IsFriendAttackMode does not compile.
	/// </summary>
	public bool	IsFriendAttackMode
	{	    set {
	}
	}
	
	/// <summary>
	/// _previousFlag is optional and defaults to false. ChangeAttrState has the same default.
	/// </summary>
	public void ChangeOwnerType(bool _previousFlag = false)
	{
	}

	public void ChangeAttrState(bool _previousFlag = false)
	{
	}
	
	public void AddNpcCureValue(int val)
	{
	}
		
	// アニメ情報を立てる
	public void	SetPlayerAnim(PlayerAnim.Anim _anim)
	{
	}
	
	
	// カットイン定数保持
	private void SetRequestCutInCamAct(BattleCutInCam.eCamAct act)
	{
	}
	
	#endregion	// Getter/Setter
	
	
	#region Friend Attack
	private void InitFlyingAtkHitEnemyAtkChrID()
	{
	}
	
	private void RemoveLastFlyingAtkHitEnemyAtkChrID()
	{
	}
	
	public void ResetFlyingAtkHitEnemyAtkChrID()
	{
	}
	
	public void AddFlyingAtkHitEnemyAtkChrID(BattleUtility.eAtkChrID id)
	{
	}
	
	public void ResetFlyingAtkHitStartingEnemyID()
	{
	}
	
	public void SetFlyingAtkHitStartingEnemyID(EnemyActBase _enemy)
	{
	}
	
	#endregion	// Friend Attack
	
	#region QTE
	
	public void OnBeginQTE()
	{
	}
	
	public void OnEndQTE(bool isSuccess)
	{
	}
	
	private void OnFinishQTEDamage ()
	{
	}
	
	public void CancelQTE()
	{
	}
	
	#endregion	// QTE

	public void SetDisableDamageProcess(bool flag)
	{
	}

	#region Target Hold
	private void SetTargetHoldTriggerFlag(bool flag)
	{
	}
	private void ResetTargetHoldTriggerFlagChange()
	{
	}
	private void StartAareaEnemyAction(eAareaEnemyActionType type, Vector3 position, float radius)
	{
	}
	private void EndAareaEnemyAction()
	{
	}
	#endregion Target Hold

	private void OnWorldPausedEnd()
		{
	}

	#region Checker

	#endregion	// Checker

	#region Attribute
	
	public void UpdateStatusAttr()
	{
	}
	
	public void UpdateStatusAttrColor()
	{
	}

	
	public void SetupObstructionState(AttrResult arg)
	{
	}
	public void SetupStatusAttr(AttrResult arg)
	{
	}
	
	#endregion	// Attribute

	// 初期化処理.
	public void	Setup(bool bNPC)
	{
	}
	
	// プレーヤーのみ装備から初期化する 
	private void InitItemWeaponAbnormalID(bool bNPC)
	{
	}
	
	private void SetItemWeaponAbnormalID(int idx, int id)
	{
	}

	public void	ResetAbnormalStatus()
	{
	}
	
	public void ResetAttributeStatus()
	{
	}
	
	private void ResetSupportStateParamEffectAll()
	{
	}
	
	public void SetSupportState(AtkSupportState state, bool bCharge)
	{
	}
	
	// 指定ステータスをリセットする 
	private void ResetSupportStateParamEffect(AtkSupportState state)
	{
	}
	
	private void UpdateSupportState()
	{
	}
		

	// プレイヤーの状態リセット.
	public void ResetPlayerState(bool _resultMode)
	{
	}

	#region Getter/Setter
	public void	Enable(bool bEnable)
	{
	}
	#endregion	// Getter/Setter
	
	public void	PlayerEffectKill()
	{
	}
	
	public void PlayerTechniqueEffectKill()
	{
	}
	
	private void particleEffectKill()
	{
	}
	
	public void SetupBattleChallenge()
	{
	}
	
	public void	SetupPlayerPosition()
	{
	}

	public void SetPause()
	{
	}

	protected void CancelInAttackMotionMove()
	{
	}
	
	#region System(MonoBehaviour)
	private void Start()
	{
	}
	
	/// <summary>
	/// Public, and the class is not a MonoBehaviour, so it runs only when called by the holder each
	/// frame.
	/// </summary>
	public void Update()
	{
	}
	
	/// <summary>
	/// Public like Update; Unity does not call it on this class.
	/// </summary>
	public void LateUpdate()
	{
	}
	#endregion	// System(MonoBehaviour)
	
	private void	InitPrevPlayerAtkId(uint startAtkId, BattleUtility.ePcAtkChrIdType type)
	{
	}
	
	// アタック履歴更新.
	private	void	SetPrevPlayerAtkId(int index, uint atkId, BattleUtility.ePcAtkChrIdType type)
	{
	}
	
	
	#region Input
	private void InitAvoidType()
	{
	}
	
	public void	ResetAvoidType()
	{
	}
	
	public void SwapAvoidType()
	{
	}
	
	// 左右フリック時の好きな回避操作がある場合のみの入力判定.
	private void JudgeInputTouch()
	{
	}
	
	public void	ResetFirendAttack()
	{
	}

	public void RequestTapTgtChangeLIcon()
	{
	}
	
	public void RequestTapTgtChangeRIcon()
	{
	}
	
	public void RequestTapChipIcon(Definition.Item.ChipSlot chipSlot)
	{
	}
	
	public void RequestButtonTrg()
	{
	}
	
	public void RequestDelayTrg()
	{
	}
	
	
	public void RequestFlick(UIFlick.FlickDirectID dir, float _distance)
	{
	}
	#endregion	// Input
	
	private void SetInvincible()
	{
	}

	private void ClearTap()
	{
	}

	private void MakeInputData(Definition.Item.ChipSlot _slot)
	{
	}
	
	// エリア系アクション関数.
	private void AreaEnemyAction(eAareaEnemyActionType actionType, Vector3 position, float radius)
	{
	}
	
	private void AreaEnemyAction(eAareaEnemyActionType actionType, Vector3 position, float radius, EnemyActBase enemy)
	{
	}


	#region State
	private void SearchEnemy()
	{
	}

	public void SearchEnemy(bool isReset)
	{
	}
	
	private void IdleMain()
	{
	}
	
	private void MoveMain()
	{
	}
	
	private void AvoidMain()
	{
	}
	
	private	void DamageMain()
	{
	}
	
	private void BlowBackMain()
	{
	}
	
	private void DownMain()
	{
	}
	
	private void GuardMain()
	{
	}
	
	private void JumpMain()
	{
	}
	
	private void ShockMain()
	{
	}
	
	private void HoldMain()
	{
	}
	
	private void QTEEscapeMain()
	{
	}
	
	private void AttackMain()
	{
	}


	#endregion	// State

	
	#region Weapon
	public	void	InitActBattleWeapon()
	{
	}
	
	public void KillChargeEffect()
	{
	}
	#endregion	// Weapon
	
	
	#region PhotonArts
	private void Start_PhotonArts(Definition.SpAttackID spAtkID)
	{
	}
	
	private void PhotonArtsMain()
	{
	}
	
	private void UpdateWeaponMode(ActID actID)
	{
	}
	
	private void UpdatePhotonArts()
	{
	}
	#endregion	// PhotonArts
	
	#region Technique
	
	
	private void TechniqueMain()
	{
	}
	#endregion	// Technique
	
	#region SpecialAction
	private void SpecialActionMain()
	{
	}
	#endregion	// SpecialAction
	

	#region ChipAbility
	#region ChipTechnique
	
	#endregion	// ChipTechnique
	
	#region ChipPhotonArts
	#endregion	// ChipPhotonArts
	

	#region ChipSpecialAction
	#endregion	// ChipSpecialAction
	
	#region ChipAction
	#endregion	// ChipAction
	
	private void ChipMain()
	{
	}
	#endregion	// ChipAbility
	
	// ガンスラッシュ用 
	public void ForceChangeWeaponMode()
	{
	}

	/// <summary>
	/// The single-argument overload sits beside one that also takes isJustAttack.
	/// </summary>
	private void SetNextAction(ActID actID)
	{
	}

	private void SetNextAction(ActID actID, bool isJustAttack)
	{
	}

	private void OnChangeAct(ActID prevId, ActID nextId)
	{
	}
	
	
	#region Attack/Avoid

	private void SetNextCombo(ActID actID)
	{
	}
	
	private void IncrementAtkID()
	{
	}
	
	private void IncrementAtkID(BattleUtility.ePcAtkChrIdType type)
	{
	}
	#endregion	// Attack/Avoid
	
	// フレンド技のアクション.
	private void ChipAction(Definition.Item.ChipSlot _slot)
	{
	}

	#region Move
	private void ResetHoldTransform()
	{
	}
	
	private void UpdateHoldTransform()
	{
	}
	
	private void SetHoldTransform(Vector3 position, Quaternion rotation)
	{
	}
	
	private void UpdateTransform()
	{
	}
	
	// 次のアクションに合わせて初期化を変更する 
	private void ResetNpcPosition(ActID nextActID, Definition.SpAttackID nextSpAtkID, int comboCnt)
	{
	}
	
	// 通常移動処理.
	private void UpdateNormalTransform()
	{
	}
	
	// プレーヤー回転処理.
	private void UpdatePlayerRotation()
	{
	}
	#endregion	// Move
	
	#endregion	// Method

	#region DamageInfo
	/// <summary>
	/// SetupBeforeDamage has four overloads, each adding to the last. This one has no damage type,
	/// the next adds eDamageType, the third adds hitWaitFrame, and the fourth adds an impulse
	/// vector before hitWaitFrame. _slot is the final parameter in every one.
	/// </summary>
	private void SetupBeforeDamage(BattleUtility.ePcAtkChrIdType pcAtkIdType,
	                                                 Definition.SpAttackID spAtkID,
	                                                 Vector3 attackerPos,
	                                                 BattleUtility.eHitmarkType hitType, BattleUtility.eAttackType atkType, Definition.MagicAttribute atkAttr,
	                                                 bool isJustAtk, float SpAtkPowerCoeff,
	                                                 Definition.FunctionID functionID,
	                                                 Definition.Item.ChipSlot _slot)
	{
	}

	private void SetupBeforeDamage(BattleUtility.ePcAtkChrIdType pcAtkIdType,
	                                         Definition.SpAttackID spAtkID,
	                                         Vector3 attackerPos,
	                                         BattleUtility.eHitmarkType hitType, BattleUtility.eAttackType atkType, Definition.MagicAttribute atkAttr,
	                                         bool isJustAtk, float SpAtkPowerCoeff,
	                                         Definition.FunctionID functionID, BattleUtility.eDamageType type,
	                                         Definition.Item.ChipSlot _slot)
	{
	}


	/// <summary>
	/// Adds hitWaitFrame after the damage type.
	/// </summary>
	private void SetupBeforeDamage(BattleUtility.ePcAtkChrIdType pcAtkIdType,
	                                         Definition.SpAttackID spAtkID,
	                                         Vector3 attackerPos,
	                                         BattleUtility.eHitmarkType hitType, BattleUtility.eAttackType atkType, Definition.MagicAttribute atkAttr,
	                                         bool isJustAtk, float SpAtkPowerCoeff,
	                                         Definition.FunctionID functionID, BattleUtility.eDamageType type,
	                                         float hitWaitFrame,
	                                         Definition.Item.ChipSlot _slot)
	{
	}


	/// <summary>
	/// The longest form: vImpulse comes before hitWaitFrame, then _slot.
	/// </summary>
	private void SetupBeforeDamage(BattleUtility.ePcAtkChrIdType pcAtkIdType,
	                                         Definition.SpAttackID spAtkID,
	                                         Vector3 attackerPos,
	                                         BattleUtility.eHitmarkType hitType, BattleUtility.eAttackType atkType, Definition.MagicAttribute atkAttr,
	                                         bool isJustAtk, float SpAtkPowerCoeff,
	                                         Definition.FunctionID functionID, BattleUtility.eDamageType type,
	                                         Vector3 vImpulse, float hitWaitFrame,
	                                         Definition.Item.ChipSlot _slot)
	{
	}
	
	/// <summary>
	/// The same call as the next overload, without returning the DamageResult.
	/// </summary>
	public void AttackCalc(AttackerParam atkParam, EnemyActBase enemy, AttackType attType, bool bJustAttack, bool bChargeCompletion, float knockBack)
	{
	}
	
	public void AttackCalc(AttackerParam atkParam, EnemyActBase enemy, AttackType attType, bool bJustAttack, bool bChargeCompletion, float knockBack, out DamageResult dmgResult)
	{
		// C# requires every out parameter to be assigned before the method returns.
		// default(DamageResult) meets that, so callers receive the type's default value.
		dmgResult = default(DamageResult);
	}
	#endregion	// DamageInfo
	
	// エリアテクニック.
	public class AreaTechnique
	{
		private float m_Radius;
		private float m_AvailableTime;
		private float m_AtkDelayTime;
		private float m_PrevAtkTime;
		private Definition.Item.ChipSlot m_ChipSlot;
		private Definition.SpAttackID m_SpAtkID;
		private Definition.FunctionID m_Function;
		private int m_EffectID;
		private bool m_bCharge;
		private PlayerSkillSE.BaseSE m_SklSE;
		private int m_SklLoopSEID;
		/// <summary>
		/// The current attack count and its maximum, paired with the attackCount parameter of
		/// Activate.
		/// </summary>
		private int m_AttackCount;
		private int m_AttackCountMax;
		/// <summary>
		/// Holds a CollisionChkDelegate, the callback type that Activate accepts as
		/// collisionChkTiming.
		/// </summary>
		private CollisionChkDelegate m_CollisionChkTiming;
		private bool m_bJustAttack;
		/// <summary>
		/// The owning PlayerActBattle, of the same type as the ownerActBattle parameter of Activate
		/// and ActivateChipAbility.
		/// </summary>
		private PlayerActBattle m_OwnerActBattle;
		private float m_CollisionAngle;
		private float m_CollisionHeight;
		private PlayerAnim.Anim m_ShotAnim;
		private uint m_AtkID;
		private float m_SeRepeatSec;
		private BattleUtility.eAtkChrID m_TargetEnemyAtkCharId;

		/// <summary>
		/// The callback receives the AreaTechnique itself, so one method can serve every pooled
		/// instance.
		/// </summary>
		public delegate void CollisionChkDelegate(AreaTechnique teq);

		// 攻撃ターゲットが死んだときの位置座標t設定先 
		public enum eTargetCollisionPoint
		{
			/// <summary>
			/// Position is 0 and is the default for a field of this enum. TargetCursor is 1.
			/// </summary>
			Position = 0,					// アクションリストで指定された位置座標
			TargetCursor,					// ターゲットに設定されている敵の位置座標.
		}

		public void DestroyThis()
		{
		}

		public void SetAtkID(uint val)
		{
		}

		public void updateAttackCount()
		{
		}

		public void onCollisionChkGimegido()
		{
		}

		private void ActivateTechnique(Vector3 pos, Quaternion rotation, Transform targetTrans)
		{
		}

		/// <summary>
		/// The shorter Activate overload, without the leading uint atkId that the next overload
		/// takes.
		/// </summary>
		public void Activate(Vector3 pos, Quaternion rotation, PlayerActBattle ownerActBattle, Transform targetTrans, float radius, float time, int attackCount, float atkDelayTime, Definition.FunctionID functionID, Definition.SpAttackID spAtkID, bool bCharge, PlayerSkillSE.BaseSE sklSE, CollisionChkDelegate collisionChkTiming, bool bNPC, bool bJustAttack, Definition.Item.ChipSlot _slot)
		{
		}

		/// <summary>
		/// Identical to the previous overload except for the leading atkId. Here the function
		/// parameter is named function instead of functionID.
		/// </summary>
		public void Activate(uint atkId, Vector3 pos, Quaternion rotation, PlayerActBattle ownerActBattle, Transform targetTrans, float radius, float time, int attackCount, float atkDelayTime, Definition.FunctionID function, Definition.SpAttackID spAtkID, bool bCharge, PlayerSkillSE.BaseSE sklSE, CollisionChkDelegate collisionChkTiming, bool bNPC, bool bJustAttack, Definition.Item.ChipSlot _slot)
		{
		}

		/// <summary>
		/// Takes the owning PlayerActBattle explicitly. The outer ActivateChipAbility has the same
		/// first two parameters and no owner parameter.
		/// </summary>
		public void ActivateChipAbility(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, PlayerActBattle ownerActBattle)
		{
		}

		private void ActivateAttack()
		{
		}

		private void DeactivateAttack(bool isForce)
		{
		}

		public void NoteOnHitSE()
		{
		}

		private void DeactivateTechnique(bool isForce)
		{
		}

		public void Deactivate(bool isForce)
		{
		}

		public void Update()
		{
		}

		public void CollisionDetection(EnemyActBase enemy, AttackerParam atkParam, eTargetCollisionPoint collisionPoint)
		{
		}
	}

	// 飛翔オブジェクト.
	public class FlyingObjectHandler
	{
		/// <summary>
		/// A limit length of 30, the same as HOMING_DISTANCE_FAR below.
		/// </summary>
		private const float LIMITATION_LENGTH = 30f;
		private const float RETURN_LENGTH = 10f;
		/// <summary>
		/// A turn value of 120, larger than any projectile turn value in the outer class, where the
		/// largest is 60.
		/// </summary>
		private const float RETURN_ROT_RADIAN = 120f;
		/// <summary>
		/// The three homing distances rise in steps of 10 (10, 20, 30). The far one equals
		/// LIMITATION_LENGTH.
		/// </summary>
		private const float HOMING_DISTANCE_NEAR = 10f;
		private const float HOMING_DISTANCE_MIDDLE = 20f;
		private const float HOMING_DISTANCE_FAR = 30f;

		/// <summary>
		/// Two states, eHoming (0) and eReturn (1). m_MoveState is a plain int.
		/// </summary>
		private enum eMoveHomingReturnState
		{
			eHoming = 0,
			eReturn,
		}

		/// <summary>
		/// Six move types. eHoming (0) is the default, and the last three carry the distance
		/// variants.
		/// </summary>
		public enum eMoveType
		{
			eHoming = 0,
			ePhysicsFall,
			eHomingReturn,
			eHomingDistanceNear,
			eHomingDistanceMiddle,
			eHomingDistanceFar,
		}

		private AttackerParam m_AtkParam;
		private GameObject m_Locator;
		private Transform m_Transform;
		private float m_Radius;
		private float m_MoveSpeed;
		private float m_MaxRotRadianParSec;
		private Definition.SpAttackID m_SpAtkID;
		private int m_EffectID;
		private EntityEffect m_EntityEffect;
		private float m_SumLegth;
		private float m_LimitLegth;
		private bool m_bActive;
		private bool m_bHitTechnique;
		private bool m_bCharge;
		private PlayerSkillSE.BaseSE m_SklSE;
		private int m_SklOneShotSEID;
		private int m_SklLoopSEID;
		private int m_SklLunchSEID;
		private int m_RegisteredEnemyIdx;
		private FlyingWeaponHandler m_FlyingWH;
		private PlayerActBattle m_OwnerActBattle;
		private bool m_bJustAttack;
		private ActID m_ActID;
		private bool m_bHitAllEnemy;
		private int m_ChainCount;
		private BattleUtility.eAtkChrID m_CollisionTargetEnemyId;
		private PlayerAnim.Anim m_ShotAnim;
		private Definition.Item.ChipSlot m_ChipSlot;
		private int m_RegistIndex;
		private eMoveType m_MoveType;
		private int m_MoveState;
		private float m_TargetOffset;

		/// <summary>
		/// Construction requires a parent Transform, so handlers are built by passing one in.
		/// </summary>
		public FlyingObjectHandler(Transform parentTr)
		{
		}

		public void DestroyThis()
		{
		}

		/// <summary>
		/// registIndex is optional and defaults to 0. _slot comes just before it.
		/// </summary>
		public void Activate(Vector3 pos, Quaternion rot, float radius, float speed, float maxRotRadianParSec, int registeredEnemyIdx, int chainCount, Definition.SpAttackID spAtkID, bool bCharge, eMoveType moveType, AttackerParam atkParam, PlayerSkillSE.BaseSE sklSE, FlyingWeaponHandler flyingWH, PlayerActBattle ownerActBattle, bool bJustAttack, Definition.Item.ChipSlot _slot, int registIndex = 0)
		{
		}

		/// <summary>
		/// A short overload taking only position, rotation, SpAttackID and the FlyingWeaponHandler.
		/// </summary>
		public void Activate(Vector3 pos, Quaternion rot, Definition.SpAttackID spAtkID, FlyingWeaponHandler flyingWH)
		{
		}

		private void ActivateFlyingWH()
		{
		}

		private void ActivateSpAtk(Definition.SpAttackID spAtkID)
		{
		}

		public void Deactivate(bool isForce)
		{
		}

		private void DeactivateFlyingWH(bool isForce)
		{
		}

		private void DeactivateSpAtk(Definition.SpAttackID spAtkID, bool isForce)
		{
		}

		public void UpdateRotation()
		{
		}

		public void UpdateReturnRotation(float maxRotRadianParSec)
		{
		}

		public void UpdateGravityRotation()
		{
		}

		private void OnFlyingFinish(bool isHit)
		{
		}

		private void OnFlyingFinishFlyingWH(bool isHit)
		{
		}

		private void OnFlyingFinishSpAtk(Definition.SpAttackID spAtkID, bool isHit)
		{
		}

		private void UpdateMove()
		{
		}

		public void Update()
		{
		}
	}
	
	#region Action
	private void ActivateChipMotionEffect()
	{
	}
	
	private void ClearTargetHold()
	{
	}
	
	// 射撃物のデアクティベイト
	/// <param name="bForceEnd">強制デアクティベートの場合はtrue</param>
	private void SpAttackEnd(bool bForceEnd = false)
	{
	}

	/// 射撃物処理へのメッセージング関数
	/// <param name="msg">射撃物処理に渡すメッセージの列挙子</param>
	private void SendFlyingWeaponMessage(FlyingWeaponMsg msg)
	{
	}
	
	/// すべての射撃物をデアクティベートする
	private void DeactiveAllFlyingWeaponHandler()
	{
	}
	#endregion	// Action
	
	#region Delegate
	private void onDamageToEnemy(DamageResult dmgResult, EnemyActBase enemy, AttackType attType, bool isFriend, bool isJustAttack, bool isCharge, AttackerParam atkParam)
	{
	}
	
	public void onDamageBomToEnemy(EnemyActBase enemy, BattleUtility.eAttackType attackType, Definition.MagicAttribute attr, Definition.TergetID target, float attributeValue)
	{
	}
	
	private void DamageBom(EnemyActBase enemy, float range)
	{
	}
	
	// 反射ダメージに当たったときの処理.
	public void onDamageReflectionToEnemy()
	{
	}
	
	/// <summary>
	/// ダメージ判定.
	/// </summary>
	public void Damage(out DamageResult dmgResult, AttackerParam atkParam, string raceName)
	{
		// The out parameter must be set before return. default(DamageResult) fills it with the
		// type's default.
		dmgResult = default(DamageResult);
	}
	
	private void RecordNoDamageCase (int _caseNumber)
	{
	}
	
	/// <summary>
	/// ガード効果音を鳴らす関数.
	/// </summary>
	private void PlayGardSe(BattleUtility.eDamageResultType type)
	{
	}
	
	/// <summary>
	/// アニメ終了通知.
	/// </summary>
	/// <param name="evID">アニメイベント依頼.</param>
	public void	Notify(AnimEventNotifier.eID evID, AnimationEvent animEv)
	{
	}

	/// 復活時の無敵時間設定処理 
	public void SetReviveInvincibleTime()
	{
	}
	/// DOWN時の無敵時間設定処理
	private void SetInvincibleTime(float _timer)
	{
	}

	public void SetSuperArmor(float val)
	{
	}

	public void SetDamageSuperArmor(int damage)
	{
	}

	/// プレイヤー復活依頼
	public	void	Revive()
	{
	}
	
	#endregion	// Delegate
	

	/// <summary>
	/// フレンドアタック出現
	/// </summary>
	public void FriendAttackAppear()
	{
	}
	
	#region Debug
	protected void DebugAttackRangeCircleDraw(Vector3 pos, float range)
	{
	}
	
	protected void DebugRangeCircleDraw(Vector3 pos, float range, Color color)
	{
	}
	#endregion	// Debug
	
	// 最大HPの変更
	public void SetHPLimit ( int hp )
	{
	}

	// 最大HP追加
	public void AddHPLimit(int hp)
	{
	}

	// 最大CPの変更
	public void SetCPLimit ( int cp )
	{
	}

	// 最大CP追加
	public void AddCPLimit(int cp)
	{
	}

#endregion	// Methods
	
	// バレットボウのボウガン時専用.
	private void AssaultRifleGunAttack(Definition.SpAttackID spAtkID, AttackType atkType, float spAttackMagnification, Definition.Item.ChipSlot _slot)
	{
	}
	private void AttackMain_AssaultRifle()
	{
	}
	private void PhotonArtsMain_AssaultRifle(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_AssaultRifle(Definition.SpAttackID spAtkID)
	{
	}
	
	// バレットボウ専用.
	private void ShootNormalArrow()
	{
	}
	
	private void ShootTorrentialArrow(int index)
	{
	}

	public void KillTorrentialArrow()
	{
	}

	private void AttackMain_BulletBow()
	{
	}
	private void Init_PhotonArts_BulletBow()
	{
	}
	private void Start_PhotonArts_BulletBow(Definition.SpAttackID spAtkID, Definition.Item.ChipSlot _slot)
	{
	}
	private void PhotonArtsMain_BulletBow(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts1Update_BulletBow(Definition.SpAttackID spAtkID)
	{
	}
	private void UpdatePhotonArts_BulletBow()
	{
	}
	public void PhotonArts_BulletBow_Kill()
	{
	}
	public void PhotonArts_BulletBow_Kill(int index)
	{
	}
	private void PhotonArts1_AttackCollisonCalc_BulletBow(EnemyActBase enemy, Vector3 pos, int index)
	{
	}
	
	private void PhotonArts2Update_BulletBow(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts2_AttackCollisonCalc_BulletBow(EnemyActBase enemy, Vector3 impactAttackPoint, float impactAttackRange)
	{
	}
	private void SpecialActionMain_BulletBow(Definition.SpAttackID spAtkID)
	{
	}
	private void InitActBattleWeapon_BulletBow()
	{
	}
	private void GenerateChargingEffect()
	{
	}
	private void GenerateChargeEndEffect()
	{
	}
	private void UpdateChargeEffect_BulletBow()
	{
	}
	private void KillChargeEffect_BulletBow()
	{
	}
	
	private void KillChargingEffect_BulletBow()
	{
	}

	private void KillChargeEndEffect_BulletBow()
	{
	}

	#region DoubleSaver
	private void DoubleSaverAttackCollisionCalc(Definition.SpAttackID spAtkID, AttackType atkType, float distance, float spAttackMagnification)
	{
	}
	#endregion	// DoubleSaver
	
	private void AttackMain_DoubleSaver()
	{
	}

	private void PhotonArtsMain_DoubleSaver(Definition.SpAttackID spAtkID)
	{
	}
	
	private void SpecialActionMain_DoubleSaver(Definition.SpAttackID spAtkID)
	{
	}
	private void InitActBattleWeapon_DualBlade()
	{
	}
	private void Start_PhotonArts_DualBlade()
	{
	}
	private void AttackMain_DualBlade()
	{
	}
	private void PhotonArtsMain_DualBlade(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts4Update_DualBlade(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_DualBlade(Definition.SpAttackID spAtkID)
	{
	}
	private void AttackMain_GunSlash()
	{
	}
	private void PhotonArtsMain_GunSlash(Definition.SpAttackID spAtkID)
	{
		
	}
	private void SpecialActionMain_GunSlash(Definition.SpAttackID spAtkID)
	{
	}
	
	
	#region WeaponMode
	private void UpdateWeaponMode_GunSlash(ActID actID, Definition.SpAttackID spAtkID)
	{
	}
	
	private void SpecialAction_ModeShift_Update_GunSlash(Definition.SpAttackID spAtkID)
	{
	}
	
	private void GunSlash_PA06_GunModeStart()
	{
	}
	
	private void GunSlash_PA06_GunModeEnd()
	{
	}
	#endregion	// WeaponMode

	#region JetBoots
	private void JetBootsPA2AttackCollisionCalc(Definition.SpAttackID spAtkID, float distance, float radian)
	{
	}
	
	private void JetBootsPA2HitAttackCollisionCalc(Definition.SpAttackID spAtkID, float distance, float radian)
	{
	}
	#endregion	// JetBoots
	
	private void AttackMain_JetBoots()
	{
	}
	private void InitActBattleWeapon_JetBoots()
	{
	}
	private void PhotonArtsMain_JetBoots(Definition.SpAttackID spAtkID)
	{
	}
	
	// フォトンアーツのジャストアタックで中断した場合の処理.
	public void FinishPhotonArts_JetBoots()
	{
	}
		
	private void SpecialActionMain_JetBoots(Definition.SpAttackID spAtkID)
	{
	}
	
	private void PhotonArtsMain_JetBoots_PA02(Definition.SpAttackID spAtkID)
	{
	}
	
	private void LOCAL_TRACE(string _text)
	{
	}
	private void LOCAL_TRACE_W(string _text)
	{
	}
	private void AttackMain_Katana()
	{
	}
	private void PhotonArtsMain_Katana(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts1Update_Katana(Definition.SpAttackID spAtkID)
	{
	}
	public void FinishPhotonArts_Katana()
	{
	}
	private void PhotonArts1_AttackCollisonCalc_Katana(EnemyActBase enemy, Transform transform)
	{
	}
	private void PhotonArts2Update_Katana(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts2_AttackCollisonCalc_Katana(EnemyActBase enemy, Vector3 impactAttackPoint, float impactAttackRange)
	{
	}
	private void SpecialActionMain_Katana(Definition.SpAttackID spAtkID)
	{
	}
	private void KnuckleAttackCollisionCalc(Definition.Item.ChipSlot _slot)
	{
	}
	private void KnuckleAttackCollisionCalc(Definition.SpAttackID spAtkID, AttackType atkType, float distance, float spAttackMagnification, Definition.Item.ChipSlot _slot)
	{
	}
	private void AttackMain_Knuckle()
	{
	}
	private void PhotonArtsMain_Knuckle(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_Knuckle(Definition.SpAttackID spAtkID)
	{
	}
	private void AttackMain_Luncher()
	{
	}
	private void ShootLuncher()
	{
	}
	private void PhotonArts5_AttackCollisonCalc_Luncher(EnemyActBase enemy, Vector3 impactAttackPoint, float impactAttackRange)
	{
	}
	private void PhotonArtsMain_Luncher(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_Luncher(Definition.SpAttackID spAtkID)
	{
	}
	#region Partizan
	private void PartizanAttackCollisionCalc(Definition.Item.ChipSlot _slot)
	{
	}
	private void PartizanAttackCollisionCalc(Definition.SpAttackID spAtkID, AttackType atkType, float distance, float spAttackMagnification, Definition.Item.ChipSlot _slot)
	{
	}
	private void AttackMain_Partizan()
	{
	}
	private void PhotonArtsMain_Partizan(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_Partizan(Definition.SpAttackID spAtkID)
	{
	}
	#endregion	// Partizan
	
	#region Taris
	
	private void AttackMain_Talis()
	{
	}
	
	private void SetVisibleThrowingTalis(bool _visible)
	{
	}
	
	private void ThrowCardTalis()
	{
	}
	#endregion	// Taris
	
	#region Rod
	private void AttackMain_Rod()
	{
	}
	#endregion	// Rod
	
	#region Sword
	private void AttackMain_Sword()
	{
	}
	
	private void PhotonArtsMain_Sword(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_Sword(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts1Update_Sword(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts1_AttackCollisonCalc_Sword(EnemyActBase enemy)
	{
	}
	private void PhotonArts2Update_Sword(Definition.SpAttackID spAtkID)
	{
	}
	private void PhotonArts2_AttackCollisonCalc_Sword(EnemyActBase enemy, Vector3 impactAttackPoint, float impactAttackRange)
	{
	}
	private void SpecialAction_GuardCounter_Update_Sword(Definition.SpAttackID spAtkID)
	{
	}
	#endregion	// Sword

	#region TwinDagger
	/**
	 * ツインダガー アタックモーション.
	 **/
	private void AttackMain_TwinDagger()
	{
	}
	
	// ツインダガーPA1 攻撃判定処理.
	private void TwinDaggerPA1AttackCollisionCalc(Definition.SpAttackID spAtkID, float distance)
	{
	}
	private void PhotonArtsMain_TwinDagger(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_TwinDagger(Definition.SpAttackID spAtkID)
	{
	}
	#endregion	// TwinDagger
	
	#region TwinSubMachingun
	private void AttackMain_TwinSubMachingun()
	{
	}
	private void PhotonArts6_AttackCollisonCalc_TwinSubMachingun(EnemyActBase enemy, float range, float radian)
	{
	}
	private void PhotonArtsMain_TwinSubMachingun(Definition.SpAttackID spAtkID)
	{
	}
	private void SpecialActionMain_TwinSubMachingun(Definition.SpAttackID spAtkID)
	{
	}
	#endregion	// TwinSubMachingun
	
	#region Wand
	private void AttackMain_Wand()
	{
	}
	#endregion	// Wand

	private void AttackMain_WiredLance()
	{
	}

	private void PhotonArtsMain_WiredLance(Definition.SpAttackID spAtkID)
	{
	}
	
	private void SpecialActionMain_WiredLance(Definition.SpAttackID spAtkID)
	{
	}
	
	private void PhotonArts5Main_WiredLance(Definition.SpAttackID spAtkID)
	{
	}

	// エリア技.
	#region Technique
	
	// エリアテクニックインスタンスの初期化.
	private void InitAreaTechnique()
	{
	}
	
	// エリアテクニックインスタンスのデアクティベート.
	private void DeactiveAllTechnique(bool isForce)
	{
	}
	
	// ********** エリア技 **********
	// エリア型技の攻撃処理.
	private void AreaTechniqueAtkCalc(AreaTechnique areaTec, AreaTechnique.eTargetCollisionPoint targetCollisionPoint, AttackType atkType, bool enableTargetDecision, bool isForceHit, bool area)
	{
	}

	/// めぎど攻撃判定に当たった.
	public void OnHitCheckGimegido(AreaTechnique areaTec)
	{
	}

	// 状態異常(炎浸食)状態で攻撃したらの処理.
	private void AbnormalDamage(float damageRatio)
	{
	}

	// エリア型技の攻撃時に当たった判定のエネミーidを設定.
	private void	LateUpdateTechnique(PlayerData plData)
	{
	}
	
	private void ClearFlyingObjChainEnemyFlag()
	{
	}
	
	private void AddFlyingObjChainEnemyFlag(int enemyIndex)
	{
	}
	
	#endregion	// Technique

	// 飛翔オブジェクト.
	#region FlyingObjectHandler
	// 各テクニックのインスタンス.
	private void InitFlyingOH()
	{
	}

	// 飛翔オブジェクトのlateUpdateから更新する処理.
	private void LateUpdateFlyingOH()
	{
	}
	
	// 飛翔オブジェクトインスタンスのデアクティベート.
	void AllFlyOHDeacitve(bool isForce)
	{
	}
	#endregion	// FlyingObjectHandler
	
	#region SkillSE
	public void SetSkillSEScript(PlayerSkillSE _SEScript)
	{
	}

	#endregion	// SkillSE

	// 各スキルの発動条件.
	#region TechniqueActivate
	// テクニック初期化処理.
	void InitTechnique()
	{
	}

	// 射撃物発動処理共通部.
	private void TechniqueCore(Definition.SpAttackID spAtkID)
	{
	}
	
	// フォイエ.
	public void ActivateFoie(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ギフォイエ.
	public void ActivateGifoie(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ラフォイエ.
	public void ActivateRafoie(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// サフォイエ.
	public void ActivateSafoie(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// しふた.
	public void ActivateShifta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// バータ.
	public void ActivateBarta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ギバータ.
	public void ActivateGibarta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// ラバータ.
	public void ActivateRabarta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// サバータ.
	public void ActivateSabarta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	
	// ですばんど.
	public void ActivateDeband(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ゾンデ.
	public void ActivateZonde(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ギゾンデ.
	public void ActivateGizonde(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ラゾンデ.
	public void ActivateRazonde(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// サゾンデ.
	public void ActivateSazonde(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ぞんでぃえる.
	public void ActivateZondiel(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ザン.
	public void ActivateZan(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ザン.
	private void ActivateZan(FlyingWeaponHandler fwh, Vector3 startPos, Quaternion startRot, float rotRadian, Definition.SpAttackID spAtkID)
	{
	}
	
	// ギザン.
	public void ActivateGiZan(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ラザン.
	public void ActivateRazan(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// サザン.
	public void ActivateSazan(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ナザン.
	public void ActivateNazan(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// グランツ.
	public void ActivateGrantz(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// ギグランツ.
	public void ActivateGigrantz(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// ラグランツ.
	public void ActivateRagrantz(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// リスタ.
	public void ActivateResta(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// アンチ.
	public void ActivateAnti(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// めぎど.
	public void ActivateMegido(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// めぎど
	public void ActivateMegidoBurst(PlayerActBattle.ActID actID, Vector3 position, bool isChargeCompletion, bool bJustAttack, Definition.Item.ChipSlot _slot)
	{
	}
	
	// ギメギド.
	public void ActivateGimegido(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// ラメギド.
	public void ActivateRamegido(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// さめぎど.
	public void ActivateSamegido(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	/// さめぎど
	public void ActivateSamegidoBurst(PlayerActBattle.ActID actID, Vector3 position, bool isChargeCompletion, bool bJustAttack, Definition.Item.ChipSlot _slot)
	{
	}
	
	// さめぎど(単体)
	private void ActivateSingleSamegido(FlyingWeaponHandler fwh, Vector3 startPos, Quaternion startRot, Definition.SpAttackID spAtkID)
	{
	}

	// めぎばるせ.
	public void ActivateMegibarse(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ダメージボム対象.
	public void ActivateDamageBomTgt(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}
	
	// ダメージボム周囲.
	public void ActivateDamageBomFld(FlyingWeaponHandler fwh, Definition.SpAttackID spAtkID)
	{
	}

	// パルチザンPA5:カチ上げの攻撃.
	private void ActivatePhotonArts5_WiredLance(Vector3 position)
	{
	}

	#endregion	// TechniqueActivate
	
	// 各エリアテクニックの発動条件.
	#region AreaTechniqueActivate
	// エリアテクニック発動時に衝突判定を生成する処理.
	public void ActivateAreaAttack(PlayerActBattle.ActID actID, Definition.SpAttackID spAtkID, Vector3 position, float radius, float time, int atkCount, float atkDelayTime, bool isChargeCompletion, bool bJustAttack, Definition.Item.ChipSlot _slot)
	{
	}

	// めぎど＝めぎどれっどじゃと思うので、アクション指定版はここでのみ使われているようです。
	public void ActivateAreaAttack(uint atkId, PlayerActBattle.ActID actID, Definition.SpAttackID spAtkID, Vector3 position, float radius, float time, int atkCount, float atkDelayTime, bool isChargeCompletion, bool bJustAttack, Definition.Item.ChipSlot _slot)
	{
	}

	/// <summary>
	/// Unlike AreaTechnique.ActivateChipAbility, this overload takes no owner parameter.
	/// </summary>
	public void ActivateChipAbility(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot)
	{
	}

	#endregion	// AreaTechniqueActivate
	
	// 発動関数伝達用.
	#region TechniqueFunc
	// 射撃物の射出先ルート取得.
	private void GetTechniqueWeaponRootTransform(FlyingWeaponHandler fwh, out Vector3 startPos, out Quaternion startRot)
	{
		// default(Vector3) is (0, 0, 0).
		startPos = default(Vector3);
		// default(Quaternion) has all four components zero, which is not Quaternion.identity (0,
		// 0, 0, 1).
		startRot = default(Quaternion);
	}

	// エリアテクニックがダメージ発生前に呼んでくれる関数.
	private void SetTechniqueSetupBeforeDamage(Definition.SpAttackID spAtkID, Vector3 startPosition, BattleUtility.eHitmarkType hitmarkType, Definition.MagicAttribute attribute, float power)
	{
	}
	
	#endregion	// TechniqueFunc

	#region NPC
	private void UpdateAreaEnemyAction()
	{
	}
	#endregion	// NPC
}
