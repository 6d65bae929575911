/*
 * The start: on Awake it creates the singletons, loads the awards and products that ship in
 * Resources and starts the store with the products' IDs. The application's focus, pause and quit
 * callbacks, and each change of the internet's reachability seen in Update, reach the signallers.
 */
using UnityEngine;
using LorvoTix.Shadow;
using LorvoTix.BattleTime.Gameplay;

namespace LorvoTix
{
	public class Main : MonoBehaviour
	{
		private bool _reachable;

		//------------------------------------------------------------------------------
		// Awake
		void Awake()
		{
			ModelHost_Options.Instantiate();
			ModelHost_Buildings.Instantiate();
			Command_InitializedProducts.Instantiate();
			Command_LoadedAchievements.Instantiate();
			Command_ReceivedMessage.Instantiate();
			Signaller_ApplicationFocus.Instantiate();
			Signaller_ApplicationPause.Instantiate();
			Signaller_ApplicationQuit.Instantiate();
			Signaller_NetworkChange.Instantiate();

			ModelHost_Awards.instance.Load( ShadowJSON.Parse( Resources.Load<TextAsset>( "Awards" ).text ) );
			ModelHost_Products.instance.Load( ShadowJSON.Parse( Resources.Load<TextAsset>( "Products" ).text ) );
			IService_Unity.instance.InitializeProducts( ModelHost_Products.instance.items.ConvertAll( product => product.ID ).ToArray() );

			_reachable = Application.internetReachability != NetworkReachability.NotReachable;
		}

		//------------------------------------------------------------------------------
		// Update
		void Update()
		{
			bool reachable = Application.internetReachability != NetworkReachability.NotReachable;
			if( reachable != _reachable ){
				_reachable = reachable;
				Signaller_NetworkChange.instance.Dispatch( reachable );
			}
		}

		//------------------------------------------------------------------------------
		// OnApplicationFocus
		void OnApplicationFocus( bool focus )
		{
			Signaller_ApplicationFocus.instance.Dispatch( focus );
		}

		//------------------------------------------------------------------------------
		// OnApplicationPause
		void OnApplicationPause( bool pause )
		{
			Signaller_ApplicationPause.instance.Dispatch( pause );
		}

		//------------------------------------------------------------------------------
		// OnApplicationQuit
		void OnApplicationQuit()
		{
			Signaller_ApplicationQuit.instance.Dispatch();
		}
	}
}
