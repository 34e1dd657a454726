/*
 * Each body-replacement class is tied to one prefab in a shared asset bundle. Every class derives
 * from BodyReplacementBase and overrides LoadAssetsAndReturnModel to look up a GameObject by a
 * fixed asset name in Assets.mainAssetBundle. Plugin.Awake fills that bundle through
 * Assets.PopulateAssets before it registers several of these types against suit names with
 * ModelReplacementAPI.
 */
using UnityEngine;
using ModelReplacement;

namespace LeagueofStinkies.Legacy
{
    public class HeartsteelApheliosReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            // The string is the asset's name inside the bundle, not the class or suit name.
            // Unity's LoadAsset returns null when no asset of that name and type exists, so
            // renaming the prefab in the bundle needs the same change here.
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Aphelios_Heartsteel");
        }
    }

    public class StreetdemonBrandReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Brand");
        }
    }
    public class KaiSaReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("KaiSa");
        }
    }
    public class PentakevinReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Pentakevin");
        }
    }
    public class LaIllNidaleeReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            // Plugin ties this type to one suit name. That suit string and this asset name are
            // separate keys, and each must match its own source exactly.
            return Assets.mainAssetBundle.LoadAsset<GameObject>("LaIllusion_Nidalee");
        }
    }

    public class BardReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Bard");
        }
    }

    public class DeathSwornKatReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Deathsworn_Katarina");
        }
    }

    public class HSYoneReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            // The lookup uses this exact string, which differs from the class name. Only the
            // bundle's asset name has to match it.
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Yonene_Heartsteel");
        }
    }
    public class KindredReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Kindred");
        }
    }
    public class LIQiyanaReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("LaIllusion_Qiyana");
        }
    }
    public class OldsuoReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Oldsuo");
        }
    }
    public class SettwardReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            // "SoulFighter_Sett" finds the prefab in the bundle, while Plugin's "Soul Fighter
            // Settward" picks the suit; changing one does not change the other.
            return Assets.mainAssetBundle.LoadAsset<GameObject>("SoulFighter_Sett");
        }
    }
    public class FuryhornVeigarReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.mainAssetBundle.LoadAsset<GameObject>("VeigarFuryhorn");
        }
    }
    public class SBAluneReplacement : BodyReplacementBase
    {

        protected override GameObject LoadAssetsAndReturnModel()
        {
            // Like the other overrides, this reads mainAssetBundle when it runs, so it relies on
            // Assets.PopulateAssets having set that bundle first.
            return Assets.mainAssetBundle.LoadAsset<GameObject>("Alune_SB_2");
        }
    }



}
