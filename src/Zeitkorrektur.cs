/*
 * A fixed-size dialog for editing a signed time offset per camera model. Each list view row holds
 * the model, then sign, day, hour, minute, second and subsecond as text. Editing copies the
 * selected row into the label, the sign toggle and the number fields. Einlisten writes the fields
 * back as zero-padded text, and Rücksetzen sets the row to +, 00, 00, 00, 00, 000. Subitems are
 * addressed by position 0–6, which matches the column order added in InitializeComponent, so those
 * indices and that order must change together. Most handlers return focus to the list view
 * afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLEREX
{
	/// <summary>
	/// Zeitkorrektur dient zum editieren des Zeitversatzes für verschiedene Kameramodelle
	/// </summary>
	public class Zeitkorrektur : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblKamera;
		private System.Windows.Forms.Button btnEinlisten;
		private System.Windows.Forms.Button btnAnwenden;
		private System.Windows.Forms.Button btnAbbrechen;
		/// <summary>
		/// Das ListView für den Zeitversatz
		/// </summary>
		public  System.Windows.Forms.ListView lstVKamera;
		/// <summary>
		/// ColumnHeader Tag des Zeitversatzes
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpTag;
		/// <summary>
		/// ColumnHeader Stunde des Zeitversatzes
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpStunde;
		/// <summary>
		/// ColumnHeader Minute des Zeitversatzes
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpMinute;
		/// <summary>
		/// ColumnHeader Sekunde des Zeitversatzes
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpSekunde;
		/// <summary>
		/// ColumnHeader Subsekunde des Zeitversatzes
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpSubsekunde;
		/// <summary>
		/// ColumnHeader Vorzeichen des Zeitversatz
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpVorzeichen;
		/// <summary>
		/// ColumnHeader Kameramodell
		/// </summary>
		public System.Windows.Forms.ColumnHeader SpKamera;

		private System.Windows.Forms.Button btnRuecksetzen;
		private System.Windows.Forms.CheckBox chkBVorzeichen;
		private System.Windows.Forms.Button btnEditieren;
		private System.Windows.Forms.NumericUpDown nUDTag;
		private System.Windows.Forms.NumericUpDown nUDStunde;
		private System.Windows.Forms.NumericUpDown nUDMinute;
		private System.Windows.Forms.NumericUpDown nUDSekunde;
		private System.Windows.Forms.NumericUpDown nUDSubsekunde;
		private System.Windows.Forms.Button btnNull;
		private System.Windows.Forms.ToolTip tTZeitkor;

		/// <summary>
		/// Der Konstruktor
		/// </summary>
		public Zeitkorrektur()
		{
			InitializeComponent();

			// Locks the window to its designer size, so it cannot be resized.
			this.MaximumSize = this.Size;
			this.MinimumSize = this.Size;
			// Abbrechen closes a modal ShowDialog with Cancel through this property alone, without
			// a click handler.
			this.btnAbbrechen.DialogResult = DialogResult.Cancel;
			this.lstVKamera.Focus();
		}

		#region Auto-generierter Code
		/// <summary>
		/// Bereinigt die verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();

			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor  geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lstVKamera = new System.Windows.Forms.ListView();
			this.SpKamera = new System.Windows.Forms.ColumnHeader();
			this.SpVorzeichen = new System.Windows.Forms.ColumnHeader();
			this.SpTag = new System.Windows.Forms.ColumnHeader();
			this.SpStunde = new System.Windows.Forms.ColumnHeader();
			this.SpMinute = new System.Windows.Forms.ColumnHeader();
			this.SpSekunde = new System.Windows.Forms.ColumnHeader();
			this.SpSubsekunde = new System.Windows.Forms.ColumnHeader();
			this.lblKamera = new System.Windows.Forms.Label();
			this.btnEinlisten = new System.Windows.Forms.Button();
			this.btnAnwenden = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.btnRuecksetzen = new System.Windows.Forms.Button();
			this.chkBVorzeichen = new System.Windows.Forms.CheckBox();
			this.btnEditieren = new System.Windows.Forms.Button();
			this.nUDTag = new System.Windows.Forms.NumericUpDown();
			this.nUDStunde = new System.Windows.Forms.NumericUpDown();
			this.nUDMinute = new System.Windows.Forms.NumericUpDown();
			this.nUDSekunde = new System.Windows.Forms.NumericUpDown();
			this.nUDSubsekunde = new System.Windows.Forms.NumericUpDown();
			this.btnNull = new System.Windows.Forms.Button();
			this.tTZeitkor = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.nUDTag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDStunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDMinute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDSekunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDSubsekunde)).BeginInit();
			this.SuspendLayout();
			// 
			// lstVKamera
			// 
			this.lstVKamera.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.SpKamera,
																						 this.SpVorzeichen,
																						 this.SpTag,
																						 this.SpStunde,
																						 this.SpMinute,
																						 this.SpSekunde,
																						 this.SpSubsekunde});
			this.lstVKamera.FullRowSelect = true;
			this.lstVKamera.Location = new System.Drawing.Point(2, 39);
			this.lstVKamera.MultiSelect = false;
			this.lstVKamera.Name = "lstVKamera";
			this.lstVKamera.Size = new System.Drawing.Size(687, 149);
			this.lstVKamera.TabIndex = 1;
			this.tTZeitkor.SetToolTip(this.lstVKamera, "Einfachlick:  Kameramodell selektieren.\r\nDoppelklick: Selektieren und  Werte edit" +
				"ieren");
			this.lstVKamera.UseCompatibleStateImageBehavior = false;
			this.lstVKamera.View = System.Windows.Forms.View.Details;
			this.lstVKamera.DoubleClick += new System.EventHandler(this.lstVKamera_DoubleClick);
			// 
			// SpKamera
			// 
			this.SpKamera.Text = "Kamera";
			this.SpKamera.Width = 300;
			// 
			// SpVorzeichen
			// 
			this.SpVorzeichen.Text = "VZ";
			this.SpVorzeichen.Width = 36;
			// 
			// SpTag
			// 
			this.SpTag.Text = "Tag";
			this.SpTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SpStunde
			// 
			this.SpStunde.Text = "Stunde";
			this.SpStunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SpMinute
			// 
			this.SpMinute.Text = "Minute";
			this.SpMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SpSekunde
			// 
			this.SpSekunde.Text = "Sekunde";
			this.SpSekunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SpSekunde.Width = 70;
			// 
			// SpSubsekunde
			// 
			this.SpSubsekunde.Text = "Subsekunde";
			this.SpSubsekunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SpSubsekunde.Width = 96;
			// 
			// lblKamera
			// 
			this.lblKamera.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblKamera.Location = new System.Drawing.Point(2, 8);
			this.lblKamera.Name = "lblKamera";
			this.lblKamera.Size = new System.Drawing.Size(296, 23);
			this.lblKamera.TabIndex = 12;
			this.lblKamera.Text = "Kameramodell";
			this.tTZeitkor.SetToolTip(this.lblKamera, "Selektiertes Kameramodell\r\nSelektion durch Klick bzw.\r\nDoppelklick in die Liste");
			// 
			// btnEinlisten
			// 
			this.btnEinlisten.Location = new System.Drawing.Point(478, 194);
			this.btnEinlisten.Name = "btnEinlisten";
			this.btnEinlisten.Size = new System.Drawing.Size(98, 23);
			this.btnEinlisten.TabIndex = 9;
			this.btnEinlisten.Text = "Einlisten";
			this.tTZeitkor.SetToolTip(this.btnEinlisten, "Werte des Editors  in das selektierte\r\nKameramodell einsetzen\r\n");
			this.btnEinlisten.UseVisualStyleBackColor = true;
			this.btnEinlisten.Click += new System.EventHandler(this.btnEinlisten_Click);
			// 
			// btnAnwenden
			// 
			this.btnAnwenden.Location = new System.Drawing.Point(14, 194);
			this.btnAnwenden.Name = "btnAnwenden";
			this.btnAnwenden.Size = new System.Drawing.Size(144, 23);
			this.btnAnwenden.TabIndex = 11;
			this.btnAnwenden.Text = "Anwenden";
			this.tTZeitkor.SetToolTip(this.btnAnwenden, "Zeitkorrektur anwenden");
			this.btnAnwenden.UseVisualStyleBackColor = true;
			this.btnAnwenden.Click += new System.EventHandler(this.btnAnwenden_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Location = new System.Drawing.Point(185, 194);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(144, 23);
			this.btnAbbrechen.TabIndex = 0;
			this.btnAbbrechen.Text = "Abbrechen";
			this.tTZeitkor.SetToolTip(this.btnAbbrechen, "Bearbeitung ohne Zeitkorrektur abbrechen");
			this.btnAbbrechen.UseVisualStyleBackColor = true;
			// 
			// btnRuecksetzen
			// 
			this.btnRuecksetzen.Location = new System.Drawing.Point(581, 194);
			this.btnRuecksetzen.Name = "btnRuecksetzen";
			this.btnRuecksetzen.Size = new System.Drawing.Size(98, 23);
			this.btnRuecksetzen.TabIndex = 10;
			this.btnRuecksetzen.Text = "Rücksetzen";
			this.tTZeitkor.SetToolTip(this.btnRuecksetzen, "Werte des selektierten\r\nKameramodells zurücksetzen");
			this.btnRuecksetzen.UseVisualStyleBackColor = true;
			this.btnRuecksetzen.Click += new System.EventHandler(this.btnRuecksetzen_Click);
			// 
			// chkBVorzeichen
			// 
			this.chkBVorzeichen.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkBVorzeichen.BackColor = System.Drawing.SystemColors.Window;
			this.chkBVorzeichen.Checked = true;
			this.chkBVorzeichen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBVorzeichen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkBVorzeichen.Location = new System.Drawing.Point(307, 7);
			this.chkBVorzeichen.Name = "chkBVorzeichen";
			this.chkBVorzeichen.Size = new System.Drawing.Size(30, 26);
			this.chkBVorzeichen.TabIndex = 3;
			this.chkBVorzeichen.Text = "+";
			this.chkBVorzeichen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tTZeitkor.SetToolTip(this.chkBVorzeichen, "Vorzeichen");
			this.chkBVorzeichen.UseVisualStyleBackColor = false;
			this.chkBVorzeichen.CheckedChanged += new System.EventHandler(this.chkBVorzeichen_CheckedChanged);
			// 
			// btnEditieren
			// 
			this.btnEditieren.Location = new System.Drawing.Point(375, 194);
			this.btnEditieren.Name = "btnEditieren";
			this.btnEditieren.Size = new System.Drawing.Size(98, 23);
			this.btnEditieren.TabIndex = 2;
			this.btnEditieren.Text = "Editieren";
			this.tTZeitkor.SetToolTip(this.btnEditieren, "Werte des selektierten Kameramodells\r\nin den Editor übernehmen\r\n");
			this.btnEditieren.UseVisualStyleBackColor = true;
			this.btnEditieren.Click += new System.EventHandler(this.btnEditieren_Click);
			// 
			// nUDTag
			// 
			this.nUDTag.Location = new System.Drawing.Point(349, 9);
			this.nUDTag.Maximum = new decimal(new int[] {
															99,
															0,
															0,
															0});
			this.nUDTag.Name = "nUDTag";
			this.nUDTag.Size = new System.Drawing.Size(40, 22);
			this.nUDTag.TabIndex = 13;
			this.nUDTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTZeitkor.SetToolTip(this.nUDTag, "Tag");
			this.nUDTag.ValueChanged += new System.EventHandler(this.nUDTag_ValueChanged);
			// 
			// nUDStunde
			// 
			this.nUDStunde.Location = new System.Drawing.Point(412, 9);
			this.nUDStunde.Maximum = new decimal(new int[] {
															   23,
															   0,
															   0,
															   0});
			this.nUDStunde.Name = "nUDStunde";
			this.nUDStunde.Size = new System.Drawing.Size(40, 22);
			this.nUDStunde.TabIndex = 14;
			this.nUDStunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTZeitkor.SetToolTip(this.nUDStunde, "Stunde");
			this.nUDStunde.ValueChanged += new System.EventHandler(this.nUDTag_ValueChanged);
			// 
			// nUDMinute
			// 
			this.nUDMinute.Location = new System.Drawing.Point(475, 9);
			this.nUDMinute.Maximum = new decimal(new int[] {
															   59,
															   0,
															   0,
															   0});
			this.nUDMinute.Name = "nUDMinute";
			this.nUDMinute.Size = new System.Drawing.Size(40, 22);
			this.nUDMinute.TabIndex = 15;
			this.nUDMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTZeitkor.SetToolTip(this.nUDMinute, "Minute");
			this.nUDMinute.ValueChanged += new System.EventHandler(this.nUDTag_ValueChanged);
			// 
			// nUDSekunde
			// 
			this.nUDSekunde.Location = new System.Drawing.Point(538, 9);
			this.nUDSekunde.Maximum = new decimal(new int[] {
																59,
																0,
																0,
																0});
			this.nUDSekunde.Name = "nUDSekunde";
			this.nUDSekunde.Size = new System.Drawing.Size(40, 22);
			this.nUDSekunde.TabIndex = 16;
			this.nUDSekunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTZeitkor.SetToolTip(this.nUDSekunde, "Sekunde");
			this.nUDSekunde.ValueChanged += new System.EventHandler(this.nUDTag_ValueChanged);
			// 
			// nUDSubsekunde
			// 
			this.nUDSubsekunde.Increment = new decimal(new int[] {
																	 10,
																	 0,
																	 0,
																	 0});
			this.nUDSubsekunde.Location = new System.Drawing.Point(601, 9);
			this.nUDSubsekunde.Maximum = new decimal(new int[] {
																   999,
																   0,
																   0,
																   0});
			this.nUDSubsekunde.Name = "nUDSubsekunde";
			this.nUDSubsekunde.Size = new System.Drawing.Size(48, 22);
			this.nUDSubsekunde.TabIndex = 17;
			this.nUDSubsekunde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tTZeitkor.SetToolTip(this.nUDSubsekunde, "Subsekunde");
			this.nUDSubsekunde.ValueChanged += new System.EventHandler(this.nUDTag_ValueChanged);
			// 
			// btnNull
			// 
			this.btnNull.Location = new System.Drawing.Point(656, 7);
			this.btnNull.Name = "btnNull";
			this.btnNull.Size = new System.Drawing.Size(30, 26);
			this.btnNull.TabIndex = 18;
			this.btnNull.Text = "0";
			this.tTZeitkor.SetToolTip(this.btnNull, "Alle Werte\r\nzurücksetzen");
			this.btnNull.UseVisualStyleBackColor = true;
			this.btnNull.Click += new System.EventHandler(this.btnNull_Click);
			// 
			// Zeitkorrektur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(691, 224);
			this.Controls.Add(this.btnNull);
			this.Controls.Add(this.nUDSubsekunde);
			this.Controls.Add(this.nUDSekunde);
			this.Controls.Add(this.nUDMinute);
			this.Controls.Add(this.nUDStunde);
			this.Controls.Add(this.nUDTag);
			this.Controls.Add(this.btnEditieren);
			this.Controls.Add(this.chkBVorzeichen);
			this.Controls.Add(this.btnRuecksetzen);
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.btnAnwenden);
			this.Controls.Add(this.btnEinlisten);
			this.Controls.Add(this.lblKamera);
			this.Controls.Add(this.lstVKamera);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Zeitkorrektur";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zeitkorrektur";
			((System.ComponentModel.ISupportInitialize)(this.nUDTag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDStunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDMinute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDSekunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDSubsekunde)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private void btnEditieren_Click(object sender, System.EventArgs e)
		{
			// The button and a double-click in the list share the same load logic.
			KameradatenEditieren();
			this.lstVKamera.Focus();
		}

		private void lstVKamera_DoubleClick(object sender, System.EventArgs e)
		{
			KameradatenEditieren();
			this.lstVKamera.Focus();
		}

		/// <summary>
		/// Each row needs seven subitems, and subitems 2–6 must hold numbers within the field
		/// ranges: day 0–99, hour 0–23, minute and second 0–59, subsecond 0–999. Otherwise
		/// Convert.ToDecimal or the Value setter throws. Does nothing when no row is selected.
		/// </summary>
		private void KameradatenEditieren()
		{
			if (lstVKamera.SelectedItems.Count > 0)
			{
				ListViewItem item = lstVKamera.SelectedItems[0];
				this.lblKamera.Text = item.SubItems[0].Text;
				// Any sign text other than "+" loads as negative (unchecked).
				this.chkBVorzeichen.Checked = (item.SubItems[1].Text == "+");
				this.nUDTag.Value = Convert.ToDecimal(item.SubItems[2].Text);
				this.nUDStunde.Value = Convert.ToDecimal(item.SubItems[3].Text);
				this.nUDMinute.Value = Convert.ToDecimal(item.SubItems[4].Text);
				this.nUDSekunde.Value = Convert.ToDecimal(item.SubItems[5].Text);
				this.nUDSubsekunde.Value = Convert.ToDecimal(item.SubItems[6].Text);
				this.chkBVorzeichen.Focus();
			}
		}

		private void btnEinlisten_Click(object sender, System.EventArgs e)
		{
			int anz = lstVKamera.Items.Count;
			// Rows are only written when the list holds at least two rows.
			if (anz > 1)
			{
				if (lstVKamera.SelectedItems.Count > 0)
				{
					ListViewItem item = lstVKamera.SelectedItems[0];
					int index = lstVKamera.Items.IndexOf(item);
					lstVKamera.Items[index].SubItems[1].Text = this.chkBVorzeichen.Checked ? "+" : "-";
					// PadLeft keeps fixed widths, e.g. 5 becomes "05" and a subsecond of 7 becomes
					// "007". These strings are what KameradatenEditieren later parses back.
					lstVKamera.Items[index].SubItems[2].Text = this.nUDTag.Value.ToString().PadLeft(2,'0');
					lstVKamera.Items[index].SubItems[3].Text = this.nUDStunde.Value.ToString().PadLeft(2,'0');
					lstVKamera.Items[index].SubItems[4].Text = this.nUDMinute.Value.ToString().PadLeft(2,'0');
					lstVKamera.Items[index].SubItems[5].Text = this.nUDSekunde.Value.ToString().PadLeft(2,'0');
					lstVKamera.Items[index].SubItems[6].Text = this.nUDSubsekunde.Value.ToString().PadLeft(3,'0');
				}
			}
			this.lstVKamera.Focus();
		}

		private void btnRuecksetzen_Click(object sender, System.EventArgs e)
		{
			int anz = lstVKamera.Items.Count;
			if (anz > 1)
			{
				if (lstVKamera.SelectedItems.Count > 0)
				{
					ListViewItem item = lstVKamera.SelectedItems[0];
					int index = lstVKamera.Items.IndexOf(item);
					lstVKamera.Items[index].SubItems[1].Text = "+";
					lstVKamera.Items[index].SubItems[2].Text = "00";
					lstVKamera.Items[index].SubItems[3].Text = "00";
					lstVKamera.Items[index].SubItems[4].Text = "00";
					lstVKamera.Items[index].SubItems[5].Text = "00";
					lstVKamera.Items[index].SubItems[6].Text = "000";
				}
			}
			this.lstVKamera.Focus();
		}

		private void btnAnwenden_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog. With zero or one row the result is
			// Cancel, the same as Abbrechen.
			if (lstVKamera.Items.Count > 1)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		private void chkBVorzeichen_CheckedChanged(object sender, System.EventArgs e)
		{
			// The toggle button shows the sign as its own text: checked means "+", unchecked "-".
			this.chkBVorzeichen.Text = this.chkBVorzeichen.Checked ? "+" : "-";
			this.lstVKamera.Focus();
		}

		private void btnNull_Click(object sender, System.EventArgs e)
		{
			// Clears only the editor fields; the selected row stays unchanged until Einlisten.
			// Setting Checked to true updates the button text through CheckedChanged only if it
			// was unchecked.
			this.chkBVorzeichen.Checked = true;
			this.nUDTag.Value = 0;
			this.nUDStunde.Value = 0;
			this.nUDMinute.Value = 0;
			this.nUDSekunde.Value = 0;
			this.nUDSubsekunde.Value = 0;
			this.lstVKamera.Focus();
		}

		/// <summary>
		/// All five number fields share this handler, so every value change sends focus back to the
		/// list view.
		/// </summary>
		private void nUDTag_ValueChanged(object sender, System.EventArgs e)
		{
			this.lstVKamera.Focus();
		}
	}
}
