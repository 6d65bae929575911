/*
 * Stand-in for Unity's social platform interfaces (UnityEngine.SocialPlatforms): the achievement
 * type that Command_LoadedAchievements takes.
 */
namespace UnityEngine.SocialPlatforms
{
	public interface IAchievement
	{
	}
}
