/*
 * Reads and writes a set of game request and response messages in protocol buffer wire format, as
 * part of a protobuf-net TypeModel subclass, with a Write and a Read overload per message type;
 * PromoteUnitRequest is only read here. Each Write checks the exact runtime type, emits the set
 * fields in ascending field-number order, and finishes by appending extension data. Each Read
 * loops over field headers, creates its target instance lazily, merges the known fields and keeps
 * unknown ones as extension data. Nested messages are framed by StartSubItem and EndSubItem tokens
 * and handed to the class's other Write and Read overloads, so whole response trees are walked by
 * recursion. Repeated fields are read in runs of consecutive same-numbered entries, and the
 * difficulty list accepts both packed and unpacked encodings.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protos;

public sealed partial class GameSerializer : TypeModel
{
    /// <summary>
    /// Merges the fields found in source into value, or into a fresh PromoteUnitRequest when value
    /// is null, and returns that instance; the same lazy-create, merge and return pattern is used
    /// by every Read overload in this class.
    /// </summary>
    private static PromoteUnitRequest Read(PromoteUnitRequest value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; each positive result is the field number of the entry that the switch then
        // consumes.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader before anything is read into it, so the
                    // registered object is the one that gets filled.
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        string val = source.ReadString();
                        // A null string is not stored, which leaves any value already in TargetId;
                        // an empty string read from the wire is stored as it is.
                        if (val != null)
                        {
                            value.TargetId = val;
                        }
                    }
                    // Here continue and the break used in other cases behave the same way: both go
                    // back to the while condition and read the next header.
                    continue;
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            // A second field-2 entry in the same message simply overwrites SeedId,
                            // so the last occurrence wins.
                            value.SeedId = val;
                        }
                    }
                    continue;
                // Any field number other than 1 or 2 lands here, including numbers added to the
                // message later, and the entry is preserved rather than skipped.
                default:
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // AppendExtensionData copies the raw unknown entry onto the instance, which
                    // the writing side can emit again through ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all never enters the switch, so this final check is what
        // turns an empty input into a new empty PromoteUnitRequest instead of returning null.
        if (value == null)
        {
            var __val = new PromoteUnitRequest();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PromoteUnitResponse fields 1 to 6 in order; null members and null lists are skipped,
    /// and an empty list writes nothing, so on the wire it reads back the same as an absent one.
    /// </summary>
    private static void Write(PromoteUnitResponse obj, ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass makes ThrowUnexpectedSubtype throw before
        // any byte of this message is written.
        if (obj.GetType() != typeof(PromoteUnitResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PromoteUnitResponse), obj.GetType());
        }
        Unit unit = obj.Unit;
        if (unit != null)
        {
            // Field 1 with WireType.String gives the key byte (1 << 3) | 2 = 10, which is followed
            // by the length prefix that the StartSubItem and EndSubItem pair produces around the
            // nested Unit.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var __tok = ProtoWriter.StartSubItem(unit, dest);
            Write(unit, dest);
            ProtoWriter.EndSubItem(__tok, dest);
        }
        List<Achievement> achievement = obj.Achievement;
        if (achievement != null)
        {
            // Each element gets its own field-2 header and sub-item, so two achievements produce
            // two separate length-delimited field-2 entries.
            foreach (Achievement item in achievement)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var __tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(__tok, dest);
            }
        }
        List<GalleryEntry> galleryEntry = obj.GalleryEntry;
        if (galleryEntry != null)
        {
            foreach (GalleryEntry item in galleryEntry)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var __tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(__tok, dest);
            }
        }
        Inventory inventory = obj.Inventory;
        if (inventory != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            var __tok = ProtoWriter.StartSubItem(inventory, dest);
            Write(inventory, dest);
            ProtoWriter.EndSubItem(__tok, dest);
        }
        List<PlayerQuestInfo> playerQuestInfo = obj.PlayerQuestInfo;
        if (playerQuestInfo != null)
        {
            foreach (PlayerQuestInfo item in playerQuestInfo)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                var __tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(__tok, dest);
            }
        }
        List<Unit> changeUnits = obj.ChangeUnits;
        if (changeUnits != null)
        {
            foreach (Unit item in changeUnits)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                var __tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(__tok, dest);
            }
        }
        // Extension data collected by Read is appended after all known fields, so unknown entries
        // from the input are written out again.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Merges a PromoteUnitResponse from source; single nested messages merge into the instance
    /// already held, while list entries are each read into a new object.
    /// </summary>
    private static PromoteUnitResponse Read(PromoteUnitResponse value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        // StartSubItem reads the length prefix and returns a token that bounds the
                        // nested read; EndSubItem must be called with that token to return to the
                        // outer message at the right position.
                        var __tok = ProtoReader.StartSubItem(source);
                        // The Unit already held is passed in, so the nested Read fills it in place
                        // instead of starting from null.
                        Unit unit = Read(value.Unit, source);
                        ProtoReader.EndSubItem(__tok, source);
                        // Only a non-null result is stored, so the existing Unit is left in place
                        // if the nested read gives nothing back.
                        if (unit != null)
                        {
                            value.Unit = unit;
                        }
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {                        
                            var __val = new PromoteUnitResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<Achievement> list = value.Achievement;
                        if (list == null)
                        {
                            list = new List<Achievement>();
                        }
                        // The current field number is captured so that TryReadFieldHeader(num)
                        // consumes the next header only if it is also field 2; three back-to-back
                        // achievements are read in one pass, while a field-2 entry after another
                        // field re-enters this case later.
                        int num = source.FieldNumber;
                        do
                        {
                            var __tok = ProtoReader.StartSubItem(source);
                            // Passing a null Achievement makes the nested Read create a new object
                            // for each element instead of merging into a shared one.
                            Achievement item = Read((Achievement)null, source);
                            ProtoReader.EndSubItem(__tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {                        
                            var __val = new PromoteUnitResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<GalleryEntry> list = value.GalleryEntry;
                        if (list == null)
                        {
                            list = new List<GalleryEntry>();
                        }
                        // The same run-draining loop as for field 2: the do-while always reads at
                        // least the entry whose header brought control here.
                        int num = source.FieldNumber;
                        do
                        {
                            var __tok = ProtoReader.StartSubItem(source);
                            GalleryEntry item = Read((GalleryEntry)null, source);
                            ProtoReader.EndSubItem(__tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 4:
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        var __tok = ProtoReader.StartSubItem(source);
                        // Inventory is merged into the instance already held, in the same way as
                        // Unit in field 1.
                        Inventory inventory = Read(value.Inventory, source);
                        ProtoReader.EndSubItem(__tok, source);
                        if (inventory != null)
                        {
                            value.Inventory = inventory;
                        }
                        break;
                    }
                case 5:
                    {
                        if (value == null)
                        {                        
                            var __val = new PromoteUnitResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<PlayerQuestInfo> list = value.PlayerQuestInfo;
                        if (list == null)
                        {
                            list = new List<PlayerQuestInfo>();
                        }
                        // TryReadFieldHeader returns false without consuming anything when the
                        // next header has a different number, so that header is left for the outer
                        // loop.
                        int num = source.FieldNumber;
                        do
                        {
                            var __tok = ProtoReader.StartSubItem(source);
                            PlayerQuestInfo item = Read((PlayerQuestInfo)null, source);
                            ProtoReader.EndSubItem(__tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 6:
                    {
                        if (value == null)
                        {                        
                            var __val = new PromoteUnitResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<Unit> list = value.ChangeUnits;
                        if (list == null)
                        {
                            list = new List<Unit>();
                        }
                        int num = source.FieldNumber;
                        do
                        {
                            var __tok = ProtoReader.StartSubItem(source);
                            // Unit elements in ChangeUnits are read through the same Read(Unit)
                            // overload that field 1 uses, but each one starts from null.
                            Unit item = Read((Unit)null, source);
                            ProtoReader.EndSubItem(__tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                default:
                    if (value == null)
                    {                        
                        var __val = new PromoteUnitResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // Unknown field numbers above 6, or any other number outside 1 to 6, are kept
                    // as extension data in the same way as in the request reader.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PromoteUnitResponse();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PurchasedItem, omitting an Id that is null or empty and a Quantity of zero; an item
    /// with neither set is written as an empty message apart from any extension data.
    /// </summary>
    private static void Write(PurchasedItem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PurchasedItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PurchasedItem), obj.GetType());
        }
        string text = obj.Id;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // Zero is skipped because it is the field's default, so reading back an absent field 2
        // leaves Quantity at 0 and the value survives the round trip.
        int num = obj.Quantity;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // WriteInt32 sign-extends a negative Quantity, so under the protocol buffer varint
            // rules a value such as -1 takes ten bytes, while 3 takes one byte after the key byte
            // 16.
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PurchasedItem fields 1 and 2 into value or a new instance; the result is non-null even
    /// for an empty message.
    /// </summary>
    private static PurchasedItem Read(PurchasedItem value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PurchasedItem();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            value.Id = val;
                        }
                    }
                    continue;
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PurchasedItem();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // The int is assigned with no range check, so zero and negative quantities
                    // from the wire are accepted as they are.
                    value.Quantity = source.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {                        
                        var __val = new PurchasedItem();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PurchasedItem();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PVEAward: the nested InventoryDelta as field 1, XpGain as field 2, then the two
    /// string lists as repeated fields 3 and 4, and finally the extension data.
    /// </summary>
    private static void Write(PVEAward obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PVEAward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PVEAward), obj.GetType());
        }
        InventoryDelta inventoryDelta = obj.InventoryDelta;
        if (inventoryDelta != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var __tok = ProtoWriter.StartSubItem(inventoryDelta, dest);
            Write(inventoryDelta, dest);
            ProtoWriter.EndSubItem(__tok, dest);
        }
        // An XpGain of zero is omitted, so a reader cannot tell a zero gain from one that was
        // never set.
        int num = obj.XpGain;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        List<string> unitRarityPreview = obj.UnitRarityPreview;
        if (unitRarityPreview != null)
        {
            foreach (string item in unitRarityPreview)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // List elements are not filtered as the single string fields are: an empty string
                // is written as a zero-length entry, which keeps the element count on the round
                // trip.
                ProtoWriter.WriteString(item, dest);
            }
        }
        List<string> runeRarityPreview = obj.RuneRarityPreview;
        if (runeRarityPreview != null)
        {
            foreach (string item in runeRarityPreview)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PVEAward; here each case ends with break rather than continue, which leads back to the
    /// loop in the same way.
    /// </summary>
    private static PVEAward Read(PVEAward value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PVEAward();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        var __tok = ProtoReader.StartSubItem(source);
                        // The existing InventoryDelta is handed to the nested Read so that a
                        // second field-1 entry is read into the same object.
                        InventoryDelta inventoryDelta = Read(value.InventoryDelta, source);
                        ProtoReader.EndSubItem(__tok, source);
                        if (inventoryDelta != null)
                        {
                            value.InventoryDelta = inventoryDelta;
                        }
                        break;
                    }
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PVEAward();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    value.XpGain = source.ReadInt32();
                    break;
                case 3:
                    {
                        if (value == null)
                        {                        
                            var __val = new PVEAward();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<string> list = value.UnitRarityPreview;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        // Consecutive field-3 strings are drained in one run, one ReadString per
                        // entry; an empty string is added as an element, not skipped.
                        int num = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {                        
                            var __val = new PVEAward();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<string> list = value.RuneRarityPreview;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        int num = source.FieldNumber;
                        do
                        {
                            // Rune previews follow the same rule, so their order on the wire is
                            // the order in the list.
                            list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                default:
                    if (value == null)
                    {                        
                        var __val = new PVEAward();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PVEAward();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PveAwardRequest as MapId in field 1 and Stars in field 2, skipping an empty MapId and
    /// a Stars of zero.
    /// </summary>
    private static void Write(PveAwardRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PveAwardRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PveAwardRequest), obj.GetType());
        }
        string text = obj.MapId;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // Stars of zero is not written; for example Stars 3 with an empty MapId produces only key
        // byte 16 and value byte 3.
        int num = obj.Stars;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PveAwardRequest; a repeated field 1 or 2 overwrites the earlier value, so the last one
    /// wins.
    /// </summary>
    private static PveAwardRequest Read(PveAwardRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PveAwardRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            value.MapId = val;
                        }
                    }
                    continue;
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PveAwardRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // Stars is taken as read, with no check of its range.
                    value.Stars = source.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {                        
                        var __val = new PveAwardRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PveAwardRequest();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PVESquadRequest fields 1 to 3, skipping default values; with Step 0 and Lvl 5 only
    /// field 3 is written, with key byte (3 &lt;&lt; 3) | 0 = 24 followed by 5.
    /// </summary>
    private static void Write(PVESquadRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PVESquadRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PVESquadRequest), obj.GetType());
        }
        string text = obj.MapId;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        int num = obj.Step;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.Lvl;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PVESquadRequest into value or a new instance, leaving any field that is absent from
    /// the input at its current value.
    /// </summary>
    private static PVESquadRequest Read(PVESquadRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PVESquadRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            value.MapId = val;
                        }
                    }
                    continue;
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PVESquadRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // Step and Lvl are plain varint ints with no validation, so negative values
                    // from the wire are stored.
                    value.Step = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {                        
                        var __val = new PVESquadRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    value.Lvl = source.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {                        
                        var __val = new PVESquadRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PVESquadRequest();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PVESquadResponse starting at field 2, since no field-1 member exists in this message;
    /// the difficulty list is written unpacked, one Variant header per element.
    /// </summary>
    private static void Write(PVESquadResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PVESquadResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PVESquadResponse), obj.GetType());
        }
        Squad squad = obj.Squad;
        if (squad != null)
        {
            // Field 2 as a length-delimited sub-item uses key byte (2 << 3) | 2 = 18.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var __tok = ProtoWriter.StartSubItem(squad, dest);
            Write(squad, dest);
            ProtoWriter.EndSubItem(__tok, dest);
        }
        List<Unit> unit = obj.Unit;
        if (unit != null)
        {
            foreach (Unit item in unit)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var __tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(__tok, dest);
            }
        }
        List<Protos.Difficulty> relativeDifficulty = obj.RelativeDifficulty;
        if (relativeDifficulty != null)
        {
            foreach (Protos.Difficulty item in relativeDifficulty)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                // The enum is mapped explicitly to its wire number: EASYDIFFICULTY 0,
                // MEDIUMDIFFICULTY 1, HARDDIFFICULTY 2. Renumbering the enum in code does not
                // change the wire values.
                switch (item)
                {
                    case Protos.Difficulty.EASYDIFFICULTY:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case Protos.Difficulty.MEDIUMDIFFICULTY:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case Protos.Difficulty.HARDDIFFICULTY:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        // ThrowEnumException is raised for any value outside the three named
                        // members; by then the field-4 header for that element has already been
                        // written to dest.
                        ProtoWriter.ThrowEnumException(dest, item);
                        break;
                }
            }
        }
        // A NeedLvl of zero is omitted in the same way as the other int fields.
        int num = obj.NeedLvl;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PVESquadResponse; there is no case 1, so a field-1 entry in the input goes to the
    /// default branch and is kept as extension data.
    /// </summary>
    private static PVESquadResponse Read(PVESquadResponse value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 2:
                    if (value == null)
                    {                        
                        var __val = new PVESquadResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    {
                        var __tok = ProtoReader.StartSubItem(source);
                        // The existing Squad is passed in, so a repeated field 2 is read into the
                        // same Squad object.
                        Squad squad = Read(value.Squad, source);
                        ProtoReader.EndSubItem(__tok, source);
                        if (squad != null)
                        {
                            value.Squad = squad;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {                        
                            var __val = new PVESquadResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<Unit> list = value.Unit;
                        if (list == null)
                        {
                            list = new List<Unit>();
                        }
                        // Unit entries under field 3 are drained in runs like the other message
                        // lists, with each element read into a new Unit.
                        int num = source.FieldNumber;
                        do
                        {
                            var __tok = ProtoReader.StartSubItem(source);
                            Unit item = Read((Unit)null, source);
                            ProtoReader.EndSubItem(__tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {                        
                            var __val = new PVESquadResponse();
                            ProtoReader.NoteObject(__val, source);
                            value = __val;
                        }
                        List<Protos.Difficulty> list = value.RelativeDifficulty;
                        if (list == null)
                        {
                            list = new List<Protos.Difficulty>();
                        }
                        int num;
                        int raw;
                        // item is declared once outside both loops; every arm that does not throw
                        // assigns it before list.Add, so no earlier value is added twice.
                        Protos.Difficulty item = default(Protos.Difficulty);
                        // The reader accepts both encodings of field 4: the unpacked Variant form,
                        // with one header per value as Write produces, and the packed form, where
                        // a single length-delimited entry holds many varints.
                        if (source.WireType != WireType.String)
                        {
                            // In the unpacked path, consecutive field-4 headers are consumed by
                            // TryReadFieldHeader, so values 0, 2, 1 in three entries become
                            // EASYDIFFICULTY, HARDDIFFICULTY, MEDIUMDIFFICULTY in that order.
                            num = source.FieldNumber;
                            do
                            {
                                raw = source.ReadInt32();
                                // The wire number maps back to the enum: 0 EASYDIFFICULTY, 1
                                // MEDIUMDIFFICULTY, 2 HARDDIFFICULTY. Any other number throws, so an
                                // unknown difficulty fails the whole read rather than being dropped.
                                switch (raw)
                                {
                                    case 0:
                                        item = Protos.Difficulty.EASYDIFFICULTY;
                                        break;
                                    case 1:
                                        item = Protos.Difficulty.MEDIUMDIFFICULTY;
                                        break;
                                    case 2:
                                        item = Protos.Difficulty.HARDDIFFICULTY;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(Protos.Difficulty), raw);
                                        break;
                                }
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // In the packed path, the sub-item token limits reading to the bytes
                            // of this single entry.
                            var __tok = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while varints remain inside the packed block;
                            // a block holding 1, 1 and 2 appends MEDIUMDIFFICULTY twice and then
                            // HARDDIFFICULTY.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                raw = source.ReadInt32();
                                switch (raw)
                                {
                                    case 0:
                                        item = Protos.Difficulty.EASYDIFFICULTY;
                                        break;
                                    case 1:
                                        item = Protos.Difficulty.MEDIUMDIFFICULTY;
                                        break;
                                    case 2:
                                        item = Protos.Difficulty.HARDDIFFICULTY;
                                        break;
                                    default:
                                        // An unmapped number inside a packed block throws in the
                                        // same way as in the unpacked path, so no partial block is
                                        // silently accepted.
                                        source.ThrowEnumException(typeof(Protos.Difficulty), raw);
                                        break;
                                }
                                list.Add(item);
                            }
                            // EndSubItem closes the packed block so that the outer loop resumes at
                            // the next header after it.
                            ProtoReader.EndSubItem(__tok, source);
                        }
                        break;
                    }
                case 5:
                    if (value == null)
                    {                        
                        var __val = new PVESquadResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // NeedLvl is read as a plain int, and a later field-5 entry replaces the
                    // earlier value.
                    value.NeedLvl = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {                        
                        var __val = new PVESquadResponse();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // Unknown fields, including field 1, are stored on the instance as extension
                    // data.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __val = new PVESquadResponse();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }

    /// <summary>
    /// Writes PVEStatusRequest, whose single field is a bool sent only when true: key byte (1
    /// &lt;&lt; 3) | 0 = 8 followed by value 1; false writes nothing.
    /// </summary>
    private static void Write(PVEStatusRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PVEStatusRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PVEStatusRequest), obj.GetType());
        }
        bool supportPveGrind = obj.SupportPveGrind;
        if (supportPveGrind)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Because false is never written, a reader sees a false flag and a missing flag the
            // same way, as the bool's default.
            ProtoWriter.WriteBoolean(supportPveGrind, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads PVEStatusRequest; if field 1 is absent, SupportPveGrind keeps whatever value the
    /// instance already had, which is the default for a newly created one.
    /// </summary>
    private static PVEStatusRequest Read(PVEStatusRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {                        
                        var __val = new PVEStatusRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    // ReadBoolean reads a varint, and a later field-1 entry overwrites the earlier
                    // flag.
                    value.SupportPveGrind = source.ReadBoolean();
                    continue;
                default:
                    if (value == null)
                    {                        
                        var __val = new PVEStatusRequest();
                        ProtoReader.NoteObject(__val, source);
                        value = __val;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty input still yields a new PVEStatusRequest, so callers get a non-null request to
        // inspect.
        if (value == null)
        {
            var __val = new PVEStatusRequest();
            ProtoReader.NoteObject(__val, source);
            value = __val;
        }
        return value;
    }
}
