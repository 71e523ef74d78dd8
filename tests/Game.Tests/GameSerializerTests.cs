/*
 * Checks GameSerializer against the protobuf wire format for the Protos messages. Nested messages
 * and lists survive a round trip, and default values produce no bytes. Signed deltas use zigzag
 * varints, and the repeated enum is written unpacked but read in either form. Unknown enum values
 * throw, unknown fields are kept and written back, and instances of derived classes are refused.
 * Encode and Decode each use a new serializer over a MemoryStream, and Deserialize gets null as
 * its second argument plus the target type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Protos;
using Xunit;

public class GameSerializerTests
{
    /// <summary>
    /// These subclasses exist only so ASubtypeIsRefused can pass an instance of a derived type.
    /// </summary>
    private class SubUnit : Unit
    {
    }

    private class SubInventory : Inventory
    {
    }

    private static byte[] Encode(object message)
    {
        var stream = new MemoryStream();
        new GameSerializer().Serialize(stream, message);
        return stream.ToArray();
    }

    private static object Decode(byte[] bytes, Type type)
    {
        return new GameSerializer().Deserialize(new MemoryStream(bytes), null, type);
    }

    private static T RoundTrip<T>(T message)
    {
        return (T)Decode(Encode(message), typeof(T));
    }

    /// <summary>
    /// A unit with every field set to a value of its own, so a field read into the wrong property shows.
    /// </summary>
    private static Unit FullUnit(int seed)
    {
        // Each property gets the next counter value: an int gets the number, a string gets "s"
        // plus it, and any other type is set to true, which only works while such properties are
        // bool.
        var unit = new Unit();
        foreach (PropertyInfo property in typeof(Unit).GetProperties())
        {
            seed++;
            if (property.PropertyType == typeof(int)) property.SetValue(unit, seed);
            else if (property.PropertyType == typeof(string)) property.SetValue(unit, "s" + seed);
            else property.SetValue(unit, true);
        }
        return unit;
    }

    private static void AssertSameUnit(Unit expected, Unit actual)
    {
        foreach (PropertyInfo property in typeof(Unit).GetProperties())
        {
            Assert.Equal(property.GetValue(expected), property.GetValue(actual));
        }
    }

    [Fact]
    public void RepliesWithNestedMessagesAndListsComeBackWhole()
    {
        // FullUnit(0) and FullUnit(100) hold disjoint values, so a unit read into the wrong field
        // fails the comparison.
        var promote = new PromoteUnitResponse { Unit = FullUnit(0), Inventory = new Inventory() };
        promote.Achievement.Add(new Achievement());
        promote.Achievement.Add(new Achievement());
        promote.PlayerQuestInfo.Add(new PlayerQuestInfo());
        promote.ChangeUnits.Add(FullUnit(100));

        PromoteUnitResponse read = RoundTrip(promote);

        AssertSameUnit(promote.Unit, read.Unit);
        AssertSameUnit(promote.ChangeUnits[0], Assert.Single(read.ChangeUnits));
        Assert.Equal(2, read.Achievement.Count);
        // A list left empty comes back empty rather than null.
        Assert.Empty(read.GalleryEntry);
        Assert.Single(read.PlayerQuestInfo);
        Assert.NotNull(read.Inventory);

        var store = new StoreTransactionResponse { PurchasedResult = new InventoryDelta(), RefreshStoreItemRP = new StoreItemRP() };
        store.Achievement.Add(new Achievement());
        store.GalleryEntry.Add(new GalleryEntry());
        store.GalleryEntry.Add(new GalleryEntry());
        store.PlayerQuestInfo.AddRange(new[] { new PlayerQuestInfo(), new PlayerQuestInfo(), new PlayerQuestInfo() });

        StoreTransactionResponse bought = RoundTrip(store);

        // Inventory was never set, so it is still null after reading; an absent message field is
        // not filled with an empty object.
        Assert.Null(bought.Inventory);
        Assert.NotNull(bought.PurchasedResult);
        Assert.Equal(new[] { 1, 2, 3 }, new[] { bought.Achievement.Count, bought.GalleryEntry.Count, bought.PlayerQuestInfo.Count });
        Assert.NotNull(bought.RefreshStoreItemRP);
    }

    [Fact]
    public void DefaultsAreNotWritten()
    {
        Assert.Empty(Encode(new Unit { Id = "", Slot1UnitId = null, IsBoss = false }));
        Assert.Empty(Encode(new PromoteUnitResponse()));
        Assert.Empty(Encode(new PVEAward()));
        Assert.Empty(Encode(new Target()));
        // 0x20 is field 4 with wire type 0 (varint), followed by the value 3.
        Assert.Equal(new byte[] { 0x20, 3 }, Encode(new Unit { Level = 3 }));
    }

    [Fact]
    public void TargetDeltasAreZigzagEncoded()
    {
        var target = new Target { HealthDelta = -1, PowerDelta = 1, InitiativeDelta = -64 };

        // Zigzag maps -1 to 1, 1 to 2 and -64 to 127 (0x7F). Keys 0x10, 0x18 and 0x20 are varint
        // fields 2, 3 and 4, and the zero HealthFactionDelta is not written.
        Assert.Equal(new byte[] { 0x10, 1, 0x18, 2, 0x20, 0x7F }, Encode(target));
        Target read = RoundTrip(target);
        Assert.Equal((-1, 1, -64, 0), (read.HealthDelta, read.PowerDelta, read.InitiativeDelta, read.HealthFactionDelta));
    }

    [Fact]
    public void DifficultiesAreWrittenUnpackedAndReadEitherWay()
    {
        var squad = new PVESquadResponse();
        squad.RelativeDifficulty.AddRange(new[] { Difficulty.MEDIUMDIFFICULTY, Difficulty.HARDDIFFICULTY });
        // Unpacked puts key 0x20 (field 4, varint) before each value. Packed uses key 0x22 (field
        // 4, length-delimited), length 2, then the values 1 and 2.
        byte[] unpacked = { 0x20, 1, 0x20, 2 };
        byte[] packed = { 0x22, 2, 1, 2 };

        Assert.Equal(unpacked, Encode(squad));
        Assert.Equal(squad.RelativeDifficulty, ((PVESquadResponse)Decode(unpacked, typeof(PVESquadResponse))).RelativeDifficulty);
        Assert.Equal(squad.RelativeDifficulty, ((PVESquadResponse)Decode(packed, typeof(PVESquadResponse))).RelativeDifficulty);
    }

    [Fact]
    public void AnUnknownDifficultyThrows()
    {
        // 5 is not a Difficulty member, so the unpacked and packed reads both fail, and writing it
        // fails too.
        Assert.Throws<ProtoException>(() => Decode(new byte[] { 0x20, 5 }, typeof(PVESquadResponse)));
        Assert.Throws<ProtoException>(() => Decode(new byte[] { 0x22, 1, 5 }, typeof(PVESquadResponse)));
        var squad = new PVESquadResponse();
        squad.RelativeDifficulty.Add((Difficulty)5);
        Assert.Throws<ProtoException>(() => Encode(squad));
    }

    [Fact]
    public void AnUnknownFieldSurvivesARoundTrip()
    {
        // TargetId "u1", then field 9 (varint 7) and field 10 ("x"), which PromoteUnitRequest does not know.
        byte[] bytes = { 0x0A, 2, (byte)'u', (byte)'1', 0x48, 7, 0x52, 1, (byte)'x' };

        var request = (PromoteUnitRequest)Decode(bytes, typeof(PromoteUnitRequest));

        Assert.Equal("u1", request.TargetId);
        // The unknown fields are written back byte for byte after TargetId.
        Assert.Equal(bytes, Encode(request));
    }

    [Fact]
    public void ASubtypeIsRefused()
    {
        // Refusal happens whether the derived instance sits in a field or is the top-level
        // message.
        Assert.Throws<InvalidOperationException>(() => Encode(new PromoteUnitResponse { Unit = new SubUnit() }));
        Assert.Throws<InvalidOperationException>(() => Encode(new StoreTransactionResponse { Inventory = new SubInventory() }));
        Assert.Throws<InvalidOperationException>(() => Encode(new SubUnit()));
    }

    [Fact]
    public void EveryMessageTypeRoundTripsWithAnUnknownField()
    {
        // Field 100, varint 42: unknown to every message.
        byte[] bytes = { 0xA0, 0x06, 42 };
        var failed = new List<string>();
        IEnumerable<Type> messages = typeof(GameSerializer).Assembly.GetTypes()
            .Where(t => t.Namespace == "Protos" && t.IsClass && typeof(IExtensible).IsAssignableFrom(t));

        foreach (Type type in messages)
        {
            try
            {
                object read = Decode(bytes, type);
                // A type fails if the object read back has another type or re-encoding does not
                // give the same three bytes. Exceptions are collected, so every failing type is
                // listed at once.
                if (read.GetType() != type || !bytes.SequenceEqual(Encode(read))) failed.Add(type.Name);
            }
            catch (Exception e)
            {
                failed.Add(type.Name + ": " + e.Message);
            }
        }

        // This keeps the empty-failures check from passing just because the filter matched
        // nothing.
        Assert.NotEmpty(messages);
        Assert.Empty(failed);
    }
}
