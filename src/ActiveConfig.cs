/*
 * Holds operating-activity configs and their script configs, both keyed by uint, once callers push
 * protocol lists in through InitActivesConfig and InitActivesScriptConfig. Nothing is read from a
 * file here. Lookups return the stored objects, or null when an ID is missing. While script
 * entries are copied in, every info condition and main image containing "http" is handed to the
 * CDNActiveFileManager singleton for download, so the init methods must run before any UI needs
 * those images.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;

/// <summary>
/// 运营活动表
/// </summary>
public class ActiveConfig
{
    private uint count;
    private string name = "OperatingActivity";
    private string name_script = "OperatingActivityScript";
    private Dictionary<uint, OperatingActivityConfig> configs = new Dictionary<uint, OperatingActivityConfig>();
    private Dictionary<uint, OperatingActivityScriptConfig> configssub = new Dictionary<uint, OperatingActivityScriptConfig>();

    public Dictionary<uint, OperatingActivityConfig> GetConfig()
    {
        return configs;
    }
    //根据ID获取配置
    public OperatingActivityConfig GetInfoById(uint id)
    {
        if(configs.ContainsKey(id))
        {
            return configs[id];
        }
        Debug.LogFormat("{0}.xml 没有找到 ID={1}", name, id);
        return null;
    }

    /// <summary>
    /// Returns the value list of the privilege_value entry at position index for activity id. If
    /// the id is absent, it logs and returns null. The index is used exactly as given.
    /// </summary>
    public List<uint> GetOperatingActivityValue(uint id, int index)
    {
        if (configs.ContainsKey(id))
        {
            var val = configs[id];
            return val.privilege_value[index].value;
        }
        Debug.LogFormat("{0}.xml 没有找到 ID={1}", name, id);
        return null;
    }

    public Dictionary<uint, OperatingActivityScriptConfig> GetConfigSub()
    {
        return configssub;
    }

    public OperatingActivityScriptConfig GetConfigById(uint script_id)
    {
        if (configssub.ContainsKey(script_id))
        {
            return configssub[script_id];
        }
        return null;
    }
    public void InitActivesConfig(List<OperatingActivityConfig> actives)
    {
        for (int i = 0; i < actives.Count; ++i)
        {
            var value = actives[i];
            // The first entry for an ID wins; later duplicates in the same list, or in a later
            // call, are ignored.
            if (!configs.ContainsKey(value.id))
                configs.Add(value.id, value);
        }
    }

    public void InitActivesScriptConfig(List<OperatingActivityScriptConfig> scripts)
    {
        for (int i = 0; i < scripts.Count; ++i)
        {
            var widgets = new OperatingActivityScriptConfig();
            var value = scripts[i];
            widgets.script = value.script;
            widgets.instruction = value.instruction;
            widgets.image = value.image;
            widgets.out_link = value.out_link;
            for (int j = 0; j < value.info.Count; j++)
            {
                var info = value.info[j];
                widgets.info.Add(info);
                // Downloads start before the duplicate-script check below, so a script whose ID is
                // already stored still triggers downloads for its http links.
                if(!string.IsNullOrEmpty(info.condition_need) && info.condition_need.Contains("http"))
                {
                    DownLoadFile(info.condition_need);
                }
            }
            // The first script ID wins, as with activities; a later duplicate is dropped.
            if (!configssub.ContainsKey(widgets.script))
                configssub.Add(widgets.script, widgets);

            //主界面图片加载
            if (!string.IsNullOrEmpty(widgets.image) && widgets.image.Contains("http"))
            {
                DownLoadFile(widgets.image);
            }
        }
    }

    private void DownLoadFile(string path)
    {
        Singleton<CDNActiveFileManager>.Instance.DownLoadFile(path);
    }
}
