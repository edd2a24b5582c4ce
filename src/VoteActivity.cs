/// <summary>
/// Plain record types that VoteActivityConfig fills from four tab-separated tables: one row per
/// vote activity, one per candidate, one per lottery prize, and one per candidate per channel. The
/// loader keys candidates by op_id, and the per-channel rows carry the same op_id so the two can be
/// joined. Fields with no column, or with a number that fails to parse, stay at 0 or null.
/// </summary>
public class VoteActivity
{
	public uint id;							// 活动id
	public string title;					// 活动标题
	public string show_start;				// 展示开始时间
	public string show_end;					// 展示结束时间
	public string vote_start;				// 投票开始时间
	public string vote_end;					// 投票结束时间
	public string corona_icon;				// 桂冠图标
	public string icon;						// 查看全排名按钮图标
	public string background_icon;			// 单个活动展示背景
	public string activity_desc;			// 活动规则描述
	public string button_desc;				// 投票按钮文字
	public uint limit_level;				// 限制等级
	public uint lottery_awards;				// 抽奖奖励
	public uint day_vote_times;				// 每天投票次数
	public uint lottery_vote_radio;			// 投票获得抽奖次数系数
}
public class VoteActivityContent
{
	public uint op_id;				// 选手id(对应运营后台中的bundle_id])
    public uint goods_id;			// 道具id
	public string op_name;			// 选手名
	public float ranking_coeffi;	// 排名系数
	public uint awardpack;			// 该选手金条数量
	public uint is_reach;			// 是否达到领取条件的1级排名
	public uint ranking_awards;		// 投票奖励数量
	public uint user_acc_id;		// 头像的acc_id
	public uint mail_id;			// 邮件id
	public uint is_exconfg;			// 是否是走独立配置
	public string gift_icon;		// 金条的图片路径
}
/// <summary>
/// The loader keys these by id; goods_id is a separate value, so two rows may share it.
/// </summary>
public class VoteActivityLottery
{
	public uint id;				// 道具ID
	public string name;			// 物品名
	public uint goods_id;		// 道具ID
	public uint goods_num;		// 道具数量
}
/// <summary>
/// Stored per channel, then by op_id; a row whose plat is 0 keeps only the columns read before
/// plat.
/// </summary>
public class VoteActivityExtend
{
	public uint channel;	// 渠道id
	public uint plat;		// 渠道值
	public string open_id;		// 渠道ID
	public string acc_id;		// acc_id
	public string name;		// 对应该渠道的名字
	public uint op_id;		// 对应主表op_id
	public string big_image;	// 大图标
	public string small_image;	// 小图标
	public string plat_name;	// 通运营渠道名称对应
}
