/*
 * Declares the achievement command singleton, reached through the inherited instance property,
 * with an Execute that takes an IAchievement.
 */
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GameSparks.Api.Responses;

namespace LorvoTix.Shadow
{
	//! @brief Get the unity service message
	public class Command_LoadedAchievements : Command<Command_LoadedAchievements>
	{
		//------------------------------------------------------------------------------
		// Command_LoadedAchievements
		public Command_LoadedAchievements()
		{
		}
		
		//------------------------------------------------------------------------------
		// OnInstance
		protected override void OnInstance()
		{
			// Only the base hook runs, so no service event is subscribed here.
			base.OnInstance();
		}
		
		//------------------------------------------------------------------------------
		// Execute
		public void Execute( IAchievement achievement )
		{
		}
	}
}
