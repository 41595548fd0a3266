/*
 * Checks report and database helper results against a fixed four-row LG_001_01_STLINE table, and a
 * page fetched from a local server on port 8080. xUnit builds a new instance per test, so the
 * constructor reseeds before each test.
 */
using System;
using System.Net;
using TEST;
using Xunit;

public class Testler
{
    VeriTabani Dbase = new VeriTabani();
    Raporlar Cari = new Raporlar();

    public Testler()
    {
        // Clearing first keeps totals exact, e.g. 10+2.5+4+7 = 23.5.
        Dbase.Isle("DELETE FROM LG_001_01_STLINE");
        Dbase.Isle("INSERT INTO LG_001_01_STLINE VALUES (8, 10), (8, 2.5), (1, 4), (3, 7)");
    }

    [Fact]
    public void SayfaToplamlariGosterir()
    {
        string sayfa = new WebClient().DownloadString("http://127.0.0.1:8080/AnaSayfa.aspx");
        Assert.Contains("value=\"23.5\" name=\"ASPxTextBox1\"", sayfa);
        Assert.Contains("value=\"12.5\" name=\"ASPxTextBox2\"", sayfa);
        Assert.Contains("value=\"4\" name=\"ASPxTextBox3\"", sayfa);
    }

    [Fact]
    public void ListeleYalnizTrcode8Toplar()
    {
        // Only the two TRCODE 8 rows count: 10 + 2.5 = 12.5.
        Assert.Equal(12.5, Cari.Listele().Rows[0][0]);
    }

    [Fact]
    public void AccccVwtest3SatiriniDondurur()
    {
        Assert.Equal(7.0, Cari.Acccc()["TOTALLLL"]);
    }

    [Fact]
    public void IsleninYazdigiDataSetCekIleGelir()
    {
        Dbase.Isle("INSERT INTO LG_001_01_STLINE VALUES (5, 1.5)");
        Assert.Equal(1.5, Dbase.DataSetCek("SELECT TOTAL FROM LG_001_01_STLINE WHERE TRCODE = 5").Tables[0].Rows[0][0]);
    }

    [Fact]
    public void SatirBosSonuctaHataVerir()
    {
        // No seeded row has TRCODE 2, so the empty result makes Satir throw.
        Assert.Throws<IndexOutOfRangeException>(() => Dbase.Satir("SELECT * FROM LG_001_01_STLINE WHERE TRCODE = 2"));
    }
}
