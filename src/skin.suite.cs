/*
 * Skins a UnityButton by registering two skins: a selectable skin giving highlight, pressed and
 * disabled states to its ControlSelectable, and an image skin giving the normal asset to its image
 * control, both sharing DefaultIdentifier.
 */
namespace UnityButton
{
	using Autofac;
	using UICommon._3dpControl;
	using UICommon._3dpControl.ControlTransition;
	using UnityEngine;

	[RegisterAttribute( typeof( SkinSuiteBase ), typeof( UnityButton ) )]
	public class UnityButtonSkinSuite : SkinSuiteBase
	{
		protected override void OnApply( GameObject target )
		{
			// The button must already be mounted and awakened, so that ControlSelectable and
			// ImageControl are set.
			var unityButton = target.GetComponent<UnityButton>();
			RegisterAsSkin( unityButton.gameObject, new SelectableSkinSuite( unityButton.ControlSelectable )
			{
				DefaultIdentifier = DefaultIdentifier,
				Highlight = ButtonSkinDefine.Highlight,
				Pressed = ButtonSkinDefine.Pressed,
				Disable = ButtonSkinDefine.Disable
			} );
			RegisterAsSkin( unityButton.ImageControl.gameObject, new UnityImage.UnityImageSkinSuite()
			{
				DefaultIdentifier = DefaultIdentifier,
				AssetName = ButtonSkinDefine.Normal
			} );
		}

		public override string DefaultIdentifier { get;set; } = "61e3ea8e-9a22-4e1e-bd18-de6761f6359d";

		public OwnBuilt.UI.ButtonSkinDefine ButtonSkinDefine { get; set; } =
			new OwnBuilt.UI.ButtonSkinDefine();
	}
}
