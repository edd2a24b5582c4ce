/*
 * Wraps a RoleInfo message and exposes its id, identity, quality, free time limit, proficiency and
 * grade; the only setter caps quality at 15.
 */
using telnorix.proto.msg;

public class Role
{
    public uint ID
    {
        get
        {
            return RoleInfo.id;
        }
    }
	
	public uint RoleType()
	{
		return RoleInfo.identity;
	}
	
    public uint GetQuality()
    {
        return RoleInfo.quality;
    }
	
	public uint OwnLimitTime()
	{
		return RoleInfo.free_time_limit;
	}
	
	public uint Getproficiency()
	{
		return RoleInfo.proficiency;                // 熟练度
	}
	
	public uint GetGrade()
	{
		return RoleInfo.grade;              //生涯阶梯
	}

    //角色升级
    public void SetQuality(uint new_quality)
    {			
		// Values above 15 are stored as 15, e.g. 20 becomes 15; anything up to 15 is stored
		// unchanged.
		if (new_quality>15)
		{
			RoleInfo.quality = 15;
		}
		else
		{
			RoleInfo.quality = new_quality;
		}
    }


    public RoleInfo RoleInfo;
    public Role(RoleInfo roleInfo)
    {
        RoleInfo = roleInfo;
    }
}
