/*
 * An award: its counter rises through IncCounter, and it is passed once the counter reaches its
 * target. The item's name is the name of the counter it follows.
 */
namespace LorvoTix.Shadow
{
	public class ModelItem_Award : ModelItem<ModelItem_Award>
	{
		static public string AwardStatusPassed = null;

		public enum Counters
		{
			BuildingsCaptured,
			SquadsSent,
			LevelsWon,
		}

		private int _counter = 0;
		private int _target = 0;

		//------------------------------------------------------------------------------
		// counter
		public int counter
		{
			get { return _counter; }
		}

		//------------------------------------------------------------------------------
		// status
		// AwardStatusPassed once the counter reaches the target, else null.
		public string status
		{
			get { return _counter >= _target ? AwardStatusPassed : null; }
		}

		//------------------------------------------------------------------------------
		// IncCounter
		public void IncCounter( int value )
		{
			_counter += value;
		}

		//------------------------------------------------------------------------------
		// FromJSON
		public override void FromJSON( ShadowJSON jo )
		{
			base.FromJSON( jo );
			jo.GetField( ref _counter, "Counter" );
			jo.GetField( ref _target, "Target" );
		}
	}
}
