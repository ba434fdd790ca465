/*
 * Keeps shift hours apart as on- and off-productivity and prints them through localized labels,
 * putting each number where the '#' is.
 */
using System;
using GarvoZo.Properties;

namespace GarvoZo
{
    [Serializable]
    public struct SumOfHours
    {
        public double OnProductivity;
        public double OffProductivity;

        public double GetTotal
        {
            get
            {
                return OnProductivity + OffProductivity;
            }
        }

        /// <summary>
        /// arg1 is a by-value copy, so the caller's operands keep their values.
        /// </summary>
        public static SumOfHours operator +(SumOfHours arg1, SumOfHours arg2)
        {
            arg1.OnProductivity = arg1.OnProductivity + arg2.OnProductivity;
            arg1.OffProductivity = arg1.OffProductivity + arg2.OffProductivity;
            return arg1;
        }

        public override string ToString()
        {
            return ToString(string.Empty);
        }

        /// <summary>
        /// An empty format gives the total-hours label and "contract", in any case or padding, the
        /// contract label, both with on-productivity hours; other formats start empty, and the
        /// off-prod label follows only above zero hours.
        /// </summary>
        public string ToString(string pFormat)
        {
            string result = string.Empty;
            if (pFormat == string.Empty)
                result = Resources.LABEL_TotalHours.Replace("#", OnProductivity.ToString());
            if (pFormat.ToLower().Trim() == "contract")
                result = Resources.LABEL_TotalContractHours.Replace("#", OnProductivity.ToString());
            if (OffProductivity > 0)
                result += Resources.LABEL_OffProdHours.Replace("#", OffProductivity.ToString());
            return result;
        }
    }
}
