/*
 * Registers the page with AjaxPro on every load so client script can call Verify, which returns 1
 * only when both arguments equal fixed strings and 0 otherwise.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxPro;

namespace PM
{
    public partial class MainUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This must run during page load so the rendered page carries the client-side proxy
            // for the AjaxMethod calls.
            AjaxPro.Utility.RegisterTypeForAjax(typeof(MainUI));
        }

        [AjaxPro.AjaxMethod()]
        public int Verify(string UserName, string pwd)
        {
            // Both comparisons are exact, case-sensitive string equality.
            if ((UserName == "sample_user") && (pwd == "PASSWORD_PLACEHOLDER"))
                return 1;
            return 0;
        }
    }
}
