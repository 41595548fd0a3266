/*
 * Fills three text boxes on each page load with one column each, taken from the first row of a
 * database view read through Raporlar.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;



namespace TEST
{
    public partial class AnaSayfa : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            DataRow Row = Cari.Ac();
            ASPxTextBox1.Text = Row["TOPLAM"].ToString();

            DataRow Roww = Cari.Acc();
            ASPxTextBox2.Text = Roww["TOTALL"].ToString();

            DataRow Rowww = Cari.Accc();
            ASPxTextBox3.Text = Rowww["TOTALLL"].ToString();

         
        }

        /// <summary>
        /// Created with each page instance, so each request gets its own Raporlar.
        /// </summary>
        Raporlar Cari = new Raporlar();
    }
}
