using BepInEx;

using BepInEx.Logging;
using HarmonyLib;

using System.IO;
using System.Reflection;
using UnityEngine;
using ModelReplacement;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace ModelReplacement
{
    /// <summary>
    /// The GUID in this attribute is also the Harmony instance id and appears in the load message,
    /// so changing it changes all three.
    /// </summary>
    [BepInPlugin(modGUID, modName, "0.1.0")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("x753.More_Suits", BepInDependency.DependencyFlags.HardDependency)]

    public class Plugin : BaseUnityPlugin
    {
        private const string modGUID = "nya.Torvotor.LeagueofStinkies";
        private const string modName = "League of Stinkies";
        private const string modVersion = "0.1.0.0";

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

           

            


            // The first argument is the suit name this replacement is tied to, so it must match
            // that suit's name exactly.
            ModelReplacementAPI.RegisterSuitModelReplacement("Heartsteel Aphelios", typeof(LeagueofStinkies.HeartsteelApheliosReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Streetdemon Brand", typeof(LeagueofStinkies.StreetdemonBrandReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Pentakevin", typeof(LeagueofStinkies.PentakevinReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Nadalie", typeof(LeagueofStinkies.LaIllNidaleeReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Astrofart", typeof(LeagueofStinkies.BardReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Deathsworn Katarina", typeof(LeagueofStinkies.DeathSwornKatReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heartsteel Yone", typeof(LeagueofStinkies.HSYoneReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kai'Sa", typeof(LeagueofStinkies.KaiSaReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kindred", typeof(LeagueofStinkies.KindredReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("La Illusion Qiyana", typeof(LeagueofStinkies.LIQiyanaReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Oldsuo", typeof(LeagueofStinkies.OldsuoReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Soul Fighter Settward", typeof(LeagueofStinkies.SettwardReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Furyhorn Veigar", typeof(LeagueofStinkies.FuryhornVeigarReplacement));
            ModelReplacementAPI.RegisterSuitModelReplacement("Alune", typeof(LeagueofStinkies.SBAluneReplacement));





            // PatchAll applies every Harmony patch class in this assembly.
            Harmony harmony = new Harmony(modGUID);
            harmony.PatchAll();


            Logger.LogInfo($"Plugin {modGUID} loaded.");
        }
    }

    public static class Assets
    {
        // This is our assetbundle. It's basically like a zip file for all of our assets.
        public static AssetBundle mainAssetBundle = null!;



        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().FullName.Split(',')[0];


        // This function loads our assetbundle.
        public static void PopulateAssets(string path)
        {
            // This guard stops a second call from reloading an already loaded bundle. If loading
            // failed and returned null, a later call tries the file again.
            if (mainAssetBundle == null)
            {
                mainAssetBundle = AssetBundle.LoadFromFile(Path.Combine(path, mainAssetBundleName));
            }
        }

        /// <summary>
        /// This is the bundle's file name with no extension. A static field initializer runs before
        /// the class is first used, so declaring it below the method is fine.
        /// </summary>
        public static string mainAssetBundleName = "lolstinkies_assetbundle";
    }





}
