/*
 * A signal calls each of its listeners, in the order they were added, on every Dispatch.
 */
namespace LorvoTix.Shadow
{
	public class Signal
	{
		private System.Action _listeners = null;

		//------------------------------------------------------------------------------
		// AddListener
		public void AddListener( System.Action listener )
		{
			_listeners += listener;
		}

		//------------------------------------------------------------------------------
		// Dispatch
		public void Dispatch()
		{
			if( _listeners != null ) _listeners();
		}
	}

	public class Signal<T>
	{
		private System.Action<T> _listeners = null;

		//------------------------------------------------------------------------------
		// AddListener
		public void AddListener( System.Action<T> listener )
		{
			_listeners += listener;
		}

		//------------------------------------------------------------------------------
		// Dispatch
		public void Dispatch( T value )
		{
			if( _listeners != null ) _listeners( value );
		}
	}
}
