/*
 * Gathers shared definitions in a form class: integer-backed enums for the communication link kind
 * and its status, plus a help-topic record.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;

using C1.Win.C1FlexGrid;
using Microsoft.Win32;


namespace CE99
{
    public partial class CEDef : Form
    {
        public CEDef()
        {
        }

        //======================================================================================
        //	com port type
        //======================================================================================

        public enum CSTI_COMM_KIND : int
        {
            /// <summary>
            /// Zero means no link, which is also the enum's default value.
            /// </summary>
            COMM_KIND_NONE = 0,
            COMM_KIND_SERIAL = 1,
            COMM_KIND_FIF10A = 2,
            COMM_KIND_FIF10SP = 3,
            COMM_KIND_FIF12A = 4
        }

        /// <summary>
        /// The numbers differ from CSTI_COMM_KIND after 1; for example, FIF12 status is 3 while
        /// COMM_KIND_FIF12A is 4.
        /// </summary>
        public enum CSTI_FIF_STATUS : int
        {
            FIF_STATUS_NONE = 0,
            FIF_STATUS_SERIAL = 1,
            FIF_STATUS_FIF10 = 2,
            FIF_STATUS_FIF12 = 3
        }

        // help topics definitions

        public struct ST_TOPICS
        {
            private int htmTopicsID;  // help id for menu
            private string htmAddr;  // web address for the topics
        }

    }  // end of class
}
