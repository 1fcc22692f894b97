/*
 * Starts a flow state. StateBegin looks up the setting for the current flow and state, switches
 * the action, applies any attack data, and then runs the setting's begin callback. The two
 * delegate types describe callbacks that return a record number for a flow ID.
 */
namespace EnemyUtility
{
    /// <summary>
    /// ゲーム中フロー管理クラス(状態開始処理と記録取得処理の型)
    /// </summary>
    public partial class Flow
    {
        /// <summary>
        /// 開始記録取得処理用デリゲート
        /// </summary>
        public delegate int Interface_GetBeginRecode(int _flowID);
        /// <summary>
        /// 後続記録取得処理用デリゲート
        /// </summary>
        public delegate int Interface_GetLateRecode(int _flowID);

        /// <summary>
        /// 状態開始処理
        /// </summary>
        private void StateBegin()
        {
            // The setting table is indexed first by the current flow, then by the current state.
            FlowSetting setting = flowSetting[CurrentFlowIndex][Progress.CurrentState];
            // 行動を切り替えて、攻撃用設定データがあれば攻撃を開始する
            SetStateAction(setting.ActionID);
            // The reaction type and attack index change only when attack data is present.
            // Otherwise both keep their previous values.
            if (setting.AttackSettingData.HasValue)
            {
                CurrentDamageReactionType = setting.AttackSettingData.Value.DamageReactionType;
                SetAttackParameterIndex(setting.AttackSettingData.Value.AttackIndex);
            }
            // The begin callback runs last, after the action and attack settings are already in
            // place.
            if (setting.BeginUpdate != null)
            {
                setting.BeginUpdate();
            }
        }
    }
}
