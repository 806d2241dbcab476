/*
 * Holds one item row keyed by ItemId, filled either from a generated config object or from a DBC
 * row. Both loaders set every field and return true, and GetId exposes ItemId as the row's key.
 */
namespace MitaTec
{
    /// <summary>
    /// An item row of the engine's item table: id, names, type, grade, stack size, model and icon,
    /// taken from the config row or from a DBC row.
    /// </summary>
    public sealed class ItemConfig : IData
    {
        public int ItemId;
        public string ItemName;
        public string ItemTrueName;
        public string ItemType;
        public string Description;
        public int Grade;
        public int MaxStackNum;
        public string Model;
        public string NormalIcon;
        public string BigIcon;

        /// <summary>
        /// Copies field by field with no checks, so a null string in the config object stays null
        /// here. The DBC path instead passes string.Empty as the default for its string columns.
        /// </summary>
        public bool Load(config.ItemConfig c)
        {
            this.ItemId = c.ItemId;
            this.ItemName = c.ItemName;
            this.ItemTrueName = c.ItemTrueName;
            this.ItemType = c.ItemType;
            this.Description = c.Description;
            this.Grade = c.Grade;
            this.MaxStackNum = c.MaxStackNum;
            this.Model = c.Model;
            this.NormalIcon = c.NormalIcon;
            this.BigIcon = c.BigIcon;
            return true;
        }

        public bool CollectDataFromDBC(DBC_Row node)
        {
            this.ItemId = DBCUtil.ExtractNumeric<int>(node, "ItemId", 0, true);
            this.ItemName = DBCUtil.ExtractString(node, "ItemName", string.Empty, false);
            this.ItemTrueName = DBCUtil.ExtractString(node, "ItemTrueName", string.Empty, false);
            this.ItemType = DBCUtil.ExtractString(node, "ItemType", string.Empty, false);
            this.Description = DBCUtil.ExtractString(node, "Description", string.Empty, false);
            this.Grade = DBCUtil.ExtractNumeric<int>(node, "Grade", 0, false);
            // MaxStackNum is the only column here whose default is neither zero nor empty: it is
            // 1.
            this.MaxStackNum = DBCUtil.ExtractNumeric<int>(node, "MaxStackNum", 1, false);
            this.Model = DBCUtil.ExtractString(node, "Model", string.Empty, false);
            this.NormalIcon = DBCUtil.ExtractString(node, "NormalIcon", string.Empty, false);
            this.BigIcon = DBCUtil.ExtractString(node, "BigIcon", string.Empty, false);
            return true;
        }

        public int GetId()
        {
            return ItemId;
        }
    }
}
