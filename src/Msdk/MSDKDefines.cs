/*
 * Holds the data objects that platform callbacks and local notification requests pass through. The
 * result classes RealNameAuthRet, ShareRet, CardRet and GroupRet extend CallbackRet. Each offers a
 * static ParseJson that turns a JSON string into an instance through LitJson and falls back to a
 * fresh default instance when mapping throws. Every public field has an underscore-prefixed
 * property that reads and writes that same field, so a value set one way is seen the other way.
 * PicInfo, NoticeInfoList and the two LocalMessage classes are plain containers whose constructors
 * fill in defaults.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Msdk
{
    /// <summary>
    /// 实名认证sdk获取返回结果类
    /// </summary>
    public class RealNameAuthRet : CallbackRet
    {

        /// <summary>
        /// Stays 0 when the JSON has no matching key or when ParseJson falls back to a new
        /// instance, so 0 alone does not show that parsing succeeded.
        /// </summary>
        public int errorCode;

        /// <summary>
        /// Wraps errorCode with no checks, so LitJson can fill the same field from a key named
        /// either errorCode or _errorCode.
        /// </summary>
        public int _errorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public static RealNameAuthRet ParseJson(string json)
        {
            try
            {
                // ToObject maps JSON keys onto public fields and writable properties by name;
                // malformed text or a type mismatch throws and is caught below.
                return LitJson.JsonMapper.ToObject<RealNameAuthRet>(json);
            }
            catch (Exception e)
            {
                Debug.Log("errro:" + e.Message + "\n" + e.StackTrace);
            }
            // Reached only after an exception, so the caller gets a default object instead of an
            // exception and must not treat a returned instance as proof that the JSON was read.
            return new RealNameAuthRet();
        }

        public override string ToString()
        {
            // No separator is added after the base text, so the result is the base string followed
            // directly by text such as "errorCode : 0;".
            return base.ToString() + "errorCode : " + errorCode + ";";
        }
    }


    /// <summary>
    /// 分享结果类
    /// </summary>
    public class ShareRet : CallbackRet
    {
        /// <summary>
        /// Starts empty rather than null, so a default or fallback instance can be read without a
        /// null check.
        /// </summary>
        public string extInfo = string.Empty;

        public string _extInfo
        {
            get { return extInfo; }
            set { extInfo = value; }
        }

        public static ShareRet ParseJson(string json)
        {
            try
            {
                return LitJson.JsonMapper.ToObject<ShareRet>(json);
            }
            catch (Exception e)
            {
                Debug.Log("errro:" + e.Message + "\n" + e.StackTrace);
            }
            return new ShareRet();
        }

        public override string ToString()
        {
            return base.ToString() + "; extInfo: " + extInfo;
        }
    }

    /**
     * 卡券新增数据存储
     */

    public class CardRet : CallbackRet
    {
        public string open_id = string.Empty;
        public string wx_card_list = string.Empty;
        /// <summary>
        /// Initialised empty, so a CardRet built by the fallback path, or from JSON without this
        /// key, still loops without error in ToString.
        /// </summary>
        public List<KVPair> extInfo = new List<KVPair>();

        public string _open_Id
        {
            get { return open_id; }
            set { open_id = value; }
        }

        public string _wx_card_list
        {
            get { return wx_card_list; }
            set { wx_card_list = value; }
        }

        public List<KVPair> _extInfo
        {
            get { return extInfo; }
            set { extInfo = value; }
        }


        public static CardRet ParseJson(string json)
        {
            try
            {
                return LitJson.JsonMapper.ToObject<CardRet>(json);
            }
            catch (Exception e)
            {
                Debug.Log("errro:" + e.Message + "\n" + e.StackTrace);
            }
            return new CardRet();
        }

        public override string ToString()
        {
            string str = string.Empty;
            if (this != null)
            {
            	str = base.ToString();
                str += "open_id: " + open_id + ";";
                str += "wx_card_list: " + wx_card_list + ";";
                if (extInfo != null)
                {
                    // Pairs are appended with no separator between them: the pairs a=1 and b=2
                    // give "key:avalue:1key:bvalue:2".
                    foreach (var item in extInfo)
                    {
                        str += "key:" + item.key + "value:" + item.value;
                    }
                }
                else
                {
                    // This is an assignment, not an append: a null list discards the base text,
                    // open_id and wx_card_list already gathered and leaves only this marker.
                    str = "no GroupInfo";
                }
            }
            return str;
        }
    }





    /**
     * 截图分享数据结构
     */

    public class PicInfo
    {

        /// <summary>
        /// Defaults the direction to SENSOR; picPath and hashValue stay null until they are set.
        /// </summary>
        public PicInfo()
        {
            screenDir = eMSDK_SCREENDIR.eMSDK_SCREENDIR_SENSOR;
        }

        public string picPath;
        public eMSDK_SCREENDIR screenDir;
        public string hashValue;

        public string _picPath
        {
            get { return picPath; }
            set { picPath = value; }
        }

        public string _hashValue
        {
            get { return hashValue; }
            set { hashValue = value; }
        }

        public eMSDK_SCREENDIR _screenDir
        {
            get { return screenDir; }
            set { screenDir = value; }
        }

        public override string ToString()
        {
            string dir = string.Empty;
            // Any value other than LANDSCAPE or PORTRAIT prints as SENSOR, including a value
            // outside the enum's named members.
            if (eMSDK_SCREENDIR.eMSDK_SCREENDIR_LANDSCAPE == screenDir)
            {
                dir = "LANDSCAPE";
            }
            else if (eMSDK_SCREENDIR.eMSDK_SCREENDIR_PORTRAIT == screenDir)
            {
                dir = "PORTRAIT";
            }
            else
            {
                dir = "SENSOR";
            }
            // A null picPath or hashValue prints as empty text, because string concatenation
            // treats null as empty.
            return "PicUrl:" + picPath + "; ScreenDir: " + dir + "; PicHash: " + hashValue;
        }

    }


    /**
     * 微信的游戏圈通知类
     */
    public class NoticeInfoList
    {
        /// <summary>
        /// Starts as an empty list. Assigning through _notice_list replaces the instance, so a
        /// reference taken earlier no longer shows the current contents.
        /// </summary>
        public List<NoticeInfo> list = new List<NoticeInfo>();

        public List<NoticeInfo> _notice_list
        {
            get { return list; }
            set { list = value; }
        }
    }

    /**
     * 群功能获取群信息的接口返回类
     */
    public class GroupRet : CallbackRet
    {
        public int errorCode;

        public int _errorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        /// <summary>
        /// Both group objects are created up front so they exist even on a fallback instance.
        /// ToString still checks them for null because the setters accept null.
        /// </summary>
        public QQGroupInfo mQQGroupInfo = new QQGroupInfo();
        public WXGroupInfo mWXGroupInfo = new WXGroupInfo();

        public QQGroupInfo _mQQGroupInfo
        {
            get { return mQQGroupInfo; }
            set { mQQGroupInfo = value; }
        }

        public WXGroupInfo _mWXGroupInfo
        {
            get { return mWXGroupInfo; }
            set { mWXGroupInfo = value; }
        }

        public static GroupRet ParseJson(string json)
        {
            try
            {
                return LitJson.JsonMapper.ToObject<GroupRet>(json);
            }
            catch (Exception e)
            {
                Debug.Log("errro:" + e.Message + "\n" + e.StackTrace);
            }
            return new GroupRet();
        }

        public override string ToString()
        {
            string str = string.Empty;
            if (this != null)
            {
                str = base.ToString();
                str += "errorCode: " + errorCode + ";";
                if (mQQGroupInfo != null)
                {
                    str += "mQQGroupInfo: " + mQQGroupInfo.ToString() + ";";
                }
                if (mWXGroupInfo != null)
                {
                    str += "mWXGroupInfo: " + mWXGroupInfo.ToString() + ";";
                }
            }
            return str;
        }
    }

    /**
     * Andorid的平台下的本地推送类
     */
    public class LocalMessageAndroid
    { 

        /// <summary>
        /// Gives every string an empty value rather than null, so a message built here can be
        /// serialized or concatenated before a caller fills in the fields that matter.
        /// </summary>
        public LocalMessageAndroid()
        {
            type = 1;
            action_type = -1;
            icon_type = -1;
            lights = -1;
            ring = -1;
            vibrate = -1;
            style_id = -1;
            // builderId is the only long among these options; the int literal is widened on
            // assignment.
            builderId = -1;

            content = string.Empty;
            custom_content = string.Empty;
            activity = string.Empty;
            packageDownloadUrl = string.Empty;
            packageName = string.Empty;
            icon_res = string.Empty;
            date = string.Empty;
            hour = string.Empty;
            intent = string.Empty;
            min = string.Empty;
            title = string.Empty;
            url = string.Empty;
            ring_raw = string.Empty;
            small_icon = string.Empty;
        }

        public int type
        {
            get;
            set;
        }

        public int action_type
        {
            get;
            set;
        }

        public string title
        {
            get;
            set;
        }

        public string content
        {
            get;
            set;
        }

        public string custom_content
        {
            get;
            set;
        }

        public int icon_type
        {
            get;
            set;
        }

        public int lights
        {
            get;
            set;
        }

        public int ring
        {
            get;
            set;
        }
        public int vibrate
        {
            get;
            set;
        }

        public int style_id
        {
            get;
            set;
        }

        public long builderId
        {
            get;
            set;
        }

        public string activity
        {
            get;
            set;
        }

        public string packageDownloadUrl
        {
            get;
            set;
        }

        public string packageName
        {
            get;
            set;
        }

        public string icon_res
        {
            get;
            set;
        }

        public string date
        {
            get;
            set;
        }

        public string hour
        {
            get;
            set;
        }

        public string min
        {
            get;
            set;
        }

        public string intent
        {
            get;
            set;
        }

        public string url
        {
            get;
            set;
        }

        public string ring_raw
        {
            get;
            set;
        }

        public string small_icon
        {
            get;
            set;
        }
    }

    /**
     * iOS平台下的本地推送类
     */
    public class LocalMessageIOS
    {
         /// <summary>
         /// badge is not set here and stays 0, and userInfo stays null, so code that walks userInfo
         /// must assign a list first.
         /// </summary>
         public LocalMessageIOS()
        {
            fireDate = string.Empty;
            alertBody = string.Empty;
            alertAction = string.Empty;
            userInfoKey = string.Empty;
            userInfoValue = string.Empty;
        }
        public string fireDate
        {
            get;
            set;
        }
        public string alertBody
        {
            get;
            set;
        }
        public int badge
        {
            get;
            set;
        }
        public string alertAction
        {
            get;
            set;
        }
        public List<KVPair> userInfo
        {
            get;
            set;
        }
        /// <summary>
        /// Kept apart from userInfo; nothing here links the two, so each one must be filled on its
        /// own.
        /// </summary>
        public string userInfoKey
        {
            get;
            set;
        }
        public string userInfoValue
        {
            get;
            set;
        }
    }
}
