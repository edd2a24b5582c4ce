/*
 * Drives one entry in the server list. Awake caches child widgets by name and sets up the tips
 * button from a config value. SetServerInfo fills in the name, the recommend marker and the role
 * level, and RestPos places the entry in the grid. The list sets areadata before the entry is
 * shown, so the tips button can pass it to the countries panel it opens. Closed servers are tinted
 * gray and open ones white.
 */
using UnityEngine;

public class UIServerItem : MonoBehaviour
{	
	private const string areaId = "AreaId";
	public GameObject Go{get;private set;}
	public AreaInfo Data{get;private set;}
	public AreaData areadata{ private get; set;}

	GameObject level;
	UILabel levelText;
	UILabel serverName;

	GameObject playerIcon;
	GameObject serverState;
	
	UISprite spBg;
	UISprite spServerIcon;
	UISprite spServerState;
	UISprite spPlayerIcon;
	GameObject uiTipsBtn;//按钮开关
	
	Transform trans;
	
	private Area _areaSwitch;
	
	private Area AreaSwitch{get;set;}
	


	enum Area
	{
		close =0,
		open = 1,
	}
	
	void Awake()
	{
		Go = gameObject;
		trans = transform;
		level = trans.Find("Level").gameObject;
		playerIcon = trans.Find("player").gameObject;
		serverState = trans.Find("ServerState").gameObject;
		levelText = level.transform.Find("Text").GetComponent<UILabel>();
		serverName = trans.Find("Name").GetComponent<UILabel>();
		spBg = trans.GetComponent<UISprite>();
		spServerIcon = trans.Find("Icon").GetComponent<UISprite>();
		spServerState = serverState.GetComponent<UISprite>();
		spPlayerIcon = playerIcon.GetComponent<UISprite>();

		uiTipsBtn = trans.Find("tipsbtn").gameObject;//得到提示按钮
		uiTipsBtn.SetActive(false);//先关闭
		SetAreaSwitch(areaId);//更改按钮状态
		
		UIEventListener.Get(uiTipsBtn).onClick = OnTipsShow;
	}

	public void SetServerInfo(AreaInfo _data)
	{
		// When no role level is known, a missing role list is created and its level is filled from
		// ServerManager by area ID. This changes the passed AreaInfo itself, so the level is kept
		// for later calls.
		if(_data.ListRoleInfo == null || _data.ListRoleInfo.level == 0)
		{
			if(_data.ListRoleInfo == null)
			{
				_data.ListRoleInfo = new telnorix.proto.msg.ZoneRoleList();
			}
			_data.ListRoleInfo.level = ServerManager.Instance.GetRoleState(_data.AreaID);
		}
		Data = _data;
		serverName.text = Data.Name;
		NGUITools.SetActive(serverState, Data.Recommend);
		
		RefreshState(Data.IsOpen);
		// A level above zero shows both the level badge and the player icon, and a level of zero
		// hides both.
		if(_data.ListRoleInfo!=null && _data.ListRoleInfo.level >0)
		{
			levelText.text = string.Format("Lv.{0}",Data.ListRoleInfo.level.ToString());
			NGUITools.SetActive(level, true);
			NGUITools.SetActive(playerIcon, true);
		}
		else
		{
			NGUITools.SetActive(level, false);
			NGUITools.SetActive(playerIcon, false);
		}
	}
	
	public void RestPos(float x,float y)
	{
		// The object's name becomes the y position as text, so y = -120 names it "-120".
		this.name = y.ToString();
		Vector3 temp = trans.localPosition;
		temp.x = x;
		temp.y = y;
		temp.z = 0;
		trans.localPosition = temp;
	}
	
	void RefreshState(bool isOpen)
	{
		Color c = isOpen? Color.white: Color.gray;
		levelText.color = c;
		serverName.color = c;
		spBg.color = c;
		spServerIcon.color = c;
		spServerState.color = c;
	}
	
	public string GetIconName()
	{
		return spServerIcon.spriteName;
	}

	///<summary>
	///国家面板的开启
	///</summary>
	void OnTipsShow(GameObject go)
	{
		Debug.Log("点击提示国家面板");//点击按钮开启
		
		// Each click creates a new panel under the UI root and hands it this entry's areadata and
		// world position.
		GameObject perfab = ResourceLoadManager.Instance.LoadPrefab("Prefab/GUI/CountriesIcon",true,ResourceTag.Startup);
		GameObject obj = CommonFunction.InstantiateObject(perfab, UIManager.Instance.m_uiRootBasePanel.transform);
		UIManager.Instance.BringPanelForward(obj);
		CountriesIcon CI = null;
		if(obj != null)
		{
			CI = obj.AddComponent<CountriesIcon>();
			CI.areadata = areadata;
			CI.createPos = this.transform.position;
		}
		
	}
	/// <summary>
	/// 设置服务器显示
	/// </summary>
	/// <param name="areaId">Area identifier.</param>
	void SetAreaSwitch(string areaId)
	{
		// Every entry reads the same key, because Awake passes the constant. Only "0" and "1"
		// change anything; any other value leaves the button hidden as Awake set it and the
		// position unchanged.
		string config = GameSystem.Instance.CommonConfig.GetString(areaId);//获得表中服务器是否可选（0：否，1：是）
		if(config == "0")//不显示
		{
			uiTipsBtn.SetActive(false);
			this.transform.position = new Vector3(-180f,0,0);
		}
		else if(config == "1")//显示
		{
			uiTipsBtn.SetActive(true);
			this.transform.position = new Vector3(0,0,0);
		}
	}
	public void SetActive(bool b)
	{
		this.Go.SetActive(b);
	}
	void OnDestroy()
	{

	}
}
