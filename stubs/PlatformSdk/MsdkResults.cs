/*
 * Stand-in for the Msdk bridge's result classes that the first commit's Msdk files and managers use
 * but do not carry: the common callback fields, key/value pairs, group and person records. They are
 * plain public fields, so LitJson fills them from the JSON strings the SDK sends.
 */
using System.Collections.Generic;

namespace Msdk
{
    public class CallbackRet
    {
        public int flag;
        public int code;
        public string desc = string.Empty;

        public override string ToString()
        {
            return "flag: " + flag + "; code: " + code + "; desc: " + desc + "; ";
        }
    }

    public class KVPair
    {
        public string key;
        public string value;
    }

    public class QQGroupInfo
    {
        public string groupOpenid = string.Empty;
        public string groupKey = string.Empty;

        public override string ToString()
        {
            return "groupOpenid: " + groupOpenid + "; groupKey: " + groupKey;
        }
    }

    public class WXGroupInfo
    {
    }

    public class NoticeInfo
    {
    }

    public class PersonInfo
    {
        public string openId;
        public string nickName;
        public string gender;
        public string pictureSmall;
        public string pictureLarge;
        public string facebookId;
        public long timestamp;
        public bool isFriend;
        public double distance;
    }

    public class RelationRet : CallbackRet
    {
        public List<PersonInfo> persons = new List<PersonInfo>();

        public List<PersonInfo> _persons
        {
            get { return persons; }
            set { persons = value; }
        }
    }

    public class LoginRet : CallbackRet
    {
    }

    public class LocationRet : CallbackRet
    {
    }

    public class WakeupRet : CallbackRet
    {
    }

    public class ADRet : CallbackRet
    {
    }
}
