/*
 * The production types of a building; Total counts them and sizes the building tables.
 */
namespace LorvoTix
{
	public class Production
	{
		public enum ID
		{
			Regenerate,
			Strong,
			Defending,
			Speed,
			Runner,
			Normal,
			Total,
		}
	}
}
