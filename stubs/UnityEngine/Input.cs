// Stand-in for the engine's input and immediate-mode GUI (UnityEngine): keys and mouse set by the host;
// each OnGUI pass records the controls drawn (kind, rect, text, image, tooltip) for the text screen, and a
// control takes the pending click when it falls inside it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None, Backspace, Tab, Return, Escape, Space, Plus, Minus, Period, Comma, Slash, Equals,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Keypad0, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadPlus, KeypadMinus, KeypadEnter,
        UpArrow, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown, Delete,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Mouse0, Mouse1, Mouse2
    }

    public static class Input
    {
        static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        static Vector3 lastMouse;
        internal static Vector3 mouseDelta;
        static Collider over;

        public static KeyCode Code(string name)
        {
            if (name.Length == 1 && char.IsDigit(name[0])) return KeyCode.Alpha0 + (name[0] - '0');
            if (name == "+") return KeyCode.Plus;
            if (name == "-") return KeyCode.Minus;
            if (name == "escape") return KeyCode.Escape;
            if (name == "space") return KeyCode.Space;
            if (name == "return" || name == "enter") return KeyCode.Return;
            // Any other name must be a KeyCode member name, case ignored, or it gives
            // KeyCode.None, and that key reads as not held. Unity throws for an unknown name, and
            // its names such as "up" or "left shift" match no member here.
            return Enum.TryParse(name, true, out KeyCode k) ? k : KeyCode.None;
        }
        public static void Press(KeyCode k) { if (held.Add(k)) down.Add(k); }
        public static void Release(KeyCode k) { if (held.Remove(k)) up.Add(k); }
        internal static void Clear() { held.Clear(); down.Clear(); up.Clear(); over = null; mousePosition = lastMouse = mouseDelta = Vector3.zero; }
        internal static void EndFrame() { down.Clear(); up.Clear(); mouseDelta = Vector3.zero; lastMouse = mousePosition; }
        public static void MoveMouse(Vector3 p) { mousePosition = p; mouseDelta = p - lastMouse; }

        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKey(string k) => held.Contains(Code(k));
        public static bool GetKeyDown(string k) => down.Contains(Code(k));
        public static bool GetMouseButton(int b) => held.Contains(KeyCode.Mouse0 + b);
        public static bool GetMouseButtonDown(int b) => down.Contains(KeyCode.Mouse0 + b);
        public static bool GetMouseButtonUp(int b) => up.Contains(KeyCode.Mouse0 + b);
        public static bool anyKey => held.Count > 0;
        /// <summary>
        /// Only "Mouse X" and "Mouse Y" give a value, a tenth of the mouse movement since the last
        /// frame. Any other axis, such as "Horizontal", gives 0, where Unity reads its configured
        /// axis or throws.
        /// </summary>
        public static float GetAxis(string axis) => axis == "Mouse X" ? mouseDelta.x * 0.1f : axis == "Mouse Y" ? mouseDelta.y * 0.1f : 0;

        // OnMouseOver / OnMouseExit / OnMouseDown on the collider under the mouse.
        internal static void MouseEvents()
        {
            Collider hit = null;
            var cam = Camera.main;
            if (cam && Physics.Raycast(cam.ScreenPointToRay(mousePosition), out RaycastHit h, Mathf.Infinity, ~(1 << 2))) hit = h.collider;
            if (over && over != hit) foreach (var mb in over.gameObject.GetComponents<MonoBehaviour>()) Player.Send(mb, "OnMouseExit", null);
            over = hit;
            if (!hit) return;
            foreach (var mb in hit.gameObject.GetComponents<MonoBehaviour>())
            {
                Player.Send(mb, "OnMouseOver", null);
                if (GetMouseButtonDown(0)) Player.Send(mb, "OnMouseDown", null);
            }
        }
    }

    public enum EventType { ScrollWheel, Repaint }
    public class Event
    {
        public EventType type = EventType.Repaint;
        public Vector2 delta;
        public static Event current = new Event();
    }

    public class GUIContent
    {
        public string text = "", tooltip = "";
        public Texture image;
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image, string tooltip) { this.image = image; this.tooltip = tooltip; }
    }

    public class GUISkin : Object { }

    public static class GUI
    {
        public class Control { public string kind, text, image, tooltip; public Rect rect; public string value; }
        public static List<Control> controls = new List<Control>(), drawn = new List<Control>();
        public static Vector2? click;
        public static string typed;
        static string hoverTip = "";
        public static GUISkin skin = new GUISkin();
        public static Color color = Color.white;
        public static int depth;
        public static bool enabled = true;
        public static string tooltip = "";
        static Vector2 scroll;
        static int focus = -1, fieldIndex;

        internal static void Reset() { controls.Clear(); drawn.Clear(); click = null; typed = null; focus = -1; }
        internal static void Begin() { drawn = new List<Control>(); tooltip = hoverTip; hoverTip = ""; fieldIndex = 0; }
        internal static void End() { controls = drawn; click = null; typed = null; }
        static Vector2 Mouse => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);

        static bool Record(string kind, Rect r, string text, Texture image, string tip, string value = null)
        {
            var at = new Rect(r.x + scroll.x, r.y + scroll.y, r.width, r.height);
            drawn.Add(new Control { kind = kind, rect = at, text = text ?? "", image = image ? image.name : "", tooltip = tip ?? "", value = value });
            if (!string.IsNullOrEmpty(tip) && at.Contains(Mouse)) hoverTip = tip;
            if (kind != "label" && kind != "box" && kind != "image" && click is Vector2 c && enabled && at.Contains(c)) { click = null; return true; }
            return false;
        }
        static bool Record(string kind, Rect r, GUIContent c) => Record(kind, r, c?.text, c?.image, c?.tooltip);

        public static bool Button(Rect r, string text) => Record("button", r, text, null, null);
        public static bool Button(Rect r, GUIContent c) => Record("button", r, c);
        public static void Label(Rect r, string text) => Record("label", r, text, null, null);
        public static void Label(Rect r, GUIContent c) => Record("label", r, c);
        public static void Box(Rect r, string text) => Record("box", r, text, null, null);
        public static void DrawTexture(Rect r, Texture image) => Record("image", r, null, image, null);
        public static bool Toggle(Rect r, bool v, string text) => Record("toggle", r, text, null, null, v ? "on" : "off") ? !v : v;

        // A click on a slider sets the value where it falls along the bar.
        public static float HorizontalSlider(Rect r, float v, float left, float right)
        {
            Vector2? c = click;
            if (Record("slider", r, null, null, null, "" + v) && c is Vector2 p) return left + (right - left) * Mathf.Clamp01((p.x - r.x - scroll.x) / r.width);
            return v;
        }

        // A click focuses a text field; typed text goes into the focused one.
        public static string TextField(Rect r, string s) => TextField(r, s, int.MaxValue);
        /// <summary>
        /// With no field focused, the first field drawn takes focus. Unity gives a text field
        /// keyboard focus only when it is clicked or focused through GUI.FocusControl.
        /// </summary>
        public static string TextField(Rect r, string s, int max)
        {
            int me = fieldIndex++;
            if (Record("field", r, s, null, null)) focus = me;
            if (focus < 0) focus = me;
            if (focus == me && typed != null) { s = typed.Length > max ? typed.Substring(0, max) : typed; typed = null; }
            return s;
        }

        /// <summary>
        /// There are no scrollbars here and the position comes back as passed, so the GUI can't
        /// scroll it. Unity returns the position the user scrolled to.
        /// </summary>
        public static Vector2 BeginScrollView(Rect r, Vector2 pos, Rect view) { scroll = new Vector2(r.x - pos.x - view.x, r.y - pos.y - view.y); return pos; }
        public static void EndScrollView() => scroll = Vector2.zero;
    }
}
