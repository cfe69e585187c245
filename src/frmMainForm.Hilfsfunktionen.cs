/*
 * Builds new file names for the files listed in the main form. It reads capture dates from image
 * metadata through NEFD, or falls back to file-system times. It shapes those dates with letter
 * templates, cleans user wildcard patterns, and finds and rewrites matches with them.
 * HoleDateiDatum passes raw dates through BearbeiteBilddatum and a template; the Aufbereite
 * methods clean patterns before IndexOfJokerString locates a match and ErsatzMitJokerString turns
 * the matched text into replacement text. Umbenennen walks the old-name list in order and appends
 * generated names to the new-name list. Arbeitsstatus derives every button state from the lists
 * and the flags bIstReihenfolge and bDateinamenOK, so the methods that change them call it
 * afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using NEFDate;

namespace GARLEREX
{
	public partial class frmMainForm : System.Windows.Forms.Form
	{
        #region Hole Filedatum
        /// <summary>
        /// Returns the capture date of an image as colon-separated fields, optionally followed by
        /// "/" and the camera model. NEFD is shared state, so each call replaces whatever the
        /// previous call loaded.
        /// </summary>
        private string HoleBilddatum(string Dateipfad, bool okKamera)
        {
            string strBiDat = "";
            string strZeit = "";
            string strModell = "";
            // DateiPfad must be assigned before LeseDatei, which reports success with 0; any other
            // result ends the method with an empty string.
            NEFD.DateiPfad = Dateipfad;
            if (NEFD.LeseDatei() != 0) return strBiDat;
            // Selects the EXIF directory as the current one before tags are read from it.
            IFD.AktuelleIFD = (int)IFDTyp.EXIF;
            // The reader reports a missing tag with the text "Nicht gefunden" instead of an empty
            // string, so every lookup is checked against that text; missing sub-seconds become
            // "00".
            strBiDat = NEFD.EXIFIFD.GetTagDataFeld((long)EXIFIFDField.DateTimeOriginal);
            strZeit = NEFD.EXIFIFD.GetTagDataFeld((long)EXIFIFDField.SubsecTimeDigitized);
            if (strZeit == "Nicht gefunden") strZeit = "00";
            strModell = NEFD.PrimaryIFD.GetTagDataFeld((long)PrimaryIFDField.Model);
            // Without an original capture time, the DateTime tag of the primary directory is used
            // with sub-seconds "00"; if that is missing too, the date stays empty.
            if (strBiDat == "Nicht gefunden")
            {
                strBiDat = NEFD.PrimaryIFD.GetTagDataFeld((long)PrimaryIFDField.DateTime);
                strZeit = "00";
                if (strBiDat == "Nicht gefunden") strBiDat = "";
            }
            // EXIF stores dates as "YYYY:MM:DD hh:mm:ss". After the sub-seconds "ff" are appended
            // and spaces become colons, the result is "YYYY:MM:DD:hh:mm:ss:ff", seven fields that
            // HoleDateiDatum splits on ':'.
            if (strBiDat != "") strBiDat = strBiDat + " " + strZeit;
            strBiDat = strBiDat.Replace(" ", ":");
            // The model is appended even when no date was found, so the result is then "/" plus
            // the model.
            if (okKamera)
                strBiDat = strBiDat + "/" + strModell;
            return strBiDat;
        }

        /// <summary>
        /// Returns the date of a file in the current folder, or "" when the file does not exist.
        /// With an empty strFormat the raw "YYYY:MM:DD:hh:mm:ss:ff" text is returned; otherwise the
        /// date is shaped by the letter template.
        /// </summary>
        private string HoleDateiDatum(string AlterDateiname, string strFormat)
        {
            string strBiDat = "";
            string strDateipfad = strDateiNamenPfad + strSlash + AlterDateiname;
            System.IO.FileInfo DateiInfo;
            string[] strDatum;
            string[] strDT;
            string strErgebnis;
            string strTeil;
            string strKuerzel;
            string strTrenner;
            int nPos;
            int nPosD;
            int nDat;
            int nAnz;
            if (System.IO.File.Exists(strDateipfad))
            {
                DateiInfo = new System.IO.FileInfo(strDateipfad);
                // Only these extensions, compared in upper case, are tried for metadata; other
                // files, and images without a usable date, fall through to the file-system times.
                if (Array.IndexOf(new string[] {".NEF", ".TIF", ".JPG", ".DNG"}, DateiInfo.Extension.ToUpper()) >= 0)
                {
                    strBiDat = HoleBilddatum(strDateipfad, false);
                }
                if (strBiDat == "")
                {
                    // All three file times are rewritten into the same year-first layout, so
                    // sorting them as strings puts the earliest first, and element 0 is taken. The
                    // appended ":00" supplies the sub-second field that BearbeiteBilddatum and the
                    // template expect.
                    strDatum = new string[3];
                    strBiDat = Convert.ToString(DateiInfo.LastWriteTime) + ":00";
                    strDatum[0] = BearbeiteBilddatum(strBiDat);
                    strBiDat = Convert.ToString(DateiInfo.CreationTime) + ":00";
                    strDatum[1] = BearbeiteBilddatum(strBiDat);
                    strBiDat = Convert.ToString(DateiInfo.LastAccessTime) + ":00";
                    strDatum[2] = BearbeiteBilddatum(strBiDat);
                    Array.Sort(strDatum);
                    strBiDat = strDatum[0];
                }
                DateiInfo = null;
            }
            if (strBiDat == "") return strBiDat;
            if (strFormat == "") return strBiDat;

            // Each letter of strKuerzel selects the split field at its own index: j year 0, m
            // month 1, t day 2, h hour 3, i minute 4, s second 5, u sub-second 6.
            strDT = strBiDat.Split(':');
            strErgebnis = "";
            strTeil = "";
            strKuerzel = "jmthisu";
            strTrenner = "-_";
            nPos = 0;
            nAnz = -1;
            nPosD = 0;
            nDat = 0;

            if (strDT == null) return strErgebnis;

            // Consecutive equal letters collect digits of one field in strTeil, and a different
            // letter or a non-letter flushes strTeil to the result. Fields 0 to 5 fill from the
            // right, so "jj" on year 1234 gives "34" and "jjjj" gives "1234". Sub-seconds fill
            // from the left, so "u" on "56" gives "5".
            for (int i = 0; i < strFormat.Length; i++)
            {
                nPos = strKuerzel.IndexOf(strFormat[i]);
                // Letters whose field index lies beyond the split date are skipped. Characters
                // that are not letters give -1 and pass this test.
                if (nPos > (strDT.Length - 1)) continue;

                // A non-letter ends the current group; only '-' and '_' are copied to the result,
                // and every other such character is dropped.
                if (nPos < 0)
                {
                    strErgebnis = strErgebnis + strTeil;
                    strTeil = "";
                    nDat = 0;
                    if (strTrenner.IndexOf(strFormat[i]) >= 0) strErgebnis = strErgebnis + strFormat[i];
                    continue;
                }
                // nAnz remembers the previous letter. A separator resets nDat but not nAnz, so
                // "jj-jj" on 1234 gives "34-34".
                if (nAnz != nPos)
                {
                    strErgebnis = strErgebnis + strTeil;
                    strTeil = "";
                    nDat = 0;
                }
                nAnz = nPos;
                nPosD = strDT[nPos].Length - 1;
                // Letters beyond the number of digits in the field are ignored.
                if (nPosD < nDat) continue;
                if (nPos == 6)
                    strTeil = strTeil + strDT[nPos][nDat];
                else
                    strTeil = strDT[nPos][nPosD - nDat] + strTeil;
                nDat++;
            } // for

            // Flushes the group still pending when the template ends.
            strErgebnis = strErgebnis + strTeil;
            return strErgebnis;
        }
        #endregion Hole Filedatum

        #region String-Hilfsfunktionen

        /// <summary>
        /// Turns a day-first "DD.MM.YYYY hh:mm:ss:ff" into "YYYY:MM:DD:hh:mm:ss:ff". Once dots and
        /// spaces are colons, characters 6 to 9 are the year, 2 to 5 are ":MM:", 0 to 1 are the
        /// day, and everything from 10 on is the time. Shorter input makes Substring throw.
        /// </summary>
        private string BearbeiteBilddatum(string BiDat)
        {
            if (BiDat == "") return BiDat;
            BiDat = BiDat.Replace(" ", ":");
            BiDat = BiDat.Replace(".", ":");
            BiDat = BiDat.Substring(6, 4) + BiDat.Substring(2, 4) + BiDat.Substring(0, 2) + BiDat.Substring(10);
            return BiDat;
        }

        /// <summary>
        /// Changes letter case by mode N: 1 lowers, 2 raises, and 3 swaps the case of each letter
        /// while leaving other characters alone. Any other N, or an empty string, returns the input
        /// unchanged.
        /// </summary>
        private string GrossKlein(string str,int N)
        {
            string strInv;

            if (str != "")
            {
                char C;

                switch (N)
                {
                    case 1:     // Klein
                        str = str.ToLower();
                        break;
                    case 2:     // Groß
                        str = str.ToUpper();
                        break;
                    case 3:     // Invertieren
                        strInv = "";
                        for (int i = 0; i < str.Length; i++)
                        {
                            C = str[i];
                            if (Char.IsLetter(C))
                            {
                                if (Char.IsLower(C))
                                    C = Char.ToUpper(C);
                                else
                                    C = Char.ToLower(C);
                            }
                            strInv = strInv + C;
                        }
                        str = strInv;
                        break;
                }
            } // != ""
            return str;
        }

        /// <summary>
        /// Builds replacement text from the pattern strErsatz, taking characters from the source
        /// text strSuch. A leading backslash is stripped and makes the stop character after '*'
        /// compare case-insensitively.
        /// </summary>
        private string ErsatzMitJokerString(string strSuch, string strErsatz)
        {
            int Mi;
            bool bDoKleinS;
            string strTemp;
            char Cer;
            char Csu = ' ';
            char Cle;
            char Clt;
            bool bGleich;
            bool bSonder, bZiffer;

            if (strErsatz == "") return strErsatz;
            bDoKleinS = (strErsatz[0] == '\\');

            // A pattern that is only a backslash keeps it, since nothing would remain after
            // stripping.
            if ((bDoKleinS) && (strErsatz.Length > 1)) strErsatz = strErsatz.Substring(1);
            if (strErsatz == "") return strErsatz;
            // With no source text, all pattern syntax is removed and only literals stay: '*', '?',
            // ':' with a following '!', '#' or '_', and whole <...> groups including the brackets.
            // Example: "ab<xy>c:#d*" becomes "abcd".
            if (strSuch == "")
            {
                bSonder = false;
                bZiffer = false;
                for (int i = 0; i < strErsatz.Length; i++)
                {
                    if (bSonder)
                    {
                        if (strErsatz[i] == '>') bSonder = false;
                        strErsatz = strErsatz.Remove(i, 1);
                        i--;
                    }
                    else
                    {
                        // After a ':', the next character is removed only when it is a class
                        // letter. The i-- makes a kept character be examined again as an ordinary
                        // one.
                        if (bZiffer)
                        {
                            if ((strErsatz[i] == '!') || (strErsatz[i] == '#') || (strErsatz[i] == '_'))
                                strErsatz = strErsatz.Remove(i, 1);
                            i--;
                            bZiffer = false;
                        }
                        else
                        {
                            if ((strErsatz[i] == '*') || (strErsatz[i] == '?'))
                            {
                                strErsatz = strErsatz.Remove(i, 1);
                                i--;
                            }
                            else
                            {
                                if (strErsatz[i] == ':')
                                {
                                    strErsatz = strErsatz.Remove(i, 1);
                                    bZiffer = true;
                                    i--;
                                }
                                else
                                {
                                    if (strErsatz[i] == '<')
                                    {
                                        strErsatz = strErsatz.Remove(i, 1);
                                        bSonder = true;
                                        i--;
                                    }
                                }
                            } // * ?
                        } // bZiffer
                    } // bSonder
                } // for
            } // Suchstring = ""
            else
            {
                // Mi is the position in strSuch and advances once per pattern step, so each
                // pattern character stands for one source character; Csu keeps its last value once
                // Mi passes the end. Example: source "abc123" with pattern "x??:#" gives "xbc1".
                // The literal 'x' replaces 'a', each '?' copies 'b' and 'c', and ":#" copies '1'
                // because it is a digit.
                Mi = -1;
                strTemp = "";
                bGleich = false;
                for (int i = 0; i < strErsatz.Length; i++)
                {
                    Mi++;
                    Cer = strErsatz[i];
                    if (Mi < strSuch.Length) Csu = strSuch[Mi];
                    if (!bGleich)
                    {
                        switch (Cer)
                        {
                            // A final '*' copies the rest of the source. Any other '*' copies the
                            // current character and sets bGleich, so the next pattern character
                            // becomes a stop character: source characters are copied up to it,
                            // then it is written. Example: "foo-bar" with "*-X" gives "foo-X".
                            case '*':
                                if (Mi < strSuch.Length)
                                {
                                    if (i == (strErsatz.Length - 1))
                                    {
                                        strTemp = strTemp + strSuch.Substring(Mi);
                                    } else
                                    {
                                        strTemp = strTemp + Csu;
                                        bGleich = true;
                                    }
                                }
                                break;
                            // '/' writes nothing but still consumes one source character, which
                            // drops it from the result.
                            case '/':
                                break;
                            case '?':
                                if (Mi < strSuch.Length) strTemp = strTemp + Csu;
                                break;
                            // ":!" copies a letter, ":#" a digit, and ":_" anything else; i++
                            // consumes the class letter. A ':' followed by another character
                            // consumes no source position (Mi--) and is itself dropped.
                            case ':':
                                if (i < (strErsatz.Length - 1))
                                {
                                    Cer = strErsatz[i + 1];
                                    if (Mi < strSuch.Length)
                                    {
                                        Csu = strSuch[Mi];
                                        switch (Cer)
                                        {
                                            case '!':
                                                if (Char.IsLetter(Csu)) strTemp = strTemp + Csu;
                                                i++;
                                                break;
                                            case '#':
                                                if (Char.IsDigit(Csu)) strTemp = strTemp + Csu;
                                                i++;
                                                break;
                                            case '_':
                                                if (!Char.IsLetter(Csu))
                                                {
                                                    if (!Char.IsDigit(Csu)) strTemp = strTemp + Csu;
                                                }
                                                i++;
                                                break;
                                            default:
                                                Mi--;
                                                break;
                                        } // switch
                                    }
                                }
                                break;
                            // A <...> group tests the current source character against each
                            // alternative. Each alternative that matches appends the character
                            // once, and the whole group consumes one source position.
                            case '<':
                                i++;
                                while (i < strErsatz.Length)
                                {
                                    if (strErsatz[i] == '>') break;
                                    if (strErsatz[i] == ':')
                                    {
                                        if (i < (strErsatz.Length - 1))
                                        {
                                            i++;
                                            Cer = strErsatz[i];
                                            if (Cer == '!')
                                            {
                                                if (Char.IsLetter(Csu))
                                                    strTemp = strTemp + Csu;
                                            }
                                            else
                                                if (Cer == '#')
                                            {
                                                if (Char.IsDigit(Csu))
                                                    strTemp = strTemp + Csu;
                                            }
                                            else
                                                    if (Cer == '_')
                                            {
                                                if (!Char.IsLetter(Csu))
                                                    if (!Char.IsDigit(Csu))
                                                        strTemp = strTemp + Csu;
                                            }
                                        }
                                    }
                                    else
                                        if (strErsatz[i] == Csu)
                                        strTemp = strTemp + Csu;
                                    i++;
                                }
                                break;
                            // Literal characters are written as they are and replace the source
                            // character at Mi.
                            default:
                                strTemp = strTemp + Cer;
                                break;
                        } // switch
                    }
                    else //bGleich
                    {
                        // Both sides are lowered only when the leading backslash was given. If the
                        // source ends before the stop character is found, the copied tail is still
                        // followed by the stop character.
                        if (Mi < strSuch.Length)
                        {
                            if (bDoKleinS)
                            {
                                Cle = Char.ToLower(Cer);
                                Clt = Char.ToLower(Csu);
                            }
                            else
                            {
                                Cle = Cer;
                                Clt = Csu;
                            }
                            while (Cle != Clt)
                            {
                                strTemp = strTemp + Csu;
                                Mi++;
                                if (Mi >= strSuch.Length) break;

                                Csu = strSuch[Mi];
                                if (bDoKleinS) Clt = Char.ToLower(Csu);
                                else Clt = Csu;
                            } // while
                        } // (Mi < strSuch.Length)
                        strTemp = strTemp + Cer;
                        bGleich = false;
                    } // if (!bGleich) // else
                } // for
                strErsatz = strTemp;
            } // Suchstring <> ""
            return strErsatz;
        }

        /// <summary>
        /// Deletes every occurrence of every character of str2 from str1, searching again from the
        /// start after each removal.
        /// </summary>
        private string RemoveAny(string str1, string str2)
        {
            char[] strS;
            int nPos;

            strS = str2.ToCharArray();
            nPos = str1.IndexOfAny(strS);

            while (nPos >= 0)
            {
                str1 = str1.Remove(nPos, 1);
                nPos = str1.IndexOfAny(strS);
            } // while
            return str1;
        }

        /// <summary>
        /// Normalizes a reference search pattern: keeps only the first '|', drops '\', '/' and '"',
        /// collapses wildcard runs after a '*', and repairs &lt;...&gt; groups and ':' classes. A
        /// leading backslash is put back at the end, so it survives the cleanup.
        /// </summary>
        private string AufbereiteRefPunktText(string str1)
        {//=== Suchreferenz
            bool bKlamOpen;
            bool bIsAnf;
            int i;
            int nPos;

            if (str1 == "") return str1;
            // All '|' are removed and one is reinserted at the index of the first; for example,
            // "a|b|c" becomes "a|bc".
            nPos = str1.IndexOf('|');
            if (nPos >= 0)
            {
                str1 = RemoveAny(str1, "|");
                str1 = str1.Insert(nPos, "|");
            }

            bIsAnf = (str1[0] == '\\');
            bKlamOpen = false;

            str1 = RemoveAny(str1, "\\/\"");

            // From the first '*' on, any '*' or '?' directly following a '*' is removed, so
            // "a*?*b" becomes "a*b".
            nPos = str1.IndexOf('*');
            if (nPos >= 0)
            {
                bool bAnfKlam = true;
                i = nPos + 1;
                while (i < str1.Length)
                {
                    if (bAnfKlam)
                    {
                        if ((str1[i] == '*') || (str1[i] == '?'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                        }
                        else
                            bAnfKlam = false;
                    }
                    else
                    {
                        if (str1[i] == '*') bAnfKlam = true;
                    }
                    i++;
                }

            }

            // One pass repairs groups and classes. A '>' with no open group is deleted, and inside
            // a group '*', '?', '<' and '|' are deleted. A group still open at the last character
            // is closed by appending '>'. A ':' stays only before '!', '#' or '_', which is then
            // skipped. Example: "a<b*c" becomes "a<bc>" and "x:y" becomes "xy".
            i = 0;
            while (i < str1.Length)
            {
                if (str1 == "") break;
                if (str1[i] == '>')
                {
                    if (!bKlamOpen)
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        // A removal at index 0 leaves i at -1; resetting it to 0 and continuing
                        // examines the new first character.
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                        bKlamOpen = false;
                }
                if (bKlamOpen)
                {
                    if (str1[i] == '*' || str1[i] == '?' || str1[i] == '<' || str1[i] == '|')
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) break;
                    }
                    // After the closing '>' is appended, i points at it, so the checks below see
                    // no ':' or '<' there.
                    if (i == (str1.Length - 1))
                    {
                        str1 = str1 + ">";
                        i++;
                        bKlamOpen = false;
                    }
                }
                if (str1[i] == ':')
                {
                    if (i >= (str1.Length - 1))
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                    {
                        if (!(str1[i+1] == '!' || str1[i+1] == '#' || str1[i+1] == '_'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                            if (i < 0) { i = 0; continue; }
                        }
                        else
                            i++;
                    }
                }
                if (str1[i] == '<') bKlamOpen = true;
                i++;
            }

            if (bIsAnf && str1 != "") str1 = "\\" + str1; // Schutzzeichen setzen
            return str1;
        }

        /// <summary>
        /// Same cleanup as AufbereiteRefPunktText, except that every '|' is removed, so a search
        /// text keeps no alternative marker.
        /// </summary>
        private string AufbereiteEZFSuchText(string str1)
        {//=== Suchstring
            bool bKlamOpen;
            bool bIsAnf;
            int i;
            int nPos;

            if (str1 == "") return str1;

            bIsAnf = (str1[0] == '\\');

            str1 = RemoveAny(str1, "\\/\"|");
            bKlamOpen = false;


            nPos = str1.IndexOf('*');
            if (nPos >= 0)
            {
                bool bAnfKlam = true;
                i = nPos + 1;
                while (i < str1.Length)
                {
                    if (bAnfKlam)
                    {
                        if ((str1[i] == '*') || (str1[i] == '?'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                            if (i < 0) break;
                        }
                        else
                            bAnfKlam = false;
                    }
                    else
                    {
                        if (str1[i] == '*') bAnfKlam = true;
                    }
                    i++;
                }

            }

            i = 0;
            while (i < str1.Length)
            {
                if (str1 == "") break;
                if (str1[i] == '>')
                {
                    if (!bKlamOpen)
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                        bKlamOpen = false;
                }
                if (bKlamOpen)
                {
                    if (str1[i] == '*' || str1[i] == '?' ||str1[i] == '<' || str1[i] == '|')
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) break;
                    }
                    if (i == (str1.Length - 1))
                    {
                        str1 = str1 + ">";
                        i++;
                        bKlamOpen = false;
                    }
                }
                if (str1[i] == ':')
                {
                    if (i >= (str1.Length - 1))
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                    {
                        if (!(str1[i + 1] == '!' || str1[i + 1] == '#' || str1[i + 1] == '_'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                            if (i < 0) { i = 0; continue; }
                        }
                        else
                            i++;
                    }
                }
                if (str1[i] == '<') bKlamOpen = true;
                i++;
            }

            if (bIsAnf && str1 != "") str1 = "\\" + str1; // Schutzzeichen setzen
            return str1;
        }

        /// <summary>
        /// Cleans replacement text like the search text, but keeps '/', which ErsatzMitJokerString
        /// uses to drop a source character. Only the run of '*', '?' and '/' directly after the
        /// first '*' is removed, so "*?a*?" becomes "*a*?".
        /// </summary>
        private string AufbereiteEZFErsatzText(string str1)
        {//=== Ersatztext
            bool bKlamOpen;
            bool bIsAnf;
            int i;
            int nPos;

            if (str1 == "") return str1;
            bIsAnf = (str1[0] == '\\');

            bKlamOpen = false;
            i = 0;

            str1 = RemoveAny(str1, "\\\"|");

            nPos = str1.IndexOf('*');
            if (nPos >=0)
            {
                bool bAnfKlam = true;
                i = nPos + 1;
                while (i < str1.Length)
                {
                    if (bAnfKlam)
                    {
                        if ((str1[i] == '*') || (str1[i] == '?') || (str1[i] == '/'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                            if (i < 0) break;
                        }
                        else
                            bAnfKlam = false;
                    }
                    i++;
                }
            }

            i = 0;
            while (i < str1.Length)
            {
                if (str1[i] == '>')
                {
                    if (!bKlamOpen)
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                        bKlamOpen = false;
                }
                if (bKlamOpen)
                {
                    if (str1[i] == '*' || str1[i] == '?' || str1[i] == '<' || str1[i] == '|')
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) break;
                    }
                    if (i == (str1.Length - 1))
                    {
                        str1 = str1 + ">";
                        i++;
                        bKlamOpen = false;
                    }
                }
                if (str1[i] == ':')
                {
                    if (i >= (str1.Length - 1))
                    {
                        str1 = str1.Remove(i, 1);
                        i--;
                        if (i < 0) { i = 0; continue; }
                    }
                    else
                    {
                        if (!(str1[i + 1] == '!' || str1[i + 1] == '#' || str1[i + 1] == '_'))
                        {
                            str1 = str1.Remove(i, 1);
                            i--;
                            if (i < 0) { i = 0; continue; }
                        }
                        else
                            i++;
                    }
                }
                if (str1[i] == '<') bKlamOpen = true;
                i++;
            }
            if (str1 != "")
                if (bIsAnf) str1 = "\\" + str1; // Schutzzeichen setzen

            return str1;
        }

        /// <summary>
        /// Caps runs of one letter in a date template: 'j' at four, and 'h', 'i', 'm', 's', 't' and
        /// 'u' at two. 'k', 'l' and any other character are left alone. An empty template becomes
        /// "jjmmtt". Example: "jjjjjmmm" becomes "jjjjmm".
        /// </summary>
        private string AufbereiteBilddatumText(string str)
        {
            int n;
            char C;
            char Copp;
            int Len;

            if (str == "")
                str = "jjmmtt";
            else
            {
                n = 0;
                C = ' ';
                Copp = ' ';
                Len = str.Length;
                for (int i = 0; i < Len; i++)
                {
                    C = str[i];
                    if (C != Copp)
                    {
                        n = 1;
                        Copp = C;
                        continue;
                    }
                    // n counts the current run. After a removal, i-- keeps the loop on the
                    // character that moved into place, and n stays at the limit.
                    n++; // analoge Zeichen im Datum
                    switch (C)
                    {
                        case 'k':
                        case 'l':
                            continue;
                        case 'j':
                            if (n > 4)
                            {
                                str = str.Remove(i, 1);
                                Len = str.Length;
                                i--;
                                n--;
                            }
                            continue;
                        case 'h':
                        case 'i':
                        case 'm':
                        case 's':
                        case 't':
                        case 'u':
                            if (n > 2)
                            {
                                str = str.Remove(i, 1);
                                Len = str.Length;
                                i--;
                                n--;
                            }
                            continue;
                    }
                } // for
            }
            return str;
        }

        /// <summary>
        /// Returns the start of the Nummer-th match of pattern str2 in str1 and sets Laenge to its
        /// length. The search runs rightwards from Start when Rechts is true and leftwards
        /// otherwise. Empty inputs, or fewer than Nummer matches, give -1; the pattern "*" matches
        /// all of str1 at 0.
        /// </summary>
        private int IndexOfJokerString(string str1,string str2, int Start, bool Rechts, int Nummer, ref int Laenge,bool bIgnoreCase)
        {
            int Best;
            int Laenge2;
            int Start2;
            int nStart;

            if (str1 == "" || str2 == "") return -1;
            if (str2 == "*")
            {
                Laenge = str1.Length;
                return 0;
            }
            Best = 0;
            Laenge2 = 0;
            Start2 = Start;

            // Start2 is shifted one step back, so the first pass begins exactly at Start and each
            // later pass begins one step beyond the previous hit. Example: "abab" with "ab", Start
            // 0 and Nummer 2 finds 0, then searches from 1 and returns 2 with Laenge 2. With
            // Nummer 0 or less, no search runs and Start shifted by one is returned with Laenge 0.
            if (Rechts)
                Start2--;
            else
                Start2++;

            nStart = 0;
            while (nStart < Nummer)
            {
                if (Rechts)
                {
                    Start2++;
                    Best = IndexOfJokerStringForward(str1, str2, Start2, Rechts, ref Laenge2, bIgnoreCase);
                }
                else
                {
                    Start2--;
                    Best = IndexOfJokerStringForward(str1, str2, Start2, Rechts, ref Laenge2, bIgnoreCase);
                }
                Start2 = Best;
                if (Best < 0) break;    // weniger Fundstellen als gesucht
                nStart++;
            }
            Laenge = Laenge2;
            return Start2;
        }

        // ==============================================================================
        private int IndexOfJokerStringForward(string str1, string str2, int Start, bool bRechts, ref int Laenge, bool bIgnoreCase) 
        {
		    // Tries str2 at successive start positions of str1, beginning at Start and moving
		    // right when bRechts is true, left otherwise. Returns the first position where the
		    // whole pattern matches, or -1, and sets Laenge to the number of str1 characters it
		    // covers.
		    int d = -1;
            
            int L1 = str1.Length;
            int L2 = str2.Length;
            if (L1 == 0 || L2 == 0) return d;
		    
            // A Start outside str1 returns -1 before Laenge is reset.
            if(Start<0 || Start>=L1) return d;

            Laenge = 0;
         	int LoZei = -1;
            int Le2 = 0;
            int Anz;
            int SA = 0;

            bool bW = true;
            bool bSonder = false; // Inhalt zwischen < >

            char[] C1;
            char[] C2;

            // Case is ignored by lowering both strings before any comparison.
            if (bIgnoreCase)
            {
                str1 = str1.ToLower();
                str2 = str2.ToLower();
            }

            C1 = str1.ToCharArray();
            C2 = str2.ToCharArray();
		    
            // SA starts one step before the first candidate because the loop moves it before each
            // try. Anz counts the candidates: Start to the end, or Start down to 0.
            if(bRechts) {
                Anz = L1 - Start;
                SA = Start - 1;
            } else {
                Anz =  Start + 1;
                SA = Start + 1;
		}

            for (int i = 0; i < Anz; i++) {
                if(bRechts)
                    SA++;
                else 
                    SA--;
                // Per candidate: bW holds the match so far, Le2 the offset in str1 of the current
                // pattern character, LoZei the str1 position of the first '|', and bSonder whether
                // a <...> group is open.
                bW = true;
                Le2 = -1;
                LoZei = -1;
                bSonder = false;

                for (int n = 0; n < L2; n++) {
                    // Inside a group Le2 stays put, so every alternative tests the same str1
                    // character.
                    if (!bSonder)
                        Le2++;
                    // Running past the end of str1 fails the candidate, except at a '*', which
                    // then matches nothing more.
                    if ((SA + Le2) >= L1) {
                        if (C2[n] == '*') { 
                            Le2--;
                            break;	
                        }
                        bW = false;
                        break; 
                    }
                    if (!bSonder && C2[n] == '<')
                    {
                        bSonder = true;
                    }
                    else
                    {
                        if (bSonder)
                        {
                            // Inside a group, wildcards are ignored. Reaching '>' after a failed
                            // last alternative fails the candidate; after a success, the rest of
                            // the group is skipped further down.
                            if (C2[n] == '*' || C2[n] == '?')
                                continue;
                            else
                                if (C2[n] == '>')
                                {
                                    bSonder = false;
                                    if (bW) continue;
                                    break;                                        
                                }
                        }
                        // '?' accepts any character, because Le2 has already advanced over it.
                        if (C2[n] == '?')
                        {
                           continue;
                        }

                        // '|' consumes no character but records where it fell. The returned
                        // position moves there, while Laenge still counts from SA. Example:
                        // "ab|cd" in "xabcd" matches at 1 and returns 3 with Laenge 4.
                        if (C2[n] == '|')
                        {
                            if (LoZei < 0) LoZei = SA + Le2;
                            Le2--;
                            continue;
                        }

                        // '*' skips further '*' and '?', and at the pattern end it takes the rest
                        // of str1. Otherwise Le2 advances until str1 holds the next pattern
                        // character, stepping over a '|' before it, compared exactly. Then Le2 and
                        // n step back, so that character is matched normally on the next pass.
                        if (C2[n] == '*')
                        {
                            while (C2[n] == '*' || C2[n] == '?')
                            {
                                n++;
                                if (n >= L2)
                                    break;
                            }
                            if (n >= L2)
                            {
                                Le2 = L1 - SA - 1;
                                break;
                            }
                            while (n < L2)
                            {
                                if (C2[n] == '|') n++;

                                if (n >= L2)    // no special Chars
                                    break;
                                else
                                    if (C1[SA + Le2].CompareTo(C2[n]) == 0)
                                        break;
                                else
                                    Le2++;
                                if ((SA + Le2) >= L1)
                                    break;
                            } // while
                            if ((SA + Le2) < L1)
                            {   // gleiches Zeichen an dieser Pos
                                Le2--;
                                n--;
                                if (C2[n] == '|') n--;
                                continue;
                            }
                            else
                            {	// Str-Ende erreicht
                                // If str1 ends first, the candidate fails, unless the pattern
                                // character before n is '|'; then n moves back two places and
                                // matching resumes.
                                if ((n > 0) && (C2[n - 1] == '|'))
                                {   // es gibt noch alternativen
                                    n--;
                                    n--;
                                    continue;
                                }
                                else
                                {
                                    bW = false;
                                    break;
                                }
                            }
                        }
                        // ":!" requires a letter, ":#" a digit, and ":_" neither; any plain
                        // character must equal the str1 character.
                        if (C2[n] == ':' && n + 1 < L2)
                        {
                            n++;
                            if (C2[n] == '!' )
                                bW = Char.IsLetter(C1[SA + Le2]);
                            else
                                 if (C2[n] == '#' )
                                bW = Char.IsDigit(C1[SA + Le2]);
                            else
                                 if (C2[n] == '_' )
                                bW = !Char.IsLetter(C1[SA + Le2]) && ! Char.IsDigit(C1[SA + Le2]);
                        }
                        else
                            bW = (0 == C1[SA + Le2].CompareTo(C2[n]));

                        // After a matching alternative, n jumps to the closing '>' to leave the
                        // group; outside groups, the first mismatch ends this candidate.
                        if (bSonder)
                        {
                            if (bW)
                            {
                                while (n < L2)
                                {
                                    n++; // Test auf Ende der Klammer
                                    if (n < L2 && C2[n] == '>')
                                    {
                                        bSonder = false;
                                        break; // Test Ende Klammer
                                    }
                                }
                                if (n >= L2)
                                    bSonder = false;
                            }
                        }
                        else
                            if (!bW)
                                break;
                    } // bSonder
                } // for n

                // Laenge counts the str1 characters from SA through the last one matched.
                if (bW)
                {
                    Laenge = Le2 + 1;
                    d = SA;
                    if (LoZei >= 0) d = LoZei;
                    break;
                }
            }

            return d;
        }

        #endregion String-Hilfsfunktionen

        /// <summary>
        /// Sets control states from the mode flag. With bIstReihenfolge, loading, sorting and
        /// moving are usable and renaming is off. Otherwise only Verwerfen is enabled, plus
        /// Umbenennen when bDateinamenOK holds.
        /// </summary>
        private void Arbeitsstatus()
        {
            if (bIstReihenfolge)
            {
                btnDateiOrdnerNamenLaden.Enabled = true;
                if (lstBDateiNamenAlt.Items.Count > 0)
                {
                    btnSortierenAuf.Enabled = true;
                    btnSortierenAb.Enabled = true;
                    btnSortierenSpez.Enabled = true;
                    btnAuswahlNRe.Enabled = true;
                    lstBDateiNamenAlt.Enabled = true;
                    // Creating names needs an empty new list and a non-empty template. The block
                    // below turns both create buttons off whenever the new list has entries, so it
                    // must stay after this one.
                    btnNeueNamenErstellen01.Enabled = ((lstBDateiNamenNeu.Items.Count == 0) && (cmbSchablone.Text != ""));
                    btnNeueNamenErstellen2.Enabled = btnNeueNamenErstellen01.Enabled;
                }
                else
                {
                    btnSortierenAuf.Enabled = false;
                    btnSortierenAb.Enabled = false;
                    btnSortierenSpez.Enabled = false;
                    btnAuswahlNRe.Enabled = false;
                    btnNeueNamenErstellen01.Enabled = false;
                    btnNeueNamenErstellen2.Enabled = false;
                }
                if (lstBDateiNamenNeu.Items.Count > 0)
                {
                    btnAuswahlNLi.Enabled = true;
                    btnNeueNamenErstellen01.Enabled = false;
                    btnNeueNamenErstellen2.Enabled = false;
                }
                else
                {
                    btnAuswahlNLi.Enabled = false;
                }                
                btnVerwerfen.Enabled = false;
                lstBDateiNamenAlt.Enabled = true;
                btnUmbenennen.Enabled = false;
                lstBDateiNamenNeu.Enabled = true;
                lblDateiNamenNeu.Text = "Neue Reihenfolge";
                
            }
            else
            { // Neue Namen
                btnDateiOrdnerNamenLaden.Enabled = false;
                btnAuswahlNRe.Enabled = false;
                btnAuswahlNLi.Enabled = false;
                btnNeueNamenErstellen01.Enabled = false;
                btnNeueNamenErstellen2.Enabled = false;

                btnVerwerfen.Enabled = true;
                lstBDateiNamenAlt.Enabled = false;
                if (bDateinamenOK)
                    btnUmbenennen.Enabled = true;
                else
                    btnUmbenennen.Enabled = false;
                lblDateiNamenNeu.Text = "Neue Namen/Sortierschlüssel:";
            }
        }
 
        /// <summary>
        /// Clears the new-name list from last to first and resets the validity flag and duplicate
        /// counter. An empty list leaves everything untouched, including the button states.
        /// </summary>
        private void Verwerfen()
        {
            int n = lstBDateiNamenNeu.Items.Count;
            if (n > 0)
            {
                for (int i = (n - 1); i >= 0; i--)
                    lstBDateiNamenNeu.Items.RemoveAt(i);
                bDateinamenOK = false;
                Doppelt = 0;
                lblAnzahlDoppelt.Text = Convert.ToString(Doppelt);
                Arbeitsstatus();
            }
        }

        /// <summary>
        /// Clears the old-name list and returns to ordering mode. Header captions are written into
        /// the first two lines of txtDateinamen, which must already hold at least two lines or the
        /// array access throws.
        /// </summary>
        private void AlteNamenLoeschen()
        {
            int n = lstBDateiNamenAlt.Items.Count;
            if (n > 0)
            {
                for (int i = (n - 1); i >= 0; i--)
                    lstBDateiNamenAlt.Items.RemoveAt(i);
                bDateinamenOK = false;
                bIstReihenfolge = true;
                string[] strZeilen = txtDateinamen.Lines;
                strZeilen[0] = "Alter Name";
                strZeilen[1] = "Neuer Name";
                txtDateinamen.Lines = strZeilen;
                Doppelt = 0;
                lblAnzahlDoppelt.Text = Convert.ToString(Doppelt);
                Arbeitsstatus();
            }
        }

        /// <summary>
        /// Moves every new-list entry to the end of the old list. Then txtDateinamen shows the
        /// first moved name and the name NeuenDateiNamenErstellen makes for it with counter 1.
        /// Button states are not recomputed here.
        /// </summary>
        private void AllesNachLinks()
        {
            int n = lstBDateiNamenNeu.Items.Count;
            if (n > 0)
            {
                string[] strLi = new string[n];
                lstBDateiNamenNeu.Items.CopyTo(strLi, 0);
                lstBDateiNamenAlt.Items.AddRange(strLi);
                for (int i = (n - 1); i >= 0; i--)
                    lstBDateiNamenNeu.Items.RemoveAt(i);
                string[] strZeilen = txtDateinamen.Lines;
                strZeilen[0] = strLi[0];
                strZeilen[1] = NeuenDateiNamenErstellen(strZeilen[0], 1, ref ErrVersatz, bErsterDateiname, true);
                txtDateinamen.Lines = strZeilen;
            }
        }

        /// <summary>
        /// Generates new names for all old-list entries into lstBDateiNamenNeu, in list order,
        /// using one counter value per group of adjacent files that share a base name. Duplicates
        /// get an "xxx " prefix, are counted in Doppelt and clear bDateinamenOK, so Arbeitsstatus
        /// leaves Umbenennen disabled.
        /// </summary>
        private void Umbenennen()
        {
            string EndeAlt;
            string EndeNeu;
            string strFileEnd = "";
            string[] strDnAlt;
            int Zaehler;
            int nAnz;
            int n;
            int nEndes;
            int Merk;

            // bUmbenanntStart blocks a second run from starting while one is in progress.
            if (bUmbenanntStart) return;

            bUmbenanntStart = true;
            Verwerfen();
            bDateinamenOK = true;
            // For picture series, counting restarts at BildNummernStart with the first series
            // name.
            if (chkBBilderSerie.Checked)
            {
                numUDZaehler.Value = BildNummernStart;
                nSerienNr = 1;
                nSerienName = 0;
                strSerienName = Convert.ToString(strSerienNamen[nSerienName]);
            }
            Zaehler = (int)numUDZaehler.Value;
            string strDatum = "";
            string strDatum2 = "";
            string strPfad = strDateiNamenPfad + strSlash;
            Doppelt = 0;
            nAnz = lstBDateiNamenAlt.Items.Count;
            // The preview for the first name goes to the text box and, when it exists, to the
            // Kartei dialog.
            strDateinamenFeld[1] = NeuenDateiNamenErstellen(strDateinamenFeld[0], Zaehler, ref ErrVersatz, bErsterDateiname, true);
            if (dlgKarteiForm != null)
            {
                dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
            }
            txtDateinamen.Lines = strDateinamenFeld;
            bMehrereTage = false;

            if (nAnz > 0) 
            { 
                strDnAlt = new string[nAnz];
                EndeNeu = "";
                lstBDateiNamenAlt.Items.CopyTo(strDnAlt, 0);
                ErrVersatz = 0;
                bErsterDateiname = true;

                for (int i = 0; i < nAnz; i++)
		        {
                    if (i > 0)
                        bErsterDateiname = false;
			        // Stops once the new list holds as many names as there are old entries.
			        if(lstBDateiNamenNeu.Items.Count == nAnz)   // FEHLER es wurden zuviele Namen erzeugt 
				        return;
			        n=0;
			        Merk=-1;
                    EndeAlt = System.IO.Path.GetFileNameWithoutExtension(strDnAlt[i]);
                    // Counts how many consecutive entries from i share the base name; without
                    // chkBMultiformat the group is only entry i. Merk picks the member used for
                    // naming: the first NEF, TIF or JPG, replaced by a later NEF. Example: x.JPG,
                    // x.NEF, x.XMP give n 3, with Merk on x.NEF.
                    for (int i2 = i; i2 < nAnz; i2++)
                    {
                        strFileEnd = System.IO.Path.GetExtension(strDnAlt[i2]).ToUpper();
				        if (EndeAlt == System.IO.Path.GetFileNameWithoutExtension(strDnAlt[i2]))
                        {
					        n++;
					        if(Merk<0) 
                            {
						        if(strFileEnd==Erw_NEF || strFileEnd==Erw_TIF || strFileEnd==Erw_JPG)
							        Merk=i2;
					        }else if(strFileEnd==Erw_NEF) 
						        Merk=i2;
					        if(!chkBMultiformat.Checked) break;
				        } // EndeAlt = 
                        else
                            break;
			        } // for i2 ==========
			        if (Merk >= 0)
			        {
				        // When "*D" appears in the template at any index but 0 and the day-restart
				        // option is checked, the representative's "YYYY:MM:DD" part is read. The
				        // counter returns to BildNummernStart whenever that part differs from the
				        // previous group's.
				        if ((cmbSchablone.Text.IndexOf("*D", 0) > 0) && chkBDatumNeuStart.Checked)
				        {
					        strDatum = HoleBilddatum(strPfad + strDnAlt[Merk], false);
					        if (strDatum.Length >= 10)
					        {
						        strDatum = strDatum.Substring(0,10);
						        if ((strDatum2 != "") && (strDatum2 != strDatum))
						        {
							        Zaehler = BildNummernStart;
							        bMehrereTage = true;
						        }
						        strDatum2 = strDatum;
					        }
				        }
			        }
			        else
			        {
				        // Without an image member, the first group entry is used and no date is
				        // read.
				        strDatum = "";
				        Merk = i;
			        }
                    // Each member of a multi-file group gets the generated base name with its own
                    // extension; a single entry keeps the name exactly as generated.
                    EndeNeu = NeuenDateiNamenErstellen(strDnAlt[Merk],Zaehler,ref ErrVersatz,bErsterDateiname,false);
                    EndeAlt = System.IO.Path.GetFileNameWithoutExtension(EndeNeu);
                    for (int i3 = i; i3 < i + n; i3++)
                    {
                        if (n > 1)
                        {
                            strFileEnd = System.IO.Path.GetExtension(strDnAlt[i3]);
                            EndeNeu = EndeAlt + strFileEnd;
                        }
			            if (!lstBDateiNamenNeu.Items.Contains(EndeNeu)) {
				            lstBDateiNamenNeu.Items.Add(EndeNeu); 
			            }
			            else
			            {	// Fehler :( 
				            lstBDateiNamenNeu.Items.Add("xxx " + EndeNeu); 
				            bDateinamenOK = false;
				            Doppelt++;
			            }
                    }
			        // The loop's own i++ plus n-1 moves i past the rest of the group to the next
			        // one.
			        n--; // für zusätzliche Namen

			        i = i + n;
			        Zaehler++;
			        // A series holds numUDBilderSerie pictures; when numbering starts at 0, the
			        // last counter value is one less. Once exceeded, the counter restarts and the
			        // next entry of strSerienNamen is used.
			        if(chkBBilderSerie.Checked)
			        {
				        nEndes = (int)numUDBilderSerie.Value;
				        if(BildNummernStart == 0) nEndes--;
				        if(Zaehler > nEndes)
				        {
					        Zaehler = BildNummernStart;
					        nSerienName++;
					        strSerienName = Convert.ToString(strSerienNamen[nSerienName]);
				        }
			        }
			        NaechsteBildNummer = Zaehler;
		        } // for i
		        bErsterDateiname = true;
                ErrVersatz = 0;
                Arbeitsstatus();
		        lblAnzahlDoppelt.Text = Convert.ToString(Doppelt);	
            } // Anz > 0
	        bUmbenanntStart = false;
        }
        
		/// <summary>
		/// Init_dlgKarteiForm runs first, so dlgKarteiForm exists before its text box receives the
		/// current preview name.
		/// </summary>
		private void btnSchablAssist_Click(object sender, System.EventArgs e)
		{
            Init_dlgKarteiForm();
			dlgKarteiForm.txtNeuerNameText.Text = strDateinamenFeld[1];
		}
	}
}
