/*
 * A building of a level and its owner. The static tables, indexed by (int)Production.ID, are filled
 * by ModelHost_Buildings; the jagged ones hold five values, one per building level. Route is the
 * way from a building, walked from the trajectory's last node to node 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LorvoTix
{
	public class Model_LevelItem_Building
	{
		static public Model_LevelItem_Army.Type[] armyType;
		static public float[] ratingForAttack;
		static public float[] ratingForSupport;
		static public float[] ratingForProtect;
		static public float[] ratingForUpgrade;
		static public float[] ratingForCapture;
		static public float[][] costEffect;
		static public float[][] radiusEffect;
		static public float[][] initialPopulation;
		static public float[][] costUpgrade;
		static public float[][] armyArmor;
		static public float[][] armyPower;
		static public float[][] armySpeed;
		static public float[][] buildingArmor;
		static public float[][] buildingPower;
		static public float[][] buildingSpeed;

		public int playerID;                                           //!< Owner

		public class Route
		{
			public List<Model_LevelItem_Node> trajectory;              //!< Nodes, walked from the last
			public float[] lengths;                                    //!< Leg i, node i to node i-1
			public Vector2[] directions;                               //!< Unit vector of leg i
			public float[] angles;                                     //!< Degrees of leg i
			public float length;                                       //!< Sum of the legs

			//------------------------------------------------------------------------------
			// Route
			public Route( List<Model_LevelItem_Node> trajectory )
			{
				this.trajectory = trajectory;
				lengths = new float[ trajectory.Count ];
				directions = new Vector2[ trajectory.Count ];
				angles = new float[ trajectory.Count ];
				for( int i = 1; i < trajectory.Count; i++ ){
					Vector2 leg = trajectory[i-1].position-trajectory[i].position;
					lengths[i] = MathF.Sqrt( leg.x*leg.x+leg.y*leg.y );
					directions[i] = leg*(1f/lengths[i]);
					angles[i] = MathF.Atan2( leg.y, leg.x )*180f/MathF.PI;
					length += lengths[i];
				}
				// There is no leg past node 0: the last leg keeps its heading.
				if( trajectory.Count > 1 ) angles[0] = angles[1];
			}
		}
	}
}
