/*
 * Builds template strings in the main form's cmbSchablone combo box from the buttons and fields of
 * a KarteiForm assistant window, and loads, saves and lists those templates. Init_dlgKarteiForm
 * creates the assistant once, wires its events to the handlers here and shows it. Closing the
 * assistant only hides it, so the same instance and its handlers are reused. Most handlers turn
 * dialog settings into a short instruction token and pass it to InSchabloneSchreiben, which
 * inserts it at SchabloneSelectionStart and moves that position past it, so consecutive clicks
 * line up in order. LetzteSchablonenAnweisungLoeschen removes the last token from the end of the
 * text, and several handlers reset SchabloneSelectionStart to the text end after changing it. The
 * load and save routines share one text file layout: header marker lines, a start marker, one
 * template per line and an end marker.
 */
namespace GARLEREX
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using System.Text;
    using System;

    public partial class frmMainForm : System.Windows.Forms.Form
    {
        //################################################################################################################################
        private void Init_dlgKarteiForm()
        {
            // The assistant is created only on the first call. Its Closing handler cancels the
            // close and hides it, so dlgKarteiForm stays non-null afterwards and the event
            // handlers below are attached just once instead of piling up on every call.
            if (dlgKarteiForm == null)                                           // wenn in der Hauptmaske auf Assistent gedrückt wird
            {
                dlgKarteiForm = new GARLEREX.KarteiForm();
                //Initialize dialog box controls, if any, to a default condition. 
                dlgKarteiForm.Owner = this;
                // As an owned form it stays above the main form and gets no taskbar button of its
                // own; it opens at the stored AssistLeft/AssistTop position.
                dlgKarteiForm.ShowInTaskbar = false;
                // The tooltip checkbox and the tooltip component both start from the main form's
                // bToolTip value.
                dlgKarteiForm.chkBAssistToolTip.Checked = bToolTip;
                dlgKarteiForm.tTAssist.Active = bToolTip;
                dlgKarteiForm.Location = new Point(AssistLeft, AssistTop);

                //Add custom event handling procedues for the closing, help and button
                //events.
                dlgKarteiForm.Closing += new CancelEventHandler(this.dlgKarteiForm_Closing);
                // Every assistant button is routed to a handler in this class; most of those
                // handlers only build an instruction string and hand it to InSchabloneSchreiben.
                dlgKarteiForm.btnSchabloneLoeschen.Click += new System.EventHandler(this.dlgKarteiForm_btnSchabloneLoeschen);
                dlgKarteiForm.btnLetzteAnweisungLoeschen.Click += new System.EventHandler(this.dlgKarteiForm_btnLetzteAnweisungLoeschen);
                dlgKarteiForm.btnNZUebernehmen.Click += new System.EventHandler(this.dlgKarteiForm_btnUebernehmen);
                dlgKarteiForm.btnNZUebergehen.Click += new System.EventHandler(this.dlgKarteiForm_btnUebergehen);
                dlgKarteiForm.btnAlleWZUebernehmen.Click += new System.EventHandler(this.dlgKarteiForm_btnAlleWZUebernehmen);
                dlgKarteiForm.btnUeBuchstabe.Click += new System.EventHandler(this.dlgKarteiForm_btnUeBuchstabe);
                dlgKarteiForm.btnUeZiffer.Click += new System.EventHandler(this.dlgKarteiForm_btnUeZiffer);
                dlgKarteiForm.btnUeSatzZeichen.Click += new System.EventHandler(this.dlgKarteiForm_btnUeSatzZeichen);
                dlgKarteiForm.btnAllesAndereUebernehmen.Click += new System.EventHandler(this.dlgKarteiForm_btnAllesAndereUebernehmen);
                dlgKarteiForm.btnErweiterungUebernehmen.Click += new System.EventHandler(this.dlgKarteiForm_btnErweiterungUebernehmen);
                dlgKarteiForm.btnErweiterung.Click += new System.EventHandler(this.dlgKarteiForm_btnErweiterung);
                dlgKarteiForm.btnErwPunkt.Click += new System.EventHandler(this.dlgKarteiForm_btnErwPunkt);
                dlgKarteiForm.btngesErweiterung.Click += new System.EventHandler(this.dlgKarteiForm_btngesErweiterung);
                dlgKarteiForm.btnErwStern.Click += new System.EventHandler(this.dlgKarteiForm_btnErwStern);
                dlgKarteiForm.btnLinks.Click += new System.EventHandler(this.dlgKarteiForm_btnLinks);
                dlgKarteiForm.btnRechts.Click += new System.EventHandler(this.dlgKarteiForm_btnRechts);
                dlgKarteiForm.btnReferenzZeichenfolge.Click += new System.EventHandler(this.dlgKarteiForm_btnReferenzZeichenfolge);
                dlgKarteiForm.btnLetzteZeichenFolge.Click += new System.EventHandler(this.dlgKarteiForm_btnErneutLetzteZeichenFolge);
                dlgKarteiForm.btnNachLinks.Click += new System.EventHandler(this.dlgKarteiForm_btnNachLinks);
                dlgKarteiForm.btnNachRechts.Click += new System.EventHandler(this.dlgKarteiForm_btnNachRechts);
                dlgKarteiForm.btnNummernStellen.Click += new System.EventHandler(this.dlgKarteiForm_btnNummernStellen);
                dlgKarteiForm.btnEZFErsetze.Click += new System.EventHandler(this.dlgKarteiForm_btnEZFErsetze);
                dlgKarteiForm.btnZFUeOK.Click += new System.EventHandler(this.dlgKarteiForm_btnZFUeOK);
                dlgKarteiForm.btnBilddatumOK.Click += new System.EventHandler(this.dlgKarteiForm_btnBilddatumOK);
                dlgKarteiForm.btnZFUeTrenner.Click += new System.EventHandler(this.dlgKarteiForm_btnZFUeTrenner);
                dlgKarteiForm.btnZFUeMax.Click += new System.EventHandler(this.dlgKarteiForm_btnZFUeMax);
                dlgKarteiForm.btnSchrWAendern.Click += new System.EventHandler(this.dlgKarteiForm_btnSchrWAendern);
                dlgKarteiForm.btnAssistHilfe.Click += new System.EventHandler(this.dlgKarteiForm_btnAssistHilfe);
                // Pressing F1 (HelpRequested) and the help button both end in AssistentHilfe.
                dlgKarteiForm.HelpRequested += new HelpEventHandler(this.dlgKarteiForm_Hilfe);
                dlgKarteiForm.chkBAssistToolTip.CheckedChanged += new System.EventHandler(this.dlgKarteiForm_chkBToolTip);

            }
            // These steps run on every call, including when the assistant already exists. It shows
            // the name from strDateinamenFeld[0], opens on its second tab (index 1), and the
            // assistant button stays disabled until dlgKarteiForm_Closing enables it again.
            dlgKarteiForm.txtNamenInBearbeitung.Text = strDateinamenFeld[0];
            dlgKarteiForm.Show();
            dlgKarteiForm.tabCtrlKartei.SelectedIndex = 1;
            btnSchablAssist.Enabled = false;
            // txtSchablonenSpiegel gets a copy of the template text as it is at this moment; this
            // method does not mirror later edits.
            dlgKarteiForm.txtSchablonenSpiegel.Text = cmbSchablone.Text;
        }

        private void dlgKarteiForm_chkBToolTip(object sender, System.EventArgs e)
        {
            // Copies the assistant's tooltip checkbox state to the main form's checkbox, so the
            // two stay in step when toggled from this side.
            chkBMainToolTip.Checked = dlgKarteiForm.chkBAssistToolTip.Checked;
        }

        private void dlgKarteiForm_Hilfe(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            AssistentHilfe();
        }

        private void dlgKarteiForm_btnAssistHilfe(object sender, System.EventArgs e)
        {
            AssistentHilfe();
        }

        /// <summary>
        /// Hilfedatei zum Hilfeaufruf festlegen und das HilfeTopic aufrufen;
        /// ggf. Hinweismeldung bringen.
        /// </summary>
        private void AssistentHilfe()
        {
            // The path is built as folder + "/" + file name, and a fixed topic page inside that
            // file is opened with the assistant as parent window.
            string strHilfeDatei = this.strHilfeDateiPfad + "/" + this.strHilfeDateiName;
            string strHilfeTopic = "DANAU_12.htm";
            if (File.Exists(strHilfeDatei))
                Help.ShowHelp(dlgKarteiForm, strHilfeDatei, strHilfeTopic);
            else
            {
                // If the file is missing, only a message naming the expected file is shown; nZ
                // separates its lines.
                MessageBox.Show("Hilfedatei nicht gefunden! " + nZ + nZ
                    + "Speichern Sie die Hilfedatei " + nZ + nZ
                    + "     " + this.strHilfeDateiName
                    + nZ + nZ
                    + "im Verzeichnis von " + nZ
                    + "GARLEREX.EXE",
                    "GARLEREX - Hilfe");
            }

        }               //Ende AssistentHilfe

        private void dlgKarteiForm_btnSchrWAendern(object sender, System.EventArgs e)
        {
            // Builds one case instruction in angle brackets: keep gives "<*->", lower "<*a>",
            // upper "<*A>", inverted "<*i>". If none of the four radio buttons is checked, the
            // result is just "<>".
            string strSchreibweise = "";
            strSchreibweise += "<";
            if (dlgKarteiForm.rdBSchrWGleich.Checked)      //Schreibweise beibehalten
            {
                strSchreibweise += "*-";
            }
            else if (dlgKarteiForm.rdBSchrWKlein.Checked)  //alles klein schreiben
            {
                strSchreibweise += "*a";
            }
            else if (dlgKarteiForm.rdBSchrWGross.Checked)  //alles GROSS schreiben
            {
                strSchreibweise += "*A";
            }
            else if (dlgKarteiForm.rdBSchrWInvers.Checked) //alles invers schreiben
            {
                strSchreibweise += "*i";
            }
            strSchreibweise += ">";

            InSchabloneSchreiben(strSchreibweise);
        }                   //Ende dlgKarteiForm_btnSchrWAendern

        private void dlgKarteiForm_btnZFUeTrenner(object sender, System.EventArgs e)
        {
            // Only the first character of the typed separator is inserted, taken as typed without
            // the PruefeTrenner1Text clean-up that the OK button uses. An empty field inserts
            // nothing.
            if (dlgKarteiForm.txtZFUeTrenner1.Text != "")
                InSchabloneSchreiben(dlgKarteiForm.txtZFUeTrenner1.Text[0].ToString());
        }

        private void dlgKarteiForm_btnZFUeMax(object sender, System.EventArgs e)
        {
            // Sets the upper bound to the longest entry length in lstBDateiNamenAlt minus one, or
            // to 0 when the list is empty.
            int Anzahl = lstBDateiNamenAlt.Items.Count;
            int n, nMax = 0;
            for (int i = 0; i < Anzahl; i++)
            {
                n = lstBDateiNamenAlt.Items[i].ToString().Length;
                // The test compares the raw length n with nMax before n is decremented. For
                // example, lengths 5, 8, 6 give nMax 4, then 7, and 6 is skipped because 7 < 6 is
                // false; the result is 7.
                if (nMax < n)
                    nMax = --n;
            }//Ende for i
            dlgKarteiForm.numUDZFUeTextBis.Value = nMax;
        }               //Ende dlgKarteiForm_btnZFUeMax

        private void dlgKarteiForm_btnZFUeOK(object sender, System.EventArgs e)
        {
            string strAnweisungProTeilString;
            // Both separator fields are cleaned first and written back into the dialog, so the
            // user sees the values the instruction actually uses.
            dlgKarteiForm.txtZFUeTrenner1.Text = PruefeTrenner1Text(dlgKarteiForm.txtZFUeTrenner1.Text);
            dlgKarteiForm.txtZFUeTrenner2.Text = PruefeTrenner2Text(dlgKarteiForm.txtZFUeTrenner2.Text);

            int nVon = (int)dlgKarteiForm.numUDZFUeTextVon.Value;
            int nBis = (int)dlgKarteiForm.numUDZFUeTextBis.Value;
            string strTrenner2 = dlgKarteiForm.txtZFUeTrenner2.Text;
            // Builds "<from[-to][/...]>". For example, from 3 and to 5 with rdBZFUeArtAlles and
            // rdBZFUeTrennerBelang checked gives "<3-5>". A single position (from == to) is
            // written without the range.
            strAnweisungProTeilString = "<";
            strAnweisungProTeilString += nVon;
            if (nVon != nBis)
            {
                strAnweisungProTeilString += "-" + nBis;
            }
            // Unless 'all' is selected, a "/" opens the kind section. It is followed by "-" for
            // the sign option and by "!" or "#" for the two digit-related kinds.
            if (!dlgKarteiForm.rdBZFUeArtAlles.Checked)
            {
                strAnweisungProTeilString += "/";
                if (dlgKarteiForm.chkBZFUeArtVorzeichen.Checked) // Vorzeichen -
                {
                    strAnweisungProTeilString += "-";
                }
                if (dlgKarteiForm.rdBZFUeArtKeineZiffern.Checked)           // Trennen nach Nicht - Ziffern
                {
                    strAnweisungProTeilString += "!";
                }
                if (dlgKarteiForm.rdBZFUeArtNurZiffern.Checked)             // Trennen nach Ziffern
                {
                    strAnweisungProTeilString += "#";
                }
            }

            // When rdBZFUeTrennerBelang is not checked, a separator section follows. It starts
            // with "/" if the kind section was skipped, then "t" or "T", then "/", separator 1,
            // ":", an optional backslash, separator 2, and the "/from-to" range of the separator.
            if (!dlgKarteiForm.rdBZFUeTrennerBelang.Checked)
            {
                if (dlgKarteiForm.rdBZFUeArtAlles.Checked)
                {
                    strAnweisungProTeilString += "/";
                }
                if (dlgKarteiForm.rdBZFUeTrennerOhne.Checked)              // zwischen Nicht-Ziffern auf ...
                {
                    strAnweisungProTeilString += "t";
                }
                if (dlgKarteiForm.rdBZFUeTrennerMit.Checked)               // zwischen Zuiffern auf...
                {
                    strAnweisungProTeilString += "T";
                }
                strAnweisungProTeilString += "/";
                strAnweisungProTeilString += dlgKarteiForm.txtZFUeTrenner1.Text;
                strAnweisungProTeilString += ":";
                if (dlgKarteiForm.chkBZFUeSchreibweise.Checked)             // Trenner mit Schreibweise
                {
                    strAnweisungProTeilString += "\\";
                }
                strAnweisungProTeilString += strTrenner2;
                strAnweisungProTeilString += "/" + dlgKarteiForm.numUDZFUeTrenner1Von.Value;
                strAnweisungProTeilString += "-" + dlgKarteiForm.numUDZFUeTrenner1Bis.Value;
            }
            // Offset and format only apply to the digits kind. For example, from 2, sign checked,
            // rdBZFUeArtNurZiffern, rdBZFUeTrennerBelang, offset 1 and format 4 give "<2/-#/1:4>".
            if (!dlgKarteiForm.rdBZFUeArtAlles.Checked)
            {
                if (dlgKarteiForm.rdBZFUeArtNurZiffern.Checked)             // Trennen nach Ziffern
                {
                    // The extra "/" is written only when at least one of offset or format is set:
                    // offset alone gives "/n", format alone gives "/:n".
                    if (dlgKarteiForm.chkBZFUeVersatz.Checked || dlgKarteiForm.chkBZFUeFormat.Checked)
                    {
                        strAnweisungProTeilString += "/";
                        if (dlgKarteiForm.chkBZFUeVersatz.Checked)          // Versatz um Stellen (nach Bilddatum)
                        {
                            strAnweisungProTeilString += dlgKarteiForm.numUDZFUeVersatz.Value;
                        }
                        if (dlgKarteiForm.chkBZFUeFormat.Checked)           // Formatieren auf n Stellen
                        {
                            strAnweisungProTeilString += ":" + dlgKarteiForm.numUDZFUeFormat.Value;
                        }
                    }
                }
            }
            strAnweisungProTeilString += ">";

            InSchabloneSchreiben(strAnweisungProTeilString);
        }           //Ende dlgKarteiForm_btnZFUeOK

        /// <summary>
        /// Cleans the first separator. A ':' survives only when followed by '!', '#' or '_'; that
        /// pair is kept and skipped. Every other ':', including a trailing one, is removed, then
        /// every backslash, slash, '*', '?', double quote, angle bracket and '|' is stripped. For
        /// example, "a:b:#" becomes "ab:#", and an empty input or "?" becomes ".".
        /// </summary>
        private string PruefeTrenner1Text(string str)
        {
            string strUnerlaubt = "\\/*?\"<>|";
            char[] cUnerlaubt = strUnerlaubt.ToCharArray();
            if (str != "")
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (str[i] == ':') //nur, wenn Trenner1Text == ":" ist
                    {
                        if (str.Length > i + 1) //der Doppelpunkt ist nicht das letzte Zeichen
                        {              //wird der Doppelpunkt mit Sonderzeichen geschrieben?
                            if (str[i + 1] != '!' && str[i + 1] != '#' && str[i + 1] != '_')
                            {
                                str = str.Remove(i, 1); //Doppelpunkt ohne def.Zeichen
                                // Stepping back after a removal makes the loop examine again the
                                // character that moved into position i.
                                i--;                    //entfernen
                            }//Ende if Schreibweise
                            else //Sonderzeichen stehen nach Doppelpunkt
                            {
                                // Skips the marker character after ':' so it is not itself tested
                                // as a colon.
                                i++;            //mit : überspringen
                            }
                        }//Ende if i+1
                        else
                        {
                            // No step back is needed because the removed ':' was the last
                            // character, so the loop ends.
                            str = str.Remove(i, 1); //Doppelpunkt an letzter Stelle entfernen
                        }
                    }//Ende if str[i]
                }//Ende for i
                int idx = str.IndexOfAny(cUnerlaubt, 0);
                while (idx >= 0)
                {
                    str = str.Remove(idx, 1);
                    idx = str.IndexOfAny(cUnerlaubt, 0);
                }//Ende while idx
            }// if str!=""
            if (str == "") str = ".";
            return str;
        }//Ende PruefeTrenner1Text

        /// <summary>
        /// Cleans the second separator with the same ':' rule, keeps only the first '|' and drops
        /// later ones, strips backslash, double quote and angle brackets, then trims trailing '*'
        /// and '|'. Unlike PruefeTrenner1Text, '*', '?', '/' and one inner '|' are allowed, and an
        /// empty input stays empty.
        /// </summary>
        private string PruefeTrenner2Text(string str)
        {
            string strUnerlaubt = "\\\"<>";
            char[] cUnerlaubt = strUnerlaubt.ToCharArray();
            if (str != "")
            {
                bool bSternGefunden = false;
                for (int i = 0; i < str.Length; i++)
                {
                    if (str[i] == ':')
                    {
                        if (str.Length > i + 1) //der Doppelpunkt ist nicht das letzte Zeichen
                        {              //wird der Doppelpunkt mit Sonderzeichen geschrieben?
                            if (str[i + 1] != '!' && str[i + 1] != '#' && str[i + 1] != '_')
                            {
                                str = str.Remove(i, 1); //Doppelpunkt ohne def.Zeichen
                                i--;                    //entfernen
                            }//Ende if Schreibweise
                            else //Sonderzeichen stehen nach Doppelpunkt
                            {
                                i++;            //mit : überspringen
                            }
                        }//Ende if i+1
                        else
                        {
                            str = str.Remove(i, 1); //Doppelpunkt an letzter Stelle entfernen
                        }
                    }//Ende if str[i]
                    else if (str[i] == '|')     //dann darf der Trenner nur 2 Zeichen lang sein
                    {
                        // bSternGefunden records whether a '|' was already seen. For example,
                        // "x|y|z*" keeps the first '|', drops the second, and after trimming the
                        // trailing '*' becomes "x|yz".
                        if (!bSternGefunden)
                            bSternGefunden = true;
                        else
                        {
                            str = str.Remove(i, 1);
                            i--;
                        }
                    }
                }//Ende for i
                int idx = str.IndexOfAny(cUnerlaubt, 0);
                while (idx >= 0)
                {
                    str = str.Remove(idx, 1);
                    idx = str.IndexOfAny(cUnerlaubt, 0);
                }//Ende while idx
                // The trim runs after the removals, so a '*' or '|' that only becomes last after
                // stripping is trimmed too.
                while (str.EndsWith("*") || str.EndsWith("|"))        // auf verbotene Zeichen hin prüfen
                    str = str.Substring(0, (str.Length - 1));
            }// Ende if str!=""
            return str;
        }           //Ende private string PruefeTrenner2Text

        private void dlgKarteiForm_btnEZFErsetze(object sender, System.EventArgs e)
        {
            //eingegebenen Text auf Erlaubtes bearbeiten
            string strTeilString;
            // The search text is cleaned by AufbereiteEZFSuchText and written back; if the result
            // is empty, the plain-insert branch below runs instead.
            strTeilString = AufbereiteEZFSuchText(dlgKarteiForm.txtEZFSuche.Text);
            dlgKarteiForm.txtEZFSuche.Text = strTeilString;
            if (strTeilString != "")
            {
                //Angaben zur eingegebenen Zahl/Zahlenfolge auf vorhandene Stellen
                int nVon = (int)dlgKarteiForm.numUDEZFnVon.Value;
                int nBis = (int)dlgKarteiForm.numUDEZFnBis.Value;
                // Clamps the positions: a negative start becomes 1 (0 is left as it is), and an
                // end below the start is raised to the start.
                if (nVon < 0)
                    nVon = 1;
                if (nBis < nVon)
                    nBis = nVon;

                //Textteil zusammensetzen
                string strAnweisungProTeilString;
                // Produces "[\]search/from[-to]/[\]replacement" inside double quotes. For example,
                // search "ab", from 2, to 2 and replacement "cd", with no case boxes, gives
                // "ab/2/cd" in quotes.
                strAnweisungProTeilString = "\"";       //Anfang
                if (dlgKarteiForm.chkBEZFSuchSchreibweise.Checked)
                {
                    strAnweisungProTeilString += "\\";
                }
                strAnweisungProTeilString += strTeilString + "/" + nVon;
                if (nBis > nVon)
                {   //nicht eine einzelne Ziffer, sondern Bereich suchen
                    strAnweisungProTeilString += "-" + nBis;
                }
                strAnweisungProTeilString += "/";
                strTeilString = AufbereiteEZFErsatzText(dlgKarteiForm.txtEZFErsetze.Text);
                dlgKarteiForm.txtEZFErsetze.Text = strTeilString;
                // The replacement backslash is only written when a replacement remains after
                // cleaning. An empty replacement gives "ab/2/" in quotes.
                if ((strTeilString != "") && (dlgKarteiForm.chkBEZFErsatzSchreibweise.Checked))
                    strAnweisungProTeilString += "\\";
                strAnweisungProTeilString += strTeilString;
                strAnweisungProTeilString += "\"";      //Ende
                InSchabloneSchreiben(strAnweisungProTeilString);
            }
            else              //ohne Suchtext Anweisung ohne Klammern einfügen
            {
                string strErsetze;
                // Without a search text, the replacement goes through RemoveAny with the set / ? *
                // : \ " < > | and is inserted bare, without quotes. The replacement field is not
                // rewritten in this branch.
                strErsetze = RemoveAny(dlgKarteiForm.txtEZFErsetze.Text, "/?*:\\\"<>|");
                InSchabloneSchreiben(strErsetze);

            }
        }               //Ende dlgKarteiForm_btnEZFErsetze

        private void dlgKarteiForm_btnNummernStellen(object sender, System.EventArgs e)
        {
            string strAnweisungProTeilString;
            // Inserts ':' plus the digit count, e.g. ":4". LetzteSchablonenAnweisungLoeschen
            // removes such a pair in one step only for a single digit from 1 to 9.
            strAnweisungProTeilString = ":" + dlgKarteiForm.numUDStellen.Value;
            InSchabloneSchreiben(strAnweisungProTeilString);
        }

        private void dlgKarteiForm_btnNachLinks(object sender, System.EventArgs e)
        {
            // Inserts the two-character ":-" token; the right-hand counterpart below inserts ":+".
            InSchabloneSchreiben(":-");
        }

        private void dlgKarteiForm_btnNachRechts(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":+");
        }

        private void dlgKarteiForm_btnLinks(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":<");
            // The label is written with privRefPunkt + 1 and then with privRefPunkt, so it ends up
            // showing privRefPunkt as read at that moment.
            dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
            dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
        }

        private void dlgKarteiForm_btnRechts(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":>");
            dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
            dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
        }

        private void dlgKarteiForm_btnErneutLetzteZeichenFolge(object sender, System.EventArgs e)
        {
            // Inserts ":|", which LetzteSchablonenAnweisungLoeschen removes as one two-character
            // token.
            InSchabloneSchreiben(":|");
            dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
            dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
        }               //Ende dlgKarteiForm_btnErneutLetzteZeichenFolge

        private void dlgKarteiForm_btnReferenzZeichenfolge(object sender, System.EventArgs e)
        {
            string strAnweisungProTeilString;
            string strTeilString;
            // The reference text is cleaned by AufbereiteRefPunktText and written back; nothing is
            // inserted when it ends up empty.
            strTeilString = AufbereiteRefPunktText(dlgKarteiForm.txtReferenzPunkt.Text);
            dlgKarteiForm.txtReferenzPunkt.Text = strTeilString;
            if (strTeilString != "")
            {
                strAnweisungProTeilString = "\"";   //Anfang
                if (dlgKarteiForm.chkBRefPunktSchreibweise.Checked)
                {
                    strAnweisungProTeilString += "\\";
                }
                strAnweisungProTeilString += strTeilString;
                // The occurrence count is only appended above 1. For example, "IMG" with count 3
                // gives "IMG/3" in quotes, and with count 1 just "IMG".
                if (dlgKarteiForm.numUDZFolge.Value > 1)
                {
                    strAnweisungProTeilString += "/" + Convert.ToString(dlgKarteiForm.numUDZFolge.Value);
                }
                strAnweisungProTeilString += "\"";  //Ende
                InSchabloneSchreiben(strAnweisungProTeilString);
                dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
                dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
            }
        }               //Ende dlgKarteiForm_btnReferenzZeichenfolge

        private void dlgKarteiForm_btnBilddatumOK(object sender, System.EventArgs e)
        {
            string strAnweisungProTeilString;
            // Inserts "<*D", the cleaned date text and ">" only when the cleaned text is
            // non-empty. The check reads the text box after the cleaned text was written back into
            // it.
            string strTeilString = AufbereiteBilddatumText(dlgKarteiForm.txtBBilddatum.Text);
            dlgKarteiForm.txtBBilddatum.Text = strTeilString;
            if (dlgKarteiForm.txtBBilddatum.Text != "")
            {
                strAnweisungProTeilString = "<" + "*D" + strTeilString + ">";
                InSchabloneSchreiben(strAnweisungProTeilString);
            }
        }           //Ende dlgKarteiForm_btnBilddatumOK

        private void dlgKarteiForm_btnSchabloneLoeschen(object sender, System.EventArgs e)
        {
            // Resets the working name in strDateinamenFeld[2] to the original in [0] and empties
            // the template. Unlike LetzteSchablonenAnweisungLoeschen, it does not touch
            // strDateinamenFeld[1], [3] or txtDateinamen.
            strDateinamenFeld[2] = strDateinamenFeld[0];
            cmbSchablone.Text = "";
            dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
            dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
            dlgKarteiForm.btnErweiterung.Text = "Umschalten zur Erweiterung";
            cmbSchablone.Focus();
            // Moving the insert position to the end of the emptied text (0) keeps the next
            // InSchabloneSchreiben call within bounds.
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
            SchabloneSelectionStart = cmbSchablone.Text.Length;
        }

        private void dlgKarteiForm_btnLetzteAnweisungLoeschen(object sender, System.EventArgs e)
        {
            LetzteSchablonenAnweisungLoeschen();
        }               //Ende dlgKarteiForm_btnLetzteAnweisungLoeschen

        /// <summary>
        /// Deletes the last instruction from the end of cmbSchablone.Text, whatever
        /// SchabloneSelectionStart is. The switch removes every character of the token except its
        /// first one, and the unconditional step after it removes that remaining character.
        /// </summary>
        private void LetzteSchablonenAnweisungLoeschen()
        {
            if (cmbSchablone.Text.Length > 0)
            {
                char cLetztesZeichen = cmbSchablone.Text[cmbSchablone.Text.Length - 1];
                switch (cLetztesZeichen)
                {
                    // A '>' closes either a ":>" token or an angle-bracket group. For ":>" only
                    // the '>' is removed here. Otherwise characters are removed back to the
                    // nearest '<': "?<*a>" becomes "?<", then "?" after the final step.
                    case ('>'):
                        if (cmbSchablone.Text.Length > 1)
                        {
                            if (cmbSchablone.Text[cmbSchablone.Text.Length - 2] != ':')
                            {
                                while (cmbSchablone.Text.Length > 0)
                                {
                                    cmbSchablone.Text = cmbSchablone.Text.Substring(0, cmbSchablone.Text.Length - 1);
                                    if (cmbSchablone.Text.Length == 0)
                                        break;
                                    cLetztesZeichen = cmbSchablone.Text[cmbSchablone.Text.Length - 1];
                                    if (cLetztesZeichen == '<')
                                        break;
                                }//Ende while
                            }//Ende if != ":"
                            else
                            {
                                cmbSchablone.Text = cmbSchablone.Text.Substring(0, cmbSchablone.Text.Length - 1);
                            }
                        }//Ende if Länge > 1
                        break;
                    // A closing quote removes characters back to the opening quote: ?"ab/2/cd"
                    // becomes ?" here, then ? after the final step.
                    case ('"'):
                        while (cmbSchablone.Text.Length > 0)
                        {
                            cmbSchablone.Text = cmbSchablone.Text.Substring(0, cmbSchablone.Text.Length - 1);
                            if (cmbSchablone.Text.Length == 0)
                                break;
                            cLetztesZeichen = cmbSchablone.Text[cmbSchablone.Text.Length - 1];
                            if (cLetztesZeichen == '"')
                                break;
                        }//Ende while
                        break;
                    // These characters end two-character tokens such as ":!", ":#", ":+", ":-",
                    // ":;", ":<", ":_", ":|" or ":4". When a ':' precedes them, the character is
                    // removed here and the ':' in the final step; otherwise only the character
                    // itself goes.
                    case ('!'):
                    case ('#'):
                    case ('+'):
                    case ('-'):
                    case ('1'):
                    case ('2'):
                    case ('3'):
                    case ('4'):
                    case ('5'):
                    case ('6'):
                    case ('7'):
                    case ('8'):
                    case ('9'):
                    case (';'):
                    case ('<'):
                    case ('_'):
                    case ('|'):
                        if (cmbSchablone.Text.Length > 1)
                        {
                            if (cmbSchablone.Text[cmbSchablone.Text.Length - 2] == ':')
                            {
                                cmbSchablone.Text = cmbSchablone.Text.Substring(0, cmbSchablone.Text.Length - 1);
                            }
                        }
                        break;
                    default:
                        break;
                }//Ende switch (cLetztesZeichen)
                //dann immer ein Zeichen löschen
                if (cmbSchablone.Text.Length > 0)
                {
                    // Removes the one remaining character of the token, or the single last
                    // character for any ending that falls to the default case, such as the '*' of
                    // "*:;.*".
                    cmbSchablone.Text = cmbSchablone.Text.Substring(0, cmbSchablone.Text.Length - 1);
                }
            }//Ende if (cmbSchablone.Text.Length > 0)
            // Once the template is empty, the name fields are reset: [1] is cleared, [2] goes back
            // to the original in [0], [3] takes the empty template, and the array is shown line by
            // line in txtDateinamen.
            if (cmbSchablone.Text == "")
            {
                strDateinamenFeld[1] = "";
                strDateinamenFeld[2] = strDateinamenFeld[0];
                // The null check lets this reset run even before the assistant has been created.
                if (dlgKarteiForm != null)
                {
                    dlgKarteiForm.txtNamenInBearbeitung.Text = strDateinamenFeld[2];
                    dlgKarteiForm.btnErweiterung.Text = "Umschalten zur Erweiterung";
                }
                strDateinamenFeld[3] = cmbSchablone.Text;
                txtDateinamen.Lines = strDateinamenFeld;
            }
            dlgKarteiForm.lblRefPunkt.Text = "" + (privRefPunkt + 1);
            dlgKarteiForm.lblRefPunkt.Text = "" + privRefPunkt;
            cmbSchablone.Focus();
            // The insert position goes to the end of the shortened text, so the next token is
            // appended after what remains.
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
            SchabloneSelectionStart = cmbSchablone.Text.Length;
        }

        /// <summary>
        /// Inserts Anweisung at SchabloneSelectionStart. For String.Insert the position must lie
        /// within 0..Text.Length; a negative value is clamped to 0 first.
        /// </summary>
        private void InSchabloneSchreiben(string Anweisung)
        {
            if (SchabloneSelectionStart < 0)
                SchabloneSelectionStart = 0;
            cmbSchablone.Focus();
            cmbSchablone.Text = cmbSchablone.Text.Insert(SchabloneSelectionStart, Anweisung);
            // The chained assignment moves both the field and the visible caret past the inserted
            // text. For example, text "ab" at position 1 with ":!" gives "a:!b" and position 3, so
            // the next click inserts after the new token.
            cmbSchablone.SelectionStart = SchabloneSelectionStart += Anweisung.Length;
        }

        private void dlgKarteiForm_btnUebernehmen(object sender, System.EventArgs e)
        {
            // Each of the following handlers inserts one fixed token at the current position, with
            // no dialog values involved.
            InSchabloneSchreiben("?");
        }

        private void dlgKarteiForm_btnUebergehen(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben("/");
        }

        private void dlgKarteiForm_btnAlleWZUebernehmen(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben("*");
        }

        private void dlgKarteiForm_btnUeBuchstabe(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":!");
        }               //Ende dlgKarteiForm_btnUeBuchstabe

        private void dlgKarteiForm_btnUeZiffer(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":#");
        }               //Ende dlgKarteiForm_btnUeZiffer


        private void dlgKarteiForm_btnUeSatzZeichen(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":_");
        }               //Ende dlgKarteiForm_btnUeSatzZeichen

        private void dlgKarteiForm_btnAllesAndereUebernehmen(object sender, System.EventArgs e)
        {
            // Inserts "*" followed by the same ":;.*" token that the extension buttons below
            // insert.
            InSchabloneSchreiben("*:;.*");
        }

        private void dlgKarteiForm_btnErweiterungUebernehmen(object sender, System.EventArgs e)
        {
            // btnErweiterungUebernehmen and btngesErweiterung insert the identical token ":;.*".
            InSchabloneSchreiben(":;.*");
        }               //Ende dlgKarteiForm_btnErweiterungUebernehmen

        private void dlgKarteiForm_btnErweiterung(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":;");
        }               //Ende dlgKarteiForm_btnErweiterung


        private void dlgKarteiForm_btnErwPunkt(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(".");
        }               //Ende dlgKarteiForm_btnErwPunkt

        private void dlgKarteiForm_btngesErweiterung(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben(":;.*");
        }               //Ende dlgKarteiForm_btngesErweiterung

        private void dlgKarteiForm_btnErwStern(object sender, System.EventArgs e)
        {
            InSchabloneSchreiben("*");
        }               //Ende dlgKarteiForm_btnErwStern

        //Handles Closing event
        private void dlgKarteiForm_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The close is cancelled and the window hidden, so Init_dlgKarteiForm can show the
            // same instance again with its handlers still attached. The template caret moves to
            // the end, and the assistant button is enabled again.
            dlgKarteiForm.Hide();
            e.Cancel = true;                                    //Cancel the event, the dialog box is only hidden.
            cmbSchablone.Focus();
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
            SchabloneSelectionStart = cmbSchablone.Text.Length;
            btnSchablAssist.Enabled = true;
        }               //Ende dlgKarteiForm_Closing

        #region Schablonen  und Referenzpunkt laden

        private void btnSchablonenListeBearbeiten_Click(object sender, System.EventArgs e)
        {
            // The list is edited in a modal SchablListBox that works on a copy of the items; only
            // OK writes the result back.
            SchablListBox dlgSchablListBox = new SchablListBox();
            string[] strSchablonen = new string[cmbSchablone.Items.Count];
            cmbSchablone.Items.CopyTo(strSchablonen, 0);
            dlgSchablListBox.lstBSchablonen.Items.AddRange(strSchablonen);

            DialogResult result = dlgSchablListBox.ShowDialog();
            if (result == DialogResult.OK)
            {
                // An edited list replaces all items and shows the first one; an emptied list
                // clears both the items and the text. Cancel leaves everything unchanged.
                if (dlgSchablListBox.lstBSchablonen.Items.Count > 0)
                {
                    strSchablonen = new string[dlgSchablListBox.lstBSchablonen.Items.Count];
                    dlgSchablListBox.lstBSchablonen.Items.CopyTo(strSchablonen, 0);
                    cmbSchablone.Items.Clear();
                    cmbSchablone.Items.AddRange(strSchablonen);
                    // Setzt die Textanzeige auf den ersten Eintrag
                    cmbSchablone.Text = cmbSchablone.Items[0].ToString();
                }
                else
                {
                    cmbSchablone.Items.Clear();
                    cmbSchablone.Text = "";
                }
            }//Ende if result
            // The modally shown dialog is disposed explicitly once its result has been read.
            dlgSchablListBox.Dispose();
            //-------------------------------------
            cmbSchablone.Focus();
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
        }           //Ende  btnSchablonenListeBearbeiten_Click

        /// <summary>
        /// Schablonenliste laden
        /// </summary>
        private void btnSchabloneLaden_Click(object sender, System.EventArgs e)
        {
            // Mode 0 replaces the current list with the file's templates.
            SchabloneLaden(0);
        }           //Ende btnSchabloneLaden_Click

        /// <summary>
        /// Schablonenliste anhängen
        /// </summary>
        private void btnSchabloneAnhaengen_Click(object sender, System.EventArgs e)
        {
            // Mode 1 appends to the current list; Schablone_mit_Namen_laden treats any mode other
            // than 0 as append.
            SchabloneLaden(1);
        }           //Ende  btnSchabloneAnhaengen_Click

        private void SchabloneLaden(int Modus)
        {
            // Opens the file chooser at the last used list folder and hands the chosen file to
            // Schablone_mit_Namen_laden with the mode unchanged. Cancel loads nothing.
            OpenFileDialog dlgSchablone = new OpenFileDialog();
            dlgSchablone.Title = "Schablonenliste laden";
            dlgSchablone.InitialDirectory = strSchablonenListenPfad;
            dlgSchablone.Filter = strSchablonenListenFilter;
            dlgSchablone.Multiselect = false;
            if (DialogResult.OK == dlgSchablone.ShowDialog())
            {
                Schablone_mit_Namen_laden(dlgSchablone.FileName, Modus);
            }
            cmbSchablone.Focus();
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
        }           //Ende SchabloneLaden


        /// <summary>
        /// Schablone mit Pfad und Namen laden
        /// Aufruf v. btnSchabloneLaden_Click und btnSchabloneAnhaengen_Click
        /// </summary>
        private void Schablone_mit_Namen_laden(string SchablPfadplusName, int Modus)
        {
            // bErsteAnfrage limits the duplicate question to at most once per load, and
            // bAnhaengenBejaht keeps its answer for the rest of the file.
            bool bAnhaengenBejaht = false;
            bool bErsteAnfrage = true;
            FileInfo file = new FileInfo(SchablPfadplusName);
            string str = "";

            try
            {
                // Name and folder are stored before the file is read, so the next open or save
                // dialog starts there even if reading fails.
                strSchablonenListenName = file.Name;
                strSchablonenListenPfad = file.DirectoryName;
                bool bSchabl = false;
                bool bKopf = true;
                if (strSchablonenListenName != "")
                {
                    // In replace mode (0), list and text are cleared before reading, so a file
                    // that turns out to be invalid leaves the list empty.
                    if (Modus == 0)
                    {
                        cmbSchablone.Items.Clear();
                        cmbSchablone.Text = "";
                    }
                    FileStream fsSchabl = File.OpenRead(file.FullName);
                    StreamReader srSchabl = new StreamReader(fsSchabl, Encoding.UTF8);   // wie StreamWriter beim Speichern
                    srSchabl.BaseStream.Seek(0, SeekOrigin.Begin);
                    // Empty lines are skipped throughout. The first non-empty line must contain
                    // strSchablLiKo1 or reading stops. Lines are then ignored until one contains
                    // strSchablLiStart, and each following line is a template until one contains
                    // strSchablLiEnde; a later start marker opens another block.
                    while (srSchabl.Peek() > -1)
                    {
                        str = srSchabl.ReadLine();
                        //erst den Kopf prüfen:-----------------
                        if (str != "")
                        {
                            if (bKopf == false)
                            {
                                //jetzt die Schablonen:---------------------------
                                if (bSchabl == true)
                                {
                                    if (str.IndexOf(strSchablLiEnde) >= 0)
                                    {
                                        bSchabl = false;
                                    }//Ende if EndeMarke
                                    else if (bAnhaengenBejaht == false)  //also anhängen
                                    {
                                        if (cmbSchablone.Items.Contains(str))    //wenn schon vorhanden
                                        {
                                            if (bErsteAnfrage == true)
                                            {
                                                DialogResult dlgAntworten = MessageBox.Show("Vorhandene Schablonen erneut anhängen?", "Schablonenliste anhängen", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                                bAnhaengenBejaht = (dlgAntworten == DialogResult.Yes);    //nicht weiter fragen
                                                bErsteAnfrage = false;
                                                if (bAnhaengenBejaht == true)
                                                    cmbSchablone.Items.Add(str);
                                            }
                                        }
                                        else
                                        {
                                            cmbSchablone.Items.Add(str);
                                        }
                                    }
                                    else
                                    {
                                        cmbSchablone.Items.Add(str);
                                    }
                                }//Ende if bSchabl==true
                                else if (str.IndexOf(strSchablLiStart) >= 0)
                                {
                                    bSchabl = true;
                                }//Ende if Übernahmemarke
                            }//Ende if bKopf==true
                            else
                            {
                                if (str.IndexOf(strSchablLiKo1) < 0)
                                    break;
                                bKopf = false;
                            }//Ende  else, des Objektes war bKopf == true
                        }//Ende if str != ""
                    }//Ende while
                    srSchabl.Close();
                    // After reading, the first item is selected and shown as the current template,
                    // in both modes.
                    if (cmbSchablone.Items.Count > 0)
                    {
                        cmbSchablone.SelectedIndex = 0;
                        cmbSchablone.Text = cmbSchablone.SelectedItem.ToString();
                    }
                }//Ende
            }//Ende try

            catch (Exception fehler)
            {
                // Any failure while opening or reading ends in this message box with the exception
                // text; templates read before the failure stay in the list.
                MessageBox.Show(string.Format("{0} Fehler beim Speichern der Schablonenliste", fehler), "Ladefehler");
            }//Ende catch(Exception fehler)

        }           //Ende private void Schablone_mit_Namen_laden
        #endregion
        #region Schablonen  und Referenzpunkt speichern

        private void btnSchabloneSpeichern_Click(object sender, System.EventArgs e)
        {
            // The caret moves to the end afterwards, whether or not the user actually saved.
            SchablonenlisteSpeichern();
            cmbSchablone.Focus();
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
        }           //Ende btnSchabloneSpeichern_Click

        private void SchablonenlisteSpeichern()
        {
            // With an empty list nothing happens and no dialog is shown.
            if (cmbSchablone.Items.Count > 0)
            {
                // Writes the layout that Schablone_mit_Namen_laden expects: three header markers,
                // the start marker, then one template per entry, each followed by nZ, and finally
                // the end marker with no trailing nZ. The first header line carries
                // strSchablLiKo1, which the loader checks.
                string str = strSchablLiKo1 + nZ + strSchablLiKo2 + nZ + strSchablLiKo3 + nZ + strSchablLiStart + nZ;
                SaveFileDialog dlgSchablone = new SaveFileDialog();
                dlgSchablone.Title = "Schablonenliste speichern";
                dlgSchablone.FileName = strSchablonenListenName;
                dlgSchablone.AddExtension = true;
                dlgSchablone.DefaultExt = strSchablonenListenErweiterung;
                dlgSchablone.InitialDirectory = strSchablonenListenPfad;
                dlgSchablone.OverwritePrompt = true;
                dlgSchablone.Filter = strSchablonenListenFilter;

                if (DialogResult.OK == dlgSchablone.ShowDialog())
                {
                    try
                    {
                        // The chosen name and folder become the defaults for later load and save
                        // dialogs.
                        FileInfo file = new FileInfo(dlgSchablone.FileName);
                        strSchablonenListenName = file.Name;
                        strSchablonenListenPfad = file.DirectoryName;
                        int nAnz = cmbSchablone.Items.Count;
                        string[] strSchablonen = new string[nAnz];
                        cmbSchablone.Items.CopyTo(strSchablonen, 0);
                        for (int i = 0; i < nAnz; i++)
                        {
                            str += strSchablonen[i];
                            str += nZ;
                        }
                        str += strSchablLiEnde;
                        // This StreamWriter constructor writes UTF-8, matching the UTF-8 reader in
                        // Schablone_mit_Namen_laden.
                        StreamWriter sw = new StreamWriter(dlgSchablone.FileName, false);  //false = Datei kopletts überschreiben
                        sw.Write(str);
                        sw.Close();
                        // bSchabloneChanged is cleared only after a successful write; an exception
                        // leaves it as it was.
                        bSchabloneChanged = false;
                    }//Ende try

                    catch (Exception fehler)
                    {
                        MessageBox.Show(string.Format("{0} Fehler beim Speichern der Schablonenliste", fehler));
                    }//Ende catch(Exception fehler)
                }//Ende if DialogErg
            }//Ende if Anzahl > 0
        }           //Ende private void SchablonenlisteSpeichern

        /// <summary>
        /// aktuelle Schablone in die Liste einlisten
        /// </summary>
        private void btnSchabloneEin_Click(object sender, System.EventArgs e)
        {
            // Adds the current template text to the list. An identical entry needs a Yes before a
            // second copy is added, and only an actual add sets bSchabloneChanged.
            if (cmbSchablone.Items.Contains(cmbSchablone.Text))
            {
                DialogResult dlgAntworten = MessageBox.Show("Schablone ist in der Liste bereits vorhanden." + nZ + "Trotzdem erneut einlisten?",
                    "Schablone einlisten",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlgAntworten == DialogResult.Yes)
                {
                    cmbSchablone.Items.Add(cmbSchablone.Text);
                    bSchabloneChanged = true;
                }
            }// Ende if contains
            else
            {
                cmbSchablone.Items.Add(cmbSchablone.Text);
                bSchabloneChanged = true;
            }
            // btnSchabloneAus is enabled even when the user declined to add a duplicate.
            btnSchabloneAus.Enabled = true;
            cmbSchablone.Focus();
            cmbSchablone.SelectionStart = cmbSchablone.Text.Length;
        }           //Ende private void btnSchabloneEin_Click
        #endregion
    }
}
