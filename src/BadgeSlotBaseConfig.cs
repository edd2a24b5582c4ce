/// <summary>
/// Plain record of a badge slot's category, required level, layout position and unlock cost.
/// </summary>
public class BadgeSlotBaseConfig {
	public uint id;
	public string name;
	public telnorix.proto.msg.BadgeCG category;
	public uint requireLevel;
	public float layoutPosx;
	public float layoutPosy;
	public uint unlockCostGoodsId;
	public uint unlockCostGoodsNum;
}
