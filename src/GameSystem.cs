/*
 * The program's root component. The host puts it on a GameObject; Awake creates the engine
 * framework that runs coroutines, the Lua state with every wrapper bound, and the network manager,
 * and Update ticks the game manager's event queue every frame.
 */
using UnityEngine;

public class GameSystem : MonoBehaviour
{
    public static GameSystem Instance;

    public EngineFramework mEngineFramework;
    public NetworkManager mNetworkManager;
    public LuaScriptMgr mLuaScriptMgr;
    public MsgCouplingConfig MsgCouplingConfig;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        mEngineFramework = EngineFramework.Instance;
        mLuaScriptMgr = new LuaScriptMgr();
        LuaBinder.Bind(mLuaScriptMgr.lua.L);
        mNetworkManager = new NetworkManager();
        MsgCouplingConfig = new MsgCouplingConfig();
        Debug.Log("GameSystem started");
    }

    void Update()
    {
        GameManager.Instance.Update(Time.deltaTime);
        mNetworkManager.Update(Time.deltaTime);
    }
}
