/*
 * Declares protobuf-net enums for the Protos messages. Each member's ProtoEnum attribute keeps the
 * underscored name in Name, while the C# member drops the underscores. Its Value fixes the number
 * written in binary messages. The enums share no state and don't depend on each other. Changing a
 * Value changes how already-encoded data decodes.
 */
namespace Protos
{
	/// <summary>
	/// ALLIED is 0, so an AllyStatus that was never assigned reads as ALLIED rather than as any
	/// request state.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="AllyStatus")]
	public enum AllyStatus
	{
		[global::ProtoBuf.ProtoEnum(Name="ALLIED", Value=0)]
		ALLIED = 0,
		[global::ProtoBuf.ProtoEnum(Name="REQUEST_SENT", Value=1)]
		REQUESTSENT = 1,
		[global::ProtoBuf.ProtoEnum(Name="REQUEST_RECEIVED", Value=2)]
		REQUESTRECEIVED = 2,
		[global::ProtoBuf.ProtoEnum(Name="REQUEST_EXPIRED", Value=3)]
		REQUESTEXPIRED = 3
	}
	
	/// <summary>
	/// The only member is 0, so any BattleTipLink left at its default is MAINSCREENLINK.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="BattleTipLink")]
	public enum BattleTipLink
	{
		[global::ProtoBuf.ProtoEnum(Name="MAIN_SCREEN_LINK", Value=0)]
		MAINSCREENLINK = 0
	}
	
	[global::ProtoBuf.ProtoContract(Name="BindOption")]
	public enum BindOption
	{
		[global::ProtoBuf.ProtoEnum(Name="BIND", Value=0)]
		BIND = 0,
		[global::ProtoBuf.ProtoEnum(Name="DONTBIND", Value=1)]
		DONTBIND = 1,
		/// <summary>
		/// NULL is an ordinary member with value 2, not a C# null. A BindOption is never null and
		/// defaults to BIND.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="NULL", Value=2)]
		NULL = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name="Difficulty")]
	public enum Difficulty
	{
		[global::ProtoBuf.ProtoEnum(Name="EASY_DIFFICULTY", Value=0)]
		EASYDIFFICULTY = 0,
		[global::ProtoBuf.ProtoEnum(Name="MEDIUM_DIFFICULTY", Value=1)]
		MEDIUMDIFFICULTY = 1,
		[global::ProtoBuf.ProtoEnum(Name="HARD_DIFFICULTY", Value=2)]
		HARDDIFFICULTY = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name="EventType")]
	public enum EventType
	{
		[global::ProtoBuf.ProtoEnum(Name="OPEN_OFFER_WALL", Value=0)]
		OPENOFFERWALL = 0
	}
	
	/// <summary>
	/// Numbering starts at 1, so default(GameEventType), which is 0, matches neither named member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="GameEventType")]
	public enum GameEventType
	{
		[global::ProtoBuf.ProtoEnum(Name="PVE_EVENT", Value=1)]
		PVEEVENT = 1,
		[global::ProtoBuf.ProtoEnum(Name="PVP_EVENT", Value=2)]
		PVPEVENT = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name="Initiative")]
	public enum Initiative
	{
		[global::ProtoBuf.ProtoEnum(Name="SLOW", Value=0)]
		SLOW = 0,
		[global::ProtoBuf.ProtoEnum(Name="MEDIUM", Value=1)]
		MEDIUM = 1,
		[global::ProtoBuf.ProtoEnum(Name="FAST", Value=2)]
		FAST = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name="InterstitialLinkTyped")]
	public enum InterstitialLinkTyped
	{
		[global::ProtoBuf.ProtoEnum(Name="GEM_STORE", Value=0)]
		GEMSTORE = 0,
		[global::ProtoBuf.ProtoEnum(Name="UNIT_STORE", Value=1)]
		UNITSTORE = 1,
		[global::ProtoBuf.ProtoEnum(Name="MAIN_SCREEN", Value=2)]
		MAINSCREEN = 2,
		[global::ProtoBuf.ProtoEnum(Name="PVE_MAP_SCREEN", Value=3)]
		PVEMAPSCREEN = 3
	}
	
	[global::ProtoBuf.ProtoContract(Name="InterstitialParamKeyTyped")]
	public enum InterstitialParamKeyTyped
	{
		[global::ProtoBuf.ProtoEnum(Name="PVE_MAP_ID", Value=0)]
		PVEMAPID = 0,
		[global::ProtoBuf.ProtoEnum(Name="PVE_MAP_NODE_ID", Value=1)]
		PVEMAPNODEID = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name="Leaderboard")]
	public enum Leaderboard
	{
		[global::ProtoBuf.ProtoEnum(Name="TROPHY_LEADERBOARD", Value=0)]
		TROPHYLEADERBOARD = 0
	}
	
	/// <summary>
	/// LOSS is 0, so an Outcome left at its default value reads as a loss.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="Outcome")]
	public enum Outcome
	{
		[global::ProtoBuf.ProtoEnum(Name="LOSS", Value=0)]
		LOSS = 0,
		[global::ProtoBuf.ProtoEnum(Name="WIN", Value=1)]
		WIN = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name="OutcomeReason")]
	public enum OutcomeReason
	{
		[global::ProtoBuf.ProtoEnum(Name="DEATH", Value=0)]
		DEATH = 0,
		[global::ProtoBuf.ProtoEnum(Name="MAX_ROUNDS", Value=1)]
		MAXROUNDS = 1
	}
	
}
