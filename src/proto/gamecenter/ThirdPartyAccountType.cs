// Generated from: gamecenter.proto (the account kinds a third-party sign-in binds under)
namespace proto.gamecenter
{
    [global::ProtoBuf.ProtoContract(Name=@"ThirdPartyAccountType")]
    public enum ThirdPartyAccountType
    {

        [global::ProtoBuf.ProtoEnum(Name=@"GAMECENTER", Value=4)]
        GAMECENTER = 4
    }
}
