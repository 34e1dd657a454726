using System;
using System.IO;
using LeagueofStinkies;
using ModelReplacement;
using UnityEngine;
using Xunit;

// One class, so these tests run one at a time: they share Assets.mainAssetBundle and the console.
public class PluginTests
{
    [Fact]
    public void AwakeLoadsTheBundleBesideTheDllRegistersTheSuitsAndLogs()
    {
        Assets.mainAssetBundle = null;
        // The stub logger writes to the console, so the log is captured by swapping Console.Out;
        // the finally puts the real writer back even if Awake throws.
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.NotNull(Assets.mainAssetBundle.LoadAsset<GameObject>("Teemo"));
        // Registration overwrites by suit name, so Awake running again in other tests still leaves
        // 20 entries.
        Assert.Equal(20, ModelReplacementAPI.RegisteredSuits.Count);
        Assert.Equal(typeof(HSAppleReplacement), ModelReplacementAPI.RegisteredSuits["Heartsteel Aphelios"]);
        Assert.Equal("Plugin nya.Torvotor.LeagueofStinkies loaded." + Environment.NewLine, log.ToString());
    }

    [Fact]
    public void WearingARegisteredSuitShowsTheModelItsClassNames()
    {
        Assets.mainAssetBundle = null;
        new GameObject("BepInEx_Manager").AddComponent<Plugin>();

        var player = new GameObject("Player");
        ModelReplacementAPI.SwitchSuitForPlayer(player, "Bekko");
        BodyReplacementBase replacement = player.GetComponent<BodyReplacementBase>();
        Assert.IsType<CHZedReplacement>(replacement);
        Assert.Equal("Zed_smol bestone", replacement.replacementModel.name);

        var unchanged = new GameObject("Player");
        // Nothing is registered under Default, so this player gets no component.
        ModelReplacementAPI.SwitchSuitForPlayer(unchanged, "Default");
        Assert.Null(unchanged.GetComponent<BodyReplacementBase>());

        foreach (string suit in ModelReplacementAPI.RegisteredSuits.Keys)
        {
            var wearer = new GameObject("Player");
            ModelReplacementAPI.SwitchSuitForPlayer(wearer, suit);
            // Each registered class must find its model name in the bundle, or LoadAsset gives
            // null.
            Assert.True(wearer.GetComponent<BodyReplacementBase>().replacementModel != null, $"no model in the bundle for suit {suit}");
        }
    }

    [Fact]
    public void PopulateAssetsLoadsOnceTheFileIsThereAndThenKeepsIt()
    {
        Assets.mainAssetBundle = null;
        string folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            Assets.PopulateAssets(folder);
            Assert.Null(Assets.mainAssetBundle);

            // The bundle stub reads one asset name a line.
            File.WriteAllText(Path.Combine(folder, Assets.mainAssetBundleName), "Teemo\n");
            Assets.PopulateAssets(folder);
            AssetBundle loaded = Assets.mainAssetBundle;
            Assert.NotNull(loaded.LoadAsset<GameObject>("Teemo"));

            // The DLL's folder holds a bundle too, yet the one already loaded must stay.
            Assets.PopulateAssets(Path.GetDirectoryName(typeof(Plugin).Assembly.Location));
            Assert.Same(loaded, Assets.mainAssetBundle);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
