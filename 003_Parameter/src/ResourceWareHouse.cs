/*
 * Hands out resource loads in turn and keeps loaded deliveries alive by reference count. LockOrder
 * issues numbered OrderTickets into a queue and makes the head current, and UnlockOrder on the
 * current ticket passes the turn on. Each Update ticks every Deliver in deliverList and then drops
 * the ones no longer referenced, returning their delivery. The ResourceTypeSetting fields pair
 * each ResourceDelivery.Type with an unlock flag.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class ResourceWareHouse : MonoBehaviour
{

	protected ResourceTypeSetting ResourceType_Map = new ResourceTypeSetting(ResourceDelivery.Type.MAP); // マップ
	/// <summary>
	/// BGM is the only setting built with unlock set to true; the rest take the default false.
	/// </summary>
	protected ResourceTypeSetting ResourceType_BGM = new ResourceTypeSetting(ResourceDelivery.Type.BGM, true); // BGM
	protected ResourceTypeSetting ResourceType_Weapon = new ResourceTypeSetting(ResourceDelivery.Type.WEAPON); // 武器
	protected ResourceTypeSetting ResourceType_WeaponBase = new ResourceTypeSetting(ResourceDelivery.Type.WEAPONBASE); // 武器_武器に設定しているセーバーベース
	protected ResourceTypeSetting ResourceType_Enemy = new ResourceTypeSetting(ResourceDelivery.Type.ENEMY); // 敵
	protected ResourceTypeSetting ResourceType_ItemIcon = new ResourceTypeSetting(ResourceDelivery.Type.ITEMICON); // アイテムアイコン
	protected ResourceTypeSetting ResourceType_CommonIcon = new ResourceTypeSetting(ResourceDelivery.Type.COMMONICON); // 共通アイコン
	protected ResourceTypeSetting ResourceType_DropIcon = new ResourceTypeSetting(ResourceDelivery.Type.DROPICON); // アイテムドロップアイコン
	protected ResourceTypeSetting ResourceType_PlayerAccessory = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERACCESSORY); // アクセサリー
	protected ResourceTypeSetting ResourceType_PlayerHair = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERHAIR); // 髪型
	protected ResourceTypeSetting ResourceType_PlayerMag = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERMAG);
	protected ResourceTypeSetting ResourceType_PlayerBase = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERBASE);
	protected ResourceTypeSetting ResourceType_PlayerBody = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERBODY);
	protected ResourceTypeSetting ResourceType_PlayerFace = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERFACE); // プレイヤー顔
	protected ResourceTypeSetting ResourceType_PlayerArm = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERARM); // プレイヤー前腕
	protected ResourceTypeSetting ResourceType_PlayerLeg = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERLEG); // プレイヤー脚
	protected ResourceTypeSetting ResourceType_PlayerAction_Default = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERACTION_DEFAULT); // プレイヤーアクションデフォルト
	protected ResourceTypeSetting ResourceType_PlayerAction_ArksClass = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERACTION_ARMSCLASS);
	protected ResourceTypeSetting ResourceType_PlayerAction_Weapon = new ResourceTypeSetting(ResourceDelivery.Type.PLAYERACTION_WEAPON); // プレイヤーアクション武器毎
	protected ResourceTypeSetting ResourceType_PlayerTexture = new ResourceTypeSetting(ResourceDelivery.Type.PLAYER_COMMONTEXTURE);
	protected ResourceTypeSetting ResourceType_Tutorial = new ResourceTypeSetting(ResourceDelivery.Type.TUTORIAL);

	/// <summary>
	/// Created in Start; Update skips all work while it is still null.
	/// </summary>
	private List<Deliver> deliverList;		// いつかのポインタ管理リスト

	/// <summary>
	/// Outside code can read this flag through the property, but can only clear it, through
	/// ResetImpossibleRestoration.
	/// </summary>
	private bool isImpossibleRestoration = false;	// 復旧不可状態か
	public bool IsImpossibleRestoration
	{
		get
		{
			return isImpossibleRestoration;
		}
		private set
		{
			isImpossibleRestoration = value;
		}
	}

	// 復旧不可状態を解除する
	public void ResetImpossibleRestoration()
	{
		this.isImpossibleRestoration = false;
	}

	#region ●小スクリプト●

	// オーダー伝票
	public class OrderTicket
	{
		public int index;
		/// <summary>
		/// Set true by NextOrder when this ticket becomes currentOrder.
		/// </summary>
		public bool isCompleted;	// 順番が来たか
		protected bool isReceipt;	// オーダーを受け取ったかフラグ
		public bool IsReceipt
		{
			set
			{
			}
		}

		// データのコピー
		public void Copy(OrderTicket _orderTicket)
		{
			// Takes index and isReceipt only; isCompleted on this ticket keeps its own value.
			index = _orderTicket.index;
			isReceipt = _orderTicket.isReceipt;
		}

		public void Shred()
		{
			// Marks the ticket with Def.RESOURCE_ORDER_INVALID_INDEX and as not received, and
			// leaves isCompleted untouched.
			index = Def.RESOURCE_ORDER_INVALID_INDEX;
			isReceipt = false;
		}
	}

	/// <summary>
	/// One loaded resource with its reference count. CleanUpOrder returns the delivery and drops
	/// the entry once count falls to 0 or below.
	/// </summary>
	private class Deliver
	{
		// ポインターでデータを参照しているかどうか（0だったら誰も見ていないので削除してOK、数値は見ている人のポインターの数）
		public int count;
		// アセットデータ
		public ResourceDelivery delivery;
	}

	/// <summary>
	/// Fixed per-type configuration: the constructor sets type and unlock, and the setters are
	/// protected, so outside code only reads them.
	/// </summary>
	protected class ResourceTypeSetting
	{
		private ResourceDelivery.Type type;
		
		private bool unlock;

		public ResourceTypeSetting(ResourceDelivery.Type _type, bool _unlock = false)
		{
			type = _type;
			unlock = _unlock;

		}
		
		public ResourceDelivery.Type Type
		{
			get
			{
				return type;
			}
			protected set
			{
				type = value;
			}
		}
		
		public bool Unlock
		{
			get
			{
				return unlock;
			}
			protected set
			{
				unlock = value;
			}
		}
	}

	private class OrderInformation
	{
		public ResourceDelivery.Type type;	// どのタイプの配置物を積むか
		public string directory;			// ディレクトリ
		public string name;					// ファイル名
		public int category;				// カテゴリーかどうか
		public int id;						// ID
		public int version;					// バージョン

		public OrderInformation(ResourceDelivery.Type _type, string _directory, string _name, int _category, int _id, int _version)
		{
			Init(_type, _directory, _name, _category, _id, _version);
		}


		/// <summary>
		/// Same as the type-based constructor, but takes the type from a ResourceTypeSetting.
		/// </summary>
		public OrderInformation(ResourceTypeSetting _typeSetting, string _directory, string _name, int _category, int _id, int _version)
		{
			Init(_typeSetting.Type, _directory, _name, _category, _id, _version);
		}

		protected void Init(ResourceDelivery.Type _type, string _directory, string _name, int _category, int _id, int _version)
		{
			
		}
	}
	#endregion
	#region ●メンバー関数●
	/// <summary>
	/// Tickets waiting for their turn. currentOrder is the dequeued ticket whose turn it is, or
	/// null when there is none.
	/// </summary>
	private Queue<OrderTicket> orderQueue = new Queue<OrderTicket>();	// 順番待ちのオーダー
	private OrderTicket currentOrder;	// 処理中のオーダー
	/// <summary>
	/// Incremented on each LockOrder call, so tickets are numbered in the order they are issued.
	/// </summary>
	private int orderIndex;

	// オーダーの順番を取る。順番が来たらチケットのisCompletedが立つ
	protected OrderTicket LockOrder()
	{
		// On the first call, ticket 0 is queued while currentOrder is null, so NextOrder dequeues
		// it and marks it completed before it is returned. A second call queues ticket 1, which
		// waits until ticket 0 is unlocked.
		OrderTicket ticket = new OrderTicket();
		ticket.index = orderIndex++;
		orderQueue.Enqueue(ticket);
		if (currentOrder == null)
		{
			NextOrder();
		}
		return ticket;
	}

	// オーダーの順番を次に回す
	protected void UnlockOrder(OrderTicket _ticket)
	{
		// Only the current ticket moves the queue on. Passing a ticket that is still waiting
		// changes nothing, and it keeps its place.
		if (currentOrder == _ticket)
		{
			currentOrder = null;
			NextOrder();
		}
	}

	private void NextOrder()
	{
		// With an empty queue, currentOrder stays null, so the next LockOrder hands out the turn
		// at once.
		if (orderQueue.Count > 0)
		{
			currentOrder = orderQueue.Dequeue();
			currentOrder.isCompleted = true;
		}
	}

	public void ReplaceAtoB(ref OrderTicket _ticketA, ref OrderTicket _ticketB)
	{
	}

	private void Shred(OrderTicket _ticket)
	{
	}

	public void Return(OrderTicket _ticket)
	{
	}

	#endregion
	#region ●もろもろ●
	// いらないfileInfoを削除する
	private void CleanUpOrder()
	{
		deliverList.RemoveAll(deliver =>
		{
			// A still-referenced entry is kept. Otherwise Return is called on its delivery before
			// the entry is removed.
			if (0 < deliver.count) { return false; }
			deliver.delivery.Return();
			return true;
		});
	}
	private void Start()
	{
		if (deliverList == null) { deliverList = new List<Deliver>(); }
	}

	private void Update()
	{
		if (deliverList == null) { return; }
		// ToArray iterates over a copy, so a delivery's Update may change deliverList without
		// breaking the loop. Cleanup runs only after every delivery has ticked.
		foreach (Deliver deliver in deliverList.ToArray())
		{
			deliver.delivery.Update();
		}
		CleanUpOrder();
	}
	#endregion
}
