/*
 * Checks configSerializer on the config row types. Write turns a row into bytes and Read parses
 * them back. The tests compare values after a round trip, exact bytes in protobuf wire format,
 * unknown fields that must survive a rewrite, and repeated numbers in both encodings.
 */
using System.IO;
using System.Linq;
using config;
using Xunit;

public class ConfigTests
{
    /// <summary>
    /// Serializes one row into a fresh MemoryStream and returns its bytes; an empty array means
    /// nothing was written.
    /// </summary>
    static byte[] Write(object row)
    {
        var stream = new MemoryStream();
        new configSerializer().Serialize(stream, row);
        return stream.ToArray();
    }

    static T Read<T>(byte[] bytes)
    {
        // Wraps the bytes in a MemoryStream and has configSerializer build a new T from all of
        // them.
        return (T)new configSerializer().Deserialize(new MemoryStream(bytes), null, typeof(T));
    }

    [Fact]
    public void DataManWrittenByTheSerializerReadsBackAsTheClientReadsIt()
    {
        // Fills one row in each of several tables, including nested lists (DressConfig.effect,
        // DialogEntry.value), a negative diamond count and a float IntervalTime, so one round trip
        // covers each kind of field.
        var data = new DataMan();
        var item = new ItemConfig { ItemId = 101, ItemName = "helmet" };
        data.itemConfig.Add(item);
        var dress = new DressConfig { ID = 7, name = 3001, icon = "hat_01", level = 2, sex = 1 };
        dress.effect.Add(4);
        dress.effect.Add(9);
        dress.effectvalue.Add("0.5");
        data.dressConfig.Add(dress);
        data.buffData.Add(new BuffData { Id = 3, Description = "speed", attrData = new AttrData() });
        var entry = new DialogEntry { key = "intro" };
        entry.value.Add(new Dialog { ID = 1, IntervalTime = 2.5f, Words = "hello" });
        entry.value.Add(new Dialog { ID = 2, Words = "bye" });
        data.dialogMap.Add(entry);
        var reward = new Reward { ID = 5, gold = 100, diamond = -3 };
        reward.item.Add("6,7,1");
        data.reward.Add(reward);
        data.constant.Add(new Constant { ID = "MaxLevel", value = "60" });
        data.playerConfig.Add(new PlayerConfig { Id = 1, sex = 2, Name = 1001, Model = "girl", uimodel = "girl_ui" });

        var back = Read<DataMan>(Write(data));

        Assert.Equal("helmet", back.itemConfig.Single().ItemName);
        Assert.Equal(101, back.itemConfig.Single().ItemId);
        var dressBack = back.dressConfig.Single();
        Assert.Equal(new[] { 4, 9 }, dressBack.effect);
        Assert.Equal(new[] { "0.5" }, dressBack.effectvalue);
        // Tuples let one assertion compare several fields at once.
        Assert.Equal(("hat_01", 2, 1, 3001), (dressBack.icon, dressBack.level, dressBack.sex, dressBack.name));
        Assert.NotNull(back.buffData.Single().attrData);
        Assert.Equal("speed", back.buffData.Single().Description);
        var dialogs = back.dialogMap.Single();
        Assert.Equal("intro", dialogs.key);
        Assert.Equal(new[] { "hello", "bye" }, dialogs.value.Select(d => d.Words));
        Assert.Equal(2.5f, dialogs.value[0].IntervalTime);
        var rewardBack = back.reward.Single();
        Assert.Equal((5, 100, -3), (rewardBack.ID, rewardBack.gold, rewardBack.diamond));
        Assert.Equal("6,7,1", rewardBack.item.Single());
        Assert.Equal("60", back.constant.Single().value);
        var player = back.playerConfig.Single();
        Assert.Equal((1, 2, 1001, "girl", "girl_ui"), (player.Id, player.sex, player.Name, player.Model, player.uimodel));
        // A table that was never filled must read back as an empty list, not null.
        Assert.Empty(back.sceneConfig);
    }

    [Fact]
    public void MembersAtTheirDefaultAreLeftOut()
    {
        // A row with every member at its default serializes to no bytes at all.
        Assert.Empty(Write(new Constant()));
        Assert.Empty(Write(new Reward()));
        // Only field 3 (x), as a fixed32 float: header (3 << 3) | 5, then 1.5f little-endian.
        Assert.Equal(new byte[] { 0x1D, 0x00, 0x00, 0xC0, 0x3F }, Write(new BirthPos { x = 1.5f }));
        // An entry's key is written even when empty, as the key of UnitEntry is.
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Write(new DialogEntry { key = "" }));
    }

    [Fact]
    public void UnknownFieldsAreKeptThroughAReadAndARewrite()
    {
        // Appends bytes that Reward does not define to a valid row; writing the row again after
        // reading it must give back exactly the same bytes, tail included.
        var bytes = Write(new Reward { ID = 7 }).Concat(new byte[] { 0xA0, 0x01, 0x05 }).ToArray();
        var row = Read<Reward>(bytes);
        Assert.Equal(7, row.ID);
        Assert.Equal(bytes, Write(row));
    }

    [Fact]
    public void RepeatedNumbersReadPackedOrUnpackedAndRowsKeepTheirOrder()
    {
        // Field 2 of CrossHair unpacked (a header for each value) and packed (one length-delimited run).
        Assert.Equal(new[] { 3, 1 }, Read<CrossHair>(new byte[] { 0x10, 0x03, 0x10, 0x01 }).type);
        Assert.Equal(new[] { 7, 8 }, Read<CrossHair>(new byte[] { 0x12, 0x02, 0x07, 0x08 }).type);
        // The same for a numeric list whose Read this build adds.
        Assert.Equal(new[] { 2, 4 }, Read<SystemGuideConfig>(new byte[] { 0x12, 0x02, 0x02, 0x04 }).Operation);

        // Adds rows with IDs 3, 2, 1; they must read back in that same order, not sorted by ID.
        var data = new DataMan();
        for (int id = 3; id > 0; id--) data.popupWindow.Add(new PopupWindow { ID = id });
        Assert.Equal(new[] { 3, 2, 1 }, Read<DataMan>(Write(data)).popupWindow.Select(p => p.ID));
    }
}
