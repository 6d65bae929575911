/*
 * Keeps a single object that carries the GameSparksUnity component across scene loads.
 */
using UnityEngine;
using GameSparks;

namespace LorvoTix.Shadow
{
	public class Util_GameSparks : MonoBehaviour {
        private static Util_GameSparks instance = null;

        /// <summary>
        /// The first instance renames its object, adds GameSparksUnity and survives scene loads;
        /// any later copy destroys its whole GameObject.
        /// </summary>
        void Awake()
        {
            if (instance == null)
            {
                instance = this;
                gameObject.name = "GameSparksEvents";
                gameObject.AddComponent<GameSparksUnity>();
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                Destroy(gameObject);
            }
        }
	}
}
