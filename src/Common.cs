/*
 * Declares the contracts controls share: a factory that builds a control on a new GameObject or
 * mounts it on a given one, and catalog info naming a control and its thumbnail.
 */
namespace Common._3dpControl
{
	using UnityEngine;

	public interface IControl;

	public interface IControlFactory
	{
		IControl Create();
		IControl Mount( GameObject controlTemplate );
	}
}

namespace Common
{
	using UnityEngine;

	public interface IControlInfo
	{
		string Type { get; }
		string Thumbnail { get; }
		Texture2D ThumbnailTexture { get; }
		string Tooltip { get; }
		string ControlName { get; }
	}

	public class ControlCatalogAttribute : System.Attribute
	{
		public enum CatalogType { Basics }

		public CatalogType Type { get; set; }
	}

	public static class ResourceLoader
	{
		/// <summary>
		/// Resources.Load gives null when nothing is found at name, so callers get null too.
		/// </summary>
		public static Texture2D GetThumbnail( string name ) => Resources.Load<Texture2D>( name );
	}
}
