using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The application services the purchase flow calls (ACChargeManager, ACChargeListWindow): its
/// windows by ID (created under the AppMain object on first use), the control layer, sounds,
/// messages, and the store's inventory and prices (the app store).
/// </summary>
public class AppMain : MonoBehaviour
{
	public const int DECIDE_OK = 0;
	public const int DECIDE_CANCEL = 1;
	public const int MENU_DECIDE = 2;

	private static AppMain instance;
	private Dictionary<Window.ID, Window> windows = new Dictionary<Window.ID, Window>();
	private Window layer;

	public static AppMain getInstance()
	{
		if (instance == null)
		{
			instance = new GameObject("AppMain").AddComponent<AppMain>();
		}
		return instance;
	}

	/// <summary>The window of an ID; the charge list is a VWindow holding its ACChargeListWindow, with its prefab's parts.</summary>
	public Window getWindow(Window.ID id)
	{
		Window window;
		if (!windows.TryGetValue(id, out window) || window == null)
		{
			GameObject go = new GameObject(id.ToString());
			go.transform.parent = transform;
			if (id == Window.ID.CHARGE_AC)
			{
				window = go.AddComponent<VWindow>();
				EngineLoop.PrefabParts(go.AddComponent<ACChargeListWindow>());
			}
			else
			{
				window = go.AddComponent<GameWindow>();
			}
			if (id == Window.ID.AGE_CONFIRM)
			{
				go.AddComponent<AgeRegisterWindow>();
			}
			windows[id] = window;
		}
		return window;
	}

	/// <summary>The window last put on the control layer.</summary>
	public Window getLayer(LayerMask mask)
	{
		return layer;
	}

	public static void setControlLayer(Window window, LayerMask mask)
	{
		getInstance().layer = window;
	}

	/// <summary>The decide and cancel sounds, through MainAudio's system sounds.</summary>
	public static void playSE(int id)
	{
		if (id == DECIDE_CANCEL)
		{
			MainAudio.Instance().System_InterfaceCancel();
		}
		else
		{
			MainAudio.Instance().System_InterfaceDecision();
		}
	}

	/// <summary>Message text by number (the Localization key "message_N").</summary>
	public static string getMessage(int id)
	{
		return Localization.Instance.Get("message_" + id);
	}

	/// <summary>Waits until the window is closed (inactive).</summary>
	public static IEnumerator waitGameWindowIsClosed(GameWindow window = null)
	{
		while (window != null && window.gameObject.activeSelf)
		{
			yield return null;
		}
	}

	public static IEnumerator waitQueryInventory()
	{
		return AppStore.QueryInventory();
	}

	public static string getProductPrice(string productId)
	{
		return AppStore.GetProductPrice(productId);
	}

	public static void setInventoryProduct(List<InventoryProduct> inventory)
	{
		GamePlayUtility.Inventory = inventory;
	}
}
