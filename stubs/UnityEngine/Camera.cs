// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	// A camera that keeps its settings; points map through its own transform and a perspective or ortho projection.
	public sealed class Camera : Behaviour
	{
		static readonly List<Camera> s_Cameras = new List<Camera>();

		public Camera()
		{
			fieldOfView = 60f;
			nearClipPlane = 0.3f;
			farClipPlane = 1000f;
			orthographicSize = 5f;
			rect = new Rect(0f, 0f, 1f, 1f);
			depth = 0f;
			cullingMask = -1;
			eventMask = -1;
			s_Cameras.Add(this);
		}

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

		public float fieldOfView { get; set; }
		public float nearClipPlane { get; set; }
		public float farClipPlane { get; set; }
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; }
		public float depth { get; set; }
		public int cullingMask { get; set; }
		public int eventMask { get; set; }
		public Color backgroundColor { get; set; }
		public CameraClearFlags clearFlags { get; set; }
		public Rect rect { get; set; }
		public RenderTexture targetTexture { get; set; }

		public float aspect
		{
			get { return pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; }
		}

		public Rect pixelRect
		{
			get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
		}

		public int pixelWidth { get { return (int)pixelRect.width; } }
		public int pixelHeight { get { return (int)pixelRect.height; } }

		Matrix4x4 Projection()
		{
			if (orthographic)
			{
				float h = orthographicSize, w = h * aspect;
				return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
			}
			return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
		}

		// Camera space looks down -z (OpenGL style); Unity's transform looks down +z.
		Matrix4x4 WorldToCamera()
		{
			return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 cam = WorldToCamera().MultiplyPoint(position);
			Vector3 clip = Projection().MultiplyPoint(cam);
			return new Vector3((clip.x + 1f) * 0.5f, (clip.y + 1f) * 0.5f, -cam.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Matrix4x4 inv = (Projection() * WorldToCamera()).inverse;
			// Find the clip depth that gives camera distance position.z.
			Matrix4x4 proj = Projection();
			Vector3 onPlane = proj.MultiplyPoint(new Vector3(0f, 0f, -position.z));
			return inv.MultiplyPoint(new Vector3(position.x * 2f - 1f, position.y * 2f - 1f, onPlane.z));
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = WorldToViewportPoint(position);
			Rect r = pixelRect;
			return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return ViewportToWorldPoint(new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z));
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
			return new Ray(near, far - near);
		}

		public void Render() { }
	}

	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}
}
