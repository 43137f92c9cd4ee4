/*
 * Holds one row of four integers that Map copies from a string-keyed dictionary, with GetIndex
 * returning Index and ToString delegating to IGUtil's reflection formatter.
 */
using System.Collections.Generic;

namespace CalsaRo
{
    public class IGLuLuGreetings : IGObject
    {
        public IGLuLuGreetings()
        {

        }

        public int Index
        {
            get;
            set;
        }
        public int Type
        {
            get;
            set;
        }
        public int Group
        {
            get;
            set;
        }
        public int String
        {
            get;
            set;
        }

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
            // Each value must be boxed as a long, because unboxing a boxed int or double throws
            // InvalidCastException, and a missing key throws KeyNotFoundException.
            Index = (int) (long) dic["Index"];
            Type = (int) (long) dic["Type"];
            Group = (int) (long) dic["Group"];
            String = (int) (long) dic["String"];
        }
    }
}
