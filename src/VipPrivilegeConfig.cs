/*
 * The VipPrivilege table (the privileges and gifts of each VIP level, by level) and the Recharge
 * table (the top-up packages the store sells, by id).
 */
using System.Collections.Generic;

public class VipPrivilegeConfig : TableConfig<telnorix.proto.config.VipPrivilegeConfig>
{
    private const string RECHARGE = "Recharge";
    public Dictionary<uint, Recharge> recharges = new Dictionary<uint, Recharge>();

    public VipPrivilegeConfig() : base("VipPrivilege", "level")
    {
        RegisterFile(RECHARGE, ReadRecharge_txt);
    }

    private void ReadRecharge_txt(string text)
    {
        recharges.Clear();
        ReadTable(RECHARGE, text, cells =>
        {
            Recharge recharge = FillRow<Recharge>(cells);
            recharges[recharge.id] = recharge;
        });
    }
}
