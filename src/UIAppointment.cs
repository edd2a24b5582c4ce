/*
 * Drives the lobby's invitation button and its pop-up box. It shows a red count badge for the
 * invitations queued in the AppointMsgHandle singleton, and opens a box that presents the first
 * queued invitation with accept and refuse buttons, plus a toggle that switches invitations on or
 * off. Button and toggle clicks send AppointmentOperationReq packets over the platform connection.
 * The handler calls back into AppointBtnHandler, OnCloseAppointBox and OnAppointedBan when
 * invitations arrive, finish or the ban state changes. Everything shown is read from the shared
 * queue, which this class never modifies.
 */
using UnityEngine;
using telnorix.proto.msg;

public class UIAppointment : MonoBehaviour
{
    /// <summary>
    ///禁约界面显示标志
    /// </summary>
    private bool canAppoint;

    private Transform appointBox;
    private UIButton appointBtn;
    private GameObject goBan;  //ban禁约字样
    private GameObject goCountBg; //预约数量图标
    private UILabel appointCount; //预约的组队数量
    //预约开关
    private UIToggle appointSwitch;

    void Awake()
    {
        appointBox = transform.Find("AppointBox");
        GameObject goOK  = appointBox.Find("ButtonOK").gameObject;
        GameObject goNO  = appointBox.Find("ButtonNO").gameObject;

        appointSwitch = appointBox.transform.Find("Open").GetComponent<UIToggle>();
        // Starts off; the real state is applied later through OnAppointedBan.
        appointSwitch.value = false;

        UIEventListener.Get(appointSwitch.gameObject).onClick = OnToggle;
        UIEventListener.Get(goOK).onClick = OnAppointOk;
        UIEventListener.Get(goNO).onClick = OnAppointNo;


        appointBtn = transform.Find("AppointBtn").GetComponent<UIButton>();
        goBan      = appointBtn.transform.Find("banIcon").gameObject;
        goBan.SetActive(false);

        goCountBg = appointBtn.transform.Find("countSpr").gameObject;
        appointCount = appointBtn.transform.Find("countSpr/count").GetComponent<UILabel>();
        // The label stays active and empty, so whether the count is visible is controlled through
        // its background goCountBg instead.
        appointCount.gameObject.SetActive(true);
        appointCount.text = string.Empty;
        goCountBg.SetActive(false);
        UIEventListener.Get(appointBtn.gameObject).onClick = OnAppointBtn;

        canAppoint = true;


        // Plain assignment replaces whatever callbacks the singleton held, so only the most
        // recently awakened instance receives them.
        Singleton<AppointMsgHandle>.Instance.onMatchUiMsgResq = AppointBtnHandler;
        Singleton<AppointMsgHandle>.Instance.onAppointedOver = OnCloseAppointBox;
        Singleton<AppointMsgHandle>.Instance.onAppointedBan = OnAppointedBan;

    }

    void OnDisable()
    {
    
    }

    public void Destroy()
    {
    
    }

    void OnDestroy()
    {
        Singleton<AppointMsgHandle>.Instance.onMatchUiMsgResq -= AppointBtnHandler;
        Singleton<AppointMsgHandle>.Instance.onAppointedOver -= OnCloseAppointBox;
        Singleton<AppointMsgHandle>.Instance.onAppointedBan -= OnAppointedBan;
    }

    void OnToggle(GameObject go)
    {
        // Switch on sends 0 and switch off sends 1, matching AppointToggleMSG, where 0 opens
        // invitations.
        int state = 1;
        if (appointSwitch.value)
        {
            state = 0;
        }

        AppointToggleMSG(state);
    }    

    void Start()
    {
        // Restores the badge for invitations queued before this object existed; with an empty
        // queue the badge stays hidden, as Awake left it.
        int count = Singleton<AppointMsgHandle>.Instance.appointorQueue.Count;
        if (count > 0)
        {
            appointCount.text = count.ToString();
            goCountBg.SetActive(true);
            goBan.SetActive(false);
        }
    }
    //刷新预约界面的icon,根据预约队伍数量
    private void RefreshAppointContent()
    {
        GameObject goNO = appointBox.Find("ButtonNO").gameObject;
        GameObject goOK = appointBox.Find("ButtonOK").gameObject;
        Transform tText = appointBox.Find("Text1");
        // The text sits higher (y 18.29) when the buttons are shown beneath it, and lower (y
        // -3.66) when there is nothing to answer.
        Vector3 posText1 = new Vector3(-6f, 18.29f, 0f);
        Vector3 posText2 = new Vector3(-6f, -3.66f, 0f);

        AppointMsgHandle.AppointMsgData aData;
        string text = CommonFunction.GetConstString("STR_Text_BookingTeam1");
        // Only the head of the queue is shown. For example, with three invitations queued, the
        // first sender's name and league appear in quotes, and the others wait until that one is
        // answered.
        if (Singleton<AppointMsgHandle>.Instance.appointorQueue.Count > 0)
        {
            aData = Singleton<AppointMsgHandle>.Instance.appointorQueue.Peek();

            //邀请文字
            text = string.Format(CommonFunction.GetConstString("STR_APPOINT_POP_TIPS"), "\"" + aData.userInfo.name + "\"", "\"" + Singleton<AppointMsgHandle>.Instance.GetLeagueText(aData.leagueType) + "\"");

            tText.localPosition = posText1;
            goNO.SetActive(true);
            goOK.SetActive(true);
        }
        else
        {
            tText.localPosition = posText2;    
            goNO.SetActive(false);
            goOK.SetActive(false);
        }
 
        appointBox.Find("Text1").GetComponent<UILabel>().text = text;
    }

    public void CloseDlg()
    {
        if (appointBox != null && appointBox.gameObject.activeSelf)
        {
            appointBox.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// 接受别人邀请后，处理，外部消息回调，更新button 红色数量
    /// </summary>
    public void AppointBtnHandler()
    {
        string text = Singleton<AppointMsgHandle>.Instance.appointorQueue.Count.ToString();

        // Returns early when Awake has not yet assigned the label.
        if (appointCount == null)
        {
            return;
        }
        goCountBg.SetActive(!string.IsNullOrEmpty(text));

        appointCount.text = text;
        RefreshAppointContent();
    }


    public void OnAppointBtn(GameObject go)
    {
        // Each click flips the box, and content is refreshed only on opening so it reflects the
        // current head of the queue.
        appointBox.gameObject.SetActive(!appointBox.gameObject.activeSelf);
        if (appointBox.gameObject.activeSelf)
        {
            RefreshAppointContent();
        }
    }

    /// <summary>
    /// 迷你对话框 点击关闭的时候回调这个方法
    /// </summary>
    public void OnCloseAppointBox(AppointMsgHandle.AppointMsgData data, bool yes)
    {
        Debug.LogFormat("关闭一个预约对话");
        // The box closes only after the last invitation is answered; otherwise it stays open and
        // shows the next one.
        if (Singleton<AppointMsgHandle>.Instance.appointorQueue.Count == 0)
        {
            appointBox.gameObject.SetActive(false);
        }
        RefreshAppointContent();

		string count = Singleton<AppointMsgHandle>.Instance.appointorQueue.Count.ToString();
		// A count of 0 becomes an empty label and hides the badge; a count such as 2 shows "2" and
		// leaves the badge's visibility unchanged.
		if( count == "0"  || string.IsNullOrEmpty( count ) )
        {
            count = string.Empty;
            goCountBg.SetActive(false);
        }
        appointCount.text = count;
        // When data is null, no accept or refuse message is shown.
        if(data != null)
        {
            if(yes)
            {
                //同意邀请
                CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetConstString("APPOINTER_ACCEPT_TIPS"), "\""+data.userInfo.name+"\""));
            }else
            {
                //拒绝邀请
                CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetConstString("APPOINTER_REPULSE_TIPS"), "\"" + data.userInfo.name + "\""));
            }
        }
    }

    /// <summary>
    /// 被预约禁用了
    /// </summary>
    /// <param name="state"></param>
    public void OnAppointedBan(uint state)
    {
        // Server state 0 turns the switch on and shows the ban icon, and any other value turns
        // both off. The badge is shown whenever invitations are queued, regardless of the ban.
        appointSwitch.value = state==0;
        canAppoint = !appointSwitch.value;
        uint count = (uint)Singleton<AppointMsgHandle>.Instance.appointorQueue.Count;
        if (!canAppoint)
        {
            goBan.SetActive(true);

        }
        else
        {
            goBan.SetActive(false);
        }

        goCountBg.SetActive(count != 0);
    }
    /// <summary>
    /// 确定预约
    /// </summary>
    /// <param name="go"></param>
    public void OnAppointOk(GameObject go)
    {
        AppointBtnMSg(AppointmentOperationType.AOT_ACCEPT_APPOINTMENT);
        Debug.Log("touch appoint ok btn!");
    }
    /// <summary>
    /// 拒绝预约
    /// </summary>
    /// <param name="go"></param>
    public void OnAppointNo(GameObject go)
    {
        AppointBtnMSg(AppointmentOperationType.AOT_REFURE_APPOINTMENT);
        Debug.Log("touch appoint no btn!");
    }
    /// <summary>
    /// 预约者确定  邀请者响应，拒绝按钮的消息
    /// </summary>
    /// <param name="type"></param>
    void AppointBtnMSg(AppointmentOperationType type)
    {
        AppointmentOperationReq appointMsg = new AppointmentOperationReq();
        appointMsg.type = type;

        UserInfo appointedUser = new UserInfo();
        // Reads the head without removing it, and copies only acc_id, which identifies the sender
        // of the invitation shown in the box. The OK and NO buttons are visible only while the
        // queue is non-empty.
        appointedUser.acc_id = Singleton<AppointMsgHandle>.Instance.appointorQueue.Peek().userInfo.acc_id;
        appointMsg.user_info = appointedUser;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack<AppointmentOperationReq>(0, appointMsg, MsgID.AppointmentOperationReqID, true);
    }

    /// <summary>
    /// 预约开关设置
    /// </summary>
    /// <param name="state"> 0是打开  1是关闭</param>
    void AppointToggleMSG(int state)
    {
        AppointmentOperationReq appointMsg = new AppointmentOperationReq();
        // Only state and type are set; no user info is sent for a switch change.
        appointMsg.state = (uint)state;
        appointMsg.type = AppointmentOperationType.AOT_SET_APPOINTMENT;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack<AppointmentOperationReq>(0, appointMsg, MsgID.AppointmentOperationReqID, true);
    }

}
