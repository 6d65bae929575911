/*
 * Gives each command class its own lazily created singleton. The constraint requires TCOMMAND to
 * derive from Command<TCOMMAND> and to have a public parameterless constructor, and because static
 * fields belong to each closed generic type, every subclass keeps a separate _instance.
 */
namespace LorvoTix.Shadow
{
	//! @brief Base of command
	public class Command<TCOMMAND> where TCOMMAND : Command<TCOMMAND>, new()
	{
		private static TCOMMAND _instance = null;

		//------------------------------------------------------------------------------
		// Instantiate
		public static TCOMMAND Instantiate()
		{
			return instance;
		}
		
		//------------------------------------------------------------------------------
		// instance
		public static TCOMMAND instance
		{
			get {
				if( _instance == null ){
					_instance = new TCOMMAND();
					// OnInstance runs once, right after creation, so subclasses can hook events
					// there.
					_instance.OnInstance();
				}
				return _instance;
			}
		}
		
		//------------------------------------------------------------------------------
		// OnInstance
		protected virtual void OnInstance()
		{
		}
	}
}
