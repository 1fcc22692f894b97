/*
 * Issues resource loads through catalog and bundle loaders inherited from ResourceWareHouse. Each
 * load is described by a DLInfo record, and records are grouped in DLInfoList entries tagged with
 * a DLType. A single-kind order runs a coroutine that waits for a LockOrder ticket, hands the list
 * to the matching FuncDLType method, releases the ticket and calls the all-end callback. Each
 * FuncDLType method casts the list's elements to its record type and issues two loads per item,
 * catalog first, sharing one delegate that bumps batchDownloadEndTotal and forwards the item to
 * the step callback. Download_Batch takes no ticket, dispatches many lists by type and waits until
 * every load it issued has called back.
 */
using System.Collections;
using UnityEngine;
using System;
using System.Collections.Generic;


// データをダウンロードするクラス.
public class ResourceDownloader : ResourceWareHouse
{
	/// <summary>
	/// Throttle for IEDownload_Batch, counted in DLInfoList entries, not items. With 25 lists the
	/// coroutine yields after the 10th and the 20th list are dispatched. The last 5 lists go
	/// straight on to the wait loop, which yields before its first check anyway. A list with many
	/// items is still issued in full within one frame, so this limits the number of lists per
	/// frame, not the number of requests.
	/// </summary>
	private const int YieldCountMax = 10;
	/// <summary>
	/// Members take implicit sequential values, from Enemy as 0 through BGM as 42. Inserting a
	/// member renumbers every member after it, so anything that stores or compares these values as
	/// integers would shift. IEDownload_Batch has exactly one switch case for each member from
	/// Enemy to BGM, and the texture coroutine has cases for the nine texture members only.
	/// </summary>
	public enum DLType
	{
		Enemy = 0, // 敵.

		PlayerCostume,				// 服.
		PlayerPartsBody,			// 体のパーツ.
		PlayerPartsArm,				// 腕のパーツ.
		PlayerPartsLeg,				// 脚のパーツ.
		PlayerSkeleton,				// 骨格.
		PlayerFace,					// 顔.
		PlayerHair,					// 髪.
		PlayerAccessory,			// アクセサリ.
		Weapon,						// 武器.
		WeaponBase,					// 武器の土台部分.
		PlayerMag,					// 武器マガジン.
		PlayerActionDefault,		// モーション.
		PlayerActionArksClass,		// モーション.
		PlayerActionWeapon,			// モーション.

		/// <summary>
		/// The nine texture kinds below share one record type, DLInfo_PlayerTextureBase, so the
		/// loader is chosen by this value and never by the record's subclass.
		/// </summary>
		PlayerTextureCostume,		// テクスチャ
		PlayerTexturePartsBody,		// テクスチャ
		PlayerTexturePartsArm,		// テクスチャ
		PlayerTexturePartsLeg,		// テクスチャ
		PlayerTextureFace,			// テクスチャ
		PlayerTextureEye,			// テクスチャ(目だけは目線変更テクスチャがあるので有効チャンネル数でDLパスを確定させる)
		PlayerTextureHair,			// テクスチャ
		PlayerTextureAccessory,		// テクスチャ
		PlayerTexturMag,			// テクスチャ

		/// <summary>
		/// Both chip kinds go to the same chip loaders and differ only in the IconSize passed:
		/// Large or Small.
		/// </summary>
		ChipLarge,
		ChipSmall,

		/// <summary>
		/// Each of these small icon kinds, down to CommonIconSmall, has its own loader pair, and
		/// every one of them is called with IconSize.Small.
		/// </summary>
		EnemyIconSmall,
		WeaponIconSmall,
		WeaponCamouflageIconSmall,
		AddonIconSmall,
		CostumeIconSmall,
		PartsIconSmall,
		DiskIconSmall,
		StackIconSmall,
		OtherIconSmall,

		/// <summary>
		/// The three drop icon kinds share the drop icon loaders and differ only in the IconSize
		/// passed: Large, Middle or Small.
		/// </summary>
		DropIconLarge,
		DropIconMiddle,
		DropIconSmall,

		MagIconSmall,

		CommonIconSmall,

		Tutorial,					// チュートリアルリソース.
		Map,						// Mapリソース.
		BGM,						// BGMリソース.

		/// <summary>
		/// Set apart from the 0-based sequence. Neither the batch switch nor the texture switch has
		/// a case for it.
		/// </summary>
		None = -1,
	}

	/// <summary>
	/// Base record for one item to load. Each FuncDLType method casts the elements to its own
	/// subclass, so a list must hold that subclass (for textures, any DLInfo_PlayerTextureBase).
	/// The step callback receives the same instance back, which lets a caller match a completion to
	/// the item it ordered.
	/// </summary>
	public class DLInfo
	{
		/// <summary>
		/// Dispatch in this class goes by DLInfoList.type, so this value does not choose a loader.
		/// </summary>
		public DLType _type;
	}
	/// <summary>
	/// One unit of dispatch: type chooses the FuncDLType method and list supplies its items. In a
	/// batch, each DLInfoList counts once toward the YieldCountMax throttle, however many items it
	/// holds.
	/// </summary>
	public class DLInfoList
	{
		public DLType type;
		/// <summary>
		/// A null list throws when its items are enumerated; in a batch this happens already while
		/// the loads are being counted. An empty list issues no loads and triggers no step
		/// callback, and in a batch it adds 0 to requestCount.
		/// </summary>
		public List<DLInfo> list;
	}
	/// <summary>
	/// Both the enemy catalog load and the enemy bundle load receive _enemyAssignID and _form
	/// unchanged, in that order.
	/// </summary>
	public class DLInfo_Enemy : DLInfo
	{
		public uint _enemyAssignID;
		public int _form;
	}
	/// <summary>
	/// _motionSkeleton, _gender and _id are passed, in that order, to both the costume catalog load
	/// and the costume bundle load.
	/// </summary>
	public class DLInfo_PlayerCostume : DLInfo
	{
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
		public int _id;	// ID。系列IDではない.
	}
	/// <summary>
	/// Same three keys as the costume record, but they go to the body-parts loaders.
	/// </summary>
	public class DLInfo_PlayerPartsBody : DLInfo
	{
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
		public int _id;	// ID。系列IDではない.
	}
	/// <summary>
	/// Arm parts, like leg parts below, are keyed by race instead of motion skeleton, together with
	/// gender and id.
	/// </summary>
	public class DLInfo_PlayerPartsArm : DLInfo
	{
		public Definition.Race _race;
		public Definition.Gender _gender;
		public int _id;	// ID。系列IDではない.
	}
	public class DLInfo_PlayerPartsLeg : DLInfo
	{
		public Definition.Race _race;
		public Definition.Gender _gender;
		public int _id;	// ID。系列IDではない.
	}
	/// <summary>
	/// This record carries no id, so there is one load pair per motion skeleton and gender.
	/// </summary>
	public class DLInfo_PlayerSkeleton : DLInfo
	{
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
	}
	/// <summary>
	/// Face loads take all four values in this order, with _facePaint last.
	/// </summary>
	public class DLInfo_PlayerFace : DLInfo
	{
		public Definition.Race _race;
		public Definition.Gender _gender;
		public int _id;	// ID。系列IDではない.
		public int _facePaint;
	}
	/// <summary>
	/// Hair, accessory and mag records carry only an id, which is the sole key sent to their
	/// loaders.
	/// </summary>
	public class DLInfo_PlayerHair : DLInfo
	{
		public int _id;	// ID。系列IDではない.
	}
	public class DLInfo_PlayerAccessory : DLInfo
	{
		public int _id;	// ID。系列IDではない.
	}
	/// <summary>
	/// Weapon loads take the weapon type and then the id. The weapon base record below carries the
	/// type alone.
	/// </summary>
	public class DLInfo_Weapon : DLInfo
	{
		public Definition.WeaponType _weaponType;
		public int _id;	// ID。系列IDではない.
	}
	public class DLInfo_WeaponBase : DLInfo
	{
		public Definition.WeaponType _weaponType;
	}
	public class DLInfo_PlayerMag : DLInfo
	{
		public int _id;	// ID。系列IDではない.
	}
	/// <summary>
	/// The default motion set is keyed by wearer, skeleton, gender and role. The ArksClass and
	/// weapon variants below each add one more key, which is passed last to their loaders.
	/// </summary>
	public class DLInfo_PlayerActionDefault : DLInfo
	{
		public ResourceDatabase.PlayerMotionWearer _motionWearer;
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
		public ResourceDatabase.PlayerMotionRole _motionRole;
	}
	public class DLInfo_PlayerActionArksClass : DLInfo
	{
		public ResourceDatabase.PlayerMotionWearer _motionWearer;
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
		public ResourceDatabase.PlayerMotionRole _motionRole;
		public Definition.ArksClass _arksClass;
	}
	public class DLInfo_PlayerActionWeapon : DLInfo
	{
		public ResourceDatabase.PlayerMotionWearer _motionWearer;
		public ResourceDatabase.PlayerMotionSkeleton _motionSkeleton;
		public Definition.Gender _gender;
		public ResourceDatabase.PlayerMotionRole _motionRole;
		public Definition.WeaponType _weaponType;
	}
	/// <summary>
	/// Shared by all nine texture kinds. _rootPath, _isMain and _channel are forwarded unchanged,
	/// in that order, to the catalog and bundle loaders picked for the list's kind.
	/// </summary>
	public class DLInfo_PlayerTextureBase : DLInfo
	{
		public string _rootPath;
		public bool _isMain;
		public int _channel;
	}
	/// <summary>
	/// These empty subclasses add no data. The texture Func methods cast to the base type, so any
	/// of these subclasses is accepted by any texture kind, and choosing one has no effect on which
	/// loader runs.
	/// </summary>
	public class DLInfo_PlayerTextureCostume : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTexturePartsBody : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTexturePartsArm : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTexturePartsLeg : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTextureFace : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTextureEye : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTextureHair : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTextureAccessory : DLInfo_PlayerTextureBase
	{
	}
	public class DLInfo_PlayerTexturMag : DLInfo_PlayerTextureBase
	{
	}
	/// <summary>
	/// Base for icon records. _index is forwarded together with an IconSize that the Func method
	/// fixes, so the size never comes from the record.
	/// </summary>
	public class DLInfo_IconBase : DLInfo
	{
		public uint _index;
	}
	/// <summary>
	/// Unlike the texture records, these subclasses matter at run time. Each icon Func method casts
	/// to its own subclass, so a DLInfo_ChipSmall inside a ChipLarge list throws an
	/// InvalidCastException.
	/// </summary>
	public class DLInfo_ChipLarge : DLInfo_IconBase
	{
	}
	public class DLInfo_ChipSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_EnemyIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_WeaponIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_WeaponCamouflageIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_AddonIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_CostumeIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_PartsIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_DiskIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_StackIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_OtherIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_DropIconLarge : DLInfo_IconBase
	{
	}
	public class DLInfo_DropIconMiddle : DLInfo_IconBase
	{
	}
	public class DLInfo_DropIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_MagIconSmall : DLInfo_IconBase
	{
	}
	public class DLInfo_CommonIconSmall : DLInfo_IconBase
	{
	}
	/// <summary>
	/// _name is the only key for both tutorial loads.
	/// </summary>
	public class DLInfo_Tutorial : DLInfo
	{
		public string _name;
	}
	/// <summary>
	/// Map loads take _mapAssignID and then _mapType.
	/// </summary>
	public class DLInfo_Map : DLInfo
	{
		public uint _mapAssignID;
		public ResourceDatabase.MapType _mapType;
	}
	/// <summary>
	/// BGM loads take _filename and then _bgmType. The BGM category comes from _bgmType, not from
	/// which Download_BGM wrapper was called.
	/// </summary>
	public class DLInfo_BGM : DLInfo
	{
		public string _filename;
		public ResourceDatabase.BGMType _bgmType;
	}

	private bool isDownloadEnd;
	private bool isDownloadFailed;
	/// <summary>
	/// [SerializeField] makes this private flag serialized with the component and editable in the
	/// Unity Inspector, in addition to being set through SetDownloadCancelRequest.
	/// </summary>
	[SerializeField]
	private bool isDownloadCancelRequest;
	private bool isDownloadCancelled;

	// バッチダウンロード.
	private bool isBatchDownloadEnd;
	/// <summary>
	/// This flag and isBatchDownloadEnd above are reset to false when a batch starts, and
	/// isBatchDownloadEnd turns true once that batch's wait loop ends. Both fields are shared by
	/// every batch on this component, so with two batches in flight the first one to finish sets
	/// isBatchDownloadEnd while the other is still waiting.
	/// </summary>
	private bool isBatchDownloadFailed;
	/// <summary>
	/// Number of loads counted before the latest batch is issued, two an item (its catalog and its
	/// bundle). A batch's completion wait compares its own counts, as these fields are shared.
	/// </summary>
	private int batchDownloadRequestTotal;
	/// <summary>
	/// Counts completion callbacks, not finished items. Each item passes the same callback to both
	/// its catalog load and its bundle load, so one item adds two. Single-order downloads raise
	/// this counter too, because they share the Func methods.
	/// </summary>
	private int batchDownloadEndTotal;

	private bool isBatchFailed;
	private bool isBatchEnd;
	/// <summary>
	/// Serialized and shown in the Inspector, in the same way as the single-order cancel flag.
	/// </summary>
	[SerializeField]
	private bool isBatchCancellRequest;
	private bool isBatchCancelled;

	/// <summary>
	/// Stores b exactly as given, so passing false clears an earlier request.
	/// </summary>
	public void SetDownloadCancelRequest(bool b)
	{
		isDownloadCancelRequest = b;
	}


	// アセットリスト一時再取得。ダウンロード等はしない.
	public void RefreshResources()
	{
		// Calls the inherited refresh for each resource category in a fixed order: enemy, player,
		// weapon, icon, tutorial, map, BGM. No order ticket is taken, and none of the flags or
		// counters in this class change.
		refreshEnemyAssetBundles();
		refreshPlayerAssetBundles();
		refreshWeaponAssetBundles();
		refreshIconAssetBundles();
		refreshTutorialAssetBundles();
		refreshMapAssetBundles();
		refreshBGMAssetBundles();
	}
	
	//-----------------------------------



	private void Awake()
	{
	}

	/// <summary>
	/// Public and created empty. Each element has the (DLInfoList, Action&lt;DLInfo&gt;) shape that
	/// every FuncDLType method shares.
	/// </summary>
	public List<Action<DLInfoList, Action<DLInfo>>> sequenceMethod = new List<Action<DLInfoList, Action<DLInfo>>>();

	//-----------------------------------
	// 敵データ.↓.
	//-----------------------------------
	public void Download_Enemy(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Enemy(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Download_Enemy above starts this coroutine and returns at once. Because this form is public,
	/// a caller can also yield on it to resume only after the requests are issued and
	/// _callbackAllEnd has run.
	/// </summary>
	public IEnumerator IEDownload_Enemy(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		// LockOrder hands out a ticket. Polling isCompleted once a frame holds this coroutine
		// back, so its requests are issued only after the ticket reports completion. Every
		// single-order coroutine in this class waits in the same way.
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		// FuncDLTypeEnemy loops over the items itself and casts each to DLInfo_Enemy. An element of
		// another type throws there, before any request for it is issued.
		FuncDLTypeEnemy(dlInfoList, _callbackStepEnd);
		// The ticket is released as soon as the requests are issued; it is not held while the
		// loads run.
		UnlockOrder(orderTicket);

		// Runs in the same frame as UnlockOrder, right after the requests go out. Nothing here
		// waits for the per-item callbacks, so finished loads are reported only through
		// _callbackStepEnd, twice per item.
		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	//-----------------------------------
	// 敵データ.↑.
	//-----------------------------------

	//-----------------------------------
	// プレイヤーデータ.↓.
	//-----------------------------------
	public void Download_PlayerCostume(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Costume(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Started by Download_PlayerCostume. It follows the same ticket, issue, unlock and notify
	/// steps as the enemy coroutine, with the list's items cast to DLInfo_PlayerCostume.
	/// </summary>
	public IEnumerator IEDownload_Costume(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerCostume(dlInfoList, _callbackStepEnd);

		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }

	}


	public void Download_PlayerPartsBody(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerPartsBody(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Each DLInfo_PlayerPartsBody item becomes one catalog request and one bundle request, both
	/// keyed by skeleton, gender and id.
	/// </summary>
	public IEnumerator IEDownload_PlayerPartsBody(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerPartsBody(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }

	}
	public void Download_PlayerPartsArm(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerPartsArm(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerPartsArm. Each becomes two requests keyed by race, gender and id.
	/// </summary>
	public IEnumerator IEDownload_PlayerPartsArm(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerPartsArm(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	public void Download_PlayerPartsLeg(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerPartsLeg(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Same as the arm order, but the items must be DLInfo_PlayerPartsLeg and the requests go to
	/// the leg loaders.
	/// </summary>
	public IEnumerator IEDownload_PlayerPartsLeg(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerPartsLeg(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_Skeleton(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Skeleton(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Started by Download_Skeleton. Items must be DLInfo_PlayerSkeleton, and each becomes two
	/// requests keyed by skeleton and gender only.
	/// </summary>
	public IEnumerator IEDownload_Skeleton(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerSkeleton(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_PlayerFace(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerFace(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerFace, and each of its two requests carries race, gender, id and
	/// face paint.
	/// </summary>
	public IEnumerator IEDownload_PlayerFace(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerFace(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	public void Download_PlayerHair(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerHair(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerHair, and the id is the only key sent.
	/// </summary>
	public IEnumerator IEDownload_PlayerHair(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerHair(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	public void Download_PlayerAccessory(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerAccessory(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerAccessory, and the id is the only key sent.
	/// </summary>
	public IEnumerator IEDownload_PlayerAccessory(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerAccessory(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_Weapon(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Weapon(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_Weapon, and the requests are keyed by weapon type and id.
	/// </summary>
	public IEnumerator IEDownload_Weapon(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeWeapon(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_WeaponBase(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_WeaponBase(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_WeaponBase, and the requests are keyed by weapon type alone.
	/// </summary>
	public IEnumerator IEDownload_WeaponBase(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeWeaponBase(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_PlayerMag(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerMag(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerMag, and the id is the only key sent.
	/// </summary>
	public IEnumerator IEDownload_PlayerMag(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerMag(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}


	public void Download_PlayerAction_Default(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerAction_Default(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_PlayerActionDefault, and the requests carry wearer, skeleton, gender
	/// and role.
	/// </summary>
	public IEnumerator IEDownload_PlayerAction_Default(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerActionDefault(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_PlayerAction_ArksClass(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerAction_ArksClass(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Same keys as the default motion order, plus the record's _arksClass passed last.
	/// </summary>
	public IEnumerator IEDownload_PlayerAction_ArksClass(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerActionArksClass(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_PlayerAction_Weapon(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerAction_Weapon(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Same keys as the default motion order, plus the record's _weaponType passed last.
	/// </summary>
	public IEnumerator IEDownload_PlayerAction_Weapon(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePlayerActionWeapon(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}


	//------------------
	// テクスチャ.
	//------------------
	public void Download_PlayerTextureCostume(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTextureCostume, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTexturePartsBody(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTexturePartsBody, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTexturePartsArm(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTexturePartsArm, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTexturePartsLeg(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTexturePartsLeg, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTextureFace(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTextureFace, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTextureEye(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTextureEye, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTextureHair(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTextureHair, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTextureAccessory(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTextureAccessory, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_PlayerTextureMag(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PlayerTexture(dlInfoList, DLType.PlayerTexturMag, _callbackAllEnd, _callbackStepEnd)); }



	/// <summary>
	/// Shared by the nine texture wrappers above, each of which passes its own DLType as _type. The
	/// list's own type field is not consulted here, so the wrapper decides the loader even if
	/// dlInfoList.type names another kind.
	/// </summary>
	public IEnumerator IEDownload_PlayerTexture(DLInfoList dlInfoList, DLType _type, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		// The Func methods cast the elements to DLInfo_PlayerTextureBase, so any texture subclass
		// passes the cast regardless of _type.
		// A _type outside the nine texture kinds matches no case, and nothing is requested for
		// the list.
		switch (_type)
		{
			case DLType.PlayerTextureCostume: FuncDLTypePlayerTextureCostume(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTexturePartsBody: FuncDLTypePlayerTexturePartsBody(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTexturePartsArm: FuncDLTypePlayerTexturePartsArm(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTexturePartsLeg: FuncDLTypePlayerTexturePartsLeg(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTextureFace: FuncDLTypePlayerTextureFace(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTextureEye: FuncDLTypePlayerTextureEye(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTextureHair: FuncDLTypePlayerTextureHair(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTextureAccessory: FuncDLTypePlayerTextureAccessory(dlInfoList, _callbackStepEnd); break;
			case DLType.PlayerTexturMag: FuncDLTypePlayerTexturMag(dlInfoList, _callbackStepEnd); break;
		}
		// Reached and released even when _type matched no case and nothing was requested.
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	//------------------
	// テクスチャ.
	//------------------

	//-----------------------------------
	// プレイヤーデータ.↑.
	//-----------------------------------

	//-----------------------------------
	// アイコンデータ.↓.
	//-----------------------------------
	public void Download_ChipLarge(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_ChipLarge(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_ChipLarge, and each of their requests uses IconSize.Large.
	/// </summary>
	public IEnumerator IEDownload_ChipLarge(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeChipLarge(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_ChipSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_ChipSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_ChipSmall. The loaders are the same as for ChipLarge, called with
	/// IconSize.Small.
	/// </summary>
	public IEnumerator IEDownload_ChipSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeChipSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_EnemyIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_EnemyIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Each small icon coroutine from here to CommonIconSmall follows the same steps and differs
	/// only in the record type cast to and the loader pair called.
	/// </summary>
	public IEnumerator IEDownload_EnemyIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeEnemyIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_WeaponIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_WeaponIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_WeaponIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeWeaponIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_WeaponCamouflageIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_WeaponCamouflageIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Camouflage icons have their own loader pair, separate from the weapon icon loaders, and are
	/// also requested at Small size.
	/// </summary>
	public IEnumerator IEDownload_WeaponCamouflageIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeWeaponCamouflageIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_AddonIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_AddonIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_AddonIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeAddonIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_CostumeIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_CostumeIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_CostumeIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeCostumeIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_PartsIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_PartsIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_PartsIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypePartsIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_DiskIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_DiskIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_DiskIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeDiskIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_StackIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_StackIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_StackIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeStackIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_OtherIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_OtherIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_OtherIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeOtherIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_DropIconLarge(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_DropIconLarge(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// The three drop icon coroutines share the drop icon loaders, so only the record type and the
	/// size passed (Large, Middle or Small) set them apart.
	/// </summary>
	public IEnumerator IEDownload_DropIconLarge(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeDropIconLarge(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_DropIconMiddle(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_DropIconMiddle(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_DropIconMiddle(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeDropIconMiddle(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_DropIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_DropIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_DropIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeDropIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_MagIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_MagIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public IEnumerator IEDownload_MagIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeMagIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	public void Download_CommonIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_CommonIconSmall(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// The last single-kind icon order. Its items must be DLInfo_CommonIconSmall.
	/// </summary>
	public IEnumerator IEDownload_CommonIconSmall(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeCommonIconSmall(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}

	//-----------------------------------
	// アイコンデータ.↑.
	//-----------------------------------

	//-----------------------------------
	// チュートリアル.↓.
	//-----------------------------------
	public void Download_Tutorial(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Tutorial(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Private, unlike the other coroutines, so a tutorial order can only start through
	/// Download_Tutorial and cannot be yielded on by a caller.
	/// </summary>
	private IEnumerator IEDownload_Tutorial(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeTutorial(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	//-----------------------------------
	// チュートリアル.↑.
	//-----------------------------------

	//-----------------------------------
	// マップ.↓.
	//-----------------------------------
	public void Download_Map(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_Map(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Items must be DLInfo_Map, and each becomes two requests keyed by assign id and map type.
	/// </summary>
	public IEnumerator IEDownload_Map(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeMap(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	//-----------------------------------
	// マップ.↑.
	//-----------------------------------

	//-----------------------------------
	// Bgm.↓.
	//-----------------------------------
	public void Download_BGM(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_BGM(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	/// <summary>
	/// Download_BGM and these four variants start the identical coroutine with the same arguments,
	/// and none of them filters the items. An item whose _bgmType names one category loads under
	/// that category through any of the five entry points.
	/// </summary>
	public void Download_BGMField(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_BGM(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_BGMBattle(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_BGM(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_BGMBoss(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_BGM(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }
	public void Download_BGMUI(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null) { StartCoroutine(IEDownload_BGM(dlInfoList, _callbackAllEnd, _callbackStepEnd)); }

	/// <summary>
	/// Items must be DLInfo_BGM, and each becomes two requests keyed by filename and BGM type.
	/// </summary>
	public IEnumerator IEDownload_BGM(DLInfoList dlInfoList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		ResourceWareHouse.OrderTicket orderTicket;
		orderTicket = LockOrder();
		while (orderTicket.isCompleted == false) { yield return null; }

		FuncDLTypeBGM(dlInfoList, _callbackStepEnd);
		UnlockOrder(orderTicket);

		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	//-----------------------------------
	// Bgm.↑.
	//-----------------------------------

	//-----------------------------------------
	// 複数アセットバンドルを多重でダウンロード.↓.
	//-----------------------------------------
	// ダウンロードリクエスト.
	// YieldCountMaxごとに1フレーム分Yield.
	// 全てのリクエストが完了するまでWhile.
	#region Batch
	// 一定間隔ごとにYieldして、一度にインスタンス化する数を制限する.
	public void Download_Batch(List<DLInfoList> dlInfoListList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		// Starts the batch coroutine and returns at once. Completion is signalled through
		// _callbackAllEnd and isBatchDownloadEnd.
		StartCoroutine(IEDownload_Batch(dlInfoListList, _callbackAllEnd, _callbackStepEnd));
	}

	/// <summary>
	/// Counts the loads, wraps the step callback to count this batch's own completions, issues
	/// every list, then polls once a frame until the completions reach the count. For example, a
	/// list of 4 enemies and a list of 2 weapons give a requestCount of 12. Once all 12 catalog and
	/// bundle callbacks have arrived, endCount is 12 and the batch ends.
	/// </summary>
	private IEnumerator IEDownload_Batch(List<DLInfoList> dlInfoListList, Action _callbackAllEnd, Action<DLInfo> _callbackStepEnd = null)
	{
		// Set only by the wait loop below, which exits in the frame it becomes true.
		bool _reqestCompleted = false;

		// Counts the lists dispatched since the last yield and is reset to 0 after each yield.
		int yieldCount = 0;
		int requestCount = 0;

		// Counts the loads in advance, two per DLInfo across all lists: its catalog and its bundle
		// each call back once. A null inner list throws here, before anything is issued.
		foreach (var item in dlInfoListList)
		{
			// Items are counted without being inspected, so a list's type has no bearing on its
			// share of the count.
			foreach (var innerItem in item.list)
			{
				requestCount += 2;
			}
		}
		// The shared fields are still set, but single orders and a second batch change them too,
		// so the wait loop below reads this batch's own counts: requestCount and its callbacks.
		batchDownloadRequestTotal = requestCount;
		// Reset here, but any later callbacks from single orders or from another batch add to it
		// too.
		batchDownloadEndTotal = 0;
		// Local to this run. Only callbacks from loads that this batch issued reach the wrapper
		// below, so overlapping batches and single orders cannot advance it.
		int endCount = 0;
		// The original callback is copied first because a lambda captures variables, not values.
		// If the lambda called _callbackStepEnd after the reassignment below, it would call itself
		// without end.
		Action<DLInfo> callbackStepEnd = _callbackStepEnd;
		// Every step callback of this batch passes through here. It counts the callback once and
		// then forwards the item to the caller's callback, if there is one.
		_callbackStepEnd = delegate (DLInfo info) { endCount++; if (callbackStepEnd != null) { callbackStepEnd(info); } };

		// Cleared before any request is issued, so a caller polling isBatchDownloadEnd sees false
		// from this point on.
		isBatchDownloadEnd = false;
		isBatchDownloadFailed = false;

		// Lists are dispatched in the given order, and all requests of one list go out before the
		// next list starts.
		foreach (var item in dlInfoListList)
		{
			yieldCount++;

			// Each case passes the wrapped callback, never the caller's original, so every
			// completion of this batch is counted.
			switch (item.type)
			{
				case DLType.Enemy: FuncDLTypeEnemy(item, _callbackStepEnd); break;
				case DLType.PlayerCostume: FuncDLTypePlayerCostume(item, _callbackStepEnd); break;
				case DLType.PlayerPartsBody: FuncDLTypePlayerPartsBody(item, _callbackStepEnd); break;
				case DLType.PlayerPartsArm: FuncDLTypePlayerPartsArm(item, _callbackStepEnd); break;
				case DLType.PlayerPartsLeg: FuncDLTypePlayerPartsLeg(item, _callbackStepEnd); break;
				case DLType.PlayerSkeleton: FuncDLTypePlayerSkeleton(item, _callbackStepEnd); break;
				case DLType.PlayerFace: FuncDLTypePlayerFace(item, _callbackStepEnd); break;
				case DLType.PlayerHair: FuncDLTypePlayerHair(item, _callbackStepEnd); break;
				case DLType.PlayerAccessory: FuncDLTypePlayerAccessory(item, _callbackStepEnd); break;
				case DLType.Weapon: FuncDLTypeWeapon(item, _callbackStepEnd); break;
				case DLType.WeaponBase: FuncDLTypeWeaponBase(item, _callbackStepEnd); break;
				case DLType.PlayerMag: FuncDLTypePlayerMag(item, _callbackStepEnd); break;
				case DLType.PlayerActionDefault: FuncDLTypePlayerActionDefault(item, _callbackStepEnd); break;
				case DLType.PlayerActionArksClass: FuncDLTypePlayerActionArksClass(item, _callbackStepEnd); break;
				case DLType.PlayerActionWeapon: FuncDLTypePlayerActionWeapon(item, _callbackStepEnd); break;
				case DLType.PlayerTextureCostume: FuncDLTypePlayerTextureCostume(item, _callbackStepEnd); break;
				case DLType.PlayerTexturePartsBody: FuncDLTypePlayerTexturePartsBody(item, _callbackStepEnd); break;
				case DLType.PlayerTexturePartsArm: FuncDLTypePlayerTexturePartsArm(item, _callbackStepEnd); break;
				case DLType.PlayerTexturePartsLeg: FuncDLTypePlayerTexturePartsLeg(item, _callbackStepEnd); break;
				case DLType.PlayerTextureFace: FuncDLTypePlayerTextureFace(item, _callbackStepEnd); break;
				case DLType.PlayerTextureEye: FuncDLTypePlayerTextureEye(item, _callbackStepEnd); break;
				case DLType.PlayerTextureHair: FuncDLTypePlayerTextureHair(item, _callbackStepEnd); break;
				case DLType.PlayerTextureAccessory: FuncDLTypePlayerTextureAccessory(item, _callbackStepEnd); break;
				case DLType.PlayerTexturMag: FuncDLTypePlayerTexturMag(item, _callbackStepEnd); break;
				case DLType.ChipLarge: FuncDLTypeChipLarge(item, _callbackStepEnd); break;
				case DLType.ChipSmall: FuncDLTypeChipSmall(item, _callbackStepEnd); break;
				case DLType.EnemyIconSmall: FuncDLTypeEnemyIconSmall(item, _callbackStepEnd); break;
				case DLType.WeaponIconSmall: FuncDLTypeWeaponIconSmall(item, _callbackStepEnd); break;
				case DLType.WeaponCamouflageIconSmall: FuncDLTypeWeaponCamouflageIconSmall(item, _callbackStepEnd); break;
				case DLType.AddonIconSmall: FuncDLTypeAddonIconSmall(item, _callbackStepEnd); break;
				case DLType.CostumeIconSmall: FuncDLTypeCostumeIconSmall(item, _callbackStepEnd); break;
				case DLType.PartsIconSmall: FuncDLTypePartsIconSmall(item, _callbackStepEnd); break;
				case DLType.DiskIconSmall: FuncDLTypeDiskIconSmall(item, _callbackStepEnd); break;
				case DLType.StackIconSmall: FuncDLTypeStackIconSmall(item, _callbackStepEnd); break;
				case DLType.OtherIconSmall: FuncDLTypeOtherIconSmall(item, _callbackStepEnd); break;
				case DLType.DropIconLarge: FuncDLTypeDropIconLarge(item, _callbackStepEnd); break;
				case DLType.DropIconMiddle: FuncDLTypeDropIconMiddle(item, _callbackStepEnd); break;
				case DLType.DropIconSmall: FuncDLTypeDropIconSmall(item, _callbackStepEnd); break;
				case DLType.MagIconSmall: FuncDLTypeMagIconSmall(item, _callbackStepEnd); break;
				case DLType.CommonIconSmall: FuncDLTypeCommonIconSmall(item, _callbackStepEnd); break;
				case DLType.Tutorial: FuncDLTypeTutorial(item, _callbackStepEnd); break;
				case DLType.Map: FuncDLTypeMap(item, _callbackStepEnd); break;
				case DLType.BGM: FuncDLTypeBGM(item, _callbackStepEnd); break;
			}

			// For example, with 12 lists, lists 1 to 10 are dispatched in one frame, the coroutine
			// yields, and lists 11 and 12 go out in the next frame.
			if (yieldCount >= YieldCountMax)
			{
				yield return null;
				yieldCount = 0;
			}
		}

		// 全てのリクエストが終わるまで待つ.
		while (_reqestCompleted == false)
		{
			// The yield comes before the check, so even a batch with nothing to load takes one
			// frame: with requestCount 0, 0 <= 0 holds on the first pass.
			yield return null;

			// Ends once every load of this batch, catalog and bundle, has called back.
			if (requestCount <= endCount)
			{
				// The <= comparison also ends the wait if endCount has gone past requestCount.
				_reqestCompleted = true;
			}
		}

		// Set before _callbackAllEnd runs, so the callback already sees the batch as ended.
		isBatchDownloadEnd = true;
		// Called once per batch, and only after the wait loop above has seen every load of this
		// batch call back.
		if (_callbackAllEnd != null) { _callbackAllEnd(); }
	}
	#endregion
	//-----------------------------------------
	// 複数アセットバンドルを多重でダウンロード.↑.
	//-----------------------------------------

	//-----------------------------------
	// ファンクション群.↓.
	//-----------------------------------
	#region Function
	private void FuncDLTypeEnemy(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		// Every FuncDLType method follows this pattern: for each element, cast by the foreach,
		// build one completion delegate, then request the catalog and the bundle with it. The
		// method returns as soon as the requests are issued, whatever their outcome.
		foreach (DLInfo_Enemy info in dlInfoList.list)
		{
			// Under C# 5 and later foreach rules each iteration gets its own info, so each
			// delegate reports the item it was made for. The int argument is ignored.
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				// Counts every callback, whether the order came from a batch or from a single-kind
				// coroutine, since these methods serve both.
				batchDownloadEndTotal++;

				// Runs once per completed load, so the caller sees the same info twice per item
				// when both the catalog and the bundle call back.
				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The catalog request is issued first and the bundle request second, each with the
			// same delegate; the order in which they complete is up to the loaders.
			LoadEnemyAssetBundleCatalog(info._enemyAssignID, info._form, __callbackStepEnd);
			LoadEnemyAssetBundle(info._enemyAssignID, info._form, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerCostume(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerCostume info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerCostumeAssetBundleCatalog(info._motionSkeleton, info._gender, info._id, __callbackStepEnd);
			// The empty lambda fills the bundle loader's keyed callback and ignores its three
			// parameters, so completion is tracked only through __callbackStepEnd.
			LoadPlayerCostumeAssetBundle(info._motionSkeleton, info._gender, info._id, (_motionSkeleton, _gender, _id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerPartsBody(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerPartsBody info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Same steps as the costume method, sent to the body-parts catalog and bundle loaders.
			LoadPlayerBodyPartsAssetBundleCatalog(info._motionSkeleton, info._gender, info._id, __callbackStepEnd);
			LoadPlayerBodyPartsAssetBundle(info._motionSkeleton, info._gender, info._id, (_motionSkeleton, _gender, _id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerPartsArm(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerPartsArm info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The arm loaders take race first, where the costume and body loaders take a motion
			// skeleton.
			LoadPlayerArmPartsAssetBundleCatalog(info._race, info._gender, info._id, __callbackStepEnd);
			LoadPlayerArmPartsAssetBundle(info._race, info._gender, info._id, (_race, _gender, _id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerPartsLeg(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerPartsLeg info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerLegPartsAssetBundleCatalog(info._race, info._gender, info._id, __callbackStepEnd);
			// The leg bundle load gets a three-parameter empty lambda, as the arm load does.
			LoadPlayerLegPartsAssetBundle(info._race, info._gender, info._id, (_race, _gender, _id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerSkeleton(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerSkeleton info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Only two keys here, and the empty lambda takes two parameters to match.
			LoadPlayerSkeletonAssetBundleCatalog(info._motionSkeleton, info._gender, __callbackStepEnd);
			LoadPlayerSkeletonAssetBundle(info._motionSkeleton, info._gender, (_motionSkeleton, _gender) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerFace(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerFace info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Four keys are passed, and the empty lambda takes four parameters.
			LoadPlayerFaceAssetBundleCatalog(info._race, info._gender, info._id, info._facePaint, __callbackStepEnd);
			LoadPlayerFaceAssetBundle(info._race, info._gender, info._id, info._facePaint, (_race, _gender, _id, _facePaint) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerHair(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerHair info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The id alone keys both the hair catalog load and the hair bundle load.
			LoadPlayerHairAssetBundleCatalog(info._id, __callbackStepEnd);
			LoadPlayerHairAssetBundle(info._id, (_id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerAccessory(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerAccessory info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerAccessoryAssetBundleCatalog(info._id, __callbackStepEnd);
			// The accessory bundle load also takes a one-parameter empty lambda.
			LoadPlayerAccessoryAssetBundle(info._id, (_id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeWeapon(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_Weapon info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Keyed by weapon type and id, in that order.
			LoadWeaponAssetBundleCatalog(info._weaponType, info._id, __callbackStepEnd);
			LoadWeaponAssetBundle(info._weaponType, info._id, (_weaponType, _id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeWeaponBase(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_WeaponBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Keyed by weapon type alone, so every item of a given type requests the same catalog
			// and bundle.
			LoadWeaponBaseAssetBundleCatalog(info._weaponType, __callbackStepEnd);
			LoadWeaponBaseAssetBundle(info._weaponType, (_weaponType) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerMag(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerMag info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The id alone keys both mag loads.
			LoadPlayerMagAssetBundleCatalog(info._id, __callbackStepEnd);
			LoadPlayerMagAssetBundle(info._id, (_id) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerActionDefault(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerActionDefault info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The default motion loaders take four keys: wearer, skeleton, gender and role.
			LoadPlayerActionDefaultAssetBundleCatalog(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, __callbackStepEnd);
			LoadPlayerActionDefaultAssetBundle(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, (_motionWearer, _motionSkeleton, _gender, _motionRole) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerActionArksClass(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerActionArksClass info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerActionArksClassAssetBundleCatalog(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, info._arksClass, __callbackStepEnd);
			// Adds the class as a fifth key after the four default motion keys.
			LoadPlayerActionArksClassAssetBundle(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, info._arksClass, (_motionWearer, _motionSkeleton, _gender, _motionRole, _arksClass) => { }, __callbackStepEnd);
		}

	}
	private void FuncDLTypePlayerActionWeapon(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerActionWeapon info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerActionWeaponAssetBundleCatalog(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, info._weaponType, __callbackStepEnd);
			// Adds the weapon type as a fifth key after the four default motion keys.
			LoadPlayerActionWeaponAssetBundle(info._motionWearer, info._motionSkeleton, info._gender, info._motionRole, info._weaponType, (_motionWearer, _motionSkeleton, _gender, _motionRole, _weaponType) => { }, __callbackStepEnd);
		}
	}
	/// <summary>
	/// Unlike the nine per-kind texture methods below, this one picks its loaders from
	/// dlInfoList.type. Each of the catalog tests and each of the bundle tests compares against a
	/// different kind, so a texture type matches exactly one of each. Any other type issues no
	/// loads for the item, though the delegate is still built.
	/// </summary>
	private void FuncDLTypePlayerTexture(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		// Read once before the loop, so every item in the list goes to the same loader pair.
		DLType _type = dlInfoList.type;

		// Cast to the base type, so any texture subclass is accepted whatever the list's type.
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// All the catalog tests run before any bundle test, so for a matching kind the catalog
			// request still goes out first.
			if (_type == DLType.PlayerTextureCostume) { LoadPlayerTextureCostumeAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsBody) { LoadPlayerTexturePartsBodyAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsArm) { LoadPlayerTexturePartsArmAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsLeg) { LoadPlayerTexturePartsLegAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureFace) { LoadPlayerTextureFaceAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureEye) { LoadPlayerTextureEyeAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureHair) { LoadPlayerTextureHairAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureAccessory) { LoadPlayerTextureAccessoryAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturMag) { LoadPlayerTextureMagAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd); }

			// Each bundle test mirrors the catalog test with the same index above it, so the two
			// requests for an item always target the same kind.
			if (_type == DLType.PlayerTextureCostume) { LoadPlayerTextureCostumeAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsBody) { LoadPlayerTexturePartsBodyAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsArm) { LoadPlayerTexturePartsArmAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturePartsLeg) { LoadPlayerTexturePartsLegAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureFace) { LoadPlayerTextureFaceAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureEye) { LoadPlayerTextureEyeAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureHair) { LoadPlayerTextureHairAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTextureAccessory) { LoadPlayerTextureAccessoryAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
			if (_type == DLType.PlayerTexturMag) { LoadPlayerTextureMagAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd); }
		}
	}
	/// <summary>
	/// Each per-kind texture method below fixes its loader pair in code and casts to the base type.
	/// For any of them, the subclass of an item changes nothing.
	/// </summary>
	private void FuncDLTypePlayerTextureCostume(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTextureCostumeAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureCostumeAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTexturePartsBody(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTexturePartsBodyAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTexturePartsBodyAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTexturePartsArm(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTexturePartsArmAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTexturePartsArmAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTexturePartsLeg(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTexturePartsLegAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTexturePartsLegAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTextureFace(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTextureFaceAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureFaceAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTextureEye(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Eye textures pass _channel like the other kinds; the loader receives it unchanged.
			LoadPlayerTextureEyeAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureEyeAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTextureHair(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTextureHairAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureHairAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTextureAccessory(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTextureAccessoryAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureAccessoryAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePlayerTexturMag(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PlayerTextureBase info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPlayerTextureMagAssetBundleCatalog(info._rootPath, info._isMain, info._channel, __callbackStepEnd);
			LoadPlayerTextureMagAssetBundle(info._rootPath, info._isMain, info._channel, (_rootPath, _isMain, _channel) => { }, __callbackStepEnd);
		}
	}
	/// <summary>
	/// Items must be DLInfo_ChipLarge even though the loaders are shared with ChipSmall.
	/// </summary>
	private void FuncDLTypeChipLarge(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_ChipLarge info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The size is fixed to Large here; _index is the only value taken from the record.
			LoadChipIconAssetBundleCatalog(ResourceDatabase.IconSize.Large, info._index, __callbackStepEnd);
			LoadChipIconAssetBundle(ResourceDatabase.IconSize.Large, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeChipSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_ChipSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The same chip loaders as ChipLarge, called with Small.
			LoadChipIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadChipIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeEnemyIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_EnemyIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Enemy icons are requested at Small size by _index.
			LoadEnemyIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadEnemyIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeWeaponIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_WeaponIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadWeaponIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadWeaponIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeWeaponCamouflageIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_WeaponCamouflageIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadWeaponCamouflageIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			// Camouflage icon loads use their own loader pair, at Small size.
			LoadWeaponCamouflageIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeAddonIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_AddonIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadAddonIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadAddonIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeCostumeIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_CostumeIconSmall info in dlInfoList.list)
		{

			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadCostumeIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadCostumeIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypePartsIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_PartsIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadPartsIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadPartsIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeDiskIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_DiskIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadDiskIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadDiskIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeStackIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_StackIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadStackIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadStackIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeOtherIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_OtherIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadOtherIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadOtherIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeDropIconLarge(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_DropIconLarge info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The drop icon loaders are called with Large here, Middle and Small in the next two
			// methods.
			LoadDropIconAssetBundleCatalog(ResourceDatabase.IconSize.Large, info._index, __callbackStepEnd);
			LoadDropIconAssetBundle(ResourceDatabase.IconSize.Large, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeDropIconMiddle(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_DropIconMiddle info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The same drop icon loaders, called with Middle.
			LoadDropIconAssetBundleCatalog(ResourceDatabase.IconSize.Middle, info._index, __callbackStepEnd);
			LoadDropIconAssetBundle(ResourceDatabase.IconSize.Middle, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeDropIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_DropIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The same drop icon loaders, called with Small.
			LoadDropIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadDropIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeMagIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_MagIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			LoadMagIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadMagIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeCommonIconSmall(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_CommonIconSmall info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// Common icons are requested at Small size by _index.
			LoadCommonIconAssetBundleCatalog(ResourceDatabase.IconSize.Small, info._index, __callbackStepEnd);
			LoadCommonIconAssetBundle(ResourceDatabase.IconSize.Small, info._index, (_epFuncIconSize, _index) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeTutorial(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_Tutorial info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// _name is passed as is to both tutorial loads.
			LoadTutorialAssetBundleCatalog(info._name, __callbackStepEnd);
			LoadTutorialAssetBundle(info._name, (_name) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeMap(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_Map info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// The empty lambda takes the two map keys back and ignores them.
			LoadMapAssetBundleCatalog(info._mapAssignID, info._mapType, __callbackStepEnd);
			LoadMapAssetBundle(info._mapAssignID, info._mapType, (_mapAssignId, _mapType) => { }, __callbackStepEnd);
		}
	}
	private void FuncDLTypeBGM(DLInfoList dlInfoList, Action<DLInfo> _callbackStepEnd)
	{
		foreach (DLInfo_BGM info in dlInfoList.list)
		{
			Action<int> __callbackStepEnd = delegate (int __n)
			{
				batchDownloadEndTotal++;

				if (_callbackStepEnd != null) { _callbackStepEnd(info); }
			};

			// _filename and _bgmType go to both BGM loads, so the category is set per item, never
			// by the Download_BGM wrapper used.
			LoadBGMAssetBundleCatalog(info._filename, info._bgmType, __callbackStepEnd);
			LoadBGMAssetBundle(info._filename, info._bgmType, (_filename, _bgmType) => { }, __callbackStepEnd);
		}
	}
	#endregion
	//-----------------------------------
	// ファンクション群.↑.
	//-----------------------------------
}
