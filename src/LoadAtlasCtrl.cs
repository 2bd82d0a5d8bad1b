/*
 * Builds asset names for UI atlases, their textures and their materials, and passes each to
 * AssetLoadManager with both a local path and a download path. The download directories are read
 * from AssetUpdate.ConfigFileInfo when the class is initialized.
 */
using UnityEngine;

public class LoadAtlasCtrl
{
    static private string AltasLocDir = "Atlas/";
    static private string AltasDlDir = AssetUpdate.ConfigFileInfo.AtlasFileDir;
    private static string AtlasAbSuffix = "__pfb.assetbundle";


    static private string AltasTextureLocDir = "AtlasTexture/";
    
	static private string AltasTextureDlDir = AssetUpdate.ConfigFileInfo.TextureFileDir;
    private static string AtlasTextureAbSuffix = "__tex.assetbundle";


    static private string AltasMaterialLocDir = "AtlasMaterial/";
    static private string AltasMaterialDlDir = AssetUpdate.ConfigFileInfo.MaterialFileDir;
    private static string AtlasMaterialAbSuffix = "__mat.assetbundle";
    public static UIAtlas GetUiAtlas(int index)
    {
        // Atlas names pad the index to two digits: 3 gives RGBA16_03 and
        // RGBA16_03__pfb.assetbundle, while 12 gives RGBA16_12, and indexes of 100 or more simply
        // grow longer. The texture and material getters below use the same naming with their own
        // suffix and folders.
        string AltasName = "RGBA16_";
        if (index < 10)
        {
            AltasName += "0" + index.ToString();
        }
        else
        {
            AltasName += index.ToString();
        }

        string abName = AltasName + AtlasAbSuffix;
        return AssetLoadManager.GetUiAtlas(AltasName, AltasLocDir + AltasName, AltasDlDir + abName, abName);
    }

    public static Texture2D GetUiAtlasTexture(int index)
    {
        string AltasName = "RGBA16_";
        if (index < 10)
        {
            AltasName += "0" + index.ToString();
        }
        else
        {
            AltasName += index.ToString();
        }

        string abName = AltasName + AtlasTextureAbSuffix;
        return AssetLoadManager.GetTexture(AltasName, AltasTextureLocDir + AltasName, AltasTextureDlDir + abName, abName);
    }


    public static Material GetUiMaterial(int index)
    {
        string AltasName = "RGBA16_";
        if (index < 10)
        {
            AltasName += "0" + index.ToString();
        }
        else
        {
            AltasName += index.ToString();
        }

        string abName = AltasName + AtlasMaterialAbSuffix;
        return AssetLoadManager.GetMaterial(AltasName, AltasMaterialLocDir + AltasName, AltasMaterialDlDir + abName, abName);
    }

    public static Texture2D GetOtherTexture(string TextureName)
    {
        // Uses the same folders and suffix as the atlas textures, but takes the caller's name as
        // given.
        string abName = TextureName + AtlasTextureAbSuffix;
        return AssetLoadManager.GetTexture(TextureName, AltasTextureLocDir + TextureName, AltasTextureDlDir + abName, abName);
    }

    public static GameObject GetLimitedParticle(string ParticleName)
    {
        string assetName = ParticleName + AtlasTextureAbSuffix;
        return AssetLoadManager.GetLocalAssetGameObject(assetName);
    }


}
