using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;


namespace GARLEREX
{
	public partial class frmMainForm : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
            this.dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
            this.btnDateiOrdnerNamenLaden = new System.Windows.Forms.Button();
            this.lblDateiNamenAlt = new System.Windows.Forms.Label();
            this.lblDateiNamenNeu = new System.Windows.Forms.Label();
            this.lblAnzahlDateienText = new System.Windows.Forms.Label();
            this.lstBDateiNamenAlt = new System.Windows.Forms.ListBox();
            this.lstBDateiNamenNeu = new System.Windows.Forms.ListBox();
            this.lblRollfenster = new System.Windows.Forms.Label();
            this.numUDZaehler = new System.Windows.Forms.NumericUpDown();
            this.btnSortierenAuf = new System.Windows.Forms.Button();
            this.btnAuswahlNLi = new System.Windows.Forms.Button();
            this.btnAuswahlNRe = new System.Windows.Forms.Button();
            this.btnNeueNamenErstellen01 = new System.Windows.Forms.Button();
            this.btnUmbenennen = new System.Windows.Forms.Button();
            this.lblPfadtext = new System.Windows.Forms.Label();
            this.lblPfad = new System.Windows.Forms.Label();
            this.lblAnzahlDateien = new System.Windows.Forms.Label();
            this.btnVerwerfen = new System.Windows.Forms.Button();
            this.lblDoppelt = new System.Windows.Forms.Label();
            this.lblAnzahlDoppelt = new System.Windows.Forms.Label();
            this.cmbSchablone = new System.Windows.Forms.ComboBox();
            this.btnSchabloneEin = new System.Windows.Forms.Button();
            this.btnSchabloneAus = new System.Windows.Forms.Button();
            this.lblSchablone2 = new System.Windows.Forms.Label();
            this.btnSchabloneLoeschen = new System.Windows.Forms.Button();
            this.btnSchabloneLaden = new System.Windows.Forms.Button();
            this.btnSchabloneSpeichern = new System.Windows.Forms.Button();
            this.btnSchabloneAnhaengen = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuDateien = new System.Windows.Forms.MenuItem();
            this.menuDateien_Laden = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuDateien_Liste_speichern = new System.Windows.Forms.MenuItem();
            this.menuDateien_Strich01 = new System.Windows.Forms.MenuItem();
            this.menuDateien_Beenden = new System.Windows.Forms.MenuItem();
            this.menuBearbeiten = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_SortierenAuf = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_SortierenAb = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_SortierenSpez = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_Strich1 = new System.Windows.Forms.MenuItem();
            this.menuBearbeiten_Erstellen = new System.Windows.Forms.MenuItem();
            this.menuBearbeiten_Verwerfen = new System.Windows.Forms.MenuItem();
            this.mnuBearbeiten_Strich2 = new System.Windows.Forms.MenuItem();
            this.menuBearbeiten_Umbenennen = new System.Windows.Forms.MenuItem();
            this.menuSchablonen = new System.Windows.Forms.MenuItem();
            this.menuSchablone_Assistent = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Einlisten = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Auslisten = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Strich01 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Bearbeiten = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Laden = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Anhaengen = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Speichern = new System.Windows.Forms.MenuItem();
            this.menuSchablonen_Loeschen = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuAnsicht = new System.Windows.Forms.MenuItem();
            this.menuAnsicht_Schablonenbefehle = new System.Windows.Forms.MenuItem();
            this.mnuAnsichtToolTip = new System.Windows.Forms.MenuItem();
            this.menuHilfe = new System.Windows.Forms.MenuItem();
            this.menuHilfe_Hilfe = new System.Windows.Forms.MenuItem();
            this.menuHilfe_Ueber = new System.Windows.Forms.MenuItem();
            this.btnSchablonenListeBearbeiten = new System.Windows.Forms.Button();
            this.txtDateinamen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tTMain = new System.Windows.Forms.ToolTip(this.components);
            this.btnSortierenAb = new System.Windows.Forms.Button();
            this.btnSortierenSpez = new System.Windows.Forms.Button();
            this.chkBMainToolTip = new System.Windows.Forms.CheckBox();
            this.chkBDatumNeuStart = new System.Windows.Forms.CheckBox();
            this.btnSchablAssist = new System.Windows.Forms.Button();
            this.rdBStartwert0 = new System.Windows.Forms.RadioButton();
            this.rdBStartwert1 = new System.Windows.Forms.RadioButton();
            this.chkBMultiformat = new System.Windows.Forms.CheckBox();
            this.lblAnzahlBilder = new System.Windows.Forms.Label();
            this.lblAnzahlMetaDateien = new System.Windows.Forms.Label();
            this.btnNeueNamenErstellen2 = new System.Windows.Forms.Button();
            this.chkBDateiSpezifischVerzeichnis = new System.Windows.Forms.CheckBox();
            this.numUDDateinamenZeichen = new System.Windows.Forms.NumericUpDown();
            this.numUDBilderSerie = new System.Windows.Forms.NumericUpDown();
            this.chkBBilderSerie = new System.Windows.Forms.CheckBox();
            this.chkBOrdnerUmbenennen = new System.Windows.Forms.CheckBox();
            this.btnNeueOrdnerErzeugen = new System.Windows.Forms.Button();
            this.chkBPruefen = new System.Windows.Forms.CheckBox();
            this.chkBOrdnerNeu = new System.Windows.Forms.CheckBox();
            this.chkBOrdnerListe = new System.Windows.Forms.CheckBox();
            this.lblUebertragen = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.grpBStartnummer = new System.Windows.Forms.GroupBox();
            this.lblNeueOrdner = new System.Windows.Forms.Label();
            this.lblSchablone1 = new System.Windows.Forms.Label();
            this.lblAnzahlBilderText = new System.Windows.Forms.Label();
            this.lblAnzahlMetaDateienText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUDZaehler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDDateinamenZeichen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBilderSerie)).BeginInit();
            this.grpBStartnummer.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgFileOpen
            // 
            this.dlgFileOpen.Multiselect = true;
            // 
            // btnDateiOrdnerNamenLaden
            // 
            this.btnDateiOrdnerNamenLaden.BackColor = System.Drawing.Color.GreenYellow;
            this.btnDateiOrdnerNamenLaden.Location = new System.Drawing.Point(261, 50);
            this.btnDateiOrdnerNamenLaden.Name = "btnDateiOrdnerNamenLaden";
            this.btnDateiOrdnerNamenLaden.Size = new System.Drawing.Size(128, 25);
            this.btnDateiOrdnerNamenLaden.TabIndex = 6;
            this.btnDateiOrdnerNamenLaden.Text = "Dateinamen laden";
            this.tTMain.SetToolTip(this.btnDateiOrdnerNamenLaden, "Dateinamen aus einem\r\nwählbaren Verzeichnis laden.");
            this.btnDateiOrdnerNamenLaden.UseVisualStyleBackColor = false;
            this.btnDateiOrdnerNamenLaden.Click += new System.EventHandler(this.btnDateiOrdnerNamenLaden_Click);
            // 
            // lblDateiNamenAlt
            // 
            this.lblDateiNamenAlt.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblDateiNamenAlt.Location = new System.Drawing.Point(7, 26);
            this.lblDateiNamenAlt.Name = "lblDateiNamenAlt";
            this.lblDateiNamenAlt.Size = new System.Drawing.Size(116, 16);
            this.lblDateiNamenAlt.TabIndex = 2;
            this.lblDateiNamenAlt.Text = "Alte Namen";
            // 
            // lblDateiNamenNeu
            // 
            this.lblDateiNamenNeu.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblDateiNamenNeu.Location = new System.Drawing.Point(391, 26);
            this.lblDateiNamenNeu.Name = "lblDateiNamenNeu";
            this.lblDateiNamenNeu.Size = new System.Drawing.Size(247, 16);
            this.lblDateiNamenNeu.TabIndex = 4;
            this.lblDateiNamenNeu.Text = "Neue Reihenfolge";
            // 
            // lblAnzahlDateienText
            // 
            this.lblAnzahlDateienText.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular);
            this.lblAnzahlDateienText.Location = new System.Drawing.Point(4, 357);
            this.lblAnzahlDateienText.Name = "lblAnzahlDateienText";
            this.lblAnzahlDateienText.Size = new System.Drawing.Size(54, 16);
            this.lblAnzahlDateienText.TabIndex = 17;
            this.lblAnzahlDateienText.Text = "Dateien";
            this.lblAnzahlDateienText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstBDateiNamenAlt
            // 
            this.lstBDateiNamenAlt.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular);
            this.lstBDateiNamenAlt.HorizontalScrollbar = true;
            this.lstBDateiNamenAlt.ItemHeight = 12;
            this.lstBDateiNamenAlt.Location = new System.Drawing.Point(7, 39);
            this.lstBDateiNamenAlt.Name = "lstBDateiNamenAlt";
            this.lstBDateiNamenAlt.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstBDateiNamenAlt.Size = new System.Drawing.Size(253, 304);
            this.lstBDateiNamenAlt.TabIndex = 3;
            this.tTMain.SetToolTip(this.lstBDateiNamenAlt, "Liste alter Dateinamen");
            this.lstBDateiNamenAlt.DoubleClick += new System.EventHandler(this.lstBDateiNamenAlt_DoubleClick);
            this.lstBDateiNamenAlt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstBDateiNamenAlt_KeyDown);
            this.lstBDateiNamenAlt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstBDateiNamenAlt_MouseUp);
            // 
            // lstBDateiNamenNeu
            // 
            this.lstBDateiNamenNeu.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular);
            this.lstBDateiNamenNeu.HorizontalScrollbar = true;
            this.lstBDateiNamenNeu.ItemHeight = 12;
            this.lstBDateiNamenNeu.Location = new System.Drawing.Point(391, 39);
            this.lstBDateiNamenNeu.Name = "lstBDateiNamenNeu";
            this.lstBDateiNamenNeu.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstBDateiNamenNeu.Size = new System.Drawing.Size(254, 304);
            this.lstBDateiNamenNeu.TabIndex = 5;
            this.tTMain.SetToolTip(this.lstBDateiNamenNeu, "Sortier- und Ergebnisfeld");
            this.lstBDateiNamenNeu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstBDateiNamenNeu_MouseUp);
            // 
            // lblRollfenster
            // 
            this.lblRollfenster.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblRollfenster.Location = new System.Drawing.Point(0, 387);
            this.lblRollfenster.Name = "lblRollfenster";
            this.lblRollfenster.Size = new System.Drawing.Size(89, 58);
            this.lblRollfenster.TabIndex = 24;
            this.lblRollfenster.Text = "Alter Name\nNeuer Name\nIn Arbeit\nSchablone";
            this.lblRollfenster.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tTMain.SetToolTip(this.lblRollfenster, "In Arbeit:\nNach Ersetzen erfolgen\nÜbernahmen aus diesem Dateinamen");
            // 
            // numUDZaehler
            // 
            this.numUDZaehler.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.numUDZaehler.Location = new System.Drawing.Point(79, 21);
            this.numUDZaehler.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUDZaehler.Name = "numUDZaehler";
            this.numUDZaehler.Size = new System.Drawing.Size(41, 19);
            this.numUDZaehler.TabIndex = 20;
            this.numUDZaehler.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDZaehler.ThousandsSeparator = true;
            this.tTMain.SetToolTip(this.numUDZaehler, "Startwert des Numerierungszählers");
            this.numUDZaehler.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUDZaehler.ValueChanged += new System.EventHandler(this.numUDZaehler_ValueChanged);
            // 
            // btnSortierenAuf
            // 
            this.btnSortierenAuf.BackColor = System.Drawing.Color.Yellow;
            this.btnSortierenAuf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSortierenAuf.BackgroundImage")));
            this.btnSortierenAuf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSortierenAuf.Location = new System.Drawing.Point(261, 81);
            this.btnSortierenAuf.Name = "btnSortierenAuf";
            this.btnSortierenAuf.Size = new System.Drawing.Size(41, 33);
            this.btnSortierenAuf.TabIndex = 8;
            this.tTMain.SetToolTip(this.btnSortierenAuf, "Aufwärts");
            this.btnSortierenAuf.UseVisualStyleBackColor = false;
            this.btnSortierenAuf.Click += new System.EventHandler(this.btnSortierenAuf_Click);
            // 
            // btnAuswahlNLi
            // 
            this.btnAuswahlNLi.BackColor = System.Drawing.Color.Khaki;
            this.btnAuswahlNLi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAuswahlNLi.BackgroundImage")));
            this.btnAuswahlNLi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAuswahlNLi.Location = new System.Drawing.Point(261, 117);
            this.btnAuswahlNLi.Name = "btnAuswahlNLi";
            this.btnAuswahlNLi.Size = new System.Drawing.Size(34, 43);
            this.btnAuswahlNLi.TabIndex = 12;
            this.tTMain.SetToolTip(this.btnAuswahlNLi, "Alle Dateinamen vom rechten Fenster nach links");
            this.btnAuswahlNLi.UseVisualStyleBackColor = false;
            this.btnAuswahlNLi.Click += new System.EventHandler(this.btnAuswNLi_Click);
            // 
            // btnAuswahlNRe
            // 
            this.btnAuswahlNRe.BackColor = System.Drawing.Color.Khaki;
            this.btnAuswahlNRe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAuswahlNRe.BackgroundImage")));
            this.btnAuswahlNRe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAuswahlNRe.Location = new System.Drawing.Point(356, 117);
            this.btnAuswahlNRe.Name = "btnAuswahlNRe";
            this.btnAuswahlNRe.Size = new System.Drawing.Size(34, 43);
            this.btnAuswahlNRe.TabIndex = 13;
            this.tTMain.SetToolTip(this.btnAuswahlNRe, "Markierte Dateinamen nach rechts");
            this.btnAuswahlNRe.UseVisualStyleBackColor = false;
            this.btnAuswahlNRe.Click += new System.EventHandler(this.btnAuswNRe_Click);
            // 
            // btnNeueNamenErstellen01
            // 
            this.btnNeueNamenErstellen01.BackColor = System.Drawing.Color.Gold;
            this.btnNeueNamenErstellen01.Location = new System.Drawing.Point(267, 163);
            this.btnNeueNamenErstellen01.Name = "btnNeueNamenErstellen01";
            this.btnNeueNamenErstellen01.Size = new System.Drawing.Size(55, 21);
            this.btnNeueNamenErstellen01.TabIndex = 14;
            this.btnNeueNamenErstellen01.Text = "Neu 1";
            this.tTMain.SetToolTip(this.btnNeueNamenErstellen01, "Erstelllt neue Dateinamen mit neuer\r\nNummerierung ab Nummer 0 bzw. 1");
            this.btnNeueNamenErstellen01.UseVisualStyleBackColor = false;
            this.btnNeueNamenErstellen01.Click += new System.EventHandler(this.btnNeueNamenErstellen01_Click);
            // 
            // btnUmbenennen
            // 
            this.btnUmbenennen.BackColor = System.Drawing.Color.Goldenrod;
            this.btnUmbenennen.Location = new System.Drawing.Point(267, 211);
            this.btnUmbenennen.Name = "btnUmbenennen";
            this.btnUmbenennen.Size = new System.Drawing.Size(117, 21);
            this.btnUmbenennen.TabIndex = 16;
            this.btnUmbenennen.Text = "Umbenennen";
            this.tTMain.SetToolTip(this.btnUmbenennen, "Dateien endgültig umbenennen");
            this.btnUmbenennen.UseVisualStyleBackColor = false;
            this.btnUmbenennen.Click += new System.EventHandler(this.btnUmbenennen_Click);
            // 
            // lblPfadtext
            // 
            this.lblPfadtext.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblPfadtext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPfadtext.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular);
            this.lblPfadtext.Location = new System.Drawing.Point(50, 6);
            this.lblPfadtext.Name = "lblPfadtext";
            this.lblPfadtext.Size = new System.Drawing.Size(588, 20);
            this.lblPfadtext.TabIndex = 1;
            this.lblPfadtext.Text = "C:\\";
            this.tTMain.SetToolTip(this.lblPfadtext, "Verzeichnis der geladenen Dateinamen");
            // 
            // lblPfad
            // 
            this.lblPfad.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblPfad.Location = new System.Drawing.Point(7, 6);
            this.lblPfad.Name = "lblPfad";
            this.lblPfad.Size = new System.Drawing.Size(37, 17);
            this.lblPfad.TabIndex = 0;
            this.lblPfad.Text = "Pfad";
            this.lblPfad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnzahlDateien
            // 
            this.lblAnzahlDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAnzahlDateien.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblAnzahlDateien.Location = new System.Drawing.Point(59, 357);
            this.lblAnzahlDateien.Name = "lblAnzahlDateien";
            this.lblAnzahlDateien.Size = new System.Drawing.Size(36, 16);
            this.lblAnzahlDateien.TabIndex = 18;
            this.lblAnzahlDateien.Text = "0";
            this.lblAnzahlDateien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tTMain.SetToolTip(this.lblAnzahlDateien, "Zahl der Namen");
            // 
            // btnVerwerfen
            // 
            this.btnVerwerfen.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnVerwerfen.Location = new System.Drawing.Point(329, 187);
            this.btnVerwerfen.Name = "btnVerwerfen";
            this.btnVerwerfen.Size = new System.Drawing.Size(55, 21);
            this.btnVerwerfen.TabIndex = 15;
            this.btnVerwerfen.Text = "falsch";
            this.tTMain.SetToolTip(this.btnVerwerfen, "Leert das rechte Fenster");
            this.btnVerwerfen.UseVisualStyleBackColor = false;
            this.btnVerwerfen.Click += new System.EventHandler(this.btnVerwerfen_Click);
            // 
            // lblDoppelt
            // 
            this.lblDoppelt.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular);
            this.lblDoppelt.Location = new System.Drawing.Point(393, 357);
            this.lblDoppelt.Name = "lblDoppelt";
            this.lblDoppelt.Size = new System.Drawing.Size(54, 19);
            this.lblDoppelt.TabIndex = 21;
            this.lblDoppelt.Text = "Doppelt";
            this.lblDoppelt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnzahlDoppelt
            // 
            this.lblAnzahlDoppelt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAnzahlDoppelt.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblAnzahlDoppelt.Location = new System.Drawing.Point(447, 357);
            this.lblAnzahlDoppelt.Name = "lblAnzahlDoppelt";
            this.lblAnzahlDoppelt.Size = new System.Drawing.Size(42, 19);
            this.lblAnzahlDoppelt.TabIndex = 22;
            this.lblAnzahlDoppelt.Text = "0";
            this.lblAnzahlDoppelt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tTMain.SetToolTip(this.lblAnzahlDoppelt, "Zahl der doppelten neu erstellten Dateinamen");
            // 
            // cmbSchablone
            // 
            this.cmbSchablone.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular);
            this.cmbSchablone.Location = new System.Drawing.Point(89, 468);
            this.cmbSchablone.Name = "cmbSchablone";
            this.cmbSchablone.Size = new System.Drawing.Size(329, 20);
            this.cmbSchablone.TabIndex = 27;
            this.tTMain.SetToolTip(this.cmbSchablone, "Schablonenliste anzeigen");
            this.cmbSchablone.TextChanged += new System.EventHandler(this.cmbSchablone_TextChanged);
            this.cmbSchablone.Click += new System.EventHandler(this.cmbSchablone_Click);
            this.cmbSchablone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbSchablone_KeyUp);
            // 
            // btnSchabloneEin
            // 
            this.btnSchabloneEin.BackColor = System.Drawing.Color.LightGreen;
            this.btnSchabloneEin.Location = new System.Drawing.Point(425, 422);
            this.btnSchabloneEin.Name = "btnSchabloneEin";
            this.btnSchabloneEin.Size = new System.Drawing.Size(69, 20);
            this.btnSchabloneEin.TabIndex = 30;
            this.btnSchabloneEin.Text = "Einlisten";
            this.tTMain.SetToolTip(this.btnSchabloneEin, "Übernahme der Schablone in die Schablonenliste");
            this.btnSchabloneEin.UseVisualStyleBackColor = false;
            this.btnSchabloneEin.Click += new System.EventHandler(this.btnSchabloneEin_Click);
            // 
            // btnSchabloneAus
            // 
            this.btnSchabloneAus.BackColor = System.Drawing.Color.Salmon;
            this.btnSchabloneAus.Location = new System.Drawing.Point(425, 448);
            this.btnSchabloneAus.Name = "btnSchabloneAus";
            this.btnSchabloneAus.Size = new System.Drawing.Size(69, 20);
            this.btnSchabloneAus.TabIndex = 31;
            this.btnSchabloneAus.Text = "Auslisten";
            this.tTMain.SetToolTip(this.btnSchabloneAus, "Entfernen der Schablone aus der Schablonenliste");
            this.btnSchabloneAus.UseVisualStyleBackColor = false;
            this.btnSchabloneAus.Click += new System.EventHandler(this.btnSchabloneAus_Click);
            // 
            // lblSchablone2
            // 
            this.lblSchablone2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblSchablone2.Location = new System.Drawing.Point(514, 380);
            this.lblSchablone2.Name = "lblSchablone2";
            this.lblSchablone2.Size = new System.Drawing.Size(117, 16);
            this.lblSchablone2.TabIndex = 28;
            this.lblSchablone2.Text = "Schablonenliste";
            this.lblSchablone2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSchabloneLoeschen
            // 
            this.btnSchabloneLoeschen.BackColor = System.Drawing.Color.Salmon;
            this.btnSchabloneLoeschen.Location = new System.Drawing.Point(576, 448);
            this.btnSchabloneLoeschen.Name = "btnSchabloneLoeschen";
            this.btnSchabloneLoeschen.Size = new System.Drawing.Size(69, 20);
            this.btnSchabloneLoeschen.TabIndex = 37;
            this.btnSchabloneLoeschen.Text = "Löschen";
            this.tTMain.SetToolTip(this.btnSchabloneLoeschen, "Schablonenliste wird geleert");
            this.btnSchabloneLoeschen.UseVisualStyleBackColor = false;
            this.btnSchabloneLoeschen.Click += new System.EventHandler(this.btnSchabloneLoeschen_Click);
            // 
            // btnSchabloneLaden
            // 
            this.btnSchabloneLaden.BackColor = System.Drawing.Color.LightGreen;
            this.btnSchabloneLaden.Location = new System.Drawing.Point(501, 422);
            this.btnSchabloneLaden.Name = "btnSchabloneLaden";
            this.btnSchabloneLaden.Size = new System.Drawing.Size(68, 20);
            this.btnSchabloneLaden.TabIndex = 34;
            this.btnSchabloneLaden.Text = "Laden";
            this.tTMain.SetToolTip(this.btnSchabloneLaden, "Bisherige Schablonenliste wird überschrieben");
            this.btnSchabloneLaden.UseVisualStyleBackColor = false;
            this.btnSchabloneLaden.Click += new System.EventHandler(this.btnSchabloneLaden_Click);
            // 
            // btnSchabloneSpeichern
            // 
            this.btnSchabloneSpeichern.BackColor = System.Drawing.Color.Yellow;
            this.btnSchabloneSpeichern.Location = new System.Drawing.Point(576, 422);
            this.btnSchabloneSpeichern.Name = "btnSchabloneSpeichern";
            this.btnSchabloneSpeichern.Size = new System.Drawing.Size(69, 20);
            this.btnSchabloneSpeichern.TabIndex = 36;
            this.btnSchabloneSpeichern.Text = "Speichern";
            this.tTMain.SetToolTip(this.btnSchabloneSpeichern, "Speichern mit Erweiterung .sli");
            this.btnSchabloneSpeichern.UseVisualStyleBackColor = false;
            this.btnSchabloneSpeichern.Click += new System.EventHandler(this.btnSchabloneSpeichern_Click);
            // 
            // btnSchabloneAnhaengen
            // 
            this.btnSchabloneAnhaengen.BackColor = System.Drawing.Color.LightGreen;
            this.btnSchabloneAnhaengen.Location = new System.Drawing.Point(501, 448);
            this.btnSchabloneAnhaengen.Name = "btnSchabloneAnhaengen";
            this.btnSchabloneAnhaengen.Size = new System.Drawing.Size(68, 20);
            this.btnSchabloneAnhaengen.TabIndex = 35;
            this.btnSchabloneAnhaengen.Text = "Anhängen";
            this.tTMain.SetToolTip(this.btnSchabloneAnhaengen, "Geladene Schablonenliste wird an bisherige angehängt");
            this.btnSchabloneAnhaengen.UseVisualStyleBackColor = false;
            this.btnSchabloneAnhaengen.Click += new System.EventHandler(this.btnSchabloneAnhaengen_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuDateien,
            this.menuBearbeiten,
            this.menuSchablonen,
            this.menuAnsicht,
            this.menuHilfe});
            // 
            // menuDateien
            // 
            this.menuDateien.Index = 0;
            this.menuDateien.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuDateien_Laden,
            this.menuItem4,
            this.menuDateien_Liste_speichern,
            this.menuDateien_Strich01,
            this.menuDateien_Beenden});
            this.menuDateien.Text = "&Dateien";
            // 
            // menuDateien_Laden
            // 
            this.menuDateien_Laden.Index = 0;
            this.menuDateien_Laden.Text = "&Laden";
            this.menuDateien_Laden.Click += new System.EventHandler(this.btnDateiOrdnerNamenLaden_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "-";
            // 
            // menuDateien_Liste_speichern
            // 
            this.menuDateien_Liste_speichern.Index = 2;
            this.menuDateien_Liste_speichern.Text = "Liste speichern";
            this.menuDateien_Liste_speichern.Click += new System.EventHandler(this.menuDateien_Liste_speichern_Click);
            // 
            // menuDateien_Strich01
            // 
            this.menuDateien_Strich01.Index = 3;
            this.menuDateien_Strich01.Text = "-";
            // 
            // menuDateien_Beenden
            // 
            this.menuDateien_Beenden.Index = 4;
            this.menuDateien_Beenden.Text = "&Beenden";
            this.menuDateien_Beenden.Click += new System.EventHandler(this.menuDateien_Beenden_Click);
            // 
            // menuBearbeiten
            // 
            this.menuBearbeiten.Index = 1;
            this.menuBearbeiten.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuBearbeiten_SortierenAuf,
            this.mnuBearbeiten_SortierenAb,
            this.mnuBearbeiten_SortierenSpez,
            this.mnuBearbeiten_Strich1,
            this.menuBearbeiten_Erstellen,
            this.menuBearbeiten_Verwerfen,
            this.mnuBearbeiten_Strich2,
            this.menuBearbeiten_Umbenennen});
            this.menuBearbeiten.Text = "&Bearbeiten";
            // 
            // mnuBearbeiten_SortierenAuf
            // 
            this.mnuBearbeiten_SortierenAuf.Index = 0;
            this.mnuBearbeiten_SortierenAuf.Text = "&Aufwärts sortieren";
            this.mnuBearbeiten_SortierenAuf.Click += new System.EventHandler(this.btnSortierenAuf_Click);
            // 
            // mnuBearbeiten_SortierenAb
            // 
            this.mnuBearbeiten_SortierenAb.Index = 1;
            this.mnuBearbeiten_SortierenAb.Text = "A&bwärts sortieren";
            this.mnuBearbeiten_SortierenAb.Click += new System.EventHandler(this.btnSortierenAb_Click);
            // 
            // mnuBearbeiten_SortierenSpez
            // 
            this.mnuBearbeiten_SortierenSpez.Index = 2;
            this.mnuBearbeiten_SortierenSpez.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf,
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab});
            this.mnuBearbeiten_SortierenSpez.Text = "&Spezielle Sortierung";
            this.mnuBearbeiten_SortierenSpez.Click += new System.EventHandler(this.btnSortierenSpez_Click);
            // 
            // mnuBearbeiten_SortierenSpezial_DatumZeit_Auf
            // 
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Checked = true;
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Index = 0;
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.RadioCheck = true;
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Text = "Datum+Zeit auf";
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Click += new System.EventHandler(this.mnuBearbeiten_SortierenSpezial_DatumZeit_Auf_Click);
            // 
            // mnuBearbeiten_SortierenSpezial_DatumZeit_Ab
            // 
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Index = 1;
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.RadioCheck = true;
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Text = "Datum+Zeit ab";
            this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Click += new System.EventHandler(this.mnuBearbeiten_SortierenSpezial_DatumZeit_Ab_Click);
            // 
            // mnuBearbeiten_Strich1
            // 
            this.mnuBearbeiten_Strich1.Index = 3;
            this.mnuBearbeiten_Strich1.Text = "-";
            // 
            // menuBearbeiten_Erstellen
            // 
            this.menuBearbeiten_Erstellen.Index = 4;
            this.menuBearbeiten_Erstellen.Text = "&Neue Namen erstellen";
            this.menuBearbeiten_Erstellen.Click += new System.EventHandler(this.btnNeueNamenErstellen01_Click);
            // 
            // menuBearbeiten_Verwerfen
            // 
            this.menuBearbeiten_Verwerfen.Index = 5;
            this.menuBearbeiten_Verwerfen.Text = "Neue Namen &verwerfen";
            this.menuBearbeiten_Verwerfen.Click += new System.EventHandler(this.btnVerwerfen_Click);
            // 
            // mnuBearbeiten_Strich2
            // 
            this.mnuBearbeiten_Strich2.Index = 6;
            this.mnuBearbeiten_Strich2.Text = "-";
            // 
            // menuBearbeiten_Umbenennen
            // 
            this.menuBearbeiten_Umbenennen.Index = 7;
            this.menuBearbeiten_Umbenennen.Text = "&Dateien umbenennen";
            this.menuBearbeiten_Umbenennen.Click += new System.EventHandler(this.btnUmbenennen_Click);
            // 
            // menuSchablonen
            // 
            this.menuSchablonen.Index = 2;
            this.menuSchablonen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuSchablone_Assistent,
            this.menuItem2,
            this.menuSchablonen_Einlisten,
            this.menuSchablonen_Auslisten,
            this.menuSchablonen_Strich01,
            this.menuItem3,
            this.menuSchablonen_Bearbeiten,
            this.menuSchablonen_Laden,
            this.menuSchablonen_Anhaengen,
            this.menuSchablonen_Speichern,
            this.menuSchablonen_Loeschen,
            this.menuItem1});
            this.menuSchablonen.Text = "&Schablonen";
            // 
            // menuSchablone_Assistent
            // 
            this.menuSchablone_Assistent.Index = 0;
            this.menuSchablone_Assistent.Text = "A&ssistent";
            this.menuSchablone_Assistent.Click += new System.EventHandler(this.btnSchablAssist_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // menuSchablonen_Einlisten
            // 
            this.menuSchablonen_Einlisten.Index = 2;
            this.menuSchablonen_Einlisten.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.menuSchablonen_Einlisten.Text = "&Einlisten";
            this.menuSchablonen_Einlisten.Click += new System.EventHandler(this.btnSchabloneEin_Click);
            // 
            // menuSchablonen_Auslisten
            // 
            this.menuSchablonen_Auslisten.Index = 3;
            this.menuSchablonen_Auslisten.Shortcut = System.Windows.Forms.Shortcut.CtrlF5;
            this.menuSchablonen_Auslisten.Text = "A&uslisten";
            this.menuSchablonen_Auslisten.Click += new System.EventHandler(this.btnSchabloneAus_Click);
            // 
            // menuSchablonen_Strich01
            // 
            this.menuSchablonen_Strich01.Index = 4;
            this.menuSchablonen_Strich01.Text = "-";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.Text = "Schablonenliste:";
            // 
            // menuSchablonen_Bearbeiten
            // 
            this.menuSchablonen_Bearbeiten.Index = 6;
            this.menuSchablonen_Bearbeiten.Shortcut = System.Windows.Forms.Shortcut.F6;
            this.menuSchablonen_Bearbeiten.Text = "&Bearbeiten";
            this.menuSchablonen_Bearbeiten.Click += new System.EventHandler(this.btnSchablonenListeBearbeiten_Click);
            // 
            // menuSchablonen_Laden
            // 
            this.menuSchablonen_Laden.Index = 7;
            this.menuSchablonen_Laden.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.menuSchablonen_Laden.Text = "&Laden";
            this.menuSchablonen_Laden.Click += new System.EventHandler(this.btnSchabloneLaden_Click);
            // 
            // menuSchablonen_Anhaengen
            // 
            this.menuSchablonen_Anhaengen.Index = 8;
            this.menuSchablonen_Anhaengen.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.menuSchablonen_Anhaengen.Text = "An&hängen";
            this.menuSchablonen_Anhaengen.Click += new System.EventHandler(this.btnSchabloneAnhaengen_Click);
            // 
            // menuSchablonen_Speichern
            // 
            this.menuSchablonen_Speichern.Index = 9;
            this.menuSchablonen_Speichern.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.menuSchablonen_Speichern.Text = "&Speichern";
            this.menuSchablonen_Speichern.Click += new System.EventHandler(this.btnSchabloneSpeichern_Click);
            // 
            // menuSchablonen_Loeschen
            // 
            this.menuSchablonen_Loeschen.Index = 10;
            this.menuSchablonen_Loeschen.Shortcut = System.Windows.Forms.Shortcut.CtrlF9;
            this.menuSchablonen_Loeschen.Text = "Lös&chen";
            this.menuSchablonen_Loeschen.Click += new System.EventHandler(this.btnSchabloneLoeschen_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 11;
            this.menuItem1.Text = "";
            // 
            // menuAnsicht
            // 
            this.menuAnsicht.Index = 3;
            this.menuAnsicht.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuAnsicht_Schablonenbefehle,
            this.mnuAnsichtToolTip});
            this.menuAnsicht.Text = "&Ansicht";
            // 
            // menuAnsicht_Schablonenbefehle
            // 
            this.menuAnsicht_Schablonenbefehle.Index = 0;
            this.menuAnsicht_Schablonenbefehle.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.menuAnsicht_Schablonenbefehle.Text = "&Schablonenbefehle";
            this.menuAnsicht_Schablonenbefehle.Click += new System.EventHandler(this.menuAnsicht_Schablonenbefehle_Click);
            // 
            // mnuAnsichtToolTip
            // 
            this.mnuAnsichtToolTip.Checked = true;
            this.mnuAnsichtToolTip.Index = 1;
            this.mnuAnsichtToolTip.Text = strToolTip;
            this.mnuAnsichtToolTip.Click += new System.EventHandler(this.mnuAnsichtToolTip_Click);
            // 
            // menuHilfe
            // 
            this.menuHilfe.Index = 4;
            this.menuHilfe.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHilfe_Hilfe,
            this.menuHilfe_Ueber});
            this.menuHilfe.Text = "&Hilfe";
            // 
            // menuHilfe_Hilfe
            // 
            this.menuHilfe_Hilfe.Index = 0;
            this.menuHilfe_Hilfe.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.menuHilfe_Hilfe.Text = "&Hilfe";
            this.menuHilfe_Hilfe.Click += new System.EventHandler(this.menuHilfe_Hilfe_Click);
            // 
            // menuHilfe_Ueber
            // 
            this.menuHilfe_Ueber.Index = 1;
            this.menuHilfe_Ueber.Text = "Ü&ber";
            this.menuHilfe_Ueber.Click += new System.EventHandler(this.menuHilfe_Ueber_Click);
            // 
            // btnSchablonenListeBearbeiten
            // 
            this.btnSchablonenListeBearbeiten.BackColor = System.Drawing.Color.LightGreen;
            this.btnSchablonenListeBearbeiten.Location = new System.Drawing.Point(501, 396);
            this.btnSchablonenListeBearbeiten.Name = "btnSchablonenListeBearbeiten";
            this.btnSchablonenListeBearbeiten.Size = new System.Drawing.Size(144, 20);
            this.btnSchablonenListeBearbeiten.TabIndex = 42;
            this.btnSchablonenListeBearbeiten.Text = "Liste bearbeiten";
            this.tTMain.SetToolTip(this.btnSchablonenListeBearbeiten, "Schasblonenlisten-Editor aufrufen");
            this.btnSchablonenListeBearbeiten.UseVisualStyleBackColor = false;
            this.btnSchablonenListeBearbeiten.Click += new System.EventHandler(this.btnSchablonenListeBearbeiten_Click);
            // 
            // txtDateinamen
            // 
            this.txtDateinamen.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtDateinamen.Location = new System.Drawing.Point(89, 384);
            this.txtDateinamen.Multiline = true;
            this.txtDateinamen.Name = "txtDateinamen";
            this.txtDateinamen.ReadOnly = true;
            this.txtDateinamen.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDateinamen.Size = new System.Drawing.Size(329, 78);
            this.txtDateinamen.TabIndex = 25;
            this.txtDateinamen.Text = "Alter Dateiname\r\nNeuer Dateiname\r\nIn Arbeit\r\nSchablone";
            this.tTMain.SetToolTip(this.txtDateinamen, "Rollfenster für Dateinamen und Schablone");
            this.txtDateinamen.WordWrap = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 468);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "Schablone";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tTMain.SetToolTip(this.label1, "Editierzeile für Schablone");
            // 
            // btnSortierenAb
            // 
            this.btnSortierenAb.BackColor = System.Drawing.Color.Yellow;
            this.btnSortierenAb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSortierenAb.BackgroundImage")));
            this.btnSortierenAb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSortierenAb.Location = new System.Drawing.Point(349, 81);
            this.btnSortierenAb.Name = "btnSortierenAb";
            this.btnSortierenAb.Size = new System.Drawing.Size(41, 33);
            this.btnSortierenAb.TabIndex = 10;
            this.tTMain.SetToolTip(this.btnSortierenAb, "Abwärts");
            this.btnSortierenAb.UseVisualStyleBackColor = false;
            this.btnSortierenAb.Click += new System.EventHandler(this.btnSortierenAb_Click);
            // 
            // btnSortierenSpez
            // 
            this.btnSortierenSpez.BackColor = System.Drawing.Color.Yellow;
            this.btnSortierenSpez.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSortierenSpez.BackgroundImage")));
            this.btnSortierenSpez.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSortierenSpez.Location = new System.Drawing.Point(306, 81);
            this.btnSortierenSpez.Name = "btnSortierenSpez";
            this.btnSortierenSpez.Size = new System.Drawing.Size(38, 33);
            this.btnSortierenSpez.TabIndex = 9;
            this.tTMain.SetToolTip(this.btnSortierenSpez, "Spezielle Sortierung\r\nwie im Hauptmeü unter \r\n>Bearbeiten< \r\nfestgelegt.");
            this.btnSortierenSpez.UseVisualStyleBackColor = false;
            this.btnSortierenSpez.Click += new System.EventHandler(this.btnSortierenSpez_Click);
            // 
            // chkBMainToolTip
            // 
            this.chkBMainToolTip.Checked = true;
            this.chkBMainToolTip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBMainToolTip.Location = new System.Drawing.Point(569, 357);
            this.chkBMainToolTip.Name = "chkBMainToolTip";
            this.chkBMainToolTip.Size = new System.Drawing.Size(76, 19);
            this.chkBMainToolTip.TabIndex = 23;
            this.chkBMainToolTip.Text = strToolTip;
            this.tTMain.SetToolTip(this.chkBMainToolTip, "ToolTip Ein/Aus");
            this.chkBMainToolTip.CheckedChanged += new System.EventHandler(this.chkBMainToolTip_CheckedChanged);
            // 
            // chkBDatumNeuStart
            // 
            this.chkBDatumNeuStart.Checked = true;
            this.chkBDatumNeuStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBDatumNeuStart.Location = new System.Drawing.Point(5, 47);
            this.chkBDatumNeuStart.Name = "chkBDatumNeuStart";
            this.chkBDatumNeuStart.Size = new System.Drawing.Size(64, 19);
            this.chkBDatumNeuStart.TabIndex = 39;
            this.chkBDatumNeuStart.Text = "Datum";
            this.tTMain.SetToolTip(this.chkBDatumNeuStart, "Neuer Numerierungsstart mit\r\n0 bzw. 1 bei neuem Datum");
            this.chkBDatumNeuStart.CheckedChanged += new System.EventHandler(this.chkBDatumNeuStart_CheckedChanged);
            // 
            // btnSchablAssist
            // 
            this.btnSchablAssist.BackColor = System.Drawing.Color.LightGreen;
            this.btnSchablAssist.Location = new System.Drawing.Point(425, 396);
            this.btnSchablAssist.Name = "btnSchablAssist";
            this.btnSchablAssist.Size = new System.Drawing.Size(69, 20);
            this.btnSchablAssist.TabIndex = 41;
            this.btnSchablAssist.Text = strAssist;
            this.tTMain.SetToolTip(this.btnSchablAssist, "Aktivierung des Schablonenassistenten");
            this.btnSchablAssist.UseVisualStyleBackColor = false;
            this.btnSchablAssist.Click += new System.EventHandler(this.btnSchablAssist_Click);
            // 
            // rdBStartwert0
            // 
            this.rdBStartwert0.Location = new System.Drawing.Point(5, 21);
            this.rdBStartwert0.Name = "rdBStartwert0";
            this.rdBStartwert0.Size = new System.Drawing.Size(28, 17);
            this.rdBStartwert0.TabIndex = 40;
            this.rdBStartwert0.Text = "0";
            this.tTMain.SetToolTip(this.rdBStartwert0, "Numerierung beginnt mit 0");
            this.rdBStartwert0.Click += new System.EventHandler(this.rdBStartwert0_Click);
            // 
            // rdBStartwert1
            // 
            this.rdBStartwert1.Checked = true;
            this.rdBStartwert1.Location = new System.Drawing.Point(39, 21);
            this.rdBStartwert1.Name = "rdBStartwert1";
            this.rdBStartwert1.Size = new System.Drawing.Size(27, 17);
            this.rdBStartwert1.TabIndex = 41;
            this.rdBStartwert1.TabStop = true;
            this.rdBStartwert1.Text = "1";
            this.tTMain.SetToolTip(this.rdBStartwert1, "Numerierung beginnt mit 1");
            this.rdBStartwert1.Click += new System.EventHandler(this.rdBStartwert1_Click);
            // 
            // chkBMultiformat
            // 
            this.chkBMultiformat.Checked = true;
            this.chkBMultiformat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBMultiformat.Location = new System.Drawing.Point(78, 47);
            this.chkBMultiformat.Name = "chkBMultiformat";
            this.chkBMultiformat.Size = new System.Drawing.Size(41, 20);
            this.chkBMultiformat.TabIndex = 40;
            this.chkBMultiformat.Text = "MF";
            this.tTMain.SetToolTip(this.chkBMultiformat, "Multiformat\r\nDateien mit ursprünglich gleichem Namen und\r\nunterschiedlicher Erweiterung erhalten denselben\r\nneuen Namen jedoch mit der alten Erweiterung.\r\nVorher nach Namen sortieren!");
            this.chkBMultiformat.CheckedChanged += new System.EventHandler(this.chkBMultiformat_CheckedChanged);
            // 
            // lblAnzahlBilder
            // 
            this.lblAnzahlBilder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAnzahlBilder.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblAnzahlBilder.Location = new System.Drawing.Point(144, 357);
            this.lblAnzahlBilder.Name = "lblAnzahlBilder";
            this.lblAnzahlBilder.Size = new System.Drawing.Size(36, 16);
            this.lblAnzahlBilder.TabIndex = 47;
            this.lblAnzahlBilder.Text = "0";
            this.lblAnzahlBilder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tTMain.SetToolTip(this.lblAnzahlBilder, "Zahl der Bilddateien\r\n*.NEF, *.JPG, *.TIF");
            // 
            // lblAnzahlMetaDateien
            // 
            this.lblAnzahlMetaDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAnzahlMetaDateien.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblAnzahlMetaDateien.Location = new System.Drawing.Point(223, 357);
            this.lblAnzahlMetaDateien.Name = "lblAnzahlMetaDateien";
            this.lblAnzahlMetaDateien.Size = new System.Drawing.Size(36, 16);
            this.lblAnzahlMetaDateien.TabIndex = 49;
            this.lblAnzahlMetaDateien.Text = "0";
            this.lblAnzahlMetaDateien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tTMain.SetToolTip(this.lblAnzahlMetaDateien, "Zahl der Metadateien\r\n          *.XMP");
            // 
            // btnNeueNamenErstellen2
            // 
            this.btnNeueNamenErstellen2.BackColor = System.Drawing.Color.Gold;
            this.btnNeueNamenErstellen2.Location = new System.Drawing.Point(329, 163);
            this.btnNeueNamenErstellen2.Name = "btnNeueNamenErstellen2";
            this.btnNeueNamenErstellen2.Size = new System.Drawing.Size(55, 21);
            this.btnNeueNamenErstellen2.TabIndex = 51;
            this.btnNeueNamenErstellen2.Text = "Neu n";
            this.tTMain.SetToolTip(this.btnNeueNamenErstellen2, "Erstelllt neue Dateinamen ab Nummer n !\r\nNummer n steht unterhalb der Taste ok !");
            this.btnNeueNamenErstellen2.UseVisualStyleBackColor = false;
            this.btnNeueNamenErstellen2.Click += new System.EventHandler(this.btnNeueNamenErstellen2_Click);
            // 
            // chkBDateiSpezifischVerzeichnis
            // 
            this.chkBDateiSpezifischVerzeichnis.Location = new System.Drawing.Point(3, 71);
            this.chkBDateiSpezifischVerzeichnis.Name = "chkBDateiSpezifischVerzeichnis";
            this.chkBDateiSpezifischVerzeichnis.Size = new System.Drawing.Size(55, 19);
            this.chkBDateiSpezifischVerzeichnis.TabIndex = 43;
            this.chkBDateiSpezifischVerzeichnis.Text = "DsV";
            this.tTMain.SetToolTip(this.chkBDateiSpezifischVerzeichnis, "Dateispezifisches Verzeichnis\r\nDateien werden in ein dateispezifisches Verzeichnis\r\nabgelegt, dessen Namen aus den ersten n Zeichen\r\ndes Dateinamens besteht.");
            // 
            // numUDDateinamenZeichen
            // 
            this.numUDDateinamenZeichen.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.numUDDateinamenZeichen.Location = new System.Drawing.Point(79, 71);
            this.numUDDateinamenZeichen.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUDDateinamenZeichen.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUDDateinamenZeichen.Name = "numUDDateinamenZeichen";
            this.numUDDateinamenZeichen.Size = new System.Drawing.Size(41, 19);
            this.numUDDateinamenZeichen.TabIndex = 44;
            this.numUDDateinamenZeichen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDDateinamenZeichen.ThousandsSeparator = true;
            this.tTMain.SetToolTip(this.numUDDateinamenZeichen, resources.GetString("numUDDateinamenZeichen.ToolTip"));
            this.numUDDateinamenZeichen.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // numUDBilderSerie
            // 
            this.numUDBilderSerie.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Bold);
            this.numUDBilderSerie.Location = new System.Drawing.Point(79, 96);
            this.numUDBilderSerie.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUDBilderSerie.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDBilderSerie.Name = "numUDBilderSerie";
            this.numUDBilderSerie.Size = new System.Drawing.Size(41, 19);
            this.numUDBilderSerie.TabIndex = 45;
            this.numUDBilderSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDBilderSerie.ThousandsSeparator = true;
            this.tTMain.SetToolTip(this.numUDBilderSerie, "Endnummer einer Bilderserie.\r\nMaximal  99.");
            this.numUDBilderSerie.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // chkBBilderSerie
            // 
            this.chkBBilderSerie.Location = new System.Drawing.Point(3, 96);
            this.chkBBilderSerie.Name = "chkBBilderSerie";
            this.chkBBilderSerie.Size = new System.Drawing.Size(63, 19);
            this.chkBBilderSerie.TabIndex = 46;
            this.chkBBilderSerie.Text = "Serien";
            this.tTMain.SetToolTip(this.chkBBilderSerie, "Numerierung von Bilderserien.\r\nSchabblone   (:2)*:;.*   ergibt\r\nA(01)...A(99), ..., X(01)...X(99)\r\nvor den alten Dateinamen.\r\nEndnummer ist einstellbar.\r\n");
            this.chkBBilderSerie.CheckedChanged += new System.EventHandler(this.chkBBilderSerie_CheckedChanged);
            // 
            // chkBOrdnerUmbenennen
            // 
            this.chkBOrdnerUmbenennen.AutoSize = true;
            this.chkBOrdnerUmbenennen.Location = new System.Drawing.Point(264, 30);
            this.chkBOrdnerUmbenennen.Name = "chkBOrdnerUmbenennen";
            this.chkBOrdnerUmbenennen.Size = new System.Drawing.Size(66, 17);
            this.chkBOrdnerUmbenennen.TabIndex = 53;
            this.chkBOrdnerUmbenennen.Text = "Ordner";
            this.tTMain.SetToolTip(this.chkBOrdnerUmbenennen, "Ordner umbenennen");
            this.chkBOrdnerUmbenennen.UseVisualStyleBackColor = true;
            this.chkBOrdnerUmbenennen.CheckedChanged += new System.EventHandler(this.chkBOrdnerUmbenennen_CheckedChanged);
            // 
            // btnNeueOrdnerErzeugen
            // 
            this.btnNeueOrdnerErzeugen.BackColor = System.Drawing.Color.Goldenrod;
            this.btnNeueOrdnerErzeugen.Location = new System.Drawing.Point(7, 95);
            this.btnNeueOrdnerErzeugen.Name = "btnNeueOrdnerErzeugen";
            this.btnNeueOrdnerErzeugen.Size = new System.Drawing.Size(68, 21);
            this.btnNeueOrdnerErzeugen.TabIndex = 48;
            this.btnNeueOrdnerErzeugen.Text = "Erzeugen";
            this.tTMain.SetToolTip(this.btnNeueOrdnerErzeugen, "Neue Ordner\r\nerzeugen");
            this.btnNeueOrdnerErzeugen.UseVisualStyleBackColor = false;
            this.btnNeueOrdnerErzeugen.Visible = false;
            this.btnNeueOrdnerErzeugen.Click += new System.EventHandler(this.btnNeueOrdnerErzeugen_Click);
            // 
            // chkBPruefen
            // 
            this.chkBPruefen.AutoSize = true;
            this.chkBPruefen.Location = new System.Drawing.Point(267, 190);
            this.chkBPruefen.Name = "chkBPruefen";
            this.chkBPruefen.Size = new System.Drawing.Size(63, 17);
            this.chkBPruefen.TabIndex = 55;
            this.chkBPruefen.Text = "Prüfen";
            this.tTMain.SetToolTip(this.chkBPruefen, "Vor dem Umbenennen\r\nNachfrage ob  alles ok.");
            this.chkBPruefen.UseVisualStyleBackColor = true;
            // 
            // chkBOrdnerNeu
            // 
            this.chkBOrdnerNeu.AutoSize = true;
            this.chkBOrdnerNeu.Enabled = false;
            this.chkBOrdnerNeu.Location = new System.Drawing.Point(12, 48);
            this.chkBOrdnerNeu.Name = "chkBOrdnerNeu";
            this.chkBOrdnerNeu.Size = new System.Drawing.Size(98, 17);
            this.chkBOrdnerNeu.TabIndex = 57;
            this.chkBOrdnerNeu.Text = "neue Ordner";
            this.tTMain.SetToolTip(this.chkBOrdnerNeu, "Neue Ordner erzeugen");
            this.chkBOrdnerNeu.UseVisualStyleBackColor = true;
            this.chkBOrdnerNeu.CheckedChanged += new System.EventHandler(this.chkBOrdnerNeu_CheckedChanged);
            // 
            // chkBOrdnerListe
            // 
            this.chkBOrdnerListe.Enabled = false;
            this.chkBOrdnerListe.Location = new System.Drawing.Point(331, 30);
            this.chkBOrdnerListe.Name = "chkBOrdnerListe";
            this.chkBOrdnerListe.Size = new System.Drawing.Size(55, 17);
            this.chkBOrdnerListe.TabIndex = 56;
            this.chkBOrdnerListe.Text = "Liste";
            this.tTMain.SetToolTip(this.chkBOrdnerListe, "Liste der gemerkten Ordner");
            this.chkBOrdnerListe.UseVisualStyleBackColor = true;
            this.chkBOrdnerListe.CheckedChanged += new System.EventHandler(this.chkBOrdnerListe_CheckedChanged);
            // 
            // lblUebertragen
            // 
            this.lblUebertragen.BackColor = System.Drawing.Color.Khaki;
            this.lblUebertragen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUebertragen.Location = new System.Drawing.Point(297, 126);
            this.lblUebertragen.Name = "lblUebertragen";
            this.lblUebertragen.Size = new System.Drawing.Size(57, 25);
            this.lblUebertragen.TabIndex = 11;
            this.lblUebertragen.Text = "Bewege";
            this.lblUebertragen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = strProgrammName;
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // grpBStartnummer
            // 
            this.grpBStartnummer.Controls.Add(this.lblNeueOrdner);
            this.grpBStartnummer.Controls.Add(this.numUDBilderSerie);
            this.grpBStartnummer.Controls.Add(this.numUDDateinamenZeichen);
            this.grpBStartnummer.Controls.Add(this.chkBDateiSpezifischVerzeichnis);
            this.grpBStartnummer.Controls.Add(this.rdBStartwert1);
            this.grpBStartnummer.Controls.Add(this.rdBStartwert0);
            this.grpBStartnummer.Controls.Add(this.numUDZaehler);
            this.grpBStartnummer.Controls.Add(this.chkBDatumNeuStart);
            this.grpBStartnummer.Controls.Add(this.chkBBilderSerie);
            this.grpBStartnummer.Controls.Add(this.btnNeueOrdnerErzeugen);
            this.grpBStartnummer.Controls.Add(this.chkBMultiformat);
            this.grpBStartnummer.Controls.Add(this.chkBOrdnerNeu);
            this.grpBStartnummer.Location = new System.Drawing.Point(264, 234);
            this.grpBStartnummer.Name = "grpBStartnummer";
            this.grpBStartnummer.Size = new System.Drawing.Size(123, 124);
            this.grpBStartnummer.TabIndex = 44;
            this.grpBStartnummer.TabStop = false;
            this.grpBStartnummer.Text = "Startnummer   n";
            // 
            // lblNeueOrdner
            // 
            this.lblNeueOrdner.AutoSize = true;
            this.lblNeueOrdner.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblNeueOrdner.Location = new System.Drawing.Point(3, 76);
            this.lblNeueOrdner.Name = "lblNeueOrdner";
            this.lblNeueOrdner.Size = new System.Drawing.Size(118, 13);
            this.lblNeueOrdner.TabIndex = 47;
            this.lblNeueOrdner.Text = "Zahl neuer Ordner:";
            this.lblNeueOrdner.Visible = false;
            // 
            // lblSchablone1
            // 
            this.lblSchablone1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblSchablone1.Location = new System.Drawing.Point(425, 380);
            this.lblSchablone1.Name = "lblSchablone1";
            this.lblSchablone1.Size = new System.Drawing.Size(76, 16);
            this.lblSchablone1.TabIndex = 45;
            this.lblSchablone1.Text = "Schablone";
            this.lblSchablone1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnzahlBilderText
            // 
            this.lblAnzahlBilderText.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular);
            this.lblAnzahlBilderText.Location = new System.Drawing.Point(105, 357);
            this.lblAnzahlBilderText.Name = "lblAnzahlBilderText";
            this.lblAnzahlBilderText.Size = new System.Drawing.Size(38, 16);
            this.lblAnzahlBilderText.TabIndex = 48;
            this.lblAnzahlBilderText.Text = "Bilder";
            this.lblAnzahlBilderText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnzahlMetaDateienText
            // 
            this.lblAnzahlMetaDateienText.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular);
            this.lblAnzahlMetaDateienText.Location = new System.Drawing.Point(183, 357);
            this.lblAnzahlMetaDateienText.Name = "lblAnzahlMetaDateienText";
            this.lblAnzahlMetaDateienText.Size = new System.Drawing.Size(38, 16);
            this.lblAnzahlMetaDateienText.TabIndex = 50;
            this.lblAnzahlMetaDateienText.Text = "Meta";
            this.lblAnzahlMetaDateienText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(654, 501);
            this.Controls.Add(this.chkBOrdnerListe);
            this.Controls.Add(this.chkBPruefen);
            this.Controls.Add(this.chkBOrdnerUmbenennen);
            this.Controls.Add(this.btnNeueNamenErstellen2);
            this.Controls.Add(this.lblAnzahlMetaDateienText);
            this.Controls.Add(this.lblAnzahlMetaDateien);
            this.Controls.Add(this.lblAnzahlBilderText);
            this.Controls.Add(this.lblAnzahlBilder);
            this.Controls.Add(this.lblSchablone1);
            this.Controls.Add(this.grpBStartnummer);
            this.Controls.Add(this.btnSchablAssist);
            this.Controls.Add(this.chkBMainToolTip);
            this.Controls.Add(this.lblUebertragen);
            this.Controls.Add(this.btnSortierenSpez);
            this.Controls.Add(this.btnSortierenAb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDateinamen);
            this.Controls.Add(this.btnSchablonenListeBearbeiten);
            this.Controls.Add(this.btnSchabloneAnhaengen);
            this.Controls.Add(this.btnSchabloneSpeichern);
            this.Controls.Add(this.btnSchabloneLaden);
            this.Controls.Add(this.btnSchabloneLoeschen);
            this.Controls.Add(this.lblSchablone2);
            this.Controls.Add(this.btnSchabloneAus);
            this.Controls.Add(this.btnSchabloneEin);
            this.Controls.Add(this.cmbSchablone);
            this.Controls.Add(this.lblAnzahlDoppelt);
            this.Controls.Add(this.lblDoppelt);
            this.Controls.Add(this.btnVerwerfen);
            this.Controls.Add(this.lblAnzahlDateien);
            this.Controls.Add(this.lblPfadtext);
            this.Controls.Add(this.lblPfad);
            this.Controls.Add(this.btnUmbenennen);
            this.Controls.Add(this.btnNeueNamenErstellen01);
            this.Controls.Add(this.btnAuswahlNRe);
            this.Controls.Add(this.btnAuswahlNLi);
            this.Controls.Add(this.btnSortierenAuf);
            this.Controls.Add(this.lblRollfenster);
            this.Controls.Add(this.lstBDateiNamenNeu);
            this.Controls.Add(this.lstBDateiNamenAlt);
            this.Controls.Add(this.lblAnzahlDateienText);
            this.Controls.Add(this.lblDateiNamenNeu);
            this.Controls.Add(this.lblDateiNamenAlt);
            this.Controls.Add(this.btnDateiOrdnerNamenLaden);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(670, 560);
            this.Menu = this.mainMenu1;
            this.MinimumSize = new System.Drawing.Size(670, 560);
            this.Name = "frmMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dateien umbenennen";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMainForm_Closing);
            this.Load += new System.EventHandler(this.frmMainForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMainForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.numUDZaehler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDDateinamenZeichen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBilderSerie)).EndInit();
            this.grpBStartnummer.ResumeLayout(false);
            this.grpBStartnummer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
