/*
 * Describes one top-up package from configuration and picks the store product id to use from its
 * semicolon-separated ios_pid list.
 */
using UnityEngine;

public class Recharge 
{
	// 充值id
   	public uint id;
	// 充值名称
   	public string name;
	// 充值金额
   	public uint recharge;
	// 充值金额（运营）
	public uint opp_recharge;
	// 美元充值金额
	public uint recharge_usd;
	// 运营渠道id
   	public string channel_id;
	// 钻石数量
   	public uint diamond;
	// 额外赠送
	public uint ext_diamond;
	// 首充介绍
   	public string first_intro;
	// 话费介绍
   	public string intro;
	// 推荐度
   	public uint recommend;
	// 首页图标
   	public string icon;
	// 充值描述
   	public string des;
	// ios 产品id
	public string ios_pid;
	// 额外赠送寿命
	public int r_life;
	// 再礼倒计时开始时间
	public int start_discount;
	// 再礼倒计时结束时间
	public int end_discount;
	// 再礼idx
	public int discount;
	// 再礼额外扣的钱 单位为分
	public int discount_cost;
	// 活动类型（0=原价、1=价格x，x=参数1、2=折扣，参数除以100、3=赠送钻石、4绝处逢生，其它无效）
	public int type;
    /// <summary>
    /// Returns the last ';'-separated entry of ios_pid because channel is an empty string here; for
    /// example "p1;p2;p3" yields "p3", and a value with no ';' is returned whole.
    /// </summary>
    public string GetPid()
    {
        string channel = string.Empty;
        string[] pidList = ios_pid.Split(';');
        string defPid = string.Empty;
        if (pidList.Length > 0)
        {
            // Split always returns at least one element, so the last entry always exists; an empty
            // ios_pid gives an empty defPid.
            defPid = pidList[pidList.Length - 1];
        }
        if (string.IsNullOrEmpty(channel))
        {
            return defPid;
        }
        else
        {
            string[] channelList = channel_id.Split(';');
            for(int i = 0; i < channelList.Length; i++)
            {
                if(channelList[i] == channel)
                {
                    //【"-1"，android pid,ios pid】这么个结构
                    if(i > 0 && i < pidList.Length)
                    {
                        return pidList[i];
                    }

                    return defPid;
                }
            }
        }
        return defPid;
    }
}

public class VipState
{
}
