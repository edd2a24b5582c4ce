/// <summary>
/// Tags each loaded resource with the feature or lifetime group that owns it, so loading and
/// release can treat whole groups together. The values are explicit and contiguous from 0 to 50 and
/// stored as a short, so a tag can be kept or compared as a plain number; renumbering a member
/// changes every stored or compared value. The groups run from sound, match modes, scripts and
/// protocol data, character data and UI screens, through pool lifetimes (one match, one scene, long
/// cache), to not-yet-assigned atlases, prefabs and others, and finally markers for never-release,
/// the default packaged type and never-save.
/// </summary>
public enum ResourceTag:short
{
    etSoundBg=0,                  //背景音乐资源
    etSoundEffect=1,              //游戏音效资源
    etUISoundClick=2,             //UI点击音效资源
    etUISoundLua=3,               //UI播放音效驱动lua
    etGameMatch=4,
    etGameMatch3v3=5,             //比赛资源 3v3

    etGameMatch1v1=6,             //比赛资源 1v1
    etGameMatchBlockStorm=7,      //卡位风暴底图及小游戏
    etGameMatchBullFight=8,       //对抗赛
    etGameMatchFreePractice=9,    //无人练习馆
    etGameMatchGrabPoint=10,      //到点马上到
    etGameMatchGrabZone=11,       //抢占篮板
    etGameMatchGuild=12,          //公会演示
    etGameMatchPractice1v1=13,    //练习馆
    etGameMatchPVP=14,            //PVP
    etLuaRes=15,                  //lua资源
    etProtoRes=16,                //protobuf资源

    etPlayerAnim=17,              //动作库资源 
    etPlayerBody=18,              //角色换装资源
    etUIChallengeResult=19,       //挑战结果界面
    etUIChallengeLoading=20,      //挑战加载界面
    etUILoadingControl=21,        //加载界面
    etUILoginControl=22,          //登陆界面
    etDynObject=23,               //动态小物件
    etMatchResult=24,             //赛后结算
    etMatchAtlas=25,              //比赛内图集
    etUIAtlas=26,                 //主界面图集

    etConfigRes=27,               //配置文件
    etHotFix=28,                  //热更新使用文件

    etUIPrefab=29,                //通用UI预设
    etUIFashionShop=30,           //时装店
    etUIGuild=31,                 //工会
    etUIRoleAcquire=32,           //角色获得
    etUISkill=33,                 //技能
    etUIActive=34,                 //活动
    etUICareer=35,                 //生涯
    etUISelectRole=36,            //生涯选择球星
    etUITeam=37,                  //队伍
    etUIPack=38,                  //背包

    etUIRoom=39,                  //房间
    etUIFriendInfo=40,            //好友信息
    etUIShortSave=41,             //快速保存
    etPoolGameTime=42,            //存活于一局比赛中的加载包
    etPoolOnScene=43,             //存活于一个场景中的加载包
    etPoolCache=44,               //缓存长时间不释放的资源(相当于常存)

    etAtlasNotConfirmed=45,       //尚未明确分配的资源:图集
    etPrefabNotConfirmed=46,      //尚未明确分配的资源:预设
    etOtherNotConfirmed=47,       //尚未明确分配的资源：其他    
    etNeverRelease=48,            //资源释放泄露这种资源永远不释放
    etDefault=49,                 //默认类型（打包出来，sheet.txt加载到的类型，游戏中适用于安装包自带的初始类型）
    etNeverSave=50,               //资源不会进行保存（Unity自带组件）
    UIPool=etPoolCache,           //UI object pools, cleared with the pool cache
    CommonPool=etPoolCache,       //common object pools, cleared with the pool cache
    MatchResources=etGameMatch,   //match sounds and effects
    UI=etUIPrefab,                //UI sounds and effects
    ONLY_LOGIN_USE=etUILoginControl, //login screen resources
    ONLY_LOGIN_USE_Atlas=etUILoginControl, //login screen atlases
    LOADING_USE=etUILoadingControl, //loading screen resources
    Startup=etUILoginControl,     //start scene resources (server list)
    ATLAS_TEXTURE=etUIAtlas,      //atlas textures copied for sharing
    GENERIC_UI=etUIPrefab,        //UI sounds of every screen
    Battle=etMatchResult,         //result screen star sounds
    UI_SINGLE=etMatchResult,      //the qualifying result screen's sounds
    UI_EFFECT=etUIPrefab,         //UI effects (the match's end preloads them as LOBBY_UI)
    RESOURCES=etDefault,          //packaged resources
    COMMON=etUIPrefab,            //a UI screen's shared sounds
    CHARACTER=etPlayerBody,       //players' models
    ANIMATION_OTHER=etPlayerAnim, //other animations
    EFFECT_COMMON=etDynObject,    //shared effects
    SOUND_COMMON=etSoundEffect,   //shared sounds
    SCENE_PUBLIC=etPoolOnScene,   //shared scene pieces
    SCENE_PRIVATE=etPoolOnScene,  //one scene's pieces
    SPECIAL_SOUND=etSoundEffect,  //special sounds
    MATCH_COMMON=etGameMatch,     //shared match resources
    // The match views' names.
    Match=etGameMatch,
    MATCH_RES=etGameMatch,
    MATCH_STATE=etGameMatch,
    MATCH_RESOURCE=etGameMatch,
    GAME_MATCH_RESOURCE=etGameMatch,
    SceneTag=MatchResources,
    AUDIO=etSoundEffect,
    LOBBY_UI=etUIPrefab,
}
