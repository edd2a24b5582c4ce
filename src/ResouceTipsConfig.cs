/*
 * Loads the ResourceTips tab-separated table into a dictionary keyed by tip id and a list of ids
 * in row order, then serves lookups from them. The constructor registers ReadConfig_txt with
 * ConfigBase, which calls it with the file text, and both getters read the collections it fills.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;



public class ResouceTipsConfig : ConfigBase {

    ResourceTip tip;

    Dictionary<uint, ResourceTip> ResourceTipDic = new Dictionary<uint, ResourceTip>() ;
    List<uint> ResourceIdList = new List<uint>(); 
    private string name = "ResourceTips"; 

    public ResouceTipsConfig() {
        //规避loadtxt,方便以后放入ab包里
        this.RegisterFile(name, ReadConfig_txt);
    }


    private void ReadConfig_txt(string text) {
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (tLines.Length < 1) {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name);
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        // Cells pair with titles by position; cells past the header's titles are ignored.
        for (int i = 1, imax = tLines.Length; i < imax; i++) {
            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }
            ResourceTip tip = new ResourceTip();

            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            // Stays true for rows to keep; any cell that Utils.IsCommented flags drops the whole
            // row.
            bool isComment = true;
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                string value = tValues[j];
                string title = tTitles[j];
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "id") {
                    uint.TryParse(value,out tip.id);
                }else if (title == "icon") 
                {
                    tip.icon = value;
                }else if (title == "des") {
                    tip.des = value;
                }
            }

            if (isComment)
            {
                // A repeated id replaces the earlier tip in the dictionary, but the id is still
                // appended to ResourceIdList again, so the list can hold duplicates.
                if (ResourceTipDic.ContainsKey(tip.id))
                    ResourceTipDic[tip.id] = tip;
                else
                    ResourceTipDic.Add(tip.id, tip);

                ResourceIdList.Add(tip.id);
            }

        }
    }

    public ResourceTip GetResourceTipsConfigByID(uint id)
    {
       
        if (ResourceTipDic.ContainsKey(id)) {
            return ResourceTipDic[id];
        } else {
            return null;
        }

    }

    /// <summary>
    /// Returns the live list, so a caller that changes it changes what later callers see.
    /// </summary>
    public List<uint> GetResourceTipsId()
    {
        return ResourceIdList;
    }
}
