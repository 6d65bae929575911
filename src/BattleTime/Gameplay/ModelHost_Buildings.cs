/*
 * Fills the static per-production-type tables on Model_LevelItem_Building the first time the
 * singleton is touched. Each table is indexed by (int)Production.ID, and the jagged ones hold
 * five-entry rows. The private constructor runs only from the lazy instance getter, so code that
 * reads those static tables must first call Instantiate or read instance, or it finds them null.
 * Instantiate and instance return the same object, which is logged once when it is created.
 */
using UnityEngine;

using LorvoTix;

namespace LorvoTix.BattleTime.Gameplay
{
	public class ModelHost_Buildings
	{
		/// <summary>
		/// Holds the only instance; it is null until the getter first runs and is not reset
		/// afterward.
		/// </summary>
		private static ModelHost_Buildings _instance = null;

		//------------------------------------------------------------------------------
		// ModelHost_Buildings
		private ModelHost_Buildings()
		{
			// Every table is reallocated here with Total slots. Any Production.ID below Total that
			// the blocks below do not fill keeps null rows, zero ratings and the default armyType.
			Model_LevelItem_Building.armyType = new Model_LevelItem_Army.Type[(int)Production.ID.Total];
			Model_LevelItem_Building.ratingForAttack = new float[(int)Production.ID.Total];
			// The five rating tables hold one float per type, with values between 1.0 and 2.5 in
			// the blocks below.
			Model_LevelItem_Building.ratingForSupport = new float[(int)Production.ID.Total];
			Model_LevelItem_Building.ratingForProtect = new float[(int)Production.ID.Total];
			Model_LevelItem_Building.ratingForUpgrade = new float[(int)Production.ID.Total];
			Model_LevelItem_Building.ratingForCapture = new float[(int)Production.ID.Total];
			// The outer index of these jagged tables is the production type, and each row assigned
			// below has five values, so an index outside 0 to 4 throws.
			Model_LevelItem_Building.costEffect = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.radiusEffect = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.initialPopulation = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.costUpgrade = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.armyArmor = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.armyPower = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.armySpeed = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.buildingArmor = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.buildingPower = new float[(int)Production.ID.Total][];
			Model_LevelItem_Building.buildingSpeed = new float[(int)Production.ID.Total][];


			////////// Regenerate

			// Power, Population
			Model_LevelItem_Building.armyType[ (int)Production.ID.Regenerate ] = Model_LevelItem_Army.Type.Normal;
			// Regenerate and Speed are the only types whose costEffect is nonzero; it falls as the
			// index rises, from 0.3 to 0.2 in steps of 0.025. It is paired with a radiusEffect that
			// grows from 110 to 150 by 10.
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Regenerate ] = 1.0f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Regenerate ] = 1.0f;
			// This protect rating of 2.2 is tied with Speed for the top protect value.
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Regenerate ] = 2.2f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Regenerate ] = 2.0f;
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Regenerate ] = 1.6f;
			// Regenerate and Speed are the only types with a nonzero radiusEffect row.
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Regenerate ] = new float[5]{ 110f, 120f, 130f, 140f, 150f };
			// initialPopulation from 10 to 50 and costUpgrade from 5 to 25, each rising by a fixed
			// step, are the same for all six types.
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Regenerate ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Regenerate ] = new float[5]{ 0.3f, 0.275f, 0.25f, 0.225f, 0.2f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Regenerate ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			// The army and building multiplier rows are constant across their five entries for
			// every type. Only radiusEffect, initialPopulation, costEffect and costUpgrade vary
			// with the index.
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Regenerate ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Regenerate ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Regenerate ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Regenerate ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Regenerate ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			// Regenerate and Speed have buildingPower 1 and buildingSpeed 0; the other four types
			// have the reverse.
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Regenerate ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };


			////////// Strong

			// Power boost, Slow
			Model_LevelItem_Building.armyType[ (int)Production.ID.Strong ] = Model_LevelItem_Army.Type.Strong;
			// Strong is the one type that yields Model_LevelItem_Army.Type.Strong, and its
			// armyPower of 2 at every index doubles the Normal value of 1. Its attack rating of
			// 2.5, shared with Runner, and its capture rating of 2.4 are the highest in the
			// tables.
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Strong ] = 2.5f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Strong ] = 1.0f;
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Strong ] = 1.8f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Strong ] = 1.8f;
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Strong ] = 2.4f;
			// Both effect rows are 0 at every index here, as for Defending, Runner and Normal.
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Strong ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Strong ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Strong ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Strong ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Strong ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Strong ] = new float[5]{ 2f, 2f, 2f, 2f, 2f };
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Strong ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Strong ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Strong ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Strong ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
	
	
			////////// Defending
	
			// Armor, its population
			Model_LevelItem_Building.armyType[ (int)Production.ID.Defending ] = Model_LevelItem_Army.Type.Normal;
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Defending ] = 2.0f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Defending ] = 1.8f;
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Defending ] = 2.0f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Defending ] = 1.4f;
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Defending ] = 1.8f;
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Defending ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			// Every row is a new array per type, so changing one type's row does not affect the
			// others.
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Defending ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Defending ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Defending ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Defending ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Defending ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Defending ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			// Defending differs from Normal in buildingArmor, which is 2 at every index instead of
			// 1, and in higher support, protect, upgrade and capture ratings.
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Defending ] = new float[5]{ 2f, 2f, 2f, 2f, 2f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Defending ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Defending ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
	
	
			////////// Speed
	
			// Power, Speed, Speed to production, Production
			Model_LevelItem_Building.armyType[ (int)Production.ID.Speed ] = Model_LevelItem_Army.Type.Normal;
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Speed ] = 1.0f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Speed ] = 1.0f;
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Speed ] = 2.2f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Speed ] = 2.0f;
			// Apart from capture (1.5 against 1.6), every rating and row here equals Regenerate's.
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Speed ] = 1.5f;
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Speed ] = new float[5]{ 110f, 120f, 130f, 140f, 150f };
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Speed ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Speed ] = new float[5]{ 0.3f, 0.275f, 0.25f, 0.225f, 0.2f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Speed ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Speed ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Speed ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Speed ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Speed ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Speed ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Speed ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
	
	
			////////// Runner
	
			// Speed, Speed to production
			Model_LevelItem_Building.armyType[ (int)Production.ID.Runner ] = Model_LevelItem_Army.Type.Runner;
			// Runner yields Model_LevelItem_Army.Type.Runner, and its support rating of 2.0 is the
			// highest support value.
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Runner ] = 2.5f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Runner ] = 2.0f;
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Runner ] = 1.6f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Runner ] = 1.6f;
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Runner ] = 2.2f;
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Runner ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Runner ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Runner ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Runner ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Runner ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Runner ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			// armySpeed of 2 at every index is the only army speed multiplier above 1.
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Runner ] = new float[5]{ 2f, 2f, 2f, 2f, 2f };
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Runner ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Runner ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Runner ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };


			////////// Normal

			// Attack, Support
			Model_LevelItem_Building.armyType[ (int)Production.ID.Normal ] = Model_LevelItem_Army.Type.Normal;
			// Normal has every army and building multiplier at 1 except buildingPower, which is 0.
			// Its protect, upgrade and capture ratings of 1.0 are the lowest of all types.
			Model_LevelItem_Building.ratingForAttack[ (int)Production.ID.Normal ] = 2.0f;
			Model_LevelItem_Building.ratingForSupport[ (int)Production.ID.Normal ] = 1.6f;
			Model_LevelItem_Building.ratingForProtect[ (int)Production.ID.Normal ] = 1.0f;
			Model_LevelItem_Building.ratingForUpgrade[ (int)Production.ID.Normal ] = 1.0f;
			Model_LevelItem_Building.ratingForCapture[ (int)Production.ID.Normal ] = 1.0f;
			Model_LevelItem_Building.radiusEffect[ (int)Production.ID.Normal ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.initialPopulation[ (int)Production.ID.Normal ] = new float[5]{ 10f, 20f, 30f, 40f, 50f };
			Model_LevelItem_Building.costEffect[ (int)Production.ID.Normal ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.costUpgrade[ (int)Production.ID.Normal ] = new float[5]{ 5f, 10f, 15f, 20f, 25f };
			Model_LevelItem_Building.armyArmor[ (int)Production.ID.Normal ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armyPower[ (int)Production.ID.Normal ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.armySpeed[ (int)Production.ID.Normal ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingArmor[ (int)Production.ID.Normal ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
			Model_LevelItem_Building.buildingPower[ (int)Production.ID.Normal ] = new float[5]{ 0f, 0f, 0f, 0f, 0f };
			Model_LevelItem_Building.buildingSpeed[ (int)Production.ID.Normal ] = new float[5]{ 1f, 1f, 1f, 1f, 1f };
		}
		
		//------------------------------------------------------------------------------
		// Instantiate
		public static ModelHost_Buildings Instantiate()
		{
			// Returns the same object as instance; calling it only forces the constructor to fill
			// the static tables.
			return instance;
		}

		//------------------------------------------------------------------------------
		// instance
		public static ModelHost_Buildings instance
		{
			get {
				// The first read builds the object and logs once; later reads return the cached
				// one.
				if( _instance == null ){
					_instance = new ModelHost_Buildings();
					ShadowDebug.Log( "ModelHost_Buildings::instance was created" );
				}
				return _instance;
			}
		}
	}
}
