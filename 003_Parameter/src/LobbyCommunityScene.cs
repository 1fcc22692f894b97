/*
 * Runs a lobby community menu with a top screen and four sub-screens (mail, friends, ARKS card and
 * SNS), each with Start, Update, End and MessageControl methods named after a StateID member. The
 * top screen's messages switch screens through OpenCommWndow. The friend, mail and SNS handlers
 * pass any message they do not match to MessageControlReturn. Server work goes through
 * CommHandler.Instance or StartCommManager with callbacks that return early when the result or
 * response is null and act on SUCCESS, usually by closing a window, refilling it and opening it
 * again. Shared fields carry state between these callbacks: param holds the search settings,
 * readMailList and isEdit queue opened unread mail until EndCommunityMail sends it, isAccept
 * carries the accept or refuse choice to ReplyCallback, and chipDetailFrom records where chip
 * detail was opened from.
 */
using System;
using System.Collections.Generic;
using CommDLL.CommManager;
using ContentsSerialize;
using UnityEngine;
using CommDLL.GeneratedCode;
using Parameter.Shop;
using Talreria.Common.O.Response;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Mail;

/// <summary>
/// ロビーのコミュニティシーン(仮実装)
/// </summary>
public partial class LobbyCommunityScene : MenuBaseScene
{
    //現在のステートID
    enum StateID
    {
        /// <summary>
        /// The five screens take the values 0 to 4 and Max is 5, so None at -1 lies outside the
        /// range 0 to Max-1.
        /// </summary>
        CommunityTop,			//コミュニティトップ
        CommunityMail,			//メール
        CommunityFriend,		//フレンド
        CommunityArksCard,		//ArksCard
        CommunitySns,			//TwitterSns
        Max,
        None = -1
    }
    //分岐
    enum BranchID
    {
        None,       //無
        TopFirst,
    }

    //現在のステートID
    Typedefine.State state;
    [SerializeField]
    GameObject CommunityMenuAll; //親

    [SerializeField]
    GameObject HeaderReturnToLobbyButton;	//ヘッダー帰還ボタン
    [SerializeField]
    GameObject FooterReturnButton;			//フッターreturnボタン
    [SerializeField]
    GameObject FooterRightButton;           //フッター設定ボタン
    [SerializeField]
    GameObject HeaderMenuTitle;		//ヘッダーのタイトル名

    [SerializeField]
    Texture[] BGTexture;			// 背景テクスチャ

    // 各ウインドウ
    [SerializeField]
    FriendListWindow friendListWindow;
    /// <summary>
    /// Given the profile fetch, lobby return and chip detail callbacks in StartCommunityArksCard,
    /// and hidden and shown as a whole by Close and Open around chip detail and on leaving.
    /// </summary>
    [SerializeField]
    ArksCardWindow arksCardWindow;
    /// <summary>
    /// One chip detail window serves both the friend list and the ARKS card; its close callback
    /// reopens the window it came from and refreshes that window's chip comment button.
    /// </summary>
    [SerializeField]
    WindowResult chipDetailWindow;

    #region コミュニティトップ
    /// <summary>
    /// Serializable so the public fields are filled in the inspector; the HideInInspector fields
    /// are runtime state written by UpdateCommunityTop.
    /// </summary>
    [System.Serializable]
    private class Top
    {
        public GameObject Window;                   //メインウインドウ
        public GameObject mailBalloon;              //メール吹き出し
        public TextMesh newMailText;                //新着メール受信テキスト
        public GameObject friendBalloon;            //フレンド吹き出し
        public TextMesh newFriendText;              //新着フレンド受信テキスト
        /// <summary>
        /// Guards the one-time footer frame lookup in UpdateCommunityTop; once set it stays true,
        /// so the frame is not looked up again.
        /// </summary>
        [HideInInspector]
        public bool initialized;
        [HideInInspector]
        public float framePosY;	                    //一番下のフレームのポジションY
        [HideInInspector]
        public float frameScaleY;	                //一番下のフレームのスケールY
    }
    [SerializeField]
    Top top;
    #endregion

    #region コミュニティアークスカード
    [System.Serializable]
    private class ArksCard
    {
        public GameObject Window;			                            //メインウインドウ
        public ProfileEditWindow profileEditWindow;                     //プロフィール編集ウインドウ
    }
    [SerializeField]
    ArksCard arksCard;

    string comment;         //アークスカードコメント
    string balloonComment;  //アークスカードコメント
    int balloonType;        //アークスカードのふきだしタイプ

    // 不具合用対応
    bool arkscardBan = false;       // 不具合が出たらtrue

    /// <summary>
    /// none is -1 so that the two real sources are 0 and 1; the field is set to friendList or
    /// arksCard when the detail window opens, and the friend list window's clear callback sets it
    /// back to none.
    /// </summary>
    enum ChipDetailFrom
    {
        none = -1,
        friendList = 0,
        arksCard
    }
    #endregion

    #region コミュニティフレンド
    [System.Serializable]
    private class Friend
    {
        public GameObject Window;	    //メインウインドウ
        public FriendMenu friendMenu;   //フレンドメニュー
        public FriendSearchWindow friendSearchWindow;   //フレンド検索ウインドウ
    }
    [SerializeField]
    Friend friend;

    bool isChangeFriendList;        //リスト情報に変更があったか
    /// <summary>
    /// Built by SetFriendParameter when the friend screen starts; MessageControlCommunityFriend
    /// overwrites its SearchString and passes KindID and SearchString to SearchArks. Several
    /// methods below declare a local named param that hides this field, so they leave the search
    /// settings alone.
    /// </summary>
    FriendListWindow.FriendListWindowParameter param;

    ChipDetailFrom chipDetailFrom;



    // 不具合用対応
    bool friendBan = false;         // 不具合表示が出たらtrue
    /// <summary>
    /// Written by AcceptRequest and RefuseRequest before the reply request goes out, and read by
    /// ReplyCallback only after the server reply and the transition, so it must be set before
    /// SetFriendRequestReply is called.
    /// </summary>
    bool isAccept;                  // フレンドリクエスト受けるときはtrue、断るときはfalse
    #endregion

    #region コミュニティメール
    [System.Serializable]
    private class Mail
    {
        public GameObject Window;			                            //メインウインドウ
        public MailListWindow mailListWindow;                           //メールリスト
        public MailDetailWindow mailDetailWindow;                       //メール詳細
    }
    [SerializeField]
    Mail mail;

    List<ulong> iconIdList;                 // アイコンIDリスト
    /// <summary>
    /// Mail numbers queued by GetMailBody when a mail the list marked unread is opened;
    /// SaveReadMail sends them as the read list. It must hold a list instance before the first mail
    /// is opened.
    /// </summary>
    List<long> readMailList;    //未読にするメールNO
    /// <summary>
    /// Set to true next to each add to readMailList; SaveReadMail sends the queue only while this
    /// is true, and nothing in the mail code sets it back to false.
    /// </summary>
    bool isEdit;    //取得したメール情報に未読ステータスの変更があるか

    // 不具合用対応
    bool mailBan = false;      // 不具合表示が出たらtrue

    #endregion

    #region Twittersns
    /// <summary>
    /// The three child windows snsWindow, submitWindow and inputWindow are switched with
    /// SetActiveRecursively in step with the SnsMode value.
    /// </summary>
    [System.Serializable]
    private class Sns
    {
        public GameObject Window;                   //メインウインドウ

        public GameObject snsWindow;                //snsトップのウインドウ
        public GameObject submitWindow;             //twitter認証のウインドウ
        public GameObject inputWindow;              //テキスト入力画面のウインドウ

        /// <summary>
        /// Disabled while the web view is open and enabled again when the auth check replies,
        /// whichever way it turns out.
        /// </summary>
        public UIButton twSubmitButton;             //twitter認証のボタン

        public TextMesh textTwitterName;            //twitter名
        public TextMesh textDailyQuestion;          //今日の質問

        public TextMesh inputText;                  // 入力したテキスト
    }

    [SerializeField]
    Sns sns;

    /// <summary>
    /// Records which SNS window is showing; UpdateView and OpenAuthWebView set it each time they
    /// switch windows.
    /// </summary>
    enum SnsMode
    {
        Top,         // 通常画面
        WebView,     // ログインボタン押下後、webviewを展開中
        Submit,      // ログインページ展開完了後の画面
        Input        // アンケートに回答入力中
    }
    SnsMode mode;
    #endregion

    #region コミュニティトップ
    /// <summary>
    /// コミュニティトップの初期化
    /// </summary>
    void StartCommunityTop()
    {
        // Loads the prefab by its Resources path and instantiates it; if the asset is absent,
        // Resources.Load returns null and Instantiate throws.
        GameObject offClone = Instantiate(Resources.Load("Prefabs/Model/System/LobbyNPC/TopOff")) as GameObject;
    }

    /// <summary>
    /// コミュニティトップの更新
    /// </summary>
    void UpdateCommunityTop()
    {
        if (!top.initialized)
        {
            top.initialized = true;

            //フレームの情報取得
            GameObject frameObj = GameObject.Find("UI_Footer(Clone)/Frame");
            // GameObject.Find matches the footer clone by hierarchy path and finds only active
            // objects; if it is not found, the values stay 0 and are not retried because
            // initialized is already true.
            if (frameObj != null)
            {
                // Stores local position and scale, so the values are relative to the frame's
                // parent rather than world space.
                top.framePosY = frameObj.transform.localPosition.y;
                top.frameScaleY = frameObj.transform.localScale.y;
            }
        }
    }

    /// <summary>
    /// コミュニティトップの終了
    /// </summary>
    void EndCommunityTop()
    {
    }

    /// <summary>
    /// コミュニティトップのメッセージ
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">パラメータ</param>
    void MessageControlCommunityTop(string message, object parameter)
    {
        // メニューの名前が画面のステート
        switch (message)
        {
            // Each menu name opens the screen of the matching StateID with the same parameter;
            // mail also sends a receive list request at once, so the list fills when that response
            // arrives. Messages that match no case are ignored.
            case "CommunityMail":
                OpenCommWndow(StateID.CommunityMail, parameter);
                GetMailList();
                break;
            case "CommunityFriend":
                OpenCommWndow(StateID.CommunityFriend, parameter);
                break;
            case "CommunityArksCard":
                OpenCommWndow(StateID.CommunityArksCard, parameter);
                break;
            case "CommunitySns":
                OpenCommWndow(StateID.CommunitySns, parameter);
                break;
            // Leaves straight for the lobby without any of the sub-screens' checks.
            case "GoLobby":
                GotoLobbyScene();
                break;
        }
    }
    #endregion

    #region コミュニティアークスカード
    /// <summary>
    /// コミュニティアークスカードの初期化
    /// </summary>
    void StartCommunityArksCard()
    {
        // GetMyProfile is passed as the window's fetch delegate; the other two callbacks send the
        // player to the lobby and to ShowChipDetail with the chosen chip.
        arksCardWindow.Setup(GetMyProfile, () => { GotoLobbyScene(); }, (_chip) => { ShowChipDetail(_chip); });
    }
    /// <summary>
    /// コミュニティアークスカードの更新
    /// </summary>
    void UpdateCommunityArksCard()
    {
    }
    /// <summary>
    /// コミュニティアークスカードの終了
    /// </summary>
    void EndCommunityArksCard()
    {
        // ResetData runs before the window's Exit, in the same order as the friend screen uses.
        ResetData();
        arksCardWindow.Exit();
    }
    /// <summary>
    /// コミュニティアークスカードのメッセージ
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">パラメータ</param>
    void MessageControlCommunityArksCard(string message, object parameter)
    {
        // 編集中なら確認してから戻る
        if (message == "Return" || message == "GoLobby")
        {
            // Only Return and GoLobby are handled here; the bool tells CheckChangeProfile whether
            // to leave for the lobby (GoLobby) or go back to the top screen (Return). Other
            // messages are ignored.
            CheckChangeProfile(message == "GoLobby");
        }
    }

    /// <summary>
    /// With unsaved edits a confirmation dialog opens, and the callback given to it discards the
    /// edits with ResetParameter before leaving; without edits it leaves at once.
    /// </summary>
    void CheckChangeProfile(bool gotoLobbyTop)
    {
        if (arksCardWindow.CheckEdit())
        {
            CommonUtility.Instance.OpenDialogWindow(null, null,
            LabelDataConst.DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_TITLE, LabelDataConst.DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_MAIN, false,
            () => { arksCardWindow.ResetParameter(); EditArksCardCallback(gotoLobbyTop); }, false, null);

        }
        else
        {
            EditArksCardCallback(gotoLobbyTop);
        }
    }
    /// <summary>
    /// Closes the card window alone, then in the close callback either goes to the lobby or reopens
    /// the top screen; SetMyProfile also ends here after its save.
    /// </summary>
    void EditArksCardCallback(bool gotoLobbyTop)
    {
        Close(() =>
        {
            if (gotoLobbyTop)
            {
                GotoLobbyScene();
            }
            else
            {
                OpenCommWndow(StateID.CommunityTop, null);
            }
        }, new GameObject[] { arksCardWindow.gameObject });
    }

    /// <summary>
    /// Hides the card window before opening chip detail, and when detail closes shows the card
    /// again, rebuilds item icons and refreshes the chip comment button from originOpenWindowState.
    /// Unlike ShowChipDetailArksCard it leaves chipDetailFrom unchanged.
    /// </summary>
    void ShowChipDetail(Parameter.Item.Chip.BaseData _chip)
    {
        Close(() =>
        {
            chipDetailWindow.Open(WindowResult.WindowType.ChipSetting, false, true, false, _chip, () =>
            {
                // The empty callback means nothing waits for the card window to finish opening
                // before the icon rebuild.
                Open(() => { }, new GameObject[] { arksCardWindow.gameObject });
                ItemIconManager.Instance.RunAllSetup();

                // コメント入力ボタン表更新
                arksCardWindow.chipCommentButtonController.UpdateView(originOpenWindowState);
            });
        }, new GameObject[] { arksCardWindow.gameObject });
    }

	#region 通信処理
	/// <summary>
	/// アークスカード情報取得
	/// </summary>
	void GetMyProfile()
	{
		// The player's own card: the profile of this user's number.
		CommHandler.Instance.GetUserProfile(LobbyScene.CharaNO, SaveData.AccountData.Current.PlayerID,
			(_result, _response) =>
			{
				// リターンゾーン
				if (_result == null || _response == null)
				{
					// A null result or response ends the call with nothing passed on, so the card
					// keeps whatever it showed before.
					return;
				}

				if (_result.resultID == CommManager.ResultID.SUCCESS)
				{
					if (_response.userProfile != null)
					{
						ArksCardData userProfile = _response.userProfile;
						// The current local time is converted to Unix time and cast to ulong for
						// the comparison with the profile's timestamp.
						long todayTimeStamp = CommonUtility.Instance.ConvertToUnixTime(DateTime.Now);
						ulong profileTimeStamp = (ulong)todayTimeStamp;

						// A profile timestamp earlier than now that IsCorrectTimestamp accepts is
						// raised to now; a later timestamp, or one it rejects, is left as the
						// server sent it.
						if (_response.userProfile.timestamp < profileTimeStamp && CommonUtility.Instance.IsCorrectTimestamp(_response.userProfile.timestamp))
						{
							_response.userProfile.timestamp = profileTimeStamp;
						}

						// Hands the profile and its comment and block flags to ConstCommunity; on
						// failure or a null profile nothing is passed.
						ConstCommunity.OnSettingUserInfo(userProfile, _response.userProfile.isComment, _response.userProfile.isComBlock);
					}
				}
			});
	}

	/// <summary>
	/// アークス情報をセット
	/// </summary>
	void SetMyProfile(bool gotoLobbyTop)
	{
		// Upserts the profile by path through StartCommManager; the callback rebuilds the server
		// avatar info, saves local gear, saves the display state and then leaves the card.
		StartCommManager(
			"api.json/user/profile/upsert",
			new CommChara(),
			(_result, _response) =>
			{
				// リターンゾーン
				if (_result == null || _response == null)
				{
					// A null result or response returns before EditArksCardCallback, so the card
					// window stays open.
					return;
				}

				// A failed result skips the avatar rebuild but still saves the display state and
				// leaves the card.
				if (_result.resultID == CommManager.ResultID.SUCCESS) //カードとアバターを同時変更する前提なので個別に処理を分けていない
				{
					try
					{
						// 一度全要素をクリア
						CommonUtility.Instance.ClearToServerAvatarInfo();

						// The position of each entry in this list is passed together with the
						// matched id to the setter for its category.
						var serverAvatarInfo = _response.UserProfile.Avatar;

						// 設定保存
						for (int ii = 0; ii < serverAvatarInfo.Count; ii++)
						{
							// For categories 0 to 4, 6 and 8, the entry's PreItemId string is
							// compared with each constant of that category's table, written as a
							// decimal string; the first match calls the setter and stops that
							// search. Categories 5 and 7, and any other value, set nothing.
							switch (serverAvatarInfo[ii].Category)
							{
								case 0: // カテゴリ 0　衣装
									for (int jj = 0; jj < CommonConst.AIPOS_HEADER.Length; ++jj)
									{
										// If a table constant is 12 and PreItemId is "12", the
										// setter gets the entry's index and 12; "012" or " 12"
										// would not match, because the comparison is an exact
										// string compare.
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_HEADER[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerClothId(ii, (int)CommonConst.AIPOS_HEADER[jj]);
											break;
										}
									}
									break;
								case 1: // カテゴリ 1　ヘッドアクセサリ
									for (int jj = 0; jj <  CommonConst.AIPOS_HEADACCESA.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_HEADACCESA[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerHeadAccessoryId(ii, (int)CommonConst.AIPOS_HEADACCESA[jj]);
											break;
										}
									}
									break;
								case 2: // カテゴリ 2　表情
									for (int jj = 0; jj < CommonConst.AIPOS_FACE.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_FACE[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerExpressionId(ii, (int)CommonConst.AIPOS_FACE[jj]);
											break;
										}
									}
									break;
								case 3: // カテゴリ 3　着グルミ/ペット
									for (int jj = 0; jj < CommonConst.AIPOS_BACKPACK.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_BACKPACK[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerGlumIdPetId(ii, (int)CommonConst.AIPOS_BACKPACK[jj]);
											break;
										}
									}
									break;
								case 4: // カテゴリ 4　腕パーツ
									for (int jj = 0; jj < CommonConst.AIPOS_ACCESSORY.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_ACCESSORY[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerArmPartsId(ii, (int)CommonConst.AIPOS_ACCESSORY[jj]);
											break;
										}
									}
									break;
								case 5: // カテゴリ 5 右手
									break;
								case 6: // カテゴリ 6　片手武器
									for (int jj = 0; jj < CommonConst.AIPOS_SINGLE_WEAPON.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_SINGLE_WEAPON[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerSingleWeaponId(ii, (int)CommonConst.AIPOS_SINGLE_WEAPON[jj]);
											break;
										}
									}
									break;
								case 7: // カテゴリ 7 左手
									break;
								case 8: // カテゴリ 8　両手武器
									for (int jj = 0; jj < CommonConst.AIPOS_DOUBLE_WEAPON.Length; ++jj)
									{
										if (serverAvatarInfo[ii].PreItemId == ((int)CommonConst.AIPOS_DOUBLE_WEAPON[jj]).ToString())
										{
											CommonUtility.Instance._SetToServerTwoHandWeaponId(ii, (int)CommonConst.AIPOS_DOUBLE_WEAPON[jj]);
											break;
										}
									}
									break;
							}
						}

						// ローカルプレイヤーデータにアバターの服に関する情報を変えずに保存。
						CommonUtility.Instance.LocalPlayerEquipmentGear(BGM.Game);
					}
					catch (Exception ex)
					{
						// Any exception in the loop is logged with its InnerException, which may
						// be null, and local gear is still saved, so both paths end the same way.
						Debug.Log("myProfile set Exception." + ex.InnerException);

						// ローカルプレイヤーデータにアバターの服に関する情報を変えずに保存。
						CommonUtility.Instance.LocalPlayerEquipmentGear(BGM.Game);
					}
				}

				// アークスカードの表示状態保存
				OnSaveDisplicationData();

				// Runs after the display save whether the upsert succeeded or not, provided result
				// and response were not null.
				EditArksCardCallback(gotoLobbyTop);
			});
	}
	#endregion

	#endregion

	#region コミュニティフレンド
	/// <summary>
	/// コミュニティフレンドの初期化
	/// </summary>
	void StartCommunityFriend()
    {
        // The ARKS search's settings; the text is the one typed with "Search".
        SetFriendParameter();
        // SetFriendParameter must run before this because MessageControlCommunityFriend writes
        // into param.searchArks. The fifteen delegates wire the list window to this class:
        // confirmations for delete, approve, cancel and request, the three request actions, lobby
        // return, chip detail, clearing chipDetailFrom, release and request, and the three list
        // fetches.
        friendListWindow.Setup
        (
            (chara) => SelectFriend(chara),
            SelectRecievePlayer, // フレンド承諾確認に使用
            (_param) => { SelectSendPlayer(_param); },
            SelectSearchPlayer, // アークスを探すに使用
            AcceptRequest,
            RefuseRequest,
            CancelRequest,
            () => GotoLobbyScene(),
            (_chip) => { ShowChipDetailFriendList(_chip); },
            () => { chipDetailFrom = ChipDetailFrom.none; },
            SetFriendRelease,
            SetFriendRequest,
            GetFriendList,
            GetFriendRequestRecieveList,
            GetFriendRequestSendList
        );
	}
    /// <summary>
    /// コミュニティフレンドの更新
    /// </summary>
    void UpdateCommunityFriend()
    {
    }
    /// <summary>
    /// コミュニティフレンドの終了
    /// </summary>
    void EndCommunityFriend()
    {
		// ResetData runs before the window is removed, the same order the card screen uses.
		ResetData();

		// ウインドウオブジェクト削除
		friendListWindow.Exit();
    }
    /// <summary>
    /// コミュニティフレンドのメッセージ
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">パラメータ</param>
    void MessageControlCommunityFriend(string message, object parameter)
    {
        // "Search" looks for ARKS by the text typed; a row of the list picks its entry; anything else is a return.
        if (message == "Search")
        {
            // A parameter that is not a string becomes null through the as cast, and that null is
            // sent as the search text.
            param.searchArks.SearchString = parameter as string;
            // KindID comes from SetFriendParameter and is not changed by typing.
            SearchArks(param.searchArks.KindID, param.searchArks.SearchString);
        }
        else if (!friendListWindow.MessageControl(message))
        {
            // MessageControl returns false for messages the window does not take, and those go to
            // the shared return handling.
            MessageControlReturn(message);
        }
    }

    /// <summary>
    /// フレンド選択ボタン
    /// </summary>
    /// <param name="info"></param>
    void SelectFriend(FriendSummary info)
    {
        // フレンド削除確認ウインドウ
        friendListWindow.OpenFriendDeleteConfirmation(info.charaname, (yes) =>
        {
            // The id is worked out on any answer, but the release is sent only on yes; no leaves
            // the list unchanged.
            uint id = (uint)info.userno;

            if (yes)
            {
                SetFriendRelease(id);
            }
        });
    }
    /// <summary>
    /// フレンド承諾確認
    /// </summary>
    /// <param name="info"></param>
    void SelectRecievePlayer(FriendRequestParam info)
    {
        friendListWindow.OpenFriendApprovalConfirmation(info.charaname, (yes) =>
        {
            // On yes this goes through AcceptRequest, so isAccept is set before the reply request
            // goes out.
            uint id = (uint)info.userno;

            if (yes)
            {
                AcceptRequest(id); // フレンドリクエスト承認
            }
        });
    }
    /// <summary>
    /// フレンド申請キャンセル
    /// </summary>
    /// <param name="info"></param>
    void SelectSendPlayer(FriendRequestParam info)
    {
        friendListWindow.OpenFriendRequestCancelConfirmation(info.charaname, (yes) =>
        {
            // Only a yes answer sends the cancel; the list stays as it was otherwise.
            uint id = (uint)info.userno;

            if (yes)
            {
                CancelRequest(id);  // 申請をキャンセル
            }
        });
    }
    /// <summary>
    /// フレンド検索
    /// </summary>
    /// <param name="info"></param>
    void SelectSearchPlayer(SearchArksListParam info)
    {
        // フレンド申請確認ウインドウ
        friendListWindow.OpenFriendRequestConfirmation(info.charaname, (yes) =>
        {
            // Only a yes answer sends the friend request to the found player.
            uint id = (uint)info.userno;

            if (yes)
            {
                SetFriendRequest(id);    // フレンド申請
            }
        });
    }
    /// <summary>
    /// フレンド申請承認
    /// </summary>
    /// <param name="userNo"></param>
    void AcceptRequest(uint userNo)
    {
        // Set before the request so that ReplyCallback, reached after the reply and a transition,
        // shows the approval message.
        isAccept = true;

        friendListWindow.StartTransition();
        // Sends 1 as the reply flag; RefuseRequest sends 2 through the same method.
        SetFriendRequestReply(userNo, 1);
    }
    /// <summary>
    /// フレンド申請拒否
    /// </summary>
    /// <param name="userNo"></param>
    void RefuseRequest(uint userNo)
    {
        // Cleared before the request so that ReplyCallback shows the refusal message.
        isAccept = false;

        friendListWindow.StartTransition();
        SetFriendRequestReply(userNo, 2);
    }
    /// <summary>
    /// フレンド申請キャンセル
    /// </summary>
    /// <param name="userNo"></param>
    void CancelRequest(uint userNo)
    {
        // Unlike accept and refuse, cancel leaves isAccept unchanged, since its success path does
        // not pass through ReplyCallback.
        friendListWindow.StartTransition();
        SetCancelFriendRequest(userNo);
    }

    /// <summary>
    /// フレンド一覧から、装備一覧に行く前に、チップデータを取得しておく
    /// </summary>
    /// <param name="_chip"></param>
    void ShowChipDetailFriendList(Parameter.Item.Chip.BaseData _chip)
    {
        // The list window is closed with no callback and detail opens at once, unlike the card
        // path, which opens detail inside Close's callback.
        friendListWindow.Close(null);

        // 詳細を「フレンド編集」から開いてると判断
        chipDetailFrom = ChipDetailFrom.friendList;

        // When detail closes, the list reopens, item icons are rebuilt and the chip comment button
        // is refreshed; chipDetailFrom stays friendList until the window's clear callback runs.
        chipDetailWindow.Open(WindowResult.WindowType.ChipSetting, false, true, false, _chip, () =>
        {
            friendListWindow.Open(null);

            ItemIconManager.Instance.RunAllSetup();

            // コメント入力ボタン表更新
            friendListWindow.chipCommentButtonController.UpdateView(originOpenWindowState);
        });
    }
    /// <summary>
    /// アークスカード編集から、装備一覧に行く前に、チップデータを取得しておく
    /// </summary>
    /// <param name="_chip"></param>
    void ShowChipDetailArksCard(Parameter.Item.Chip.BaseData _chip)
    {
        // Same flow as ShowChipDetail, but it records arksCard as the source inside the close
        // callback, before the detail window opens.
        Close(() =>
        {
            chipDetailFrom = ChipDetailFrom.arksCard;

            chipDetailWindow.Open(WindowResult.WindowType.ChipSetting, false, true, false, _chip, () =>
            {
                // アークスカード編集を表示する
                Open(() => { }, new GameObject[] { arksCardWindow.gameObject });
                ItemIconManager.Instance.RunAllSetup();

                // コメント入力ボタン表更新
                arksCardWindow.chipCommentButtonController.UpdateView(originOpenWindowState);
            });
        }, new GameObject[] { arksCardWindow.gameObject });
    }

    #region 通信処理

    // フレンド一覧取得
    void GetFriendList(uint charaNO, bool autoClose, Action successCallback)
    {
        // On success the friends go into a new parameter object, the window closes, area 1 is
        // filled with them and the no-friends label, and the window reopens before successCallback
        // runs; on failure the window stays open and the callback is not called.
        CommHandler.Instance.GetFriendSummaryList(charaNO, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }
            GetFriendSummaryListResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // This local hides the search field, so the friend screen's search settings are
                // not touched.
                var param = new FriendListWindow.FriendListWindowParameter();

                param.friendSummaries = response.friends;

                friendListWindow.Close(() =>
                {
                    // おしらせなしを追加
                    friendListWindow.SetFriendCategory(FriendListWindow.FriendCategory.Area1, LabelDataConst.FRIENDLIST_CASEOFFRIENDINFO_NONE, param);

                    friendListWindow.Open(() =>
                    {
                        // successCallback may be null; it is called only after the window has
                        // finished opening.
                        if(successCallback != null)
                        {
                            successCallback.Invoke();
                        }
                    });
                });
            }
        });
    }
    // フレンド申請受信一覧取得
    void GetFriendRequestRecieveList(uint charaNO, bool autoClose, Action successCallback)
    {
        // Same pattern as GetFriendList, for requests sent to this player, filled into area 2 with
        // its own empty-list label.
        CommHandler.Instance.GetFriendRequestListForMe(charaNO, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }
            GetFriendRequestListForMeResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                var param = new FriendListWindow.FriendListWindowParameter();

                param.requestSummaries = response.friendRequestParams;

                friendListWindow.Close(() =>
                {
                    // おしらせなしを追加
                    friendListWindow.SetFriendCategory(FriendListWindow.FriendCategory.Area2, LabelDataConst.FRIENDLIST_CASEOFREQUEST_NONE, param);

                    friendListWindow.Open(() =>
                    {
                        if (successCallback != null)
                        {
                            successCallback.Invoke();
                        }
                    });
                });
            }
        });
    }
    // フレンド申請送信一覧取得
    void GetFriendRequestSendList(uint charaNO, bool autoClose, Action successCallback)
    {
        // Same pattern again, for requests this player sent, filled into area 3.
        CommHandler.Instance.GetFriendRequestList(charaNO, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }
            GetFriendRequestListResponse response = _response;

            if(_result.resultID == CommManager.ResultID.SUCCESS)
            {
                var param = new FriendListWindow.FriendListWindowParameter();

                param.requestSummaries = response.friendRequestParams;

                friendListWindow.Close(() =>
                {
                    // おしらせなしを追加
                    friendListWindow.SetFriendCategory(FriendListWindow.FriendCategory.Area3, LabelDataConst.FRIENDLIST_SENDREQUEST_NONE, param);

                    friendListWindow.Open(() =>
                    {
                        if (successCallback != null)
                        {
                            successCallback.Invoke();
                        }
                    });
                });
            }
        });
    }
    // フレンド情報を取得
    void GetFriendInfo()
    {
        // Fetches this user's search code; on success the window's MyFriendCode becomes the code
        // plus 10000000, written as decimal text.
        StartCommManager("api.json/user/searchCode/get", new CommChara(), (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            var response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // 自分のフレンドコードをセット
                var friendCode = response.UserSearchCode;

                // A search code of 42, for example, becomes 10000042 and is shown as "10000042".
                friendCode = 10000000 + friendCode;

                friendListWindow.MyFriendCode = friendCode.ToString();
            }
        });
    }
    /// <summary>
    /// フレンド情報のパラメータを取得
    /// </summary>
    void SetFriendParameter()
    {
        // A fresh parameter replaces any earlier one each time the friend screen starts, so a
        // search typed before leaving is not kept; the initial search text is replaced by whatever
        // the Search message passes.
        param = new FriendListWindow.FriendListWindowParameter();
        param.searchArks = new SearchArksParam();

        // 検索する文字列と一致したものを取得
        param.searchArks.SearchString = "3";

        // アークスのみを取得
        param.searchArks.KindID = ConstFriend.SearchArks.KIND_ID_ONLY;

        // 名前
        param.searchArks.SearchLevel = ConstFriend.SearchArks.SEARCH_LEVEL_NAME;

        // 一つのインスタンスの表示数
        param.searchArks.ItemsPerPage = ConstFriend.SearchArks.ITEM_PER_PAGE;

        // 指定した文字列からはじめる
        param.searchArks.MatchMethod = ConstFriend.SearchArks.MATCH_METHOD_TOP;

        // 現在アクセス中のページ数
        param.searchArks.CurrentPageIndex = 0;
    }
    // アークス検索
    void SearchArks(uint arksKind, string text)
    {
        // Only the kind and the text reach the server; the page, level and match settings in param
        // are not passed here.
        uint arksKindNum = arksKind;

        CommHandler.Instance.SearchArks(LobbyScene.CharaNO, arksKindNum, text, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            SearchArksResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // This local hides the unused-named field of the same name and starts empty on
                // every search.
                List<ulong> iconIdList = new List<ulong>();     // アイコンIDリスト

                // A local parameter object holds the results, so the search settings in the field
                // stay as they are.
                FriendListWindow.FriendListWindowParameter param = new FriendListWindow.FriendListWindowParameter();
                param.search = response.searchArksList;

                friendListWindow.Close(() =>
                {
                    for (int i = 0; i < param.search.Count; ++i)
                    {
                        // A player with no weapon gets uint.MaxValue as a marker and is skipped; a
                        // weapon masterno of 25 gives 25, sent as 100025.
                        uint iconId = param.search[i].weapon == null ? uint.MaxValue : (uint)param.search[i].weapon.masterno;
                        if (iconId != uint.MaxValue)
                        {
                            iconIdList.Add(iconId + 100000);
                        }
                    }
                    // When at least one icon is needed, the icon resources are requested first and
                    // the results window opens only on success, so a failed icon request leaves
                    // the list closed; with no icons the window reopens with the results at once.
                    if (iconIdList.Count > 0)
                    {
                        // 装備アイコンのリソース取得
                        StartCommManager("getItemIcon.post.unite", new CommItem().SetItemId(iconIdList), (_result2, _response2) =>
                        {
                            //リターンゾーン
                            if (_result2 == null || _response2 == null) { return; }

                            var response2 = _response2;

                            if (_result2.resultID == CommManager.ResultID.SUCCESS)
                            {
                                friendListWindow.Open(() =>
                                {
                                    friendListWindow.StartSearchWindow(param);
                                });
                            }
                        });
                    }
                    else
                    {
                        friendListWindow.Open(() => { friendListWindow.StartSearchWindow(param); });
                    }
                });
            }
        });
    }
    /// <summary>
    /// フレンド申請
    /// </summary>
    /// <param name="userNo"></param>
    void SetFriendRequest(uint userNo)
    {
        // Sends the request with an empty message text.
        CommHandler.Instance.FriendRequest(LobbyScene.CharaNO, userNo, "", (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            FriendRequestResponse response = _response;

            // On success a transition plays and then a completion box opens; closing that box runs
            // a new search built from a new SearchArksParam, so it uses that object's initial
            // KindID and SearchString rather than the settings in the param field.
            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // アニメーション再生
                friendListWindow.StartTransition(true, 0.0f, () =>
                {
                    // 新たにアークスを探すを実行
                    FriendListWindow.FriendListWindowParameter param = new FriendListWindow.FriendListWindowParameter();
                    param.searchArks = new SearchArksParam();

                    // フレンド申請を送る
                    friendListWindow.OpenFriendRequestCompleteMessageBox(() => { SearchArks(param.searchArks.KindID, param.searchArks.SearchString); });
                });
            }
            else
            {
                // エラーが返ってきたら
                if (_result.code != (int)CommManager.ResultID.SUCCESS)
                {
                    // A failure code opens an error box and starts the window's transition with no
                    // arguments, as AcceptRequest does before a reply.
                    friendListWindow.OpenFriendRequestErrorMessageBox();

                    friendListWindow.StartTransition();
                }
            }
        });
    }
    /// <summary>
    /// フレンド解除
    /// </summary>
    /// <param name="userNo"></param>
    void SetFriendRelease(uint userNo)
    {
        // Success closes the list, shows the completion box, then reopens the list and has the
        // window fetch its friend info and its request-based list again; a failure code only opens
        // an error box.
        CommHandler.Instance.ReleaseFriend(LobbyScene.CharaNO, userNo, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            ReleaseFriendResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                friendListWindow.Close(() =>
                {
                    // 「フレンド解除が完了しました。」を表記しておく
                    friendListWindow.OpenFriendDeleteCompleteMessageBox(() =>
                    {
                        friendListWindow.Open(() =>
                        {
                            friendListWindow.GetFriendInfo();
                            friendListWindow.GetFriendListFromRequest();
                        });
                    });
                });
            }
            else
            {
                // エラーが返ってきたら
                if (_result.code != (int)CommManager.ResultID.SUCCESS)
                {
                    friendListWindow.OpenFriendDeleteErrorMessageBox();
                }
            }
        });
    }
    /// <summary>
    /// フレンド申請受諾
    /// </summary>
    /// <param name="userNo"></param>
    void SetFriendRequestReply(uint userNo, uint acceptFlg)
    {
        // acceptFlg goes to the server as given: 1 from AcceptRequest, 2 from RefuseRequest.
        CommHandler.Instance.FriendRequestReply(LobbyScene.CharaNO, userNo, acceptFlg, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            FriendRequestReplyResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // The window's refresh calls are made while it is closed, before Open;
                // ReplyCallback is chained as the end callback of a transition started with false
                // and 0.5.
                friendListWindow.Close(() =>
                {
                    // フレンド情報取得
                    friendListWindow.GetFriendInfo();
                    friendListWindow.GetFriendListFromRequest();

                    friendListWindow.Open(() => { friendListWindow.StartTransition(false, 0.5f, ReplyCallback); });
                });
            }
            else
            {
                // エラーが返ってきたら
                if (_result.code != (int)CommManager.ResultID.SUCCESS)
                {
                    // The list stays closed-or-open as it was; only the error box is shown.
                    friendListWindow.OpenFriendRequestReplyErrorMessageBox();
                }
            }
        });
    }
    /// <summary>
    /// フレンド申請受諾結果ウインドウ
    /// </summary>
    void ReplyCallback()
    {
        // OK
        if (isAccept)
        {
            // Both branches fetch the request list again after their box closes; only the message
            // box differs, chosen by isAccept.
            friendListWindow.OpenFriendApproveMessageBox(() =>
            {
                // フレンドリクエスト情報を取得
                friendListWindow.GetFriendListFromRequest();
            });
        }
        // キャンセル
        else
        {
            friendListWindow.OpenFriendRefuseMessageBox(() =>
            {
                // フレンドリクエスト情報を取得
                friendListWindow.GetFriendListFromRequest();
            });
        }
    }
    /// <summary>
    /// フレンド申請キャンセル
    /// </summary>
    /// <param name="userNo"></param>
    void SetCancelFriendRequest(uint userNo)
    {
        // Success closes the list, asks the window to refresh its friend info and request list,
        // and opens the cancel message box while the list is closed; closing that box reopens the
        // list.
        CommHandler.Instance.CancelFriendRequest(LobbyScene.CharaNO, userNo, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            CancelFriendRequestResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                friendListWindow.Close(() =>
                {
                    // フレンド情報取得
                    friendListWindow.GetFriendInfo();
                    friendListWindow.GetFriendListFromRequest();

                    // フレンド申請キャンセルウインドウ
                    friendListWindow.OpenFriendRequestCancelMessageBox(() => { friendListWindow.Open(null); });
                });
            }
            else
            {
                // エラーが返ってきたら
                if (_result.code != (int)CommManager.ResultID.SUCCESS)
                {
                    // フレンド申請キャンセルに失敗しましたウインドウ
                    friendListWindow.OpenFriendRequestCancelErrorMessageBox();

                }
            }
        });
    }
    #endregion
    #endregion

    #region コミュニティメール
    /// <summary>
    /// コミュニティメールの初期化
    /// </summary>
    void StartCommunityMail()
    {
        // リストウィンドウのデリゲートをセットし初期化
        mail.mailListWindow.Setup(
        (param, windowType) =>
        {
            // Selecting a row passes its parameter and window type to ShowMail, which requests the
            // mail body.
            ShowMail(param, windowType);
        }, () => { GotoLobbyScene(); }, DeleteMailFromList);

        // 詳細ウインドウのデリゲートをセットし初期化
        mail.mailDetailWindow.Setup(
        () =>
        {
            // Back from detail reopens the list; the detail's lobby and delete buttons go to
            // GotoLobbyFromMail and DeleteMailFromDetail.
            CloseMailDetailWindow();
        }, GotoLobbyFromMail, DeleteMailFromDetail);
    }
    /// <summary>
    /// コミュニティメールの更新
    /// </summary>
    void UpdateCommunityMail()
    {
    }
    /// <summary>
    /// コミュニティメールの終了
    /// </summary>
    void EndCommunityMail()
    {
        // SaveReadMail runs first, before ResetData and the two windows' Exit calls.
        SaveReadMail();
        ResetData();

        // ウインドウオブジェクト削除
        mail.mailListWindow.Exit();
        mail.mailDetailWindow.Exit();
    }


    //  既読メールをサーバに送信
    void SaveReadMail()
    {
        // The queue is sent only when isEdit is set, which a mail opened unread sets.
        if (isEdit)
        {
            // The queue is copied into an array in order; queued numbers 7 and 9 become {7, 9},
            // sent as the read list with an empty fetch list and no callback.
            int cnt = readMailList.Count;

            long[] getReadMail = new long[cnt];

            for (int i = 0; i < cnt; i++)
            {
                getReadMail[i] = readMailList[i];
            }

            // Neither isEdit nor readMailList is changed here, so the same numbers would be sent
            // again on a later call.
            GetMailBodyList(new long[] { }, getReadMail, false, null);
        }
    }

    /// <summary>
    /// 帰還
    /// </summary>
    void GotoLobbyFromMail()
    {
        // Starts closing the detail window, then goes to the lobby without waiting for that close
        // to finish.
        CloseMailDetailWindow();

        GotoLobbyScene();
    }
    /// <summary>
    /// メール詳細から戻る
    /// </summary>
    void CloseMailDetailWindow()
    {
        // After detail closes, the list opens, a transition with true and 0.5 starts and the
        // list's paging state is reset.
        mail.mailDetailWindow.Close(() =>
        {
            mail.mailListWindow.Open(null);
            mail.mailListWindow.StartTransition(true, 0.5f, null);
            mail.mailListWindow.ResetParam();
        });
    }

    /// <summary>
    /// コミュニティメールのメッセージ
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">パラメータ</param>
    void MessageControlCommunityMail(string message, object parameter)
    {
        // 一覧の行は「Mail番号」(開く)と「Check番号」(削除に選ぶ)、アドレス帳の行は「Friend番号」(宛先に選ぶ)、入力欄は「名前」とその値
        int index;
        // Prefixed messages carry an index: "Mail3" opens row 3 and "Check12" marks row 12 for
        // deletion; text after the prefix that is not a number fails TryParse and falls through
        // the later checks, ending at MessageControlReturn.
        if (message.StartsWith("Mail") && int.TryParse(message.Substring(4), out index))
        {
            mail.mailListWindow.ShowMail(index);
        }
        else if (message.StartsWith("Check") && int.TryParse(message.Substring(5), out index))
        {
            mail.mailListWindow.CheckDelete(index);
        }
        else if (message == "AddressBook")
        {
            // Friends are fetched first; ShowAddressBook runs only on success, after friendSummary
            // has been replaced.
            GetFriendList(mail.mailListWindow.ShowAddressBook);
        }
        else if (message.StartsWith("Friend") && int.TryParse(message.Substring(6), out index) && index < mail.mailListWindow.friendSummary.Count)
        {
            // Only indexes below the friendSummary count reach SetAddress; "Friend2" with three
            // friends picks the third.
            SetAddress(mail.mailListWindow.friendSummary[index]);
        }
        else if (message == "Title")
        {
            // A parameter that is not a string stores null as the title; Body below behaves the
            // same way.
            mail.mailListWindow.newMailParam.title = parameter as string;
        }
        else if (message == "Body")
        {
            mail.mailListWindow.newMailParam.body = parameter as string;
        }
        else if (message == "Receive")
        {
            // Switching tabs requests the list again each time; nothing is cached between tabs.
            GetMailList();
        }
        else if (message == "Sent")
        {
            GetSendMailList();
        }
        else if (message == "Delete")
        {
            // Goes through the same confirmation as the list's delete button.
            DeleteMailFromList();
        }
        else if (message == "Send")
        {
            // Nothing is sent until the player says yes in the confirmation box.
            SendMailConfirm();
        }
        else
        {
            MessageControlReturn(message);
        }
    }

    /// <summary>
    /// メールを詳細まで取りに行く
    /// </summary>
    /// <param name="param">メールのパラメータ</param>
    void ShowMail(MailListParam param, ConstMail.WindowType windowType)
    {
        // The list entry and its window type go straight to the body request.
        GetMailBody(param, windowType);
    }

    /// <summary>
    /// 削除ボタンメール詳細
    /// </summary>
    void DeleteMailFromDetail()
    {
        // mailListWindow.pageParam.deleteMailListにパラメータがないのはクラッシュするので返す
        if (mail.mailListWindow.pageParam.deleteMailList.Count == 0) { return; }

        // Uses the subject of the first queued entry and passes false to the confirmation box,
        // where the list path passes true.
        mail.mailListWindow.DeleteConfirmMessageBox(mail.mailListWindow.pageParam.deleteMailList[0].subject, false, (yes) =>
        {
            if (yes)
            {
                // The whole deleteMailList is sent with the list window's current type, read when
                // yes is pressed.
                SetMailDelete(mail.mailListWindow.pageParam.deleteMailList, mail.mailListWindow.nowWindow);
            }
        });
    }
    /// <summary>
    /// 削除ボタン
    /// </summary>
    void DeleteMailFromList()
    {
        // pageParam.deleteMailListにパラメータがないのはクラッシュするので返す
        if (mail.mailListWindow.pageParam.deleteMailList.Count == 0) { return; }

        string message;

        // More than one queued entry shows a fixed label; exactly one shows that mail's subject.
        if (mail.mailListWindow.pageParam.deleteMailList.Count > 1)
        {
            message = LabelDataConst.MAIL_DELETE_MASSAGE2;
        }
        else
        {
            message = mail.mailListWindow.pageParam.deleteMailList[0].subject;
        }

        mail.mailListWindow.DeleteConfirmMessageBox(message, true, (yes) =>
        {
            if (yes)
            {
                // The list is read again when yes is pressed, so changes made while the box was
                // open are included.
                SetMailDelete(mail.mailListWindow.pageParam.deleteMailList, mail.mailListWindow.nowWindow);
            }
        });
    }

    /// <summary>
    /// メール送信ボタン
    /// </summary>
    void SendMailConfirm()
    {
        mail.mailListWindow.SendConfirmMessageBox((isYes) =>
        {
            if (isYes)
            {
                SendMailParam param = new SendMailParam();

                // The address is set from a friend's UserNo in SetAddress. With none set it stays 0,
                // a user the server does not know, and the send fails (1600001).
                uint.TryParse(mail.mailListWindow.newMailParam.address, out param.masterNO);

                // charaNO is taken from the first friend whose userno equals masterNO; with no
                // match it keeps the value the new SendMailParam started with.
                foreach (Talreria.Common.O.Friend.FriendSummary friendSummary in mail.mailListWindow.friendSummary)
                {
                    if (param.masterNO == (uint)friendSummary.userno)
                    {
                        param.charaNO = friendSummary.charano;
                        break;
                    }
                }
                // Logs the raw address text and then the parsed number, which shows a failed parse
                // as 0.
                Debug.Log(mail.mailListWindow.newMailParam.address);
                Debug.Log(param.masterNO);

                param.title = mail.mailListWindow.newMailParam.title;
                param.body = mail.mailListWindow.newMailParam.body;
                // true becomes 1 and false 0.
                param.receipt = (byte)(mail.mailListWindow.newMailParam.receipt ? 1 : 0);

                // SendMail passes masterNO, title and body to the server with a literal 0 in the
                // next argument.
                SendMail(param);
            }
        });
    }
    #region テスト用
    /// <summary>
    /// メールのアドレス帳からアドレスをセット
    /// </summary>
    /// <param name="friendInfo"></param>
    void SetAddress(FriendSummary friendInfo)
    {
        // アドレス帳でフレンド選択されたときにセット
        mail.mailListWindow.newMailParam.address = friendInfo.userno.ToString();
        // The address holds the friend's userno as decimal text, parsed back to a number in
        // SendMailConfirm; receiveFrom holds the character name.
        mail.mailListWindow.receiveFrom = friendInfo.charaname;
    }
    #endregion
    #region 通信処理

    // フレンド一覧取得
    void GetFriendList(Action _callback)
    {
        // A mail-screen overload that stores the friends on the mail list window and calls
        // _callback, which must not be null, only on success.
        CommHandler.Instance.GetFriendSummaryList(LobbyScene.CharaNO, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            GetFriendSummaryListResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                mail.mailListWindow.friendSummary = response.friends;

                // The callback runs after friendSummary is replaced, so the address book sees the
                // new list.
                _callback();
            }
        });
    }

    // メールリスト取得
    void GetMailList()
    {
        // The receive list is requested with 0 and read from mailListParamsReceiver;
        // GetSendMailList requests 1 and reads mailListParamsSender.
        CommHandler.Instance.GetMailList(
            LobbyScene.CharaNO, 0,
            (_result, _response) =>
            {
                // The early return comes before a plain block, so the block runs only when both
                // result and response are non-null.
                if (_result == null || _response == null) return;
                {
                    var response = (GetMailListResponse)_response;

                    if (_result.resultID == CommManager.ResultID.SUCCESS)
                    {
                        var param = new MailListWindow.MailListWindowParameter();

                        param.mailListParam = response.mailListParamsReceiver;

                        // The list closes and is then refilled by SetMailParam with the receive
                        // type; nothing here calls Open.
                        mail.mailListWindow.Close(() => { mail.mailListWindow.SetMailParam(MailListWindow.WindowType.receive, param); });
                    }
                }
            });
    }

    // 送信したメール情報取得
    void GetSendMailList()
    {
        CommHandler.Instance.GetMailList(LobbyScene.CharaNO, 1, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }
            GetMailListResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                var param = new MailListWindow.MailListWindowParameter();

                param.mailListParam = response.mailListParamsSender;

                mail.mailListWindow.Close(() => { mail.mailListWindow.SetMailParam(MailListWindow.WindowType.send, param); });
            }
        });
    }

    // リストウィンドウから詳細ウインドウへ
    void GetMailBody(MailListParam param, ConstMail.WindowType windowType)
    {
        // Requests this one mail's body, with false, the window type cast to uint and an empty
        // read list.
        long[] getNum = new long[] { param.mailno };

        CommHandler.Instance.GetMailBody(LobbyScene.CharaNO, false, (uint)windowType, getNum, new long[] { }, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            GetMailBodyResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // Only the first body is used, matching the single mail number requested.
                var body = response.mailBodies[0];

                List<int> attachItemNumList = new List<int>();
                List<int> chipIdList = new List<int>();     // チップのＩＤリスト

                // メール装備アイテム既に受け取っていたら送らない
                if (param.attachflag != 0 && body.attachitems != null)
                {
                    // 未受け取り装備アイテム数を追加
                    attachItemNumList.Add(1);
                    // 装備アイテムのアイテムＩＤ
                    foreach (var attachItem in body.attachitems)
                    {
                        // Each attached item id is offset by 100000, so masterNo 25 becomes
                        // 100025; the count list gets a single 1 however many items are attached,
                        // so itemNum is 1 when items are pending and 0 otherwise.
                        chipIdList.Add((int)attachItem.masterNo + 100000);
                    }
                }

                long masterNO = (long)param.mailno;
                int idx = 0;    // 固定値
                byte receipt = 0;    // 受領確認はリストの応答にない

                // EMAIL is a struct, so its fields are set one by one on the local without new,
                // and every field must be set before it is passed on.
                EMAIL email;
                // メッセージ文
                email.Body = body;
                // 未受け取り装備アイテム数（複数件対応可）
                email.AttachItemNumList = attachItemNumList;
                // チップのIDリスト
                email.ChipIdList = chipIdList;

                // 装備アイテム名
                string itemName = param.subject;
                // 装備アイテム数
                int itemNum = attachItemNumList.Count;

                // 通信通ったら一覧表に追加
                email.ackAction = (_result2, _response2) =>
                {
                    //リターンゾーン
                    if (_result2 == null || _response2 == null) { return; }
                    var response2 = _response2;

                    // On success the list closes and the same mail number is fetched again with an
                    // empty read list; the receive and send branches make the same call.
                    if (_result2.resultID == CommManager.ResultID.SUCCESS)
                    {
                        mail.mailListWindow.Close(() =>
                        {
                            if (ConstMail.WindowType.recieve == windowType)
                            {
                                // HACK:メニューから来るともう一回メール本文取得した後来ない
                                {
                                    long[] getMailNOList = new long[] { param.mailno };  // 未読
                                    long[] setReadMailList = new long[] { };     // 既読

                                    GetMailBodyList(getMailNOList, setReadMailList, false, null);
                                }
                            }
                            else if (ConstMail.WindowType.send == windowType)
                            {
                                // HACK:メニューから来るともう一回メール本文取得した後来ない
                                {
                                    long[] getMailNOList = new long[] { param.mailno };  // 未読
                                    long[] setReadMailList = new long[] { };     // 既読

                                    GetMailBodyList(getMailNOList, setReadMailList, false, null);
                                }
                            }
                        });
                    }
                    else
                    {
                        // A non-success code sends the player to the title scene.
                        if (_result2.code != (int)CommManager.ResultID.SUCCESS)
                        {
                            //MessageBoxを表示(エラーが発生しました。) 
                            GotoTitleScene();
                        }
                    }
                }; //通信発生	
                   // 通信を送る
                MailBodyItem.SetMail(email, masterNO, idx, receipt, itemName, itemNum);

                // The body response is passed straight to the ack action set above.
                MailBodyItem.ackAction(_result, _response);

                // 未読メールは既読にする
                if (param.readed == 0)
                {
                    // Runs after the ack action has been called; the check uses the list's readed
                    // flag, which is not updated here, so opening the same unread mail twice
                    // queues its number twice.
                    Debug.Log("未読メール,開封");
                    readMailList.Add(param.mailno);
                    isEdit = true;
                }
            }
        });
    }

    // メール詳細(戻る)の情報を取得
    void GetMailBodyList(long[] getMailNOList, long[] setReadMailNOList, bool isPSO2, Action successCallback)
    {
        // The general body request used for refetching and for sending read marks; the window type
        // is 0 here, and successCallback runs only on success.
        CommHandler.Instance.GetMailBody(LobbyScene.CharaNO, isPSO2, 0, getMailNOList, setReadMailNOList, (_result, _response) =>
        {
            if (_result == null || _response == null) return;
            // The response is cast but not read; only the result decides whether the callback
            // runs.
            var response = (GetMailBodyResponse)_response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                if (successCallback != null)
                {
                    successCallback();
                }
            }
        });
    }

    // メール削除通信
    void SetMailDelete(List<MailListParam> deleteMailList, ConstMail.WindowType windowType)
    {
        // Mails numbered 5 and 8 give the numbers {5, 8}, types {t, t} for window type t and flags
        // {false, false}, since a new bool array holds only false.
        var deleteNums = new long[deleteMailList.Count];

        for (var i = 0; i < deleteMailList.Count; i++)
        {
            deleteNums[i] = deleteMailList[i].mailno;
        }

        // All three arrays have the same length as the delete list, one entry per mail.
        CommHandler.Instance.DeleteMail(LobbyScene.CharaNO, new bool[deleteNums.Length], Array.ConvertAll(deleteNums, _ => (uint)windowType), deleteNums, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            DeleteMailResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // 削除成功したら、詳細ウィンドウは閉じる
                mail.mailListWindow.Close(() =>
                {
                    // Both windows close in turn; then an empty body request with true is made,
                    // and its success reloads the receive list for received mail or the sent list
                    // for sent mail.
                    mail.mailDetailWindow.Close(() =>
                    {
                        if (windowType == ConstMail.WindowType.recieve)
                        {
                            // メール取得(繰り返し取得)
                            {
                                long[] getMailNOList = new long[] { };  // 未読
                                long[] setReadMailList = new long[] { };     // 既読

                                GetMailBodyList(getMailNOList, setReadMailList, true, () => { GetMailList(); });
                            }
                        }
                        else
                        {
                            // 送信したメール取得
                            {
                                long[] getMailNOList = new long[] { };  // 未読
                                long[] setReadMailList = new long[] { };     // 既読

                                GetMailBodyList(getMailNOList, setReadMailList, true, () => { GetSendMailList(); });
                            }
                        }
                    });
                });
            }
        });
    }
    // メール装備アイテム取得
    void GetAttachMailItem(MailListParam _param, long _masterNO, int _idx)
    {
        // Claims attachments inside the list window's close callback with a fixed count of 1.
        mail.mailListWindow.Close(() =>
        {
            int[] attachItemNumList;
            attachItemNumList = new int[] { 1 };     // 固定値

            // EMAIL_ATTACH is also a struct filled field by field before the request.
            EMAIL_ATTACH email;
            email.MasterNO = _masterNO;
            email.AttachItemNumList = attachItemNumList;
            email.Index = _idx;

            // 通信通ったら一覧表に追加
            email.ackAction = (_result, _response) =>
            {
                //リターンゾーン
                if (_result == null || _response == null) { return; }
                GetMailAttachItemResponse response = _response;

                // On success the claim button is hidden and the character info reloaded; the
                // reload's callback saves cart data when IsCartStatusUpCompleted is true and gear
                // data otherwise.
                if (_result.resultID == CommManager.ResultID.SUCCESS)
                {
                    //通信成功ならボタンを消す
                    mail.mailDetailWindow.GetAttachButton.SetActiveRecursively(false);

                    // ユーザーユーザーデータのロード
                    CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (_charaResult, _charaInfo) =>
                    {
                        // カートのランクアップが終わっているなら
                        if (CommonUtility.Instance.IsCartStatusUpCompleted())
                        {
                            // ローカルプレイヤーデータにカート情報を追加
                            CommonUtility.Instance.LocalPlayerEquipmentCart();
                        }
                        else
                        {
                            // ローカルプレイヤーデータにカートの情報を含めず保存
                            CommonUtility.Instance.LocalPlayerEquipmentGear(BGM.Lobby);
                        }
                    }, null);
                }
                else
                {
                    // A failed claim with an error code goes to the title scene.
                    if (_result.code != (int)CommManager.ResultID.SUCCESS)
                    {
                        //MessageBoxを表示(エラーが発生しました。) 
                        GotoTitleScene();
                    }
                }
            }; //通信発生

            // 通信を送る
            CommHandler.Instance.GetMailAttachItem(LobbyScene.CharaNO, false, _param.mailno, email.MasterNO, email.Index, email.ackAction);
        });
    }

    // メール送信
    void SendMail(SendMailParam param)
    {
        // Sends with false and 0 as fixed arguments besides the address, title and body.
        CommHandler.Instance.SendMail(LobbyScene.CharaNO, false, param.masterNO, param.title, param.body, 0, (_result, _response) =>
        {
            //リターンゾーン
            if (_result == null || _response == null) { return; }

            SendMailResponse response = _response;

            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                // On success a result box opens with false; only a yes answer sends an empty body
                // request and reloads the sent list after the list window closes.
                mail.mailListWindow.SendMessageBox(false, (isYes) =>
                {
                    if (isYes)
                    {
                        long[] getMailNOList = new long[] { };  // 未読
                        long[] setReadMailList = new long[] { };     // 既読

                        GetMailBodyList(getMailNOList, setReadMailList, false, null);

                        mail.mailListWindow.Close(() =>
                        {
                            // 送信したメールを取得
                            GetSendMailList();
                        });
                    }
                });
            }
            else
            {
                if (_result.code != (int)CommManager.ResultID.SUCCESS)
                {
                    // Codes 1600001 and 1600002 show the result box with true, 1600003 sends the
                    // player to the title scene, and other failure codes do nothing.
                    if (_result.code == 1600002 || _result.code == 1600001)
                    {
                        mail.mailListWindow.SendMessageBox(true, null);
                    }
                    else if (_result.code == 1600003)
                    {
                        //MessageBoxを表示(エラーが発生しました。) 
                        GotoTitleScene();
                    }
                }
            }
        });
    }
    #endregion
    #endregion

    #region Twitterメニュー
    /// <summary>
    /// Snsの初期化
    /// </summary>
    void StartCommunitySns()
    {
        // 端末の言語コードを取得する（日本語以外の場合、言語コードはnullで返ってくる）
        var language = CommonConst.LanguageMap[Application.systemLanguage];

        // The logs run before the null check, so they also show an unsupported language; the
        // method ends after the check either way.
        Debug.Log("[Application.systemLanguage]" + Application.systemLanguage);
        Debug.Log("[language]" + language);

        // 言語コードがnullか？
        if (language == null)
        {
            // 対象外の言語設定です
            Debug.Log("対象外の言語コード：return");
            // 何も遷移しない
            return;
        }
    }

    /// <summary>
    /// レスポンスを受け取って各変数をセット
    /// </summary>
    /// <param name="response"></param>
    void UpdateView(SnsResponse response)
    {
        // A null Results shows the top window and sets Top mode; otherwise the submit window is
        // shown and Submit mode set.
        if (response.Results == null)
        {
            // TwitterSnsを使用しない場合、Top画面を表示
            sns.snsWindow.SetActiveRecursively(true);
            sns.submitWindow.SetActiveRecursively(false);
            mode = SnsMode.Top;
            return;
        }

        foreach (SnsResult item in response.Results)
        {
            // Only results named "md_material_description" set the texts; with several fields the
            // last one's MessageId and Message stay on screen.
            if (item.ResultName == "md_material_description")
            {
                foreach (SnsMessageField text in item.Fields)
                {
                    // タイトル
                    sns.textTwitterName.text = text.MessageId;
                    // 質問
                    sns.textDailyQuestion.text = text.Message;
                }
            }
        }
        // TwitterSnsを使用する場合、Submit(Webview起動)画面を表示
        sns.snsWindow.SetActiveRecursively(false);
        // The submit window is shown even when no result had the expected name, leaving the texts
        // unchanged.
        sns.submitWindow.SetActiveRecursively(true);
        mode = SnsMode.Submit;
    }
    /// <summary>
    /// コミュニティTwitterの更新
    /// (毎フレーム行われる更新処理)
    /// </summary>
    void UpdateCommunitySns()
    {
    }
    /// <summary>
    /// コミュニティTwitterの終了
    /// (画面が切り替わる直前に行われる終了処理)
    /// </summary>
    void EndCommunitySns()
    {
    }
    /// <summary>
    /// コミュニティTwitterのメッセージ
    /// </summary>
    void MessageControlCommunitySns(string message, object parameter)
    {
        // Every message goes to the shared return handling; the SNS screen handles none itself.
        MessageControlReturn(message);
    }
    #endregion

    #region 通信処理

    // パスが違うため追加 ActionStatus
    void UpdateSnsTop()
    {
        // Passes the response to UpdateView without checking resultID, so any non-null response
        // switches the windows.
        StartCommManager("api.json/sns/top", new CommSns(), (result, response) =>
        {
            if (result == null || response == null) { return; }

            // レスポンスを受け取って各変数をセット
            UpdateView(response);
        });
    }

    /// <summary>
    /// Requests authentication for the SNS type; on success it builds the page URL from
    /// AuthenticationUrl with the token and token secret as query parameters and opens it in the
    /// web view.
    /// </summary>
    void Authenticate()
    {
        StartCommManager("api.json/sns/auth", new CommSns().ActionStatusAuth((byte)AuthenticationMethod.SnsType.Twitter), (result, response) =>
        {
            if (result == null || response == null) { return; }

            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                string url = response.AuthenticationUrl + "?oauth_token=" + response.TwitterAuthentication.OauthToken + "&oauth_token_secret=" + response.TwitterAuthentication.OauthTokenSecret;

                // webviewを開く
                OpenAuthWebView(url);
            }
        });
    }

    // webViewを起動する
    void OpenAuthWebView(string webViewUrl)
    {
        // Open is given the submit window, and its callback hides the submit and input windows,
        // sets WebView mode and disables the button before the web view starts.
        Open(() =>
        {
            sns.inputWindow.SetActiveRecursively(false);
            sns.submitWindow.SetActiveRecursively(false);
            mode = SnsMode.WebView;

            // webViewを起動中、openButtonを無効にする
            sns.twSubmitButton.isEnabled = false;

            // 認証ページを開いてwebview起動
            CommonUtility.Instance.OpenAuthWebView(webViewUrl, (url) =>
            {
                // The callback receives the URL the web view ended on and packs it into a single
                // result named "getWebViewCallbackURL".
                SnsResult snsResult = new SnsResult { Fields = new List<SnsMessageField>() };

                snsResult.ResultName = "getWebViewCallbackURL";

                // One Field object is reused as scratch; each new SnsMessageField takes its
                // strings by assignment, so later changes to the Field do not alter entries
                // already added.
                Field snsField = new Field();
                snsField.Key = "webViewCallbackURL";
                snsField.Value = url;
                // The first entry is always the full callback URL under the key
                // "webViewCallbackURL". Each entry is a key and value appended to the result's fields,
                // so the query pairs below follow it in the order they appear in the URL.
                snsResult.Fields.Add(new SnsMessageField { MessageId = snsField.Key, Message = snsField.Value });
                // For "x?a=1&b=2" the split gives "?a=1" and "b=2", and Trim strips the leading
                // '?', giving a=1 and b=2; a URL without '?' adds only the full-URL entry.
                int queryIndex = url.IndexOf('?');
                string[] urlParams = queryIndex >= 0 ? url.Substring(queryIndex).Split('&') : new string[0];
                foreach (string param in urlParams)
                {
                    // A pair without '=' is skipped, and a value holding '=' keeps only the part
                    // before it: "b=c=d" gives key b and value c.
                    string[] keyValue = param.Split('=');
                    if (keyValue.Length < 2) { continue; }
                    snsField.Key = keyValue[0].Trim('?');
                    snsField.Value = keyValue[1];
                    snsResult.Fields.Add(new SnsMessageField { MessageId = snsField.Key, Message = snsField.Value });
                }

                SnsResult[] snsResults = { snsResult };

                // webViewUrl is cleared only once the web view callback fires.
                webViewUrl = null;

                // Sends the collected fields with the SNS type; success shows the input window,
                // sets Input mode and enables the button again.
                StartCommManager("api.json/sns/auth/check", new CommSns().ActionStatusauthCheck(snsResults, (byte)AuthenticationMethod.SnsType.Twitter), (result, response) =>
                {
                    if (result == null || response == null) { return; }

                    if (result.resultID == CommManager.ResultID.SUCCESS)
                    {
                        sns.submitWindow.SetActiveRecursively(false);
                        sns.inputWindow.SetActiveRecursively(true);
                        mode = SnsMode.Input;
                        sns.twSubmitButton.isEnabled = true;
                    }
                    else
                    {
                        // A failed check whose callback URL still holds "oauth_token" sends the
                        // screen back to Top and turns the button on again. Any other failure
                        // shows the submit window again and turns the button on again.
                        bool existsOtherPlatform = url.IndexOf("oauth_token") >= 0;

                        if (existsOtherPlatform)
                        {
                            // This branch also shows the top window and hides the input window,
                            // where the other failure branch only shows the submit window.
                            Debug.Log("対象外の認証を行いました：return");
                            sns.submitWindow.SetActiveRecursively(false);
                            sns.inputWindow.SetActiveRecursively(false);
                            sns.snsWindow.SetActiveRecursively(true);
                            mode = SnsMode.Top;
                            sns.twSubmitButton.isEnabled = true;
                        }
                        else
                        {
                            sns.submitWindow.SetActiveRecursively(true);
                            mode = SnsMode.Submit;
                            sns.twSubmitButton.isEnabled = true;
                        }
                    }
                });
            });
        }, new GameObject[] { sns.submitWindow });
    }
    #endregion
}
