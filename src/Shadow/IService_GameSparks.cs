/*
 * The GameSparks service: from its creation on, it raises each message the server sends through
 * onReceivedMessage, as a ModelItem_Message.
 */
using GameSparks.Api.Messages;

namespace LorvoTix.Shadow
{
	public class IService_GameSparks
	{
		static private IService_GameSparks _instance = null;

		public System.Action<ModelItem_Message> onReceivedMessage = null;

		//------------------------------------------------------------------------------
		// IService_GameSparks
		private IService_GameSparks()
		{
			Message.listener += OnMessage;
		}

		//------------------------------------------------------------------------------
		// instance
		static public IService_GameSparks instance
		{
			get {
				if( _instance == null ){
					_instance = new IService_GameSparks();
					ShadowDebug.Log( "IService_GameSparks::instance was created" );
				}
				return _instance;
			}
		}

		//------------------------------------------------------------------------------
		// OnMessage
		void OnMessage( Message message )
		{
			ModelItem_Message item = new ModelItem_Message();
			item.name = message.name;
			item.text = message.text;
			if( onReceivedMessage != null ) onReceivedMessage( item );
		}
	}
}
