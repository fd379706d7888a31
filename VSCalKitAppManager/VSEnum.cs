/*
 * Groups several enumerations as nested types of one class, each member given an explicit integer
 * value.
 */
namespace VSCalKitAppManager
{
    public class VSEnum
    {
        /// <summary>
        /// The numbering skips 2 and starts at 1, so a cast from 0 or 2 gives an unnamed value.
        /// </summary>
        public enum CalMethod { SOLT = 1, SOLR = 3, SSLT = 4, SSST = 5, None = 6 };
        public enum ConnectorSex { Female = 1, Male = 2, None = 0 };
        public enum LineType { Coaxial = 1, Waveguide = 2, Microstrip = 3, NonDispersive = 4 };
        /// <summary>
        /// Short1 is 0, so a default StdType is Short1, not None.
        /// </summary>
        public enum StdType { Short1 = 0, Short2 = 1, Short3 = 2, Open = 3, Load = 4,
            ThruRecip = 5, Device1Line = 6, Device2Line = 7, Device3Line = 8, Device4Line = 9,
            Device1Match = 10, Device2Match = 11, Device3Match = 12, Device4Match = 13, None = 14 };
        

        public VSEnum()
        {

        }

    }
}
