// Stand-in of the Unity engine (not Unity): input devices (none: no touches, the mouse at the origin,
// axes at rest), the immediate-mode GUI (draws nothing, no button is pressed) and the screen-to-rect math.
using System;

namespace UnityEngine
{
    public struct Touch
    {
        public Vector2 position { get; internal set; }
    }

    public static class Input
    {
        public static bool touchSupported { get { return false; } }
        public static int touchCount { get { return 0; } }
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static float GetAxis(string axisName) { return 0f; }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
    }

    public sealed class GUIStyle
    {
        public int fontSize { get; set; }
    }

    public sealed class GUISkin : Object
    {
        public GUIStyle textField { get; set; } = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin { get; set; } = new GUISkin();
        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return text; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
    }

    public static class RectTransformUtility
    {
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
        {
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, null, out Vector2 local) && rect.rect.Contains(local);
        }

        // Casts the screen point onto the rect's plane and gives the hit in the rect's local space.
        // Without a camera (an overlay canvas) screen pixels are world units.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Ray ray = cam != null ? cam.ScreenPointToRay(screenPoint) : new Ray(new Vector3(screenPoint.x, screenPoint.y, -100f), Vector3.forward);
            Vector3 normal = rect.rotation * -Vector3.forward;
            float denom = Vector3.Dot(ray.direction, normal);
            if (Math.Abs(denom) < 1e-6f) return false;
            float enter = Vector3.Dot(rect.position - ray.origin, normal) / denom;
            if (enter <= 0f) return false;
            localPoint = rect.InverseTransformPoint(ray.origin + ray.direction * enter);
            return true;
        }
    }
}
