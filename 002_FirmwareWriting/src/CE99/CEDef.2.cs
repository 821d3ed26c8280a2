/*
 * Holds nested definitions for the form: enumerations of communication kind and FIF status, and a
 * topics structure pairing an integer ID with an address string.
 */
namespace CE99
{
    public partial class CEDef : System.Windows.Forms.Form
    {

        public CEDef()
        {

        }


        //////////////////////////////////////////////////////////
        //
        // 列挙型定義
        //


        public enum CSTI_COMM_KIND
        {
            /// <summary>
            /// Members after zero count up by one, so COMM_KIND_FIF12A is 4.
            /// </summary>
            COMM_KIND_NONE = 0,
            COMM_KIND_SERIAL,
            COMM_KIND_FIF10A,
            COMM_KIND_FIF10SP,
            COMM_KIND_FIF12A
        }

        public enum CSTI_FIF_STATUS
        {
            FIF_STATUS_NONE = 0,
            FIF_STATUS_SERIAL,
            FIF_STATUS_FIF10,
            FIF_STATUS_FIF12
        }


        public struct ST_TOPICS
        {
            private int htmTopicsID;
            private string htmAddr;
        }

    }
}
