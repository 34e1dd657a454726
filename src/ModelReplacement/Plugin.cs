using BepInEx;

using BepInEx.Logging;
using HarmonyLib;

using System.IO;
using System.Reflection;
using UnityEngine;
using ModelReplacement;
using LeagueofStinkies;
using Object = UnityEngine.Object;

namespace ModelReplacement
{
    /// <summary>
    /// The GUID in this attribute is also the Harmony instance id and appears in the load message,
    /// so changing it changes all three.
    /// The version string here is a literal, so modVersion below is not what BepInEx reports;
    /// change both together when bumping the release.
    /// </summary>
    [BepInPlugin(modGUID, modName, "0.1.1")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("x753.More_Suits", BepInDependency.DependencyFlags.HardDependency)]

    public class Plugin : BaseUnityPlugin
    {
        private const string modGUID = "nya.Torvotor.LeagueofStinkies";
        private const string modName = "League of Stinkies";
        private const string modVersion = "0.1.1.0";

        /// <summary>
        /// The bundle must load before any suit is registered, because every replacement reads
        /// Assets.mainAssetBundle when it builds its model.
        /// </summary>
        private void Awake()
        {
            // Populate our static Assets class with all of the assets loaded from our assetbundle.
            string bundleDirectoryPath = Path.Combine(new string[]
               {
                    Path.GetDirectoryName(Info.Location),
               });

            Assets.PopulateAssets(bundleDirectoryPath);

           

            


            // Register alt suits with More_Suits
            // The first argument is the suit name this replacement is tied to, so it must match
            // that suit's name exactly.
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





            // PatchAll applies every Harmony patch class in this assembly.
            Harmony harmony = new Harmony(modGUID);
            harmony.PatchAll();


            Logger.LogInfo($"Plugin {modGUID} loaded.");
        }
    }
}
