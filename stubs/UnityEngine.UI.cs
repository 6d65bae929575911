/*
 * Stand-in for Unity's UI namespace (UnityEngine.UI), only named in using lines. A namespace with no
 * type is not seen from another assembly, so it holds one internal placeholder.
 */
namespace UnityEngine.UI
{
	internal class Placeholder
	{
	}
}
