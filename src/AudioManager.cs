using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Singleton class to manage everything about audios
/// </summary>
public class AudioManager : Singleton<AudioManager>
{
    private const float VOLUME_FADE_TIME = 3.0f;

    /// <summary>
    /// 音频管理器多久检查一次
    /// </summary>
    private const float m_cleanTime = 3f;

    /// <summary>
    /// 音频管理器资源加载路径
    /// </summary>
    private const string m_strAudioPath = "Audio/";

    /// <summary>
    /// 是否已经静音处理
    /// </summary>
    private bool _mute = false;

    private float _currentVolume = 1.0f;

    /// <summary>
    /// 是否正在改变音量
    /// </summary>
    private bool _volumeFading = false;

    private float _volumeTarget = 1.0f;

    private float _volumeSpeed = 0;

    private bool _getvolumeFadeTimeConfig = false;

    private float _volumeFadeTime = VOLUME_FADE_TIME;

    /// <summary>
    /// 所有音乐播放通道
    /// 0 - 背景音乐
    /// 1 - 角色技能音效、真气暴走音效
    /// 2 - UI音效
    /// 3 - 比赛音效
    /// 4 - 旁白声音
    /// 5 - 状态音效
    /// </summary>
    private readonly Dictionary<uint, AudioChannel> m_sources = new Dictionary<uint, AudioChannel>();

    public BGMPlayer m_bgmPlayer;

    private AudioListener m_Listener;

    private float m_time = 0;

    private GameObject m_goAudioAndListener = null;

    /// <summary>
    /// Whether mute
    /// </summary>
    public bool mute
    {
        get
        {
            return _mute;
        }
        set
        {
            _mute = value;

            foreach(var channel in m_sources)
            {
                channel.Value.mute = value;
            }
        }
    }

    /// <summary>
    /// The volume of the game audio
    /// Range from 0.0f to 1.0f
    /// </summary>
    public float volume
    {
        get
        {
            return _currentVolume;
        }
        set
        {
            if (Mathf.Abs(_volumeTarget - value) < 0.01)
            {
                _volumeTarget = value;
                if (!_volumeFading)
                {
                    _currentVolume = value;
                }
                return;
            }
            _volumeTarget = value;
            if (Mathf.Abs(_volumeTarget - _currentVolume) < 0.01)
            {
                _currentVolume = _volumeTarget;
                AudioListener.volume = _currentVolume;
                return;
            }

            CommonConfig config;
            if (!_getvolumeFadeTimeConfig && Singleton<ConfigManager>.Instance.TryGetConfig<CommonConfig>(out config))
            {
                if (config.GetFloat("AudioVolumeFadeTime", out _volumeFadeTime))
                {
                    _getvolumeFadeTimeConfig = true;
                }
                else
                {
                    _volumeFadeTime = VOLUME_FADE_TIME;
                }
            }

            _volumeFading = true;
            float time = _volumeFadeTime * Mathf.Abs(_volumeTarget - _currentVolume);
            _volumeSpeed = (_volumeTarget - _currentVolume) / time;
        }
    }

    public string AudioPath
    {
        get
        {
            return m_strAudioPath;
        }
    }

    public AudioChannel m_BgmChannel { get { AudioChannel channel = null; m_sources.TryGetValue((uint)AudioChannelIndex.Bgm, out channel); return channel; } set { } }
    public AudioChannel m_matchEffectChannel { get { AudioChannel channel = null; m_sources.TryGetValue((uint)AudioChannelIndex.MatchEffect, out channel); return channel; } set { } }
    public AudioChannel m_narratorChannel { get { AudioChannel channel = null; m_sources.TryGetValue((uint)AudioChannelIndex.Narrator, out channel); return channel; } set { } }
    public AudioChannel m_outRoleSoundChannel { get { AudioChannel channel = null; m_sources.TryGetValue((uint)AudioChannelIndex.OutRoleSound, out channel); return channel; } set { } }
    public AudioChannel m_UIChannel { get { AudioChannel channel = null; m_sources.TryGetValue((uint)AudioChannelIndex.UI, out channel); return channel; } set { } }



    public bool m_bInited { get; private set; }

    public AudioManager()
    {
        m_bInited = false;
    }

    private AudioSource _GetSource(uint uChannel)
    {
        AudioSource src = null;
        if (!m_sources.ContainsKey(uChannel))
        {
            src = m_goAudioAndListener.AddComponent<AudioSource>();
            AudioChannel channel = new AudioChannel(this);
            channel.sources.Add(src);
            m_sources.Add(uChannel, channel);
        }
        else
        {
            var audioChannel = m_sources[uChannel];
            var audioSrcs = audioChannel.sources;
            for (int i = 0; i < audioSrcs.Count; i++)
            {
                AudioSource subSrc = audioSrcs[i];
                if (!subSrc.isPlaying)
                {
                    src = subSrc;
                    break;
                }
            }
            if (src == null)
            {
                src = m_goAudioAndListener.AddComponent<AudioSource>();
                m_sources[uChannel].sources.Add(src);
            }
        }
        src.mute = m_sources[uChannel].mute;
        return src;
    }

    public AudioClip GetClip(string path)
    {
        return GetClip(path, ResourceTag.MatchResources);
    }

    public AudioClip GetClip(string path, ResourceTag tag)
    {
        AudioClip clip = null;

        try
        {
            path = m_strAudioPath + path;
            clip = Loader.Singleton<Loader.CLoaderHelper>.Instance.LoadAsset<AudioClip>(path, tag);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

        return clip;
    }

    public void PlaySound(AudioClip clip, uint uChannel = 1, bool overlap = false, float volume = 1.0f, float pitch = 1.0f, bool loop = false)
    {
        if(m_goAudioAndListener == null)
        {
            return;
        }
        
        if (MonoSingleton<SceneManager>.Instance.CurrentSceneState == LoadSceneState.Loading)
        {
            return;
        }
#if !UNITY_WEBGL //WebGL构建时卡死
        if (clip != null)
        {
            AudioSource src = _GetSource(uChannel);
            if (overlap){
                StopSound(uChannel);
            }
            src.pitch = pitch;
            src.loop = loop;
            src.clip = clip;
            src.volume = m_sources[uChannel].volume * volume;
            src.Play();
        }
#endif
    }

    public void StopSound(uint uChannel)
    {
        if(!m_sources.ContainsKey(uChannel))
        {
            return;
        }

        AudioChannel channel = m_sources[uChannel];
        for (int i = 0; i < channel.sources.Count; i++)
        {
            AudioSource src = channel.sources[i];
            src.Stop();
        }
    }

    public void Update()
    {
        m_time += Time.unscaledDeltaTime;

        if (MonoSingleton<SceneManager>.Instance.CurrentSceneState == LoadSceneState.Loading)
        {
            return;
        }

        if (m_time > m_cleanTime)
        {
            m_time = 0;
            var sourceEnu = m_sources.GetEnumerator();
            while (sourceEnu.MoveNext())
            {
                var channelPair = sourceEnu.Current;
                if (channelPair.Key == (uint)AudioChannelIndex.UI)
                {
                    continue;
                }
                channelPair.Value.CleanUnusedAudioSrc();
            }
            sourceEnu.Dispose();
        }

        //背景音乐
        if (m_bgmPlayer != null)
        {
            m_bgmPlayer.Update();
        }

        //动态更改音量大小
        if (_volumeFading)
        {
            _currentVolume += _volumeSpeed * Time.unscaledDeltaTime;
            if (_volumeSpeed > 0 && _currentVolume > _volumeTarget ||
                _volumeSpeed < 0 && _currentVolume < _volumeTarget)
            {
                _currentVolume = _volumeTarget;
                _volumeFading = false;
            }
            AudioListener.volume = _currentVolume;
        }
    }

    public void Init()
    {
        if (m_goAudioAndListener == null)
        {
            m_goAudioAndListener = new GameObject("AudioManager");
            GameObject.DontDestroyOnLoad(m_goAudioAndListener);

            m_Listener = m_goAudioAndListener.AddComponent<AudioListener>();
            const uint kAudioChannelNum = (uint)AudioChannelIndex.MaxNum;
            for (uint id = 0; id != kAudioChannelNum; ++id)
            {
                AudioChannel channel = new AudioChannel(this);
                m_sources.Add(id, channel);
            }

            AudioSource src;
            // 音效0预先建置1个AudioSource
            src = m_goAudioAndListener.AddComponent<AudioSource>();
            m_sources[(uint)AudioChannelIndex.Bgm].sources.Add(src);

            src = m_goAudioAndListener.AddComponent<AudioSource>();
            m_sources[(uint)AudioChannelIndex.MatchEffect].sources.Add(src);

            src = m_goAudioAndListener.AddComponent<AudioSource>();
            m_sources[(uint)AudioChannelIndex.Narrator].sources.Add(src);

            src = m_goAudioAndListener.AddComponent<AudioSource>();
            m_sources[(uint)AudioChannelIndex.OutRoleSound].sources.Add(src);

            src = m_goAudioAndListener.AddComponent<AudioSource>();
            m_sources[(uint)AudioChannelIndex.UI].sources.Add(src);
        }

        if (LuaScriptMgr.Instance != null)
        {
            UpdateByAudioSettings();
        }

        m_bInited = true;
    }

    public override void Destroy()
    {
        base.Destroy();

        m_sources.Clear();

        if (m_goAudioAndListener != null)
        {
            GameObject.Destroy(m_goAudioAndListener);
        }
    }

    // when lua m_AudioSettings changed this function should be called
    public void UpdateByAudioSettings()
    {
        LuaInterface.LuaTable audioSettings = LuaScriptMgr.Instance.GetLuaTable("AudioSettings");
        bool bMusicMute = (bool)audioSettings["musicMute"];
        bool bSoundMute = (bool)audioSettings["soundMute"];

        m_sources[(uint)AudioChannelIndex.Bgm].mute = bMusicMute;
        // 其他所有以外的声音
        foreach (var channelPair in m_sources)
        {
            // background no need to set
            if (channelPair.Key == (uint)AudioChannelIndex.Bgm)
            {
                continue;
            }
            channelPair.Value.mute = bSoundMute;
        }
        // 更新机甲显示音效开关
        ModelShowItem.Mute = bSoundMute;
    }

    public void StoppAllSound()
    {
        var enu = m_sources.GetEnumerator();
        while (enu.MoveNext())
        {
            StopSound(enu.Current.Key);
        }
        enu.Dispose();
    }

    public void PlayerOverTimeBGM()
    {
        m_bgmPlayer = new BGMPlayer(BGMPlayer.PlaySequence.eNormal);
        BGMPlayer.Track track = new BGMPlayer.Track();
        track.name = "UIBgm/BgmOverTime";
        track.interval = 1f;
        m_bgmPlayer.m_tracks.Add(track);
        m_bgmPlayer.Play(BGMPlayer.PlaySequence.eNormal);
    }

    public MatchCustomMsg GetMatchMsg(uint msgId, uint id, Player player)
    {
        RoleBaseData cfg = GameSystem.Instance.RoleBaseConfigData2.GetConfigData(id);
        if (cfg == null)
        {
            return null;
        }

        LuaInterface.LuaTable audioMsgList = LuaScriptMgr.Instance.GetLuaTable("CustomAudioData");
        if (audioMsgList != null)
        {
            List<MatchCustomMsg> matchMsgs = GameSystem.Instance.matchCustomMsgConfig.matchMsgs;

            RoleAudioMsg audioMsg = null;
            if (player.m_roleInfo != null)
            {
                for (int i = 0; i < player.m_roleInfo.fashion_slot_info.Count; ++i)  //限定时装只能出现一次,否则需要判断时装和玩家的关联性  
                {
                    FashionExclusive fashionExclusive = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(player.m_roleInfo.fashion_slot_info[i].goods_id);
                    if (fashionExclusive != null)
                    {
                        for (int j = 0; j < fashionExclusive.match_msg_ids.Count; ++j)
                        {
                            uint matchId = fashionExclusive.match_msg_ids[j];
                            List<RoleAudioMsg> roleAudioMsgList = GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(matchId);
                            if (roleAudioMsgList != null)
                            {
                                for (int k = 0; k < roleAudioMsgList.Count; ++k)
                                {
                                    RoleAudioMsg roleAudioMsgConfig = roleAudioMsgList[k];
                                    if (roleAudioMsgConfig.matchMsgId == msgId)
                                    {
                                        audioMsg = roleAudioMsgConfig;
                                        break;
                                    }
                                }
                                if (audioMsg != null)
                                {
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            if (audioMsg == null)
            {
                for (int i = 0; i < cfg.match_msg_ids.Count; ++i)
                {
                    uint matchId = cfg.match_msg_ids[i];
                    List<RoleAudioMsg> roleAudioMsgList = GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(matchId); //通过数据找到对应的配置
                    if (roleAudioMsgList != null)
                    {
                        for (int j = 0; j < roleAudioMsgList.Count; ++j)
                        {
                            RoleAudioMsg roleAudioMsgConfig = roleAudioMsgList[j];
                            if (roleAudioMsgConfig.matchMsgId == msgId)
                            {
                                audioMsg = roleAudioMsgConfig;
                                break;
                            }
                        }
                        if (audioMsg != null)
                        {
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < matchMsgs.Count; ++i)
            {
                MatchCustomMsg msg = matchMsgs[i];
                if (msg.id == msgId)
                {
                    MatchCustomMsg matchCustomMsg = new MatchCustomMsg

                    {
                        action_type = msg.action_type,
                        alternative = msg.alternative,
                        alternativeType = msg.alternativeType,
                        cd = msg.cd,
                        conds = msg.conds,
                        desc = msg.desc,
                        id = msg.id,
                        menu_type = msg.menu_type,
                        playerId = msg.playerId,
                        pop_text = msg.pop_text,
                        recvType = msg.recvType,
                        audio_src = msg.audio_src
                    };

                    //优先替换收到的消息资源
                    if (audioMsg != null && !audioMsg.audio_src.Equals(string.Empty))
                    {
                        matchCustomMsg.audio_src = audioMsg.audio_src;
                    }
                    return matchCustomMsg;
                }
            }
        }
        return null;
    }

    public MatchCustomMsg GetMatchMsgBySkillType(uint skillactionType, RoleBaseData rd, Player player)
    {
        LuaInterface.LuaTable audioMsgList = LuaScriptMgr.Instance.GetLuaTable("CustomAudioData");
        if (audioMsgList != null)
        {
            List<MatchCustomMsg> matchMsgs = GameSystem.Instance.matchCustomMsgConfig.matchMsgs;
            List<RoleAudioMsg> roleAudioMsg = new List<RoleAudioMsg>();
            if (player.m_roleInfo != null)
            {
                for (int i = 0; i < player.m_roleInfo.fashion_slot_info.Count; ++i)  //限定时装只能出现一次,否则需要判断时装和玩家的关联性  
                {
                    FashionExclusive fashionExclusive = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(player.m_roleInfo.fashion_slot_info[i].goods_id);
                    if (fashionExclusive != null)
                    {
                        for (int j = 0; j < fashionExclusive.match_msg_ids.Count; ++j)
                        {
                            uint matchId = fashionExclusive.match_msg_ids[j];
                            List<RoleAudioMsg> roleAudioMsgList = GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(matchId);
                            if (roleAudioMsgList != null)
                            {
                                for (int k = 0; k < roleAudioMsgList.Count; ++k)
                                {
                                    RoleAudioMsg roleAudioMsgConfig = roleAudioMsgList[k];
                                    roleAudioMsg.Add(roleAudioMsgConfig);
                                }
                            }
                        }
                        break;
                    }
                }
            }
            if (roleAudioMsg.Count == 0)
            {
                for (int i = 0; i < rd.match_msg_ids.Count; ++i)
                {
                    uint matchId = rd.match_msg_ids[i];
                    List<RoleAudioMsg> roleAudioMsgList = GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(matchId);//通过数据找到对应的配置
                    if (roleAudioMsgList != null)
                    {
                        for (int j = 0; j < roleAudioMsgList.Count; ++j)
                        {
                            RoleAudioMsg roleAudioMsgConfig = roleAudioMsgList[j];
                            roleAudioMsg.Add(roleAudioMsgConfig);
                        }
                    }
                }
            }

            for (int i = 0; i < matchMsgs.Count; ++i)
            {
                MatchCustomMsg msg = matchMsgs[i];
                for (int j = 0; j < roleAudioMsg.Count; ++j)
                {
                    RoleAudioMsg roleAudioMsgMatchId = roleAudioMsg[j];

                    if (msg.id == roleAudioMsgMatchId.matchMsgId)
                    {
                        if (msg.action_type != skillactionType)
                            break;
                        MatchCustomMsg matchCustomMsg = new MatchCustomMsg
                        {
                            action_type = msg.action_type,
                            alternative = msg.alternative,
                            alternativeType = msg.alternativeType,
                            cd = msg.cd,
                            conds = msg.conds,
                            desc = msg.desc,
                            id = msg.id,
                            menu_type = msg.menu_type,
                            playerId = msg.playerId,
                            pop_text = msg.pop_text,
                            recvType = msg.recvType,
                            audio_src = msg.audio_src
                        };

                        //优先替换收到的消息资源
                        if (roleAudioMsgMatchId != null && !roleAudioMsgMatchId.audio_src.Equals(string.Empty))
                        {
                            matchCustomMsg.audio_src = roleAudioMsgMatchId.audio_src;
                        }
                        else
                        {
                            matchCustomMsg.audio_src = msg.audio_src;
                        }
                        return matchCustomMsg;
                    }
                }
            }
        }
        return null;
    }

    public List<MatchCustomMsg> GetMatchMsgs()
    {
        LuaInterface.LuaTable audioMsgList = LuaScriptMgr.Instance.GetLuaTable("CustomAudioData");

        if (audioMsgList != null)
        {
            LuaInterface.LuaTable msgList = (LuaInterface.LuaTable)audioMsgList["curList"];

            List<MatchCustomMsg> matchMsgs = new List<MatchCustomMsg>();
            var enumer = msgList.GetEnumerator();
            while(enumer.MoveNext())
            {
                if(enumer.Value.ToString().Equals("-1"))
                {
                    continue;
                }
                MatchCustomMsg msg = (MatchCustomMsg)enumer.Value;
                matchMsgs.Add(msg);
            }
            return matchMsgs;
        }
        return null;
    }

    public List<MatchCustomMsg> GetTotalMatchMsgs()
    {
        LuaInterface.LuaTable audioMsgList = LuaScriptMgr.Instance.GetLuaTable("CustomAudioData");

        if (audioMsgList != null)
        {
            LuaInterface.LuaTable msgList = (LuaInterface.LuaTable)audioMsgList["btnList"];

            List<MatchCustomMsg> matchMsgs = new List<MatchCustomMsg>();
            var enumer = msgList.GetEnumerator();
            while (enumer.MoveNext())
            {
                if (enumer.Value.ToString().Equals("-1"))
                {
                    continue;
                }
                MatchCustomMsg msg = (MatchCustomMsg)enumer.Value;
                matchMsgs.Add(msg);
            }
            return matchMsgs;
        }
        return null;
    }
}
