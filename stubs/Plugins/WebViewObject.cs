// Stand-in for the in-app web view plugin (outside code): not the plugin. WebViewSample only holds a reference to one.
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
}
