/// <summary>
/// Plain record for one experience card row: card name, role, day count and money.
/// </summary>
public class ExperienceRoleData
{
    public uint id;
    public string experience_card_name;
    public uint role_id;
    public uint days_count;
    public uint money_type;
    public uint money_count;
}
