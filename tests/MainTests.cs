/*
 * Checks that adding the Main component loads the product and award models and links every store
 * product to its item. It also checks that Main passes focus, pause, quit and network reachability
 * changes on to the matching signallers.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using LorvoTix;
using LorvoTix.Shadow;

public class MainTests
{
	[Fact]
	public void AwakeLoadsTheDataAndLinksTheStoreProducts()
	{
		new GameObject( "Main" ).AddComponent<Main>();

		Assert.NotEmpty( ModelHost_Products.instance.items );
		foreach( ModelItem_Product item in ModelHost_Products.instance.items ){
			// Each item's ID must equal the id of the store product definition it was linked to.
			Assert.Equal( item.ID, item.product.definition.id );
		}
		// The BuildingsCaptured counter name is looked up as an award key, so that award must
		// exist after loading.
		Assert.NotNull( ModelHost_Awards.instance.GetItem( ModelItem_Award.Counters.BuildingsCaptured.ToString() ) );
	}

	[Fact]
	public void ApplicationCallbacksReachTheSignallers()
	{
		List<string> heard = new List<string>();
		Signaller_ApplicationFocus.instance.AddListener( status => heard.Add( "focus " + status ) );
		Signaller_ApplicationPause.instance.AddListener( status => heard.Add( "pause " + status ) );
		Signaller_ApplicationQuit.instance.AddListener( () => heard.Add( "quit" ) );
		Signaller_NetworkChange.instance.AddListener( status => heard.Add( "network " + status ) );
		// Reachability is set before Main is added. The expected list below has a single network
		// entry, so an Update with unchanged reachability must not signal, and neither may the
		// repeated Update after the drop.
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		GameObject main = new GameObject( "Main" );
		main.AddComponent<Main>();

		main.SendMessage( "Update" );
		main.SendMessage( "OnApplicationFocus", false );
		main.SendMessage( "OnApplicationPause", true );
		Application.internetReachability = NetworkReachability.NotReachable;
		main.SendMessage( "Update" );
		main.SendMessage( "Update" );
		main.SendMessage( "OnApplicationQuit" );

		Assert.Equal( new[]{ "focus False", "pause True", "network False", "quit" }, heard );
	}
}
