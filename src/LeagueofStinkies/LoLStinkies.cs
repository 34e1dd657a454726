/*
 * Defines model-replacement classes that each derive from ModelReplacement.BodyReplacementBase and
 * override only LoadAssetsAndReturnModel. Every override looks up a GameObject by a fixed name in
 * the shared static Assets.mainAssetBundle. Assets.PopulateAssets must therefore have loaded that
 * bundle before any override runs, because while the field is still null the LoadAsset call
 * throws. The classes hold no state of their own. If a name is absent from the bundle, Unity's
 * LoadAsset returns null instead of throwing, so a wrong string only shows up when the returned
 * model is used.
 */
using UnityEngine;

namespace LeagueofStinkies
{
    /// <summary>
    /// The class name and the asset name are independent; only the string passed to LoadAsset
    /// decides which model this type supplies.
    /// </summary>
    public class HSAppleReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Apple_HS");
        }

    }

    /// <summary>
    /// The string is matched against asset names stored inside the bundle, not against class names
    /// or file names on disk.
    /// </summary>
    public class StreetdemonBrandReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Brand");
        }

    }
    public class KaiSaReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("KaiSa");
        }
    }
    public class PentakevinReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Pentakevin");
        }
    }
    /// <summary>
    /// Loads a different asset from LaIllNidaleeRubyReplacement below, so the two similarly named
    /// classes produce two distinct models.
    /// </summary>
    public class LaIllNidaleeReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("LaIllusion_Nidalee");
        }
    }
    public class LaIllNidaleeRubyReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("LaIll_Nida_Chimi");
        }
    }

    public class BardReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Bard");
        }
    }

    /// <summary>
    /// Changing the asset name here affects only this class; no other class in this namespace reads
    /// the same entry.
    /// </summary>
    public class DeathSwornKatReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Deathsworn_Katarina");
        }
    }
    public class HSYoneneReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Yonene_Heartsteel");
        }
    }

    public class KindredReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Kindred");
        }
    }
    public class LIQiyanaReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("LaIllusion_Qiyana");
        }
    }

    /// <summary>
    /// Like every override here, this builds nothing itself and returns whatever object the bundle
    /// holds under the given name.
    /// </summary>
    public class OldsuoReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Oldsuo");
        }
    }
    public class SettwardReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("SoulFighter_Sett");
        }
    }
    public class FuryhornVeigarReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("VeigarFuryhorn");
        }
    }
    /// <summary>
    /// The trailing _2 is part of the stored asset name, so dropping it would look up a different
    /// or absent entry.
    /// </summary>
    public class SBAluneReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Alune_SB_2");
        }
    }
    /// <summary>
    /// DCJhinReplacement and CSJhinReplacement each map to their own asset, so editing one name
    /// leaves the other model untouched.
    /// </summary>
    public class DCJhinReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("DarkCosmic_Jhin");
        }
    }
    public class CSJhinReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("CosmicSurge_Jhin");
        }
    }
    public class YuumiReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Yuumi");
        }
    }
    /// <summary>
    /// The asset name contains a space, so it has to match the bundle entry exactly, space
    /// included, or LoadAsset returns null.
    /// </summary>
    public class CHZedReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Zed_smol bestone");
        }
    }
    /// <summary>
    /// Adding another model follows the same pattern: a new subclass whose override names an asset
    /// that is present in the same bundle.
    /// </summary>
    public class TeemoReplacement : ModelReplacement.BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return ModelReplacement.Assets.mainAssetBundle.LoadAsset<GameObject>("Teemo");
        }
    }
}
