/*
 * Turns one PD_Player into protocol buffer bytes through protobuf-net's ProtoWriter, writing its
 * members as fields 1 to 36 in ascending order. A scalar is skipped when it holds its default
 * (null, 0 or TimeSpan.Zero), so a reader finds the field absent and keeps its default. Each list
 * element is written as its own entry under the list's field number. Each nested object is wrapped
 * in StartSubItem/EndSubItem around a call to the Write overload for its type. The writer carries
 * all state, so every header must be followed by exactly one value, and each sub-item token must
 * be closed before the next header is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes only the fields of the player, starting at the writer's current position, with no
    /// outer header or length of its own. A caller that nests a player inside another message must
    /// wrap this call the same way this method wraps its children.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Player obj, ProtoWriter writer)
    {
        // The check is for an exact type match, so any subclass instance is rejected rather than
        // written with only its PD_Player fields.
        if (obj.GetType() != typeof(ProtoDataModel.PD_Player))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Player), obj.GetType());
        }
        // Only null is skipped, so an empty string is still written, as a field with zero length.
        if (obj.AccountID != null)
        {
            // A field header is the varint (field << 3) | wire type; for field 1 with String (2),
            // that is 8 | 2 = 10.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(obj.AccountID, writer);
        }
        if (obj.NickName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(obj.NickName, writer);
        }
        // Zero is the default for these int fields, so a stored 0 and a missing field read back
        // the same way.
        if (obj.SelectCharacterTID != 0)
        {
            // For field 3 with Variant (0), the header is 3 << 3 = 24. Because the value is an
            // Int32 varint, a negative ID is sign-extended and takes 10 bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.SelectCharacterTID, writer);
        }
        if (obj.SelectPetTID != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.SelectPetTID, writer);
        }
        // Lists are written unpacked, with one header per element. An empty list writes nothing,
        // so it reads back the same as a null list.
        if (obj.CharacterList != null)
        {
            List<ProtoDataModel.PD_Character>.Enumerator enumerator = obj.CharacterList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ProtoDataModel.PD_Character obj2 = enumerator.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem opens a length-delimited block, and EndSubItem completes its length
                // once the nested Write returns. The token must be passed to EndSubItem before any
                // other field is written.
                SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
                // Overload resolution on the element type picks the PD_Character writer. Each
                // nested type below uses its own overload in the same way.
                Write(obj2, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 6, items. Its header is (6 << 3) | 2 = 50.
        if (obj.ItemList != null)
        {
            List<ProtoDataModel.PD_Item>.Enumerator enumerator2 = obj.ItemList.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                ProtoDataModel.PD_Item obj3 = enumerator2.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(obj3, writer);
                Write(obj3, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // Field 7, used items, follows the same per-element framing as the lists above.
        if (obj.UseItemList != null)
        {
            List<ProtoDataModel.PD_UseItem>.Enumerator enumerator3 = obj.UseItemList.GetEnumerator();
            while (enumerator3.MoveNext())
            {
                ProtoDataModel.PD_UseItem obj4 = enumerator3.Current;
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(obj4, writer);
                Write(obj4, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Fields 8 and 9 write the money lists, one sub-message per element.
        if (obj.MoneyList != null)
        {
            List<ProtoDataModel.PD_Money>.Enumerator enumerator4 = obj.MoneyList.GetEnumerator();
            while (enumerator4.MoveNext())
            {
                ProtoDataModel.PD_Money obj5 = enumerator4.Current;
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token4 = ProtoWriter.StartSubItem(obj5, writer);
                Write(obj5, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
        }
        if (obj.MoneyChargingList != null)
        {
            List<ProtoDataModel.PD_MoneyCharging>.Enumerator enumerator5 = obj.MoneyChargingList.GetEnumerator();
            while (enumerator5.MoveNext())
            {
                ProtoDataModel.PD_MoneyCharging obj6 = enumerator5.Current;
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token5 = ProtoWriter.StartSubItem(obj6, writer);
                Write(obj6, writer);
                ProtoWriter.EndSubItem(token5, writer);
            }
        }
        // Fields 10 to 12 repeat the list pattern for stats, stages and pets.
        if (obj.StatList != null)
        {
            List<ProtoDataModel.PD_Stat>.Enumerator enumerator6 = obj.StatList.GetEnumerator();
            while (enumerator6.MoveNext())
            {
                ProtoDataModel.PD_Stat obj7 = enumerator6.Current;
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem(obj7, writer);
                Write(obj7, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
        }
        if (obj.StageList != null)
        {
            List<ProtoDataModel.PD_Stage>.Enumerator enumerator7 = obj.StageList.GetEnumerator();
            while (enumerator7.MoveNext())
            {
                ProtoDataModel.PD_Stage obj8 = enumerator7.Current;
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token7 = ProtoWriter.StartSubItem(obj8, writer);
                Write(obj8, writer);
                ProtoWriter.EndSubItem(token7, writer);
            }
        }
        if (obj.PetList != null)
        {
            List<ProtoDataModel.PD_Pet>.Enumerator enumerator8 = obj.PetList.GetEnumerator();
            while (enumerator8.MoveNext())
            {
                ProtoDataModel.PD_Pet obj9 = enumerator8.Current;
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token8 = ProtoWriter.StartSubItem(obj9, writer);
                Write(obj9, writer);
                ProtoWriter.EndSubItem(token8, writer);
            }
        }
        // Despite the name, this is a single PD_ArtifactMgr, so it is written once as one nested
        // message and not per element.
        if (obj.ArtifactList != null)
        {
            ProtoDataModel.PD_ArtifactMgr artifactList = obj.ArtifactList;
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(artifactList, writer);
            Write(artifactList, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }
        // Field 14 writes each mail as a separate sub-message.
        if (obj.MailList != null)
        {
            List<ProtoDataModel.PD_Mail>.Enumerator enumerator9 = obj.MailList.GetEnumerator();
            while (enumerator9.MoveNext())
            {
                ProtoDataModel.PD_Mail obj10 = enumerator9.Current;
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token10 = ProtoWriter.StartSubItem(obj10, writer);
                Write(obj10, writer);
                ProtoWriter.EndSubItem(token10, writer);
            }
        }
        // ChallengeList is also a single PD_ChallengeMgr object, framed once under field 15.
        if (obj.ChallengeList != null)
        {
            ProtoDataModel.PD_ChallengeMgr challengeList = obj.ChallengeList;
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(challengeList, writer);
            Write(challengeList, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }
        if (obj.DailyBoxList != null)
        {
            List<ProtoDataModel.PD_DailyBox>.Enumerator enumerator10 = obj.DailyBoxList.GetEnumerator();
            while (enumerator10.MoveNext())
            {
                ProtoDataModel.PD_DailyBox obj11 = enumerator10.Current;
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                SubItemToken token12 = ProtoWriter.StartSubItem(obj11, writer);
                Write(obj11, writer);
                ProtoWriter.EndSubItem(token12, writer);
            }
        }
        // BclHelpers.WriteTimeSpan writes the duration as its own nested message, so the header
        // uses the length-delimited String wire type and not Variant. TimeSpan.Zero is treated as
        // the default and omitted.
        if (obj.ComebackPeriod != TimeSpan.Zero)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            BclHelpers.WriteTimeSpan(obj.ComebackPeriod, writer);
        }
        // A tutorial step of 0 is not written, so it cannot be told apart from an unset step when
        // read.
        if (obj.TutorialStep != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.TutorialStep, writer);
        }
        if (obj.FriendList != null)
        {
            List<ProtoDataModel.PD_Friend>.Enumerator enumerator11 = obj.FriendList.GetEnumerator();
            while (enumerator11.MoveNext())
            {
                ProtoDataModel.PD_Friend obj12 = enumerator11.Current;
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token13 = ProtoWriter.StartSubItem(obj12, writer);
                Write(obj12, writer);
                ProtoWriter.EndSubItem(token13, writer);
            }
        }
        // Fields 20, 22, 24, 32 and 33 are single nested objects. They are written only when
        // non-null, with no per-element loop.
        if (obj.Gateway != null)
        {
            ProtoDataModel.PD_Gateway gateway = obj.Gateway;
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            SubItemToken token14 = ProtoWriter.StartSubItem(gateway, writer);
            Write(gateway, writer);
            ProtoWriter.EndSubItem(token14, writer);
        }
        if (obj.OvertakingCount != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.OvertakingCount, writer);
        }
        if (obj.EventInfo != null)
        {
            ProtoDataModel.PD_Event eventInfo = obj.EventInfo;
            ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
            SubItemToken token15 = ProtoWriter.StartSubItem(eventInfo, writer);
            Write(eventInfo, writer);
            ProtoWriter.EndSubItem(token15, writer);
        }
        if (obj.StatResetDiamond != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.StatResetDiamond, writer);
        }
        if (obj.DailyDiamond != null)
        {
            ProtoDataModel.PD_DailyDiamond dailyDiamond = obj.DailyDiamond;
            ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
            SubItemToken token16 = ProtoWriter.StartSubItem(dailyDiamond, writer);
            Write(dailyDiamond, writer);
            ProtoWriter.EndSubItem(token16, writer);
        }
        // The sbyte is written with the Variant wire type, in the same varint form used for the
        // Int32 fields.
        if (obj.ReviewReward != 0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteSByte(obj.ReviewReward, writer);
        }
        if (obj.TreasureList != null)
        {
            List<ProtoDataModel.PD_Treasure>.Enumerator enumerator12 = obj.TreasureList.GetEnumerator();
            while (enumerator12.MoveNext())
            {
                ProtoDataModel.PD_Treasure obj13 = enumerator12.Current;
                ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                SubItemToken token17 = ProtoWriter.StartSubItem(obj13, writer);
                Write(obj13, writer);
                ProtoWriter.EndSubItem(token17, writer);
            }
        }
        if (obj.SelectedHelper != 0)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteSByte(obj.SelectedHelper, writer);
        }
        if (obj.FriendRemainDeleteCount != 0)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.FriendRemainDeleteCount, writer);
        }
        // The header key for field 29 is 29 << 3 = 232, which is above 127, so the header itself
        // takes two varint bytes.
        if (obj.GameID != 0)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            // The value goes out as an Int64 varint, so the full 64-bit range is kept.
            ProtoWriter.WriteInt64(obj.GameID, writer);
        }
        if (obj.PlatformID != null)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
            ProtoWriter.WriteString(obj.PlatformID, writer);
        }
        // DailyMission is a list despite its singular name, and each entry is written under field
        // 31.
        if (obj.DailyMission != null)
        {
            List<ProtoDataModel.PD_DailyMission>.Enumerator enumerator13 = obj.DailyMission.GetEnumerator();
            while (enumerator13.MoveNext())
            {
                ProtoDataModel.PD_DailyMission obj14 = enumerator13.Current;
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                SubItemToken token18 = ProtoWriter.StartSubItem(obj14, writer);
                Write(obj14, writer);
                ProtoWriter.EndSubItem(token18, writer);
            }
        }
        if (obj.Attendance != null)
        {
            ProtoDataModel.PD_Attendance attendance = obj.Attendance;
            ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
            SubItemToken token19 = ProtoWriter.StartSubItem(attendance, writer);
            Write(attendance, writer);
            ProtoWriter.EndSubItem(token19, writer);
        }
        if (obj.RCMDInfo != null)
        {
            ProtoDataModel.PD_RCMD rCMDInfo = obj.RCMDInfo;
            ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
            SubItemToken token20 = ProtoWriter.StartSubItem(rCMDInfo, writer);
            Write(rCMDInfo, writer);
            ProtoWriter.EndSubItem(token20, writer);
        }
        // Fields 34 and 35 are plain Int32 counts, skipped when they are 0.
        if (obj.RCMDTotalCount != 0)
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.RCMDTotalCount, writer);
        }
        if (obj.RCMDRewardCount != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.RCMDRewardCount, writer);
        }
        // Returning here has the same effect as the if-blocks above only because field 36 is the
        // last field. A field added later must be placed before this check, or it would be skipped
        // whenever the list is null.
        if (obj.BuyLimitItemList == null)
        {
            return;
        }
        // The ints are written unpacked, each with its own header (36 << 3 = 288, two varint
        // bytes). For example, [7, 9] is written as header, 7, header, 9.
        List<int>.Enumerator enumerator14 = obj.BuyLimitItemList.GetEnumerator();
        while (enumerator14.MoveNext())
        {
            int current = enumerator14.Current;
            ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
        }
    }
}
