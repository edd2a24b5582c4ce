/*
 * The SignDay and SignMonth tables: the awards of each daily sign-in, in day order, and of each
 * count of sign-ins in a month.
 */
using System.Collections.Generic;

public class SignConfig : ConfigBase
{
    public List<DaySignData> daySigns = new List<DaySignData>();
    public List<MonthSignData> monthSigns = new List<MonthSignData>();

    public SignConfig()
    {
        RegisterFile("SignDay", text =>
        {
            daySigns.Clear();
            ReadTable("SignDay", text, cells => daySigns.Add(FillRow<DaySignData>(cells)));
        });
        RegisterFile("SignMonth", text =>
        {
            monthSigns.Clear();
            ReadTable("SignMonth", text, cells => monthSigns.Add(FillRow<MonthSignData>(cells)));
        });
    }
}
