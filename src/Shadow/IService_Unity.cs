/*
 * The Unity services: initializes the store with the product ids, and raises onInitializedProducts
 * once for each product the store answers with.
 */
using UnityEngine.Purchasing;

namespace LorvoTix.Shadow
{
	public class IService_Unity
	{
		static private IService_Unity _instance = null;

		public System.Action<Product> onInitializedProducts = null;

		//------------------------------------------------------------------------------
		// instance
		static public IService_Unity instance
		{
			get {
				if( _instance == null ){
					_instance = new IService_Unity();
					ShadowDebug.Log( "IService_Unity::instance was created" );
				}
				return _instance;
			}
		}

		//------------------------------------------------------------------------------
		// InitializeProducts
		public void InitializeProducts( string[] ids )
		{
			Store.Initialize( ids, OnInitialized );
		}

		//------------------------------------------------------------------------------
		// OnInitialized
		void OnInitialized( Product[] products )
		{
			foreach( Product product in products ){
				if( onInitializedProducts != null ) onInitializedProducts( product );
			}
		}
	}
}
