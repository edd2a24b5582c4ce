/*
 * Holds a function's name, its lock and unlock tips, and lists of condition types and string
 * parameters.
 */
using System.Collections.Generic;

public class FuncCondition
{
    public string name;
    public string lockTip;
    public string unlockTip;

    public List<ConditionType> conditionTypes = new List<ConditionType>();
    public List<string> conditionParams = new List<string>();
}
