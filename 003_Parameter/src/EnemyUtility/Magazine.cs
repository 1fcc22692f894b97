/*
 * Groups projectile shells. MagazineManager owns a root GameObject with one child object per
 * registered magazine, and each Magazine owns Shell instances built under that child from the
 * prefab of the same name. Init must run before registering, because it creates the list and the
 * root object that the register methods use. Update is forwarded from the manager to each magazine
 * and then to each shell. Firing activates shells toward a target Transform, and Clean deactivates
 * shells and destroys their objects while leaving them in the lists. Exit tears everything down
 * and destroys the root, which in Unity also destroys its children.
 */
using UnityEngine;
using System.Collections.Generic;

namespace EnemyUtility
{
    /// <summary>
    /// 出撃2Dの弾倉
    /// </summary>
    public class Magazine
    {
        /// <summary>
        /// モデルオブジェクト
        /// </summary>
        GameObject rootObject;
        /// <summary>
        /// モデルの名称
        /// </summary>
        string shellName;
        /// <summary>
        /// マガジンの最大数
        /// </summary>
        int currentMagazineSize;
        /// <summary>
        /// shellコレクション
        /// </summary>
        List<Shell> shells;

        /// <summary>
        /// 出撃2Dの弾倉
        /// </summary>
        public List<Shell> shell
        {
            private set { shells = value; }
            // Returns the live list, so changes made through it change which shells are fired,
            // updated and cleaned.
            get { return shells; }
        }

        /// <summary>
        /// プロジェクトのゲーム開始時に呼ばれるはず
        /// </summary>
        public void Init(GameObject _root, string _name)
        {
            rootObject = _root;
            shellName = _name;
            // Calling Init again replaces the list, which drops earlier shells without cleaning
            // them.
            shells = new List<Shell>();
        }

        /// <summary>
        /// リロードして弾を追加する
        /// </summary>
        /// <param name="_shell">登録shellインスタンス</param>
        public void RegistShell(Shell _shell)
        {
            // Setup instantiates the prefab under rootObject, so Init must have set rootObject and
            // shellName before any shell is registered.
            _shell.Setup(rootObject, shellName);
            shells.Add(_shell);
        }

        /// <summary>
        /// リソースの破棄
        /// </summary>
        public void Exit()
        {
            // Clean runs first so that each shell is deactivated and its object destroyed while
            // the list still holds it.
            Clean();
            shells.Clear();
            GameObject.Destroy(rootObject);
        }

        /// <summary>
        /// リロード
        /// </summary>
        public void Reload()
        {
            // Only records the count and touches no shell; with 3 registered shells this sets 3.
            currentMagazineSize = shells.Count;
        }

        /// <summary>
        /// 発射
        /// </summary>
        /// <param name="_target">ターゲットとなるオブジェクトのTransformクラス</param>
        public void Fire(Transform _target)
        {
            // 現状の着弾地点から算出した座標から発射する
            foreach (var shell in shells)
            {
                shell.Activate(_target);
            }
            // Marks the magazine empty once every shell has been activated.
            currentMagazineSize = 0;
        }

        /// <summary>
        /// 指定した番号の弾を発射
        /// </summary>
        /// <param name="_target">ターゲットとなるオブジェクトのTransformクラス</param>
        /// <param name="_shellIndex">弾倉に装填された弾の配列番号</param>
        public void Fire(Transform _target, int _shellIndex)
        {
            // The only range check is the List indexer, which throws for an index outside 0 to
            // Count-1. currentMagazineSize is left unchanged.
            shells[_shellIndex].Activate(_target);
        }

        /// <summary>
        /// 自発射の設定を初期化
        /// </summary>
        public void FullAutoFire(Transform _target, float _currentTiming, int _cycle)
        {
            currentMagazineSize = 0;
            float tmp = 0.0f;
            foreach (var shell in shells)
            {
                // With a _cycle of 1, (n+1) % 1 is always 0, so each shell fires while tmp stays
                // at or below _currentTiming. A _cycle of 0 throws DivideByZeroException on the
                // modulo.
                if ((currentMagazineSize + 1) % _cycle == 0 && tmp <= _currentTiming)
                {
                    shell.Activate(_target);
                    ++currentMagazineSize;
                    // AutoHit is cast from its enum, so this adds 0 for Touch or -1 for None.
                    tmp += (float)shell.AutoHit;
                }
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Clean()
        {
            foreach (var shell in shells)
            {
                // Deactivate runs before Destroy, so each shell's effect-finish step happens while
                // its object still exists.
                shell.Deactivate();
                shell.Destroy();
            }
            currentMagazineSize = 0;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void Update(float _deltaTime)
        {
            foreach (var shell in shells)
            {
                // Shell.Update returns at once for shells that are not active.
                shell.Update(_deltaTime);
            }
        }
    }
    /// <summary>
    /// 出撃2Dの弾薬庫
    /// </summary>
    public class MagazineManager
    {
        /// <summary>
        /// モデルオブジェクト
        /// </summary>
        GameObject rootObject;
        /// <summary>
        /// 弾倉が設置を完了しているか
        /// </summary>
        bool IsInitialized { set; get; }
        /// <summary>
        /// 弾倉情報
        /// </summary>
        List<Magazine> magazines;

        /// <summary>
        /// 出撃2Dの弾薬庫
        /// </summary>
        public List<Magazine> magazine
        {
            private set { magazines = value; }
            get { return magazines; }
        }

        /// <summary>
        /// ゲーム開始直後に読んでください
        /// </summary>
        public void Init(string _name)
        {
            // This object parents every magazine made by RegistMagazine, so destroying it in Exit
            // removes them all.
            rootObject = new GameObject(_name);
            magazines = new List<Magazine>();
        }

        /// <summary>
        /// 使う弾の種類を登録
        /// insertはめ込むの意味があるので付けた
        /// </summary>
        /// <param name="_name">モデルの名称</param>
        public void RegistMagazine(string _name)
        {
            var gb = new GameObject(_name);
            gb.transform.parent = rootObject.transform;
            // Shell.Setup also places each shell at local zero, so all shells start at the root's
            // position.
            gb.transform.localPosition = Vector3.zero;

            var m = new Magazine();
            // The same name labels the child object and selects the prefab that Shell.Setup loads
            // from the missile resources.
            m.Init(gb, _name);
            magazines.Add(m);
        }

        /// <summary>
        /// 繰り返しでゲームの替わりに呼んでください
        /// </summary>
        public void Exit()
        {
            // Cleaning first deactivates every shell. Each Magazine.Exit then clears its own list
            // and destroys its child object before the root is destroyed.
            Clean();
            foreach (var magazine in magazines)
            {
                magazine.Exit();
            }
            magazines.Clear();
            GameObject.Destroy(rootObject);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void Update(float _deltaTime)
        {
            foreach (var magazine in magazines)
            {
                magazine.Update(_deltaTime);
            }
        }
        /// <summary>
        /// 初期化
        /// </summary>
        public void Clean()
        {
            IsInitialized = false;
            foreach (var magazine in magazines)
            {
                magazine.Clean();
            }
        }
    }
}
