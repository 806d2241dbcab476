/*
 * Converts config records to and from the Protocol Buffers wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with one Read and usually one Write routine per record type. Each
 * Write first rejects subclasses of the record type. It then emits every member that is not zero,
 * null, empty or false, tagged with its field number and wire type. Repeated int members are
 * written as one tagged entry per element, and any extension data is appended last. Each Read
 * loops over field headers, creating the instance on first need and assigning members by field
 * number, and keeps unknown fields as extension data so a later Write can emit them again.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel {
          /// <summary>
          /// Fills an existing ShopConfig, or a new one when instance is null, from the current
          /// message. Field numbers 1 to 18 map to its members. Members whose fields are absent
          /// keep their prior values. For example, a stream holding only field 2 with value 3 sets
          /// type to 3 and leaves ID, page and the rest untouched.
          /// </summary>
          private static config.ShopConfig Read(config.ShopConfig instance, ProtoReader source)
          {
            int field;
            string str;
            // ReadFieldHeader returns 0 once the message or stream ends, which stops the loop. Any
            // positive value is the next field number, which the switch dispatches on.
            while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    // Every case repeats this lazy creation so that an object is made only once
                    // data actually arrives. NoteObject records the new object with the reader
                    // before any member is set.
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.type = source.ReadInt32();
                    break;
                case 3:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.page = source.ReadInt32();
                    break;
                case 4:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.sid = source.ReadInt32();
                    break;
                case 5:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.number = source.ReadInt32();
                    break;
                case 6:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    // The member is assigned only when the read yields a non-null string, so a
                    // null result leaves the current value in place.
                    if((object)str != null) instance.icon = str;
                    break;
                case 7:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.gold = source.ReadInt32();
                    break;
                case 8:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.diamond = source.ReadInt32();
                    break;
                case 9:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.skull = source.ReadInt32();
                    break;
                case 10:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if((object)str != null) instance.beginTime = str;
                    break;
                case 11:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if((object)str != null) instance.endTime = str;
                    break;
                case 12:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.percent = source.ReadInt32();
                    break;
                case 13:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.describe = source.ReadInt32();
                    break;
                case 14:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.money = source.ReadInt32();
                    break;
                case 15:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.expendtype = source.ReadInt32();
                    break;
                case 16:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if((object)str != null) instance.googleId = str;
                    break;
                case 17:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.purchasing = source.ReadInt32();
                    break;
                case 18:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.getDescriptions = source.ReadInt32();
                    break;
                // Unrecognised field numbers, such as 19 or higher, are not skipped.
                // AppendExtensionData stores their raw bytes on the instance, and the matching
                // Write emits them again after the known fields.
                default:
                    if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
            // When the message is empty the loop body never runs, so this line guarantees the
            // caller still gets a fresh, non-null instance rather than null.
            if((object)instance == null) { instance = new config.ShopConfig(); ProtoReader.NoteObject(instance, source); }
            return instance;
          }
  
    /// <summary>
    /// Holds the inbuilt Protocol Buffer serializer for config.SignInRewardConfig
    /// </summary>
          private static void Write(config.SignInRewardConfig instance, ProtoWriter dest)
          {
            // The exact runtime type must match. A subclass would carry members this routine does
            // not know how to write, so it throws instead of silently dropping them.
            System.Type type = instance.GetType();
            if(type != typeof(config.SignInRewardConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(config.SignInRewardConfig), type);
              int num;
                  num = instance.Month;
                  // Zero is treated as absent and produces no bytes. Month = 0 writes nothing for
                  // field 1, and on reading, the target's Month keeps whatever value it already
                  // had.
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
            System.Collections.Generic.List<int> list0;
              // A null list writes nothing, and so does an empty one. Each element gets its own
              // field-2 header followed by a varint, an unpacked layout. For example, [5, 7]
              // becomes header 2, 5, header 2, 7.
              if((list0 = instance.ItemId) != null)
              {
              // The enumerator is disposed in the finally block so cleanup runs even if a write
              // throws partway through the list.
              System.Collections.Generic.List<int>.Enumerator en0 = list0.GetEnumerator();
              try
              {
                while (en0.MoveNext())
                {
                  int _item0 = en0.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item0, dest);
                }
              }
              finally
              {
                en0.Dispose();
              }
              }
            // ItemNum is written as a separate repeated field 3, after all of ItemId. Nothing here
            // checks that the two lists have the same length.
            System.Collections.Generic.List<int> list1;
              if((list1 = instance.ItemNum) != null)
              {
              System.Collections.Generic.List<int>.Enumerator en1 = list1.GetEnumerator();
              try
              {
                while (en1.MoveNext())
                {
                  int _item1 = en1.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item1, dest);
                }
              }
              finally
              {
                en1.Dispose();
              }
              }
              // Extension data is written after the known fields, so unknown fields captured by
              // Read follow field 3 in the output.
              ProtoWriter.AppendExtensionData(instance, dest);
          }
          /// <summary>
          /// Reads a SignInRewardConfig. Field 1 sets Month, and fields 2 and 3 add ints to ItemId
          /// and ItemNum. This accepts both packed and unpacked encodings of the lists, although
          /// Write only produces the unpacked form.
          /// </summary>
          private static config.SignInRewardConfig Read(config.SignInRewardConfig instance, ProtoReader source)
          {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    if((object)instance == null) { instance = new config.SignInRewardConfig(); ProtoReader.NoteObject(instance, source); }
                    instance.Month = source.ReadInt32();
                    break;
                case 2:
                    if((object)instance == null) { instance = new config.SignInRewardConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Values read here go into the list the instance already holds. Reading
                        // into an object whose ItemId already has items therefore adds after them
                        // instead of replacing them.
                        System.Collections.Generic.List<int> list = instance.ItemId;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        // A String wire type on an int field means the packed form, one
                        // length-prefixed block of varints. StartSubItem limits reading to that
                        // block, HasSubValue stays true until the block is used up, and EndSubItem
                        // checks the block ended where its length said. For example, packed [5, 7]
                        // is one header, length 2, then 5 and 7.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In the unpacked form each value has its own header. After reading
                            // one value, TryReadFieldHeader takes the next header only when it
                            // carries the same field number, so consecutive entries are gathered
                            // in one pass. Any other header is left for the outer loop to handle.
                            int num = field;
                            do {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num));
                        }
                    }
                    break;
                case 3:
                    if((object)instance == null) { instance = new config.SignInRewardConfig(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Same handling as field 2, applied to ItemNum under field 3.
                        System.Collections.Generic.List<int> list = instance.ItemNum;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            int num = field;
                            do {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num));
                        }
                    }
                    break;
                // Unknown fields in this record are kept as extension data, as in the other
                // readers.
                default:
                    if((object)instance == null) { instance = new config.SignInRewardConfig(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
            // Returns a new empty SignInRewardConfig when the message held no fields at all.
            if((object)instance == null) { instance = new config.SignInRewardConfig(); ProtoReader.NoteObject(instance, source); }
            return instance;
          }
  
    /// <summary>
    /// Holds the inbuilt Protocol Buffer serializer for config.SignReward
    /// </summary>
          private static void Write(config.SignReward instance, ProtoWriter dest)
          {
            // Writes a SignReward as two ints, ID and title, and two strings, icon and reward.
            // Fields go out in number order 1 to 4, and extension data comes last.
            System.Type type = instance.GetType();
            if(type != typeof(config.SignReward)) TypeModel.ThrowUnexpectedSubtype(typeof(config.SignReward), type);
              int num;
                  num = instance.ID;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
            string str;
                    str = instance.icon;
                    // A string is written only when it is neither null nor empty. An icon of ""
                    // therefore produces no bytes, and reading that message back leaves the
                    // target's icon as it was.
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                  num = instance.title;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                    str = instance.reward;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
              ProtoWriter.AppendExtensionData(instance, dest);
          }
          /// <summary>
          /// Reads a SignReward using the same field numbers Write uses: 1 for ID, 2 for icon, 3
          /// for title and 4 for reward.
          /// </summary>
          private static config.SignReward Read(config.SignReward instance, ProtoReader source)
          {
            int field;
            string str;
            while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                    if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
                    instance.ID = source.ReadInt32();
                    break;
                case 2:
                    if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    // A null string from the reader does not overwrite icon, matching the null
                    // guard used for every string member.
                    if((object)str != null) instance.icon = str;
                    break;
                case 3:
                    if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
                    instance.title = source.ReadInt32();
                    break;
                case 4:
                    if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
                    str = source.ReadString();
                    if((object)str != null) instance.reward = str;
                    break;
                default:
                    // Any field number other than 1 to 4 is preserved as extension data instead of
                    // being dropped.
                    if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
            // Guarantees a non-null result even for an empty message.
            if((object)instance == null) { instance = new config.SignReward(); ProtoReader.NoteObject(instance, source); }
            return instance;
          }
  
    /// <summary>
    /// Holds the inbuilt Protocol Buffer serializer for config.SkillData
    /// </summary>
          private static void Write(config.SkillData instance, ProtoWriter dest)
          {
            // Writes a SkillData with fields 1 to 49 in ascending order. Ints are written as
            // varints, floats as Fixed32 singles, strings length-prefixed, and bools as varints.
            // Each value is skipped when it equals its type's default. The two int lists, 25 and
            // 26, are written unpacked, one header per element.
            System.Type type = instance.GetType();
            if(type != typeof(config.SkillData)) TypeModel.ThrowUnexpectedSubtype(typeof(config.SkillData), type);
              // The locals num, str, num2 and bool0 are reused for every member of their type, so
              // each value is read from the instance just before its default check.
              int num;
                  num = instance.Id;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
            string str;
                    str = instance.LogicDataFile;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.Description;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.TrueDescription;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.Icon;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                  num = instance.ActivateLevel;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.Passivity;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
            float num2;
                  num2 = instance.RangeMin;
                  // The float check compares against 0f. A range of 0 or -0 is therefore omitted,
                  // while any other value, NaN included since NaN never equals 0, is written as a
                  // 4-byte Fixed32 single.
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.RangeMax;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.SkillCoefficient;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num = instance.TargetType;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.TargetSelectType;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num2 = instance.CD;
                  // CD and CastTime follow the same rule, so a cooldown of 0 leaves field 13
                  // absent and a reader keeps its prior value.
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.CastTime;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num = instance.CostHp;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.CostRage;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.CostEnergy;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.CostEnergyCore;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.CostItemId;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.BreakType;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.Category;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.LevelUpCostType;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.LevelUpVigorType;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.LiftSkillId;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
            System.Collections.Generic.List<int> list0;
              // LiftCostItem goes out as repeated field 25, with every element tagged separately.
              // A null or empty list contributes nothing.
              if((list0 = instance.LiftCostItem) != null)
              {
              System.Collections.Generic.List<int>.Enumerator en0 = list0.GetEnumerator();
              try
              {
                while (en0.MoveNext())
                {
                  int _item0 = en0.Current;
                        ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item0, dest);
                }
              }
              finally
              {
                en0.Dispose();
              }
              }
            System.Collections.Generic.List<int> list1;
              // LiftCostItemNum is written independently as field 26. The serializer does not
              // check that it has the same length as LiftCostItem.
              if((list1 = instance.LiftCostItemNum) != null)
              {
              System.Collections.Generic.List<int>.Enumerator en1 = list1.GetEnumerator();
              try
              {
                while (en1.MoveNext())
                {
                  int _item1 = en1.Current;
                        ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item1, dest);
                }
              }
              finally
              {
                en1.Dispose();
              }
              }
            bool bool0;
                  bool0 = instance.CanStartWhenStiffness;
                  // A bool is written only when true, so false members produce no field. On
                  // reading, the target's flag is left at whatever value it already had.
                  if(bool0) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest); ProtoWriter.WriteBoolean(bool0, dest); }
                  bool0 = instance.CanStartWhenHitFly;
                  if(bool0) { ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest); ProtoWriter.WriteBoolean(bool0, dest); }
                  bool0 = instance.CanStartWhenKnockDown;
                  if(bool0) { ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest); ProtoWriter.WriteBoolean(bool0, dest); }
                  // NextSkillId, QSkillId and ESkillId use 0 as absent, so a 0 here produces no
                  // field 30, 31 or 32.
                  num = instance.NextSkillId;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.QSkillId;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.ESkillId;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num2 = instance.LockInputTime;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.NextInputTime;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.TargetChooseRange;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                    str = instance.ShowName;
                    // The display strings, fields 36 to 39, follow the null-or-empty skip rule, so
                    // an empty ShowName produces no field 36.
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(36, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.ShowDescription;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(37, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.ShowAtlasPath;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(38, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.ShowIconName;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(39, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                  num2 = instance.ShowCD;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num = instance.ShowHitNum;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.ShowScore;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.ShowSteps;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num = instance.ShowCostEnergy;
                  if(num != default(int)) { ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
                  num2 = instance.ShowDamage;
                  // ShowDamage and ShowDamagePerLevel are Fixed32 singles like the other float
                  // members. A value of 2.5, for example, always takes 4 bytes after its header,
                  // whatever its size.
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                  num2 = instance.ShowDamagePerLevel;
                  if(num2 != default(float)) { ProtoWriter.WriteFieldHeader(46, WireType.Fixed32, dest); ProtoWriter.WriteSingle(num2, dest); }
                    str = instance.ShowSteps2Dec;
                    // The step description strings, fields 47 to 49, come last among the known
                    // fields, just before the extension data.
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(47, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.ShowSteps3Dec;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(48, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
                    str = instance.ShowSteps4Dec;
                    if((object)str != null && str != "") { ProtoWriter.WriteFieldHeader(49, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
              // Ends the message by appending any extension data the instance holds, after field
              // 49.
              ProtoWriter.AppendExtensionData(instance, dest);
          }
}
