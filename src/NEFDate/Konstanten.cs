/*
 * Declares the vocabulary for reading tagged image-file directories: which directory a tag came
 * from, named numeric tag IDs for three kinds of directory, and a struct that holds one read tag
 * entry. The enum values are the numeric IDs, so a 16-bit ID read from an entry can be cast
 * straight to the matching enum to get a name.
 */
using System;

namespace NEFDate
{
    #region Konstanten etc.
        /// <summary>
        /// Keiner has value 0, so a field of this enum type that has not been set reads as Keiner.
        /// </summary>
        public enum IFDTyp
        {
            Keiner, Primary, Secondary, EXIF, NikonMakerNote3
        }
        /// <summary>
        /// Entries that hold other data are listed by tag ID. For example, 34665 (EXIFIFDPointer)
        /// sits in the primary directory and marks the entry that points on to the EXIF directory.
        /// </summary>
        public enum PrimaryIFDField
        {
            Model = 272,
            StripOffsets = 273,
            DateTime = 306,
            EXIFIFDPointer = 34665
        }
        /// <summary>
        /// IDs without a known meaning are named EXIF_Field_ plus the number, so casting such an ID
        /// still yields a readable name.
        /// </summary>
        public enum EXIFIFDField
        {
            ExposureTime = 33434,
            FNumber = 33437,
            ExposureProgram = 34850,
            EXIF_Field_36864 = 36864,
            DateTimeOriginal = 36867,
            DateTimeDigitized = 36868,
            EXIF_Field_37121 = 37121,
            ExposureBiasValue = 37380,
            MaxApertureValue = 37381,
            MeteringMode = 37383,
            LightSource = 37384,
            Flash = 37385,
            FocalLength = 37386,
            SensingMethod = 37399,
            MakerNote = 37500,
            UserComment = 37510,
            SubsecTime = 37520,
            SubsecTimeOriginal = 37521,
            SubsecTimeDigitized = 37522,
            EXIF_Field_40960 = 40960,
            ColorSpace = 40961,
            EXIF_Field_40962 = 40962,
            EXIF_Field_40963 = 40963,
            RelatedSoundFile = 40964,
            FileSource = 41728,
            SceneType = 41729,
            CFAPattern = 41730,
            CustomRendered = 41985,
            ExposureMode = 41986,
            WhiteBalance = 41987,
            DigitalZoomRatio = 41988,
            FocalLength35mmFilm = 41989,
            SceneCaptureType = 41990,
            GainControl = 41991,
            Contrast = 41992,
            Saturation = 41993,
            Sharpness = 41994,
            SubjectDistanceRange = 41996
        }
        /// <summary>
        /// Every value from 1 to 3600 fits the UInt16 used by strctTag.IDNr, and several IDs are
        /// skipped. An ID cast from a read entry may therefore match no named member.
        /// </summary>
        public enum MakerNoteIFDField
        {
            FirmwareVersion = 1,
            ISO = 2,
            MN_Field_03 = 3,
            Quality = 4,
            WhiteBalance = 5,
            Sharpening = 6,
            FocusMode = 7,
            FlashSetting = 8,
            FlashMode = 9, 
            WhiteBalanceFine = 11,
            WhiteBalanceRBCoefficients = 12,
            MN_Field_13 = 13,
            MN_Field_14 = 14,
            MN_Field_17 =17,
            FlashCompensation = 18,
            ISO_2 = 19,
            MN_Field_23 = 23,
            MN_Field_24 = 24,
            MN_Field_25 = 25,
            ToneCompensation = 129,
            LensType = 131,
            Lens = 132,
            FlashUsed = 135,
            MN_Field_136 = 136,
            MN_Field_137 = 137,
            MN_Field_139 = 139,
            Curve = 140,
            ColorMode = 141,
            MN_Field_142 = 142,
            LightType = 144,
            MN_Fiel_145 = 145,
            Hue = 146,
            MN_Field_147 = 147,
            MN_Field_149 = 149,
            MN_Field_150 = 150,
            MN_Field_151 = 151,
            MN_Field_152 = 152,
            MN_Field_153 = 153,
            MN_Field_154 = 154,
            MN_Field_160 = 160,
            MN_Field_164 = 164,
            MN_Field_167 = 167,
            MN_Field_169 = 169,
            MN_Field_170 = 170,
            MN_Field_171 = 171,
            CaptureEditorData = 3585,
            MN_Field_3589 = 3589,
            MN_Field_3598 = 3598,
            MN_Field_3600 = 3600
        }
        /// <summary>
        /// IDNr, Typ, Wertezahl and Werteadresse are 16, 16, 32 and 32 bits wide, the same layout
        /// as a 12-byte TIFF directory entry.
        /// </summary>
        public struct strctTag
        {
            public uint Adresse;
            public string Name;
            public UInt16 IDNr;
            public UInt16 Typ;
            public UInt32 Wertezahl;
            public UInt32 Werteadresse;
            public string Text;
            public byte[] Bytes;
        }
    #endregion
}
