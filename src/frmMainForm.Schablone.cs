/*
 * Builds a new file name from the old name and the template in cmbSchablone by reading the
 * template one character at a time. Local functions share the work string, a read position and a
 * reference point for each of name and extension, the copy direction and the letter case. Quoted
 * replacements rewrite the work string and recompute the name and extension bounds. Zeichenfolge
 * cuts a run of characters relative to the current reference point and can narrow it by separators
 * or reduce it to a number or a word. In preview mode the first bad instruction returns an error
 * text instead of a name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GARLEREX
{
	public partial class frmMainForm : System.Windows.Forms.Form
	{
        #region Neuen Dateinamen nach Schablone erstellen

        // Erstellt aus dem alten Namen (ohne Pfad) und der Schablone cmbSchablone.Text den neuen Namen.
        // bAnzeige: Vorschau; der Name in Arbeit geht nach strDateinamenFeld[2], der Referenzpunkt nach privRefPunkt.
        // Fehler in der Vorschau: "!!!Schabl-Fehler!!!\nText\nErsatz\nPosition\nLänge"
        private string NeuenDateiNamenErstellen(string strAlterName, int Zaehler, ref int ErrVersatz, bool bErsterDateiname, bool bAnzeige)
        {
            string strSchablone = cmbSchablone.Text;
            string strArbeit = strAlterName;        // Dateiname in Arbeit (nach Ersetzungen)
            string strNeu = "";
            string strLetzteSuche = "";
            // Filled by InitRefPunktArray from the work string; the code reads [1,3]..[1,4] as the
            // name bounds and [3,3]+1..[3,4] as the extension bounds.
            int[,] RefPunkt = null;
            int[] nPos = new int[2];                // aktuelle Position in Name [0] bzw. Erweiterung [1]
            int[] nRef = new int[2];                // Referenzpunkt in Name [0] bzw. Erweiterung [1]
            int t = 0;                              // 0: Name, 1: Erweiterung
            bool bRechts = true;                    // Übernahmerichtung
            int nSchreibweise = 0;                  // 0 wie eingegeben, 1 klein, 2 groß, 3 invers
            int nLinksAnker = 0;                    // Einfügestelle bei Übernahme nach links
            int nEnde;

            // Lowest and highest index the current part (t) may read; every copy and search is
            // clipped to this range.
            int Unten() { return t == 0 ? RefPunkt[1, 3] : RefPunkt[3, 3] + 1; }
            int Oben() { return t == 0 ? RefPunkt[1, 4] : RefPunkt[3, 4]; }
            // Must run again whenever strArbeit changes, since the bounds come from its text; it
            // also moves the extension's position and reference to the start of the extension,
            // while the name's position is kept.
            void Grenzen()
            {
                InitRefPunktArray(strArbeit, ref RefPunkt);
                nPos[1] = nRef[1] = RefPunkt[3, 3] + 1;
            }
            // Literal output moves the left-insert anchor to the end, so characters copied
            // leftwards afterwards land behind the literal.
            void Schreib(string str) { strNeu += str; nLinksAnker = strNeu.Length; }
            void SetzeRef(int n) { nPos[t] = nRef[t] = n; }
            // Copies the character at the current position if it fits the class ('?' any, '!'
            // letter, '#' digit, '_' neither), then steps one place in the copy direction even
            // when nothing was copied or the position is out of range; any other class, such as
            // '/', just skips a character. Leftwards each character is inserted at the same
            // anchor, so reading 'c' then 'b' from 'abc' gives 'bc' in the original order.
            void Zeichen(char cArt)                 // ? / :! :# :_
            {
                int n = nPos[t];
                if (n >= Unten() && n <= Oben())
                {
                    char C = strArbeit[n];
                    if (cArt == '?' || (cArt == '!' && Char.IsLetter(C)) || (cArt == '#' && Char.IsDigit(C))
                        || (cArt == '_' && !Char.IsLetterOrDigit(C)))
                    {
                        if (bRechts) strNeu += GrossKlein(C.ToString(), nSchreibweise);
                        else strNeu = strNeu.Insert(nLinksAnker, GrossKlein(C.ToString(), nSchreibweise));
                    }
                }
                nPos[t] += bRechts ? 1 : -1;
            }
            // An optional '/n' picks the n-th occurrence; a missing or unreadable number counts as
            // 1, because TryParse yields 0 on failure and Math.Max lifts it. A leading backslash
            // makes the search ignore case. The search starts at the lower bound going right and
            // at the upper bound going left.
            void Suche(string strSuch)              // "[\]text[/n]"
            {
                int nNummer = 1;
                int nLaenge = 0;
                int n = strSuch.IndexOf('/');
                if (n >= 0)
                {
                    Int32.TryParse(strSuch.Substring(n + 1), out nNummer);
                    strSuch = strSuch.Substring(0, n);
                }
                bool bIgnoreCase = strSuch.StartsWith("\\");
                if (bIgnoreCase) strSuch = strSuch.Substring(1);
                n = IndexOfJokerString(strArbeit, strSuch, bRechts ? Unten() : Oben(), bRechts, Math.Max(nNummer, 1), ref nLaenge, bIgnoreCase);
                if (n >= Unten() && n <= Oben())
                    SetzeRef(n);
                else
                {   // nicht gefunden: nichts mehr übernehmen
                    // Reference -1 makes Zeichenfolge return an empty string, and a position just
                    // outside the range makes Zeichen and '*' copy nothing.
                    nRef[t] = -1;
                    nPos[t] = bRechts ? Oben() + 1 : Unten() - 1;
                }
            }
            // Counts matches from the start of the work string and replaces matches nVon to nBis;
            // nVon 0 replaces every match. For 'a/2-3/b' on 'aaaa' the second and third 'a' are
            // replaced, the first and fourth stay.
            void Ersetze(string strSuch, int nVon, int nBis, string strErsatz)     // "[\]such/von[-bis]/[\]ersatz"
            {
                bool bIgnoreCase = strSuch.StartsWith("\\");
                if (bIgnoreCase) strSuch = strSuch.Substring(1);
                int nStart = 0, nFund = 0, nLaenge = 0;
                while (nStart < strArbeit.Length && (nVon == 0 || nFund < nBis))
                {
                    int n = IndexOfJokerString(strArbeit, strSuch, nStart, true, 1, ref nLaenge, bIgnoreCase);
                    if (n < 0) break;
                    nFund++;
                    if (nVon == 0 || nFund >= nVon)
                    {
                        string str = ErsatzMitJokerString(strArbeit.Substring(n, nLaenge), strErsatz);
                        strArbeit = strArbeit.Remove(n, nLaenge).Insert(n, str);
                        // Searching resumes behind the inserted text so it is not matched again,
                        // and at least one place further so an empty match or empty replacement
                        // cannot loop forever.
                        nStart = n + Math.Max(str.Length, 1);
                    }
                    else
                        nStart = n + Math.Max(nLaenge, 1);
                }
                Grenzen();
            }

            // Reading starts at the lower bound of the name; Grenzen has already placed the
            // extension's position.
            Grenzen();
            nPos[0] = nRef[0] = RefPunkt[1, 3];

            for (int i = 0; i < strSchablone.Length; i++)
            {
                char C = strSchablone[i];
                // Position and length of the template span that caused an error, reset for each
                // instruction.
                int nFehlerPos = -1;
                int nFehlerLng = 1;
                switch (C)
                {
                    // '?' copies any character, '/' skips one (see Zeichen).
                    case '?':
                    case '/':
                        Zeichen(C);
                        break;
                    case '*':                                           // alle weiteren Zeichen
                        // Leftwards, '*' copies down to the lower bound instead.
                        nEnde = bRechts ? Oben() : Unten();
                        while (bRechts ? nPos[t] <= nEnde : nPos[t] >= nEnde)
                            Zeichen('?');
                        break;
                    case ':':
                        if (i + 1 >= strSchablone.Length) break;        // Anweisung noch in Eingabe
                        C = strSchablone[++i];
                        // ':1' to ':9' write the counter zero-padded to that many digits, e.g.
                        // counter 7 with ':3' gives '007'. ':-' switches to leftward copy anchored
                        // at the current end of the output, ':+' back to rightward, ':<' and ':>'
                        // set reference and position to the lower or upper bound, ':;' toggles
                        // between name and extension, ':|' repeats the last quoted search.
                        if (C >= '1' && C <= '9') Schreib(Zaehler.ToString().PadLeft(C - '0', '0'));
                        else if (C == '!' || C == '#' || C == '_') Zeichen(C);
                        else if (C == '-') { bRechts = false; nLinksAnker = strNeu.Length; }
                        else if (C == '+') bRechts = true;
                        else if (C == '<') SetzeRef(Unten());
                        else if (C == '>') SetzeRef(Oben());
                        else if (C == ';') t = 1 - t;
                        else if (C == '|') Suche(strLetzteSuche);
                        else { nFehlerPos = --i; }
                        // An unknown letter after ':' marks the ':' as the error; i is stepped
                        // back so that, outside preview, the letter is read again as a literal.
                        break;
                    case '"':
                        // A quoted part is a replacement 'such/von[-bis]/ersatz' when it fits the
                        // pattern, otherwise a search that is remembered for ':|'.
                        nEnde = strSchablone.IndexOf('"', i + 1);
                        if (nEnde < 0) { i = strSchablone.Length; break; }  // Anweisung noch in Eingabe
                        string strInhalt = strSchablone.Substring(i + 1, nEnde - i - 1);
                        // Without '-bis' the single number serves as both ends, so 'x/2/y'
                        // replaces only the second match and 'x/0/y' replaces all.
                        Match m = Regex.Match(strInhalt, @"^([^/]*)/(\d+)(?:-(\d+))?/(.*)$");
                        if (m.Success)
                            Ersetze(m.Groups[1].Value, Convert.ToInt32(m.Groups[2].Value),
                                m.Groups[3].Success ? Convert.ToInt32(m.Groups[3].Value) : Convert.ToInt32(m.Groups[2].Value), m.Groups[4].Value);
                        else if (strInhalt.Replace("\\", "") != "")
                            Suche(strLetzteSuche = strInhalt);
                        else
                        { nFehlerPos = i; nFehlerLng = nEnde - i + 1; }
                        // Quoted text made only of backslashes is an error spanning both quotes;
                        // in every case reading continues after the closing quote.
                        i = nEnde;
                        break;
                    case '<':
                        nEnde = strSchablone.IndexOf('>', i + 1);
                        if (nEnde < 0) { i = strSchablone.Length; break; }  // Anweisung noch in Eingabe
                        strInhalt = strSchablone.Substring(i + 1, nEnde - i - 1);
                        // '<*->', '<*a>', '<*A>' and '<*i>' select the case by their index in
                        // "-aAi", which matches the codes 0 to 3 of nSchreibweise.
                        if (strInhalt.Length == 2 && strInhalt[0] == '*' && "-aAi".IndexOf(strInhalt[1]) >= 0)
                            nSchreibweise = "-aAi".IndexOf(strInhalt[1]);
                        else if (strInhalt.StartsWith("*D"))
                            Schreib(HoleDateiDatum(strAlterName, strInhalt.Length > 2 ? strInhalt.Substring(2) : "jjmmtt"));
                        else
                        {
                            // Any other angle-bracket content is a character run relative to the
                            // reference of the current part; null means it could not be parsed.
                            string str = Zeichenfolge(strInhalt, strArbeit, nRef[t], Unten(), Oben());
                            if (str == null) { nFehlerPos = i; nFehlerLng = nEnde - i + 1; }
                            else Schreib(GrossKlein(str, nSchreibweise));
                        }
                        i = nEnde;
                        break;
                    default:
                        // Characters listed in strVerboteneZeichen are errors; every other
                        // character is copied literally.
                        if (strVerboteneZeichen.IndexOf(C) >= 0) nFehlerPos = i;
                        else Schreib(C.ToString());
                        break;
                }
                // Outside preview an erroneous instruction writes nothing and reading goes on.
                if (nFehlerPos >= 0 && bAnzeige)
                    return "!!!Schabl-Fehler!!!\nUnzulässige Anweisung\n\n" + nFehlerPos + "\n" + nFehlerLng;
            }

            // The series name is put in front only after the whole template has been read.
            if (chkBBilderSerie.Checked) strNeu = strSerienName + strNeu;
            // Preview mode publishes the work string and the reference of the part last used, so
            // the assistant can show the name after replacements.
            if (bAnzeige)
            {
                strDateinamenFeld[2] = strArbeit;
                privRefPunkt = nRef[t];
                if (dlgKarteiForm != null) dlgKarteiForm.txtNamenInBearbeitung.Text = strArbeit;
            }
            return strNeu;
        }

        // <n1[-n2][/[-][!|#][t|T]][/trenner1:[\]trenner2/v-b][/[versatz][:stellen]]>: Zeichenfolge um den Referenzpunkt
        // übernehmen; null, wenn die Anweisung nicht lesbar ist.
        private string Zeichenfolge(string strAnweisung, string strArbeit, int nRef, int nUnten, int nOben)
        {
            // Groups: 1 start offset and 2 optional end offset, both relative to nRef; 3 flags:
            // '-' keeps a sign, '!' word or '#' number, 't' or 'T' cut between separators; 4 the
            // rest.
            Match m = Regex.Match(strAnweisung, @"^(-?\d+)(?:-(-?\d+))?(?:/(-?[!#]?[tT]?))?(?:/(.*))?$");
            if (!m.Success) return null;
            string strArt = m.Groups[3].Value;
            string strRest = m.Groups[4].Value;
            string strTrenner = null;
            Match mT = null;
            if (strArt.IndexOfAny("tT".ToCharArray()) >= 0)
            {
                // With t or T the rest must be 'separators/v-b', optionally followed by '/' and
                // the number options; the first group is greedy, so the separators may themselves
                // contain '/'.
                mT = Regex.Match(strRest, @"^(.*)/(\d+)-(\d+)(?:/(.*))?$");
                if (!mT.Success) return null;
                strTrenner = mT.Groups[1].Value;
                strRest = mT.Groups[4].Value;
            }
            // Optional offset and ':digits', applied only for '#'.
            Match mZ = Regex.Match(strRest, @"^(-?\d+)?(?::(\d+))?$");
            if (!mZ.Success) return null;

            int nVon = nRef + Convert.ToInt32(m.Groups[1].Value);
            int nBis = m.Groups[2].Success ? nRef + Convert.ToInt32(m.Groups[2].Value) : nVon;
            // The syntax is checked before the reference, so a bad instruction is still reported
            // after a failed search, which only yields an empty string.
            if (nRef < 0) return "";
            // Clipped to the current part: reference 4 with '<-2-9>' and bounds 0..8 reads indices
            // 2 to 8.
            nVon = Math.Max(nVon, nUnten);
            nBis = Math.Min(nBis, nOben);
            if (nVon > nBis) return "";
            string str = strArbeit.Substring(nVon, nBis - nVon + 1);

            if (strTrenner != null)
            {   // Trenner1 ist eine Menge von Zeichen (auch :! :# :_), Trenner2 eine Zeichenfolge mit Jokern
                int nTeil = -1;                     // Trennstelle: erster ':', der nicht :! :# :_ einleitet
                for (int n = 0; n < strTrenner.Length && nTeil < 0; n++)
                    if (strTrenner[n] == ':')
                    {
                        if (n + 1 < strTrenner.Length && "!#_".IndexOf(strTrenner[n + 1]) >= 0) n++;
                        else nTeil = n;
                    }
                // If every ':' starts a class, the last one splits; with no ':' at all the
                // instruction is unreadable.
                if (nTeil < 0) nTeil = strTrenner.LastIndexOf(':');
                if (nTeil < 0) return null;
                string strTrenner1 = strTrenner.Substring(0, nTeil);
                string strTrenner2 = strTrenner.Substring(nTeil + 1);
                List<int> lstFund = new List<int>();
                // Collects indices of characters in separator set 1: its literal characters, plus
                // letters for ':!', digits for ':#' and other characters for ':_'.
                for (int n = 0; n < str.Length; n++)
                {
                    char C = str[n];
                    if (strTrenner1.Replace(":!", "").Replace(":#", "").Replace(":_", "").IndexOf(C) >= 0
                        || (strTrenner1.Contains(":!") && Char.IsLetter(C)) || (strTrenner1.Contains(":#") && Char.IsDigit(C))
                        || (strTrenner1.Contains(":_") && !Char.IsLetterOrDigit(C)))
                        lstFund.Add(n);
                }
                int nT1 = Convert.ToInt32(mT.Groups[2].Value);
                int nT2 = Convert.ToInt32(mT.Groups[3].Value);
                // v and b count separators from 1, v 0 meaning the start of the text; b must name
                // an existing separator, otherwise the result is empty.
                if (nT1 < 0 || nT2 < 1 || nT1 > lstFund.Count || nT2 > lstFund.Count) return "";
                int nAnf = nT1 > 0 ? lstFund[nT1 - 1] : -1;       // 0: vom Anfang der übernommenen Zeichen
                int nEnd = lstFund[nT2 - 1];
                int nLaenge = 1;
                bool bIgnoreCase = strTrenner2.StartsWith("\\");
                if (bIgnoreCase) strTrenner2 = strTrenner2.Substring(1);
                if (strTrenner2 != "")                              // nur "\": kein 2. Trenner
                {
                    // A second separator moves the end to its first match after separator b; a '|'
                    // in it sets the length to 0, so 'T' stops in front of the match.
                    nEnd = IndexOfJokerString(str, strTrenner2, nEnd + 1, true, 1, ref nLaenge, bIgnoreCase);
                    if (nEnd < 0) return "";
                    if (strTrenner2.Contains("|")) nLaenge = 0;
                }
                // 'T' keeps the separators, 't' drops them. On 'Urlaub_Rom-12' with set '_-' the
                // separators sit at 6 and 10: v-b 1-2 with t gives 'Rom', and 0-1 gives 'Urlaub'
                // with t or 'Urlaub_' with T.
                if (strArt.Contains("T"))
                    str = nEnd >= nAnf ? str.Substring(Math.Max(nAnf, 0), nEnd + nLaenge - Math.Max(nAnf, 0)) : "";
                else
                    str = nEnd > nAnf ? str.Substring(nAnf + 1, nEnd - nAnf - 1) : "";
            }

            bool bVorzeichen = strArt.StartsWith("-");
            if (strArt.Contains("#"))
            {   // von der ersten Ziffer (bzw. dem Vorzeichen) an als Zahl übernehmen
                m = Regex.Match(str, bVorzeichen ? @"[-+]?\d+" : @"\d+");
                str = m.Value;
                // The offset is added and the result zero-padded with the sign kept in front: '12'
                // with rest '5:3' gives '017', '-8' with '-#' and rest '5:3' gives '-003'.
                if (str != "" && (mZ.Groups[1].Success || mZ.Groups[2].Success))
                {
                    long nZahl = Convert.ToInt64(str) + (mZ.Groups[1].Success ? Convert.ToInt64(mZ.Groups[1].Value) : 0);
                    int nStellen = mZ.Groups[2].Success ? Convert.ToInt32(mZ.Groups[2].Value) : 0;
                    str = (nZahl < 0 ? "-" : "") + Math.Abs(nZahl).ToString().PadLeft(nStellen, '0');
                }
            }
            else if (strArt.Contains("!"))
            {   // vom ersten Buchstaben an bis zu einer Ziffer (bzw. einem Vorzeichen)
                m = Regex.Match(str, bVorzeichen ? @"\p{L}[^\d+-]*" : @"\p{L}\D*");
                str = m.Value;
            }
            return str;
        }

        #endregion Neuen Dateinamen nach Schablone erstellen
	}
}
