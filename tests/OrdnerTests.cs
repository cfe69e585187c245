using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Ordner umbenennen, neue Ordner erzeugen, Umschalten Dateien/Ordner, die Ordnerliste.
public class OrdnerTests
{
    [Fact]
    public void Ordner_umbenennen()
    {
        using (var h = new Hilfe())
        {
            h.Unterordner("Urlaub"); h.Unterordner("Arbeit");
            h.Ctl<CheckBox>("chkBOrdnerUmbenennen").Checked = true;
            h.F.strDateiNamenPfad = h.Ordner;
            // The queued OK answers the dialog opened by loading, and the path is set directly on
            // the form beforehand.
            h.Ok();
            h.Klick("btnDateiOrdnerNamenLaden");
            Assert.Equal(new[] { "Arbeit", "Urlaub" }, h.Namen(h.Links));
            h.Schablone = ":2_*";
            h.Antwort(DialogResult.Yes);
            h.Klick("btnNeueNamenErstellen01");
            // Numbers follow the name order of the listed folders.
            Assert.Equal(new[] { "01_Arbeit", "02_Urlaub" }, Directory.GetDirectories(h.Ordner).Select(Path.GetFileName).OrderBy(n => n));
        }
    }

    [Fact]
    public void Neue_Ordner_erzeugen()
    {
        using (var h = new Hilfe())
        {
            // The existing (01) is skipped, so two new folders become (02) and (03). Only the new
            // ones are listed.
            h.Unterordner("Neuer Ordner (01)");
            h.F.strDateiNamenPfad = h.Ordner;
            h.Ctl<CheckBox>("chkBOrdnerUmbenennen").Checked = true;
            h.Ctl<CheckBox>("chkBOrdnerNeu").Checked = true;
            h.F.numUDBilderSerie.Value = 2;
            h.Antwort(DialogResult.OK);
            h.Klick("btnNeueOrdnerErzeugen");
            Assert.Equal(new[] { "Neuer Ordner (01)", "Neuer Ordner (02)", "Neuer Ordner (03)" },
                Directory.GetDirectories(h.Ordner).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "Neuer Ordner (02)", "Neuer Ordner (03)" }, h.Namen(h.Links));
        }
    }

    [Fact]
    public void Umschalten_und_Ordnerliste_laedt_Ordner_nacheinander()
    {
        using (var h = new Hilfe())
        {
            var ordner = h.Ctl<CheckBox>("chkBOrdnerUmbenennen");
            var liste = h.Ctl<CheckBox>("chkBOrdnerListe");
            // Switching back and forth twice must leave the file mode caption in place.
            for (int i = 0; i < 2; i++) { ordner.Checked = true; ordner.Checked = false; }
            Assert.Equal("Dateinamen laden", h.Ctl<Button>("btnDateiOrdnerNamenLaden").Text);

            File.WriteAllText(Path.Combine(h.Unterordner("A"), "a1.JPG"), "");
            File.WriteAllText(Path.Combine(h.Unterordner("B"), "b1.JPG"), "");
            ordner.Checked = true;
            h.F.strDateiNamenPfad = h.Ordner;
            h.Ok();
            h.Klick("btnDateiOrdnerNamenLaden");
            // The folder list option clears folder renaming and changes the caption.
            liste.Checked = true;
            Assert.False(ordner.Checked);
            Assert.Equal("Namen aus Liste", h.Ctl<Button>("btnDateiOrdnerNamenLaden").Text);
            // Each click loads the files of the next folder. The folders still pending are shown
            // on the right.
            h.Klick("btnDateiOrdnerNamenLaden");
            Assert.Equal(new[] { "a1.JPG" }, h.Namen(h.Links));
            Assert.Equal(new[] { Path.Combine(h.Ordner, "B") }, h.Namen(h.Rechts));
            h.Klick("btnDateiOrdnerNamenLaden");
            Assert.Equal(new[] { "b1.JPG" }, h.Namen(h.Links));
            // After the last folder the list option turns itself off.
            Assert.False(liste.Checked);
        }
    }
}
