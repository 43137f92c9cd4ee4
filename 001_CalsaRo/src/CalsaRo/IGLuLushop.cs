/*
 * Holds one row of twenty-two integers that Map copies from a string-keyed dictionary, with
 * GetIndex returning Index and ToString delegating to IGUtil's reflection formatter. The six
 * numbered DetailGoodsType/DetailGoodsCount pairs are separate properties, not a collection, so
 * code that reads them must address each pair by its number.
 */
using System.Collections.Generic;

namespace CalsaRo
{
    public class IGLuLushop : IGObject
    {
        public IGLuLushop()
        {

        }

        public int Index
        {
            get;
            set;
        }
        public int Name
        {
            get;
            set;
        }
        public int Des
        {
            get;
            set;
        }
        public int DetailDes
        {
            get;
            set;
        }
        public int SaleType
        {
            get;
            set;
        }
        public int GoodsType
        {
            get;
            set;
        }
        public int GoodsIcon
        {
            get;
            set;
        }
        public int MoneyType
        {
            get;
            set;
        }
        public int Price
        {
            get;
            set;
        }
        public int View
        {
            get;
            set;
        }
        /// <summary>
        /// Pairs share a suffix, so DetailGoodsType1 goes with DetailGoodsCount1 and so on through
        /// 6, and Map fills them in that interleaved order.
        /// </summary>
        public int DetailGoodsType1
        {
            get;
            set;
        }
        public int DetailGoodsCount1
        {
            get;
            set;
        }
        public int DetailGoodsType2
        {
            get;
            set;
        }
        public int DetailGoodsCount2
        {
            get;
            set;
        }
        public int DetailGoodsType3
        {
            get;
            set;
        }
        public int DetailGoodsCount3
        {
            get;
            set;
        }
        public int DetailGoodsType4
        {
            get;
            set;
        }
        public int DetailGoodsCount4
        {
            get;
            set;
        }
        public int DetailGoodsType5
        {
            get;
            set;
        }
        public int DetailGoodsCount5
        {
            get;
            set;
        }
        public int DetailGoodsType6
        {
            get;
            set;
        }
        public int DetailGoodsCount6
        {
            get;
            set;
        }

        /// <summary>
        /// Returns whatever Map or a setter last stored in Index, so a fresh instance returns 0.
        /// </summary>
        public int GetIndex()
        {
            return Index;
        }

        public override string ToString()
        {
            return IGUtil.ToStringByReflection(this);
        }

        public void Map(Dictionary<string, object> dic)
        {
            // Assignment runs in key order and is not rolled back. If the Price entry is missing,
            // KeyNotFoundException is thrown after the first eight properties are already set, and
            // Price onward keep their old values.
            Index = (int) (long) dic["Index"];
            Name = (int) (long) dic["Name"];
            Des = (int) (long) dic["Des"];
            DetailDes = (int) (long) dic["DetailDes"];
            SaleType = (int) (long) dic["SaleType"];
            GoodsType = (int) (long) dic["GoodsType"];
            GoodsIcon = (int) (long) dic["GoodsIcon"];
            MoneyType = (int) (long) dic["MoneyType"];
            // Each cast first unboxes exactly a long, so an entry boxed as int throws
            // InvalidCastException. In an unchecked context the long-to-int step then keeps only
            // the low 32 bits, so 4294967297 becomes 1.
            Price = (int) (long) dic["Price"];
            View = (int) (long) dic["View"];
            DetailGoodsType1 = (int) (long) dic["DetailGoodsType1"];
            DetailGoodsCount1 = (int) (long) dic["DetailGoodsCount1"];
            DetailGoodsType2 = (int) (long) dic["DetailGoodsType2"];
            DetailGoodsCount2 = (int) (long) dic["DetailGoodsCount2"];
            DetailGoodsType3 = (int) (long) dic["DetailGoodsType3"];
            DetailGoodsCount3 = (int) (long) dic["DetailGoodsCount3"];
            DetailGoodsType4 = (int) (long) dic["DetailGoodsType4"];
            DetailGoodsCount4 = (int) (long) dic["DetailGoodsCount4"];
            DetailGoodsType5 = (int) (long) dic["DetailGoodsType5"];
            DetailGoodsCount5 = (int) (long) dic["DetailGoodsCount5"];
            DetailGoodsType6 = (int) (long) dic["DetailGoodsType6"];
            DetailGoodsCount6 = (int) (long) dic["DetailGoodsCount6"];
        }
    }
}
