/*
 * Base of the model hosts: one lazily created instance per host type, holding the items parsed from a
 * JSON array, each found by its ID.
 */
using System.Collections.Generic;

namespace LorvoTix.Shadow
{
	public class ModelHost<THOST, TITEM> : Model where THOST : ModelHost<THOST, TITEM>, new() where TITEM : ModelItem<TITEM>, new()
	{
		static private THOST _instance = null;

		private List<TITEM> _items = new List<TITEM>();

		//------------------------------------------------------------------------------
		// Instantiate
		static public THOST Instantiate()
		{
			return instance;
		}

		//------------------------------------------------------------------------------
		// instance
		static public THOST instance
		{
			get {
				if( _instance == null ){
					_instance = new THOST();
					ShadowDebug.Log( typeof( THOST ).Name + "::instance was created" );
				}
				return _instance;
			}
		}

		//------------------------------------------------------------------------------
		// items
		public List<TITEM> items
		{
			get { return _items; }
		}

		//------------------------------------------------------------------------------
		// GetItem
		// The item with that ID, or null when there is none.
		public TITEM GetItem( string id )
		{
			return _items.Find( item => item.ID == id );
		}

		//------------------------------------------------------------------------------
		// Load
		// Replaces the items with those parsed from the array.
		public void Load( ShadowJSON jo )
		{
			_items.Clear();
			Parse( jo );
		}

		//------------------------------------------------------------------------------
		// Parse
		// Adds one item for each entry of the array.
		protected virtual void Parse( ShadowJSON jo )
		{
			foreach( ShadowJSON entry in jo.list ){
				TITEM item = new TITEM();
				item.FromJSON( entry );
				_items.Add( item );
			}
		}
	}
}
