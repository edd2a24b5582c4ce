/*
 * The Guide table: the newcomer guide's modules by id. A row gives a module's UI, its first, end
 * and restart steps, the module that follows, and the conditions that show it and that skip it:
 * types and their parameters, several joined by '&'.
 */
using System.Collections.Generic;

public class GuideConfig : ConfigBase
{
    private const string NAME = "Guide";
    public Dictionary<uint, GuideModule> modules = new Dictionary<uint, GuideModule>();

    public GuideConfig()
    {
        RegisterFile(NAME, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        modules.Clear();
        ReadTable(NAME, text, cells =>
        {
            telnorix.proto.config.GuideConfig row = FillRow<telnorix.proto.config.GuideConfig>(cells);
            GuideModule module = new GuideModule();
            module.ID = row.id;
            module.uiName = row.ui_name;
            module.firstStep = row.first_step;
            module.endStep = row.end_step;
            module.restartStep = row.restart_step;
            module.linkID = row.link_id;
            module.nextModule = row.next_module;
            AddConditions(row.type, row.param, module.conditionTypes, module.conditionParams);
            AddConditions(row.skip_condition.ToString(), row.skip_param, module.skipConditions, module.skipConditionParams);
            modules[module.ID] = module;
        });
    }

    private static void AddConditions(string types, string parameters, List<ConditionType> typeList, List<string> paramList)
    {
        string[] ids = types.Split('&');
        string[] values = parameters.Split('&');
        for (int i = 0; i < ids.Length; i++)
        {
            uint type;
            if (!uint.TryParse(ids[i], out type) || type == 0) continue;
            typeList.Add((ConditionType)type);
            paramList.Add(i < values.Length ? values[i] : string.Empty);
        }
    }
}
