// Stand-in for ModelReplacementAPI, a separate mod that is not served here: it remembers which
// body-replacement class goes with which suit name, and puts that class on a player who wears the suit.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suitModelReplacements = new Dictionary<string, Type>();

        public static IReadOnlyDictionary<string, Type> RegisteredSuits => suitModelReplacements;

        public static void RegisterSuitModelReplacement(string suitNameToReplace, Type bodyReplacementType)
        {
            suitModelReplacements[suitNameToReplace] = bodyReplacementType;
        }

        // The game's call when a player changes suit; a suit with nothing registered leaves the player as it is.
        public static void SwitchSuitForPlayer(GameObject player, string suitName)
        {
            if (suitModelReplacements.TryGetValue(suitName, out Type bodyReplacementType))
            {
                player.AddComponent(bodyReplacementType);
            }
        }
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        // The model this replacement shows on its player.
        public GameObject replacementModel;

        protected abstract GameObject LoadAssetsAndReturnModel();

        private void Awake()
        {
            replacementModel = LoadAssetsAndReturnModel();
        }
    }
}
