/*
 * Localized texts from the local table Resources/Localization.json; a key that the table lacks is
 * returned as it is.
 */
using UnityEngine;

namespace LorvoTix.Shadow
{
	public class IServiceLocalization_Local
	{
		static private IServiceLocalization_Local _instance = null;

		private ShadowJSON _table = null;

		//------------------------------------------------------------------------------
		// IServiceLocalization_Local
		private IServiceLocalization_Local()
		{
			_table = ShadowJSON.Parse( Resources.Load<TextAsset>( "Localization" ).text );
		}

		//------------------------------------------------------------------------------
		// instance
		static public IServiceLocalization_Local instance
		{
			get {
				if( _instance == null ){
					_instance = new IServiceLocalization_Local();
					ShadowDebug.Log( "IServiceLocalization_Local::instance was created" );
				}
				return _instance;
			}
		}

		//------------------------------------------------------------------------------
		// Get
		public string Get( string key )
		{
			string text = key;
			_table.GetField( ref text, key );
			return text;
		}
	}
}
