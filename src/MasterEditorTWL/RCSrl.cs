/*
 * Loads a ROM image file, decodes fixed little-endian header fields into properties, scans the
 * whole image for SDK version markers and bracketed middleware tags, and records region and rating
 * problems in hErrorList and hWarnList. readFromFile has to succeed before writeToFile or
 * checkRegion run, because both cast the boxed region properties to bool. writeToFile patches only
 * the first 0x1000 bytes already on disk: the region word, three flag bits and the rating bytes of
 * the organizations in hOgnArray. Every other byte is left as it was. Ratings move between header
 * bytes and list indexes through parentalIndex and its inverse at the end of writeToFile, both
 * keyed by Module1.getRatingAges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MasterEditorTWL
{
    /// <summary>
    /// ROMデータファイル(srl)の読み込み結果を格納するクラス。
    /// </summary>
    class RCSrl
    {
        // ROM基本情報
        public string hTitleName { get; private set; }
        public string hGameCode { get; private set; }
        public string hMakerCode { get; private set; }
        public ValueType hPlatform { get; private set; }        // ユニットコード
        public ValueType hRomSize { get; private set; }         // デバイス容量
        public ValueType hRomVersion { get; private set; }
        public ValueType hRomLatency { get; private set; }
        public ValueType hHeaderCRC { get; private set; }
        public ValueType hWholeCRC { get; private set; }

        // TWL拡張情報
        public ValueType hNormalRomOffset { get; private set; }
        public ValueType hKeyTableRomOffset { get; private set; }
        public ValueType hIsNormalJump { get; private set; }
        public ValueType hIsTmpJump { get; private set; }
        public ValueType hIsCodecTWL { get; private set; }
        public ValueType hIsSubBanner { get; private set; }
        public ValueType hIsWL { get; private set; }
        public ValueType hIsSD { get; private set; }
        public ValueType hIsNAND { get; private set; }
        public ValueType hIsGameCardOn { get; private set; }
        public ValueType hIsGameCardNitro { get; private set; }
        public ValueType hIsShared2 { get; private set; }
        public ValueType hAccessOther { get; private set; }
        /// <summary>
        /// Holds the six one-byte size fields read from hShared2OffsetArray, in the same order.
        /// checkSpecialList compares them position by position with the expected sizes.
        /// </summary>
        public uint[] hShared2SizeArray { get; private set; }
        public ValueType hTitleIDLo { get; private set; }
        public ValueType hTitleIDHi { get; private set; }
        public ValueType hIsMediaNand { get; private set; }
        public ECAppType hAppType { get; private set; }
        public ValueType hPublicSize { get; private set; }
        public ValueType hPrivateSize { get; private set; }
        public ValueType hIsLaunch { get; private set; }
        public ValueType hIsDataOnly { get; private set; }
        public ValueType hIsSCFGAccess { get; private set; }
        public ValueType hHasDSDLPlaySign { get; private set; }
        public List<RCSDKVersion> hSDKList { get; private set; }
        public List<RCLicense> hLicenseList { get; private set; }

        // ROM登録情報(編集可)
        public bool hIsEULA { get; set; }
        public bool hIsWiFiIcon { get; set; }
        public bool hIsWirelessIcon { get; set; }
        /// <summary>
        /// These hold boxed bools after a read. writeToFile and checkRegion cast them with (bool),
        /// so leaving them null or assigning any other type makes those casts throw.
        /// </summary>
        public ValueType hIsRegionJapan { get; set; }
        public ValueType hIsRegionAmerica { get; set; }
        public ValueType hIsRegionEurope { get; set; }
        public ValueType hIsRegionAustralia { get; set; }
        /// <summary>
        /// There is one slot per organization number 0 to 9. A value of -1 means unset or an age
        /// missing from the table, the table's length means pending, and any other value indexes
        /// getRatingAges(k).
        /// </summary>
        public int[] hArrayParentalIndex { get; private set; }

        // 読み込み時のエラーと警告
        public List<RCMrcError> hErrorList { get; private set; }
        /// <summary>
        /// Within this class, warnings come only from ratings marked pending.
        /// </summary>
        public List<RCMrcError> hWarnList { get; private set; }
        /// <summary>
        /// Supplies the expected SDK code and Shared2 sizes for checkSpecialList, which does
        /// nothing unless its hIsCheck is set.
        /// </summary>
        public RCMrcSpecialList hMrcSpecialList { get; private set; }

        // マスターROMに登録するレーティング団体(getRatingAges の番号)
        private static readonly int[] hOgnArray = { 0, 1, 3, 4, 6, 7, 8 };
        // Shared2ファイルサイズのオフセット
        private static readonly int[] hShared2OffsetArray = { 0x20C, 0x20D, 0x214, 0x215, 0x216, 0x217 };

        /// <summary>
        /// Creates every list and array up front so they are never null. The ValueType header
        /// properties stay null until readFromFile gets past its SDK check.
        /// </summary>
        public RCSrl()
        {
            this.hArrayParentalIndex = new int[10];
            this.hShared2SizeArray = new uint[6];
            this.hErrorList = new List<RCMrcError>();
            this.hWarnList = new List<RCMrcError>();
            this.hSDKList = new List<RCSDKVersion>();
            this.hLicenseList = new List<RCLicense>();
            this.hMrcSpecialList = new RCMrcSpecialList();
        }

        /// <summary>
        /// ROMデータファイルを読み込む。
        /// </summary>
        /// <param name="filename">ROMデータファイル名</param>
        /// <returns>読み込み結果</returns>
        public ECSrlResult readFromFile(string filename)
        {
            byte[] rom = null;
            List<RCSDKVersion> lastSDKList = this.hSDKList;     // 読み込めないときは前のROMの結果を残す

            // Any failure to read the file, whatever the exception, maps to ERROR_FILE_OPEN and
            // leaves every property from the previous read untouched.
            try
            {
                rom = File.ReadAllBytes(filename);
            }
            catch (Exception)
            {
                return ECSrlResult.ERROR_FILE_OPEN;
            }
            // The header reads below reach offset 0x2F9 and writeToFile works on a 0x1000-byte
            // block, so shorter files are refused before anything is decoded.
            if (rom.Length < 0x1000)
            {
                return ECSrlResult.ERROR_FILE_READ;
            }
            // Bit 0x02 of the unit code byte must be set; without it the image is rejected as the
            // wrong platform.
            if ((rom[0x12] & 0x02) == 0)
            {
                return ECSrlResult.ERROR_PLATFORM;
            }
            // Searching into a fresh list keeps the old list intact for the restore below.
            this.hSDKList = new List<RCSDKVersion>();
            this.searchSDKVersion(rom);
            // An image with no SDK marker is refused and the earlier SDK list is put back. The
            // error and license lists have not been replaced yet either, so all results still
            // describe the earlier ROM.
            if (this.hSDKList.Count == 0)
            {
                this.hSDKList = lastSDKList;
                return ECSrlResult.ERROR_SDK;
            }
            // From here the read cannot fail, so the result lists are replaced and refilled for
            // this image.
            this.hErrorList = new List<RCMrcError>();
            this.hWarnList = new List<RCMrcError>();
            this.hLicenseList = new List<RCLicense>();
            this.searchLicense(rom);

            // ROM基本情報
            this.hTitleName = Encoding.ASCII.GetString(rom, 0x000, 12).TrimEnd('\0');
            this.hGameCode = Encoding.ASCII.GetString(rom, 0x00C, 4);
            this.hMakerCode = Encoding.ASCII.GetString(rom, 0x010, 2);
            this.hPlatform = rom[0x012];
            this.hRomSize = rom[0x014];
            this.hRomVersion = rom[0x01E];
            this.hRomLatency = getU32(rom, 0x060);
            // This is the stored 16-bit little-endian header CRC. hWholeCRC, by contrast, is
            // computed over every byte of the file.
            this.hHeaderCRC = (ushort)(rom[0x15E] | (rom[0x15F] << 8));
            this.hWholeCRC = calcCRC16(rom);

            // TWL拡張情報
            this.hNormalRomOffset = (uint)(rom[0x090] | (rom[0x091] << 8)) * 0x80000u;
            // Both offsets are 16-bit little-endian unit counts scaled by 0x80000; for example,
            // bytes 0x02 0x00 give 2 × 0x80000 = 0x100000.
            this.hKeyTableRomOffset = (uint)(rom[0x092] | (rom[0x093] << 8)) * 0x80000u;
            this.hIsNormalJump = (rom[0x01D] & 0x01) != 0;
            this.hIsTmpJump = (rom[0x01D] & 0x02) != 0;
            // Five bits of this access word are decoded into flags, and the mask 0x178 removes
            // exactly those five, so hAccessOther keeps only the undecoded bits. For example, 0x49
            // gives hIsSD and hIsShared2 true and hAccessOther 0x01.
            uint access = getU32(rom, 0x1B4);
            this.hIsSD = (access & 0x008) != 0;
            this.hIsNAND = (access & 0x010) != 0;
            this.hIsGameCardOn = (access & 0x020) != 0;
            this.hIsShared2 = (access & 0x040) != 0;
            this.hIsGameCardNitro = (access & 0x100) != 0;
            this.hAccessOther = access & ~0x178u;
            // Only bit 31 of the word at 0x1B8 is used.
            this.hIsSCFGAccess = (getU32(rom, 0x1B8) & 0x80000000u) != 0;
            // Bits 0x02, 0x08 and 0x10 of this byte are the editable ones that writeToFile
            // rewrites; the other bits are only read here.
            byte flags = rom[0x1BF];
            this.hIsCodecTWL = (flags & 0x01) != 0;
            this.hIsEULA = (flags & 0x02) != 0;
            this.hIsSubBanner = (flags & 0x04) != 0;
            this.hIsWiFiIcon = (flags & 0x08) != 0;
            this.hIsWirelessIcon = (flags & 0x10) != 0;
            this.hIsWL = (flags & 0x40) != 0;
            // Each Shared2 size is one byte at its listed offset, widened to uint.
            for (int i = 0; i < hShared2OffsetArray.Length; i++)
            {
                this.hShared2SizeArray[i] = rom[hShared2OffsetArray[i]];
            }
            // Bits of the title ID high word give the launch, media and data-only flags. hIsLaunch
            // is true when bit 0x02 is clear.
            uint idHi = getU32(rom, 0x234);
            this.hTitleIDLo = getU32(rom, 0x230);
            this.hTitleIDHi = idHi;
            this.hIsLaunch = (idHi & 0x02) == 0;
            this.hIsMediaNand = (idHi & 0x04) != 0;
            this.hIsDataOnly = (idHi & 0x08) != 0;
            // The order matters. LAUNCHER needs bits 0x01, 0x02 and 0x10 together, so it is tested
            // before SECURE, which needs only 0x01 and 0x10. For example, 0x13 gives LAUNCHER,
            // 0x11 SECURE, 0x03 SYSTEM and 0x12 USER.
            if ((idHi & 0x01) == 0)
            {
                this.hAppType = ECAppType.USER;
            }
            else if ((idHi & 0x13) == 0x13)
            {
                this.hAppType = ECAppType.LAUNCHER;
            }
            else if ((idHi & 0x10) != 0)
            {
                this.hAppType = ECAppType.SECURE;
            }
            else
            {
                this.hAppType = ECAppType.SYSTEM;
            }
            this.hPublicSize = getU32(rom, 0x238);
            this.hPrivateSize = getU32(rom, 0x23C);
            // The word at 0x080 is used as an offset into the image, where the two bytes 'a' 'c'
            // are looked for.
            uint ntrEnd = getU32(rom, 0x080);
            // The long cast keeps ntrEnd + 2 from wrapping round for offsets near uint.MaxValue,
            // so the bounds test holds before either byte is indexed.
            this.hHasDSDLPlaySign = ((long)ntrEnd + 2 <= rom.Length) && (rom[ntrEnd] == 'a') && (rom[ntrEnd + 1] == 'c');

            // リージョン
            uint region = getU32(rom, 0x1B0);
            // Each region is one bit of the region word. A word of 0xFFFFFFFF, which writeToFile
            // stores for all four regions, reads back as all four set.
            this.hIsRegionJapan = (region & 0x01) != 0;
            this.hIsRegionAmerica = (region & 0x02) != 0;
            this.hIsRegionEurope = (region & 0x04) != 0;
            this.hIsRegionAustralia = (region & 0x08) != 0;

            // レーティング
            for (int k = 0; k < this.hArrayParentalIndex.Length; k++)
            {
                // Reads ten bytes from 0x2F0, one per organization number, through parentalIndex;
                // writeToFile writes back only the seven in hOgnArray.
                this.hArrayParentalIndex[k] = parentalIndex(k, rom[0x2F0 + k]);
            }

            // Both checks append to the lists just replaced, and checkRegion needs the region and
            // rating properties set above.
            this.checkRegion();
            this.checkSpecialList();
            return ECSrlResult.NOERROR;
        }

        /// <summary>
        /// ROM登録情報をROMデータファイルのヘッダに書き込む。
        /// </summary>
        /// <param name="filename">ROMデータファイル名</param>
        /// <returns>書き込み結果</returns>
        public ECSrlResult writeToFile(string filename)
        {
            FileStream fs = null;
            byte[] header = new byte[0x1000];

            try
            {
                // Opens the file without truncating, so the image after the header stays as it is.
                // An open failure returns before anything is read.
                fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite);
            }
            catch (Exception)
            {
                return ECSrlResult.ERROR_FILE_OPEN;
            }
            // The stream is disposed on every return path inside this block, including the early
            // read and write failures.
            using (fs)
            {
                // A file shorter than 0x1000 bytes gives a short read and ERROR_FILE_READ, with
                // nothing written.
                if (fs.Read(header, 0, header.Length) != header.Length)
                {
                    return ECSrlResult.ERROR_FILE_READ;
                }

                // リージョン(全リージョンはリージョンフリー)
                uint region = 0;
                // The (bool) casts require these properties to hold boxed bools, which
                // readFromFile sets.
                region |= (bool)this.hIsRegionJapan ? 0x01u : 0;
                region |= (bool)this.hIsRegionAmerica ? 0x02u : 0;
                region |= (bool)this.hIsRegionEurope ? 0x04u : 0;
                region |= (bool)this.hIsRegionAustralia ? 0x08u : 0;
                // All four regions are stored as 0xFFFFFFFF rather than 0x0F. For example, Europe
                // and Australia give 0x04 | 0x08 = 0x0C, written as the bytes 0C 00 00 00.
                if (region == 0x0F)
                {
                    region = 0xFFFFFFFF;
                }
                // Stores the word little-endian, lowest byte first at 0x1B0.
                for (int i = 0; i < 4; i++)
                {
                    header[0x1B0 + i] = (byte)(region >> (8 * i));
                }

                // EULAとアイコン
                byte flags = (byte)(header[0x1BF] & ~0x1A);
                // The mask ~0x1A above clears exactly the EULA, Wi-Fi icon and wireless icon bits,
                // so every other flag bit from the file survives. For example, 0x0A with only the
                // wireless icon chosen becomes 0x10.
                flags |= (byte)(this.hIsEULA ? 0x02 : 0);
                flags |= (byte)(this.hIsWiFiIcon ? 0x08 : 0);
                flags |= (byte)(this.hIsWirelessIcon ? 0x10 : 0);
                header[0x1BF] = flags;

                // レーティング
                foreach (int k in hOgnArray)
                {
                    // This is the inverse of parentalIndex. An index below zero writes 0x00
                    // (unset), an index at or past the table's length writes 0xC0 (pending), and
                    // any other index writes 0x80 with the table's age in the low bits.
                    byte[] table = Module1.getRatingAges(k);
                    int index = this.hArrayParentalIndex[k];
                    if (index < 0)
                    {
                        header[0x2F0 + k] = 0x00;
                    }
                    else if (index >= table.Length)
                    {
                        header[0x2F0 + k] = 0xC0;
                    }
                    else
                    {
                        // For example, an index whose table entry is 15 writes 0x80 | 0x0F = 0x8F.
                        header[0x2F0 + k] = (byte)(0x80 | table[index]);
                    }
                }

                try
                {
                    // Only the header block is written back at offset 0; bytes past 0x1000 are not
                    // touched.
                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Write(header, 0, header.Length);
                }
                catch (Exception)
                {
                    return ECSrlResult.ERROR_FILE_WRITE;
                }
            }
            return ECSrlResult.NOERROR;
        }

        // リトルエンディアンの4バイト値
        private static uint getU32(byte[] b, uint off)
        {
            // Assembles four bytes little-endian; for example, 78 56 34 12 give 0x12345678. The
            // caller must keep off + 3 inside the array.
            return (uint)(b[off] | (b[off + 1] << 8) | (b[off + 2] << 16) | (b[off + 3] << 24));
        }

        // ファイル全体のCRC16
        private static unsafe ushort calcCRC16(byte[] rom)
        {
            // The 256-entry lookup table lives on the stack for this call and is filled by
            // Module1.BuildCrc16Table before use.
            ushort* table = stackalloc ushort[256];
            ushort crc = 0xFFFF;

            Module1.BuildCrc16Table(table);
            foreach (byte b in rom)
            {
                // Starts from 0xFFFF and works most-significant-bit first. Each step indexes the
                // table with the CRC's high byte XOR the next byte, then XORs that entry into the
                // CRC shifted left by eight.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ b) & 0xFF]);
            }
            return crc;
        }

        // パターンが現れる位置すべて
        private static unsafe List<uint> search(byte[] rom, byte[] pattern)
        {
            // Pins both arrays so the pointer-based Module1.searchPattern can scan them. They stay
            // pinned only until it returns its list of match offsets.
            fixed (byte* pText = rom, pPattern = pattern)
            {
                return Module1.searchPattern(pText, (uint)rom.Length, pPattern, (uint)pattern.Length, false);
            }
        }

        // SDKバージョン: マジックコードの直前の4バイト
        private void searchSDKVersion(byte[] rom)
        {
            // The version word sits in the four bytes just before each occurrence of this
            // eight-byte marker.
            byte[] magic = { 0x21, 0x06, 0xC0, 0xDE, 0xDE, 0xC0, 0x06, 0x21 };
            uint arm9Begin = getU32(rom, 0x020);
            uint arm9End = arm9Begin + getU32(rom, 0x02C);

            foreach (uint pos in search(rom, magic))
            {
                // A match within the first four bytes has no room for a version word before it,
                // and pos - 4 would wrap as a uint.
                if (pos < 4)
                {
                    continue;
                }
                uint code = getU32(rom, pos - 4);
                // Splits the word into major, minor and a 16-bit build number; for example,
                // 0x0501C350 gives 5.1.50000.
                string ver = (code >> 24) + "." + ((code >> 16) & 0xFF) + "." + (code & 0xFFFF);
                // Marks versions whose word lies inside [arm9Begin, arm9End), the range given by
                // the header words at 0x020 and 0x02C. Only these are compared by
                // checkSpecialList.
                bool isStatic = (arm9Begin <= pos - 4) && (pos - 4 < arm9End);
                this.hSDKList.Add(new RCSDKVersion(ver, code, isStatic));
            }
        }

        // ミドルウェア: [SDK+PUBLISHER:NAME]
        private void searchLicense(byte[] rom)
        {
            byte[] prefix = Encoding.ASCII.GetBytes("[SDK+");

            foreach (uint pos in search(rom, prefix))
            {
                // Looks for the closing bracket within 128 bytes of the tag start, or fewer near
                // the end of the file. Tags without one are skipped.
                int end = Array.IndexOf(rom, (byte)']', (int)pos, Math.Min(128, rom.Length - (int)pos));
                if (end < 0)
                {
                    continue;
                }
                // Splits at the first colon only, so the second part may contain colons:
                // [SDK+PUB:Name:2] gives PUB and Name:2. Text with no colon adds nothing.
                string[] words = Encoding.ASCII.GetString(rom, (int)pos + prefix.Length, end - (int)pos - prefix.Length).Split(new char[] { ':' }, 2);
                if (words.Length == 2)
                {
                    this.hLicenseList.Add(new RCLicense(words[0], words[1]));
                }
            }
        }

        // レーティングのバイトをコンボボックスの番号にする
        private static int parentalIndex(int ogn, byte rating)
        {
            // A byte without bit 0x80 is unset (-1), and one with 0x40 is pending. Otherwise the
            // low five bits are an age looked up in the table, and an age the table lacks also
            // gives -1.
            byte[] table = Module1.getRatingAges(ogn);
            if ((rating & 0x80) == 0)
            {
                return -1;
            }
            if ((rating & 0x40) != 0)
            {
                // table.Length is the index just past the ages; writeToFile turns it back into
                // 0xC0.
                return table.Length;
            }
            return Array.IndexOf(table, (byte)(rating & 0x1F));
        }

        // リージョンとそのレーティングの確認
        private void checkRegion()
        {
            // Each cast throws unless readFromFile has set these properties.
            bool jp = (bool)this.hIsRegionJapan;
            bool us = (bool)this.hIsRegionAmerica;
            bool eu = (bool)this.hIsRegionEurope;
            bool au = (bool)this.hIsRegionAustralia;
            int count = (jp ? 1 : 0) + (us ? 1 : 0) + (eu ? 1 : 0) + (au ? 1 : 0);

            // 日本のみ・米国のみ・欧州のみ・豪州のみ・欧州および豪州・全リージョン
            if (!((count == 1) || (count == 4) || ((count == 2) && eu && au)))
            {
                // The accepted sets are a single region, all four, or exactly Europe with
                // Australia. For example, Japan with America counts 2 without Europe and
                // Australia, so it is reported here.
                this.hErrorList.Add(new RCMrcError("リージョン", 0x1B0, 0x1B3, "リージョンの組み合わせが不正です。",
                    "Region", "The combination of regions is illegal.", true, true));
            }
            // Each region checks the ratings of its own organizations, the same seven numbers as
            // hOgnArray: 0 for Japan, 1 for America, 3, 4, 6 and 7 for Europe, and 8 for
            // Australia.
            this.checkParental(jp, 0);
            this.checkParental(us, 1);
            this.checkParental(eu, 3);
            this.checkParental(eu, 4);
            this.checkParental(eu, 6);
            this.checkParental(eu, 7);
            this.checkParental(au, 8);
        }

        /// <summary>
        /// Reports on one organization's rating only when its region is selected. Unset or unknown
        /// ages are errors, and a pending rating is a warning.
        /// </summary>
        private void checkParental(bool inRegion, int ogn)
        {
            string name = Module1.getRatingOgnName(ogn);
            uint off = (uint)(0x2F0 + ogn);
            int index = this.hArrayParentalIndex[ogn];

            if (!inRegion)
            {
                return;
            }
            if (index < 0)
            {
                // Entries from these checks pass true as the seventh argument, and
                // FormError.overloadGridError drops such entries from its first list.
                this.hErrorList.Add(new RCMrcError("ペアレンタルコントロール情報", off, off, name + ": レーティングが設定されていないか、年齢が不正です。",
                    "Parental Control", name + ": Rating is not set or its age is illegal.", true, true));
            }
            else if (index == Module1.getRatingAges(ogn).Length)
            {
                // The index equals the table length only for a byte with both bits 0x80 and 0x40
                // set.
                this.hWarnList.Add(new RCMrcError("ペアレンタルコントロール情報", off, off, name + ": 審査中指定がされています。審査が決まりしだい、再提出してください。",
                    "Parental Control", name + ": Rating Pending is set. When the rating is decided, please submit again.", true, true));
            }
        }

        // 追加チェック: SDKバージョンとShared2ファイルサイズ
        private void checkSpecialList()
        {
            // Skips all extra checks unless the special list asks for them.
            if (!this.hMrcSpecialList.hIsCheck)
            {
                return;
            }
            foreach (RCSDKVersion sdk in this.hSDKList)
            {
                // SDK versions found outside the static ARM9 range are never compared. These
                // errors pass false as the seventh argument, so the overlay grids keep them.
                if (sdk.IsStatic && (sdk.Code != this.hMrcSpecialList.hSDKVer))
                {
                    this.hErrorList.Add(new RCMrcError("SDKバージョン", 0x020, 0x02F, "SDKバージョン " + sdk.Version + " は指定のバージョンと異なります。",
                        "SDK Version", "SDK ver. " + sdk.Version + " differs from the specified version.", false, true));
                }
            }
            for (int i = 0; i < hShared2OffsetArray.Length; i++)
            {
                uint off = (uint)hShared2OffsetArray[i];
                // Compares each of the six sizes with the expected value at the same position;
                // each mismatch adds its own error naming that index.
                if (this.hShared2SizeArray[i] != this.hMrcSpecialList.hShared2SizeArray[i])
                {
                    this.hErrorList.Add(new RCMrcError("Shared2ファイルサイズ", off, off, "Shared2ファイル" + i + "のサイズが指定のサイズと異なります。",
                        "Shared2 File Size", "The size of shared2 file " + i + " differs from the specified size.", false, true));
                }
            }
        }
    }
}
