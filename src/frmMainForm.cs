/*
 * Main window of a batch file-renaming tool. The constructor sets the window icon and title,
 * builds the set of characters not allowed in templates, resets the counters, and forms a per-user
 * registry path from a fixed prefix plus the program name. OnMove and OnResize keep a copy of the
 * window's bounds while it is in the Normal state. OnLoad passes the key to LoadRegistryInfo, but
 * only if the key exists. OnClosed opens the key, or creates it, and passes it to
 * SaveRegistryInfo. The value-name constants are the only link between saving and loading, so a
 * name changed on one side must be changed on the other.
 */
namespace	GARLEREX
{
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using NEFDate;



//	Das Hauptfenster (Hauptformular)


/**
	<summary> Das Hauptfenster (Hauptformular) </summary>
*/

public partial class frmMainForm : System.Windows.Forms.Form
{
#region		Konstanten

	/// <summary>
	/// Used by the constructor both in the window title and as the last part of the registry path.
	/// </summary>
	private const string strProgrammName = "GARLEREX";

	// Schlüsselnamen der Registrierung:

	private const string strWinState   = "WindowState";		// Fenster
	/// <summary>
	/// The X and Y values are written from rectNormal, not from the current Location, so a window
	/// closed while minimized or maximized still stores its restored position.
	/// </summary>
	private const string strLocationX  = "LocationX";		// X
	private const string strLocationY  = "LocationY";		// Y
	private const string strDateiPfad  = "Dateipfad";		// NEF-Dateipfad
	private const string strHilfePfad  = "Hilfepfad";		// Hilfedateipfad
	private const string strAssistX    = "AssistX";			// Schablonen-Assistent X-Pos
	private const string strAssistY    = "AssistY";			// Schablonen-Assistent Y-Pos
	/// <summary>
	/// On load this value is compared with strVersionsNr; if it differs or is missing, the licence
	/// and about flags are reset so both show again.
	/// </summary>
	private const string strVersion    = "Version";			// Versionsnummer
	private const string strSchablBefehle = "SchablBefehle";// Schablonenbefehlsteil anzeigen
	private const string strAbout      = "About";			// Versions / Copyright - Anzeige
	private const string strLizenzOK   = "LizenzOK";		// Credits / User licence - Anzeige
	private const string strAssist     = "Assistent";		// Assistent anzeigen
	private const string strToolTip    = "ToolTip";			// Mouse-overs anzeigen
	private const string strSchablListenName = "SchablListenName";		// Name der Schablonenlistendatei
	private const string strSchablListenPfad = "SchablListenPfad";		// Pfad der Schablonenlistendatei
	private const string strNaechsteBildNummer = "NaechsteBildNummer";	// Nächste Bildnummeziffer
	/// <summary>
	/// On load only 0 or 1 is kept; any other stored number falls back to 1.
	/// </summary>
	private const string strBildNummernStart   = "BildNummernStart";	// 0 oder 1 als Start für Bildnummern
	private const string strDatumNeustart      = "DatumNeustart";		// Nach Tageswchsel Nummerierung bei 1 beginnen
	private const string strMultiformat        = "Multiformat";

	// Namens- und Versionsnummern:

	private const string strCopyright     = "Copyright © 2003 - 2016 by Fennovio Alleza";
	/// <summary>
	/// Written to the registry on close; changing it makes the next start treat the stored settings
	/// as coming from another version.
	/// </summary>
	public  const string strVersionsNr    = "7.40";

	// Schablonenlistendatei:

	private const string strSchablLiKo1   = "*** GARLEREX ***";
	private const string strSchablLiKo2   = "*** Schablonenlistendatei zum Programm GARLEREX.EXE ***";
	private const string strSchablLiKo3   = "*** (c) Fennovio Alleza 20.01.2016 ***";
	private const string strSchablLiStart = "[Schablonen]";
	private const string strSchablLiEnde  = "[Ende]";

#endregion



#region 	Felder

	// Allgemeines:

	public string[] strDateinamenFeld = new string[] {"Alter Nname", "Neuer Name", "In Arbeit", "Schablone" };
	public NEFDate.NEFDatei NEFD = new NEFDate.NEFDatei();
	public string strNamenMusterNeu = "";
	public string strNamenMusterAlt = "";

	// Registrierung und Fensterzustand:

	private string strRegKey = "Software\\Fennovio_Alleza\\";	// Registrierungsschlüssel
	/// <summary>
	/// Updated only while WindowState is Normal, so it keeps the last restored bounds through
	/// minimize and maximize.
	/// </summary>
	private Rectangle rectNormal;							// Fenstergrenzen im Normalzustand
	protected string strProgName;							// Programmname
	public bool bAboutUnterdruecken;						// Versions / Copyright - Anzeige unterdrücken
	public bool bLizenzOK;									// Lizenz bestätigt

	// Init Dateimanipulation:

	public string Erw_XMP    = ".XMP";						// Erweiterung einer Exif-Metadatendatei
	public string Erw_NEF    = ".NEF";						// Erweiterung einer NEF-Datei
	public string Erw_TIF    = ".TIF";						// Erweiterung einer TIF-Datei
	public string Erw_JPG    = ".JPG";						// Erweiterung einer JPG-Datei
	private bool   bProgrammStart = true;					// Programm gestartet
	/// <summary>
	/// The constructor sets this again, and LoadRegistryInfo overwrites it with the stored path;
	/// that gives an empty string if the value is missing.
	/// </summary>
	public  string strDateiNamenPfad = Application.StartupPath;// Pfad der NEF-Datei
	private bool  bIstReihenfolge = true;					// True: Dateien in Ordnerlistenreihenfolge
	private int FormBreite   = 808;							// Registry-Breite des Formulars
	private int FormHoehe1   = 768;							// Registry-Höhe 1 des Formulars
	private int NamenBreite1 = 392;							// Registry-Breite der Listenboxen
	private int NamenBreite2 = 680;							// Registry-Breite der Listenboxen
	private int NamenHoehe   =  80;							// Registry-Höhe der Listenboxen
	public  string strHilfeDateiPfad = Application.StartupPath;// Pfad der Hilfedatei
	public  string strOrdnerlistePfad = "";					// Dateipfad für Datei mit Liste mit vorher gewählten Ordnern
	public  string strHilfeDateiName = "GARLEREX.chm";		// Dateiname der Hilfedatei
	public  string strSlash = Path.DirectorySeparatorChar.ToString();							// Pfadtrenner

	// Init Schablone:

	public  string strSchablonenListenName = "GARLEREX";	// Dateiname der Schablonenlistendatei
	public  string strSchablonenListenPfad = Application.StartupPath;// Pfad der Schablonenlistendatei GARLEREX.sli
	public  string strSchablonenListenErweiterung = ".sli";	// Erweiterung der Schablonenlistendatei (default)
	public  string strSchablonenListenFilter = "Schablonenlistendatei (*.sli)| *.sli";
	private bool bToolTip = true;							// Mouse-Overs bei Programmstart anzeigen oder nicht
	private bool bDatumNeuStart = true;						// Nach Tageswchsel Nummerierung bei 1 beginnen

	// Init Serienbildnummerierung:

	public  string strSchablonenTextAlt = "";				// Startwert für Textsuche einer undefinierten Schablone
	private bool bDateinamenOK = false;						// Sind die neuen Dateinamen einsetzbar?
	private bool bMultiformat = true;
	private bool bUmbenanntStart = false;					// Umbennenung laufend
	private bool bClick = false;							// Click in lstDateinamen -> neue vorbereiten
	/// <summary>
	/// Saved on close and restored on load, with 1 when the value is absent.
	/// </summary>
	private int  NaechsteBildNummer = 1;					// Register-Datum für Nummerierung
	private int  BildNummernStart = 1;						// Register-Wert für Startnummer einer Serie
	public  string nZ = "\r\n";								// Zeilenwechsel
	private bool bErsterDateiname = true;					// Wird nur beim Anlegen des ersten Dateinamens ausgeführt
	private int privRefPunkt = 0;
	/// <summary>
	/// A read-only view of privRefPunkt, which the constructor resets to 0.
	/// </summary>
	public  int ReferenzPunkt
	{ 
		get { return privRefPunkt; } 
	} 

	// Init AssistenzBildnummerierung:

	private int AssistLeft;									// Links von Daueranzeige
	private int AssistTop;									// Oberhalb von Daueranzeige
	private bool AssistZeigen = false;						// Soll Assistentenzmodul angezeigt werden
	private int Doppelt = 0;								// Anzahl der Bilder des gleichen Tages
	private int ErrVersatz = 0;

	private bool bMehrereTage;								// Nummerierung mit Verschiebung am limit des Tages

	// Init Liste:

	public string[] astrDateiNamenAlt;						// Datei - Vorher
	public string[] astrDateiNamenNeu;						// Datei - Nachher
	public ArrayList lstOrdnerliste = new ArrayList();						// Liste der Ordner, deren Dateinamen nacheinander geladen werden
	public bool bSchabloneChanged = false;					// Schablonen wird geändert
	public bool bSchabloneInChange = false;					// Schablonen wird geändert

	// Init Sonderbuchstsbearbeitung bei mehr als 99.999 Bildern zur Tageslistenerstellung:

	private int nSerienName = 0;
	/// <summary>
	/// Twenty-six letters; strSerienName starts as "A", the character at index 0, matching
	/// nSerienName's start value.
	/// </summary>
	private string strSerienNamen = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
	private string strSerienName = "A";
	private int nSerienNr = 1;

	// Verbotene Zeichen der Schablone

	public string strVerboteneZeichen = "";

	// Init Cursorposition:

	public int SchabloneSelectionStart;						// Richtige Cursorposition

#endregion

#region 	Widgets

	// Widget:

	private System.Windows.Forms.OpenFileDialog dlgFileOpen;
	private System.Windows.Forms.Button btnDateiOrdnerNamenLaden;
	/// <summary>
	/// Disposed in Dispose together with the designer-created components it holds.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private Label lblDateiNamenAlt;
	private Label lblDateiNamenNeu;

	// Dialoge:

	private Zeitkorrektur dlgZeitKorrektur; 
	private Label lblAnzahlDateienText;
	private ListBox lstBDateiNamenAlt;
	private ListBox lstBDateiNamenNeu;
	private Button btnUmbenennen;
	private Label lblPfadtext;
	private Label lblPfad;
	private Button btnVerwerfen;
	private Label lblAnzahlDateien;
	private Label lblDoppelt;
	private Label lblAnzahlDoppelt;
	private ComboBox cmbSchablone;
	private Button btnSchabloneEin;
	private Button btnSchabloneAus;
	private Label lblSchablone2;
	private Button btnSchabloneLoeschen;
	private Button btnSchabloneLaden;
	private Button btnSchabloneSpeichern;
	private MainMenu mainMenu1;
	private MenuItem menuDateien;
	private MenuItem menuDateien_Laden;
	private MenuItem menuDateien_Beenden;
	private MenuItem menuBearbeiten;
	private MenuItem menuBearbeiten_Erstellen;
	private MenuItem menuBearbeiten_Verwerfen;
	private MenuItem menuBearbeiten_Umbenennen;
	private MenuItem menuSchablonen;
	private MenuItem menuSchablonen_Einlisten;
	private MenuItem menuSchablonen_Auslisten;
	private MenuItem menuSchablonen_Laden;
	private MenuItem menuSchablonen_Anhaengen;
	private MenuItem menuSchablonen_Speichern;
	private MenuItem menuSchablonen_Loeschen;
	private MenuItem menuAnsicht;
	private MenuItem menuAnsicht_Schablonenbefehle;
	private MenuItem menuHilfe;
	private MenuItem menuHilfe_Hilfe;
	private MenuItem menuHilfe_Ueber;
	private MenuItem menuDateien_Strich01;
	private MenuItem menuSchablonen_Strich01;
	private System.Windows.Forms.Button btnSchabloneAnhaengen;
	private System.Windows.Forms.Button btnSchablonenListeBearbeiten;
	private System.Windows.Forms.MenuItem menuItem2;
	private MenuItem menuItem3;
	private KarteiForm dlgKarteiForm;
	private System.Windows.Forms.TextBox txtDateinamen;
	private System.Windows.Forms.Label label1;
	public  System.Windows.Forms.NumericUpDown numUDZaehler;
	private System.Windows.Forms.ToolTip tTMain;
	private System.Windows.Forms.Label lblRollfenster;
	private MenuItem menuSchablonen_Bearbeiten;
	private System.Windows.Forms.Button btnSortierenAuf;
	private System.Windows.Forms.Button btnSortierenAb;
	private System.Windows.Forms.Button btnSortierenSpez;
	private System.Windows.Forms.Label lblUebertragen;
	private System.Windows.Forms.Button btnAuswahlNLi;
	private System.Windows.Forms.Button btnAuswahlNRe;
	private System.Windows.Forms.Button btnNeueNamenErstellen01;
	private System.Windows.Forms.MenuItem mnuBearbeiten_SortierenAuf;
	private System.Windows.Forms.MenuItem mnuBearbeiten_Strich2;
	private System.Windows.Forms.MenuItem mnuBearbeiten_SortierenAb;
	private System.Windows.Forms.MenuItem mnuBearbeiten_SortierenSpez;
	private System.Windows.Forms.MenuItem mnuBearbeiten_Strich1;
	private System.Windows.Forms.CheckBox chkBMainToolTip;
	private System.Windows.Forms.MenuItem mnuAnsichtToolTip;
	public System.Windows.Forms.NotifyIcon notifyIcon1;
	private System.Windows.Forms.CheckBox chkBDatumNeuStart;
	private MenuItem menuDateien_Liste_speichern;
	private MenuItem menuItem4;
	private CheckBox chkBMultiformat;
	private MenuItem menuItem1;
	private MenuItem menuSchablone_Assistent;
	private Button btnSchablAssist;
	private RadioButton rdBStartwert0;
	private RadioButton rdBStartwert1;
	private GroupBox grpBStartnummer;
	private Label lblSchablone1;
	private MenuItem mnuBearbeiten_SortierenSpezial_DatumZeit_Auf;
	private MenuItem mnuBearbeiten_SortierenSpezial_DatumZeit_Ab;
	private Label lblAnzahlBilder;
	private Label lblAnzahlBilderText;
	private Label lblAnzahlMetaDateienText;
	private Label lblAnzahlMetaDateien;
	private Button btnNeueNamenErstellen2;
	public  NumericUpDown numUDDateinamenZeichen;
	private CheckBox chkBDateiSpezifischVerzeichnis;
	private CheckBox chkBBilderSerie;
	public  NumericUpDown numUDBilderSerie;
	private CheckBox chkBOrdnerUmbenennen;
	private Label lblNeueOrdner;
	private Button btnNeueOrdnerErzeugen;
	private CheckBox chkBPruefen;
	private CheckBox chkBOrdnerNeu;
	private CheckBox chkBOrdnerListe;

#endregion


#region 	Konstruktor und Fensterverwaltung

	// Konstruktor:

	public frmMainForm()
	{
		// Must run first, because the lines below set label text and read control properties that
		// exist only after the designer code has built the controls.
		InitializeComponent();

		// The Icon(Type, string) constructor looks up an embedded resource named from
		// frmMainForm's namespace plus "Resourcen.GARLEREX.ico", so renaming the namespace or the
		// resource breaks the lookup.
		Icon = new Icon(typeof(frmMainForm), "Resourcen.GARLEREX.ico");
		strDateiNamenPfad = Application.StartupPath;
		strProgName = strProgrammName;
		// Forms the full key path, e.g. prefix "Software\X\" becomes "Software\X\GARLEREX\"; the
		// trailing backslash is part of the name passed to OpenSubKey and CreateSubKey.
		strRegKey = strRegKey + strProgName + "\\";
		this.Text = strProgName + "      Version " + strVersionsNr + "      " + strCopyright;
		// Gives rectNormal a value from the designer bounds in case the window is closed before
		// any move or resize event updates it.
		rectNormal = DesktopBounds;

		lblAnzahlDateien.Text = "0";
		bIstReihenfolge = true;
		bDateinamenOK = false;
		bUmbenanntStart = false;
		Doppelt = 0;
		privRefPunkt = 0;
		lblAnzahlDoppelt.Text = Convert.ToString(Doppelt);
		Arbeitsstatus();

		// Verbotene Zeichen zusammenstellen:

		strVerboteneZeichen += "*?";
		strVerboteneZeichen += Path.PathSeparator.ToString();
		strVerboteneZeichen += Path.VolumeSeparatorChar.ToString();
		strVerboteneZeichen += Path.DirectorySeparatorChar.ToString();
		strVerboteneZeichen += Path.AltDirectorySeparatorChar.ToString();
		strVerboteneZeichen += new string(Path.GetInvalidPathChars());

		// Created once here and kept for the life of the form, rather than built each time it is
		// needed.
		dlgZeitKorrektur = new Zeitkorrektur();
	}

	// Ressourcen freigeben:

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	// Fenster verschoben:

	protected override void OnMove(EventArgs ea)
	{
		base.OnMove(ea);
		// Bounds of a minimized or maximized window are ignored, so rectNormal always holds the
		// last Normal-state bounds.
		if (WindowState == FormWindowState.Normal)
			rectNormal = DesktopBounds;
	}

	// Fenstergröße geändert:

	protected override void OnResize(EventArgs ea)
	{
		base.OnResize(ea);
		if (WindowState == FormWindowState.Normal)
			rectNormal = DesktopBounds;
	}

	// Fenster laden: Einstellungen aus der Registrierung lesen

	protected override void OnLoad(EventArgs ea)
	{
		// Opened read-only; on a first run the key is missing, OpenSubKey returns null, and all
		// fields keep their initializer values.
		RegistryKey regkey = Registry.CurrentUser.OpenSubKey(strRegKey);
		if (regkey != null)
		{
			LoadRegistryInfo(regkey);
			regkey.Close();
		}
		btnDateiOrdnerNamenLaden.Focus();
		// Called last so that Load event handlers run only after the stored settings and position
		// have been applied.
		base.OnLoad(ea);
	}

	// Fenster geschlossen: Einstellungen in die Registrierung schreiben

	protected override void OnClosed(EventArgs ea)
	{
		// The base call comes first, so Closed handlers run before the settings are written.
		base.OnClosed(ea);
		// Opened with write access; if the key does not exist yet, CreateSubKey builds the whole
		// path.
		RegistryKey regkey = Registry.CurrentUser.OpenSubKey(strRegKey, true);
		if (regkey == null)
			regkey = Registry.CurrentUser.CreateSubKey(strRegKey);
		SaveRegistryInfo(regkey);
		regkey.Close();
	}

	// Einstellungen speichern:

	protected virtual void SaveRegistryInfo(RegistryKey regkey)
	{
		// The start number is taken from the radio buttons at close time, e.g. with rdBStartwert0
		// checked, 0 is stored.
		BildNummernStart = rdBStartwert1.Checked ? 1 : 0;

		// Always stores 0 (Normal), so LoadRegistryInfo restores a Normal window regardless of how
		// the form was closed.
		regkey.SetValue(strWinState, 0);
		regkey.SetValue(strLocationX, rectNormal.X);
		regkey.SetValue(strLocationY, rectNormal.Y);
		regkey.SetValue(strDateiPfad, strDateiNamenPfad);
		regkey.SetValue(strSchablListenPfad, strSchablonenListenPfad);
		regkey.SetValue(strSchablListenName, strSchablonenListenName);
		regkey.SetValue(strNaechsteBildNummer, NaechsteBildNummer);
		regkey.SetValue(strBildNummernStart, BildNummernStart);
		// SetValue stores a bool as the string "True" or "False"; on load Convert.ToBoolean parses
		// it back.
		regkey.SetValue(strDatumNeustart, chkBDatumNeuStart.Checked);
		regkey.SetValue(strMultiformat, chkBMultiformat.Checked);
		regkey.SetValue(strAssistX, AssistLeft);
		regkey.SetValue(strAssistY, AssistTop);
		regkey.SetValue(strVersion, strVersionsNr);
		regkey.SetValue(strSchablBefehle, menuAnsicht_Schablonenbefehle.Checked);
		// Stored inverted: a true "About" value means the about display is shown, and
		// LoadRegistryInfo negates it again.
		regkey.SetValue(strAbout, !bAboutUnterdruecken);
		regkey.SetValue(strLizenzOK, bLizenzOK);
		regkey.SetValue(strAssist, AssistZeigen);
		regkey.SetValue(strToolTip, bToolTip);
		regkey.Close();
	}

	// Einstellungen laden:

	protected virtual void LoadRegistryInfo(RegistryKey regkey)
	{
		StartPosition = FormStartPosition.Manual;			// sonst zentriert base.OnLoad das Fenster
		// The values were written as int and come back as int, so the unboxing cast works; the
		// default of 100 applies only when the value is absent.
		this.Left = (int)regkey.GetValue(strLocationX, 100);
		this.Top  = (int)regkey.GetValue(strLocationY, 100);

		NaechsteBildNummer = (int)regkey.GetValue(strNaechsteBildNummer, 1);
		BildNummernStart   = (int)regkey.GetValue(strBildNummernStart, 1);
		// The counter's lower bound follows the stored start, so with 0 stored the counter can go
		// down to 0.
		numUDZaehler.Minimum = BildNummernStart;

		// Convert.ToBoolean(null) returns false, so a missing value leaves the checkbox unchecked.
		chkBDatumNeuStart.Checked = Convert.ToBoolean(regkey.GetValue(strDatumNeustart));
		chkBMultiformat.Checked   = Convert.ToBoolean(regkey.GetValue(strMultiformat));

		// Convert.ToString(null) gives an empty string, so missing paths or names become "" rather
		// than null.
		strDateiNamenPfad       = Convert.ToString(regkey.GetValue(strDateiPfad));
		strSchablonenListenName = Convert.ToString(regkey.GetValue(strSchablListenName));
		strSchablonenListenPfad = Convert.ToString(regkey.GetValue(strSchablListenPfad));

		AssistLeft = (int)regkey.GetValue(strAssistX, 100);
		AssistTop  = (int)regkey.GetValue(strAssistY, 100);

		menuAnsicht_Schablonenbefehle.Checked = Convert.ToBoolean(regkey.GetValue(strSchablBefehle, false));
		// A missing About value reads as false, which sets suppression to true; the version check
		// below then turns it off again whenever the stored version differs.
		bAboutUnterdruecken = !Convert.ToBoolean(regkey.GetValue(strAbout));
		bLizenzOK = Convert.ToBoolean(regkey.GetValue(strLizenzOK));

		// Neue Version: Anzeigen wieder einschalten

		if (strVersionsNr != Convert.ToString(regkey.GetValue(strVersion)))
		{
			// For example, a stored version of "7.30" against "7.40", or no stored version at all,
			// clears both flags so the licence and about displays appear again.
			bLizenzOK = false;
			bAboutUnterdruecken = false;
		}

		AssistZeigen = Convert.ToBoolean(regkey.GetValue(strAssist));
		bToolTip = Convert.ToBoolean(regkey.GetValue(strToolTip));
		// The stored int is cast to the enum; 0 is FormWindowState.Normal, which is the only value
		// SaveRegistryInfo writes.
		WindowState = (FormWindowState)regkey.GetValue(strWinState, 0);

		// This check runs after numUDZaehler.Minimum has already been set from the unchecked
		// value.
		if (BildNummernStart < 0 || BildNummernStart > 1)
			BildNummernStart = 1;

		// The early return makes sure only one of the two radio buttons is set by this method.
		if (BildNummernStart == 0)
		{
			rdBStartwert0.Checked = true;
			return;
		}
		rdBStartwert1.Checked = true;
	}

#endregion

}

}




//	Ende File
