// The host's part, as BepInEx and the game would do it: load the mod, then put each suit named on the
// command line on a player and print what that player shows.
using System;
using ModelReplacement;
using UnityEngine;

new GameObject("BepInEx_Manager").AddComponent<Plugin>();

foreach (string suit in args)
{
    var player = new GameObject("Player");
    ModelReplacementAPI.SwitchSuitForPlayer(player, suit);
    BodyReplacementBase replacement = player.GetComponent<BodyReplacementBase>();
    Console.WriteLine(replacement == null
        ? $"{suit}: no replacement registered"
        : $"{suit}: {replacement.GetType().Name} -> {replacement.replacementModel.name}");
}
