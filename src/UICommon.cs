/*
 * Supplies the shared control plumbing: Control is a MonoBehaviour whose OnAwake hook runs through
 * Initialize as soon as AddComponentAndInitialize attaches it. ControlFactory<T> routes both
 * Create and Mount through that extension, so every control it makes is initialized before it is
 * returned. Skin suites expose Apply, which defers to their OnApply, and SelectableSkinSuite
 * copies its three colours into a Selectable's ColorBlock.
 */
namespace UICommon._3dpControl
{
	using Common._3dpControl;
	using UnityEngine;

	public class Control : MonoBehaviour, IControl
	{
		internal void Initialize() => OnAwake();

		protected virtual void OnAwake()
		{
		}
	}

	public static class GameObjectExtensions
	{
		public static T AddComponentAndInitialize<T>( this GameObject target ) where T : Control, new()
		{
			var control = target.AddComponent<T>();
			// OnAwake runs right after AddComponent, so gameObject is already set when subclasses
			// use it.
			control.Initialize();
			return control;
		}
	}

	public class ControlFactory<T> : IControlFactory where T : Control, new()
	{
		/// <summary>
		/// For example, UnityImageFactory.Create yields a new GameObject named "UnityImage"
		/// carrying a UnityImage.
		/// </summary>
		public IControl Create() => Mount( new GameObject( typeof( T ).Name ) );

		/// <summary>
		/// A null template reaches target.AddComponent inside the extension and fails there.
		/// </summary>
		public IControl Mount( GameObject controlTemplate ) => controlTemplate.AddComponentAndInitialize<T>();
	}

	public abstract class SkinSuiteBase
	{
		public virtual string DefaultIdentifier { get; set; }

		public void Apply( GameObject target ) => OnApply( target );

		protected abstract void OnApply( GameObject target );

		/// <summary>
		/// The suite passed in is applied at once, not stored, so an OnApply can chain other suites
		/// onto the same target.
		/// </summary>
		protected void RegisterAsSkin( GameObject target, SkinSuiteBase suite ) => suite.Apply( target );
	}
}

namespace UICommon._3dpControl.ControlTransition
{
	using UnityEngine;
	using UnityEngine.UI;

	public class ControlSelectable( Selectable selectable )
	{
		public Selectable Selectable => selectable;
	}

	public class SelectableSkinSuite( ControlSelectable controlSelectable ) : SkinSuiteBase
	{
		public Color Highlight, Pressed, Disable;

		protected override void OnApply( GameObject target )
		{
			// The Selectable changed is the one given at construction, whatever target is passed.
			var colors = controlSelectable.Selectable.colors;
			colors.highlightedColor = Highlight;
			colors.pressedColor = Pressed;
			colors.disabledColor = Disable;
			// ColorBlock is a struct, so the edited copy must be written back, or the Selectable
			// keeps its old colours.
			controlSelectable.Selectable.colors = colors;
		}
	}
}

namespace UICommon.Serialize
{
	public class DefaultValueClassAttribute : System.Attribute;
}
