/*
 * Settings kept in PlayerPrefs. A registered field reads its key, or its default while the key is
 * absent; setting it writes the key, and saves at once when it was registered so.
 */
using System;
using UnityEngine;

namespace LorvoTix.Shadow
{
	public class ShadowPrefs
	{
		public class Field
		{
			public enum ChangeType
			{
				Set,
			}
		}

		public class Field<T> : Field
		{
			private string _key;
			private T _default;
			private bool _save;
			private Func<string, T> _get;
			private Action<string, T> _set;

			//------------------------------------------------------------------------------
			// Field
			protected Field( string key, T defaultValue, bool save, Func<string, T> get, Action<string, T> set )
			{
				_key = key;
				_default = defaultValue;
				_save = save;
				_get = get;
				_set = set;
			}

			//------------------------------------------------------------------------------
			// value
			public T value
			{
				get {
					return PlayerPrefs.HasKey( _key ) ? _get( _key ) : _default;
				}
				set {
					_set( _key, value );
					if( _save ) PlayerPrefs.Save();
				}
			}
		}

		public class FieldFloat : Field<float>
		{
			//------------------------------------------------------------------------------
			// FieldFloat
			private FieldFloat( string key, float defaultValue, bool save ) : base( key, defaultValue, save, PlayerPrefs.GetFloat, PlayerPrefs.SetFloat )
			{
			}

			//------------------------------------------------------------------------------
			// Register
			static public FieldFloat Register( string key, float defaultValue, ChangeType changeType, bool save )
			{
				return new FieldFloat( key, defaultValue, save );
			}
		}

		public class FieldInt : Field<int>
		{
			//------------------------------------------------------------------------------
			// FieldInt
			private FieldInt( string key, int defaultValue, bool save ) : base( key, defaultValue, save, PlayerPrefs.GetInt, PlayerPrefs.SetInt )
			{
			}

			//------------------------------------------------------------------------------
			// Register
			static public FieldInt Register( string key, int defaultValue, ChangeType changeType, bool save )
			{
				return new FieldInt( key, defaultValue, save );
			}
		}
	}
}
