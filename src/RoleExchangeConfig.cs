/*
 * Parses the RoleExchange table into one RoleExchangeData per role id, each holding an intimacy
 * value and a list of delivered id/value pairs. The constructor registers ReadRoleExchange with
 * ConfigBase, and GetRoleExchangeData returns the stored object or null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;

public class RoleExchangeData
{
    public uint Role_id;
    public List<KeyValueData> Deliver = new List<KeyValueData>();
    public uint Intimacy;
}
public class RoleExchangeConfig : ConfigBase
{
    Dictionary<uint, RoleExchangeData> roleExchangeDatas = new Dictionary<uint, RoleExchangeData>();

    public RoleExchangeConfig() {
        RegisterFile("RoleExchange", ReadRoleExchange);
    }

    private void ReadRoleExchange(string text) {
        roleExchangeDatas.Clear();
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (tLines.Length < 1) {
            Debug.LogError("[WheelSelectionData] 出错 -> Null Infomation");
            return;
        }
        string[] tSplit = new string[] { "\t" };
        string[] tTitles = tLines[0].Split(tSplit, StringSplitOptions.None);
        for (int i = 1; i < tLines.Length; i++) {
            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }
            RoleExchangeData exchangeData = new RoleExchangeData();
            string[] tValues = tLines[i].Split(tSplit, StringSplitOptions.None);
            bool isConfigUse = true;
            // Stopping at the shorter of the two arrays means cells beyond the last title are
            // ignored. A row is dropped when its switch cell is exactly "#".
            for (int j = 0; j < tValues.Length && j < tTitles.Length; j++) {
                string value = tValues[j];
                string title = tTitles[j];
                if (title == "switch" && value == "#") {
                    isConfigUse = false;
                    break;
                }
                if (title == "role_id") {
                    // uint.Parse throws on an empty or non-numeric cell, so role_id and intimacy
                    // must hold numbers on every row.
                    exchangeData.Role_id = uint.Parse(value);
                } else if (title == "intimacy") {
                    exchangeData.Intimacy = uint.Parse(value);
                } else if (title == "deliver") {
                    // Pairs are separated by ampersands and written as id:value, so
                    // "1001:5&1002:3" yields two entries, (1001, 5) and (1002, 3). A piece without
                    // exactly one colon, including an empty cell, still adds an entry left at its
                    // defaults.
                    string[] deliver = value.Split('&');
                    if (deliver.Length > 0) {
                        for (int l = 0; l < deliver.Length; l++) {
                            string[] deliverSplit = deliver[l].Split(':');
                            KeyValueData data =new KeyValueData();
                            if (deliverSplit.Length == 2) {
                                data.id = uint.Parse(deliverSplit[0]);
                                data.value = uint.Parse(deliverSplit[1]);
                            }
                            exchangeData.Deliver.Add(data);
                        }
                    }
                }
            }
            // Runs once per row, after every cell. An existing key is never replaced.
            if (isConfigUse && !roleExchangeDatas.ContainsKey(exchangeData.Role_id)) {
                roleExchangeDatas.Add(exchangeData.Role_id, exchangeData);
            }

        }
    }

    public RoleExchangeData GetRoleExchangeData(uint role_id) {
        RoleExchangeData roleExchange = null;
        if (roleExchangeDatas.ContainsKey(role_id)) {
            roleExchange = roleExchangeDatas[role_id];
        }
        return roleExchange;

    }

}
