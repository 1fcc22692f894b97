using UnityEngine;

namespace EnemyUtility
{
    /// <summary>
    /// 出撃2Dの弾
    /// </summary>
    public partial class Shell
    {
        /// <summary>
        /// 自動発射モード
        /// </summary>
        public enum AutoHitMode
        {
            /// <summary>
            /// ターゲットへ当たるタイミングで誘爆する
            /// </summary>
            Touch,
            /// <summary>
            /// 誘爆しない
            /// </summary>
            None = -1,
        }

        /// <summary>
        /// モデルオブジェクト
        /// </summary>
        protected GameObject entity;
        /// <summary>
        /// エンティティ
        /// </summary>
        protected EntityEffect effect;

        /// <summary>
        /// 自発射設定
        /// </summary>
        class AutoSetting
        {
            /// <summary>
            /// 発射間隔
            /// </summary>
            private float timing;
            /// <summary>
            /// 複数発射magazine
            /// </summary>
            private int cycle;
            /// <summary>
            /// 使用済みフラグ
            /// </summary>
            internal bool used;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="_timing">自発射間隔</param>
            /// <param name="_cycle">自発射magazine</param>
            public AutoSetting(float _timing, int _cycle)
            {
                // timing and cycle are only stored here; this class does not read them again.
                timing = _timing;
                cycle = _cycle;
                used = false;
            }
            /// <summary>
            /// 使用済みにする
            /// </summary>
            public void SetUsed()
            {
                used = true;
            }
            /// <summary>
            /// 未使用にする
            /// </summary>
            public void ResetUsed()
            {
                used = false;
            }
        }
        /// <summary>
        /// 自発射設定
        /// </summary>
        AutoSetting autoSetting;

        /// <summary>
        /// 時間計算用のタイマー
        /// </summary>
        protected float timer;
        /// <summary>
        /// 着弾までの総時間
        /// </summary>
        protected float totalTime;
        /// <summary>
        /// 当たり判定始めの割合
        /// </summary>
        protected float beginCollisionTimeRatio;
        /// <summary>
        /// 当たり判定終わりの割合
        /// </summary>
        protected float endCollisionTimeRatio;

        /// <summary>
        /// 着弾目標の座標情報
        /// </summary>
        protected Transform target;

        /// <summary>
        /// 発射中かどうか
        /// </summary>
        bool IsActive { set; get; }
        /// <summary>
        /// 当たり判定中かどうか
        /// </summary>
        bool IsEnteredCollision { set; get; }
        /// <summary>
        /// 消滅中かどうか
        /// </summary>
        bool IsCrashed { set; get; }
        /// <summary>
        /// 弾個両ID
        /// </summary>
        public uint AtkID { set; get; }
        /// <summary>
        /// 被弾リアクションタイプ
        /// </summary>
        public EnemyAct.DamageReaction ImpactReaction { protected set; get; }
        /// <summary>
        /// 自動発射モードのプロパティ
        /// </summary>
        public AutoHitMode AutoHit { set; get; }
        /// <summary>
        /// 被弾判定の半径
        /// </summary>
        float TargetRadius { set; get; }
        /// <summary>
        /// 被弾判定の高さ
        /// </summary>
        float TargetHeight { set; get; }
        /// <summary>
        /// 弾判定の半径
        /// </summary>
        float ShellRadius { set; get; }
        /// <summary>
        /// 弾判定の高さ
        /// </summary>
        float ShellHalfHeight { set; get; }
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="_root">生成先</param>
        /// <param name="_name">モデル名</param>
        public void Setup(GameObject _root, string _name)
        {
            // prefab(モデル情報)を読み込む
            var prefab = ResourceRegistry.Instance.LoadResource("missile", _name).Data as GameObject;
            // Instantiate fails if the loaded resource is not a GameObject, because the "as" cast
            // then gives null.
            entity = GameObject.Instantiate(prefab) as GameObject;
            // The shell is parented under _root at its origin, so destroying the root also removes
            // every shell model.
            entity.transform.parent = _root.transform;
            entity.transform.localPosition = Vector3.zero;

            EntityEffect eff = entity.GetComponentInChildren<EntityEffect>();
            // The effect events are only hooked when the prefab has an EntityEffect. Without one,
            // effect stays null and Destroy skips DestroyEffect.
            if (eff)
            {
                effect = eff;
                effect.ActivateEvent += OnEffectBurst;
                effect.FinishedEvent += OnEffectFinish;
            }
        }
        /// <summary>
        /// 自発射間隔登録
        /// </summary>
        /// <param name="_autoTiming">自発射間隔</param>
        /// <param name="_cycle">自発射magazine</param>
        protected void SetAutoTiming(float _autoTiming, int _cycle)
        {
            autoSetting = new AutoSetting(_autoTiming, _cycle);
        }
        /// <summary>
        /// ターゲット判定登録
        /// </summary>
        /// <param name="_radius">判定半径</param>
        /// <param name="_height">判定高さ</param>
        protected void SetTargetCollisionSize(float _radius, float _height)
        {
            TargetRadius = _radius;
            TargetHeight = _height;
        }
        /// <summary>
        /// 弾丸判定登録
        /// </summary>
        /// <param name="_radius">判定半径</param>
        /// <param name="_harfHeight">判定高さ</param>
        protected void SetShellCollisionSize(float _radius, float _harfHeight)
        {
            ShellRadius = _radius;
            ShellHalfHeight = _harfHeight;
        }

        /// <summary>
        /// レース終了
        /// </summary>
        public void Destroy()
        {
            // Cleared first, so any Update call after this returns at once.
            IsActive = false;
            if (effect != null)
            {
                DestroyEffect();
            }
            // この時点で破棄が安全
            GameObject.Destroy(entity);
        }

        /// <summary>
        /// 着弾開始
        /// </summary>
        /// <param name="_target">着弾目標の座標情報</param>
        public void Activate(Transform _target)
        {
            // Clears the crash and collision flags and the timer so a reused shell starts a fresh
            // flight.
            IsActive = true;
            timer = 0f;
            IsCrashed = false;
            IsEnteredCollision = false;
            target = _target;
        }
        /// <summary>
        /// パスを少し過ぎたり、規定時間以上経過して着弾
        /// </summary>
        public void Deactivate()
        {
            IsActive = false;
            // Runs the same handler that the effect's FinishedEvent calls, so both ways of
            // finishing share one path.
            OnEffectFinish();
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="_deltaTime">デルタタイム</param>
        public void Update(float _deltaTime)
        {
            // An inactive shell does not advance its timer or check for hits.
            if (IsActive == false)
            {
                return;
            }
            timer += _deltaTime;

            // Lost runs every active frame before any hit check.
            Lost();
            // An auto setting takes priority, so AutoHit is ignored for shells that have one.
            if (autoSetting != null)
            {
                // The hit window is an open interval on timer. Hit is called on every frame inside
                // it, not once per flight.
                if (autoSetting.used && beginCollisionTimeRatio < timer && timer < endCollisionTimeRatio)
                {
                    Hit();
                }
            }
            else if (AutoHit == AutoHitMode.Touch)
            {
                // ターゲットと衝突したか
                if (TargetHitCollision(0.75f, _deltaTime))
                {
                    Hit();
                }
            }
            else
            {
                // 発射された弾丸とどれだけ近くなったか
                if (beginCollisionTimeRatio < timer && timer < endCollisionTimeRatio)
                {
                    Hit();
                }
            }
            // The effect is updated after the hit checks in every active frame.
            UpdateEffect();
        }

        /// <summary>
        /// ロスト時のインスタンス破棄
        /// </summary>
        protected virtual void Lost()
        {
        }

        /// <summary>
        /// 命中時のダメージ処理
        /// </summary>
        public virtual void Hit()
        {
        }

        /// <summary>
        /// エフェクト生成
        /// </summary>
        protected virtual void CreateEffect()
        {
        }

        /// <summary>
        /// エフェクト破棄
        /// </summary>
        protected virtual void DestroyEffect()
        {
        }

        /// <summary>
        /// エフェクト更新
        /// </summary>
        protected virtual void UpdateEffect()
        {
        }
        /// <summary>
        /// エフェクト終了時
        /// </summary>
        protected virtual void OnEffectFinish()
        {
        }
        /// <summary>
        /// エフェクト命中時
        /// </summary>
        protected virtual void OnEffectBurst()
        {
        }

        /// <summary>
        /// 自発射設定の設定リセット
        /// </summary>
        public void ResetAutoTimingUsed()
        {
            // Does nothing when SetAutoTiming was never called.
            if (autoSetting != null)
            {
                autoSetting.ResetUsed();
            }
        }
    }
}
