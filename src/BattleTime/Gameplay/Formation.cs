/*
 * The formations a node holds, by leg: plain, toward an enemy, toward or away from a production,
 * each in an even and an odd form.
 */
namespace LorvoTix
{
	public class Formation
	{
		public enum ID
		{
			Normal,
			Odd,
			To_enemy,
			To_enemy_odd,
			To_production,
			To_production_odd,
			From_production,
			From_production_odd,
		}
	}
}
