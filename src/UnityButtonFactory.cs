/*
 * Builds button controls on a template object: Create makes a fresh uGUI button template and
 * mounts it, while Mount mounts the child named Text through the container's UnityText factory,
 * adds and initializes UnityButton, mounts the template itself as a UnityImage and links both
 * sub-controls into the button.
 */
namespace UnityButton
{
	using Autofac;
	using Common._3dpControl;
	using OwnBuilt.UI;
	using Tomato.Exceptions;
	using UICommon._3dpControl;
	using UnityEngine;

	[RegisterAttribute( typeof( IControlFactory ), "UnityButton" )]
	public class UnityButtonFactory : IControlFactory
	{
		public IControl Create()
		{
			var buttonCreator = new UguiButtonCreator();
			var buttonTemplate = buttonCreator.Create();
			return Mount( buttonTemplate );
		}

		public IControl Mount( GameObject controlTemplate )
		{
			if( controlTemplate == null )
			{
				throw new System.ArgumentNullException( nameof( controlTemplate ) );
			}

			// Find searches direct children only and returns null when none is named Text, so the
			// template must hold one.
			var textTransform = controlTemplate.transform.Find( "Text" );
			var textControlFactory =
				DependencyInjection.Container.ResolveKeyed<IControlFactory>( "UnityText" );
			if( textControlFactory == null )
			{
				throw new NotFoundComponentException( nameof( textControlFactory ) );
			}
			var textControl = textControlFactory.Mount( textTransform.gameObject );

			var unityButton =
				controlTemplate.AddComponentAndInitialize<UnityButton>();
			var imageControl = MountImage( controlTemplate );

			// The as casts leave a field null if a resolved factory returns some other control
			// type.
			unityButton.TextControl = textControl as UnityText.UnityText;
			unityButton.ImageControl = imageControl as UnityImage.UnityImage;
			return unityButton;
		}

		private IControl MountImage( GameObject controlTemplate )
		{
			var controlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>( "UnityImage" );
			if( controlFactory == null )
			{
				throw new NotFoundComponentException( nameof( controlFactory ) );
			}
			return controlFactory.Mount( controlTemplate );
		}
	}
}
