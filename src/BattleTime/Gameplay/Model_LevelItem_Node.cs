/*
 * A node of a level's routes: its position and layer, the building standing on it if any, and the
 * unit offsets of each formation, indexed by (int)Formation.ID.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LorvoTix
{
	public class Model_LevelItem_Node
	{
		public Vector2 position = Vector2.zero;                              //!< Position
		public int layer;                                                    //!< Layer
		public Model_LevelItem_Building building = null;                     //!< Building on the node
		public List<Vector2>[] formations = new List<Vector2>[ 8 ];          //!< Formations
	}
}
