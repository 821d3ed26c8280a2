/*
 * Holds in-memory images of a device's EEPROM, flash, SG setting and five-tone data, and reads and
 * writes bit fields inside them. FWRomData loads its flash image through FWFileInfo; CERomData
 * sizes its arrays from its constructor arguments and loads, saves or copies them through
 * CEFileInfo. Each getter masks a run of bits that starts at a given bit and shifts it down to bit
 * 0; each setter clears that run and ORs in the new value, leaving the other bits as they were.
 * Addresses the checks reject make getters return their initial fill value and setters return
 * false without writing. Two-byte values are kept high byte first.
 */
using System;
using System.IO.Ports;

/// <summary>
/// Keeps a flash image, a second 4096-byte buffer, a checksum and version fields, all filled by
/// ReadFile through FWFileInfo.
/// </summary>
class FWRomData
{
    public byte[] m_bFlash;
    public byte[] m_bFlash1;
    public long m_lSum;
    public long m_lVer;
    public string m_sVer = "";

    private int m_iFlashPage;   // CE20(58), CE22(239)
    private int m_iPageSize;

    private FWFileInfo m_fwCEFile;

    /// <summary>
    /// a_iPage is the index of the last page, so the computed size covers a_iPage+1 pages; for
    /// example, 2 and 64 give 192 bytes. That size goes only to FWFileInfo and the bounds checks,
    /// while the two arrays get fixed lengths.
    /// </summary>
    public FWRomData(int a_iPage, int a_iPageSize)
    {
        int iFlashSize = 0;

        m_iFlashPage = a_iPage;
        m_iPageSize = a_iPageSize;

        iFlashSize = (m_iFlashPage + 1) * m_iPageSize;
        m_bFlash = new byte[47104];
        m_bFlash1 = new byte[4096];
        m_lSum = 0;
        m_fwCEFile = new FWFileInfo(iFlashSize);
    }

    /// <summary>
    /// Builds a mask of a_iBitCount low ones, shifts it to a_iStartBit, and returns the masked bits
    /// shifted down; for example, byte 0xB5 with start 2 and count 3 gives mask 0x1C and result 5.
    /// </summary>
    public byte GetFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount)
    {
        byte bData = 0xFF;
        byte bTemp = 0x00;
        byte bTemp2 = 0x01;

        if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
        {
            return bData;
        }

        bData = m_bFlash[a_iFlashAddr];

        for (int i = 0; i < a_iBitCount; i++)
        {
            bTemp |= bTemp2;
            bTemp2 <<= 1;
        }

        bTemp <<= a_iStartBit;

        bData &= bTemp;
        bData >>= a_iStartBit;

        return bData;
    }

    /// <summary>
    /// Clears the field with the inverted mask, then ORs in a_bData shifted to a_iStartBit; a_bData
    /// is not masked, so it must fit in a_iBitCount bits. For example, 0xB5 with start 2, count 3
    /// and value 2 gives 0xB5 &amp; 0xE3 = 0xA1, then 0xA1 | 0x08 = 0xA9.
    /// </summary>
    public bool SetFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        bool bReturn = false;
        byte bData = 0;
        byte bMaskValue = 0x00;
        byte bCalValue = 0x01;
        byte bUnMaskValue = 0x00;

        if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
        {
            return bReturn;
        }

        bData = m_bFlash[a_iFlashAddr];

        for (int i = 0; i < a_iBitCount; i++)
        {
            bMaskValue |= bCalValue;
            bCalValue <<= 1;
        }

        bMaskValue <<= a_iStartBit;
        bUnMaskValue = (byte)(bMaskValue ^ 0xFF);
        bData &= bUnMaskValue;
        bData |= (byte)(a_bData << a_iStartBit);

        m_bFlash[a_iFlashAddr] = bData;
        bReturn = true;

        return bReturn;
    }

    //-------------------------------------------------------------
    // 파일 읽기
    //-------------------------------------------------------------
    public bool ReadFile(string a_strFilePath)
    {
        // The reader fills the flash array, the second buffer and the checksum through ref
        // parameters.
        bool bReturn = false;

        bReturn = m_fwCEFile.Read(a_strFilePath, ref m_bFlash, ref m_bFlash1, ref m_lSum);
        // The version fields are copied only after Read returns, so they reflect the file just
        // read.
        m_lVer = m_fwCEFile.m_lVer;
        m_sVer = m_fwCEFile.m_sVer;

        return bReturn;
    }


}

/// <summary>
/// Keeps separate EEPROM, flash, SG and five-tone arrays and maps one flat address space over the
/// last three.
/// </summary>
public class CERomData
{
    private const String m_ErrMsg4 = "Product Type Error!";       // 제품 파일 타입과 S/W의 지원 타입이 다른 경우
    public byte[] m_bEeprom;
    public byte[] m_bFlash;         // 0x0000 - 0x0305
    public byte[] m_bSGData;        // SG 전용 0x306 - 0x318
    private int m_iEepWord;
    private int m_iFlashPage;   // CE20(58), CE22(256)
    private int m_iPageSize;
    /// <summary>
    /// Length of m_bSGData and the limit checked by GetSGData, SetSGData and the SG branch of
    /// GetFlashData.
    /// </summary>
    private int m_iSGSize;
    /// <summary>
    /// Length of m_bFiveTone, used as its limit in GetFlashData and as its copy length in DataCopy.
    /// </summary>
    private int m_iFifeToneSize;

    public byte[] m_bFiveTone;        // five-tone data

    private CEFileInfo m_clCEFile;

    /// <summary>
    /// a_iWord and a_iPage are last indices, so the EEPROM array gets (a_iWord+1)*2 bytes and the
    /// flash array gets (a_iPage+1)*a_iPageSize bytes; for example, a_iWord 127 gives 256 bytes.
    /// The same four sizes are passed to CEFileInfo.
    /// </summary>
    public CERomData(int a_iWord, int a_iPage, int a_iPageSize, int a_iSGSize, int a_iFifToneSize)
    {
        int iEepSize = 0;
        int iFlashSize = 0;

        m_iEepWord = a_iWord;
        m_iFlashPage = a_iPage;
        m_iPageSize = a_iPageSize;
        m_iSGSize = a_iSGSize;

        iEepSize = (m_iEepWord + 1) * 2;
        m_bEeprom = new byte[iEepSize];

        iFlashSize = (m_iFlashPage + 1) * m_iPageSize;
        m_bFlash = new byte[iFlashSize];

        m_bSGData = new byte[m_iSGSize];

        m_iFifeToneSize = a_iFifToneSize;
        m_bFiveTone = new byte[a_iFifToneSize];

        m_clCEFile = new CEFileInfo(iEepSize, iFlashSize, m_iSGSize, a_iFifToneSize);
    }

    public void Free()
    {
    }

    //-------------------------------------------------------------
    // EEP Read
    //-------------------------------------------------------------
    public byte GetEepDataHL(int a_iEepAddr, int a_iType, int a_iStartBit, int a_iBitCount)
    {
        // Each EEPROM word takes two bytes starting at a_iEepAddr*2. a_iType 0 picks the first
        // byte, which is the high byte in GetEepDataWord, and 1 picks the second; for example,
        // word 3 with type 1 reads index 7. Any other type returns 0xFF.
        byte bData = 0xFF;
        byte bTemp = 0x00;
        byte bTemp2 = 0x01;
        int i;
        int iAddr = 0;

        if (m_iEepWord < a_iEepAddr)
        {
            return bData;
        }

        if (a_iType < 0 || a_iType > 1)
        {
            return bData;
        }
        iAddr = a_iEepAddr * 2 + a_iType;

        bData = m_bEeprom[iAddr];

        for (i = 0; i < a_iBitCount; i++)
        {
            bTemp |= bTemp2;
            bTemp2 <<= 1;
        }

        bTemp <<= a_iStartBit;

        bData &= bTemp;
        bData >>= a_iStartBit;

        return bData;
    }

    public ushort GetEepDataWord(int a_iEepAddr, int a_iStartBit, int a_iBitCount)
    {
        // Joins the word's two bytes high byte first, then extracts the field as the byte getters
        // do; for example, bytes 0x12 and 0x34 give 0x1234, and start 4 with count 8 returns 0x23.
        ushort shData = 0xFFFF;
        ushort shTemp = 0x0000;
        ushort shTemp2 = 0x0001;
        int i;
        int iAddr = 0;

        if (m_iEepWord < a_iEepAddr)
        {
            return shData;
        }

        iAddr = a_iEepAddr * 2;
        shData = (ushort)(m_bEeprom[iAddr] << 8);
        shData |= m_bEeprom[iAddr + 1];

        for (i = 0; i < a_iBitCount; i++)
        {
            shTemp |= shTemp2;
            shTemp2 <<= 1;
        }

        shTemp <<= a_iStartBit;

        shData &= shTemp;
        shData >>= a_iStartBit;

        return shData;
    }

    public bool SetEepDataHL(int a_iEepAddr, int a_iType, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        // Uses the same word and type addressing as GetEepDataHL and rewrites only the selected
        // byte; a word index above m_iEepWord or a type outside 0–1 returns false.
        bool bReturn = false;
        byte bData = 0;
        byte bMaskValue = 0x00;
        byte bCalValue = 0x01;
        byte bUnMaskValue = 0x00;
        int i;
        int iAddr = 0;

        if (m_iEepWord < a_iEepAddr)
        {
            return bReturn;
        }

        if (a_iType < 0 || a_iType > 1)
        {
            return bReturn;
        }
        iAddr = a_iEepAddr * 2 + a_iType;

        bData = m_bEeprom[iAddr];

        for (i = 0; i < a_iBitCount; i++)
        {
            bMaskValue |= bCalValue;
            bCalValue <<= 1;
        }

        bMaskValue <<= a_iStartBit;
        bUnMaskValue = (byte)(bMaskValue ^ 0xFF);
        bData &= bUnMaskValue;
        bData |= (byte)(a_bData << a_iStartBit);

        m_bEeprom[iAddr] = bData;
        bReturn = true;

        return bReturn;
    }

    public bool SetEepDataWord(int a_iEepAddr, int a_iStartBit, int a_iBitCount, ushort a_shData)
    {
        // Reads the word high byte first, replaces the field, and splits the result back into two
        // bytes in the same order, so a field may cross the byte boundary.
        bool bReturn = false;
        ushort shData = 0;
        ushort shMaskValue = 0x0000;
        ushort shCalValue = 0x0001;
        ushort shUnMaskValue = 0x0000;
        byte bTempData = 0;
        int i;
        int iAddr = 0;

        if (m_iEepWord < a_iEepAddr)
        {
            return bReturn;
        }

        iAddr = a_iEepAddr * 2;
        shData = (ushort)(m_bEeprom[iAddr] << 8);
        shData |= m_bEeprom[iAddr + 1];

        for (i = 0; i < a_iBitCount; i++)
        {
            shMaskValue |= shCalValue;
            shCalValue <<= 1;
        }

        shMaskValue <<= a_iStartBit;
        shUnMaskValue = (ushort)(shMaskValue ^ 0xFFFF);
        shData &= shUnMaskValue;
        shData |= (ushort)(a_shData << a_iStartBit);

        bTempData |= (byte)((shData & 0xFF00) >> 8);

        m_bEeprom[iAddr] = (byte)(bTempData);
        m_bEeprom[iAddr + 1] = (byte)(shData & 0x00FF);

        bReturn = true;

        return bReturn;
    }

    //-------------------------------------------------------------
    // Flash Read
    //-------------------------------------------------------------
    public byte GetFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount)
    {
        // Maps the flat address: 0–773 reads m_bFlash directly, 774–799 reads m_bSGData at address
        // minus 774, 800–1122 reads m_bFiveTone at address minus 800, and any other address
        // returns 0xFF. For example, address 810 reads five-tone index 10.
        byte bData = 0xFF;
        byte bTemp = 0x00;
        byte bTemp2 = 0x01;

        int i;

        bData = 0xFF;

        if (a_iFlashAddr <= 773)
        {
            if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
            {
                return bData;
            }
            bData = m_bFlash[a_iFlashAddr];
        }
        else if (a_iFlashAddr < 800 && a_iFlashAddr > 773)
        {
            if (m_iSGSize < a_iFlashAddr - 774)
            {
                return bData;
            }
            bData = m_bSGData[a_iFlashAddr - 774];
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            if (m_iFifeToneSize < a_iFlashAddr - 800)
            {
                return bData;
            }
            bData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return bData;
        }

        for (i = 0; i < a_iBitCount; i++)
        {
            bTemp |= bTemp2;
            bTemp2 <<= 1;
        }

        bTemp <<= a_iStartBit;

        bData &= bTemp;
        bData >>= a_iStartBit;

        return bData;
    }

    public byte GetFlashDataPage(int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount)
    {
        // Addresses flash by page and offset as page*m_iPageSize+offset; for example, page 2,
        // offset 5 and page size 64 give index 133. A page above the last page index, or an offset
        // greater than the page size, returns 0xFF.
        byte bData = 0xFF;
        byte bTemp = 0x00;
        byte bTemp2 = 0x01;

        int i;
        int iFlsAddr = 0;

        if (m_iFlashPage < a_iPage)
        {
            return bData;
        }

        if (m_iPageSize < a_iStartAddr)
        {
            return bData;
        }

        iFlsAddr = (a_iPage) * m_iPageSize;
        iFlsAddr += a_iStartAddr;

        bData = m_bFlash[iFlsAddr];

        for (i = 0; i < a_iBitCount; i++)
        {
            bTemp |= bTemp2;
            bTemp2 <<= 1;
        }

        bTemp <<= a_iStartBit;

        bData &= bTemp;
        bData >>= a_iStartBit;

        return bData;
    }

    public bool SetFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        // Reads the byte through the same three-way address map as GetFlashData, merges the field
        // into it, and writes it back to the same region.
        bool bReturn = false;
        byte bData = 0;
        byte bMaskValue = 0x00;
        byte bCalValue = 0x01;
        byte bUnMaskValue = 0x00;

        if (a_iFlashAddr <= 773)
        {
            if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
            {
                return bReturn;
            }

            bData = m_bFlash[a_iFlashAddr];

        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            bData = m_bSGData[a_iFlashAddr - 774];
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            bData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return bReturn;
        }

        for (int i = 0; i < a_iBitCount; i++)
        {
            bMaskValue |= bCalValue;
            bCalValue <<= 1;
        }

        bMaskValue <<= a_iStartBit;
        bUnMaskValue = (byte)(bMaskValue ^ 0xFF);
        bData &= bUnMaskValue;
        bData |= (byte)(a_bData << a_iStartBit);

        // The region is chosen again from the address. Addresses outside 0–1122 have already
        // returned, so the last branch only sees 800–1122.
        if (a_iFlashAddr <= 773)
        {
            m_bFlash[a_iFlashAddr] = bData;
        }
        else if (a_iFlashAddr > 773 && a_iFlashAddr < 800)
        {
            m_bSGData[a_iFlashAddr - 774] = bData;
        }
        else
        {
            m_bFiveTone[a_iFlashAddr - 800] = bData;
        }
        bReturn = true;

        return bReturn;
    }

    public bool SetFlashDataPage(int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        // Same page and offset addressing as GetFlashDataPage; only the selected byte of m_bFlash
        // is rewritten.
        bool bReturn = false;
        byte bDat = 0;
        byte bMaskValue = 0x00;
        byte bCalValue = 0x01;
        byte bUnMaskValue = 0x00;

        int iFlsAddr = 0;

        if (m_iFlashPage < a_iPage)
        {
            return bReturn;
        }

        if (m_iPageSize < a_iStartAddr)
        {
            return bReturn;
        }

        iFlsAddr = (a_iPage) * m_iPageSize;
        iFlsAddr += a_iStartAddr;

        bDat = m_bFlash[iFlsAddr];

        for (int i = 0; i < a_iBitCount; i++)
        {
            bMaskValue |= bCalValue;
            bCalValue <<= 1;
        }

        bMaskValue <<= a_iStartBit;
        bUnMaskValue = (byte)(bMaskValue ^ 0xFF);
        bDat &= bUnMaskValue;
        bDat |= (byte)(a_bData << a_iStartBit);

        m_bFlash[iFlsAddr] = bDat;
        bReturn = true;

        return bReturn;
    }

    public ushort Get2byteFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount)
    {
        // Reads the byte at the address and the next byte of the same region, high byte first,
        // then extracts the field from the 16-bit value.
        ushort shData = 0xFFFF;
        ushort shTemp = 0x0000;
        ushort shTemp2 = 0x0001;
        byte b1 = 0;
        byte b2 = 0;

        int i;

        if (a_iFlashAddr <= 773)
        {
            if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
            {
                return shData;
            }
            b1 = m_bFlash[a_iFlashAddr];
            b2 = m_bFlash[a_iFlashAddr + 1];
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            b1 = m_bSGData[a_iFlashAddr - 774];
            b2 = m_bSGData[a_iFlashAddr - 774 + 1];
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            b1 = m_bFiveTone[a_iFlashAddr - 800];
            b2 = m_bFiveTone[a_iFlashAddr - 800 + 1];
        }
        else
        {
            return shData;
        }
        
        shData = (ushort)(b1 << 8);
        shData |= b2;

        for (i = 0; i < a_iBitCount; i++)
        {
            shTemp |= shTemp2;
            shTemp2 <<= 1;
        }

        shTemp <<= a_iStartBit;

        shData &= shTemp;
        shData >>= a_iStartBit;

        return shData;
    }

    public ushort Get2byteFlashDataPage(int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount)
    {
        // Reads the bytes at page*m_iPageSize+offset and at the following index, high byte first,
        // then extracts the field.
        ushort shData = 0xFF;
        ushort shTemp = 0x0000;
        ushort shTemp2 = 0x0001;
        byte b1 = 0;
        byte b2 = 0;

        int i;
        int iFlsAddr = 0;

        if (m_iFlashPage < a_iPage)
        {
            return shData;
        }

        if (m_iPageSize < a_iStartAddr)
        {
            return shData;
        }

        iFlsAddr = (a_iPage) * m_iPageSize;
        iFlsAddr += a_iStartAddr;

        b1 = m_bFlash[iFlsAddr];
        b2 = m_bFlash[iFlsAddr + 1];

        shData = (ushort)(b1 << 8);
        shData |= b2;

        for (i = 0; i < a_iBitCount; i++)
        {
            shTemp |= shTemp2;
            shTemp2 <<= 1;
        }

        shTemp <<= a_iStartBit;

        shData &= shTemp;
        shData >>= a_iStartBit;

        return shData;
    }

    public bool Set2byteFlashData(int a_iFlashAddr, int a_iStartBit, int a_iBitCount, ushort a_ushData)
    {
        // Merges a 16-bit field across two bytes of the region chosen by the address. The high
        // byte is written back at the address and the low byte at the next index of that same
        // region.
        bool bReturn = false;
        byte bData = 0;
        ushort shData = 0;
        ushort shMaskValue = 0x0000;
        ushort shCalValue = 0x0001;
        ushort shUnMaskValue = 0x0000;
        byte bTemp = 0;

        if (a_iFlashAddr <= 773)
        {
            if (((m_iFlashPage + 1) * m_iPageSize) < a_iFlashAddr)
            {
                return bReturn;
            }
            bData = m_bFlash[a_iFlashAddr];
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            bData = m_bSGData[a_iFlashAddr - 774];
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            bData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return bReturn;
        }

        
        // The low byte comes from the same region as the high byte, one index further on.
        shData = (ushort)(bData << 8);
        if (a_iFlashAddr <= 773)
        {
            shData |= (ushort)(m_bFlash[a_iFlashAddr + 1]);
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            shData |= (ushort)(m_bSGData[a_iFlashAddr - 774 + 1]);
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            shData |= (ushort)(m_bFiveTone[a_iFlashAddr - 800 + 1]);
        }
        else
        {
            return bReturn;
        }

        for (int i = 0; i < a_iBitCount; i++)
        {
            shMaskValue |= shCalValue;
            shCalValue <<= 1;
        }

        shMaskValue <<= a_iStartBit;
        shUnMaskValue = (ushort)(shMaskValue ^ 0xFFFF);
        shData &= shUnMaskValue;
        shData |= (ushort)(a_ushData << a_iStartBit);

        bTemp |= (byte)((shData & 0xFF00) >> 8);

        if (a_iFlashAddr <= 773)
        {
            m_bFlash[a_iFlashAddr] = (byte)(bTemp);
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            m_bSGData[a_iFlashAddr - 774] = (byte)(bTemp);
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            m_bFiveTone[a_iFlashAddr - 800] = (byte)(bTemp);
        }

        if (a_iFlashAddr <= 773)
        {
            m_bFlash[a_iFlashAddr + 1] = (byte)(shData & 0x00FF);
        }
        else if (a_iFlashAddr >= 774 && a_iFlashAddr <= 799)
        {
            m_bSGData[a_iFlashAddr - 774 + 1] = (byte)(shData & 0x00FF);
        }
        else if (a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            m_bFiveTone[a_iFlashAddr - 800 + 1] = (byte)(shData & 0x00FF);
        }

        bReturn = true;

        return bReturn;
    }

    public bool Set2byteFlashDataPage(int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount, ushort a_ushData)
    {
        // Paged form of Set2byteFlashData: reads the two bytes at page*m_iPageSize+offset high
        // byte first, merges the field, and writes both bytes back in the same order.
        bool bReturn = false;
        byte bDat = 0;
        ushort shData = 0;
        ushort shMaskValue = 0x0000;
        ushort shCalValue = 0x0001;
        ushort shUnMaskValue = 0x0000;
        byte bTemp = 0;
        int iFlsAddr = 0;

        if (m_iFlashPage < a_iPage)
        {
            return bReturn;
        }

        if (m_iPageSize < a_iStartAddr)
        {
            return bReturn;
        }

        iFlsAddr = (a_iPage) * m_iPageSize;
        iFlsAddr += a_iStartAddr;

        bDat = m_bFlash[iFlsAddr];
        shData = (ushort)(bDat << 8);
        shData |= m_bFlash[iFlsAddr + 1];

        for (int i = 0; i < a_iBitCount; i++)
        {
            shMaskValue |= shCalValue;
            shCalValue <<= 1;
        }

        shMaskValue <<= a_iStartBit;
        shUnMaskValue = (ushort)(shMaskValue ^ 0xFFFF);
        shData &= shUnMaskValue;
        shData |= (ushort)(a_ushData << a_iStartBit);

        bTemp |= (byte)((shData & 0xFF00) >> 8);

        m_bFlash[iFlsAddr] = (byte)(bTemp);
        m_bFlash[iFlsAddr + 1] = (byte)(shData & 0x00FF);

        bReturn = true;

        return bReturn;
    }

    /// <summary>
    /// SG 전용
    /// </summary>
    //-------------------------------------------------------------
    // SG Setting Data Read
    //-------------------------------------------------------------
    public byte GetSGData(int a_iSGAddr, int a_iStartBit, int a_iBitCount)
    {
        // Indexes m_bSGData from 0, whereas the flat flash map reaches the same array starting at
        // address 774.
        byte bData = 0xFF;
        byte bTemp = 0x00;
        byte bTemp2 = 0x01;
        int i;

        if (m_iSGSize < a_iSGAddr)
        {
            return bData;
        }

        bData = m_bSGData[a_iSGAddr];

        for (i = 0; i < a_iBitCount; i++)
        {
            bTemp |= bTemp2;
            bTemp2 <<= 1;
        }

        bTemp <<= a_iStartBit;

        bData &= bTemp;
        bData >>= a_iStartBit;

        return bData;
    }

    public string GetStrSGInfo(byte a_bData, int a_iIndex)
    {
        // a_bData is sign-magnitude: bit 7 is the sign and bits 0–6 are the size, so 0x85 is -5.
        // Index 0 prints the value, 1 subtracts 6, 2 and 3 print 10^(x/20) of those two values,
        // and 4 subtracts 113. For example, 0x85 with index 1 gives "-11 dBuV(PD)".
        string sInfoData = " ";
        int iDbmValue = a_bData;
        double dout = 0.00;
        double dTemp = 0.00;

        if ((a_bData & 0x80) > 0)
        {
            iDbmValue &= 0x7F;
            iDbmValue *= -1;
        }

        switch (a_iIndex)
        {
            case 0:         // EMF UV
                dout = iDbmValue;
                sInfoData = String.Format("{0:0} dBuV(EMF)", dout);
                break;
            case 1:         // PD UV
                dout = iDbmValue - 6;
                sInfoData = String.Format("{0:0} dBuV(PD)", dout);
                break;
            case 2:         // EMF VV
                dTemp = iDbmValue;
                dTemp /= 20;
                dout = Math.Pow(10, dTemp);
                sInfoData = String.Format("{0:#0.00} uV(EMF)", dout);
                break;
            case 3:         // PD VV
                dTemp = iDbmValue - 6;
                dTemp /= 20;
                dout = Math.Pow(10, dTemp);
                sInfoData = String.Format("{0:#0.00} uV(PD)", dout);
                break;
            case 4:         // DBM
                dout = iDbmValue - 113;
                sInfoData = String.Format("{0:0} dBm", dout);
                break;
            default:
                break;
        }

        // Positive results get a leading "+". Cases 2 and 3 are powers of ten and so always
        // positive, which means they always get it; an unknown index keeps the single space.
        if (dout > 0)
        {
            sInfoData = "+" + sInfoData;
        }

        return sInfoData;
    }
    
    public bool SetSGData(int a_iSGAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        // Same clear-and-OR merge as the other setters, applied to m_bSGData indexed from 0 and
        // bounded by m_iSGSize.
        bool bReturn = false;
        byte bData = 0;
        byte bMaskValue = 0x00;
        byte bCalValue = 0x01;
        byte bUnMaskValue = 0x00;

        if (m_iSGSize < a_iSGAddr)
        {
            return bReturn;
        }

        bData = m_bSGData[a_iSGAddr];

        for (int i = 0; i < a_iBitCount; i++)
        {
            bMaskValue |= bCalValue;
            bCalValue <<= 1;
        }

        bMaskValue <<= a_iStartBit;
        bUnMaskValue = (byte)(bMaskValue ^ 0xFF);
        bData &= bUnMaskValue;
        bData |= (byte)(a_bData << a_iStartBit);

        m_bSGData[a_iSGAddr] = bData;
        bReturn = true;

        return bReturn;
    }

    //-------------------------------------------------------------
    // 파일 읽기
    //-------------------------------------------------------------
    public bool ReadFile(string a_strFilePath)
    {
        // Loads all four arrays from the file through CEFileInfo. They are passed by ref, so the
        // reader may fill them or replace them.
        bool bReturn = false;

        bReturn = m_clCEFile.Read(a_strFilePath, ref m_bEeprom, ref m_bFlash, ref m_bSGData, ref m_bFiveTone);

        return bReturn;
    }

    /// <summary>
    /// 대화창이 안나오도록 수행
    /// </summary>
    public bool ReadFileSilent(string a_strFilePath)
    {
        // Same as ReadFile, but goes through CEFileInfo.ReadSilent.
        bool bReturn = false;

        bReturn = m_clCEFile.ReadSilent(a_strFilePath, ref m_bEeprom, ref m_bFlash, ref m_bSGData, ref m_bFiveTone);

        return bReturn;
    }

    //-------------------------------------------------------------
    // 파일 저장
    //-------------------------------------------------------------
    public bool WriteFile(string a_strFilePath)
    {
        // Hands all four arrays to CEFileInfo.Write and returns its result.
        bool bReturn = false;

        bReturn = m_clCEFile.Write(a_strFilePath, m_bEeprom, m_bFlash, m_bSGData, m_bFiveTone);

        return bReturn;
    }


    //-------------------------------------------------------------
    // Eep/Flash Data Copy
    //-------------------------------------------------------------
    public bool DataCopy(byte[] a_bEeprom, byte[] a_bFlash, byte[] a_bSG, byte[] a_bFiveTone)
    {
        // Copies exactly the configured sizes from the caller's arrays into this object's arrays.
        // If any copy throws, for example because a source is shorter than its length, the result
        // is false and the blocks copied before it stay overwritten.
        bool bReturn = true;
        int iEepSize = 0;
        int iFlashSize = 0;

        iEepSize = (m_iEepWord + 1) * 2;
        iFlashSize = (m_iFlashPage + 1) * m_iPageSize;

        try
        {
            System.Buffer.BlockCopy(a_bEeprom, 0, m_bEeprom, 0, iEepSize);
            System.Buffer.BlockCopy(a_bFlash, 0, m_bFlash, 0, iFlashSize);
            System.Buffer.BlockCopy(a_bSG, 0, m_bSGData, 0, m_iSGSize);
            System.Buffer.BlockCopy(a_bFiveTone, 0, m_bFiveTone, 0, m_iFifeToneSize);
        }
        catch (Exception)
        {
            bReturn = false;
        }
        return bReturn;
    }


    public bool ExpandRomData()
    {
        bool bReturn = false;
        
        return bReturn;
    }

}
