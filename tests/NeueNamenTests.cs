/*
 * Tests the "Neu 1", "Neu 0" and "Neu n" buttons that create new names, and the renaming on disk.
 * With chkBPruefen checked, the new names only fill the right list and wait for btnUmbenennen.
 * Unchecked, the rename question follows at once, and answering No discards the names. Further
 * cases cover a clash with an unselected file, duplicate names, multiformat grouping and picture
 * series.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// "Neu 1" / "Neu 0" / "Neu n", Doppelt, MF, Serien, Prüfen, falsch und das Umbenennen auf der Platte.
public class NeueNamenTests
{
    [Fact]
    public void Neu1_mit_Pruefen_wartet_auf_Umbenennen()
    {
        using (var h = new Hilfe())
        {
            h.Laden("b.JPG", "a.JPG");
            h.Ctl<CheckBox>("chkBPruefen").Checked = true;
            h.Schablone = "Bild_:2:;.*";
            h.Klick("btnNeueNamenErstellen01");
            // Numbering follows the sorted order, so a.JPG gets Bild_01 although b.JPG was loaded
            // first, and ':2:' yields two digits.
            Assert.Equal(new[] { "Bild_01.JPG", "Bild_02.JPG" }, h.Namen(h.Rechts));
            Assert.True(File.Exists(Path.Combine(h.Ordner, "a.JPG")));
            h.Antwort(DialogResult.Yes);                    // "Wollen Sie wirklich umbenennen ?"
            h.Klick("btnUmbenennen");
            Assert.Equal(new[] { "Bild_01.JPG", "Bild_02.JPG" }, Directory.GetFiles(h.Ordner).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "Bild_01.JPG", "Bild_02.JPG" }, h.Namen(h.Links));
            // Two names were used from start value 1, so the counter stands at 3 for the next run.
            Assert.Equal(3, h.F.numUDZaehler.Value);        // gleich weiterzählen
        }
    }

    [Fact]
    public void Ohne_Pruefen_folgt_das_Umbenennen_sofort_und_Nein_verwirft()
    {
        using (var h = new Hilfe())
        {
            h.Laden("x.JPG");
            h.Schablone = "neu:;.*";
            h.Antwort(DialogResult.Yes);
            h.Klick("btnNeueNamenErstellen01");
            Assert.True(File.Exists(Path.Combine(h.Ordner, "neu.JPG")));
            h.Schablone = "alt:;.*";
            h.Antwort(DialogResult.No);
            h.Klick("btnNeueNamenErstellen01");
            Assert.True(File.Exists(Path.Combine(h.Ordner, "neu.JPG")));
            Assert.Empty(h.Namen(h.Rechts));

            h.Lege("y.JPG", new byte[] { 2 });             // neuer Name ausserhalb der Auswahl vorhanden
            h.Schablone = "y:;.*";
            h.Antwort(DialogResult.Yes);
            h.Antwort(DialogResult.Yes);                    // "Mit Fehlerkennzeichnung umbenennen?"
            h.Antwort(DialogResult.No);
            h.Klick("btnNeueNamenErstellen01");
            Assert.Equal(1, h.Offen);                       // keine Frage nach Kopieren
            // Because y.JPG already exists, neu.JPG is renamed to _Fehler_y.JPG, and the existing
            // y.JPG keeps its one byte of content.
            Assert.Equal(new[] { "_Fehler_y.JPG", "y.JPG" }, Directory.GetFiles(h.Ordner).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(h.Ordner, "y.JPG")));
        }
    }

    [Fact]
    public void Neu0_Neu_n_Doppelt_und_falsch()
    {
        using (var h = new Hilfe())
        {
            h.Laden("a.JPG", "b.JPG");
            h.Ctl<CheckBox>("chkBPruefen").Checked = true;
            // After this click, the create button starts at 0, as its caption "Neu 0" and the
            // names 0 and 1 show.
            h.Ctl<RadioButton>("rdBStartwert0").PerformClick();
            h.Schablone = ":1:;.*";
            h.Klick("btnNeueNamenErstellen01");
            Assert.Equal("Neu 0", h.Ctl<Button>("btnNeueNamenErstellen01").Text);
            Assert.Equal(new[] { "0.JPG", "1.JPG" }, h.Namen(h.Rechts));
            h.Klick("btnVerwerfen");
            Assert.Empty(h.Namen(h.Rechts));
            h.F.numUDZaehler.Value = 7;
            // This button starts from the current counter value, here 7.
            h.Klick("btnNeueNamenErstellen2");
            Assert.Equal(new[] { "7.JPG", "8.JPG" }, h.Namen(h.Rechts));
            h.Klick("btnVerwerfen");
            h.Schablone = "gleich:;.*";
            h.Klick("btnNeueNamenErstellen01");
            // Both files would become gleich.JPG, so the second gets the prefix "xxx ", is counted
            // as a duplicate, and renaming stays disabled.
            Assert.Equal(new[] { "gleich.JPG", "xxx gleich.JPG" }, h.Namen(h.Rechts));
            Assert.Equal("1", h.Ctl<Label>("lblAnzahlDoppelt").Text);
            Assert.False(h.Ctl<Button>("btnUmbenennen").Enabled);
        }
    }

    [Fact]
    public void Multiformat_und_Serien()
    {
        using (var h = new Hilfe())
        {
            h.Laden("a.JPG", "a.NEF", "b.JPG");
            h.Ctl<CheckBox>("chkBPruefen").Checked = true;
            h.Schablone = "F:2:;.*";
            h.Klick("btnNeueNamenErstellen01");
            // With multiformat still on, a.JPG and a.NEF share a base name and so share number 01,
            // and b.JPG gets 02.
            Assert.Equal(new[] { "F01.JPG", "F01.NEF", "F02.JPG" }, h.Namen(h.Rechts));
            h.Klick("btnVerwerfen");
            h.Ctl<CheckBox>("chkBMultiformat").Checked = false;
            h.Ctl<CheckBox>("chkBBilderSerie").Checked = true;
            h.F.numUDBilderSerie.Value = 2;
            h.Schablone = "(:2)*:;.*";
            h.Klick("btnNeueNamenErstellen2");
            // With a series of 2 and multiformat off, each file counts alone. The counter restarts
            // at 01 after two files, and the letters A and B mark the series.
            Assert.Equal(new[] { "A(01)a.JPG", "A(02)a.NEF", "B(01)b.JPG" }, h.Namen(h.Rechts));
        }
    }
}
