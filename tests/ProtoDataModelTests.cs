/*
 * Checks the protobuf wire form of the game's messages. Send always writes with the precompiled
 * ProtoSerializer. Each round-trip test reads the same bytes with both models in Readers, so any
 * branch where the precompiled reader disagrees with the attribute-driven one fails an assertion.
 * The later tests feed hand-built wire bytes straight to the precompiled model to reach its
 * packed-list, unknown-field and unregistered-subtype branches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;
using Xunit;

namespace Tests
{
    // Messages go out through the precompiled ProtoSerializer with a 4-byte length prefix, as the
    // network sends them; each is read back by it and by protobuf-net's attribute model.
    public class ProtoDataModelTests
    {
        static readonly TypeModel Precompiled = new ProtoSerializer();
        /// <summary>
        /// RuntimeTypeModel.Create builds its model from the types' protobuf attributes at run
        /// time, which gives a reference to compare the precompiled code against.
        /// </summary>
        static readonly TypeModel[] Readers = { Precompiled, RuntimeTypeModel.Create() };

        static byte[] Send(object message)
        {
            var stream = new MemoryStream();
            // Fixed32 writes a 4-byte length ahead of the message; the field number argument is
            // used only by Base128 prefixes, so 0 is fine here.
            Precompiled.SerializeWithLengthPrefix(stream, message, message.GetType(), PrefixStyle.Fixed32, 0);
            return stream.ToArray();
        }

        static T Receive<T>(TypeModel model, byte[] bytes)
        {
            // Passing null asks for a new instance rather than merging into an existing one.
            return (T)model.DeserializeWithLengthPrefix(new MemoryStream(bytes), null, typeof(T), PrefixStyle.Fixed32, 0);
        }

        [Fact]
        public void StageClearRequestReadsBackInBothModels()
        {
            // The values are picked to cross edges: 1L << 40 = 1099511627776 needs more than 32
            // bits, -2 and the sbyte -1 are negative, and the session key below is also beyond int
            // range.
            var request = new PT_CS_REQ_STAGE_CLEAR
            {
                StageInfo = new PD_Stage(1203) { FailCount = 2, IsClear = 1 },
                challengeList = new List<PD_Challenge> { new PD_Challenge { Type = 3, TID = 40, State = 1, Count = 7 } },
                LogList = new List<PD_Stage_Log_Unit> { new PD_Stage_Log_Unit { Type = 5, Value = 1L << 40 }, new PD_Stage_Log_Unit { Type = 6, Value = -2 } },
            };
            request.StageInfo.StageMission.AddRange(new sbyte[] { 1, 0, -1 });
            byte[] bytes = Send(new PT_CS_MESSAGE { SessionKey = 987654321012L, Body = request });

            foreach (TypeModel model in Readers)
            {
                PT_CS_MESSAGE message = Receive<PT_CS_MESSAGE>(model, bytes);
                Assert.Equal(987654321012L, message.SessionKey);
                Assert.Equal(ePROTO_NO.CS_REQ_STAGE_CLEAR, message.GetProtoNo());
                var body = Assert.IsType<PT_CS_REQ_STAGE_CLEAR>(message.Body);
                // Comparing boxed object arrays also checks types, so an int read back where the
                // sbyte (sbyte)1 is expected fails.
                Assert.Equal(new object[] { 1203, 2, (sbyte)1 }, new object[] { body.StageInfo.TID, body.StageInfo.FailCount, body.StageInfo.IsClear });
                Assert.Equal(new sbyte[] { 1, 0, -1 }, body.StageInfo.StageMission);
                PD_Challenge challenge = Assert.Single(body.challengeList);
                Assert.Equal(new object[] { 3, 40, (sbyte)1, 7 }, new object[] { challenge.Type, challenge.TID, challenge.State, challenge.Count });
                Assert.Equal(new[] { "5:1099511627776", "6:-2" }, body.LogList.Select(u => u.Type + ":" + u.Value));
            }
        }

        [Fact]
        public void LoginReplyReadsBackInBothModels()
        {
            var player = new PD_Player { NickName = "tamer", SelectCharacterTID = 2 };
            // 5000000000 is above int.MaxValue, so Count has to round-trip as a 64-bit value;
            // Chargetime checks that a TimeSpan round-trips.
            player.MoneyList.Add(new PD_Money { Type = 4, Count = 5000000000L, Chargetime = TimeSpan.FromMinutes(7) });
            player.ArtifactList.EquipSlots.AddRange(new[] { 3, 0, 5 });
            player.ArtifactList.ArtifactList.Add(new PD_Artifact { TID = 11, Level = 9 });
            player.ChallengeList.ComplateList.Add(new PD_Challenge { TID = 8, State = 2 });
            byte[] bytes = Send(new PT_SC_MESSAGE { Result = ePROTO_RESULT.SUCCESS, Body = new PT_SC_RES_LOGIN { sessionKey = 4242, playerInfo = player } });

            foreach (TypeModel model in Readers)
            {
                PT_SC_MESSAGE message = Receive<PT_SC_MESSAGE>(model, bytes);
                Assert.True(message.IsSuccess());
                Assert.Equal(ePROTO_NO.SC_RES_LOGIN, message.GetProtoNo());
                var body = Assert.IsType<PT_SC_RES_LOGIN>(message.Body);
                Assert.Equal(4242, body.sessionKey);
                Assert.Equal("tamer", body.playerInfo.NickName);
                Assert.Equal(2, body.playerInfo.SelectCharacterTID);
                PD_Money money = Assert.Single(body.playerInfo.MoneyList);
                Assert.Equal(new object[] { 4, 5000000000L, TimeSpan.FromMinutes(7) }, new object[] { money.Type, money.Count, money.Chargetime });
                Assert.Equal(new[] { 3, 0, 5 }, body.playerInfo.ArtifactList.EquipSlots);
                Assert.Equal(9, Assert.Single(body.playerInfo.ArtifactList.ArtifactList).Level);
                Assert.Equal((sbyte)2, Assert.Single(body.playerInfo.ChallengeList.ComplateList).State);
            }
        }

        [Fact]
        public void EveryResultCodeReadsBackAsWritten()
        {
            // Every defined result code is written and read back by both models; the extra check
            // after the loop sends FAIL with no body and expects IsSuccess to be false.
            foreach (ePROTO_RESULT result in Enum.GetValues(typeof(ePROTO_RESULT)))
            {
                byte[] bytes = Send(new PT_SC_MESSAGE { Result = result, Body = new PT_SC_RES_PET_EQUIP { PetTID = 3 } });
                foreach (TypeModel model in Readers)
                {
                    Assert.Equal(result, Receive<PT_SC_MESSAGE>(model, bytes).Result);
                }
            }
            Assert.False(Receive<PT_SC_MESSAGE>(Precompiled, Send(new PT_SC_MESSAGE { Result = ePROTO_RESULT.FAIL })).IsSuccess());
        }

        // Faults in the precompiled serializer's branches.

        [Fact]
        public void PackedAndUnpackedIntListsReadAlike()
        {
            // A tag byte is field << 3 | wire type. 0x10 = 2 << 3 | 0 is field 2 as a varint,
            // repeated for each element. 0x12 = 2 << 3 | 2 is field 2 length-delimited, followed
            // by length 3 and the packed 3, 0, 5.
            byte[] unpacked = { 0x10, 3, 0x10, 0, 0x10, 5 };
            byte[] packed = { 0x12, 3, 3, 0, 5 };
            foreach (byte[] bytes in new[] { unpacked, packed })
            {
                var manager = (PD_ArtifactMgr)Precompiled.Deserialize(new MemoryStream(bytes), null, typeof(PD_ArtifactMgr));
                Assert.Equal(new[] { 3, 0, 5 }, manager.EquipSlots);
            }
        }

        [Fact]
        public void UnknownFieldIsSkipped()
        {
            var stream = new MemoryStream();
            // By the same rule 0x4A = 9 << 3 | 2 and 0x78 = 15 << 3 | 0. The message is then
            // written after these bytes in the same stream, so the reader meets the unknown fields
            // first and must skip them.
            stream.Write(new byte[] { 0x4A, 2, (byte)'h', (byte)'i', 0x78, 1 }, 0, 6); // field 9 string, field 15 varint
            Precompiled.Serialize(stream, new PT_SC_MESSAGE { Result = ePROTO_RESULT.NOT_ENOUGH_MONEY, Body = new PT_SC_RES_MONEY_INFO { MoneyInfo = new PD_Money { Type = 1, Count = 30 } } });
            // Rewound so that reading starts at the unknown fields.
            stream.Position = 0;

            var message = (PT_SC_MESSAGE)Precompiled.Deserialize(stream, null, typeof(PT_SC_MESSAGE));
            Assert.Equal(ePROTO_RESULT.NOT_ENOUGH_MONEY, message.Result);
            Assert.Equal(30, Assert.IsType<PT_SC_RES_MONEY_INFO>(message.Body).MoneyInfo.Count);
        }

        /// <summary>
        /// Derives from PT_BASE without being listed as a subtype for the serializer, so writing a
        /// message whose Body is one of these throws, as the test below asserts.
        /// </summary>
        class PT_CS_REQ_UNLISTED : PT_BASE { }

        [Fact]
        public void UnknownSubtypeThrows()
        {
            Assert.Throws<InvalidOperationException>(() => Send(new PT_CS_MESSAGE { Body = new PT_CS_REQ_UNLISTED() }));
        }
    }
}
