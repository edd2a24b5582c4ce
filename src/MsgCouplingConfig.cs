/*
 * Builds, from an XML table, a map from each request message ID to the response IDs that answer
 * it, plus whether that request is resent after reconnecting. The constructor registers ReadConfig
 * with the base class under the table name. ReadConfig walks every uncommented Line node and
 * merges rows that share a RequestId into one Item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using telnorix.proto.config;
using telnorix.proto.msg;

public class MsgCouplingConfig : ConfigBase
{
    string name = "MsgCoupling";//!< 文件名
    public Dictionary<MsgID, Item> mapMsgs = new Dictionary<MsgID, Item>();//!< 消息ID到数值的映射

    public MsgCouplingConfig()
    {
        RegisterFile(name, ReadConfig);
    }

    [NoToLua]
    private void ReadConfig(string text)
    {
        XmlDocument config = Utils.LoadXmlConfig(name, text);
        XmlNode xmlNodeData = config.SelectSingleNode("/Data");
        XmlNodeList xmlNodeList = xmlNodeData.SelectNodes("Line");
        foreach (XmlNode configItem in xmlNodeList)
        {
            if (Utils.IsCommented(configItem))
            {
                continue;
            }
            // Enum.Parse throws on a name that is not a MsgID member, so one bad RequestId stops
            // every later row from loading.
            MsgID req = (MsgID)Enum.Parse(typeof(MsgID), configItem.SelectSingleNode("RequestId").InnerText);
            Item item;
            // Rows with the same RequestId add to one list: a row "A→B" followed by a row "A→C|D"
            // gives A the responses [B, C, D].
            if (!mapMsgs.TryGetValue(req, out item))
            {
                item = new Item();
                item.responses = new List<MsgID>();
                mapMsgs.Add(req, item);
            }
            List<MsgID> rsp = item.responses;
            string responseId = configItem.SelectSingleNode("ResponseId").InnerText;
            // ResponseId holds MsgID names separated by '|'; repeated names are kept as repeats.
            string[] ids = responseId.Split('|');
            foreach(string id in ids)
            {
                MsgID resp = (MsgID)Enum.Parse(typeof(MsgID), id);
                rsp.Add(resp);
            }
            
            {
                XmlNode resendNode = configItem.SelectSingleNode("Resend");
                // Resend is optional, so a row without it keeps the value already on the Item
                // (false, or an earlier row's value), while a later row that has it overwrites it.
                if (resendNode != null)
                {
                    item.resendOnReconn = bool.Parse(resendNode.InnerText);
                }
            }
        }
    }


    /// <summary>
    /// 单行配置定义
    /// </summary>
    public class Item
    {
        public MsgID request;
        public List<MsgID> responses;
        public bool resendOnReconn;
    }
}
