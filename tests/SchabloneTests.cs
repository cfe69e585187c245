/*
 * Tests the template language through the preview shown for the first loaded file. The cases cover
 * the counter, case change, picking characters, reading from the end and removing disallowed
 * characters. They also cover search and replace, text between separators and the EXIF picture
 * date.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

// Die Schablonensprache, wie der Benutzer sie ins Hauptfenster tippt (Vorschau) und mit "Neu 1" anwendet.
public class SchabloneTests
{
    [Fact]
    public void Vorschau_folgt_der_Schablone()
    {
        using (var h = new Hilfe())
        {
            h.Laden("IMG_0815.JPG");
            h.Schablone = "Urlaub_:3:;.*";
            // ':3:' gives a three-digit counter from 1, and ';.*' keeps the original extension.
            Assert.Equal("Urlaub_001.JPG", h.Vorschau);
            h.Schablone = "<*a>*:;.*";
            // The lowercase change reaches the extension too.
            Assert.Equal("img_0815.jpg", h.Vorschau);
            h.Schablone = "???/:#:#:;.*";
            // From IMG_0815 this keeps IMG and the digits 08, dropping the underscore.
            Assert.Equal("IMG08.JPG", h.Vorschau);
            h.Schablone = ":>:-???";                        // vom Ende nach links
            // Without ';.*', the result has no extension.
            Assert.Equal("815", h.Vorschau);
        }
    }

    [Fact]
    public void Unzulaessiges_Zeichen_wird_entfernt_offene_Anweisung_nicht()
    {
        using (var h = new Hilfe())
        {
            h.Laden("IMG_0815.JPG");
            h.Schablone = "IMG:";
            // An open ':' is kept while it may still start a directive, and the preview leaves it
            // out. Once 'x' makes ':x' invalid, the ':' is removed from the template.
            Assert.Equal("IMG:", h.Schablone);
            Assert.Equal("IMG", h.Vorschau);
            h.Schablone = "IMG:x";
            Assert.Equal("IMGx", h.Schablone);
        }
    }

    [Fact]
    public void Suche_Ersetzen_und_Zeichenfolge()
    {
        using (var h = new Hilfe())
        {
            h.Laden("DSC_0042.NEF");
            h.Schablone = "\"_\"<1-4>";
            // 3 is the zero-based position of '_' in DSC_0042, from which '<1-4>' counts.
            Assert.Equal(3, h.F.ReferenzPunkt);
            h.Schablone = "\"_\"<1-4>:;.*";
            Assert.Equal("0042.NEF", h.Vorschau);
            h.Schablone = "\"DSC/1/Bild\"*:;.*";
            // 'DSC' is replaced by 'Bild' at the first find, and field 2 holds the replaced name.
            Assert.Equal("Bild_0042.NEF", h.F.strDateinamenFeld[2]);
            Assert.Equal("Bild_0042.NEF", h.Vorschau);
            h.Schablone = "\"_\"<1-4/#/5:6>";                // Zahl mit Versatz und Stellen
            // The digits 0042 plus offset 5 give 47, padded to six places.
            Assert.Equal("000047", h.Vorschau);
            h.Schablone = "\"X\"?*";                          // nicht gefunden: nichts übernommen
            Assert.Equal("", h.Vorschau);
            h.Schablone = "\"_/3\"*";                        // keine dritte Fundstelle: nichts übernommen
            Assert.Equal("", h.Vorschau);
            h.Schablone = "\"SC*/1/X\"*";                     // Stern am Ende: bis zum Ende des Namens
            // So SC_0042 is replaced by X, and only D stays in front.
            Assert.Equal("DX", h.Vorschau);
            foreach (var (s, erwartet) in new[] { ("\"C:\"*", ""), ("\"<:>\"*", "DSC_0042"), ("\"|<:_\"*", "_0042") })
            {   // ':' bzw. Klammer am Ende des Musters
                h.Schablone = s;
                Assert.Equal(erwartet, h.Vorschau);
            }
        }
    }

    [Fact]
    public void Zeichenfolge_zwischen_Trennern()
    {
        using (var h = new Hilfe())
        {
            h.Laden("Reise-Rom_Tag-2.JPG");
            h.Schablone = "<0-30/t/-_:/1-2>";
            // With lowercase 't', the text between the first and second separator comes without
            // them, and 'T' keeps them.
            Assert.Equal("Rom", h.Vorschau);
            h.Schablone = "<0-30/T/-_:/1-2>";
            Assert.Equal("-Rom_", h.Vorschau);
            h.Schablone = "<0-30/t/-_:/4-2>";               // Trennernummern nicht vorhanden bzw. verkehrt
            Assert.Equal("", h.Vorschau);
            h.Schablone = "<0-30/T/-_:/3-2>";
            Assert.Equal("", h.Vorschau);
            h.Schablone = "<0-30/!/>";
            // The result ends at the last separator '-', which cuts off the 2 and the extension.
            Assert.Equal("Reise-Rom_Tag-", h.Vorschau);
        }
    }

    [Fact]
    public void Bilddatum_aus_EXIF()
    {
        using (var h = new Hilfe())
        {
            h.Lege("IMG_1.JPG", Hilfe.Jpeg("2005:12:23 14:47:36"));
            h.Laden("IMG_1.JPG", "LIESMICH");
            h.Schablone = "<*Djjmmtt>_:3:;.*";
            // The EXIF date 2005:12:23 gives 051223 for jjmmtt.
            Assert.Equal("051223_001.JPG", h.Vorschau);
            h.Ctl<CheckBox>("chkBPruefen").Checked = true;
            h.Antwort(DialogResult.OK);                     // keine Meldung zur Datei ohne Erweiterung
            h.Klick("btnNeueNamenErstellen01");
            Assert.Equal(1, h.Offen);
            Assert.Equal("051223_001.JPG", h.Namen(h.Rechts)[0]);
            h.Klick("btnVerwerfen");
            h.Schablone = "<*Djjjj-mm-tt_hh-ii-ss>";
            Assert.Equal("2005-12-23_14-47-36", h.Vorschau);
        }
    }
}
