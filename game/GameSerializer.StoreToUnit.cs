/*
 * Converts several game messages to and from the protobuf wire format with protobuf-net's
 * ProtoReader and ProtoWriter: StoreTransactionResponse (read only), Target, TrainUnitRequest and
 * TrainUnitResponse (read and write), and Unit (write only). Each Read loops over field headers
 * and picks a case by field number. It creates the target object on the first field it meets, or
 * at the end if none came, and registers it with the reader through NoteObject. Nested messages
 * are bracketed by StartSubItem and EndSubItem and passed to the matching Read or Write overload
 * in this partial class. Each Write emits fields in ascending field-number order, skips values
 * equal to their defaults, and ends by appending the object's extension data, so fields read in
 * but not understood are written back out.
 */
using System;
using System.Collections.Generic;

using scg = global::System.Collections.Generic;

public sealed partial class GameSerializer : global::ProtoBuf.Meta.TypeModel {

      /// <summary>
      /// Merges fields from the reader into value, which may be null or an existing instance, and
      /// returns the resulting object. The loop ends when ReadFieldHeader returns 0 or less, which
      /// happens at the end of the stream or at the end of the enclosing sub-item's byte range.
      /// </summary>
      private static Protos.StoreTransactionResponse Read(Protos.StoreTransactionResponse value, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
            case 1: { {
                // Each case creates the response only when the first field arrives, so an instance
                // passed in by the caller is filled in place rather than replaced.
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // The current Inventory is handed to the nested Read, so repeated occurrences of
                // field 1 merge into one object instead of keeping only the last.
                // StartSubItem bounds the nested Read to the length-prefixed bytes of this field.
                // EndSubItem checks that the nested Read consumed exactly those bytes before the
                // outer loop continues.
                var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                Protos.Inventory newItem = Read(value.Inventory, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                if(newItem != null) { value.Inventory = newItem;}
                } break;
            }
            // Field 2 follows the same merge pattern as field 1. If the nested Read returns null,
            // the existing PurchasedResult is kept unchanged.
            case 2: { {
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                Protos.InventoryDelta newItem = Read(value.PurchasedResult, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                if(newItem != null) { value.PurchasedResult = newItem;}
                } break;
            }
            case 3: { {
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                scg::List<Protos.Achievement> recurseItem = value.Achievement;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.Achievement>(); }
                // The field number is captured so that TryReadFieldHeader below consumes the next
                // header only when it repeats this same field. Consecutive entries are therefore
                // read in one pass, and a header with any other number is left for the outer
                // switch.
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // Each element starts from a null instance, so every occurrence of field 3
                  // becomes a separate Achievement rather than merging into the previous one.
                  recurseItem.Add(Read((Protos.Achievement)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            case 4: { {
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // Field 4 reads GalleryEntry elements in the same repeated-element loop as field
                // 3: one length-bounded sub-item per occurrence, continuing while the next header
                // is also field 4.
                scg::List<Protos.GalleryEntry> recurseItem = value.GalleryEntry;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.GalleryEntry>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.GalleryEntry)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            case 5: { {
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // Field 5 handles PlayerQuestInfo in the same repeated-element loop, with a fresh
                // instance per entry.
                scg::List<Protos.PlayerQuestInfo> recurseItem = value.PlayerQuestInfo;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.PlayerQuestInfo>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.PlayerQuestInfo)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            // Field 6 is a single nested message. Like fields 1 and 2, a later occurrence merges
            // into the RefreshStoreItemRP already present instead of discarding it.
            case 6: { {
                if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                Protos.StoreItemRP newItem = Read(value.RefreshStoreItemRP, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                if(newItem != null) { value.RefreshStoreItemRP = newItem;}
                } break;
            }
            // Unknown field numbers are kept on the object as extension data rather than dropped.
            // A Write that calls AppendExtensionData can then re-emit them, so a message read and
            // written back keeps fields this code does not know.
            default: { if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;} source.AppendExtensionData(value); } break;
          }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a new,
        // registered instance, so callers never get null back.
        if(value == null) {Protos.StoreTransactionResponse value__ = new global::Protos.StoreTransactionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        return value;
      }

      /// <summary>
      /// Writes a Target as fields 1 to 6. The exact-type check throws for any subclass, because
      /// this writer emits only Target's own fields and would silently drop a subclass's extra
      /// members.
      /// </summary>
      private static void Write(Protos.Target value, global::ProtoBuf.ProtoWriter __pb__dest) {
        if(value.GetType() != typeof(global::Protos.Target)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.Target), value.GetType());}
        string tmp1__ = value.TargetUnitId;
        // Null and empty strings are both omitted. Reading a message without field 1 leaves
        // TargetUnitId at whatever the constructor set, so an empty id does not survive as an
        // explicit value on the wire.
        if (tmp1__ != null) {
          if(tmp1__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp1__, __pb__dest);
        }
        }
        int tmp2__ = value.HealthDelta;
        if (tmp2__ != 0) {
          // SignedVariant applies zigzag encoding, so small negative deltas stay short. For
          // example, -1 is encoded as 1 and +1 as 2, one byte each, whereas plain Variant would
          // spend ten bytes on -1. A delta of 0 is not written at all.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp2__, __pb__dest);
        }
        int tmp3__ = value.PowerDelta;
        if (tmp3__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp3__, __pb__dest);
        }
        int tmp4__ = value.InitiativeDelta;
        if (tmp4__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp4__, __pb__dest);
        }
        int tmp5__ = value.HealthFactionDelta;
        if (tmp5__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp5__, __pb__dest);
        }
        // A null Rune list and an empty one both write nothing. Each rune becomes its own field-6
        // entry, with StartSubItem and EndSubItem framing the nested bytes with their length.
        if (value.Rune != null) {
          foreach(var item in value.Rune) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        // Extension data goes after all known fields, so unknown fields keep their numbers but
        // come last in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Reads a Target, merging into value when it is not null. Repeated scalar fields overwrite,
      /// so the last occurrence of, say, field 2 wins.
      /// </summary>
      private static Protos.Target Read(Protos.Target value, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
            case 1: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // A string field always replaces the current TargetUnitId. The null check only
                // guards against the reader returning null.
                string newItem = source.ReadString();
                if(newItem != null) { value.TargetUnitId = newItem;}
                } break;
            }
            case 2: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // The hint makes the reader undo the zigzag encoding that Write used. Without it,
                // a HealthDelta of -1, stored on the wire as 1, would read back as 1.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.HealthDelta = source.ReadInt32();
                } break;
            }
            case 3: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // PowerDelta, InitiativeDelta and HealthFactionDelta (fields 3 to 5) need the same
                // SignedVariant hint as field 2, matching their Write counterparts.
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.PowerDelta = source.ReadInt32();
                } break;
            }
            case 4: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.InitiativeDelta = source.ReadInt32();
                } break;
            }
            case 5: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                source.Hint(global::ProtoBuf.WireType.SignedVariant);
                value.HealthFactionDelta = source.ReadInt32();
                } break;
            }
            case 6: { {
                if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // Runes read with field 6 use the repeated-element loop: each occurrence is a
                // length-bounded sub-item read into a fresh Rune, and consecutive field-6 headers
                // are consumed in one pass.
                scg::List<Protos.Rune> recurseItem = value.Rune;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.Rune>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.Rune)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            // Unknown fields are stored as extension data so that Write(Target) can re-emit them.
            default: { if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;} source.AppendExtensionData(value); } break;
          }
        }
        // An empty input still produces a new Target instead of null.
        if(value == null) {Protos.Target value__ = new global::Protos.Target(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        return value;
      }

      /// <summary>
      /// Writes a TrainUnitRequest: TargetId as field 1, then each SeedId string as its own field-2
      /// entry, not packed. Unlike TargetId, entries in the SeedId list are written even when they
      /// are empty strings, so every list position survives a round trip.
      /// </summary>
      private static void Write(Protos.TrainUnitRequest value, global::ProtoBuf.ProtoWriter __pb__dest) {
        if(value.GetType() != typeof(global::Protos.TrainUnitRequest)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.TrainUnitRequest), value.GetType());}
        string tmp1__ = value.TargetId;
        if (tmp1__ != null) {
          if(tmp1__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp1__, __pb__dest);
        }
        }
        if (value.SeedId != null) {
          foreach(var item in value.SeedId) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pb__dest);
            global::ProtoBuf.ProtoWriter.WriteString(item, __pb__dest);
          }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Reads a TrainUnitRequest, merging into value when one is given. Field 1 replaces TargetId,
      /// and field 2 collects strings in arrival order.
      /// </summary>
      private static Protos.TrainUnitRequest Read(Protos.TrainUnitRequest value, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
            case 1: { {
                if(value == null) {Protos.TrainUnitRequest value__ = new global::Protos.TrainUnitRequest(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                string newItem = source.ReadString();
                if(newItem != null) { value.TargetId = newItem;}
                } break;
            }
            case 2: { {
                if(value == null) {Protos.TrainUnitRequest value__ = new global::Protos.TrainUnitRequest(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                scg::List<string> recurseItem = value.SeedId;
                if(recurseItem == null) { recurseItem = new scg::List<string>(); }
                // The header for field 2 has already been consumed by the outer loop, so the first
                // string is read directly. The while loop then reads further strings only while
                // the next header is field 2 again. For example, three consecutive field-2 entries
                // are all handled in this one case.
                recurseItem.Add(source.ReadString());
                int field__ = source.FieldNumber;
                while (source.TryReadFieldHeader(field__)) {
                  recurseItem.Add(source.ReadString());
                }
                } break;
            }
            // Unknown fields are kept as extension data, as in the other Read methods.
            default: { if(value == null) {Protos.TrainUnitRequest value__ = new global::Protos.TrainUnitRequest(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;} source.AppendExtensionData(value); } break;
          }
        }
        // With no fields present, a new TrainUnitRequest is still created and returned.
        if(value == null) {Protos.TrainUnitRequest value__ = new global::Protos.TrainUnitRequest(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        return value;
      }

      /// <summary>
      /// Writes a TrainUnitResponse in field order 1 to 6. Fields 1 and 5 are single nested
      /// messages, fields 2, 3 and 6 are repeated nested messages, and field 4 is an integer.
      /// </summary>
      private static void Write(Protos.TrainUnitResponse value, global::ProtoBuf.ProtoWriter __pb__dest) {
        if(value.GetType() != typeof(global::Protos.TrainUnitResponse)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.TrainUnitResponse), value.GetType());}
        // A non-null Unit is always written, even if all of its own fields are defaults. In that
        // case the output is the field-1 header followed by a zero length.
        if (value.Unit != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.Unit, __pb__dest);
          Write(value.Unit, __pb__dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
        }
        if (value.Achievement != null) {
          foreach(var item in value.Achievement) {
            // Each Achievement, and in the next loop each PlayerQuestInfo, is framed as its own
            // length-prefixed sub-item under the same field number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        if (value.PlayerQuestInfo != null) {
          foreach(var item in value.PlayerQuestInfo) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        int tmp5__ = value.TrainingXpMultiplierFactor;
        if (tmp5__ != 0) {
          // Field 4 uses plain Variant rather than SignedVariant, and its Read counterpart reads
          // it without a hint, so the two encodings must be changed together. Zero is not written.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp5__, __pb__dest);
        }
        // Inventory is nested under field 5, and the field-6 loop after it writes each ChangeUnits
        // entry through Write(Unit).
        if (value.Inventory != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __pb__dest);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.Inventory, __pb__dest);
          Write(value.Inventory, __pb__dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
        }
        if (value.ChangeUnits != null) {
          foreach(var item in value.ChangeUnits) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, __pb__dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, __pb__dest);
            Write(item, __pb__dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, __pb__dest);
          }
        }
        // Extension data collected on read is written after field 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }

      /// <summary>
      /// Reads a TrainUnitResponse, merging single nested messages into existing ones and adding a
      /// fresh element for each repeated entry.
      /// </summary>
      private static Protos.TrainUnitResponse Read(Protos.TrainUnitResponse value, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
            case 1: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The existing Unit is passed in, so a second occurrence of field 1 merges into
                // the first instead of replacing it. A null result keeps the old Unit.
                Protos.Unit newItem = Read(value.Unit, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                if(newItem != null) { value.Unit = newItem;}
                } break;
            }
            case 2: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // Achievement (field 2) and PlayerQuestInfo (field 3) use the repeated-element
                // loop, which keeps consuming headers while they repeat the current field number.
                scg::List<Protos.Achievement> recurseItem = value.Achievement;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.Achievement>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.Achievement)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            case 3: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                scg::List<Protos.PlayerQuestInfo> recurseItem = value.PlayerQuestInfo;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.PlayerQuestInfo>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.PlayerQuestInfo)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            case 4: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // No hint is given here, which matches the plain Variant that Write uses for field
                // 4.
                value.TrainingXpMultiplierFactor = source.ReadInt32();
                } break;
            }
            case 5: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Field 5 merges into the existing Inventory, following the same pattern as field
                // 1 of StoreTransactionResponse.
                Protos.Inventory newItem = Read(value.Inventory, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                if(newItem != null) { value.Inventory = newItem;}
                } break;
            }
            case 6: { {
                if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
                // Each field-6 entry is read into a new Unit, so ChangeUnits keeps one element per
                // occurrence on the wire.
                scg::List<Protos.Unit> recurseItem = value.ChangeUnits;
                if(recurseItem == null) { recurseItem = new scg::List<Protos.Unit>(); }
                int field__ = source.FieldNumber;
                do {
                  var token__ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  recurseItem.Add(Read((Protos.Unit)null, source));
                  global::ProtoBuf.ProtoReader.EndSubItem(token__, source);
                } while (source.TryReadFieldHeader(field__));
                } break;
            }
            // Unknown fields go to extension data here too.
            default: { if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;} source.AppendExtensionData(value); } break;
          }
        }
        // A zero-field input yields a new, non-null TrainUnitResponse.
        if(value == null) {Protos.TrainUnitResponse value__ = new global::Protos.TrainUnitResponse(); global::ProtoBuf.ProtoReader.NoteObject(value__, source); value = value__;}
        return value;
      }

      /// <summary>
      /// Writes a Unit as 26 fields numbered 1 to 26 in order. Integers use plain Variant, IsBoss
      /// is a boolean, and ids are strings. Every field is skipped when it holds its default (zero,
      /// false, null or empty), so an all-default Unit writes only its extension data.
      /// </summary>
      private static void Write(Protos.Unit value, global::ProtoBuf.ProtoWriter __pb__dest) {
        if(value.GetType() != typeof(global::Protos.Unit)) {
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protos.Unit), value.GetType());}
        string tmp1__ = value.Id;
        if (tmp1__ != null) {
          if(tmp1__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp1__, __pb__dest);
        }
        }
        int tmp2__ = value.DefinitionId;
        if (tmp2__ != 0) {
          // Plain Variant suits non-negative values. A negative int here would still be valid but
          // would take ten bytes on the wire.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp2__, __pb__dest);
        }
        int tmp3__ = value.Xp;
        if (tmp3__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp3__, __pb__dest);
        }
        int tmp4__ = value.Level;
        if (tmp4__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp4__, __pb__dest);
        }
        int tmp5__ = value.Power;
        if (tmp5__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp5__, __pb__dest);
        }
        int tmp6__ = value.Health;
        if (tmp6__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp6__, __pb__dest);
        }
        int tmp7__ = value.CurrentLevelXp;
        if (tmp7__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp7__, __pb__dest);
        }
        int tmp8__ = value.NextLevelXp;
        if (tmp8__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp8__, __pb__dest);
        }
        // The Training fields (9 to 12) and the PreBonus fields (15 to 18) follow the same integer
        // pattern as fields 2 to 8 and are omitted when zero.
        int tmp9__ = value.TrainingXp;
        if (tmp9__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp9__, __pb__dest);
        }
        int tmp10__ = value.TrainingLevel;
        if (tmp10__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp10__, __pb__dest);
        }
        int tmp11__ = value.TrainingCurrentLevelXp;
        if (tmp11__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp11__, __pb__dest);
        }
        int tmp12__ = value.TrainingNextLevelXp;
        if (tmp12__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp12__, __pb__dest);
        }
        int tmp13__ = value.BattleMaxHealth;
        if (tmp13__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp13__, __pb__dest);
        }
        // The boolean is written only when true. Reading a message without field 14 leaves IsBoss
        // at its default.
        bool tmp14__ = value.IsBoss;
        if (tmp14__ != false) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(tmp14__, __pb__dest);
        }
        int tmp15__ = value.PreBonusXp;
        if (tmp15__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp15__, __pb__dest);
        }
        int tmp16__ = value.PreBonusLevel;
        if (tmp16__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp16__, __pb__dest);
        }
        int tmp17__ = value.PreBonusCurrentLevelXp;
        if (tmp17__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp17__, __pb__dest);
        }
        int tmp18__ = value.PreBonusNextLevelXp;
        if (tmp18__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp18__, __pb__dest);
        }
        // Fields 19 to 22 mix an integer slot value with three string unit ids. Each id is omitted
        // when null or empty.
        int tmp19__ = value.UnlockedUnitSlot;
        if (tmp19__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp19__, __pb__dest);
        }
        string tmp20__ = value.Slot1UnitId;
        if (tmp20__ != null) {
          if(tmp20__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp20__, __pb__dest);
        }
        }
        string tmp21__ = value.Slot2UnitId;
        if (tmp21__ != null) {
          if(tmp21__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp21__, __pb__dest);
        }
        }
        string tmp22__ = value.Slot3UnitId;
        if (tmp22__ != null) {
          if(tmp22__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp22__, __pb__dest);
        }
        }
        // Fields 23 to 25 use the same non-zero check and plain Variant as the other integers.
        int tmp23__ = value.PowerFromSb;
        if (tmp23__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp23__, __pb__dest);
        }
        int tmp24__ = value.HealthFromSb;
        if (tmp24__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp24__, __pb__dest);
        }
        int tmp25__ = value.TrainingLevelFromSb;
        if (tmp25__ != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(tmp25__, __pb__dest);
        }
        // MasterUnitId, the last known field, follows the same null-or-empty omission as the other
        // ids.
        string tmp26__ = value.MasterUnitId;
        if (tmp26__ != null) {
          if(tmp26__ != "") {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, __pb__dest);
          global::ProtoBuf.ProtoWriter.WriteString(tmp26__, __pb__dest);
        }
        }
        // Unknown fields kept from an earlier read are appended after field 26.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, __pb__dest);
      }
}
