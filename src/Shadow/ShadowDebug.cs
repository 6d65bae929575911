/*
 * The project's log, written to the engine's console.
 */
using UnityEngine;

namespace LorvoTix
{
	public class ShadowDebug
	{
		//------------------------------------------------------------------------------
		// Log
		static public void Log( string message )
		{
			Debug.Log( message );
		}

		//------------------------------------------------------------------------------
		// LogWarning
		static public void LogWarning( string message )
		{
			Debug.LogWarning( message );
		}
	}
}
