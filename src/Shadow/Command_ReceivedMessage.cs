/*
 * Queues each message raised by IService_GameSparks through onReceivedMessage on
 * ModelHost_Messages. The handler is subscribed once, when the singleton is first created.
 */
using UnityEngine.UI;

namespace LorvoTix.Shadow
{
	//! @brief Get the received message
	public class Command_ReceivedMessage : Command<Command_ReceivedMessage>
	{
		//------------------------------------------------------------------------------
		// Command_ReceivedMessage
		public Command_ReceivedMessage()
		{
		}
		
		//------------------------------------------------------------------------------
		// OnInstance
		protected override void OnInstance()
		{
			base.OnInstance();
			IService_GameSparks.instance.onReceivedMessage += Execute;
		}
		
		//------------------------------------------------------------------------------
		// Execute
		public void Execute( ModelItem_Message message )
		{
			// Null messages are dropped, so this handler never passes null to the queue.
			if( message == null ) return;
			ModelHost_Messages.instance.EnqueueMessage( message );
		}
	}
}
