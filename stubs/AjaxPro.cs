// Stands in for the AjaxPro library, which no registry serves.
using System;
using System.Reflection;
using System.Web;
using System.Web.UI;

namespace AjaxPro
{
    public class AjaxMethodAttribute : Attribute
    {
    }

    public class Utility
    {
        public static void RegisterTypeForAjax(Type type)
        {
            Page page = (Page)HttpContext.Current.Handler;
            string script = "var " + type.Namespace + "={" + type.Name + ":{";
            foreach (MethodInfo method in type.GetMethods())
            {
                if (!method.IsDefined(typeof(AjaxMethodAttribute), false))
                    continue;
                string[] args = page.Request.Form.GetValues(method.Name);
                if (args != null)
                {
                    page.Response.Write(method.Invoke(page, args));
                    page.Response.End();
                }
                // Unlike AjaxPro, which sends calls to its own ashx handler, this stub posts them
                // back to the page itself.
                script += method.Name + ":(...a)=>fetch(location,{method:'POST',body:new URLSearchParams(a.map(v=>['"
                    + method.Name + "',v]))}).then(r=>r.json()),";
            }
            page.ClientScript.RegisterClientScriptBlock(type, type.FullName, script + "}}", true);
        }
    }
}
