/*
 * Opens an image file, finds its TIFF header and builds IFD objects for the primary IFD and, when
 * their pointer tags are found, the EXIF and maker-note IFDs. DateiPfad must be set first: it
 * stores the path and picks the file kind from the extension, and that kind decides where
 * LeseDatei looks for the header. LeseDatei reads 16384-byte windows, each starting at an IFD, and
 * uses the text returned by one IFD's GetTagDataFeld as the offset of the next. The maker note
 * carries its own byte-order mark, so its IFD may be read in a different byte order.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace NEFDate
{
    public class NEFDatei
    {
        /// <summary>
        /// Each IFD sees only this many bytes from its start; readers stop at the window's end, so
        /// data lying beyond it is cut short.
        /// </summary>
        const int Bytezahl = 16384;
        /// <summary>
        /// The maker-note header; bytes 10 to 17 hold an inner TIFF header with its byte order and
        /// IFD offset.
        /// </summary>
        const int MNKopfzahl = 18;

        private DateiTyp fileType;

        private string strFileName = "";

        /// <summary>
        /// These buffers are reused on each read, and the IFD objects built from them keep
        /// references to them.
        /// </summary>
        private byte[] PrimaryFeld = new byte[Bytezahl];
        private byte[] EXIFFeld = new byte[Bytezahl];
        private byte[] MakerNoteFeld = new byte[Bytezahl];
        private byte[] MakerNoteKopf = new byte[MNKopfzahl];

        public bool bTauscheBytes;
        private bool bFileBigEndian = true;
        private bool bPCBigEndian = true;

        private int nversion;
        private long adresse;

        /// <summary>
        /// File position of the TIFF header that the current offsets count from; it moves to the
        /// inner header when the maker note is reached.
        /// </summary>
        private long BlockOffset = 0;
        private long IFDOffset = 0;

        private bool istNEFDatei = false;

        public IFD PrimaryIFD;
        public IFD EXIFIFD;
        public IFD MakerNoteIFD;
        public IFD SecondaryIFD;

        public string nZ = "\r\n";
        public string nT = "\t";
        /// <summary>
        /// Must match the not-found text in IFD, because returned strings are compared by value.
        /// </summary>
        public string ngfd = "Nicht gefunden";




        public NEFDatei()
        {
        

        }








        /// <summary>
        /// Returns 0 on success, 1 when no path is set, 2 when the file is missing, 3 when it
        /// cannot be opened, 4 when the JPEG structure does not fit, and 5 when the byte-order mark
        /// or version is wrong.
        /// </summary>
        public int LeseDatei()
        {
            int runderror = 1;

            if (strFileName == "") return (runderror);

            int nBytereihenfolge = 0;

            runderror = 2;
            if (!File.Exists(strFileName)) return (runderror);

            string strTagWert = "";

            runderror = 3;
            FileStream fs;
            try
            {
                fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                MessageBox.Show("Kein Zugriff auf Datei" + nZ + nZ + strFileName + nZ, "Fehler!");
                return (runderror);
            }

            try
            {
            // Read may return fewer bytes than requested; any bytes it does not fill keep their
            // previous contents.
            fs.Read(PrimaryFeld, 0, Bytezahl);


            // DateiTyp.Kein has no case, so BlockOffset keeps its current value, which is 0 on a
            // new object.
            switch (fileType)
            {
                case DateiTyp.NEF:
                case DateiTyp.TIF:
                    BlockOffset = 0;
                    break;
                case DateiTyp.DNG:
                    runderror = 6;
                    BlockOffset = 0;
                    break;
                case DateiTyp.JPG:
                    runderror = 4;

                    // The JPEG start-of-image marker must come first.
                    if (PrimaryFeld[0] == 255 && PrimaryFeld[1] == 216)
                    {
                        bTauscheBytes = true;
                        BlockOffset = 2;

                        // Walks the segment markers until it reaches APP1: an APP0 at 2 with
                        // length 0x0010 moves the position to 4 + 16 = 20, the next marker.
                        while ((PrimaryFeld[BlockOffset] != 255) || (PrimaryFeld[BlockOffset + 1] != 225))
                        {
                            BlockOffset = BlockOffset + 2;
                            // Checks the bounds before reading the 2-byte length, which is stored
                            // high byte first.
                            if (BlockOffset + 1 >= Bytezahl)
                                return (runderror);
                            BlockOffset = BlockOffset + (PrimaryFeld[BlockOffset] << 8) + PrimaryFeld[BlockOffset + 1];
                            if (BlockOffset + 1 >= Bytezahl)
                                return (runderror);
                        }
                        if (PrimaryFeld[BlockOffset] == 255 && PrimaryFeld[BlockOffset + 1] == 225)
                        {
                            // Skips the marker, the length field and the 6-byte Exif identifier,
                            // which lands on the TIFF header.
                            BlockOffset = BlockOffset + 10;
                            if (BlockOffset + 8 > Bytezahl)
                                return (runderror);
                        }
                        else
                            return (runderror);
                    }
                    else return (runderror);
                    break;

            }

            // 73 and 73 is the TIFF "II" mark for little-endian data; 77 and 77 is "MM" for
            // big-endian data.
            if ((PrimaryFeld[BlockOffset] == 73) && (PrimaryFeld[BlockOffset + 1] == 73))
                nBytereihenfolge = 73;

            if ((PrimaryFeld[BlockOffset] == 77) && (PrimaryFeld[BlockOffset + 1] == 77))
                nBytereihenfolge = 77;

            runderror = 5;
            if (nBytereihenfolge == 0)
            {
                MessageBox.Show("Keine gültige NEF-Datei", "NEF-Datei untersuchen");
                return (runderror);
            }


            if (nBytereihenfolge == 73)
                bFileBigEndian = false;
            if (nBytereihenfolge == 77)
                bFileBigEndian = true;

            if (BitConverter.IsLittleEndian)
                bPCBigEndian = false;
            else
                bPCBigEndian = true;


            // Bytes are swapped only when the file and host byte orders differ.
            if (bPCBigEndian == bFileBigEndian)
                bTauscheBytes = false;
            else
                bTauscheBytes = true;


            // An "MM" file read on a little-endian host has the bytes 00 2A here, which read as 42
            // after swapping.
            nversion = ZweiByte(PrimaryFeld, BlockOffset + 2);
            if (nversion != 42)
            {
                MessageBox.Show("Keine gültige NEF-Datei", "NEF-Datei untersuchen");
                return (runderror);
            }

            istNEFDatei = true;

            // The int shift makes the sum negative when the top byte is 0x80 or higher; the uint
            // cast keeps the low 32 bits, so the offset is read as unsigned.
            IFDOffset = (uint)VierByte(PrimaryFeld, BlockOffset + 4);

            // The header window is overwritten with a new one, so index 0 is the IFD's tag count
            // as the IFD constructor expects.
            fs.Seek((BlockOffset + IFDOffset), SeekOrigin.Begin);
            fs.Read(PrimaryFeld, 0, Bytezahl);

            PrimaryIFD = new IFD(PrimaryFeld, BlockOffset, IFDOffset, bTauscheBytes, IFDTyp.Primary);
            // indOffset zeigt auf den Anfang von PrimaryIFD

            strTagWert = PrimaryIFD.GetTagDataFeld((long)PrimaryIFDField.EXIFIFDPointer);
            // When the pointer text equals this exact value, it is replaced by a fixed offset; any
            // other value is used as read.
            if (strTagWert == "28870348") strTagWert = "32800";

            if (strTagWert != ngfd)
            {
                // Convert.ToInt64 throws on text that is not an integer; the finally block still
                // closes the stream and the exception reaches the caller.
                IFDOffset = Convert.ToInt64(strTagWert);

                fs.Seek((BlockOffset + IFDOffset), SeekOrigin.Begin);
                fs.Read(EXIFFeld, 0, Bytezahl);

                EXIFIFD = new IFD(EXIFFeld, BlockOffset, IFDOffset, bTauscheBytes, IFDTyp.EXIF);
                // IFDOffset zeigt auf den Anfang von EXIFIFD

                strTagWert = EXIFIFD.GetTagDataFeld((long)EXIFIFDField.MakerNote);

                if (strTagWert != ngfd)
                {
                    // For a type-7 maker note longer than 4 bytes, this text is the raw offset
                    // from the entry in decimal.
                    IFDOffset = Convert.ToInt64(strTagWert);

                    fs.Seek((BlockOffset + IFDOffset), SeekOrigin.Begin);
                    fs.Read(MakerNoteKopf, 0, MNKopfzahl);
                    // IFDOffset zeigt auf den Anfang von MakerNote

                    if (MakerNoteKopf[10] == 73)
                        bFileBigEndian = false;
                    // Byte 10 holds the inner "II" or "MM" mark; any other byte leaves the byte
                    // order from the main header in place.
                    if (MakerNoteKopf[10] == 77)
                        bFileBigEndian = true;

                    if (BitConverter.IsLittleEndian)
                        bPCBigEndian = false;
                    else
                        bPCBigEndian = true;


                    // This must be set before VierByte reads the inner IFD offset below, because
                    // that offset uses the maker note's own byte order.
                    if (bPCBigEndian == bFileBigEndian)
                        bTauscheBytes = false;
                    else
                        bTauscheBytes = true;


                    BlockOffset = BlockOffset + IFDOffset + 10;       // Anfang des MakerNote-IFD
                    IFDOffset = (uint)VierByte(MakerNoteKopf, 14);      // IFD-Adresse des MakerNote IFD

                    // A maker note at offset 768 with an inner IFD offset of 8 gives BlockOffset
                    // 778, so the seek goes to 786.
                    fs.Seek((BlockOffset + IFDOffset), SeekOrigin.Begin);
                    fs.Read(MakerNoteFeld, 0, Bytezahl);

                    MakerNoteIFD = new IFD(MakerNoteFeld, BlockOffset, IFDOffset, bTauscheBytes, IFDTyp.NikonMakerNote3);
                }
            }
            }
            finally
            {
                fs.Close();     // auch bei ungültiger Datei oder Ausnahme
            }

            runderror = 0;
            return (runderror);

        }


        // Eigenschaften *****************************************************
        public string DateiPfad
        {
            // FileInfo's constructor throws on an empty path. The extension is matched against the
            // enum names case-insensitively, so ".nef" gives NEF, while ".jpeg" gives Kein.
            set
            {
                strFileName = value;

                FileInfo fiDatei = new FileInfo(strFileName);
                string tmpEndung = fiDatei.Extension.ToUpper();
                if (tmpEndung != "") tmpEndung = tmpEndung.Substring(1);
                if (tmpEndung == DateiTyp.NEF.ToString())
                {
                    fileType = DateiTyp.NEF;
                }

                else
                    if (tmpEndung == DateiTyp.TIF.ToString())
                {
                    fileType = DateiTyp.TIF;
                }

                else
                        if (tmpEndung == DateiTyp.DNG.ToString())
                {
                    fileType = DateiTyp.DNG;
                }

                else
                            if (tmpEndung == DateiTyp.JPG.ToString())
                {
                    fileType = DateiTyp.JPG;
                }
                else
                    fileType = DateiTyp.Kein;
            }
            get
            {
                return strFileName;
            }
        }



        /// <summary>
        /// LeseDatei only ever sets this to true.
        /// </summary>
        public bool IstNEFDatei
        {
            set
            {
                istNEFDatei = value;
            }
            get
            {
                return (istNEFDatei);
            }
        }

        public int Version
        {
            get
            {
                return (nversion);
            }
        }

        public long Adresse
        {
            get
            {
                return (adresse);
            }
        }


        /// <summary>
        /// PrimaryIFD is assigned only during a successful read; before that, this getter throws a
        /// NullReferenceException.
        /// </summary>
        public int TagZahl
        {
            get
            {
                return (PrimaryIFD.TagZahl);
            }
        }





        // Methoden ***************************************************

        private int ZweiByte(byte[] BF, long i)
        {
            // Without swapping, the bytes are joined low byte first; with swapping, high byte
            // first.
            int iret = 0;

            if (!bTauscheBytes)
            {
                iret = (BF[i] + (BF[i + 1] << 8));
            }
            else
                iret = (BF[i + 1] + (BF[i] << 8));

            return iret;
        }

        private long VierByte(byte[] BF, long i)
        {
            long lret = 0;
            if (!bTauscheBytes)
            {
                // The top byte is shifted as an int, so values of 0x80 or higher in that byte give
                // a negative result.
                lret = (BF[i] + (BF[i + 1] << 8) + (BF[i + 2] << 16) + (BF[i + 3] << 24));
            }
            else
                lret = (BF[i + 3] + (BF[i + 2] << 8) + (BF[i + 1] << 16) + (BF[i] << 24));

            return lret;
        }

        /// <summary>
        /// Collects characters up to a zero byte or the array end, with no length limit.
        /// </summary>
        private string StringLesen(byte[] BF, long Adresse)
        {
            long zi = Adresse;
            string strGesamt = "";

            while (zi >= 0 && zi < BF.Length && BF[zi] != 0)
            {
                strGesamt = strGesamt + Convert.ToChar(BF[zi]);
                zi++;
            }

            return strGesamt;
        }
    }
}
