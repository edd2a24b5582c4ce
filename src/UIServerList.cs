/*
 * Builds the server selection popup. Servers from the current big area are split into groups of
 * ten, each shown as a toggle button on the left, and selecting a group fills the right grid with
 * server entries. Group buttons and server entries are pooled in lists, added only when more are
 * needed, and unused ones are hidden. Start picks the group holding the last login area as the
 * default. Clicking an open server records the choice, updates the login screen and loads that
 * server's config.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIServerList : MonoBehaviour
{
	public delegate void ChangeDress( string dress);
	private readonly int GROUP_SERVER_COUNT = 10;
	
	Animator m_PopupAnimator;
	
	private Transform m_ServerItemGridTrans;
	private UIGrid m_ServerItemGrid;
	
	public ChangeDress changeDress;
	
	private Transform m_ServerGroupTrans;
	private UIGrid m_ServerGroupGrid;

	private GameObject m_LasterServerInfoGo;
	private UILabel m_LastServerName;
	private UILabel m_LastRoleName;
	private UILabel m_LastLoginLev;
	private UISprite m_LastServerState;
	private GameObject m_BtnClose;

	private Transform m_Trans;
	private List<UIAreaGroupItem> m_UIBigAreaGroup;
	private UIAreaGroupItem m_PreSelectedUIAreaGroupItem = null;
	private List<UIServerItem> m_UIAreaInfoList;
	private GameObject m_ServerItemPrefab;
	
	void Awake()
	{		
		m_Trans = transform;
		m_PopupAnimator = m_Trans.GetComponent<Animator>();
		m_ServerItemGridTrans = m_Trans.Find("Window/Right/Scroll/Grid");
		m_ServerItemGrid = m_ServerItemGridTrans.GetComponent<UIGrid>();
		m_ServerGroupTrans = m_Trans.Find("Window/Left/Scroll/Grid");
		m_ServerGroupGrid = m_ServerGroupTrans.GetComponent<UIGrid>();
		m_LasterServerInfoGo = m_Trans.Find("Window/Right/Up").gameObject;
		m_LastServerName = (m_Trans.Find("Window/Right/Up/Server")).GetComponent<UILabel>();
		m_LastRoleName = (m_Trans.Find("Window/Right/Up/Name")).GetComponent<UILabel>();
		m_LastLoginLev = (m_Trans.Find("Window/Right/Up/Lever")).GetComponent<UILabel>();
		m_LastServerState = m_Trans.Find("Window/Right/Up/Icon").GetComponent<UISprite>();
		m_BtnClose = m_Trans.Find("Window/ButtonClose/ButtonClose").gameObject;

		m_UIBigAreaGroup = new List<UIAreaGroupItem>();
		m_UIAreaInfoList = new List<UIServerItem>();
		UIEventListener.Get(m_BtnClose).onClick = OnCloseClick;
		
	}
	void Start()
	{
		InitServerGroup();
	}
	public void InitServerGroup()
	{
		BigAreaInfo bigAreaInfo = ServerManager.Instance.CurrentBigAreaInfo;
		// Returns early, leaving both grids empty, when there is no current big area or it has no
		// servers.
		if (bigAreaInfo == null || bigAreaInfo.AreaInfoList.Count == 0)
		{
			Debug.LogWarning("获取当前服务器列表失败");
			return;
		}
			
		GameObject groupBtnPrefab = ResourceLoadManager.Instance.LoadPrefab("Prefab/GUI/ServerButton", true,ResourceTag.Startup);
		int listCount = bigAreaInfo.AreaInfoList.Count;
     	// The group count rounds up. For 25 servers, 25/10 = 2, and the remainder 5 adds one more
     	// group, so there are 3 groups.
     	int groupCount = listCount/ GROUP_SERVER_COUNT;
		
		if (listCount % GROUP_SERVER_COUNT > 0)
			groupCount++;
		
		// Defaults to the last group unless the last login area is found in an earlier one.
		int defGroupIndex = groupCount - 1;
		bool findDefArea = false;
		
		UIGrid grid = m_ServerGroupTrans.GetComponent<UIGrid>();
		float cellHeight = grid.cellHeight;
		List<AreaInfo> areaInfoList=null;
		for (int i = 0; i < groupCount; i++)
		{
			areaInfoList = new List<AreaInfo>();
			// Indexes are 1-based for the title, and the inner loop subtracts one. For i = 2 with
			// 25 servers, start is 21, end is clamped from 30 to 25, and list positions 20 to 24
			// are taken.
			int startIndex = i* GROUP_SERVER_COUNT + 1;
			int endIndex = (i+1) * GROUP_SERVER_COUNT;
			if(endIndex > listCount)
				endIndex =listCount;

			string format = "{0} — {1} 区";
			// The localized format from the const strings replaces the built-in one only once that
			// config is loaded.
			if(GameSystem.Instance.ConstStringConfigData != null)
			{
				format = CommonFunction.GetConstString("LOGIN_SERVER_AREA_INTERVAL");
			}
			string title = string.Format(format, startIndex, endIndex);
			for (int n = startIndex - 1; n < endIndex; n++)
			{
				// With a known last login area, every visited entry's default flag is cleared and
				// only the first entry matching both AreaID and Zone is set. Without one, the
				// flags are left as they were.
				if(ServerManager.Instance.LastLoginArea != null && ServerManager.Instance.LastLoginArea.AreaID != 0)
				{
					bigAreaInfo.AreaInfoList[n].IsDefaultArea = false;

					if (!findDefArea)
					{
						bool test = bigAreaInfo.AreaInfoList[n].AreaID == ServerManager.Instance.LastLoginArea.AreaID &&  
														bigAreaInfo.AreaInfoList[n].Zone == ServerManager.Instance.LastLoginArea.Zone;
						
						findDefArea = test;
						if(test)
						{
							bigAreaInfo.AreaInfoList[n].IsDefaultArea = true;
							findDefArea = true;
							defGroupIndex = i;
						}
					}
				}
				areaInfoList.Add(bigAreaInfo.AreaInfoList[n]);
			}
			
			UIAreaGroupItem groupItem = null;
			// Group items from an earlier call are refreshed in place, and new ones are created
			// from the prefab and kept in m_UIBigAreaGroup.
			if(i < m_UIBigAreaGroup.Count)
			{
				groupItem = m_UIBigAreaGroup[i];
				groupItem.Refresh(title, areaInfoList);
			}
			else
			{
				GameObject tmpGo = CommonFunction.InstantiateObject(groupBtnPrefab,m_ServerGroupTrans);
				groupItem = new UIAreaGroupItem();
				groupItem.Refresh(tmpGo, title, areaInfoList);
				m_UIBigAreaGroup.Add(groupItem);
			}
			groupItem.SetActive(true);
			// Buttons stack downward by the grid cell height, so the third group sits at -2 *
			// cellHeight.
			groupItem.SetPos(-i * cellHeight);
			
			UIEventListener.Get(groupItem.SelfGo).onSelect = OnToggleChange;
		}
		
		// Selects the default group, which fills the server grid, and then shows the last login
		// summary.
		OnToggleChange(m_UIBigAreaGroup[defGroupIndex].SelfGo , true);
		
		SetDefaultServer();
	}
	void HideAllGroupItem()
	{
		int len = m_UIBigAreaGroup.Count;
		for (int i = 0; i < len; i++)
		{
			m_UIBigAreaGroup[i].SetActive(false);
		}
	}
	private void OnToggleChange(GameObject go , bool state)
	{
		// Selecting the current group again does nothing. Otherwise the looked-up group is stored
		// as selected, even when the lookup finds nothing. Its toggle gets the state argument, and
		// then the server grid is rebuilt.
		if (m_PreSelectedUIAreaGroupItem != null && m_PreSelectedUIAreaGroupItem.SelfGo == go)
			return;
		
		UIAreaGroupItem item = GetBigAreaItemByGo(go);
		m_PreSelectedUIAreaGroupItem = item;
		if (item != null)
		{
			item.ToggleChange(state);
			RefreshServerItem();
		}
	}
	void SetDefaultServer()
	{
		AreaInfo bigAreaInfo = ServerManager.Instance.GetAreaInfoByAreaIdAndZone(ServerManager.Instance.LastLoginArea);
		
		// The summary panel shows only when the last login area resolves and has role info.
		if(bigAreaInfo != null && bigAreaInfo.ListRoleInfo != null)
		{
			m_LastRoleName.text = bigAreaInfo.ListRoleInfo.name;
			m_LastServerName.text = bigAreaInfo.Name;
			m_LastLoginLev.text = string.Format("Lv.{0}",bigAreaInfo.ListRoleInfo.level.ToString());
			NGUITools.SetActive(m_LasterServerInfoGo, true);
		}
		else
		{
			NGUITools.SetActive(m_LasterServerInfoGo, false);
		}

	}
	
	void RefreshServerItem()
	{
		// Every pooled entry is hidden first, so entries beyond the new group's count stay hidden.
		HideAllServerItem();
		UIGrid grid = m_ServerItemGridTrans.GetComponent<UIGrid>();
		float cellWidth = grid.cellWidth;
		float cellHeight = grid.cellHeight;
		int maxCount = grid.maxPerLine;
		
		
		if (m_PreSelectedUIAreaGroupItem != null)
		{
			// The server item prefab is loaded on first need and then cached.
			if(!m_ServerItemPrefab)
			{
				m_ServerItemPrefab = ResourceLoadManager.Instance.LoadPrefab("Prefab/GUI/ServerItem", true,ResourceTag.Startup);
			}
			
			int poolCount = m_UIAreaInfoList.Count;
			for (int i = 0 ,imax = m_PreSelectedUIAreaGroupItem.AreaInfoList.Count; i < imax; i++)
			{
				UIServerItem item = null;
				if (i < poolCount)
				{
					item = m_UIAreaInfoList[i];		
				}
				else
				{
					GameObject tmpGO = CommonFunction.InstantiateObject(m_ServerItemPrefab,m_ServerItemGridTrans);
					item = tmpGO.AddComponent<UIServerItem>();
					m_UIAreaInfoList.Add(item);
				}
				// areadata is looked up by AreaID and Zone for the entry's tips panel.
				item.areadata = GameSystem.Instance.AreaOfCConfig.GetListByKey(m_PreSelectedUIAreaGroupItem.AreaInfoList[i].AreaID,m_PreSelectedUIAreaGroupItem.AreaInfoList[i].Zone);
				item.SetServerInfo(m_PreSelectedUIAreaGroupItem.AreaInfoList[i]);
				// Entries are laid out row by row. With maxPerLine 2, index 3 goes to column 1,
				// row 1, at (cellWidth, -cellHeight).
				float x = (i % maxCount) * cellWidth;
				float y = (i / maxCount) * cellHeight;
				item.RestPos(x, -y);
				item.SetActive(true);
	
				UIEventListener.Get(item.Go).onClick = OnServerItemClick;
			}
		}
	}
	void HideAllServerItem()
	{
		int len = m_UIAreaInfoList.Count;
		for (int i = 0; i < len; i++)
		{
			m_UIAreaInfoList[i].SetActive(false);
		}
	}
	
	private UIAreaGroupItem GetBigAreaItemByGo(GameObject go)
	{
		for (int i = 0, maxCount = m_UIBigAreaGroup.Count; i < maxCount; i++)
		{
			UIAreaGroupItem groupItem = m_UIBigAreaGroup[i];
			if (groupItem.SelfGo == go)
			{
				return groupItem;
			}
		}
		return null;
	}
	public void SetActive(bool b)
	{
		gameObject.SetActive(b);
	}
	
	/// <summary>
	/// Wraps one group button with its title label and toggle, plus the slice of AreaInfo it shows.
	/// </summary>
	private class UIAreaGroupItem
	{
		private Transform m_SelfTrans;
		private GameObject m_SelfGo;
		private UILabel m_TitleLbl;
		private UIToggle m_Toggle;

		
		public GameObject SelfGo { get { return m_SelfGo; } }
		public BigAreaInfo Data { get; private set; }
		public bool IsSeleced { get; private set; }
		public List<AreaInfo> AreaInfoList { get; private set; }

		public void Refresh(string name , List<AreaInfo> areainfoList)
		{
			// Reuses the stored GameObject, so this works only after the three-argument Refresh
			// has run once.
			this.Refresh(m_SelfGo , name , areainfoList);
		}
		public void Refresh(GameObject go , string name , List<AreaInfo> areainfoList)
		{
			m_SelfGo = go;
			m_SelfTrans = go.transform;
			m_TitleLbl = m_SelfTrans.Find("Title").GetComponent<UILabel>();
			m_Toggle = m_SelfTrans.GetComponent<UIToggle>();
			m_TitleLbl.text = name;
			AreaInfoList = areainfoList;
		}
		
		public void SetPos(float y)
		{
			Vector3 temp = Vector3.zero;
			temp.y = y;
			m_SelfTrans.localPosition = temp;
		}

		public void ToggleChange(bool state)
		{
			// Sets the toggle and switches the title's color and outline color between a selected
			// pair and an unselected pair.
			m_Toggle.value = state;
			if (state)
			{
				m_TitleLbl.color = new Color(1,1,1);
				m_TitleLbl.effectColor = new Color(79f/255, 33f/255, 9f/255);
			}
			else
			{
				m_TitleLbl.color = new Color(9f/255, 45f/255, 55f/255);
				m_TitleLbl.effectColor = new Color(171f/255, 222f/255, 236f/255);
			}
		}
		
		public void SetActive(bool b)
		{
			m_SelfGo.SetActive(b);
		}
	}
	UIServerItem GetServerItem(GameObject go)
	{
		for (int i = 0, maxLen = m_UIAreaInfoList.Count; i < maxLen; i++)
		{
			if (m_UIAreaInfoList[i].Go == go)
			{
				return m_UIAreaInfoList[i];
			}
		}
		return null;
	}
	/// <summary>
	/// Clears the selection and hides the group buttons; pooled server entries are left as they
	/// are.
	/// </summary>
	public void Clear()
	{
		m_PreSelectedUIAreaGroupItem = null;
		HideAllGroupItem();
	}
	private void OnCloseClick(GameObject go)
	{
		GameObject.Destroy(this.gameObject);
	}
	private void OnServerItemClick(GameObject go)
	{
		// Does nothing unless the login UI exists. Unity's Destroy takes effect only after the
		// current frame's update, so the rest of this handler still runs.
		if(UILogin.Instance != null)
		{
			OnCloseClick(null);
			UIServerItem item = GetServerItem(go);
			// A closed server only shows a message, and the popup is already closing.
			if(!item.Data.IsOpen)
			{
				CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("LOGIN_SERVER_CLOSED"));
				return;
			}
			// The chosen area is resolved through ServerManager by area and zone, saved as the
			// last login, and pushed to the login screen before the dress callback gets the server
			// ip.
			ServerManager.Instance.CurrentChooseArea = ServerManager.Instance.GetAreaInfoByAreaIdAndZone(item.Data);
			ServerManager.Instance.SetLastLoginArea(item.Data != null?item.Data :null);
			
			UILogin.Instance.UpdateServerInfo(ServerManager.Instance.CurrentChooseArea);
	
			if(changeDress != null)
			{
				changeDress(item.Data.ip);
			}
			
			// ConfigPath is set from the chosen server's AreaID and Zone before LoadAbConfig is
			// called on the same helper.
			Loader.Singleton<Loader.CLoaderHelper>.Instance.ConfigPath
					=GameSystem.Instance.AreaOfCConfig.GetConfigName(item.Data.AreaID,item.Data.Zone);
			
			Loader.Singleton<Loader.CLoaderHelper>.Instance.LoadAbConfig();
			
				
		}
	}
}
