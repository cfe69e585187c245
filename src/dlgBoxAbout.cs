/*
 * Shows a fixed-size dialog with the program's license text, a pair of agree and disagree radio
 * buttons, and a checkbox for hiding the dialog at program start. The constructor builds the
 * controls through InitializeComponent, then fills the read-only text box and locks the size. The
 * single button closes the dialog with DialogResult.OK whatever the user chose. A caller therefore
 * learns the decision only by reading the public rbtnEinverstanden and chkPrgStart fields
 * afterwards. The form opens at its Location property rather than centred, because StartPosition
 * is Manual.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLEREX
{
	public class dlgBoxAbout : System.Windows.Forms.Form
	{
		/// <summary>
		/// Lines are joined with \r\n because a multiline Windows TextBox starts a new line only on
		/// a carriage return followed by a line feed.
		/// </summary>
		private  string  LizenzText =
			"GARLEREX - FREEWARE-Lizenzvereinbarung\r\n"+
			"\r\n"+
			"Verwenden oder installieren Sie diese Software GARLEREX und alle dazugehörigen Elemente (nachfolgend als \"SOFTWARE\" bezeichnet) erst, wenn sie die folgenden Bestimmungen und Bedingungen gelesen haben. Durch das Installieren und Verwenden der SOFTWARE erklären Sie sich mit dem Inhalt dieser Vereinbarung einverstanden. Wenn Sie mit den Bestimmungen und Bedingungen nicht einverstanden sind, dürfen Sie die SOFTWARE nicht installieren oder verwenden.\r\n"+
			"\r\n"+
			"Diese SOFTWARE wird vom Autor Max Mustermann zum privaten, d.h nichtkommerziellen Gebrauch \"so, wie sie ist\" ohne jegliche Gewähr kostenlos zur Verfügung gestellt.\r\n"+
			"\r\n"+
			"LIZENZ\r\n"+
			"\r\n"+
			"Sie dürfen diese SOFTWARE auf Computersystemen verwenden, so viele Kopien dieser SOFTWARE und der enthaltenen Dokumentation erstellen wie Sie möchten, exakte Kopien dieser SOFTWARE an andere Personen geben und die SOFTWARE und Dokumentation in unmodifizierter Form auf elektronischen Wege verbreiten. Für die obigen Rechte werden keine Gebühren erhoben.\r\n"+
			"\r\n"+
			"Ihnen ist nicht erlaubt, für Kopien dieser SOFTWARE eine Gebühr zu erheben, diese SOFTWARE und/oder Dokumentation zusammen mit anderen Produkten (kommerzielle oder andere) ohne vorherige schriftliche Erlaubnis zu verbreiten oder Gebühren für die Ermöglichung der Benutzung dieser SOFTWARE zu erheben.\r\n"+
			"\r\n"+
			"COPYRIGHT.\r\n"+
			"\r\n"+
			"Diese SOFTWARE unterliegt dem Copyright des Autors Max Mustermann. Alle damit verbundenen Rechte sind dem Autor Max Mustermann vorbehalten. Die Installation oder Benutzung dieser SOFTWARE überträgt keinerlei Rechte oder Ansprüche an den Benutzer, außer denen in dieser Vereinbarung festgehaltenen.\r\n"+
			"\r\n"+
			"UNAUTHORISIERTE NUTZUNG.\r\n"+
			"\r\n"+
			"Sie dürfen diese SOFTWARE nicht verändern, dekompilieren, disassemblieren oder auf andere Art zurückentwickeln. Jede unautorisierte Nutzung resultiert in einer sofortigen und automatischen Beendigung dieser Lizenz.\r\n"+
			"\r\n"+
			"GARANTIEAUSSCHLUSS.\r\n"+
			"\r\n"+
			"Max Mustermann gibt keine Garantien irgendeiner Art, weder ausdrücklich noch implizit, einschliesslich unbegrenzt aller Garantien der Verwendbarkeit und/oder Nichtverwendbarkeit für irgendeinen Zweck. Unter keinen Umständen ist Max Mustermann haftbar für jedwede Folgeschäden, einschliesslich aller entgangenen Gewinne und jedweder Vermögensverluste oder anderer mittelbarer und unmittelbarer Schäden, die durch den Gebrauch oder die Nichtverwendbarkeit der SOFTWARE und ihrer begleitenden Dokumentation entstehen. Dies gilt auch dann, wenn Max Mustermann über die Möglichkeit solcher Schäden unterrichtet war oder ist oder hätte sein können. \r\n";
		private System.Windows.Forms.Button btnSchliessen;
		private System.Windows.Forms.PictureBox picBGarlerex;
		private System.Windows.Forms.Label lblProgrammname;
		private System.Windows.Forms.Label lblStrich;
		public System.Windows.Forms.Label lblVersion;
		public System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.TextBox txtHinweis;
		/// <summary>
		/// This field is public so the caller can read the checked state after the dialog closes;
		/// this class never reads it itself.
		/// </summary>
		public System.Windows.Forms.CheckBox chkPrgStart;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Both radio buttons sit in groupBox1, so checking one clears the other. The disagree
		/// button starts checked, so this button's Checked stays false until the user clicks it.
		/// </summary>
		public System.Windows.Forms.RadioButton rbtnEinverstanden;
		private System.Windows.Forms.RadioButton rbtnNichtEinverstanden;
		private System.ComponentModel.Container components = null;

		public dlgBoxAbout() {
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// This must come after InitializeComponent, which creates txtHinweis; before that call
			// the field is null.
			this.txtHinweis.Text = LizenzText;

			// Methode, um die Breite / Höhe dieser Form fest zustellen
			this.MaximumSize = this.Size;
			// Setting both the minimum and maximum to the size InitializeComponent gave the form
			// means the user cannot resize it.
			this.MinimumSize = this.Size;

			// With a DialogResult set on the button, clicking it closes a dialog opened with
			// ShowDialog and returns OK, whichever radio button is checked.
			this.btnSchliessen.DialogResult = DialogResult.OK;
			// Because the button is both CancelButton and AcceptButton, Escape and Enter also
			// close the dialog with OK. The hidden control box leaves no title-bar close button.
			this.CancelButton = this.btnSchliessen;
			this.AcceptButton = this.btnSchliessen;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components are released only on an explicit Dispose; the base call
			// runs in both cases.
			if( disposing ){
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBoxAbout));
			this.btnSchliessen = new System.Windows.Forms.Button();
			this.picBGarlerex = new System.Windows.Forms.PictureBox();
			this.lblProgrammname = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.lblStrich = new System.Windows.Forms.Label();
			this.txtHinweis = new System.Windows.Forms.TextBox();
			this.chkPrgStart = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnNichtEinverstanden = new System.Windows.Forms.RadioButton();
			this.rbtnEinverstanden = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.picBGarlerex)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.BackColor = System.Drawing.SystemColors.Control;
			this.btnSchliessen.Location = new System.Drawing.Point(172, 528);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(152, 32);
			this.btnSchliessen.TabIndex = 0;
			this.btnSchliessen.Text = "Schliessen";
			this.btnSchliessen.UseVisualStyleBackColor = false;
			// 
			// picBGarlerex
			// 
			this.picBGarlerex.Image = ((System.Drawing.Image)(resources.GetObject("picBGarlerex.Image")));
			this.picBGarlerex.Location = new System.Drawing.Point(64, 32);
			this.picBGarlerex.Name = "picBGarlerex";
			this.picBGarlerex.Size = new System.Drawing.Size(32, 32);
			this.picBGarlerex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBGarlerex.TabIndex = 1;
			this.picBGarlerex.TabStop = false;
			// 
			// lblProgrammname
			// 
			this.lblProgrammname.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProgrammname.Location = new System.Drawing.Point(136, 32);
			this.lblProgrammname.Name = "lblProgrammname";
			this.lblProgrammname.Size = new System.Drawing.Size(176, 40);
			this.lblProgrammname.TabIndex = 2;
			this.lblProgrammname.Text = "GARLEREX";
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.Location = new System.Drawing.Point(304, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(144, 32);
			this.lblVersion.TabIndex = 3;
			this.lblVersion.Text = "Version 1.3";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCopyright.Location = new System.Drawing.Point(32, 104);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(432, 24);
			this.lblCopyright.TabIndex = 4;
			this.lblCopyright.Text = "Copyright © 2003 - 2004 by Max Mustermann";
			this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStrich
			// 
			this.lblStrich.BackColor = System.Drawing.SystemColors.WindowText;
			this.lblStrich.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStrich.Location = new System.Drawing.Point(48, 72);
			this.lblStrich.Name = "lblStrich";
			this.lblStrich.Size = new System.Drawing.Size(392, 8);
			this.lblStrich.TabIndex = 5;
			// 
			// txtHinweis
			// 
			this.txtHinweis.BackColor = System.Drawing.Color.LightGreen;
			this.txtHinweis.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHinweis.Location = new System.Drawing.Point(24, 144);
			this.txtHinweis.Multiline = true;
			this.txtHinweis.Name = "txtHinweis";
			this.txtHinweis.ReadOnly = true;
			this.txtHinweis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHinweis.Size = new System.Drawing.Size(448, 320);
			this.txtHinweis.TabIndex = 46;
			// 
			// chkPrgStart
			// 
			this.chkPrgStart.Location = new System.Drawing.Point(128, 568);
			this.chkPrgStart.Name = "chkPrgStart";
			this.chkPrgStart.Size = new System.Drawing.Size(240, 24);
			this.chkPrgStart.TabIndex = 47;
			this.chkPrgStart.Text = "Beim Programmstart unterdrücken";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbtnNichtEinverstanden);
			this.groupBox1.Controls.Add(this.rbtnEinverstanden);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(24, 472);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(432, 48);
			this.groupBox1.TabIndex = 48;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mit Lizenz";
			// 
			// rbtnNichtEinverstanden
			// 
			this.rbtnNichtEinverstanden.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbtnNichtEinverstanden.Checked = true;
			this.rbtnNichtEinverstanden.Location = new System.Drawing.Point(240, 16);
			this.rbtnNichtEinverstanden.Name = "rbtnNichtEinverstanden";
			this.rbtnNichtEinverstanden.Size = new System.Drawing.Size(144, 24);
			this.rbtnNichtEinverstanden.TabIndex = 1;
			this.rbtnNichtEinverstanden.TabStop = true;
			this.rbtnNichtEinverstanden.Text = "nicht einverstanden";
			this.rbtnNichtEinverstanden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rbtnEinverstanden
			// 
			this.rbtnEinverstanden.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbtnEinverstanden.Location = new System.Drawing.Point(48, 16);
			this.rbtnEinverstanden.Name = "rbtnEinverstanden";
			this.rbtnEinverstanden.Size = new System.Drawing.Size(144, 24);
			this.rbtnEinverstanden.TabIndex = 0;
			this.rbtnEinverstanden.Text = "einverstanden";
			this.rbtnEinverstanden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dlgBoxAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(496, 600);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkPrgStart);
			this.Controls.Add(this.txtHinweis);
			this.Controls.Add(this.lblStrich);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProgrammname);
			this.Controls.Add(this.picBGarlerex);
			this.Controls.Add(this.btnSchliessen);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgBoxAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Über";
			((System.ComponentModel.ISupportInitialize)(this.picBGarlerex)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
