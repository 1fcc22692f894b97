using System.Runtime.InteropServices;
using UnityEngine;

namespace EnemyUtility
{
    /// <summary>
    /// アクション設定の値
    /// </summary>
    public struct ActionSetting
    {
        /// <summary>
        /// アクション更新用デリゲート
        /// </summary>
        public delegate void UpdateFunction();

        /// <summary>
        /// 初期値アニメーションID
        /// </summary>
        public int InitialAnimationID { private set; get; }
        /// <summary>
        /// 攻撃アクションかどうか
        /// </summary>
        public bool IsAttackAction { private set; get; }
        /// <summary>
        /// アクション更新デリゲート
        /// </summary>
        public UpdateFunction Update { private set; get; }
        /// <summary>
        /// 自動で次の待機へ入るかどうか
        /// </summary>
        public bool IsAutoNextWait { private set; get; }
        /// <summary>
        /// 毎フレームメインアクションをチェックするかどうか
        /// </summary>
        public bool IsAutoThinkMain { private set; get; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_initialAnimationID">初期値アニメーションID</param>
        /// <param name="_isAttackAction">攻撃アクションかどうか</param>
        /// <param name="_update">アクション更新デリゲート</param>
        /// <param name="_isAutoNextWait">自動で次の待機へ入るかどうか</param>
        /// <param name="_isAutoThinkMain">毎フレームメインアクションをチェックするかどうか</param>
        public ActionSetting(int _initialAnimationID, bool _isAttackAction, UpdateFunction _update, bool _isAutoNextWait, bool _isAutoThinkMain)
        {
            // The only place these values are set, since every setter is private; a copied struct
            // keeps its values fixed.
            InitialAnimationID = _initialAnimationID;
            IsAttackAction = _isAttackAction;
            Update = _update;
            IsAutoNextWait = _isAutoNextWait;
            IsAutoThinkMain = _isAutoThinkMain;
        }
    }
    /// <summary>
    /// フロー更新本体用のセッティング
    /// </summary>
    public struct FlowSetting
    {
        /// <summary>
        /// デリゲート
        /// </summary>
        public delegate void BeginUpdateFunction();
        /// <summary>
        /// デリゲート
        /// </summary>
        public delegate bool ActiveUpdateFunction();
        /// <summary>
        /// デリゲート
        /// </summary>
        public delegate void EndUpdateFunction();

        /// <summary>
        /// アクションID
        /// </summary>
        public int ActionID { private set; get; }
        /// <summary>
        /// 開始状態更新用デリゲート
        /// </summary>
        public BeginUpdateFunction BeginUpdate { private set; get; }
        /// <summary>
        /// 攻撃状態更新用デリゲート
        /// </summary>
        public ActiveUpdateFunction ActiveUpdate { private set; get; }
        /// <summary>
        /// 終了状態更新用デリゲート
        /// </summary>
        public EndUpdateFunction EndUpdate { private set; get; }
        /// <summary>
        /// 攻撃用設定データ
        /// </summary>
        /// <remarks>NULLだと攻撃処理を行わない</remarks>
        public AttackSetting? AttackSettingData { private set; get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_actionID">アクションID</param>
        /// <param name="_begin">開始状態更新用デリゲート</param>
        /// <param name="_active">攻撃状態更新用デリゲート</param>
        /// <param name="_end">終了状態更新用デリゲート</param>
        /// <param name="_attackSettingData">攻撃用設定データ</param>
        public FlowSetting(int _actionID,
                           BeginUpdateFunction _begin,
                           ActiveUpdateFunction _active,
                           EndUpdateFunction _end,
                           AttackSetting? _attackSettingData)
        {
            // All five values are fixed here. Flow reads the three delegates by indexing
            // flowSetting[flowID][state], so a null delegate throws when that stage is reached.
            ActionID = _actionID;
            BeginUpdate = _begin;
            ActiveUpdate = _active;
            EndUpdate = _end;
            AttackSettingData = _attackSettingData;
        }
    }
    /// <summary>
    /// 状態設定の値
    /// </summary>
    public struct AttackSetting
    {
        /// <summary>
        /// 攻撃パラメータ配列用のインデックス
        /// </summary>
        public int AttackIndex { private set; get; }
        /// <summary>
        /// 被弾リアクションのタイプ
        /// </summary>
        public EnemyAct.DamageReaction DamageReactionType { private set; get; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_attackIndex">攻撃パラメータ配列用のインデックス</param>
        /// <param name="_damageReactionType">被弾リアクションのタイプ</param>
        public AttackSetting(int _attackIndex, EnemyAct.DamageReaction _damageReactionType)
        {
            // AttackIndex is stored as given, with no range check against the attack parameter
            // array.
            AttackIndex = _attackIndex;
            DamageReactionType = _damageReactionType;
        }
    }
    /// <summary>
    /// 攻撃種別を抽選するクラス
    /// </summary>
    public class AttackSelector
    {
        /// <summary>
        /// 攻撃振り分けパラメータ
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        public struct AttackLot
        {
            /// <summary>
            /// 攻撃フローID
            /// </summary>
            public int AttackFlowID { private set; get; }
            /// <summary>
            /// 当選確率(ウエイト)
            /// </summary>
            public uint Weight { private set; get; }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="_flowID">攻撃フローID</param>
            /// <param name="_weight">当選確率(ウエイト)</param>
            public AttackLot(int _flowID, uint _weight)
            {
                // Weight is unsigned, so a negative weight cannot be stored here.
                AttackFlowID = _flowID;
                Weight = _weight;
            }
        }

        /// <summary>
        /// Parallel to the weight array passed to Lots: entry i of IDList is the flow ID for weight
        /// i. Both keep the order of the setting array.
        /// </summary>
        int[] IDList;
        Typedefine.lots Lots;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_lotSetting">攻撃振り分けパラメータ</param>
        public AttackSelector(AttackLot[] _lotSetting)
        {
            // An empty setting array gives empty ID and weight arrays; no check is made here.
            IDList = new int[_lotSetting.Length];
            uint[] weightList = new uint[_lotSetting.Length];
            for (int i = 0; i < _lotSetting.Length; ++i)
            {
                IDList[i] = _lotSetting[i].AttackFlowID;
                weightList[i] = _lotSetting[i].Weight;
            }
            // Lots receives only the weights; the IDList index links a chosen weight back to its
            // flow ID.
            Lots = new Typedefine.lots(weightList);
        }
    }

    /// <summary>
    /// 現在状態の管理クラス
    /// </summary>
    public class StateProgress
    {
        /// <summary>
        /// 再生区分
        /// </summary>
        public enum Sequence
        {
            /// <summary>
            /// 開始状態
            /// </summary>
            Begin,
            /// <summary>
            /// 攻撃状態
            /// </summary>
            Active,
            /// <summary>
            /// 終了状態
            /// </summary>
            End,
            /// <summary>
            /// 攻撃待ち状態
            /// </summary>
            Wait,
            /// <summary>
            /// 状態なし
            /// </summary>
            None = -1,
        }

        /// <summary>
        /// 状態なし
        /// </summary>
        private const int StateNone = -1;

        /// <summary>
        /// 再生回数カウント
        /// </summary>
        private int LoopCount;
        /// <summary>
        /// 現在の状態
        /// </summary>
        private int State;
        /// <summary>
        /// 再生区分
        /// </summary>
        private Sequence sequence;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StateProgress()
        {
            // Starts with LoopCount 0, State -1 and sequence None, the same values Clear sets.
            Clear();
        }

        /// <summary>
        /// 再生回数設定プロパティ
        /// </summary>
        public int LoopCountDown
        {
            set { LoopCount = value; }
            get { return LoopCount; }
        }
        /// <summary>
        /// 現在状態プロパティ
        /// </summary>
        public int CurrentState
        {
            // Outside callers change the state only through SetState, which writes the same field.
            protected set { State = value; }
            get { return State; }
        }
        /// <summary>
        /// 再生区分設定プロパティ
        /// </summary>
        public Sequence CurrentSequence
        {
            set
            {
                // Entering Begin always resets State to -1, so a state set before this assignment
                // is lost. Callers set the state after switching to Begin.
                if (value == Sequence.Begin)
                    State = StateNone;

                sequence = value;
            }
            get { return sequence; }
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            // Resetting the loop count here means a reused StateProgress starts its loop logic
            // from zero again.
            LoopCount = 0;
            State = StateNone;
            sequence = Sequence.None;
        }

        /// <summary>
        /// 状態設定処理
        /// </summary>
        /// <param name="_state">状態</param>
        public void SetState(int _state)
        {
            State = _state;
        }
    }

    /// <summary>
    /// ゲーム中フロー管理クラス
    /// </summary>
    public partial class Flow
    {
        /// <summary>
        /// フロー情報
        /// </summary>
        private FlowSetting[][] flowSetting;
        /// <summary>
        /// 行動切り替え処理用デリゲート
        /// </summary>
        public delegate void Process_SetStateAction(int _actionID);
        /// <summary>
        /// 攻撃開始処理用デリゲート
        /// </summary>
        public delegate void Process_SetAttackParameterIndex(int _attackParameterIndex);
        /// <summary>
        /// 攻撃キャンセル処理用デリゲート
        /// </summary>
        public delegate void Process_CancelAttack();
        /// <summary>
        /// アクション終了処理用デリゲート
        /// </summary>
        public delegate void Process_SetEndAction();
        /// <summary>
        /// 状態開始設定処理用デリゲート
        /// </summary>
        public delegate int Interface_GetBeginState(int _flowID);
        /// <summary>
        /// 再生回数取得処理用デリゲート
        /// </summary>
        public delegate int Interface_GetLoopCount(int _flowID);
        /// <summary>
        /// 攻撃判定更新用デリゲート
        /// </summary>
        public delegate void Process_UpdateAttack();

        /// <summary>
        /// 行動切り替え処理
        /// </summary>
        private Process_SetStateAction SetStateAction;
        /// <summary>
        /// 攻撃開始処理
        /// </summary>
        private Process_SetAttackParameterIndex SetAttackParameterIndex;
        /// <summary>
        /// 攻撃キャンセル処理
        /// </summary>
        private Process_CancelAttack CancelAttack;
        /// <summary>
        /// アクション終了処理
        /// </summary>
        private Process_SetEndAction SetEndAction;
        /// <summary>
        /// 状態開始設定処理
        /// </summary>
        private Interface_GetBeginState GetBeginState;
        /// <summary>
        /// 再生回数取得処理
        /// </summary>
        private Interface_GetLoopCount GetLoopCount;
        /// <summary>
        /// 攻撃判定更新処理
        /// </summary>
        private Process_UpdateAttack UpdateAttack;

        /// <summary>
        /// 起動フラグ
        /// </summary>
        bool IsFlow;
        /// <summary>
        /// 実行中のフロー管理番号
        /// </summary>
        int FlowIndex;
        /// <summary>
        /// 状態管理情報
        /// </summary>
        StateProgress Progress;
        /// <summary>
        /// 現在行っている攻撃の被弾目標
        /// </summary>
        EnemyAct.DamageReaction CurrentReactionType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_flowSetting">フロー情報</param>
        public Flow(FlowSetting[][] _flowSetting)
        {
            // The array is kept as given. It is indexed [flow ID][state ID], so both IDs used
            // later must be in range.
            flowSetting = _flowSetting;
            // Every Flow has its own StateProgress, so State never returns null.
            Progress = new StateProgress();
        }

        /// <summary>
        /// 起動中プロパティ
        /// </summary>
        public bool IsFlowExec
        {
            private set { IsFlow = value; }
            get { return IsFlow; }
        }
        /// <summary>
        /// 現在の攻撃フロー番号プロパティ
        /// </summary>
        private int CurrentFlowIndex
        {
            set { FlowIndex = value; }
            get { return FlowIndex; }
        }
        /// <summary>
        /// 現在のステートプロパティ
        /// </summary>
        public StateProgress State
        {
            private set { Progress = value; }
            get { return Progress; }
        }
        /// <summary>
        /// 現在の被弾タイププロパティ
        /// </summary>
        public EnemyAct.DamageReaction CurrentDamageReactionType
        {
            private set { CurrentReactionType = value; }
            get { return CurrentReactionType; }
        }

        /// <summary>
        /// 共有処理の登録
        /// </summary>
        /// <param name="_getBeginRecode">開始記録取得処理</param>
        /// <param name="_getLateRecode">後続記録取得処理</param>
        /// <param name="_setStateAction">状態切り替え処理</param>
        /// <param name="_setAttackParameterIndex">攻撃処理開始処理</param>
        /// <param name="_cancelAttack">攻撃キャンセル処理</param>
        /// <param name="_setEndAction">アクション終了処理</param>
        public void RegistProcess_Common(Interface_GetBeginRecode _getBeginRecode,
                                         Interface_GetLateRecode _getLateRecode,
                                         Process_SetStateAction _setStateAction,
                                         Process_SetAttackParameterIndex _setAttackParameterIndex,
                                         Process_CancelAttack _cancelAttack,
                                         Process_SetEndAction _setEndAction)
        {
            // The flow keeps only these four delegates. FlowEnd and FlowCancel call them with no
            // null check, so registration has to happen before either runs.
            SetStateAction = _setStateAction;
            SetAttackParameterIndex = _setAttackParameterIndex;
            CancelAttack = _cancelAttack;
            SetEndAction = _setEndAction;
        }
        /// <summary>
        /// 攻撃個別処理の登録
        /// </summary>
        /// <param name="_getBeginState">状態開始設定処理</param>
        /// <param name="_getLoopCount">再生回数取得処理</param>
        /// <param name="_updateAttack">攻撃判定更新処理</param>
        public void RegistProcess_Individual(Interface_GetBeginState _getBeginState,
                                             Interface_GetLoopCount _getLoopCount,
                                             Process_UpdateAttack _updateAttack)
        {
            // NextState calls GetBeginState and GetLoopCount with no null check, so these must be
            // registered before a flow reaches Begin.
            GetBeginState = _getBeginState;
            GetLoopCount = _getLoopCount;
            UpdateAttack = _updateAttack;
        }

        /// <summary>
        /// フローセット
        /// </summary>
        /// <param name="_flowID">フローID</param>
        public void SetFlow(int _flowID)
        {
            // _flowID becomes the first index into flowSetting and is not range-checked.
            CurrentFlowIndex = _flowID;
            Progress.LoopCountDown = 0;
            IsFlowExec = true;
        }

        /// <summary>
        /// フロー終了
        /// </summary>
        private void FinishFlow()
        {
            IsFlow = false;
        }

        /// <summary>
        /// 状態切り替え
        /// </summary>
        /// <param name="_state">切り替え先の状態ID</param>
        public void ChangeState(int _state)
        {
            // While no flow is running, state changes are ignored.
            if (IsFlow == false)
                return;
            // The order matters. Begin clears State to -1, so SetState has to come after it, and
            // the Active switch comes after StateBegin.
            Progress.CurrentSequence = StateProgress.Sequence.Begin;
            Progress.SetState(_state);
            StateBegin();
            Progress.CurrentSequence = StateProgress.Sequence.Active;
        }
        /// <summary>
        /// 状態更新
        /// </summary>
        public void UpdateState()
        {
            // State -1 ends the flow. The switch below still runs in the same call, on the
            // sequence as it stands.
            if (Progress.CurrentState == -1)
            {
                FlowEnd();
            }
            switch (Progress.CurrentSequence)
            {
                case StateProgress.Sequence.Begin:
                    NextState();
                    break;
                case StateProgress.Sequence.Active:
                    // ActiveUpdate returns true once its state is finished.
                    if (flowSetting[CurrentFlowIndex][Progress.CurrentState].ActiveUpdate())
                    {
                        // The sequence moves to End before EndUpdate runs. The switch has no End
                        // case, so later calls do nothing until a new state is set and EndUpdate
                        // runs only once.
                        Progress.CurrentSequence = StateProgress.Sequence.End;
                        EndState();
                    }
                    break;
                case StateProgress.Sequence.Wait:
                    break;
            }
        }
        /// <summary>
        /// 状態終了処理
        /// </summary>
        private void EndState()
        {
            // Uses the same flow and state as the Active stage that just finished.
            flowSetting[CurrentFlowIndex][Progress.CurrentState].EndUpdate();
        }
        /// <summary>
        /// 次の状態へ進む処理
        /// </summary>
        public void NextState()
        {
            // 状態管理を進める
            int state = GetBeginState(CurrentFlowIndex);
            // Both delegates are asked using the current flow index, not the state.
            int loop = GetLoopCount(CurrentFlowIndex);
            // Store the begin state as read. With state -1 the loop branch below is taken.
            Progress.SetState(state);
            // -1 from GetBeginState means there is no begin state. The sequence then becomes None,
            // and the next UpdateState ends the flow unless the loop below starts it again.
            if (state != -1)
            {
                Progress.CurrentSequence = StateProgress.Sequence.Active;
            }
            else
            {
                Progress.CurrentSequence = StateProgress.Sequence.None;
            }

            // ループ処理
            if (Progress.CurrentState == -1)
            {
                // When the count has reached the loop count the flow is left as it is.
                if (Progress.LoopCountDown >= loop)
                {
                    return;
                }
                else
                {
                    // Counts one more pass, then asks for the begin state again.
                    ++Progress.LoopCountDown;
                    Progress.SetState(GetBeginState(CurrentFlowIndex));
                    // Only a state above 0 goes to Active. A result of 0 leaves the sequence
                    // unchanged.
                    if(0 < Progress.CurrentState)
                    {
                        Progress.CurrentSequence = StateProgress.Sequence.Active;
                    }
                }
            }
        }

        /// <summary>
        /// フロー実行を終了する
        /// </summary>
        public void FlowEnd()
        {
            // The end action is reported before the running flag is cleared.
            SetEndAction();
            FinishFlow();
        }

        /// <summary>
        /// フローを終わらせる
        /// </summary>
        public void FlowCancel()
        {
            // Order: end the action, cancel the attack, switch to the damage motion, then mark the
            // flow finished.
            SetEndAction();
            // アニメーション用
            CancelAttack();
            SetStateAction((int)EnemyMotion._1400_Damage);
            FinishFlow();
        }
    }
}
