/*
 * Reads one TIFF-style IFD from a byte buffer whose index 0 holds the IFD's tag count, and turns
 * its tag values into display text. The constructor reads that count and moves past it.
 * GetTagDataFeld scans the 12-byte entries for one tag number, fills the public Tag field and
 * hands it to DecodeTag, which picks a reader by field type. GetAuflistung repeats that lookup for
 * every value of the enum chosen by the IFD kind and joins the results into a tab- and
 * CRLF-separated listing. All multi-byte reads go through the Lese* helpers, which reverse the
 * bytes when bTauscheBytes is set.
 */
using System;
using System.Windows.Forms;

namespace NEFDate
{
    public class IFD
    {
        /// <summary>
        /// Chooses which tag enum and which title GetAuflistung uses.
        /// </summary>
        IFDTyp ifdTyp;

        private long blockOffset;
        /// <summary>
        /// File offset, relative to the block start, at which ByteFeld begins; subtracting it turns
        /// an out-of-line value offset into an index into ByteFeld.
        /// </summary>
        private long ifdOffset;
        private int tagZahl;
        /// <summary>
        /// True when file and host byte order differ; every Lese* helper then reverses the bytes it
        /// reads.
        /// </summary>
        private bool bTauscheBytes;

        /// <summary>
        /// Static, so setting ZeigeAdressen changes the listing of every IFD instance, not just
        /// one.
        /// </summary>
        private static bool bzeigeAdressen = false;

        /// <summary>
        /// Static, so the value is shared by all instances; this class only stores and returns it.
        /// </summary>
        private static int aktuelleIFD = 0;

        /// <summary>
        /// Buffer index of the first 12-byte entry; the constructor sets it to 2, just past the tag
        /// count.
        /// </summary>
        private long IFDAdresse;
        /// <summary>
        /// Arrays are reference types, so this is the caller's array; if the caller later reads new
        /// data into it, this IFD sees that data.
        /// </summary>
        private byte[] ByteFeld;

        private string auflistungstitel = "";

        /// <summary>
        /// Result of the latest lookup; it is reset to the not-found text at the start of each
        /// GetTagDataFeld call.
        /// </summary>
        private string text = "";


        public string nZ = "\r\n";
        public string nT = "\t";

        /// <summary>
        /// Replaced with a new instance on every GetTagDataFeld call, so callers must read its
        /// fields straight after the lookup they want.
        /// </summary>
        public strctTag Tag = new strctTag();

        /// <summary>
        /// Returned when a tag is absent; callers compare against this text, and NEFDatei keeps an
        /// identical string for the same test.
        /// </summary>
        public string ngfd = "Nicht gefunden" ;




        /// <summary>
        /// The buffer needs at least 2 bytes, because the tag count is read at index 0 without a
        /// bounds check.
        /// </summary>
        public IFD(byte[] BFeld, long BlockOffset, long IFDOffset, bool bTByte, IFDTyp ifdt)
        {
            ifdTyp = ifdt;

            blockOffset = BlockOffset;
            ifdOffset = IFDOffset;

            ByteFeld = BFeld;
            IFDAdresse = 0;

            bTauscheBytes = bTByte;


            tagZahl = Lese2ByteUShort(IFDAdresse);
            IFDAdresse = IFDAdresse + 2;

        }

        // Eigenschaften ********************************************

        public IFDTyp GetIFDTyp
        {
            get
            {
                return (ifdTyp);
            }
        }

        public int TagZahl
        {
            get
            {
                return (tagZahl);
            }
        }

        public string Auflistungstitel
        {
            get
            {
                return (auflistungstitel);
            }
        }


        public static bool ZeigeAdressen
        {
            set
            {
                bzeigeAdressen = value;
            }
        }

        public static int AktuelleIFD
        {
            get
            {
                return aktuelleIFD;
            }
            set
            {
                aktuelleIFD = value;
            }
        }



        // Methoden **********************************************************

        public string GetTagDataFeld(long Nr)
        {
            // A fresh Tag keeps values from the previous lookup out of a not-found result.
            Tag = new strctTag();
            Tag.Bytes = new byte[4];

            text = ngfd;

            long Zeiger = IFDAdresse;
            int i;

            // Linear scan; if a tag number appears twice, the first entry wins.
            for (i = 0; i < tagZahl; i++)
            {
                // An entry reaching past the buffer end ends the scan; setting i to tagZahl makes
                // the test below treat the tag as absent.
                if (!ImFeld(Zeiger, 12))
                {
                    i = tagZahl;
                    break;
                }

                if (Lese2ByteUShort(Zeiger) == Nr)
                    break;

                Zeiger = Zeiger + 12;
            }

            // i stays below tagZahl only when the loop broke on a matching ID.
            if (i < tagZahl)
            {
                Tag.Adresse = (uint)(Zeiger);
                Tag.IDNr = (ushort)Nr;
                Tag.Typ = Lese2ByteUShort((Tag.Adresse + 2));
                Tag.Wertezahl = Lese4ByteUInt((Tag.Adresse + 4));
                // The value field holds an offset from the block start; subtracting ifdOffset
                // gives a buffer index (IFD at 8, value offset 200 gives index 192). DecodeTag
                // replaces it with Adresse + 8 for inline values.
                Tag.Werteadresse = (uint)(Lese4ByteUInt(Tag.Adresse + 8) - ifdOffset);
                // The four raw value bytes are copied in file order, without byte swapping.
                for (int j = 0; j < 4; j++)
                {
                    Tag.Bytes[j] = ByteFeld[Tag.Adresse + 8 + j];
                }

                text = DecodeTag();
            }

            Tag.Text = text;

            return text;

        }


        /// <summary>
        /// Builds one line per enum member, whether or not the IFD holds that tag, so absent tags
        /// show the not-found text.
        /// </summary>
        public string GetAuflistung()
        {
            // This initial value stays in force for any IFD kind without a case below, so such
            // kinds are listed against the primary tag names.
            Array TagArray = Enum.GetValues(typeof(PrimaryIFDField));

            string[] TagListe = new string[2];

            int[] TagNrFeld = new int[2];

            switch (ifdTyp)
            {
                case IFDTyp.Primary:
                    auflistungstitel = "Primary IFD   Tags: " + tagZahl.ToString();
                    TagArray = Enum.GetValues(typeof(PrimaryIFDField));
                    break;
                case IFDTyp.EXIF:
                    auflistungstitel = "EXIF IFD   Tags: " + tagZahl.ToString();
                    TagArray = Enum.GetValues(typeof(EXIFIFDField));
                    break;
                case IFDTyp.NikonMakerNote3:
                    auflistungstitel = "Maker Note IFD   Tags: " + tagZahl.ToString();
                    TagArray = Enum.GetValues(typeof(MakerNoteIFDField));
                    break;
            }

            TagListe = new string[TagArray.Length];
            TagNrFeld = new int[TagArray.Length];


            for (int i = 0; i < TagArray.Length; i++)
            {
                TagListe[i] = TagArray.GetValue(i).ToString();
                TagNrFeld[i] = (int)TagArray.GetValue(i);
            }

            string ret = "";

            string strTagName = "";
            string strDataFeld = "";
            int iMax = 0;
            int iAnzahlDataFeld = 0;

            // Finds the longest tag name, which sets the base width for the dot padding.
            for (int i = 0; i < TagListe.Length; i++)
            {
                if (TagListe[i].Length > iMax)
                {
                    iMax = TagListe[i].Length;
                }
            }

            for (int i = 0; i < TagListe.Length; i++)
            {
                // Each lookup replaces Tag, so the name is assigned afterwards and Tag.Typ below
                // belongs to this same tag.
                strDataFeld = GetTagDataFeld(TagNrFeld[i]);

                Tag.Name = TagListe[i];

                strTagName = Tag.Name;
                iAnzahlDataFeld = strTagName.Length;
                // Shorter names get extra dots: with iMax 20 and a 10-character name, the width is
                // 20 + (int)(1.3 * 10) = 33.
                strTagName = Tag.Name.PadRight(iMax + (int)(1.3 * (iMax - iAnzahlDataFeld)), '.');

                ret = ret + strTagName + this.nT;

                if (bzeigeAdressen)
                {
                    // Tag number 271 gives "<010F /  __271>  <" followed by the field type.
                    ret = ret + "<" + String.Format("{0:X4} /  ", TagNrFeld[i]) + TagNrFeld[i].ToString().PadLeft(5, '_') + ">  <";
               
                    ret = ret + Tag.Typ.ToString() + " >" + this.nT;
                }

                switch (ifdTyp)
                {
                    case IFDTyp.Primary:
                        // Offset-like values are shown in hex; list texts and texts already ending
                        // in "hex" pass through ConvertToHex unchanged.
                        if (strDataFeld != ngfd)
                        {
                            if (Tag.Name == "EXIFIFDPointer")
                            {
                                strDataFeld = ConvertToHex(strDataFeld);
                            }
                            if (Tag.Name == "StripOffsets")
                            {
                                strDataFeld = ConvertToHex(strDataFeld);
                            }
                        }
                        break;
                    case IFDTyp.EXIF:
                        if (strDataFeld != ngfd)
                        {
                            if (Tag.Name == "MakerNote")
                            {
                                strDataFeld = ConvertToHex(strDataFeld);
                            }
                            if (Tag.Name == "UserComment")
                            {
                                strDataFeld = ConvertToHex(strDataFeld);
                            }
                        }
                        break;
                }



                ret = ret + strDataFeld;

                ret = ret + this.nZ;

            }


            return (ret);
        }



        /// <summary>
        /// Returns "" for "" and for the not-found text, leaves any text that is not a single
        /// integer as it is, and otherwise formats the number as eight hex digits.
        /// </summary>
        public string ConvertToHex(string S)
        {
            if (S == "") return S;
            if (S == ngfd) return "";
            long L;
            if (!Int64.TryParse(S, out L)) return S;    // mehrere Werte: Liste bzw. Adresse bleibt
            // "32800" becomes "00008020 hex".
            S = String.Format("{0:X8} hex", L);

            return (S);
        }


        // decodieren ***************************************

        private string DecodeTag()
        {

            // A value whose total size fits in 4 bytes is stored inside the entry itself at
            // Adresse + 8; larger values sit at Werteadresse.
            string sT = "";

            switch (Tag.Typ)
            {
                case 0x01:

                    // byte
                    if (Tag.Wertezahl <= 4)
                    {
                        Tag.Werteadresse = Tag.Adresse + 8;
                        sT = UnsignedByteLesen(Tag.Werteadresse, Tag.Wertezahl);
                    }
                    else
                    {
                        // Shows the buffer index of the data in hex rather than the bytes
                        // themselves.
                        sT = String.Format("{0:X4} hex", Tag.Werteadresse);
                    }
                    break;

                case 0x02:

                    // ASCII
                    if (Tag.Wertezahl <= 4)
                    {
                        // Up to four characters, including the terminating zero, fit inline.
                        Tag.Werteadresse = Tag.Adresse + 8;
                    }

                    sT = ASCIIStringLesen(Tag.Werteadresse, Tag.Wertezahl);

                    break;

                case 0x03:

                    // short
                    if (Tag.Wertezahl <= 2)
                    {
                        // Two 2-byte values fit in the 4-byte value field.
                        Tag.Werteadresse = Tag.Adresse + 8;
                    }

                    sT = UShortLesen(Tag.Werteadresse, Tag.Wertezahl);

                    break;

                case 0x04:

                    // long
                    if (Tag.Wertezahl == 1)
                    {
                        // A single long is read from the entry as a decimal number, which is how
                        // pointer tags yield text that NEFDatei can parse.
                        Tag.Werteadresse = Tag.Adresse + 8;
                        sT = UIntLesen(Tag.Werteadresse, Tag.Wertezahl);
                    }
                    else
                    {
                        // For more than one long, the buffer index of the data is shown in hex.
                        sT = String.Format("{0:X4} hex", Tag.Werteadresse);
                    }
                    break;

                // A rational takes 8 bytes, so it is always read from Werteadresse.
                case 0x05:

                    // Bruchfeld
                    sT = UnsignedBruchLesen(Tag.Werteadresse, Tag.Wertezahl);


                    break;

                case 0x07:

                    // undefined
                    Tag.Werteadresse = Tag.Adresse + 8;
                    // The X4 format has no effect on a string argument, so the result is the raw
                    // 4-byte value in decimal, still relative to the block start; NEFDatei parses
                    // this text as the maker-note offset.
                    if (Tag.Wertezahl > 4)
                    {
                        sT = String.Format("{0:X4}", UIntLesen(Tag.Werteadresse, 1));
                    }
                    else
                    {
                        // Up to four bytes are read from the entry, each shown as a character or
                        // as a number.
                        sT = Typ7Lesen(Tag.Werteadresse, Tag.Wertezahl);
                    }
                    break;

                case 0x08:

                    // short
                    if (Tag.Wertezahl <= 2)
                    {
                        // Same inline rule as type 3, but the values are read as signed.
                        Tag.Werteadresse = Tag.Adresse + 8;
                    }

                    sT = ShortLesen(Tag.Werteadresse, Tag.Wertezahl);

                    break;

                case 0x09:

                    // long
                    if (Tag.Wertezahl == 1)
                    {
                        // Only one value fits inline; several values are read at Werteadresse.
                        Tag.Werteadresse = Tag.Adresse + 8;
                    }

                    sT = IntLesen(Tag.Werteadresse, Tag.Wertezahl);


                    break;


                case 0x0a:

                    // SRational
                    sT = SignedBruchLesen(Tag.Werteadresse, Tag.Wertezahl);

                    break;

                // Types 11 and 12, and any type not listed, leave sT empty.
                case 0x0b:
                    // FLOAT

                    break;


                case 0x0c:
                    // DOUBLE
                    break;

            }

            Tag.Text = sT;

            return (sT);
        }


        /// <summary>
        /// True when laenge bytes starting at adresse lie inside the buffer: with a 16384-byte
        /// buffer and laenge 12, the last valid start is 16372.
        /// </summary>
        private bool ImFeld(long adresse, long laenge)
        {
            return adresse >= 0 && adresse <= ByteFeld.Length - laenge;
        }

        /// <summary>
        /// Joins the byte values in decimal with ", " and stops early at the buffer end.
        /// </summary>
        private string UnsignedByteLesen(long Adresse, long Z)
        {
            long i;
            byte bRet = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 1))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }
                bRet = ByteFeld[zi];

                strGesamt = strGesamt + bRet;

                zi++;
            }

            return strGesamt;
        }

        /// <summary>
        /// Bytes from 32 to 127 appear as characters, others as decimal numbers: the bytes 65 and 5
        /// give "A, 5".
        /// </summary>
        private string Typ7Lesen(long Adresse, long Z)
        {
            long i;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 1))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                byte b = ByteFeld[zi];
                if ((b >= 32) && (b <= 127))
                    strGesamt += (char)b;
                else
                    strGesamt = strGesamt + b;

                zi++;
            }

            return strGesamt;
        }

        /// <summary>
        /// Reinterprets each byte as signed, so 255 appears as -1.
        /// </summary>
        private string SignedByteLesen(long Adresse, long Z)
        {
            long i;
            sbyte sbfeld = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 1))
                    break;

                sbfeld = (sbyte)ByteFeld[zi];

                strGesamt = strGesamt + sbfeld;
                if (i < (Z - 1))
                {
                    strGesamt = strGesamt + ", ";
                }
                zi++;
            }

            return strGesamt;
        }

        /// <summary>
        /// Stops at a zero byte, at the buffer end, or once Z has fallen to 1: with Z = 5 and
        /// "ABCD" followed by a zero byte, it returns "ABCD".
        /// </summary>
        private string ASCIIStringLesen(uint Adresse, uint Z)
        {
            // Nr. 2
            uint zi = Adresse;

            string strGesamt = "";

            // Convert.ToChar(byte) uses the byte value as the character code.
            while (zi < ByteFeld.Length && ByteFeld[zi] != 0)
            {
                strGesamt = strGesamt + Convert.ToChar(ByteFeld[zi]);
                zi++;
                Z--;
                if (Z == 1)
                    break;
            }

            return strGesamt;
        }

        /// <summary>
        /// Whether a separator follows a value depends on its position within Z, not on how many
        /// values were actually read.
        /// </summary>
        private string UShortLesen(long Adresse, long Z)
        {
            long i;
            ushort ushortfeld = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 2))
                    break;

                ushortfeld = Lese2ByteUShort(zi);

                strGesamt = strGesamt + ushortfeld;
                if (i < (Z - 1))
                {
                    strGesamt = strGesamt + ", ";
                }
                zi = zi + 2;
            }

            return strGesamt;
        }

        /// <summary>
        /// Same as UShortLesen, but the 2-byte values are signed.
        /// </summary>
        private string ShortLesen(long Adresse, long Z)
        {
            long i;
            short sfeld = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 2))
                    break;

                sfeld = Lese2ByteShort(zi);

                strGesamt = strGesamt + sfeld;
                if (i < (Z - 1))
                {
                    strGesamt = strGesamt + ", ";
                }
                zi = zi + 2;
            }

            return strGesamt;
        }

        /// <summary>
        /// Here separators go before every value after the first, so an early stop leaves no
        /// trailing ", ".
        /// </summary>
        private string UIntLesen(long Adresse, long Z)
        {
            long i;
            uint lret = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 4))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                lret = Lese4ByteUInt(zi);

                strGesamt = strGesamt + lret;

                zi = zi + 4;
            }

            return strGesamt;
        }

        /// <summary>
        /// Same as UIntLesen, but the 4-byte values are signed.
        /// </summary>
        private string IntLesen(long Adresse, long Z)
        {
            long i;
            int lret = 0;
            string strGesamt = "";

            long zi = Adresse;

            for (i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 4))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                lret = Lese4ByteInt(zi);
                strGesamt = strGesamt + lret;
                zi = zi + 4;
            }

            return strGesamt;
        }


        /// <summary>
        /// Reads numerator and denominator pairs: 10/1250 gives "1/125", 3/10 stays "3/10", 56/10
        /// gives 5.6 in the current culture's number format, and any x/0 is printed as written.
        /// </summary>
        private string UnsignedBruchLesen(long Adresse, long Z)
        {

            uint z1 = 0;
            uint n1 = 0;
            uint ret = 0;

            long zi = Adresse;
            string strGesamt = "";


            for (long i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 8))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                z1 = Lese4ByteUInt(zi);
                zi = zi + 4;
                n1 = Lese4ByteUInt(zi);
                zi = zi + 4;

                // Proper fractions are reduced only when the numerator divides the denominator
                // exactly.
                if (z1 < n1)
                {
                    if (z1 == 0)
                    {
                        strGesamt = strGesamt + z1.ToString() + "/" + n1.ToString();
                    }
                    else
                    {
                        ret = n1 / z1;
                        strGesamt = strGesamt + (n1 % z1 == 0 ? "1/" + ret.ToString() : z1.ToString() + "/" + n1.ToString());
                    }
                }
                else
                {
                    // A zero denominator is printed as a fraction, so no division by zero takes
                    // place.
                    if (n1 != 0)
                    {
                        strGesamt = strGesamt + ((double)z1 / n1).ToString();
                    }
                    else
                    {
                        strGesamt = strGesamt + z1.ToString() + "/" + n1.ToString();
                    }
                }
            }

            return strGesamt;
        }




        /// <summary>
        /// Like UnsignedBruchLesen with signs: -1/3 gives "1/-3", because 3 / -1 is -3 with
        /// remainder 0.
        /// </summary>
        private string SignedBruchLesen(long Adresse, long Z)
        {

            int z1 = 0;
            int n1 = 0;
            int ret = 0;
            long zi = Adresse;
            string strGesamt = "";

            for (long i = 0; i < Z; i++)
            {
                if (!ImFeld(zi, 8))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                z1 = Lese4ByteInt(zi);
                zi = zi + 4;
                n1 = Lese4ByteInt(zi);
                zi = zi + 4;


                if (z1 == 0)
                {
                    strGesamt = strGesamt + z1.ToString() + "/" + n1.ToString();
                }
                else
                {
                    if (n1 == 0)
                    {
                        strGesamt = strGesamt + z1.ToString() + "/" + n1.ToString();
                    }
                    else
                    {
                        // Compares magnitudes, so -1/3 counts as a proper fraction while -5/2
                        // becomes -2.5.
                        if (ABSInt(z1) < ABSInt(n1))
                        {
                            ret = n1 / z1;
                            strGesamt = strGesamt + (n1 % z1 == 0 ? "1/" + ret.ToString() : z1.ToString() + "/" + n1.ToString());
                        }
                        else
                        {
                            strGesamt = strGesamt + ((double)z1 / n1).ToString();
                        }
                    }
                }

            }

            return strGesamt;
        }

        private int ABSInt(int Z)
        {
            if (Z < 0)
            {
                Z = Z * -1;
            }
            return Z;
        }

        /// <summary>
        /// When swapping, the four bytes are copied from the last to the first before BitConverter
        /// reads them in host order.
        /// </summary>
        private string FloatLesen(long Adresse, long Z)
        {
            byte[] b = new byte[4];
            long zi = 0;
            long ziPlus = 1;
            if (bTauscheBytes)
                ziPlus = -1;

            float fret = 0;
            string strGesamt = "";

            for (long i = 0; i < Z; i++)
            {
                if (!ImFeld(Adresse, 4))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                zi = Adresse;
                if (bTauscheBytes)
                    zi = zi + 3;

                for (int j = 0; j < 4; j++)
                {
                    b[j] = ByteFeld[zi];
                    zi = zi + ziPlus;
                }

                Adresse = Adresse + 4;

                fret = BitConverter.ToSingle(b, 0);

                strGesamt = strGesamt + fret.ToString();
            }

            return strGesamt;
        }

        /// <summary>
        /// Same as FloatLesen, but with 8-byte values.
        /// </summary>
        private string DoubleLesen(long Adresse, long Z)
        {
            byte[] b = new byte[8];
            long zi = 0;
            long ziPlus = 1;

            if (bTauscheBytes)
                ziPlus = -1;

            double fret = 0;
            string strGesamt = "";


            for (long i = 0; i < Z; i++)
            {
                if (!ImFeld(Adresse, 8))
                    break;

                if (i > 0)
                {
                    strGesamt = strGesamt + ", ";
                }

                zi = Adresse;
                fret = 0;
                if (bTauscheBytes)
                    zi = zi + 7;

                for (int j = 0; j < 8; j++)
                {
                    b[j] = ByteFeld[zi];
                    zi = zi + ziPlus;
                }

                Adresse = Adresse + 8;

                fret = BitConverter.ToDouble(b, 0);

                strGesamt = strGesamt + fret.ToString();
            }


            return strGesamt;
        }




        /// <summary>
        /// Bytes 01 02 with swapping set are copied as 02 01, which gives 0x0102 = 258 on a
        /// little-endian host. There is no bounds check here, so callers check with ImFeld first.
        /// </summary>
        private ushort Lese2ByteUShort(long i)
        {
            byte[] b = new byte[2];
            ushort ret = 0;

            long ziPlus = 1;
            if (bTauscheBytes)
            {
                i = i + 1;
                ziPlus = -1;
            }

            for (int j = 0; j < 2; j++)
            {
                b[j] = ByteFeld[i];
                i = i + ziPlus;
            }
            ret = BitConverter.ToUInt16(b, 0);

            return (ret);
        }

        /// <summary>
        /// Same byte handling as Lese2ByteUShort, read as signed.
        /// </summary>
        private short Lese2ByteShort(long i)
        {
            byte[] b = new byte[2];
            short ret = 0;

            long ziPlus = 1;
            if (bTauscheBytes)
            {
                i = i + 1;
                ziPlus = -1;
            }

            for (int j = 0; j < 2; j++)
            {
                b[j] = ByteFeld[i];
                i = i + ziPlus;
            }

            ret = BitConverter.ToInt16(b, 0);

            return (ret);
        }


        /// <summary>
        /// When swapping, the bytes are read from i + 3 down to i, which reverses all four.
        /// </summary>
        private uint Lese4ByteUInt(long i)
        {
            byte[] b = new byte[4];
            uint ret = 0;

            long ziPlus = 1;
            if (bTauscheBytes)
            {
                i = i + 3;
                ziPlus = -1;
            }

            for (int j = 0; j < 4; j++)
            {
                b[j] = ByteFeld[i];
                i = i + ziPlus;
            }
            ret = BitConverter.ToUInt32(b, 0);

            return (ret);
        }
        /// <summary>
        /// Same byte handling as Lese4ByteUInt, read as signed.
        /// </summary>
        private int Lese4ByteInt(long i)
        {
            byte[] b = new byte[4];
            int ret = 0;

            long ziPlus = 1;
            if (bTauscheBytes)
            {
                i = i + 3;
                ziPlus = -1;
            }

            for (int j = 0; j < 4; j++)
            {
                b[j] = ByteFeld[i];
                i = i + ziPlus;
            }
            ret = BitConverter.ToInt32(b, 0);

            return (ret);
        }
    }
}
