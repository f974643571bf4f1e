/*
 * Drives MosznaModule through its controls. Each test builds it with a signed-in user, connects
 * and shows its data, then types into or clicks controls on its pages. It then reads the report
 * made from what they hold. The report comes from the plain-text Render, so the expected strings
 * hold its exact spacing and newlines. One test goes the other way: it writes values into the data
 * and checks what SetData puts into the controls.
 */
using System;
using System.Globalization;

using Lormebex.Common;
using Lormebex.Moszna;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Moszna.Tests {
  // Each test joins the module as the host does: ConnectData, SetData, the user fills the pages, GetData, the report.
  public class MosznaModuleTests {
    /// <summary>
    /// Units follow the number after a no-break space in the report, so the expected text builds
    /// them from this constant and not from a plain space.
    /// </summary>
    private const string MM = "\u00A0mm";

    /// <summary>
    /// User.Current is set before the module is built, and its signature is what
    /// WnioskiZProbaValsalvySrednicamiIPodpisem expects in BadanieWykonalCombo. After SetData here,
    /// each list shown by an item selector already holds one item, added when the selector was
    /// connected to it empty.
    /// </summary>
    private static MosznaModule Otworz() {
      User.Current = new User();
      User.Current.Podpis = "dr Jan Kowalski";
      MosznaModule module = new MosznaModule();
      ((IDataControl)module.Control).ConnectData(module.Data);
      module.SetData();
      return module;
    }

    private static MosznaControl Strony(MosznaModule module) {
      return (MosznaControl)module.Control;
    }

    /// <summary>
    /// GetData must come first: it copies the controls into module.Data, and FillRender writes from
    /// that data. Without it the report would show the values of the last SetData. Calling this
    /// again re-reads the controls, so a test can change a control and render anew.
    /// </summary>
    private static string Raport(MosznaModule module) {
      module.GetData();
      return module.Data.FillRender(new Render()).ToString();
    }

    /// <summary>
    /// echogenicznosc picks radioButton1 for 1, radioButton2 for 2 and radioButton3 for any other
    /// value; the reports below show these as hiperechogeniczna, hipoechogeniczna and bezechowa.
    /// </summary>
    private static void Wypelnij(ZmianaJadra zmiana, string lokalizacja, string x, string y, string z, int echogenicznosc, string opis) {
      zmiana.Lokalizacja.Text = lokalizacja;
      zmiana.WymiarX.Text = x;
      zmiana.WymiarY.Text = y;
      zmiana.WymiarZ.Text = z;
      (echogenicznosc == 1 ? zmiana.radioButton1 : echogenicznosc == 2 ? zmiana.radioButton2 : zmiana.radioButton3).Checked = true;
      zmiana.Opis.Text = opis;
    }

    [Fact]
    public void JadroZKsztaltemWymiaramiEchogenicznosciaIObszarem() {
      MosznaModule module = Otworz();
      Jadro jadro = Strony(module).Page2.JadroLewe;
      // radioButton1 gives the nieprawidłowy shape and enables Ksztalt, whose text the report
      // appends after " - ".
      jadro.radioButton1.Checked = true;
      Assert.True(jadro.Ksztalt.Enabled);
      jadro.Ksztalt.Text = "zniekształcone";
      jadro.WielkoscX.Text = "40";
      jadro.WielkoscY.Text = "20";
      jadro.WielkoscZ.Text = "15";
      // objetoscJadra fills in as the dimensions are typed: 8520 equals 0.71 times 40 × 20 × 15 =
      // 12000. The field is parsed with the current culture, while the report writes the typed
      // "6,5" below as 6.5, with a dot.
      Assert.Equal(8520.0, double.Parse(jadro.objetoscJadra.Text, CultureInfo.CurrentCulture));
      // With radioButton8 the word typed into InnaEchogen is printed as the echogeniczność.
      jadro.radioButton8.Checked = true;
      jadro.InnaEchogen.Text = "mieszana";
      jadro.ObszarCheck.Checked = true;
      Assert.True(jadro.ObszarPanel.Enabled);
      jadro.ZwiekszoneCombo.Text = "zmniejszonego";
      jadro.ObszarLokalizacja.Text = "biegun górny";
      jadro.ObszarX.Text = "10";
      jadro.ObszarY.Text = "8";
      jadro.ObszarZ.Text = "6,5";
      jadro.Komentarz.Text = "jądro w mosznie";

      // The whole left section must be followed directly by "Jądro prawe: \n", so nothing is
      // written between them and the untouched JadroPrawe gives only its heading.
      Assert.Contains("Jądro lewe: \n"
        + "   Kształt: nieprawidłowy - zniekształcone, wymiary: 40" + MM + " x 20" + MM + " x 15" + MM + ", objętość 8520\u00A0mm³\n"
        + "   Echostruktura: jednorodna, echogeniczność: mieszana\n"
        + "   Obszar zmniejszonego unaczynienia: lokalizacja: biegun górny, wymiary: 10" + MM + " x 8" + MM + " x 6.5" + MM + "\n"
        + "   jądro w mosznie\n"
        + "Jądro prawe: \n", Raport(module));
    }

    [Fact]
    public void JadroPoUsunieciu() {
      MosznaModule module = Otworz();
      Jadro jadro = Strony(module).Page3.JadroPrawe;
      jadro.WielkoscX.Text = "40";
      jadro.UsuniecieCheck.Checked = true;
      Assert.False(jadro.JadroPanel.Enabled);
      Assert.True(jadro.Usuniecie.Enabled);
      jadro.Usuniecie.Text = "orchidektomia 2019";
      jadro.Komentarz.Text = "blizna";

      // With UsuniecieCheck set, the dimension typed before is dropped: the section holds only the
      // removal note and the comment, and the Najądrze lewe heading follows right after.
      Assert.Contains("Jądro prawe: \n   Stan po usunięciu jądra: orchidektomia 2019\n   blizna\nNajądrze lewe: ", Raport(module));
    }

    [Fact]
    public void ZmianyOgniskoweJadraWybraneSelektorem() {
      MosznaModule module = Otworz();
      Jadro jadro = Strony(module).Page2.JadroLewe;
      jadro.ZmianaCheck.Checked = true;
      Assert.True(jadro.ZmianaJadra.Enabled && jadro.ZmianyOgniskoweSelector.Enabled);
      Wypelnij(jadro.ZmianaJadra, "biegun górny", "4", "3", "2", 2, "");
      // Dodaj adds item 2 and shows it. ShowItem first stores the controls into item 1, then loads
      // the new, empty item, so Lokalizacja is cleared. Poprzedni likewise stores item 2 before
      // showing item 1 again.
      jadro.ZmianyOgniskoweSelector.Dodaj.PerformClick();
      Assert.Equal("", jadro.ZmianaJadra.Lokalizacja.Text);
      Wypelnij(jadro.ZmianaJadra, "biegun dolny", "5", "4.5", "3", 3, "torbiel");
      jadro.ZmianyOgniskoweSelector.Poprzedni.PerformClick();
      Assert.Equal("biegun górny", jadro.ZmianaJadra.Lokalizacja.Text);
      Assert.True(jadro.ZmianaJadra.radioButton2.Checked);

      // Items are numbered from 1 in list order. The empty Opis of item 1 adds nothing after its
      // echogenicity, while item 2 ends with ", torbiel".
      string zmiany = "   Zmiany_ogniskowe: \n"
        + "   1. lokalizacja: biegun górny, wymiary: 4" + MM + " x 3" + MM + " x 2" + MM + ", hipoechogeniczna\n"
        + "   2. lokalizacja: biegun dolny, wymiary: 5" + MM + " x 4.5" + MM + " x 3" + MM + ", bezechowa, torbiel\n"
        + "Jądro prawe: ";
      Assert.Contains(zmiany, Raport(module));

      // Unchecked, the items stay out of the report; with ObszarCheck also off, no line contains
      // "lokalizacja".
      jadro.ZmianaCheck.Checked = false;
      Assert.DoesNotContain("lokalizacja", Raport(module));
    }

    [Fact]
    public void NajadrzeZeZmianaOgniskowa() {
      MosznaModule module = Otworz();
      Najadrze najadrze = Strony(module).Page5.NajadrzePrawe;
      najadrze.WymiarGlowy.Text = "10,5";
      najadrze.radioButton2.Checked = true;
      najadrze.radioButton5.Checked = true;
      najadrze.ZmianaCheck.Checked = true;
      Assert.True(najadrze.ZmianaNajadrza.Enabled && najadrze.ZmianyOgniskoweSelector.Enabled);
      // No selector button is pressed: the controls edit item 1, created when the selector was
      // shown with an empty list, and GetData stores it.
      Wypelnij(najadrze.ZmianaNajadrza, "ogon", "3", "2", "2", 1, "zwapnienie");
      najadrze.Komentarz.Text = "stan zapalny";

      // "10,5" typed with a comma is reported as 10.5, and the Próba Valsalvy line follows this
      // section.
      Assert.Contains("Najądrze prawe: \n"
        + "   Wymiar głowy najądrza: 10.5" + MM + "\n"
        + "   Echostruktura: niejednorodna, echogeniczność: hipoechogeniczna\n"
        + "   Zmiany ogniskowe: \n"
        + "   1. lokalizacja: ogon, wymiary: 3" + MM + " x 2" + MM + " x 2" + MM + ", hiperechogeniczna, zwapnienie\n"
        + "   stan zapalny\n"
        + "Próba Valsalvy: ", Raport(module));
    }

    [Fact]
    public void WnioskiZProbaValsalvySrednicamiIPodpisem() {
      MosznaModule module = Otworz();
      Page6 wnioski = Strony(module).Page6;
      // After Otworz, radioButton2 is checked, reported as ujemna below, and the examiner combo
      // holds the signed-in user's signature.
      Assert.True(wnioski.radioButton2.Checked);
      Assert.Equal("dr Jan Kowalski", wnioski.BadanieWykonalCombo.Text);
      wnioski.radioButton1.Checked = true;
      wnioski.checkBox1.Checked = true;
      Assert.True(wnioski.Splot.Enabled);
      wnioski.Splot.Text = "2.5";
      wnioski.checkBox2.Checked = true;
      Assert.True(wnioski.Zylaki.Enabled);
      wnioski.Zylaki.Text = "3";
      wnioski.Komentarz.Text = "żylaki lewostronne";

      // The report ends with Komentarz, a blank line and the examiner line. Each diameter follows
      // the Valsalva result only while its box is checked.
      Assert.EndsWith("Próba Valsalvy: dodatnia, średnica naczyń splotu wiciowatego: 2.5" + MM
        + ", średnice pojedynczych naczyń splotów żylnych (wiciowatych) - żylaki powrózka nasiennego: 3" + MM + "\n"
        + "żylaki lewostronne\n\nBadanie wykonał: dr Jan Kowalski", Raport(module));

      wnioski.radioButton2.Checked = true;
      wnioski.checkBox1.Checked = false;
      // With checkBox1 off, the splot diameter is left out and the text goes straight on to the
      // second diameter.
      Assert.Contains("Próba Valsalvy: ujemna, średnice pojedynczych", Raport(module));
    }

    [Fact]
    public void DaneBadaniaWNaglowku() {
      MosznaModule module = Otworz();
      Page1 dane = Strony(module).Page1;
      // The date field starts as today in yyyy-MM-dd.
      Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), dane.Data.Text);
      dane.Pacjent.Text = "Jan Nowak";
      dane.Data.Text = "2026-12-01";

      // The header is the exam name, then patient and date on one line, then a blank line before
      // the first section.
      Assert.StartsWith("Narządy moszny\nPacjent: Jan Nowak, data badania: 2026-12-01\n\nJądro lewe: \n", Raport(module));
    }

    [Fact]
    public void ZapisaneBadaniePokazaneWKontrolkach() {
      MosznaModule module = Otworz();
      AbstractDataModule data = module.Data;
      // Values are written straight into the data, typed as the bindings read them: ints for
      // button groups, a double for ZYLAKI_KEY and strings for text.
      data[MosznaDataModule.VALSAVY_KEY] = 1;
      // SREDNICE_KEY is a bit set over checkboxes in TabIndex order: 2 is 1 << 1, so only the
      // second box, checkBox2, is checked, as asserted below.
      data[MosznaDataModule.SREDNICE_KEY] = 2;
      data[MosznaDataModule.ZYLAKI_KEY] = 3.5;
      data[MosznaDataModule.BADANIE_KEY] = "dr Anna Nowak";
      AbstractDataModule jadro = (AbstractDataModule)data[MosznaDataModule.JADRO_L_KEY];
      // Radio groups store the 1-based position of the checked button in TabIndex order. Here 2
      // checks radioButton1, the button that gives the nieprawidłowy shape in the first test.
      jadro[JadroDataModule.KSZTALT_KEY] = 2;
      jadro[JadroDataModule.ECHOGEN_KEY] = 3;
      jadro[JadroDataModule.ZMIANY_OB_KEY] = true;
      DataList zmiany = jadro.GetDataList(JadroDataModule.ZMIANY_KEY);
      // The list already holds item 1, added when the selector was connected to it empty, so this
      // Add makes item 2.
      zmiany.Add();
      zmiany[2][ZmianaJadraDataModule.LOKALIZACJA_KEY] = "biegun dolny";
      zmiany[2][ZmianaJadraDataModule.ECHOGEN_KEY] = 3;
      zmiany[1][ZmianaJadraDataModule.LOKALIZACJA_KEY] = "biegun górny";

      // SetData reconnects each selector with CurrentItem 0, so ShowItem skips Store. The
      // controls' old contents therefore do not overwrite item 1 before it is shown.
      module.SetData();

      MosznaControl strony = Strony(module);
      Assert.True(strony.Page6.radioButton1.Checked);
      Assert.False(strony.Page6.checkBox1.Checked);
      Assert.True(strony.Page6.checkBox2.Checked);
      Assert.Equal("3.5", strony.Page6.Zylaki.Text);
      Assert.Equal("dr Anna Nowak", strony.Page6.BadanieWykonalCombo.Text);
      Jadro jadroLewe = strony.Page2.JadroLewe;
      Assert.True(jadroLewe.radioButton1.Checked && jadroLewe.Ksztalt.Enabled);
      Assert.True(jadroLewe.radioButton7.Checked);
      Assert.True(jadroLewe.ZmianaCheck.Checked);
      Assert.Equal("biegun górny", jadroLewe.ZmianaJadra.Lokalizacja.Text);
      // Nastepny stores item 1 and shows item 2, where ECHOGEN_KEY 3 selects the third button,
      // radioButton3.
      jadroLewe.ZmianyOgniskoweSelector.Nastepny.PerformClick();
      Assert.Equal("biegun dolny", jadroLewe.ZmianaJadra.Lokalizacja.Text);
      Assert.True(jadroLewe.ZmianaJadra.radioButton3.Checked);
    }
  }
}
