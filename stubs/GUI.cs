// Stand-in for Unity's immediate-mode GUI and its value types (UnityEngine): nothing is rendered. Each call is
// recorded in Engine.screen (kind, place on the screen with GUI.matrix applied, text or texture name), and a
// button answers the mouse click that the host fed through Input.Click.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 zero = new Vector3(0, 0, 0);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity = new Quaternion();
    }

    public struct Matrix4x4
    {
        internal Vector3 offset, scale;

        /// <summary>
        /// The rotation is ignored and only the offset and scale are kept, where Unity's TRS builds
        /// a full matrix in which the rotation also turns each point.
        /// </summary>
        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            Matrix4x4 m = new Matrix4x4();
            m.offset = pos;
            m.scale = s;
            return m;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return x + "," + y + " " + width + "x" + height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public static Color white = new Color(1, 1, 1);
        public static Color black = new Color(0, 0, 0);
        public static Color grey = new Color(0.5f, 0.5f, 0.5f);
        public static Color gray = grey;

        public Color(float r, float g, float b) : this(r, g, b, 1)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleCenter }

    public class GUIStyleState
    {
        public Color textColor;
        public Texture2D background;
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public float fixedWidth;
        public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState(), focused = new GUIStyleState();
    }

    public class GUISkin
    {
        public Font font;
        public GUIStyle label = new GUIStyle(), button = new GUIStyle(), horizontalSlider = new GUIStyle(), horizontalSliderThumb = new GUIStyle(), verticalScrollbar = new GUIStyle(), verticalScrollbarThumb = new GUIStyle();
    }

    // One thing the last OnGUI pass drew: "label", "button", "texture" or "slider", where, and its text.
    public class Drawn
    {
        public string kind;
        public Rect rect;
        public string text;
    }

    public static class GUI
    {
        public static int depth;
        public static Matrix4x4 matrix;
        public static Color color, contentColor;
        public static GUISkin skin = new GUISkin();
        static Stack<Rect> views = new Stack<Rect>();
        static Stack<Vector2> scrolls = new Stack<Vector2>();

        internal static void BeginPass()
        {
            matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
            color = Color.white;
            contentColor = Color.white;
            views.Clear();
            scrolls.Clear();
        }

        // Where a rect lands on the screen, or null when a scroll view hides it.
        static Rect? Place(Rect r)
        {
            if (views.Count > 0)
            {
                Rect view = views.Peek();
                r.x += view.x - scrolls.Peek().x;
                r.y += view.y - scrolls.Peek().y;
                // A rect in a scroll view is dropped only when it lies wholly above or below the
                // view and is otherwise recorded whole; Unity clips it at the view's edges.
                if (r.y + r.height <= view.y || r.y >= view.y + view.height) return null;
            }
            return new Rect(matrix.offset.x + r.x * matrix.scale.x, matrix.offset.y + r.y * matrix.scale.y, r.width * matrix.scale.x, r.height * matrix.scale.y);
        }

        static bool Draw(string kind, Rect r, string text)
        {
            Rect? placed = Place(r);
            if (placed == null) return false;
            Drawn d = new Drawn();
            d.kind = kind;
            d.rect = placed.Value;
            d.text = text;
            Engine.screen.Add(d);
            Rect p = placed.Value;
            return Input.mouse.x >= p.x && Input.mouse.x < p.x + p.width && Input.mouse.y >= p.y && Input.mouse.y < p.y + p.height;
        }

        public static void Label(Rect position, string text)
        {
            Draw("label", position, text);
        }

        public static bool Button(Rect position, string text)
        {
            return Draw("button", position, text) && Input.mouseReleased;
        }

        public static bool Button(Rect position, Texture image)
        {
            return Button(position, image.name);
        }

        public static bool RepeatButton(Rect position, string text)
        {
            return Draw("button", position, text) && Input.mouseHeldFrames > 0;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Draw("texture", position, image.name);
        }

        /// <summary>
        /// texCoords is ignored in this stub, so the whole texture is recorded; Unity draws only
        /// the part those coordinates pick out.
        /// </summary>
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
        {
            Draw("texture", position, image.name);
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            if (Draw("slider", position, value.ToString("F2")) && Input.mouseHeldFrames > 0)
            {
                Rect p = Place(position).Value;
                return leftValue + (rightValue - leftValue) * (Input.mouse.x - p.x) / p.width;
            }
            return value;
        }

        /// <summary>
        /// No scrollbar is drawn and both show flags are ignored here, while Unity draws the
        /// scrollbars and lets them be dragged.
        /// </summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
        {
            float most = viewRect.height - position.height;
            if (scrollPosition.y > most) scrollPosition.y = most;
            if (scrollPosition.y < 0) scrollPosition.y = 0;
            views.Push(position);
            scrolls.Push(scrollPosition);
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            views.Pop();
            scrolls.Pop();
        }
    }
}
