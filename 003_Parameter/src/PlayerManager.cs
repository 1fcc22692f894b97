/*
 * A Unity component that owns the player character entity and an array of friend entities, tracks
 * which one is under control, and each frame reacts to pending creation requests and runs a CP
 * gauge timer. Control swaps move entities between activePlayer and slots of nonPlayerCharacter:
 * taking control with a friend parks the displaced entity in that friend's slot, and switching
 * back restores the player and clears the friend state. Update first handles a retry-over state by
 * destroying partly made characters, then clears request flags whose entity now exists, then
 * adjusts the CP gauge through CommandManager on one frame in four. Scene hooks for lobby, field
 * and battle result show or hide the player and friend slot 0.
 */
using UnityEngine;

public class PlayerManager : MonoBehaviour
{
    public GameObject PlayerPrefab;

	/// <summary>
	/// These flags change only through the setter methods below, and Update reads them.
	/// </summary>
	private bool RecoverCP = false;
	/// <summary>
	/// A frame countdown: Update decrements it while it is positive and runs the CP step when it
	/// reaches 0, then sets it back to 3. From 3 that gives three skipped frames (3 to 2, 2 to 1, 1
	/// to 0) and then one frame with the step, so the step runs once every four frames while
	/// RecoverCP is on.
	/// </summary>
	private int RecoveryIntervalCP = 3;
	private bool FriendGauge = false;
	private bool AttackRecoverCP = false;

	public void SetAttackRecoverCP(bool flag) {AttackRecoverCP = flag;}
	public void SetRecoverCP(bool flag){RecoverCP = flag;}
	public void SetFriendGauge(bool flag){FriendGauge = flag;}
	
	/// <summary>
	/// The switch and reset methods set both properties together, and whenever control returns to
	/// the player they set ActiveFriendIndex to -1 with IsFriendActive false.
	/// </summary>
	public bool IsFriendActive{ private set; get; }
	public int ActiveFriendIndex{ private set; get; }

    GameObject weaponRootObject = null;
    //---------------------------
    EntityPlayer activePlayer = null;
    /// <summary>
    /// playerCharacter always refers to the player's own entity, while activePlayer is whichever
    /// entity has control. nonPlayerCharacter holds the others, and while a friend has control the
    /// player entity is parked in that friend's slot.
    /// </summary>
    EntityPlayer playerCharacter = null;
    EntityPlayer[] nonPlayerCharacter = null;

	public void ResetActivePlayerEntity()
	{
		// Logs an error and changes nothing when the player already has control.
		if(playerCharacter == activePlayer){
			LogUtil.logError("アクティブなプレイヤーキャラクターをリセットする事は出来ません");
		} else {
			//アクティブプレイヤーがフレンドなら、非アクティブリストにプッシュして空きを作っておく
			int ireet = GetFriendActiveIndex();

			// A result of -1 means no friend was active, so no slot is written back.
			if(ireet > -1 )
			{
				nonPlayerCharacter[ ireet ] = activePlayer;
			}
			activePlayer = playerCharacter;
			// Called here with no argument, while SwitchToFriend passes false when a friend takes
			// over.
			playerCharacter.SetForFriendColliderActive();
			ActiveFriendIndex = -1;
			IsFriendActive = false;
		}
	}

	public void SwitchToPC()
	{
		// Does the same hand-back as ResetActivePlayerEntity, but returns silently when no friend
		// is active or the player entity is missing.
		if(false == IsFriendActive) return ;

		if(playerCharacter == null) return ;

		int ireet = GetFriendActiveIndex();

		if(ireet > -1 )
		{
			nonPlayerCharacter[ ireet ] = activePlayer;
		}
		activePlayer = playerCharacter;
		playerCharacter.SetForFriendColliderActive();
		ActiveFriendIndex = -1;
		IsFriendActive = false;
	}

	public void SwitchToFriend(int _friendIndex)
	{
		// Switching to the friend that already has control changes nothing.
		if((true == IsFriendActive) && (_friendIndex == ActiveFriendIndex))
			return ;

		// An empty target slot ends the call with no change.
		if(nonPlayerCharacter[ _friendIndex ] == null) return ;

		if(activePlayer != playerCharacter)
		{
			// The friend that currently has control is written back to its own slot before the
			// swap below.
			int nTmpFriendActiveIndex = GetFriendActiveIndex();
			if(nTmpFriendActiveIndex > -1 )
			{
				nonPlayerCharacter[ nTmpFriendActiveIndex ] = activePlayer;
			}
		}

		// When a friend holds control, the incoming friend and the outgoing entity trade places in
		// the target slot. When the player holds control, the player entity is parked in the
		// target slot and its friend collider setting is switched off.
		if(playerCharacter != activePlayer) {
			EntityPlayer tmpfriend = activePlayer;
			activePlayer = nonPlayerCharacter[ _friendIndex ];
			nonPlayerCharacter[ _friendIndex ] = tmpfriend;
		} else {
			activePlayer = nonPlayerCharacter[ _friendIndex ];
			nonPlayerCharacter[ _friendIndex ] = playerCharacter;
			playerCharacter.SetForFriendColliderActive(false);
		}

		// ActiveFriendIndex takes _friendIndex before the check below, and IsFriendActive then
		// comes from comparing the new active entity with the player entity rather than being
		// assumed true.
		ActiveFriendIndex = _friendIndex;
		//比較演算して確定的に分かっているなら、_friendIndexを代入する
		if(activePlayer != playerCharacter)
		{
			IsFriendActive = true;
		} else {
			IsFriendActive = false;
		}
	}

	// Slot of the active friend, -1 while the player character is active.
	int GetFriendActiveIndex()
	{
		return IsFriendActive ? ActiveFriendIndex : -1;
	}

	public void SetFriendTargetEnemy(int friendIndex, EnemyActBase enemy)
	{
		// Ignores indices below 0 or at or above Const.FRIEND_USER_MAX, and empty slots. For
		// example, index 0 with a filled slot sets that friend's TargetEnemy to the given enemy.
		if(friendIndex < 0)
			return ;

		if(friendIndex >= Const.FRIEND_USER_MAX)
			return ;

		if(nonPlayerCharacter[ friendIndex ] == null)
			return ;

		nonPlayerCharacter[ friendIndex ].TargetEnemy = enemy;
	}

	//--------------------------------------------------
	//---------------------------------------------------
	void Awake()
    {
    }

    //---------------------------------------
    void Start ()
    {
    }
    //---------------------------------------
    void Update ()
    {
        // True only when no create or renew request is pending; the retry-over block below clears
        // RetryOver only in that case.
        bool bCommIdle = IsCommunication.CreatePlayer == false &&
            IsCommunication.CreateFriend == false &&
            IsCommunication.RenewPlayer == false;

            if (IsCommunication.RetryOver)
            {
                // プレイヤー情報
                bool bDelete = false;

                // A pending player create and a pending renew both mark the player for deletion.
                if (IsCommunication.CreatePlayer)
                {
                    bCommIdle = false;
                    bDelete = true;
                }

                if (IsCommunication.RenewPlayer)
                {
                    bCommIdle = false;
                    bDelete = true;
                }

                if (bDelete)
                {
                    // The two cases are collected in bDelete so Destroy_Player runs only once,
                    // even when both requests are pending.
                    Destroy_Player();
                }

                //
                if (IsCommunication.CreateFriend)
                {
                    bCommIdle = false;
                    // A pending friend create only calls Destroy_Frinend and leaves the player as
                    // it is.
                    Destroy_Frinend();
                }

                if (bCommIdle)
                {

                    IsCommunication.RetryOver = false;
                }
            }
        //-------------------------------------------
        if (IsCommunication.CreatePlayer)
        {
            // A request counts as done once the entity it asked for exists. Apart from these
            // checks, only ResetRetryOver clears the request flags.
            if (playerCharacter != null)
            {
                IsCommunication.CreatePlayer = false;
            }
        }

        //-------------------------------------------
        if (IsCommunication.CreateFriend)
        {
            // A friend request completes only when both the player and friend slot 0 exist.
            if (playerCharacter != null && nonPlayerCharacter[0] != null)
            {
                IsCommunication.CreateFriend = false;
            }
        }

        //-------------------------------------------
        if (IsCommunication.RenewPlayer)
        {
            if (playerCharacter != null)
            {
                IsCommunication.RenewPlayer = false;
            }
        }

        //------------------------------
        //リトライオーバー前なら、CPを回復する
        if (false == RecoverCP) return;

		// Runs only while RecoverCP is set; see RecoveryIntervalCP for the four-frame rhythm.
		if(RecoveryIntervalCP > 0)
		{
			RecoveryIntervalCP--;
		} else {
			// The friend gauge step runs only if FriendGauge is on and CP of 1 can be consumed.
			// After ConsumeCPGauge(1) has run, a failing CanRecoverOrConsumeCPGauge(-1) check
			// skips only the -1 step.
			bool bSetFriendGauge = FriendGauge;
			//CP判定
			if(false ==CommandManager.CanConsumeCPGauge( 1 ))
			{
				//CPが減らなければ、FriendActiveは発動できない
				bSetFriendGauge = false;
			}
			if(true == bSetFriendGauge)
			{
				CommandManager.ConsumeCPGauge( 1 );
			}

			//活動限界CP判定
			if(false == CommandManager.CanRecoverOrConsumeCPGauge( -1 ))
			{
				bSetFriendGauge = false;
			}

			if(true == bSetFriendGauge)
			{
				CommandManager.RecoverOrConsumeCPGauge( -1 );
			}
			// Attack recovery adds 1 whatever the friend gauge result was, on the same four-frame
			// tick.
			if(true == AttackRecoverCP)
			{
				CommandManager.RecoverOrConsumeCPGauge( 1 );
			}
			RecoveryIntervalCP = 3;
		}
    }
    /// <summary>
    /// Playerの状態異常をリセットする
    /// </summary>
    public void ResetPlayerAbnormalStatus()
    {
        // Returns at once when there is no player entity.
        if (playerCharacter == null)
        {
            return;
        }

    }

    /// <summary>
    /// Playerのヒール回数を増やす
    /// </summary>
    public void AddPlayerCureValue(int val)
    {

    }

    //-------------------------------------------
    public void RemoveBattleEffect()
    {
    }

    //-------------------------------------------
    public void ResetAbnormalStatus()
    {
    }

    //-------------------------------------------
    void SetActive_Character(EntityPlayer _character, bool _active, bool _showShadow)
    {
        if (_character == null) { return; }

        // Sets the GameObject active or inactive and clears flgStop in both cases, so hiding a
        // character also leaves it unstopped.
        _character.gameObject.SetActive(_active);

        _character.flgStop = false;

    }

    //-------------------------------------------
    public void SetActive(bool _playerActive, bool _friendActive, bool _showShadow = true)
    {
        //--- コリジョンチェック対象キャラを一時的に変更する
        if(_playerActive && _friendActive) return ;
        
        // Reached only when the two flags are not both true, since a request to show both at once
        // returns above with no change. Friends beyond slot 0 are not touched.
        SetActive_Character(playerCharacter, _playerActive, _showShadow);
        SetActive_Character(nonPlayerCharacter[0], _friendActive, _showShadow);
    }

    //-------------------------------------------
    public void InitLobby()
    {
        //------------
        //ロビーでキャラ表示はいらない
    }
    //-------------------------------------------
    public void ExitLobby()
    {
        // On leaving the lobby the player and friend slot 0 are hidden when they exist; other
        // friend slots are not touched.
        if (playerCharacter != null)
        {
            playerCharacter.gameObject.SetActive(false);
        }

        if (nonPlayerCharacter[0] != null)
        {
            nonPlayerCharacter[0].gameObject.SetActive(false);
        }

    }
    //-------------------------------------------
    public void InitField()
    {
        // Entering and leaving the field hide the same two entities, with a null check for each.
        if (playerCharacter != null)
        {
            playerCharacter.gameObject.SetActive(false);
        }

        if (nonPlayerCharacter[0] != null)
        {
            nonPlayerCharacter[0].gameObject.SetActive(false);
        }
    }
    //-------------------------------------------
    public void ExitField()
    {
        if (playerCharacter != null)
        {
            playerCharacter.gameObject.SetActive(false);
        }

        if (nonPlayerCharacter[0] != null)
        {
            nonPlayerCharacter[0].gameObject.SetActive(false);
        }
    }
    //-------------------------------------------
    public void InitBattle()
    {
    }
    //-------------------------------------------
    public void ExitBattle()
    {
    }
    //-------------------------------------------
    public void InitBattleResult()
    {
        if (playerCharacter != null)
        {
            playerCharacter.gameObject.SetActive(true);
            // The object is made active before RenewAnim, so the animation refresh runs on an
            // active GameObject.
            playerCharacter.RenewAnim();
        }

        if (nonPlayerCharacter[0] != null)
        {
            nonPlayerCharacter[0].gameObject.SetActive(true);
            nonPlayerCharacter[0].RenewAnim();
        }
    }
    //-------------------------------------------
    public void ExitBattleResult()
    {
        // Hides again the two entities that InitBattleResult showed.
        if (playerCharacter != null)
        {
            playerCharacter.gameObject.SetActive(false);
        }

        if (nonPlayerCharacter[0] != null)
        {
            nonPlayerCharacter[0].gameObject.SetActive(false);
        }
    }
    //-------------------------------------------
    public void InitRaidSubjugationSuccess()
    {
    }
    //-------------------------------------------
    public void ExitRaidSubjugationSuccess()
    {
    }
    //-------------------------------------------
    public void ResetPlayerState()
    {
        if (playerCharacter != null)
        {
            // Resets the player's state and then hides it, which also clears flgStop; friends are
            // not touched.
            playerCharacter.ResetState();
            SetActive_Character(playerCharacter, false, false);
        }
    }

    //-------------------------------------------
    public void CreatePlayer()
    {

			// Only raises the request flag; Update clears it once playerCharacter is non-null.
			IsCommunication.CreatePlayer = true;
    }

    //-------------------------------------------
    public void CreateFriend()
    {
			IsCommunication.CreateFriend = true;

    }

    //-------------------------------------------
    public void RenewPlayer()
    {

			IsCommunication.RenewPlayer = true;
    }

    //-------------------------------------------
    public void ResetRetryOver()
    {
        // Clears all four flags, so any pending request is forgotten along with the retry-over
        // state.
        IsCommunication.CreatePlayer = false;
        IsCommunication.CreateFriend = false;
        IsCommunication.RenewPlayer = false;
        IsCommunication.RetryOver = false;
    }

    //-------------------------------------------
    void Destroy_Character(EntityPlayer _character)
    {
        if (_character == null) { return; }

        // DestroyCharacter runs on the entity first; Unity then destroys the GameObject at the end
        // of the frame rather than at once.
        _character.DestroyCharacter();
        GameObject.Destroy(_character.gameObject);
        _character = null;
    }

    //-------------------------------------------
    public void Destroy_Player()
    {
        Destroy_Character(playerCharacter);

        // Clears the global player reference as well as destroying the entity.
        GlobalInstanceManager.player = null;
    }

    //-------------------------------------------
    public void Destroy_Frinend()
    {
        // フレンドは複数
    }

    //-------------------------------------------
    public void DestroyCharacters()
    {
        // Unlike Destroy_Player, this does not clear GlobalInstanceManager.player.
        Destroy_Character(playerCharacter);

        Destroy_Frinend();
    }

    //-------------------------------------------
    public void LoadPlayerChipEffect()
    {
    }
    //-------------------------------------------
    public void LoadPlayerWeaponBattleEffect()
    {
    }

    //-------------------------------------------
    public void EnablePlayerWeaponEffect(bool bEnable)
    {
        if (playerCharacter != null)
        {
            // Does nothing when there is no player entity, as does VisiblePlayerModel below.
            playerCharacter.EnableWeaponEffect(bEnable);
        }
    }

    //-------------------------------------------
    public void VisiblePlayerModel(bool bVisible)
    {
        if (playerCharacter != null)
        {
            playerCharacter.VisibleModel(bVisible);
        }
    }

    //-------------------------------------------
    struct CommunicationState
    {
        //-------------------------------------------
        public bool CreatePlayer { get; set; }  // unity53 OK

        //-------------------------------------------
        public bool CreateFriend { get; set; }  // unity53 OK

        //-------------------------------------------
        public bool RenewPlayer { get; set; }  // unity53 OK
        //-------------------------------------------

        public bool RetryOver { get; set; }
    };//--------------------

    /// <summary>
    /// CommunicationState is a struct held in a field, so assignments such as
    /// IsCommunication.CreatePlayer = true change this field's own value. Copying it into a local
    /// variable would create a separate copy, and later writes to that copy would not reach the
    /// field.
    /// </summary>
    CommunicationState IsCommunication = new CommunicationState();
}
