public partial class ItemIconManager
{
	private static ItemIconManager instance;

	/// <summary>The icon manager, made on first use and kept across scenes.</summary>
	public static ItemIconManager Instance
	{
		get
		{
			if (instance == null)
			{
				UnityEngine.GameObject go = new UnityEngine.GameObject("ItemIconManager");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<ItemIconManager>();
			}
			return instance;
		}
	}

	/// <summary>Sets up again every icon shown; the icons here are blank placeholders, so none needs it.</summary>
	public void RunAllSetup()
	{
	}
}
