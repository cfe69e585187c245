/*
 * Handles the template combo box, loads file or folder names into the old-name list, and sorts
 * that list. Loading starts in btnDateiOrdnerNamenLaden_Click and takes one of three paths:
 * subfolder names, the files of the next queued folder, or files picked in the open dialog. Each
 * path fills astrDateiNamenAlt and the list box, previews the new name of the first entry through
 * NeuenDateiNamenErstellen, then sorts. The folder-mode, folder-list and new-folder check boxes
 * set each other, so their CheckedChanged handlers trigger one another. bIstReihenfolge decides
 * whether sorting follows the plain names or the renamed view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;


namespace GARLEREX
{
	public partial class frmMainForm : Form
	{
		/// <summary>
		/// Removes the current template from the dropdown only after the user confirms. If no
		/// entries remain, the remove button is disabled. Focus and caret return to the end of the
		/// text either way.
		/// </summary>
		private void btnSchabloneAus_Click(object sender, System.EventArgs e)
		{
			if (cmbSchablone.Items.Contains(cmbSchablone.Text))
			{
				DialogResult Antwort = MessageBox.Show( "Schablone ist in der Schablonenliste vorhanden." + nZ + "Schablone dort löschen?", "Schablone auslisten",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (Antwort == DialogResult.Yes)
				{
					cmbSchablone.Items.Remove(cmbSchablone.Text);
					if (cmbSchablone.Items.Count > 0)
					{
						// Selecting index 0 and copying its text makes the first remaining entry
						// the active template.
						cmbSchablone.SelectedIndex = 0;
						cmbSchablone.Text = cmbSchablone.SelectedItem.ToString();
						btnSchabloneAus.Enabled = true;
					}
					else
					{
						btnSchabloneAus.Enabled = false;
					}

					// Marks the list as changed so SchablonenListenMeldung later offers to save
					// it.
					bSchabloneChanged = true;
				}
			}
			cmbSchablone.Focus();
			cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
		}


		private void btnSchabloneLoeschen_Click(object sender, System.EventArgs e)
		{
			cmbSchablone.Items.Clear();
			bSchabloneChanged = true;
			cmbSchablone.Text = "";
			// strDateinamenFeld holds the preview lines: 0 is the first old name, 1 its new name,
			// 2 a copy of the old name, 3 the template. Assigning it to Lines refreshes the box.
			strDateinamenFeld[3] = cmbSchablone.Text;
			txtDateinamen.Lines = strDateinamenFeld;
			// The index card form may not be open, hence the null check before touching its
			// controls.
			if (dlgKarteiForm != null)
			{
				dlgKarteiForm.btnErweiterung.Text = "Umschalten zur Erweiterung";
			}
			cmbSchablone.Focus();
			cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
		}


		private void menuDateien_Beenden_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void menuHilfe_Ueber_Click(object sender, System.EventArgs e)
		{
			AboutZeigen();
		}

		/// <summary>
		/// Shows the about dialog seeded with the current suppression and licence flags, and reads
		/// both back after it closes.
		/// </summary>
		private void AboutZeigen()
		{
			dlgBoxAbout dlgNeu = new dlgBoxAbout();

			dlgNeu.lblVersion.Text = "Version 7.40";
			dlgNeu.lblCopyright.Text = strCopyright;
			dlgNeu.chkPrgStart.Checked = bAboutUnterdruecken;
			dlgNeu.rbtnEinverstanden.Checked = bLizenzOK;

			// The offset is half the size difference, clamped at 0 so a dialog larger than the
			// form aligns to its top-left corner. For example, a form 600 high and a dialog 400
			// high give y = 100.
			int y = (this.Height - dlgNeu.Height) / 2;
			if (y < 0)
			{
				y = 0;
			}
			int x = (this.Width - dlgNeu.Width) / 2;
			if (x < 0)
			{
				x = 0;
			}
			dlgNeu.Top = this.Top + y;
			dlgNeu.Left = this.Left + x;
			dlgNeu.ShowDialog();

			bAboutUnterdruecken = dlgNeu.chkPrgStart.Checked;
			bLizenzOK = dlgNeu.rbtnEinverstanden.Checked;
			// Declining the licence writes both flags as false under the current user's key and
			// closes the main form.
			if (!bLizenzOK)
			{
				// CreateSubKey opens the key, or creates it if it does not exist yet.
				RegistryKey keyHKCU = Registry.CurrentUser.CreateSubKey(strRegKey);
				keyHKCU.SetValue(strLizenzOK, false);
				keyHKCU.SetValue("AboutZeigen", false);

				bAboutUnterdruecken = false;		// Lizenz beim nächsten Start wieder zeigen
				Close();
			}
		}

		/// <summary>
		/// Toggles the menu check and, with it, the visibility of every template button and label.
		/// The name box and the combo box switch between two preset widths.
		/// </summary>
		private void menuAnsicht_Schablonenbefehle_Click(object sender, System.EventArgs e)
		{
			menuAnsicht_Schablonenbefehle.Checked = !menuAnsicht_Schablonenbefehle.Checked;
			if (menuAnsicht_Schablonenbefehle.Checked)
			{
				txtDateinamen.Size = new System.Drawing.Size(NamenBreite1, NamenHoehe);
				cmbSchablone.Size = new System.Drawing.Size(NamenBreite1, NamenHoehe);
			}
			else
			{
				txtDateinamen.Size = new System.Drawing.Size(NamenBreite2, NamenHoehe);
				cmbSchablone.Size = new System.Drawing.Size(NamenBreite2, NamenHoehe);
			}
			// Height is set after Size so the box always shows six lines of its font, whatever
			// NamenHoehe is.
			txtDateinamen.Height = 6 * txtDateinamen.Font.Height;

			btnSchablAssist.Visible = menuAnsicht_Schablonenbefehle.Checked;
			lblSchablone1.Visible = menuAnsicht_Schablonenbefehle.Checked;
			lblSchablone2.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneEin.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneAus.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchablonenListeBearbeiten.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneLoeschen.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneLaden.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneSpeichern.Visible = menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneAnhaengen.Visible = menuAnsicht_Schablonenbefehle.Checked;
		}

		private void menuHilfe_Hilfe_Click(object sender, System.EventArgs e)
		{
			string Dateiname = strHilfeDateiPfad + @"/" + strHilfeDateiName;
			// If the help file is absent, a message tells the user where to place it.
			if (File.Exists(Dateiname))
			{
				Help.ShowHelp(this, Dateiname);
			}
			else
			{
				MessageBox.Show("Hilfedatei nicht gefunden! " + nZ + nZ + "Speichern Sie die Hilfedatei " + nZ + nZ + "     " + strHilfeDateiName 
					+ nZ + nZ + "im Verzeichnis von " + nZ + "GARLEREX.EXE", "GARLEREX - Hilfe");
			}
		}

		/// <summary>
		/// Asks only if the template list was changed. A No answer leaves bSchabloneChanged set.
		/// </summary>
		private void SchablonenListenMeldung()
		{
			if (bSchabloneChanged)
			{
				DialogResult Antwort = MessageBox.Show("Schablonenliste speichern ?", "Schablonenliste geändert !",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (Antwort == DialogResult.Yes)
				{
					SchablonenlisteSpeichern();
				}
			}
		}

		/// <summary>
		/// Switching between file and folder renaming swaps the current template with the one
		/// remembered for the other mode, so each mode keeps its own template. It also clears the
		/// loaded names.
		/// </summary>
		private void chkBOrdnerUmbenennen_CheckedChanged(object sender, System.EventArgs e)
		{
			string strTemp = cmbSchablone.Text;
			cmbSchablone.Text = strSchablonenTextAlt;
			strSchablonenTextAlt = strTemp;
			lstBDateiNamenAlt.Items.Clear();

			// In folder mode the button loads subfolder names, and the new-folder option becomes
			// available.
			if (chkBOrdnerUmbenennen.Checked)
			{
				btnDateiOrdnerNamenLaden.Text = "Ordnernamen laden";
				tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "Ordnernamen aus einem" + nZ + "wählbaren Verzeichnis laden.");
				lblAnzahlDateienText.Text = "Ordner";
				chkBOrdnerNeu.Enabled = true;

				if (lstOrdnerliste != null && lstOrdnerliste.Count > 0)
				{
					chkBOrdnerListe.Enabled = true;
				}

				// If the folder list box was checked, unchecking it fires
				// chkBOrdnerListe_CheckedChanged, which empties the queue and disables the box.
				chkBOrdnerListe.Checked = false;
			}
			else
			{
				// In file mode with an active folder list, the button reads files from the first
				// queued folder, which also becomes the current path.
				if (chkBOrdnerListe.Checked)
				{
					btnDateiOrdnerNamenLaden.Text = "Namen aus Liste";
					tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "Dateinamen aus dem einem Ordner" + nZ + "der Ordnerliste laden.");
					strDateiNamenPfad = (string)lstOrdnerliste[0];
					lblPfadtext.Text = strDateiNamenPfad;
				}
				else
				{
					btnDateiOrdnerNamenLaden.Text = "Dateinamen laden";
					tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "Dateinamen aus einem" + nZ + "wählbaren Verzeichnis laden.");
				}

				lblAnzahlDateienText.Text = "Dateien";
				chkBOrdnerNeu.Checked = false;
				chkBOrdnerNeu.Enabled = false;

				if (lstOrdnerliste.Count == 0)
				{
					chkBOrdnerListe.Enabled = false;
				}
			}

			// Image and metadata counters and the file-specific options are shown only in file
			// mode.
			lblAnzahlBilderText.Visible = !chkBOrdnerUmbenennen.Checked;
			lblAnzahlBilder.Visible = !chkBOrdnerUmbenennen.Checked;
			lblAnzahlMetaDateienText.Visible = !chkBOrdnerUmbenennen.Checked;
			lblAnzahlMetaDateien.Visible = !chkBOrdnerUmbenennen.Checked;

			chkBDatumNeuStart.Visible = !chkBOrdnerUmbenennen.Checked;
			chkBMultiformat.Visible = !chkBOrdnerUmbenennen.Checked;
			chkBDateiSpezifischVerzeichnis.Visible = !chkBOrdnerUmbenennen.Checked;
			numUDDateinamenZeichen.Visible = !chkBOrdnerUmbenennen.Checked;
			chkBBilderSerie.Visible = !chkBOrdnerUmbenennen.Checked;
			numUDBilderSerie.Visible = !chkBOrdnerUmbenennen.Checked;
		}


		/// <summary>
		/// Checking turns each loaded name into a full path by joining it to the current folder
		/// with strSlash. For example, path C:\A with names X and Y gives C:\A\X and C:\A\Y. These
		/// are queued in lstOrdnerliste and shown in the new-name list.
		/// </summary>
		private void chkBOrdnerListe_CheckedChanged(object sender, System.EventArgs e)
		{
			int n = lstBDateiNamenAlt.Items.Count;
			astrDateiNamenAlt = new string[n];
			astrDateiNamenNeu = new string[n];
			lstBDateiNamenAlt.Items.CopyTo(astrDateiNamenAlt, 0);

			if (chkBOrdnerListe.Checked)
			{
				strOrdnerlistePfad = strDateiNamenPfad + strSlash;
				lstOrdnerliste = new ArrayList(n);

				for (int i = 0; i < n; i++)
				{
					astrDateiNamenNeu[i] = strOrdnerlistePfad + astrDateiNamenAlt[i];
					lstOrdnerliste.Add(astrDateiNamenNeu[i]);
				}

				lstBDateiNamenNeu.Items.Clear();
				lstBDateiNamenNeu.Items.AddRange(astrDateiNamenNeu);
				// This must come after the queue is filled. The resulting
				// chkBOrdnerUmbenennen_CheckedChanged sees the list checked, relabels the button
				// "Namen aus Liste" and takes the first queued folder as the path.
				chkBOrdnerUmbenennen.Checked = false;
			}
			else
			{
				// Unchecking empties the queue, resets the path prefix and disables the box until
				// new folder names are loaded.
				lstOrdnerliste.Clear();
				lstBDateiNamenNeu.Items.Clear();
				strOrdnerlistePfad = "";
				astrDateiNamenNeu = new string[1];
				chkBOrdnerListe.Enabled = false;

				if (!chkBOrdnerUmbenennen.Checked)
				{
					btnDateiOrdnerNamenLaden.Text = "Dateinamen laden";
					tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "Dateinamen aus einem" + nZ + "wählbaren Verzeichnis laden.");
				}
				
				if (lstOrdnerliste.Count > 0)
				{
					lstOrdnerliste.Clear();
				}
			}
		}


		/// <summary>
		/// The new-folder option only applies in folder mode. It reuses the picture-series spinner
		/// as the folder count and shows the create button.
		/// </summary>
		private void chkBOrdnerNeu_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkBOrdnerUmbenennen.Checked)
			{
				if (chkBOrdnerNeu.Checked)
				{
					btnDateiOrdnerNamenLaden.Text = "Neue Ordner";
					tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "n Ordner in einem wählbaren" + nZ + "Verzeichnis erzeugen.");
					tTMain.SetToolTip(chkBOrdnerUmbenennen, "n neue Ordner erzeugen");
					lblNeueOrdner.Visible = true;
					numUDBilderSerie.Visible = true;
					btnNeueOrdnerErzeugen.Visible = true;
					tTMain.SetToolTip(numUDBilderSerie, "Anzahl neuer Ordner"  + nZ + "Maximal 99");
				}
				else
				{
					btnDateiOrdnerNamenLaden.Text = "Ordnernamen laden";
					tTMain.SetToolTip(btnDateiOrdnerNamenLaden, "Ordnernamen aus einem" + nZ + "wählbaren Verzeichnis laden.");
					lblAnzahlDateienText.Text = "Ordner";
					tTMain.SetToolTip(chkBOrdnerUmbenennen, "Ordner umbenennen");
					lblNeueOrdner.Visible = false;
					numUDBilderSerie.Visible = false;
					btnNeueOrdnerErzeugen.Visible = false;
					tTMain.SetToolTip(numUDBilderSerie, "Endnummer einer Bilderserie." + nZ + "Maximal 99");
				}
			}
			else
			{
				// Outside folder mode the option is forced off. If it was checked, this re-enters
				// the handler and the same branch runs again.
				chkBOrdnerNeu.Checked = false;
				tTMain.SetToolTip(chkBOrdnerUmbenennen, "Ordner umbenennen");
				lblNeueOrdner.Visible = false;
				numUDBilderSerie.Visible = true;
			}
		}


		private void btnNeueOrdnerErzeugen_Click(object sender, System.EventArgs e)
		{
			NeueOrdnerErzeugen();
		}


		/// <summary>
		/// After confirmation, creates the requested number of folders named "Neuer Ordner (NN)"
		/// under the current path, skipping numbers already taken. Zae carries over between
		/// iterations, so numbers only ever rise.
		/// </summary>
		private void NeueOrdnerErzeugen()
		{
			DialogResult Antwort = MessageBox.Show("Sie erzeugen >" + numUDBilderSerie.Value.ToString() + "< neue Ordner" + nZ + "im Verzeichnis >" + 
				strDateiNamenPfad + "<" + nZ + "Ist das korrekt?",
				"Neue Ordner erzeugen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			if (Antwort == DialogResult.Cancel)
			{
				return;
			}

			string NeuerDatName = "Neuer Ordner (";
			string Nummer = "";
			int Anz = (int) numUDBilderSerie.Value;
			int Zae = 1;
			string neuerName = "";
			DirectoryInfo TestDir = null;

			// Example: Anz 2 with (01) and (02) present. The first pass advances Zae to 3, creates
			// (03) and moves Zae to 4; the second pass creates (04).
			for (int z = 0; z < Anz; z++)
			{
				Nummer = Zae.ToString();
				// PadLeft gives at least two digits, so 7 becomes "07".
				Nummer = NeuerDatName + Nummer.PadLeft(2, '0') + ")";
				neuerName = strDateiNamenPfad + strSlash + Nummer;

				while (Directory.Exists(neuerName))
				{
					Zae++;
					if (Zae > 99)
					{
						break;
					}
					Nummer = Zae.ToString();
					Nummer = NeuerDatName + Nummer.PadLeft(2, '0') + ")";
					neuerName = strDateiNamenPfad + strSlash + Nummer;
				}

				// Once 99 is passed nothing more is created, so fewer than Anz folders may be
				// made.
				if (Zae > 99)
				{
					break;
				}

				if (!Directory.Exists(neuerName))
				{
					TestDir = Directory.CreateDirectory(neuerName);
					// New folders are appended to the old-name list without clearing it.
					lstBDateiNamenAlt.Items.Add(TestDir.Name);
					Zae++;
				}
			}
			// Turning the option off restores the normal folder-loading caption through
			// chkBOrdnerNeu_CheckedChanged.
			chkBOrdnerNeu.Checked = false;
		}


		/// <summary>
		/// The order of checks picks the loader: folder renaming first, then the folder queue,
		/// otherwise the file open dialog.
		/// </summary>
		private void btnDateiOrdnerNamenLaden_Click(object sender, System.EventArgs e)
		{
			if (chkBOrdnerUmbenennen.Checked)
			{
				OrdnerNamenLaden();
				return;
			}

			if (chkBOrdnerListe.Checked)
			{
				DateienAusListeLaden();
				return;
			}

			DateiNamenLaden(0, "");
		}


		/// <summary>
		/// Appends the remaining queued folders to the new-name list, without clearing it, when the
		/// list is checked and not empty.
		/// </summary>
		private void ZeigeOrdnerliste()
		{
			if (chkBOrdnerListe.Checked)
			{
				if (lstOrdnerliste == null || lstOrdnerliste.Count == 0)
				{
					return;
				}

				string[] astrDatNamPfad = new string[lstOrdnerliste.Count];
				lstOrdnerliste.CopyTo(astrDatNamPfad);
				lstBDateiNamenNeu.Items.AddRange(astrDatNamPfad);
			}
		}


		/// <summary>
		/// Loads the files of the first queued folder, then removes that folder, so each click
		/// processes the next one. When the queue runs empty, the list box is unchecked, which
		/// resets the button caption.
		/// </summary>
		private void DateienAusListeLaden()
		{
			string strDateiname = "";

			if (lstOrdnerliste.Count > 0)
			{
				strDateiname = lstOrdnerliste[0].ToString();
				DateiNamenLaden(1, strDateiname);
				lstOrdnerliste.RemoveAt(0);
			}

			if (lstOrdnerliste.Count == 0)
			{
				chkBOrdnerListe.Checked = false;
			}
			else
			{
				ZeigeOrdnerliste();
			}
		}

		
		/// <summary>
		/// Modus 0 loads files picked in the open dialog; Modus 1 loads every file in strOrdner.
		/// Both reduce entries to bare names, count NEF/JPG/TIF images and XMP files, set the path
		/// label and preview the first name.
		/// </summary>
		private void DateiNamenLaden(int Modus, string strOrdner)
		{
			int n = 0;
			int l;
			FileInfo fi;
			FileInfo[] afi = null;
			lblPfadtext.Text = "";
			lblAnzahlDateien.Text = "0";

			if (Modus == 0)
			{
				dlgFileOpen.InitialDirectory = strDateiNamenPfad;
				try
				{
					if (DialogResult.OK == dlgFileOpen.ShowDialog())
					{
						n = dlgFileOpen.FileNames.Length;
					}
				}
				catch(Exception e)
				{
					MessageBox.Show(String.Format("Fehler beim Laden der Dateinamen:\n\n{0}", e.Message));
				}
			}

			if (Modus == 1)
			{
				DirectoryInfo di = new DirectoryInfo(strOrdner);
				afi = di.GetFiles();
				// GetFiles returns only files, so subfolders are not counted.
				n = afi.GetLength(0);
			}

			if (n > 0)
			{
				int Anzahl = n;
				int MaxLen = 0;
				int Anzbild = 0;
				int AnzMeta = 0;
				string strErw = "";
				astrDateiNamenAlt = new string[n];
				astrDateiNamenNeu = new string[n];

				if (Modus == 0)
				{
					// The dialog returns full paths, and the folder of the first file becomes the
					// current path. The array allocated above is replaced here; the loop below
					// reduces the paths to bare names.
					astrDateiNamenAlt = dlgFileOpen.FileNames;
					fi = new FileInfo(astrDateiNamenAlt[0]);
					strDateiNamenPfad = fi.DirectoryName;
				}

				if (Modus == 1)
				{
					for (int i = 0; i < n; i++)
					{
						astrDateiNamenAlt[i] = afi[i].Name;
					}
					strDateiNamenPfad = strOrdner;
				}

				lblPfadtext.Text = strDateiNamenPfad;

				for (int i = 0; i < n; i++)
				{
					// FileInfo is used here only for Name and Extension, which come from the given
					// string.
					fi = new FileInfo(astrDateiNamenAlt[i]);
					astrDateiNamenAlt[i] = fi.Name;
					// The extension is uppercased before comparing it with the Erw_ constants.
					strErw = fi.Extension.ToUpper();
					if (strErw == Erw_NEF || strErw == Erw_JPG || strErw == Erw_TIF)
					{
						Anzbild++;
					}
					else if (strErw == Erw_XMP)
					{
						AnzMeta++;
					}
					l = astrDateiNamenAlt[i].Length;
					if (MaxLen < l)
					{
						MaxLen = l;
					}
				}

				lblAnzahlDateien.Text = Anzahl.ToString();
				lblAnzahlBilder.Text = Anzbild.ToString();
				lblAnzahlMetaDateien.Text = AnzMeta.ToString();

				lstBDateiNamenAlt.Items.Clear();
				lstBDateiNamenNeu.Items.Clear();
				lstBDateiNamenAlt.Items.AddRange(astrDateiNamenAlt);

				// The counter spinner supplies the number used when previewing the first new name.
				int Zaehler =(int)numUDZaehler.Value;

				strDateinamenFeld[0] = astrDateiNamenAlt[0];
				strDateinamenFeld[2] = strDateinamenFeld[0];
				strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], Zaehler, ref ErrVersatz, bErsterDateiname, true);
				strDateinamenFeld[3] = cmbSchablone.Text;
				txtDateinamen.Lines = strDateinamenFeld;

				if (dlgKarteiForm != null)
				{
					// The index card form's upper bound becomes the longest name length minus one,
					// the last zero-based index. For example, a 12-character name gives 11.
					dlgKarteiForm.numUDZFUeTextBis.Value = MaxLen - 1;
					dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
				}

				SortiereAufwaerts();
			}
			else
			{
				// With nothing loaded (dialog cancelled, error or empty folder), the folder-mode
				// check box is re-enabled.
				chkBOrdnerUmbenennen.Enabled = true;
			}

			Arbeitsstatus();
			btnNeueNamenErstellen01.Focus();
		}

		
		/// <summary>
		/// Loads the names of the direct subfolders of a chosen folder. It first rejects templates
		/// that contain instructions not allowed for folders.
		/// </summary>
		private void OrdnerNamenLaden()
		{
			if (!OrdnerSchablonenTest())
			{
				return;
			}

			// Unchecking the folder list empties any queued folders before new names are loaded.
			chkBOrdnerListe.Checked = false;
			DirectoryInfo di;
			int n = 0;
			int MaxLen = 0;
			int AnzNamen = 0;
			int nLen;

			FolderBrowserDialog fbD = new FolderBrowserDialog();
			fbD.Description = "Namen aller Unterordner laden";
			fbD.ShowNewFolderButton = false;
			fbD.SelectedPath = strDateiNamenPfad;

			try
			{
				if (DialogResult.OK == fbD.ShowDialog())
				{
					strDateiNamenPfad = fbD.SelectedPath;
					di = new DirectoryInfo(strDateiNamenPfad);
					lstBDateiNamenAlt.Items.Clear();
					lstBDateiNamenNeu.Items.Clear();

					foreach (DirectoryInfo d in di.GetDirectories())
					{
						lstBDateiNamenAlt.Items.Add(d.Name);
					}

					n = lstBDateiNamenAlt.Items.Count;

					if (n > 0)
					{
						astrDateiNamenAlt = new string[n];
						astrDateiNamenNeu = new string[n];

						for (int i = 0; i < n; i++)
						{
							astrDateiNamenAlt[i] = lstBDateiNamenAlt.Items[i].ToString();
						}

						lblPfadtext.Text = strDateiNamenPfad;
						chkBOrdnerListe.Enabled = true;
						// Remembers the folder so chkBOrdnerListe_CheckedChanged can build full
						// paths from these names.
						strOrdnerlistePfad = strDateiNamenPfad;
					}
					else
					{
						chkBOrdnerListe.Enabled = false;
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(String.Format("Fehler beim Laden der Ordnernamen:\n\n{0}", e.Message));
				// Resetting n after an error skips the preview code below.
				n = 0;
			}

			if (n > 0)
			{
				AnzNamen = n;
				// The arrays are rebuilt from the list box, which holds the names added inside the
				// try.
				astrDateiNamenAlt = new string[n];
				astrDateiNamenNeu = new string[n];
				lstBDateiNamenAlt.Items.CopyTo(astrDateiNamenAlt, 0);

				lblAnzahlDateien.Text = AnzNamen.ToString();

				for (int i = 0; i < n; i++)
				{
					nLen = astrDateiNamenAlt[i].Length;
					if (MaxLen < nLen)
					{
						MaxLen = nLen;
					}
				}

				int Zaehler = (int) numUDZaehler.Value;

				strDateinamenFeld[0] = astrDateiNamenAlt[0];
				strDateinamenFeld[2] = strDateinamenFeld[0];
				strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], Zaehler, ref ErrVersatz, bErsterDateiname, true);
				strDateinamenFeld[3] = cmbSchablone.Text;
				txtDateinamen.Lines = strDateinamenFeld;

				if (dlgKarteiForm != null)
				{
					dlgKarteiForm.numUDZFUeTextBis.Value = MaxLen - 1;
					dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
				}

				SortiereAufwaerts();
			}

			Arbeitsstatus();
			btnNeueNamenErstellen01.Focus();
		}


		private void OrdnerNeuErzeugen()
		{

		}


		/// <summary>
		/// Flags a "&lt;*D" instruction, up to its closing "&gt;", and everything from ":;" to the
		/// end of the template as invalid for folders. For example, "A&lt;*D3&gt;B:;x" reports
		/// "&lt;*D3&gt;" and ":;x". Returns false and shows a message if anything is found.
		/// </summary>
		private bool OrdnerSchablonenTest()
		{
			bool bIstOK = true;
			int nPos = 0;
			int nPosEnd = 0;
			string strFehler = "";
			string strSchablone = cmbSchablone.Text;

			nPos = strSchablone.IndexOf(@"<*D");
			if (nPos >= 0)
			{
				strFehler = "<*D" + "   ";
				// If no ">" follows, only "<*D" itself is reported.
				nPosEnd = strSchablone.IndexOf(@">", nPos);
				if (nPosEnd > nPos)
				{
					strFehler = strSchablone.Substring(nPos, nPosEnd - nPos + 1) + "   ";
				}
			}
			nPos = strSchablone.IndexOf(@":;");
			if (nPos >= 0)
			{
				strFehler = strFehler + strSchablone.Substring(nPos) + "   ";
			}

			if (strFehler != "")
			{
				bIstOK = false;
				MessageBox.Show("Die Schablone" + "   " + strSchablone + nZ + "enthält für eine Ordnerumbenennung" + nZ +
					"unzulässige Anweisungen:"+ nZ + nZ + "     " + strFehler + nZ + nZ + "Bitte diese zunächst entfernen!",
					"Schablonentest für Ordnernamen", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			return bIstOK;
		}


		/// <summary>
		/// Enables the template buttons according to the text, then recomputes the preview of the
		/// first new name. bSchabloneInChange stops re-entry while this handler rewrites the text
		/// itself.
		/// </summary>
		private void cmbSchablone_TextChanged(object sender, System.EventArgs e)
		{
			if (cmbSchablone.Text == "")
			{
				SchabloneSelectionStart = 0;
				btnSchabloneEin.Enabled = false;
				btnSchabloneAus.Enabled = false;
				if (dlgKarteiForm != null)
				{
					dlgKarteiForm.grpBDateinamenErweiterung.Text = "Dateinamen bearbeiten";
				}
			}
			else
			{
				btnSchabloneEin.Enabled = true;
				if (cmbSchablone.Items.Contains(cmbSchablone.Text))
				{
					btnSchabloneAus.Enabled = true;
				}
			}

			if (bSchabloneInChange)
			{
				return;
			}

			int Zaehler = (int) numUDZaehler.Value;
			string strNeuerName;
			string[] astrFehler;
			int iFehlerPos = 0;
			int iFehlerLng = 0;

			if (bIstReihenfolge)
			{
				strNeuerName = NeuenDateiNamenErstellen(strDateinamenFeld[0], Zaehler, ref ErrVersatz, bErsterDateiname, true);
				// A template error comes back as a string containing the marker. Split on
				// newlines, field 2 is the replacement text and fields 3 and 4 are the position
				// and length to replace in the template. Setting Text re-enters this handler,
				// which returns early because the flag is set.
				if (strNeuerName.IndexOf("!!!Schabl-Fehler!!!", 0) >= 0)
				{
					bSchabloneInChange = true;
					astrFehler = strNeuerName.Split('\n');
					iFehlerPos = Convert.ToInt32(astrFehler[3]);
					iFehlerLng = Convert.ToInt32(astrFehler[4]);
					cmbSchablone.Text = cmbSchablone.Text.Remove(iFehlerPos, iFehlerLng);
					cmbSchablone.Text = cmbSchablone.Text.Insert(iFehlerPos, astrFehler[2]);
					bSchabloneInChange = false;
				}
				else
				{
					strDateinamenFeld[1] = strNeuerName;
				}
			}
			else
			{
				// When the renamed order is shown, the whole rename is rerun instead. bClick
				// blocks nested runs triggered by changes made inside Umbenennen.
				if (bClick)
				{
					return;
				}
				bClick = true;
				Verwerfen();
				Umbenennen();
				bClick = false;
			}

			// A new name of 255 characters or more causes the last template instruction to be
			// removed.
			if (strDateinamenFeld[1].Length >= 255)
			{
				LetzteSchablonenAnweisungLoeschen(); 
			}

			strDateinamenFeld[3] = cmbSchablone.Text;
			txtDateinamen.Lines = strDateinamenFeld;
			Arbeitsstatus();
			if (dlgKarteiForm != null)
			{
				dlgKarteiForm.txtSchablonenSpiegel.Text = cmbSchablone.Text;
				dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
			}
		}


		/// <summary>
		/// Refreshes the preview for changed insert text the same way as a template change. In the
		/// renamed view the whole rename is redone.
		/// </summary>
		private void txtEinfuegen_TextChanged(object sender, System.EventArgs e)
		{
			int Zaehler = (int) numUDZaehler.Value;

			if (bIstReihenfolge)
			{
				strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], Zaehler, ref ErrVersatz, bErsterDateiname, true);
				txtDateinamen.Lines = strDateinamenFeld;
				if (dlgKarteiForm != null)
				{
					dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
				}
			}
			else
			{
				Verwerfen();
				Umbenennen();
			}

			Arbeitsstatus();
		}


		private void btnSortierenAuf_Click(object sender, System.EventArgs e)
		{
			SortiereAufwaerts();
		}


		/// <summary>
		/// Without a renamed view, the names are sorted with Array.Sort's default string order.
		/// With one, the old names follow the new names' order: keys are the new names with a
		/// leading "xxx " removed. The view is then discarded.
		/// </summary>
		private void SortiereAufwaerts()
		{
			int nAnzahl = lstBDateiNamenAlt.Items.Count;
			string[] astrDatNam = new string[nAnzahl];
			lstBDateiNamenAlt.Items.CopyTo(astrDatNam, 0);

			if (bIstReihenfolge)
			{
				// Sortieren, wenn keine Umbenennung sichtbar ist.
				Array.Sort(astrDatNam);
			}
			else
			{
				// Wenn Reihenfolge sichtbar ist, dieser Sortierung folgen.
				string[] strNeu = new string[nAnzahl];
				lstBDateiNamenNeu.Items.CopyTo(strNeu, 0);
				// Präfixe entfernen.
				for (int i = 0; i < nAnzahl; i++)
				{
					// For example, "xxx B.jpg" becomes "B.jpg", so prefixed entries sort among the
					// rest.
					if (strNeu[i].IndexOf("xxx ", 0) == 0)
					{
						strNeu[i] = strNeu[i].Substring(4);
					}
				}
				// Array.Sort with keys and items reorders the old names alongside the new-name
				// keys, pairing entries by index.
				Array.Sort(strNeu, astrDatNam);
				bIstReihenfolge = true;
				Verwerfen();
			}

			lstBDateiNamenAlt.Items.Clear();
			lstBDateiNamenAlt.Items.AddRange(astrDatNam);
		}


		/// <summary>
		/// Works like SortiereAufwaerts, but reverses the array after sorting, giving descending
		/// order.
		/// </summary>
		private void btnSortierenAb_Click(object sender, System.EventArgs e)
		{
			int nAnzahl = lstBDateiNamenAlt.Items.Count;
			string[] astrDatNam = new string[nAnzahl];
			lstBDateiNamenAlt.Items.CopyTo(astrDatNam, 0);

			if (bIstReihenfolge)
			{
				// Sortieren, wenn keine Umbenennung sichtbar ist.
				Array.Sort(astrDatNam);
				Array.Reverse(astrDatNam);
			}
			else
			{
				// Wenn Reihenfolge sichtbar ist, dieser Sortierung folgen.
				string[] strNeu = new string[nAnzahl];
				lstBDateiNamenNeu.Items.CopyTo(strNeu, 0);
				// Präfixe entfernen.
				for (int i = 0; i < nAnzahl; i++)
				{
					if (strNeu[i].IndexOf("xxx ", 0) == 0)
					{
						strNeu[i] = strNeu[i].Substring(4);
					}
				}
				Array.Sort(strNeu, astrDatNam);
				Array.Reverse(astrDatNam);
				bIstReihenfolge = true;
				Verwerfen();
			}

			lstBDateiNamenAlt.Items.Clear();
			lstBDateiNamenAlt.Items.AddRange(astrDatNam);
		}


		/// <summary>
		/// Date/time sorting runs only in file mode, in the direction of whichever menu item is
		/// checked.
		/// </summary>
		private void btnSortierenSpez_Click(object sender, System.EventArgs e)
		{
			if (!chkBOrdnerUmbenennen.Checked)
			{
				if (mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Checked)
				{
					SortiereDatumZeit(true);
				}

				if (mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Checked)
				{
					SortiereDatumZeit(false);
				}
			}
		}


		/// <summary>
		/// The two menu items behave as a radio pair: checking one unchecks the other before
		/// sorting.
		/// </summary>
		private void mnuBearbeiten_SortierenSpezial_DatumZeit_Auf_Click(object sender, System.EventArgs e)
		{
			mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Checked = true;
			mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Checked = false;
			if (!chkBOrdnerUmbenennen.Checked)
			{
				SortiereDatumZeit(true);
			}
		}


		private void mnuBearbeiten_SortierenSpezial_DatumZeit_Ab_Click(object sender, System.EventArgs e)
		{
			mnuBearbeiten_SortierenSpezial_DatumZeit_Auf.Checked = false;
			mnuBearbeiten_SortierenSpezial_DatumZeit_Ab.Checked = true;
			if (!chkBOrdnerUmbenennen.Checked)
			{
				SortiereDatumZeit(false);
			}
		}
	}
}
