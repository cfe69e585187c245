/*
 * Sorts, moves and renames the entries of two list boxes: the left list lstBDateiNamenAlt holds
 * current names in strDateiNamenPfad, and the right list lstBDateiNamenNeu holds the new names
 * paired with them by position. Date sorting reads a capture-time string per image, can shift each
 * camera's times through dlgZeitKorrektur, and reorders the left list by those keys. Renaming
 * moves each entry i to new name i in three passes: a clash check, the renames through a temporary
 * prefix, then stripping that prefix. Afterwards both lists are refreshed, the counter advances,
 * and files may be moved into sibling folders named after the start of each name. The flag
 * bIstReihenfolge, the preview array strDateinamenFeld and numUDZaehler are shared by all of these
 * handlers.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GARLEREX {
	public partial class frmMainForm : System.Windows.Forms.Form {

		#region Methoden

		#region Sort_DateZeit

		/// <summary>
		/// Runs only while bIstReihenfolge is true and otherwise shows a warning. It builds one
		/// sort key per left-list entry, optionally corrects the keys per camera, then sorts the
		/// names by key with Array.Sort and reverses them when Aufwaerts is false. Any missing file
		/// cancels the sort and leaves the list as it was.
		/// </summary>
		private void SortiereDatumZeit(bool Aufwaerts) {
			string strMess;
			string strText1a= "Zur Sortierung nach Datum und Zeit";
			string strText1b= "        muß das rechte Fenster";
			string strText1c= "[Neue Dateinamen/Sortierschlüssel]";
			string strText1d= "                   leer sein!";
			string strEintrag;
			string strBildzeit;
			string[] Temp;
			string strVerwTempV;
			string strVerwTempN;
			string strVerwTempMillisek10;
			ArrayList alVerwKamera= new ArrayList();
			System.Windows.Forms.ListViewItem lviTemp;
			System.TimeSpan tsVersatz= new System.TimeSpan(0,0,0);
			DialogResult dlgResult=System.Windows.Forms.DialogResult.None;
			int Kamera;
			int Anzahl;
			bool bReturn;
			bool bKorr;
			int[,] nKorrigieren;     //ermöglicht ZeitKorrektur der Kameras
			int KorrTest;

			if (bIstReihenfolge == true) {
				this.Cursor=Cursors.WaitCursor;

				bReturn= true;
				Anzahl=lstBDateiNamenAlt.Items.Count;

				string[] strArray=new String[Anzahl];
				// strArray and the two arrays below share indexes, so the key at DatTimA[x]
				// belongs to the name at strArray[x] when Array.Sort pairs them.
				lstBDateiNamenAlt.Items.CopyTo(strArray,0);  //Alle Einträge werden kopiert

				// Entries stay null for files that are not .NEF/.TIF/.JPG or that have no usable
				// date, and those null keys are skipped later.
				string[] DatTimA= new string[Anzahl];        //Array DateTime, Anfang, enthält Zeit
				string[] DatTimZ= new string[Anzahl];        //Array DateTime, Ende, enthält verwendete Kamera

				strEintrag="";
				for (int x=0; x<Anzahl; x++) {
					strEintrag= strDateiNamenPfad + strSlash + strArray[x];

					if (File.Exists(strEintrag)==true) {
						System.IO.FileInfo fiBImage= new System.IO.FileInfo(strEintrag);
						// ToUpper makes the extension check case-insensitive, so ".jpg" and ".JPG"
						// both qualify.
						if (Array.IndexOf(new string[] {".NEF",".TIF",".JPG"},fiBImage.Extension.ToUpper())>=0) {
							strMess= HoleBilddatum(strEintrag,true);
							// The first 22 characters are parsed below as
							// year:month:day:hour:minute:second:hundredths, so a shorter result
							// cannot be a key. Text from position 23 on, past one separator at
							// position 22, is taken as the camera name and may be empty.
							if (strMess.Length<22 || strMess[0]=='/') continue;  //ohne Bilddatum: wie Dateien ohne Datum
							DatTimA[x]=strMess.Substring(0,22);        //kompletter String Datum,Millisekunden10
							DatTimZ[x]=strMess.Length>23 ? strMess.Substring(23) : ""; //wird verwendete Kamera beleegt

							// alVerwKamera collects each distinct camera name once, in first-seen
							// order, and an empty name counts as a camera; its index x is the row
							// index of nKorrigieren.
							if (alVerwKamera.Count>0) {
								if (alVerwKamera.Contains(DatTimZ[x])==false) alVerwKamera.Add(DatTimZ[x]);
							}
							else if (alVerwKamera.Count==0) {
								alVerwKamera.Add(DatTimZ[x]);
							}
						}
					}
					else {
						// The loop does not stop here, so each missing file shows its own message;
						// bReturn false only skips the sort below.
						bReturn= false;
						strMess= "Datei" + nZ + ">" + strEintrag + "<" + nZ +
							 "nicht gefunden!" + nZ + "Breche Sortierung ab!";
						MessageBox.Show(strMess,"Spezielle Sortierung",
							MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}

				if (bReturn==true) {
					Kamera= alVerwKamera.Count;
					// The correction dialog is offered only when two or more distinct cameras were
					// found.
					if (Kamera>1) {
						strMess="Es wurden " + Kamera.ToString() + " Kameras verwendet"+ nZ +
							"Die Aufnahmezeiten können bei" + nZ +
							"verschiedenen Kameras differieren!" + nZ + "Zeiten korrigieren?";
						dlgResult = MessageBox.Show(strMess,"Zeitkorrektur",
							MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
						if (dlgResult==System.Windows.Forms.DialogResult.Yes) {
							// Template row for the correction list: camera name (overwritten
							// below), sign, and five zero fields that later feed TimeSpan(days,
							// hours, minutes, seconds, milliseconds).
							Temp= new String[] {"Nikon","+","00","00","00","00","000"};
							bKorr= false;
							Anzahl=dlgZeitKorrektur.lstVKamera.Items.Count;
							// Adds a row only for cameras the dialog's list does not already
							// contain, so corrections typed in an earlier run stay in place.
							// Anzahl grows with each added row, so later searches also see the new
							// rows.
							for (int x=0; x<Kamera; x++) {
								bKorr= false;
								if (Anzahl>0) {
									for (int y=0; y<Anzahl; y++) {
										bKorr= dlgZeitKorrektur.lstVKamera.Items[y].Text==alVerwKamera[x].ToString(); 
										if (bKorr==true) break;
									}
									if (bKorr==true) continue;
								}
								Temp[0]= alVerwKamera[x].ToString();
								lviTemp= new ListViewItem(Temp);
								dlgZeitKorrektur.lstVKamera.Items.Add(lviTemp);
								Anzahl++;
							}

							// Keys are corrected only on OK; on Cancel the uncorrected times are
							// still sorted.
							if (dlgZeitKorrektur.ShowDialog()==System.Windows.Forms.DialogResult.OK) {
								bKorr= true;
								//nKorrigieren wird [Anzahl,Eigenschaft] dimensioniert:
								// [x,0]=Kameranummer [z,1]=+/- [z,2]=Tage... [z,6]=millisek
								nKorrigieren= new int[Kamera,7];
								for (int x=0; x<Kamera; x++) {
									// Column 1 ends as +1 or -1, or 0 when all five offset fields
									// are zero, and 0 means "no correction" in the loop below.
									bKorr= true;  //annehmen, Korrektur ist nicht erforderlich
									// Exact, non-prefix lookup by camera name; the row exists
									// because the loop above added any missing camera.
									lviTemp =dlgZeitKorrektur.lstVKamera.FindItemWithText(alVerwKamera[x].ToString(),false,0,false);
									nKorrigieren[x,0]=x;
									nKorrigieren[x,1]= (lviTemp.SubItems[1].Text=="+") ? 1 : -1;

									for (int z=2; z<7; z++) {
										nKorrigieren[x,z]= Convert.ToInt32(lviTemp.SubItems[z].Text);
										if (nKorrigieren[x,z]!=0) bKorr= false;  //wenn wenigstens einmal nicht Null, Korrektur erforderlich
									}
									if (bKorr==true) nKorrigieren[x,1]= 0;
								}

								strVerwTempV="";
								strVerwTempN="";
								strVerwTempMillisek10="";
								KorrTest=-1;

								for (int x=0; x<DatTimZ.Length; x++) {
									KorrTest=-1;
									strBildzeit= DatTimA[x];  //aktuelle Bildzeit
									// Null keys, from non-images or files without a date, are left
									// untouched.
									if (strBildzeit==null) continue;
									Temp= strBildzeit.Split(':');

									// Temp[6] holds hundredths, so it is multiplied by 10 for
									// milliseconds: "47" becomes 470 ms.
									DateTime dtVerwVon= new DateTime(Convert.ToInt32(Temp[0]),
										Convert.ToInt32(Temp[1]),Convert.ToInt32(Temp[2]),
										Convert.ToInt32(Temp[3]),Convert.ToInt32(Temp[4]),
										Convert.ToInt32(Temp[5]),Convert.ToInt32(Temp[6])*10);

									// Finds the camera's index in alVerwKamera, which is also its
									// row in nKorrigieren.
									for (int y=0; y<Kamera; y++) {
										if (alVerwKamera[y].ToString()==DatTimZ[x]) {
											KorrTest=y;
											break;
										}
									}

									//falls Kamera gefunden und Korrektur erforderlich
									if (KorrTest>=0 && nKorrigieren[KorrTest,1]!=0) {
										// Example: sign "+" with 0 days, 1 hour and 0 min, s and
										// ms turns 10:15:30.47 into 11:15:30.47; sign "-"
										// subtracts the same span.
										tsVersatz= new TimeSpan(nKorrigieren[KorrTest,2],
											nKorrigieren[KorrTest,3],nKorrigieren[KorrTest,4],
											nKorrigieren[KorrTest,5],nKorrigieren[KorrTest,6]);
										if (nKorrigieren[KorrTest,1]==1) dtVerwVon= dtVerwVon.Add(tsVersatz);
										else dtVerwVon= dtVerwVon.Subtract(tsVersatz);

										// The corrected time is written back in the same
										// 22-character
										// year:month:day:hour:minute:second:hundredths layout.
										// Fixed-width digit strings then sort in time order,
										// whether or not they were corrected.
										strVerwTempV= dtVerwVon.ToString("dd.MM.yyyy",System.Globalization.CultureInfo.InvariantCulture);
										strVerwTempV= strVerwTempV.Substring(6)+ ":" + 
											strVerwTempV.Substring(3,2) + ":" +
											strVerwTempV.Substring(0,2);
										strVerwTempN= dtVerwVon.ToString("HH:mm:ss",System.Globalization.CultureInfo.InvariantCulture);
										// Milliseconds are padded to three digits and cut to two:
										// 470 gives "47", and 50 gives "050", then "05".
										strVerwTempMillisek10= dtVerwVon.Millisecond.ToString().PadLeft(3,'0');
										strVerwTempMillisek10= strVerwTempMillisek10.Substring(0,2);
										strVerwTempV= strVerwTempV + ":" + strVerwTempN + ":" + strVerwTempMillisek10;
										DatTimA[x]= strVerwTempV;
									}
								}
							}
						}
					}

					// Sorts strArray by the keys in DatTimA. Null keys compare lowest, so undated
					// files come first, or last after the reverse below; the sort is not stable,
					// so entries with equal keys may change order.
					Array.Sort(DatTimA,strArray);						
					if (Aufwaerts==false) Array.Reverse(strArray);

					// Replaces the whole left list with the reordered names.
					lstBDateiNamenAlt.Items.Clear();
					lstBDateiNamenAlt.Items.AddRange(strArray);
				}

				this.Cursor=Cursors.Default;
			}
			else {
				strMess= strText1a + nZ + strText1b + nZ + strText1c + nZ +
					strText1d;
				MessageBox.Show(strMess,"Spezielle Sortierung",
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		#endregion Sort_DateZeit
		#region Button_Auswahl_nach_rechts

		//lstBDateiNamenAlt.Items.RemoveAt() bedingt Liste von hinten her bearbeiten
		private void btnAuswNRe_Click(object sender, System.EventArgs e) {
			// Appends the selected left entries to the right list, then removes them from the
			// left. Removal runs over SelectedIndices from the highest to the lowest so the
			// remaining indices stay valid.
			int SelEintr;
			int SelIndex;

			SelEintr=lstBDateiNamenAlt.SelectedItems.Count;
			SelIndex=lstBDateiNamenAlt.SelectedIndex;

			string[] Eintrag= new String[SelEintr];
			lstBDateiNamenAlt.SelectedItems.CopyTo(Eintrag,0);
			lstBDateiNamenNeu.Items.AddRange(Eintrag);

			for (int i= SelEintr - 1; i>=0; i--) {
				lstBDateiNamenAlt.Items.RemoveAt(lstBDateiNamenAlt.SelectedIndices[i]);
			}

			SelEintr=lstBDateiNamenAlt.Items.Count;
			// When nothing is left on the left side, AllesNachLinks is called.
			if (SelEintr==0) AllesNachLinks();
			Arbeitsstatus();
		}

		#endregion Button_Auswahl_nach_rechts
		#region Button_Verwerfen

		private void btnVerwerfen_Click(object sender, System.EventArgs e) {
			bIstReihenfolge=true;   //bezüglich Schablonei
			Verwerfen();
		}

		#endregion Button_Verwerfen
		#region Anzeige_numUDZaehler_geändert

		private void numUDZaehler_ValueChanged(object sender, System.EventArgs e) {
			int iWert= (int)numUDZaehler.Value;
			strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], 
															iWert, 
															ref ErrVersatz, bErsterDateiname, 
															true);
			txtDateinamen.Lines= strDateinamenFeld;

			if (dlgKarteiForm!=null) dlgKarteiForm.txtNeuerNameText.Text= strDateinamenFeld[1];
		}

		#endregion Anzeige_numUDZaehler_geändert
		#region Button_umbenennen

		private void btnUmbenennen_Click(object sender, System.EventArgs e) {
			ButtonUmbenennenClick();
		}

		/// <summary>
		/// Chooses folder or file renaming from chkBOrdnerUmbenennen. After the file path, that
		/// checkbox is enabled again, even when the user cancelled.
		/// </summary>
		private void ButtonUmbenennenClick() {

			if (chkBOrdnerUmbenennen.Checked==true) {
				OrdnerUmbenennen();
			}
			else {
				DateienUmbenennen();
				chkBOrdnerUmbenennen.Enabled=true;
			}
		}

		/// <summary>
		/// Renames each file d_bearbeiten[i] to d_neu[i] inside strDateiNamenPfad, then refreshes
		/// the lists and counter and may move files into per-date folders. The right list must hold
		/// at least as many entries as the left, because entries are paired by index.
		/// </summary>
		private void DateienUmbenennen() {
			DialogResult DialogErg;

			bool bFehler1;
			bool bFehler2;

			//Es sind mehrere Daten enthalten - Nachfrage ob in datumsspezifische Ordner zu verschieben:
			if (this.bMehrereTage==true) {
				chkBDateiSpezifischVerzeichnis.Checked= true;
				string strFrage= "Dateien werden umbenannt"+ nZ +
					"Es sind mehrere Daten vorhanden." + nZ +
					"Sollen die Dateien auf" + nZ +
					"datumspezifische Ordner" + nZ +
					"verteilt werden?";
				DialogErg= MessageBox.Show(strFrage,"Dateien endgültig umbenennen",
					MessageBoxButtons.YesNoCancel,MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button3);
				if (DialogErg==DialogResult.Cancel) {
					return;
				}
				else if (DialogErg==DialogResult.No) {
					chkBDateiSpezifischVerzeichnis.Checked= false;
				}
			}
			else {
				chkBDateiSpezifischVerzeichnis.Checked= false;
				DialogErg= MessageBox.Show("Wollen Sie wirklich umbenennen ?","Dateien endgültig umbenennen",
						MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);
				// Declining discards the pending names through Verwerfen and refreshes the folder
				// list without renaming.
				if (DialogErg==DialogResult.No) {
					bIstReihenfolge=true;
					Verwerfen();
					ZeigeOrdnerliste();
					return;
				}
			}

			bFehler1= false;
			bFehler2= false;
			string strPfadEigen = strDateiNamenPfad + strSlash;
			int Anzahl= lstBDateiNamenAlt.Items.Count;
			string[] d_bearbeiten= new String[lstBDateiNamenAlt.Items.Count];
			string[] d_neu= new String[lstBDateiNamenNeu.Items.Count];

			lstBDateiNamenAlt.Items.CopyTo(d_bearbeiten,0);
			lstBDateiNamenNeu.Items.CopyTo(d_neu,0);

			string strMessage;
			string strMsg1 ="Neue Dateinamen im Verzeichnis ";
			string strMsg2="außerhalb der Auswahl bereits";
			string strMsg3="vorhanden!";
			string strMsg4="Mit Fehlerkennzeichnung umbenennen?";

			#region ####### Auf bereits vorhandene Dateien prüfen

			// A clash is a target that already exists on disk and is not itself one of the names
			// being renamed. Only the first clash is reported: Yes leaves the loop and continues,
			// No aborts, and any exception during the check also aborts.
			try {
				for (int i= 0; i<Anzahl; i++) {
					if (File.Exists(strPfadEigen + d_neu[i])==true && Array.IndexOf(d_bearbeiten,d_neu[i],0)<0) {
						strMessage= strMsg1 + nZ + strMsg2 + nZ + strMsg3 + nZ + nZ + strMsg4;
						DialogErg=MessageBox.Show(strMessage,"Dateien bereits vorhanden",
							System.Windows.Forms.MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
						if (DialogErg!=DialogResult.No) break;
						else return;
					}
				}
			}
			catch {
				strMessage= "Fehler beim Zugrif auf das Verzeichnis" + nZ + nZ + strPfadEigen + nZ + nZ +
					"Der Vorgang wird abgebrochen!";
				MessageBox.Show(strMessage,"Fehler beim Umbenennen");
				return;
			}

			#endregion ####### Auf bereits vorhandene Dateien prüfen


			#region ####### Dateien umbenennen

			int index2;

			// Pairs with identical names are skipped.
			for (int i=0; i<Anzahl; i++) {
				if (d_bearbeiten[i]!=d_neu[i]) {
					// When the target name still belongs to an entry at index i or later that has
					// not been moved yet, the file is parked under the "_DANA_temp_" prefix.
					// Example swap a.jpg/b.jpg: i=0 finds b.jpg at index 1, so a.jpg becomes
					// "_DANA_temp_b.jpg"; i=1 finds no a.jpg from index 1 on, so b.jpg becomes
					// a.jpg; the cleanup pass then renames the parked file to b.jpg.
					index2= Array.IndexOf(d_bearbeiten,d_neu[i],i);
					if (index2>=0) d_neu[i] ="_DANA_temp_" + d_neu[i];

					try {
						// A source file that no longer exists is skipped without a message, and
						// its d_bearbeiten entry keeps the old name.
						if (File.Exists(strPfadEigen + d_bearbeiten[i])==true) {
							File.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
							d_bearbeiten[i]=d_neu[i];
						}
					}
					catch (System.IO.IOException) when (!File.Exists(strPfadEigen + d_neu[i])) {   //Name vorhanden: mit Fehlerkennzeichnung
						// The copy-and-delete question is asked until it is answered Yes; after
						// that every later failure of this kind is copied without asking.
						if (bFehler1==false) {
							strMessage= "Datei " + nZ + nZ + d_bearbeiten[i] + nZ + nZ + "konnte wegen IO-Ausnahmefehler" + nZ +
								"nicht umbenannt werden!" + nZ + nZ + 
								"Alle Dateien mit neuem Namen kopieren" + nZ +
								"und die alten Dateien löschen?";
							DialogErg= MessageBox.Show(strMessage,"Fehlermeldung",
								MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
							if (DialogErg==System.Windows.Forms.DialogResult.Yes) bFehler1=true;
							else bFehler1=false;
						}

						if (bFehler1==true) {
							try {
								// The copy must succeed before the original is deleted. Any
								// failure here only sets bFehler2, which produces one summary
								// message at the end.
								File.Copy(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
								File.Delete(strPfadEigen + d_bearbeiten[i]);
								d_bearbeiten[i]=d_neu[i];
							}
							catch {
								bFehler2=true;
							}
						}
					}
					catch {
						// The "_Fehler_" prefix goes in front of any temporary prefix, so the
						// cleanup pass below no longer finds "_DANA_temp_" at position 0 and
						// leaves such names alone.
						try {   //gesetztes temporäres "_Fehler_" wird nicht revidiert
							d_neu[i] ="_Fehler_" + d_neu[i];   
							File.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
							d_bearbeiten[i]=d_neu[i];
						}
						catch {
							strMessage= "Datei " + nZ + nZ + d_bearbeiten[i] + nZ + nZ + "konnte nicht umbenannt werden!";
							MessageBox.Show(strMessage,"Fehlermeldung");
						}
					}
				}
			}

			#endregion ####### Dateien umbenennen

			#region ####### Temporäre Dateinamen löschen

			// Second pass: each name that still starts with the temporary prefix is renamed to its
			// intended name now that the first pass has freed the originals.
			for (int i=0; i<Anzahl; i++) {
				if (d_neu[i].IndexOf("_DANA_temp_")==0) {
					d_neu[i]= d_neu[i].Substring("_DANA_temp_".Length);
					try {
						File.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
						d_bearbeiten[i]= d_neu[i];
					}
					catch {
						MessageBox.Show("Temporärer Dateinamen\r\n\r\n" + d_bearbeiten[i] + "\r\n\r\nkonnte nicht bereinigt werden!","Fehlermeldung");
					}
				}
			}

			#endregion ####### Temporäre Dateinamen löschen

			#region ####### Endergebnis auflisten

			// d_neu now holds the final names, including any error prefixes, and is written to the
			// right list before the helpers below rebuild both lists.
			lstBDateiNamenNeu.Items.Clear();
			lstBDateiNamenNeu.Items.AddRange(d_neu);
			bIstReihenfolge=true;
			AlteNamenLoeschen();                            //Einträge in lstBDateiNamenAlt löschen

			AllesNachLinks();                 //alle Änderungen nach links überspielen, lstBNamenNeu löschen
			Arbeitsstatus();
			lstBDateiNamenAlt.SelectedIndex=0;
			DoppelKlickWahl();                //Die Schablone ist gleich geblieben!

			//gleich weiterzählen:
			numUDZaehler.Value= NaechsteBildNummer;

			// The per-date move runs after the list refresh because it reads the names from the
			// left list.
			if (this.chkBDateiSpezifischVerzeichnis.Checked==true) SpeichernInDateispezifischesVerzeichnis();

			this.btnDateiOrdnerNamenLaden.Focus();
			ZeigeOrdnerliste();

			if (bFehler2==true) {
				strMessage= "Dateienumbenennung " + nZ + nZ +
					"Dateien konnten nicht vollständig" + nZ +
					"bearbeitet werden!";
				MessageBox.Show(strMessage,"Fehlermeldung");
			}

			#endregion ####### Endergebnis auflisten
		}


		/// <summary>
		/// Same three passes as DateienUmbenennen, applied to folders with Directory.Move. Unlike
		/// the file path, a rename is attempted without first checking that the source exists,
		/// there is no copy fallback, and there is no per-date move.
		/// </summary>
		private void OrdnerUmbenennen() {
			this.chkBDateiSpezifischVerzeichnis.Checked= false;
			if (DialogResult.No==MessageBox.Show("Wollen Sie wirklich umbenennen ?","Dateien endgültig umbenennen",
				MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2)) {
				bIstReihenfolge=true;
				Verwerfen();
				return;
			}

			string strPfadEigen = strDateiNamenPfad + strSlash;

			int Anzahl= lstBDateiNamenAlt.Items.Count;
			string[] d_bearbeiten= new String[lstBDateiNamenAlt.Items.Count];
			string[] d_neu= new String[lstBDateiNamenNeu.Items.Count];

			lstBDateiNamenAlt.Items.CopyTo(d_bearbeiten,0);
			lstBDateiNamenNeu.Items.CopyTo(d_neu,0);

			string strMessage;
			string strMsg1 ="Neue Ordnernamen im Verzeichnis ";
			string strMsg2="außerhalb der Auswahl bereits";
			string strMsg3="vorhanden!";
			string strMsg4="Mit Fehlerkennzeichnung umbenennen?";

			DialogResult DialogErg;

			int index2 = 0;

			#region ####### Auf bereits vorhandene Ordnernamen prüfen

			try {
				for (int i= 0; i<Anzahl; i++) {
					if (Directory.Exists(strPfadEigen + d_neu[i])==true && Array.IndexOf(d_bearbeiten,d_neu[i],0)<0) {
						strMessage= strMsg1 + nZ + strMsg2 + nZ + strMsg3 + nZ + nZ + strMsg4;
						DialogErg=MessageBox.Show(strMessage,"Ordner bereits vorhanden",
							System.Windows.Forms.MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
						if (DialogErg!=DialogResult.No) break;
						else return;
					}
				}
			}
			catch {
				strMessage= "Fehler beim Zugrif auf das Verzeichnis" + nZ + nZ + strPfadEigen + nZ + nZ +
					"Der Vorgang wird abgebrochen!";
				MessageBox.Show(strMessage,"Fehler beim Umbenennen");
				return;
			}

			#endregion ####### Auf bereits vorhandene Ordnernamen prüfen

			#region ####### Ordnernamen umbenennen

			for (int i=0; i<Anzahl; i++) {
				if (d_bearbeiten[i]!=d_neu[i]) {
					// Same temporary-prefix handling as for files, for targets still held by a
					// folder not yet renamed.
					index2= Array.IndexOf(d_bearbeiten,d_neu[i],i);
					if (index2>=0) d_neu[i] ="_DANA_temp_" + d_neu[i];

					try {     //.GetDirectories ist hier wenig hilfreich: filtert keine Sonderzeichen
						Directory.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
						d_bearbeiten[i]=d_neu[i];
					}
					catch {
						try {      //gesetztes temporäres "_Fehler_" wird  nicht revidiert
							d_neu[i] ="_Fehler_" + d_neu[i];   
							Directory.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
							d_bearbeiten[i]=d_neu[i];
						}
						catch {
							strMessage= "Ordner " + nZ + nZ + d_bearbeiten[i] + nZ + nZ + "konnte nicht umbenannt werden!";
							MessageBox.Show(strMessage,"Fehlermeldung");
						}
					}
				}
			}

			#endregion ####### Ordnernamen umbenennen

			#region ####### Temporäre Ordnernamen löschen

			for (int i=0; i<Anzahl; i++) {
				if (d_neu[i].IndexOf("_DANA_temp_")==0) {
					d_neu[i]= d_neu[i].Substring("_DANA_temp_".Length);
					try {
						Directory.Move(strPfadEigen + d_bearbeiten[i],strPfadEigen + d_neu[i]);
						d_bearbeiten[i]= d_neu[i];
					}
					catch {
						strMessage= "Temporärer Ordnernamen " + nZ + nZ + d_bearbeiten[i] + nZ + nZ + "konnte nicht bereinigt werden!";
						MessageBox.Show(strMessage,"Fehlermeldung");
					}
				}
			}

			#endregion ####### Temporäre Ordnernamen löschen

			#region ####### Endergebnis auflisten

			lstBDateiNamenNeu.Items.Clear();
			lstBDateiNamenNeu.Items.AddRange(d_neu);
			bIstReihenfolge=true;
			AlteNamenLoeschen();                            //Einträge in lstBDateiNamenAlt löschen

			AllesNachLinks();                 //alle Änderungen nach links überspielen, lstBNamenNeu löschen
			Arbeitsstatus();
			lstBDateiNamenAlt.SelectedIndex=0;
			DoppelKlickWahl();                //Die Schablone ist gleich geblieben!

			//gleich weiterzählen:
			numUDZaehler.Value= NaechsteBildNummer;

			this.btnDateiOrdnerNamenLaden.Focus();

			#endregion ####### Endergebnis auflisten
		}

		/// <summary>
		/// Moves each file on the left list into a folder that is a sibling of strDateiNamenPfad,
		/// named by the first numUDDateinamenZeichen characters of the file name. Example: with 8
		/// characters, "ABCDEFGH_01.jpg" goes to parent\ABCDEFGH. The source folder is deleted if
		/// it is left without files, and the path then switches to the parent.
		/// </summary>
		private void SpeichernInDateispezifischesVerzeichnis() {
			string strQuellordner, strSourcePath, strDestPath, strDestFile;
			string strConfirmation;
			string strLetztesDatum;
			string strDatum="";
			int nPunkt;
			int nAnzahlZeichen;
			int Anzahl;
			string[] d_bearbeiten;
			string[] d_neu;
			string strEinzelDatei;
			DialogResult dlgDRes;

			strQuellordner= strDateiNamenPfad;
			strSourcePath= System.IO.Directory.GetParent(strQuellordner).ToString();
			strDatum="";
			// "alt..." is a sentinel meaning no prefix is current, so the next file always
			// recomputes its destination.
			strLetztesDatum="alt...";
			strDestPath="";
			strDestFile="";

			nAnzahlZeichen= (int)numUDDateinamenZeichen.Value; 
			Anzahl= lstBDateiNamenAlt.Items.Count;
			bool bVergleich= false;
			d_bearbeiten= new String[lstBDateiNamenAlt.Items.Count];
			lstBDateiNamenAlt.Items.CopyTo(d_bearbeiten,0);

			#region ####### Verzeichnis erzeugen

			for (int i=0; i<Anzahl; i++) {
				strDatum= d_bearbeiten[i];
				nPunkt=strDatum.IndexOf('.');
				// Only names whose first '.' comes at or after the cut length are moved; names
				// with a shorter stem or no '.' (IndexOf returns -1) stay where they are.
				if (nPunkt>=nAnzahlZeichen) {
					strDatum= strDatum.Substring(0,nAnzahlZeichen);
					// A new destination is computed only when the prefix changes from the previous
					// file. An unsorted list therefore calls CreateDirectory again for a prefix
					// already seen, which reuses the existing folder.
					bVergleich= strDatum!=strLetztesDatum;
					if(bVergleich==true) {
						strLetztesDatum=strDatum;
						strDestPath=strSourcePath + strSlash + strDatum;

						// When the prefix folder is the source folder itself, the sentinel is
						// restored so every following file with that prefix also hits this check
						// and stays in place.
						if (strDestPath==strQuellordner) {
							strLetztesDatum="alt..."; //Dateien liegen bereits im Ordner ihres Datums
							continue;
						}
							else System.IO.Directory.CreateDirectory(strDestPath); //ein vorhandener Ordner wird weiter genutzt
					}

					strEinzelDatei= strQuellordner + strSlash + d_bearbeiten[i];
					strDestFile=strDestPath + strSlash + d_bearbeiten[i];

					#endregion ####### Verzeichnis erzeugen

					#region ####### Verschiebung

					if (System.IO.File.Exists(strDestFile)==true) {       //file in destpath bereits vorhanden
						strConfirmation= "Eine Datei mit dem neuen Namen" + nZ +
							">" + strDestFile + "<" + nZ +
							"ist im Zielordner bereits vorhanden" + nZ +
							"Die umbenannte Datei kann deshalb" + nZ +
							"dort nicht abgelegt werden." + nZ +
							"Vorgang insgesamt abbrechen?";
						dlgDRes=MessageBox.Show(strConfirmation,"Umbenannte Dateien verschieben",
							MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);

						// Yes stops moving the remaining files; No skips only this file.
						if (dlgDRes==DialogResult.Yes) break;   //Liste und Pfad werden trotzdem aktualisiert
					}
					else {
						System.IO.File.Move(strEinzelDatei,strDestFile); 
					}
				}
			}  //Ende For-Schleife

			#endregion ####### Verschiebung


			#region ####### Quellverzeichnis löschen, falls leer

			// GetFiles counts only files, so a folder that holds just subfolders counts as empty.
			// Its Delete call then fails and the catch shows the warning.
			d_neu= System.IO.Directory.GetFiles(strQuellordner);

			if (d_neu.GetLength(0)==0) {
				try {
					System.IO.Directory.Delete(strQuellordner);
				}
				catch {
					strConfirmation= "Der jetzt geleerte Ordner" + nZ +
						">" + strQuellordner + "<" + nZ +
						"kann zZ. nicht gelöscht werden.";
					dlgDRes=MessageBox.Show(strConfirmation,"Leeren Quellordner löschen",
						MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}

			#endregion ####### Quellverzeichnis löschen, falls leer

			#region ####### Dateiliste updaten

			// The working path switches to the parent whether or not the source folder was
			// deleted.
			strDateiNamenPfad= strSourcePath;
			this.lblPfadtext.Text=strDateiNamenPfad;
			AlteNamenLoeschen();

			#endregion ####### Dateiliste updaten
		}

		#endregion Button_umbenennen

		#region Programmstart

		private void frmMainForm_Load(object sender, System.EventArgs e) {

		/// <summary>
		/// schablonenhaltige TextBoxen txtDateinamen, cmbSchablone erhalten normale Breite und Font zugewiesen
		/// da im Designer die alte Größe glöscht wurde
		/// </summary>

			FormBreite=	Size.Width;
			// The start size is saved in FormBreite and FormHoehe1, and setting MaximumSize and
			// MinimumSize to it below keeps the window from being resized.
			FormHoehe1=	Size.Height;

			NamenBreite1=	txtDateinamen.Size.Width;
			// NamenBreite2 spans from the left edge of txtDateinamen to the right edge of
			// btnSchabloneSpeichern; the template text boxes use that wider size when the template
			// buttons are hidden.
			NamenBreite2=	btnSchabloneSpeichern.Location.X + btnSchabloneSpeichern.Size.Width - txtDateinamen.Location.X;

			this.MaximumSize= this.Size;      //per default: MaximumSize = (0,0)         bzw. MaximumSize=MinimumSize=this.Size;
			this.MinimumSize= this.Size;      //                 MinimumSize = (100,100)

			numUDZaehler.Value= NaechsteBildNummer;

			if (menuAnsicht_Schablonenbefehle.Checked) {
				txtDateinamen.Size = new Size(NamenBreite1,NamenHoehe);
				cmbSchablone.Size = new Size(NamenBreite1,NamenHoehe);
			}
			else {
				txtDateinamen.Size = new Size(NamenBreite2,NamenHoehe);
				cmbSchablone.Size = new Size(NamenBreite2,NamenHoehe);
			}
			
			// Height for six lines of the text box font.
			txtDateinamen.Height= 6* txtDateinamen.Font.Height;

			int pos =-1;
			int exlen=0;
			// A missing start path is shortened by one segment after the last strSlash until an
			// existing folder is found. When no separator is left, "C:\\" is used.
			while(!Directory.Exists(strDateiNamenPfad)) {   //Falls Dir nicht vorhanden: Schrittweise zurück, bis C:
				exlen= strDateiNamenPfad.Length;
				pos = strDateiNamenPfad.LastIndexOf(strSlash, exlen-1);
				if (pos>=0) strDateiNamenPfad = strDateiNamenPfad.Remove(pos,exlen-pos);  // pos >=0!!
				else {
					strDateiNamenPfad = "C:\\";
					break;
				}
			}

			lblPfadtext.Text=strDateiNamenPfad;   //Text verwendet bei Dateiansicht die Methode 'GetFiles'
		
			// strDateinamenFeld is the four-line preview: 0 old name, 1 new name, 2 a copy of the
			// old name, 3 the template text.
			strDateinamenFeld[0]= "Alter Name";
			strDateinamenFeld[1]= "";
			strDateinamenFeld[2]= strDateinamenFeld[0];
			strDateinamenFeld[3]= cmbSchablone.Text;
			txtDateinamen.Lines= strDateinamenFeld;

			// All ten template controls follow the menu check state.
			btnSchablAssist.Visible				= this.menuAnsicht_Schablonenbefehle.Checked;
			lblSchablone1.Visible				= this.menuAnsicht_Schablonenbefehle.Checked;
			lblSchablone2.Visible				= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneEin.Visible				= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneAus.Visible				= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchablonenListeBearbeiten.Visible= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneLoeschen.Visible		= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneLaden.Visible			= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneSpeichern.Visible		= this.menuAnsicht_Schablonenbefehle.Checked;
			btnSchabloneAnhaengen.Visible		= this.menuAnsicht_Schablonenbefehle.Checked;

			chkBMainToolTip.Checked= this.bToolTip;
			ToolTipChanged();

			//Pfad zur existierenden *.sli laden
			string strPfadUndDatei= this.strSchablonenListenPfad + strSlash + this.strSchablonenListenName;
			System.IO.FileInfo fiExistenzFrage= new System.IO.FileInfo(strPfadUndDatei);
			if (fiExistenzFrage.Exists) {
				Schablone_mit_Namen_laden(strPfadUndDatei,0);
			}
		}

		#endregion Programmstart
		#region Programmende

		/// <summary>
		/// Saves the assist dialog's position and visibility in AssistLeft, AssistTop and
		/// AssistZeigen for the next start.
		/// </summary>
		private void frmMainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			SchablonenListenMeldung();

			if (dlgKarteiForm!=null) {
				AssistLeft=	this.dlgKarteiForm.Location.X;
				AssistTop=	this.dlgKarteiForm.Location.Y;
				AssistZeigen= this.dlgKarteiForm.Visible;
			}
		}

		private void frmMainForm_Paint(object sender, PaintEventArgs e) {
			// The flag is cleared first, so the About dialog and the assist dialog open only on
			// the first paint and not on later repaints.
			if (bProgrammStart == true) {
				bProgrammStart = false;
				if (!bAboutUnterdruecken) {
					AboutZeigen();
				}
				if (AssistZeigen && !IsDisposed) {		// nach "nicht einverstanden" geschlossen
					Init_dlgKarteiForm();
					btnSchablAssist.Enabled= false;
					dlgKarteiForm.txtNeuerNameText.Text= strDateinamenFeld[1]; 
				}
			}
		}

		#endregion Programmende
		#region ToolTip_Zustand

		/// <summary>
		/// The checkbox holds the tooltip state; the menu item below only toggles it, which raises
		/// this handler.
		/// </summary>
		private void chkBMainToolTip_CheckedChanged(object sender, System.EventArgs e) {
			bToolTip= chkBMainToolTip.Checked;
			ToolTipChanged();
		}

		private void ToolTipChanged() {
			// One flag drives the main tooltip, the menu check mark and, if it exists, the assist
			// dialog's checkbox and tooltip.
			this.tTMain.Active= bToolTip;
			mnuAnsichtToolTip.Checked= bToolTip;

			if (this.dlgKarteiForm!=null) {
				this.dlgKarteiForm.chkBAssistToolTip.Checked= bToolTip;
				this.dlgKarteiForm.tTAssist.Active= bToolTip;
			}
		}

		private void mnuAnsichtToolTip_Click(object sender, System.EventArgs e) {
			chkBMainToolTip.Checked= !chkBMainToolTip.Checked;
		}

		#endregion ToolTip_Zustand
		#region lstBDateiNamenAlt

		/// <summary>
		/// Delete removes the selected entries from the left list without moving them, from the
		/// highest index down.
		/// </summary>
		private void lstBDateiNamenAlt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			int SelEintr;

			SelEintr=lstBDateiNamenAlt.SelectedItems.Count;

			if (SelEintr>0 && e.KeyCode== System.Windows.Forms.Keys.Delete) {

				for (int i= SelEintr - 1; i>=0; i--) {
					lstBDateiNamenAlt.Items.RemoveAt(lstBDateiNamenAlt.SelectedIndices[i]);
				}
			}
		}

		private void lstBDateiNamenAlt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			int SelEintr;
			int SelIndex;

			// A right click moves the selection to the right list just as btnAuswNRe_Click does.
			// Arbeitsstatus runs for every mouse button.
			if (e.Button==MouseButtons.Right) {
				SelEintr=lstBDateiNamenAlt.SelectedItems.Count;
				SelIndex=lstBDateiNamenAlt.SelectedIndex;

				string[] Eintrag= new String[SelEintr];
				lstBDateiNamenAlt.SelectedItems.CopyTo(Eintrag,0);
				lstBDateiNamenNeu.Items.AddRange(Eintrag);

				for (int i= SelEintr - 1; i>=0; i--) {
					lstBDateiNamenAlt.Items.RemoveAt(lstBDateiNamenAlt.SelectedIndices[i]);
				}

				SelEintr=lstBDateiNamenAlt.Items.Count;
				if (SelEintr==0) AllesNachLinks();
			}
			Arbeitsstatus();
		}

		private void lstBDateiNamenAlt_DoubleClick(object sender, System.EventArgs e) {
			DoppelKlickWahl();
		}

		private void DoppelKlickWahl() {
			if (lstBDateiNamenAlt.Text!="") {
				int iWert= (int) numUDZaehler.Value;
				strDateinamenFeld[0] = lstBDateiNamenAlt.SelectedItem.ToString();
				strDateinamenFeld[2] = strDateinamenFeld[0];
				strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], iWert, 
					ref ErrVersatz, bErsterDateiname,true);
				txtDateinamen.Lines= strDateinamenFeld; 
			}
		}

		#endregion lstBDateiNamenAlt
		#region lstBDateiNamenNeu

		private void lstBDateiNamenNeu_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			// A right click sends all entries back to the left list only while bIstReihenfolge is
			// true.
			if (bIstReihenfolge==true && e.Button==MouseButtons.Right) {
				AllesNachLinks();
			}
			Arbeitsstatus();
		}

		private void btnAuswNLi_Click(object sender, System.EventArgs e) {   //Rückkehr nach links
			AllesNachLinks();
			Arbeitsstatus();
		}

		#endregion lstBDateiNamenNeu
		#region Namen_zuweisen

		#region Auswahlnamen_neu

		private void btnNeueNamenErstellen01_Click(object sender, System.EventArgs e) {
			// Always restarts numbering at BildNummernStart before NeueNamenErstellenN builds the
			// names.
			numUDZaehler.Value= this.BildNummernStart;     //setzt numUDZaehler.Value mit neuer Liste auf die 1. Bildnummer
			NeueNamenErstellenN();
		}

		private void btnNeueNamenErstellen2_Click(object sender, System.EventArgs e) {
			
			// The counter restarts here only when chkBBilderSerie is checked; otherwise numbering
			// continues from its current value.
			if (this.chkBBilderSerie.Checked == true) {   //setzt numUDZaehler.Value mit neuer Liste auf die 1. Bildnummer
				numUDZaehler.Value=this.BildNummernStart;
			}
			NeueNamenErstellenN();
		}

		#endregion Auswahlnamen_neu

		#endregion Namen_zuweisen

		#endregion Methoden
	}
}
