/*
 * Shows an app-store review prompt panel when the configured condition for a type and value pair
 * holds, unless a flag saved in PlayerPrefs marks the prompt as passed. TryTrigger rereads that
 * flag on every call, so once SavePassedState has stored it, later triggers in this session and in
 * later sessions return early.
 */
using System.Collections.Generic;
using UnityEngine;

public class AppCmtGuideManager : Singleton<AppCmtGuideManager>
{
    private string _mKey = "AppCmtGuidePassedState";
    private List<uint> _passedIdList;
    private int flag ;

    public void TryTrigger(uint type, uint value)
    {
        // PlayerPrefs.GetInt returns 0 when the key is absent, so a fresh install counts as not
        // passed.
        GetSwitchState();
        if(flag == 1)
        {
            return ;
        }

        var b = GameSystem.Instance.AppStoreCmtConfig.Condition(type, value);
        if (b)
        {
            // Looking up the instantiated clone by name stops a second panel from being created
            // while one is still in the scene.
            var tmpUI = GameObject.Find("UIAppStoreCmt(Clone)");
            if (tmpUI != null)
            {
                return;
            }
            var uiPanel = UIManager.Instance.CreateUI("UIAppStoreCmt");
            var panel = uiPanel.GetComponent<LuaComponent>();
            panel.transform.localPosition = new Vector3(0, 0, -500);
            panel.transform.GetComponent<UIPanel>().depth = 300;

            panel.table.Set("content", GameSystem.Instance.AppStoreCmtConfig.GetTxtContent(type));
        }
    }

    public void GotoGooglePlay(string link)
    {
        USSDKManager.Instance.GotoGooglePlay(link);
    }

    private void GetSwitchState()
    {
        this.flag = PlayerPrefs.GetInt(this._mKey);
    }

    public void SavePassedState()
    {
        this.flag = 1;
        PlayerPrefs.SetInt(this._mKey, this.flag);
        PlayerPrefs.Save();
    }
}
