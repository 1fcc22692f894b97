// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		static readonly List<Camera> s_Cameras = new List<Camera>();

		public Camera()
		{
			s_Cameras.Add(this);
		}

		// The first live camera on an object tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (Camera c in s_Cameras)
					if (c != null && c.gameObject != null && c.gameObject.tag == "MainCamera") return c;
				return null;
			}
		}

		public static Camera[] allCameras { get { return s_Cameras.ToArray(); } }

		public float depth { get; set; }
		// Layers whose objects take touches through this camera.
		public int eventMask { get; set; } = -1;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
	}
}
