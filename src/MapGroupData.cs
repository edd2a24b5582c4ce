/*
 * Plain record for a map group: id, name, description, an attribute id and amount, and a group-id
 * list created empty for direct appending.
 */
using System.Collections.Generic;

public class MapGroupData
{
	// Token: 0x04003C3A RID: 15418
	public uint id;

	// Token: 0x04003C3B RID: 15419
	public string groupName;

	// Token: 0x04003C3C RID: 15420
	public string describe;

	// Token: 0x04003C3D RID: 15421
	public uint attrID;

	// Token: 0x04003C3E RID: 15422
	public uint attrNum;

	// Token: 0x04003C3F RID: 15423
	public List<uint> groupIDs = new List<uint>();
}
