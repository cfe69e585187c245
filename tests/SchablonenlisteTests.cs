/*
 * Tests the template list held in the cmbSchablone combo box. The cases cover adding and removing
 * entries from the Schablonen menu, saving, loading and appending .sli files, and editing in the
 * SchablListBox dialog. A last case checks the warning about unsaved changes on exit. Liste reads
 * the combo items as strings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLEREX;
using Xunit;

// Die Schablonenliste: Einlisten, Auslisten, Löschen, Speichern, Laden, Anhängen, Liste bearbeiten.
public class SchablonenlisteTests
{
    static string[] Liste(Hilfe h) => h.Ctl<ComboBox>("cmbSchablone").Items.Cast<object>().Select(o => o.ToString()).ToArray();

    [Fact]
    public void Einlisten_Speichern_Laden_Anhaengen()
    {
        string datei = Path.Combine(Hilfe.Basis, "meine.sli");
        using (var h = new Hilfe())
        {
            h.Schablone = "A:2"; h.Menue("menuSchablonen_Einlisten");
            h.Schablone = "B:3"; h.Menue("menuSchablonen_Einlisten");
            h.Schablone = "Ärger_Müll*"; h.Menue("menuSchablonen_Einlisten");
            h.Schablone = "B:3";
            h.Antwort(DialogResult.Yes);                    // "Schablone dort löschen?"
            h.Menue("menuSchablonen_Auslisten");
            Assert.Equal(new[] { "A:2", "Ärger_Müll*" }, Liste(h));
            h.Datei(datei);
            h.Menue("menuSchablonen_Speichern");
            // The file holds a header, the [Schablonen] section, one template per line and [Ende].
            // Umlauts must survive saving, and the two other header lines are not compared.
            Assert.Equal(new[] { "*** GARLEREX ***", "[Schablonen]", "A:2", "Ärger_Müll*", "[Ende]" },
                File.ReadAllLines(datei).Where(z => !z.StartsWith("*** Sch") && !z.StartsWith("*** (c)")));

            h.Menue("menuSchablonen_Loeschen");
            Assert.Empty(Liste(h));
            h.Datei(datei);
            h.Menue("menuSchablonen_Laden");
            Assert.Equal(new[] { "A:2", "Ärger_Müll*" }, Liste(h));
            // Loading also makes the first template the current one.
            Assert.Equal("A:2", h.Schablone);
            h.Datei(datei);
            h.Antwort(DialogResult.No);                     // "Vorhandene Schablonen erneut anhängen?"
            h.Menue("menuSchablonen_Anhaengen");
            Assert.Equal(new[] { "A:2", "Ärger_Müll*" }, Liste(h));

            string fremd = Path.Combine(Hilfe.Basis, "fremd.sli");
            File.WriteAllLines(fremd, new[] { "irgendwas", "[Schablonen]", "X", "[Ende]" });
            h.Datei(fremd);
            h.Menue("menuSchablonen_Laden");
            // Loading a file without the '*** GARLEREX ***' first line leaves the list empty,
            // although it held two templates before.
            Assert.Empty(Liste(h));
        }
    }

    [Fact]
    public void Liste_bearbeiten()
    {
        using (var h = new Hilfe())
        {
            foreach (string s in new[] { "A", "B", "C", "D" }) { h.Schablone = s; h.Menue("menuSchablonen_Einlisten"); }
            // The callback receives the opened dialog, so it can change and reorder the list
            // before OK closes it.
            h.Antwort(f =>
            {
                var l = ((SchablListBox)f).lstBSchablonen;
                void Taste(string n) => Hilfe.Ctl<Button>(f, n).PerformClick();
                l.SelectedIndex = 3; Taste("btnGanzNachOben");     // D A B C
                l.SelectedIndex = 1; Taste("btnNachUnten");        // D B A C
                l.SelectedIndex = 1; Taste("btnGanzNachUnten");    // D A C B
                l.SelectedIndex = 2; Taste("btnNachOben");         // D C A B
                l.SelectedIndex = 0; Taste("btnLoeschen");         // C A B
                Taste("btnOK");
            });
            h.Menue("menuSchablonen_Bearbeiten");
            Assert.Equal(new[] { "C", "A", "B" }, Liste(h));
            // After editing, the first template, C, becomes the current template.
            Assert.Equal("C", h.Schablone);
        }
    }

    [Fact]
    public void Geaenderte_Liste_fragt_beim_Beenden()
    {
        using (var h = new Hilfe())
        {
            h.Schablone = "A"; h.Menue("menuSchablonen_Einlisten");
            h.Antwort(DialogResult.No);
            h.Menue("menuDateien_Beenden");
            // After No is answered, exactly this one message is expected.
            Assert.Equal(new[] { "Schablonenliste geändert !" }, h.Meldungen);
        }
    }
}
