// A plain stand-in for the Unity engine: only what the project calls.
namespace UnityEngine
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;

	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		private readonly List<Component> _components = new();

		public GameObject( string name )
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			_components.Add( component );
			return component;
		}

		public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component;

	public class Transform : Component
	{
		private readonly List<Transform> _children = new();

		public void SetParent( Transform parent ) => parent._children.Add( this );

		public Transform Find( string name ) => _children.Find( child => child.gameObject.name == name );
	}

	public record struct Color( float r, float g, float b, float a );

	public class Texture2D : Object;

	public class Sprite : Object;

	public static class Resources
	{
		/// <summary>
		/// Unlike Unity's loader, this only checks for a file path.* in the Resources folder beside
		/// the program and returns an empty object named path; a missing folder throws instead of
		/// giving null.
		/// </summary>
		public static T Load<T>( string path ) where T : Object, new() =>
			Directory.GetFiles( Path.Combine( AppContext.BaseDirectory, "Resources" ), path + ".*" ).Length > 0
				? new T { name = path }
				: null;
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		private System.Action _calls;

		public void AddListener( System.Action call ) => _calls += call;

		public void Invoke() => _calls?.Invoke();
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public struct ColorBlock
	{
		public Color highlightedColor, pressedColor, disabledColor;
	}

	public class Selectable : MonoBehaviour
	{
		public ColorBlock colors;
	}

	public class Button : Selectable
	{
		public UnityEvent onClick = new();
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}
}
