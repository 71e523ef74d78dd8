public sealed partial class GameSerializer : global::ProtoBuf.Meta.TypeModel {

      /// <summary>
      /// Every message type this model handles. A type's key is its index here, and the switches
      /// below route each key to that type's Write and Read.
      /// </summary>
      private static readonly global::System.Type[] knownTypes = new global::System.Type[] {
        typeof(Protos.Achievement),
        typeof(Protos.AchievementRequest),
        typeof(Protos.AchievementResponse),
        typeof(Protos.ApplyRunesRequest),
        typeof(Protos.ApplyRunesResponse),
        typeof(Protos.AuthGameCenterRequest),
        typeof(Protos.AuthGameCenterResponse),
        typeof(Protos.AuthGoogleRequest),
        typeof(Protos.AuthGoogleResponse),
        typeof(Protos.AuthGuestRequest),
        typeof(Protos.AuthGuestResponse),
        typeof(Protos.AuthLogoutRequest),
        typeof(Protos.AuthLogoutResponse),
        typeof(Protos.AuthOpenPlatformRequest),
        typeof(Protos.AuthOpenPlatformResponse),
        typeof(Protos.BattleCheatRequest),
        typeof(Protos.BattleHistoryRequest),
        typeof(Protos.BattleHistoryResponse),
        typeof(Protos.BattleReplayRequest),
        typeof(Protos.BattleReplayResponse),
        typeof(Protos.BattleRequest),
        typeof(Protos.BattleResponse),
        typeof(Protos.BillingOrderRequest),
        typeof(Protos.BillingOrderResponse),
        typeof(Protos.BurstlyRequest),
        typeof(Protos.BurstlyResponse),
        typeof(Protos.BuySquadSlotRequest),
        typeof(Protos.BuySquadSlotResponse),
        typeof(Protos.ChooseHeroRequest),
        typeof(Protos.ChooseHeroResponse),
        typeof(Protos.ClaimAchievementRequest),
        typeof(Protos.ClaimLadderBoardRankRewardRequest),
        typeof(Protos.ClaimLadderBoardRankRewardResponse),
        typeof(Protos.ClaimPvEResponse),
        typeof(Protos.ClaimQuestRequest),
        typeof(Protos.ClaimQuestResponse),
        typeof(Protos.GalleryEntry),
        typeof(Protos.GameDataRequest),
        typeof(Protos.GameDataResponse),
        typeof(Protos.GameEventRequest),
        typeof(Protos.GameEventResponse),
        typeof(Protos.GetPlayerLoginInfoRequest),
        typeof(Protos.GetPlayerLoginInfoResponse),
        typeof(Protos.GetRandomNameRequest),
        typeof(Protos.GetRandomNameResponse),
        typeof(Protos.GetRosterRequest),
        typeof(Protos.GetRosterResponse),
        typeof(Protos.GetRunesRequest),
        typeof(Protos.GetRunesResponse),
        typeof(Protos.HelpRequest),
        typeof(Protos.HelpResponse),
        typeof(Protos.IncreaseSquadLevelRequest),
        typeof(Protos.Inventory),
        typeof(Protos.InventoryDelta),
        typeof(Protos.LadderBattleRequest),
        typeof(Protos.LadderBattleResponse),
        typeof(Protos.LadderBoardPlayerRequest),
        typeof(Protos.LadderBoardPlayerResponse),
        typeof(Protos.LadderSquadRequest),
        typeof(Protos.LadderSquadResponse),
        typeof(Protos.LeaderboardRequest),
        typeof(Protos.LeaderboardResponse),
        typeof(Protos.LocalizationBundleRequest),
        typeof(Protos.LocalizationBundleResponse),
        typeof(Protos.MatchMakingRequest),
        typeof(Protos.MatchMakingResponse),
        typeof(Protos.MetadataRequest),
        typeof(Protos.MetadataResponse),
        typeof(Protos.PlayerQuestInfo),
        typeof(Protos.PlayerQuestInfoRequest),
        typeof(Protos.PlayerQuestInfoResponse),
        typeof(Protos.PlayerRequest),
        typeof(Protos.PlayerResponse),
        typeof(Protos.PlayerUpdateRequest),
        typeof(Protos.PlayerUpdateResponse),
        typeof(Protos.PromoteUnitRequest),
        typeof(Protos.PromoteUnitResponse),
        typeof(Protos.PurchasedItem),
        typeof(Protos.PVEAward),
        typeof(Protos.PveAwardRequest),
        typeof(Protos.PVESquadRequest),
        typeof(Protos.PVESquadResponse),
        typeof(Protos.PVEStatusRequest),
        typeof(Protos.PVEStatusResponse),
        typeof(Protos.QueryBillingOrderRequest),
        typeof(Protos.QueryBillingOrderResponse),
        typeof(Protos.RefreshTransactionRequest),
        typeof(Protos.RefreshTransactionResponse),
        typeof(Protos.Rune),
        typeof(Protos.ShareIncentiveRequest),
        typeof(Protos.ShareIncentiveResponse),
        typeof(Protos.SoulBindingRequest),
        typeof(Protos.SoulBindingResponse),
        typeof(Protos.Squad),
        typeof(Protos.StoreItemRP),
        typeof(Protos.StoreRequest),
        typeof(Protos.StoreResponse),
        typeof(Protos.StoreTransactionRequest),
        typeof(Protos.StoreTransactionResponse),
        typeof(Protos.Target),
        typeof(Protos.TrainUnitRequest),
        typeof(Protos.TrainUnitResponse),
        typeof(Protos.Unit),
        typeof(Protos.UnlockSlotRequest),
        typeof(Protos.UnlockSlotResponse),
        typeof(Protos.UpdateFtueStateRequest),
        typeof(Protos.UpdateFtueStateResponse),
        typeof(Protos.UpdateSquadRequest),
        typeof(Protos.UpdateSquadResponse)
      };

      /// <summary>
      /// Only the exact types listed are known; any other type, a subclass too, gets -1.
      /// </summary>
      protected override int GetKeyImpl(global::System.Type value) {
        // Keys run 0 to 108 in list order, so a key is always the type's array index. A null type,
        // or one not in the list, gets -1, a key neither switch below has a case for.
        return global::System.Array.IndexOf(knownTypes, value);
      }

      /// <summary>
      /// Writes value as the type its key names. Each case casts first, so a value of another type
      /// throws InvalidCastException before anything is written. Each case returns, so the throw
      /// after the switch runs only when no case matches.
      /// </summary>
      protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest) {
        // Case labels must stay in step with knownTypes. Inserting a type in the middle of that
        // list shifts every later key by one, and this switch and the one in Deserialize must be
        // renumbered with it.
        switch(key) {
          // Achievement is also written nested, as each element of the repeated field 3 of
          // StoreTransactionResponse.
          case 0: Write((Protos.Achievement)value, dest); return;
          // A case whose type has no Write overload of its own resolves to the generic Write<T>,
          // which writes only the kept extension data.
          case 1: Write((Protos.AchievementRequest)value, dest); return;
          case 2: Write((Protos.AchievementResponse)value, dest); return;
          case 3: Write((Protos.ApplyRunesRequest)value, dest); return;
          case 4: Write((Protos.ApplyRunesResponse)value, dest); return;
          case 5: Write((Protos.AuthGameCenterRequest)value, dest); return;
          case 6: Write((Protos.AuthGameCenterResponse)value, dest); return;
          case 7: Write((Protos.AuthGoogleRequest)value, dest); return;
          case 8: Write((Protos.AuthGoogleResponse)value, dest); return;
          case 9: Write((Protos.AuthGuestRequest)value, dest); return;
          case 10: Write((Protos.AuthGuestResponse)value, dest); return;
          case 11: Write((Protos.AuthLogoutRequest)value, dest); return;
          case 12: Write((Protos.AuthLogoutResponse)value, dest); return;
          case 13: Write((Protos.AuthOpenPlatformRequest)value, dest); return;
          case 14: Write((Protos.AuthOpenPlatformResponse)value, dest); return;
          case 15: Write((Protos.BattleCheatRequest)value, dest); return;
          case 16: Write((Protos.BattleHistoryRequest)value, dest); return;
          case 17: Write((Protos.BattleHistoryResponse)value, dest); return;
          case 18: Write((Protos.BattleReplayRequest)value, dest); return;
          case 19: Write((Protos.BattleReplayResponse)value, dest); return;
          case 20: Write((Protos.BattleRequest)value, dest); return;
          case 21: Write((Protos.BattleResponse)value, dest); return;
          case 22: Write((Protos.BillingOrderRequest)value, dest); return;
          case 23: Write((Protos.BillingOrderResponse)value, dest); return;
          case 24: Write((Protos.BurstlyRequest)value, dest); return;
          case 25: Write((Protos.BurstlyResponse)value, dest); return;
          case 26: Write((Protos.BuySquadSlotRequest)value, dest); return;
          case 27: Write((Protos.BuySquadSlotResponse)value, dest); return;
          case 28: Write((Protos.ChooseHeroRequest)value, dest); return;
          case 29: Write((Protos.ChooseHeroResponse)value, dest); return;
          case 30: Write((Protos.ClaimAchievementRequest)value, dest); return;
          case 31: Write((Protos.ClaimLadderBoardRankRewardRequest)value, dest); return;
          case 32: Write((Protos.ClaimLadderBoardRankRewardResponse)value, dest); return;
          case 33: Write((Protos.ClaimPvEResponse)value, dest); return;
          case 34: Write((Protos.ClaimQuestRequest)value, dest); return;
          case 35: Write((Protos.ClaimQuestResponse)value, dest); return;
          // GalleryEntry is also the element type of field 4 in StoreTransactionResponse.
          case 36: Write((Protos.GalleryEntry)value, dest); return;
          case 37: Write((Protos.GameDataRequest)value, dest); return;
          case 38: Write((Protos.GameDataResponse)value, dest); return;
          case 39: Write((Protos.GameEventRequest)value, dest); return;
          case 40: Write((Protos.GameEventResponse)value, dest); return;
          case 41: Write((Protos.GetPlayerLoginInfoRequest)value, dest); return;
          case 42: Write((Protos.GetPlayerLoginInfoResponse)value, dest); return;
          case 43: Write((Protos.GetRandomNameRequest)value, dest); return;
          case 44: Write((Protos.GetRandomNameResponse)value, dest); return;
          case 45: Write((Protos.GetRosterRequest)value, dest); return;
          case 46: Write((Protos.GetRosterResponse)value, dest); return;
          case 47: Write((Protos.GetRunesRequest)value, dest); return;
          case 48: Write((Protos.GetRunesResponse)value, dest); return;
          case 49: Write((Protos.HelpRequest)value, dest); return;
          case 50: Write((Protos.HelpResponse)value, dest); return;
          case 51: Write((Protos.IncreaseSquadLevelRequest)value, dest); return;
          // Inventory, key 52, is also nested as field 1 of StoreTransactionResponse.
          case 52: Write((Protos.Inventory)value, dest); return;
          // InventoryDelta, key 53, is the type of PurchasedResult, field 2 of
          // StoreTransactionResponse.
          case 53: Write((Protos.InventoryDelta)value, dest); return;
          case 54: Write((Protos.LadderBattleRequest)value, dest); return;
          case 55: Write((Protos.LadderBattleResponse)value, dest); return;
          case 56: Write((Protos.LadderBoardPlayerRequest)value, dest); return;
          case 57: Write((Protos.LadderBoardPlayerResponse)value, dest); return;
          case 58: Write((Protos.LadderSquadRequest)value, dest); return;
          case 59: Write((Protos.LadderSquadResponse)value, dest); return;
          case 60: Write((Protos.LeaderboardRequest)value, dest); return;
          case 61: Write((Protos.LeaderboardResponse)value, dest); return;
          case 62: Write((Protos.LocalizationBundleRequest)value, dest); return;
          case 63: Write((Protos.LocalizationBundleResponse)value, dest); return;
          case 64: Write((Protos.MatchMakingRequest)value, dest); return;
          case 65: Write((Protos.MatchMakingResponse)value, dest); return;
          case 66: Write((Protos.MetadataRequest)value, dest); return;
          case 67: Write((Protos.MetadataResponse)value, dest); return;
          // PlayerQuestInfo at key 68 is the element type of field 5 in StoreTransactionResponse.
          case 68: Write((Protos.PlayerQuestInfo)value, dest); return;
          case 69: Write((Protos.PlayerQuestInfoRequest)value, dest); return;
          case 70: Write((Protos.PlayerQuestInfoResponse)value, dest); return;
          case 71: Write((Protos.PlayerRequest)value, dest); return;
          case 72: Write((Protos.PlayerResponse)value, dest); return;
          case 73: Write((Protos.PlayerUpdateRequest)value, dest); return;
          case 74: Write((Protos.PlayerUpdateResponse)value, dest); return;
          // PromoteUnitRequest matches a non-generic Write overload, which C# overload resolution
          // prefers over Write<T> when both fit, so fields 1 and 2 are written explicitly.
          case 75: Write((Protos.PromoteUnitRequest)value, dest); return;
          case 76: Write((Protos.PromoteUnitResponse)value, dest); return;
          case 77: Write((Protos.PurchasedItem)value, dest); return;
          case 78: Write((Protos.PVEAward)value, dest); return;
          case 79: Write((Protos.PveAwardRequest)value, dest); return;
          case 80: Write((Protos.PVESquadRequest)value, dest); return;
          case 81: Write((Protos.PVESquadResponse)value, dest); return;
          case 82: Write((Protos.PVEStatusRequest)value, dest); return;
          case 83: Write((Protos.PVEStatusResponse)value, dest); return;
          case 84: Write((Protos.QueryBillingOrderRequest)value, dest); return;
          case 85: Write((Protos.QueryBillingOrderResponse)value, dest); return;
          case 86: Write((Protos.RefreshTransactionRequest)value, dest); return;
          case 87: Write((Protos.RefreshTransactionResponse)value, dest); return;
          case 88: Write((Protos.Rune)value, dest); return;
          case 89: Write((Protos.ShareIncentiveRequest)value, dest); return;
          case 90: Write((Protos.ShareIncentiveResponse)value, dest); return;
          case 91: Write((Protos.SoulBindingRequest)value, dest); return;
          case 92: Write((Protos.SoulBindingResponse)value, dest); return;
          case 93: Write((Protos.Squad)value, dest); return;
          // StoreItemRP, key 94, is written nested as field 6 of StoreTransactionResponse.
          case 94: Write((Protos.StoreItemRP)value, dest); return;
          case 95: Write((Protos.StoreRequest)value, dest); return;
          case 96: Write((Protos.StoreResponse)value, dest); return;
          case 97: Write((Protos.StoreTransactionRequest)value, dest); return;
          // The same preference for the non-generic overload sends StoreTransactionResponse to its
          // own Write, which nests sub-messages for fields 1 to 6.
          case 98: Write((Protos.StoreTransactionResponse)value, dest); return;
          case 99: Write((Protos.Target)value, dest); return;
          case 100: Write((Protos.TrainUnitRequest)value, dest); return;
          case 101: Write((Protos.TrainUnitResponse)value, dest); return;
          case 102: Write((Protos.Unit)value, dest); return;
          case 103: Write((Protos.UnlockSlotRequest)value, dest); return;
          case 104: Write((Protos.UnlockSlotResponse)value, dest); return;
          case 105: Write((Protos.UpdateFtueStateRequest)value, dest); return;
          case 106: Write((Protos.UpdateFtueStateResponse)value, dest); return;
          case 107: Write((Protos.UpdateSquadRequest)value, dest); return;
          // Key 108 is the last valid key, since knownTypes holds 109 types.
          case 108: Write((Protos.UpdateSquadResponse)value, dest); return;
        }
        // Reached for keys outside 0 to 108, such as -1. The exception names the parameter key.
        throw new global::System.ArgumentOutOfRangeException("key");
      }

      /// <summary>
      /// Reads the message of the given key, merging into `value` when one is passed in.
      /// </summary>
      protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source) {
        // A null value passes through every cast unchanged, and the Read it reaches creates the
        // instance. A non-null value of the wrong type throws InvalidCastException at the cast,
        // before the reader is touched.
        switch(key) {
          // Each case must name the same type as the Serialize case with that key, or bytes
          // written under one key are read back as a different message.
          case 0: return Read((Protos.Achievement)value, source);
          case 1: return Read((Protos.AchievementRequest)value, source);
          case 2: return Read((Protos.AchievementResponse)value, source);
          case 3: return Read((Protos.ApplyRunesRequest)value, source);
          case 4: return Read((Protos.ApplyRunesResponse)value, source);
          case 5: return Read((Protos.AuthGameCenterRequest)value, source);
          case 6: return Read((Protos.AuthGameCenterResponse)value, source);
          case 7: return Read((Protos.AuthGoogleRequest)value, source);
          case 8: return Read((Protos.AuthGoogleResponse)value, source);
          case 9: return Read((Protos.AuthGuestRequest)value, source);
          case 10: return Read((Protos.AuthGuestResponse)value, source);
          case 11: return Read((Protos.AuthLogoutRequest)value, source);
          case 12: return Read((Protos.AuthLogoutResponse)value, source);
          case 13: return Read((Protos.AuthOpenPlatformRequest)value, source);
          case 14: return Read((Protos.AuthOpenPlatformResponse)value, source);
          case 15: return Read((Protos.BattleCheatRequest)value, source);
          case 16: return Read((Protos.BattleHistoryRequest)value, source);
          case 17: return Read((Protos.BattleHistoryResponse)value, source);
          case 18: return Read((Protos.BattleReplayRequest)value, source);
          case 19: return Read((Protos.BattleReplayResponse)value, source);
          case 20: return Read((Protos.BattleRequest)value, source);
          case 21: return Read((Protos.BattleResponse)value, source);
          case 22: return Read((Protos.BillingOrderRequest)value, source);
          case 23: return Read((Protos.BillingOrderResponse)value, source);
          case 24: return Read((Protos.BurstlyRequest)value, source);
          case 25: return Read((Protos.BurstlyResponse)value, source);
          case 26: return Read((Protos.BuySquadSlotRequest)value, source);
          case 27: return Read((Protos.BuySquadSlotResponse)value, source);
          case 28: return Read((Protos.ChooseHeroRequest)value, source);
          case 29: return Read((Protos.ChooseHeroResponse)value, source);
          case 30: return Read((Protos.ClaimAchievementRequest)value, source);
          case 31: return Read((Protos.ClaimLadderBoardRankRewardRequest)value, source);
          case 32: return Read((Protos.ClaimLadderBoardRankRewardResponse)value, source);
          case 33: return Read((Protos.ClaimPvEResponse)value, source);
          case 34: return Read((Protos.ClaimQuestRequest)value, source);
          case 35: return Read((Protos.ClaimQuestResponse)value, source);
          case 36: return Read((Protos.GalleryEntry)value, source);
          case 37: return Read((Protos.GameDataRequest)value, source);
          case 38: return Read((Protos.GameDataResponse)value, source);
          case 39: return Read((Protos.GameEventRequest)value, source);
          case 40: return Read((Protos.GameEventResponse)value, source);
          case 41: return Read((Protos.GetPlayerLoginInfoRequest)value, source);
          case 42: return Read((Protos.GetPlayerLoginInfoResponse)value, source);
          case 43: return Read((Protos.GetRandomNameRequest)value, source);
          case 44: return Read((Protos.GetRandomNameResponse)value, source);
          case 45: return Read((Protos.GetRosterRequest)value, source);
          case 46: return Read((Protos.GetRosterResponse)value, source);
          case 47: return Read((Protos.GetRunesRequest)value, source);
          case 48: return Read((Protos.GetRunesResponse)value, source);
          case 49: return Read((Protos.HelpRequest)value, source);
          case 50: return Read((Protos.HelpResponse)value, source);
          case 51: return Read((Protos.IncreaseSquadLevelRequest)value, source);
          case 52: return Read((Protos.Inventory)value, source);
          case 53: return Read((Protos.InventoryDelta)value, source);
          case 54: return Read((Protos.LadderBattleRequest)value, source);
          case 55: return Read((Protos.LadderBattleResponse)value, source);
          case 56: return Read((Protos.LadderBoardPlayerRequest)value, source);
          case 57: return Read((Protos.LadderBoardPlayerResponse)value, source);
          case 58: return Read((Protos.LadderSquadRequest)value, source);
          case 59: return Read((Protos.LadderSquadResponse)value, source);
          case 60: return Read((Protos.LeaderboardRequest)value, source);
          case 61: return Read((Protos.LeaderboardResponse)value, source);
          case 62: return Read((Protos.LocalizationBundleRequest)value, source);
          case 63: return Read((Protos.LocalizationBundleResponse)value, source);
          case 64: return Read((Protos.MatchMakingRequest)value, source);
          case 65: return Read((Protos.MatchMakingResponse)value, source);
          case 66: return Read((Protos.MetadataRequest)value, source);
          case 67: return Read((Protos.MetadataResponse)value, source);
          case 68: return Read((Protos.PlayerQuestInfo)value, source);
          case 69: return Read((Protos.PlayerQuestInfoRequest)value, source);
          case 70: return Read((Protos.PlayerQuestInfoResponse)value, source);
          case 71: return Read((Protos.PlayerRequest)value, source);
          case 72: return Read((Protos.PlayerResponse)value, source);
          case 73: return Read((Protos.PlayerUpdateRequest)value, source);
          case 74: return Read((Protos.PlayerUpdateResponse)value, source);
          case 75: return Read((Protos.PromoteUnitRequest)value, source);
          case 76: return Read((Protos.PromoteUnitResponse)value, source);
          case 77: return Read((Protos.PurchasedItem)value, source);
          case 78: return Read((Protos.PVEAward)value, source);
          case 79: return Read((Protos.PveAwardRequest)value, source);
          case 80: return Read((Protos.PVESquadRequest)value, source);
          case 81: return Read((Protos.PVESquadResponse)value, source);
          case 82: return Read((Protos.PVEStatusRequest)value, source);
          case 83: return Read((Protos.PVEStatusResponse)value, source);
          case 84: return Read((Protos.QueryBillingOrderRequest)value, source);
          case 85: return Read((Protos.QueryBillingOrderResponse)value, source);
          case 86: return Read((Protos.RefreshTransactionRequest)value, source);
          case 87: return Read((Protos.RefreshTransactionResponse)value, source);
          case 88: return Read((Protos.Rune)value, source);
          case 89: return Read((Protos.ShareIncentiveRequest)value, source);
          case 90: return Read((Protos.ShareIncentiveResponse)value, source);
          case 91: return Read((Protos.SoulBindingRequest)value, source);
          case 92: return Read((Protos.SoulBindingResponse)value, source);
          case 93: return Read((Protos.Squad)value, source);
          case 94: return Read((Protos.StoreItemRP)value, source);
          case 95: return Read((Protos.StoreRequest)value, source);
          case 96: return Read((Protos.StoreResponse)value, source);
          case 97: return Read((Protos.StoreTransactionRequest)value, source);
          case 98: return Read((Protos.StoreTransactionResponse)value, source);
          case 99: return Read((Protos.Target)value, source);
          case 100: return Read((Protos.TrainUnitRequest)value, source);
          case 101: return Read((Protos.TrainUnitResponse)value, source);
          // Unit matches its own non-generic Read overload, which overload resolution chooses over
          // Read<T>. Fields 1 to 26 are therefore mapped onto properties instead of being kept as
          // extension data.
          case 102: return Read((Protos.Unit)value, source);
          case 103: return Read((Protos.UnlockSlotRequest)value, source);
          case 104: return Read((Protos.UnlockSlotResponse)value, source);
          case 105: return Read((Protos.UpdateFtueStateRequest)value, source);
          case 106: return Read((Protos.UpdateFtueStateResponse)value, source);
          case 107: return Read((Protos.UpdateSquadRequest)value, source);
          // Key 108 closes the range here as well. A new type needs a case here and in Serialize
          // at the same key.
          case 108: return Read((Protos.UpdateSquadResponse)value, source);
        }
        // Same rule as in Serialize: any key without a case, negative keys included, ends here
        // without reading.
        throw new global::System.ArgumentOutOfRangeException("key");
      }

      /// <summary>
      /// Writes a message that has no fields of its own: only the extension data kept from an
      /// earlier read goes out, so an empty message writes nothing.
      /// </summary>
      private static void Write<T>(T value, global::ProtoBuf.ProtoWriter __pb__dest) where T : class, global::ProtoBuf.IExtensible {
        // Compares exact runtime types, so an instance of a class derived from T fails here even
        // though it meets the T constraint. A null value throws NullReferenceException at GetType.
        if(value.GetType() != typeof(T)) {
          // ThrowUnexpectedSubtype throws, so the append below runs only for an exact type match.
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(T), value.GetType());}
        // The output is exactly the stored unknown fields: a T read from a message with fields 1
        // and 2 writes those two fields back, and a T with no store writes nothing.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Reads a message that has no fields of its own: every field is kept as extension data. An
      /// empty stream still yields a new instance.
      /// </summary>
      private static T Read<T>(T value, global::ProtoBuf.ProtoReader source) where T : class, global::ProtoBuf.IExtensible, new() {
        // ReadFieldHeader returns the number of the next field, or 0 at the end of the message,
        // which ends the loop.
        while (source.ReadFieldHeader() > 0) {
          // The instance is made on the first field and registered with the reader through
          // NoteObject before any data goes into it. An instance passed in by the caller is used
          // as is, so the data merges into it.
          if(value == null) {T value__ = new T(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
          // Stores the current field, header and value together, in the instance's extension store
          // and moves the reader past it. Without this step, the next ReadFieldHeader would not
          // reach the following field.
          source.AppendExtensionData(value);
        }
        // Covers a message with no fields: the loop ends at once with value still null, and the
        // caller still gets a fresh instance rather than null.
        if(value == null) {T value__ = new T(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        // When the caller passed an instance, the same object comes back, now holding any added
        // fields.
        return value;
      }

      /// <summary>
      /// Writes a promotion request: TargetId in field 1, SeedId in field 2. Null and empty strings
      /// are omitted.
      /// </summary>
      private static void Write(Protos.PromoteUnitRequest value, global::ProtoBuf.ProtoWriter __pb__dest) {
        // Same exact-type rule as Write<T>: a subclass of PromoteUnitRequest throws.
        if(value.GetType() != typeof(global::Protos.PromoteUnitRequest)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.PromoteUnitRequest), value.GetType());}
        // The property is read once into a local, so the null test, the empty test and the write
        // all see one value.
        string tmp1__ = value.TargetId;
        if (tmp1__ != null) {
          if(tmp1__ != "") {
          // Field 1 with the length-delimited wire type gives tag byte 0x0A, which is (1 << 3) |
          // 2, followed by the UTF-8 length and bytes. A TargetId of u7 goes out as 0A 02 75 37.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp1__, __pb__dest);
        }
        }
        // SeedId follows TargetId, so fields go out in number order, 1 before 2.
        string tmp2__ = value.SeedId;
        if (tmp2__ != null) {
          if(tmp2__ != "") {
          // Field 2 gives tag byte 0x12, which is (2 << 3) | 2.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp2__, __pb__dest);
        }
        }
        // Kept unknown fields go last: a request read with an extra field 3 writes fields 1, 2 and
        // then 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Writes a store transaction reply with fields 1 to 6 in the order its Read expects. Null
      /// sub-messages and null lists are omitted.
      /// </summary>
      private static void Write(Protos.StoreTransactionResponse value, global::ProtoBuf.ProtoWriter __pb__dest) {
        // A subclass of StoreTransactionResponse throws here, as in Write<T>.
        if(value.GetType() != typeof(global::Protos.StoreTransactionResponse)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.StoreTransactionResponse), value.GetType());}
        // A null Inventory writes nothing for field 1, so a reader sees the field as absent.
        if (value.Inventory != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          // StartSubItem opens a length-prefixed sub-message and returns a token. EndSubItem with
          // that token closes it and settles the length once the body is written. The body Write
          // must run between the two calls, and tokens must close in the reverse order they were
          // opened.
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.Inventory, __pb__dest);
          // Writes the Inventory body inside the frame opened above.
          Write(value.Inventory, __pb__dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
        }
        // PurchasedResult holds an InventoryDelta and goes out as field 2, tag byte 0x12.
        if (value.PurchasedResult != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pb__dest);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.PurchasedResult, __pb__dest);
          Write(value.PurchasedResult, __pb__dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
        }
        // Repeated field with one header and one framed sub-message per element. Three
        // achievements give three field 3 entries, each starting with tag byte 0x1A, and an empty
        // list writes nothing.
        if (value.Achievement != null) {
          foreach(var item in value.Achievement) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        // Field 4, tag byte 0x22, with one entry per GalleryEntry in list order.
        if (value.GalleryEntry != null) {
          foreach(var item in value.GalleryEntry) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        // Field 5, tag byte 0x2A. List order is kept on the wire, so a reader appending elements
        // rebuilds the same order.
        if (value.PlayerQuestInfo != null) {
          foreach(var item in value.PlayerQuestInfo) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        // Field 6, tag byte 0x32, written only when RefreshStoreItemRP is set.
        if (value.RefreshStoreItemRP != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __pb__dest);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.RefreshStoreItemRP, __pb__dest);
          Write(value.RefreshStoreItemRP, __pb__dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
        }
        // Kept unknown fields are appended last, after field 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Builds or merges a Unit, the mirror of Write(Unit): fields 1 to 26 with the same numbers
      /// and wire types. A null string leaves the existing value in place. The Unit is created on
      /// the first field, or at the end when there is none.
      /// </summary>
      private static Protos.Unit Read(Protos.Unit value, global::ProtoBuf.ProtoReader source) {
        // Holds the field number of each header read; 0 ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          // The Unit is created on the first header and never before the loop, so a Unit passed in
          // by the caller is never replaced.
          if(value == null) {Protos.Unit value__ = new global::Protos.Unit(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
          switch(num) {
            // Field 1 is length-delimited: tag byte 0x0A, then the length and the UTF-8 bytes of
            // Id.
            case 1: { string newItem = source.ReadString(); if(newItem != null) { value.Id = newItem;} } break;
            // Integer fields arrive as varints. A DefinitionId of 300 comes as 10 AC 02: the tag
            // (2 << 3) | 0, then 300 in two 7-bit groups, low group first.
            case 2: value.DefinitionId = source.ReadInt32(); break;
            // A field seen twice is read twice and the last value wins: field 3 entries of 40 and
            // then 55 leave Xp at 55.
            case 3: value.Xp = source.ReadInt32(); break;
            // When merging, a field missing from the stream leaves its property as it was. A Unit
            // with Level 4 read from bytes holding only field 3 keeps Level 4.
            case 4: value.Level = source.ReadInt32(); break;
            case 5: value.Power = source.ReadInt32(); break;
            case 6: value.Health = source.ReadInt32(); break;
            case 7: value.CurrentLevelXp = source.ReadInt32(); break;
            case 8: value.NextLevelXp = source.ReadInt32(); break;
            case 9: value.TrainingXp = source.ReadInt32(); break;
            case 10: value.TrainingLevel = source.ReadInt32(); break;
            case 11: value.TrainingCurrentLevelXp = source.ReadInt32(); break;
            case 12: value.TrainingNextLevelXp = source.ReadInt32(); break;
            case 13: value.BattleMaxHealth = source.ReadInt32(); break;
            // Field 14 is also a varint, with tag byte 0x70: 0 reads as false and 1 as true.
            case 14: value.IsBoss = source.ReadBoolean(); break;
            // Field 15 is the last whose tag fits in one byte, 0x78. Field 16 below needs two
            // bytes, 80 01.
            case 15: value.PreBonusXp = source.ReadInt32(); break;
            case 16: value.PreBonusLevel = source.ReadInt32(); break;
            case 17: value.PreBonusCurrentLevelXp = source.ReadInt32(); break;
            case 18: value.PreBonusNextLevelXp = source.ReadInt32(); break;
            case 19: value.UnlockedUnitSlot = source.ReadInt32(); break;
            // Fields 20 to 22 fill Slot1UnitId to Slot3UnitId with the same null test as field 1.
            case 20: { string newItem = source.ReadString(); if(newItem != null) { value.Slot1UnitId = newItem;} } break;
            case 21: { string newItem = source.ReadString(); if(newItem != null) { value.Slot2UnitId = newItem;} } break;
            case 22: { string newItem = source.ReadString(); if(newItem != null) { value.Slot3UnitId = newItem;} } break;
            // Fields 23 to 25 are plain varints like fields 2 to 13.
            case 23: value.PowerFromSb = source.ReadInt32(); break;
            case 24: value.HealthFromSb = source.ReadInt32(); break;
            case 25: value.TrainingLevelFromSb = source.ReadInt32(); break;
            // Field 26, the highest number mapped, has the two-byte tag D2 01 for its
            // length-delimited wire type.
            case 26: { string newItem = source.ReadString(); if(newItem != null) { value.MasterUnitId = newItem;} } break;
            // Any other number, such as 27, is stored whole as extension data on the Unit and the
            // reader moves past it. The field is kept rather than dropped, and the loop can go on.
            default: source.AppendExtensionData(value); break;
          }
        }
        // An empty stream still yields a new Unit with its property defaults: Id and the slot ids
        // are empty strings, every number is 0 and IsBoss is false.
        if(value == null) {Protos.Unit value__ = new global::Protos.Unit(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        // A Unit passed in by the caller comes back as the same object, now merged.
        return value;
      }
}
