/*
 * Tests the file name list. Loading sorts the names and fills the count labels, and buttons and
 * menu items sort the list. Selections move between the left and right lists and back, the Delete
 * key removes entries, and saving writes one name per line.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLEREX;
using Xunit;

// Dateinamenliste: Laden, Sortieren, Verschieben, Löschen, Liste speichern.
public class ListenTests
{
    [Fact]
    public void Dateinamen_laden_zaehlt_und_sortiert()
    {
        using (var h = new Hilfe())
        {
            h.Laden("e.txt", "b.JPG", "a.NEF", "d.XMP", "c.TIF");
            // The loaded names come back sorted a to e, whatever the case of their extension.
            Assert.Equal(new[] { "a.NEF", "b.JPG", "c.TIF", "d.XMP", "e.txt" }, h.Namen(h.Links));
            Assert.Equal("5", h.Ctl<Label>("lblAnzahlDateien").Text);
            // The test expects three of the five to count as images (NEF, JPG, TIF) and one as a
            // meta file (XMP), with e.txt in neither count.
            Assert.Equal("3", h.Ctl<Label>("lblAnzahlBilder").Text);
            Assert.Equal("1", h.Ctl<Label>("lblAnzahlMetaDateien").Text);
            Assert.Equal(h.Ordner, h.Ctl<Label>("lblPfadtext").Text);
        }
    }

    [Fact]
    public void Sortieren_verschieben_und_entfernen()
    {
        using (var h = new Hilfe())
        {
            h.Laden("a.JPG", "b.JPG", "c.JPG");
            h.Klick("btnSortierenAb");
            Assert.Equal(new[] { "c.JPG", "b.JPG", "a.JPG" }, h.Namen(h.Links));
            h.Menue("mnuBearbeiten_SortierenAuf");
            Assert.Equal(new[] { "a.JPG", "b.JPG", "c.JPG" }, h.Namen(h.Links));

            // Moving a.JPG and c.JPG to the right and back appends them after b.JPG instead of
            // restoring the old order.
            h.Links.SelectedIndices.Add(0); h.Links.SelectedIndices.Add(2);
            h.Klick("btnAuswahlNRe");
            Assert.Equal(new[] { "b.JPG" }, h.Namen(h.Links));
            Assert.Equal(new[] { "a.JPG", "c.JPG" }, h.Namen(h.Rechts));
            h.Klick("btnAuswahlNLi");
            Assert.Equal(new[] { "b.JPG", "a.JPG", "c.JPG" }, h.Namen(h.Links));
            Assert.Empty(h.Namen(h.Rechts));

            h.Links.SelectedIndices.Clear(); h.Links.SelectedIndices.Add(1);
            // The key handler is called directly, and index 1 then holds a.JPG.
            h.Rufe("lstBDateiNamenAlt_KeyDown", h.Links, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "b.JPG", "c.JPG" }, h.Namen(h.Links));
        }
    }

    [Fact]
    public void Liste_speichern_schreibt_einen_Namen_je_Zeile()
    {
        using (var h = new Hilfe())
        {
            h.Laden("a.JPG", "b.JPG");
            h.F.strSchablonenListenName = "meine.sli";
            string datei = Path.Combine(Hilfe.Basis, "liste.txt");
            h.Datei(datei);
            h.Menue("menuDateien_Liste_speichern");
            Assert.Equal(new[] { "a.JPG", "b.JPG" }, File.ReadAllLines(datei));
            // Saving the file list must not change the template list's name or folder.
            Assert.Equal("meine.sli", h.F.strSchablonenListenName);     // gehört der Schablonenliste
            Assert.NotEqual(Hilfe.Basis, h.F.strSchablonenListenPfad);
        }
    }
}
