/*
 * Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
 * project and its example host call. The host sets Time.deltaTime and
 * Application.internetReachability, and calls the components through GameObject.SendMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2( float x, float y ) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2( 0f, 0f ); } }
		public static Vector2 operator +( Vector2 a, Vector2 b ) { return new Vector2( a.x+b.x, a.y+b.y ); }
		public static Vector2 operator -( Vector2 a, Vector2 b ) { return new Vector2( a.x-b.x, a.y-b.y ); }
		public static Vector2 operator *( Vector2 a, float d ) { return new Vector2( a.x*d, a.y*d ); }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3( float x, float y, float z ) { this.x = x; this.y = y; this.z = z; }
	}

	// Only the alpha, on a 0-255 scale.
	public struct Color32
	{
		public byte a;
	}

	public static class Mathf
	{
		public static float Min( float a, float b ) { return a < b ? a : b; }
		// t is clamped to 0..1.
		public static float Lerp( float a, float b, float t ) { return a+(b-a)*Math.Clamp( t, 0f, 1f ); }
		public static int RoundToInt( float f ) { return (int)Math.Round( f ); }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log( object message ) { Console.WriteLine( message ); }
		public static void LogWarning( object message ) { Console.WriteLine( "Warning: " + message ); }
	}

	public class Object
	{
		private bool _destroyed;
		public string name;

		// False when null or destroyed.
		public static implicit operator bool( Object o ) { return o != null && !o._destroyed; }
		public static void Destroy( Object o ) { o._destroyed = true; }
		// There are no scene loads here, so every object outlives them already.
		public static void DontDestroyOnLoad( Object o ) { }
	}

	public class GameObject : Object
	{
		private List<Component> _components = new List<Component>();
		public Transform transform;

		public GameObject( string name )
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		// Runs the new component's Awake, as the engine does.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			_components.Add( component );
			component.Call( "Awake", null );
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach( Component component in _components ){
				if( component is T ) return (T)component;
			}
			return null;
		}

		// Calls the method of that name, public or not, on every component that has it.
		public void SendMessage( string methodName, object value = null )
		{
			foreach( Component component in _components.ToArray() ){
				component.Call( methodName, value );
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal void Call( string methodName, object value )
		{
			MethodInfo method = GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
			if( method != null ) method.Invoke( this, method.GetParameters().Length == 0 ? null : new object[]{ value } );
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 localScale = new Vector3( 1f, 1f, 1f );
	}

	public class Camera : Component
	{
		public float orthographicSize;
		public float aspect;
	}

	public class ExecuteInEditModeAttribute : Attribute
	{
	}

	// Kept in memory: Save has nothing to write to.
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> _values = new Dictionary<string, object>();

		public static bool HasKey( string key ) { return _values.ContainsKey( key ); }
		public static float GetFloat( string key ) { return (float)_values[key]; }
		public static void SetFloat( string key, float value ) { _values[key] = value; }
		public static int GetInt( string key ) { return (int)_values[key]; }
		public static void SetInt( string key, int value ) { _values[key] = value; }
		public static void Save() { }
	}

	public class TextAsset : Object
	{
		public string text;

		public TextAsset( string text ) { this.text = text; }
	}

	public static class Resources
	{
		// Reads the file of that name, any extension, from the Resources folder beside the program;
		// null when there is none.
		public static T Load<T>( string path ) where T : TextAsset
		{
			string[] files = Directory.GetFiles( Path.Combine( AppContext.BaseDirectory, "Resources" ), path + ".*" );
			return files.Length == 0 ? null : (T)new TextAsset( File.ReadAllText( files[0] ) );
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork,
	}

	public static class Application
	{
		public static NetworkReachability internetReachability;
	}
}
