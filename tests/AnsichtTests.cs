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
            h.Antwort(DialogResult.OK);
            h.Menue("menuHilfe_Hilfe");
            Assert.Equal(new[] { "GARLEREX - Hilfe" }, h.Meldungen);
        }
    }

    [Fact]
    public void Einstellungen_ueberdauern_den_Neustart()
    {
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
            h.F.strSchablonenListenPfad = Hilfe.Basis;
        }
        using (var h = new Hilfe(false))
        {
            Assert.True(h.Ctl<RadioButton>("rdBStartwert0").Checked);
            Assert.False(h.Ctl<CheckBox>("chkBDatumNeuStart").Checked);
            Assert.False(h.Ctl<CheckBox>("chkBMultiformat").Checked);
            Assert.Equal(2, h.F.numUDZaehler.Value);
            Assert.Equal(new System.Drawing.Point(40, 30), h.F.Location);
            Assert.Equal(Hilfe.Basis, h.F.strSchablonenListenPfad);
        }
    }

    [Fact]
    public void Ueber_zeigt_die_Lizenz_und_nicht_einverstanden_beendet()
    {
        using (var h = new Hilfe())
        {
            h.Antwort(Hilfe.Lizenz(true));
            h.Menue("menuHilfe_Ueber");
            Assert.Equal(0, h.Offen);
            Assert.True(h.F.Visible);
            h.Antwort(Hilfe.Lizenz(false));
            h.Menue("menuHilfe_Ueber");
            Assert.False(h.F.Visible);
            Assert.False(h.F.bLizenzOK);
        }
    }
}
