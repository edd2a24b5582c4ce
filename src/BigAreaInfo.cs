/*
 * A group of servers (a big area) of the login screen's list.
 */
using System.Collections.Generic;

public class BigAreaInfo
{
    public List<AreaInfo> AreaInfoList = new List<AreaInfo>();
}
