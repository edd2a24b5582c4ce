/*
 * Credit events: CreditOpType keys a row of the CreditAdd table (how often and how long an act
 * counts), CreditEventType is the event TriggerCreditEvent reports to the platform server. The
 * defend button held down in a match is an idle player's mark: many times, or once for long.
 */
namespace telnorix.proto.msg
{
    public enum CreditOpType
    {
        COT_MULTIPLE_DEFEND = 2,
        COT_LONG_DEFEND = 3,
    }

    public enum CreditEventType
    {
        CET_MULTIPLE_DEFEND = 2,
        CET_LONG_DEFEND = 3,
    }
}
