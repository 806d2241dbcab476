/*
 * Holds one drop row keyed by boss number, filled either from a generated config object or from a
 * DBC row. Both loaders set every field and return true. The config path copies its three item
 * lists, while the DBC path rebuilds them from numbered columns. The three lists run in parallel:
 * entry i of DropOutItemId, ItemProbality and ItemFactor all describe the same item. GetId returns
 * BossNum, so the boss number is the row's key.
 */
using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// A tollgate row of the attempt mode: the boss number it is keyed by, its description and
    /// what it drops (money, and items with their chances and factors).
    /// </summary>
    public sealed class AttemptTollgateConfig : IData
    {
        public int BossNum;
        public string Describe;
        public int DropOutMoney;
        public float MoneyProbality;
        public float MoneyFactor;
        public int DropOutItemNum;
        public List<int> DropOutItemId;
        public List<float> ItemProbality;
        public List<float> ItemFactor;

        public bool Load(config.AttemptTollgateConfig c)
        {
            this.BossNum = c.BossNum;
            this.Describe = c.Describe;
            this.DropOutMoney = c.DropOutMoney;
            this.MoneyProbality = c.MoneyProbality;
            this.MoneyFactor = c.MoneyFactor;
            this.DropOutItemNum = c.DropOutItemNum;
            // New lists are built from the config object's sequences, so later changes to this
            // row's lists don't reach the config object.
            this.DropOutItemId = new List<int>(c.DropOutItemId_);
            this.ItemProbality = new List<float>(c.ItemProbality_);
            this.ItemFactor = new List<float>(c.ItemFactor_);
            return true;
        }

        /// <summary>
        /// The item columns are numbered from 1: DropOutItemId_1, ItemProbality_1, ItemFactor_1
        /// and so on up to DropOutItemNum.
        /// </summary>
        public bool CollectDataFromDBC(DBC_Row node)
        {
            this.BossNum = DBCUtil.ExtractNumeric<int>(node, "BossNum", 0, true);
            this.Describe = DBCUtil.ExtractString(node, "Describe", string.Empty, false);
            this.DropOutMoney = DBCUtil.ExtractNumeric<int>(node, "DropOutMoney", 0, false);
            this.MoneyProbality = DBCUtil.ExtractNumeric<float>(node, "MoneyProbality", 0f, false);
            this.MoneyFactor = DBCUtil.ExtractNumeric<float>(node, "MoneyFactor", 0f, false);
            this.DropOutItemNum = DBCUtil.ExtractNumeric<int>(node, "DropOutItemNum", 0, false);
            this.DropOutItemId = new List<int>();
            this.ItemProbality = new List<float>();
            this.ItemFactor = new List<float>();
            // With DropOutItemNum 2, the loop reads DropOutItemId_1 and DropOutItemId_2 (and
            // likewise for the other two), giving three lists of length 2. A count of zero or less
            // leaves all three lists empty.
            for (int i = 1; i <= DropOutItemNum; i++)
            {
                this.DropOutItemId.Add(DBCUtil.ExtractNumeric<int>(node, "DropOutItemId_" + i, 0, false));
                this.ItemProbality.Add(DBCUtil.ExtractNumeric<float>(node, "ItemProbality_" + i, 0f, false));
                this.ItemFactor.Add(DBCUtil.ExtractNumeric<float>(node, "ItemFactor_" + i, 0f, false));
            }
            return true;
        }

        public int GetId()
        {
            return BossNum;
        }
    }
}
