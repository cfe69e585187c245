/*
 * Uses the assistant form to check that each card appends its instruction to the template and that
 * the preview and the work-name box follow. Also covers search texts made only of template syntax
 * characters and the limits of the separator card.
 */
using System.Windows.Forms;
using GARLEREX;
using Xunit;

// Schablonen > Assistent: jede Karte schreibt ihre Anweisung in die Schablone, die Vorschau folgt.
public class AssistentTests
{
    static void Klick(KarteiForm k, Button b)
    {   // wie der Benutzer: erst die Karte wählen, auf der die Taste liegt
        // Walks up the parent chain to the enclosing tab page; a button outside any tab is clicked
        // directly.
        Control c = b;
        while (c != null && !(c is TabPage)) c = c.Parent;
        if (c != null) k.tabCtrlKartei.SelectedTab = (TabPage)c;
        b.PerformClick();
    }

    [Fact]
    public void Karten_schreiben_Anweisungen_und_loeschen_sie_wieder()
    {
        using (var h = new Hilfe())
        {
            // The EXIF date supplies '051223' for the date card.
            h.Lege("DSC_0042.JPG", Hilfe.Jpeg("2005:12:23 14:47:36"));
            var k = Assistent(h, "DSC_0042.JPG");
            Assert.True(k.Visible);

            // Replacing the first 'DSC' by 'Bild' writes a quoted replacement with a backslash
            // before each part.
            k.txtEZFSuche.Text = "DSC"; k.txtEZFErsetze.Text = "Bild"; k.numUDEZFnVon.Value = 1;
            Klick(k, k.btnEZFErsetze);
            k.rdBSchrWGross.Checked = true; Klick(k, k.btnSchrWAendern);
            Klick(k, k.btnNZUebernehmen);
            Klick(k, k.btnNZUebergehen);
            Klick(k, k.btnUeBuchstabe);
            k.txtReferenzPunkt.Text = "_"; Klick(k, k.btnReferenzZeichenfolge);
            // 4 is the index of '_' in the work name 'Bild_0042' after the replacement.
            Assert.Equal("4", k.lblRefPunkt.Text);
            k.numUDZFUeTextVon.Value = 1; k.numUDZFUeTextBis.Value = 2; Klick(k, k.btnZFUeOK);
            Klick(k, k.btnLinks);
            Klick(k, k.btnUeZiffer);
            k.numUDStellen.Value = 3; Klick(k, k.btnNummernStellen);
            k.txtBBilddatum.Text = ""; Klick(k, k.btnBilddatumOK);
            Klick(k, k.btnErweiterungUebernehmen);
            Assert.Equal("\"\\DSC/1/\\Bild\"<*A>?/:!\"\\_\"<1-2>:<:#:3<*Djjmmtt>:;.*", h.Schablone);
            // Trace: 'B' upper-cased by '?', 'i' skipped by '/', 'l' taken as a letter, '00' from
            // the two characters after '_', ':<' returns to the start where ':#' finds no digit,
            // ':3' writes counter 1 as '001', then the date '051223', '.' and the extension.
            Assert.Equal("BL00001051223.JPG", h.Vorschau);
            Assert.Equal("Bild_0042.JPG", k.txtNamenInBearbeitung.Text);
            Assert.Equal(h.Vorschau, k.txtNeuerNameText.Text);

            // Only the trailing '*' is removed.
            Klick(k, k.btnLetzteAnweisungLoeschen);
            Assert.Equal("\"\\DSC/1/\\Bild\"<*A>?/:!\"\\_\"<1-2>:<:#:3<*Djjmmtt>:;.", h.Schablone);
            Klick(k, k.btnSchabloneLoeschen);
            Assert.Equal("", h.Schablone);
            Assert.Equal("", h.Vorschau);
        }
    }

    /// <summary>
    /// Loads one file and opens the assistant through the menu; the form is read from the main
    /// form's field.
    /// </summary>
    static KarteiForm Assistent(Hilfe h, string datei)
    {
        h.Laden(datei);
        h.Menue("menuSchablone_Assistent");
        return h.Ctl<KarteiForm>("dlgKarteiForm");
    }

    [Fact]
    public void Text_nur_aus_verbotenen_Zeichen_schreibt_nichts()
    {
        using (var h = new Hilfe())
        {
            var k = Assistent(h, "IMG_0815.JPG");
            foreach (string s in new[] { "/", "\"", "\\" })
            {
                k.txtReferenzPunkt.Text = s; Klick(k, k.btnReferenzZeichenfolge);
            }
            Klick(k, k.btnRechts);
            Assert.Equal(":>", h.Schablone);
            k.txtEZFSuche.Text = "/\"|"; k.txtEZFErsetze.Text = "X"; Klick(k, k.btnEZFErsetze);
            Assert.Equal(":>X", h.Schablone);               // "einsetzen" statt leerer Suche
            k.txtReferenzPunkt.Text = ":<|1"; Klick(k, k.btnReferenzZeichenfolge);
            Assert.Equal(":>X\"\\<1>\"", h.Schablone);         // ':' und '|' in der Klammer entfernt
            k.txtEZFSuche.Text = "_"; k.txtEZFErsetze.Text = "**-?/"; Klick(k, k.btnEZFErsetze);
            Assert.Equal("*-?/", k.txtEZFErsetze.Text);     // nur Joker direkt nach dem Stern entfernt
        }
    }

    [Fact]
    public void Trenner_ohne_zweiten_Trenner_und_von_null()
    {
        using (var h = new Hilfe())
        {
            var k = Assistent(h, "Urlaub_Rom-12.jpg");
            k.numUDZFUeTextVon.Value = 0; k.numUDZFUeTextBis.Value = 12;
            k.rdBZFUeTrennerOhne.Checked = true; k.txtZFUeTrenner1.Text = "_-";
            k.numUDZFUeTrenner1Von.Value = 1; k.numUDZFUeTrenner1Bis.Value = 2;
            Klick(k, k.btnZFUeOK);
            // With set '_-' on 'Urlaub_Rom-12' the separators are '_' and '-', so 1-2 takes 'Rom'.
            Assert.Equal("<0-12/t/_-:\\/1-2>", h.Schablone);
            Assert.Equal("Rom", h.Vorschau);

            // From separator 0 to 1 the text runs from the start up to '_', which the 'Mit' choice
            // includes and the 'Ohne' choice leaves out.
            foreach (var (r, erwartet) in new[] { (k.rdBZFUeTrennerOhne, "Urlaub"), (k.rdBZFUeTrennerMit, "Urlaub_") })
            {
                Klick(k, k.btnSchabloneLoeschen);
                r.Checked = true; k.numUDZFUeTrenner1Von.Value = 0; k.numUDZFUeTrenner1Bis.Value = 1;
                Klick(k, k.btnZFUeOK);
                Assert.Equal(erwartet, h.Vorschau);
                Assert.Equal(erwartet, k.txtNeuerNameText.Text);
            }

            k.txtZFUeTrenner2.Text = ""; k.numUDZFUeTrenner1Von.Value = 99;   // 'bis' höchstens 99
            // Raising von drags bis up with it, and bis cannot then be set below von.
            Assert.Equal(99, k.numUDZFUeTrenner1Bis.Value);
            k.numUDZFUeTrenner1Bis.Value = 98;
            Assert.Equal(99, k.numUDZFUeTrenner1Bis.Value);
            Klick(k, k.btnSchabloneLoeschen);
            k.txtZFUeTrenner1.Text = ""; Klick(k, k.btnZFUeTrenner);          // leerer Trenner schreibt nichts
            Assert.Equal("", h.Schablone);
        }
    }
}
