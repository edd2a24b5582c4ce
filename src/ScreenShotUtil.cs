/*
 * Captures the UI camera into a PNG under Application.persistentDataPath/Picture and can empty
 * that folder. Screenshot(callBack) starts a coroutine that first removes any file with the chosen
 * name and waits for the end of the frame. It then renders the UI camera into a render texture
 * 1280 pixels wide, reads that into a Texture2D, encodes it as PNG and writes it under a
 * timestamped name. The coroutine polls for the file and passes its path, or null after about
 * eleven frames, to the callback. Textures are taken from RenderCache for each capture and handed
 * back to it afterwards.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// 存储位置：Application.persistentDataPath/Picture/
/// </summary>
public static class ScreenShotUtil
{
    /// <summary>
    /// 清空图片缓存目录
    /// </summary>
    public static void ClearPictureCachePath()
    {
        // Passing false returns null for a missing folder, so clearing never creates the folder
        // and does nothing when it is absent.
        string path = GetPictureCachePath(false);
        if (!string.IsNullOrEmpty(path))
        {
            DirectoryInfo direction = new DirectoryInfo(path);
            // GetFiles lists only top-level files, so subfolders and their contents are left in
            // place.
            FileInfo[] files = direction.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                File.Delete(files[i].FullName);
            }
        }
    }

    /// <summary>
    /// 获取存放图片缓存目录
    /// </summary>
    public static string GetPictureCachePath(bool create = true)
    {
        var path = string.Format("{0}/{1}", Application.persistentDataPath, "Picture");

        if (!Directory.Exists(path))
        {
            if (create)
            {
                Directory.CreateDirectory(path);
            }
            else
            {
                // Null means the folder is missing, so callers that pass false must check for it.
                path = null;
            }
        }

        return path;
    }

    /// <summary>
    /// 获取图片文件名
    /// </summary>
    public static string GetPictureName()
    {
        // Names resolve only to the second, so two captures in the same second get the same name
        // and the later write replaces the earlier file.
        return string.Format("{0}.png", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));
    }

    /// <summary>
    /// 获取图片文件全路径
    /// </summary>
    public static string GetPicturePath()
    {
        return string.Format("{0}/{1}", GetPictureCachePath(true), GetPictureName());
    }

    static IEnumerator CaptureScreenshot(string file, Action<string> callBack)
    {
        int time = 0;
        string path = string.Format("{0}/{1}", GetPictureCachePath(true), file);

        // A leftover file with the same name is removed first, so the existence poll below only
        // succeeds for the new capture.
        if (File.Exists(path))
        {
            Debug.LogFormat("CaptureScreenshot Delete : {0}", path);
            File.Delete(path);

            while (File.Exists(path))
            {
                Debug.LogFormat("Wait CaptureScreenshot Delete : {0} => {1}", path, time++);
                yield return null;
            }
        }

        // Pixels are read only after this frame's rendering has finished.
        yield return new WaitForEndOfFrame();

        // Scales to a fixed width of 1280 and keeps the aspect ratio: a 1920x1080 screen gives a
        // ratio of 0.667, a width of 1280 and a height of 720.
        float ratio = 1280.0f / Screen.width;
        var width = Screen.width * ratio;
        var height = Screen.height * ratio;

        path = ScreenshotAndSave(UIManager.Instance.m_uiCamera.GetComponent<Camera>(), 0, 0, width, height, (int)width, (int)height);

        time = 0;

        while (!File.Exists(path))
        {
            Debug.Log("Save File Wait : " + ++time);
            yield return null;
            // time is checked after the yield, so the loop gives up on the eleventh waited frame
            // and reports null, even if the file has just appeared.
            if(time > 10)
            {
                if (callBack != null)
                {
                    callBack(null);
                }
                Debug.Log(path + " Not Exists");
                yield break;
            }

        }

        if (File.Exists(path))
        {
            Debug.Log("File : " + path);
            if (callBack != null)
            {
                callBack(path);
            }
        }
        else
        {
            if (callBack != null)
            {
                callBack(null);
            }
            Debug.Log(path + " Not Exists");
        }
    }

    public static void Screenshot(Action<string> callBack)
    {
        // The callback receives the saved path, or null if the file is not found in time.
        GameSystem.Instance.mEngineFramework.StartCoroutine(CaptureScreenshot(GetPictureName(), callBack));
    }

    #region  屏幕截图

    /// <summary>
    /// 截图并保存
    /// </summary>
    public static string ScreenshotAndSave(Camera camera, float x, float y, float w, float h, int screenWidth, int screenHeight)
    {
        var texture = ScreenShotUtil.Screenshot(camera
            , x
            , y
            , w
            , h
            , screenWidth
            , screenHeight);

        var file = ScreenShotUtil.SaveTexture(texture);

        // The texture goes back to the cache once it is encoded; the returned path is unaffected.
        Singleton<RenderCache>.Instance.FreeTexture(texture);

        return file;
    }

    public static Texture2D Screenshot(Camera camera, float x, float y, float w, float h, int screenWidth = 1280, int screenHeight = 720)
    {
        return Screenshot(camera, new Rect(x, y, w, h), screenWidth, screenHeight);
    }

    public static Texture2D Screenshot(Camera camera, Rect rect, int screenWidth = 1280, int screenHeight = 720)
    {
        RenderTexture render = Singleton<RenderCache>.Instance.GetRenderTexture(screenWidth, screenHeight);

        // The camera renders into the render texture instead of the screen; targetTexture is reset
        // below so it draws to the screen again.
        camera.targetTexture = render;
        camera.Render();

        RenderTexture.active = render;

        Texture2D tex = Singleton<RenderCache>.Instance.GetTexture((int)rect.width, (int)rect.height);
        // ReadPixels copies from RenderTexture.active, so that must be set first; Apply uploads
        // the copied pixels.
        tex.ReadPixels(rect, 0, 0);
        tex.Apply();

        camera.targetTexture = null;
        RenderTexture.active = null;

        Singleton<RenderCache>.Instance.FreeRenderTexture(render);
        return tex;
    }
    public static Texture2D Screenshot(Camera camera)
    {
        float scale = 1280.0f / Screen.width;
        float width = Screen.width * scale;
        float height = Screen.height * scale;

        return Screenshot(camera, 0, 0, width, height, (int)width, (int)height);
    }

    public static string SaveTexture(Texture2D texture)
    {
        var path = GetPicturePath();

        byte[] bytes = texture.EncodeToPNG();

        // WriteAllBytes overwrites any existing file with the same name.
        File.WriteAllBytes(path, bytes);

        Debug.LogFormat("SaveTexture : {0}", path);

        return path;
    }
    #endregion


}
