/*
 * Plays the engine for the project: builds the objects a scene would hold, runs their Awake through
 * AddComponent, a few frames of Update, then a pause, a focus change and quit.
 */
using System;
using UnityEngine;
using LorvoTix;
using LorvoTix.Shadow;

class Program
{
	static void Main()
	{
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		GameObject main = new GameObject( "Main" );
		main.AddComponent<LorvoTix.Main>();
		GameObject camera = new GameObject( "Camera" );
		camera.AddComponent<Camera>().aspect = 16f/9f;
		camera.AddComponent<Util_Camera>();
		GameObject gameSparks = new GameObject( "GameSparks" );
		gameSparks.AddComponent<Util_GameSparks>();

		Signaller_NetworkChange.instance.AddListener( reachable => Console.WriteLine( "network reachable: " + reachable ) );
		Signaller_ApplicationPause.instance.AddListener( paused => Console.WriteLine( "paused: " + paused ) );
		Signaller_ApplicationFocus.instance.AddListener( focused => Console.WriteLine( "focused: " + focused ) );
		Signaller_ApplicationQuit.instance.AddListener( () => Console.WriteLine( "quit" ) );

		GameObject[] scene = { main, camera, gameSparks };
		for( int frame = 0; frame < 3; frame++ ){
			Time.deltaTime = 1f/60f;
			if( frame == 1 ) Application.internetReachability = NetworkReachability.NotReachable;
			foreach( GameObject gameObject in scene ) gameObject.SendMessage( "Update" );
		}
		foreach( ModelItem_Product product in ModelHost_Products.instance.items ){
			Console.WriteLine( "product " + product.ID + " linked to store product " + product.product.definition.id );
		}
		Console.WriteLine( "camera orthographicSize " + camera.GetComponent<Camera>().orthographicSize + ", object " + gameSparks.name );

		main.SendMessage( "OnApplicationPause", true );
		main.SendMessage( "OnApplicationFocus", false );
		main.SendMessage( "OnApplicationQuit" );
	}
}
