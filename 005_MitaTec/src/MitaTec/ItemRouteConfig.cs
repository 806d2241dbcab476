/*
 * Maps a route id to one item id per character class, read from a single DBC row.
 * CollectDataFromDBC fills every field, and GetId returns the key.
 */
using UnityEngine;

namespace MitaTec
{
    public class ItemRouteConfig : IData
    {
        public int Id;
        public int WarriorItemId;
        public int RogueItem;
        public int MageItem;
        public int PaladinItem;
        public int HunterItem;
        public int ShamanItem;
        public int DruidItem;
        public int WarlockItem;
        public int PriestItem;

        public ItemRouteConfig()
        {    
        }

        public bool CollectDataFromDBC(DBC_Row node)
        {
            // Id is the only column read with the last argument true; every class column passes
            // false.
            Id = DBCUtil.ExtractNumeric<int>(node, "Id", 0, true);
            // The field is named WarriorItemId but reads the column "WarriorItem", which follows
            // the same naming as the other class columns.
            WarriorItemId = DBCUtil.ExtractNumeric<int>(node, "WarriorItem", 0, false);
            RogueItem = DBCUtil.ExtractNumeric<int>(node, "RogueItem", 0, false);
            MageItem = DBCUtil.ExtractNumeric<int>(node, "MageItem", 0, false);
            PaladinItem = DBCUtil.ExtractNumeric<int>(node, "PaladinItem", 0, false);
            HunterItem = DBCUtil.ExtractNumeric<int>(node, "HunterItem", 0, false);
            ShamanItem = DBCUtil.ExtractNumeric<int>(node, "ShamanItem", 0, false);
            DruidItem = DBCUtil.ExtractNumeric<int>(node, "DruidItem", 0, false);
            WarlockItem = DBCUtil.ExtractNumeric<int>(node, "WarlockItem", 0, false);
            PriestItem = DBCUtil.ExtractNumeric<int>(node, "PriestItem", 0, false);
            // Returns true for every row, so callers never see a failure from this method.
            return true;
        }

        public int GetId()
        {
            return Id;
        }

    }
}
