// The kinds of settlement panel after a won match; config tables give them as numbers.
namespace telnorix.proto.config
{
    public enum GameWinSettlePanelType
    {
    }
}
