/*
 * Protocol enums for game configuration and messages, each marked for protobuf-net so that every
 * member serializes by the Value in its ProtoEnum attribute. Here that Value always equals the
 * member's C# value, and each Name string matches the member name. Renumbering a member changes
 * what is read and written, so the attribute Value and the C# value must change together.
 */
using ProtoBuf;

namespace telnorix.proto.config
{      
	[global::ProtoBuf.ProtoContract(Name=@"AwardMultipleType")]
    public enum AwardMultipleType
    {
            
		/// <summary>
		/// AMT_NONE at 0 is what an unset field holds; AMT_ALL_NUM and AMT_ALL come after the four
		/// single kinds, at 5 and 6.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_NONE", Value=0)]
		AMT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_GOLD", Value=1)]
		AMT_GOLD = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_DIAMOND", Value=2)]
		AMT_DIAMOND = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_EXP", Value=3)]
		AMT_EXP = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_PROP", Value=4)]
		AMT_PROP = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_ALL_NUM", Value=5)]
		AMT_ALL_NUM = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"AMT_ALL", Value=6)]
		AMT_ALL = 6
    }
}
namespace telnorix.proto.msg
{       
	/// <summary>
	/// No member is 0, so default(AnimType) names no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AnimType")]
    public enum AnimType
    {
            
		/// <summary>
		/// B values run 1 to 10, with the 0 variant placed last at 10. N values repeat that layout
		/// shifted by 10, so N_TYPE_n is B_TYPE_n plus 10: N_TYPE_3 is 13 and N_TYPE_0 is 20.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_1", Value=1)]
		B_TYPE_1 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_2", Value=2)]
		B_TYPE_2 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_3", Value=3)]
		B_TYPE_3 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_4", Value=4)]
		B_TYPE_4 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_5", Value=5)]
		B_TYPE_5 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_6", Value=6)]
		B_TYPE_6 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_7", Value=7)]
		B_TYPE_7 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_8", Value=8)]
		B_TYPE_8 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_9", Value=9)]
		B_TYPE_9 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"B_TYPE_0", Value=10)]
		B_TYPE_0 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_1", Value=11)]
		N_TYPE_1 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_2", Value=12)]
		N_TYPE_2 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_3", Value=13)]
		N_TYPE_3 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_4", Value=14)]
		N_TYPE_4 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_5", Value=15)]
		N_TYPE_5 = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_6", Value=16)]
		N_TYPE_6 = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_7", Value=17)]
		N_TYPE_7 = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_8", Value=18)]
		N_TYPE_8 = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_9", Value=19)]
		N_TYPE_9 = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"N_TYPE_0", Value=20)]
		N_TYPE_0 = 20
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"AppointmentOperationType")]
    public enum AppointmentOperationType
    {
            
		/// <summary>
		/// Each operation is paired with its NOTIFY_ form one higher: 1/2, 3/4, 5/6 and 7/8. SET at
		/// 9 and QUERY at 10 have no pair, and no member is 0.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_APPOINTMENT", Value=1)]
		AOT_APPOINTMENT = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_NOTIFY_APPOINTMENT", Value=2)]
		AOT_NOTIFY_APPOINTMENT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_ACCEPT_APPOINTMENT", Value=3)]
		AOT_ACCEPT_APPOINTMENT = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_NOTIFY_ACCEPT_APPOINTMENT", Value=4)]
		AOT_NOTIFY_ACCEPT_APPOINTMENT = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_REFURE_APPOINTMENT", Value=5)]
		AOT_REFURE_APPOINTMENT = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_NOTIFY_REFURE_APPOINTMENT", Value=6)]
		AOT_NOTIFY_REFURE_APPOINTMENT = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_OVER_APPOINTMENT", Value=7)]
		AOT_OVER_APPOINTMENT = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_NOTIFY_OVER_APPOINTMENT", Value=8)]
		AOT_NOTIFY_OVER_APPOINTMENT = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_SET_APPOINTMENT", Value=9)]
		AOT_SET_APPOINTMENT = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"AOT_QUERY_APPOINTMENT", Value=10)]
		AOT_QUERY_APPOINTMENT = 10
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"Area")]
    public enum Area
    {
            
		/// <summary>
		/// eInvalid holds 0, so a default Area reads as invalid; the real zones run 1 to 4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"eInvalid", Value=0)]
		eInvalid = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"eFar", Value=1)]
		eFar = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"eMiddle", Value=2)]
		eMiddle = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"eNear", Value=3)]
		eNear = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"eSpecial", Value=4)]
		eSpecial = 4
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"BadgeCG")]
    public enum BadgeCG
    {
            
		/// <summary>
		/// CG_ALL at 0 sits beside the four specific categories, numbered 1 to 4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CG_ALL", Value=0)]
		CG_ALL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"CG_RED", Value=1)]
		CG_RED = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CG_BLUE", Value=2)]
		CG_BLUE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CG_GREEN", Value=3)]
		CG_GREEN = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CG_GLODEN", Value=4)]
		CG_GLODEN = 4
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"BadgeSlotStatus")]
    public enum BadgeSlotStatus
    {
            
		/// <summary>
		/// Starts at 1 with no 0 member; the three LOCKED states come before UNLOCK at 4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"LOCKED", Value=1)]
		LOCKED = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"LOCKED_CANPRE_OPEN", Value=2)]
		LOCKED_CANPRE_OPEN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"LOCKED_WILL_OPEN", Value=3)]
		LOCKED_WILL_OPEN = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"UNLOCK", Value=4)]
		UNLOCK = 4
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"BallState")]
    public enum BallState
    {
            
		/// <summary>
		/// none is 0, and the two useBall_ variants are numbered after rebound, at 4 and 5, rather
		/// than next to useBall at 1.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"none", Value=0)]
		none = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"useBall", Value=1)]
		useBall = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"loseBall", Value=2)]
		loseBall = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"rebound", Value=3)]
		rebound = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"useBall_Shoot", Value=4)]
		useBall_Shoot = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"useBall_Pass", Value=5)]
		useBall_Pass = 5
    }
	
    
	[global::ProtoBuf.ProtoContract(Name=@"BodyType")]
    public enum BodyType
    {
            
		/// <summary>
		/// BT_NONE at 0 is the default; the three body types take 1 to 3.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"BT_NONE", Value=0)]
		BT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"BT_NORMAL", Value=1)]
		BT_NORMAL = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"BT_FAT", Value=2)]
		BT_FAT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"BT_THIN", Value=3)]
		BT_THIN = 3
    }
}
