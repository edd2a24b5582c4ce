/*
 * Plain record for one treasure-draw event, with no logic of its own. It holds an id and type, a
 * start/end time pair and a discount start/end pair as long values, consume and discount numbers
 * for single and multi draws, and two uint lists created empty so callers can append to them
 * without a null check.
 */
using System.Collections.Generic;

public class SnatchTreasureData
{
	// Token: 0x04003B73 RID: 15219
	public uint id;

	// Token: 0x04003B74 RID: 15220
	public uint type;

	// Token: 0x04003B75 RID: 15221
	public long start_time;

	// Token: 0x04003B76 RID: 15222
	public long end_time;

	// Token: 0x04003B77 RID: 15223
	public uint awardpack;

	// Token: 0x04003B78 RID: 15224
	public uint consume_type;

	// Token: 0x04003B7D RID: 15229
	public uint consume_num_single;

	// Token: 0x04003B7E RID: 15230
	public uint discount_num_single;

	// Token: 0x04003B85 RID: 15237
	public uint multi_times;

	// Token: 0x04003B86 RID: 15238
	public uint consume_num_multi;

	// Token: 0x04003B87 RID: 15239
	public uint discount_num_multi;

	// Token: 0x04003B88 RID: 15240
	public long start_discount;

	// Token: 0x04003B89 RID: 15241
	public long end_discount;

	// Token: 0x04003B8A RID: 15242
	public List<uint> times_range = new List<uint>();

	// Token: 0x04003B93 RID: 15251
	public List<uint> rare_item_id = new List<uint>();
}
