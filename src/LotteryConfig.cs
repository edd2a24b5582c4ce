/*
 * The Lottery table: the lotteries and their costs, keyed by type.
 */
public class LotteryConfig : TableConfig<telnorix.proto.config.LotteryConfig>
{
    public LotteryConfig() : base("Lottery", "type")
    {
    }
}
