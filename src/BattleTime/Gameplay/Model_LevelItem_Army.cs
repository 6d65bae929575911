/*
 * An army of a level: its owner, colour and speed, and the route its squads walk.
 */
using UnityEngine;

namespace LorvoTix
{
	public class Model_LevelItem_Army
	{
		public enum Type
		{
			Normal,
			Strong,
			Runner,
		}

		public Model_LevelItem_Building.Route _route = null;  //!< Route
		public float speed;                                   //!< Units a second
		public Color32 color;                                 //!< Colour
		public int playerID;                                  //!< Owner
	}
}
