/*
 * Fills one player's card on the pre-match loading screen. Awake caches the child widgets by fixed
 * paths, so the setters only work after it has run. The caller then pushes the portrait and outfit
 * through RoleInfo, plus the rank frame, name, VIP level, speaker, background side and rank badge.
 * Progress feeds a TweenNumber label, and when its tween finishes, onProgressOver receives this
 * card's index. With fake set, the shown progress is jittered and the tween speed is randomized.
 */
using telnorix.proto.config;
using telnorix.proto.config.core;
using telnorix.proto.msg;
using UnityEngine;

public class ChallengeLoadingItem : MonoBehaviour
{
    private UnityEngine.GameObject fashionQuality;
    /// <summary>
    /// When fake is set, the displayed percentage jitters around the real value instead of
    /// following it exactly.
    /// </summary>
    public bool fake;
    private float _progress;
    private uint _vip;
    /// <summary>
    /// index is passed back through onProgressOver, so a single handler can tell the cards apart.
    /// </summary>
    public int index;

    public System.Action<int> onProgressOver;


    private EventDelegate eventDelegate;

    private TweenNumber labelProgress;
    private UILabel labelName;
    private UISprite spritePosition;
    private UISprite spritePosFrame;
    private UISprite roleIcon;

    private GameObject vipNode;
    private UILabel labelVip;

    private UISprite uiDanName;
    private Transform danEffect;

    private UISprite fashionGrade;
    private UILabel fashionName;
    private UILabel roleName;
    private UISprite background;
    private UISprite speaker;


    public telnorix.proto.msg.core.RoleInfoCore RoleInfo
    {
        set
        {
            // Player base data is looked up by id first. Ids missing there are treated as NPCs,
            // and the NPC's shape id then supplies the base data used for the portrait.
            RoleBaseData roleData = Singleton<ConfigManager>.Instance.GetConfig<BaseDataConfig>().GetConfigData(value.id);
            if (roleData != null)
            {
                // The position sprite is "Skilled_" followed by the PositionType name with its
                // first three characters removed.
                spritePosition.spriteName = "Skilled_" + ((PositionType)roleData.position).ToString().Substring(3);
            }
            else
            {
                telnorix.proto.config.core.NPCConfig npcData = Singleton<ConfigManager>.Instance.GetConfig<NPCDataConfig>().GetConfigData(value.id);
                spritePosition.spriteName = "Skilled_" + ((PositionType)npcData.position).ToString().Substring(3);

                roleData = Singleton<ConfigManager>.Instance.GetConfig<BaseDataConfig>().GetConfigData(npcData.shape);
            }
            Vector3 vec = spritePosition.transform.localPosition;
            string bust = roleData.icon_bust;
            /*** 默认球员头像 ***/
            string name = "z_l" + bust;
            // Resets the outfit widgets, so a card set again without an outfit shows the plain
            // portrait and keeps the position icon at x 0.
            fashionGrade.gameObject.SetActive(false);
            fashionName.text = string.Empty;
            roleName.text = string.Empty;
            vec.x = 0;
            if (value.is_show_fashion == 1)
            { //遍历球员皮肤
                // Only the first slot whose goods id has an exclusive outfit config is used. The
                // loop breaks after that slot even when no goods attribute config is found for it.
                for (int i = 0; i < value.fashion_slot_info.Count; i++)
                {
                    //查找这个皮肤的贴图名
                    FashionExclusive exclusive = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(value.fashion_slot_info[i].goods_id);
                    if (exclusive != null)
                    { //皮肤配置
                        name = "z_l" + bust + "_" + exclusive.index;
                        telnorix.proto.config.GoodsAttrConfig gac = GameSystem.Instance.GoodsConfigData.GetgoodsAttrConfig(exclusive.fashionId); //服装配置
                        if (gac != null)
                        {
                            fashionGrade.gameObject.SetActive(true);
                            fashionGrade.spriteName = "store_" + exclusive.plate_quality;
                            fashionGrade.MakePixelPerfect();
                            fashionName.text = gac.name;
                            fashionName.color = new Color(238f / 255f, 108f / 255f, 250f / 255f);
                            if (roleData != null)
                            {
                                roleName.text = roleData.name;
                            }
                            else
                            {
                                roleName.text = roleData.name;
                            }
                            // While an outfit label is shown, the position icon sits 43 units to
                            // the left; otherwise it stays at x 0.
                            vec.x = -43;

                            //特效
                            if (null != fashionQuality)
                            {
                                // The previous quality effect is destroyed immediately, so setting
                                // RoleInfo again does not stack effects under fashionGrade.
                                GameObject.DestroyImmediate(fashionQuality);
                                fashionQuality = null;
                            }
                            fashionQuality = CommonFunction.InstantiateObject("Prefab/Effect/UiUse/UI_" + exclusive.plate_quality, fashionGrade.transform);
                        }
                        break;
                    }
                }
            }

            // The atlas file and the sprite inside it share one name, for example "z_l" + bust +
            // "_" + index for an outfit portrait.
            string atlasPath = "Texture/Player/" + name;
            var atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas(atlasPath);

            roleIcon.atlas = atlas;
            roleIcon.spriteName = name;

            spritePosition.transform.localPosition = vec;
        }
    }

    public uint grade
    {
        set
        {
            // The grade is shifted by one, so grade 0 shows the frame "Skilled_1".
            spritePosFrame.spriteName = "Skilled_" + (value + 1);
        }
    }

    public float progress
    {
        get { return _progress; }
        set
        {
            // prog is the jump since the last value. In fake mode the label shows a random point
            // within that distance on either side of the new value. For example, going from 40 to
            // 60 shows anything from 40 to 80. The result is capped at 100, an exact 100 always
            // shows 100, and the int cast truncates.
            float prog = value - _progress;
            _progress = value;
            if (fake)
            {
                float prg = _progress + (Random.value - 0.5f) * 2 * prog;
                if (prg > 100f)
                {
                    prg = 100f;
                }
                if (_progress == 100f)
                {
                    prg = 100f;
                }
                labelProgress.targetValue = (int)prg;
            }
            else
            {
                labelProgress.targetValue = (int)value;
            }

        }
    }

    public string name
    {
        set
        {
            labelName.text = value;
        }
    }

    public int power
    {
        set
        {
        }
    }

    public void SetSpeaker(int open) {
        speaker.gameObject.SetActive(open == 1);
        speaker.spriteName = open==1? "Chat_speaker_normal" : "Chat_speaker_close";
    }
    public void BackGround(bool isleft)
    {
        if (isleft)
        {
            background.spriteName = "VS_bg7";
        }
        else
        {
            background.spriteName = "VS_bg6";
        }
    }
    public uint Vip
    {
        set
        {
            _vip = value;
            // A VIP level of 0 hides the badge, and any other level shows its number.
            if (value == 0)
            {
                vipNode.SetActive(false);
            }
            else
            {
                labelVip.text = _vip.ToString();
                vipNode.SetActive(true);
            }
        }
    }

    void Awake()
    {
        roleIcon = transform.FindChild("roleIcon").GetComponent<UISprite>();

        // AddMissingComponent reuses a TweenNumber already on the Loading node, or adds one if
        // there is none.
        labelProgress = transform.FindChild("Loading").gameObject.AddMissingComponent<TweenNumber>();
        labelProgress.suffix = "%";
        labelProgress.mode = TweenNumber.Mode.Linear;
        // The delegate is kept in a field so that OnDestroy can remove this same instance from
        // onFinish.
        eventDelegate = new EventDelegate(OnProgressTweenOver);
        labelProgress.onFinish.Add(eventDelegate);
        labelName = transform.FindChild("Name").GetComponent<UILabel>();
        spritePosition = transform.FindChild("Position").GetComponent<UISprite>();
        spritePosFrame = transform.Find("Position/Bg").GetComponent<UISprite>();
        labelVip = transform.FindChild("Vip/Num").GetComponent<UILabel>();
        vipNode = transform.FindChild("Vip").gameObject;
        vipNode.SetActive(false);
        uiDanName = transform.FindChild("Icon").GetComponent<UISprite>();
        danEffect = transform.FindChild("IconEffect");
        speaker = transform.Find("Speaker").GetComponent<UISprite>();
        fashionGrade = transform.Find("FashionLevel").GetComponent<UISprite>();
        fashionName = transform.Find("FashionLevel/FashionName").GetComponent<UILabel>();
        roleName = transform.Find("PosName").GetComponent<UILabel>();
        background = transform.Find("Background").GetComponent<UISprite>();
    }

    void Start()
    {
        if (fake)
        {
            // Each fake card gets a tween factor between 0.7 and 1.2, so the cards do not advance
            // in step. The factor of 100 times 0.01 equals 1.
            labelProgress.updatePerc = UnityEngine.Random.Range(0.7f, 1.2f) * 100 * 0.01f;
        }
    }

    void OnProgressTweenOver()
    {
        if (onProgressOver != null)
        {
            onProgressOver(index);
        }
    }
    void OnDestroy()
    {
        labelProgress.onFinish.Remove(eventDelegate);
    }

    /// <summary>
    /// With isShow false, the badge and effect are hidden and nothing else happens. Otherwise the
    /// rank comes from score, or from the MVP rank when is_star is 1.
    /// </summary>
    public void ShowDanEffect(bool isShow = false, uint score = 0, uint is_star = 0)
    {
        uiDanName.gameObject.SetActive(isShow);
        danEffect.gameObject.SetActive(isShow);

        if (!isShow)
        {
            return;
        }

        QualifyingNewerConfig cfgMgr = GameSystem.Instance.qualifyingNewerConfig;
        telnorix.proto.config.QualifyingNewerConfig dan = cfgMgr.GetGrade(score);

        //MVP段位的话
        if (is_star == 1)
        {
            dan = cfgMgr.GetMRTGrade();
        }

        string effectName = dan.dan_word_effect;

        Debug.LogWarningFormat("段位图标:{0},{1}", dan.dan_word_effect, dan.title);
        // section is counted from 1, but the sprite names start at 0: section 1 uses
        // "match_qualifying_dun0".
        uiDanName.spriteName = "match_qualifying_dun" + (dan.section - 1);

        int count = danEffect.childCount;
        if (count > 0)
        {
            // Children are destroyed back to front with DestroyImmediate, so childCount drops at
            // once. This lets the check below confirm the node is empty before a new effect is
            // added.
            for (int i = count - 1; i >= 0; i--)
            {
                GameObject.DestroyImmediate(danEffect.GetChild(i).gameObject);
            }
        }

        if (danEffect.childCount > 0)
        {
            Debug.Log("clean children failed!");
            return;
        }

        var effectPath = "Prefab/GUI/Dan/" + dan.dan_word_effect;
        GameObject eff = CommonFunction.InstantiateObject(effectPath, danEffect);

        if (eff != null)
        {
            var tran = eff.transform;
            tran.gameObject.SetActive(true);

            // Position and scale come from config for the "vsload" context, and the call also
            // passes whether this is the MVP rank.
            var pos = cfgMgr.GetDanEffectPos(score, is_star == 1, "vsload");
            var valScale = cfgMgr.GetDanEffectScale(score, is_star == 1, "vsload");

            tran.localPosition = pos;
            tran.localScale = valScale;

            Animator animator = tran.GetComponent<Animator>();
            if (animator != null)
            {
                // The Animator state that gets played has the same name as the effect.
                animator.Play(dan.dan_word_effect);
            }
            else
            {
                Debug.LogWarningFormat("不存在Loading的动画:{0}", dan.dan_word_effect);
            }
        }
        else
        {
            Debug.LogWarningFormat("不存在Loading特效:{0}", dan.dan_word_effect);
        }
    }
}
