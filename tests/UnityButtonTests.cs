/*
 * Tests the control behind the "UnityButton" key: its part wiring after Create or Mount, click
 * routing between instances, skinning and its catalog entry.
 */
namespace UnityButton.Tests
{
	using Autofac;
	using Common;
	using Common._3dpControl;
	using UICommon._3dpControl;
	using UnityEngine;
	using UnityEngine.UI;
	using Xunit;
	using static Autofac.DependencyInjection;

	public class UnityButtonTests
	{
		/// <summary>
		/// Each access resolves again, so each test gets a fresh factory.
		/// </summary>
		private static IControlFactory Factory => Container.ResolveKeyed<IControlFactory>( "UnityButton" );

		/// <summary>
		/// Checks that TextControl sits on the child named Text, ImageControl on the root itself,
		/// and that the Selectable is the root's Button, then returns the root for further checks.
		/// </summary>
		private static GameObject Mounted( IControl control )
		{
			var button = (UnityButton)control;
			var root = button.gameObject;
			Assert.Same( root.transform.Find( "Text" ).gameObject, button.TextControl.gameObject );
			Assert.Same( root, button.ImageControl.gameObject );
			Assert.Same( root.GetComponent<Button>(), button.ControlSelectable.Selectable );
			return root;
		}

		[Fact]
		public void CreateByKey() => Assert.Equal( "Button", Mounted( Factory.Create() ).name );

		[Fact]
		public void MountOnTemplateOrRejectNull()
		{
			var template = new OwnBuilt.UI.UguiButtonCreator().Create();
			// Mount must reuse the given template rather than build a new object, and null must
			// give ArgumentNullException, not NullReferenceException.
			Assert.Same( template, Mounted( Factory.Mount( template ) ) );
			Assert.Throws<System.ArgumentNullException>( () => Factory.Mount( null ) );
		}

		[Fact]
		public void ClickReachesOnlyThatButtonsOnClickOnce()
		{
			var clicks = 0;
			var button = (UnityButton)Factory.Create();
			button.OnClick.AddListener( () => clicks++ );
			button.gameObject.GetComponent<Button>().onClick.Invoke();
			// The second button's click must not reach the first button's listener, so a count of
			// exactly 1 proves a single delivery and no crosstalk.
			Mounted( Factory.Create() ).GetComponent<Button>().onClick.Invoke();
			Assert.Equal( 1, clicks );
		}

		[Fact]
		public void SkinAppliesItsDefine()
		{
			var root = Mounted( Factory.Create() );
			var suite = (UnityButtonSkinSuite)Container.ResolveKeyed<SkinSuiteBase>( typeof( UnityButton ) );
			var define = suite.ButtonSkinDefine;
			// Changing Pressed before Apply checks that the suite reads the define when it
			// applies, not a copy taken earlier.
			define.Pressed = new( 1, 0, 0, 1 );
			suite.Apply( root );
			var colors = root.GetComponent<Button>().colors;
			// Tuple equality compares element by element: the colours as record struct values, and
			// Normal against the sprite name, which the shown Resources.Load sets to the path it
			// was given.
			Assert.Equal( (define.Highlight, define.Pressed, define.Disable, define.Normal),
				(colors.highlightedColor, colors.pressedColor, colors.disabledColor, root.GetComponent<Image>().sprite.name) );
		}

		[Fact]
		public void CatalogEntry()
		{
			var info = (UnityButtonInfo)Container.ResolveKeyed<IControlInfo>( "UnityButtonInfo" );
			// Type, Tooltip and ControlName are all expected to read UnityButton, while Thumbnail
			// reads button and the loaded texture is named ButtonControl, so the texture does not
			// come from the Thumbnail string.
			Assert.Equal( "UnityButton UnityButton UnityButton button ButtonControl",
				$"{info.Type} {info.Tooltip} {info.ControlName} {info.Thumbnail} {info.ThumbnailTexture.name}" );
		}
	}
}
