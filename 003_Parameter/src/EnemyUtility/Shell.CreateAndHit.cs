/*
 * Builds a shell with its target and model, and tests it against the target as two upright
 * cylinders: first a circle overlap on the XZ plane, then a height overlap.
 */
using UnityEngine;

namespace EnemyUtility
{
    /// <summary>
    /// 弾(Shell.cs)の生成と当たり判定
    /// </summary>
    public partial class Shell
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_autoTiming">自動で当たるタイミング</param>
        /// <param name="_cycle">自動で当たる周期(0以下なら自動なし)</param>
        /// <param name="_target">目標</param>
        /// <param name="_entity">弾のモデル(Setup で読み込むなら null)</param>
        public Shell(float _autoTiming, int _cycle, Transform _target, GameObject _entity)
        {
            // A cycle of zero or less leaves automatic timing unset, so _autoTiming is ignored.
            if (_cycle > 0)
            {
                SetAutoTiming(_autoTiming, _cycle);
            }
            target = _target;
            entity = _entity;
        }

        /// <summary>
        /// 目標との衝突判定(円柱同士). _rate は目標の半径に掛ける率
        /// </summary>
        protected bool TargetHitCollision(float _rate, float _deltaTime)
        {
            // Without a target or a model there is never a hit.
            if (target == null || entity == null)
            {
                return false;
            }
            Vector3 diff = target.position - entity.transform.position;
            // The circles overlap when the squared horizontal distance is at most the squared sum
            // of radii. For example, target radius 2 at rate 0.5 plus shell radius 1 gives 2, so a
            // horizontal gap of exactly 2 still hits.
            float radius = TargetRadius * _rate + ShellRadius;
            if (diff.x * diff.x + diff.z * diff.z > radius * radius)
            {
                return false;
            }
            // 目標は足元から TargetHeight まで、弾は中心から上下に ShellHalfHeight
            return -ShellHalfHeight <= diff.y + TargetHeight && diff.y <= ShellHalfHeight;
        }
    }
}
