/*
 * Stores voice clip entries grouped by role id in a dictionary and returns the list for one role.
 */
using System.Collections.Generic;

public class RoleAudioMsg
{
    public uint roleId;
    public uint matchMsgId;
    public string audio_src;
}
public class RoleAudioMsgConfig : ConfigBase
{
    public Dictionary<uint, List<RoleAudioMsg>> roleAudioMsgs = new Dictionary<uint, List<RoleAudioMsg>>();

    public List<RoleAudioMsg>  GetRoleAudioMsg(uint roleId)
    {
        List<RoleAudioMsg> res;
        // TryGetValue leaves res null for an unknown role id, so callers get null rather than an
        // empty list.
        roleAudioMsgs.TryGetValue(roleId, out res);
        return res;
    }

}
