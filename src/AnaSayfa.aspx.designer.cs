using DevExpress.Web.ASPxEditors;
using System.Web.UI.HtmlControls;

namespace TEST
{
    public partial class AnaSayfa
    {
        protected HtmlForm form1;

        protected ASPxTextBox ASPxTextBox1;

        protected ASPxTextBox ASPxTextBox2;

        protected ASPxTextBox ASPxTextBox3;

        protected ASPxTextBox ASPxTextBox4;
    }
}
