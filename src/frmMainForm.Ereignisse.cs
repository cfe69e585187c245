/*
 * Handles the main form's UI events: starting a rename run, restoring the window from the tray
 * icon, copying checkbox states into fields, saving the list of old names to a text file, tracking
 * the caret in the template box, and picking 0 or 1 as the first number. The start-value radio
 * buttons set BildNummernStart, which btnStartwert_Click and the series checkbox later copy into
 * the counter.
 */
namespace GARLEREX
{
	partial class frmMainForm
	{
		#region=======Worker

		#region----Umbenennen
		private void NeueNamenErstellenN()
		{

			// These flags are reset before Arbeitsstatus and Umbenennen run. If chkBPruefen is
			// checked, the run stops after Umbenennen and only focuses the rename button;
			// otherwise ButtonUmbenennenClick is called at once.
			bIstReihenfolge = false;
			bErsterDateiname = true;
			ErrVersatz = 0;

			Arbeitsstatus();
			Umbenennen();

			if (chkBPruefen.Checked)
			{
				btnUmbenennen.Focus();
				return;
			}
			ButtonUmbenennenClick();

		}
		#endregion

		#endregion

		#region=======Events

		#region----notifyIcon1_DoubleClick
		void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
		}
		#endregion

		#region----btnStartwert_Click
		void btnStartwert_Click(object sender, System.EventArgs e)
		{
			this.numUDZaehler.Value = this.BildNummernStart;

		}
		#endregion

		#region----chkBDatumNeuStart_CheckedChanged
		void chkBDatumNeuStart_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bDatumNeuStart = this.chkBDatumNeuStart.Checked;
		}
		#endregion

		#region----chkBMultiformat_CheckedChanged
		void chkBMultiformat_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bMultiformat = this.chkBMultiformat.Checked;
		}
		#endregion

		#region----chkBBilderSerie_CheckedChanged
		void chkBBilderSerie_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkBBilderSerie.Checked)
			{
				// Only switching the series on has an effect here. It clears the
				// directory-specific checkbox, restarts the series name at "A" with index 0 and
				// resets the counter; switching it off changes nothing.
				this.chkBDateiSpezifischVerzeichnis.Checked = false;
				this.nSerienName = 0;
				this.strSerienName = "A";
				this.numUDZaehler.Value = this.BildNummernStart;
			} 
		}
		#endregion

		#region----menuDateien_Liste_speichern_Click
		void menuDateien_Liste_speichern_Click(object sender, System.EventArgs e)
		{
			// An empty list returns before any dialog opens.
			int nDateienZahl = this.lstBDateiNamenAlt.Items.Count;
			if (nDateienZahl <= 0)
			{
				return;
			}
			string strDateienListe = "";
			string[] strDateienListeArray = new string[nDateienZahl];

			this.lstBDateiNamenAlt.Items.CopyTo(strDateienListeArray, 0);
			System.Windows.Forms.SaveFileDialog saveDlg = new System.Windows.Forms.SaveFileDialog();

			saveDlg.Title = "Dateiliste speichern";
			saveDlg.FileName = "Dateiliste";
			saveDlg.AddExtension = true;
			saveDlg.DefaultExt = ".txt";
			saveDlg.OverwritePrompt = true;
			saveDlg.Filter = "Dateiliste (*.txt)| *.txt";

			if (System.Windows.Forms.DialogResult.OK == saveDlg.ShowDialog())
			{

				try {
					for (int i=0; i<nDateienZahl; i++)
					{
						// Each entry is followed by nZ, so the last line also ends with it.
						strDateienListe += strDateienListeArray[i];
						strDateienListe += this.nZ;
					}
					// Passing false overwrites an existing file.
					using (System.IO.StreamWriter swDateienListe = new System.IO.StreamWriter(saveDlg.FileName, false))
						swDateienListe.Write(strDateienListe);
				} catch (System.Exception ex) {
					// Any error while building or writing the list is shown with its exception
					// text.
					System.Windows.Forms.MessageBox.Show(string.Format("{0} Fehler beim Speichern der Dateiliste", ex));
				}
			}
		}
		#endregion

		#region----cmbSchablone_Click(Position in Schablone)
		void cmbSchablone_Click(object sender, System.EventArgs e)
		{
			// Click and KeyUp both record the caret, so the stored position follows both mouse and
			// keyboard moves.
			this.SchabloneSelectionStart = this.cmbSchablone.SelectionStart;
			if (this.SchabloneSelectionStart < 0)
			{
				this.SchabloneSelectionStart = 0;
			}
		}
		#endregion

		#region----cmbSchablone_KeyUp(Position in Schablone)
		void cmbSchablone_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.SchabloneSelectionStart = this.cmbSchablone.SelectionStart;
			if (this.SchabloneSelectionStart < 0)
			{
				this.SchabloneSelectionStart = 0;
			}
		}
		#endregion

		#region----StartwertWählen

		#region----rdBStartwert1_Click
		void rdBStartwert1_Click(object sender, System.EventArgs e)
		{
			BildNummernStart = 1;
			this.numUDZaehler.Minimum = 1;
			this.numUDZaehler.Value = 1;
			this.btnNeueNamenErstellen01.Text = "Neu 1";
		}
		#endregion

		#region----rdBStartwert0_Click
		void rdBStartwert0_Click(object sender, System.EventArgs e)
		{
			BildNummernStart = 0;
			// Minimum is lowered before Value is set, because NumericUpDown rejects a Value below
			// its current Minimum, such as 0 while Minimum is still 1.
			this.numUDZaehler.Minimum = 0;
			this.numUDZaehler.Value = 0;
			this.btnNeueNamenErstellen01.Text = "Neu 0";
		}
		#endregion

		#endregion

		#endregion

	}
}
