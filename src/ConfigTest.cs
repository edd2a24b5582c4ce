/*
 * Debug component that maps keys to config actions. P, C, H and M queue parsing of the Pre,
 * Common, Hall and Match groups, G clears the config cache and unloads unused assets, and O writes
 * the manager's memory report to a file.
 */
using System.IO;
using Loader;
using UnityEngine;

public class ConfigTest : MonoBehaviour
{
    private const float WIN_WIDTH = 200f;
    private const float WIN_HEIGHT = 100f;

    /// <summary>
    /// Polled every frame. GetKeyDown is true only in the frame the key goes down, so holding a key
    /// queues one parse.
    /// </summary>
    void Update()
    {
        //enter
        if (Input.GetKeyDown(KeyCode.P))
        {
            ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Pre);
        }
        if (Input.GetKeyDown(KeyCode.C))
        {
            ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Common);
        }
        if (Input.GetKeyDown(KeyCode.H))
        {
            ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Hall);
        }
        if (Input.GetKeyDown(KeyCode.M))
        {
            ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Match);
        }

        //gc
        if (Input.GetKeyDown(KeyCode.G))
        {
            // The cache is cleared before UnloadUnusedAssets, which frees only assets nothing
            // still references.
            Loader.Singleton<CLoaderHelper>.Instance.ClearConfigCache();
            Resources.UnloadUnusedAssets();
        }

        //print
        if (Input.GetKeyDown(KeyCode.O))
        {
            // The report goes to ConfigMemory.txt under Application.persistentDataPath.
            FileStream fs = new FileStream(Application.persistentDataPath + "/ConfigMemory.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            ConfigManager.Instance.PrintMemoryUsage(sw);
            // The writer is flushed before the stream so its buffered text reaches the file.
            // Closing the writer also closes fs.
            sw.Flush();
            fs.Flush();
            sw.Close();
        }
    }

    private void OnGUI1()
    {
        // Anchors the window to the top-right corner: on a 1920-pixel-wide screen x is 1720.
        float x = Screen.width - WIN_WIDTH;
        float y = 0;
        GUILayout.Window(0, new Rect(x, y, WIN_WIDTH, WIN_HEIGHT), id =>
        {
            if (GUILayout.Button("LoadAll"))
            {
            }

            if (GUILayout.Button("ParsePre"))
            {
                ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Pre);
            }

            if (GUILayout.Button("ParseCommon"))
            {
                ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Common);
            }

            if (GUILayout.Button("ParseHall"))
            {
                ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Hall);
            }

            if (GUILayout.Button("ParseMatch"))
            {
                ConfigManager.Instance.QueueParseGroupAsync(EnumConfigGroup.Match);
            }
        }, "TestScene");
    }
}
