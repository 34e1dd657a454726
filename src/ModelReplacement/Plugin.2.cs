using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using System.IO;
using LeagueofStinkies;

namespace ModelReplacement
{
    /// <summary>
    /// The version string here is a literal, so modVersion below is not what BepInEx reports;
    /// change both together when bumping the release.
    /// </summary>
    [BepInPlugin(modGUID, modName, "0.1.1")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("x753.More_Suits", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// This GUID is also the Harmony instance id, so changing it affects both plugin identity
        /// and patch ownership.
        /// </summary>
        private const string modGUID = "nya.Torvotor.LeagueofStinkies";
        private const string modName = "League of Stinkies";
        private const string modVersion = "0.1.1.0";

        private void Awake()
        {
            // Path.Combine with a single argument returns it unchanged; the result is just the
            // folder holding this plugin's DLL, where the bundle file must sit.
            string location = Path.Combine(Path.GetDirectoryName(Info.Location));

            // Must run before any suit is registered or worn, because every replacement class
            // reads Assets.mainAssetBundle when its model is loaded.
            Assets.PopulateAssets(location);    // Load asset bundles via the script in Assets.cs

            // Register alt suits with More_Suits
            ModelReplacementAPI.RegisterSuitModelReplacement("Heartsteel Aphelios", typeof(HSAppleReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Streetdemon Brand", typeof(StreetdemonBrandReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Pentakevin", typeof(PentakevinReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Nadalie", typeof(LaIllNidaleeReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Chimidolly", typeof(LaIllNidaleeRubyReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Astrofart", typeof(BardReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Deathsworn Katarina", typeof(DeathSwornKatReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heartsteel Yone", typeof(HSYoneneReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kai'Sa", typeof(KaiSaReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kindred", typeof(KindredReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("La Illusion Qiyana", typeof(LIQiyanaReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Oldsuo", typeof(OldsuoReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Soul Fighter Settward", typeof(SettwardReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Furyhorn Veigar", typeof(FuryhornVeigarReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Alune", typeof(SBAluneReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Dark Cosmic Jhin", typeof(DCJhinReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Cosmic Surge", typeof(CSJhinReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Yuumi", typeof(YuumiReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Bekko", typeof(CHZedReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Rat", typeof(TeemoReplacement));

            // PatchAll applies every Harmony patch in this assembly under the mod's GUID.
            var harmony = new Harmony(modGUID);
            harmony.PatchAll();
            Logger.LogInfo($"Plugin {modGUID} loaded.");
        }
    }
}
