/*
 * Converts between selection indexes or display strings and the VSEnum line-type and
 * calibration-method values. The positions in both line-type lists match the indexes that the
 * decode and encode methods use: 0 is Coaxial, 1 is Non-Dispersive and 2 is Waveguide.
 * CalMethodList builds the strings that DecodeCalMethod parses back into an enum value. Unknown
 * input falls back to Coaxial, index 0 or SOLT.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace VSCalKitAppManager
{
	public class LineTypeCalMethod
	{
		/// <summary>
		/// These strings are both the displayed text and the switch labels in DecodeCalMethod, so
		/// editing one changes what is shown and what is parsed.
		/// </summary>
		const string SOLTSTR = "SOLT/SOLR";
		const string SSLTSTR = "SSLT";
		const string SSSTSTR = "SSST";

		public string[] LineTypeList()
		{
            string[] strArray = { "Coaxial", "Non-Dispersive", "Waveguide" };
			return strArray;
		}
        public string[] CalKitLineTypeList()
        {
            string[] strArray = { "Coaxial", "Non-Dispersive", "Waveguide" };
            return strArray;
        }

		/// <summary>
		/// An index outside 0 to 2, such as -1, yields Coaxial.
		/// </summary>
		public VSEnum.LineType DecodeLineType(int SelIndex)
		{
			VSEnum.LineType lineType = VSEnum.LineType.Coaxial;
			switch (SelIndex) {
				case 0:
					lineType = VSEnum.LineType.Coaxial;
					break;
				case 1:
					lineType = VSEnum.LineType.NonDispersive;
					break;
				case 2:
					lineType = VSEnum.LineType.Waveguide;
					break;
				default:
					break;
			}
			return lineType;
		}

		public VSEnum.LineType DecodeCalKitLineType(int SelIndex)
		{
			VSEnum.LineType lineType = VSEnum.LineType.Coaxial;
			switch (SelIndex) {
				case 0:
					lineType = VSEnum.LineType.Coaxial;
					break;
				case 1:
					lineType = VSEnum.LineType.NonDispersive;
					break;
				case 2:
					lineType = VSEnum.LineType.Waveguide;
					break;
				default:
                    break;
			}
			return lineType;
		}

		/// <summary>
		/// This is the inverse of DecodeCalKitLineType, so Waveguide gives 2 and decodes back to
		/// Waveguide.
		/// </summary>
		public int EncodeCalKitLineType(VSEnum.LineType lineType)
		{
			switch (lineType) {
				case VSEnum.LineType.Coaxial:
					return 0;
				case VSEnum.LineType.NonDispersive:
					return 1;
				case VSEnum.LineType.Waveguide:
					return 2;
				default:
					return 0;
			}
		}

		/// <summary>
		/// For waveguide the result is {SSLT, SSST}, so position 0 means SSLT rather than SOLT.
		/// Decode the chosen string, not its position.
		/// </summary>
		public string[] CalMethodList(
            bool isWaveGuideLineType)
        {
			List<String> calMethodType = new List<String>();
			if ((isWaveGuideLineType == false)) {
				calMethodType.Add(SOLTSTR);
			}
			calMethodType.Add(SSLTSTR);
			calMethodType.Add(SSSTSTR);
			return calMethodType.ToArray();
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so an unmatched or null item leaves the result at
		/// SOLT.
		/// </summary>
		public VSEnum.CalMethod DecodeCalMethod(string item)
		{
			VSEnum.CalMethod type = VSEnum.CalMethod.SOLT;
			switch (item) {
			case SOLTSTR:
				type = VSEnum.CalMethod.SOLT;
				break;
			case SSLTSTR:
				type = VSEnum.CalMethod.SSLT;
				break;
			case SSSTSTR:
				type = VSEnum.CalMethod.SSST;
				break;
			}
			return type;
		}

		public string EncodeCalMethod(VSEnum.CalMethod calMethod)
		{
			switch (calMethod) {
				case VSEnum.CalMethod.SOLT:
					return SOLTSTR;
				case VSEnum.CalMethod.SSLT:
					return SSLTSTR;
				case VSEnum.CalMethod.SSST:
					return SSSTSTR;
				default:
					return SOLTSTR;
			}
		}
	}
}
