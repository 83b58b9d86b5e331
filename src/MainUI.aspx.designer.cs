namespace PM
{
    public partial class MainUI
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
