/*
 * Loads the SceneDynamicAD table, which lists for each scene the nodes that show an advertisement
 * texture, and returns a scene's entries by scene name. The constructor registers ReadConfigTxt
 * with ConfigBase, and each call with non-empty text clears configs and rebuilds it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SingleAD {
    public string node;
    public string texture;
    public bool flag;       //是否需该修改透明度
}

public class SceneDynamicADData {
    public string name;
    public List<SingleAD> ADs = new List<SingleAD>();
}

// dynamic AD in scene
public class SceneDynamicADConfig : ConfigBase
{
    private string name = "SceneDynamicAD";
    private Dictionary<string, SceneDynamicADData> configs = new Dictionary<string, SceneDynamicADData>();

    public SceneDynamicADConfig() {
        this.RegisterFile(name, ReadConfigTxt);
    }

    private void ReadConfigTxt (string text) {
        // Null or empty text returns before Clear, so any previously loaded entries stay in place.
        if (string.IsNullOrEmpty(text)) {
            return;
        }
        configs.Clear();
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (tLines.Length <= 1) {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {

            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }

            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            SceneDynamicADData config = new SceneDynamicADData();
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                string title = tTitles[j];
                string value = tValues[j];
                uint tempInt = 0;
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }

                if (title == "sceneName") {
                    config.name = value;
                } else if (title == "adInfos") {
                    if (!string.IsNullOrEmpty(value)) {

                        // Entries are separated by pipes and written node:texture:flag, so
                        // "Board01:ad_tex:1" gives node Board01, texture ad_tex and flag true.
                        // Entries without exactly three parts are skipped, and a flag that is 0 or
                        // fails to parse gives false.
                        foreach (string node_info in value.Split('|')) {
                            string[] info = node_info.Split(':');
                            if (info.Length == 3) {
                                SingleAD ad = new SingleAD();
                                ad.node = info[0];
                                ad.texture = info[1];
                                uint.TryParse(info[2], out tempInt);
                                ad.flag = tempInt == 0 ? false : true;
                                config.ADs.Add(ad);
                            }
                        }
                    }
                }

            }

            if (isComment) {
                // Keyed by the sceneName cell. Add throws ArgumentException on a repeated scene,
                // and ArgumentNullException when the row has no sceneName cell and name stays
                // null.
                configs.Add(config.name, config);
            }

        }
    }

    /// <summary>
    /// Logs a warning and returns null when the scene has no row.
    /// </summary>
    public SceneDynamicADData GetSceneDynamicADDataByScene(string scene) {
        SceneDynamicADData result = null;
        if (!configs.TryGetValue(scene, out result)) {
            Debug.LogWarningFormat("no SceneDynamicADData at Scene {0} !!!", scene);
        }
        return result;
    }

}
