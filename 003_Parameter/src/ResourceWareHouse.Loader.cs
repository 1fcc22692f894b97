/*
 * Orders asset bundles for each kind of game resource and reports the end of each order through a
 * step callback. Each loader pair follows one path: the Catalog method reports step code 0 at
 * once, and the matching bundle method builds a name with BundleName, creates a ResourceDelivery
 * in LoadAssetBundleOrder and starts the WaitDelivery coroutine. That coroutine waits for the
 * delivery, calls the loaded callback, if any, on success, then reports 0 or 1. Orders share the
 * deliverList field, and the refresh methods pass name prefixes to ResourceDelivery.ForgetLoaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// アセットバンドルの読み込み(カタログと本体)
public partial class ResourceWareHouse
{
	/// <summary>
	/// A bundle is named by its kind and the values that pick it, e.g. "Enemy/3_0"; the catalog of a
	/// kind is the contents table already held in ContentsDatabase, so it is reported at once.
	/// </summary>
	private static string BundleName(string _kind, params object[] _keys)
	{
		// Each key becomes its ToString text: an enum gives its member name, a bool "True" or
		// "False", a number its decimal digits. A null key throws here, so callers must pass value
		// keys or non-null strings.
		string[] keys = new string[_keys.Length];
		for (int i = 0; i < _keys.Length; i++)
		{
			keys[i] = _keys[i].ToString();
		}
		// The keys are joined with underscores after the kind and a slash, so
		// BundleName("PlayerHair", 12) gives "PlayerHair/12" and BundleName("Map", 5u, t) gives
		// "Map/5_" followed by t's member name. The kind text is also the prefix that the refresh
		// methods below hand to ForgetLoaded.
		return _kind + "/" + string.Join("_", keys);
	}

	/// <summary>
	/// Makes no request: the keys passed to the Catalog methods are ignored, and the step is
	/// reported as finished with code 0, the same success code WaitDelivery uses.
	/// </summary>
	private void LoadAssetBundleCatalog(Action<int> _callbackStepEnd)
	{
		// Called synchronously, before this method returns, so a caller that starts its bundle
		// step from this callback does so in the same frame; a null callback is skipped.
		if (_callbackStepEnd != null) { _callbackStepEnd(0); }
	}

	/// <summary>
	/// Orders the bundle from a delivery and reports once it has arrived or failed.
	/// </summary>
	private void LoadAssetBundleOrder(string _name, Action _callbackLoaded, Action<int> _callbackStepEnd)
	{
		// Created on first use, so an order works even when nothing has filled the field earlier;
		// each order is appended to it.
		if (deliverList == null) { deliverList = new List<Deliver>(); }
		ResourceDelivery delivery = new ResourceDelivery();
		// A fresh delivery is made on every call, even when the same name was ordered before;
		// count starts at 1 while the order is outstanding, and WaitDelivery lowers it to 0.
		Deliver deliver = new Deliver { count = 1, delivery = delivery };
		deliverList.Add(deliver);
		// The bundle version is read from ResourceFormula.Version at the moment of ordering, so it
		// has to be set before any load; a later change does not affect an order already placed.
		delivery.Order(ResourceDelivery.Type.AssetBundle, string.Empty, _name, -1, -1, ResourceFormula.Version);
		// Unity runs the coroutine up to its first yield inside StartCoroutine, so when the
		// delivery already reports IsDelivered, both callbacks fire before this method returns.
		// The coroutine belongs to this component: if the component is destroyed or its GameObject
		// deactivated first, neither callback runs.
		StartCoroutine(WaitDelivery(deliver, _callbackLoaded, _callbackStepEnd));
	}

	private IEnumerator WaitDelivery(Deliver _deliver, Action _callbackLoaded, Action<int> _callbackStepEnd)
	{
		// Checks once per frame with no time limit; until IsDelivered turns true, neither callback
		// is called.
		while (!_deliver.delivery.IsDelivered) { yield return null; }
		// Failure is judged only by the delivered Data being null; any non-null data counts as a
		// loaded bundle.
		bool failed = _deliver.delivery.Data == null;
		// The loaded callback runs before the step end, so whatever it stores is ready when the
		// step callback fires. The bundle methods wrap their callback in a lambda, which is never
		// null, so they must be given a non-null _callbackLoaded; only the enemy loader passes
		// null here.
		if (!failed && _callbackLoaded != null) { _callbackLoaded(); }
		// Lowered before the step is reported, so code that reacts to the step end already sees
		// count at 0.
		_deliver.count--;
		// Reports 1 for a failed delivery and 0 for a loaded one.
		if (_callbackStepEnd != null) { _callbackStepEnd(failed ? 1 : 0); }
	}

	/// <summary>
	/// Enemy bundles are named "Enemy/&lt;assign id&gt;_&lt;form&gt;", e.g. id 12 with form 1 gives
	/// "Enemy/12_1". The enemy loader hands WaitDelivery no loaded callback, so its caller learns
	/// the outcome only from the step code.
	/// </summary>
	protected void LoadEnemyAssetBundleCatalog(uint _enemyAssignID, int _form, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadEnemyAssetBundle(uint _enemyAssignID, int _form, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("Enemy", _enemyAssignID, _form), null, _callbackStepEnd); }
	/// <summary>
	/// Like each Catalog method in this file, this one drops its keys and reports 0 at once through
	/// LoadAssetBundleCatalog.
	/// </summary>
	protected void LoadPlayerCostumeAssetBundleCatalog(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// The lambda captures the keys and passes them back to _callbackLoaded, so one handler can
	/// serve several costume orders in flight and tell which one arrived. The name is
	/// "PlayerCostume/&lt;skeleton&gt;_&lt;gender&gt;_&lt;id&gt;", with the two enums written as
	/// member names and the id in digits.
	/// </summary>
	protected void LoadPlayerCostumeAssetBundle(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, int _id, Action<ResourceDatabase.PlayerMotionSkeleton, Definition.Gender, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerCostume", _motionSkeleton, _gender, _id), () => _callbackLoaded(_motionSkeleton, _gender, _id), _callbackStepEnd); }
	protected void LoadPlayerBodyPartsAssetBundleCatalog(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Body-part bundles use the same three keys and the same name layout as costumes, under the
	/// kind "PlayerBodyParts".
	/// </summary>
	protected void LoadPlayerBodyPartsAssetBundle(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, int _id, Action<ResourceDatabase.PlayerMotionSkeleton, Definition.Gender, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerBodyParts", _motionSkeleton, _gender, _id), () => _callbackLoaded(_motionSkeleton, _gender, _id), _callbackStepEnd); }
	protected void LoadPlayerArmPartsAssetBundleCatalog(Definition.Race _race, Definition.Gender _gender, int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Arm and leg parts are picked by race instead of motion skeleton, giving
	/// "PlayerArmParts/&lt;race&gt;_&lt;gender&gt;_&lt;id&gt;"; the leg loader below builds its
	/// "PlayerLegParts" name the same way.
	/// </summary>
	protected void LoadPlayerArmPartsAssetBundle(Definition.Race _race, Definition.Gender _gender, int _id, Action<Definition.Race, Definition.Gender, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerArmParts", _race, _gender, _id), () => _callbackLoaded(_race, _gender, _id), _callbackStepEnd); }
	protected void LoadPlayerLegPartsAssetBundleCatalog(Definition.Race _race, Definition.Gender _gender, int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerLegPartsAssetBundle(Definition.Race _race, Definition.Gender _gender, int _id, Action<Definition.Race, Definition.Gender, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerLegParts", _race, _gender, _id), () => _callbackLoaded(_race, _gender, _id), _callbackStepEnd); }
	protected void LoadPlayerSkeletonAssetBundleCatalog(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// The skeleton is chosen by two keys only, so its name has one underscore,
	/// "PlayerSkeleton/&lt;skeleton&gt;_&lt;gender&gt;", and the loaded callback gets back just
	/// those two keys.
	/// </summary>
	protected void LoadPlayerSkeletonAssetBundle(ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, Action<ResourceDatabase.PlayerMotionSkeleton, Definition.Gender> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerSkeleton", _motionSkeleton, _gender), () => _callbackLoaded(_motionSkeleton, _gender), _callbackStepEnd); }
	protected void LoadPlayerFaceAssetBundleCatalog(Definition.Race _race, Definition.Gender _gender, int _id, int _facePaint, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// The face takes four keys, with the face paint last; id 4 with paint 0 gives
	/// "PlayerFace/&lt;race&gt;_&lt;gender&gt;_4_0". Different paints of the same face are separate
	/// bundles and separate orders.
	/// </summary>
	protected void LoadPlayerFaceAssetBundle(Definition.Race _race, Definition.Gender _gender, int _id, int _facePaint, Action<Definition.Race, Definition.Gender, int, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerFace", _race, _gender, _id, _facePaint), () => _callbackLoaded(_race, _gender, _id, _facePaint), _callbackStepEnd); }
	protected void LoadPlayerHairAssetBundleCatalog(int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Hair, accessory and mag bundles are picked by one id alone, e.g. id 12 gives
	/// "PlayerHair/12".
	/// </summary>
	protected void LoadPlayerHairAssetBundle(int _id, Action<int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerHair", _id), () => _callbackLoaded(_id), _callbackStepEnd); }
	protected void LoadPlayerAccessoryAssetBundleCatalog(int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerAccessoryAssetBundle(int _id, Action<int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerAccessory", _id), () => _callbackLoaded(_id), _callbackStepEnd); }
	protected void LoadPlayerMagAssetBundleCatalog(int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Mag bundles use the kind "PlayerMag", which still begins with "Player" and so falls under
	/// the player refresh below.
	/// </summary>
	protected void LoadPlayerMagAssetBundle(int _id, Action<int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerMag", _id), () => _callbackLoaded(_id), _callbackStepEnd); }
	protected void LoadWeaponAssetBundleCatalog(Definition.WeaponType _weaponType, int _id, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Weapon bundles add the model id to the weapon type, "Weapon/&lt;type&gt;_&lt;id&gt;"; the
	/// base bundle below is keyed by the type alone, "WeaponBase/&lt;type&gt;", and the weapon
	/// refresh forgets both.
	/// </summary>
	protected void LoadWeaponAssetBundle(Definition.WeaponType _weaponType, int _id, Action<Definition.WeaponType, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("Weapon", _weaponType, _id), () => _callbackLoaded(_weaponType, _id), _callbackStepEnd); }
	protected void LoadWeaponBaseAssetBundleCatalog(Definition.WeaponType _weaponType, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadWeaponBaseAssetBundle(Definition.WeaponType _weaponType, Action<Definition.WeaponType> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("WeaponBase", _weaponType), () => _callbackLoaded(_weaponType), _callbackStepEnd); }
	protected void LoadPlayerActionDefaultAssetBundleCatalog(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Default action bundles are picked by wearer, skeleton, gender and role, giving four
	/// underscore-joined parts after "PlayerActionDefault/"; the callback gets the four keys back
	/// in the same order.
	/// </summary>
	protected void LoadPlayerActionDefaultAssetBundle(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Action<ResourceDatabase.PlayerMotionWearer, ResourceDatabase.PlayerMotionSkeleton, Definition.Gender, ResourceDatabase.PlayerMotionRole> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerActionDefault", _motionWearer, _motionSkeleton, _gender, _motionRole), () => _callbackLoaded(_motionWearer, _motionSkeleton, _gender, _motionRole), _callbackStepEnd); }
	protected void LoadPlayerActionArksClassAssetBundleCatalog(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Definition.ArksClass _arksClass, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// The class and weapon action bundles add one more key to the default's four, the ARKS class
	/// or the weapon type, so each class and each weapon is a bundle of its own for every wearer,
	/// skeleton, gender and role.
	/// </summary>
	protected void LoadPlayerActionArksClassAssetBundle(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Definition.ArksClass _arksClass, Action<ResourceDatabase.PlayerMotionWearer, ResourceDatabase.PlayerMotionSkeleton, Definition.Gender, ResourceDatabase.PlayerMotionRole, Definition.ArksClass> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerActionArksClass", _motionWearer, _motionSkeleton, _gender, _motionRole, _arksClass), () => _callbackLoaded(_motionWearer, _motionSkeleton, _gender, _motionRole, _arksClass), _callbackStepEnd); }
	protected void LoadPlayerActionWeaponAssetBundleCatalog(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Definition.WeaponType _weaponType, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerActionWeaponAssetBundle(ResourceDatabase.PlayerMotionWearer _motionWearer, ResourceDatabase.PlayerMotionSkeleton _motionSkeleton, Definition.Gender _gender, ResourceDatabase.PlayerMotionRole _motionRole, Definition.WeaponType _weaponType, Action<ResourceDatabase.PlayerMotionWearer, ResourceDatabase.PlayerMotionSkeleton, Definition.Gender, ResourceDatabase.PlayerMotionRole, Definition.WeaponType> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerActionWeapon", _motionWearer, _motionSkeleton, _gender, _motionRole, _weaponType), () => _callbackLoaded(_motionWearer, _motionSkeleton, _gender, _motionRole, _weaponType), _callbackStepEnd); }
	protected void LoadPlayerTextureCostumeAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Texture bundles are keyed by a root path, a main flag and a channel; the path text goes into
	/// the name unchanged and the flag prints as "True" or "False", so root "a", main, channel 2
	/// gives "PlayerTextureCostume/a_True_2".
	/// </summary>
	protected void LoadPlayerTextureCostumeAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureCostume", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTexturePartsBodyAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// The body, arm and leg texture loaders repeat the costume texture form under their own kinds.
	/// </summary>
	protected void LoadPlayerTexturePartsBodyAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTexturePartsBody", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTexturePartsArmAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTexturePartsArmAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTexturePartsArm", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTexturePartsLegAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTexturePartsLegAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTexturePartsLeg", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTextureFaceAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Face, eye, hair, accessory and mag textures use the same three keys; each of these kinds
	/// starts with "PlayerTexture", so the player refresh covers them too.
	/// </summary>
	protected void LoadPlayerTextureFaceAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureFace", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTextureEyeAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTextureEyeAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureEye", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTextureHairAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTextureHairAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureHair", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTextureAccessoryAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTextureAccessoryAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureAccessory", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadPlayerTextureMagAssetBundleCatalog(string _rootPath, bool _isMain, int _channel, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPlayerTextureMagAssetBundle(string _rootPath, bool _isMain, int _channel, Action<string, bool, int> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PlayerTextureMag", _rootPath, _isMain, _channel), () => _callbackLoaded(_rootPath, _isMain, _channel), _callbackStepEnd); }
	protected void LoadChipIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Icon bundles are keyed by icon size and index: size s with index 3 gives "ChipIcon/"
	/// followed by s's member name and "_3". Each icon loader below has this form and differs only
	/// in its kind.
	/// </summary>
	protected void LoadChipIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("ChipIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadEnemyIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadEnemyIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("EnemyIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadWeaponIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Weapon icons are a kind separate from weapon models: the icon refresh forgets "WeaponIcon/"
	/// bundles, and the weapon refresh does not.
	/// </summary>
	protected void LoadWeaponIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("WeaponIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadWeaponCamouflageIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadWeaponCamouflageIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("WeaponCamouflageIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadAddonIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadAddonIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("AddonIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadCostumeIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadCostumeIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("CostumeIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadPartsIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadPartsIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("PartsIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadDiskIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadDiskIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("DiskIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadStackIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Stack, other, drop, mag and common icons follow the same form, and each of their kinds is
	/// listed in the icon refresh below.
	/// </summary>
	protected void LoadStackIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("StackIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadOtherIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadOtherIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("OtherIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadDropIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadDropIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("DropIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadMagIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadMagIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("MagIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadCommonIconAssetBundleCatalog(ResourceDatabase.IconSize _iconSize, uint _index, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	protected void LoadCommonIconAssetBundle(ResourceDatabase.IconSize _iconSize, uint _index, Action<ResourceDatabase.IconSize, uint> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("CommonIcon", _iconSize, _index), () => _callbackLoaded(_iconSize, _index), _callbackStepEnd); }
	protected void LoadTutorialAssetBundleCatalog(string _name, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Tutorial bundles are named by the given text, e.g. "Tutorial/intro"; the text passes through
	/// ToString unchanged, so a null name throws in BundleName.
	/// </summary>
	protected void LoadTutorialAssetBundle(string _name, Action<string> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("Tutorial", _name), () => _callbackLoaded(_name), _callbackStepEnd); }
	protected void LoadMapAssetBundleCatalog(uint _mapAssignID, ResourceDatabase.MapType _mapType, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// Map bundles pair an assign id with a map type, "Map/&lt;id&gt;_&lt;type&gt;", so each type
	/// of the same map is a bundle of its own.
	/// </summary>
	protected void LoadMapAssetBundle(uint _mapAssignID, ResourceDatabase.MapType _mapType, Action<uint, ResourceDatabase.MapType> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("Map", _mapAssignID, _mapType), () => _callbackLoaded(_mapAssignID, _mapType), _callbackStepEnd); }
	protected void LoadBGMAssetBundleCatalog(string _filename, ResourceDatabase.BGMType _bgmType, Action<int> _callbackStepEnd) { LoadAssetBundleCatalog(_callbackStepEnd); }
	/// <summary>
	/// BGM bundles put the file name before the BGM type: "BGM/&lt;filename&gt;_&lt;type&gt;".
	/// </summary>
	protected void LoadBGMAssetBundle(string _filename, ResourceDatabase.BGMType _bgmType, Action<string, ResourceDatabase.BGMType> _callbackLoaded, Action<int> _callbackStepEnd) { LoadAssetBundleOrder(BundleName("BGM", _filename, _bgmType), () => _callbackLoaded(_filename, _bgmType), _callbackStepEnd); }

	// アセットリスト再取得: 読込済みのバンドルを忘れ、次の注文で取り直す.
	protected void refreshEnemyAssetBundles() { ResourceDelivery.ForgetLoaded("Enemy/"); }
	/// <summary>
	/// Passes "Player" with no slash, a string that every bundle name of the Player kinds begins
	/// with, from PlayerCostume to PlayerTextureMag; the other refreshers pass a kind together with
	/// its slash.
	/// </summary>
	protected void refreshPlayerAssetBundles() { ResourceDelivery.ForgetLoaded("Player"); }
	/// <summary>
	/// "Weapon/" is not a prefix of a "WeaponBase/" name, so the base bundles need a call of their
	/// own.
	/// </summary>
	protected void refreshWeaponAssetBundles() { ResourceDelivery.ForgetLoaded("Weapon/"); ResourceDelivery.ForgetLoaded("WeaponBase/"); }
	protected void refreshIconAssetBundles()
	{
		// The thirteen kinds match the thirteen icon loaders above, so a new icon loader needs its
		// kind added here. "EnemyIcon/" is listed because "Enemy/", which the enemy refresh
		// passes, is not a prefix of it.
		foreach (string kind in new string[] { "ChipIcon/", "EnemyIcon/", "WeaponIcon/", "WeaponCamouflageIcon/", "AddonIcon/", "CostumeIcon/", "PartsIcon/", "DiskIcon/", "StackIcon/", "OtherIcon/", "DropIcon/", "MagIcon/", "CommonIcon/" })
		{
			ResourceDelivery.ForgetLoaded(kind);
		}
	}
	protected void refreshTutorialAssetBundles() { ResourceDelivery.ForgetLoaded("Tutorial/"); }
	/// <summary>
	/// "Map/" covers every map type, since the type comes after the slash in each map bundle name.
	/// </summary>
	protected void refreshMapAssetBundles() { ResourceDelivery.ForgetLoaded("Map/"); }
	/// <summary>
	/// "BGM/" likewise covers every file name and BGM type.
	/// </summary>
	protected void refreshBGMAssetBundles() { ResourceDelivery.ForgetLoaded("BGM/"); }
}
