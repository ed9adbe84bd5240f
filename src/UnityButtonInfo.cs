/*
 * Describes the button for the basics catalog: its type, tooltip and control name all report the
 * UnityButton key used to register the control and its factory, and the thumbnail texture is
 * fetched through ResourceLoader on each read.
 */
namespace UnityButton
{
	using Autofac;
	using Common;
	using UnityEngine;

	[ControlCatalogAttribute(Type = ControlCatalogAttribute.CatalogType.Basics)]
	[RegisterAttribute(typeof(IControlInfo), "UnityButtonInfo")]
	public class UnityButtonInfo : IControlInfo
	{
		public const string ControlType = "UnityButton";
		public string Type
		{
			get { return ControlType; }
		}

		public string Thumbnail
		{
			get { return "button"; }
		}

		public Texture2D ThumbnailTexture
		{
			get { return ResourceLoader.GetThumbnail( "ButtonControl" ); }
		}

		public string Tooltip
		{
			get { return ControlType; }
		}

		public string ControlName
		{
			get { return ControlType; }
		}
	}
}
