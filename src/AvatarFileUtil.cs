/*
 * Stores avatar images as PNG files under the app's persistent data folder, one file per fbId, and
 * reads them back through FileUtil's WWW reader. Saving keeps the folder near max_save_avatar_num
 * files by deleting one file first once the cap is reached. Loading checks AvatarMgr's in-memory
 * texture table before the disk, and a file missing from both is reported through the callback
 * with errorOccurred set.
 */
using UnityEngine;
using System.IO;
using AssetUpdate.Util;

public class AvatarFileUtil
{
    public static int max_save_avatar_num = 100;

    public static void SaveLocalAvatar(string fbId, byte[] bytes)
    {
        if (!Directory.Exists(AvatarDirPath))
        {
            try
            {
                Directory.CreateDirectory(AvatarDirPath);
            }
            catch (System.Exception e)
            {
                Debug.LogError("Create " + AvatarDirPath + " fail " + e.Message);
                return;
            }
        }

        string[] fileList = Directory.GetFiles(AvatarDirPath, "*.*", SearchOption.AllDirectories);
        // Only the first path GetFiles returns is deleted, and that order is not guaranteed; a
        // failed delete is logged and the save goes on.
        if (fileList.Length >= max_save_avatar_num)
        {
            try
            {
                File.Delete(fileList[0]);
            }
            catch (System.Exception e)
            {
                Debug.LogError("Del " + fileList[0] + " errr = " + e.Message);
            }
        }

        string filePath = GetFilePath(fbId);
        FileUtil.WriteLocalFile(bytes, filePath);
    }

    public static void LoadLocalAvatar(string fbId, FileUtil.WWWReadFileCallback callBack)
    {
        string path = GetFilePath(fbId);
        //内存缓存，存在直接返回，不存在才读取再保存
        if (AvatarMgr.persistFbTex.ContainsKey(fbId))
        {
            FileUtil.WWWFileInfo fileInfo = new FileUtil.WWWFileInfo(path, fbId, true, callBack);
            fileInfo.errorOccurred = false;
            fileInfo.tex2D = AvatarMgr.persistFbTex[fbId];
            if (callBack != null) callBack(fileInfo);
        }
        else
        {
            if (FileUtil.IsFileExist(path))
            {
                path = "file:///" + path;
                FileUtil.WWWFileInfo fileInfo = new FileUtil.WWWFileInfo(path, fbId, true, callBack);
                FileUtil.WWWReadFile(fileInfo);
                //系统缓存，需要在网络下载后保存下来，否则就从cache中读取了
            }
            else
            {
                // A missing file calls back at once, with no read attempted.
                FileUtil.WWWFileInfo fileInfo = new FileUtil.WWWFileInfo(path, fbId, true, callBack);
                fileInfo.errorOccurred = true;
                if (callBack != null) callBack(fileInfo);
            }
        }
    }

    public static string GetFilePath(string fbId)
    {
        // fbId is appended unchanged, so it must form a valid file name.
        return AvatarDirPath + fbId + ".png";
    }

    public static string AvatarDirPath
    {
        get
        {
            return Application.persistentDataPath + "/Avatar/";
        }
    }
}
