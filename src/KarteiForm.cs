/*
 * A tabbed window for building file-name templates, with one tab page per kind of template
 * instruction and a strip at the bottom that shows the template, the new name and the name being
 * edited. The handlers in this class only edit the form's own fields. They insert wildcard tokens
 * at the caret of a search, separator or replacement box, keep paired from/to number boxes
 * consistent, strip disallowed characters, and turn a text selection into offsets or occurrence
 * counts. Measuring a selection reads ReferenzPunkt from the owning window, so the form must be
 * shown with a frmMainForm as Owner. Load also reads frmMainForm.strVersionsNr for the title. Many
 * controls are public fields so that code outside this class can reach them.
 */
namespace GARLEREX
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für KarteiForm.
	/// </summary>
	public class KarteiForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Carriage return plus line feed, joined into the hint texts in KarteikartenHinweis to
		/// start new paragraphs inside the labels.
		/// </summary>
		private const string nZ = "\r\n"; //Neue Zeile für Ausgabe
		private const string FZ = "\"";
		/// <summary>
		/// Holds the nine tab pages; the tab order is fixed by the AddRange call in
		/// InitializeComponent.
		/// </summary>
		public System.Windows.Forms.TabControl tabCtrlKartei;
		private System.Windows.Forms.TabPage tabPAllgemein;
		private System.Windows.Forms.TabPage tabPZeichen;
		private System.Windows.Forms.TabPage tabPNumerierung;
		private System.Windows.Forms.TabPage tabPZeichenfolgenersatz;
		private System.Windows.Forms.TabPage tabPReferenzpunkt;
		private System.Windows.Forms.TabPage tabPZeichenfolgenuebernahme;
		private System.Windows.Forms.TabPage tabPBilddatum;
		private System.Windows.Forms.GroupBox grpBUebernehmen;
		public System.Windows.Forms.Button btnUeSatzZeichen;
		public System.Windows.Forms.Button btnUeZiffer;
		public System.Windows.Forms.Button btnUeBuchstabe;
		public System.Windows.Forms.Button btnErweiterungUebernehmen;
		public System.Windows.Forms.Button btnAllesAndereUebernehmen;
		public System.Windows.Forms.Button btnNZUebernehmen;
		public System.Windows.Forms.Button btnAlleWZUebernehmen;
		public System.Windows.Forms.Button btnNZUebergehen;
		public System.Windows.Forms.Button btnNachLinks;
		public System.Windows.Forms.Button btnNachRechts;
		private System.Windows.Forms.GroupBox grpBBilddatum;
		private System.Windows.Forms.Button btnImgDate_Loeschen;
		private System.Windows.Forms.Button btnImgDate_UStrich;
		private System.Windows.Forms.Button btnImgDate_Strich;
		public System.Windows.Forms.Button btnBilddatumOK;
		public System.Windows.Forms.TextBox txtBBilddatum;
		private System.Windows.Forms.Button btnImgDate_u;
		private System.Windows.Forms.Button btnImgDate_s;
		private System.Windows.Forms.Button btnImgDate_i;
		private System.Windows.Forms.Button btnImgDate_h;
		private System.Windows.Forms.Button btnImgDate_t;
		private System.Windows.Forms.Button btnImgDate_m;
		private System.Windows.Forms.Button btnImgDate_j;
		private System.Windows.Forms.GroupBox grpBErsatzZeichenfolge;
		private System.Windows.Forms.Button btnEZFErsatzFormZ;
		private System.Windows.Forms.Button btnEZFErsatzZif;
		private System.Windows.Forms.Button btnEZFErsatzKlAuf;
		private System.Windows.Forms.Button btnEZFErsatzKlZu;
		private System.Windows.Forms.Button btnEZFErsatzBuSta;
		private System.Windows.Forms.Button btnEZFSuchFormZ;
		private System.Windows.Forms.Button btnEZFSuchZif;
		private System.Windows.Forms.Button btnEZFSuchBuSta;
		private System.Windows.Forms.Button btnEZFSuchKlZu;
		private System.Windows.Forms.Button btnEZFSuchKlAuf;
		public System.Windows.Forms.CheckBox chkBEZFErsatzSchreibweise;
		private System.Windows.Forms.Button btnEZFErsatzFZ;
		private System.Windows.Forms.Button btnEZFErsatzStern;
		private System.Windows.Forms.Button btnEZFErsatzUebergehe;
		private System.Windows.Forms.Button btnEZFSuchStern;
		private System.Windows.Forms.Button btnEZFSuchFZ;
		public System.Windows.Forms.CheckBox chkBEZFSuchSchreibweise;
		public System.Windows.Forms.Button btnEZFMarkText;
		private System.Windows.Forms.Button btnEZFTauschen;
		private System.Windows.Forms.Label lblEZFnBis;
		/// <summary>
		/// Upper end of the occurrence range for replacing; the two ValueChanged handlers keep it
		/// at or above numUDEZFnVon, and force it to 0 whenever the lower end is 0.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDEZFnBis;
		public System.Windows.Forms.Button btnEZFErsetze;
		private System.Windows.Forms.Label lblEZFnVon;
		/// <summary>
		/// Lower end of the occurrence range for replacing, 0 to 999; a value of 0 is the case that
		/// also sets the upper end to 0.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDEZFnVon;
		public System.Windows.Forms.TextBox txtEZFErsetze;
		public System.Windows.Forms.TextBox txtEZFSuche;
		public System.Windows.Forms.Button btnLetzteAnweisungLoeschen;
		public System.Windows.Forms.Button btnSchabloneLoeschen;
		public System.Windows.Forms.Button btnNummernStellen;
		public System.Windows.Forms.NumericUpDown numUDStellen;
		private System.Windows.Forms.GroupBox grpBNumerierung;
		public System.Windows.Forms.GroupBox grpBDateinamenErweiterung;
		public System.Windows.Forms.Button btnErwPunkt;
		public System.Windows.Forms.Button btnErweiterung;
		private System.Windows.Forms.TabPage tabPErweiterung;
		private System.Windows.Forms.Label lblNumerierungHinweis;
		private System.Windows.Forms.Label lblErweiterungHinweis;
		private System.Windows.Forms.GroupBox grpBReferenzpunkt;
		private System.Windows.Forms.Button btnRefPFormZ;
		private System.Windows.Forms.Button btnRefPZif;
		private System.Windows.Forms.Button btnRefPBuSta;
		private System.Windows.Forms.Button btnRefPKlAuf;
		private System.Windows.Forms.Button btnRefPKlZu;
		private System.Windows.Forms.Button btnRefPFZ;
		private System.Windows.Forms.Button btnRefPStern;
		private System.Windows.Forms.Button btnRefPHier;
		public System.Windows.Forms.CheckBox chkBRefPunktSchreibweise;
		public System.Windows.Forms.Button btnZFMarkText;
		/// <summary>
		/// Its text is parsed as an integer whenever it changes, so it must always hold a number; a
		/// non-negative value selects that character in txtNamenInBearbeitung.
		/// </summary>
		public System.Windows.Forms.Label lblRefPunkt;
		private System.Windows.Forms.Label lblRefPReferenz;
		public System.Windows.Forms.Button btnLinks;
		public System.Windows.Forms.Button btnReferenzZeichenfolge;
		public System.Windows.Forms.Button btnRechts;
		/// <summary>
		/// Search text for the reference point; the ?, *, |, &lt;, &gt;, :!, :# and :_ buttons
		/// insert into this box by default when the sender is not one of the other fields' buttons.
		/// </summary>
		public System.Windows.Forms.TextBox txtReferenzPunkt;
		/// <summary>
		/// Which occurrence of the search text is meant, from 1 to 99; btnZFMarkText_Click fills it
		/// by counting matches up to the selected one.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDZFolge;
		public System.Windows.Forms.Button btnLetzteZeichenFolge;
		private System.Windows.Forms.Label lblDateinameInBearbeitung;
		/// <summary>
		/// Read-only source name; its selection drives the measuring and copy buttons, and
		/// HideSelection is off so the reference character stays highlighted without focus.
		/// </summary>
		public System.Windows.Forms.TextBox txtNamenInBearbeitung;
		public System.Windows.Forms.CheckBox chkBAssistToolTip;
		public System.Windows.Forms.Button btnAssistHilfe;
		private System.Windows.Forms.GroupBox grpBZeichenfolgen;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnZFUeTr2FZ;
		private System.Windows.Forms.Button btnZFUeTr2Stern;
		private System.Windows.Forms.Button btnZFUeTr2Hier;
		public System.Windows.Forms.CheckBox chkBZFUeSchreibweise;
		private System.Windows.Forms.GroupBox grpBZFUeTrenner;
		public System.Windows.Forms.RadioButton rdBZFUeTrennerBelang;
		public System.Windows.Forms.RadioButton rdBZFUeTrennerOhne;
		public System.Windows.Forms.RadioButton rdBZFUeTrennerMit;
		public System.Windows.Forms.Button btnZFUeMax;
		private System.Windows.Forms.Button btnZFUeTr2;
		/// <summary>
		/// Second separator; TextChanged strips backslash, angle brackets and double quote but
		/// keeps wildcards such as * ? / and |.
		/// </summary>
		public System.Windows.Forms.TextBox txtZFUeTrenner2;
		public System.Windows.Forms.Button btnZFUeTrenner;
		public System.Windows.Forms.CheckBox chkBZFUeFormat;
		public System.Windows.Forms.CheckBox chkBZFUeVersatz;
		public System.Windows.Forms.NumericUpDown numUDZFUeFormat;
		public System.Windows.Forms.NumericUpDown numUDZFUeVersatz;
		/// <summary>
		/// First separator; TextChanged strips * ? \ / &lt; &gt; " and |, so only literal
		/// characters or the :! :# :_ class codes remain.
		/// </summary>
		public System.Windows.Forms.TextBox txtZFUeTrenner1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Upper separator occurrence, 1 to 99; both separator handlers keep it at or above the
		/// lower one, strictly above when no second separator is given.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDZFUeTrenner1Bis;
		/// <summary>
		/// Lower separator occurrence, 0 to 99, since no Minimum is set here.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDZFUeTrenner1Von;
		private System.Windows.Forms.Button btnZFUeMarkierung;
		public System.Windows.Forms.Button btnZFUeOK;
		public System.Windows.Forms.GroupBox grpBZFUeArt;
		public System.Windows.Forms.CheckBox chkBZFUeArtVorzeichen;
		public System.Windows.Forms.RadioButton rdBZFUeArtNurZiffern;
		public System.Windows.Forms.RadioButton rdBZFUeArtKeineZiffern;
		public System.Windows.Forms.RadioButton rdBZFUeArtAlles;
		private System.Windows.Forms.Label lblZFUeBis;
		private System.Windows.Forms.Label lblZFUeVon;
		/// <summary>
		/// Upper offset of the taken range, -999 to 999, measured from the reference point.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDZFUeTextBis;
		/// <summary>
		/// Lower offset of the taken range, same limits as the upper one;
		/// btnMarkierungUebernehmen_Click writes 0 when a measured offset falls outside them.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numUDZFUeTextVon;
		private System.Windows.Forms.Label lblZeichenUeHinweis;
		/// <summary>
		/// Container that owns the ToolTip component; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblRefPunktHinweis;
		private System.Windows.Forms.Label lblAllgemeinHinweis;
		private System.Windows.Forms.Label lblZFolgeHinweis;
		private System.Windows.Forms.Label lblZFolgeErsetzenHinweis;
		private System.Windows.Forms.Label lblBilddatumHinweis;
		private System.Windows.Forms.Label lblRefPunktNrA;
		private System.Windows.Forms.Label lblRefPunktNrB;
		/// <summary>
		/// Shared tooltip provider for nearly every control; it is created with the components
		/// container so it is disposed with the form.
		/// </summary>
		public System.Windows.Forms.ToolTip tTAssist;
		private System.Windows.Forms.GroupBox grpBZahl;
		private System.Windows.Forms.Label lblZfErsSuchen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblNumStellen;
		private System.Windows.Forms.TabPage tabPSchreibweise;
		private System.Windows.Forms.Label lblSchreibweisenHinweis;
		private System.Windows.Forms.GroupBox grpBSchreibweise;
		public System.Windows.Forms.Button btnSchrWAendern;
		public System.Windows.Forms.RadioButton rdBSchrWGross;
		public System.Windows.Forms.RadioButton rdBSchrWKlein;
		public System.Windows.Forms.RadioButton rdBSchrWGleich;
		public System.Windows.Forms.Button btnErwStern;
		public System.Windows.Forms.Button btngesErweiterung;
		public System.Windows.Forms.RadioButton rdBSchrWInvers;
		private System.Windows.Forms.Label lblSchablTitel;
		private System.Windows.Forms.Label lblNeuerName;
		public System.Windows.Forms.TextBox txtNeuerNameText;
		public System.Windows.Forms.TextBox txtSchablonenSpiegel;


		/// <summary>
		/// Only builds the controls; hint texts and the final size are set later in the Load
		/// handler.
		/// </summary>
		public KarteiForm()
		{
			//
			// Erforderlich für Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form still has to release its own window handle and child controls, in both
			// cases.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabCtrlKartei = new System.Windows.Forms.TabControl();
			this.tabPAllgemein = new System.Windows.Forms.TabPage();
			this.lblAllgemeinHinweis = new System.Windows.Forms.Label();
			this.tabPZeichen = new System.Windows.Forms.TabPage();
			this.lblZeichenUeHinweis = new System.Windows.Forms.Label();
			this.grpBUebernehmen = new System.Windows.Forms.GroupBox();
			this.btnUeSatzZeichen = new System.Windows.Forms.Button();
			this.btnUeZiffer = new System.Windows.Forms.Button();
			this.btnUeBuchstabe = new System.Windows.Forms.Button();
			this.btnErweiterungUebernehmen = new System.Windows.Forms.Button();
			this.btnAllesAndereUebernehmen = new System.Windows.Forms.Button();
			this.btnNZUebernehmen = new System.Windows.Forms.Button();
			this.btnAlleWZUebernehmen = new System.Windows.Forms.Button();
			this.btnNZUebergehen = new System.Windows.Forms.Button();
			this.btnNachLinks = new System.Windows.Forms.Button();
			this.btnNachRechts = new System.Windows.Forms.Button();
			this.tabPNumerierung = new System.Windows.Forms.TabPage();
			this.lblNumerierungHinweis = new System.Windows.Forms.Label();
			this.grpBNumerierung = new System.Windows.Forms.GroupBox();
			this.lblNumStellen = new System.Windows.Forms.Label();
			this.btnNummernStellen = new System.Windows.Forms.Button();
			this.numUDStellen = new System.Windows.Forms.NumericUpDown();
			this.tabPZeichenfolgenuebernahme = new System.Windows.Forms.TabPage();
			this.lblZFolgeHinweis = new System.Windows.Forms.Label();
			this.grpBZeichenfolgen = new System.Windows.Forms.GroupBox();
			this.grpBZahl = new System.Windows.Forms.GroupBox();
			this.chkBZFUeVersatz = new System.Windows.Forms.CheckBox();
			this.numUDZFUeVersatz = new System.Windows.Forms.NumericUpDown();
			this.chkBZFUeFormat = new System.Windows.Forms.CheckBox();
			this.numUDZFUeFormat = new System.Windows.Forms.NumericUpDown();
			this.chkBZFUeArtVorzeichen = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnZFUeTr2FZ = new System.Windows.Forms.Button();
			this.btnZFUeTr2Stern = new System.Windows.Forms.Button();
			this.btnZFUeTr2Hier = new System.Windows.Forms.Button();
			this.chkBZFUeSchreibweise = new System.Windows.Forms.CheckBox();
			this.grpBZFUeTrenner = new System.Windows.Forms.GroupBox();
			this.rdBZFUeTrennerBelang = new System.Windows.Forms.RadioButton();
			this.rdBZFUeTrennerOhne = new System.Windows.Forms.RadioButton();
			this.rdBZFUeTrennerMit = new System.Windows.Forms.RadioButton();
			this.btnZFUeMax = new System.Windows.Forms.Button();
			this.btnZFUeTr2 = new System.Windows.Forms.Button();
			this.txtZFUeTrenner2 = new System.Windows.Forms.TextBox();
			this.btnZFUeTrenner = new System.Windows.Forms.Button();
			this.txtZFUeTrenner1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numUDZFUeTrenner1Bis = new System.Windows.Forms.NumericUpDown();
			this.numUDZFUeTrenner1Von = new System.Windows.Forms.NumericUpDown();
			this.btnZFUeMarkierung = new System.Windows.Forms.Button();
			this.btnZFUeOK = new System.Windows.Forms.Button();
			this.grpBZFUeArt = new System.Windows.Forms.GroupBox();
			this.rdBZFUeArtNurZiffern = new System.Windows.Forms.RadioButton();
			this.rdBZFUeArtKeineZiffern = new System.Windows.Forms.RadioButton();
			this.rdBZFUeArtAlles = new System.Windows.Forms.RadioButton();
			this.lblZFUeBis = new System.Windows.Forms.Label();
			this.lblZFUeVon = new System.Windows.Forms.Label();
			this.numUDZFUeTextBis = new System.Windows.Forms.NumericUpDown();
			this.numUDZFUeTextVon = new System.Windows.Forms.NumericUpDown();
			this.tabPSchreibweise = new System.Windows.Forms.TabPage();
			this.grpBSchreibweise = new System.Windows.Forms.GroupBox();
			this.rdBSchrWInvers = new System.Windows.Forms.RadioButton();
			this.btnSchrWAendern = new System.Windows.Forms.Button();
			this.rdBSchrWGross = new System.Windows.Forms.RadioButton();
			this.rdBSchrWKlein = new System.Windows.Forms.RadioButton();
			this.rdBSchrWGleich = new System.Windows.Forms.RadioButton();
			this.lblSchreibweisenHinweis = new System.Windows.Forms.Label();
			this.tabPErweiterung = new System.Windows.Forms.TabPage();
			this.lblErweiterungHinweis = new System.Windows.Forms.Label();
			this.grpBDateinamenErweiterung = new System.Windows.Forms.GroupBox();
			this.btngesErweiterung = new System.Windows.Forms.Button();
			this.btnErwStern = new System.Windows.Forms.Button();
			this.btnErwPunkt = new System.Windows.Forms.Button();
			this.btnErweiterung = new System.Windows.Forms.Button();
			this.tabPBilddatum = new System.Windows.Forms.TabPage();
			this.lblBilddatumHinweis = new System.Windows.Forms.Label();
			this.grpBBilddatum = new System.Windows.Forms.GroupBox();
			this.btnImgDate_Loeschen = new System.Windows.Forms.Button();
			this.btnImgDate_UStrich = new System.Windows.Forms.Button();
			this.btnImgDate_Strich = new System.Windows.Forms.Button();
			this.btnBilddatumOK = new System.Windows.Forms.Button();
			this.txtBBilddatum = new System.Windows.Forms.TextBox();
			this.btnImgDate_u = new System.Windows.Forms.Button();
			this.btnImgDate_s = new System.Windows.Forms.Button();
			this.btnImgDate_i = new System.Windows.Forms.Button();
			this.btnImgDate_h = new System.Windows.Forms.Button();
			this.btnImgDate_t = new System.Windows.Forms.Button();
			this.btnImgDate_m = new System.Windows.Forms.Button();
			this.btnImgDate_j = new System.Windows.Forms.Button();
			this.tabPZeichenfolgenersatz = new System.Windows.Forms.TabPage();
			this.lblZFolgeErsetzenHinweis = new System.Windows.Forms.Label();
			this.grpBErsatzZeichenfolge = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblZfErsSuchen = new System.Windows.Forms.Label();
			this.btnEZFErsatzFormZ = new System.Windows.Forms.Button();
			this.btnEZFErsatzZif = new System.Windows.Forms.Button();
			this.btnEZFErsatzKlAuf = new System.Windows.Forms.Button();
			this.btnEZFErsatzKlZu = new System.Windows.Forms.Button();
			this.btnEZFErsatzBuSta = new System.Windows.Forms.Button();
			this.btnEZFSuchFormZ = new System.Windows.Forms.Button();
			this.btnEZFSuchZif = new System.Windows.Forms.Button();
			this.btnEZFSuchBuSta = new System.Windows.Forms.Button();
			this.btnEZFSuchKlZu = new System.Windows.Forms.Button();
			this.btnEZFSuchKlAuf = new System.Windows.Forms.Button();
			this.chkBEZFErsatzSchreibweise = new System.Windows.Forms.CheckBox();
			this.btnEZFErsatzFZ = new System.Windows.Forms.Button();
			this.btnEZFErsatzStern = new System.Windows.Forms.Button();
			this.btnEZFErsatzUebergehe = new System.Windows.Forms.Button();
			this.btnEZFSuchStern = new System.Windows.Forms.Button();
			this.btnEZFSuchFZ = new System.Windows.Forms.Button();
			this.chkBEZFSuchSchreibweise = new System.Windows.Forms.CheckBox();
			this.btnEZFMarkText = new System.Windows.Forms.Button();
			this.btnEZFTauschen = new System.Windows.Forms.Button();
			this.lblEZFnBis = new System.Windows.Forms.Label();
			this.numUDEZFnBis = new System.Windows.Forms.NumericUpDown();
			this.btnEZFErsetze = new System.Windows.Forms.Button();
			this.lblEZFnVon = new System.Windows.Forms.Label();
			this.numUDEZFnVon = new System.Windows.Forms.NumericUpDown();
			this.txtEZFErsetze = new System.Windows.Forms.TextBox();
			this.txtEZFSuche = new System.Windows.Forms.TextBox();
			this.tabPReferenzpunkt = new System.Windows.Forms.TabPage();
			this.lblRefPunktHinweis = new System.Windows.Forms.Label();
			this.grpBReferenzpunkt = new System.Windows.Forms.GroupBox();
			this.lblRefPunktNrB = new System.Windows.Forms.Label();
			this.btnRefPFormZ = new System.Windows.Forms.Button();
			this.btnRefPZif = new System.Windows.Forms.Button();
			this.btnRefPBuSta = new System.Windows.Forms.Button();
			this.btnRefPKlAuf = new System.Windows.Forms.Button();
			this.btnRefPKlZu = new System.Windows.Forms.Button();
			this.btnRefPFZ = new System.Windows.Forms.Button();
			this.btnRefPStern = new System.Windows.Forms.Button();
			this.btnRefPHier = new System.Windows.Forms.Button();
			this.lblRefPunktNrA = new System.Windows.Forms.Label();
			this.chkBRefPunktSchreibweise = new System.Windows.Forms.CheckBox();
			this.btnZFMarkText = new System.Windows.Forms.Button();
			this.lblRefPunkt = new System.Windows.Forms.Label();
			this.lblRefPReferenz = new System.Windows.Forms.Label();
			this.btnLinks = new System.Windows.Forms.Button();
			this.btnReferenzZeichenfolge = new System.Windows.Forms.Button();
			this.btnRechts = new System.Windows.Forms.Button();
			this.txtReferenzPunkt = new System.Windows.Forms.TextBox();
			this.numUDZFolge = new System.Windows.Forms.NumericUpDown();
			this.btnLetzteZeichenFolge = new System.Windows.Forms.Button();
			this.btnLetzteAnweisungLoeschen = new System.Windows.Forms.Button();
			this.btnSchabloneLoeschen = new System.Windows.Forms.Button();
			this.lblDateinameInBearbeitung = new System.Windows.Forms.Label();
			this.txtNamenInBearbeitung = new System.Windows.Forms.TextBox();
			this.chkBAssistToolTip = new System.Windows.Forms.CheckBox();
			this.btnAssistHilfe = new System.Windows.Forms.Button();
			this.tTAssist = new System.Windows.Forms.ToolTip(this.components);
			this.txtNeuerNameText = new System.Windows.Forms.TextBox();
			this.txtSchablonenSpiegel = new System.Windows.Forms.TextBox();
			this.lblSchablTitel = new System.Windows.Forms.Label();
			this.lblNeuerName = new System.Windows.Forms.Label();
			this.tabCtrlKartei.SuspendLayout();
			this.tabPAllgemein.SuspendLayout();
			this.tabPZeichen.SuspendLayout();
			this.grpBUebernehmen.SuspendLayout();
			this.tabPNumerierung.SuspendLayout();
			this.grpBNumerierung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDStellen)).BeginInit();
			this.tabPZeichenfolgenuebernahme.SuspendLayout();
			this.grpBZeichenfolgen.SuspendLayout();
			this.grpBZahl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeVersatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeFormat)).BeginInit();
			this.grpBZFUeTrenner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTrenner1Bis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTrenner1Von)).BeginInit();
			this.grpBZFUeArt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTextBis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTextVon)).BeginInit();
			this.tabPSchreibweise.SuspendLayout();
			this.grpBSchreibweise.SuspendLayout();
			this.tabPErweiterung.SuspendLayout();
			this.grpBDateinamenErweiterung.SuspendLayout();
			this.tabPBilddatum.SuspendLayout();
			this.grpBBilddatum.SuspendLayout();
			this.tabPZeichenfolgenersatz.SuspendLayout();
			this.grpBErsatzZeichenfolge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDEZFnBis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDEZFnVon)).BeginInit();
			this.tabPReferenzpunkt.SuspendLayout();
			this.grpBReferenzpunkt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFolge)).BeginInit();
			this.SuspendLayout();
			// 
			// tabCtrlKartei
			// 
			this.tabCtrlKartei.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.tabPAllgemein,
																						this.tabPZeichen,
																						this.tabPNumerierung,
																						this.tabPZeichenfolgenuebernahme,
																						this.tabPSchreibweise,
																						this.tabPErweiterung,
																						this.tabPBilddatum,
																						this.tabPZeichenfolgenersatz,
																						this.tabPReferenzpunkt});
			this.tabCtrlKartei.Location = new System.Drawing.Point(8, 8);
			this.tabCtrlKartei.Multiline = true;
			this.tabCtrlKartei.Name = "tabCtrlKartei";
			this.tabCtrlKartei.SelectedIndex = 0;
			this.tabCtrlKartei.ShowToolTips = true;
			this.tabCtrlKartei.Size = new System.Drawing.Size(560, 416);
			this.tabCtrlKartei.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabCtrlKartei.TabIndex = 1;
			// 
			// tabPAllgemein
			// 
			this.tabPAllgemein.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPAllgemein.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblAllgemeinHinweis});
			this.tabPAllgemein.Location = new System.Drawing.Point(4, 46);
			this.tabPAllgemein.Name = "tabPAllgemein";
			this.tabPAllgemein.Size = new System.Drawing.Size(552, 366);
			this.tabPAllgemein.TabIndex = 0;
			this.tabPAllgemein.Text = "Allgemein";
			// 
			// lblAllgemeinHinweis
			// 
			this.lblAllgemeinHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllgemeinHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblAllgemeinHinweis.Name = "lblAllgemeinHinweis";
			this.lblAllgemeinHinweis.Size = new System.Drawing.Size(536, 352);
			this.lblAllgemeinHinweis.TabIndex = 0;
			this.lblAllgemeinHinweis.Text = "Allgemeine Hinweise";
			// 
			// tabPZeichen
			// 
			this.tabPZeichen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPZeichen.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblZeichenUeHinweis,
																					   this.grpBUebernehmen});
			this.tabPZeichen.Location = new System.Drawing.Point(4, 46);
			this.tabPZeichen.Name = "tabPZeichen";
			this.tabPZeichen.Size = new System.Drawing.Size(552, 366);
			this.tabPZeichen.TabIndex = 1;
			this.tabPZeichen.Text = "Zeichen übernehmen";
			// 
			// lblZeichenUeHinweis
			// 
			this.lblZeichenUeHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZeichenUeHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblZeichenUeHinweis.Name = "lblZeichenUeHinweis";
			this.lblZeichenUeHinweis.Size = new System.Drawing.Size(536, 184);
			this.lblZeichenUeHinweis.TabIndex = 3;
			this.lblZeichenUeHinweis.Text = "Zeichen übernehmen bzw. übergehen";
			// 
			// grpBUebernehmen
			// 
			this.grpBUebernehmen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpBUebernehmen.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.btnUeSatzZeichen,
																						  this.btnUeZiffer,
																						  this.btnUeBuchstabe,
																						  this.btnErweiterungUebernehmen,
																						  this.btnAllesAndereUebernehmen,
																						  this.btnNZUebernehmen,
																						  this.btnAlleWZUebernehmen,
																						  this.btnNZUebergehen,
																						  this.btnNachLinks,
																						  this.btnNachRechts});
			this.grpBUebernehmen.Location = new System.Drawing.Point(8, 200);
			this.grpBUebernehmen.Name = "grpBUebernehmen";
			this.grpBUebernehmen.Size = new System.Drawing.Size(536, 160);
			this.grpBUebernehmen.TabIndex = 2;
			this.grpBUebernehmen.TabStop = false;
			this.grpBUebernehmen.Text = "Zeichen übernehmen / übergehen";
			// 
			// btnUeSatzZeichen
			// 
			this.btnUeSatzZeichen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnUeSatzZeichen.Location = new System.Drawing.Point(194, 88);
			this.btnUeSatzZeichen.Name = "btnUeSatzZeichen";
			this.btnUeSatzZeichen.Size = new System.Drawing.Size(144, 24);
			this.btnUeSatzZeichen.TabIndex = 10;
			this.btnUeSatzZeichen.Text = "wenn Formatzeichen";
			this.tTAssist.SetToolTip(this.btnUeSatzZeichen, "Beliebiges Formatzeichen übernehmen");
			// 
			// btnUeZiffer
			// 
			this.btnUeZiffer.BackColor = System.Drawing.Color.GreenYellow;
			this.btnUeZiffer.Location = new System.Drawing.Point(194, 56);
			this.btnUeZiffer.Name = "btnUeZiffer";
			this.btnUeZiffer.Size = new System.Drawing.Size(144, 24);
			this.btnUeZiffer.TabIndex = 9;
			this.btnUeZiffer.Text = "wenn Ziffer";
			this.tTAssist.SetToolTip(this.btnUeZiffer, "Beliebige Ziffer übernehmen");
			// 
			// btnUeBuchstabe
			// 
			this.btnUeBuchstabe.BackColor = System.Drawing.Color.GreenYellow;
			this.btnUeBuchstabe.Location = new System.Drawing.Point(194, 24);
			this.btnUeBuchstabe.Name = "btnUeBuchstabe";
			this.btnUeBuchstabe.Size = new System.Drawing.Size(144, 24);
			this.btnUeBuchstabe.TabIndex = 8;
			this.btnUeBuchstabe.Text = "wenn Buchstabe";
			this.tTAssist.SetToolTip(this.btnUeBuchstabe, "Beliebigen Buchstaben übernehmen");
			// 
			// btnErweiterungUebernehmen
			// 
			this.btnErweiterungUebernehmen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnErweiterungUebernehmen.Location = new System.Drawing.Point(370, 72);
			this.btnErweiterungUebernehmen.Name = "btnErweiterungUebernehmen";
			this.btnErweiterungUebernehmen.Size = new System.Drawing.Size(144, 40);
			this.btnErweiterungUebernehmen.TabIndex = 7;
			this.btnErweiterungUebernehmen.Text = "gesamte Erweiterung";
			this.tTAssist.SetToolTip(this.btnErweiterungUebernehmen, "Umschalten in Erweiterung,\ndort alles übernehmen");
			// 
			// btnAllesAndereUebernehmen
			// 
			this.btnAllesAndereUebernehmen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnAllesAndereUebernehmen.Location = new System.Drawing.Point(370, 24);
			this.btnAllesAndereUebernehmen.Name = "btnAllesAndereUebernehmen";
			this.btnAllesAndereUebernehmen.Size = new System.Drawing.Size(144, 40);
			this.btnAllesAndereUebernehmen.TabIndex = 6;
			this.btnAllesAndereUebernehmen.Text = "alles andere incl.\nErweiterung";
			this.tTAssist.SetToolTip(this.btnAllesAndereUebernehmen, "Alle anderen Zeichen\ninkl. Erweiterung\nübernehmen");
			// 
			// btnNZUebernehmen
			// 
			this.btnNZUebernehmen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnNZUebernehmen.Location = new System.Drawing.Point(22, 24);
			this.btnNZUebernehmen.Name = "btnNZUebernehmen";
			this.btnNZUebernehmen.Size = new System.Drawing.Size(144, 24);
			this.btnNZUebernehmen.TabIndex = 0;
			this.btnNZUebernehmen.Text = "nächstes Zeichen";
			this.tTAssist.SetToolTip(this.btnNZUebernehmen, "Beliebiges Zeichen übernehmen");
			// 
			// btnAlleWZUebernehmen
			// 
			this.btnAlleWZUebernehmen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnAlleWZUebernehmen.Location = new System.Drawing.Point(22, 56);
			this.btnAlleWZUebernehmen.Name = "btnAlleWZUebernehmen";
			this.btnAlleWZUebernehmen.Size = new System.Drawing.Size(144, 24);
			this.btnAlleWZUebernehmen.TabIndex = 1;
			this.btnAlleWZUebernehmen.Text = "alle weiteren Zeichen";
			this.tTAssist.SetToolTip(this.btnAlleWZUebernehmen, "Alle weiteren Zeichen\nbis zum Ende des Namens bzw.\nder Erweiterung übernehmen");
			// 
			// btnNZUebergehen
			// 
			this.btnNZUebergehen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnNZUebergehen.Location = new System.Drawing.Point(22, 88);
			this.btnNZUebergehen.Name = "btnNZUebergehen";
			this.btnNZUebergehen.Size = new System.Drawing.Size(144, 24);
			this.btnNZUebergehen.TabIndex = 2;
			this.btnNZUebergehen.Text = "übergehe Zeichen";
			this.tTAssist.SetToolTip(this.btnNZUebergehen, "Beliebiges Zeichen übergehen");
			// 
			// btnNachLinks
			// 
			this.btnNachLinks.BackColor = System.Drawing.Color.Aquamarine;
			this.btnNachLinks.Location = new System.Drawing.Point(80, 128);
			this.btnNachLinks.Name = "btnNachLinks";
			this.btnNachLinks.Size = new System.Drawing.Size(168, 24);
			this.btnNachLinks.TabIndex = 4;
			this.btnNachLinks.Text = "nach links übernehmen";
			this.tTAssist.SetToolTip(this.btnNachLinks, "Übernahmerichtung für\nJokerzeichen: nach links");
			// 
			// btnNachRechts
			// 
			this.btnNachRechts.BackColor = System.Drawing.Color.Aquamarine;
			this.btnNachRechts.Location = new System.Drawing.Point(288, 128);
			this.btnNachRechts.Name = "btnNachRechts";
			this.btnNachRechts.Size = new System.Drawing.Size(168, 24);
			this.btnNachRechts.TabIndex = 5;
			this.btnNachRechts.Text = "nach rechts übernehmen";
			this.tTAssist.SetToolTip(this.btnNachRechts, "Übernahmerichtung für\nJokerzeichen: nach rechts");
			// 
			// tabPNumerierung
			// 
			this.tabPNumerierung.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPNumerierung.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblNumerierungHinweis,
																						  this.grpBNumerierung});
			this.tabPNumerierung.Location = new System.Drawing.Point(4, 46);
			this.tabPNumerierung.Name = "tabPNumerierung";
			this.tabPNumerierung.Size = new System.Drawing.Size(552, 366);
			this.tabPNumerierung.TabIndex = 3;
			this.tabPNumerierung.Text = "Numerierung";
			// 
			// lblNumerierungHinweis
			// 
			this.lblNumerierungHinweis.Location = new System.Drawing.Point(16, 8);
			this.lblNumerierungHinweis.Name = "lblNumerierungHinweis";
			this.lblNumerierungHinweis.Size = new System.Drawing.Size(520, 240);
			this.lblNumerierungHinweis.TabIndex = 32;
			this.lblNumerierungHinweis.Text = "Numerierungshinweis";
			// 
			// grpBNumerierung
			// 
			this.grpBNumerierung.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grpBNumerierung.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblNumStellen,
																						  this.btnNummernStellen,
																						  this.numUDStellen});
			this.grpBNumerierung.Location = new System.Drawing.Point(16, 264);
			this.grpBNumerierung.Name = "grpBNumerierung";
			this.grpBNumerierung.Size = new System.Drawing.Size(528, 88);
			this.grpBNumerierung.TabIndex = 31;
			this.grpBNumerierung.TabStop = false;
			this.grpBNumerierung.Text = "Stellenzahl";
			this.tTAssist.SetToolTip(this.grpBNumerierung, "Zahl wird aus fortlaufendem\nZähler übernommen");
			// 
			// lblNumStellen
			// 
			this.lblNumStellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumStellen.Location = new System.Drawing.Point(64, 32);
			this.lblNumStellen.Name = "lblNumStellen";
			this.lblNumStellen.Size = new System.Drawing.Size(56, 32);
			this.lblNumStellen.TabIndex = 3;
			this.lblNumStellen.Text = "n =";
			this.lblNumStellen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTAssist.SetToolTip(this.lblNumStellen, "Stellenzahl der einzusetzenden Nummer");
			// 
			// btnNummernStellen
			// 
			this.btnNummernStellen.BackColor = System.Drawing.Color.GreenYellow;
			this.btnNummernStellen.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNummernStellen.Location = new System.Drawing.Point(256, 32);
			this.btnNummernStellen.Name = "btnNummernStellen";
			this.btnNummernStellen.Size = new System.Drawing.Size(208, 32);
			this.btnNummernStellen.TabIndex = 0;
			this.btnNummernStellen.Text = "ok";
			this.tTAssist.SetToolTip(this.btnNummernStellen, "Formatierung der Numerierung\nauf n Stellen mit führenden Nullen");
			// 
			// numUDStellen
			// 
			this.numUDStellen.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUDStellen.Location = new System.Drawing.Point(120, 32);
			this.numUDStellen.Maximum = new System.Decimal(new int[] {
																		 9,
																		 0,
																		 0,
																		 0});
			this.numUDStellen.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numUDStellen.Name = "numUDStellen";
			this.numUDStellen.Size = new System.Drawing.Size(56, 32);
			this.numUDStellen.TabIndex = 2;
			this.numUDStellen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDStellen.Value = new System.Decimal(new int[] {
																	   3,
																	   0,
																	   0,
																	   0});
			// 
			// tabPZeichenfolgenuebernahme
			// 
			this.tabPZeichenfolgenuebernahme.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPZeichenfolgenuebernahme.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.lblZFolgeHinweis,
																									  this.grpBZeichenfolgen});
			this.tabPZeichenfolgenuebernahme.Location = new System.Drawing.Point(4, 46);
			this.tabPZeichenfolgenuebernahme.Name = "tabPZeichenfolgenuebernahme";
			this.tabPZeichenfolgenuebernahme.Size = new System.Drawing.Size(552, 366);
			this.tabPZeichenfolgenuebernahme.TabIndex = 5;
			this.tabPZeichenfolgenuebernahme.Text = "Zeichenfolge übernehmen";
			// 
			// lblZFolgeHinweis
			// 
			this.lblZFolgeHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblZFolgeHinweis.Name = "lblZFolgeHinweis";
			this.lblZFolgeHinweis.Size = new System.Drawing.Size(536, 120);
			this.lblZFolgeHinweis.TabIndex = 8;
			this.lblZFolgeHinweis.Text = "Zeichenfolge übernehmen Hinweis";
			// 
			// grpBZeichenfolgen
			// 
			this.grpBZeichenfolgen.BackColor = System.Drawing.SystemColors.Control;
			this.grpBZeichenfolgen.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.grpBZahl,
																							this.label2,
																							this.btnZFUeTr2FZ,
																							this.btnZFUeTr2Stern,
																							this.btnZFUeTr2Hier,
																							this.chkBZFUeSchreibweise,
																							this.grpBZFUeTrenner,
																							this.btnZFUeMax,
																							this.btnZFUeTr2,
																							this.txtZFUeTrenner2,
																							this.btnZFUeTrenner,
																							this.txtZFUeTrenner1,
																							this.label3,
																							this.numUDZFUeTrenner1Bis,
																							this.numUDZFUeTrenner1Von,
																							this.btnZFUeMarkierung,
																							this.btnZFUeOK,
																							this.grpBZFUeArt,
																							this.lblZFUeBis,
																							this.lblZFUeVon,
																							this.numUDZFUeTextBis,
																							this.numUDZFUeTextVon});
			this.grpBZeichenfolgen.Location = new System.Drawing.Point(8, 136);
			this.grpBZeichenfolgen.Name = "grpBZeichenfolgen";
			this.grpBZeichenfolgen.Size = new System.Drawing.Size(536, 224);
			this.grpBZeichenfolgen.TabIndex = 7;
			this.grpBZeichenfolgen.TabStop = false;
			this.grpBZeichenfolgen.Text = "Zeichenfolge übernehmen";
			this.tTAssist.SetToolTip(this.grpBZeichenfolgen, "Zeichenfolge von n1 bis n2\nnach Art und Trenneraktivierung\nübernehmen");
			// 
			// grpBZahl
			// 
			this.grpBZahl.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.chkBZFUeVersatz,
																				   this.numUDZFUeVersatz,
																				   this.chkBZFUeFormat,
																				   this.numUDZFUeFormat,
																				   this.chkBZFUeArtVorzeichen});
			this.grpBZahl.Location = new System.Drawing.Point(376, 96);
			this.grpBZahl.Name = "grpBZahl";
			this.grpBZahl.Size = new System.Drawing.Size(152, 88);
			this.grpBZahl.TabIndex = 26;
			this.grpBZahl.TabStop = false;
			this.grpBZahl.Text = "wenn Zahl";
			// 
			// chkBZFUeVersatz
			// 
			this.chkBZFUeVersatz.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBZFUeVersatz.Location = new System.Drawing.Point(8, 16);
			this.chkBZFUeVersatz.Name = "chkBZFUeVersatz";
			this.chkBZFUeVersatz.Size = new System.Drawing.Size(72, 16);
			this.chkBZFUeVersatz.TabIndex = 19;
			this.chkBZFUeVersatz.Text = "Versatz";
			this.tTAssist.SetToolTip(this.chkBZFUeVersatz, "Addition des Versatzes x\nzur übernommenen Zahl");
			// 
			// numUDZFUeVersatz
			// 
			this.numUDZFUeVersatz.Location = new System.Drawing.Point(80, 16);
			this.numUDZFUeVersatz.Maximum = new System.Decimal(new int[] {
																			 9999,
																			 0,
																			 0,
																			 0});
			this.numUDZFUeVersatz.Minimum = new System.Decimal(new int[] {
																			 9999,
																			 0,
																			 0,
																			 -2147483648});
			this.numUDZFUeVersatz.Name = "numUDZFUeVersatz";
			this.numUDZFUeVersatz.Size = new System.Drawing.Size(56, 22);
			this.numUDZFUeVersatz.TabIndex = 20;
			this.numUDZFUeVersatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkBZFUeFormat
			// 
			this.chkBZFUeFormat.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBZFUeFormat.Location = new System.Drawing.Point(8, 40);
			this.chkBZFUeFormat.Name = "chkBZFUeFormat";
			this.chkBZFUeFormat.Size = new System.Drawing.Size(72, 16);
			this.chkBZFUeFormat.TabIndex = 21;
			this.chkBZFUeFormat.Text = "Format";
			this.tTAssist.SetToolTip(this.chkBZFUeFormat, "Formatierung der übernommenen\nZahl mit n Stellen");
			// 
			// numUDZFUeFormat
			// 
			this.numUDZFUeFormat.Location = new System.Drawing.Point(80, 40);
			this.numUDZFUeFormat.Maximum = new System.Decimal(new int[] {
																			9,
																			0,
																			0,
																			0});
			this.numUDZFUeFormat.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.numUDZFUeFormat.Name = "numUDZFUeFormat";
			this.numUDZFUeFormat.Size = new System.Drawing.Size(56, 22);
			this.numUDZFUeFormat.TabIndex = 22;
			this.numUDZFUeFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDZFUeFormat.Value = new System.Decimal(new int[] {
																		  3,
																		  0,
																		  0,
																		  0});
			// 
			// chkBZFUeArtVorzeichen
			// 
			this.chkBZFUeArtVorzeichen.Location = new System.Drawing.Point(8, 64);
			this.chkBZFUeArtVorzeichen.Name = "chkBZFUeArtVorzeichen";
			this.chkBZFUeArtVorzeichen.Size = new System.Drawing.Size(96, 16);
			this.chkBZFUeArtVorzeichen.TabIndex = 3;
			this.chkBZFUeArtVorzeichen.Text = "Vorzeichen";
			this.tTAssist.SetToolTip(this.chkBZFUeArtVorzeichen, "Übernahme mit Beachtung\neines Vorzeichens");
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(224, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 12);
			this.label2.TabIndex = 25;
			this.label2.Text = "2.Trenner";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tTAssist.SetToolTip(this.label2, "Von Fundstelle n des Trenners");
			// 
			// btnZFUeTr2FZ
			// 
			this.btnZFUeTr2FZ.Location = new System.Drawing.Point(320, 72);
			this.btnZFUeTr2FZ.Name = "btnZFUeTr2FZ";
			this.btnZFUeTr2FZ.Size = new System.Drawing.Size(16, 23);
			this.btnZFUeTr2FZ.TabIndex = 9;
			this.btnZFUeTr2FZ.Text = "?";
			this.tTAssist.SetToolTip(this.btnZFUeTr2FZ, "Bei der Suche ein\nbeliebiges Zeichen übergehen");
			this.btnZFUeTr2FZ.Click += new System.EventHandler(this.btnRefPFZ_Click);
			// 
			// btnZFUeTr2Stern
			// 
			this.btnZFUeTr2Stern.Location = new System.Drawing.Point(336, 72);
			this.btnZFUeTr2Stern.Name = "btnZFUeTr2Stern";
			this.btnZFUeTr2Stern.Size = new System.Drawing.Size(16, 23);
			this.btnZFUeTr2Stern.TabIndex = 11;
			this.btnZFUeTr2Stern.Text = "*";
			this.tTAssist.SetToolTip(this.btnZFUeTr2Stern, "Bei der Suche beliebig viele\nbeliebige Zeichen bis zum\nnachfolgenden Zeichen üb" +
				"ergehen");
			this.btnZFUeTr2Stern.Click += new System.EventHandler(this.btnRefPStern_Click);
			// 
			// btnZFUeTr2Hier
			// 
			this.btnZFUeTr2Hier.Location = new System.Drawing.Point(352, 72);
			this.btnZFUeTr2Hier.Name = "btnZFUeTr2Hier";
			this.btnZFUeTr2Hier.Size = new System.Drawing.Size(16, 23);
			this.btnZFUeTr2Hier.TabIndex = 12;
			this.btnZFUeTr2Hier.Text = "|";
			this.tTAssist.SetToolTip(this.btnZFUeTr2Hier, "Bis zu diesem Zeichen übernehmen");
			this.btnZFUeTr2Hier.Click += new System.EventHandler(this.btnRefPHier_Click);
			// 
			// chkBZFUeSchreibweise
			// 
			this.chkBZFUeSchreibweise.Checked = true;
			this.chkBZFUeSchreibweise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBZFUeSchreibweise.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBZFUeSchreibweise.Location = new System.Drawing.Point(184, 104);
			this.chkBZFUeSchreibweise.Name = "chkBZFUeSchreibweise";
			this.chkBZFUeSchreibweise.Size = new System.Drawing.Size(168, 16);
			this.chkBZFUeSchreibweise.TabIndex = 13;
			this.chkBZFUeSchreibweise.Text = "Ignoriere Schreibweise";
			this.tTAssist.SetToolTip(this.chkBZFUeSchreibweise, "Ignoriere Schreibweise\nder zweiten Trennerzeichenfolge");
			// 
			// grpBZFUeTrenner
			// 
			this.grpBZFUeTrenner.BackColor = System.Drawing.SystemColors.Control;
			this.grpBZFUeTrenner.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.rdBZFUeTrennerBelang,
																						  this.rdBZFUeTrennerOhne,
																						  this.rdBZFUeTrennerMit});
			this.grpBZFUeTrenner.Location = new System.Drawing.Point(8, 96);
			this.grpBZFUeTrenner.Name = "grpBZFUeTrenner";
			this.grpBZFUeTrenner.Size = new System.Drawing.Size(144, 88);
			this.grpBZFUeTrenner.TabIndex = 24;
			this.grpBZFUeTrenner.TabStop = false;
			this.grpBZFUeTrenner.Text = "Trenner";
			this.tTAssist.SetToolTip(this.grpBZFUeTrenner, "Zusätzliche Begrenzung der Zeichenfolge\ndurch erstes bzw. zweites Trennzeichen\nin" +
				"nerhalb der oben festgelegten Grenzen n1 bis n2");
			// 
			// rdBZFUeTrennerBelang
			// 
			this.rdBZFUeTrennerBelang.Checked = true;
			this.rdBZFUeTrennerBelang.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdBZFUeTrennerBelang.Location = new System.Drawing.Point(8, 19);
			this.rdBZFUeTrennerBelang.Name = "rdBZFUeTrennerBelang";
			this.rdBZFUeTrennerBelang.Size = new System.Drawing.Size(128, 16);
			this.rdBZFUeTrennerBelang.TabIndex = 0;
			this.rdBZFUeTrennerBelang.TabStop = true;
			this.rdBZFUeTrennerBelang.Text = "Ohne Belang";
			this.tTAssist.SetToolTip(this.rdBZFUeTrennerBelang, "Trennzeichen werden nicht berücksichtigt");
			// 
			// rdBZFUeTrennerOhne
			// 
			this.rdBZFUeTrennerOhne.Location = new System.Drawing.Point(8, 40);
			this.rdBZFUeTrennerOhne.Name = "rdBZFUeTrennerOhne";
			this.rdBZFUeTrennerOhne.Size = new System.Drawing.Size(128, 16);
			this.rdBZFUeTrennerOhne.TabIndex = 1;
			this.rdBZFUeTrennerOhne.Text = "Ohne Tr.-Zeichen";
			this.tTAssist.SetToolTip(this.rdBZFUeTrennerOhne, "Übernahme ohne begrenzende\nTrennzeichen");
			// 
			// rdBZFUeTrennerMit
			// 
			this.rdBZFUeTrennerMit.Location = new System.Drawing.Point(8, 64);
			this.rdBZFUeTrennerMit.Name = "rdBZFUeTrennerMit";
			this.rdBZFUeTrennerMit.Size = new System.Drawing.Size(128, 16);
			this.rdBZFUeTrennerMit.TabIndex = 2;
			this.rdBZFUeTrennerMit.Text = "Mit    Tr.-Zeichen";
			this.tTAssist.SetToolTip(this.rdBZFUeTrennerMit, "Übernahme mit begrenzenden\nTrennzeichen");
			// 
			// btnZFUeMax
			// 
			this.btnZFUeMax.Location = new System.Drawing.Point(312, 24);
			this.btnZFUeMax.Name = "btnZFUeMax";
			this.btnZFUeMax.Size = new System.Drawing.Size(56, 23);
			this.btnZFUeMax.TabIndex = 6;
			this.btnZFUeMax.Text = "Max.";
			this.tTAssist.SetToolTip(this.btnZFUeMax, "Länge des längsten\nDateinamens in der Liste");
			// 
			// btnZFUeTr2
			// 
			this.btnZFUeTr2.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnZFUeTr2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnZFUeTr2.Location = new System.Drawing.Point(160, 124);
			this.btnZFUeTr2.Name = "btnZFUeTr2";
			this.btnZFUeTr2.Size = new System.Drawing.Size(208, 24);
			this.btnZFUeTr2.TabIndex = 14;
			this.btnZFUeTr2.Text = "Markierten Text übernehmen";
			this.tTAssist.SetToolTip(this.btnZFUeTr2, "Markierten Text\nals zweiten Trenner übernehmen");
			this.btnZFUeTr2.Click += new System.EventHandler(this.btnZFUeTr2_Click);
			// 
			// txtZFUeTrenner2
			// 
			this.txtZFUeTrenner2.Location = new System.Drawing.Point(224, 72);
			this.txtZFUeTrenner2.Name = "txtZFUeTrenner2";
			this.txtZFUeTrenner2.Size = new System.Drawing.Size(96, 22);
			this.txtZFUeTrenner2.TabIndex = 8;
			this.txtZFUeTrenner2.Text = "";
			this.tTAssist.SetToolTip(this.txtZFUeTrenner2, "Zweiter Trenner begrenzt ergänzend\r\nnach der \"bis\"-Position des ersten Trenners:\r\n" +
				"Der zweite Trenner kann ein einzelnes Zeichen\r\noder eine Zeichenfolge sein. Auch möglich:\r\n" +
				":!   beliebiger Buchstabe\r\n:#   beliebige Ziffer\r\n:_   beliebiges Formatzeichen\r\nSchreibweise kann ignoriert werden");
			this.txtZFUeTrenner2.TextChanged += new System.EventHandler(this.txtZFUeTrenner2_TextChanged);
			// 
			// btnZFUeTrenner
			// 
			this.btnZFUeTrenner.BackColor = System.Drawing.Color.Aquamarine;
			this.btnZFUeTrenner.Location = new System.Drawing.Point(160, 152);
			this.btnZFUeTrenner.Name = "btnZFUeTrenner";
			this.btnZFUeTrenner.Size = new System.Drawing.Size(208, 23);
			this.btnZFUeTrenner.TabIndex = 5;
			this.btnZFUeTrenner.Text = "Trenner in Schablone einsetzen";
			this.tTAssist.SetToolTip(this.btnZFUeTrenner, "Ersten Trenner in\nDateinamen einsetzen");
			// 
			// txtZFUeTrenner1
			// 
			this.txtZFUeTrenner1.Location = new System.Drawing.Point(8, 72);
			this.txtZFUeTrenner1.Name = "txtZFUeTrenner1";
			this.txtZFUeTrenner1.Size = new System.Drawing.Size(72, 22);
			this.txtZFUeTrenner1.TabIndex = 7;
			this.txtZFUeTrenner1.Text = ".";
			this.tTAssist.SetToolTip(this.txtZFUeTrenner1, "Erster Trenner: \nEin Zeichen aus mehreren\nbeliebigen Zeichen\nAuch möglich:\n:!" +
				"   beliebiger Buchstabe\n:#   beliebige Ziffer\n:_  beliebiges Formatzeichen");
			this.txtZFUeTrenner1.TextChanged += new System.EventHandler(this.txtZFUeTrenner1_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(168, 12);
			this.label3.TabIndex = 15;
			this.label3.Text = "1.Trenner       von           bis";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tTAssist.SetToolTip(this.label3, "Von Fundstelle\nn3 bis n4\nübernehmen");
			// 
			// numUDZFUeTrenner1Bis
			// 
			this.numUDZFUeTrenner1Bis.Location = new System.Drawing.Point(144, 72);
			this.numUDZFUeTrenner1Bis.Maximum = new System.Decimal(new int[] {
																				 99,
																				 0,
																				 0,
																				 0});
			this.numUDZFUeTrenner1Bis.Minimum = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.numUDZFUeTrenner1Bis.Name = "numUDZFUeTrenner1Bis";
			this.numUDZFUeTrenner1Bis.Size = new System.Drawing.Size(48, 22);
			this.numUDZFUeTrenner1Bis.TabIndex = 18;
			this.numUDZFUeTrenner1Bis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTAssist.SetToolTip(this.numUDZFUeTrenner1Bis, "bis Trennernummer");
			this.numUDZFUeTrenner1Bis.Value = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   0});
			this.numUDZFUeTrenner1Bis.ValueChanged += new System.EventHandler(this.numUDZFUeTrennerBis_ValueChanged);
			// 
			// numUDZFUeTrenner1Von
			// 
			this.numUDZFUeTrenner1Von.Location = new System.Drawing.Point(88, 72);
			this.numUDZFUeTrenner1Von.Maximum = new System.Decimal(new int[] {
																				 99,
																				 0,
																				 0,
																				 0});
			this.numUDZFUeTrenner1Von.Name = "numUDZFUeTrenner1Von";
			this.numUDZFUeTrenner1Von.Size = new System.Drawing.Size(48, 22);
			this.numUDZFUeTrenner1Von.TabIndex = 16;
			this.numUDZFUeTrenner1Von.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTAssist.SetToolTip(this.numUDZFUeTrenner1Von, "Von Trennernummer");
			this.numUDZFUeTrenner1Von.ValueChanged += new System.EventHandler(this.numUDZFUeTrennerVon_ValueChanged);
			// 
			// btnZFUeMarkierung
			// 
			this.btnZFUeMarkierung.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnZFUeMarkierung.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnZFUeMarkierung.Location = new System.Drawing.Point(8, 24);
			this.btnZFUeMarkierung.Name = "btnZFUeMarkierung";
			this.btnZFUeMarkierung.Size = new System.Drawing.Size(168, 25);
			this.btnZFUeMarkierung.TabIndex = 0;
			this.btnZFUeMarkierung.Text = "Markierten Text messen";
			this.tTAssist.SetToolTip(this.btnZFUeMarkierung, "n1 und n2 aus markiertem Dateinamen\nund Referenzpunkt berechnen");
			this.btnZFUeMarkierung.Click += new System.EventHandler(this.btnMarkierungUebernehmen_Click);
			// 
			// btnZFUeOK
			// 
			this.btnZFUeOK.BackColor = System.Drawing.Color.GreenYellow;
			this.btnZFUeOK.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnZFUeOK.Location = new System.Drawing.Point(56, 192);
			this.btnZFUeOK.Name = "btnZFUeOK";
			this.btnZFUeOK.Size = new System.Drawing.Size(408, 24);
			this.btnZFUeOK.TabIndex = 0;
			this.btnZFUeOK.Text = "In Schablone übernehmen";
			this.tTAssist.SetToolTip(this.btnZFUeOK, "Übernahmeanweisung in die\nSchablone einstellen");
			// 
			// grpBZFUeArt
			// 
			this.grpBZFUeArt.BackColor = System.Drawing.SystemColors.Control;
			this.grpBZFUeArt.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.rdBZFUeArtNurZiffern,
																					  this.rdBZFUeArtKeineZiffern,
																					  this.rdBZFUeArtAlles});
			this.grpBZFUeArt.Location = new System.Drawing.Point(376, 16);
			this.grpBZFUeArt.Name = "grpBZFUeArt";
			this.grpBZFUeArt.Size = new System.Drawing.Size(152, 80);
			this.grpBZFUeArt.TabIndex = 23;
			this.grpBZFUeArt.TabStop = false;
			this.grpBZFUeArt.Text = "Art";
			this.tTAssist.SetToolTip(this.grpBZFUeArt, "Eigenschaft der zu\nübernehmenden Zeichenfolge");
			// 
			// rdBZFUeArtNurZiffern
			// 
			this.rdBZFUeArtNurZiffern.Location = new System.Drawing.Point(8, 58);
			this.rdBZFUeArtNurZiffern.Name = "rdBZFUeArtNurZiffern";
			this.rdBZFUeArtNurZiffern.Size = new System.Drawing.Size(96, 16);
			this.rdBZFUeArtNurZiffern.TabIndex = 2;
			this.rdBZFUeArtNurZiffern.Text = "Nur Ziffern";
			this.tTAssist.SetToolTip(this.rdBZFUeArtNurZiffern, "Von erster Ziffer bzw. Vorzeichen\nbis zu einem folgenden Buchstaben\nals Zahl üb" +
				"ernehmen");
			// 
			// rdBZFUeArtKeineZiffern
			// 
			this.rdBZFUeArtKeineZiffern.Location = new System.Drawing.Point(8, 37);
			this.rdBZFUeArtKeineZiffern.Name = "rdBZFUeArtKeineZiffern";
			this.rdBZFUeArtKeineZiffern.Size = new System.Drawing.Size(96, 16);
			this.rdBZFUeArtKeineZiffern.TabIndex = 1;
			this.rdBZFUeArtKeineZiffern.Text = "Keine Ziffern";
			this.tTAssist.SetToolTip(this.rdBZFUeArtKeineZiffern, "Vom ersten Buchstaben bis zu\neiner folgenden Ziffer\nbzw. Vorzeichen übernehmen");
			// 
			// rdBZFUeArtAlles
			// 
			this.rdBZFUeArtAlles.Checked = true;
			this.rdBZFUeArtAlles.Location = new System.Drawing.Point(8, 19);
			this.rdBZFUeArtAlles.Name = "rdBZFUeArtAlles";
			this.rdBZFUeArtAlles.Size = new System.Drawing.Size(88, 13);
			this.rdBZFUeArtAlles.TabIndex = 0;
			this.rdBZFUeArtAlles.TabStop = true;
			this.rdBZFUeArtAlles.Text = "Alles";
			this.tTAssist.SetToolTip(this.rdBZFUeArtAlles, "Von n1 bis n2 alle\nZeichen übernehmen");
			// 
			// lblZFUeBis
			// 
			this.lblZFUeBis.Location = new System.Drawing.Point(256, 8);
			this.lblZFUeBis.Name = "lblZFUeBis";
			this.lblZFUeBis.Size = new System.Drawing.Size(24, 12);
			this.lblZFUeBis.TabIndex = 3;
			this.lblZFUeBis.Text = "bis";
			this.lblZFUeBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tTAssist.SetToolTip(this.lblZFUeBis, "Bis n2 ab Referenzpunkt\nübernehmen");
			// 
			// lblZFUeVon
			// 
			this.lblZFUeVon.Location = new System.Drawing.Point(184, 8);
			this.lblZFUeVon.Name = "lblZFUeVon";
			this.lblZFUeVon.Size = new System.Drawing.Size(32, 12);
			this.lblZFUeVon.TabIndex = 1;
			this.lblZFUeVon.Text = "von";
			this.lblZFUeVon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tTAssist.SetToolTip(this.lblZFUeVon, "Von n1 ab Referenzpunkt\nübernehmen");
			// 
			// numUDZFUeTextBis
			// 
			this.numUDZFUeTextBis.Location = new System.Drawing.Point(248, 24);
			this.numUDZFUeTextBis.Maximum = new System.Decimal(new int[] {
																			 999,
																			 0,
																			 0,
																			 0});
			this.numUDZFUeTextBis.Minimum = new System.Decimal(new int[] {
																			 999,
																			 0,
																			 0,
																			 -2147483648});
			this.numUDZFUeTextBis.Name = "numUDZFUeTextBis";
			this.numUDZFUeTextBis.Size = new System.Drawing.Size(56, 22);
			this.numUDZFUeTextBis.TabIndex = 4;
			this.numUDZFUeTextBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTAssist.SetToolTip(this.numUDZFUeTextBis, "Zeichenfolge bis:");
			// 
			// numUDZFUeTextVon
			// 
			this.numUDZFUeTextVon.Location = new System.Drawing.Point(184, 24);
			this.numUDZFUeTextVon.Maximum = new System.Decimal(new int[] {
																			 999,
																			 0,
																			 0,
																			 0});
			this.numUDZFUeTextVon.Minimum = new System.Decimal(new int[] {
																			 999,
																			 0,
																			 0,
																			 -2147483648});
			this.numUDZFUeTextVon.Name = "numUDZFUeTextVon";
			this.numUDZFUeTextVon.Size = new System.Drawing.Size(56, 22);
			this.numUDZFUeTextVon.TabIndex = 2;
			this.numUDZFUeTextVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTAssist.SetToolTip(this.numUDZFUeTextVon, "Zeichenfolge von:");
			// 
			// tabPSchreibweise
			// 
			this.tabPSchreibweise.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPSchreibweise.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.grpBSchreibweise,
																						   this.lblSchreibweisenHinweis});
			this.tabPSchreibweise.Location = new System.Drawing.Point(4, 46);
			this.tabPSchreibweise.Name = "tabPSchreibweise";
			this.tabPSchreibweise.Size = new System.Drawing.Size(552, 366);
			this.tabPSchreibweise.TabIndex = 9;
			this.tabPSchreibweise.Text = "Schreibweise";
			// 
			// grpBSchreibweise
			// 
			this.grpBSchreibweise.BackColor = System.Drawing.SystemColors.Control;
			this.grpBSchreibweise.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.rdBSchrWInvers,
																						   this.btnSchrWAendern,
																						   this.rdBSchrWGross,
																						   this.rdBSchrWKlein,
																						   this.rdBSchrWGleich});
			this.grpBSchreibweise.Location = new System.Drawing.Point(8, 280);
			this.grpBSchreibweise.Name = "grpBSchreibweise";
			this.grpBSchreibweise.Size = new System.Drawing.Size(536, 80);
			this.grpBSchreibweise.TabIndex = 35;
			this.grpBSchreibweise.TabStop = false;
			this.grpBSchreibweise.Text = "Schreibweise beim Übernehmen";
			this.tTAssist.SetToolTip(this.grpBSchreibweise, "Schreibweise ab hier wie folgt:");
			// 
			// rdBSchrWInvers
			// 
			this.rdBSchrWInvers.Location = new System.Drawing.Point(402, 24);
			this.rdBSchrWInvers.Name = "rdBSchrWInvers";
			this.rdBSchrWInvers.Size = new System.Drawing.Size(92, 16);
			this.rdBSchrWInvers.TabIndex = 4;
			this.rdBSchrWInvers.Text = "invers";
			this.tTAssist.SetToolTip(this.rdBSchrWInvers, "Alles invers schreiben");
			// 
			// btnSchrWAendern
			// 
			this.btnSchrWAendern.BackColor = System.Drawing.Color.GreenYellow;
			this.btnSchrWAendern.Location = new System.Drawing.Point(152, 48);
			this.btnSchrWAendern.Name = "btnSchrWAendern";
			this.btnSchrWAendern.Size = new System.Drawing.Size(232, 24);
			this.btnSchrWAendern.TabIndex = 3;
			this.btnSchrWAendern.Text = "ab hier";
			this.tTAssist.SetToolTip(this.btnSchrWAendern, "Schreibweise ab hier ändern");
			// 
			// rdBSchrWGross
			// 
			this.rdBSchrWGross.Location = new System.Drawing.Point(295, 24);
			this.rdBSchrWGross.Name = "rdBSchrWGross";
			this.rdBSchrWGross.Size = new System.Drawing.Size(92, 16);
			this.rdBSchrWGross.TabIndex = 2;
			this.rdBSchrWGross.Text = "alles groß";
			this.tTAssist.SetToolTip(this.rdBSchrWGross, "Alles groß schreiben");
			// 
			// rdBSchrWKlein
			// 
			this.rdBSchrWKlein.Location = new System.Drawing.Point(188, 24);
			this.rdBSchrWKlein.Name = "rdBSchrWKlein";
			this.rdBSchrWKlein.Size = new System.Drawing.Size(92, 16);
			this.rdBSchrWKlein.TabIndex = 1;
			this.rdBSchrWKlein.Text = "alles klein";
			this.tTAssist.SetToolTip(this.rdBSchrWKlein, "Alles klein schreiben");
			// 
			// rdBSchrWGleich
			// 
			this.rdBSchrWGleich.Checked = true;
			this.rdBSchrWGleich.Location = new System.Drawing.Point(41, 24);
			this.rdBSchrWGleich.Name = "rdBSchrWGleich";
			this.rdBSchrWGleich.Size = new System.Drawing.Size(132, 16);
			this.rdBSchrWGleich.TabIndex = 0;
			this.rdBSchrWGleich.TabStop = true;
			this.rdBSchrWGleich.Text = "keine Änderung";
			this.tTAssist.SetToolTip(this.rdBSchrWGleich, "Schreiben  wie eingegeben");
			// 
			// lblSchreibweisenHinweis
			// 
			this.lblSchreibweisenHinweis.Location = new System.Drawing.Point(8, 16);
			this.lblSchreibweisenHinweis.Name = "lblSchreibweisenHinweis";
			this.lblSchreibweisenHinweis.Size = new System.Drawing.Size(536, 248);
			this.lblSchreibweisenHinweis.TabIndex = 34;
			this.lblSchreibweisenHinweis.Text = "Hinweis zur Schreibweise beim Übernehmen";
			// 
			// tabPErweiterung
			// 
			this.tabPErweiterung.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPErweiterung.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.lblErweiterungHinweis,
																						   this.grpBDateinamenErweiterung});
			this.tabPErweiterung.Location = new System.Drawing.Point(4, 46);
			this.tabPErweiterung.Name = "tabPErweiterung";
			this.tabPErweiterung.Size = new System.Drawing.Size(552, 366);
			this.tabPErweiterung.TabIndex = 8;
			this.tabPErweiterung.Text = "Erweiterung";
			this.tabPErweiterung.ToolTipText = "Gesamte Erweiterung übernehmen";
			// 
			// lblErweiterungHinweis
			// 
			this.lblErweiterungHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblErweiterungHinweis.Name = "lblErweiterungHinweis";
			this.lblErweiterungHinweis.Size = new System.Drawing.Size(536, 208);
			this.lblErweiterungHinweis.TabIndex = 33;
			this.lblErweiterungHinweis.Text = "Hinweis zur Umschaltung in die Erweiterung";
			// 
			// grpBDateinamenErweiterung
			// 
			this.grpBDateinamenErweiterung.BackColor = System.Drawing.SystemColors.Control;
			this.grpBDateinamenErweiterung.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.btngesErweiterung,
																									this.btnErwStern,
																									this.btnErwPunkt,
																									this.btnErweiterung});
			this.grpBDateinamenErweiterung.Location = new System.Drawing.Point(64, 224);
			this.grpBDateinamenErweiterung.Name = "grpBDateinamenErweiterung";
			this.grpBDateinamenErweiterung.Size = new System.Drawing.Size(424, 128);
			this.grpBDateinamenErweiterung.TabIndex = 32;
			this.grpBDateinamenErweiterung.TabStop = false;
			this.grpBDateinamenErweiterung.Text = "Dateinamen/Erweiterung bearbeiten";
			// 
			// btngesErweiterung
			// 
			this.btngesErweiterung.BackColor = System.Drawing.Color.GreenYellow;
			this.btngesErweiterung.Location = new System.Drawing.Point(24, 88);
			this.btngesErweiterung.Name = "btngesErweiterung";
			this.btngesErweiterung.Size = new System.Drawing.Size(376, 32);
			this.btngesErweiterung.TabIndex = 9;
			this.btngesErweiterung.Text = "Umschalten und alles übernehmen";
			this.tTAssist.SetToolTip(this.btngesErweiterung, "gesamte Erweiterung übernehmen");
			// 
			// btnErwStern
			// 
			this.btnErwStern.BackColor = System.Drawing.Color.GreenYellow;
			this.btnErwStern.Location = new System.Drawing.Point(280, 24);
			this.btnErwStern.Name = "btnErwStern";
			this.btnErwStern.Size = new System.Drawing.Size(128, 48);
			this.btnErwStern.TabIndex = 8;
			this.btnErwStern.Text = "Alles übernehmen";
			this.tTAssist.SetToolTip(this.btnErwStern, "gesamte Erweiterung übernehmen");
			// 
			// btnErwPunkt
			// 
			this.btnErwPunkt.BackColor = System.Drawing.Color.Aquamarine;
			this.btnErwPunkt.Location = new System.Drawing.Point(172, 24);
			this.btnErwPunkt.Name = "btnErwPunkt";
			this.btnErwPunkt.Size = new System.Drawing.Size(80, 48);
			this.btnErwPunkt.TabIndex = 1;
			this.btnErwPunkt.Text = "Punkt eingeben";
			this.tTAssist.SetToolTip(this.btnErwPunkt, "Punkt setzen");
			// 
			// btnErweiterung
			// 
			this.btnErweiterung.BackColor = System.Drawing.Color.GreenYellow;
			this.btnErweiterung.Location = new System.Drawing.Point(16, 24);
			this.btnErweiterung.Name = "btnErweiterung";
			this.btnErweiterung.Size = new System.Drawing.Size(128, 48);
			this.btnErweiterung.TabIndex = 0;
			this.btnErweiterung.Text = "Umschalten zur Erweiterung";
			this.tTAssist.SetToolTip(this.btnErweiterung, "Umschalten in Erweiterung bzw. Dateinamen");
			// 
			// tabPBilddatum
			// 
			this.tabPBilddatum.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPBilddatum.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblBilddatumHinweis,
																						this.grpBBilddatum});
			this.tabPBilddatum.Location = new System.Drawing.Point(4, 46);
			this.tabPBilddatum.Name = "tabPBilddatum";
			this.tabPBilddatum.Size = new System.Drawing.Size(552, 366);
			this.tabPBilddatum.TabIndex = 7;
			this.tabPBilddatum.Text = "Bilddatum";
			// 
			// lblBilddatumHinweis
			// 
			this.lblBilddatumHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblBilddatumHinweis.Name = "lblBilddatumHinweis";
			this.lblBilddatumHinweis.Size = new System.Drawing.Size(536, 216);
			this.lblBilddatumHinweis.TabIndex = 15;
			this.lblBilddatumHinweis.Text = "Hinweis zum Bilddatum";
			// 
			// grpBBilddatum
			// 
			this.grpBBilddatum.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnImgDate_Loeschen,
																						this.btnImgDate_UStrich,
																						this.btnImgDate_Strich,
																						this.btnBilddatumOK,
																						this.txtBBilddatum,
																						this.btnImgDate_u,
																						this.btnImgDate_s,
																						this.btnImgDate_i,
																						this.btnImgDate_h,
																						this.btnImgDate_t,
																						this.btnImgDate_m,
																						this.btnImgDate_j});
			this.grpBBilddatum.Location = new System.Drawing.Point(16, 248);
			this.grpBBilddatum.Name = "grpBBilddatum";
			this.grpBBilddatum.Size = new System.Drawing.Size(520, 96);
			this.grpBBilddatum.TabIndex = 14;
			this.grpBBilddatum.TabStop = false;
			this.grpBBilddatum.Text = "Tagesdatum  17:08:2006 16:47:31:80";
			// 
			// btnImgDate_Loeschen
			// 
			this.btnImgDate_Loeschen.Location = new System.Drawing.Point(411, 24);
			this.btnImgDate_Loeschen.Name = "btnImgDate_Loeschen";
			this.btnImgDate_Loeschen.Size = new System.Drawing.Size(73, 24);
			this.btnImgDate_Loeschen.TabIndex = 13;
			this.btnImgDate_Loeschen.Text = "löschen";
			this.tTAssist.SetToolTip(this.btnImgDate_Loeschen, "Formatierung löschen");
			this.btnImgDate_Loeschen.Click += new System.EventHandler(this.btnImgDate_Loeschen_Click);
			// 
			// btnImgDate_UStrich
			// 
			this.btnImgDate_UStrich.Location = new System.Drawing.Point(388, 24);
			this.btnImgDate_UStrich.Name = "btnImgDate_UStrich";
			this.btnImgDate_UStrich.Size = new System.Drawing.Size(16, 24);
			this.btnImgDate_UStrich.TabIndex = 12;
			this.btnImgDate_UStrich.Text = "_";
			this.tTAssist.SetToolTip(this.btnImgDate_UStrich, "Unterstrich");
			this.btnImgDate_UStrich.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_Strich
			// 
			this.btnImgDate_Strich.Location = new System.Drawing.Point(365, 24);
			this.btnImgDate_Strich.Name = "btnImgDate_Strich";
			this.btnImgDate_Strich.Size = new System.Drawing.Size(16, 24);
			this.btnImgDate_Strich.TabIndex = 11;
			this.btnImgDate_Strich.Text = "-";
			this.tTAssist.SetToolTip(this.btnImgDate_Strich, "Bindestrich");
			this.btnImgDate_Strich.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnBilddatumOK
			// 
			this.btnBilddatumOK.BackColor = System.Drawing.Color.GreenYellow;
			this.btnBilddatumOK.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBilddatumOK.Location = new System.Drawing.Point(148, 56);
			this.btnBilddatumOK.Name = "btnBilddatumOK";
			this.btnBilddatumOK.Size = new System.Drawing.Size(224, 32);
			this.btnBilddatumOK.TabIndex = 10;
			this.btnBilddatumOK.Text = "übernehmen";
			this.tTAssist.SetToolTip(this.btnBilddatumOK, "Bilddatumanweisung in die\nSchablone einstellen");
			// 
			// txtBBilddatum
			// 
			this.txtBBilddatum.Location = new System.Drawing.Point(37, 24);
			this.txtBBilddatum.Name = "txtBBilddatum";
			this.txtBBilddatum.Size = new System.Drawing.Size(160, 22);
			this.txtBBilddatum.TabIndex = 9;
			this.txtBBilddatum.Text = "";
			this.tTAssist.SetToolTip(this.txtBBilddatum, "Bilddatumanweisung");
			this.txtBBilddatum.TextChanged += new System.EventHandler(this.txtBBilddatum_TextChanged);
			// 
			// btnImgDate_u
			// 
			this.btnImgDate_u.Location = new System.Drawing.Point(342, 24);
			this.btnImgDate_u.Name = "btnImgDate_u";
			this.btnImgDate_u.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_u.TabIndex = 8;
			this.btnImgDate_u.Text = "u";
			this.tTAssist.SetToolTip(this.btnImgDate_u, "Subsekunde");
			this.btnImgDate_u.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_s
			// 
			this.btnImgDate_s.Location = new System.Drawing.Point(319, 24);
			this.btnImgDate_s.Name = "btnImgDate_s";
			this.btnImgDate_s.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_s.TabIndex = 7;
			this.btnImgDate_s.Text = "s";
			this.tTAssist.SetToolTip(this.btnImgDate_s, "Sekunde");
			this.btnImgDate_s.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_i
			// 
			this.btnImgDate_i.Location = new System.Drawing.Point(296, 24);
			this.btnImgDate_i.Name = "btnImgDate_i";
			this.btnImgDate_i.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_i.TabIndex = 6;
			this.btnImgDate_i.Text = "i";
			this.tTAssist.SetToolTip(this.btnImgDate_i, "Minute");
			this.btnImgDate_i.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_h
			// 
			this.btnImgDate_h.Location = new System.Drawing.Point(273, 24);
			this.btnImgDate_h.Name = "btnImgDate_h";
			this.btnImgDate_h.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_h.TabIndex = 5;
			this.btnImgDate_h.Text = "h";
			this.tTAssist.SetToolTip(this.btnImgDate_h, "Stunde");
			this.btnImgDate_h.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_t
			// 
			this.btnImgDate_t.Location = new System.Drawing.Point(202, 24);
			this.btnImgDate_t.Name = "btnImgDate_t";
			this.btnImgDate_t.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_t.TabIndex = 4;
			this.btnImgDate_t.Text = "t";
			this.tTAssist.SetToolTip(this.btnImgDate_t, "Tag");
			this.btnImgDate_t.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_m
			// 
			this.btnImgDate_m.Location = new System.Drawing.Point(225, 24);
			this.btnImgDate_m.Name = "btnImgDate_m";
			this.btnImgDate_m.Size = new System.Drawing.Size(18, 23);
			this.btnImgDate_m.TabIndex = 3;
			this.btnImgDate_m.Text = "m";
			this.tTAssist.SetToolTip(this.btnImgDate_m, "Monat");
			this.btnImgDate_m.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// btnImgDate_j
			// 
			this.btnImgDate_j.Location = new System.Drawing.Point(250, 24);
			this.btnImgDate_j.Name = "btnImgDate_j";
			this.btnImgDate_j.Size = new System.Drawing.Size(16, 23);
			this.btnImgDate_j.TabIndex = 2;
			this.btnImgDate_j.Text = "j";
			this.tTAssist.SetToolTip(this.btnImgDate_j, "Jahr");
			this.btnImgDate_j.Click += new System.EventHandler(this.btnImgDate_Datum_Click);
			// 
			// tabPZeichenfolgenersatz
			// 
			this.tabPZeichenfolgenersatz.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPZeichenfolgenersatz.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.lblZFolgeErsetzenHinweis,
																							  this.grpBErsatzZeichenfolge});
			this.tabPZeichenfolgenersatz.Location = new System.Drawing.Point(4, 46);
			this.tabPZeichenfolgenersatz.Name = "tabPZeichenfolgenersatz";
			this.tabPZeichenfolgenersatz.Size = new System.Drawing.Size(552, 366);
			this.tabPZeichenfolgenersatz.TabIndex = 4;
			this.tabPZeichenfolgenersatz.Text = "Zeichenfolge ersetzen";
			// 
			// lblZFolgeErsetzenHinweis
			// 
			this.lblZFolgeErsetzenHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblZFolgeErsetzenHinweis.Name = "lblZFolgeErsetzenHinweis";
			this.lblZFolgeErsetzenHinweis.Size = new System.Drawing.Size(536, 208);
			this.lblZFolgeErsetzenHinweis.TabIndex = 9;
			this.lblZFolgeErsetzenHinweis.Text = "Zeichenfolge ersetzen Hinweis";
			// 
			// grpBErsatzZeichenfolge
			// 
			this.grpBErsatzZeichenfolge.BackColor = System.Drawing.SystemColors.Control;
			this.grpBErsatzZeichenfolge.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.label1,
																								 this.lblZfErsSuchen,
																								 this.btnEZFErsatzFormZ,
																								 this.btnEZFErsatzZif,
																								 this.btnEZFErsatzKlAuf,
																								 this.btnEZFErsatzKlZu,
																								 this.btnEZFErsatzBuSta,
																								 this.btnEZFSuchFormZ,
																								 this.btnEZFSuchZif,
																								 this.btnEZFSuchBuSta,
																								 this.btnEZFSuchKlZu,
																								 this.btnEZFSuchKlAuf,
																								 this.chkBEZFErsatzSchreibweise,
																								 this.btnEZFErsatzFZ,
																								 this.btnEZFErsatzStern,
																								 this.btnEZFErsatzUebergehe,
																								 this.btnEZFSuchStern,
																								 this.btnEZFSuchFZ,
																								 this.chkBEZFSuchSchreibweise,
																								 this.btnEZFMarkText,
																								 this.btnEZFTauschen,
																								 this.lblEZFnBis,
																								 this.numUDEZFnBis,
																								 this.btnEZFErsetze,
																								 this.lblEZFnVon,
																								 this.numUDEZFnVon,
																								 this.txtEZFErsetze,
																								 this.txtEZFSuche});
			this.grpBErsatzZeichenfolge.Location = new System.Drawing.Point(8, 216);
			this.grpBErsatzZeichenfolge.Name = "grpBErsatzZeichenfolge";
			this.grpBErsatzZeichenfolge.Size = new System.Drawing.Size(536, 144);
			this.grpBErsatzZeichenfolge.TabIndex = 8;
			this.grpBErsatzZeichenfolge.TabStop = false;
			this.grpBErsatzZeichenfolge.Text = "Zeichenfolge ersetzen/einsetzen";
			this.tTAssist.SetToolTip(this.grpBErsatzZeichenfolge, "Beim nten Auffinden Zeichenfolge ersetzen");
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 14);
			this.label1.TabIndex = 27;
			this.label1.Text = "Ersetzen durch:";
			// 
			// lblZfErsSuchen
			// 
			this.lblZfErsSuchen.Location = new System.Drawing.Point(8, 18);
			this.lblZfErsSuchen.Name = "lblZfErsSuchen";
			this.lblZfErsSuchen.Size = new System.Drawing.Size(144, 14);
			this.lblZfErsSuchen.TabIndex = 26;
			this.lblZfErsSuchen.Text = "Suchen";
			// 
			// btnEZFErsatzFormZ
			// 
			this.btnEZFErsatzFormZ.Location = new System.Drawing.Point(248, 80);
			this.btnEZFErsatzFormZ.Name = "btnEZFErsatzFormZ";
			this.btnEZFErsatzFormZ.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzFormZ.TabIndex = 25;
			this.btnEZFErsatzFormZ.Text = "_";
			this.tTAssist.SetToolTip(this.btnEZFErsatzFormZ, "Hier nur Ersatz,\nwenn im Suchtext\nein Formatzeichen");
			this.btnEZFErsatzFormZ.Click += new System.EventHandler(this.btnRefPFormZ_Click);
			// 
			// btnEZFErsatzZif
			// 
			this.btnEZFErsatzZif.Location = new System.Drawing.Point(232, 80);
			this.btnEZFErsatzZif.Name = "btnEZFErsatzZif";
			this.btnEZFErsatzZif.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzZif.TabIndex = 24;
			this.btnEZFErsatzZif.Text = "#";
			this.tTAssist.SetToolTip(this.btnEZFErsatzZif, "Hier nur Ersatz,\nwenn im Suchtext\neine Ziffer");
			this.btnEZFErsatzZif.Click += new System.EventHandler(this.btnRefPZif_Click);
			// 
			// btnEZFErsatzKlAuf
			// 
			this.btnEZFErsatzKlAuf.Location = new System.Drawing.Point(184, 80);
			this.btnEZFErsatzKlAuf.Name = "btnEZFErsatzKlAuf";
			this.btnEZFErsatzKlAuf.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzKlAuf.TabIndex = 23;
			this.btnEZFErsatzKlAuf.Text = "<";
			this.tTAssist.SetToolTip(this.btnEZFErsatzKlAuf, "Oder-Klammer auf");
			this.btnEZFErsatzKlAuf.Click += new System.EventHandler(this.btnRefPKlAuf_Click);
			// 
			// btnEZFErsatzKlZu
			// 
			this.btnEZFErsatzKlZu.Location = new System.Drawing.Point(200, 80);
			this.btnEZFErsatzKlZu.Name = "btnEZFErsatzKlZu";
			this.btnEZFErsatzKlZu.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzKlZu.TabIndex = 22;
			this.btnEZFErsatzKlZu.Text = ">";
			this.tTAssist.SetToolTip(this.btnEZFErsatzKlZu, "Oder-Klammer zu");
			this.btnEZFErsatzKlZu.Click += new System.EventHandler(this.btnRefPKlZu_Click);
			// 
			// btnEZFErsatzBuSta
			// 
			this.btnEZFErsatzBuSta.Location = new System.Drawing.Point(216, 80);
			this.btnEZFErsatzBuSta.Name = "btnEZFErsatzBuSta";
			this.btnEZFErsatzBuSta.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzBuSta.TabIndex = 21;
			this.btnEZFErsatzBuSta.Text = "!";
			this.tTAssist.SetToolTip(this.btnEZFErsatzBuSta, "Hier nur Ersatz,\nwenn im Suchtext\nein Buchstabe");
			this.btnEZFErsatzBuSta.Click += new System.EventHandler(this.btnRefPBuSta_Click);
			// 
			// btnEZFSuchFormZ
			// 
			this.btnEZFSuchFormZ.Location = new System.Drawing.Point(248, 32);
			this.btnEZFSuchFormZ.Name = "btnEZFSuchFormZ";
			this.btnEZFSuchFormZ.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchFormZ.TabIndex = 20;
			this.btnEZFSuchFormZ.Text = "_";
			this.tTAssist.SetToolTip(this.btnEZFSuchFormZ, "Bei der Suche muß\nhier ein Formatzeichen sein");
			this.btnEZFSuchFormZ.Click += new System.EventHandler(this.btnRefPFormZ_Click);
			// 
			// btnEZFSuchZif
			// 
			this.btnEZFSuchZif.Location = new System.Drawing.Point(232, 32);
			this.btnEZFSuchZif.Name = "btnEZFSuchZif";
			this.btnEZFSuchZif.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchZif.TabIndex = 19;
			this.btnEZFSuchZif.Text = "#";
			this.tTAssist.SetToolTip(this.btnEZFSuchZif, "Bei der Suche muß\nhier eine Ziffer sein");
			this.btnEZFSuchZif.Click += new System.EventHandler(this.btnRefPZif_Click);
			// 
			// btnEZFSuchBuSta
			// 
			this.btnEZFSuchBuSta.Location = new System.Drawing.Point(216, 32);
			this.btnEZFSuchBuSta.Name = "btnEZFSuchBuSta";
			this.btnEZFSuchBuSta.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchBuSta.TabIndex = 18;
			this.btnEZFSuchBuSta.Text = "!";
			this.tTAssist.SetToolTip(this.btnEZFSuchBuSta, "Bei der Suche muß\nhier ein Buchstabe sein");
			this.btnEZFSuchBuSta.Click += new System.EventHandler(this.btnRefPBuSta_Click);
			// 
			// btnEZFSuchKlZu
			// 
			this.btnEZFSuchKlZu.Location = new System.Drawing.Point(200, 32);
			this.btnEZFSuchKlZu.Name = "btnEZFSuchKlZu";
			this.btnEZFSuchKlZu.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchKlZu.TabIndex = 17;
			this.btnEZFSuchKlZu.Text = ">";
			this.tTAssist.SetToolTip(this.btnEZFSuchKlZu, "Oder-Klammer zu");
			this.btnEZFSuchKlZu.Click += new System.EventHandler(this.btnRefPKlZu_Click);
			// 
			// btnEZFSuchKlAuf
			// 
			this.btnEZFSuchKlAuf.Location = new System.Drawing.Point(184, 32);
			this.btnEZFSuchKlAuf.Name = "btnEZFSuchKlAuf";
			this.btnEZFSuchKlAuf.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchKlAuf.TabIndex = 16;
			this.btnEZFSuchKlAuf.Text = "<";
			this.tTAssist.SetToolTip(this.btnEZFSuchKlAuf, "Oder-Klammer auf");
			this.btnEZFSuchKlAuf.Click += new System.EventHandler(this.btnRefPKlAuf_Click);
			// 
			// chkBEZFErsatzSchreibweise
			// 
			this.chkBEZFErsatzSchreibweise.Checked = true;
			this.chkBEZFErsatzSchreibweise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBEZFErsatzSchreibweise.Location = new System.Drawing.Point(280, 84);
			this.chkBEZFErsatzSchreibweise.Name = "chkBEZFErsatzSchreibweise";
			this.chkBEZFErsatzSchreibweise.Size = new System.Drawing.Size(152, 23);
			this.chkBEZFErsatzSchreibweise.TabIndex = 12;
			this.chkBEZFErsatzSchreibweise.Text = "Ignor. Schreibweise";
			this.tTAssist.SetToolTip(this.chkBEZFErsatzSchreibweise, "Ignoriert Schreibweise beim\nSuchen nach einem Stern-Joker ");
			// 
			// btnEZFErsatzFZ
			// 
			this.btnEZFErsatzFZ.Location = new System.Drawing.Point(136, 80);
			this.btnEZFErsatzFZ.Name = "btnEZFErsatzFZ";
			this.btnEZFErsatzFZ.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzFZ.TabIndex = 9;
			this.btnEZFErsatzFZ.Text = "?";
			this.tTAssist.SetToolTip(this.btnEZFErsatzFZ, "Beim Ersetzen ein\nbeliebiges Zeichen übernehmen");
			this.btnEZFErsatzFZ.Click += new System.EventHandler(this.btnRefPFZ_Click);
			// 
			// btnEZFErsatzStern
			// 
			this.btnEZFErsatzStern.Location = new System.Drawing.Point(152, 80);
			this.btnEZFErsatzStern.Name = "btnEZFErsatzStern";
			this.btnEZFErsatzStern.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzStern.TabIndex = 10;
			this.btnEZFErsatzStern.Text = "*";
			this.tTAssist.SetToolTip(this.btnEZFErsatzStern, "Beim Ersetzen beliebig viele\nbeliebige Zeichen bis zum\nfolgenden Zeichen übernehm" +
				"en\nSchreibweise des folgenden Zeichens\nkann ignoriert werden");
			this.btnEZFErsatzStern.Click += new System.EventHandler(this.btnRefPStern_Click);
			// 
			// btnEZFErsatzUebergehe
			// 
			this.btnEZFErsatzUebergehe.Location = new System.Drawing.Point(168, 80);
			this.btnEZFErsatzUebergehe.Name = "btnEZFErsatzUebergehe";
			this.btnEZFErsatzUebergehe.Size = new System.Drawing.Size(16, 23);
			this.btnEZFErsatzUebergehe.TabIndex = 11;
			this.btnEZFErsatzUebergehe.Text = "/";
			this.tTAssist.SetToolTip(this.btnEZFErsatzUebergehe, "Beim Ersetzen ein\nbeliebiges Zeichen übergehen");
			this.btnEZFErsatzUebergehe.Click += new System.EventHandler(this.btnEZFErsatzUebergehe_Click);
			// 
			// btnEZFSuchStern
			// 
			this.btnEZFSuchStern.Location = new System.Drawing.Point(168, 32);
			this.btnEZFSuchStern.Name = "btnEZFSuchStern";
			this.btnEZFSuchStern.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchStern.TabIndex = 2;
			this.btnEZFSuchStern.Text = "*";
			this.tTAssist.SetToolTip(this.btnEZFSuchStern, "Bei der Suche beliebig viele\nbeliebige Zeichen bis zum\nnachfolgenden Zeichen üb" +
				"ergehen");
			this.btnEZFSuchStern.Click += new System.EventHandler(this.btnRefPStern_Click);
			// 
			// btnEZFSuchFZ
			// 
			this.btnEZFSuchFZ.Location = new System.Drawing.Point(152, 32);
			this.btnEZFSuchFZ.Name = "btnEZFSuchFZ";
			this.btnEZFSuchFZ.Size = new System.Drawing.Size(16, 23);
			this.btnEZFSuchFZ.TabIndex = 1;
			this.btnEZFSuchFZ.Text = "?";
			this.tTAssist.SetToolTip(this.btnEZFSuchFZ, "Bei der Suche ein\nbeliebiges Zeichen übergehen");
			this.btnEZFSuchFZ.Click += new System.EventHandler(this.btnRefPFZ_Click);
			// 
			// chkBEZFSuchSchreibweise
			// 
			this.chkBEZFSuchSchreibweise.Checked = true;
			this.chkBEZFSuchSchreibweise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBEZFSuchSchreibweise.Location = new System.Drawing.Point(280, 28);
			this.chkBEZFSuchSchreibweise.Name = "chkBEZFSuchSchreibweise";
			this.chkBEZFSuchSchreibweise.Size = new System.Drawing.Size(144, 20);
			this.chkBEZFSuchSchreibweise.TabIndex = 3;
			this.chkBEZFSuchSchreibweise.Text = "Ignor. Schreibweise";
			this.tTAssist.SetToolTip(this.chkBEZFSuchSchreibweise, "Ignoriert Schreibweise der gesuchten Zeichenfolge");
			// 
			// btnEZFMarkText
			// 
			this.btnEZFMarkText.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnEZFMarkText.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnEZFMarkText.Location = new System.Drawing.Point(440, 24);
			this.btnEZFMarkText.Name = "btnEZFMarkText";
			this.btnEZFMarkText.Size = new System.Drawing.Size(80, 40);
			this.btnEZFMarkText.TabIndex = 5;
			this.btnEZFMarkText.Text = "Markierter Text";
			this.tTAssist.SetToolTip(this.btnEZFMarkText, "Markierten Text als zu ersetzende\nZeichenfolge übernehmen");
			this.btnEZFMarkText.Click += new System.EventHandler(this.btnEZFMarkText_Click);
			// 
			// btnEZFTauschen
			// 
			this.btnEZFTauschen.BackColor = System.Drawing.Color.Aquamarine;
			this.btnEZFTauschen.Location = new System.Drawing.Point(440, 72);
			this.btnEZFTauschen.Name = "btnEZFTauschen";
			this.btnEZFTauschen.Size = new System.Drawing.Size(80, 40);
			this.btnEZFTauschen.TabIndex = 4;
			this.btnEZFTauschen.Text = "Tauschen";
			this.tTAssist.SetToolTip(this.btnEZFTauschen, "Such- und Ersatz-\nzeichenfolge tauschen");
			this.btnEZFTauschen.Click += new System.EventHandler(this.btnEZFTauschen_Click);
			// 
			// lblEZFnBis
			// 
			this.lblEZFnBis.Location = new System.Drawing.Point(360, 56);
			this.lblEZFnBis.Name = "lblEZFnBis";
			this.lblEZFnBis.Size = new System.Drawing.Size(24, 24);
			this.lblEZFnBis.TabIndex = 15;
			this.lblEZFnBis.Text = "bis";
			this.lblEZFnBis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTAssist.SetToolTip(this.lblEZFnBis, "bis zum nten Auffinden ersetzen");
			// 
			// numUDEZFnBis
			// 
			this.numUDEZFnBis.Location = new System.Drawing.Point(384, 56);
			this.numUDEZFnBis.Maximum = new System.Decimal(new int[] {
																		 999,
																		 0,
																		 0,
																		 0});
			this.numUDEZFnBis.Name = "numUDEZFnBis";
			this.numUDEZFnBis.Size = new System.Drawing.Size(48, 22);
			this.numUDEZFnBis.TabIndex = 0;
			this.numUDEZFnBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDEZFnBis.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.numUDEZFnBis.ValueChanged += new System.EventHandler(this.numUDEZFnBis_ValueChanged);
			// 
			// btnEZFErsetze
			// 
			this.btnEZFErsetze.BackColor = System.Drawing.Color.GreenYellow;
			this.btnEZFErsetze.Location = new System.Drawing.Point(128, 112);
			this.btnEZFErsetze.Name = "btnEZFErsetze";
			this.btnEZFErsetze.Size = new System.Drawing.Size(288, 23);
			this.btnEZFErsetze.TabIndex = 6;
			this.btnEZFErsetze.Text = "Text einsetzen:";
			this.tTAssist.SetToolTip(this.btnEZFErsetze, "Einsetzen bzw. ersetzen");
			// 
			// lblEZFnVon
			// 
			this.lblEZFnVon.Location = new System.Drawing.Point(272, 56);
			this.lblEZFnVon.Name = "lblEZFnVon";
			this.lblEZFnVon.Size = new System.Drawing.Size(32, 24);
			this.lblEZFnVon.TabIndex = 13;
			this.lblEZFnVon.Text = "von";
			this.lblEZFnVon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTAssist.SetToolTip(this.lblEZFnVon, "Vom nten Auffinden ersetzen\nn= 0: An allen Fundorten ersetzen");
			// 
			// numUDEZFnVon
			// 
			this.numUDEZFnVon.Location = new System.Drawing.Point(304, 56);
			this.numUDEZFnVon.Maximum = new System.Decimal(new int[] {
																		 999,
																		 0,
																		 0,
																		 0});
			this.numUDEZFnVon.Name = "numUDEZFnVon";
			this.numUDEZFnVon.Size = new System.Drawing.Size(48, 22);
			this.numUDEZFnVon.TabIndex = 14;
			this.numUDEZFnVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDEZFnVon.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.numUDEZFnVon.ValueChanged += new System.EventHandler(this.numUDEZFnVon_ValueChanged);
			// 
			// txtEZFErsetze
			// 
			this.txtEZFErsetze.Location = new System.Drawing.Point(8, 80);
			this.txtEZFErsetze.Name = "txtEZFErsetze";
			this.txtEZFErsetze.Size = new System.Drawing.Size(128, 22);
			this.txtEZFErsetze.TabIndex = 7;
			this.txtEZFErsetze.Text = "";
			this.tTAssist.SetToolTip(this.txtEZFErsetze, "Ersatzzeichenfolge\nSchreibweise des Zeichens\nnach dem Joker *\nkann ignoriert w" +
				"eren");
			// 
			// txtEZFSuche
			// 
			this.txtEZFSuche.Location = new System.Drawing.Point(8, 32);
			this.txtEZFSuche.Name = "txtEZFSuche";
			this.txtEZFSuche.Size = new System.Drawing.Size(144, 22);
			this.txtEZFSuche.TabIndex = 0;
			this.txtEZFSuche.Text = "";
			this.tTAssist.SetToolTip(this.txtEZFSuche, "Suchzeichenfolge\nSchreibweise kann ignoriert werden");
			this.txtEZFSuche.TextChanged += new System.EventHandler(this.txtEZFSuche_TextChanged);
			// 
			// tabPReferenzpunkt
			// 
			this.tabPReferenzpunkt.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tabPReferenzpunkt.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.lblRefPunktHinweis,
																							 this.grpBReferenzpunkt});
			this.tabPReferenzpunkt.Location = new System.Drawing.Point(4, 46);
			this.tabPReferenzpunkt.Name = "tabPReferenzpunkt";
			this.tabPReferenzpunkt.Size = new System.Drawing.Size(552, 366);
			this.tabPReferenzpunkt.TabIndex = 6;
			this.tabPReferenzpunkt.Text = "Referenzpunkt";
			// 
			// lblRefPunktHinweis
			// 
			this.lblRefPunktHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRefPunktHinweis.Location = new System.Drawing.Point(8, 8);
			this.lblRefPunktHinweis.Name = "lblRefPunktHinweis";
			this.lblRefPunktHinweis.Size = new System.Drawing.Size(536, 216);
			this.lblRefPunktHinweis.TabIndex = 6;
			this.lblRefPunktHinweis.Text = "Hinweis zum Referenzpunkt";
			// 
			// grpBReferenzpunkt
			// 
			this.grpBReferenzpunkt.BackColor = System.Drawing.SystemColors.Control;
			this.grpBReferenzpunkt.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.lblRefPunktNrB,
																							 this.btnRefPFormZ,
																							 this.btnRefPZif,
																							 this.btnRefPBuSta,
																							 this.btnRefPKlAuf,
																							 this.btnRefPKlZu,
																							 this.btnRefPFZ,
																							 this.btnRefPStern,
																							 this.btnRefPHier,
																							 this.lblRefPunktNrA,
																							 this.chkBRefPunktSchreibweise,
																							 this.btnZFMarkText,
																							 this.lblRefPunkt,
																							 this.lblRefPReferenz,
																							 this.btnLinks,
																							 this.btnReferenzZeichenfolge,
																							 this.btnRechts,
																							 this.txtReferenzPunkt,
																							 this.numUDZFolge,
																							 this.btnLetzteZeichenFolge});
			this.grpBReferenzpunkt.Location = new System.Drawing.Point(8, 232);
			this.grpBReferenzpunkt.Name = "grpBReferenzpunkt";
			this.grpBReferenzpunkt.Size = new System.Drawing.Size(536, 128);
			this.grpBReferenzpunkt.TabIndex = 5;
			this.grpBReferenzpunkt.TabStop = false;
			this.grpBReferenzpunkt.Text = "Referenzpunkt wählen";
			// 
			// lblRefPunktNrB
			// 
			this.lblRefPunktNrB.Location = new System.Drawing.Point(256, 24);
			this.lblRefPunktNrB.Name = "lblRefPunktNrB";
			this.lblRefPunktNrB.Size = new System.Drawing.Size(96, 24);
			this.lblRefPunktNrB.TabIndex = 19;
			this.lblRefPunktNrB.Text = "ten Auffinden";
			this.lblRefPunktNrB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tTAssist.SetToolTip(this.lblRefPunktNrB, "Zeichenposition als Referenzpunkt");
			// 
			// btnRefPFormZ
			// 
			this.btnRefPFormZ.Location = new System.Drawing.Point(376, 56);
			this.btnRefPFormZ.Name = "btnRefPFormZ";
			this.btnRefPFormZ.Size = new System.Drawing.Size(16, 23);
			this.btnRefPFormZ.TabIndex = 18;
			this.btnRefPFormZ.Text = "_";
			this.tTAssist.SetToolTip(this.btnRefPFormZ, "Bei der Suche der Zeichenfolge muß\nhier ein Formatzeichen sein\n");
			this.btnRefPFormZ.Click += new System.EventHandler(this.btnRefPFormZ_Click);
			// 
			// btnRefPZif
			// 
			this.btnRefPZif.Location = new System.Drawing.Point(360, 56);
			this.btnRefPZif.Name = "btnRefPZif";
			this.btnRefPZif.Size = new System.Drawing.Size(16, 23);
			this.btnRefPZif.TabIndex = 17;
			this.btnRefPZif.Text = "#";
			this.tTAssist.SetToolTip(this.btnRefPZif, "Bei der Suche der Zeichenfolge muß\nhier eine Ziffer sein");
			this.btnRefPZif.Click += new System.EventHandler(this.btnRefPZif_Click);
			// 
			// btnRefPBuSta
			// 
			this.btnRefPBuSta.Location = new System.Drawing.Point(344, 56);
			this.btnRefPBuSta.Name = "btnRefPBuSta";
			this.btnRefPBuSta.Size = new System.Drawing.Size(16, 23);
			this.btnRefPBuSta.TabIndex = 16;
			this.btnRefPBuSta.Text = "!";
			this.tTAssist.SetToolTip(this.btnRefPBuSta, "Bei der Suche der Zeichenfolge muß\nhier ein Buchstabe sein");
			this.btnRefPBuSta.Click += new System.EventHandler(this.btnRefPBuSta_Click);
			// 
			// btnRefPKlAuf
			// 
			this.btnRefPKlAuf.Location = new System.Drawing.Point(312, 56);
			this.btnRefPKlAuf.Name = "btnRefPKlAuf";
			this.btnRefPKlAuf.Size = new System.Drawing.Size(16, 23);
			this.btnRefPKlAuf.TabIndex = 15;
			this.btnRefPKlAuf.Text = "<";
			this.tTAssist.SetToolTip(this.btnRefPKlAuf, "ODER-Klammer auf\nfür Zeichenart ! # _");
			this.btnRefPKlAuf.Click += new System.EventHandler(this.btnRefPKlAuf_Click);
			// 
			// btnRefPKlZu
			// 
			this.btnRefPKlZu.Location = new System.Drawing.Point(328, 56);
			this.btnRefPKlZu.Name = "btnRefPKlZu";
			this.btnRefPKlZu.Size = new System.Drawing.Size(16, 23);
			this.btnRefPKlZu.TabIndex = 14;
			this.btnRefPKlZu.Text = ">";
			this.tTAssist.SetToolTip(this.btnRefPKlZu, "ODER-Klammer zu\nfür Zeichenart ! # _");
			this.btnRefPKlZu.Click += new System.EventHandler(this.btnRefPKlZu_Click);
			// 
			// btnRefPFZ
			// 
			this.btnRefPFZ.Location = new System.Drawing.Point(264, 56);
			this.btnRefPFZ.Name = "btnRefPFZ";
			this.btnRefPFZ.Size = new System.Drawing.Size(16, 23);
			this.btnRefPFZ.TabIndex = 1;
			this.btnRefPFZ.Text = "?";
			this.tTAssist.SetToolTip(this.btnRefPFZ, "Bei der  Suche der Zeichenfolge ein\nbeliebiges Zeichen übergehen");
			this.btnRefPFZ.Click += new System.EventHandler(this.btnRefPFZ_Click);
			// 
			// btnRefPStern
			// 
			this.btnRefPStern.Location = new System.Drawing.Point(280, 56);
			this.btnRefPStern.Name = "btnRefPStern";
			this.btnRefPStern.Size = new System.Drawing.Size(16, 23);
			this.btnRefPStern.TabIndex = 2;
			this.btnRefPStern.Text = "*";
			this.tTAssist.SetToolTip(this.btnRefPStern, "Bei der Suche der Zeichenfolge beliebig viele\nbeliebige Zeichen bis zum\nnachfolgen" +
				"den Zeichen übergehen");
			this.btnRefPStern.Click += new System.EventHandler(this.btnRefPStern_Click);
			// 
			// btnRefPHier
			// 
			this.btnRefPHier.Location = new System.Drawing.Point(296, 56);
			this.btnRefPHier.Name = "btnRefPHier";
			this.btnRefPHier.Size = new System.Drawing.Size(16, 23);
			this.btnRefPHier.TabIndex = 3;
			this.btnRefPHier.Text = "|";
			this.tTAssist.SetToolTip(this.btnRefPHier, "Referenzpunkt auf\nnachfolgendes Zeichen\nsetzen");
			this.btnRefPHier.Click += new System.EventHandler(this.btnRefPHier_Click);
			// 
			// lblRefPunktNrA
			// 
			this.lblRefPunktNrA.Location = new System.Drawing.Point(168, 24);
			this.lblRefPunktNrA.Name = "lblRefPunktNrA";
			this.lblRefPunktNrA.Size = new System.Drawing.Size(40, 24);
			this.lblRefPunktNrA.TabIndex = 7;
			this.lblRefPunktNrA.Text = "beim";
			this.lblRefPunktNrA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTAssist.SetToolTip(this.lblRefPunktNrA, "Zeichenposition als Referenzpunkt");
			// 
			// chkBRefPunktSchreibweise
			// 
			this.chkBRefPunktSchreibweise.Checked = true;
			this.chkBRefPunktSchreibweise.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBRefPunktSchreibweise.Location = new System.Drawing.Point(368, 24);
			this.chkBRefPunktSchreibweise.Name = "chkBRefPunktSchreibweise";
			this.chkBRefPunktSchreibweise.Size = new System.Drawing.Size(160, 24);
			this.chkBRefPunktSchreibweise.TabIndex = 4;
			this.chkBRefPunktSchreibweise.Text = "Ignoriere Schreibweise";
			this.tTAssist.SetToolTip(this.chkBRefPunktSchreibweise, "Ignoriert Schreibweise der gesuchten Zeichenfolge");
			// 
			// btnZFMarkText
			// 
			this.btnZFMarkText.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.btnZFMarkText.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnZFMarkText.Location = new System.Drawing.Point(16, 24);
			this.btnZFMarkText.Name = "btnZFMarkText";
			this.btnZFMarkText.Size = new System.Drawing.Size(152, 24);
			this.btnZFMarkText.TabIndex = 9;
			this.btnZFMarkText.Text = "Markierten Text übern.";
			this.tTAssist.SetToolTip(this.btnZFMarkText, "Markierten Text als Suchzeichenfolge\nfür Referenzpunkt übernehmen");
			this.btnZFMarkText.Click += new System.EventHandler(this.btnZFMarkText_Click);
			// 
			// lblRefPunkt
			// 
			this.lblRefPunkt.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblRefPunkt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRefPunkt.Location = new System.Drawing.Point(488, 56);
			this.lblRefPunkt.Name = "lblRefPunkt";
			this.lblRefPunkt.Size = new System.Drawing.Size(32, 20);
			this.lblRefPunkt.TabIndex = 6;
			this.lblRefPunkt.Text = "0";
			this.lblRefPunkt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tTAssist.SetToolTip(this.lblRefPunkt, "Zeichenposition als Referenzpunkt");
			this.lblRefPunkt.TextChanged += new System.EventHandler(this.lblRefPunkt_TextChanged);
			// 
			// lblRefPReferenz
			// 
			this.lblRefPReferenz.Location = new System.Drawing.Point(408, 56);
			this.lblRefPReferenz.Name = "lblRefPReferenz";
			this.lblRefPReferenz.Size = new System.Drawing.Size(80, 20);
			this.lblRefPReferenz.TabIndex = 5;
			this.lblRefPReferenz.Text = "Ref-Pos.:";
			this.lblRefPReferenz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnLinks
			// 
			this.btnLinks.BackColor = System.Drawing.Color.GreenYellow;
			this.btnLinks.Location = new System.Drawing.Point(13, 96);
			this.btnLinks.Name = "btnLinks";
			this.btnLinks.Size = new System.Drawing.Size(80, 24);
			this.btnLinks.TabIndex = 11;
			this.btnLinks.Text = "Links";
			this.tTAssist.SetToolTip(this.btnLinks, "Referenzpunkt:\nAnfang des Dateinamens bzw.\nder Erweiterung");
			// 
			// btnReferenzZeichenfolge
			// 
			this.btnReferenzZeichenfolge.BackColor = System.Drawing.Color.GreenYellow;
			this.btnReferenzZeichenfolge.Location = new System.Drawing.Point(146, 96);
			this.btnReferenzZeichenfolge.Name = "btnReferenzZeichenfolge";
			this.btnReferenzZeichenfolge.Size = new System.Drawing.Size(80, 24);
			this.btnReferenzZeichenfolge.TabIndex = 12;
			this.btnReferenzZeichenfolge.Text = "Im Text";
			this.tTAssist.SetToolTip(this.btnReferenzZeichenfolge, "Referenzpunkt:\nErstes Zeichen der Suchzeichenfolge\nim alten Dateinamen beim nte" +
				"n Auffinden");
			// 
			// btnRechts
			// 
			this.btnRechts.BackColor = System.Drawing.Color.GreenYellow;
			this.btnRechts.Location = new System.Drawing.Point(279, 96);
			this.btnRechts.Name = "btnRechts";
			this.btnRechts.Size = new System.Drawing.Size(80, 24);
			this.btnRechts.TabIndex = 13;
			this.btnRechts.Text = "Rechts";
			this.tTAssist.SetToolTip(this.btnRechts, "Referenzpunkt:\nEnde des Dateinamens bzw.\nder Erweiterung");
			// 
			// txtReferenzPunkt
			// 
			this.txtReferenzPunkt.Location = new System.Drawing.Point(8, 56);
			this.txtReferenzPunkt.Name = "txtReferenzPunkt";
			this.txtReferenzPunkt.Size = new System.Drawing.Size(248, 22);
			this.txtReferenzPunkt.TabIndex = 0;
			this.txtReferenzPunkt.Text = "";
			this.tTAssist.SetToolTip(this.txtReferenzPunkt, "Suchzeichenfolge für Referenzpunkt\nSchreibweise kann ignoriert werden");
			// 
			// numUDZFolge
			// 
			this.numUDZFolge.Location = new System.Drawing.Point(208, 24);
			this.numUDZFolge.Maximum = new System.Decimal(new int[] {
																		99,
																		0,
																		0,
																		0});
			this.numUDZFolge.Minimum = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.numUDZFolge.Name = "numUDZFolge";
			this.numUDZFolge.Size = new System.Drawing.Size(48, 22);
			this.numUDZFolge.TabIndex = 8;
			this.numUDZFolge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTAssist.SetToolTip(this.numUDZFolge, "Zeichenposition als Referenzpunkt");
			this.numUDZFolge.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
			this.numUDZFolge.Value = new System.Decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
			// 
			// btnLetzteZeichenFolge
			// 
			this.btnLetzteZeichenFolge.BackColor = System.Drawing.Color.Aquamarine;
			this.btnLetzteZeichenFolge.Location = new System.Drawing.Point(412, 96);
			this.btnLetzteZeichenFolge.Name = "btnLetzteZeichenFolge";
			this.btnLetzteZeichenFolge.Size = new System.Drawing.Size(112, 24);
			this.btnLetzteZeichenFolge.TabIndex = 10;
			this.btnLetzteZeichenFolge.Text = "Erneut im Text";
			this.tTAssist.SetToolTip(this.btnLetzteZeichenFolge, "Erneute Aktivierung des\nReferenzpunktes der letzten\n Suchzeichenfolge");
			// 
			// btnLetzteAnweisungLoeschen
			// 
			this.btnLetzteAnweisungLoeschen.BackColor = System.Drawing.Color.PeachPuff;
			this.btnLetzteAnweisungLoeschen.Location = new System.Drawing.Point(200, 432);
			this.btnLetzteAnweisungLoeschen.Name = "btnLetzteAnweisungLoeschen";
			this.btnLetzteAnweisungLoeschen.Size = new System.Drawing.Size(176, 24);
			this.btnLetzteAnweisungLoeschen.TabIndex = 30;
			this.btnLetzteAnweisungLoeschen.Text = "Letzte Anweisung löschen";
			// 
			// btnSchabloneLoeschen
			// 
			this.btnSchabloneLoeschen.BackColor = System.Drawing.Color.PeachPuff;
			this.btnSchabloneLoeschen.Location = new System.Drawing.Point(16, 432);
			this.btnSchabloneLoeschen.Name = "btnSchabloneLoeschen";
			this.btnSchabloneLoeschen.Size = new System.Drawing.Size(168, 24);
			this.btnSchabloneLoeschen.TabIndex = 29;
			this.btnSchabloneLoeschen.Text = "Schablone löschen";
			// 
			// lblDateinameInBearbeitung
			// 
			this.lblDateinameInBearbeitung.Location = new System.Drawing.Point(8, 520);
			this.lblDateinameInBearbeitung.Name = "lblDateinameInBearbeitung";
			this.lblDateinameInBearbeitung.Size = new System.Drawing.Size(80, 40);
			this.lblDateinameInBearbeitung.TabIndex = 31;
			this.lblDateinameInBearbeitung.Text = "Namen in Bearbeitung";
			this.lblDateinameInBearbeitung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNamenInBearbeitung
			// 
			this.txtNamenInBearbeitung.BackColor = System.Drawing.SystemColors.Control;
			this.txtNamenInBearbeitung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNamenInBearbeitung.HideSelection = false;
			this.txtNamenInBearbeitung.Location = new System.Drawing.Point(96, 528);
			this.txtNamenInBearbeitung.MaxLength = 256;
			this.txtNamenInBearbeitung.Name = "txtNamenInBearbeitung";
			this.txtNamenInBearbeitung.ReadOnly = true;
			this.txtNamenInBearbeitung.Size = new System.Drawing.Size(472, 27);
			this.txtNamenInBearbeitung.TabIndex = 32;
			this.txtNamenInBearbeitung.Text = "Dateinamen in Bearbeitung";
			this.tTAssist.SetToolTip(this.txtNamenInBearbeitung, "Aktueller Dateinamen als Vorlage\nfür Übernahmen.\nÄndert sich nach \"Zeichenfolge ersetzen\"!");
			this.txtNamenInBearbeitung.WordWrap = false;
			this.txtNamenInBearbeitung.TextChanged += new System.EventHandler(this.txtNamenInBearbeitung_TextChanged);
			// 
			// chkBAssistToolTip
			// 
			this.chkBAssistToolTip.Checked = true;
			this.chkBAssistToolTip.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBAssistToolTip.Location = new System.Drawing.Point(488, 432);
			this.chkBAssistToolTip.Name = "chkBAssistToolTip";
			this.chkBAssistToolTip.Size = new System.Drawing.Size(72, 24);
			this.chkBAssistToolTip.TabIndex = 33;
			this.chkBAssistToolTip.Text = "ToolTip";
			this.chkBAssistToolTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tTAssist.SetToolTip(this.chkBAssistToolTip, "ToolTip Ein/Aus");
			// 
			// btnAssistHilfe
			// 
			this.btnAssistHilfe.BackColor = System.Drawing.Color.GreenYellow;
			this.btnAssistHilfe.Location = new System.Drawing.Point(392, 432);
			this.btnAssistHilfe.Name = "btnAssistHilfe";
			this.btnAssistHilfe.Size = new System.Drawing.Size(80, 24);
			this.btnAssistHilfe.TabIndex = 34;
			this.btnAssistHilfe.Text = "Hilfe";
			// 
			// txtNeuerNameText
			// 
			this.txtNeuerNameText.BackColor = System.Drawing.SystemColors.Control;
			this.txtNeuerNameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNeuerNameText.Location = new System.Drawing.Point(96, 492);
			this.txtNeuerNameText.MaxLength = 256;
			this.txtNeuerNameText.Name = "txtNeuerNameText";
			this.txtNeuerNameText.ReadOnly = true;
			this.txtNeuerNameText.Size = new System.Drawing.Size(472, 27);
			this.txtNeuerNameText.TabIndex = 38;
			this.txtNeuerNameText.Text = "Neuer Dateiname";
			this.tTAssist.SetToolTip(this.txtNeuerNameText, "Der neue Dateiname des Hauptfensters\nwird hier gespiegelt.");
			this.txtNeuerNameText.WordWrap = false;
			// 
			// txtSchablonenSpiegel
			// 
			this.txtSchablonenSpiegel.BackColor = System.Drawing.SystemColors.Control;
			this.txtSchablonenSpiegel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSchablonenSpiegel.Location = new System.Drawing.Point(96, 464);
			this.txtSchablonenSpiegel.MaxLength = 256;
			this.txtSchablonenSpiegel.Name = "txtSchablonenSpiegel";
			this.txtSchablonenSpiegel.ReadOnly = true;
			this.txtSchablonenSpiegel.Size = new System.Drawing.Size(472, 27);
			this.txtSchablonenSpiegel.TabIndex = 39;
			this.txtSchablonenSpiegel.Text = "Schablonentext";
			this.tTAssist.SetToolTip(this.txtSchablonenSpiegel, "Hier wird die Schablone lediglich gezeigt !\nTastatureingaben sind nur im Hauptf" +
				"enster möglich!");
			this.txtSchablonenSpiegel.WordWrap = false;
			// 
			// lblSchablTitel
			// 
			this.lblSchablTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSchablTitel.Location = new System.Drawing.Point(8, 468);
			this.lblSchablTitel.Name = "lblSchablTitel";
			this.lblSchablTitel.Size = new System.Drawing.Size(80, 16);
			this.lblSchablTitel.TabIndex = 36;
			this.lblSchablTitel.Text = "Schablone";
			this.lblSchablTitel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNeuerName
			// 
			this.lblNeuerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNeuerName.Location = new System.Drawing.Point(8, 496);
			this.lblNeuerName.Name = "lblNeuerName";
			this.lblNeuerName.Size = new System.Drawing.Size(88, 16);
			this.lblNeuerName.TabIndex = 36;
			this.lblNeuerName.Text = "Neuer Name";
			this.lblNeuerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// KarteiForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(576, 564);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.txtSchablonenSpiegel,
																		  this.txtNeuerNameText,
																		  this.lblSchablTitel,
																		  this.chkBAssistToolTip,
																		  this.btnAssistHilfe,
																		  this.lblDateinameInBearbeitung,
																		  this.txtNamenInBearbeitung,
																		  this.btnLetzteAnweisungLoeschen,
																		  this.btnSchabloneLoeschen,
																		  this.tabCtrlKartei,
																		  this.lblNeuerName});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximumSize = new System.Drawing.Size(650, 750);
			this.MinimumSize = new System.Drawing.Size(430, 500);
			this.Name = "KarteiForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "GARLEREX 3.00   Schablonenassistent";
			this.Load += new System.EventHandler(this.KarteiForm_Load);
			this.tabCtrlKartei.ResumeLayout(false);
			this.tabPAllgemein.ResumeLayout(false);
			this.tabPZeichen.ResumeLayout(false);
			this.grpBUebernehmen.ResumeLayout(false);
			this.tabPNumerierung.ResumeLayout(false);
			this.grpBNumerierung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDStellen)).EndInit();
			this.tabPZeichenfolgenuebernahme.ResumeLayout(false);
			this.grpBZeichenfolgen.ResumeLayout(false);
			this.grpBZahl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeVersatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeFormat)).EndInit();
			this.grpBZFUeTrenner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTrenner1Bis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTrenner1Von)).EndInit();
			this.grpBZFUeArt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTextBis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDZFUeTextVon)).EndInit();
			this.tabPSchreibweise.ResumeLayout(false);
			this.grpBSchreibweise.ResumeLayout(false);
			this.tabPErweiterung.ResumeLayout(false);
			this.grpBDateinamenErweiterung.ResumeLayout(false);
			this.tabPBilddatum.ResumeLayout(false);
			this.grpBBilddatum.ResumeLayout(false);
			this.tabPZeichenfolgenersatz.ResumeLayout(false);
			this.grpBErsatzZeichenfolge.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDEZFnBis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDEZFnVon)).EndInit();
			this.tabPReferenzpunkt.ResumeLayout(false);
			this.grpBReferenzpunkt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUDZFolge)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
#region Methoden

		/// <summary>
		/// Karteikartenhinweise
		/// </summary>
		private void KarteikartenHinweis()
		{
			// Fills every hint label with its help text; it runs from the Load handler, so the
			// designer placeholder texts show only until then.
			this.lblAllgemeinHinweis.Text = 
				"Mit GARLEREX geben Sie Dateien neue Namen. Sie schreiben den neuen Namen in " +
				"die Schablone des Hauptfensters und fügen dabei Steuerbefehle ein, um z.B. Teile " +
				"des alten Dateinamens zu übernehmen. Solange Ihnen die Steuerbefehle nicht geläufig " +
				"sind, sollten Sie sie mit Hilfe dieses Assistenten in die Schablone einsetzen. " +
				nZ +
				"Der Schablonentext und der neue Dateinamen werden auch hier weiter unten angezeigt. " +
				"Tastatureingaben können Sie jedoch nur im Hauptfenster tätigen.\r\n" +
				"Beachten Sie, dass zwischen den Steuerbefehlen (nicht innerhalb ! ) " +
				"beliebiger Text stehen darf! " +
				nZ +
				"Die neuen Dateinamen müssen sich in wenigstens einem Zeichen voneinander unterscheiden. Der einfachste Weg " +
				"hierzu ist die Vergabe einer fortlaufenden Nummer. Sie legen hier die Anzahl der Stellen der fortlaufenden Nummer fest. " +
				"Im Hauptfenster wählen Sie die Startnummer, deren kleinster Wert auf 0 oder 1 festgelegt werden kann." +
				nZ + nZ +

				"Weitergehende Hilfestellungen erhalten Sie in der Hilfe mit der Taste F1" + nZ +
				"Und nun viel Erfolg!";

			// nZ breaks paragraphs inside the label text; the label's size set in
			// InitializeComponent limits how much of the text fits.
			this.lblRefPunktHinweis.Text = 
				"Die Übernahme von Zeichen beginnt bei einem Referenzzeichen, das die Ordnungszahl 0 " +
				"erhält. Dies kann links am Anfang, rechts am Ende oder mitten im alten Dateinamen " +
				"liegen. Soll es mitten im alten Dateinamen liegen, geben Sie eine Suchzeichenfolge ein. " +
				" Der Referenzpunkt ist hierbei entweder das erste oder das auf | folgende Zeichen. " +
				"GARLEREX sucht nach dem gewünschten n-ten Auftreten der Zeichenfolge im alten Dateinamen. " +
				"Bei der Suche kann die Schreibweise (groß- oder klein) ignoriert werden. " +
				"Die Suchzeichenfolge wird mittels Tastatur eingegeben oder, wenn die Eingabezeile " +
				"leer gelassen wird, durch Markierung ganz unten in der Zeile \"Dateinamen in Bearbeitung\" gewählt werden. " +
				"Mit der Taste [Markierter Text] wird dieser Text in die Eingabezeile übernommen. ";

			// Hint for the single-character tab; the reference point it mentions is set on its own
			// tab page.
			this.lblZeichenUeHinweis.Text = 
				"Hiermit werden aus dem alten Dateinamen nacheinander einzelne Zeichen " +
				"übernommen oder übergangen. Sie können festlegen, dass nur übernommen " +
				"wird, wenn das Zeichen eine Ziffer, ein Buchstaben oder keines von beiden, " +
				"d.h. ein Formatzeichen ist. " +
				"Restliche Zeichen können insgesamt in einem Block übernommen werden. " +
				"Die Übernahmerichtung legen Sie ebenso fest wie den Referenzpunkt (eigener Karteireiter), " +
				"ab dem übernommen wird. " +
				nZ +
				"Beachten Sie, dass zwischen den Anweisungen beliebiger Text über die Tastatur eingegeben " +
				"werden kann. ";

			// Hint for the range tab, describing the select-then-measure flow handled by
			// btnMarkierungUebernehmen_Click.
			this.lblZFolgeHinweis.Text = 
				"Statt mit vielen Jokern Zeichenfolgen zu übernehmen, können Sie hiermit gezielt " +
				"ganze Bereiche des in Arbeit befindlichen Dateinamens in den neuen Dateinamen " +
				"übernehmen. Markieren Sie in der untersten Zeile \"Dateinamen in Bearbeitung\" den " +
				"Bereich, den Sie übernehmen wollen. Anschließend klicken Sie auf die blaue Taste \"Markierten Text messen\". " +
				"Bevor Sie übernehmen, legen Sie die Art der Übernahme und eventuelle Trenner fest. " +
				"Weiteres in der Hilfe.";

			// Hint for the replacement tab; a lower bound of 0 means every match, as enforced in
			// numUDEZFnVon_ValueChanged.
			this.lblZFolgeErsetzenHinweis.Text = 
				"Geben Sie in die obere Editierzeile die Zeichenfolge ein, die ersetzt werden soll, " +
				"darunter die, die die obere ersetzen soll. " +
				"In die Zahlenfelder geben Sie den Suchbereich ein, in dem ersetzt werden soll. " +
				"Wird das Feld [von] auf 0 gesetzt, wird bei jeglichem Auffinden ersetzt. " +
				"Ersetzt wird in dem als \"Dateiname in Bearbeitung\" bezeichneten Dateinamen. " +
				"Aus ihm werden die gewünschten Teile mit den normalen Übernahmeanweisungen " +
				"in den neuen Dateinamen übernommen. " +
				nZ +
				"Die Suchzeichenfolge kann auch im Feld \"Dateinamen in Bearbeitung\" markiert werden und mit der " +
				"Taste [Markierter Text] in das Feld für die zu ersetzende Zeichenfolge eingestellt " +
				"werden. Die Suchzeichenfolge wie auch die Ersatzzeichenfolge dürfen Jokerzeichen enthalten. " +
				nZ + 
				"Weiteres dazu in der Hilfe.";

			// Hint for numbering; the 9-digit limit stated here matches the Maximum of
			// numUDStellen.
			this.lblNumerierungHinweis.Text = 
				"An jeder beliebigen Stelle des Dateinamens kann eine fortlaufende Nummer " +
				"eingefügt werden. Diese wird einem internen Zähler entnommen, dessen Startwert " +
				"im Hauptfenster von GARLEREX eingestellt werden kann. Der kleinste Startwert " +
				"ist auf 0 oder 1 einstellbar." +
				nZ + nZ +
				"Die Anzahl der Stellen der fortlaufenden Nummer wird hier festgelegt. " +
				"Maximal sind 9 Stellen möglich. " +
				"Durch führende Nullen wird die Stellenzahl bei jeder Nummer erreicht." +
				nZ + nZ +
				"Denken Sie daran, die Dateinamenliste zu sortieren, damit die " +
				"richtigen Nummern den Dateinamen zugeordnet werden." +
				nZ + nZ +
				"Um den Speicherplatz Ihres Computers nicht allzusehr zu strapazieren, " +
				"sollten Sie nicht mehr als 200 Dateien gleichzeitigt umbenennen. " +
				"GARLEREX merkt sich die nächste Nummer, so dass die nächsten " +
				"200 Dateien automatisch mit der richtigen Startnummer umbenannt werden.";

			// Hint for the image-date tab; the token letters listed match the buttons and the
			// characters allowed in txtBBilddatum_TextChanged.
			this.lblBilddatumHinweis.Text = 
				"Hiermit übernehmen Sie in den neuen Dateinamen das Originaldatum von Bilddateien, " +
				"die die Dateinamenerweiterung .NEF, .JPG oder .TIF haben. " +
				"\r\n" +
				"Überprüft ist diese Übernahme bei Dateien, die von den " +
				"Spiegelreflexkameras D70 bzw. D200 und von diverser Nikon-Bearbeitungssoftware erzeugt worden sind." +
				"\r\n" +
				"Geben Sie die Kürzel für Jahr (j), Monat (m), Tag (t) usw. in der von Ihnen gewünschten Reihenfolge ein und klicken Sie anschließend auf übernehmen. " +
				"Es ist sinnvoll die Reihenfolge j,m,t zu wählen, um die Dateien nach dem Datum sortieren zu können." +
				"\r\n\r\n" +
				"Wenn das Eingabefeld leer bleibt und Sie auf übernehmen klicken, erhalten Sie folgende Standardschablone:" + 
				"\r\n\r\n" +
				"Das originale Bilddatum           2005:12:23 14:47:36:80    ergibt\r\n" +
				"mit der Standardschablone      <*Djjmmtt>    \r\n" +
				"im Dateinamen den Eintrag      051223             ";

			// Replaces the designer caption with the current time in the token layout, so the user
			// sees a live sample of what each letter stands for.
			this.grpBBilddatum.Text = this.AktuellesBilddatum(1);

			// Hint for switching between the name and the extension.
			this.lblErweiterungHinweis.Text = 
				"Ein Dateinamen besteht aus dem eigentlichen Dateinamen und der Erweiterung, die die Art der Datei beschreibt." +
				" " +
				"Dies sind die drei Zeichen, die hinter dem letzten Punkt im Dateinamen stehen." +
				"\r\n\r\n" +
				"Beispiel:  Die Datei   >UP.07.02.28.456.NEF<   hat die Erweiterung .NEF, \r\n" +
				"die diese Datei als Nikon-Bilddatei im RAW-Modus kennzeichnet.\r\n" +
				"\r\nBeide Teile werden von GARLEREX gesondert bearbeitet. \r\n" +
				"\r\nHier schalten Sie in die Erweiterung um.  " +
				"\r\nDer zur Trennung erforderliche Punkt muss durch einen Mausklick eingegeben werden.";
			// Hint for the case setting that applies from the inserted position onward.
			this.lblSchreibweisenHinweis.Text = 
				"An jeder beliebigen Stelle der Schablone kann bestimmt werden, wie " +
				"die zu übernehmenden Zeichen anschließend geschrieben werden sollen.";
		}
#endregion
		/// <summary>
		/// Fixes the window size and fills the texts once, when the form is first shown.
		/// </summary>
		private void KarteiForm_Load(object sender, System.EventArgs e)
		{	Size gr = this.ClientSize;
			// Cuts the client area to end 4 pixels below the name box; with the designer values
			// 528 + 27 + 4 this is 559 instead of 564.
			gr.Height = this.txtNamenInBearbeitung.Location.Y + txtNamenInBearbeitung.Size.Height + 4;
			this.ClientSize = gr;
			// Setting both limits to the current outer size locks the window; the designer's
			// 430..650 range no longer applies.
			this.MaximumSize = this.Size;
			this.MinimumSize = this.Size;
			this.TopMost = false;
			// Takes the version from a static field of frmMainForm, replacing the version in the
			// designer title.
			this.Text = "GARLEREX " + frmMainForm.strVersionsNr + "   Schablonenassistent";
			KarteikartenHinweis();
		}

		/// <summary>
		/// Switches the button caption with the search box: an empty search means the text is
		/// inserted, a non-empty one means it replaces matches.
		/// </summary>
		private void txtEZFSuche_TextChanged(object sender, System.EventArgs e)
		{
			if (this.txtEZFSuche.Text == "")
			{
				this.btnEZFErsetze.Text = "Text einsetzen:";
			}
			else
			{
				this.btnEZFErsetze.Text = "Text ersetzen:";
			}
		}

		/// <summary>
		/// Turns the selection in txtNamenInBearbeitung into from/to offsets relative to the
		/// owner's reference point; both ends count inclusively.
		/// </summary>
		private void btnMarkierungUebernehmen_Click(object sender, System.EventArgs e)
		{
			// Requires Owner to be a frmMainForm; the cast and the field read fail on any other
			// owner or on none.
			int ReferenzPunkt = ((frmMainForm)this.Owner).ReferenzPunkt;
			int ZFPunktAnf = this.txtNamenInBearbeitung.SelectionStart;
			// Inclusive end index, so an empty selection yields an end one before the start.
			int ZFPunktEnd = this.txtNamenInBearbeitung.SelectionLength + ZFPunktAnf - 1;
			int i;
			if (ReferenzPunkt < 0)
			{
				// A negative reference point is replaced by a huge value, so both differences fall
				// below -999 and are reset to 0 by the range checks below.
				ReferenzPunkt = 999999;
			}
			// Example: reference point 5, selection start 8 and length 3 gives end 10, so from = 3
			// and to = 5.
			i = ZFPunktAnf - ReferenzPunkt;
			// NumericUpDown.Value throws when given a value outside Minimum..Maximum, so
			// out-of-range offsets are replaced by 0 first.
			if (i < this.numUDZFUeTextVon.Minimum || i > this.numUDZFUeTextVon.Maximum) 
			{
				i = 0;
			}
			this.numUDZFUeTextVon.Value = i;
			// The upper offset is checked on its own, so one end can become 0 while the other
			// keeps its measured value.
			i = ZFPunktEnd - ReferenzPunkt;
			if (i < this.numUDZFUeTextBis.Minimum || i > this.numUDZFUeTextBis.Maximum) 
			{
				i = 0;
			}
			this.numUDZFUeTextBis.Value = i;
		}

		/// <summary>
		/// Copies the selection as the search text; with nothing selected the search box is emptied
		/// and the button switches to "einsetzen".
		/// </summary>
		private void btnEZFMarkText_Click(object sender, System.EventArgs e)
		{
			this.txtEZFSuche.Text = this.txtNamenInBearbeitung.SelectedText;
		}

		/// <summary>
		/// Keeps the name at most 255 characters long.
		/// </summary>
		private void txtNamenInBearbeitung_TextChanged(object sender, System.EventArgs e)
		{
			int NamenLaenge = this.txtNamenInBearbeitung.Text.Length;
			if (NamenLaenge > 255) 
			{
				// Setting Text raises this handler again, but the text is then exactly 255 long,
				// so the nested call does nothing.
				this.txtNamenInBearbeitung.Text = this.txtNamenInBearbeitung.Text.Substring (0, 255);
			}
		}

		/// <summary>
		/// Shows the reference point by selecting the one character at that index in the name box.
		/// </summary>
		private void lblRefPunkt_TextChanged(object sender, System.EventArgs e)
		{
			// Convert.ToInt32 throws on text that is not a number, so lblRefPunkt must only ever
			// receive digits and an optional sign.
			int anf = Convert.ToInt32 (this.lblRefPunkt.Text);
			// Negative values, used as no position, leave the current selection untouched.
			if (anf >= 0)
			{
				this.txtNamenInBearbeitung.SelectionStart = anf;
				this.txtNamenInBearbeitung.SelectionLength = 1;
			}
		}

		/// <summary>
		/// Keeps the separator range valid after the lower bound changes: with a second separator
		/// both bounds may be equal, without one the upper bound must be greater.
		/// </summary>
		private void numUDZFUeTrennerVon_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.txtZFUeTrenner2.Text.Length > 0)
			{
				if (this.numUDZFUeTrenner1Bis.Value < this.numUDZFUeTrenner1Von.Value)
				{
					// Raises the upper bound to meet the lower one, e.g. from 4 and to 2 becomes
					// to 4.
					this.numUDZFUeTrenner1Bis.Value = this.numUDZFUeTrenner1Von.Value;
				}
			}
				else if (this.numUDZFUeTrenner1Bis.Value <= this.numUDZFUeTrenner1Von.Value)
				{
					// Example: from 5 and to 5 with no second separator gives to 6; at from 99 the
					// Maximum caps it at 99, so both stay equal.
					this.numUDZFUeTrenner1Bis.Value = Math.Min(this.numUDZFUeTrenner1Von.Value +1, this.numUDZFUeTrenner1Bis.Maximum);
				}
		}

		/// <summary>
		/// Same rule as the lower-bound handler, run when the upper bound changes; setting the
		/// value here raises this handler once more, and that nested call finds the rule met.
		/// </summary>
		private void numUDZFUeTrennerBis_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.txtZFUeTrenner2.Text.Length > 0)
			{
				if (this.numUDZFUeTrenner1Bis.Value < this.numUDZFUeTrenner1Von.Value)
				{
					this.numUDZFUeTrenner1Bis.Value = this.numUDZFUeTrenner1Von.Value;
				}
			}
				else if (this.numUDZFUeTrenner1Bis.Value <= this.numUDZFUeTrenner1Von.Value)
			{
				// Pushes the upper bound past the lower one when no second separator exists,
				// capped at 99.
				this.numUDZFUeTrenner1Bis.Value = Math.Min(this.numUDZFUeTrenner1Von.Value +1, this.numUDZFUeTrenner1Bis.Maximum);
			}
		}

		/// <summary>
		/// Keeps the replacement range ordered, and ties the upper bound to 0 when the lower bound
		/// is 0.
		/// </summary>
		private void numUDEZFnVon_ValueChanged(object sender, System.EventArgs e)
		{
			// Example: from 3 and to 1 becomes to 3.
			if ((this.numUDEZFnBis.Value < this.numUDEZFnVon.Value)) 
			{
				this.numUDEZFnBis.Value = this.numUDEZFnVon.Value;
			}
			// Runs after the raise, so from 0 always ends with to 0, which is the "every match"
			// setting.
			if (this.numUDEZFnVon.Value == 0)
			{
				this.numUDEZFnBis.Value = 0;
			}
		}

		/// <summary>
		/// Same two rules when the upper bound changes: it cannot drop below the lower one, and it
		/// is pinned to 0 while the lower one is 0.
		/// </summary>
		private void numUDEZFnBis_ValueChanged(object sender, System.EventArgs e)
		{
			if ((this.numUDEZFnBis.Value < this.numUDEZFnVon.Value)) 
			{
				this.numUDEZFnBis.Value = this.numUDEZFnVon.Value;
			}
			if (this.numUDEZFnVon.Value == 0)
			{
				this.numUDEZFnBis.Value = 0;
			}
		}

		/// <summary>
		/// Exchanges search and replacement text; the search box's TextChanged then updates the
		/// insert/replace caption.
		/// </summary>
		private void btnEZFTauschen_Click(object sender, System.EventArgs e)
		{
			string tauschen;
			tauschen = this.txtEZFSuche.Text ;
			this.txtEZFSuche.Text = this.txtEZFErsetze.Text;
			this.txtEZFErsetze.Text = tauschen;
		}

		/// <summary>
		/// Copies the selected text as the reference search text and counts which match of it the
		/// selection is.
		/// </summary>
		private void btnZFMarkText_Click(object sender, System.EventArgs e)
		{
			string phrase = "";
			int pos = -1;
			int sup = 0;

			// Nothing happens without a selection, so the search box and counter keep their
			// values.
			if (this.txtNamenInBearbeitung.SelectionLength > 0)
			{
				phrase = this.txtNamenInBearbeitung.SelectedText;
				pos = this.txtNamenInBearbeitung.SelectionStart;
				// IndexOf finds the next match at or after i, and the loop's i++ resumes one past
				// that match, so overlapping matches are counted too.
				for( int i = 0; i <= pos; i++ )
				{
					// The selected text does occur at pos, so a match at pos is reached before i
					// passes it and the loop ends through break.
					i = this.txtNamenInBearbeitung.Text.IndexOf( phrase, i );
					sup ++;
					// Example: name "abab_ab" with "ab" selected at 5 finds matches at 0, 2 and 5,
					// so the count is 3.
					if( i == pos )
					{
						break;
					}				
				}
				this.txtReferenzPunkt.Text = phrase;
				this.numUDZFolge.Value = sup;
			}

		}


		/// <summary>
		/// Takes the selection as the second separator; its TextChanged handler then removes any
		/// disallowed characters.
		/// </summary>
		private void btnZFUeTr2_Click(object sender, System.EventArgs e)
		{
			this.txtZFUeTrenner2.Text = this.txtNamenInBearbeitung.SelectedText;
		}

		/// <summary>
		/// Returns str1 with every character that appears in str2 removed, e.g. ("a*b?c", "*?")
		/// gives "abc".
		/// </summary>
		private string RemoveAny(string str1, string str2)
		// Alle Zeichen aus str2 im string str1 entfernen
		{
			char[] sepArr = str2.ToCharArray();  // Die zu entfernenden Zeichen
			int indpos = str1.IndexOfAny(sepArr);  // Erste Fundstelle
			// Each pass searches again from the start, because removing a character shifts all
			// later indexes.
			while (indpos >= 0)		// wiederholen solange gefunden
			{
				str1 = str1.Remove (indpos,1);	// Gefundenes Zeichen entfernen
				indpos = str1.IndexOfAny(sepArr);
			}
			return str1;
		}

		/// <summary>
		/// The sender decides which of four boxes gets the ?; the reference-point box is the
		/// default.
		/// </summary>
		private void btnRefPFZ_Click(object sender, System.EventArgs e)
		{	// Fragezeichen einsetzen für Referenzpunkt, Trenner bzw. Ersatzfolge

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnZFUeTr2FZ) Feld = this.txtZFUeTrenner2;
			if (sender == this.btnEZFErsatzFZ) Feld = this.txtEZFErsetze;
			if (sender == this.btnEZFSuchFZ) Feld = this.txtEZFSuche;
			int pos = Feld.SelectionStart;
			// Nachsehen, ob ein Stern davorsteht
			int fundpos = -1;
			// Checks only the one character before the caret; at position 0 there is nothing to
			// check.
			if (pos > 0) fundpos = Feld.Text.IndexOf('*',pos-1,1);

			// A ? directly after a * is not inserted, e.g. "ab*" with the caret at 3 stays
			// unchanged.
			if (fundpos < 0)
			{
				Feld.Text = Feld.Text.Insert (pos, "?");	// Einsetzen
				Feld.SelectionStart = pos +1;
				Feld.SelectionLength = 0 ;
			}
			// Focus returns to the box whether or not anything was inserted.
			Feld.Focus();
		}

		/// <summary>
		/// Inserts * unless a * stands directly before the caret, or a * or ? stands directly after
		/// it.
		/// </summary>
		private void btnRefPStern_Click(object sender, System.EventArgs e)
		{	// Stern einsetzen Referenzpunkt, Trenner bzw. Ersatzfolge

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnZFUeTr2Stern) Feld = this.txtZFUeTrenner2;
			if (sender == this.btnEZFErsatzStern) Feld = this.txtEZFErsetze;
			if (sender == this.btnEZFSuchStern) Feld = this.txtEZFSuche;
			int pos = Feld.SelectionStart;
			// Nachsehen, ob ein Stern davorsteht
			int fundpos = -1;
			// Looks one character back, as in the ? handler.
			if (pos > 0) fundpos = Feld.Text.IndexOf('*',pos-1,1);
			// Nachsehen, ob ein dahinter stehender Stern vorhanden ist
			if (fundpos < 0)
			{
				if (pos < Feld.Text.Length)
				{	// dahinterstehenden Stern bzw. Fragezeichen suchen
					// Searches only the one character at the caret for * or ?.
					fundpos = Feld.Text.IndexOfAny("*?".ToCharArray(),pos,1);
					if (fundpos < 0)
					{
						Feld.Text = Feld.Text.Insert (pos, "*");
					}
				}
				else
				{
					// At the end of the text there is no following character to check, so the star
					// is appended.
					Feld.Text += "*";
				}
				// Runs even when a following * or ? blocked the insert, so the caret then steps
				// past that character, e.g. "a?b" with the caret at 1 moves the caret to 2.
				Feld.SelectionStart = pos +1;
				Feld.SelectionLength = 0 ;
			}
			Feld.Focus();
		}

		/// <summary>
		/// Keeps exactly one | in the box: all existing bars are removed, then one is inserted at
		/// the caret.
		/// </summary>
		private void btnRefPHier_Click(object sender, System.EventArgs e)
		{	// | einsetzen am Zeichenposition

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnZFUeTr2Hier) Feld = this.txtZFUeTrenner2;

			int pos = Feld.SelectionStart;
			int fundpos = Feld.Text.IndexOf('|');
			while ( fundpos >= 0 ) // wiederholen solange gefunden
			{
				Feld.Text = Feld.Text.Remove (fundpos,1);	// Gefundenes | entfernen
				// Each removed bar before the caret shifts the caret left, so the new bar lands
				// where the user meant, e.g. "ab|cd" with the caret at 4 gives "abc|d".
				if (fundpos < pos) pos--;		// Position anpassen
				fundpos = Feld.Text.IndexOf('|');
			}
			// Caret positions past the end would make Insert throw; SelectionStart is always
			// within the text, so this holds here.
			Feld.Text = Feld.Text.Insert (pos, "|");
				Feld.Focus();
			Feld.SelectionStart = pos +1;
			Feld.SelectionLength = 0 ;

		}
		
		/// <summary>
		/// Inserts / into the replacement box at the caret unless a * stands directly before it.
		/// </summary>
		private void btnEZFErsatzUebergehe_Click(object sender, System.EventArgs e)
		{	// Übergehe-Zeichen einsetzen

			int pos = this.txtEZFErsetze.SelectionStart;
			// Nachsehen, ob ein Stern davorsteht
			int fundpos = -1;
			if (pos > 0) fundpos = this.txtEZFErsetze.Text.IndexOf('*',pos-1,1);
			if (fundpos < 0)
			{
				this.txtEZFErsetze.Text = this.txtEZFErsetze.Text.Insert (pos, "/");
				this.txtEZFErsetze.SelectionStart = pos +1;
				this.txtEZFErsetze.SelectionLength = 0 ;
			}
			this.txtEZFErsetze.Focus();
		}

		/// <summary>
		/// The sender picks the box; &lt; is inserted at the caret without any check of its
		/// neighbours.
		/// </summary>
		private void btnRefPKlAuf_Click(object sender, System.EventArgs e)
		{	// Klammer auf einsetzen

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnEZFSuchKlAuf) Feld = this.txtEZFSuche;
			if (sender == this.btnEZFErsatzKlAuf) Feld = this.txtEZFErsetze;
			int pos = Feld.SelectionStart;
			Feld.Text = Feld.Text.Insert (pos, "<");
			Feld.SelectionStart = pos +1;
			Feld.SelectionLength = 0 ;
			Feld.Focus();
		}

		/// <summary>
		/// Inserts &gt; at the caret the same way, without checking that a matching &lt; exists.
		/// </summary>
		private void btnRefPKlZu_Click(object sender, System.EventArgs e)
		{	// Klammer zu einsetzen

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnEZFSuchKlZu) Feld = this.txtEZFSuche;
			if (sender == this.btnEZFErsatzKlZu) Feld = this.txtEZFErsetze;
			int pos = Feld.SelectionStart;
			Feld.Text = Feld.Text.Insert (pos, ">");
			Feld.SelectionStart = pos +1;
			Feld.SelectionLength = 0 ;
			Feld.Focus();
			
		}

		/// <summary>
		/// Inserts the two-character letter class :! and places the caret after both characters.
		/// </summary>
		private void btnRefPBuSta_Click(object sender, System.EventArgs e)
		{	// Buchstaben-Zeichen einsetzen

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnEZFSuchBuSta) Feld = this.txtEZFSuche;
			if (sender == this.btnEZFErsatzBuSta) Feld = this.txtEZFErsetze;
			int pos = Feld.SelectionStart;
			Feld.Text = Feld.Text.Insert (pos, ":!");
			Feld.SelectionStart = pos +2;
			Feld.SelectionLength = 0 ;
			Feld.Focus();
		}

		/// <summary>
		/// Inserts the digit class :#, caret after both characters.
		/// </summary>
		private void btnRefPZif_Click(object sender, System.EventArgs e)
		{	// Ziffer-Zeichen einsetzen

			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnEZFSuchZif) Feld = this.txtEZFSuche;
			if (sender == this.btnEZFErsatzZif) Feld = this.txtEZFErsetze;
			int pos = Feld.SelectionStart;
			Feld.Text = Feld.Text.Insert (pos, ":#");
			Feld.SelectionStart = pos +2;
			Feld.SelectionLength = 0 ;
			Feld.Focus();
		}

		/// <summary>
		/// Inserts the class :_ for any character that is neither a letter nor a digit, caret after
		/// both characters.
		/// </summary>
		private void btnRefPFormZ_Click(object sender, System.EventArgs e)
		{ 	// Formatzeichen einsetzen
		
			TextBox Feld = this.txtReferenzPunkt;
			if (sender == this.btnEZFSuchFormZ) Feld = this.txtEZFSuche;
			if (sender == this.btnEZFErsatzFormZ) Feld = this.txtEZFErsetze;
			int pos = Feld.SelectionStart;
			Feld.Text = Feld.Text.Insert (pos, ":_");
			Feld.SelectionStart = pos +2;
			Feld.SelectionLength = 0 ;
			Feld.Focus();
		}

		/// <summary>
		/// Strips disallowed characters from the first separator as they are typed or pasted.
		/// </summary>
		private void txtZFUeTrenner1_TextChanged(object sender, System.EventArgs e)
		{
			string ungueltig = "*?\\/<>\"|";
			int fundpos = 0;
			fundpos = this.txtZFUeTrenner1.Text.IndexOfAny(ungueltig.ToCharArray());
			while (fundpos >= 0)
			{
				// Setting Text raises this handler again, and the nested call removes any
				// remaining characters; the outer loop then finds none.
				this.txtZFUeTrenner1.Text = txtZFUeTrenner1.Text.Remove (fundpos,1);
				// Puts the caret where the removed character was, so typing continues in place.
				this.txtZFUeTrenner1.SelectionStart = fundpos;
				fundpos = this.txtZFUeTrenner1.Text.IndexOfAny(ungueltig.ToCharArray());
			}
		}

		/// <summary>
		/// Same filter for the second separator, with a shorter list so wildcards and | stay
		/// allowed.
		/// </summary>
		private void txtZFUeTrenner2_TextChanged(object sender, System.EventArgs e)
		{
			string ungueltig = "\\<>\"";
			int fundpos = 0;
			fundpos = this.txtZFUeTrenner2.Text.IndexOfAny(ungueltig.ToCharArray());
			while (fundpos >= 0)
			{
				this.txtZFUeTrenner2.Text = txtZFUeTrenner2.Text.Remove (fundpos,1);
				this.txtZFUeTrenner2.SelectionStart = fundpos;
				fundpos = this.txtZFUeTrenner2.Text.IndexOfAny(ungueltig.ToCharArray());
			}
		}

		/// <summary>
		/// Appends the token of the clicked date button to the end of the format box, whatever the
		/// caret position.
		/// </summary>
		private void btnImgDate_Datum_Click(object sender, System.EventArgs e)
		{	string kuerzel = "";

			this.txtBBilddatum.Focus();
			// Uses the text length, not the caret, so tokens are always added at the end.
			int pos = this.txtBBilddatum.Text.Length;

			if (sender == this.btnImgDate_j) kuerzel = "j";
			if (sender == this.btnImgDate_m) kuerzel = "m";
			if (sender == this.btnImgDate_t) kuerzel = "t";
			if (sender == this.btnImgDate_h) kuerzel = "h";
			if (sender == this.btnImgDate_i) kuerzel = "i";
			if (sender == this.btnImgDate_s) kuerzel = "s";
			if (sender == this.btnImgDate_u) kuerzel = "u";
			if (sender == this.btnImgDate_Strich) kuerzel = "-";
			// If the sender is none of these buttons, kuerzel stays empty and nothing is added.
			if (sender == this.btnImgDate_UStrich) kuerzel = "_";

			this.txtBBilddatum.Text = this.txtBBilddatum.Text.Insert (pos, kuerzel);
			// Moves the caret behind the new token.
			this.txtBBilddatum.SelectionStart = pos +1;

		}

		// Steuerung der Eingabe
		private void txtBBilddatum_TextChanged(object sender, System.EventArgs e)
		{	int anf;
			// Checks the format text against the allowed tokens on each change and removes the
			// first disallowed character found.
			int fundpos;
			int laenge = this.txtBBilddatum.Text.Length;
			char ch= ' ';


			// Refreshes the sample time in the caption on every edit.
			grpBBilddatum.Text = this.AktuellesBilddatum(1);

			for (anf=0;anf < laenge; anf++)
			{
				ch = this.txtBBilddatum.Text[anf];
			
				// Allowed are j, m, t, h, i, s, u, space, dash and underscore.
				fundpos = "jmthisu -_".IndexOf(ch);
				if (fundpos < 0)
				{
					// The caret goes one place back from where it was, but not below 0, so it
					// stays near the deleted character.
					int a = this.txtBBilddatum.SelectionStart -1;
					if (a <0) a = 0;
					// Setting Text re-enters this handler, which scans again, so several bad
					// characters are all removed, one per nested call.
					this.txtBBilddatum.Text = txtBBilddatum.Text.Remove(anf,1);
					this.txtBBilddatum.SelectionStart = a;
					// Leaves the loop because the text has changed.
					break;
				}
				// Refreshes the length so the loop bound follows the current text.
				laenge = this.txtBBilddatum.Text.Length;
			}
		}

		/// <summary>
		/// Builds a time sample from the current local time; its date and time format follow the
		/// current culture.
		/// </summary>
		private string AktuellesBilddatum(int M) 
		{	string bilddatum;
			DateTime jetzt = System.DateTime.Now;

			bilddatum = jetzt.ToShortDateString() + " ";
			bilddatum += jetzt.ToLongTimeString() ;

			// Mode 1 builds the caption form; any other value returns the plain date and time
			// joined by a space.
			if (M == 1)
			{
				// A fixed 80 is appended as the sub-second field, since the system time gives none
				// here.
				bilddatum += ":80";
				// Dots, spaces and colons become dashes and an underscore, so a date written with
				// dots and a time written with colons comes out as dd-mm-yyyy_hh-mm-ss-80 in a
				// German-style culture.
				bilddatum = bilddatum.Replace (".","-");
				bilddatum = bilddatum.Replace (" ","_");
				bilddatum = bilddatum.Replace (":","-");
				bilddatum = "Bilddatum   ( tt-mm-jjjj_hh-ii-ss-uu  -->  " + bilddatum + " )";
			}
			return bilddatum;
		}

		/// <summary>
		/// Empties the format box; its TextChanged handler then refreshes the caption.
		/// </summary>
		private void btnImgDate_Loeschen_Click(object sender, System.EventArgs e)
		{
			this.txtBBilddatum.Text = "";
		}
	}
}
