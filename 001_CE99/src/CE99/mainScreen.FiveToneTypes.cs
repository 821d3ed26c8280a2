/*
 * Declares nested types for the main form: a parameterless delegate type, a struct pairing a byte
 * map value with a function name, and enums that number the five-tone screens and the row and
 * column indices of their grids. Each grid enum counts a fixed block first and then places its
 * variable entries directly after it by adding FIXED_MAX, so growing the fixed block shifts every
 * later index.
 */
using System.Windows.Forms;

namespace CE99 {
    public partial class mainScreen : System.Windows.Forms.Form {
        private delegate void UseControl();

        public struct st_KeyFunction_Array {
            public byte bytFunctionMapValue;
            public string strFunctionName;
        }
        #region FiveToneSystem

        /// <summary>
        /// IDMAX follows the last identifier, so its value, 5, equals the number of five-tone
        /// identifiers and can size arrays indexed by this enum.
        /// </summary>
        public enum FIVETONE_ID {
            FIVETONECOMMON,
            FIVETONETABLE,
            FIVETONESYSTEM,
            FIVETONEDECODE,
            FIVETONEENCODE,
            IDMAX
        }

        #region 固定行列

        private enum FIVETONETABLE_ROW {
            //-------------------
            // 固定部
            //-------------------
            FIXED1          = 0,
            FIXED2          = 1,
            /// <summary>
            /// FIXED_MAX takes the next value, 2, which is both the fixed-row count and the value
            /// of ROW0, so converting 2 back to this enum may yield either name.
            /// </summary>
            FIXED_MAX       ,
            //-------------------
            // 可変長部
            //-------------------
            ROW0            = 0 + FIXED_MAX,
            ROW1            = 1 + FIXED_MAX,
            ROW2            = 2 + FIXED_MAX,
            ROW3            = 3 + FIXED_MAX,
            ROW4            = 4 + FIXED_MAX,
            ROW5            = 5 + FIXED_MAX,
            ROW6            = 6 + FIXED_MAX,
            ROW7            = 7 + FIXED_MAX,
            ROW8            = 8 + FIXED_MAX,
            ROW9            = 9 + FIXED_MAX,
            ROWA            =10 + FIXED_MAX,
            ROWB            =11 + FIXED_MAX,
            ROWC            =12 + FIXED_MAX,
            ROWD            =13 + FIXED_MAX,
            ROWE            =14 + FIXED_MAX,
            /// <summary>
            /// ROW0 to ROWE cover fifteen rows at indices 2 to 16, so ROWTONE is 17, ROWGAP is 18
            /// and ROW_MAX is 19, the total row count.
            /// </summary>
            ROWTONE         =15 + FIXED_MAX,
            ROWGAP          =16 + FIXED_MAX,
            ROW_MAX         ,
        }
        #endregion 固定行列
        #region 固定行列
        private enum FIVETONETABLE_COL {
            //-------------------
            // 固定部
            //-------------------
            NAME            = 0,
            /// <summary>
            /// FIXED_MAX is 1 here, so ZVEI1 shares index 1 with it and the twelve variable columns
            /// run from 1 to 12 after NAME.
            /// </summary>
            FIXED_MAX       ,
            //-------------------
            // 可変長部
            //-------------------
            ZVEI1           = 0 + FIXED_MAX,
            ZVEI2           = 1 + FIXED_MAX,
            PZVEI           = 2 + FIXED_MAX,
            DZVEI           = 3 + FIXED_MAX,
            PDZVEI          = 4 + FIXED_MAX,
            CCIR1           = 5 + FIXED_MAX,
            CCIR2           = 6 + FIXED_MAX,
            PCCIR           = 7 + FIXED_MAX,
            EEA             = 8 + FIXED_MAX,
            EIA             = 9 + FIXED_MAX,
            NATEL           =10 + FIXED_MAX,
            USER            =11 + FIXED_MAX,
            /// <summary>
            /// COL_MAX is 13, the total column count including NAME.
            /// </summary>
            COL_MAX         ,
        }
        #endregion 固定行列
        #region 固定行列

        private enum FIVETONESYSTEM_ROW {
            //-------------------
            // 固定部
            //-------------------
            FIXED1          = 0,
            FIXED2          = 1,
            FIXED_MAX       ,
            //-------------------
            // 可変長部
            //-------------------
            ROW1            = 0 + FIXED_MAX,
            ROW2            = 1 + FIXED_MAX,
            ROW3            = 2 + FIXED_MAX,
            ROW4            = 3 + FIXED_MAX,
            ROW5            = 4 + FIXED_MAX,
            ROW6            = 5 + FIXED_MAX,
            ROW7            = 6 + FIXED_MAX,
            ROW8            = 7 + FIXED_MAX,
            ROW9            = 8 + FIXED_MAX,
            ROW10           = 9 + FIXED_MAX,
            ROW11           =10 + FIXED_MAX,
            ROW12           =11 + FIXED_MAX,
            ROW13           =12 + FIXED_MAX,
            ROW14           =13 + FIXED_MAX,
            ROW15           =14 + FIXED_MAX,
            ROW16           =15 + FIXED_MAX,
            ROW_MAX         ,
        }
        #endregion 固定行列

        #endregion
    }
}
