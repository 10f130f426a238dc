/*
 * A named integer ID whose ToString returns Name, so lists and combo boxes show the name.
 */
using static Lanlabex.Utility.KnUtil;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Model
{
    public class SubOrderType
    {
        public string Name { get; set; }
        public int ID { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
