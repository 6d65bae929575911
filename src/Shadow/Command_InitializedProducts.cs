/*
 * Forwards each product that IService_Unity reports through onInitializedProducts to
 * ModelHost_Products.InitializeProduct. The handler is subscribed only when the singleton is first
 * created, so instance must be read before that event fires.
 */
using UnityEngine.UI;
using GameSparks.Api.Responses;

using UnityEngine.Purchasing;

namespace LorvoTix.Shadow
{
	//! @brief Get the unity service message
	public class Command_InitializedProducts : Command<Command_InitializedProducts>
	{
		//------------------------------------------------------------------------------
		// Command_InitializedProducts
		public Command_InitializedProducts()
		{
		}
		
		//------------------------------------------------------------------------------
		// OnInstance
		protected override void OnInstance()
		{
			base.OnInstance();
			IService_Unity.instance.onInitializedProducts += Execute;
		}
		
		//------------------------------------------------------------------------------
		// Execute
		public void Execute( Product product )
		{
			ModelHost_Products.instance.InitializeProduct( product );
		}
	}
}
