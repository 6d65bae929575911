/*
 * Tests the LorvoTix.Shadow model hosts and helpers: store products reaching items, server
 * messages entering a bounded queue, award counters and status, options kept in PlayerPrefs,
 * camera sizing, and the single GameSparks object. The hosts are shared singletons, so tests drain
 * the queue or restore settings they change.
 */
using System;
using System.IO;
using UnityEngine;
using GameSparks;
using GameSparks.Api.Messages;
using Xunit;
using LorvoTix.Shadow;

public class ShadowTests
{
	[Fact]
	public void StoreProductsReachTheMatchingItems()
	{
		ModelHost_Products.instance.Load( ShadowJSON.Parse( "[{\"Name\":\"gold\"}]" ) );
		// The command is created before InitializeProducts so the store products reach the loaded
		// items. Silver has no loaded item, so no item for it is returned.
		Command_InitializedProducts.Instantiate();

		IService_Unity.instance.InitializeProducts( new[]{ "silver", "gold" } );

		Assert.Equal( "gold", ModelHost_Products.instance.GetItem( "gold" ).product.definition.id );
		Assert.Null( ModelHost_Products.instance.GetItem( "silver" ) );
	}

	/// <summary>
	/// Empties the shared message queue, which earlier tests may have left filled.
	/// </summary>
	static void Drain()
	{
		while( ModelHost_Messages.instance.DequeueMessage() != null ){}
	}

	[Fact]
	public void ServerMessagesReachTheQueue()
	{
		Command_ReceivedMessage.Instantiate();
		Drain();

		Message message = new Message();
		message.name = "news";
		message.text = "Hello";
		Message.Receive( message );
		Command_ReceivedMessage.instance.Execute( null );

		// The command runs after Receive, and exactly one message is expected to reach the queue.
		Assert.Equal( "Hello", ModelHost_Messages.instance.DequeueMessage().text );
		Assert.Null( ModelHost_Messages.instance.DequeueMessage() );
	}

	[Fact]
	public void MessageQueueKeepsTheNewestMaxQueue()
	{
		Drain();
		// With MaxQueue at 2, enqueuing a, b and c drops a, the oldest. The finally block puts the
		// value back to 5 for other tests.
		ModelHost_Messages.MaxQueue = 2;
		try {
			foreach( string text in new[]{ "a", "b", "c" } ){
				ModelItem_Message message = new ModelItem_Message();
				message.text = text;
				ModelHost_Messages.instance.EnqueueMessage( message );
			}
			Assert.Equal( new[]{ "b", "c" }, Array.ConvertAll( ModelHost_Messages.instance.queue.ToArray(), m => m.text ) );
		} finally {
			ModelHost_Messages.MaxQueue = 5;
		}
	}

	[Fact]
	public void AwardsLoadAndCount()
	{
		ModelHost_Awards.instance.Load( ShadowJSON.Parse( "[{\"Name\":\"LevelsWon\",\"Counter\":1,\"Target\":3}]" ) );
		ModelItem_Award award = ModelHost_Awards.instance.GetItem( "LevelsWon" );
		Assert.Equal( "Passed", ModelItem_Award.AwardStatusPassed );
		// Counter 1 is below target 3, so there is no status yet.
		Assert.Null( award.status );

		// 1 + 2 reaches target 3, so the status becomes Passed. SquadsSent has no loaded award,
		// and the single-item check shows none is added.
		ModelHost_Awards.instance.IncCounter( ModelItem_Award.Counters.LevelsWon, 2 );
		ModelHost_Awards.instance.IncCounter( ModelItem_Award.Counters.SquadsSent );

		Assert.Equal( 3, award.counter );
		Assert.Equal( "Passed", award.status );
		Assert.Single( ModelHost_Awards.instance.items );
	}

	[Fact]
	public void OptionsDefaultAndKeepSetValues()
	{
		ModelHost_Options options = ModelHost_Options.instance;
		Assert.Equal( 1f, options.musicVolume.value );
		Assert.Equal( 0, options.dontShowConnectKongregate.value );

		options.soundVolume.value = 0.5f;
		options.dontShowConnectKongregate.value = 1;

		// Each set value is written to PlayerPrefs under its Options. key.
		Assert.Equal( 0.5f, PlayerPrefs.GetFloat( "Options.VolumeSound" ) );
		Assert.Equal( 1, PlayerPrefs.GetInt( "Options.DontShowConnectKongregate" ) );
		Assert.Equal( 0.5f, options.soundVolume.value );
	}

	[Fact]
	public void CameraFitsTheAspect()
	{
		GameObject gameObject = new GameObject( "Camera" );
		Camera camera = gameObject.AddComponent<Camera>();
		gameObject.AddComponent<Util_Camera>();

		camera.aspect = 2f;
		gameObject.SendMessage( "Update" );
		// Aspect 2 gives size 320, and the scale follows the size.
		Assert.Equal( 320f, camera.orthographicSize );
		Assert.Equal( 320f, gameObject.transform.localScale.x );

		camera.aspect = 1.5f;
		gameObject.SendMessage( "Update" );
		// Aspect 1.5 gives a larger size, 384.
		Assert.Equal( 384f, camera.orthographicSize );

		// Console output is captured to read the message logged when the object has no Camera,
		// then put back.
		StringWriter log = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut( log );
		try {
			new GameObject( "NoCamera" ).AddComponent<Util_Camera>().gameObject.SendMessage( "Update" );
		} finally {
			Console.SetOut( console );
		}
		Assert.Contains( "Util_Camera::Update not found camera!", log.ToString() );
	}

	[Fact]
	public void OnlyTheFirstGameSparksObjectStays()
	{
		GameObject first = new GameObject( "First" );
		first.AddComponent<Util_GameSparks>();
		GameObject second = new GameObject( "Second" );
		second.AddComponent<Util_GameSparks>();

		// The first instance renames its object and adds GameSparksUnity. The second object is
		// destroyed, so Unity's bool check on it is false.
		Assert.Equal( "GameSparksEvents", first.name );
		Assert.NotNull( first.GetComponent<GameSparksUnity>() );
		Assert.True( first );
		Assert.False( second );
	}
}
