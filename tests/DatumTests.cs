/*
 * Checks the date features with JPEGs that carry EXIF dates: date-based names whose counter
 * restarts per day, a Yes answer that moves files into per-day folders, ascending and descending
 * sorting by capture time with a per-camera time shift, and a sort stopped by a file deleted after
 * loading.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLEREX;
using Xunit;

// Bilddatum: Nummerierung je Tag, Verteilen auf Tagesordner (DsV), Sortieren nach Datum+Zeit mit Zeitkorrektur.
public class DatumTests
{
    [Fact]
    public void Datum_beginnt_die_Nummerierung_neu_und_Ja_verteilt_auf_Ordner()
    {
        using (var h = new Hilfe())
        {
            h.Lege("a.JPG", Hilfe.Jpeg("2005:12:23 14:47:36"));
            h.Lege("b.JPG", Hilfe.Jpeg("2005:12:23 15:00:00"));
            h.Lege("c.JPG", Hilfe.Jpeg("2005:12:24 09:00:00"));
            h.Laden("a.JPG", "b.JPG", "c.JPG");
            // The asserted folder names are the first six characters of the new names.
            h.F.numUDDateinamenZeichen.Value = 6;
            // Date, '_', two-digit counter, then '.' and the old extension; 'c.JPG' from the next
            // day starts again at 01.
            h.Schablone = "<*Djjmmtt>_:2:;.*";
            h.Antwort(DialogResult.Yes);                    // "auf datumspezifische Ordner verteilen?"
            h.Klick("btnNeueNamenErstellen01");
            // Offen 0: the folder question was asked and answered.
            Assert.Equal(0, h.Offen);
            Assert.True(File.Exists(Path.Combine(Hilfe.Basis, "051223", "051223_01.JPG")));
            Assert.True(File.Exists(Path.Combine(Hilfe.Basis, "051223", "051223_02.JPG")));
            Assert.True(File.Exists(Path.Combine(Hilfe.Basis, "051224", "051224_01.JPG")));
            Assert.False(Directory.Exists(h.Ordner));       // der geleerte Ordner ist gelöscht
        }
    }

    [Fact]
    public void Sortieren_nach_Datum_und_Zeit_mit_Zeitkorrektur()
    {
        using (var h = new Hilfe())
        {
            h.Lege("a.JPG", Hilfe.Jpeg("2005:12:23 10:00:00", "NIKON D700"));
            h.Lege("b.JPG", Hilfe.Jpeg("2005:12:23 10:30:00", "NIKON D70"));   // Name steckt im Namen der anderen Kamera
            h.Lege("c.JPG", Hilfe.Jpeg("2005:12:23 11:00:00", "NIKON D700"));
            // Starts like a JPEG but has no EXIF block, so it has no date; it sorts first
            // ascending and last descending.
            var ohneExif = new byte[16384]; ohneExif[0] = 0xFF; ohneExif[1] = 0xD8;
            h.Lege("d.JPG", ohneExif);                      // Bild ohne Datum
            h.Laden("c.JPG", "d.JPG", "a.JPG", "b.JPG");
            string frage = null;
            // Captures the text of the camera question and declines the time correction.
            h.Antwort(f => { frage = Hilfe.Ctl<string>(f, "msgbox_text"); f.DialogResult = DialogResult.No; });
            h.Klick("btnSortierenSpez");                    // "Datum": aufwärts
            Assert.StartsWith("Es wurden 2 Kameras verwendet", frage);
            Assert.Equal(new[] { "d.JPG", "a.JPG", "b.JPG", "c.JPG" }, h.Namen(h.Links));
            using (File.Open(Path.Combine(h.Ordner, "d.JPG"), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }   // nicht mehr offen
            h.Antwort(DialogResult.No);                     // "Zeiten korrigieren?"
            h.Menue("mnuBearbeiten_SortierenSpezial_DatumZeit_Ab");
            Assert.Equal(new[] { "c.JPG", "b.JPG", "a.JPG", "d.JPG" }, h.Namen(h.Links));
            h.Antwort(DialogResult.Yes);
            h.Antwort(f =>
            {   // NIKON D70 um eine Stunde vorstellen
                var lst = Hilfe.Ctl<ListView>(f, "lstVKamera");
                lst.Items.Cast<ListViewItem>().First(i => i.Text == "NIKON D70").Selected = true;
                Hilfe.Ctl<NumericUpDown>(f, "nUDStunde").Value = 1;
                Hilfe.Ctl<Button>(f, "btnEinlisten").PerformClick();
                Hilfe.Ctl<Button>(f, "btnAnwenden").PerformClick();
            });
            h.Menue("mnuBearbeiten_SortierenSpezial_DatumZeit_Auf");
            // b moves from 10:30 to 11:30 and now follows c at 11:00.
            Assert.Equal(new[] { "d.JPG", "a.JPG", "c.JPG", "b.JPG" }, h.Namen(h.Links));
            Assert.Equal(0, h.Offen);
        }
    }

    [Fact]
    public void Fehlende_Datei_bricht_die_Sortierung_ab()
    {
        using (var h = new Hilfe())
        {
            h.Lege("b.JPG", Hilfe.Jpeg("2005:12:23 10:00:00"));
            h.Laden("a.JPG", "b.JPG");
            // a.JPG vanishes after loading, so reading its date fails; one message appears and the
            // list keeps its order.
            File.Delete(Path.Combine(h.Ordner, "a.JPG"));
            h.Antwort(DialogResult.OK);
            h.Klick("btnSortierenSpez");
            Assert.Equal("Spezielle Sortierung", h.Meldungen.Single());
            Assert.Equal(new[] { "a.JPG", "b.JPG" }, h.Namen(h.Links));
        }
    }
}
