/*
 * A JSON value, parsed by System.Text.Json: an object whose fields are read into variables, or an
 * array whose entries are walked through list.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace LorvoTix.Shadow
{
	public class ShadowJSON
	{
		public enum Type
		{
			OBJECT,
		}

		private JsonNode _node;

		//------------------------------------------------------------------------------
		// ShadowJSON
		public ShadowJSON( Type type )
		{
			_node = new JsonObject();
		}

		//------------------------------------------------------------------------------
		// ShadowJSON
		private ShadowJSON( JsonNode node )
		{
			_node = node;
		}

		//------------------------------------------------------------------------------
		// Parse
		static public ShadowJSON Parse( string text )
		{
			return new ShadowJSON( JsonNode.Parse( text ) );
		}

		//------------------------------------------------------------------------------
		// list
		// The entries of an array, in order.
		public List<ShadowJSON> list
		{
			get {
				List<ShadowJSON> entries = new List<ShadowJSON>();
				foreach( JsonNode node in _node.AsArray() ){
					entries.Add( new ShadowJSON( node ) );
				}
				return entries;
			}
		}

		//------------------------------------------------------------------------------
		// GetField
		// Leaves the field as it is when the object has no such name.
		public void GetField<T>( ref T field, string name )
		{
			JsonNode node = _node[ name ];
			if( node != null ) field = node.GetValue<T>();
		}
	}
}
