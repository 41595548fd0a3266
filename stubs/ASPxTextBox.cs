// Stand-in for the DevExpress text box: a plain ASP.NET TextBox under the same name.
namespace DevExpress.Web.ASPxEditors
{
    public class ASPxTextBox : System.Web.UI.WebControls.TextBox
    {
    }
}
