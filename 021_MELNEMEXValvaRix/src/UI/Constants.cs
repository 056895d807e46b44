/*
 * Application-wide settings held in static fields, each assigned once by the static constructor
 * before first use.
 */
using System;

namespace MELNEMEX.ValvaRix.UI
{
    public  class Constants
    {       
        /// <summary>
        /// 默认时间控件最小时间
        /// </summary>
        public static DateTime DefaultMinDate;

        public static bool EnableRegister;

        public static string IS_PATIENT_EDIT_OPEN;

        public static string IS_PATIENT_KEEP_STATE;

        public static string IS_REVIEW_EDIT_OPEN;

        static Constants()
        {
            IS_PATIENT_EDIT_OPEN = "IS_PATIENT_EDIT_OPEN";

            IS_PATIENT_KEEP_STATE = "IS_PATIENT_KEEP_STATE";

            // Convert.ToDateTime parses this ISO-style text under the current culture, giving
            // January 1, 2013 as the date controls' lower bound.
            DefaultMinDate = Convert.ToDateTime("2013-01-01");

            EnableRegister=true;

            IS_REVIEW_EDIT_OPEN = "IS_REVIEW_EDIT_OPEN";
        }
    }
}
