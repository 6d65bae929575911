/*
 * Stand-in for the GameSparks SDK, the client of a game server that can't be had here. Whoever plays
 * the server hands a message to Message.Receive, and it reaches the listener.
 * GameSparks.Api.Responses is only named in using lines; a namespace with no type is not seen from
 * another assembly, so it holds one internal placeholder.
 */
namespace GameSparks
{
	public class GameSparksUnity : UnityEngine.MonoBehaviour
	{
	}
}

namespace GameSparks.Api.Messages
{
	public class Message
	{
		public string name;
		public string text;
		public static System.Action<Message> listener = null;

		public static void Receive( Message message ) { if( listener != null ) listener( message ); }
	}
}

namespace GameSparks.Api.Responses
{
	internal class Placeholder
	{
	}
}
