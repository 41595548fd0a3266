/*
 * Holds the fixed SQL queries for the reports and passes them to a VeriTabani instance. The Ac
 * methods each return only the first row of one view, while Listele returns a whole table.
 */
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace TEST
{
    public class Raporlar
    {
    
        public DataTable Listele()
        {
            string sql = "select SUM(TOTAL) FROM LG_001_01_STLINE WHERE TRCODE=8 ";
            DataTable Gelen = Dbase.Tablocek(sql);
            return Gelen;
        }


        public DataRow Ac()
        {
            string sql = "SELECT * FROM VWTEST";
            // Throws if the view returns no rows, because Satir indexes row 0 directly.
            return Dbase.Satir(sql);
        }

        public DataRow Acc()
        {
            string sql = "SELECT * FROM VWTEST1";
            return Dbase.Satir(sql);
        }

        public DataRow Accc()
        {
            string sql = "SELECT * FROM VWTEST2";
            return Dbase.Satir(sql);
        }
        public DataRow Acccc()
        {
            string sql = "SELECT * FROM VWTEST3";
            return Dbase.Satir(sql);
        }

        VeriTabani Dbase = new VeriTabani();
    }
}
