/*
 * One server of the login screen's list: its area ID and zone (a row of the AreaOFC table), its
 * name and login address, whether it is open or recommended, whether it was the last one logged
 * into, and the player's role there as the login reply gave it.
 */
public class AreaInfo
{
    public uint AreaID;
    public string Zone;
    public string Name;
    public string ip = string.Empty;
    public bool IsOpen = true;
    public bool Recommend;
    public bool IsDefaultArea;
    public telnorix.proto.msg.ZoneRoleList ListRoleInfo;
}
