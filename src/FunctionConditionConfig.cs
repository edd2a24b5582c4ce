/*
 * The FunctionCondition table: what unlocks each function of the game. Each row gives one
 * condition (its type and parameter) of the function of its id; the rows of one id make up its
 * FuncCondition, with the name and tips of the first.
 */
using System.Collections.Generic;

public class FunctionConditionConfig : ConfigBase
{
    private const string NAME = "FunctionCondition";
    public Dictionary<string, FuncCondition> configs = new Dictionary<string, FuncCondition>();

    public FunctionConditionConfig()
    {
        RegisterFile(NAME, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        configs.Clear();
        ReadTable(NAME, text, cells =>
        {
            telnorix.proto.config.FunctionConditionConfig row = FillRow<telnorix.proto.config.FunctionConditionConfig>(cells);
            FuncCondition condition;
            if (!configs.TryGetValue(row.id, out condition))
            {
                condition = new FuncCondition();
                condition.name = row.name;
                condition.lockTip = row.lock_tip;
                condition.unlockTip = row.unlock_tip;
                configs.Add(row.id, condition);
            }
            condition.conditionTypes.Add((ConditionType)row.type);
            condition.conditionParams.Add(row.param);
        });
    }
}
