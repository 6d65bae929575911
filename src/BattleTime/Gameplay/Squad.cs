/*
 * Moves one squad along an army's route one leg at a time, walking the trajectory from its last
 * index toward index 0. Update runs each frame and adds speed times frame time to the distances
 * walked. At the end of each leg it hands over to PointUpdate, which loads the next leg's angles,
 * direction, length and target formation. GetFormationPos places a unit by blending the two
 * formations over the leg while easing the heading toward the next leg. goal is set at index 0 or
 * at another player's building.
 */
using UnityEngine;
using LorvoTix;
using GameSparks.Api.Messages;
using System.Collections.Generic;

namespace LorvoTix.BattleTime.Gameplay
{
	public class Squad
	{
		[System.NonSerialized]
		public Model_LevelItem_Army _army;	                           //!< Army
		[System.NonSerialized]
		public Model_LevelItem_Node currentNode;                       //!< Current node
		[System.NonSerialized]
		public Model_LevelItem_Node nextNode;                          //!< Next node
		public List<Vector2> currentFormation;                         //!< Current formation
		public List<Vector2> nextFormation;                            //!< Next formation
		public Vector2 position = Vector2.zero;                        //!< Position
		public Vector2 currentDirection = Vector2.zero;                //!< Direction
		public float doneRouteLength;	 	                           //!< Done route
		public float routeLength;	 	                               //!< Route length
		public float doneCurrentLength;	                               //!< Done way
		public float currentLength;                                    //!< Way length
		public float currentAngle;	                                   //!< Angle of current way
		public float nextAngle;                                        //!< Angle of next way
		public float transparency;	                                   //!< Transparency
		/// <summary>
		/// After each PointUpdate this is the index of the node being approached; it starts at the
		/// last trajectory index and counts down.
		/// </summary>
		public int currentPoint = -1;                                  //!< Route index
		public int layer;	 	                                       //!< Layer
		public bool odd;	 	                                       //!< Formation size is odd
		public bool goal;                                              //!< Reached the goal
	
		//------------------------------------------------------------------------------
		// Squad
		public Squad( Model_LevelItem_Army army, Model_LevelItem_Building.Route route, int size )
		{
			_army = army;

			odd = size%2 == 1;
			routeLength = route.length;
	
			// Initial point
			currentPoint = route.trajectory.Count-1;
			PointUpdate();
	
			// Initial formation
			int formationID;
			if( odd == false ) formationID = (int)Formation.ID.From_production;
			else               formationID = (int)Formation.ID.From_production_odd;
			// PointUpdate left currentFormation as the still-null nextFormation, so the starting
			// formation is set here from the node now at currentPoint.
			currentFormation = _army._route.trajectory[currentPoint].formations[ formationID ];
		}

		//------------------------------------------------------------------------------
		// GetFormationPos
		public Vector2 GetFormationPos( int ID )
		{
			Vector2 pos;

			// The heading eases into the next leg over the leg's last 48 units, or over the whole
			// leg when it is shorter. Example: a length of 100 with 76 done leaves 24 of 48, so
			// the angle sits halfway between currentAngle and nextAngle.
			float turningLength = Mathf.Min( currentLength, 48f );
			float angle = currentAngle;
			if( currentLength-doneCurrentLength < turningLength ){
				angle = Mathf.Lerp( currentAngle, nextAngle, 1f-(currentLength-doneCurrentLength)/turningLength );
			}

			float t = doneCurrentLength/currentLength;
			pos.x = Mathf.Lerp( currentFormation[ID].x, nextFormation[ID].x, t );
			pos.y = Mathf.Lerp( currentFormation[ID].y, nextFormation[ID].y, t );
			// The blended offset is rotated by the heading less 90 degrees and added to the leg's
			// running position.
			return position + ShadowMath.Rotate( pos, angle-90f );
		}

		//------------------------------------------------------------------------------
		// Update
		public void Update()
		{
			float d = _army.speed*Time.deltaTime;
			// When this frame's step would overshoot, only the remainder is counted and
			// PointUpdate snaps position to the next node, so the excess distance is dropped.
			if( currentLength-doneCurrentLength < d ){
				doneRouteLength   += currentLength-doneCurrentLength;
				PointUpdate();
			} else {
				doneRouteLength   += d;
				doneCurrentLength += d;
				position          += currentDirection*d;
			}

			// Transparency
			transparency = 255f;
			// Fades in over the first 48 units and out over the last 48 of the route; at 24 units
			// done the value is 127.5. The army colour's alpha then caps the result.
			if( doneRouteLength < 48f ){
				transparency = doneRouteLength/48f*255f;
			}
			if( routeLength-doneRouteLength < 48f ){
				transparency = (routeLength-doneRouteLength)/48f*255f;
			}
			transparency = Mathf.Min( _army.color.a, transparency );
		}

		//------------------------------------------------------------------------------
		// PointUpdate
		void PointUpdate()
		{
			if( 0 < currentPoint ){
				currentNode   = _army._route.trajectory[ currentPoint ];
				nextNode      = _army._route.trajectory[ currentPoint-1 ];
				layer         = currentNode.layer;
				currentAngle  =  _army._route.angles[ currentPoint ];
				nextAngle     =  _army._route.angles[ currentPoint-1 ];
		
				// Fix angles
				if( currentAngle-nextAngle > 180f ) nextAngle += 360f;
				// Together with the line above, this keeps the turn within 180 degrees: 350
				// followed by 10 makes nextAngle 370, a 20-degree turn.
				if( currentAngle-nextAngle < -180f ) nextAngle -= 360f;
	
				// Stop at a building of another player
				if( currentNode.building != null && currentNode.building.playerID != _army.playerID){
					goal = true;
					return;
				}
	
				// Next formation
				int formationID;
				if( odd == false ) formationID = (int)Formation.ID.Normal;
				else               formationID = (int)Formation.ID.Odd;
				if( nextNode.building != null ){
					// The last leg (currentPoint 1) always takes the enemy formation, even toward
					// the player's own building.
					if( nextNode.building.playerID != _army.playerID || currentPoint == 1 ){
						if( odd == false ) formationID = (int)Formation.ID.To_enemy;
						else               formationID = (int)Formation.ID.To_enemy_odd;
					} else {
						if( odd == false ) formationID = (int)Formation.ID.To_production;
						else               formationID = (int)Formation.ID.To_production_odd;
					}
				}
		
				// Formations
				currentFormation = nextFormation;
				nextFormation = _army._route.trajectory[ currentPoint-1 ].formations[ formationID ];
	
				// New way
				position = currentNode.position;
				currentDirection = _army._route.directions[currentPoint];
				currentLength = _army._route.lengths[currentPoint];
				doneCurrentLength = 0;
				currentPoint--;

			} else {
				// Goal way
				currentNode = _army._route.trajectory[0];
				goal = true;
			}
		}
	}
}
