using System.Windows.Forms;
using GARLEREX;
using Xunit;

// Schablonen > Assistent: jede Karte schreibt ihre Anweisung in die Schablone, die Vorschau folgt.
public class AssistentTests
{
    static void Klick(KarteiForm k, Button b)
    {   // wie der Benutzer: erst die Karte wählen, auf der die Taste liegt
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
            h.Lege("DSC_0042.JPG", Hilfe.Jpeg("2005:12:23 14:47:36"));
            h.Laden("DSC_0042.JPG");
            h.Menue("menuSchablone_Assistent");
            var k = h.Ctl<KarteiForm>("dlgKarteiForm");
            Assert.True(k.Visible);

            k.txtEZFSuche.Text = "DSC"; k.txtEZFErsetze.Text = "Bild"; k.numUDEZFnVon.Value = 1;
            Klick(k, k.btnEZFErsetze);
            k.rdBSchrWGross.Checked = true; Klick(k, k.btnSchrWAendern);
            Klick(k, k.btnNZUebernehmen);
            Klick(k, k.btnNZUebergehen);
            Klick(k, k.btnUeBuchstabe);
            k.txtReferenzPunkt.Text = "_"; Klick(k, k.btnReferenzZeichenfolge);
            Assert.Equal("4", k.lblRefPunkt.Text);
            k.numUDZFUeTextVon.Value = 1; k.numUDZFUeTextBis.Value = 2; Klick(k, k.btnZFUeOK);
            Klick(k, k.btnLinks);
            Klick(k, k.btnUeZiffer);
            k.numUDStellen.Value = 3; Klick(k, k.btnNummernStellen);
            k.txtBBilddatum.Text = ""; Klick(k, k.btnBilddatumOK);
            Klick(k, k.btnErweiterungUebernehmen);
            Assert.Equal("\"\\DSC/1/\\Bild\"<*A>?/:!\"\\_\"<1-2>:<:#:3<*Djjmmtt>:;.*", h.Schablone);
            Assert.Equal("BL00001051223.JPG", h.Vorschau);
            Assert.Equal("Bild_0042.JPG", k.txtNamenInBearbeitung.Text);
            Assert.Equal(h.Vorschau, k.txtNeuerNameText.Text);

            Klick(k, k.btnLetzteAnweisungLoeschen);
            Assert.Equal("\"\\DSC/1/\\Bild\"<*A>?/:!\"\\_\"<1-2>:<:#:3<*Djjmmtt>:;.", h.Schablone);
            Klick(k, k.btnSchabloneLoeschen);
            Assert.Equal("", h.Schablone);
            Assert.Equal("", h.Vorschau);
        }
    }
}
