/*
 * Reads and writes the system clipboard through GUIUtility's systemCopyBuffer property, which is
 * found by reflection on first use and cached in a static field that both methods share. If the
 * lookup finds nothing, reads give an empty string and writes do nothing.
 */
using System.Reflection;
using UnityEngine;

public class CommonUtils
{
    private static PropertyInfo m_systemCopyBufferProperty = null;

    public static void GetClipBoard(System.Action<string> callback)
    {
        if (m_systemCopyBufferProperty == null)
        {
            m_systemCopyBufferProperty = typeof(GUIUtility).GetProperty("systemCopyBuffer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        string text = string.Empty;
        if (m_systemCopyBufferProperty != null)
        {
            // The as-cast yields null when the value isn't a string, so the callback can receive
            // null rather than an empty string.
            text = m_systemCopyBufferProperty.GetValue(null, null) as string;
        }

        if (callback != null)
            callback(text);
    }

    public static void SetClipBoard(string text)
    {
        if (m_systemCopyBufferProperty == null)
        {
            m_systemCopyBufferProperty = typeof(GUIUtility).GetProperty("systemCopyBuffer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        if (m_systemCopyBufferProperty != null)
        {
            m_systemCopyBufferProperty.SetValue(null, text, null);
        }
    }
}
