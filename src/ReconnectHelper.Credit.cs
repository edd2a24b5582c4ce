/*
 * The piece of ReconnectHelper (the network area's replay of missed turns after a reconnect) that
 * CreditStatisticsManager reads: whether missed turns are being replayed, which the network's
 * replay sets. ReconnectHelper.cs holds the full class; once it builds, this piece goes.
 */
public partial class ReconnectHelper : Singleton<ReconnectHelper>
{
    public bool Replaying { get; private set; }
}
