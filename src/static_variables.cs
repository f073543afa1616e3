/*
 * Holds application-wide state in public static fields: flags that start false, two strings that
 * start empty, three ArrayLists, a DataTable and a Windows Forms timer, all created once when the
 * class is first used and shared by every caller.
 */
using System.Windows.Forms;
using System.Data;

namespace ajans_modiriyat
{
    class static_variables
    {
        /// <summary>
        /// These flags have no setters or locking, so a value written anywhere stays visible
        /// everywhere until reassigned.
        /// </summary>
        public static bool form_account_show = false;
        public static bool form_customer_request1_show = false;
        public static bool form_customer_request2_show = false;
        public static bool form_customer_request3_show = false;
        public static bool form_present_show = false;
        public static bool form_service_show = false;
        public static bool form_request_show = false;
        public static bool form_report_show = false;
        public static bool form_setting_show = false;
        public static bool form_about_show = false;
        public static bool form_tools_show = false;
        public static bool form_queue_show = false;
        public static bool form_help_show = false;
        public static bool Enter = false;
        public static string statusOperator = "";
        public static bool accountKey = false;
        public static bool settingKey = false;
        public static bool reportKey = false;
        /// <summary>
        /// ArrayList stores items as object, so readers must cast what they take out.
        /// </summary>
        public static System.Collections.ArrayList arrayQueue = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrayQueue2 = new System.Collections.ArrayList();
        public static System.Collections.ArrayList arrayQueue3 = new System.Collections.ArrayList();
        /// <summary>
        /// The table starts with no columns, so a schema must be added before rows.
        /// </summary>
        public static DataTable dtQueue = new DataTable();
        /// <summary>
        /// This timer starts disabled and raises Tick on the UI thread once started.
        /// </summary>
        public static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public static string txtTimeNow = "";
    }
}
