/*
 * Reads the exclusive-outfit table into FashionExclusive objects and indexes each kept row twice:
 * by outfit id in exclusiveDic and by character id in exclusiveDicByRole, with both dictionaries
 * holding the same object. Parsing runs when ConfigBase hands the registered file's text to
 * ReadConfig_txt. The getters only read the two dictionaries and return null or zero when an id is
 * absent. Each row's cell is matched to the header cell at the same position. Multi-part cells use
 * ':' between steps, '&' within a step and '#' inside effect entries.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;

public class FashionExclusiveConfig : ConfigBase
{
    #region Field
    public Dictionary<uint, FashionExclusive> exclusiveDic { get; set; }
    public Dictionary<uint, List<FashionExclusive>> exclusiveDicByRole { get; set; }
    private string name = "FashionExclusive";

    public FashionExclusiveConfig()
    {
        exclusiveDic = new Dictionary<uint, FashionExclusive>();
        exclusiveDicByRole = new Dictionary<uint, List<FashionExclusive>>();
        RegisterFile(name, ReadConfig_txt);
    }
    #endregion

    #region 文件
    [NoToLuaAttribute]
    private void ReadConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            UnityEngine.Debug.LogErrorFormat("未读到配置文件{0}的数据！", name);
        }
        // Blank header cells are kept like blank data cells, so data columns line up with header
        // positions even when the header has empty cells.
        string[] propertys = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);
        for (int lineIndex = 1, len = lines.Length; lineIndex < len; ++lineIndex)
        {
            if (string.IsNullOrEmpty(lines[lineIndex]))
            {
                continue;
            }
            FashionExclusive party = new FashionExclusive();
            string[] value = lines[lineIndex].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            // Stays true unless a cell is judged commented; the break then abandons the row, and
            // only rows where the flag stays true are indexed.
            bool isCommented = true;
            for (int colIndex = 0, lenCol = Math.Min(value.Length, propertys.Length); colIndex < lenCol; ++colIndex)
            {
                string _value = value[colIndex];
                string _property = propertys[colIndex];

                if (Utils.IsCommented(_property, _value))

                {
                    isCommented = false;
                    break;
                }

                // Column names are compared exactly and case-sensitively, and a cell whose header
                // matches no branch is ignored.
                if (_property == "fashion_id")
                {
                    // TryParse writes straight into the field and sets it to 0 when the cell is
                    // empty or not a number.
                    uint.TryParse(_value, out party.fashionId);
                }
                else if (_property == "role_id")
                {
                    uint.TryParse(_value, out party.roleId);
                }
                else if (_property == "index")
                {
                    uint.TryParse(_value, out party.index);
                }
                else if (_property == "model_id")
                {
                    uint.TryParse(_value, out party.modelId);
                }
                else if (_property == "frame_icon")
                {
                    party.frame_icon = _value;
                }
                else if (_property == "quality")
                {
                    uint.TryParse(_value, out party.quality);
                }
                else if (_property == "plate_quality")
                {
                    party.plate_quality = _value;
                }
                else if (_property == "open_face")
                {
                    uint.TryParse(_value, out party.showFace);
                }
                else if (_property == "bag_id")
                {
                    uint.TryParse(_value, out party.bag_id);
                }
                else if (_property == "bageffect")
                {
                    party.bageffect = _value;
                }
                else if (_property == "small_icon")
                {
                    party.smallIcon = _value;
                }
                else if (_property == "half_icon")
                {
                    party.halfIcon = _value;
                }
                else if (_property == "load_icon")
                {
                    party.loadIcon = _value;
                }
                else if (_property == "source_des")
                {
                    party.sourceDes = _value;
                }
                else if (_property == "outline_des")
                {
                    party.outlineDes = _value;
                }
                else if (_property == "anim_des")
                {
                    party.animDes = _value;
                }
                else if (_property == "effect_des")
                {
                    party.effectDes = _value;
                }
                else if (_property == "sound_des")
                {
                    party.soundDes = _value;
                }
                else if (_property == "other_des")
                {
                    party.otherDes = _value;
                }
                else if (_property == "display_action")
                {
                    // Example: "A&e1&e2:B&e3" yields two pairs, A with [e1, e2] and B with [e3]; a
                    // step with no '&', such as "C", is logged and skipped.
                    if (!string.IsNullOrEmpty(_value))
                    {
                        string[] sequenceStates = _value.Split(':');
                        foreach (var item in sequenceStates)
                        {
                            var curState = item.Split('&');
                            if (curState != null && curState.Length > 1)
                            {
                                List<string> effectAnim = new List<string>();
                                // The pair is added before its list is filled, and this works
                                // because the pair holds a reference to that same list.
                                KeyValuePair<string, List<string>> keyValuePair = new KeyValuePair<string, List<string>>(curState[0], effectAnim);
                                party.displayAnimation.Add(keyValuePair);
                                for (int i = 1; i < curState.Length; i++)
                                {
                                    effectAnim.Add(curState[i]);
                                }
                            }
                            else
                            {
                                UnityEngine.Debug.LogError("Error Animation Sequence : " + item);
                            }
                        }
                    }
                }
                else if (_property == "mvp_action")
                {
                    // Parsed exactly like display_action, but the pairs go into mvpAnimation.
                    if (!string.IsNullOrEmpty(_value))
                    {
                        string[] sequenceStates = _value.Split(':');
                        foreach (var item in sequenceStates)
                        {
                            var curState = item.Split('&');
                            if (curState != null && curState.Length > 1)
                            {
                                List<string> effectAnim = new List<string>();
                                KeyValuePair<string, List<string>> keyValuePair = new KeyValuePair<string, List<string>>(curState[0], effectAnim);
                                party.mvpAnimation.Add(keyValuePair);
                                for (int i = 1; i < curState.Length; i++)
                                {
                                    effectAnim.Add(curState[i]);
                                }
                            }
                            else
                            {
                                UnityEngine.Debug.LogError("Error Animation Sequence : " + item);
                            }
                        }
                    }
                }
                else if (_property == "goal_action")
                {
                    // A colon-separated list of states is kept as given, and an empty cell falls
                    // back to the two-state default below. If the table has no goal_action column,
                    // goalAnimation stays null.
                    if (!string.IsNullOrEmpty(_value))
                        party.goalAnimation = _value.Split(':');
                    else
                        party.goalAnimation = new string[] { "posGoal", "UIidle" };
                }
                else if (_property == "match_msg_id")
                {
                    if (!string.IsNullOrEmpty(_value))
                    {
                        // Each '&'-separated part must be an unsigned number, since uint.Parse
                        // throws on anything else and ends the whole read.
                        string[] match_msg_ids = _value.Split('&');
                        foreach (var item in match_msg_ids)
                        {
                            party.match_msg_ids.Add(uint.Parse(item));
                        }
                    }

                }
                else if (_property == "display_action_effect")
                {
                    // This runs even for an empty cell, which splits into one empty entry that the
                    // length check then drops.
                    string[] display_action_effect = _value.Split(':');
                    foreach (var item in display_action_effect)
                    {
                        var curState = item.Split('&');
                        if (curState.Length != 2)
                        {
                            continue;
                        }
                        // Example: the step "wave#hello&spark" gives con = [wave, hello] and
                        // stores "wave#spark" under key hello. Entries without exactly one '&' and
                        // one '#' are skipped silently.
                        var con = curState[0].Split('#');
                        if (con.Length != 2)
                        {
                            continue;
                        }
                        string anim_effect = con[0] + '#' + curState[1];
                        if (party.display_action_effectDic.ContainsKey(con[1]))
                        {
                            party.display_action_effectDic[con[1]].Add(anim_effect);
                        }
                        else
                        {
                            List<string> list = new List<string>();
                            list.Add(anim_effect);
                            party.display_action_effectDic.Add(con[1], list);
                        }
                    }
                }
            }

            if (isCommented)
            {
                // A repeated fashion id replaces the earlier object here, while both rows stay in
                // the character's list below.
                if (exclusiveDic.ContainsKey(party.fashionId))
                {
                    exclusiveDic[party.fashionId] = party;
                }
                else
                {
                    exclusiveDic.Add(party.fashionId, party);
                }

                // Rows are appended in file order, so each character's list keeps the table's
                // order.
                if (exclusiveDicByRole.ContainsKey(party.roleId))
                {
                    exclusiveDicByRole[party.roleId].Add(party);
                }
                else
                {
                    List<FashionExclusive> ls = new List<FashionExclusive>();
                    ls.Add(party);
                    exclusiveDicByRole.Add(party.roleId, ls);
                }
            }
        }
    }

    #endregion

    #region 功能
    /// <summary>
    /// Returns null when the id was never loaded; the null check on the dictionary only matters if
    /// a caller assigned null through the public setter.
    /// </summary>
    public FashionExclusive GetFashionExclusiveCfg(uint fashionId)
    {
        if (exclusiveDic == null)
        {
            return null;
        }
        else
        {
            if (exclusiveDic.ContainsKey(fashionId))
            {
                return exclusiveDic[fashionId];
            }
            return null;
        }
    }

    /// <summary>
    /// Returns the stored list itself, so any change a caller makes to it alters the index.
    /// </summary>
    public List<FashionExclusive> GetFashionExclusiveDicByRoleId(uint roleId)
    {
        if (exclusiveDicByRole == null)
        {
            return null;
        }
        else
        {
            if (exclusiveDicByRole.ContainsKey(roleId))
            {
                return exclusiveDicByRole[roleId];
            }
            return null;
        }
    }

    /// <summary>
    /// Returns 0 for an unknown outfit id, which is the same value TryParse gives an unreadable
    /// role id, so 0 cannot tell the two cases apart.
    /// </summary>
    public uint GetFashionRoleId(uint fashionId)
    {
        if (exclusiveDic == null)
        {
            return 0;
        }
        else
        {
            if (exclusiveDic.ContainsKey(fashionId))
            {
                return exclusiveDic[fashionId].roleId;
            }
            else
            {
                return 0;
            }
        }
    }
    #endregion
}
