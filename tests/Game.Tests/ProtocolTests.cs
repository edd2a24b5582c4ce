// Wire messages through protobuf-net, and Converter between the wire messages and their core forms.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using MatchType = telnorix.proto.msg.MatchType;
using MemberInfo = System.Reflection.MemberInfo;
using ProtoBuf;
using telnorix.proto.config;
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;
using Xunit;
using Core = telnorix.proto.msg.core;

/// <summary>
/// Covers two paths for the same message types. One is serialization with protobuf-net: RoundTrip
/// writes a message to memory and reads it back, and Encode returns the raw bytes. The other is the
/// Converter extension methods ToCore and ToOrigin, which turn wire messages into core forms and
/// back. Match builds a single message graph with enums, strings, nested messages, repeated
/// messages and repeated numbers, and several tests share it. AssertSameValues checks results
/// against that graph by walking members by name, so a wire object and its core counterpart can be
/// compared even though their types differ.
/// </summary>
public class ProtocolTests
{
    private static MatchDetailData Match()
    {
        // Every call returns a new graph, so a test that changes its copy cannot affect another
        // test.
        return new MatchDetailData
        {
            match_type = MatchType.MT_REBOUND_STORM,
            league_type = LeagueType.LT_QUALIFYING,
            isPvP = 1,
            random_seed = 77,
            room_id = "room-5",
            home_team_name = "Home",
            away_champion_bronze = 2,
            role_players =
            {
                new PlayerData
                {
                    acc_id = "1001", name = "Lin", level = 30, score = 1500,
                    roles =
                    {
                        new RoleInfoCore
                        {
                            id = 12, index = 1, acc_id = "1001", grade = 3,
                            skill_slot_info = { new SkillSlotProto { id = 1, is_unlock = 1, skill_uuid = "s-1", skill_id = 301, skill_level = 4 } },
                            fashion_slot_info = { new FashionSlotProto { id = 2, fashion_uuid = "f-2", goods_id = 650 } },
                            goal_show_slot_info = { new GoalShowSlotProto { id = 1, goal_show_uuid = "g-1", goal_show_id = 88 } },
                        },
                    },
                    fashion_items = { new GoodsProto { uuid = "u-9", id = 650, category = GoodsCategory.GC_FASHION, quality = GoodsQuality.GQ_GOLDEN, fashion_attr_id = { 8, 9 } } },
                    badge_info = new BadgeInfo
                    {
                        badge_book = { new BadgeBook { id = 2, name = "Book", been_used = 1, level = 5, slot_list = { new BadgeSlot { id = 1, status = BadgeSlotStatus.UNLOCK, badge_id = 40 } } } },
                    },
                    drill_info = new DrillInfo
                    {
                        vocation_list = { new VocationList { cur_class = 2, vocation_name = "Guard", class_info = { new ClassList { prop_value = { 1, 2, 3 } } } } },
                    },
                },
            },
            npc_players = { new NpcPlayerData { npc_id = 900, npc_name = "Bot", npc_roles = { new NpcRoleInfo { npc_role_id = 4, index = 2, grade = 1 } } } },
        };
    }

    private static T RoundTrip<T>(T message)
    {
        MemoryStream stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        // The stream is rewound because writing leaves it positioned at the end, and reading from
        // there would find no data.
        stream.Position = 0;
        return Serializer.Deserialize<T>(stream);
    }

    private static byte[] Encode(object message)
    {
        MemoryStream stream = new MemoryStream();
        // The non-generic serializer uses the runtime type of the object. ToArray returns exactly
        // the bytes written, whatever the stream's position.
        Serializer.NonGeneric.Serialize(stream, message);
        return stream.ToArray();
    }

    /// <summary>Compares two object graphs member by member (by name, so a wire message and its core form
    /// compare too); enums compare by value.</summary>
    private static void AssertSameValues(object expected, object actual, string path = "")
    {
        // Null on both sides counts as equal; null on only one side fails with the path of the
        // member.
        if (expected == null || actual == null)
        {
            Assert.True(expected == actual, path + " is null on one side only");
            return;
        }
        Type type = expected.GetType();
        // Enums compare by numeric value, so a wire enum and its core enum match whenever their
        // numbers match, even though the types differ.
        if (type.IsEnum || actual.GetType().IsEnum)
            Assert.Equal(Convert.ToInt64(expected), Convert.ToInt64(actual));
        else if (type.IsPrimitive || expected is string)
            Assert.True(expected.Equals(actual), path + ": " + expected + " != " + actual);
        else if (expected is IList list)
        {
            // Lists are checked for equal length first and then compared element by element, and
            // each element's path includes its index.
            IList other = (IList)actual;
            Assert.True(list.Count == other.Count, path + " count");
            for (int i = 0; i < list.Count; i++) AssertSameValues(list[i], other[i], path + "[" + i + "]");
        }
        else
        {
            // Only the expected side's members are enumerated, so a member that exists only on the
            // actual type is never checked.
            foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                // Methods, events and indexed properties are skipped, which leaves public fields
                // and ordinary properties.
                if (!(member is FieldInfo) && !(member is PropertyInfo p && p.GetIndexParameters().Length == 0)) continue;
                // The counterpart is looked up by name on the actual object's own type, which is
                // how a wire message and its core form can be compared.
                MemberInfo twin = actual.GetType().GetMember(member.Name, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault();
                Assert.True(twin != null, path + "." + member.Name + " is missing on " + actual.GetType());
                AssertSameValues(Value(member, expected), Value(twin, actual), path + "." + member.Name);
            }
        }
    }

    private static object Value(MemberInfo member, object owner)
    {
        // The member is read as a field when it is one and as a property otherwise; the caller has
        // already filtered out every other kind.
        return member is FieldInfo field ? field.GetValue(owner) : ((PropertyInfo)member).GetValue(owner);
    }

    [Fact]
    public void MessagesWithScalarsStringsNestedAndRepeatedFieldsDecodeToEqualValues()
    {
        MatchDetailData match = Match();
        MatchDetailData copy = RoundTrip(match);
        AssertSameValues(match, copy);
        // Spot checks that an enum and a repeated number field, each deep inside the graph, came
        // back with the right values and types.
        Assert.Equal(BadgeSlotStatus.UNLOCK, copy.role_players[0].badge_info.badge_book[0].slot_list[0].status);
        Assert.Equal(new uint[] { 1, 2, 3 }, copy.role_players[0].drill_info.vocation_list[0].class_info[0].prop_value);

        // A second message type, with its nested message set to an empty instance.
        NPCConfig npc = new NPCConfig { npc_id = 7, name = "Coach", position = 3, shape = 11, skills = { 5, 6 }, attrs = new AttrValueConfig() };
        AssertSameValues(npc, RoundTrip(npc));
    }

    [Fact]
    public void AFieldUnknownToTheReaderSurvivesDecodingAndIsWrittenBackOut()
    {
        // KeyValueData knows fields 1 (id) and 2 (value); field 7 (varint 5) comes from a newer sender.
        byte[] wire = { 0x08, 0x01, 0x10, 0x02, 0x38, 0x05 };
        // Only fields 1 and 2 map to KeyValueData members; field 7 is kept by the extensible base
        // instead of being dropped.
        KeyValueData data = Serializer.Deserialize<KeyValueData>(new MemoryStream(wire));
        Assert.Equal(1u, data.id);
        Assert.Equal(2u, data.value);
        // Field 7's value can be read back by its number even though no member declares it.
        Assert.Equal(5u, Extensible.GetValue<uint>(data, 7));
        // Re-encoding must give back the original byte sequence unchanged, including the field the
        // reader did not know.
        Assert.Equal(wire, Encode(data));
    }

    [Fact]
    public void ConverterTurnsNestedWireMessagesIntoCoreFormsAndBack()
    {
        MatchDetailData match = Match();
        // Converts the whole graph to the core types, including nested players, roles and slot
        // lists.
        Core.MatchDetailData core = match.ToCore();
        AssertSameValues(match, core);
        Assert.Equal(Core.LeagueType.LT_QUALIFYING, core.league_type);
        Assert.Equal("s-1", core.role_players[0].roles[0].skill_slot_info[0].skill_uuid);
        // Converting back to the wire form must preserve every value of the original.
        AssertSameValues(match, core.ToOrigin());

        // The other way: a core match trace with its exit request, team data and skill entries.
        Core.MatchTraceData trace = new Core.MatchTraceData { version = 3, detail_data = core };
        trace.players.Add(new Core.MatchTracePlayerInfo { index = 1, side = 2, id = 12, name = "Lin" });
        // Repeated values include a negative number, so signed entries are carried through the
        // conversion as well.
        trace.trace_data.Add(new Core.MatchTraceEntry { frame_and_type = 0x10002, values = { -4, 9 } });
        trace.skill_infos.Add(new Core.MatchTraceSkillInfo { index = 1, entries = { new Core.MatchTraceSkillInfoEntry { dir = 3, cmd = 1, ID = 301 } } });
        trace.config_md5.Add(new Core.FileMD5 { file = "skill.bytes", md5 = "9e107d9d" });
        Core.TeamMatchData team = new Core.TeamMatchData { home_score = 21, away_score = 18 };
        team.player_data.Add(new Core.PlayerMatchData { acc_id = "1001", exit_type = Core.ExitMatchType.EMT_END_WIN, role_data = new Core.MatchRoleData { role_id = 12, far_score = 4, skill_data = { new Core.SkillUsageData { skill_id = 301, usage = 2 } } } });
        trace.exit_game_req = new Core.ExitGameReqInfo { exit_type = Core.ExitMatchType.EMT_END, team_data = team };
        trace.exit_game_resp = new Core.ExitGameRespInfo { result = 0, home_score = 21, away_score = 18, mark_ai_flag = 1 };
        // The wire form built from the core trace is checked by name against the core objects.
        telnorix.proto.msg.MatchTraceData wire = trace.ToOrigin();
        AssertSameValues(trace, wire);
        // Serialized bytes decoded back into the core form must still match the trace the test
        // started from.
        AssertSameValues(trace, RoundTrip(wire).ToCore());
    }

    [Fact]
    public void ConverterRefusesNullButSkipsNullNestedMessagesAndListEntries()
    {
        // A null top-level message throws ArgumentNullException in both directions.
        Assert.Throws<ArgumentNullException>(() => ((MatchDetailData)null).ToCore());
        Assert.Throws<ArgumentNullException>(() => Converter.ToOrigin((Core.Scene)null));

        PlayerData player = new PlayerData { acc_id = "1001" };
        // A null entry in a repeated field is dropped on conversion, so roles comes out empty, not
        // holding a null.
        player.roles.Add(null);
        Core.PlayerData core = player.ToCore();
        // Nested messages that were never set stay null after conversion, and again after
        // converting back.
        Assert.Null(core.badge_info);
        Assert.Null(core.drill_info);
        Assert.Empty(core.roles);
        Assert.Null(core.ToOrigin().badge_info);
    }
}
