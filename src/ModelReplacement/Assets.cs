using System.Reflection;
using System.IO;
using UnityEngine;
using BepInEx;

/*
 * This script does the heavy lifting of actually importing the asset bundles from plugin files as Unity AssetBundles.
 * There should be no need to tamper with this file, unless you want to change the names (IDs?) of the bundles.
 */

namespace ModelReplacement
{
    public static class Assets
    {
        /// <summary>
        /// File name of the bundle inside the plugin folder, with no extension; renaming the file
        /// requires changing this.
        /// </summary>
        public static string mainAssetBundleName = "lolstinkies_assetbundle";
        public static AssetBundle mainAssetBundle = null;

        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().FullName.Split(',')[0];

        public static void PopulateAssets(string path)
        {
            // Loads at most once per session; a second call keeps the bundle already loaded. If
            // loading fails the field stays null, and a later call retries.
            if (mainAssetBundle == null)
            {
                mainAssetBundle = AssetBundle.LoadFromFile(Path.Combine(path, mainAssetBundleName));
            }
        }
    }
}
