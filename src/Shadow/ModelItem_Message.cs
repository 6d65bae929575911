/*
 * A message received from the game server: its name and its text.
 */
namespace LorvoTix.Shadow
{
	public class ModelItem_Message : ModelItem<ModelItem_Message>
	{
		public string text = null;
	}
}
