/*
 * Fetches one resource per order, mainly an asset from an AssetBundle loaded through a WWW loader,
 * and reports when the order has ended. Order resets the instance, stores the request fields and
 * runs Transport once. For AssetBundle orders, LoadAssetBundle reuses or starts a loader from a
 * static cache that all instances share. The caller then calls Update each frame: while the state
 * is Transport, Update reruns Transport once the loader is done, which takes the asset and sets
 * Arrive. The next Update calls FinishOrder, which marks the order done, as a failure if no asset
 * was taken; callers poll IsDelivered, read Data, and call Return to reuse the instance.
 */
using System;
using UnityEngine;

public class ResourceDelivery
{
    /// <summary>
    /// Transport's switch has cases only for Prefab, AssetBundle and None, so orders with the
    /// values from 100 upward reach none of its branches.
    /// </summary>
    public enum Type
    {
        Prefab = 0,
        AssetBundle = 1,

        /// <summary>
        /// Also the value Clear puts back, so an instance that holds no order reads as None.
        /// </summary>
        None = -1,

        // 積む配置物の種類(倉庫の種別設定)
        MAP = 100,
        BGM,
        WEAPON,
        WEAPONBASE,
        ENEMY,
        ITEMICON,
        COMMONICON,
        DROPICON,
        PLAYERACCESSORY,
        PLAYERHAIR,
        PLAYERMAG,
        PLAYERBASE,
        PLAYERBODY,
        PLAYERFACE,
        PLAYERARM,
        PLAYERLEG,
        PLAYERACTION_DEFAULT,
        PLAYERACTION_ARMSCLASS,
        PLAYERACTION_WEAPON,
        PLAYER_COMMONTEXTURE,
        TUTORIAL,
    }
    /// <summary>
    /// Update acts only on Transport and Arrive; Standby follows Clear, and Failed is set when
    /// FinishOrder finds no asset.
    /// </summary>
    private enum State
    {
        Standby = 0,
        Transport = 1,
        Arrive = 2,
        Failed = 3,
    }
    private State currentState = State.Standby;
    private Type orderType = Type.None;
    private string orderDirectory = string.Empty;
    private string orderName = string.Empty;
    /// <summary>
    /// -1 means not set; on the None path, an orderCategory of -1 makes Transport take the resource
    /// type from the directory instead.
    /// </summary>
    private int orderCategory = -1;
    private int orderVersion = -1;
    private int orderId = -1;
    /// <summary>
    /// Stays null until Transport takes an asset, and FinishOrder judges success only by whether it
    /// is still null.
    /// </summary>
    private object resourceData = null;
    /// <summary>
    /// Clear leaves this field alone, and the object may be the same one other instances hold
    /// through loadedAssetBundles.
    /// </summary>
    private WWW assetBundleLoader = null;
    private AssetBundle assetBundle = null;
    /// <summary>
    /// True once the order has ended, whether it succeeded or failed; it is exposed as IsDelivered.
    /// </summary>
    private bool isDone = false;
    /// <summary>
    /// The setter writes only when the value changes, and there is no getter, so reads use the
    /// field.
    /// </summary>
    private State CurrentState
    {
        set
        {
            if (this.currentState != value)
            {
                this.currentState = value;
                return;
            }
        }
    }
    private Type OrderType
    {
        set
        {
            this.orderType = value;
        }
    }
    private string OrderDirectory
    {
        set
        {
            this.orderDirectory = value;
        }
    }
    private string OrderName
    {
        set
        {
            this.orderName = value;
        }
    }
    private int OrderCategory
    {
        set
        {
            this.orderCategory = value;
        }
    }
    private int OrderVersion
    {
        set
        {
            this.orderVersion = value;
        }
    }
    private int OrderID
    {
        set
        {
            this.orderId = value;
        }
    }
    // 取得対象の保存場所
    private object ResourceData
    {
        set
        {
            this.resourceData = value;
        }
    }
    private bool IsDone
    {
        set
        {
            this.isDone = value;
        }
    }

    // リセット
    private void Clear()
    {
        // Puts every order field back to its not-set value; assetBundleLoader is not touched.
        this.CurrentState = State.Standby;
        this.OrderType = Type.None;
        this.OrderDirectory = string.Empty;
        this.OrderName = string.Empty;
        this.OrderCategory = -1;
        this.OrderVersion = -1;
        this.OrderID = -1;
        this.ResourceData = null;
        this.IsDone = false;
    }
    /// <summary>
    /// After this call IsDelivered is false and Data is null until the next Order.
    /// </summary>
    public void Return()
    {
        this.Clear();
    }

    // 読込済みのAssetBundle(読込パスごと)
    private static System.Collections.Generic.Dictionary<string, WWW> loadedAssetBundles = new System.Collections.Generic.Dictionary<string, WWW>();

    // オーダーを受けて運び始める
    public void Order(Type _type, string _directory, string _name, int _category, int _id, int _version)
    {
        // Clearing first keeps data and the done flag from an earlier order out of this one.
        this.Clear();
        this.OrderType = _type;
        this.OrderDirectory = _directory;
        this.OrderName = _name;
        this.OrderCategory = _category;
        this.OrderID = _id;
        this.OrderVersion = _version;
        // Runs synchronously, so with a cached loader that is already done, the order reaches
        // Arrive before Order returns; otherwise Update carries it on.
        this.Transport();
    }

    // 届いたか(失敗も含む)と、届いたもの
    public bool IsDelivered { get { return this.isDone; } }
    public object Data { get { return this.resourceData; } }

    // 名前が_prefixで始まる読込済みAssetBundleを忘れる
    public static void ForgetLoaded(string _prefix)
    {
        // The keys are copied into a list because removing entries while enumerating the
        // dictionary's own Keys would throw. Keys are order names, so a prefix of "chara_" would
        // drop "chara_001" and "chara_002".
        foreach (string key in new System.Collections.Generic.List<string>(loadedAssetBundles.Keys))
        {
            if (key.StartsWith(_prefix))
            {
                loadedAssetBundles.Remove(key);
            }
        }
    }

    //---------------------------------------------------------
    // オーダーの終了処理
    //---------------------------------------------------------
    private void FinishOrder()
    {
        // A bundle that loaded but had no asset under orderName leaves resourceData null and still
        // ends in Failed.
        if (this.resourceData != null)
        {
            this.IsDone = true;
        }
        else
        {
            this.Failed();
        }
    }

    //---------------------------------------------------------
    // リソースの取得
    // リソースはダウンロードを通して行われたか、
    // キャッシュからの取り出しだったかを問わず、
    // アクセスを試みた時点では取得できているはずである。
    //---------------------------------------------------------
    private void Transport()
    {
        // Setting the state first is what makes Update call Transport again while the loader is
        // still working.
        this.CurrentState = State.Transport;
        string directoryUri = string.Empty;

        switch (this.orderType)
        {
            case Type.Prefab:
                break;
            case Type.AssetBundle:
                {
                    // Fills assetBundleLoader, either from the cache or from a new load.
                    this.LoadAssetBundle();
                    directoryUri = this.assetBundleLoader.url + this.orderDirectory;

                    // An empty orderName skips extraction, so resourceData stays null and
                    // FinishOrder turns the order into a failure.
                    if (
                        this.orderName != string.Empty &&
                        this.assetBundleLoader != null &&
                        this.assetBundleLoader.assetBundle != null
                    )
                    {
                        System.Type resourceType = null;

                        // The category picks the asset type: Texture for Texture, GameObject for
                        // Chara and Face; any other category falls back to the bundle's mainAsset.
                        switch (this.orderCategory)
                        {
                            case ((int)ResourceFormula.Category.Texture):
                                resourceType = typeof(Texture);
                                break;
                            case ((int)ResourceFormula.Category.Chara):
                            case ((int)ResourceFormula.Category.Face):
                                resourceType = typeof(GameObject);
                                break;
                        }

                        if (resourceType != null)
                        {
                            this.ResourceData = this.assetBundleLoader.assetBundle.LoadAsset(
                                this.orderName,
                                resourceType
                            );
                        }
                        else
                        {
                            this.ResourceData = this.assetBundleLoader.assetBundle.mainAsset;
                        }
                    }
                    // The loader has finished (with or without a bundle): the order arrives.
                    if (this.assetBundleLoader.isDone)
                    {
                        this.CurrentState = State.Arrive;
                    }
                    break;
                }
            // This path only works out directoryUri; it sets neither resourceData nor the state.
            case Type.None:
                if (this.orderName != string.Empty)
                {
                    if (this.orderCategory != -1)
                    {
                        directoryUri = ResourceFormula.DirectoryUri(
                            (ResourceFormula.Category)this.orderCategory
                        );
                    }
                    else
                    {
                        // Example: "Chara/Texture2D" ends in "Texture2D", giving Texture, and
                        // cutting 9 characters from the 15 leaves "Chara/". A directory with no
                        // '/' gives the whole string as its last part.
                        string[] splitDirectory = this.orderDirectory.Split(
                            '/'
                        );
                        string resourceTypeStr = splitDirectory[(
                            splitDirectory.Length - 1
                        )];
                        System.Type resourceType = null;

                        switch (resourceTypeStr)
                        {
                            case "Texture2D":
                                resourceType = typeof(Texture);
                                break;
                            case "Model":
                            case "Animation":
                                resourceType = typeof(GameObject);
                                break;
                        }

                        // When the last part is not a known type, directoryUri stays empty.
                        if (resourceType != null)
                        {
                            int updatedLen = (
                                this.orderDirectory.Length - resourceTypeStr.Length
                            );
                            directoryUri = this.orderDirectory.Substring(0, updatedLen);
                        }
                    }
                }
                break;
        }
    }

    //---------------------------------------------------------
    // リソースの取得に失敗した
    // 現状で発見されている原因は2点
    // ①取得しようとしたリソースが端末に存在しない。
    // ②ダウンロードが失敗した。
    // ②の方であれば再アクセスで取得できる可能性がある。
    // ①の方であるなら、大元になる通信処理から見直して
    // 今一度「変更の有無」を処理した方が安全。
    //---------------------------------------------------------
    private void Failed()
    {
        // IsDone is true here too, so IsDelivered alone does not tell success from failure;
        // callers must check Data for null.
        this.CurrentState = State.Failed;
        this.ResourceData = null;
        this.IsDone = true;
    }

    //---------------------------------------------------------
    // アップデート
    //---------------------------------------------------------
    public void Update()
    {
        // Standby and Failed need no work each frame.
        switch (this.currentState)
        {
            case State.Transport:
                // Transport runs again only after the loader reports it is done; that run takes the
                // asset and moves the order on to Arrive.
                if (
                    this.assetBundleLoader != null &&
                    this.assetBundleLoader.isDone == true
                )
                {
                    this.Transport();
                }
                break;
            case State.Arrive:
                // On success the state stays Arrive, so later Updates repeat this check until
                // Clear resets it.
                this.FinishOrder();
                break;
        }
    }

    //#######################################################################################
    // ▼ローカルリソースの取得▼
    //#######################################################################################

    //---------------------------------------------------------
    // まだ読み込んでいないAssetBundleを読み込む。
    // すでに読込済みの場合はそれを取得する。
    //---------------------------------------------------------
    private void LoadAssetBundle()
    {
        // Only a cache miss, or a cached load that ended without a bundle, goes on to start a new
        // load.
        this.FindLoadedAssetBundle();

        if (this.assetBundleLoader == null)
        {
            string loadPath = ResourceFormula.AssetBundlePathLinked(
                (ResourceFormula.Category)this.orderCategory,
                this.orderName,
                this.orderVersion
            );
            this.assetBundleLoader = WWWBuilding.GetAssetBundleLoader(loadPath);
            // The cache key is orderName, not the load path, so orders with the same name but a
            // different category or version share one loader. A failed entry is overwritten here.
            loadedAssetBundles[this.orderName] = this.assetBundleLoader;
        }
    }

    private void FindLoadedAssetBundle()
    {
        WWW loader;
        // On a miss, TryGetValue leaves loader null.
        loadedAssetBundles.TryGetValue(this.orderName, out loader);
        // A failed load is not reused, so the next order asks again.
        this.assetBundleLoader = (loader != null && !(loader.isDone && loader.assetBundle == null)) ? loader : null;
    }
}
