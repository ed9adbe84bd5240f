/*
 * Builds a ready-made button hierarchy, with Image and Button on the root and a child named Text,
 * and holds default skin values for a button.
 */
namespace OwnBuilt.UI
{
	using UnityEngine;
	using UnityEngine.UI;

	public class UguiButtonCreator
	{
		public GameObject Create()
		{
			var button = new GameObject( "Button" );
			button.AddComponent<Image>();
			button.AddComponent<Button>();
			// The exact name Text matters, because lookups such as transform.Find match on it.
			new GameObject( "Text" ).transform.SetParent( button.transform );
			return button;
		}
	}

	public class ButtonSkinDefine
	{
		public string Normal = "ButtonNormal";
		public Color Highlight = new( 0.96f, 0.96f, 0.96f, 1 );
		public Color Pressed = new( 0.78f, 0.78f, 0.78f, 1 );
		public Color Disable = new( 0.78f, 0.78f, 0.78f, 0.5f );
	}
}
