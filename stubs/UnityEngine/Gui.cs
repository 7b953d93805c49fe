// Stand-in for the game engine's immediate GUI and art (not the engine): it draws nothing, it
// records what each frame drew (Engine.Drawn) and reports a click inside a button. Textures are
// blank placeholders with a name.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public class GUILayoutOption
	{
	}

	/// pixelInset is its rect on the screen, origin at the bottom left like touches.
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public static class GUI
	{
		static readonly GUISkin standard = new GUISkin();
		static GUISkin current;
		public static int depth;

		/// Setting null goes back to the default skin.
		public static GUISkin skin
		{
			get { return current ?? standard; }
			set { current = value; }
		}

		public static bool Button(Rect position, string text)
		{
			Engine.Draw("button", position, text);
			return Engine.Clicked(position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Engine.Draw("texture", position, image ? image.name : "none");
		}

		public static void Label(Rect position, string text)
		{
			Engine.Draw("label", position, text);
		}
	}

	/// Lays each control out down from the top left of the screen.
	public static class GUILayout
	{
		public static bool Button(string text, params GUILayoutOption[] options)
		{
			var position = new Rect(0, Engine.layoutY, 8 * text.Length + 12, 22);
			Engine.layoutY += 24;
			return GUI.Button(position, text);
		}
	}
}
