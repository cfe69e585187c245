/*
 * Test harness that starts the main form, answers modal dialogs from a queue and reaches private
 * controls by reflection. A WinForms timer ticks on the UI thread while a dialog's modal loop
 * runs, so each tick applies the next queued action to the first visible modal form; a test must
 * queue its answer before the step that opens the dialog. Pumpe runs the message loop so clicks
 * and ticks take effect. Parallel runs are disabled because all tests share the registry settings,
 * Basis and the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARLEREX;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Startet das Hauptfenster wie Main, hinter dem Lizenzdialog, und beantwortet modale Dialoge der Reihe nach.
public class Hilfe : IDisposable
{
    public readonly frmMainForm F;
    /// <summary>
    /// Created once per test run under the temp folder; every instance uses it and Dispose deletes
    /// it.
    /// </summary>
    public static readonly string Basis = Path.Combine(Path.GetTempPath(), "garlerex_" + Guid.NewGuid().ToString("N"));
    public readonly string Ordner = Path.Combine(Basis, "Bilder");
    /// <summary>
    /// One action per expected modal dialog, consumed in order.
    /// </summary>
    readonly Queue<Action<Form>> antworten = new Queue<Action<Form>>();
    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
    public readonly List<string> Meldungen = new List<string>();
    bool bSchluss;                                      // beim Aufräumen jede Frage verneinen

    public Hilfe(bool bRegistryLeeren = true)
    {
        // Fixes the culture so formatting does not depend on the machine.
        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        if (bRegistryLeeren)
            using (var k = Registry.CurrentUser.CreateSubKey("Software\\Fennovio_Alleza\\GARLEREX\\"))
            {   // Einstellungen wie beim ersten Start (Monos Registrierung hält gelöschte Schlüssel im Speicher)
                foreach (string n in k.GetValueNames()) k.DeleteValue(n);
                // These three settings start switched on, and the file path points at the test
                // binaries.
                foreach (string n in new[] { "DatumNeustart", "Multiformat", "ToolTip" }) k.SetValue(n, true);
                k.SetValue("Dateipfad", AppDomain.CurrentDomain.BaseDirectory);
            }
        Directory.CreateDirectory(Ordner);
        timer.Tick += Tick;
        timer.Start();
        F = new frmMainForm();
        // The license answer is queued before Show brings up the license dialog; Pumpe lets it be
        // answered and the form finish loading.
        Antwort(Lizenz(true));
        F.Show();
        Pumpe();
    }

    /// <summary>
    /// Sets the agreement radio and presses close; disagreeing also checks the other radio, since
    /// unchecking one radio does not select another.
    /// </summary>
    public static Action<Form> Lizenz(bool bEinverstanden) => f =>
    {
        ((dlgBoxAbout)f).rbtnEinverstanden.Checked = bEinverstanden;
        if (!bEinverstanden) Ctl<RadioButton>(f, "rbtnNichtEinverstanden").Checked = true;
        Ctl<Button>(f, "btnSchliessen").PerformClick();
    };

    /// <summary>
    /// Answers at most one dialog per tick, only the first visible modal form; with nothing queued
    /// the dialog stays open, except during Dispose, when it gets No.
    /// </summary>
    void Tick(object s, EventArgs e)
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            if (!f.Modal || !f.Visible) continue;
            if (antworten.Count == 0) { if (bSchluss) f.DialogResult = DialogResult.No; continue; }
            if (f.GetType().Name == "MessageBoxForm") Meldungen.Add(f.Text);
            // A failing answer cancels the dialog so the test cannot hang in its modal loop.
            try { antworten.Dequeue()(f); } catch { f.DialogResult = DialogResult.Cancel; }
            return;
        }
    }

    public void Antwort(Action<Form> a) { antworten.Enqueue(a); }
    public void Antwort(DialogResult r) { Antwort(f => f.DialogResult = r); }
    public void Datei(params string[] namen) => Antwort(f =>
    {   // Dateidialog: Namen eintragen und öffnen bzw. speichern
        var cmb = f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        // Several names are quoted and joined with spaces.
        cmb.Text = namen.Length == 1 ? namen[0] : string.Join(" ", namen.Select(n => "\"" + n + "\""));
        f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
    });
    /// <summary>
    /// Answers still waiting; 0 means every expected dialog appeared.
    /// </summary>
    public int Offen => antworten.Count;
    /// <summary>
    /// Searches the form's controls and their direct children for a button labelled OK.
    /// </summary>
    public void Ok() => Antwort(f => f.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>()))
        .OfType<Button>().First(b => b.Text == "OK").PerformClick());
    public string Unterordner(string name) { string p = Path.Combine(Ordner, name); Directory.CreateDirectory(p); return p; }

    /// <summary>
    /// Runs the message loop n times with short sleeps so timer ticks and queued events get
    /// processed.
    /// </summary>
    public static void Pumpe(int n = 20) { for (int i = 0; i < n; i++) { Application.DoEvents(); Thread.Sleep(5); } }

    /// <summary>
    /// Reads a field of the given object by name, private or public; used for controls the form
    /// does not expose.
    /// </summary>
    public static T Ctl<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    public T Ctl<T>(string name) => Ctl<T>(F, name);
    /// <summary>
    /// Calls a private instance method of the main form.
    /// </summary>
    public object Rufe(string name, params object[] args) =>
        F.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F, args);
    public void Klick(string name) { Ctl<Button>(name).PerformClick(); Pumpe(); }
    public void Menue(string name) { Ctl<MenuItem>(name).PerformClick(); Pumpe(); }
    public ListBox Links => Ctl<ListBox>("lstBDateiNamenAlt");
    public ListBox Rechts => Ctl<ListBox>("lstBDateiNamenNeu");
    public string[] Namen(ListBox l) => l.Items.Cast<object>().Select(o => o.ToString()).ToArray();
    /// <summary>
    /// Setting the text pumps briefly so the preview updates.
    /// </summary>
    public string Schablone { set { Ctl<ComboBox>("cmbSchablone").Text = value; Pumpe(2); } get { return Ctl<ComboBox>("cmbSchablone").Text; } }
    /// <summary>
    /// The preview is the second line of txtDateinamen.
    /// </summary>
    public string Vorschau => Ctl<TextBox>("txtDateinamen").Lines[1];

    public string Lege(string name, byte[] inhalt = null)
    {
        string p = Path.Combine(Ordner, name);
        // Without content a one-byte file is written.
        File.WriteAllBytes(p, inhalt ?? new byte[] { 1 });
        return p;
    }

    // Dateien laden wie mit "Dateinamen laden" im Dateidialog
    public void Laden(params string[] namen)
    {
        // Missing files are created, the file dialog answer is queued, and the load button then
        // opens the dialog.
        foreach (string n in namen) if (!File.Exists(Path.Combine(Ordner, n))) Lege(n);
        Datei(namen.Select(n => Path.Combine(Ordner, n)).ToArray());
        Klick("btnDateiOrdnerNamenLaden");
    }

    // JPEG mit EXIF (Modell und Aufnahmedatum), wie eine Kamera es schreibt
    public static byte[] Jpeg(string datum, string modell = "NIKON D70")
    {
        // Builds a little-endian TIFF block: header, IFD0 with the model string and the pointer to
        // the EXIF IFD, the EXIF IFD with the date in two entries, then both strings. Each IFD
        // takes 2 + 2*12 + 4 bytes, so the EXIF IFD starts at 38 and the data at 68; the date
        // follows the model string.
        var tiff = new List<byte>();
        void U16(int v) { tiff.Add((byte)v); tiff.Add((byte)(v >> 8)); }
        void U32(int v) { U16(v & 0xffff); U16(v >> 16); }
        byte[] m = System.Text.Encoding.ASCII.GetBytes(modell + "\0"), d = System.Text.Encoding.ASCII.GetBytes(datum + "\0");
        int ifd0 = 8, exif = ifd0 + 2 + 2 * 12 + 4, daten = exif + 2 + 2 * 12 + 4;
        tiff.AddRange(new byte[] { 0x49, 0x49 }); U16(42); U32(ifd0);
        U16(2); U16(272); U16(2); U32(m.Length); U32(daten); U16(34665); U16(4); U32(1); U32(exif); U32(0);
        U16(2); U16(36867); U16(2); U32(d.Length); U32(daten + m.Length); U16(36868); U16(2); U32(d.Length); U32(daten + m.Length); U32(0);
        tiff.AddRange(m); tiff.AddRange(d);
        // The APP1 length counts its two length bytes, the six bytes of the Exif header and the
        // TIFF block, hence +8, written high byte first.
        var app1 = new List<byte> { 0xFF, 0xD8, 0xFF, 0xE1, (byte)((tiff.Count + 8) >> 8), (byte)(tiff.Count + 8) };
        app1.AddRange(System.Text.Encoding.ASCII.GetBytes("Exif\0\0")); app1.AddRange(tiff); app1.AddRange(new byte[] { 0xFF, 0xD9 });
        return app1.ToArray();
    }

    public void Dispose()
    {
        // From here unanswered dialogs get No, so closing cannot block.
        bSchluss = true;
        Ctl<Form>("dlgKarteiForm")?.Dispose();             // der Assistent gehört zu diesem Fenster
        // Closing may ask questions; Pumpe lets the timer answer them before the form is disposed.
        if (!F.IsDisposed) { F.Close(); Pumpe(); F.Dispose(); }
        timer.Stop();
        // Any failure to delete the folder is ignored.
        try { Directory.Delete(Basis, true); } catch { }
    }
}
