/*
 * Holds one newcomer-guide module: its UI name, its first, end and restart step numbers, its links
 * to another module, and lists of condition types with string parameters for showing or skipping
 * it.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 每个模块
/// </summary>
public class GuideModule
{
    public uint ID;
    public string uiName;

    public uint firstStep;
    public uint endStep;
    public uint restartStep;

    public string linkID;
    public uint linkSubID;
    public uint nextModule;

    public List<ConditionType> conditionTypes = new List<ConditionType>();
    public List<string> conditionParams = new List<string>();

    public List<ConditionType> skipConditions = new List<ConditionType>();
    public List<string> skipConditionParams = new List<string>();
}
