/*
 * Drives the main form through Hilfe to check view settings: the menu toggle for the template
 * command buttons, the tooltip switch shared with the assistant, the help message without the help
 * file, settings that survive closing and reopening, and the license dialog behind the about menu.
 */
using System.IO;
using System.Windows.Forms;
using GARLEREX;
using Microsoft.Win32;
using Xunit;

// Ansicht, ToolTip, Hilfe, Einstellungen über einen Neustart, die Lizenz.
public class AnsichtTests
{
    [Fact]
    public void Schablonenbefehle_und_ToolTip_umschalten()
    {
        using (var h = new Hilfe())
        {
            var einlisten = h.Ctl<Button>("btnSchabloneEin");
            Assert.False(einlisten.Visible);
            h.Menue("menuAnsicht_Schablonenbefehle");
            Assert.True(einlisten.Visible);
            h.Menue("menuAnsicht_Schablonenbefehle");
            Assert.False(einlisten.Visible);

            // The assistant is opened first so that its tooltip and checkbox exist; switching
            // tooltips off in the main menu turns off both forms, and checking the assistant's box
            // turns the main tooltip and menu check back on.
            h.Menue("menuSchablone_Assistent");
            var k = h.Ctl<KarteiForm>("dlgKarteiForm");
            h.Menue("mnuAnsichtToolTip");
            Assert.False(h.Ctl<ToolTip>("tTMain").Active);
            Assert.False(k.tTAssist.Active);
            Assert.False(h.Ctl<CheckBox>("chkBMainToolTip").Checked);
            k.chkBAssistToolTip.Checked = true;
            Assert.True(h.Ctl<ToolTip>("tTMain").Active);
            Assert.True(h.Ctl<MenuItem>("mnuAnsichtToolTip").Checked);
        }
    }

    [Fact]
    public void Hilfe_ohne_chm_sagt_wohin()
    {
        using (var h = new Hilfe())
        {
            // The queued OK closes the message box, and Meldungen records its caption.
            h.Antwort(DialogResult.OK);
            h.Menue("menuHilfe_Hilfe");
            Assert.Equal(new[] { "GARLEREX - Hilfe" }, h.Meldungen);
        }
    }

    [Fact]
    public void Einstellungen_ueberdauern_den_Neustart()
    {
        // It lies beside Basis, which the first Dispose deletes, so it is removed separately at
        // the end.
        string ordner = Directory.CreateDirectory(Hilfe.Basis + "_listen").FullName;    // bleibt über den Neustart
        using (var h = new Hilfe())
        {
            h.Laden("a.JPG", "b.JPG");
            h.Ctl<CheckBox>("chkBPruefen").Checked = true;
            h.Ctl<RadioButton>("rdBStartwert0").PerformClick();
            h.Ctl<CheckBox>("chkBDatumNeuStart").Checked = false;
            h.Ctl<CheckBox>("chkBMultiformat").Checked = false;
            h.Schablone = ":1";
            h.Klick("btnNeueNamenErstellen01");             // nächste Nummer: 2
            h.F.Location = new System.Drawing.Point(40, 30);
            h.Menue("mnuAnsichtToolTip");
            h.Menue("menuAnsicht_Schablonenbefehle");
            h.Menue("menuSchablonen_Einlisten");
            // The file dialog answer is queued before the menu opens the dialog, since the dialog
            // blocks until the timer in Hilfe answers it.
            h.Datei(Path.Combine(ordner, "ende.sli"));
            h.Menue("menuSchablonen_Speichern");
            h.Menue("menuDateien_Beenden");
            Assert.True(h.F.IsDisposed);
        }
        // false keeps the registry values the first run wrote, so each assert reads a setting
        // restored on start.
        using (var h = new Hilfe(false))
        {
            Assert.True(h.Ctl<RadioButton>("rdBStartwert0").Checked);
            Assert.False(h.Ctl<CheckBox>("chkBDatumNeuStart").Checked);
            Assert.False(h.Ctl<CheckBox>("chkBMultiformat").Checked);
            Assert.Equal(2, h.F.numUDZaehler.Value);
            Assert.Equal(new System.Drawing.Point(40, 30), h.F.Location);
            Assert.Equal(ordner, h.F.strSchablonenListenPfad);
            Assert.False(h.Ctl<CheckBox>("chkBMainToolTip").Checked);
            Assert.True(h.Ctl<MenuItem>("menuAnsicht_Schablonenbefehle").Checked);
            Assert.Equal(":1", h.Ctl<ComboBox>("cmbSchablone").Items[0]);
        }
        Directory.Delete(ordner, true);
    }

    [Fact]
    public void Ueber_zeigt_die_Lizenz_und_nicht_einverstanden_beendet()
    {
        using (var h = new Hilfe())
        {
            // Offen 0 shows the license dialog appeared and took the queued answer; agreeing keeps
            // the form open.
            h.Antwort(Hilfe.Lizenz(true));
            h.Menue("menuHilfe_Ueber");
            Assert.Equal(0, h.Offen);
            Assert.True(h.F.Visible);
            h.Ctl<CheckBox>("chkBDatumNeuStart").Checked = false;
            // Disagreeing ends the program even with chkPrgStart checked and leaves bLizenzOK
            // false.
            h.Antwort(f => { ((dlgBoxAbout)f).chkPrgStart.Checked = true; Hilfe.Lizenz(false)(f); });
            h.Menue("menuHilfe_Ueber");
            Assert.True(h.F.IsDisposed);
            Assert.False(h.F.bLizenzOK);
        }
        using (var h = new Hilfe(false))
        {
            Assert.Equal(0, h.Offen);                       // die Lizenz kommt wieder, trotz "unterdrücken"
            // The value set before disagreeing is restored, so settings are written on this exit
            // too.
            Assert.False(h.Ctl<CheckBox>("chkBDatumNeuStart").Checked);
        }
    }
}
