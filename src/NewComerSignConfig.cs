/*
 * The NewComerSign table: the newcomer sign-in awards by day, keyed by signDay.
 */
public class NewComerSignConfig : TableConfig<NewComerSignData>
{
    public NewComerSignConfig() : base("NewComerSign", "signDay")
    {
    }
}
