using System.Collections.Generic;
using UnityEngine;
using Xunit;
using LorvoTix;
using LorvoTix.BattleTime.Gameplay;

// The project's singletons and the engine stand-in's state are static: tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class GameplayTests
{
	[Fact]
	public void BuildingTablesAreFilledForEachProduction()
	{
		ModelHost_Buildings.Instantiate();

		Assert.Equal( (int)Production.ID.Total, Model_LevelItem_Building.buildingSpeed.Length );
		Assert.Equal( Model_LevelItem_Army.Type.Strong, Model_LevelItem_Building.armyType[ (int)Production.ID.Strong ] );
		Assert.Equal( 2.2f, Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Regenerate ] );
		Assert.Equal( 0.275f, Model_LevelItem_Building.costEffect[ (int)Production.ID.Regenerate ][1] );
		Assert.Equal( 0.275f, Model_LevelItem_Building.costEffect[ (int)Production.ID.Speed ][1] );
		Assert.Equal( 2f, Model_LevelItem_Building.armySpeed[ (int)Production.ID.Runner ][4] );
		Assert.Equal( 0f, Model_LevelItem_Building.buildingPower[ (int)Production.ID.Normal ][0] );
	}

	// A node at (x, y) whose formation f puts unit 0 at (f, 10).
	static Model_LevelItem_Node Node( float x, float y, Model_LevelItem_Building building )
	{
		Model_LevelItem_Node node = new Model_LevelItem_Node();
		node.position = new Vector2( x, y );
		node.building = building;
		for( int f = 0; f < node.formations.Length; f++ ) node.formations[f] = new List<Vector2>{ new Vector2( f, 10f ) };
		return node;
	}

	// A squad of two walking (0,0), (100,0), (100,100) at 24 units a frame.
	static Squad Walk( Model_LevelItem_Building middle, out Model_LevelItem_Army army )
	{
		Model_LevelItem_Building own = new Model_LevelItem_Building();
		own.playerID = 1;
		army = new Model_LevelItem_Army();
		army.playerID = 1;
		army.speed = 60f;
		army.color.a = 255;
		army._route = new Model_LevelItem_Building.Route( new List<Model_LevelItem_Node>{ Node( 100f, 100f, null ), Node( 100f, 0f, middle ), Node( 0f, 0f, own ) } );
		Time.deltaTime = 0.4f;
		return new Squad( army, army._route, 2 );
	}

	[Fact]
	public void SquadWalksTheRouteToNodeZero()
	{
		Model_LevelItem_Army army;
		Squad squad = Walk( null, out army );
		Assert.Equal( 200f, squad.routeLength, 3 );

		squad.Update();
		Assert.Equal( 127.5f, squad.transparency, 3 );
		// From_production (6) blends toward Normal (0) at t 0.24, rotated by 0 - 90 degrees.
		Vector2 unit = squad.GetFormationPos( 0 );
		Assert.Equal( 34f, unit.x, 3 );
		Assert.Equal( -4.56f, unit.y, 3 );

		for( int frame = 0; frame < 4; frame++ ) squad.Update();
		Assert.Equal( 0, squad.currentPoint );
		Assert.Equal( 100f, squad.position.x, 3 );
		Assert.Equal( 1f, squad.currentDirection.y, 3 );
		Assert.Equal( 90f, squad.currentAngle, 3 );
		Assert.Same( army._route.trajectory[0].formations[ (int)Formation.ID.Normal ], squad.nextFormation );
		Assert.False( squad.goal );

		for( int frame = 0; frame < 5; frame++ ) squad.Update();
		Assert.True( squad.goal );
		Assert.Equal( 0f, squad.transparency, 3 );
	}

	[Fact]
	public void SquadStopsAtAnotherPlayersBuilding()
	{
		Model_LevelItem_Building enemy = new Model_LevelItem_Building();
		enemy.playerID = 2;
		Model_LevelItem_Army army;
		Squad squad = Walk( enemy, out army );
		Assert.Same( army._route.trajectory[1].formations[ (int)Formation.ID.To_enemy ], squad.nextFormation );

		for( int frame = 0; frame < 5; frame++ ) squad.Update();
		Assert.True( squad.goal );
		Assert.Equal( 1, squad.currentPoint );
	}
}
