/*
 * Keeps every config table by type, in the load group it was registered under. Init hands in the
 * customizer, which registers the tables, runs coroutines and hears when loading is done, and the
 * loader the tables read their files through. A group is parsed at once (ParseGroupSync) or queued
 * (QueueParseGroupAsync) for a coroutine that parses FILES_PER_FRAME files a frame;
 * pendingFileCount tells a loading screen how many queued files are left. When a sync parse ends,
 * or the queue runs dry, the customizer's OnComplete runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Loader;

public class ConfigManager : Singleton<ConfigManager>
{
    public interface ICustomizer
    {
        void RegisterConfigs(ConfigManager mgr);
        void StartCoroutine(IEnumerator routine);
        void OnComplete();
    }

    public const int FILES_PER_FRAME = 8;

    private ICustomizer mCustomizer;
    private ConfigBase.IConfigLoader mLoader;
    private readonly Dictionary<Type, ConfigBase> mConfigs = new Dictionary<Type, ConfigBase>();
    private readonly Dictionary<EnumConfigGroup, List<ConfigBase>> mGroups = new Dictionary<EnumConfigGroup, List<ConfigBase>>();
    private readonly List<ConfigBase> mQueue = new List<ConfigBase>();
    private bool mParsing;

    public void Init(ICustomizer customizer, ConfigBase.IConfigLoader loader)
    {
        mCustomizer = customizer;
        mLoader = loader;
        mConfigs.Clear();
        mGroups.Clear();
        mQueue.Clear();
        mParsing = false;
        mCustomizer.RegisterConfigs(this);
    }

    public void RegisterConfig<T>(EnumConfigGroup group) where T : ConfigBase, new()
    {
        T config = new T();
        config.Loader = mLoader;
        mConfigs[typeof(T)] = config;
        List<ConfigBase> list;
        if (!mGroups.TryGetValue(group, out list))
            mGroups[group] = list = new List<ConfigBase>();
        list.Add(config);
    }

    public T GetConfig<T>() where T : ConfigBase
    {
        return GetConfigByType(typeof(T)) as T;
    }

    public bool TryGetConfig<T>(out T config) where T : ConfigBase
    {
        config = GetConfig<T>();
        return config != null;
    }

    public ConfigBase GetConfigByType(Type type)
    {
        ConfigBase config;
        mConfigs.TryGetValue(type, out config);
        return config;
    }

    /// <summary>The files of queued groups that are not parsed yet.</summary>
    public int pendingFileCount
    {
        get
        {
            int count = 0;
            foreach (ConfigBase config in mQueue) count += config.UnparsedFileCount;
            return count;
        }
    }

    private List<ConfigBase> Group(EnumConfigGroup group)
    {
        List<ConfigBase> list;
        return mGroups.TryGetValue(group, out list) ? list : new List<ConfigBase>();
    }

    /// <summary>Drops the group's loaded state, so that its files are read again.</summary>
    public void ResetState(EnumConfigGroup group)
    {
        foreach (ConfigBase config in Group(group)) config.ResetState();
    }

    /// <summary>Reads the texts of the group's files, then lets the loader free its cache.</summary>
    public void LoadGroup(EnumConfigGroup group)
    {
        foreach (ConfigBase config in Group(group)) config.Load();
        mLoader.Clear();
    }

    public void ParseGroupSync(EnumConfigGroup group)
    {
        foreach (ConfigBase config in Group(group))
            while (config.ParseNext())
            {
            }
        mLoader.Clear();
        mCustomizer.OnComplete();
    }

    public void QueueParseGroupAsync(EnumConfigGroup group)
    {
        foreach (ConfigBase config in Group(group))
            if (!mQueue.Contains(config)) mQueue.Add(config);
        if (!mParsing)
        {
            mParsing = true;
            mCustomizer.StartCoroutine(ParseQueue());
        }
    }

    private IEnumerator ParseQueue()
    {
        while (mQueue.Count > 0)
        {
            for (int parsed = 0; parsed < FILES_PER_FRAME && mQueue.Count > 0;)
            {
                if (mQueue[0].ParseNext()) parsed++;
                else mQueue.RemoveAt(0);
            }
            yield return null;
        }
        mParsing = false;
        mLoader.Clear();
        mCustomizer.OnComplete();
    }

    /// <summary>Writes each config file's size and state, then the total.</summary>
    public void PrintMemoryUsage(StreamWriter writer)
    {
        int total = 0;
        foreach (ConfigBase config in mConfigs.Values) total += config.PrintMemoryUsage(writer);
        writer.WriteLine("total\t{0}", total);
    }
}
