/*
 * Declares one message class per wire type, each named in its ProtoContract after the class and
 * each holding a private extension store that it hands out only through IExtensible. When
 * GameSerializer meets a field it has no mapping for, it reaches the store through
 * GetExtensionObject and keeps the raw field there; writing appends the stored fields after the
 * mapped ones. The ProtoMember numbers below are wire field numbers and must agree with the case
 * numbers GameSerializer uses for the same class. The scg alias shortens List for repeated fields.
 */
using scg = global::System.Collections.Generic;

namespace Protos
{
	// Message classes of the RPC services. Fields are listed only where GameSerializer reads and
	// writes them; every other field a message carries is kept as extension data, so it survives
	// a read and a later write unchanged.

	[global::ProtoBuf.ProtoContract(Name="Achievement")]
	public partial class Achievement : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until a reader keeps a field for this Achievement, so an instance read from an
		/// empty stream never gets a store. Key 0 in GameSerializer.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member, so it is callable only through an IExtensible reference.
		/// Passing the field by ref lets Extensible.GetExtensionObject put a newly created store
		/// into it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AchievementRequest")]
	public partial class AchievementRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 1. With no members of its own, every field of an AchievementRequest is kept in this
		/// store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false, this returns the current store, or null when nothing is
		/// kept. With true, it first creates a store when the field is still null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AchievementResponse")]
	public partial class AchievementResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 2. Each instance has its own field, so data kept on one AchievementResponse is never
		/// seen by another.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ApplyRunesRequest")]
	public partial class ApplyRunesRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 3. Reading into an existing instance appends, so merging two messages of two fields
		/// each leaves four fields in this store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ApplyRunesResponse")]
	public partial class ApplyRunesResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 4. Writing appends exactly what this store holds, and nothing at all while it is
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGameCenterRequest")]
	public partial class AuthGameCenterRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 5. Kept fields are stored with their field numbers and wire types, so a field 1
		/// holding 300 is kept as 08 AC 02 and written back the same way.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGameCenterResponse")]
	public partial class AuthGameCenterResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 6, right after its request at key 5; both keys come from list position alone.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGoogleRequest")]
	public partial class AuthGoogleRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 7. The field is private, so the serializer reaches it only through
		/// GetExtensionObject below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGoogleResponse")]
	public partial class AuthGoogleResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 8. The exact-type check in the Write methods refuses a class derived from this one,
		/// so the store is written only for the exact type.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGuestRequest")]
	public partial class AuthGuestRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 9. The store exists only after a read has met at least one field.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthGuestResponse")]
	public partial class AuthGuestResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 10. A kept string field 2 holding ab sits here as 12 02 61 62.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthLogoutRequest")]
	public partial class AuthLogoutRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 11. An empty message reads back as a new instance whose store is still null, and it
		/// writes zero bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthLogoutResponse")]
	public partial class AuthLogoutResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 12. The contract name given to ProtoContract is the class name itself.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthOpenPlatformRequest")]
	public partial class AuthOpenPlatformRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 13. Moving this class within knownTypes changes its key, and the switch cases at
		/// that key must move with it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="AuthOpenPlatformResponse")]
	public partial class AuthOpenPlatformResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 14. Merging a second message into the same instance keeps the first message's fields
		/// too, so the store only grows.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleCheatRequest")]
	public partial class BattleCheatRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 15. GetExtensionObject below is the only path by which serializer code reaches this
		/// private field.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleHistoryRequest")]
	public partial class BattleHistoryRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 16. Every field is kept here, whatever its number, since the class maps none.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleHistoryResponse")]
	public partial class BattleHistoryResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 17. Reading 08 01 into a fresh instance creates the store and keeps that single
		/// field, tag 08 with value 1.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleReplayRequest")]
	public partial class BattleReplayRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 18. A read that meets no fields leaves this null, and writing then adds nothing for
		/// it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleReplayResponse")]
	public partial class BattleReplayResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 19. A kept field 3 holding 7 is stored as the two bytes 18 07, tag first.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleRequest")]
	public partial class BattleRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 20. The store grows by one entry per field read, in the order the fields arrive.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BattleResponse")]
	public partial class BattleResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 21; its request sits at key 20.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BillingOrderRequest")]
	public partial class BillingOrderRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 22. A field 2 holding 150 is kept as 10 96 01, because 150 splits into the 7-bit
		/// groups 0x16 and 1, low group first.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BillingOrderResponse")]
	public partial class BillingOrderResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 23. Because the store is created lazily, it costs nothing for a message that arrives
		/// with no fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BurstlyRequest")]
	public partial class BurstlyRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 24. Stored field numbers are kept as read, so any number, low or high, survives a
		/// round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BurstlyResponse")]
	public partial class BurstlyResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 25. As with every class here, the store is reached through IExtensible only.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BuySquadSlotRequest")]
	public partial class BuySquadSlotRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 26. A kept string field 1 holding x is stored as 0A 01 78: the tag, the length, then
		/// the byte.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="BuySquadSlotResponse")]
	public partial class BuySquadSlotResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 27. Writing appends this store and nothing else, so the bytes written equal the
		/// bytes kept.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ChooseHeroRequest")]
	public partial class ChooseHeroRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 28. When createIfMissing is true and a store already exists, that same store is
		/// returned, not a new one.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ChooseHeroResponse")]
	public partial class ChooseHeroResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 29, the response paired by position with key 28.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimAchievementRequest")]
	public partial class ClaimAchievementRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 30. Merging reads into this instance adds to the store without clearing what an
		/// earlier read kept.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimLadderBoardRankRewardRequest")]
	public partial class ClaimLadderBoardRankRewardRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 31. A kept field 4 holding 1 is stored as 20 01.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimLadderBoardRankRewardResponse")]
	public partial class ClaimLadderBoardRankRewardResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 32. An instance made with new and never read has a null store and writes zero bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimPvEResponse")]
	public partial class ClaimPvEResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 33. Its position after key 32 in the list fixes its key, with no gap in the
		/// numbering.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimQuestRequest")]
	public partial class ClaimQuestRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 34. The ref parameter is what lets a store created inside the helper persist on this
		/// instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ClaimQuestResponse")]
	public partial class ClaimQuestResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 35. Fields kept here keep their arrival order, so they are written back in that
		/// order.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GalleryEntry")]
	public partial class GalleryEntry : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 36. GalleryEntry is also the element type of field 4 in StoreTransactionResponse and
		/// field 3 in PromoteUnitResponse, and each nested entry keeps its own fields here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GameDataRequest")]
	public partial class GameDataRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 37. A message of three fields leaves three entries here after one read.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GameDataResponse")]
	public partial class GameDataResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 38. Only reachable through IExtensible, so code holding a GameDataResponse reference
		/// must cast before calling GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GameEventRequest")]
	public partial class GameEventRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 39. A kept field 1 holding 0 still takes two bytes, 08 00, since the whole field is
		/// stored.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GameEventResponse")]
	public partial class GameEventResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 40, next to its request at 39.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetPlayerLoginInfoRequest")]
	public partial class GetPlayerLoginInfoRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 41. The reader registers the instance through NoteObject before the first field goes
		/// into this store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetPlayerLoginInfoResponse")]
	public partial class GetPlayerLoginInfoResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 42. A read that hits the end of the message at once leaves this null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRandomNameRequest")]
	public partial class GetRandomNameRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 43. Each field read moves the reader past it, so the store holds a field twice only
		/// when it arrived twice.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRandomNameResponse")]
	public partial class GetRandomNameResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 44. A string field 2 holding ab is kept as 12 02 61 62 and written back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRosterRequest")]
	public partial class GetRosterRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 45. Because the store is made lazily, a request that carries no data carries no
		/// extra object either.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRosterResponse")]
	public partial class GetRosterResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 46, the response at the key after its request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRunesRequest")]
	public partial class GetRunesRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 47. A call with createIfMissing false leaves a null field null; only a call with
		/// true creates a store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="GetRunesResponse")]
	public partial class GetRunesResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 48. Rune, not this class, is the element type of field 6 of Target, and each is
		/// listed separately in knownTypes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="HelpRequest")]
	public partial class HelpRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 49. Every field here passes through the extension store, with none mapped to a
		/// property.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="HelpResponse")]
	public partial class HelpResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 50. Writing adds only the store's fields, since there is nothing else in the class
		/// to write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="IncreaseSquadLevelRequest")]
	public partial class IncreaseSquadLevelRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 51. Merging a one-field message three times into this instance leaves three entries.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="Inventory")]
	public partial class Inventory : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 52. Inventory is also nested as field 1 of StoreTransactionResponse, field 4 of
		/// PromoteUnitResponse and field 5 of TrainUnitResponse, and as a nested message it keeps
		/// its fields here too.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="InventoryDelta")]
	public partial class InventoryDelta : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 53. InventoryDelta is the type of field 2 of StoreTransactionResponse and field 1 of
		/// PVEAward.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderBattleRequest")]
	public partial class LadderBattleRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 54. A kept field 3 holding 7, stored as 18 07, is written back as the same two
		/// bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderBattleResponse")]
	public partial class LadderBattleResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 55; its request is at 54.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderBoardPlayerRequest")]
	public partial class LadderBoardPlayerRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 56. The store is private and per instance, and only GetExtensionObject hands it out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderBoardPlayerResponse")]
	public partial class LadderBoardPlayerResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 57. An instance whose store is null adds no bytes when written.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderSquadRequest")]
	public partial class LadderSquadRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 58. Field order in the store follows arrival, not field number, so 18 07 kept before
		/// 08 01 stays in that order.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LadderSquadResponse")]
	public partial class LadderSquadResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 59, the response to key 58.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LeaderboardRequest")]
	public partial class LeaderboardRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 60. One call with createIfMissing true is enough to give this instance a store for
		/// all later fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LeaderboardResponse")]
	public partial class LeaderboardResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 61. The class maps no fields, so any field number it receives, 1 included, is kept
		/// here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LocalizationBundleRequest")]
	public partial class LocalizationBundleRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 62. A kept string field 1 holding x, stored as 0A 01 78, takes three bytes in the
		/// store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="LocalizationBundleResponse")]
	public partial class LocalizationBundleResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 63, the response at the key after 62.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="MatchMakingRequest")]
	public partial class MatchMakingRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 64. A fresh instance from new starts with this field null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="MatchMakingResponse")]
	public partial class MatchMakingResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 65. Reading two separate messages into two instances gives two separate stores.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="MetadataRequest")]
	public partial class MetadataRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 66. Kept fields go back out whole, header and value together.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="MetadataResponse")]
	public partial class MetadataResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 67, after its request at 66.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerQuestInfo")]
	public partial class PlayerQuestInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 68. PlayerQuestInfo is the element type of field 5 of StoreTransactionResponse,
		/// field 5 of PromoteUnitResponse and field 3 of TrainUnitResponse.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerQuestInfoRequest")]
	public partial class PlayerQuestInfoRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 69. A field 2 holding 150 is kept as 10 96 01.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerQuestInfoResponse")]
	public partial class PlayerQuestInfoResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 70. The store belongs to this instance alone and is shared with no other message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerRequest")]
	public partial class PlayerRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 71. A read that meets no field leaves the store null and the instance fresh.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerResponse")]
	public partial class PlayerResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 72, the response after key 71.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerUpdateRequest")]
	public partial class PlayerUpdateRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 73. The explicit interface implementation keeps GetExtensionObject off the public
		/// surface of PlayerUpdateRequest.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PlayerUpdateResponse")]
	public partial class PlayerUpdateResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 74. Kept fields are written back in the order they were read.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PromoteUnitRequest")]
	public partial class PromoteUnitRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, tag byte 0x0A as written by Write(PromoteUnitRequest). It starts as an empty
		/// string, so a new request writes no field 1 until it is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string TargetId { get; set; } = "";
		/// <summary>
		/// Field 2 holds one string here, whereas field 2 of TrainUnitRequest is a list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public string SeedId { get; set; } = "";
		/// <summary>
		/// Key 75. Fields other than 1 and 2 are kept here and written after field 2.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PromoteUnitResponse")]
	public partial class PromoteUnitResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, a nested Unit, which is null when the field is absent rather than an empty
		/// Unit.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public Unit Unit { get; set; }
		/// <summary>
		/// Get-only and created with the instance, so this list is never null. Each field 2 entry
		/// on the wire adds one element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public scg::List<Achievement> Achievement { get; } = new scg::List<Achievement>();
		/// <summary>
		/// Field 3, GalleryEntry elements in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public scg::List<GalleryEntry> GalleryEntry { get; } = new scg::List<GalleryEntry>();
		/// <summary>
		/// Field 4, null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public Inventory Inventory { get; set; }
		/// <summary>
		/// Field 5, with one element per entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5)]
		public scg::List<PlayerQuestInfo> PlayerQuestInfo { get; } = new scg::List<PlayerQuestInfo>();
		/// <summary>
		/// Field 6, a second list of Unit besides the single Unit of field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public scg::List<Unit> ChangeUnits { get; } = new scg::List<Unit>();
		/// <summary>
		/// Key 76. Fields outside 1 to 6 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PurchasedItem")]
	public partial class PurchasedItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, which starts as an empty string rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string Id { get; set; } = "";
		/// <summary>
		/// Field 2, a varint: a Quantity of 5 is 10 05, while a negative value written as a plain
		/// int32 varint takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int Quantity { get; set; }
		/// <summary>
		/// Key 77. Fields outside 1 and 2 land here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PVEAward")]
	public partial class PVEAward : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, a nested InventoryDelta, null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public InventoryDelta InventoryDelta { get; set; }
		/// <summary>
		/// Field 2, a varint: 120 is 10 78.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int XpGain { get; set; }
		/// <summary>
		/// Field 3, repeated, with one entry per string. Two previews a and b go out as two field 3
		/// entries, 1A 01 61 and then 1A 01 62.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public scg::List<string> UnitRarityPreview { get; } = new scg::List<string>();
		/// <summary>
		/// Field 4, with tag byte 0x22 per string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public scg::List<string> RuneRarityPreview { get; } = new scg::List<string>();
		/// <summary>
		/// Key 78. Fields outside 1 to 4 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PveAwardRequest")]
	public partial class PveAwardRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, an empty string by default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string MapId { get; set; } = "";
		/// <summary>
		/// Field 2, a varint: 3 stars is 10 03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int Stars { get; set; }
		/// <summary>
		/// Key 79. Fields outside 1 and 2 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PVESquadRequest")]
	public partial class PVESquadRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1 as in PveAwardRequest, an empty string by default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string MapId { get; set; } = "";
		/// <summary>
		/// Field 2, a varint with tag byte 0x10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int Step { get; set; }
		/// <summary>
		/// Field 3, a varint with tag byte 0x18: a Lvl of 12 is 18 0C.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public int Lvl { get; set; }
		/// <summary>
		/// Key 80. Fields beyond 3 go here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PVESquadResponse")]
	public partial class PVESquadResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 2. No member here claims field 1, so a field 1 on the wire has no property to go
		/// to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public Squad Squad { get; set; }
		/// <summary>
		/// Field 3, a list of Unit with one element per entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public scg::List<Unit> Unit { get; } = new scg::List<Unit>();
		/// <summary>
		/// Field 4, repeated and get-only like the other lists, so never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public scg::List<Difficulty> RelativeDifficulty { get; } = new scg::List<Difficulty>();
		/// <summary>
		/// Field 5, a varint with tag byte 0x28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5)]
		public int NeedLvl { get; set; }
		/// <summary>
		/// Key 81. Fields outside 2 to 5 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PVEStatusRequest")]
	public partial class PVEStatusRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, a varint bool: true is 08 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public bool SupportPveGrind { get; set; }
		/// <summary>
		/// Key 82. Fields other than 1 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="PVEStatusResponse")]
	public partial class PVEStatusResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 83. It has no members, so every field lands here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="QueryBillingOrderRequest")]
	public partial class QueryBillingOrderRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 84. Null until the first kept field.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="QueryBillingOrderResponse")]
	public partial class QueryBillingOrderResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 85, after its request at 84.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="RefreshTransactionRequest")]
	public partial class RefreshTransactionRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 86. A kept field 4 holding 1 is stored as 20 01.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="RefreshTransactionResponse")]
	public partial class RefreshTransactionResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 87, the response at the key after 86.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="Rune")]
	public partial class Rune : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 88. Rune is the element type of field 6 of Target, and each Rune in that list keeps
		/// its own fields here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ShareIncentiveRequest")]
	public partial class ShareIncentiveRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 89. Merging appends to the store rather than replacing it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="ShareIncentiveResponse")]
	public partial class ShareIncentiveResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 90, after its request at 89.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="SoulBindingRequest")]
	public partial class SoulBindingRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 91. GetExtensionObject is the only way into this private field.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="SoulBindingResponse")]
	public partial class SoulBindingResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 92, the response at the key after 91.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="Squad")]
	public partial class Squad : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 93. Squad is the type of field 2 of PVESquadResponse, and a nested Squad keeps its
		/// own fields here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="StoreItemRP")]
	public partial class StoreItemRP : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 94. StoreItemRP is field 6 of StoreTransactionResponse and is written only when set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="StoreRequest")]
	public partial class StoreRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 95. A message read from no bytes leaves this null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="StoreResponse")]
	public partial class StoreResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 96, after its request at 95.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="StoreTransactionRequest")]
	public partial class StoreTransactionRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 97. Kept fields are written back exactly, tag and value.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="StoreTransactionResponse")]
	public partial class StoreTransactionResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, matching the first field Write(StoreTransactionResponse) emits; null means
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public Inventory Inventory { get; set; }
		/// <summary>
		/// Field 2, of type InventoryDelta.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public InventoryDelta PurchasedResult { get; set; }
		/// <summary>
		/// Field 3, written as one framed element per Achievement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public scg::List<Achievement> Achievement { get; } = new scg::List<Achievement>();
		/// <summary>
		/// Field 4, GalleryEntry elements.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public scg::List<GalleryEntry> GalleryEntry { get; } = new scg::List<GalleryEntry>();
		/// <summary>
		/// Field 5, PlayerQuestInfo elements.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5)]
		public scg::List<PlayerQuestInfo> PlayerQuestInfo { get; } = new scg::List<PlayerQuestInfo>();
		/// <summary>
		/// Field 6, a single StoreItemRP, null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public StoreItemRP RefreshStoreItemRP { get; set; }
		/// <summary>
		/// Key 98. Fields outside 1 to 6 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="Target")]
	public partial class Target : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, an empty string by default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string TargetUnitId { get; set; } = "";
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones: -1 to 1, 1 to 2 and -2 to 3. A
		/// HealthDelta of -3 becomes 5 and goes out as 10 05, where a plain int32 varint of -3
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int HealthDelta { get; set; }
		/// <summary>
		/// Field 3, ZigZag: a PowerDelta of 2 becomes 4 and is sent as 18 04.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int PowerDelta { get; set; }
		/// <summary>
		/// Field 4, ZigZag: -1 becomes 1 and is sent as 20 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int InitiativeDelta { get; set; }
		/// <summary>
		/// Field 5, ZigZag; 0 stays 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int HealthFactionDelta { get; set; }
		/// <summary>
		/// Field 6, a list of Rune.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public scg::List<Rune> Rune { get; } = new scg::List<Rune>();
		/// <summary>
		/// Key 99. Fields outside 1 to 6 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="TrainUnitRequest")]
	public partial class TrainUnitRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, the single target id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string TargetId { get; set; } = "";
		/// <summary>
		/// Field 2, repeated: two seed ids go out as two field 2 entries, each starting with 0x12.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public scg::List<string> SeedId { get; } = new scg::List<string>();
		/// <summary>
		/// Key 100. Fields outside 1 and 2 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="TrainUnitResponse")]
	public partial class TrainUnitResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, a nested Unit, null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public Unit Unit { get; set; }
		/// <summary>
		/// Field 2, the same number PromoteUnitResponse uses for its Achievement list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public scg::List<Achievement> Achievement { get; } = new scg::List<Achievement>();
		/// <summary>
		/// Field 3, PlayerQuestInfo, whereas PromoteUnitResponse puts that list at field 5 and
		/// GalleryEntry at field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public scg::List<PlayerQuestInfo> PlayerQuestInfo { get; } = new scg::List<PlayerQuestInfo>();
		/// <summary>
		/// Field 4, a varint with tag byte 0x20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public int TrainingXpMultiplierFactor { get; set; }
		/// <summary>
		/// Field 5, Inventory, null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5)]
		public Inventory Inventory { get; set; }
		/// <summary>
		/// Field 6, the same number ChangeUnits has in PromoteUnitResponse.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public scg::List<Unit> ChangeUnits { get; } = new scg::List<Unit>();
		/// <summary>
		/// Key 101. Fields outside 1 to 6 are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="Unit")]
	public partial class Unit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1. Read(Unit) overwrites this default only with a non-null string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public string Id { get; set; } = "";
		/// <summary>
		/// Fields 2 to 13 are int32 varints that Read(Unit) maps one to one, each with a
		/// single-byte tag; field 2 is 0x10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public int DefinitionId { get; set; }
		[global::ProtoBuf.ProtoMember(3)]
		public int Xp { get; set; }
		/// <summary>
		/// Field 4, tag byte 0x20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public int Level { get; set; }
		[global::ProtoBuf.ProtoMember(5)]
		public int Power { get; set; }
		[global::ProtoBuf.ProtoMember(6)]
		public int Health { get; set; }
		/// <summary>
		/// Fields 7 and 8 follow Health, and Read(Unit) maps each number to the property with the
		/// same number here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7)]
		public int CurrentLevelXp { get; set; }
		[global::ProtoBuf.ProtoMember(8)]
		public int NextLevelXp { get; set; }
		[global::ProtoBuf.ProtoMember(9)]
		public int TrainingXp { get; set; }
		[global::ProtoBuf.ProtoMember(10)]
		public int TrainingLevel { get; set; }
		[global::ProtoBuf.ProtoMember(11)]
		public int TrainingCurrentLevelXp { get; set; }
		[global::ProtoBuf.ProtoMember(12)]
		public int TrainingNextLevelXp { get; set; }
		[global::ProtoBuf.ProtoMember(13)]
		public int BattleMaxHealth { get; set; }
		/// <summary>
		/// Field 14, a bool varint with tag 0x70.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14)]
		public bool IsBoss { get; set; }
		/// <summary>
		/// Field 15, tag 0x78, the last single-byte tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15)]
		public int PreBonusXp { get; set; }
		/// <summary>
		/// Field 16, the first field with a two-byte tag, 80 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16)]
		public int PreBonusLevel { get; set; }
		[global::ProtoBuf.ProtoMember(17)]
		public int PreBonusCurrentLevelXp { get; set; }
		[global::ProtoBuf.ProtoMember(18)]
		public int PreBonusNextLevelXp { get; set; }
		/// <summary>
		/// Field 19, a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19)]
		public int UnlockedUnitSlot { get; set; }
		/// <summary>
		/// Field 20, a string with tag A2 01, empty by default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20)]
		public string Slot1UnitId { get; set; } = "";
		/// <summary>
		/// Field 21, tag AA 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21)]
		public string Slot2UnitId { get; set; } = "";
		/// <summary>
		/// Field 22, tag B2 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22)]
		public string Slot3UnitId { get; set; } = "";
		/// <summary>
		/// Field 23, a varint with tag B8 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23)]
		public int PowerFromSb { get; set; }
		/// <summary>
		/// Field 24, tag C0 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24)]
		public int HealthFromSb { get; set; }
		/// <summary>
		/// Field 25, tag C8 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25)]
		public int TrainingLevelFromSb { get; set; }
		/// <summary>
		/// Field 26, the highest number in Unit. Read(Unit) keeps anything above it as extension
		/// data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(26)]
		public string MasterUnitId { get; set; } = "";
		/// <summary>
		/// Key 102. Fields 27 and up are kept here by Read(Unit).
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UnlockSlotRequest")]
	public partial class UnlockSlotRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 103. A fresh instance has a null store and writes zero bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UnlockSlotResponse")]
	public partial class UnlockSlotResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 104, after its request at 103.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UpdateFtueStateRequest")]
	public partial class UpdateFtueStateRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 105. Every field it receives is kept here with its number.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UpdateFtueStateResponse")]
	public partial class UpdateFtueStateResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 106, the response at the key after 105.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UpdateSquadRequest")]
	public partial class UpdateSquadRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 107. Merging into an existing instance adds to this store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name="UpdateSquadResponse")]
	public partial class UpdateSquadResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key 108, the last key; a type added after it would take key 109.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
