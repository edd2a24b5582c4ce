/*
 * Groups voice-line rows from the RoleAudioMsg table by role id, giving each role a list of
 * entries in file order. The constructor picks the parser from CoreConst.IS_READ_TXT_CONFIG. When
 * that flag is false, the registered ReadConfig does nothing, so roleAudioMsgs stays empty and
 * every lookup returns null.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using LuaInterface;


public class RoleAudioMsg
{
    public uint roleId;
    public uint matchMsgId;
    public string audio_src;
}
public class RoleAudioMsgConfig : ConfigBase
{
    private string name1 = "RoleAudioMsg";
    //##<ROLE_ID>	##<MSG_ID>	##<AUDIO_SRC>
    public Dictionary<uint, List<RoleAudioMsg>> roleAudioMsgs { get; set; }

    public RoleAudioMsgConfig() {
        this.roleAudioMsgs = new Dictionary<uint, List<RoleAudioMsg>>();
        if(!CoreConst.IS_READ_TXT_CONFIG)
            RegisterFile(name1, ReadConfig);
        else
            RegisterFile(name1, ReadConfig_txt);
    }
    private void ReadConfig(string text) { }
    private void ReadConfig_txt(string text) {
        roleAudioMsgs.Clear();
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (tLines.Length < 1) {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name1);
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {
            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }

            RoleAudioMsg roleData = new RoleAudioMsg();

            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            // Cells pair with titles by position; ID, MatchMsgId and AudioSrc are read, and an
            // unparseable number leaves 0.
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                string value = tValues[j];
                string title = tTitles[j];
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "ID") {
                    uint.TryParse(value, out roleData.roleId);
                } else if (title == "MatchMsgId") {
                    uint.TryParse(value, out roleData.matchMsgId);
                } else if (title == "AudioSrc") {
                    roleData.audio_src = value;
                } 
            }
            if (isComment)
            {
                // Rows that share an ID are appended to that role's list rather than replacing one
                // another.
                if (roleAudioMsgs.ContainsKey(roleData.roleId))
                {
                    roleAudioMsgs[roleData.roleId].Add(roleData);
                }
                else {
                    List<RoleAudioMsg> roleAudios = new List<RoleAudioMsg>();
                    roleAudios.Add(roleData);
                    roleAudioMsgs.Add(roleData.roleId, roleAudios);
                }
            }
        }

        // The count log reports role 1, showing 0 when the table has no row with ID 1.
        Debug.Log("RoleAudioMsgConfig load Finish   roleAudioMsgs.count = " + roleAudioMsgs.Count +  "    roleAudioMsgs[1].count = " + (roleAudioMsgs.ContainsKey(1) ? roleAudioMsgs[1].Count : 0));

    }

    /// <summary>
    /// Returns the stored list itself, or null for an unknown role.
    /// </summary>
    public List<RoleAudioMsg> GetRoleAudioMsg(uint roleId) {
        if (roleAudioMsgs.ContainsKey(roleId)) {
            return roleAudioMsgs[roleId];
        } else {
            return null;
        }
    }
}
