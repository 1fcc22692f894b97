// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Sprite : Object
	{
		public Texture2D texture { get; set; }
		public Rect rect { get; set; }
		public Rect textureRect { get; set; }
		public Vector2 pivot { get; set; }
		public float pixelsPerUnit { get; set; }
		public Bounds bounds { get; set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return Create(texture, rect, pivot, 100f);
		}

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
		{
			Sprite s = new Sprite();
			s.texture = texture;
			s.rect = rect;
			s.textureRect = rect;
			s.pivot = pivot;
			s.pixelsPerUnit = pixelsPerUnit;
			Vector3 size = new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f);
			Vector3 c = new Vector3((rect.width / 2f - pivot.x * rect.width) / pixelsPerUnit, (rect.height / 2f - pivot.y * rect.height) / pixelsPerUnit, 0f);
			s.bounds = new Bounds(c, size);
			return s;
		}
	}
}
