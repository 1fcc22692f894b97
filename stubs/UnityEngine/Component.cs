// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;

namespace UnityEngine
{
	/// <summary>A part attached to a GameObject.</summary>
	public class Component : Object
	{
		internal GameObject attachedObject;
		internal bool awoken;

		public GameObject gameObject { get { return attachedObject; } }
		public Transform transform { get { return attachedObject == null ? null : attachedObject.transform; } }
		public string tag { get { return attachedObject.tag; } set { attachedObject.tag = value; } }
		public override string name { get { return attachedObject == null ? base.name : attachedObject.name; } set { if (attachedObject == null) base.name = value; else attachedObject.name = value; } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public bool CompareTag(string tag) { return attachedObject.CompareTag(tag); }
		public T GetComponent<T>() { return attachedObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return attachedObject.GetComponent(type); }
		public Component GetComponent(string type) { return attachedObject.GetComponent(type); }
		public T[] GetComponents<T>() { return attachedObject.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return attachedObject.GetComponents(type); }
		public T GetComponentInChildren<T>() { return attachedObject.GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return attachedObject.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return attachedObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return attachedObject.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return attachedObject.GetComponentsInChildren<T>(includeInactive); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return attachedObject.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return attachedObject.GetComponentInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive = false) { return attachedObject.GetComponentsInParent<T>(includeInactive); }
		public void SendMessage(string methodName) { attachedObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { attachedObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, SendMessageOptions options) { attachedObject.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { attachedObject.SendMessage(methodName, value, options); }
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { attachedObject.SendMessageUpwards(methodName, value, options); }
		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { attachedObject.BroadcastMessage(methodName, value, options); }
	}

	/// <summary>A component that can be enabled and disabled.</summary>
	public class Behaviour : Component
	{
		private bool enabledFlag = true;

		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				enabledFlag = value;
				if (gameObject != null && gameObject.activeInHierarchy && awoken)
					EngineLoop.Call(this, value ? "OnEnable" : "OnDisable", null, false);
			}
		}
	}
}
