/*
 * Gives every message kind a fixed integer code and marks the enum for protobuf-net, so a field of
 * this type goes on the wire as the varint of that code. The ProtoEnum Name strings supply member
 * names wherever names, not numbers, are written out. The type has no state and no methods.
 * Declaration order carries no meaning, because every member sets its number explicitly. Requests
 * and their replies often sit on neighboring numbers, but many entries stand alone, several pairs
 * are farther apart, and five members at the end reuse earlier numbers under second names.
 */
using ProtoBuf;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The contract name matches the C# type name, so a schema describing this enum calls it MsgID
    /// either way. The underlying type is int and no member equals zero. As a result,
    /// default(MsgID), a fresh array element or an unassigned field of this type holds 0, and
    /// Enum.IsDefined reports 0 as undefined. Casting any int to MsgID succeeds without a check:
    /// (MsgID)264 compiles and runs, but it names no member because nothing here is numbered 264.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="MsgID")]
    public enum MsgID
    {
        
        /// <summary>
        /// Binary protobuf writes only the number, so a Name string can change without affecting
        /// peers that exchange bytes, while changing Value or the constant changes what both sides
        /// read. The attribute's Value and the constant agree for each attributed member here,
        /// which keeps the C# value and the wire value the same. Value 1 encodes as the single byte
        /// 0x01, and any value up to 127 fits in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="HandshakeRequestID", Value=1)]
        HandshakeRequestID = 1,
        [global::ProtoBuf.ProtoEnum(Name="HandshakeResponseID", Value=2)]
        HandshakeResponseID = 2,
        /// <summary>
        /// The bridge handshake request and response take 3 and 4, and the reach notification takes
        /// 5 with no reply member beside it. Nothing is numbered 6 through 15, so the next member
        /// jumps to 16. A cast of any of those missing numbers compiles and runs but produces a
        /// value with no name, and ToString() then returns the digits.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BridgeHandshakeReqID", Value=3)]
        BridgeHandshakeReqID = 3,
        [global::ProtoBuf.ProtoEnum(Name="BridgeHandshakeRespID", Value=4)]
        BridgeHandshakeRespID = 4,
        [global::ProtoBuf.ProtoEnum(Name="BridgeReachNotifyID", Value=5)]
        BridgeReachNotifyID = 5,
        /// <summary>
        /// 16 and 32 stand alone with no reply members. No names exist for 17–31 or 33–79, so an
        /// array indexed directly by these codes would be mostly empty slots rather than dense.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CheatKickOutID", Value=16)]
        CheatKickOutID = 16,
        [global::ProtoBuf.ProtoEnum(Name="DgramPacketID", Value=32)]
        DgramPacketID = 32,
        /// <summary>
        /// 80, 96 and 97 are the next named codes. The heartbeat entries sit on 96 and 97, one
        /// apart like the request and reply pairs elsewhere, yet the second name ends in SettingID
        /// rather than a reply suffix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ReportServerLoadID", Value=80)]
        ReportServerLoadID = 80,
        [global::ProtoBuf.ProtoEnum(Name="HeartbeatID", Value=96)]
        HeartbeatID = 96,
        [global::ProtoBuf.ProtoEnum(Name="HeartbeatSettingID", Value=97)]
        HeartbeatSettingID = 97,
        /// <summary>
        /// 112 through 118 run without gaps and are the last codes below 128, so each still encodes
        /// as one varint byte. For example, 118 is the single byte 0x76 and 112 is 0x70.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ReloadLuaFileID", Value=112)]
        ReloadLuaFileID = 112,
        [global::ProtoBuf.ProtoEnum(Name="OnNewDayComeID", Value=113)]
        OnNewDayComeID = 113,
        [global::ProtoBuf.ProtoEnum(Name="NoticeToClientID", Value=114)]
        NoticeToClientID = 114,
        [global::ProtoBuf.ProtoEnum(Name="ServerDataTransferID", Value=115)]
        ServerDataTransferID = 115,
        /// <summary>
        /// Here the request is even and the reply odd, 116 and 117. Further down the parity flips
        /// in many places, so a reply code equals request plus one only where the listing shows it,
        /// never by an even/odd rule.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GatewaySecretKeyReqID", Value=116)]
        GatewaySecretKeyReqID = 116,
        [global::ProtoBuf.ProtoEnum(Name="GatewaySecretKeyRespID", Value=117)]
        GatewaySecretKeyRespID = 117,
        [global::ProtoBuf.ProtoEnum(Name="NotifyServerOnlineID", Value=118)]
        NotifyServerOnlineID = 118,
        /// <summary>
        /// 128 is the first value that needs two varint bytes. It encodes as 0x80 0x01: the low
        /// seven bits are zero with the continuation bit set, then 1 for the next seven bits. The
        /// reply at 129 encodes as 0x81 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RedisRemoteReqID", Value=128)]
        RedisRemoteReqID = 128,
        [global::ProtoBuf.ProtoEnum(Name="RedisRemoteRespID", Value=129)]
        RedisRemoteRespID = 129,
        /// <summary>
        /// From 256 the query entries come in request and reply pairs numbered n and n+1 with the
        /// request even: 256/257, 258/259, 260/261 and 262/263. 256 encodes as 0x80 0x02. Nothing
        /// is numbered 264, so the even-request pattern stops after 263.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="AccountQueryID", Value=256)]
        AccountQueryID = 256,
        [global::ProtoBuf.ProtoEnum(Name="AccountQueryRespID", Value=257)]
        AccountQueryRespID = 257,
        [global::ProtoBuf.ProtoEnum(Name="PlayerQueryID", Value=258)]
        PlayerQueryID = 258,
        [global::ProtoBuf.ProtoEnum(Name="PlayerQueryRespID", Value=259)]
        PlayerQueryRespID = 259,
        [global::ProtoBuf.ProtoEnum(Name="NameQueryID", Value=260)]
        NameQueryID = 260,
        [global::ProtoBuf.ProtoEnum(Name="NameQueryRespID", Value=261)]
        NameQueryRespID = 261,
        [global::ProtoBuf.ProtoEnum(Name="MailQueryID", Value=262)]
        MailQueryID = 262,
        [global::ProtoBuf.ProtoEnum(Name="MailQueryRespID", Value=263)]
        MailQueryRespID = 263,
        /// <summary>
        /// SkdPassID at 265 and SelectServerID at 266 have no reply members beside them. This
        /// shifts parity: from the recharge query on, the request is odd and the reply even.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SkdPassID", Value=265)]
        SkdPassID = 265,
        [global::ProtoBuf.ProtoEnum(Name="SelectServerID", Value=266)]
        SelectServerID = 266,
        /// <summary>
        /// 267 and 268 show the shifted parity, with the request odd and the reply even. The
        /// relation reply = request + 1 still holds here. A relation such as reply = request | 1,
        /// which works for 256/257, would give 267 back instead of 268.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RechargeOrderQueryID", Value=267)]
        RechargeOrderQueryID = 267,
        [global::ProtoBuf.ProtoEnum(Name="RechargeOrderQueryRespID", Value=268)]
        RechargeOrderQueryRespID = 268,
        /// <summary>
        /// 269 stands alone, so the friend query at 270/271 returns to an even request. Pairs
        /// continue at 272/273, 274/275 and 276/277 without a break.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PlayerRealTimeSaveID", Value=269)]
        PlayerRealTimeSaveID = 269,
        [global::ProtoBuf.ProtoEnum(Name="FriendQueryReqID", Value=270)]
        FriendQueryReqID = 270,
        [global::ProtoBuf.ProtoEnum(Name="FriendQueryRespID", Value=271)]
        FriendQueryRespID = 271,
        [global::ProtoBuf.ProtoEnum(Name="TransferQueryPlayerReqID", Value=272)]
        TransferQueryPlayerReqID = 272,
        [global::ProtoBuf.ProtoEnum(Name="TransferQueryPlayerRespID", Value=273)]
        TransferQueryPlayerRespID = 273,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerStatsRankQueryID", Value=274)]
        QualifyingNewerStatsRankQueryID = 274,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerStatsRankQueryRespID", Value=275)]
        QualifyingNewerStatsRankQueryRespID = 275,
        /// <summary>
        /// This reply ends in RspID while its neighbors end in RespID. Other entries use Rsp or Res
        /// as well, so code that pairs names by a text suffix has to accept every spelling in use.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PlayerAdditionalReqID", Value=276)]
        PlayerAdditionalReqID = 276,
        [global::ProtoBuf.ProtoEnum(Name="PlayerAdditionalRspID", Value=277)]
        PlayerAdditionalRspID = 277,
        /// <summary>
        /// 278, 279 and 280 have no reply members, and the request/reply pairs resume at 281/282
        /// and 283/284. 278 encodes as 0x96 0x02: 278 = 2 × 128 + 22, and 22 with the continuation
        /// bit 0x80 gives 0x96.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PVPGameDataID", Value=278)]
        PVPGameDataID = 278,
        [global::ProtoBuf.ProtoEnum(Name="PVPFrameDataID", Value=279)]
        PVPFrameDataID = 279,
        [global::ProtoBuf.ProtoEnum(Name="PlayerPVPGameID", Value=280)]
        PlayerPVPGameID = 280,
        [global::ProtoBuf.ProtoEnum(Name="PVPGameDataReqID", Value=281)]
        PVPGameDataReqID = 281,
        [global::ProtoBuf.ProtoEnum(Name="PVPGameDataRespID", Value=282)]
        PVPGameDataRespID = 282,
        [global::ProtoBuf.ProtoEnum(Name="PVPFrameDataReqID", Value=283)]
        PVPFrameDataReqID = 283,
        [global::ProtoBuf.ProtoEnum(Name="PVPFrameDataRespID", Value=284)]
        PVPFrameDataRespID = 284,
        /// <summary>
        /// 285 and 286 pair up. 287 is unused, so the white-list pair starts again on an even
        /// number at 288/289.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetAccountInfoReqID", Value=285)]
        GetAccountInfoReqID = 285,
        [global::ProtoBuf.ProtoEnum(Name="GetAccountInfoRspID", Value=286)]
        GetAccountInfoRspID = 286,
        [global::ProtoBuf.ProtoEnum(Name="AddWhiteListReqID", Value=288)]
        AddWhiteListReqID = 288,
        [global::ProtoBuf.ProtoEnum(Name="AddWhiteListRspID", Value=289)]
        AddWhiteListRspID = 289,
        /// <summary>
        /// The corps query pair takes 290/291, and 292 has no reply member. 293 through 303 are
        /// unused, so the next entry begins at 304.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CorpsQueryReqID", Value=290)]
        CorpsQueryReqID = 290,
        [global::ProtoBuf.ProtoEnum(Name="CorpsQueryRespID", Value=291)]
        CorpsQueryRespID = 291,
        [global::ProtoBuf.ProtoEnum(Name="EnterCorpsReqID", Value=292)]
        EnterCorpsReqID = 292,
        /// <summary>
        /// 304 through 313 form five request/reply pairs, each request even and its reply one
        /// higher: 304/305, 306/307, 308/309, 310/311 and 312/313.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="AqIdipQueryID", Value=304)]
        AqIdipQueryID = 304,
        [global::ProtoBuf.ProtoEnum(Name="AqIdipQueryRespID", Value=305)]
        AqIdipQueryRespID = 305,
        [global::ProtoBuf.ProtoEnum(Name="AqIdipPlayerQueryID", Value=306)]
        AqIdipPlayerQueryID = 306,
        [global::ProtoBuf.ProtoEnum(Name="AqIdipPlayerQueryRespID", Value=307)]
        AqIdipPlayerQueryRespID = 307,
        [global::ProtoBuf.ProtoEnum(Name="ShareActivityActionReqID", Value=308)]
        ShareActivityActionReqID = 308,
        [global::ProtoBuf.ProtoEnum(Name="ShareActivityActionRespID", Value=309)]
        ShareActivityActionRespID = 309,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerSeasonStatsQueryID", Value=310)]
        QualifyingNewerSeasonStatsQueryID = 310,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerSeasonStatsQueryRespID", Value=311)]
        QualifyingNewerSeasonStatsQueryRespID = 311,
        [global::ProtoBuf.ProtoEnum(Name="MatchTeammatesQueryID", Value=312)]
        MatchTeammatesQueryID = 312,
        [global::ProtoBuf.ProtoEnum(Name="MatchTeammatesQueryRespID", Value=313)]
        MatchTeammatesQueryRespID = 313,
        /// <summary>
        /// The invite entries cover 314–319, then 321 and 324–326. 320, 322 and 323 are unused.
        /// Only 314/315 and 316/317 are request/reply pairs; 318, 319, 321 and 324–326 carry no
        /// reply member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BindInviteCodeReqID", Value=314)]
        BindInviteCodeReqID = 314,
        [global::ProtoBuf.ProtoEnum(Name="BindInviteCodeRespID", Value=315)]
        BindInviteCodeRespID = 315,
        [global::ProtoBuf.ProtoEnum(Name="GetInviteAwardReqID", Value=316)]
        GetInviteAwardReqID = 316,
        [global::ProtoBuf.ProtoEnum(Name="GetInviteAwardRespID", Value=317)]
        GetInviteAwardRespID = 317,
        [global::ProtoBuf.ProtoEnum(Name="UpdateInviteTaskInfoID", Value=318)]
        UpdateInviteTaskInfoID = 318,
        [global::ProtoBuf.ProtoEnum(Name="NotifyBindCodeID", Value=319)]
        NotifyBindCodeID = 319,
        [global::ProtoBuf.ProtoEnum(Name="BindInviteListNotifyID", Value=321)]
        BindInviteListNotifyID = 321,
        [global::ProtoBuf.ProtoEnum(Name="AddSuccessBackInfoID", Value=324)]
        AddSuccessBackInfoID = 324,
        [global::ProtoBuf.ProtoEnum(Name="UnbindCodeExpiredNotifyID", Value=325)]
        UnbindCodeExpiredNotifyID = 325,
        [global::ProtoBuf.ProtoEnum(Name="BindCodeLogID", Value=326)]
        BindCodeLogID = 326,
        /// <summary>
        /// 336 begins a run in which every number from 336 to 390 names exactly one member, with no
        /// gaps and no aliases. 336 encodes as 0xD0 0x02, because 336 = 2 × 128 + 80 and 80 + 0x80
        /// = 0xD0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="LoginLogID", Value=336)]
        LoginLogID = 336,
        [global::ProtoBuf.ProtoEnum(Name="OnlineUserCountLogID", Value=337)]
        OnlineUserCountLogID = 337,
        [global::ProtoBuf.ProtoEnum(Name="CreateCharacterLogID", Value=338)]
        CreateCharacterLogID = 338,
        [global::ProtoBuf.ProtoEnum(Name="MoenyRecordLogID", Value=339)]
        MoenyRecordLogID = 339,
        [global::ProtoBuf.ProtoEnum(Name="JoinGameLogID", Value=340)]
        JoinGameLogID = 340,
        [global::ProtoBuf.ProtoEnum(Name="RechargeAndExpenseLogID", Value=341)]
        RechargeAndExpenseLogID = 341,
        [global::ProtoBuf.ProtoEnum(Name="MatchRecordLogID", Value=342)]
        MatchRecordLogID = 342,
        [global::ProtoBuf.ProtoEnum(Name="CareerPassLogID", Value=343)]
        CareerPassLogID = 343,
        [global::ProtoBuf.ProtoEnum(Name="RechargeLogID", Value=344)]
        RechargeLogID = 344,
        [global::ProtoBuf.ProtoEnum(Name="NoticeLogID", Value=345)]
        NoticeLogID = 345,
        [global::ProtoBuf.ProtoEnum(Name="ChatLogID", Value=346)]
        ChatLogID = 346,
        [global::ProtoBuf.ProtoEnum(Name="MatchingLogID", Value=347)]
        MatchingLogID = 347,
        [global::ProtoBuf.ProtoEnum(Name="MatchingTimeLogID", Value=348)]
        MatchingTimeLogID = 348,
        [global::ProtoBuf.ProtoEnum(Name="GameDataLogID", Value=349)]
        GameDataLogID = 349,
        [global::ProtoBuf.ProtoEnum(Name="FirstFightGuideModuleLogID", Value=350)]
        FirstFightGuideModuleLogID = 350,
        [global::ProtoBuf.ProtoEnum(Name="RankLogID", Value=351)]
        RankLogID = 351,
        [global::ProtoBuf.ProtoEnum(Name="SocialContactLogID", Value=352)]
        SocialContactLogID = 352,
        [global::ProtoBuf.ProtoEnum(Name="JoinActivityLogID", Value=353)]
        JoinActivityLogID = 353,
        [global::ProtoBuf.ProtoEnum(Name="TaskLogID", Value=354)]
        TaskLogID = 354,
        [global::ProtoBuf.ProtoEnum(Name="LivenessLogID", Value=355)]
        LivenessLogID = 355,
        [global::ProtoBuf.ProtoEnum(Name="EquipSkillLogID", Value=356)]
        EquipSkillLogID = 356,
        [global::ProtoBuf.ProtoEnum(Name="FirstLotteryLogID", Value=357)]
        FirstLotteryLogID = 357,
        /// <summary>
        /// SendPublicMailID takes 358 inside the run of log codes. A range test such as 336 ≤ code
        /// ≤ 390 therefore does not select log entries alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SendPublicMailID", Value=358)]
        SendPublicMailID = 358,
        [global::ProtoBuf.ProtoEnum(Name="RegisterLogID", Value=359)]
        RegisterLogID = 359,
        [global::ProtoBuf.ProtoEnum(Name="LogoutLogID", Value=360)]
        LogoutLogID = 360,
        [global::ProtoBuf.ProtoEnum(Name="GoodsRecordLogID", Value=361)]
        GoodsRecordLogID = 361,
        [global::ProtoBuf.ProtoEnum(Name="RoleLevelLogID", Value=362)]
        RoleLevelLogID = 362,
        [global::ProtoBuf.ProtoEnum(Name="ComposeBadgeLogID", Value=363)]
        ComposeBadgeLogID = 363,
        [global::ProtoBuf.ProtoEnum(Name="DecomposeBadgeLogID", Value=364)]
        DecomposeBadgeLogID = 364,
        [global::ProtoBuf.ProtoEnum(Name="AchievementLogID", Value=365)]
        AchievementLogID = 365,
        [global::ProtoBuf.ProtoEnum(Name="SkillUpgradeLogID", Value=366)]
        SkillUpgradeLogID = 366,
        [global::ProtoBuf.ProtoEnum(Name="FreshmanSignInLogID", Value=367)]
        FreshmanSignInLogID = 367,
        [global::ProtoBuf.ProtoEnum(Name="TaskProcessLogID", Value=368)]
        TaskProcessLogID = 368,
        [global::ProtoBuf.ProtoEnum(Name="VIPLevelLogID", Value=369)]
        VIPLevelLogID = 369,
        [global::ProtoBuf.ProtoEnum(Name="MailLogID", Value=370)]
        MailLogID = 370,
        [global::ProtoBuf.ProtoEnum(Name="EndGameSettlementLogID", Value=371)]
        EndGameSettlementLogID = 371,
        [global::ProtoBuf.ProtoEnum(Name="PrepareGameLogID", Value=372)]
        PrepareGameLogID = 372,
        [global::ProtoBuf.ProtoEnum(Name="RankRelateLogID", Value=373)]
        RankRelateLogID = 373,
        [global::ProtoBuf.ProtoEnum(Name="CorpsCreateAndDissolveLogID", Value=374)]
        CorpsCreateAndDissolveLogID = 374,
        [global::ProtoBuf.ProtoEnum(Name="CorpsJoinAndLeaveLogID", Value=375)]
        CorpsJoinAndLeaveLogID = 375,
        [global::ProtoBuf.ProtoEnum(Name="PlayercareerLogID", Value=376)]
        PlayercareerLogID = 376,
        [global::ProtoBuf.ProtoEnum(Name="ActivityFlowLogID", Value=377)]
        ActivityFlowLogID = 377,
        [global::ProtoBuf.ProtoEnum(Name="TimeLimitFlowLogID", Value=378)]
        TimeLimitFlowLogID = 378,
        [global::ProtoBuf.ProtoEnum(Name="BuffFlowLogID", Value=379)]
        BuffFlowLogID = 379,
        [global::ProtoBuf.ProtoEnum(Name="RoomInviteFlowLogID", Value=380)]
        RoomInviteFlowLogID = 380,
        [global::ProtoBuf.ProtoEnum(Name="JoinRoomFlowLogID", Value=381)]
        JoinRoomFlowLogID = 381,
        [global::ProtoBuf.ProtoEnum(Name="SkillSlotRecordLogID", Value=382)]
        SkillSlotRecordLogID = 382,
        [global::ProtoBuf.ProtoEnum(Name="FashionMakeOrDecomposeLogID", Value=383)]
        FashionMakeOrDecomposeLogID = 383,
        /// <summary>
        /// Likewise, 384 and 385 are a request/reply pair placed between log codes 383 and 386. A
        /// range test over this run also catches them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CorpsJoinGroupReqID", Value=384)]
        CorpsJoinGroupReqID = 384,
        [global::ProtoBuf.ProtoEnum(Name="CorpsJoinGroupRespID", Value=385)]
        CorpsJoinGroupRespID = 385,
        [global::ProtoBuf.ProtoEnum(Name="QualifyStampLogID", Value=386)]
        QualifyStampLogID = 386,
        [global::ProtoBuf.ProtoEnum(Name="WatchGameLogID", Value=387)]
        WatchGameLogID = 387,
        [global::ProtoBuf.ProtoEnum(Name="DrillLogID", Value=388)]
        DrillLogID = 388,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupBetLogID", Value=389)]
        GradeCupBetLogID = 389,
        [global::ProtoBuf.ProtoEnum(Name="PresentFashionLogID", Value=390)]
        PresentFashionLogID = 390,
        /// <summary>
        /// 400 and 401 pair up, and 402 through 406 follow as single entries with no reply members.
        /// 391–399 and 407–511 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CalAttrReqID", Value=400)]
        CalAttrReqID = 400,
        [global::ProtoBuf.ProtoEnum(Name="CalAttrRespID", Value=401)]
        CalAttrRespID = 401,
        [global::ProtoBuf.ProtoEnum(Name="SecurityGameStartID", Value=402)]
        SecurityGameStartID = 402,
        [global::ProtoBuf.ProtoEnum(Name="SecurityEndGameID", Value=403)]
        SecurityEndGameID = 403,
        [global::ProtoBuf.ProtoEnum(Name="SecuritytalkflowID", Value=404)]
        SecuritytalkflowID = 404,
        [global::ProtoBuf.ProtoEnum(Name="SecMatchStartID", Value=405)]
        SecMatchStartID = 405,
        [global::ProtoBuf.ProtoEnum(Name="SecReportFlowID", Value=406)]
        SecReportFlowID = 406,
        /// <summary>
        /// 512 (0x80 0x04) starts pairs 512/513, 514/515, 517/518 and 519/520. 516 is a reply-named
        /// code with no request member beside it, and it moves the next pair to start on an odd
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="VerifyVersionID", Value=512)]
        VerifyVersionID = 512,
        [global::ProtoBuf.ProtoEnum(Name="VerifyVersionRespID", Value=513)]
        VerifyVersionRespID = 513,
        [global::ProtoBuf.ProtoEnum(Name="VerifyCDKeyID", Value=514)]
        VerifyCDKeyID = 514,
        [global::ProtoBuf.ProtoEnum(Name="VerifyCDKeyRespID", Value=515)]
        VerifyCDKeyRespID = 515,
        [global::ProtoBuf.ProtoEnum(Name="ReamNameRespID", Value=516)]
        ReamNameRespID = 516,
        [global::ProtoBuf.ProtoEnum(Name="ServerInfoReqID", Value=517)]
        ServerInfoReqID = 517,
        [global::ProtoBuf.ProtoEnum(Name="ServerInfoRespID", Value=518)]
        ServerInfoRespID = 518,
        [global::ProtoBuf.ProtoEnum(Name="VerifySdkID", Value=519)]
        VerifySdkID = 519,
        [global::ProtoBuf.ProtoEnum(Name="VerifySdkRespID", Value=520)]
        VerifySdkRespID = 520,
        /// <summary>
        /// 528–533 are three request/reply pairs with even requests. 534 and 535 are unused, so the
        /// next entry is 536.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="EnterPlatID", Value=528)]
        EnterPlatID = 528,
        [global::ProtoBuf.ProtoEnum(Name="EnterPlatRespID", Value=529)]
        EnterPlatRespID = 529,
        [global::ProtoBuf.ProtoEnum(Name="BindAccountReqID", Value=530)]
        BindAccountReqID = 530,
        [global::ProtoBuf.ProtoEnum(Name="BindAccountRespID", Value=531)]
        BindAccountRespID = 531,
        [global::ProtoBuf.ProtoEnum(Name="CreateTeamID", Value=532)]
        CreateTeamID = 532,
        [global::ProtoBuf.ProtoEnum(Name="CreateTeamRespID", Value=533)]
        CreateTeamRespID = 533,
        /// <summary>
        /// 536 has no reply member, so the following pairs start odd: 537/538, 539/540 and 541/542.
        /// Then 543 stands alone, and 544/545 and 546/547 resume with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CreateCaptainID", Value=536)]
        CreateCaptainID = 536,
        [global::ProtoBuf.ProtoEnum(Name="BuyCaptainID", Value=537)]
        BuyCaptainID = 537,
        [global::ProtoBuf.ProtoEnum(Name="BuyCaptainRespID", Value=538)]
        BuyCaptainRespID = 538,
        [global::ProtoBuf.ProtoEnum(Name="SwitchCaptainID", Value=539)]
        SwitchCaptainID = 539,
        [global::ProtoBuf.ProtoEnum(Name="SwitchCaptainRespID", Value=540)]
        SwitchCaptainRespID = 540,
        [global::ProtoBuf.ProtoEnum(Name="StartTrainingID", Value=541)]
        StartTrainingID = 541,
        [global::ProtoBuf.ProtoEnum(Name="StartTrainingRespID", Value=542)]
        StartTrainingRespID = 542,
        [global::ProtoBuf.ProtoEnum(Name="NotifyTrainingInfoID", Value=543)]
        NotifyTrainingInfoID = 543,
        [global::ProtoBuf.ProtoEnum(Name="TrainingUpConfirmID", Value=544)]
        TrainingUpConfirmID = 544,
        [global::ProtoBuf.ProtoEnum(Name="TrainingUpConfirmRespID", Value=545)]
        TrainingUpConfirmRespID = 545,
        [global::ProtoBuf.ProtoEnum(Name="OpenTrainingID", Value=546)]
        OpenTrainingID = 546,
        [global::ProtoBuf.ProtoEnum(Name="OpenTrainingRespID", Value=547)]
        OpenTrainingRespID = 547,
        /// <summary>
        /// 548 has no reply member. 549–559 are unused, and 560/561 is the last pair below 768.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="AccessTokenUpdateID", Value=548)]
        AccessTokenUpdateID = 548,
        [global::ProtoBuf.ProtoEnum(Name="CreateStepInID", Value=560)]
        CreateStepInID = 560,
        [global::ProtoBuf.ProtoEnum(Name="CreateStepInRespID", Value=561)]
        CreateStepInRespID = 561,
        /// <summary>
        /// 768 (0x80 0x06) and 769 pair up. So do the gateway handshake at 784/785 and the session
        /// entries at 786/787; 770–783 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="LogoutID", Value=768)]
        LogoutID = 768,
        [global::ProtoBuf.ProtoEnum(Name="LogoutRespID", Value=769)]
        LogoutRespID = 769,
        [global::ProtoBuf.ProtoEnum(Name="GatewayHandshakeReqID", Value=784)]
        GatewayHandshakeReqID = 784,
        [global::ProtoBuf.ProtoEnum(Name="GatewayHandshakeRespID", Value=785)]
        GatewayHandshakeRespID = 785,
        [global::ProtoBuf.ProtoEnum(Name="PlayerSessionReqID", Value=786)]
        PlayerSessionReqID = 786,
        [global::ProtoBuf.ProtoEnum(Name="PlayerSessionRespID", Value=787)]
        PlayerSessionRespID = 787,
        /// <summary>
        /// 1024 (0x80 0x08) through 1031 run without gaps, but only 1030/1031 carry a reply name.
        /// 1032 and 1033 are unused, so the next entry is 1034.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SetPlayerDataID", Value=1024)]
        SetPlayerDataID = 1024,
        [global::ProtoBuf.ProtoEnum(Name="ChangePlayerDataID", Value=1025)]
        ChangePlayerDataID = 1025,
        [global::ProtoBuf.ProtoEnum(Name="UpdatePlayerDataID", Value=1026)]
        UpdatePlayerDataID = 1026,
        [global::ProtoBuf.ProtoEnum(Name="UpdateGoodsID", Value=1027)]
        UpdateGoodsID = 1027,
        [global::ProtoBuf.ProtoEnum(Name="ChangePlayerAdditionalDataID", Value=1028)]
        ChangePlayerAdditionalDataID = 1028,
        [global::ProtoBuf.ProtoEnum(Name="UpdatePlayerAdditionalDataID", Value=1029)]
        UpdatePlayerAdditionalDataID = 1029,
        [global::ProtoBuf.ProtoEnum(Name="ChangeRoleShowStandDataID", Value=1030)]
        ChangeRoleShowStandDataID = 1030,
        [global::ProtoBuf.ProtoEnum(Name="ChangeRoleShowStandDataRspID", Value=1031)]
        ChangeRoleShowStandDataRspID = 1031,
        [global::ProtoBuf.ProtoEnum(Name="UpdatePlayerAdditionalInfoID", Value=1034)]
        UpdatePlayerAdditionalInfoID = 1034,
        /// <summary>
        /// 1040/1041 and 1088/1089 are request/reply pairs with the request even. 1042–1087 are
        /// unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetFreeHpReqID", Value=1040)]
        GetFreeHpReqID = 1040,
        [global::ProtoBuf.ProtoEnum(Name="GetFreeHpRespID", Value=1041)]
        GetFreeHpRespID = 1041,
        [global::ProtoBuf.ProtoEnum(Name="BuyLotteryReqID", Value=1088)]
        BuyLotteryReqID = 1088,
        [global::ProtoBuf.ProtoEnum(Name="BuyLotteryRespID", Value=1089)]
        BuyLotteryRespID = 1089,
        /// <summary>
        /// 1104/1105 pair up. 1106 is unused and 1107 has no request beside it, so the
        /// first-recharge pair after it starts on an even number again at 1108/1109.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PlayerVipOperationID", Value=1104)]
        PlayerVipOperationID = 1104,
        [global::ProtoBuf.ProtoEnum(Name="PlayerVipOperationRespID", Value=1105)]
        PlayerVipOperationRespID = 1105,
        [global::ProtoBuf.ProtoEnum(Name="UpdateVipInfoID", Value=1107)]
        UpdateVipInfoID = 1107,
        [global::ProtoBuf.ProtoEnum(Name="GetFirstRechargeAwardsReqID", Value=1108)]
        GetFirstRechargeAwardsReqID = 1108,
        [global::ProtoBuf.ProtoEnum(Name="GetFirstRechargeAwardsRespID", Value=1109)]
        GetFirstRechargeAwardsRespID = 1109,
        /// <summary>
        /// 1120 through 1127 are four pairs, each request even and its reply one higher.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SellGoodsID", Value=1120)]
        SellGoodsID = 1120,
        [global::ProtoBuf.ProtoEnum(Name="SellGoodsRespID", Value=1121)]
        SellGoodsRespID = 1121,
        [global::ProtoBuf.ProtoEnum(Name="UseGoodsID", Value=1122)]
        UseGoodsID = 1122,
        [global::ProtoBuf.ProtoEnum(Name="UseGoodsRespID", Value=1123)]
        UseGoodsRespID = 1123,
        [global::ProtoBuf.ProtoEnum(Name="CompositeGoodsID", Value=1124)]
        CompositeGoodsID = 1124,
        [global::ProtoBuf.ProtoEnum(Name="CompositeGoodsRespID", Value=1125)]
        CompositeGoodsRespID = 1125,
        [global::ProtoBuf.ProtoEnum(Name="DecomposeGoodsID", Value=1126)]
        DecomposeGoodsID = 1126,
        [global::ProtoBuf.ProtoEnum(Name="DecomposeGoodsRespID", Value=1127)]
        DecomposeGoodsRespID = 1127,
        /// <summary>
        /// 1136/1137 pair up and 1138 stands alone, so the slot pair shifts to 1139/1140 with an
        /// odd request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SkillOperationID", Value=1136)]
        SkillOperationID = 1136,
        [global::ProtoBuf.ProtoEnum(Name="SkillOperationRespID", Value=1137)]
        SkillOperationRespID = 1137,
        [global::ProtoBuf.ProtoEnum(Name="UpdateSkillInfoID", Value=1138)]
        UpdateSkillInfoID = 1138,
        [global::ProtoBuf.ProtoEnum(Name="UnlockSkillSlotID", Value=1139)]
        UnlockSkillSlotID = 1139,
        [global::ProtoBuf.ProtoEnum(Name="UnlockSkillSlotRespID", Value=1140)]
        UnlockSkillSlotRespID = 1140,
        /// <summary>
        /// 1152–1155 are two pairs with even requests. 1141–1151 and 1156–1167 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="TattooOperationID", Value=1152)]
        TattooOperationID = 1152,
        [global::ProtoBuf.ProtoEnum(Name="TattooOperationRespID", Value=1153)]
        TattooOperationRespID = 1153,
        [global::ProtoBuf.ProtoEnum(Name="TattooUpgradeID", Value=1154)]
        TattooUpgradeID = 1154,
        [global::ProtoBuf.ProtoEnum(Name="TattooUpgradeRespID", Value=1155)]
        TattooUpgradeRespID = 1155,
        /// <summary>
        /// 1168–1171 are two pairs. 1172 is unused, so the equipment pair starts odd at 1173/1174,
        /// followed by 1175/1176, 1177/1178 and 1179/1180.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="FashionOperationID", Value=1168)]
        FashionOperationID = 1168,
        [global::ProtoBuf.ProtoEnum(Name="FashionOperationRespID", Value=1169)]
        FashionOperationRespID = 1169,
        [global::ProtoBuf.ProtoEnum(Name="FashionResetAttrReqID", Value=1170)]
        FashionResetAttrReqID = 1170,
        [global::ProtoBuf.ProtoEnum(Name="FashionResetAttrRespID", Value=1171)]
        FashionResetAttrRespID = 1171,
        [global::ProtoBuf.ProtoEnum(Name="EquipOperationID", Value=1173)]
        EquipOperationID = 1173,
        [global::ProtoBuf.ProtoEnum(Name="EquipOperationRespID", Value=1174)]
        EquipOperationRespID = 1174,
        [global::ProtoBuf.ProtoEnum(Name="GoalShowOperationID", Value=1175)]
        GoalShowOperationID = 1175,
        [global::ProtoBuf.ProtoEnum(Name="GoalShowOperationRespID", Value=1176)]
        GoalShowOperationRespID = 1176,
        [global::ProtoBuf.ProtoEnum(Name="FashionMakeReqID", Value=1177)]
        FashionMakeReqID = 1177,
        [global::ProtoBuf.ProtoEnum(Name="FashionMakeRespID", Value=1178)]
        FashionMakeRespID = 1178,
        [global::ProtoBuf.ProtoEnum(Name="FashionDecomposeReqID", Value=1179)]
        FashionDecomposeReqID = 1179,
        [global::ProtoBuf.ProtoEnum(Name="FashionDecomposeRespID", Value=1180)]
        FashionDecomposeRespID = 1180,
        /// <summary>
        /// 1280 (0x80 0x0A) through 1289 are five pairs with even requests. 1290 has no reply
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="StartSectionMatchID", Value=1280)]
        StartSectionMatchID = 1280,
        [global::ProtoBuf.ProtoEnum(Name="StartSectionMatchRespID", Value=1281)]
        StartSectionMatchRespID = 1281,
        [global::ProtoBuf.ProtoEnum(Name="EndSectionMatchID", Value=1282)]
        EndSectionMatchID = 1282,
        [global::ProtoBuf.ProtoEnum(Name="EndSectionMatchRespID", Value=1283)]
        EndSectionMatchRespID = 1283,
        [global::ProtoBuf.ProtoEnum(Name="SweepSectionID", Value=1284)]
        SweepSectionID = 1284,
        [global::ProtoBuf.ProtoEnum(Name="SweepSectionRespID", Value=1285)]
        SweepSectionRespID = 1285,
        [global::ProtoBuf.ProtoEnum(Name="GetChapterStarAwardID", Value=1286)]
        GetChapterStarAwardID = 1286,
        [global::ProtoBuf.ProtoEnum(Name="GetChapterStarAwardRespID", Value=1287)]
        GetChapterStarAwardRespID = 1287,
        [global::ProtoBuf.ProtoEnum(Name="ResetSectionChallengeTimesID", Value=1288)]
        ResetSectionChallengeTimesID = 1288,
        [global::ProtoBuf.ProtoEnum(Name="ResetSectionChallengeTimesRespID", Value=1289)]
        ResetSectionChallengeTimesRespID = 1289,
        [global::ProtoBuf.ProtoEnum(Name="AddNewChapterID", Value=1290)]
        AddNewChapterID = 1290,
        /// <summary>
        /// 1536–1545 are five pairs, 1552–1557 are three more, and 1568 and 1569 are two notices
        /// with no replies. 1546–1551 and 1558–1567 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ImproveQualityReqID", Value=1536)]
        ImproveQualityReqID = 1536,
        [global::ProtoBuf.ProtoEnum(Name="ImproveQualityRespID", Value=1537)]
        ImproveQualityRespID = 1537,
        [global::ProtoBuf.ProtoEnum(Name="InviteRoleReqID", Value=1538)]
        InviteRoleReqID = 1538,
        [global::ProtoBuf.ProtoEnum(Name="InviteRoleRespID", Value=1539)]
        InviteRoleRespID = 1539,
        [global::ProtoBuf.ProtoEnum(Name="AddRolePiecesID", Value=1540)]
        AddRolePiecesID = 1540,
        [global::ProtoBuf.ProtoEnum(Name="AddRolePiecesRespID", Value=1541)]
        AddRolePiecesRespID = 1541,
        [global::ProtoBuf.ProtoEnum(Name="EnhanceLevelReqID", Value=1542)]
        EnhanceLevelReqID = 1542,
        [global::ProtoBuf.ProtoEnum(Name="EnhanceLevelRespID", Value=1543)]
        EnhanceLevelRespID = 1543,
        [global::ProtoBuf.ProtoEnum(Name="EnhanceExerciseReqID", Value=1544)]
        EnhanceExerciseReqID = 1544,
        [global::ProtoBuf.ProtoEnum(Name="EnhanceExerciseRespID", Value=1545)]
        EnhanceExerciseRespID = 1545,
        [global::ProtoBuf.ProtoEnum(Name="ResetRoleReqID", Value=1552)]
        ResetRoleReqID = 1552,
        [global::ProtoBuf.ProtoEnum(Name="ResetRoleRespID", Value=1553)]
        ResetRoleRespID = 1553,
        [global::ProtoBuf.ProtoEnum(Name="RoleFashionShowReqID", Value=1554)]
        RoleFashionShowReqID = 1554,
        [global::ProtoBuf.ProtoEnum(Name="RoleFashionShowRespID", Value=1555)]
        RoleFashionShowRespID = 1555,
        [global::ProtoBuf.ProtoEnum(Name="SetTopRoleReqID", Value=1556)]
        SetTopRoleReqID = 1556,
        [global::ProtoBuf.ProtoEnum(Name="SetTopRoleRespID", Value=1557)]
        SetTopRoleRespID = 1557,
        [global::ProtoBuf.ProtoEnum(Name="NotifyFreeRoleTimeoutID", Value=1568)]
        NotifyFreeRoleTimeoutID = 1568,
        [global::ProtoBuf.ProtoEnum(Name="NotifyFreeRolesID", Value=1569)]
        NotifyFreeRolesID = 1569,
        /// <summary>
        /// 1792–1799 are four pairs with even requests. 1800 is followed by 1801, an update entry
        /// rather than a name ending in RespID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="OpenStoreID", Value=1792)]
        OpenStoreID = 1792,
        [global::ProtoBuf.ProtoEnum(Name="OpenStoreRespID", Value=1793)]
        OpenStoreRespID = 1793,
        [global::ProtoBuf.ProtoEnum(Name="RefreshStoreGoodsID", Value=1794)]
        RefreshStoreGoodsID = 1794,
        [global::ProtoBuf.ProtoEnum(Name="RefreshStoreGoodsRespID", Value=1795)]
        RefreshStoreGoodsRespID = 1795,
        [global::ProtoBuf.ProtoEnum(Name="BuyStoreGoodsID", Value=1796)]
        BuyStoreGoodsID = 1796,
        [global::ProtoBuf.ProtoEnum(Name="BuyStoreGoodsRespID", Value=1797)]
        BuyStoreGoodsRespID = 1797,
        [global::ProtoBuf.ProtoEnum(Name="SnatchTreasureReqID", Value=1798)]
        SnatchTreasureReqID = 1798,
        [global::ProtoBuf.ProtoEnum(Name="SnatchTreasureRespID", Value=1799)]
        SnatchTreasureRespID = 1799,
        [global::ProtoBuf.ProtoEnum(Name="GetFlashSaleStoreInfoReqID", Value=1800)]
        GetFlashSaleStoreInfoReqID = 1800,
        [global::ProtoBuf.ProtoEnum(Name="UpdateFlashSaleStoreInfoID", Value=1801)]
        UpdateFlashSaleStoreInfoID = 1801,
        /// <summary>
        /// 2048 (0x80 0x10) and 2049 pair up, and 2050 stands alone. 2051–2063 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChangeFightRoleID", Value=2048)]
        ChangeFightRoleID = 2048,
        [global::ProtoBuf.ProtoEnum(Name="ChangeFightRoleRespID", Value=2049)]
        ChangeFightRoleRespID = 2049,
        [global::ProtoBuf.ProtoEnum(Name="UpdateFightRoleID", Value=2050)]
        UpdateFightRoleID = 2050,
        /// <summary>
        /// 2064/2065 pair up and 2066 stands alone, which moves the chat request to the odd number
        /// 2067.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NewComerSignReqID", Value=2064)]
        NewComerSignReqID = 2064,
        [global::ProtoBuf.ProtoEnum(Name="NewComerSignRespID", Value=2065)]
        NewComerSignRespID = 2065,
        [global::ProtoBuf.ProtoEnum(Name="NewDayComeID", Value=2066)]
        NewDayComeID = 2066,
        /// <summary>
        /// 2067 + 1 = 2068 is the broadcast, not the reply; the chat reply is 2069. Code that finds
        /// a reply by adding one would pick the broadcast here. The pairs then continue at
        /// 2070/2071 and 2072/2073.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChatReqID", Value=2067)]
        ChatReqID = 2067,
        [global::ProtoBuf.ProtoEnum(Name="ChatBroadcastID", Value=2068)]
        ChatBroadcastID = 2068,
        [global::ProtoBuf.ProtoEnum(Name="ChatRespID", Value=2069)]
        ChatRespID = 2069,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerInfoReqID", Value=2070)]
        QueryPlayerInfoReqID = 2070,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerInfoRespID", Value=2071)]
        QueryPlayerInfoRespID = 2071,
        [global::ProtoBuf.ProtoEnum(Name="ChatLatestInfoReqID", Value=2072)]
        ChatLatestInfoReqID = 2072,
        [global::ProtoBuf.ProtoEnum(Name="ChatLatestInfoRespID", Value=2073)]
        ChatLatestInfoRespID = 2073,
        /// <summary>
        /// 2080 stands alone. 2096 is a notice, and its awards pair follows at 2097/2098 with an
        /// odd request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="UpdateRoleMapAddAttrID", Value=2080)]
        UpdateRoleMapAddAttrID = 2080,
        [global::ProtoBuf.ProtoEnum(Name="NewComerTrialNotifyID", Value=2096)]
        NewComerTrialNotifyID = 2096,
        [global::ProtoBuf.ProtoEnum(Name="GetNewComerTrialAwardsReqID", Value=2097)]
        GetNewComerTrialAwardsReqID = 2097,
        [global::ProtoBuf.ProtoEnum(Name="GetNewComerTrialAwardsRespID", Value=2098)]
        GetNewComerTrialAwardsRespID = 2098,
        /// <summary>
        /// 2112–2115 are two pairs. 2116, 2117 and 2118 carry no reply members, so the search pair
        /// lands on 2119/2120, and 2121 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="FriendOperationReqID", Value=2112)]
        FriendOperationReqID = 2112,
        [global::ProtoBuf.ProtoEnum(Name="FriendOperationRespID", Value=2113)]
        FriendOperationRespID = 2113,
        [global::ProtoBuf.ProtoEnum(Name="QueryFriendInfoReqID", Value=2114)]
        QueryFriendInfoReqID = 2114,
        [global::ProtoBuf.ProtoEnum(Name="QueryFriendInfoRespID", Value=2115)]
        QueryFriendInfoRespID = 2115,
        [global::ProtoBuf.ProtoEnum(Name="NotifyFriendInfoID", Value=2116)]
        NotifyFriendInfoID = 2116,
        [global::ProtoBuf.ProtoEnum(Name="UpdatePlayerInfoID", Value=2117)]
        UpdatePlayerInfoID = 2117,
        [global::ProtoBuf.ProtoEnum(Name="NotifyOffLineInfoToPlayerID", Value=2118)]
        NotifyOffLineInfoToPlayerID = 2118,
        [global::ProtoBuf.ProtoEnum(Name="SearchFriendID", Value=2119)]
        SearchFriendID = 2119,
        [global::ProtoBuf.ProtoEnum(Name="SearchFriendRespID", Value=2120)]
        SearchFriendRespID = 2120,
        [global::ProtoBuf.ProtoEnum(Name="UpdateFriendInfoID", Value=2121)]
        UpdateFriendInfoID = 2121,
        /// <summary>
        /// 2128–2133 are three pairs with even requests. 2134–2137 are unused, and 2138–2141 add
        /// two more pairs.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowInfoReqID", Value=2128)]
        QueryPlayerShowInfoReqID = 2128,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowInfoRespID", Value=2129)]
        QueryPlayerShowInfoRespID = 2129,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowBaseReqID", Value=2130)]
        QueryPlayerShowBaseReqID = 2130,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowBaseRespID", Value=2131)]
        QueryPlayerShowBaseRespID = 2131,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowDetailReqID", Value=2132)]
        QueryPlayerShowDetailReqID = 2132,
        [global::ProtoBuf.ProtoEnum(Name="QueryPlayerShowDetailRespID", Value=2133)]
        QueryPlayerShowDetailRespID = 2133,
        [global::ProtoBuf.ProtoEnum(Name="OpenSpecialActivityReqID", Value=2138)]
        OpenSpecialActivityReqID = 2138,
        [global::ProtoBuf.ProtoEnum(Name="OpenSpecialActivityRespID", Value=2139)]
        OpenSpecialActivityRespID = 2139,
        [global::ProtoBuf.ProtoEnum(Name="DeliverGoodsReqID", Value=2140)]
        DeliverGoodsReqID = 2140,
        [global::ProtoBuf.ProtoEnum(Name="DeliverGoodsRespID", Value=2141)]
        DeliverGoodsRespID = 2141,
        /// <summary>
        /// 2144 is a notice, then 2145/2146 pair up. 2147, 2148 and 2151–2153 carry no reply
        /// members, and 2149/2150 is the only other pair in this run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyOperatingActivityID", Value=2144)]
        NotifyOperatingActivityID = 2144,
        [global::ProtoBuf.ProtoEnum(Name="GetOperatingActivityAwardID", Value=2145)]
        GetOperatingActivityAwardID = 2145,
        [global::ProtoBuf.ProtoEnum(Name="GetOperatingActivityAwardRespID", Value=2146)]
        GetOperatingActivityAwardRespID = 2146,
        [global::ProtoBuf.ProtoEnum(Name="NotifyOperatingActivityConfigID", Value=2147)]
        NotifyOperatingActivityConfigID = 2147,
        [global::ProtoBuf.ProtoEnum(Name="GetOperActQuestionAwardID", Value=2148)]
        GetOperActQuestionAwardID = 2148,
        [global::ProtoBuf.ProtoEnum(Name="OperatingActivityActivateReqID", Value=2149)]
        OperatingActivityActivateReqID = 2149,
        [global::ProtoBuf.ProtoEnum(Name="OperatingActivityActivateRespID", Value=2150)]
        OperatingActivityActivateRespID = 2150,
        [global::ProtoBuf.ProtoEnum(Name="NotifyOperatingRechargeRetGoodsID", Value=2151)]
        NotifyOperatingRechargeRetGoodsID = 2151,
        [global::ProtoBuf.ProtoEnum(Name="DelteOperatingActivityID", Value=2152)]
        DelteOperatingActivityID = 2152,
        [global::ProtoBuf.ProtoEnum(Name="AddOperatingActivityID", Value=2153)]
        AddOperatingActivityID = 2153,
        /// <summary>
        /// 2160–2165 are three pairs with even requests, the last codes below 2304.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PlatformFriendGameDataReqID", Value=2160)]
        PlatformFriendGameDataReqID = 2160,
        [global::ProtoBuf.ProtoEnum(Name="PlatformFriendGameDataRspID", Value=2161)]
        PlatformFriendGameDataRspID = 2161,
        [global::ProtoBuf.ProtoEnum(Name="LastMatchTeammatesReqID", Value=2162)]
        LastMatchTeammatesReqID = 2162,
        [global::ProtoBuf.ProtoEnum(Name="LastMatchTeammatesRespID", Value=2163)]
        LastMatchTeammatesRespID = 2163,
        [global::ProtoBuf.ProtoEnum(Name="LBSFriendGameDataReqID", Value=2164)]
        LBSFriendGameDataReqID = 2164,
        [global::ProtoBuf.ProtoEnum(Name="LBSFriendGameDataRspID", Value=2165)]
        LBSFriendGameDataRspID = 2165,
        /// <summary>
        /// 2304 (0x80 0x12) through 2315 are six pairs, with requests even and replies one higher.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="EnterRaceReqID", Value=2304)]
        EnterRaceReqID = 2304,
        [global::ProtoBuf.ProtoEnum(Name="EnterRaceRespID", Value=2305)]
        EnterRaceRespID = 2305,
        [global::ProtoBuf.ProtoEnum(Name="EndRaceReqID", Value=2306)]
        EndRaceReqID = 2306,
        [global::ProtoBuf.ProtoEnum(Name="EndRaceRespID", Value=2307)]
        EndRaceRespID = 2307,
        [global::ProtoBuf.ProtoEnum(Name="ExitRaceReqID", Value=2308)]
        ExitRaceReqID = 2308,
        [global::ProtoBuf.ProtoEnum(Name="ExitRaceRespID", Value=2309)]
        ExitRaceRespID = 2309,
        [global::ProtoBuf.ProtoEnum(Name="BuyRaceTimesReqID", Value=2310)]
        BuyRaceTimesReqID = 2310,
        [global::ProtoBuf.ProtoEnum(Name="BuyRaceTimesRespID", Value=2311)]
        BuyRaceTimesRespID = 2311,
        [global::ProtoBuf.ProtoEnum(Name="AsynEnterRoomReqID", Value=2312)]
        AsynEnterRoomReqID = 2312,
        [global::ProtoBuf.ProtoEnum(Name="AsynEnterRoomRespID", Value=2313)]
        AsynEnterRoomRespID = 2313,
        [global::ProtoBuf.ProtoEnum(Name="AsynExitRoomReqID", Value=2314)]
        AsynExitRoomReqID = 2314,
        [global::ProtoBuf.ProtoEnum(Name="AsynExitRoomRespID", Value=2315)]
        AsynExitRoomRespID = 2315,
        /// <summary>
        /// 2320/2321 pair up. 2322, 2323 and 2324 are three reports whose replies follow in the
        /// same order at 2325, 2326 and 2327. So each reply is its report plus three: 2322 → 2325,
        /// 2323 → 2326, 2324 → 2327.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RankListReqID", Value=2320)]
        RankListReqID = 2320,
        [global::ProtoBuf.ProtoEnum(Name="RankListRespID", Value=2321)]
        RankListRespID = 2321,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingStatsDataRankReportID", Value=2322)]
        QualifyingStatsDataRankReportID = 2322,
        [global::ProtoBuf.ProtoEnum(Name="AchievementDataRankReportID", Value=2323)]
        AchievementDataRankReportID = 2323,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerRankReportID", Value=2324)]
        QualifyingNewerRankReportID = 2324,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingStatsDataRankReportRspID", Value=2325)]
        QualifyingStatsDataRankReportRspID = 2325,
        [global::ProtoBuf.ProtoEnum(Name="AchievementDataRankReportRspID", Value=2326)]
        AchievementDataRankReportRspID = 2326,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerRankReportRspID", Value=2327)]
        QualifyingNewerRankReportRspID = 2327,
        /// <summary>
        /// 2328/2329 and 2330/2331 are ordinary pairs again. 2332 and 2335 have no replies, with
        /// 2333/2334 between them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChangeRankBaseDataReqID", Value=2328)]
        ChangeRankBaseDataReqID = 2328,
        [global::ProtoBuf.ProtoEnum(Name="ChangeRankBaseDataRspID", Value=2329)]
        ChangeRankBaseDataRspID = 2329,
        [global::ProtoBuf.ProtoEnum(Name="RoleNumRankReportID", Value=2330)]
        RoleNumRankReportID = 2330,
        [global::ProtoBuf.ProtoEnum(Name="RoleNumRankReportRspID", Value=2331)]
        RoleNumRankReportRspID = 2331,
        [global::ProtoBuf.ProtoEnum(Name="WeekMatchRankReportID", Value=2332)]
        WeekMatchRankReportID = 2332,
        [global::ProtoBuf.ProtoEnum(Name="GetWeekMatchFirstReqID", Value=2333)]
        GetWeekMatchFirstReqID = 2333,
        [global::ProtoBuf.ProtoEnum(Name="GetWeekMatchFirstRespID", Value=2334)]
        GetWeekMatchFirstRespID = 2334,
        [global::ProtoBuf.ProtoEnum(Name="TempMatchRankReportID", Value=2335)]
        TempMatchRankReportID = 2335,
        /// <summary>
        /// 2336–2339 are two pairs, then 2340, 2341, 2342 and 2343 stand alone. 2344/2345 is a
        /// pair, and 2346–2351 carry no reply beside them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="FetchRankListReqID", Value=2336)]
        FetchRankListReqID = 2336,
        [global::ProtoBuf.ProtoEnum(Name="FetchRankListRespID", Value=2337)]
        FetchRankListRespID = 2337,
        [global::ProtoBuf.ProtoEnum(Name="UpdateRankListReqID", Value=2338)]
        UpdateRankListReqID = 2338,
        [global::ProtoBuf.ProtoEnum(Name="UpdateRankListRespID", Value=2339)]
        UpdateRankListRespID = 2339,
        [global::ProtoBuf.ProtoEnum(Name="UpdateRankListID", Value=2340)]
        UpdateRankListID = 2340,
        [global::ProtoBuf.ProtoEnum(Name="UpdateSeasonQualifyingStatsRankReqID", Value=2341)]
        UpdateSeasonQualifyingStatsRankReqID = 2341,
        [global::ProtoBuf.ProtoEnum(Name="ClearWeekMatchReqID", Value=2342)]
        ClearWeekMatchReqID = 2342,
        [global::ProtoBuf.ProtoEnum(Name="ClearTempMatchReqID", Value=2343)]
        ClearTempMatchReqID = 2343,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchRankingReqID", Value=2344)]
        QueryWeekMatchRankingReqID = 2344,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchRankingRespID", Value=2345)]
        QueryWeekMatchRankingRespID = 2345,
        [global::ProtoBuf.ProtoEnum(Name="QueryTempMatchRankingReqID", Value=2346)]
        QueryTempMatchRankingReqID = 2346,
        [global::ProtoBuf.ProtoEnum(Name="PlatFetchRankListReqID", Value=2347)]
        PlatFetchRankListReqID = 2347,
        [global::ProtoBuf.ProtoEnum(Name="MonthMatchRankReportID", Value=2348)]
        MonthMatchRankReportID = 2348,
        [global::ProtoBuf.ProtoEnum(Name="QueryMonthMatchRankingReqID", Value=2349)]
        QueryMonthMatchRankingReqID = 2349,
        [global::ProtoBuf.ProtoEnum(Name="CorpsWeekRankReportID", Value=2350)]
        CorpsWeekRankReportID = 2350,
        /// <summary>
        /// The reply to 2351 is not 2352 but 2373, declared further down, because 2352 belongs to
        /// the tour entries. The distance is 22, so no fixed offset links these two codes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryCorpsWeekRankingReqID", Value=2351)]
        QueryCorpsWeekRankingReqID = 2351,
        /// <summary>
        /// 2352–2359 are four pairs with even requests. 2360 stands alone and shifts the next two
        /// pairs to 2361/2362 and 2363/2364.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="TourResetReqID", Value=2352)]
        TourResetReqID = 2352,
        [global::ProtoBuf.ProtoEnum(Name="TourResetRespID", Value=2353)]
        TourResetRespID = 2353,
        [global::ProtoBuf.ProtoEnum(Name="TourStartReqID", Value=2354)]
        TourStartReqID = 2354,
        [global::ProtoBuf.ProtoEnum(Name="TourStartRespID", Value=2355)]
        TourStartRespID = 2355,
        [global::ProtoBuf.ProtoEnum(Name="TourCompleteReqID", Value=2356)]
        TourCompleteReqID = 2356,
        [global::ProtoBuf.ProtoEnum(Name="TourCompleteRespID", Value=2357)]
        TourCompleteRespID = 2357,
        [global::ProtoBuf.ProtoEnum(Name="TourExitReqID", Value=2358)]
        TourExitReqID = 2358,
        [global::ProtoBuf.ProtoEnum(Name="TourExitRespID", Value=2359)]
        TourExitRespID = 2359,
        [global::ProtoBuf.ProtoEnum(Name="ResetTourNpcID", Value=2360)]
        ResetTourNpcID = 2360,
        [global::ProtoBuf.ProtoEnum(Name="UpdateTourInfoReqID", Value=2361)]
        UpdateTourInfoReqID = 2361,
        [global::ProtoBuf.ProtoEnum(Name="UpdateTourInfoRespID", Value=2362)]
        UpdateTourInfoRespID = 2362,
        [global::ProtoBuf.ProtoEnum(Name="TourBuyChallengeTimesReqID", Value=2363)]
        TourBuyChallengeTimesReqID = 2363,
        [global::ProtoBuf.ProtoEnum(Name="TourBuyChallengeTimesRespID", Value=2364)]
        TourBuyChallengeTimesRespID = 2364,
        /// <summary>
        /// 2368 stands alone. 2365–2367 and 2369–2372 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyPlayerDataID", Value=2368)]
        NotifyPlayerDataID = 2368,
        /// <summary>
        /// 2373 is the reply to 2351 above. 2374 through 2378 follow as single entries with no
        /// reply members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryCorpsWeekRankingRespID", Value=2373)]
        QueryCorpsWeekRankingRespID = 2373,
        [global::ProtoBuf.ProtoEnum(Name="ClearCorpsWeekReqID", Value=2374)]
        ClearCorpsWeekReqID = 2374,
        [global::ProtoBuf.ProtoEnum(Name="CorpsChampionRankReportID", Value=2375)]
        CorpsChampionRankReportID = 2375,
        [global::ProtoBuf.ProtoEnum(Name="SpecialActivityRankReportID", Value=2376)]
        SpecialActivityRankReportID = 2376,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupChampionReportID", Value=2377)]
        GradeCupChampionReportID = 2377,
        [global::ProtoBuf.ProtoEnum(Name="ClearGradeCupChampionID", Value=2378)]
        ClearGradeCupChampionID = 2378,
        /// <summary>
        /// 2384–2393 are five pairs with even requests. 2394, 2395 and 2396 stand alone, and
        /// 2397–2399 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="FlushRivalReqID", Value=2384)]
        FlushRivalReqID = 2384,
        [global::ProtoBuf.ProtoEnum(Name="FlushRivalRespID", Value=2385)]
        FlushRivalRespID = 2385,
        [global::ProtoBuf.ProtoEnum(Name="SetDefendReqID", Value=2386)]
        SetDefendReqID = 2386,
        [global::ProtoBuf.ProtoEnum(Name="SetDefendRespID", Value=2387)]
        SetDefendRespID = 2387,
        [global::ProtoBuf.ProtoEnum(Name="ResetBattleCDReqID", Value=2388)]
        ResetBattleCDReqID = 2388,
        [global::ProtoBuf.ProtoEnum(Name="ResetBattleCDRespID", Value=2389)]
        ResetBattleCDRespID = 2389,
        [global::ProtoBuf.ProtoEnum(Name="GetBattleNewsID", Value=2390)]
        GetBattleNewsID = 2390,
        [global::ProtoBuf.ProtoEnum(Name="GetBattleNewsRespID", Value=2391)]
        GetBattleNewsRespID = 2391,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingBuyTimesReqID", Value=2392)]
        QualifyingBuyTimesReqID = 2392,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingBuyTimesRespID", Value=2393)]
        QualifyingBuyTimesRespID = 2393,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingRankingNotifyID", Value=2394)]
        QualifyingRankingNotifyID = 2394,
        [global::ProtoBuf.ProtoEnum(Name="FightPowerChangeID", Value=2395)]
        FightPowerChangeID = 2395,
        [global::ProtoBuf.ProtoEnum(Name="RefreshQualifyingNewInfoID", Value=2396)]
        RefreshQualifyingNewInfoID = 2396,
        /// <summary>
        /// 2400 is an info refresh and 2401 a reset notice, both without replies. 2402/2403 pair
        /// up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RefreshLadderInfoID", Value=2400)]
        RefreshLadderInfoID = 2400,
        [global::ProtoBuf.ProtoEnum(Name="NotifyLadderLeagueResetID", Value=2401)]
        NotifyLadderLeagueResetID = 2401,
        [global::ProtoBuf.ProtoEnum(Name="GetLadderLeagueAwardsReqID", Value=2402)]
        GetLadderLeagueAwardsReqID = 2402,
        [global::ProtoBuf.ProtoEnum(Name="GetLadderLeagueAwardsRespID", Value=2403)]
        GetLadderLeagueAwardsRespID = 2403,
        /// <summary>
        /// 2416 and 2417 stand alone, then 2418–2425 are four pairs. 2432/2433 close this band.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RefreshQualifyingNewerInfoID", Value=2416)]
        RefreshQualifyingNewerInfoID = 2416,
        [global::ProtoBuf.ProtoEnum(Name="NotifyQualifyingNewerLeagueResetID", Value=2417)]
        NotifyQualifyingNewerLeagueResetID = 2417,
        [global::ProtoBuf.ProtoEnum(Name="GetQualifyingNewerGradesAwardsReqID", Value=2418)]
        GetQualifyingNewerGradesAwardsReqID = 2418,
        [global::ProtoBuf.ProtoEnum(Name="GetQualifyingNewerGradesAwardsRespID", Value=2419)]
        GetQualifyingNewerGradesAwardsRespID = 2419,
        [global::ProtoBuf.ProtoEnum(Name="GetQualifyingNewerLeagueAwardsReqID", Value=2420)]
        GetQualifyingNewerLeagueAwardsReqID = 2420,
        [global::ProtoBuf.ProtoEnum(Name="GetQualifyingNewerLeagueAwardsRespID", Value=2421)]
        GetQualifyingNewerLeagueAwardsRespID = 2421,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerSeasonStatsReqID", Value=2422)]
        QualifyingNewerSeasonStatsReqID = 2422,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerSeasonStatsRespID", Value=2423)]
        QualifyingNewerSeasonStatsRespID = 2423,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerYearClosingReqID", Value=2424)]
        QualifyingNewerYearClosingReqID = 2424,
        [global::ProtoBuf.ProtoEnum(Name="QualifyingNewerYearClosingRespID", Value=2425)]
        QualifyingNewerYearClosingRespID = 2425,
        [global::ProtoBuf.ProtoEnum(Name="GetTourNewGradesAwardsReqID", Value=2432)]
        GetTourNewGradesAwardsReqID = 2432,
        [global::ProtoBuf.ProtoEnum(Name="GetTourNewGradesAwardsRespID", Value=2433)]
        GetTourNewGradesAwardsRespID = 2433,
        /// <summary>
        /// 4096 (0x80 0x20) starts the task codes, and 2434–4095 are unused. 4096–4099 are two
        /// pairs and 4100 stands alone, so the sign pairs start odd at 4101/4102 and 4103/4104.
        /// 4105 is a notice.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="TaskInfoReqID", Value=4096)]
        TaskInfoReqID = 4096,
        [global::ProtoBuf.ProtoEnum(Name="TaskInfoRespID", Value=4097)]
        TaskInfoRespID = 4097,
        [global::ProtoBuf.ProtoEnum(Name="GetTaskAwardReqID", Value=4098)]
        GetTaskAwardReqID = 4098,
        [global::ProtoBuf.ProtoEnum(Name="GetTaskAwardRespID", Value=4099)]
        GetTaskAwardRespID = 4099,
        [global::ProtoBuf.ProtoEnum(Name="UnclaimedTaskNumNotifyID", Value=4100)]
        UnclaimedTaskNumNotifyID = 4100,
        [global::ProtoBuf.ProtoEnum(Name="SignReqID", Value=4101)]
        SignReqID = 4101,
        [global::ProtoBuf.ProtoEnum(Name="SignRespID", Value=4102)]
        SignRespID = 4102,
        [global::ProtoBuf.ProtoEnum(Name="GetSignAwardReqID", Value=4103)]
        GetSignAwardReqID = 4103,
        [global::ProtoBuf.ProtoEnum(Name="GetSignAwardRespID", Value=4104)]
        GetSignAwardRespID = 4104,
        [global::ProtoBuf.ProtoEnum(Name="NotifyTaskFinishID", Value=4105)]
        NotifyTaskFinishID = 4105,
        /// <summary>
        /// 4112–4115 are two pairs with even requests, and 4106–4111 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="OpenWeekAwardInfoID", Value=4112)]
        OpenWeekAwardInfoID = 4112,
        [global::ProtoBuf.ProtoEnum(Name="OpenWeekAwardInfoRespID", Value=4113)]
        OpenWeekAwardInfoRespID = 4113,
        [global::ProtoBuf.ProtoEnum(Name="GetWeekAwardID", Value=4114)]
        GetWeekAwardID = 4114,
        [global::ProtoBuf.ProtoEnum(Name="GetWeekAwardRespID", Value=4115)]
        GetWeekAwardRespID = 4115,
        /// <summary>
        /// 4432–4439 are four pairs with even requests. 4116–4431 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BeginPracticeID", Value=4432)]
        BeginPracticeID = 4432,
        [global::ProtoBuf.ProtoEnum(Name="BeginPracticeRespID", Value=4433)]
        BeginPracticeRespID = 4433,
        [global::ProtoBuf.ProtoEnum(Name="EndPracticeID", Value=4434)]
        EndPracticeID = 4434,
        [global::ProtoBuf.ProtoEnum(Name="EndPracticeRespID", Value=4435)]
        EndPracticeRespID = 4435,
        [global::ProtoBuf.ProtoEnum(Name="ExitPracticeID", Value=4436)]
        ExitPracticeID = 4436,
        [global::ProtoBuf.ProtoEnum(Name="ExitPracticeRespID", Value=4437)]
        ExitPracticeRespID = 4437,
        [global::ProtoBuf.ProtoEnum(Name="GetPracticeBoxID", Value=4438)]
        GetPracticeBoxID = 4438,
        [global::ProtoBuf.ProtoEnum(Name="GetPracticeBoxRespID", Value=4439)]
        GetPracticeBoxRespID = 4439,
        /// <summary>
        /// 4608 opens the mail entries, and 4609 and 4610 are notices. The pairs after them start
        /// odd: 4611/4612, 4613/4614, 4615/4616 and 4617/4618.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="OpenMailSysID", Value=4608)]
        OpenMailSysID = 4608,
        [global::ProtoBuf.ProtoEnum(Name="MailInfoNotifyID", Value=4609)]
        MailInfoNotifyID = 4609,
        [global::ProtoBuf.ProtoEnum(Name="NewMailNotifyID", Value=4610)]
        NewMailNotifyID = 4610,
        [global::ProtoBuf.ProtoEnum(Name="ReadMailID", Value=4611)]
        ReadMailID = 4611,
        [global::ProtoBuf.ProtoEnum(Name="ReadMailRespID", Value=4612)]
        ReadMailRespID = 4612,
        [global::ProtoBuf.ProtoEnum(Name="GetAttachmentID", Value=4613)]
        GetAttachmentID = 4613,
        [global::ProtoBuf.ProtoEnum(Name="GetAttachmentRespID", Value=4614)]
        GetAttachmentRespID = 4614,
        [global::ProtoBuf.ProtoEnum(Name="GetBulkAttachmentID", Value=4615)]
        GetBulkAttachmentID = 4615,
        [global::ProtoBuf.ProtoEnum(Name="GetBulkAttachmentRespID", Value=4616)]
        GetBulkAttachmentRespID = 4616,
        [global::ProtoBuf.ProtoEnum(Name="DelMailID", Value=4617)]
        DelMailID = 4617,
        [global::ProtoBuf.ProtoEnum(Name="DelMailRespID", Value=4618)]
        DelMailRespID = 4618,
        /// <summary>
        /// 4624–4627 are two pairs, and 4640–4645 are three more, all with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetBullFightNpcReqID", Value=4624)]
        GetBullFightNpcReqID = 4624,
        [global::ProtoBuf.ProtoEnum(Name="GetBullFightNpcRespID", Value=4625)]
        GetBullFightNpcRespID = 4625,
        [global::ProtoBuf.ProtoEnum(Name="BuyBullFightTimesReqID", Value=4626)]
        BuyBullFightTimesReqID = 4626,
        [global::ProtoBuf.ProtoEnum(Name="BuyBullFightTimesRespID", Value=4627)]
        BuyBullFightTimesRespID = 4627,
        [global::ProtoBuf.ProtoEnum(Name="ShootOpenReqID", Value=4640)]
        ShootOpenReqID = 4640,
        [global::ProtoBuf.ProtoEnum(Name="ShootOpenRespID", Value=4641)]
        ShootOpenRespID = 4641,
        [global::ProtoBuf.ProtoEnum(Name="ShootBuyTimesReqID", Value=4642)]
        ShootBuyTimesReqID = 4642,
        [global::ProtoBuf.ProtoEnum(Name="ShootBuyTimesRespID", Value=4643)]
        ShootBuyTimesRespID = 4643,
        [global::ProtoBuf.ProtoEnum(Name="ShootOpenCardReqID", Value=4644)]
        ShootOpenCardReqID = 4644,
        [global::ProtoBuf.ProtoEnum(Name="ShootOpendCardRespID", Value=4645)]
        ShootOpendCardRespID = 4645,
        /// <summary>
        /// 4864–4867 are two pairs. 4868 stands alone, so the proficiency pair starts odd at
        /// 4869/4870.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BeginGuideReqID", Value=4864)]
        BeginGuideReqID = 4864,
        [global::ProtoBuf.ProtoEnum(Name="BeginGuideRespID", Value=4865)]
        BeginGuideRespID = 4865,
        [global::ProtoBuf.ProtoEnum(Name="EndGuideReqID", Value=4866)]
        EndGuideReqID = 4866,
        [global::ProtoBuf.ProtoEnum(Name="EndGuideRespID", Value=4867)]
        EndGuideRespID = 4867,
        [global::ProtoBuf.ProtoEnum(Name="FirstFightGuideModuleReqID", Value=4868)]
        FirstFightGuideModuleReqID = 4868,
        [global::ProtoBuf.ProtoEnum(Name="PlayerProficiencySetReqID", Value=4869)]
        PlayerProficiencySetReqID = 4869,
        [global::ProtoBuf.ProtoEnum(Name="PlayerProficiencySetRspID", Value=4870)]
        PlayerProficiencySetRspID = 4870,
        /// <summary>
        /// 4880/4881 pair up and 4882 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetActivityAwardsReqID", Value=4880)]
        GetActivityAwardsReqID = 4880,
        [global::ProtoBuf.ProtoEnum(Name="GetActivityAwardsRespID", Value=4881)]
        GetActivityAwardsRespID = 4881,
        [global::ProtoBuf.ProtoEnum(Name="UpdateActivityInfoID", Value=4882)]
        UpdateActivityInfoID = 4882,
        /// <summary>
        /// 4944–4957 are seven pairs with even requests. 4958 and 4959 have no replies. Because
        /// exactly two singles sit between, the pairs that follow, 4960/4961 through 4964/4965,
        /// have even requests again.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BadgeUnlockSlotReqID", Value=4944)]
        BadgeUnlockSlotReqID = 4944,
        [global::ProtoBuf.ProtoEnum(Name="BadgeUnlockSlotRespID", Value=4945)]
        BadgeUnlockSlotRespID = 4945,
        [global::ProtoBuf.ProtoEnum(Name="BadgeBookChangeNameReqID", Value=4946)]
        BadgeBookChangeNameReqID = 4946,
        [global::ProtoBuf.ProtoEnum(Name="BadgeBookChangeNameRespID", Value=4947)]
        BadgeBookChangeNameRespID = 4947,
        [global::ProtoBuf.ProtoEnum(Name="BadgeAddBookReqID", Value=4948)]
        BadgeAddBookReqID = 4948,
        [global::ProtoBuf.ProtoEnum(Name="BadgeAddBookRespID", Value=4949)]
        BadgeAddBookRespID = 4949,
        [global::ProtoBuf.ProtoEnum(Name="BadgeEquipReqID", Value=4950)]
        BadgeEquipReqID = 4950,
        [global::ProtoBuf.ProtoEnum(Name="BadgeEquipRespID", Value=4951)]
        BadgeEquipRespID = 4951,
        [global::ProtoBuf.ProtoEnum(Name="BadgeUnequipReqID", Value=4952)]
        BadgeUnequipReqID = 4952,
        [global::ProtoBuf.ProtoEnum(Name="BadgeUnequipRespID", Value=4953)]
        BadgeUnequipRespID = 4953,
        [global::ProtoBuf.ProtoEnum(Name="BadgeDecomposeReqID", Value=4954)]
        BadgeDecomposeReqID = 4954,
        [global::ProtoBuf.ProtoEnum(Name="BadgeDecomposeRespID", Value=4955)]
        BadgeDecomposeRespID = 4955,
        [global::ProtoBuf.ProtoEnum(Name="BadgeComposeReqID", Value=4956)]
        BadgeComposeReqID = 4956,
        [global::ProtoBuf.ProtoEnum(Name="BadgeComposeRespID", Value=4957)]
        BadgeComposeRespID = 4957,
        [global::ProtoBuf.ProtoEnum(Name="BadgeSlotInfoUpdateID", Value=4958)]
        BadgeSlotInfoUpdateID = 4958,
        [global::ProtoBuf.ProtoEnum(Name="BadgeBookUseReqID", Value=4959)]
        BadgeBookUseReqID = 4959,
        [global::ProtoBuf.ProtoEnum(Name="BadgeDecomposeByGroupReqID", Value=4960)]
        BadgeDecomposeByGroupReqID = 4960,
        [global::ProtoBuf.ProtoEnum(Name="BadgeDecomposeByGroupRespID", Value=4961)]
        BadgeDecomposeByGroupRespID = 4961,
        [global::ProtoBuf.ProtoEnum(Name="BadgeChangeReqID", Value=4962)]
        BadgeChangeReqID = 4962,
        [global::ProtoBuf.ProtoEnum(Name="BadgeChangeRespID", Value=4963)]
        BadgeChangeRespID = 4963,
        [global::ProtoBuf.ProtoEnum(Name="BadgeUpgradeReqID", Value=4964)]
        BadgeUpgradeReqID = 4964,
        [global::ProtoBuf.ProtoEnum(Name="BadgeUpgradeRespID", Value=4965)]
        BadgeUpgradeRespID = 4965,
        /// <summary>
        /// 5120 and 5121 stand alone. 5136/5137, 5142/5143 and 5152/5153 are pairs, and 5168 stands
        /// alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyRedHotID", Value=5120)]
        NotifyRedHotID = 5120,
        [global::ProtoBuf.ProtoEnum(Name="RedHotDisappearID", Value=5121)]
        RedHotDisappearID = 5121,
        [global::ProtoBuf.ProtoEnum(Name="GetGiftCodeAwardsReqID", Value=5136)]
        GetGiftCodeAwardsReqID = 5136,
        [global::ProtoBuf.ProtoEnum(Name="GetGiftCodeAwardsRespID", Value=5137)]
        GetGiftCodeAwardsRespID = 5137,
        [global::ProtoBuf.ProtoEnum(Name="GetOutFightBuffInfoReqID", Value=5142)]
        GetOutFightBuffInfoReqID = 5142,
        [global::ProtoBuf.ProtoEnum(Name="GetOutFightBuffInfoRespID", Value=5143)]
        GetOutFightBuffInfoRespID = 5143,
        [global::ProtoBuf.ProtoEnum(Name="ShareCompleteID", Value=5152)]
        ShareCompleteID = 5152,
        [global::ProtoBuf.ProtoEnum(Name="ShareCompleteRespID", Value=5153)]
        ShareCompleteRespID = 5153,
        [global::ProtoBuf.ProtoEnum(Name="NotifyEntertainmentConfigID", Value=5168)]
        NotifyEntertainmentConfigID = 5168,
        /// <summary>
        /// 5184 stands alone, so the corps pairs start odd: 5185/5186, 5187/5188, 5189/5190 and
        /// 5191/5192. 5193 is a notice, then 5194/5195 pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="UpdateCorpsInfoID", Value=5184)]
        UpdateCorpsInfoID = 5184,
        [global::ProtoBuf.ProtoEnum(Name="CorpsListReqID", Value=5185)]
        CorpsListReqID = 5185,
        [global::ProtoBuf.ProtoEnum(Name="CorpsListRespID", Value=5186)]
        CorpsListRespID = 5186,
        [global::ProtoBuf.ProtoEnum(Name="QueryCorpsInfoReqID", Value=5187)]
        QueryCorpsInfoReqID = 5187,
        [global::ProtoBuf.ProtoEnum(Name="QueryCorpsInfoRespID", Value=5188)]
        QueryCorpsInfoRespID = 5188,
        [global::ProtoBuf.ProtoEnum(Name="CreateCorpsReqID", Value=5189)]
        CreateCorpsReqID = 5189,
        [global::ProtoBuf.ProtoEnum(Name="CreateCorpsRespID", Value=5190)]
        CreateCorpsRespID = 5190,
        [global::ProtoBuf.ProtoEnum(Name="ApplyJoinCorpsReqID", Value=5191)]
        ApplyJoinCorpsReqID = 5191,
        [global::ProtoBuf.ProtoEnum(Name="ApplyJoinCorpsRespID", Value=5192)]
        ApplyJoinCorpsRespID = 5192,
        [global::ProtoBuf.ProtoEnum(Name="NotifyPlayerApplyID", Value=5193)]
        NotifyPlayerApplyID = 5193,
        [global::ProtoBuf.ProtoEnum(Name="InvitePlayerJoinCorpsReqID", Value=5194)]
        InvitePlayerJoinCorpsReqID = 5194,
        [global::ProtoBuf.ProtoEnum(Name="InvitePlayerJoinCorpsRespID", Value=5195)]
        InvitePlayerJoinCorpsRespID = 5195,
        /// <summary>
        /// 5196 and 5197 have no replies. 5198/5199, 5200/5201 and 5202/5203 pair up, and 5204
        /// through 5215 are single entries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyCorpsInviteID", Value=5196)]
        NotifyCorpsInviteID = 5196,
        [global::ProtoBuf.ProtoEnum(Name="AddCorpsInviteID", Value=5197)]
        AddCorpsInviteID = 5197,
        [global::ProtoBuf.ProtoEnum(Name="AgreeJoinCorpsReqID", Value=5198)]
        AgreeJoinCorpsReqID = 5198,
        [global::ProtoBuf.ProtoEnum(Name="AgreeJoinCorpsRespID", Value=5199)]
        AgreeJoinCorpsRespID = 5199,
        [global::ProtoBuf.ProtoEnum(Name="RefuseJoinCorpsReqID", Value=5200)]
        RefuseJoinCorpsReqID = 5200,
        [global::ProtoBuf.ProtoEnum(Name="RefuseJoinCorpsRespID", Value=5201)]
        RefuseJoinCorpsRespID = 5201,
        [global::ProtoBuf.ProtoEnum(Name="CorpsActionReqID", Value=5202)]
        CorpsActionReqID = 5202,
        [global::ProtoBuf.ProtoEnum(Name="CorpsActionRespID", Value=5203)]
        CorpsActionRespID = 5203,
        [global::ProtoBuf.ProtoEnum(Name="NotifyKickedCorpsID", Value=5204)]
        NotifyKickedCorpsID = 5204,
        [global::ProtoBuf.ProtoEnum(Name="EditCorpsNoticeID", Value=5205)]
        EditCorpsNoticeID = 5205,
        [global::ProtoBuf.ProtoEnum(Name="CorpsTaskCompleteID", Value=5206)]
        CorpsTaskCompleteID = 5206,
        [global::ProtoBuf.ProtoEnum(Name="CorpsTeamCompleteMatchID", Value=5207)]
        CorpsTeamCompleteMatchID = 5207,
        [global::ProtoBuf.ProtoEnum(Name="BroastCorpsInfoID", Value=5208)]
        BroastCorpsInfoID = 5208,
        [global::ProtoBuf.ProtoEnum(Name="NotifyCorpsMemberInfoChangeID", Value=5209)]
        NotifyCorpsMemberInfoChangeID = 5209,
        [global::ProtoBuf.ProtoEnum(Name="UpdateCorpsID", Value=5210)]
        UpdateCorpsID = 5210,
        [global::ProtoBuf.ProtoEnum(Name="NotifyCorpsInfoID", Value=5211)]
        NotifyCorpsInfoID = 5211,
        [global::ProtoBuf.ProtoEnum(Name="SetRefuseCorpsInviteID", Value=5212)]
        SetRefuseCorpsInviteID = 5212,
        [global::ProtoBuf.ProtoEnum(Name="NotifyApplyListChangeID", Value=5213)]
        NotifyApplyListChangeID = 5213,
        [global::ProtoBuf.ProtoEnum(Name="UpdateCorpsBindGroupID", Value=5214)]
        UpdateCorpsBindGroupID = 5214,
        [global::ProtoBuf.ProtoEnum(Name="CorpsMemGetBindGroupInfoID", Value=5215)]
        CorpsMemGetBindGroupInfoID = 5215,
        /// <summary>
        /// 5248–5253 are three pairs with even requests, 5254 is a notice, and 5255 is the restore
        /// request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CreateCorpsTeamReqID", Value=5248)]
        CreateCorpsTeamReqID = 5248,
        [global::ProtoBuf.ProtoEnum(Name="CreateCorpsTeamRespID", Value=5249)]
        CreateCorpsTeamRespID = 5249,
        [global::ProtoBuf.ProtoEnum(Name="JoinCorpsTeamReqID", Value=5250)]
        JoinCorpsTeamReqID = 5250,
        [global::ProtoBuf.ProtoEnum(Name="JoinCorpsTeamRespID", Value=5251)]
        JoinCorpsTeamRespID = 5251,
        [global::ProtoBuf.ProtoEnum(Name="TeamActionReqID", Value=5252)]
        TeamActionReqID = 5252,
        [global::ProtoBuf.ProtoEnum(Name="TeamActionRespID", Value=5253)]
        TeamActionRespID = 5253,
        [global::ProtoBuf.ProtoEnum(Name="NotifyTeamRoomInfoID", Value=5254)]
        NotifyTeamRoomInfoID = 5254,
        [global::ProtoBuf.ProtoEnum(Name="RestoreTeamRoomReqID", Value=5255)]
        RestoreTeamRoomReqID = 5255,
        /// <summary>
        /// This reply carries 5224, which is below its request at 5255. Every member sets its
        /// number explicitly, so the position in the listing affects neither the C# value nor the
        /// wire value. Any code that pairs these two has to use the numbers as written, 5255 and
        /// 5224, rather than an offset.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RestoreTeamRoomRespID", Value=5224)]
        RestoreTeamRoomRespID = 5224,
        /// <summary>
        /// 5257/5258 pair up, 5259 and 5260 stand alone, 5261/5262 pair up, and 5263 stands alone.
        /// 5256 is unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetCorpsChampionRoundReqID", Value=5257)]
        GetCorpsChampionRoundReqID = 5257,
        [global::ProtoBuf.ProtoEnum(Name="GetCorpsChampionRoundRespID", Value=5258)]
        GetCorpsChampionRoundRespID = 5258,
        [global::ProtoBuf.ProtoEnum(Name="UpdateTeamKeyDataID", Value=5259)]
        UpdateTeamKeyDataID = 5259,
        [global::ProtoBuf.ProtoEnum(Name="NotifyGameDataDetailID", Value=5260)]
        NotifyGameDataDetailID = 5260,
        [global::ProtoBuf.ProtoEnum(Name="GetCorpsChampionTeamsReqID", Value=5261)]
        GetCorpsChampionTeamsReqID = 5261,
        [global::ProtoBuf.ProtoEnum(Name="GetCorpsChampionTeamsRespID", Value=5262)]
        GetCorpsChampionTeamsRespID = 5262,
        [global::ProtoBuf.ProtoEnum(Name="CorpsWeekAwardsUpdateID", Value=5263)]
        CorpsWeekAwardsUpdateID = 5263,
        /// <summary>
        /// 5216 is declared after 5263. Enum.GetValues returns members sorted by value, not by
        /// declaration, so it lists 5216–5218 before 5224 and 5255. 5217/5218 is a pair.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyLoginPushPopID", Value=5216)]
        NotifyLoginPushPopID = 5216,
        [global::ProtoBuf.ProtoEnum(Name="LoginPushPopConfigReqID", Value=5217)]
        LoginPushPopConfigReqID = 5217,
        [global::ProtoBuf.ProtoEnum(Name="LoginPushPopConfigRespID", Value=5218)]
        LoginPushPopConfigRespID = 5218,
        /// <summary>
        /// 5232/5233 pair up and 5234 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetRoleAwardsReqID", Value=5232)]
        GetRoleAwardsReqID = 5232,
        [global::ProtoBuf.ProtoEnum(Name="GetRoleAwardsRespID", Value=5233)]
        GetRoleAwardsRespID = 5233,
        [global::ProtoBuf.ProtoEnum(Name="NotifyRoleTaskChangeID", Value=5234)]
        NotifyRoleTaskChangeID = 5234,
        /// <summary>
        /// 5264–5267 are two pairs, and 5268 and 5269 stand alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ExtendCorpsMemberReqID", Value=5264)]
        ExtendCorpsMemberReqID = 5264,
        [global::ProtoBuf.ProtoEnum(Name="ExtendCorpsMemberRespID", Value=5265)]
        ExtendCorpsMemberRespID = 5265,
        [global::ProtoBuf.ProtoEnum(Name="CorpsMemberInfoReqID", Value=5266)]
        CorpsMemberInfoReqID = 5266,
        [global::ProtoBuf.ProtoEnum(Name="CorpsMemberInfoRespID", Value=5267)]
        CorpsMemberInfoRespID = 5267,
        [global::ProtoBuf.ProtoEnum(Name="UpdateCorpsMemberInfoID", Value=5268)]
        UpdateCorpsMemberInfoID = 5268,
        [global::ProtoBuf.ProtoEnum(Name="NotifyCorpsActivityID", Value=5269)]
        NotifyCorpsActivityID = 5269,
        /// <summary>
        /// 5376 is a configuration notice, so the week match pairs start odd at 5377/5378 and
        /// 5379/5380. 5381 stands alone and 5382/5383 pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyWeekMatchConfigID", Value=5376)]
        NotifyWeekMatchConfigID = 5376,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchRaceInfoReqID", Value=5377)]
        QueryWeekMatchRaceInfoReqID = 5377,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchRaceInfoRespID", Value=5378)]
        QueryWeekMatchRaceInfoRespID = 5378,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchSuperStarReqID", Value=5379)]
        QueryWeekMatchSuperStarReqID = 5379,
        [global::ProtoBuf.ProtoEnum(Name="QueryWeekMatchSuperStarRespID", Value=5380)]
        QueryWeekMatchSuperStarRespID = 5380,
        [global::ProtoBuf.ProtoEnum(Name="ClearLastWeekMatchID", Value=5381)]
        ClearLastWeekMatchID = 5381,
        [global::ProtoBuf.ProtoEnum(Name="WeekMatchOverInfoReqID", Value=5382)]
        WeekMatchOverInfoReqID = 5382,
        [global::ProtoBuf.ProtoEnum(Name="WeekMatchOverInfoRespID", Value=5383)]
        WeekMatchOverInfoRespID = 5383,
        /// <summary>
        /// 5456, 5457 and 5458 are three single entries with no reply members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SyncAwardPackID", Value=5456)]
        SyncAwardPackID = 5456,
        [global::ProtoBuf.ProtoEnum(Name="SyncGoodsAttrID", Value=5457)]
        SyncGoodsAttrID = 5457,
        [global::ProtoBuf.ProtoEnum(Name="SyncGoodsUseID", Value=5458)]
        SyncGoodsUseID = 5458,
        /// <summary>
        /// 5472–5477 are three pairs with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="WatchListInfoReqID", Value=5472)]
        WatchListInfoReqID = 5472,
        [global::ProtoBuf.ProtoEnum(Name="WatchListInfoRespID", Value=5473)]
        WatchListInfoRespID = 5473,
        [global::ProtoBuf.ProtoEnum(Name="StartWatchReqID", Value=5474)]
        StartWatchReqID = 5474,
        [global::ProtoBuf.ProtoEnum(Name="StartWatchRespID", Value=5475)]
        StartWatchRespID = 5475,
        [global::ProtoBuf.ProtoEnum(Name="GetWatchPlayFrameReqID", Value=5476)]
        GetWatchPlayFrameReqID = 5476,
        [global::ProtoBuf.ProtoEnum(Name="GetWatchPlayFrameRespID", Value=5477)]
        GetWatchPlayFrameRespID = 5477,
        /// <summary>
        /// The exit-game request is 5478 but its reply is 5481; the exit request and reply, 5479
        /// and 5480, sit between them. Here 5478 + 1 lands on another request, and the matching
        /// reply is three above.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ExitWatchGameReqID", Value=5478)]
        ExitWatchGameReqID = 5478,
        [global::ProtoBuf.ProtoEnum(Name="ExitWatchReqID", Value=5479)]
        ExitWatchReqID = 5479,
        [global::ProtoBuf.ProtoEnum(Name="ExitWatchRespID", Value=5480)]
        ExitWatchRespID = 5480,
        [global::ProtoBuf.ProtoEnum(Name="ExitWatchGameRespID", Value=5481)]
        ExitWatchGameRespID = 5481,
        /// <summary>
        /// 5482 and 5483 are notices without replies.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyFserGodID", Value=5482)]
        NotifyFserGodID = 5482,
        [global::ProtoBuf.ProtoEnum(Name="NotifyWatchExceptionID", Value=5483)]
        NotifyWatchExceptionID = 5483,
        /// <summary>
        /// 5632–5637 are three pairs with even requests, and 5648–5651 are two more.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityOpReqID", Value=5632)]
        VoteActivityOpReqID = 5632,
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityOpRespID", Value=5633)]
        VoteActivityOpRespID = 5633,
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityRankingReqID", Value=5634)]
        VoteActivityRankingReqID = 5634,
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityRankingRespID", Value=5635)]
        VoteActivityRankingRespID = 5635,
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityLotteryReqID", Value=5636)]
        VoteActivityLotteryReqID = 5636,
        [global::ProtoBuf.ProtoEnum(Name="VoteActivityLotteryRespID", Value=5637)]
        VoteActivityLotteryRespID = 5637,
        [global::ProtoBuf.ProtoEnum(Name="EnterGradeCupPollReqID", Value=5648)]
        EnterGradeCupPollReqID = 5648,
        [global::ProtoBuf.ProtoEnum(Name="EnterGradeCupPollRespID", Value=5649)]
        EnterGradeCupPollRespID = 5649,
        [global::ProtoBuf.ProtoEnum(Name="CancelGradeCupPollReqID", Value=5650)]
        CancelGradeCupPollReqID = 5650,
        [global::ProtoBuf.ProtoEnum(Name="CancelGradeCupPollRespID", Value=5651)]
        CancelGradeCupPollRespID = 5651,
        /// <summary>
        /// 5652, 5653 and 5654 stand alone, then 5655/5656 pair up with an odd request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChangeGradeCupPollID", Value=5652)]
        ChangeGradeCupPollID = 5652,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupStartID", Value=5653)]
        GradeCupStartID = 5653,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupSyncStateID", Value=5654)]
        GradeCupSyncStateID = 5654,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupExceptionID", Value=5655)]
        GradeCupExceptionID = 5655,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupExceptionRespID", Value=5656)]
        GradeCupExceptionRespID = 5656,
        /// <summary>
        /// 5664–5669 are three pairs, and 5670 is a request with no reply member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RequestGiftFromFriendReqID", Value=5664)]
        RequestGiftFromFriendReqID = 5664,
        [global::ProtoBuf.ProtoEnum(Name="RequestGiftFromFriendRespID", Value=5665)]
        RequestGiftFromFriendRespID = 5665,
        [global::ProtoBuf.ProtoEnum(Name="RefuseRequestGiftReqID", Value=5666)]
        RefuseRequestGiftReqID = 5666,
        [global::ProtoBuf.ProtoEnum(Name="RefuseRequestGiftRespID", Value=5667)]
        RefuseRequestGiftRespID = 5667,
        [global::ProtoBuf.ProtoEnum(Name="PresentGiftToFriendReqID", Value=5668)]
        PresentGiftToFriendReqID = 5668,
        [global::ProtoBuf.ProtoEnum(Name="PresentGiftToFriendRespID", Value=5669)]
        PresentGiftToFriendRespID = 5669,
        [global::ProtoBuf.ProtoEnum(Name="AddNewMailReqID", Value=5670)]
        AddNewMailReqID = 5670,
        /// <summary>
        /// 5680/5681 pair up and 5682 is a notice. 5683/5684, 5685/5686 and 5687/5688 follow with
        /// odd requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="AgainNewRoomReqID", Value=5680)]
        AgainNewRoomReqID = 5680,
        [global::ProtoBuf.ProtoEnum(Name="AgainNewRoomRespID", Value=5681)]
        AgainNewRoomRespID = 5681,
        [global::ProtoBuf.ProtoEnum(Name="NotifyAgainNewRoomID", Value=5682)]
        NotifyAgainNewRoomID = 5682,
        [global::ProtoBuf.ProtoEnum(Name="AgreeAgainNewRoomReqID", Value=5683)]
        AgreeAgainNewRoomReqID = 5683,
        [global::ProtoBuf.ProtoEnum(Name="AgreeAgainNewRoomRespID", Value=5684)]
        AgreeAgainNewRoomRespID = 5684,
        [global::ProtoBuf.ProtoEnum(Name="RefuseAgainNewRoomReqID", Value=5685)]
        RefuseAgainNewRoomReqID = 5685,
        [global::ProtoBuf.ProtoEnum(Name="RefuseAgainNewRoomRespID", Value=5686)]
        RefuseAgainNewRoomRespID = 5686,
        [global::ProtoBuf.ProtoEnum(Name="SetStrangerAgainNewRoomReqID", Value=5687)]
        SetStrangerAgainNewRoomReqID = 5687,
        [global::ProtoBuf.ProtoEnum(Name="SetStrangerAgainNewRoomRespID", Value=5688)]
        SetStrangerAgainNewRoomRespID = 5688,
        /// <summary>
        /// 5689 matches the notice at 5682 by name only. It is seven codes away, so no offset rule
        /// links them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyAgainNewRoomRespID", Value=5689)]
        NotifyAgainNewRoomRespID = 5689,
        /// <summary>
        /// 5696–5701 are three pairs with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetAchievementAwardReqID", Value=5696)]
        GetAchievementAwardReqID = 5696,
        [global::ProtoBuf.ProtoEnum(Name="GetAchievementAwardRespID", Value=5697)]
        GetAchievementAwardRespID = 5697,
        [global::ProtoBuf.ProtoEnum(Name="RetrieveTaskDailyAwardReqID", Value=5698)]
        RetrieveTaskDailyAwardReqID = 5698,
        [global::ProtoBuf.ProtoEnum(Name="RetrieveTaskDailyAwardRespID", Value=5699)]
        RetrieveTaskDailyAwardRespID = 5699,
        [global::ProtoBuf.ProtoEnum(Name="GetRetrieveTaskDailyReqID", Value=5700)]
        GetRetrieveTaskDailyReqID = 5700,
        [global::ProtoBuf.ProtoEnum(Name="GetRetrieveTaskDailyRespID", Value=5701)]
        GetRetrieveTaskDailyRespID = 5701,
        /// <summary>
        /// 5712–5715 are two pairs, 5716 is a notice, and 5717/5718 pair up with an odd request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GradeCupBetReqID", Value=5712)]
        GradeCupBetReqID = 5712,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupBetRespID", Value=5713)]
        GradeCupBetRespID = 5713,
        [global::ProtoBuf.ProtoEnum(Name="QueryGradeCupBetRecordReqID", Value=5714)]
        QueryGradeCupBetRecordReqID = 5714,
        [global::ProtoBuf.ProtoEnum(Name="QueryGradeCupBetRecordRespID", Value=5715)]
        QueryGradeCupBetRecordRespID = 5715,
        [global::ProtoBuf.ProtoEnum(Name="NotifyGradeCupResultID", Value=5716)]
        NotifyGradeCupResultID = 5716,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupBetListReqID", Value=5717)]
        GradeCupBetListReqID = 5717,
        [global::ProtoBuf.ProtoEnum(Name="GradeCupBetListRespID", Value=5718)]
        GradeCupBetListRespID = 5718,
        /// <summary>
        /// 5765/5766 pair up with an odd request. 5719–5764 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="EquipTrophyReqID", Value=5765)]
        EquipTrophyReqID = 5765,
        [global::ProtoBuf.ProtoEnum(Name="EquipTrophyRespID", Value=5766)]
        EquipTrophyRespID = 5766,
        /// <summary>
        /// 5856 and 5857 are declared before 5792–5796 but sort after them in Enum.GetValues, which
        /// orders by value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="BuyFirstRechargeDiscountGoodsID", Value=5856)]
        BuyFirstRechargeDiscountGoodsID = 5856,
        [global::ProtoBuf.ProtoEnum(Name="BuyFirstRechargeDiscountGoodsRespID", Value=5857)]
        BuyFirstRechargeDiscountGoodsRespID = 5857,
        /// <summary>
        /// 5792–5795 are two pairs and 5796 is a notice.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryInvitePlayerInfoReqID", Value=5792)]
        QueryInvitePlayerInfoReqID = 5792,
        [global::ProtoBuf.ProtoEnum(Name="QueryInvitePlayerInfoRespID", Value=5793)]
        QueryInvitePlayerInfoRespID = 5793,
        [global::ProtoBuf.ProtoEnum(Name="GetInvitePlayerAwardsReqID", Value=5794)]
        GetInvitePlayerAwardsReqID = 5794,
        [global::ProtoBuf.ProtoEnum(Name="GetInvitePlayerAwardsRespID", Value=5795)]
        GetInvitePlayerAwardsRespID = 5795,
        [global::ProtoBuf.ProtoEnum(Name="ReturnTrialNotifyID", Value=5796)]
        ReturnTrialNotifyID = 5796,
        /// <summary>
        /// 8961 is the first room code. It needs two varint bytes, 0x81 0x46, because 8961 = 70 ×
        /// 128 + 1. NotifyRoomDestroyID at the end of the enum carries the same number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="DestroyRoomID", Value=8961)]
        DestroyRoomID = 8961,
        /// <summary>
        /// 8962 through 8975 mix pairs with notices. 8962/8963 pair up, 8964 and 8965 stand alone,
        /// 8966/8967 and 8968/8969 pair up, 8970 and 8971 are notices, then 8972/8973 and 8974/8975
        /// pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="JoinRoomReqID", Value=8962)]
        JoinRoomReqID = 8962,
        [global::ProtoBuf.ProtoEnum(Name="JoinRoomRespID", Value=8963)]
        JoinRoomRespID = 8963,
        [global::ProtoBuf.ProtoEnum(Name="GetRoomInfoID", Value=8964)]
        GetRoomInfoID = 8964,
        [global::ProtoBuf.ProtoEnum(Name="NotifyRoomInfoID", Value=8965)]
        NotifyRoomInfoID = 8965,
        [global::ProtoBuf.ProtoEnum(Name="ExitRoomReqID", Value=8966)]
        ExitRoomReqID = 8966,
        [global::ProtoBuf.ProtoEnum(Name="ExitRoomRespID", Value=8967)]
        ExitRoomRespID = 8967,
        [global::ProtoBuf.ProtoEnum(Name="RoomActionReqID", Value=8968)]
        RoomActionReqID = 8968,
        [global::ProtoBuf.ProtoEnum(Name="RoomActionRespID", Value=8969)]
        RoomActionRespID = 8969,
        [global::ProtoBuf.ProtoEnum(Name="NotifyRoomUserID", Value=8970)]
        NotifyRoomUserID = 8970,
        [global::ProtoBuf.ProtoEnum(Name="NotifyRoomUserExitID", Value=8971)]
        NotifyRoomUserExitID = 8971,
        [global::ProtoBuf.ProtoEnum(Name="PVPReadyReqID", Value=8972)]
        PVPReadyReqID = 8972,
        [global::ProtoBuf.ProtoEnum(Name="PVPReadyRespID", Value=8973)]
        PVPReadyRespID = 8973,
        [global::ProtoBuf.ProtoEnum(Name="CreateRoomReqID", Value=8974)]
        CreateRoomReqID = 8974,
        [global::ProtoBuf.ProtoEnum(Name="CreateRoomRespID", Value=8975)]
        CreateRoomRespID = 8975,
        /// <summary>
        /// 8976–8991 are eight consecutive pairs with even requests, from the match start pair
        /// through the game start notice and its reply.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="StartMatchReqID", Value=8976)]
        StartMatchReqID = 8976,
        [global::ProtoBuf.ProtoEnum(Name="StartMatchRespID", Value=8977)]
        StartMatchRespID = 8977,
        [global::ProtoBuf.ProtoEnum(Name="CancelMatchReqID", Value=8978)]
        CancelMatchReqID = 8978,
        [global::ProtoBuf.ProtoEnum(Name="CancelMatchRespID", Value=8979)]
        CancelMatchRespID = 8979,
        [global::ProtoBuf.ProtoEnum(Name="CreateGameReqID", Value=8980)]
        CreateGameReqID = 8980,
        [global::ProtoBuf.ProtoEnum(Name="CreateGameRespID", Value=8981)]
        CreateGameRespID = 8981,
        [global::ProtoBuf.ProtoEnum(Name="StartGameReqID", Value=8982)]
        StartGameReqID = 8982,
        [global::ProtoBuf.ProtoEnum(Name="StartGameRespID", Value=8983)]
        StartGameRespID = 8983,
        [global::ProtoBuf.ProtoEnum(Name="EnterGameReqID", Value=8984)]
        EnterGameReqID = 8984,
        [global::ProtoBuf.ProtoEnum(Name="EnterGameRespID", Value=8985)]
        EnterGameRespID = 8985,
        [global::ProtoBuf.ProtoEnum(Name="ExitGameReqID", Value=8986)]
        ExitGameReqID = 8986,
        [global::ProtoBuf.ProtoEnum(Name="ExitGameRespID", Value=8987)]
        ExitGameRespID = 8987,
        [global::ProtoBuf.ProtoEnum(Name="RequirePlayerDataID", Value=8988)]
        RequirePlayerDataID = 8988,
        [global::ProtoBuf.ProtoEnum(Name="RequirePlayerDataRespID", Value=8989)]
        RequirePlayerDataRespID = 8989,
        [global::ProtoBuf.ProtoEnum(Name="NotifyGameStartID", Value=8990)]
        NotifyGameStartID = 8990,
        [global::ProtoBuf.ProtoEnum(Name="NotifyGameStartRespID", Value=8991)]
        NotifyGameStartRespID = 8991,
        /// <summary>
        /// 8992 also answers to MatchInfoNotifyID at the end of the enum. Both names compare equal,
        /// so only one of them can appear as a case label in a single switch.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyMatchInfoID", Value=8992)]
        NotifyMatchInfoID = 8992,
        /// <summary>
        /// The reply to 8993 is 9004, eleven codes higher, because 8994–9003 are taken by notices
        /// and other entries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SelectFightRoleID", Value=8993)]
        SelectFightRoleID = 8993,
        [global::ProtoBuf.ProtoEnum(Name="NotifySelectFightRoleID", Value=8994)]
        NotifySelectFightRoleID = 8994,
        /// <summary>
        /// 8995 is shared with MatchOverNotifyID, so Enum.IsDefined and equality treat the two
        /// names as one value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="MatchOverID", Value=8995)]
        MatchOverID = 8995,
        [global::ProtoBuf.ProtoEnum(Name="ExitSelectRoleUIID", Value=8996)]
        ExitSelectRoleUIID = 8996,
        /// <summary>
        /// 8997 is shared with NotifyEntryPrepareRespID. That alias ends in RespID, yet it is this
        /// same notice value, not a separate reply code.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyEntryPrePareID", Value=8997)]
        NotifyEntryPrePareID = 8997,
        /// <summary>
        /// 8998–9001 carry no reply names, and 9002/9003 is a pair.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyMatchingConfirmID", Value=8998)]
        NotifyMatchingConfirmID = 8998,
        [global::ProtoBuf.ProtoEnum(Name="MatchingConfirmedID", Value=8999)]
        MatchingConfirmedID = 8999,
        [global::ProtoBuf.ProtoEnum(Name="NotifyMatchingConfirmedID", Value=9000)]
        NotifyMatchingConfirmedID = 9000,
        [global::ProtoBuf.ProtoEnum(Name="MatchingConfirmOverID", Value=9001)]
        MatchingConfirmOverID = 9001,
        [global::ProtoBuf.ProtoEnum(Name="ShowAchievementID", Value=9002)]
        ShowAchievementID = 9002,
        [global::ProtoBuf.ProtoEnum(Name="ShowAchievementRespID", Value=9003)]
        ShowAchievementRespID = 9003,
        [global::ProtoBuf.ProtoEnum(Name="SelectFightRoleRespID", Value=9004)]
        SelectFightRoleRespID = 9004,
        /// <summary>
        /// 9008, 9009 and 9023 stand alone. 9005–9007 and 9010–9022 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RoomInfoReqID", Value=9008)]
        RoomInfoReqID = 9008,
        [global::ProtoBuf.ProtoEnum(Name="NotifyUserReturnID", Value=9009)]
        NotifyUserReturnID = 9009,
        [global::ProtoBuf.ProtoEnum(Name="MatchExceptionID", Value=9023)]
        MatchExceptionID = 9023,
        /// <summary>
        /// 9216/9217 pair up, and 9248–9251 are single entries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="EnterGameSrvID", Value=9216)]
        EnterGameSrvID = 9216,
        [global::ProtoBuf.ProtoEnum(Name="EnterGameSrvRespID", Value=9217)]
        EnterGameSrvRespID = 9217,
        [global::ProtoBuf.ProtoEnum(Name="FirstWinInfoID", Value=9248)]
        FirstWinInfoID = 9248,
        [global::ProtoBuf.ProtoEnum(Name="FirstBoxWinInfoID", Value=9249)]
        FirstBoxWinInfoID = 9249,
        [global::ProtoBuf.ProtoEnum(Name="FirstBoxWinReqID", Value=9250)]
        FirstBoxWinReqID = 9250,
        [global::ProtoBuf.ProtoEnum(Name="VersionErrorExitReqID", Value=9251)]
        VersionErrorExitReqID = 9251,
        /// <summary>
        /// 9264 and 9267 stand alone, with 9265/9266 between them. 9268/9269 pair up and 9270 is a
        /// notice.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="MatchReplayDataID", Value=9264)]
        MatchReplayDataID = 9264,
        [global::ProtoBuf.ProtoEnum(Name="MatchReplayDataReqID", Value=9265)]
        MatchReplayDataReqID = 9265,
        [global::ProtoBuf.ProtoEnum(Name="MatchReplayDataRespID", Value=9266)]
        MatchReplayDataRespID = 9266,
        [global::ProtoBuf.ProtoEnum(Name="MatchFrameDataID", Value=9267)]
        MatchFrameDataID = 9267,
        [global::ProtoBuf.ProtoEnum(Name="AppointmentOperationReqID", Value=9268)]
        AppointmentOperationReqID = 9268,
        [global::ProtoBuf.ProtoEnum(Name="AppointmentOperationRespID", Value=9269)]
        AppointmentOperationRespID = 9269,
        [global::ProtoBuf.ProtoEnum(Name="NotifyAppointmentOverID", Value=9270)]
        NotifyAppointmentOverID = 9270,
        /// <summary>
        /// 9280–9283 are two pairs with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SetPreSelectRoleReqID", Value=9280)]
        SetPreSelectRoleReqID = 9280,
        [global::ProtoBuf.ProtoEnum(Name="SetPreSelectRoleRespID", Value=9281)]
        SetPreSelectRoleRespID = 9281,
        [global::ProtoBuf.ProtoEnum(Name="RoomActionNotifyID", Value=9282)]
        RoomActionNotifyID = 9282,
        [global::ProtoBuf.ProtoEnum(Name="RoomActionNotifyRespID", Value=9283)]
        RoomActionNotifyRespID = 9283,
        /// <summary>
        /// 9498/9499 pair up. 9503/9504 is a pair with an odd request, and 9505 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GameBeginReqID", Value=9498)]
        GameBeginReqID = 9498,
        [global::ProtoBuf.ProtoEnum(Name="GameBeginRespID", Value=9499)]
        GameBeginRespID = 9499,
        [global::ProtoBuf.ProtoEnum(Name="PVPLoadCompleteID", Value=9503)]
        PVPLoadCompleteID = 9503,
        [global::ProtoBuf.ProtoEnum(Name="PVPLoadCompleteRespID", Value=9504)]
        PVPLoadCompleteRespID = 9504,
        [global::ProtoBuf.ProtoEnum(Name="MatchBeginID", Value=9505)]
        MatchBeginID = 9505,
        /// <summary>
        /// 9568–9577 are mostly singles. 9568 is a request whose next code, 9569, is a broadcast,
        /// and 9575/9576 is the one pair in this stretch. 9578–9583 are unused, so the next entry
        /// is 9584.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="InstructionReqID", Value=9568)]
        InstructionReqID = 9568,
        [global::ProtoBuf.ProtoEnum(Name="InstructionBroadcastID", Value=9569)]
        InstructionBroadcastID = 9569,
        [global::ProtoBuf.ProtoEnum(Name="ClientInputID", Value=9570)]
        ClientInputID = 9570,
        [global::ProtoBuf.ProtoEnum(Name="MissFrameReqID", Value=9571)]
        MissFrameReqID = 9571,
        [global::ProtoBuf.ProtoEnum(Name="PlayFrameID", Value=9572)]
        PlayFrameID = 9572,
        [global::ProtoBuf.ProtoEnum(Name="CheckFrameID", Value=9573)]
        CheckFrameID = 9573,
        [global::ProtoBuf.ProtoEnum(Name="NotifyOutSyncID", Value=9574)]
        NotifyOutSyncID = 9574,
        [global::ProtoBuf.ProtoEnum(Name="TeamMatchDataID", Value=9575)]
        TeamMatchDataID = 9575,
        [global::ProtoBuf.ProtoEnum(Name="TeamMatchDataRespID", Value=9576)]
        TeamMatchDataRespID = 9576,
        [global::ProtoBuf.ProtoEnum(Name="ReentryGameBeginID", Value=9577)]
        ReentryGameBeginID = 9577,
        [global::ProtoBuf.ProtoEnum(Name="ReentryGameEndID", Value=9584)]
        ReentryGameEndID = 9584,
        /// <summary>
        /// The reply to 9585 is 9597, twelve codes higher, declared after the relay-room entries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NextPlayFrameID", Value=9585)]
        NextPlayFrameID = 9585,
        [global::ProtoBuf.ProtoEnum(Name="ReentryGameReqID", Value=9586)]
        ReentryGameReqID = 9586,
        /// <summary>
        /// 9587–9592 are three pairs with odd requests. 9593 and 9594 are unused, and 9595/9596
        /// pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CreateRelayRoomReqID", Value=9587)]
        CreateRelayRoomReqID = 9587,
        [global::ProtoBuf.ProtoEnum(Name="CreateRelayRoomRespID", Value=9588)]
        CreateRelayRoomRespID = 9588,
        [global::ProtoBuf.ProtoEnum(Name="DestroyRelayRoomReqID", Value=9589)]
        DestroyRelayRoomReqID = 9589,
        [global::ProtoBuf.ProtoEnum(Name="DestroyRelayRoomRespID", Value=9590)]
        DestroyRelayRoomRespID = 9590,
        [global::ProtoBuf.ProtoEnum(Name="StartRelayRoomReqID", Value=9591)]
        StartRelayRoomReqID = 9591,
        [global::ProtoBuf.ProtoEnum(Name="StartRelayRoomRespID", Value=9592)]
        StartRelayRoomRespID = 9592,
        [global::ProtoBuf.ProtoEnum(Name="OperationRelayRoomReqID", Value=9595)]
        OperationRelayRoomReqID = 9595,
        [global::ProtoBuf.ProtoEnum(Name="OperationRelayRoomRespID", Value=9596)]
        OperationRelayRoomRespID = 9596,
        [global::ProtoBuf.ProtoEnum(Name="NextPlayFrameRespID", Value=9597)]
        NextPlayFrameRespID = 9597,
        /// <summary>
        /// 9598, 9599 and 9600 stand alone. 9600 is the highest code below 12288.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RelayHeartBeatID", Value=9598)]
        RelayHeartBeatID = 9598,
        [global::ProtoBuf.ProtoEnum(Name="CheckFrameSyncID", Value=9599)]
        CheckFrameSyncID = 9599,
        [global::ProtoBuf.ProtoEnum(Name="BroadcastFrameSyncID", Value=9600)]
        BroadcastFrameSyncID = 9600,
        /// <summary>
        /// 12288 encodes as 0x80 0x60, since 12288 = 96 × 128. 12304 stands alone, and 12544/12545
        /// pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GMCommondExcuID", Value=12288)]
        GMCommondExcuID = 12288,
        [global::ProtoBuf.ProtoEnum(Name="PHPReqID", Value=12304)]
        PHPReqID = 12304,
        [global::ProtoBuf.ProtoEnum(Name="IDIPInternalCommondReqID", Value=12544)]
        IDIPInternalCommondReqID = 12544,
        [global::ProtoBuf.ProtoEnum(Name="IDIPInternalCommondRspID", Value=12545)]
        IDIPInternalCommondRspID = 12545,
        /// <summary>
        /// 13056 stands alone, then 13057/13058 and 13059/13060 pair up. 13061 and 13062 have no
        /// replies.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SendAqIdipInfoID", Value=13056)]
        SendAqIdipInfoID = 13056,
        [global::ProtoBuf.ProtoEnum(Name="DelPlayerRankingReqID", Value=13057)]
        DelPlayerRankingReqID = 13057,
        [global::ProtoBuf.ProtoEnum(Name="DelPlayerRankingRespID", Value=13058)]
        DelPlayerRankingRespID = 13058,
        [global::ProtoBuf.ProtoEnum(Name="SendDelPlayerRankingReqID", Value=13059)]
        SendDelPlayerRankingReqID = 13059,
        [global::ProtoBuf.ProtoEnum(Name="SendDelPlayerRankingRspID", Value=13060)]
        SendDelPlayerRankingRspID = 13060,
        [global::ProtoBuf.ProtoEnum(Name="ClearMaskChatUsrID", Value=13061)]
        ClearMaskChatUsrID = 13061,
        [global::ProtoBuf.ProtoEnum(Name="RemoveCorpReqID", Value=13062)]
        RemoveCorpReqID = 13062,
        /// <summary>
        /// 13584/13585 are declared before 13578–13583 yet sort after them by value. Taken by
        /// number, this block is gap-free from 13578 to 13589.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="AlreadyWatchVideoID", Value=13584)]
        AlreadyWatchVideoID = 13584,
        [global::ProtoBuf.ProtoEnum(Name="AlreadyWatchVideoRespID", Value=13585)]
        AlreadyWatchVideoRespID = 13585,
        [global::ProtoBuf.ProtoEnum(Name="IDIPMolPayReqID", Value=13578)]
        IDIPMolPayReqID = 13578,
        [global::ProtoBuf.ProtoEnum(Name="IDIPMolPayRespID", Value=13579)]
        IDIPMolPayRespID = 13579,
        /// <summary>
        /// 13580/13581 pair up like their neighbors. Each pair from 13578 to 13589 has an even
        /// request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="IosReceiptQueryID", Value=13580)]
        IosReceiptQueryID = 13580,
        [global::ProtoBuf.ProtoEnum(Name="IosReceiptQueryRespID", Value=13581)]
        IosReceiptQueryRespID = 13581,
        [global::ProtoBuf.ProtoEnum(Name="MyCardOrderQueryID", Value=13582)]
        MyCardOrderQueryID = 13582,
        [global::ProtoBuf.ProtoEnum(Name="MyCardOrderQueryRespID", Value=13583)]
        MyCardOrderQueryRespID = 13583,
        [global::ProtoBuf.ProtoEnum(Name="IDIPOppoPayReqID", Value=13586)]
        IDIPOppoPayReqID = 13586,
        [global::ProtoBuf.ProtoEnum(Name="IDIPOppoPayRespID", Value=13587)]
        IDIPOppoPayRespID = 13587,
        [global::ProtoBuf.ProtoEnum(Name="OppoPayQueryID", Value=13588)]
        OppoPayQueryID = 13588,
        [global::ProtoBuf.ProtoEnum(Name="OppoPayQueryRespID", Value=13589)]
        OppoPayQueryRespID = 13589,
        /// <summary>
        /// 32768 is the first code that needs three varint bytes, 0x80 0x80 0x02. It equals 2 ×
        /// 16384, and two bytes hold only values up to 16383.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ServerDiscontinueInfoID", Value=32768)]
        ServerDiscontinueInfoID = 32768,
        /// <summary>
        /// 36864 encodes as 0x80 0xA0 0x02, since 36864 = 2 × 16384 + 32 × 128 + 0. 36864/36865
        /// pair up, and 36866 and 36867 stand alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="RpcID", Value=36864)]
        RpcID = 36864,
        [global::ProtoBuf.ProtoEnum(Name="RpcAckID", Value=36865)]
        RpcAckID = 36865,
        [global::ProtoBuf.ProtoEnum(Name="TimeTracerID", Value=36866)]
        TimeTracerID = 36866,
        [global::ProtoBuf.ProtoEnum(Name="SyncTimeID", Value=36867)]
        SyncTimeID = 36867,
        /// <summary>
        /// 36868–36873 cover create, destroy and join. 36868/36869 and 36870/36871 pair up, 36872
        /// is a broadcast, and 36873 is a request. 36874–36879 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomCreateReqID", Value=36868)]
        ChatRoomCreateReqID = 36868,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomCreateRespID", Value=36869)]
        ChatRoomCreateRespID = 36869,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomDestroyReqID", Value=36870)]
        ChatRoomDestroyReqID = 36870,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomDestroyRespID", Value=36871)]
        ChatRoomDestroyRespID = 36871,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomDestroyBroadcastID", Value=36872)]
        ChatRoomDestroyBroadcastID = 36872,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomJoinReqID", Value=36873)]
        ChatRoomJoinReqID = 36873,
        /// <summary>
        /// The join reply is 36880, seven above its request at 36873, because of the unused numbers
        /// between them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomJoinRespID", Value=36880)]
        ChatRoomJoinRespID = 36880,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomJoinBroadcastID", Value=36881)]
        ChatRoomJoinBroadcastID = 36881,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomLeaveReqID", Value=36882)]
        ChatRoomLeaveReqID = 36882,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomLeaveRespID", Value=36883)]
        ChatRoomLeaveRespID = 36883,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomLeaveBroadcastID", Value=36884)]
        ChatRoomLeaveBroadcastID = 36884,
        /// <summary>
        /// 36885–36888 are two pairs. 36889 is the deliver entry, and its reply is 36898, nine
        /// codes later. 36890–36895 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomQueryReqID", Value=36885)]
        ChatRoomQueryReqID = 36885,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomQueryRespID", Value=36886)]
        ChatRoomQueryRespID = 36886,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomQueryLatestReqID", Value=36887)]
        ChatRoomQueryLatestReqID = 36887,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomQueryLatestRespID", Value=36888)]
        ChatRoomQueryLatestRespID = 36888,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomDeliverID", Value=36889)]
        ChatRoomDeliverID = 36889,
        /// <summary>
        /// 36896 and 36897 stand alone. 36899/36900 pair up, 36901 is a broadcast, and 36902/36903
        /// pair up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomBroadcastID", Value=36896)]
        ChatRoomBroadcastID = 36896,
        [global::ProtoBuf.ProtoEnum(Name="NotifyMatchChatRoomID", Value=36897)]
        NotifyMatchChatRoomID = 36897,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomDeliverRespID", Value=36898)]
        ChatRoomDeliverRespID = 36898,
        [global::ProtoBuf.ProtoEnum(Name="MatchChatRoomCreateReqID", Value=36899)]
        MatchChatRoomCreateReqID = 36899,
        [global::ProtoBuf.ProtoEnum(Name="MatchChatRoomCreateRespID", Value=36900)]
        MatchChatRoomCreateRespID = 36900,
        [global::ProtoBuf.ProtoEnum(Name="ChatRoomCreateBroadcastID", Value=36901)]
        ChatRoomCreateBroadcastID = 36901,
        [global::ProtoBuf.ProtoEnum(Name="MatchChatRoomDestroyReqID", Value=36902)]
        MatchChatRoomDestroyReqID = 36902,
        [global::ProtoBuf.ProtoEnum(Name="MatchChatRoomDestroyRespID", Value=36903)]
        MatchChatRoomDestroyRespID = 36903,
        /// <summary>
        /// 36904 is followed by its broadcast at 36905. Then 36912–36915 are two pairs, 36916 and
        /// 36917 stand alone, and 36918–36921 are two more pairs.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PVPLoadProgressID", Value=36904)]
        PVPLoadProgressID = 36904,
        [global::ProtoBuf.ProtoEnum(Name="PVPLoadProgressBroadcastID", Value=36905)]
        PVPLoadProgressBroadcastID = 36905,
        [global::ProtoBuf.ProtoEnum(Name="GetLevelAwardReqID", Value=36912)]
        GetLevelAwardReqID = 36912,
        [global::ProtoBuf.ProtoEnum(Name="GetLevelAwardRespID", Value=36913)]
        GetLevelAwardRespID = 36913,
        [global::ProtoBuf.ProtoEnum(Name="LevelAwardStateReqID", Value=36914)]
        LevelAwardStateReqID = 36914,
        [global::ProtoBuf.ProtoEnum(Name="LevelAwardStateRespID", Value=36915)]
        LevelAwardStateRespID = 36915,
        [global::ProtoBuf.ProtoEnum(Name="FunctionSwitchListID", Value=36916)]
        FunctionSwitchListID = 36916,
        [global::ProtoBuf.ProtoEnum(Name="FunctionClosedID", Value=36917)]
        FunctionClosedID = 36917,
        [global::ProtoBuf.ProtoEnum(Name="JoinRoomRoomCatChannelReqID", Value=36918)]
        JoinRoomRoomCatChannelReqID = 36918,
        [global::ProtoBuf.ProtoEnum(Name="JoinRoomRoomCatChannelRespID", Value=36919)]
        JoinRoomRoomCatChannelRespID = 36919,
        [global::ProtoBuf.ProtoEnum(Name="ExitRoomRoomCatChannelReqID", Value=36920)]
        ExitRoomRoomCatChannelReqID = 36920,
        [global::ProtoBuf.ProtoEnum(Name="ExitRoomRoomCatChannelRespID", Value=36921)]
        ExitRoomRoomCatChannelRespID = 36921,
        /// <summary>
        /// 36944 and 36945 are single entries with no reply members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="VoipInfoNotifyID", Value=36944)]
        VoipInfoNotifyID = 36944,
        [global::ProtoBuf.ProtoEnum(Name="ExitVoipRoomID", Value=36945)]
        ExitVoipRoomID = 36945,
        /// <summary>
        /// 37120/37121 and 37126/37127 pair up, and 37122–37125 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CheckRechargeInfoReqID", Value=37120)]
        CheckRechargeInfoReqID = 37120,
        [global::ProtoBuf.ProtoEnum(Name="CheckRechargeInfoRspID", Value=37121)]
        CheckRechargeInfoRspID = 37121,
        [global::ProtoBuf.ProtoEnum(Name="MolPaymentReqID", Value=37126)]
        MolPaymentReqID = 37126,
        [global::ProtoBuf.ProtoEnum(Name="MolPaymentRespID", Value=37127)]
        MolPaymentRespID = 37127,
        /// <summary>
        /// 37136 and 37137 differ only in their 2Client and 2Server suffixes. Neither name ends in
        /// a reply suffix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SendTssSdk2ClientID", Value=37136)]
        SendTssSdk2ClientID = 37136,
        [global::ProtoBuf.ProtoEnum(Name="SendTssSdk2ServerID", Value=37137)]
        SendTssSdk2ServerID = 37137,
        /// <summary>
        /// 37141 and 37142 stand alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="MaasRemindID", Value=37141)]
        MaasRemindID = 37141,
        [global::ProtoBuf.ProtoEnum(Name="MaasReportRemindID", Value=37142)]
        MaasReportRemindID = 37142,
        /// <summary>
        /// The reply at 37153 ends in ResID, a third reply suffix besides RespID and RspID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SyncCloudVoiceStateReqID", Value=37152)]
        SyncCloudVoiceStateReqID = 37152,
        [global::ProtoBuf.ProtoEnum(Name="SyncCloudVoiceStateResID", Value=37153)]
        SyncCloudVoiceStateResID = 37153,
        /// <summary>
        /// 37154/37155 pair up, and 37156 and 37157 stand alone. 37158 is a reply-named code with
        /// no request beside it, and 37159 is a notice.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryCreditRecordID", Value=37154)]
        QueryCreditRecordID = 37154,
        [global::ProtoBuf.ProtoEnum(Name="QueryCreditRecordRespID", Value=37155)]
        QueryCreditRecordRespID = 37155,
        [global::ProtoBuf.ProtoEnum(Name="UpdateCreditInfoID", Value=37156)]
        UpdateCreditInfoID = 37156,
        [global::ProtoBuf.ProtoEnum(Name="TriggerCreditEventID", Value=37157)]
        TriggerCreditEventID = 37157,
        [global::ProtoBuf.ProtoEnum(Name="CreditPunishRespID", Value=37158)]
        CreditPunishRespID = 37158,
        [global::ProtoBuf.ProtoEnum(Name="NotifyPunishmentID", Value=37159)]
        NotifyPunishmentID = 37159,
        /// <summary>
        /// 40960 encodes as 0x80 0xC0 0x02, since 40960 = 2 × 16384 + 64 × 128. 40960/40961 pair up
        /// and 40962 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ViewLeagueHistoryRecordReqID", Value=40960)]
        ViewLeagueHistoryRecordReqID = 40960,
        [global::ProtoBuf.ProtoEnum(Name="ViewLeagueHistoryRecordRespID", Value=40961)]
        ViewLeagueHistoryRecordRespID = 40961,
        [global::ProtoBuf.ProtoEnum(Name="SyncLeagueRecord2RedisID", Value=40962)]
        SyncLeagueRecord2RedisID = 40962,
        /// <summary>
        /// 40976–40983 are four pairs with even requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetDrillInfoReqID", Value=40976)]
        GetDrillInfoReqID = 40976,
        [global::ProtoBuf.ProtoEnum(Name="GetDrillInfoRespID", Value=40977)]
        GetDrillInfoRespID = 40977,
        [global::ProtoBuf.ProtoEnum(Name="AddPropLevelReqID", Value=40978)]
        AddPropLevelReqID = 40978,
        [global::ProtoBuf.ProtoEnum(Name="AddPropLevelRespID", Value=40979)]
        AddPropLevelRespID = 40979,
        [global::ProtoBuf.ProtoEnum(Name="AddClassReqID", Value=40980)]
        AddClassReqID = 40980,
        [global::ProtoBuf.ProtoEnum(Name="AddClassRespID", Value=40981)]
        AddClassRespID = 40981,
        [global::ProtoBuf.ProtoEnum(Name="ResetDrillPointReqID", Value=40982)]
        ResetDrillPointReqID = 40982,
        [global::ProtoBuf.ProtoEnum(Name="ResetDrillPointRespID", Value=40983)]
        ResetDrillPointRespID = 40983,
        /// <summary>
        /// 40992 is a notice, so the pairs start odd at 40993/40994 and 40996/40997, with 40995
        /// between them. 40998–41000 stand alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NotifyPollingInfoID", Value=40992)]
        NotifyPollingInfoID = 40992,
        [global::ProtoBuf.ProtoEnum(Name="SwapRoleActionReqID", Value=40993)]
        SwapRoleActionReqID = 40993,
        [global::ProtoBuf.ProtoEnum(Name="SwapRoleActionRespID", Value=40994)]
        SwapRoleActionRespID = 40994,
        [global::ProtoBuf.ProtoEnum(Name="NotifySwapRoleResultID", Value=40995)]
        NotifySwapRoleResultID = 40995,
        [global::ProtoBuf.ProtoEnum(Name="WantToUseReqID", Value=40996)]
        WantToUseReqID = 40996,
        [global::ProtoBuf.ProtoEnum(Name="WantToUseRespID", Value=40997)]
        WantToUseRespID = 40997,
        [global::ProtoBuf.ProtoEnum(Name="NotifyRoleListID", Value=40998)]
        NotifyRoleListID = 40998,
        [global::ProtoBuf.ProtoEnum(Name="NotifyAutoSelectRoleID", Value=40999)]
        NotifyAutoSelectRoleID = 40999,
        [global::ProtoBuf.ProtoEnum(Name="NotifyPreparePollingID", Value=41000)]
        NotifyPreparePollingID = 41000,
        /// <summary>
        /// 41057/41058 pair up with an odd request, and 41059 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="TrialStoreBuyReqID", Value=41057)]
        TrialStoreBuyReqID = 41057,
        [global::ProtoBuf.ProtoEnum(Name="TrialStoreBuyRespID", Value=41058)]
        TrialStoreBuyRespID = 41058,
        [global::ProtoBuf.ProtoEnum(Name="UpdateTrialStoreInfoID", Value=41059)]
        UpdateTrialStoreInfoID = 41059,
        /// <summary>
        /// 61441 and 61442 stand alone. 41060–61440 are unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="NetworkFlowLogInfoID", Value=61441)]
        NetworkFlowLogInfoID = 61441,
        [global::ProtoBuf.ProtoEnum(Name="NetworkFlowLogID", Value=61442)]
        NetworkFlowLogID = 61442,
        /// <summary>
        /// 61456/61457 pair up and 61458 stands alone. 61472/61473 follow after an unused stretch.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="QueryPublicMailsReqID", Value=61456)]
        QueryPublicMailsReqID = 61456,
        [global::ProtoBuf.ProtoEnum(Name="QueryPublicMailsRspID", Value=61457)]
        QueryPublicMailsRspID = 61457,
        [global::ProtoBuf.ProtoEnum(Name="IdipReloadPublicMailReqID", Value=61458)]
        IdipReloadPublicMailReqID = 61458,
        [global::ProtoBuf.ProtoEnum(Name="PayQueryID", Value=61472)]
        PayQueryID = 61472,
        [global::ProtoBuf.ProtoEnum(Name="PayQueryRespID", Value=61473)]
        PayQueryRespID = 61473,
        /// <summary>
        /// Two sets of names share the ValidatePurchase stem: 61488/61489 end in ID and RspID, and
        /// 61490/61491 end in ReqID and RespID. They are distinct numbers, so 61490 on the wire is
        /// never read as 61488.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ValidatePurchaseID", Value=61488)]
        ValidatePurchaseID = 61488,
        [global::ProtoBuf.ProtoEnum(Name="ValidatePurchaseRspID", Value=61489)]
        ValidatePurchaseRspID = 61489,
        [global::ProtoBuf.ProtoEnum(Name="ValidatePurchaseReqID", Value=61490)]
        ValidatePurchaseReqID = 61490,
        [global::ProtoBuf.ProtoEnum(Name="ValidatePurchaseRespID", Value=61491)]
        ValidatePurchaseRespID = 61491,
        /// <summary>
        /// 61492/61493 and 61494/61495 pair up, and 61496 stands alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="GetAccessTokenID", Value=61492)]
        GetAccessTokenID = 61492,
        [global::ProtoBuf.ProtoEnum(Name="GetAccessTokenRspID", Value=61493)]
        GetAccessTokenRspID = 61493,
        [global::ProtoBuf.ProtoEnum(Name="IDIPMyCardAddReqID", Value=61494)]
        IDIPMyCardAddReqID = 61494,
        [global::ProtoBuf.ProtoEnum(Name="IDIPMyCardAddRespID", Value=61495)]
        IDIPMyCardAddRespID = 61495,
        [global::ProtoBuf.ProtoEnum(Name="RechargeTapReqID", Value=61496)]
        RechargeTapReqID = 61496,
        /// <summary>
        /// 61504/61505 pair up, 61506 stands alone, and 61507/61508 pair up with an odd request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="PFInviteFriendInfoReqID", Value=61504)]
        PFInviteFriendInfoReqID = 61504,
        [global::ProtoBuf.ProtoEnum(Name="PFInviteFriendInfoRspID", Value=61505)]
        PFInviteFriendInfoRspID = 61505,
        [global::ProtoBuf.ProtoEnum(Name="AddInviteFriendReqID", Value=61506)]
        AddInviteFriendReqID = 61506,
        [global::ProtoBuf.ProtoEnum(Name="ReceiveInviteAwardReqID", Value=61507)]
        ReceiveInviteAwardReqID = 61507,
        [global::ProtoBuf.ProtoEnum(Name="ReceiveInviteAwardRspID", Value=61508)]
        ReceiveInviteAwardRspID = 61508,
        /// <summary>
        /// 61521–61524 are two pairs with odd requests.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="IDIPPayCommondReqID", Value=61521)]
        IDIPPayCommondReqID = 61521,
        [global::ProtoBuf.ProtoEnum(Name="IDIPPayCommondRspID", Value=61522)]
        IDIPPayCommondRspID = 61522,
        [global::ProtoBuf.ProtoEnum(Name="IDIPCorpsMemberInfoReqID", Value=61523)]
        IDIPCorpsMemberInfoReqID = 61523,
        [global::ProtoBuf.ProtoEnum(Name="IDIPCorpsMemberInfoRspID", Value=61524)]
        IDIPCorpsMemberInfoRspID = 61524,
        /// <summary>
        /// 61528 stands alone, and 61529/61530 close the enum. 61530 is the largest value and
        /// encodes as 0xDA 0xE0 0x03, since 61530 = 3 × 16384 + 96 × 128 + 90. It still fits in an
        /// unsigned 16-bit field, whose limit is 65535.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="UpdateAppsflyerInfoID", Value=61528)]
        UpdateAppsflyerInfoID = 61528,
        [global::ProtoBuf.ProtoEnum(Name="VerifyOppoUserInfoReqID", Value=61529)]
        VerifyOppoUserInfoReqID = 61529,
        [global::ProtoBuf.ProtoEnum(Name="VerifyOppoUserInfoRespID", Value=61530)]
        VerifyOppoUserInfoRespID = 61530,
        // The names the match's message center reads them by.
        MatchInfoNotifyID = NotifyMatchInfoID,
        /// <summary>
        /// An alias member has no ProtoEnum attribute and takes its number from the member it
        /// names. Because two names share one value, ToString() on 8994 may return either name,
        /// while Enum.GetNames lists both. A Dictionary keyed by MsgID sees one key for the pair,
        /// so adding under both names throws.
        /// </summary>
        SelectFightRoleNotifyID = NotifySelectFightRoleID,
        /// <summary>
        /// This alias ends in RespID but equals 8997, the notify code, not a separate reply number.
        /// </summary>
        NotifyEntryPrepareRespID = NotifyEntryPrePareID,
        /// <summary>
        /// Equals 8961. Enum.Parse accepts either name and returns that same value.
        /// </summary>
        NotifyRoomDestroyID = DestroyRoomID,
        /// <summary>
        /// Equals 8995. Enum.GetValues returns one entry per member, so 8995 and each other aliased
        /// value appear twice, once for each name.
        /// </summary>
        MatchOverNotifyID = MatchOverID,
    }
}
