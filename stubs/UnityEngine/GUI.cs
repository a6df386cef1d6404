// Stand-in for the Unity engine's immediate-mode GUI: nothing is rendered; each control drawn in a
// frame is recorded as one line of Host.Drawn, and a button returns true when the user pressed it.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public float fixedWidth;
		public float fixedHeight;
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle();
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
		public GUIStyle verticalScrollbar = new GUIStyle();
		public GUIStyle verticalScrollbarThumb = new GUIStyle();
		public GUIStyle horizontalScrollbar = new GUIStyle();
		public GUIStyle horizontalScrollbarThumb = new GUIStyle();
	}

	public class GUILayoutOption
	{
		internal GUILayoutOption()
		{
		}
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image == null)
			{
				Host.Print("warning: null texture passed to GUI.DrawTexture");
			}
		}

		public static void Box(Rect position, string text)
		{
			Host.Drawn.Add("box: " + text);
		}

		public static void Label(Rect position, string text)
		{
			Host.Drawn.Add("label: " + text);
		}

		/// <summary>
		/// True for the first button drawn with the label the user pressed in this frame.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			Host.Drawn.Add("button: " + text);
			if (Host.pressed == null || Host.pressed != text)
			{
				return false;
			}
			Host.pressed = null;
			return true;
		}

		public static bool Button(Rect position, Texture image)
		{
			return Button(position, image == null ? null : image.name);
		}

		/// <summary>
		/// The thumb's start stays between leftValue and rightValue - size, as in Unity.
		/// </summary>
		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
		{
			if (Host.rate != null)
			{
				value = Host.rate.Value;
				Host.rate = null;
			}
			value = Math.Clamp(value, leftValue, rightValue - size);
			Host.Drawn.Add("scrollbar: " + value.ToString(CultureInfo.InvariantCulture));
			return value;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect)
		{
		}

		public static void EndArea()
		{
		}

		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options)
		{
			Host.Drawn.Add("scroll: " + scrollPosition.x.ToString(CultureInfo.InvariantCulture) + "," + scrollPosition.y.ToString(CultureInfo.InvariantCulture));
			return scrollPosition;
		}

		public static void EndScrollView()
		{
		}

		public static void Box(string text)
		{
			Host.Drawn.Add("box: " + text);
		}

		public static GUILayoutOption Width(float width)
		{
			return new GUILayoutOption();
		}

		public static GUILayoutOption Height(float height)
		{
			return new GUILayoutOption();
		}
	}
}
