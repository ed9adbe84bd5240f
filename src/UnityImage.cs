/*
 * Registers an image control under the key "UnityImage" and a skin suite that sets the target's
 * Image sprite from the resource named AssetName.
 */
namespace UnityImage
{
	using Autofac;
	using Common._3dpControl;
	using UICommon._3dpControl;
	using UnityEngine;
	using UnityEngine.UI;

	public class UnityImage : Control;

	[Register( typeof( IControlFactory ), "UnityImage" )]
	public class UnityImageFactory : ControlFactory<UnityImage>;

	public class UnityImageSkinSuite : SkinSuiteBase
	{
		public string AssetName;

		/// <summary>
		/// Throws when target has no Image, and leaves sprite null when nothing is found.
		/// </summary>
		protected override void OnApply( GameObject target ) =>
			target.GetComponent<Image>().sprite = Resources.Load<Sprite>( AssetName );
	}
}
