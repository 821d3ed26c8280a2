/*
 * Holds the editor's fixed data as public constants on the partial form class CEDef. The constants
 * cover the addresses of each radio setting in the data image, the bit position and width of each
 * field, the byte codes stored there, the Chinese labels offered for those codes, grid and form
 * sizes, key codes, help-topic paths and firmware command bytes. Nothing here runs or keeps state:
 * other code reads the values by name, and the compiler copies each const into the code that uses
 * it. Most settings come as an _ADDR, _STARTBIT and _BITNUM triple: the field takes BITNUM bits
 * from bit STARTBIT of the data at ADDR. Many settings also pair a CSTSTR_ label with a CSTBT_
 * code. Several fields share one address on disjoint bits, so a writer must mask out and replace
 * only its own bits. The worked examples below take bit 0 as the least significant bit.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;


namespace CE99 {
  public partial class CEDef: Form {
	/// <summary>
	/// Byte 603 holds three separate fields: bits 0–1 are the ANI speed, bits 2–3 the DTMF ANI
	/// return delay and bit 4 the transmit mode. Because the ranges do not overlap, each field can
	/// be rewritten without disturbing the others, as long as the write clears and sets only its
	/// own BITNUM bits.
	/// </summary>
	public const int CSTI_ANITRANSMIT_ADDR = 603;					// ANI 发射模式アドレス
	public const int CSTI_ANITRANSMIT_STARTBIT = 4;					// ANI 发射模式開始ビット
	public const int CSTI_ANITRANSMIT_BITNUM = 1;					// ANI 发射模式ビット数
	/// <summary>
	/// Each choice has a display string for the list box and a byte code for the one-bit field.
	/// Pressed is stored as 0 and released as 1. A one-bit field can hold only these two values.
	/// </summary>
	public const string CSTSTR_ANITRANSMIT_PRESSED = "PTT 键按下";	// ANI 发射模式[按下]ビット
	public const string CSTSTR_ANITRANSMIT_RELEASED = "PTT 键释放";	// ANI 发射模式[释放]ビット
	public const byte CSTBT_ANITRANSMIT_PRESSED = 0;				// ANI 发射模式[按下]ビット
	public const byte CSTBT_ANITRANSMIT_RELEASED = 1;				// ANI 发射模式[释放]ビット

	/// <summary>
	/// A two-bit field at bits 0–1 gives exactly the four codes 0–3 listed below. Example for byte
	/// 603: speed code 2, delay code 0 and transmit released (1 &lt;&lt; 4 = 16) combine to 2 | 0 |
	/// 16 = 18.
	/// </summary>
	public const int CSTI_ANISPEED_ADDR = 603;						// ANI 速度アドレス
	public const int CSTI_ANISPEED_STARTBIT = 0;					// ANI 速度開始ビット
	public const int CSTI_ANISPEED_BITNUM = 2;						// ANI 速度ビット数
	/// <summary>
	/// The leading spaces pad the labels so they line up in a list. In each label the per-digit
	/// time multiplied by the count in brackets comes to about 500 ms: 25 × 20, 33.3 × 15, 50 × 10
	/// and 66.6 × 7.5.
	/// </summary>
	public const string CSTSTR_ANISPEED_25MSEC = " 25 毫秒(20位数)";	// ANI 速度[25msec]ビット			
	public const string CSTSTR_ANISPEED_33MSEC = " 33 毫秒(15位数)";	// ANI 速度[33.3msec]ビット
	public const string CSTSTR_ANISPEED_50MSEC = " 50 毫秒(10位数)";	// ANI 速度[50msec]ビット
	public const string CSTSTR_ANISPEED_66MSEC = " 66 毫秒(7.5位数)";	// ANI 速度[66.6msec]ビット
	public const byte CSTBT_ANISPEED_25MSEC = 0;					// ANI 速度[25msec]ビット			
	public const byte CSTBT_ANISPEED_33MSEC = 1;					// ANI 速度[33.3msec]ビット
	public const byte CSTBT_ANISPEED_50MSEC = 2;					// ANI 速度[50msec]ビット
	public const byte CSTBT_ANISPEED_66MSEC = 3;					// ANI 速度[66.6msec]ビット

	/// <summary>
	/// This field takes bits 2–3 of the same byte 603, so a code is shifted left by 2 before it is
	/// combined. For example, 300 ms is code 2, which becomes 2 &lt;&lt; 2 = 8.
	/// </summary>
	public const int CSTI_DTMFANIDERAY_ADDR = 603;					// DTMF ANI 返回速度アドレス
	public const int CSTI_DTMFANIDERAY_STARTBIT = 2;				// DTMF ANI 返回速度開始ビット
	public const int CSTI_DTMFANIDERAY_BITNUM = 2;					// DTMF ANI 返回速度ビット数
	public const string CSTSTR_DTMFANIDERAY_50MSEC = " 50 毫秒";		// DTMF ANI 返回速度[50msec]			
	public const string CSTSTR_DTMFANIDERAY_100MSEC = "100 毫秒";	// DTMF ANI 返回速度[100msec]
	public const string CSTSTR_DTMFANIDERAY_300MSEC = "300 毫秒";	// DTMF ANI 返回速度[300msec]
	public const string CSTSTR_DTMFANIDERAY_500MSEC = "500 毫秒";	// DTMF ANI 返回速度[500msec]
	public const byte CSTBT_DTMFANIDERAY_50MSEC = 0;				// DTMF ANI 返回速度[50msec]
	public const byte CSTBT_DTMFANIDERAY_100MSEC = 1;				// DTMF ANI 返回速度[100msec]
	public const byte CSTBT_DTMFANIDERAY_300MSEC = 2;				// DTMF ANI 返回速度[300msec]
	public const byte CSTBT_DTMFANIDERAY_500MSEC = 3;				// DTMF ANI 返回速度[500msec]

	/// <summary>
	/// The ANI code fills all 8 bits of byte 605, so any value from 0 to 255 can be stored.
	/// </summary>
	public const int CSTI_ANICODE_ADDR = 605;						// ANI 码アドレス
	public const int CSTI_ANICODE_STARTBIT = 0;						// ANI 码開始ビット
	public const int CSTI_ANICODE_BITNUM = 8;						// ANI 码ビット数

	/// <summary>
	/// Byte 602 is split: bit 3 is the pause enable flag and bits 4–7, the high nibble, hold the
	/// pause code defined below. Enable is stored as 1 here, but not every flag in this file uses 1
	/// for "on".
	/// </summary>
	public const int CSTI_DTMFPAUSEENABLE_ADDR = 602;				// DTMF 暂停状态アドレス
	public const int CSTI_DTMFPAUSEENABLE_STARTBIT = 3;				// DTMF 暂停状态開始ビット
	public const int CSTI_DTMFPAUSEENABLE_BITNUM = 1;				// DTMF 暂停状态ビット数
	public const byte CSTBT_DTMFPAUSE_ENABLE = 1;					// DTMF 暂停状态[允许]
	public const byte CSTBT_DTMFPAUSE_DISABLE = 0;					// DTMF 暂停状态[禁止]
	/// <summary>
	/// This is the same text as CSTSTR_DISABLE. It is kept as its own name for the pause-timer
	/// list.
	/// </summary>
	public const string CSTSTR_DTMFPAUSE_DISABLE = "禁止";			// DTMF 暂停定时[禁止]

	/// <summary>
	/// Four bits give codes 0–15. Codes 0–14 are named: digits map to their own value, A–D to 10–13
	/// and '#' to 14. No constant names code 15. Example: pause code 'B' (11) shifted left by 4
	/// gives 176 in byte 602.
	/// </summary>
	public const int CSTI_DTMFPAUSECODE_ADDR = 602;					// DTMF 暂停代码アドレス
	public const int CSTI_DTMFPAUSECODE_STARTBIT = 4;				// DTMF 暂停代码開始ビット
	public const int CSTI_DTMFPAUSECODE_BITNUM = 4;					// DTMF 暂停代码ビット数
	/// <summary>
	/// Each label is the single character the code stands for. Digits parse to their code directly,
	/// and the letters follow after 9 in alphabetical order.
	/// </summary>
	public const string CSTSTR_DTMFPAUSECODE_0 = "0";				// DTMF 暂停代码[0]
	public const string CSTSTR_DTMFPAUSECODE_1 = "1";				// DTMF 暂停代码[1]
	public const string CSTSTR_DTMFPAUSECODE_2 = "2";				// DTMF 暂停代码[2]
	public const string CSTSTR_DTMFPAUSECODE_3 = "3";				// DTMF 暂停代码[3]
	public const string CSTSTR_DTMFPAUSECODE_4 = "4";				// DTMF 暂停代码[4]
	public const string CSTSTR_DTMFPAUSECODE_5 = "5";				// DTMF 暂停代码[5]
	public const string CSTSTR_DTMFPAUSECODE_6 = "6";				// DTMF 暂停代码[6]
	public const string CSTSTR_DTMFPAUSECODE_7 = "7";				// DTMF 暂停代码[7]
	public const string CSTSTR_DTMFPAUSECODE_8 = "8";				// DTMF 暂停代码[8]
	public const string CSTSTR_DTMFPAUSECODE_9 = "9";				// DTMF 暂停代码[9]
	public const string CSTSTR_DTMFPAUSECODE_A = "A";				// DTMF 暂停代码[A]
	public const string CSTSTR_DTMFPAUSECODE_B = "B";				// DTMF 暂停代码[B]
	public const string CSTSTR_DTMFPAUSECODE_C = "C";				// DTMF 暂停代码[C]
	public const string CSTSTR_DTMFPAUSECODE_D = "D";				// DTMF 暂停代码[D]
	public const string CSTSTR_DTMFPAUSECODE_SHARP = "#";			// DTMF 暂停代码[#]
	public const byte CSTBT_DTMFPAUSECODE_0 = 0;					// DTMF 暂停代码[0]
	public const byte CSTBT_DTMFPAUSECODE_1 = 1;					// DTMF 暂停代码[1]
	public const byte CSTBT_DTMFPAUSECODE_2 = 2;					// DTMF 暂停代码[2]
	public const byte CSTBT_DTMFPAUSECODE_3 = 3;					// DTMF 暂停代码[3]
	public const byte CSTBT_DTMFPAUSECODE_4 = 4;					// DTMF 暂停代码[4]
	public const byte CSTBT_DTMFPAUSECODE_5 = 5;					// DTMF 暂停代码[5]
	public const byte CSTBT_DTMFPAUSECODE_6 = 6;					// DTMF 暂停代码[6]
	public const byte CSTBT_DTMFPAUSECODE_7 = 7;					// DTMF 暂停代码[7]
	public const byte CSTBT_DTMFPAUSECODE_8 = 8;					// DTMF 暂停代码[8]
	public const byte CSTBT_DTMFPAUSECODE_9 = 9;					// DTMF 暂停代码[9]
	public const byte CSTBT_DTMFPAUSECODE_A = 10;					// DTMF 暂停代码[A]
	public const byte CSTBT_DTMFPAUSECODE_B = 11;					// DTMF 暂停代码[B]
	public const byte CSTBT_DTMFPAUSECODE_C = 12;					// DTMF 暂停代码[C]
	public const byte CSTBT_DTMFPAUSECODE_D = 13;					// DTMF 暂停代码[D]
	public const byte CSTBT_DTMFPAUSECODE_SHARP = 14;				// DTMF 暂停代码[#]

	/// <summary>
	/// Bits 5–7 of byte 604 give eight codes, 0–7. Code n means n seconds, except code 0, which
	/// means 0.5 s. Example: 3 s is code 3, which becomes 3 &lt;&lt; 5 = 96.
	/// </summary>
	public const int CSTI_DTMFPAUSETIME_ADDR = 604;					// DTMF 暂停时间アドレス
	public const int CSTI_DTMFPAUSETIME_STARTBIT = 5;				// DTMF 暂停时间開始ビット
	public const int CSTI_DTMFPAUSETIME_BITNUM = 3;					// DTMF 暂停时间ビット数
	/// <summary>
	/// Every label here is five characters long. The leading spaces pad the whole-second entries to
	/// the width of "0.5 秒".
	/// </summary>
	public const string CSTSTR_DTMFPAUSETIME_0 = "0.5 秒";			// DTMF 暂停时间[0]
	public const string CSTSTR_DTMFPAUSETIME_1 = "  1 秒";			// DTMF 暂停时间[1]
	public const string CSTSTR_DTMFPAUSETIME_2 = "  2 秒";			// DTMF 暂停时间[2]
	public const string CSTSTR_DTMFPAUSETIME_3 = "  3 秒";			// DTMF 暂停时间[3]
	public const string CSTSTR_DTMFPAUSETIME_4 = "  4 秒";			// DTMF 暂停时间[4]
	public const string CSTSTR_DTMFPAUSETIME_5 = "  5 秒";			// DTMF 暂停时间[5]
	public const string CSTSTR_DTMFPAUSETIME_6 = "  6 秒";			// DTMF 暂停时间[6]
	public const string CSTSTR_DTMFPAUSETIME_7 = "  7 秒";			// DTMF 暂停时间[7]
	public const byte CSTBT_DTMFPAUSETIME_0 = 0;					// DTMF 暂停时间[0]
	public const byte CSTBT_DTMFPAUSETIME_1 = 1;					// DTMF 暂停时间[1]
	public const byte CSTBT_DTMFPAUSETIME_2 = 2;					// DTMF 暂停时间[2]
	public const byte CSTBT_DTMFPAUSETIME_3 = 3;					// DTMF 暂停时间[3]
	public const byte CSTBT_DTMFPAUSETIME_4 = 4;					// DTMF 暂停时间[4]
	public const byte CSTBT_DTMFPAUSETIME_5 = 5;					// DTMF 暂停时间[5]
	public const byte CSTBT_DTMFPAUSETIME_6 = 6;					// DTMF 暂停时间[6]
	public const byte CSTBT_DTMFPAUSETIME_7 = 7;					// DTMF 暂停时间[7]


	/// <summary>
	/// The DTMF code takes the whole of byte 613, so values 0–255 are allowed.
	/// </summary>
	public const int CSTI_DTMFCODE_ADDR = 613;						// DTMF 码アドレス
	public const int CSTI_DTMFCODE_STARTBIT = 0;					// DTMF 码開始ビット
	public const int CSTI_DTMFCODE_BITNUM = 8;						// DTMF 码ビット数
	/// <summary>
	/// This sample entry is the 5-character number "288.5" followed by the 3-character " Hz" tail,
	/// 8 characters in all.
	/// </summary>
	public const string CSTSTR_TONETABLELIST_TEXTBOX = "288.5 Hz";	// Hzのリストボックス文字列

	/// <summary>
	/// These are the start indices of three labelled sections in a 164-entry tone list
	/// (CSTI_TONETABLELIST_INDEXNUM). The gaps give section sizes of 81 - 0 = 81, 113 - 81 = 32 and
	/// 164 - 113 = 51 entries.
	/// </summary>
	public const int CSTI_TONETABELLIST_MOTOROLA = 0;				// MOTOROLA列表上のテーブル
	public const int CSTI_TONETABELLIST_GETYPE99 = 81;				// GE Type 99列表上のテーブル
	public const int CSTI_TONETABELLIST_REACH2TONE = 113;			// REACH 2TONE列表上のテーブル
	/// <summary>
	/// These are the step sizes used when walking the tone table: 1 moves to the neighbouring cell
	/// and 25 moves to the same position in the next column.
	/// </summary>
	public const int CSTI_TONETABELLIST_NEXTCELL = 1;				// リストセルテーブルの次の値アドレス
	public const int CSTI_TONETABELLIST_NEXTCOL = 25;				// テーブルの次の項目アドレス
	public const int CSTI_TONETABELLIST_CROWN = 2;					// 2音コードグループテーブルの制冠[CH]ヘッダーロー
	/// <summary>
	/// " Hz" is the unit tail appended to every frequency value in the list. The entries below give
	/// the list size, the first value index, the default selection and the number of text-box
	/// characters allowed.
	/// </summary>
	public const string CSTSTR_TONETABELLIST_TAIL = " Hz";			// Hzのリストボックス
	public const int CSTI_TONETABLELIST_INDEXNUM = 164;				// Hzのリストボックス
	public const int CSTI_TONETABLELIST_VALUESTART = 1;				// Hzのリストボックス
	/// <summary>
	/// These are numeric-part lengths. "288.5" is 5 characters, which matches VALUEDIGITDOWN. One
	/// more integer digit before the point gives 6, which matches VALUEDIGITUP.
	/// </summary>
	public const int CSTI_TONETABLELIST_VALUEDIGITUP = 6;			// Hzのリストボックス
	public const int CSTI_TONETABLELIST_VALUEDIGITDOWN = 5;			// Hzのリストボックス
	public const int CSTI_TONETABLELIST_DEFAULTINDEX = 1;			// Hzのリストボックス
	public const int CSTI_TONETABLELIST_TEXTBOXNUM = 20;			// Hzのリストボックス
	/// <summary>
	/// These six strings are exactly what is left of " Hz" after one or two of its three characters
	/// are removed. Dropping one gives "Hz", " z" or " H". Dropping two gives "z", "H" or " ".
	/// Comparing text against them can therefore spot a unit tail that has been partly erased.
	/// </summary>
	public const string CSTSTR_TONETABELLIST_TAILLACK1 = " ";		// SPACE文字列
	public const string CSTSTR_TONETABELLIST_TAILLACK2 = "H";		// H文字列
	public const string CSTSTR_TONETABELLIST_TAILLACK3 = "z";		// z文字列
	public const string CSTSTR_TONETABELLIST_TAILLACK4 = " H";		// SPACE, H文字列
	public const string CSTSTR_TONETABELLIST_TAILLACK5 = " z";		// SPACE, z文字列
	public const string CSTSTR_TONETABELLIST_TAILLACK6 = "Hz";		// H, z文字列
	/// <summary>
	/// The three chars are the characters of " Hz" in order, at offsets 0, 1 and 2. NEXTCHAR is the
	/// step of 1 between them.
	/// </summary>
	public const int CSTI_TONETABELLIST_NEXTCHAR = 1;				// 次の文字列アドレス
	public const char CSTCHAR_TONETABELLIST_TAIL1 = ' ';			// SPACE文字
	public const char CSTCHAR_TONETABELLIST_TAIL2 = 'H';			// H文字
	public const char CSTCHAR_TONETABELLIST_TAIL3 = 'z';			// z文字
	public const int CSTI_TONETABELLIST_DIGITCHANGEDOWN = 60;		// 桁代表値の低くします
	public const int CSTI_TONETABELLIST_DIGITCHANGEUP = 80;			// 桁代表値大きくします
	/// <summary>
	/// 112 is one less than CSTI_TONETABELLIST_REACH2TONE (113), so it is the last index of the
	/// second section of the tone list.
	/// </summary>
	public const int CSTI_TONETABELLIST_DIGITSTRANGE = 112;			// UserにCseltectしたとき、文字配列におけるスクロールの値です。
	public const char CSTCHAR_TONETABELLIST_STRANGECROWN = 'A';		// スクロールバーの値文字顯笑
	/// <summary>
	/// These are the zero-based positions 0–3 of a four-element array, named so that index
	/// arithmetic reads as words.
	/// </summary>
	public const int CSTI_TONETABELLIST_ARRAYFIRSTNUM = 0;			// 配列の成分が両方なのを示します 第1のもの
	public const int CSTI_TONETABELLIST_ARRAYSECONDNUM = 1;			// 配列の成分が両方なのを示します 第2のもの
	public const int CSTI_TONETABELLIST_ARRAYTHIRDNUM = 2;			// 配列の成分が両方なのを示します 第3のもの
	public const int CSTI_TONETABELLIST_ARRAYFOURTHNUM = 3;			// 配列の成分が両方なのを示します 第4のもの
	/// <summary>
	/// These are the bracketed heading strings for the three list sections. They appear in the same
	/// order as the start indices 0, 81 and 113 above.
	/// </summary>
	public const string CSTSTR_TONETABELLIST_STRANGE1 = "[MOTOROLA]";	// MOTOROLA文字列
	public const string CSTSTR_TONETABELLIST_STRANGE2 = "[GE Type 99]";	// GE Type 99文字列
	public const string CSTSTR_TONETABELLIST_STRANGE3 = "[REACH 2TONE]";	// REACH 2TONE文字列
	/// <summary>
	/// A well-formed entry such as "288.5" splits on '.' into exactly 2 parts, which is the value
	/// of CORRECTDOTSPLIT.
	/// </summary>
	public const int CSTI_TONETABELLIST_CORRECTDOTSPLIT = 2;		// リストボックスの少数区切り
	public const int CSTI_TONETABELLIST_LENGTH_SUPPLY = 1;			// リストボックスの長さを補足します

	/// <summary>
	/// The two-tone group table pointer is a 16-bit field that starts at bit 0 of address 546. A
	/// 16-bit value needs two bytes, so it takes addresses 546 and 547.
	/// </summary>
	public const int CSTI_TONETBLSTART_ADDR = 546;					// 2音コードグループテーブルアドレス
	public const int CSTI_TONETBLSTART_STARTBIT = 0;				// 2音コードグループテーブルビットポスション
	public const int CSTI_TONETBLSTART_BITNUM = 16;					// 2音コードグループテーブルビット数

	/// <summary>
	/// The grid has 17 rows and 5 columns. One row and one column are headers, which leaves 16 data
	/// rows and 4 data columns. Laid out from these sizes, the width would be 60 + 4 × 80 + 4 = 384
	/// and the height 17 × 20 + 4 = 344.
	/// </summary>
	public const int CSTI_TONESYSTEMGRID_ROWNUM = 17;				// 2音コードシステムフィールドの行数
	public const int CSTI_TONESYSTEMGRID_COLNUM = 5;				// 2音コードシステムフィールドの列数
	public const int CSTI_TONESYSTEMGRID_CELLWIDTH = 80;			// 2音コードシステムフィールド欄の幅
	public const int CSTI_TONESYSTEMGRID_WIDTHSUPPLE = 4;			// 2音コードシステムフィールドFormの補足幅
	public const int CSTI_TONESYSTEMGRID_HEIGHT = 20;				// 2音コードシステムフィールド欄の高さ
	public const int CSTI_TONESYSTEMGRID_HEIGHTSUPPLE = 4;			// 2音コードシステムフィールドFormの補足幅
	public const int CSTI_TONESYSTEMGRID_HEADERROW = 0;				// 2音コードシステムフィールドの順序行ヘッダーロー
	public const int CSTI_TONESYSTEMGRID_HEADERROWNUM = 1;			// 2音コードシステムフィールドの順序行ヘッダー行数
	public const int CSTI_TONESYSTEMGRID_HEADERCOL = 0;				// 2音コードシステムフィールドの順序行ヘッダーコラム
	public const int CSTI_TONESYSTEMGRID_HEADERCOLNUM = 1;			// 2音コードシステムフィールドの順序列ヘッダー列数
	public const int CSTI_TONESYSTEMGRID_HEADERCOLWIDTH = 60;		// 2音コードシステムフィールドの順序列ヘッダー列幅
	/// <summary>
	/// The five column names appear in the same order as the fields of CSVTITLE_2TONESYS, so the
	/// grid and the CSV export list the columns alike.
	/// </summary>
	public const string CSTSTR_TONESYSTEMGRID_COLNAME1 = "系统";			// 2音コードシステムフィールドの第1項目名
	public const string CSTSTR_TONESYSTEMGRID_COLNAME2 = "第一";			// 2音コードシステムフィールドの第2項目名
	public const string CSTSTR_TONESYSTEMGRID_COLNAME3 = "第二";			// 2音コードシステムフィールドの第3項目名
	public const string CSTSTR_TONESYSTEMGRID_COLNAME4 = "自动复位";		// 2音コードシステムフィールドの第4項目名
	public const string CSTSTR_TONESYSTEMGRID_COLNAME5 = "静音";			// 2音コードシステムフィールドの第5項目名

	/// <summary>
	/// PRIMARYCOL 1 and AUTORESETCOL 3 are the zero-based positions of COLNAME2 ("第一") and COLNAME4
	/// ("自动复位") among the five names above. START 0 and END 3 bound four list positions.
	/// </summary>
	public const int CSTI_TONESYSTEMLIST_START = 0;					// 2音コードシステムリスト開始アドレス
	public const int CSTI_TONESYSTEMLIST_END = 3;					// 2音コードシステムリスト終点アドレス
	public const int CSTI_TONESYSTEMLIST_VALUE = 5;					// 2音コードシステムリスト値アドレス
	public const int CSTI_TONESYSTEMLIST_PRIMARYCOL = 1;			// 2音コードシステムの第1フィールドアドレス
	public const int CSTI_TONESYSTEMLIST_AUTORESETCOL = 3;			// 2音コードシステムの自動復帰フィールドアドレス

	/// <summary>
	/// 539 equals 27 + 16 × 32, which is the channel start plus 16 channels of
	/// CSTI_CHANNEL_ROUNDADDR bytes each. The two-tone area therefore begins right after a
	/// 16-channel block.
	/// </summary>
	public const int CSTI_TWOTONESTART_ADDR = 539;					// 2音コードスタート値アドレス
	public const int CSTI_TWOTONESYSTEM_ADDR = 586;					// 2音コードシステム値アドレス

	/// <summary>
	/// These are the ten 5-tone system column titles. The same features reappear among the 19
	/// fields of CSVTITLE_5TONESYS.
	/// </summary>
	public const string CSTSTR_5TONESYSTEM_COLNAME1 = "音频格式";				// 5音コードシステムフィールドの第1項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME2 = "监听键改变静噪状态";	// 5音コードシステムフィールドの第2項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME3 = "信道旋钮改变静噪状态";	// 5音コードシステムフィールドの第3項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME4 = "呼叫键改变静噪状态";	// 5音コードシステムフィールドの第4項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME5 = "PTT键改变静噪状态";		// 5音コードシステムフィールドの第5項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME6 = "启动中转代码";			// 5音コードシステムフィールドの第6項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME7 = "呼叫代码";				// 5音コードシステムフィールドの第7項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME8 = "ID代码";					// 5音コードシステムフィールドの第8項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME9 = "流程";					// 5音コードシステムフィールドの第9項目名
	public const string CSTSTR_5TONESYSTEM_COLNAME10 = "ANI码发射";				// 5音コードシステムフィールドの第10項目名

//プリファレンスに使用する定義
	public const int CSTI_FIVETONE_ADDR = 800;					// ５音コード値アドレス
	/// <summary>
	/// The 5-tone image is divided into blocks. The common block takes 800–815 (16 bytes), the
	/// frequency table 816–869 (54), systems 870–965 (96), decode 966–1002 (37) and encode
	/// 1003–1122 (120). The sum is 16 + 54 + 96 + 37 + 120 = 323, which equals
	/// CST_FIFTONE_DATASIZE.
	/// </summary>
	public const int CSTI_FIVETONECOMMON_ADDR = 800;			// ５音コード　リード／ライトアドレス
	public const int CSTI_FIVETONETABLE_ADDR = 816;				// ５音コード周波数テーブル　リード／ライトアドレス
	public const int CSTI_FIVETONESYSTEM_ADDR = 870;			// ５音コードシステム　リード／ライトアドレス
	public const int CSTI_FIVETONEDECODE_ADDR = 966;			// ５音コードデコード　リード／ライトアドレス
	public const int CSTI_FIVETONEENCODE_ADDR = 1003;			// ５音コードエンコード　リード／ライトアドレス

	/// <summary>
	/// This is the settings file name only. The folder it is joined to is decided where the file is
	/// opened.
	/// </summary>
	public const string C_INIFILE = "CE99.INI";					// AppDataに保存する設定のlniファイル

	//汎用定数の初期化	
	public const int CSTI_INITIAL = 0;							// 初期値
	/// <summary>
	/// The common case pairs the label "允许" with the stored byte 1. Some fields use the opposite
	/// sense, such as CSTBT_TXINH_ENABLE = 0 and CSTBT_TXPOWER_HIGH = 0, so use each field's own
	/// constants instead of these generic ones.
	/// </summary>
	public const string CSTSTR_ENABLE = "允许";					// 有効化文字列
	public const string CSTSTR_DISABLE = "禁止";				// 無効化文字列
	public const byte CSTBT_ENABLE = 1;							// 有効化ビイット
	public const byte CSTBT_DISABLE = 0;						// 無効化ビイット
	/// <summary>
	/// This is the message shown when printing or preview is chosen but no printer is installed.
	/// The constant holds a string despite its CSTI_ prefix.
	/// </summary>
	public const string CSTI_NOPRINTER = "尚未安装打印机！请安装打印机后才可预览。";
																// 打印机未安装メツセージ
	public const string CSTI_MANU_MESSAGE = "若使用厂家模式有可能对电台产生致命的损坏。\r\n示例电子不对这类损坏负任何责任。";
																// 制造業者専用モードメツセージ
	
	public const float CSTF_DPI_DEFAULT = 96;					// デフォルトDPI値

	//KEYBOARD値
	public const int CSTI_KEYCHARNUM_ZERO = 48;					// 数字[0]キーデシマル値
	/// <summary>
	/// These are character codes for KeyChar tests. '0'–'9' are 48–57, so a digit's value is its
	/// code minus 48; for example '7' is 55 - 48 = 7. Upper- and lower-case letters differ by 32,
	/// as 'C' 67 and 'c' 99 show.
	/// </summary>
	public const int CSTI_KEYCHARNUM_ONE = 49;					// 数字[1]キーデシマル値
	public const int CSTI_KEYCHARNUM_TWO = 50;					// 数字[2]キーデシマル値
	public const int CSTI_KEYCHARNUM_THREE = 51;				// 数字[3]キーデシマル値
	public const int CSTI_KEYCHARNUM_FOUR = 52;					// 数字[4]キーデシマル値
	public const int CSTI_KEYCHARNUM_FIVE = 53;					// 数字[5]キーデシマル値
	public const int CSTI_KEYCHARNUM_SIX = 54;					// 数字[6]キーデシマル値
	public const int CSTI_KEYCHARNUM_SEVEN = 55;				// 数字[7]キーデシマル値
	public const int CSTI_KEYCHARNUM_EIGHT = 56;				// 数字[8]キーデシマル値
	public const int CSTI_KEYCHARNUM_NINE = 57;					// 数字[9]キーデシマル値
	public const int CSTI_KEYCHARNUM_PERIOD = 46;				// 数字[.]キーデシマル値
	public const int CSTI_KEYCHARNUM_DELETE = 127;				// DELETEキーデシマル値
	public const int CSTI_KEYCHARNUM_BACKSPACE = 8;				// BACKスペースキーデシマル値
	public const int CSTI_KEYCHARNUM_C = 67;					// アルファベット「C」キーデシマル値
	public const int CSTI_KEYCHARNUM_D = 68;					// アルファベット「D」キーデシマル値
	public const int CSTI_KEYCHARNUM_c = 99;					// アルファベット「c」キーデシマル値
	public const int CSTI_KEYCHARNUM_d = 100;					// アルファベット「d」キーデシマル値
	public const int CSTI_KEYCHARNUM_ENTER = 13;				// ENTERキーデシマル値
	/// <summary>
	/// 37 and 39 equal Keys.Left and Keys.Right, so they only make sense when compared with KeyCode
	/// or KeyValue. As a KeyChar, 37 is '%' and 39 is an apostrophe.
	/// </summary>
	public const int CSTI_KEYCHARNUM_LEFT = 37;					// LEFTキーデシマル値
	public const int CSTI_KEYCHARNUM_RIGHT = 39;				// RIGHTキーデシマル値

	public const string CSTSTR_INITIAL = "";					// 空白文字列
	public const char CSTCHAR_INITIAL = ' ';					// 空白
	public const string CSTSTR_DOT = ".";						// ドット文字列
	public const char CSTCHAR_DOT = '.';						// ドット
	/// <summary>
	/// '0'–'9' bounds decimal input. '7' bounds DCS input, because DCS codes are written in octal
	/// and use only the digits 0–7, so '8' and '9' must be rejected there.
	/// </summary>
	public const char CSTCHAR_MAXNUM = '9';						// char最大値
	public const char CSTCHAR_MINNUM = '0';						// char最低値
	public const char CSTCHAR_DCSMAXNUM = '7';					// DCScodeのchar最大値
	/// <summary>
	/// '\b' has the same code, 8, as CSTI_KEYCHARNUM_BACKSPACE. One is for char comparisons and the
	/// other for integer ones.
	/// </summary>
	public const char CSTCHAR_BACKSPACE = '\b';					// BACKSPCACEキー
	public const string CSTSTR_ZERO = "0";						// 文字列[0]
	public const char CSTCHAR_HYPHEN = '-';						// ハイポン

	/// <summary>
	/// 'A'–'E' extend the digits past 9 to the codes 10–14 used by the DTMF pause codes and the
	/// 5-tone user tones. 'C' and 'D' are also the sub-audio type letters.
	/// </summary>
	public const char CSTCHAR_ZERO = '0';						// 数字[0]の文字フォーマット
	public const char CSTCHAR_ONE = '1';						// 数字[1]の文字フォーマット
	public const char CSTCHAR_TWO = '2';						// 数字[2]の文字フォーマット
	public const char CSTCHAR_THREE = '3';						// 数字[3]の文字フォーマット
	public const char CSTCHAR_FOUR = '4';						// 数字[4]の文字フォーマット
	public const char CSTCHAR_FIVE = '5';						// 数字[5]の文字フォーマット
	public const char CSTCHAR_SIX = '6';						// 数字[6]の文字フォーマット
	public const char CSTCHAR_SEVEN = '7';						// 数字[7]の文字フォーマット
	public const char CSTCHAR_EIGHT = '8';						// 数字[8]の文字フォーマット
	public const char CSTCHAR_NINE = '9';						// 数字[9]の文字フォーマット
	public const char CSTCHAR_A = 'A';							// 文字[A]の文字フォーマット
	public const char CSTCHAR_B = 'B';							// 文字[B]の文字フォーマット
	public const char CSTCHAR_C = 'C';							// 文字[C]の文字フォーマット
	public const char CSTCHAR_D = 'D';							// 文字[D]の文字フォーマット
	public const char CSTCHAR_E = 'E';							// 文字[E]の文字フォーマット
	public const char CSTCHAR_I = 'I';							// 文字[I]の文字フォーマット
	/// <summary>
	/// These are standard .NET numeric format strings. "N1" gives one decimal with group
	/// separators, so 1234.5 becomes "1,234.5" under the invariant culture. "Xn" gives upper-case
	/// hex padded to at least n digits: 10 becomes "A" with X1, "0A" with X2 and "00A" with X3.
	/// </summary>
	public const string CSTSTR_DECIMALONEDIGIT = "N1";			// 10進数1桁文字フォーマット文字列
	public const string CSTSTR_HEXTWODIGIT = "X1";				// 16進数2桁文字フォーマット文字列
	public const string CSTSTR_HEXTHREEDIGIT = "X2";			// 16進数3桁文字フォーマット文字列
	public const string CSTSTR_HEXFOURDIGIT = "X3";				// 16進数4桁文字フォーマット文字列
	

	// アプリケーション処理用
	public const string CST_MUTEX_DMYRUNNAME="CLONEEDITOR";		// アプリランチャー画看用ミューテックス名
	/// <summary>
	/// Passed as the timeout to WaitOne on the named mutex above, 0 makes the call test and return
	/// at once. It returns true if this process took the mutex and false if another instance
	/// already holds it. Because the mutex is named, it is seen across processes.
	/// </summary>
	public const int CST_WAITONE_FIRSTARGUMENT = 0;				// スプラッシュFormの表示時間
	// utils.vbから包括した設定
	public const string CST_SPLASH_MSG1 = "请稍候...";			// 起動メッセージ

	/// <summary>
	/// The EEPROM sizes are 0 and the data image is handled as one flash page of 774 bytes. The
	/// raw-data grid below ends at 774 - 6 = 768 and declares 774 - 1 = 773 cells.
	/// </summary>
	public const int CST_EEPROM_WORDNUM = 0;					// EEPROM
	public const int CST_FLASH_DATAPAGE = 0;					// FLASH

	public const int CST_EEPROM_DATASIZE = 0;					// EEPROM MEMORY SIZE
	public const int CST_FLASH_1PAGESIZE = 774;					// eFlash 1 Page SIZE
	
	/// <summary>
	/// The 5-tone size 323 is the inclusive span 1122 - 800 + 1 of CSTI_5TONE_START to
	/// CSTI_5TONE_END.
	/// </summary>
	public const int CST_SG_DATASIZE = 26;						// クローン信号領域MEMORY SIZE
	public const int CST_FIFTONE_DATASIZE = 323;				// 5トーン信号領域MEMORY SIZE

	/// <summary>
	/// FileDialog.FilterIndex counts from 1, so 1 selects the first pair in CST_FILEKIND_CHOISE
	/// (the *.c99 files) and 2 would select all files.
	/// </summary>
	public const int CST_DEFAULT_ALLFILE_SELECT = 1;			// 保存ダイアログのファイル種類選択 数字
	public const string CST_CE99_CLONEEDITORNAME = "FW4";		// クローンエディター名
	/// <summary>
	/// These are the four default images, one per variant. All use the .c99 extension that the file
	/// filter and the open-file extension check expect.
	/// </summary>
	public const string CST_DEFAULTVC_FILENAME = "defaultvc.c99";		// デフォルトファイル
	public const string CST_DEFAULTUA_FILENAME = "defaultua.c99";		// デフォルトファイル(UK)
	public const string CST_DEFAULTUD_FILENAME = "defaultud.c99";		// デフォルトファイル(US)
	public const string CST_DEFAULTUI_FILENAME = "defaultui.c99";		// デフォルトファイル(USフィールド)

	/// <summary>
	/// This filter string is two description|pattern pairs joined by '|', which is the format
	/// FileDialog.Filter requires.
	/// </summary>
	public const string CST_FILEKIND_CHOISE = "CE99 File(*.c99)|*.c99|All File(*.*)|*.*";	// ファイル種類

	public const string CST_FILESAVE_CONFIRMATION = "是否保存变更？";				// ファイル保存メツセージ
	public const string CST_FILESAVEAS_TITLE = "保存为";					// ダイアログタイトル
	public const string CST_FILESAVE_TITLE = "保存";						// ダイアログファイルセイブタイトル
	public const string CSTSTR_EDITING_CONFIRMMESSAGE = "是否保存变更?";		// ファイル編修チエツクメツセージ
	public const string CSTSTR_EDITING_CONFIRMTITLE = "CONFIRMATION";	// ファイル編修チエツクメツセージボツクスタイトル
	/// <summary>
	/// This is shown when an opened file's extension is not .c99. It is the check that keeps the
	/// loader to files of the expected type.
	/// </summary>
	public const string CSTSTR_FILEOPEN_EXT_ERR = "所选文件类型不是CE99 文件(.c99)";// ファイルオープンチエツクメツセージ

	// MainFormから包括した設定
	public const string CST_COMPORT_CROWN = "COM";				// ComポートCAPT文字列
	/// <summary>
	/// "COM" plus a port number forms a serial port name, so the default 1 gives "COM1". The three
	/// baud rates each double the last: 9600 × 2 = 19200 and 19200 × 2 = 38400. A status text built
	/// from CST_COMPORT_COM and CST_COMPORT_BAUDRATE could read "端口 COM1 / 通信速度 9600".
	/// </summary>
	public const int CST_COMPORT_DEFAULT = 1;					// Comポートデフォルト値
	public const int CST_BAUDRATE_MIN = 9600;					// 通信レート値
	public const int CST_BAUDRATE_MID = 19200;					// 通信レート値
	public const int CST_BAUDRATE_MAX = 38400;					// 通信レート値
	public const int CST_BAUDRATE_REMHEAD = 0;					// 通信レートの前部位
	public const int CST_BAUDRATE_REMNUM = 3;					// 通信レート値
	public const string CST_COMPORT_COM = "端口 ";				// Comポート文字列
	public const string CST_COMPORT_BAUDRATE = " / 通信速度 ";	// 通信レート文字列

	/// <summary>
	/// "f1", "f3" and "f5" are fixed-point formats, so 146.52 prints as "146.5", "146.520" and
	/// "146.52000".
	/// </summary>
	public const string CSTSTR_FREQBAND_VHF = "VHF";			// 周波数帯域[VHF]文字列
	public const string CSTSTR_FREQBAND_UHF = "UHF";			// 周波数帯域[UHF]文字列
	public const string CSTSTR_FREQ_POINTDIGITF1 = "f1";		// 少数点の下桁数が1であることを示します
	public const string CSTSTR_FREQ_POINTDIGITF3 = "f3";		// 少数点の下桁数が3であることを示します
	public const string CSTSTR_FREQ_POINTDIGITF5 = "f5";		// 少数点の下桁数が5であることを示します
	/// <summary>
	/// Each configuration suffix starts with a space so it can be appended directly to a model
	/// label.
	/// </summary>
	public const string CST_CONFIGURATION_FIF10TEXT = " (FIF-10)";		// オーストラリア製品
	public const string CST_CONFIGURATION_FIF10SPTEXT = " (FIF-10/S)";	//特別仕様製品
	public const string CST_CONFIGURATION_FIF12TEXT = " (FIF-12)";		//アメリカ製品

	/// <summary>
	/// The firmware version is two whole bytes, at addresses 0 and 1. It is displayed joined by
	/// CST_STRFARMVER_DOT, so bytes 1 and 3 would read "1.3".
	/// </summary>
	public const int CST_IFARMVERBC_ADDR = 0;					// IFARM VER開始上位コードアドレス
	public const int CST_IFARMVERAD_ADDR = 1;					// IFARM VER開始下位コードアドレス
	public const int CST_IFARMVER_STARTBIT = 0;					// IFARM VER開始ビット
	public const int CST_IFARMVER_BITNUM = 8;					// IFARM VERビット数

	public const string CST_STRFARMVER_DOT = ".";				// ソイルバージョン表示.表示様式

	// MainForm_ChannelSetから包括した設定
	// Formの設定
	public const int CSTI_CHNSET_FORMWIDTH = 951;							// Formの幅
	/// <summary>
	/// The grid is as wide as the form (951), so the channel grid fills the form horizontally when
	/// the widest cells are in use.
	/// </summary>
	public const int CSTI_CHNSET_GRIDWIDTH = 951;							// CellHeightが90の時のGridの幅
	public const int CSTI_CHNSET_BIGGEST_CELLWIDTH = 90;					// セルの幅(90だけ) 
	public const int CSTI_CHNSET_BIGGER_CELLWIDTH = 74;						// セルの幅(74だけ) 
	public const int CSTI_CHNSET_BIG_CELLWIDTH = 62;						// セルの幅(62だけ) 
	public const int CSTI_CHNSET_SMALL_CELLWIDTH = 50;						// セルの幅(50だけ) 
	public const int CSTI_CHNSET_SMALLEST_CELLWIDTH = 32;					// セルの幅(32だけ)
	public const int CSTI_CHNSET_CELLWIDTH = 18;							// セルの幅(18だけ)を利用する場合ください
	/// <summary>
	/// The 18 rows are 16 channel rows plus 2 header rows: the kind row is row 0 and the name row
	/// is row 1. The channel with zero-based index k is therefore on grid row k + 2, so channel 0
	/// is on row 2 and channel 15 on row 17.
	/// </summary>
	public const int CSTI_CHNSET_ROWNUM = 18;								// チャンネルGridの行数(18セルだけ)
	public const int CSTI_CHNSET_ROWHEADERNUM = 2;							// Rowの増加(今はチエック ボツクスと種類) 
	public const int CSTI_CHNSET_CHNNUM = 16;								// チャンネル数
	public const int CSTI_CHNSET_KINDROW = 0;								// 種類ヘッダーの位置
	public const int CSTI_CHNSET_NAMEROW = 1;								// 名前欄の位置
	public const int CSTI_CHNSET_ROWSUPPLENUM = 1;							// その他ヘッダーロー領域
	public const int CSTI_CHNSET_ROWNEXT = 1;								// 下げるセル位置
	/// <summary>
	/// The 19 columns are indexed 0–18 and named by CSTI_CHNSET_COL0–COL18. Column 0 is the fixed
	/// check-box column.
	/// </summary>
	public const int CSTI_CHNSET_COLNUM = 19;								// チャンネルGridの列数
	public const int CSTI_CHNSET_COLSUPPLENUM = 1;							// その他コラム領域
	public const int CSTI_CHNSET_COLNEXT = 1;								// 次の列値大体「1」を使います
	public const int CSTI_CHNSET_COLHEADER = 0;								// 列の場所
	public const int CSTI_CHNSET_FIXCOL = 0;								// ロックエリアにおけるチエツクボツクスコラム
	/// <summary>
	/// These are zero-based column indices: the set check box is column 1, the wide/narrow column
	/// is 2 and the default check column is 10.
	/// </summary>
	public const int CSTI_CHNSET_UNIQUECHECKCOL = 1;						// セット欄セルのチエツクボツクスにおけるコラム
	public const int CSTI_CHNSET_WIDENARROWCOL = 2;							// セット欄セルのW/N列位置
	public const int CSTI_CHNSET_DEFAULTCHECKCOL = 10;						// セット欄セルのチエツクコラム列位置
																			// セル番号
	public const int CSTI_CHNSET_COL0 = 0;			// 1列ヘッダー格納コラム(変更禁止)
	/// <summary>
	/// Each COLn constant equals the index it names, from 0 to 18, one per column of the 19-column
	/// grid.
	/// </summary>
	public const int CSTI_CHNSET_COL1 = 1;			// 2列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL2 = 2;			// 3列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL3 = 3;			// 4列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL4 = 4;			// 5列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL5 = 5;			// 6列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL6 = 6;			// 7列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL7 = 7;			// 8列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL8 = 8;			// 9列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL9 = 9;			// 10列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL10 = 10;		// 11列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL11 = 11;		// 12列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL12 = 12;		// 13列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL13 = 13;		// 14列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL14 = 14;		// 15列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL15 = 15;		// 16列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL16 = 16;		// 17列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL17 = 17;		// 18列ヘッダー格納コラム(変更禁止)
	public const int CSTI_CHNSET_COL18 = 18;		// 19列ヘッダー格納コラム(変更禁止)
	
	/// <summary>
	/// 0 is the unchecked value of a check-box cell.
	/// </summary>
	public const int CSTI_CHNSET_CHECKFALSE = 0;							// チエツクボツクス無し値

	// changelineのIF文に利用したこと
	public const int CSTI_CHNSET_CHANGELINECODE = -1;						// changelineをすること依存性場面があります。
	/// <summary>
	/// -1 matches the value that .NET search methods such as IndexOf return when the character is
	/// not found.
	/// </summary>
	public const int CSTI_CHNSET_CHANGELINECHAR = 1;						// changelineをすること依存性場面があります。
	/// <summary>
	/// A maximum of 9 characters fits three integer digits, a point and five decimals, as in
	/// "146.52000". It also fits the disabled mask "---.-----".
	/// </summary>
	public const int CSTI_CHNSET_FREQ_MAXLENGTH = 9;						// Freqの最大文字列長さ
	public const int CSTI_CHNSET_FREQ_DECIMALDIGIT = 5;						// Freqの小数点位置
	/// <summary>
	/// For a frequency with three integer digits, the n-th decimal digit sits at zero-based index 3
	/// + n. In "146.52500", index 5 is the 2nd decimal ('2') and index 8 is the 5th, so TWO to FIVE
	/// are 5 to 8.
	/// </summary>
	public const int CSTI_CHNSET_DECIMALDIGIT_TWO = 5;						// Freqの小数点位置
	public const int CSTI_CHNSET_DECIMALDIGIT_THREE = 6;					// Freqの小数点位置
	public const int CSTI_CHNSET_DECIMALDIGIT_FOUR = 7;						// Freqの小数点位置
	public const int CSTI_CHNSET_DECIMALDIGIT_FIVE = 8;						// Freqの小数点位置
	/// <summary>
	/// Squelch levels 0–15 exactly fill the 4-bit field CSTI_SQLLEVEL, which is bits 4–7 of byte
	/// 30.
	/// </summary>
	public const int CSTI_CHNSET_SQ_MINVALUE = 0;							// Sqの下の値
	public const int CSTI_CHNSET_SQ_MAXVALUE = 15;							// Sqの上の値
	public const int CSTI_CHNSET_SIGNALING_MINVALUE = 0;					// Signalingの下の値
	public const int CSTI_CHNSET_SIGNALING_MAXVALUE = 16;					// Signalingの上の値
	// セットチエックボツクスのタイプチエツク
	public const int CSTI_CHNSET_CHECKSMALL_IDENT = 1;						// セットチエックボツクスがS型という意味です。
	/// <summary>
	/// These three identifiers tell the set check-box sizes apart: 1 for small, 2 for middle and 3
	/// for big.
	/// </summary>
	public const int CSTI_CHNSET_CHECKMIDDLE_IDENT = 2;						// セットチエックボツクスがM型という意味です。
	public const int CSTI_CHNSET_CHECKBIG_IDENT = 3;						// セットチエックボツクスがB型という意味です。
	// セットチエックボツクスのデファルトチエック位置ナンバー
	public const int CSTI_CHNSET_SMALLESTCHECKCOL_NO1 = 10;					// 小さチエツクボツクスのデフォルトチエックの位置ナンバー1
	/// <summary>
	/// These are the default-checked column indices for each check-box type. They must stay within
	/// the 19 grid columns, indices 0–18.
	/// </summary>
	public const int CSTI_CHNSET_SMALLCHECKCOL_NO1 = 1;						// 小さチエツクボツクスのデフォルトチエックの位置ナンバー1
	public const int CSTI_CHNSET_SMALLCHECKCOL_NO2 = 7;						// 小さチエツクボツクスのデフォルトチエックの位置ナンバー2
	public const int CSTI_CHNSET_SMALLCHECKCOL_NO3 = 8;						// 小さチエツクボツクスのデフォルトチエックの位置ナンバー3
	public const int CSTI_CHNSET_SMALLCHECKCOL_NO4 = 12;					// 小さチエツクボツクスのデフォルトチエックの位置ナンバー4
	public const int CSTI_CHNSET_SMALLCHECKCOL_NO5 = 14;					// 小さチエツクボツクスのデフォルトチエックの位置ナンバー5
	public const int CSTI_CHNSET_MIDDLECHECKCOL_NO1 = 11;					// 中級チエツクボツクスのデフォルト的にチエックの位置ナンバー1
	public const int CSTI_CHNSET_MIDDLECHECKCOL_NO2 = 17;					// 中級チエツクボツクスのデフォルト的にチエックの位置ナンバー2
	public const int CSTI_CHNSET_MIDDLECHECKCOL_NO3 = 18;					// 中級チエツクボツクスのデフォルト的にチエックの位置ナンバー3

	// 元に戻すタッフの定義
	public const int CST_UNDO_COUNT = 5;						// Undoは5つ

	//アドレス定数の定義,5は譲ることがありますとともにStructureを変更しても良いです。
	public const int CSTI_CHANNEL_STARTADDR = 27;						// [7]オンオフ(ON)と[5-6]ワイド・ナロウ(00)がそれぞれ含まれています。
	/// <summary>
	/// Adding 32 per channel to start address 27 puts channel n at 27 + 32n. The last of 16
	/// channels starts at 27 + 32 × 15 = 507 and ends at 538. The per-channel fields defined below,
	/// at addresses 27–48, all lie inside the first channel's 32-byte window, 27–58.
	/// </summary>
	public const int CSTI_CHANNEL_ROUNDADDR = 32;						// チャンネルの次への増加ビットは31です。

	// 基準周波数
	public const double CSTDBL_REF1_VAL = 0.00625;				// 基準周波数Ref1
	/// <summary>
	/// The reference steps are in MHz: 0.00625, 0.005, 0.003125 and 0.0025 MHz are 6.25, 5, 3.125
	/// and 2.5 kHz. Multiplied by CSTI_CHSTEP_MILLIONETIMES, 0.00625 gives 6250, the value of
	/// CSTI_CHSTEP_6250KHZ. Their order matches the codes 0–3 in CSTBT_ALIGNMENT_REF1–REF4.
	/// </summary>
	public const double CSTDBL_REF2_VAL = 0.005;				// 基準周波数Ref2
	public const double CSTDBL_REF3_VAL = 0.003125;				// 基準周波数Ref3
	public const double CSTDBL_REF4_VAL = 0.0025;				// 基準周波数Ref4

	// IFアドレスから、abcdefghijklmnop(16ビット)として真ん中の4ビット位置を持ってきます
	public const int CSTI_IF_ADDR = 642;						//IF-1
	/// <summary>
	/// The IF is stored as a 16-bit value at 642, the same address as CSTI_HARDWARE_1STIF_ADDR.
	/// Dividing by 100 gives the displayed value, so a raw value of 2145 shows as 21.45.
	/// </summary>
	public const int CSTI_IF_STARTBIT = 0;						// IF-1開始ビット
	public const int CSTI_IF_BITNUM = 16;						// IF-1ビット数
	public const int CSTI_IF_DIVIDEVAL = 100;					//IF-1割る数

	/// <summary>
	/// The reference codes 0–3 need two bits. They fill the two-bit PLL reference fields in byte
	/// 27: RX at bits 3–4 and TX at bits 1–2.
	/// </summary>
	public const byte CSTBT_ALIGNMENT_REF1 = 0;					// 基準周波数ビット値(0x00)
	public const byte CSTBT_ALIGNMENT_REF2 = 1;					// 基準周波数ビット値(0x01)
	public const byte CSTBT_ALIGNMENT_REF3 = 2;					// 基準周波数ビット値(0x02)
	public const byte CSTBT_ALIGNMENT_REF4 = 3;					// 基準周波数ビット値(0x03)
	
	// 最低周波数と最大周波数ビンレートアップする
	public const int CSTI_MINFREQ_ADDR = 638;					// 最低周波数
	/// <summary>
	/// The minimum frequency at 638 is a 16-bit value. The 300 boundary separates the bands: every
	/// VHF limit in this file (134–174) is below it and every UHF limit (350–520) is above it.
	/// </summary>
	public const int CSTI_MINFREQ_STARTBIT = 0;					// 最低周波数開始ビット
	public const int CSTI_MINFREQ_BITNUM = 16;					// 最低周波数ビット数
	public const int CSTI_VHFUHF_BOUNDARY = 300;				// CAFアドレス内にあるVHFとUHFを区別します境界値
	public const int CSTI_MINFREQ_TENTIMES = 10;				// 最低周波数を10倍に変更するためにクラスを付着した。
	public const int CSTI_FREQ_TOHALFADJ9 = 10;
	// コントロール制御文字様式定義
	public const char CSTCHAR_CHANGELINE = '\r';  				// 改行(IF文で利用する場合Stringと遊び)
	/// <summary>
	/// Only '\r' is tested for a line break. In Windows text a line break is "\r\n", so finding the
	/// '\r' is enough to detect one.
	/// </summary>
	public const char CSTCHAR_TABCODE = '\t';					// タブコード
	public const char CSTCHAR_SPACE = ' ';						// スペース
	public const char CSTCHAR_0 = '0';							// 数字[0]の文字フォーマット
	public const char CSTCHAR_1 = '1';							// 数字[1]の文字フォーマット
	public const char CSTCHAR_2 = '2';							// 数字[2]の文字フォーマット
	public const char CSTCHAR_3 = '3';							// 数字[3]の文字フォーマット
	public const char CSTCHAR_4 = '4';							// 数字[4]の文字フォーマット
	public const char CSTCHAR_5 = '5';							// 数字[5]の文字フォーマット
	public const char CSTCHAR_6 = '6';							// 数字[6]の文字フォーマット
	public const char CSTCHAR_7 = '7';							// 数字[7]の文字フォーマット
	public const char CSTCHAR_8 = '8';							// 数字[8]の文字フォーマット
	public const char CSTCHAR_9 = '9';							// 数字[9]の文字フォーマット
	public const char CSTCHAR_c = 'c';							// 文字[c]の文字フォーマット
	public const char CSTCHAR_d = 'd';							// 文字[d]の文字フォーマット
	/// <summary>
	/// Both '.' and ',' are defined, so a number typed with either decimal mark can be recognised.
	/// </summary>
	public const char CSTCHAR_Period = '.' ;					// ドット1
	public const char CSTCHAR_Comma = ','  ;					// ドット2
	public const string CSTSTR_CHANGELINE = "\r";				// 改行の文字列フォーマット
	// コントロール位置別名定義
	public const string CSTSTR_CHNSET_COLNAME1 = "col1";		// チャンネルGridのcol1列名変数名1
	/// <summary>
	/// These are the Name strings of the channel grid columns, "col1" to "col20".
	/// </summary>
	public const string CSTSTR_CHNSET_COLNAME2 = "col2";		// チャンネルGridのcol2列名変数名2
	public const string CSTSTR_CHNSET_COLNAME3 = "col3";		// チャンネルGridのcol3列名変数名3
	public const string CSTSTR_CHNSET_COLNAME4 = "col4";		// チャンネルGridのcol4列名変数名4
	public const string CSTSTR_CHNSET_COLNAME5 = "col5";		// チャンネルGridのcol5列名変数名5
	public const string CSTSTR_CHNSET_COLNAME6 = "col6";		// チャンネルGridのcol6列名変数名6
	public const string CSTSTR_CHNSET_COLNAME7 = "col7";		// チャンネルGridのcol7列名変数名7
	public const string CSTSTR_CHNSET_COLNAME8 = "col8";		// チャンネルGridのcol8列名変数名8
	public const string CSTSTR_CHNSET_COLNAME9 = "col9";		// チャンネルGridのcol9列名変数名9
	public const string CSTSTR_CHNSET_COLNAME10 = "col10";		// チャンネルGridのcol10列名変数名10
	public const string CSTSTR_CHNSET_COLNAME11 = "col11";		// チャンネルGridのcol11列名変数名11
	public const string CSTSTR_CHNSET_COLNAME12 = "col12";		// チャンネルGridのcol12列名変数名12
	public const string CSTSTR_CHNSET_COLNAME13 = "col13";		// チャンネルGridのcol13列名変数名13
	public const string CSTSTR_CHNSET_COLNAME14 = "col14";		// チャンネルGridのcol14列名変数名14
	public const string CSTSTR_CHNSET_COLNAME15 = "col15";		// チャンネルGridのcol15列名変数名15
	public const string CSTSTR_CHNSET_COLNAME16 = "col16";		// チャンネルGridのcol16列名変数名16
	public const string CSTSTR_CHNSET_COLNAME17 = "col17";		// チャンネルGridのcol17列名変数名17
	public const string CSTSTR_CHNSET_COLNAME18 = "col18";		// チャンネルGridのcol18列名変数名18
	public const string CSTSTR_CHNSET_COLNAME19 = "col19";		// チャンネルGridのcol19列名変数名19
	public const string CSTSTR_CHNSET_COLNAME20 = "col20";		// チャンネルGridのcol20列名変数名20


	/// <summary>
	/// These are the labels for the kind header row (row 0). COLKIND7 is four spaces, so it leaves
	/// its group visually blank while keeping the cell's width.
	/// </summary>
	public const string CSTSTR_CHNSET_COLKIND1 = "频率";					// 列タイプ1値[频率]
	public const string CSTSTR_CHNSET_COLKIND2 = "亚音频";					// 列タイプ2値[亚音频]
	public const string CSTSTR_CHNSET_COLKIND3 = "省电";					// 列タイプ3値[省电]
	public const string CSTSTR_CHNSET_COLKIND4 = "功率";					// 列タイプ4値[功率]
	public const string CSTSTR_CHNSET_COLKIND5 = "自动";					// 列タイプ5値[自动]
	public const string CSTSTR_CHNSET_COLKIND6 = "DTMF";					// 列タイプ6値[DTMF]
	public const string CSTSTR_CHNSET_COLKIND7 = "    ";					// 列タイプ7値[    ]
	public const string CSTSTR_CHNSET_COLKIND8 = "频率";					// 列タイプ値[8]
	public const string CSTSTR_CHNSET_COLKIND17 = "信令";					// 列タイプ値[17]
	public const string CSTSTR_CHNSET_COLKIND18 = "通信圈外";				// 列タイプ値[18]

	/// <summary>
	/// These are the labels for the name row. Some repeat, such as 接收/发射 and 扫描, because columns
	/// under different kind headers are told apart only by the kind row above them.
	/// </summary>
	public const string CSTSTR_CHNSET_COLHEADER1 = "频道";				// 左ヘッダー列些言葉変数名1
	public const string CSTSTR_CHNSET_COLHEADER2 = "优先频道";			// 左ヘッダー列些言葉変数名2
	public const string CSTSTR_CHNSET_COLHEADER3 = "宽带/窄带";			// 左ヘッダー列些言葉変数名3
	public const string CSTSTR_CHNSET_COLHEADER4 = "接收";				// 左ヘッダー列些言葉変数名4
	public const string CSTSTR_CHNSET_COLHEADER5 = "发射";				// 左ヘッダー列些言葉変数名5
	public const string CSTSTR_CHNSET_COLHEADER6 = "解码";				// 左ヘッダー列些言葉変数名6
	public const string CSTSTR_CHNSET_COLHEADER7 = "编码";				// 左ヘッダー列些言葉変数名7
	public const string CSTSTR_CHNSET_COLHEADER8 = "接收";				// 左ヘッダー列些言葉変数名8
	public const string CSTSTR_CHNSET_COLHEADER9 = "发射";				// 左ヘッダー列些言葉変数名9
	public const string CSTSTR_CHNSET_COLHEADER10 = "高/低";			// 左ヘッダー列些言葉変数名10
	public const string CSTSTR_CHNSET_COLHEADER11 = "扫描";				// 左ヘッダー列些言葉変数名11
	public const string CSTSTR_CHNSET_COLHEADER12 = "扫描";				// 左ヘッダー列些言葉変数名12
	public const string CSTSTR_CHNSET_COLHEADER13 = "发射限时";			// 左ヘッダー列些言葉変数名13
	public const string CSTSTR_CHNSET_COLHEADER14 = "静噪";				// 左ヘッダー列些言葉変数名14
	public const string CSTSTR_CHNSET_COLHEADER15 = "ANI识别码";			// 左ヘッダー列些言葉変数名15	
	public const string CSTSTR_CHNSET_COLHEADER16 = "锁定";				// 左ヘッダー列些言葉変数名16
	public const string CSTSTR_CHNSET_COLHEADER17 = "号码";				// 左ヘッダー列些言葉変数名17
	public const string CSTSTR_CHNSET_COLHEADER18 = "偏差";				// 左ヘッダー列些言葉変数名18
	public const string CSTSTR_CHNSET_COLHEADER19 = "提示功能";			// 左ヘッダー列些言葉変数名19

	/// <summary>
	/// The eight context-menu texts are copy, paste, cut, delete, insert, enable, disable and undo.
	/// Apart from undo, they follow the same order as the help topics CST_HTMADDRSTR_EDIT2–EDIT8.
	/// </summary>
	public const string CSTSTR_CHNSET_STRIPMENU1 = "拷贝";			// ストリップメニューバーの表示字域1
	public const string CSTSTR_CHNSET_STRIPMENU2 = "粘贴";			// ストリップメニューバーの表示字域2
	public const string CSTSTR_CHNSET_STRIPMENU3 = "剪切";			// ストリップメニューバーの表示字域3
	public const string CSTSTR_CHNSET_STRIPMENU4 = "删除";			// ストリップメニューバーの表示字域4
	public const string CSTSTR_CHNSET_STRIPMENU5 = "插入";			// ストリップメニューバーの表示字域5
	public const string CSTSTR_CHNSET_STRIPMENU6 = "频道有效";		// ストリップメニューバーの表示字域6
	public const string CSTSTR_CHNSET_STRIPMENU7 = "频道无效";		// ストリップメニューバーの表示字域7
	public const string CSTSTR_CHNSET_STRIPMENU8 = "复原";			// ストリップメニューバーの表示字域8

	/// <summary>
	/// These titles are shown on the code picker, depending on whether a CTCSS tone or a DCS code
	/// is being chosen.
	/// </summary>
	public const string CSTSTR_CHNSET_CTCSSTITLE = "CTCSS 频率";			// CTCSS Pair 表示 Title
	public const string CSTSTR_CHNSET_DCSTITLE = "DCS 代码";				// DCS Pair   表示 Title

	/// <summary>
	/// Each prefix is 2 characters, so the value starts at index 2
	/// (CSTI_SUBAUDIO_CTCSSGETDIGIT_START). For example, "D-627 N" yields "627 N" from index 2.
	/// </summary>
	public const string CSTSTR_CHNSET_CTCSSCROWN = "C-";			// chnsetのctcssコードの制冠表示遊び値
	public const string CSTSTR_CHNSET_DCSCROWN = "D-";				// chnsetのdcsコードの制冠表示遊び値
	public const string CSTSTR_CHNSET_DCSTAIL_N = "N";				// DCSの「N」表示値
	public const string CSTSTR_CHNSET_DCSTAIL_I = "I";				// DCSの「 I」表示値
	
	/// <summary>
	/// "N1" formats a CTCSS frequency with one decimal, so 151.4 shows as "151.4".
	/// </summary>
	public const string CSTSTR_CHNSET_PERIOD = ".";					// 周波数のピリオド
	public const string CSTSTR_CHNSET_ONEDIGIT = "N1";				// 数の数が1数の
	public const string CSTSTR_CHNSET_ZERO = "0";					// [0]

	//アドレス別基本bit定義
	public const string CST_CHECK_STR = " ";							// 表示性能
	/// <summary>
	/// A space marks a set option in a cell and "-" marks an unset one.
	/// </summary>
	public const string CST_CHECKNO_STR = "-";							// 逆表示性能

	/// <summary>
	/// This is the channel enable flag, bit 7 of the channel's byte 27: 1 means the channel is in
	/// use.
	/// </summary>
	public const byte CSTBT_CHN_ENABLE = 1;								// 内部基本bitで有効化チャンネル表示性能必間1
	public const byte CSTBT_CHN_DISABLE = 0;							// 内部基本bitで無効化チャンネル表示性能必間1
	
	// チャンネル開始アドレス
	public const int CSTI_CHN_ADDR = CSTI_CHANNEL_STARTADDR;//27
	public const int CSTI_CHN_STARTBIT = 7;								// チャンネル開始ビット
	public const int CSTI_CHN_BITNUM = 1;								// ビット数

	//優先チャンネルのチエック
	public const byte CSTBT_PRIABLE_EXIST = 1;							// 優先チャンネルが存在する時
	/// <summary>
	/// Byte 15 holds two fields: bit 7 says a priority channel exists and bits 0–3 hold its number,
	/// 0–15, covering all 16 channels. For example, priority on channel index 5 is 0x80 | 5 = 133.
	/// </summary>
	public const byte CSTBT_PRIABLE_NOEXIST = 0;						// 存在しない時

	/// <summary>
	/// The existence flag and the channel number share byte 15, so a writer must keep bit 7 when it
	/// changes bits 0–3, and keep bits 0–3 when it changes bit 7.
	/// </summary>
	public const int CSTI_PRIABLE_ADDR = 15;							// 優先チャンネルの存在のチエックアドレス
	public const int CSTI_PRIABLE_STARTBIT = 7;							// 優先チャンネルの存在のチエックビット
	public const int CSTI_PRIABLE_BITNUM = 1;							// 優先チャンネルの存在のチエックビット数
	public const int CSTI_PRICHNNUM_ADDR = 15;							// 優先チャンネル数値アドレス
	public const int CSTI_PRICHNNUM_STARTBIT = 0;						// 優先チャンネル数値アドレスビット
	public const int CSTI_PRICHNNUM_BITNUM = 4;                         // 優先チャンネル数値アドレスビット数

	// ワイド/ナロウチエックボツクス値
	public const string CSTSTR_CHNSET_WNW5 = "W5";						// W5コーティング文字列
	/// <summary>
	/// W5 is stored as 0, W4 as 1 and N as 2. The two-bit field also allows 3, which has no label
	/// here.
	/// </summary>
	public const string CSTSTR_CHNSET_WNW4 = "W4";						// W4コーティング文字列
	public const string CSTSTR_CHNSET_WNN = "N";						// Nコーティング文字列
	public const byte CSTBT_WN_W5 = 0;									// W5ビット値 
	public const byte CSTBT_WN_W4 = 1;									// W4ビット値
	public const byte CSTBT_WN_N = 2;									// Nビット値

	// アドレス別基本ビット定義
	public const int CSTI_CHNSEPARATION_ADDR = CSTI_CHN_ADDR;		// チャンネル間隔アドレス(チャンネルアドレスと重ねます)
	/// <summary>
	/// The separation takes bits 5–6 of byte 27. For example, narrow (2 &lt;&lt; 5 = 64) with the
	/// enable bit (128) gives 192.
	/// </summary>
	public const int CSTI_CHNSEPARATION_STARTBIT = 5;					// チャンネル間隔(ワイドナロウ)開始ビット
	public const int CSTI_CHNSEPARATION_BITNUM = 2;						// チャンネル間隔(ワイドナロウ)ビット数	
		
	// 内部常数繁用
	public const byte CSTBT_CNTOVER_ENABLE = 1;							// Cnt Overのビット値_1
	/// <summary>
	/// A 16-bit field holds 0–65535, and 65536 is the weight of the one-bit over flags defined
	/// below. For example, 446 MHz / 0.00625 MHz = 71360 steps, which exceeds 16 bits. It would be
	/// stored as 71360 - 65536 = 5824 with the over flag set.
	/// </summary>
	public const byte CSTBT_CNTOVER_DISABLE = 0;						// Cnt Overのビット値_2
	public const int CSTI_CNTOVER_VALUE = 65536;            			// 切り上げ値(2^16)

	// 受信PLLリフフアレンス量
	public const int CSTI_RXPLLREF_ADDR = CSTI_CHN_ADDR;				// 受信PLLリフフアレンスアドレス
	/// <summary>
	/// The RX PLL reference is bits 3–4 of byte 27. The TX reference sits just below it at bits
	/// 1–2, so each needs its own shift.
	/// </summary>
	public const int CSTI_RXPLLREF_STARTBIT = 3;						// 受信PLLリフフアレンスアドレスビット
	public const int CSTI_RXPLLREF_BITNUM = 2;							// 受信PLLリフフアレンスアドレスビット数
	// 受信PLLカンターOver
	public const int CSTI_RXCNTOVER_ADDR = 28;							// 受信PLLカンターOverアドレス
	public const int CSTI_RXCNTOVER_STARTBIT = 1;						// 受信PLLカンターOverアドレスビット
	public const int CSTI_RXCNTOVER_BITNUM = 1;							// 受信PLLカンターOverアドレスビット数
	// 受信周波数
	public const int CSTI_RXFREQ_ADDR = 36;								// 受信周波数アドレス
	public const int CSTI_RXFREQ_STARTBIT = 0;							// 受信周波数アドレスビット
	public const int CSTI_RXFREQ_BITNUM = 16;							// 受信周波数アドレスビット数
	// チャンネル間隔定数リスト番号
	public const int CSTI_CHSTEP_ADDR = 629;							// チャンネルステップアドレス
	public const int CSTI_CHSTEP_STARTBIT = 6;							// チャンネルステップアドレスビット
	public const int CSTI_CHSTEP_BITNUM = 2;							// チャンネルステップアドレスビット数
	public const byte CSTBT_CHSTEP_00 = 0;								// 趣向bit(00)
	public const byte CSTBT_CHSTEP_01 = 1;								// 趣向bit(01)
	public const byte CSTBT_CHSTEP_10 = 2;								// 趣向bit(10)
	public const byte CSTBT_CHSTEP_11 = 3;								// 趣向bit(11)
	/// <summary>
	/// These multipliers convert MHz to smaller units. Times 1,000,000 gives Hz, so 0.0125 becomes
	/// 12500. Times 100,000 gives units of the fifth decimal, so 146.52 becomes 14,652,000.
	/// </summary>
	public const int CSTI_CHSTEP_MILLIONETIMES = 1000000;	 		// 1000000倍
	public const int CSTI_CHSTEP_100000TIMES = 100000;   
	public const int CSTI_CHSTEP_10TIMES = 10;   
	/// <summary>
	/// These step values are in Hz: 12500 is 12.5 kHz and 3125 is 3.125 kHz.
	/// </summary>
	public const int CSTI_CHSTEP_12500KHZ = 12500;						// チャンネル間隔定数12500Hz
	public const int CSTI_CHSTEP_10000KHZ = 10000;						// チャンネル間隔定数10000Hz
	public const int CSTI_CHSTEP_6250KHZ = 6250;						// チャンネル間隔定数6250Hz
	public const int CSTI_CHSTEP_5000KHZ = 5000;						// チャンネル間隔定数5000Hz
	public const int CSTI_CHSTEP_3125KHZ = 3125;						// チャンネル間隔定数3125Hz
	public const int CSTI_CHSTEP_2500KHZ = 2500;						// チャンネル間隔定数2500Hz
	/// <summary>
	/// Dividing a Hz step by 1000 gives the kHz doubles below: 6250 / 1000 = 6.25, 5000 gives 5,
	/// 3125 gives 3.125 and 2500 gives 2.5.
	/// </summary>
	public const int CSTI_CHSTEP_DIF1000DIVIDE = 1000;					// REAL値を切る数
	public const double CSTDBL_CHSTEP_6_25 = 6.25;
	public const double CSTDBL_CHSTEP_5 = 5;
	public const double CSTDBL_CHSTEP_3_125 = 3.125;
	public const double CSTDBL_CHSTEP_2_5 = 2.5;

	public const int CSTI_CHNSTRNUM_SUPPLY = 1;        	// コードを作る時付加します

	// 送信周波数
	public const string CSTSTR_TX_DISABLE = "---.-----";				// 送信周波数無効化\表示文字列(VHF用)

	// 送信PLLリフフアレンス量
	public const int CSTI_TXPLLREF_ADDR = CSTI_CHN_ADDR;				// 送信PLLリフフアレンスアドレス
	/// <summary>
	/// The TX reference is two bits starting at bit 1 of byte 27, so it takes bits 1–2, between the
	/// RX reference above it and the ARTS bit 0 below it.
	/// </summary>
	public const int CSTI_TXPLLREF_STARTBIT = 1;						// 送信PLLリフフアレンスアドレスビット
	public const int CSTI_TXPLLREF_BITNUM = 2;							// 送信PLLリフフアレンスアドレスビット数
	// 送信PLLカンターOver
	public const int CSTI_TXCNTOVER_ADDR = 28;							// 送信PLLカンターOverアドレス
	/// <summary>
	/// TX over is bit 0 of byte 28 and RX over is bit 1, so the two overflow flags of one channel
	/// are neighbours.
	/// </summary>
	public const int CSTI_TXCNTOVER_STARTBIT = 0;						// 送信PLLカンターOverアドレスビット
	public const int CSTI_TXCNTOVER_BITNUM = 1;							// 送信PLLカンターOverアドレスビット数
	// 送信INH
	public const int CSTI_TXINH_ADDR = 28;								// 送信INHアドレス
	public const int CSTI_TXINH_STARTBIT = 5;							// 送信INHアドレスビット
	public const int CSTI_TXINH_BITNUM = 1;								// 送信INHアドレスビット数
	public const byte CSTBT_TXINH_ENABLE = 0;							// 送信INH有効化
	public const byte CSTBT_TXINH_DISABLE = 1;							// 送信INH無効化
	// 送信周波数
	public const int CSTI_TXFREQ_ADDR = 38;								// 送信周波数アドレス
	public const int CSTI_TXFREQ_STARTBIT = 0;							// 送信周波数アドレスビット
	public const int CSTI_TXFREQ_BITNUM = 16;							// 送信周波数アドレスビット数

	// subaudio窺視上受信上送信部分の下手に付く値の数(subaudio全体上切りあげ利用)
	public const string CSTSTR_SUBAUDIO_DISABLE = "------";				// preset val addressの座標値上受信送信上禁止時文字列
	/// <summary>
	/// " N" and " I" are two characters each, which matches CSTI_INVERT_STRNUM. The "C-" and "D-"
	/// prefixes are also two characters.
	/// </summary>
	public const int CSTI_SUBAUDIO_JUDGENUM = 1;						// presetチエック値
	public const int CSTI_SUBAUDIO_VALCROWNNUM = 3;						// ctcssで制冠文字列が付く数
	public const int CSTI_SUBAUDIO_VALTAILNUM = 3;						// subaudio値末尾に附加する例最大文字数
	public const int CSTI_INVERT_VALTAILNUM = 5;						// subaudio値末尾に附加する例最大文字数
	public const int CSTI_INVERT_STRNUM = 2;							// subaudio値末尾に附加する例最小文字数
	/// <summary>
	/// The first character of a cell decides its type: "C-151.4"[0] is 'C', which means CTCSS, and
	/// 'D' means DCS.
	/// </summary>
	public const char CSTCH_SUBAUDIO_CTCSSCHAR = 'C';					// CTCSS判断文字
	public const char CSTCH_SUBAUDIO_DCSCHAR = 'D';						// DCS判断文字
	public const string CSTSTR_SUBAUDIO_CTCSSCROWN = "C-";				// presetOffにならないとき文字列1
	public const string CSTSTR_SUBAUDIO_DCSCROWN = "D-";				// presetOffにならないとき文字列2
	
	/// <summary>
	/// 1 turns decode or encode on in bit 7 of bytes 34 and 32.
	/// </summary>
	public const byte CSTBT_SUBAUDIO_ENABLE = 1;						// subaudio有効化ビット値
	public const byte CSTBT_SUBAUDIO_DISABLE = 0;						// subaudio無効化ビット値

	/// <summary>
	/// The decode word at 34 packs bit 7 enable, bit 6 type (0 CTCSS, 1 DCS), bit 5 invert and a
	/// 12-bit value counted from bit 0. Twelve bits span more than one byte, so the value field
	/// reaches past address 34.
	/// </summary>
	public const int CSTI_DEC_ENABLE_ADDR = 34;							// デコード有効化時アドレス
	public const int CSTI_DEC_ENABLE_STARTBIT = 7;						// デコード有効化時アドレスビット
	public const int CSTI_DEC_ENABLE_BITNUM = 1;						// デコード有効化時アドレスビット数

	/// <summary>
	/// This type bit separates the two sub-audio systems, and the value field that goes with it is
	/// read differently for each.
	/// </summary>
	public const byte CSTBT_SUBAUDIO_CTCSS = 0;							// subaudio CTCSS時ビット値
	public const byte CSTBT_SUBAUDIO_DCS = 1;							// subaudio DCS時ビット値

	public const int CSTI_DEC_CTCSSDCS_ADDR = 34;						// デコードCTCSS/DCSビットアドレス
	public const int CSTI_DEC_CTCSSDCS_STARTBIT = 6;					// デコードCTCSS/DCSビットアドレスビット
	public const int CSTI_DEC_CTCSSDCS_BITNUM = 1;						// デコードCTCSS/DCSビットアドレスビット数

	/// <summary>
	/// If a CTCSS tone is stored in tenths of a hertz, then 151.4 Hz becomes 1514 and the maximum
	/// 256.9 Hz becomes 2569. Both are below 4096 = 2^12, so they fit the 12-bit value field.
	/// </summary>
	public const int CSTI_CTCSS_CALCVALUE = 10;							// CTCSS計算する時切ること

	/// <summary>
	/// DCS codes are octal digits, so "627" read in base 8 is 6 × 64 + 2 × 8 + 7 = 407. The largest
	/// code, "777", is 511, which also fits 12 bits.
	/// </summary>
	public const int CSTI_DCS_OCTAL = 8;								// 8進数を表示する時使います。

	public const int CSTI_DEC_VAL_ADDR = 34;							// デコードCTCSS/DCS値アドレス
	public const int CSTI_DEC_VAL_STARTBIT = 0;							// デコードCTCSS/DCS値アドレスビット
	public const int CSTI_DEC_VAL_BITNUM = 12;							// デコードCTCSS/DCS値アドレスビット数

	/// <summary>
	/// Normal polarity is stored as 0 and inverted as 1 in bit 5. The tails " N" and " I" show
	/// which is set.
	/// </summary>
	public const byte CSTBT_SUBAUDIO_NORMAL = 0;						// subaudio 正常ビット値
	public const byte CSTBT_SUBAUDIO_INVERT = 1;						// subaudio 反転ビット値	
	public const int CSTI_DEC_INVERT_ADDR = 34;							// デコード反転アドレス
	public const int CSTI_DEC_INVERT_STARTBIT = 5;						// デコード反転アドレスビット
	public const int CSTI_DEC_INIVERT_BITNUM = 1;						// デコード反転アドレスビット数
	public const string CSTSTR_SUBAUDIO_NORMAL_TAIL = " N";				// subaudio正常時Tail文字列
	public const string CSTSTR_SUBAUDIO_INVERT_TAIL = " I";				// subaudio反転時Tail 文字列

	/// <summary>
	/// The encode word at 32 uses exactly the same layout as decode at 34: bit 7 enable, bit 6
	/// type, bit 5 invert and a 12-bit value from bit 0.
	/// </summary>
	public const int CSTI_ENC_ENABLE_ADDR = 32;							// エンコード有効化時アドレス
	public const int CSTI_ENC_ENABLE_STARTBIT = 7;						// エンコード有効化時アドレスビット
	public const int CSTI_ENC_ENABLE_BITNUM = 1;						// エンコード有効化時アドレスビット数
	public const int CSTI_ENC_CTCSSDCS_ADDR = 32;						// エンコードCTCSS/DCSビットアドレス
	public const int CSTI_ENC_CTCSSDCS_STARTBIT = 6;					// エンコードCTCSS/DCSビットアドレスビット
	public const int CSTI_ENC_CTCSSDCS_BITNUM = 1;						// エンコードCTCSS/DCSビットアドレスビット数

	public const int CSTI_ENC_VAL_ADDR = 32;							// エンコードCTCSS/DCS値アドレス
	public const int CSTI_ENC_VAL_STARTBIT = 0;							// エンコードCTCSS/DCS値アドレスビット
	public const int CSTI_ENC_VAL_BITNUM = 12;							// エンコードCTCSS/DCS値アドレスビット数
	public const int CSTI_ENC_INVERT_ADDR = 32;							// エンコード反転アドレス
	public const int CSTI_ENC_INVERT_STARTBIT = 5;						// エンコード反転アドレスビット
	public const int CSTI_ENC_INIVERT_BITNUM = 1;						// エンコード反転アドレスビット数

	/// <summary>
	/// Power saving is two flags in byte 28: bit 6 for receive and bit 7 for transmit.
	/// </summary>
	public const byte CSTBT_POWERSAVE_ENABLE = 1;						// powersaveの有効化ビット値
	public const byte CSTBT_POWERSAVE_DISABLE = 0;						// powersaveの無効化ビット値

	/// <summary>
	/// Byte 28 map: bit 0 TX over, 1 RX over, 3 TOT, 4 TX power, 5 TX inhibit, 6 RX save and 7 TX
	/// save. Any change to one flag must keep the rest of the byte.
	/// </summary>
	public const int CSTI_RXSAVE_ADDR = 28;								// powersave受信アドレス
	public const int CSTI_RXSAVE_STARTBIT= 6;							// powersave受信アドレスビット
	public const int CSTI_RXSAVE_BITNUM= 1;								// powersave受信アドレスビット数
	public const int CSTI_TXSAVE_ADDR = 28;								// powersave送信アドレス
	public const int CSTI_TXSAVE_STARTBIT= 7;							// powersave送信アドレスビット
	public const int CSTI_TXSAVE_BITNUM= 1;								// powersave送信アドレスビット数
	
	/// <summary>
	/// High power is stored as 0 and low as 1 in bit 4 of byte 28, so a set bit means low power.
	/// </summary>
	public const string CSTSTR_CHNSET_POWERHIGH = "高";					// 高出力表示文字列
	public const string CSTSTR_CHNSET_POWERLOW = "低";					// 低出力表示文字列
	public const byte CSTBT_TXPOWER_HIGH = 0;							// 出力時ビット値(高)
	public const byte CSTBT_TXPOWER_LOW = 1;							// 出力時ビット値(低)
	public const int CSTI_TXPOWER_ADDR = 28;							// powersave出力アドレス
	public const int CSTI_TXPOWER_STARTBIT= 4;							// powersave出力アドレスビット
	public const int CSTI_TXPOWER_BITNUM= 1;							// powersave出力アドレスビット数
	
	/// <summary>
	/// Scan membership is one bit: 0 keeps the channel in the scan and 1 skips it. 8 is half of
	/// CSTI_CHNSET_CHNNUM (16), which is one byte's worth of one-bit flags.
	/// </summary>
	public const byte CSTBT_SC_STOP = 0;								// スキャン停止ビット値(スキャンに使わいな場合は0値だけ利用されます)
	public const byte CSTBT_SC_SKIP = 1;								// スキャンスキプビット値
	public const int CSTBT_SC_HALFNCHNUM = 8;							// 全体チャンネルの中ほど領域(ここより大きくならないと)
	public const int CSTI_SC_ADDR = 6;									// スキャンアドレス
	public const int CSTI_SC_STARTBIT = 0;								// スキャンアドレスビット
	public const int CSTI_SC_BITNUM = 1;								// スキャンアドレスビット数

	/// <summary>
	/// Dial scan is bit 5 of byte 29. The same byte holds clock shift at bit 3 and lockout at bits
	/// 6–7.
	/// </summary>
	public const byte CSTBT_DIALSCAN_ENABLE = 1;						// ダイアルスキャンで有効化
	public const byte CSTBT_DIALSCAN_DISABLE = 0;						// ダイアルスキャンでの無効化
	public const int CSTI_DIALSCAN_ADDR = 29;							// ダイアルスキャンアドレス
	public const int CSTI_DIALSCAN_STARTBIT = 5;						// ダイアルスキャンビット
	public const int CSTI_DIALSCAN_BITNUM = 1;							// ダイアルスキャンビット数

	/// <summary>
	/// TOT is bit 3 of byte 28 and is stored as 1 when enabled.
	/// </summary>
	public const byte CSTBT_TOT_ENABLE = 1;								// TOTで有効化
	public const byte CSTBT_TOT_DISABLE = 0;							// TOTでの無効化
	public const int CSTI_TOT_ADDR = 28;								// TOTアドレス
	public const int CSTI_TOT_STARTBIT = 3;								// TOTビット
	public const int CSTI_TOT_BITNUM = 1;								// TOTビット数
	
	/// <summary>
	/// The squelch level is the high nibble of byte 30, 0–15. For example, level 9 becomes 9
	/// &lt;&lt; 4 = 144, which leaves the DTMF ANI bit 0 free.
	/// </summary>
	public const int CSTI_SQLLEVEL_ADDR = 30;							// SQLレベルアドレス
	public const int CSTI_SQLLEVEL_STARTBIT = 4;						// SQLレベルビット
	public const int CSTI_SQLLEVEL_BITNUM = 4;							// SQLレベルビット数

	/// <summary>
	/// DTMF ANI is bit 0 of byte 30, below the squelch nibble.
	/// </summary>
	public const byte CSTBT_DTMFANI_ENABLE = 1;							// DTMFANI有効化
	public const byte CSTBT_DTMFANI_DISABLE = 0;						// DTMFANI無効化
	public const int CSTI_DTMFANI_ADDR = 30;							// DTMFANIアドレス
	public const int CSTI_DTMFANI_STARTBIT = 0;							// DTMFANIビット
	public const int CSTI_DTMFANI_BITNUM = 1;							// DTMFANIビット数
	
	/// <summary>
	/// Lockout is bits 6–7 of byte 29: 0 is none, 1 BCLO and 2 BTLO. Code 3 is not named. For
	/// example, BTLO becomes 2 &lt;&lt; 6 = 128.
	/// </summary>
	public const string CSTSTR_CHNSET_LOCKOUTDIS = "--";				// Lockout無効化
	public const string CSTSTR_CHNSET_LOCKOUTBC = "BCLO";				// Lockout BCLO
	public const string CSTSTR_CHNSET_LOCKOUTBT = "BTLO";				// Lockout BTLO
	public const byte CSTBT_LOCKOUT_BCLO = 1;							// Lockout_BCLO
	public const byte CSTBT_LOCKOUT_BTLO = 2;							// Lockout_BTLO
	public const byte CSTBT_LOCKOUT_DISABLE = 0;						// Lockout無効化_BITVALUE
	public const int CSTI_LOCKOUT_ADDR = 29;							// Lockoutアドレス
	public const int CSTI_LOCKOUT_STARTBIT = 6;							// Lockoutビット
	public const int CSTI_LOCKOUT_BITNUM = 2;							// Lockoutビット数
	
	/// <summary>
	/// Signaling is the low nibble of byte 31, 0–15, with 0 shown as "-". Bit 6 of the same byte is
	/// the signaling type flag.
	/// </summary>
	public const string CSTSTR_CHNSET_SIGNALINGDIS = "-";               // Signaling無効化
	public const byte CSTBT_SIGNALING_DISABLE = 0;						// Signaling無効化_hit
	public const int CSTI_SIGNALING_ADDR = 31;							// Signalingアドレス
	public const int CSTI_SIGNALING_STARTBIT = 0;						// Signalingビット
	public const int CSTI_SIGNALING_BITNUM = 4;							// Signalingビット数
	
	public const int CSTI_SIGTYPE_ADDR = 31;							// Signaling-DTMFアドレス
	public const int CSTI_SIGTYPE_STARTBIT = 6;							// Signaling-DTMFビット
	public const int CSTI_SIGTYPE_BITNUM = 1;							// Signaling-DTMFビット数
	
	/// <summary>
	/// Clock shift is bit 3 of byte 29.
	/// </summary>
	public const byte CSTBT_CLOCKSHIFT_ENABLE = 1;						// ClockShift有効化_hit
	public const byte CSTBT_CLOCKSHIFT_DISABLE = 0;						// ClockShift無効化_hit
	public const int CSTI_CLOCKSHIFT_ADDR = 29;							// ClockShiftアドレス
	public const int CSTI_CLOCKSHIFT_STARTBIT = 3;						// ClockShiftビット
	public const int CSTI_CLOCKSHIFT_BITNUM = 1;						// ClockShiftビット数

	/// <summary>
	/// ARTS is bit 0 of byte 27, the lowest bit of the byte that also holds the enable and PLL
	/// reference fields.
	/// </summary>
	public const byte CSTBT_ARTS_ENABLE = 1;							// ARTS有効化_hit
	public const byte CSTBT_ARTS_DISABLE = 0;							// ARTS無効化_hit
	public const int CSTI_ARTS_ADDR = 27;								// ARTSアドレス
	public const int CSTI_ARTS_STARTBIT = 0;							// ARTSビット
	public const int CSTI_ARTS_BITNUM = 1;							    // ARTSビット数
	
	/// <summary>
	/// The check values are 125 × k for k = 1 to 7. On a 6.25 kHz raster written to five decimals,
	/// the last three digits cycle through 625, 250, 875, 500, 125, 750, 375 and 000, which is
	/// exactly this set with zero.
	/// </summary>
	public const int CSTI_CHNSET_ADJZERO = 0;							// 小数点による丸めるとき用います
	public const int CSTI_CHNSET_ADJSUPPLE = 1;							// 丸くめる過程で足値
	public const int CSTI_CHNSET_ADJ125 = 125;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ250 = 250;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ375 = 375;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ500 = 500;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ625 = 625;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ750 = 750;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ875 = 875;							// 丸くめるチエツク用
	public const int CSTI_CHNSET_ADJ999 = 999;							// 丸くめるチエツク用
	/// <summary>
	/// 0.00001 MHz is one unit of the fifth decimal. All frequencies must lie between 100 and 555
	/// MHz, and the 406–406.1 MHz window is refused as prohibited.
	/// </summary>
	public const double CSTDBL_CHNSET_ADJ100000TO1 = 0.00001;			// intに切る時100000を1に表示するようにします
	public const double CSTDBL_CHNSET_ADJFREQMIN = 100;					// 周波数下限
	public const double CSTDBL_CHNSET_ADJFREQMAX = 555;					// 周波数上限
	public const double CSTDBL_CHNSET_ADJPROHIBIT_HIGH = 406.1;			// 禁止Freq出力時点
	public const double CSTDBL_CHNSET_ADJPROHIBIT_LOW = 406;			// 禁止Freq出力時点
	/// <summary>
	/// These points equal band edges defined later in the file: 134 and 174 bound VHF, 350 and 390
	/// UHF-I, 400 starts UHF-A and 450 and 520 bound UHF-D.
	/// </summary>
	public const double CSTDBL_CHNSET_ADJPROHIBIT_VHF134 = 134;			// 禁止Freq 2.1中125.005 ->134でリフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_VHF174 = 174;			// 禁止Freq 2.3結果値r1.03 -> 174リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF350 = 350;			// 禁止Freq結果値GOODv10.35 -> 350リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF390 = 390;			// 禁止Freq結果値GOODv10.39 -> 390リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF400 = 400;			// 禁止Freq結果値GOODv10.4 -> 400リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF470 = 450;			// 禁止Freq 2.4結果値g1.405 -> 450リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF450 = 450;			// 禁止Freq結果値GOODv10.45 -> 450リフレッシュ必要
	public const double CSTDBL_CHNSET_ADJPROHIBIT_UHF520 = 520;			// 禁止Freq 2.4結果値m1.505 -> 520リフレッシュ必要

	// SubAudioセルサブ等2.0パートの定義
	public const int CSTI_CHNSET_ADJSTRING_CROWN = 0;					// 出現する文字列正確領域

	/// <summary>
	/// Both prefixes "C-" and "D-" are two characters long, so the digits start at index 2 for
	/// either type.
	/// </summary>
	public const int CSTI_SUBAUDIO_CTCSSGETDIGIT_START = 2;				// 文字列中Subaudio値が始まる領域
	public const int CSTI_SUBAUDIO_DCSGETDIGIT_START = 2;				// 文字列中Subaudio値が始まる領域
	/// <summary>
	/// Decode values carry one decimal place and encode values none. These counts set how far a
	/// value is scaled before it is stored.
	/// </summary>
	public const int CSTI_SUBAUDIO_DEC_POINTUNDER = 1;					// 小数点以下のシャーブ数(受信側増幅用)
	public const int CSTI_SUBAUDIO_ENC_POINTUNDER = 0;					// 小数点以下のシャーブ数(送信側増幅用)
	/// <summary>
	/// These offsets say where the value starts: at 0 for a plain value read back, and at 2 past
	/// the prefix for a value taken from a grid cell.
	/// </summary>
	public const int CSTI_SUBAUDIO_GRIDVALUE_READER = 0;				// Gridの値が始まる領域(reader値用)
	public const int CSTI_SUBAUDIO_GRIDVALUE_GETTER = 2;				// Gridの値が始まる領域(dataget値用)
	public const int CSTI_SUBAUDIO_ARRAY_READER = 0;					// (reader値使う)
	public const int CSTI_SUBAUDIO_CROWN_READER = 0;					// 音調表の制冠値がある値位置
	/// <summary>
	/// A DCS code always shows three digits, so a shorter entry is too short to be a valid code.
	/// </summary>
	public const int CSTI_SUBAUDIO_VALUE_MINLENGTH = 3;					// DCSの制限

	// Subaudio周波数値のリフアレンス
	public const double CSTDBL_SUBAUDIO_CTCSS_MINVALUE = 67;			// CTCSSの無比最低値
	/// <summary>
	/// CTCSS tones run from 67 to 256.9 Hz. DCS codes run from 0 to 777 written in octal digits,
	/// and 777 is 511 in decimal.
	/// </summary>
	public const double CSTDBL_SUBAUDIO_CTCSS_MAXVALUE = 256.9;			// CTCSSの無比最高値
	public const double CSTDBL_SUBAUDIO_DCS_MINVALUE = 0;				// DCSの無比最低値
	public const double CSTDBL_SUBAUDIO_DCS_MAXVALUE = 777;				// DCSのインデックス最高値

	//キーボード上飛ぶ挟み込み意味がない文書が作れないようにする(前数字区切り値)
	public const int CSTI_SUBAUDIO_DCSVALUE_DIGIT1 = 1;					// 数字チエック
	/// <summary>
	/// Limits of 1 and 2 bound the count of digit separators accepted while typing a sub-audio
	/// value.
	/// </summary>
	public const int CSTI_SUBAUDIO_DCSVALUE_DIGIT2 = 2;					// 数字チエック
	public const int CSTI_SUBAUDIO_MAXDELIMITATION = 2;					// 数字チエック上限
	public const int CSTI_SUBAUDIO_MINDELIMITATION = 1;					// 数字チエック最低

	public const int CSTI_SUBAUDIO_NULLSTRING_LENGTH = 0;				// 文字がない時にIFを貸す

	// 周波数リフアレンス上限値外チエックに依存して表示する通知値
	public const string CSTSTR_FREQMAXMIN_TITLE = "警告";				// MaxMin Title
	public const string CSTSTR_FREQMAX_MESSAGE = "范围外频率!";			// FreqValueMax Message_言葉
	public const string CSTSTR_FREQMIN_MESSAGE = "范围外频率!";			// FreqValueMin Message_言葉
	public const string CSTSTR_FREQPROHIBIT_MESSAGE = "您设定了被禁止的数据";// FreqEnableCheck Message_言葉

	// sub audio別に X.X->小さ数第5位までテーブル値に切る必要を明らかにチエックし 禁止FREQ.
	//　処理にチエック的にすること
	public const string CSTSTR_CHNSET_FIVEDIGIT = "N5";					// 小さい値変換日付

	/// <summary>
	/// These are the undo step counts for a code-list pick, at most 3. They stay below the overall
	/// undo depth CST_UNDO_COUNT of 5.
	/// </summary>
	public const int CSTI_SUBAUDIO_UNDO_MAX = 3;						// コードリストでSubaudioの値を選択する時(受信送信)UNDOに入る回数3
	public const int CSTI_SUBAUDIO_UNDO_TWO = 2;						// コードリストでSubaudioの値を選択する時(受信送信)UNDOに入る回数2
	public const int CSTI_SUBAUDIO_UNDO_ONE = 1;						// コードリストでSubaudioの値を選択する時(受信送信)UNDOに入る回数1

	// MainForm_CodeListFormから包括した設定

	// Formの設定
	public const short CSTSH_CTCSSLIST_WIDTH = 169;						// Formの横の長さCTCSS
	/// <summary>
	/// The CTCSS and DCS pickers have different fixed sizes and positions.
	/// </summary>
	public const short CSTSH_CTCSSLIST_HEIGHT = 276;					// Formの長さDCS
	public const short CSTSH_DCSLIST_WIDTH = 215;						// Formの横の長さCTCSS
	public const short CSTSH_DCSLIST_HEIGHT = 292;						// Formの長さDCS
	public const short CSTSH_CTCSSLOCATIONX = 76;						// X値CTCSS
	public const short CSTSH_CTCSSLOCATIONY = 46;						// Y値DCS
	public const short CSTSH_DCSLOCATIONX = 52;    						// X値CTCSS
	public const short CSTSH_DCSLOCATIONY = 36;   						// Y値DCS
	public const string CSTSTR_CTCSS_TITLE = "CTCSS 频率";				// CTCSS Title
	public const string CSTSTR_DCS_TITLE = "DCS 代码";					// DCS Title

	// MainForm_CommonFormから包括した設定

	public const string CST_STRPORTOPENERROR = "通信端口出错。";			// ポートError

	// 共通設定タブの表題
	public const string CST_COMMON_TAB1 = "硬件 ";						// ハードウェア
	/// <summary>
	/// The nine tab titles, each ending in a space, line up with the nine settings groups below and
	/// with the help topics CST_HTMADDRSTR_COMMON1–COMMON9.
	/// </summary>
	public const string CST_COMMON_TAB2 = "扫描 ";						// スキャン
	public const string CST_COMMON_TAB3 = "省电功能 ";					// 省電力
	public const string CST_COMMON_TAB4 = "锁定功能 ";					// ロック
	public const string CST_COMMON_TAB5 = "键盘按键定义 ";				// キー機能
	public const string CST_COMMON_TAB6 = "紧急报警 ";					// 緊急
	public const string CST_COMMON_TAB7 = "产品编号 ";					// 製品番号
	public const string CST_COMMON_TAB8 = "其他功能 ";					// その他
	public const string CST_COMMON_TAB9 = "密码 ";						// パスワード

	// ハードウェア設定
	public const int CSTI_FREQUENCY_VHF = 134;
	public const int CSTI_HARDWARE_FREQUENCYBAND_ADDR = 629;
	public const int CSTI_HARDWARE_FREQUENCYBAND_STARTBIT = 6;
	public const int CSTI_HARDWARE_FREQUENCYBAND_BITNUM = 2;
	public const int CSTI_HARDWARE_REFXTAL_ADDR = 630;
	public const int CSTI_HARDWARE_REFXTAL_STARTBIT = 0;
	public const int CSTI_HARDWARE_REFXTAL_BITNUM = 16;
	public const int CSTI_HARDWARE_1STIF_ADDR = 642;
	public const int CSTI_HARDWARE_1STIF_STARTBIT = 0;
	public const int CSTI_HARDWARE_1STIF_BITNUM = 16;
	public const int CSTI_HARDWARE_LOCALOFFSET_ADDR = 629;
	public const int CSTI_HARDWARE_LOCALOFFSET_STARTBIT = 0;
	public const int CSTI_HARDWARE_LOCALOFFSET_BITNUM = 1;
	public const int CSTI_HARDWARE_CHANNELSTEP_ADDR = 629;
	public const int CSTI_HARDWARE_CHANNELSTEP_STARTBIT = 6;
	public const int CSTI_HARDWARE_CHANNELSTEP_BITNUM = 2;
	/// <summary>
	/// The squelch timings share two bytes: release is bits 0–2 of 644, attack is the high nibble
	/// of 645 and hysteresis the low nibble of 645.
	/// </summary>
	public const int CSTI_HARDWARE_SQLRELEASETIME_ADDR = 644;
	public const int CSTI_HARDWARE_SQLRELEASETIME_STARTBIT = 0;
	public const int CSTI_HARDWARE_SQLRELEASETIME_BITNUM = 3;
	public const int CSTI_HARDWARE_SQLATTACKTIME_ADDR = 645;
	public const int CSTI_HARDWARE_SQLATTACKTIME_STARTBIT = 4;
	public const int CSTI_HARDWARE_SQLATTACKTIME_BITNUM = 4;
	public const int CSTI_HARDWARE_SQLHYSTERESIS_ADDR = 645;
	public const int CSTI_HARDWARE_SQLHYSTERESIS_STARTBIT = 0;
	public const int CSTI_HARDWARE_SQLHYSTERESIS_BITNUM = 4;
	public const int CSTI_HARDWARE_RXDCSDATA_ADDR = 629;
	public const int CSTI_HARDWARE_RXDCSDATA_STARTBIT = 4;
	public const int CSTI_HARDWARE_RXDCSDATA_BITNUM = 1;
	public const int CSTI_HARDWARE_TXDCSDATA_ADDR = 629;
	public const int CSTI_HARDWARE_TXDCSDATA_STARTBIT = 5;
	public const int CSTI_HARDWARE_TXDCSDATA_BITNUM = 1;
	/// <summary>
	/// CTCSS release time is bit 7 of byte 18, the same byte that holds the lock flags and CTCSS
	/// tail elimination.
	/// </summary>
	public const int CSTI_HARDWARE_CTCSSRELEASETIME_ADDR = 18;
	public const int CSTI_HARDWARE_CTCSSRELEASETIME_STARTBIT = 7;
	public const int CSTI_HARDWARE_CTCSSRELEASETIME_BITNUM = 1;
	public const int CSTI_HARDWARE_MINFREQUENCY_ADDR = 638;
	public const int CSTI_HARDWARE_MINFREQUENCY_STARTBIT = 0;
	public const int CSTI_HARDWARE_MINFREQUENCY_BITNUM = 16;
	public const int CSTI_HARDWARE_MAXFREQUENCY_ADDR = 640;
	public const int CSTI_HARDWARE_MAXFREQUENCY_STARTBIT = 0;
	public const int CSTI_HARDWARE_MAXFREQUENCY_BITNUM = 16;
	/// <summary>
	/// The four band labels appear in the same order as the codes C_BAND_VHF (0) to C_BAND_UHF_I
	/// (3).
	/// </summary>
	public const string CSTSTR_HARDWARE_FREQUENCYBAND_VHF = "VHF";
	public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_A = "UHF-A";
	public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_D = "UHF_D";
	public const string CSTSTR_HARDWARE_FREQUENCYBAND_UHF_I = "UHF_I";
	/// <summary>
	/// Shifting the local offset up is stored as 1 and down as 0 in bit 0 of 629.
	/// </summary>
	public const string CSTSTR_HARDWARE_LOCALOFFSET_UPPER = "调高";
	public const string CSTSTR_HARDWARE_LOCALOFFSET_LOWER = "调低";
	/// <summary>
	/// These are the four channel-step labels offered for the two-bit step field.
	/// </summary>
	public const string CSTSTR_HARDWARE_CHANNELSTEP_5625 = "5/6.25kHz";
	public const string CSTSTR_HARDWARE_CHANNELSTEP_562525 = "5/6.25/2.5kHz";
	public const string CSTSTR_HARDWARE_CHANNELSTEP_562525125 = "5/6.25/3.125/2.5kHz";
	public const string CSTSTR_HARDWARE_CHANNELSTEP_101250 = "10/12.5kHz";
	/// <summary>
	/// Release time in ms is code × 40 for codes 0–7, so 280 ms is code 7. Three bits hold exactly
	/// these eight codes.
	/// </summary>
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_0 = "0 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_40 = "40 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_80 = "80 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_120 = "120 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_160 = "160 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_200 = "200 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_240 = "240 毫秒";
	public const string CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_280 = "280 毫秒";
	/// <summary>
	/// Attack time in ms is code × 5 for codes 1–15, so 35 ms is code 7. No label is defined for
	/// code 0.
	/// </summary>
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_5 = "  5 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_10 = " 10 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_15 = " 15 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_20 = " 20 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_25 = " 25 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_30 = " 30 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_35 = " 35 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_40 = " 40 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_45 = " 45 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_50 = " 50 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_55 = " 55 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_60 = " 60 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_65 = " 65 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_70 = " 70 毫秒";
	public const string CSTSTR_HARDWARE_SQLATTACKTIME_SECNUM_75 = "75 毫秒";
	/// <summary>
	/// Hysteresis codes 0–15 are stored as-is, and the labels are just the numbers.
	/// </summary>
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_0 = "0";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_1 = "1";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_2 = "2";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_3 = "3";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_4 = "4";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_5 = "5";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_6 = "6";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_7 = "7";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_8 = "8";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_9 = "9";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_10 = "10";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_11 = "11";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_12 = "12";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_13 = "13";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_14 = "14";
	public const string CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_15 = "15";
	/// <summary>
	/// A normal DCS data polarity is stored as 0 and inverted as 1, separately for RX at bit 4 and
	/// TX at bit 5 of 629.
	/// </summary>
	public const string CSTSTR_HARDWARE_RXTXDCSDATA_NORMAL = "普通";
	public const string CSTSTR_HARDWARE_RXTXDCSDATA_INVERTED = "反转";
	public const string CSTSTR_HARDWARE_CTCSSRELEASETIME_500 = "500 毫秒";
	public const string CSTSTR_HARDWARE_CTCSSRELEASETIME_200 = "200 毫秒";
	/// <summary>
	/// These are the stored codes for the hardware labels above. Each value equals its label's
	/// position, except the attack times, which start at 1.
	/// </summary>
	public const byte CSTBT_HARDWARE_LOCALOFFSET_UPPERDATA = 1;
	public const byte CSTBT_HARDWARE_LOCALOFFSET_LOWERDATA = 0;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_0 = 0;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_1 = 1;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_2 = 2;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_3 = 3;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_4 = 4;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_5 = 5;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_6 = 6;
	public const byte CSTBT_HARDWARE_SQLRELEASETIME_SECDATA_7 = 7;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_5 = 1;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_10 = 2;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_15 = 3;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_20 = 4;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_25 = 5;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_30 = 6;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_35 = 7;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_40 = 8;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_45 = 9;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_50 = 10;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_55 = 11;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_60 = 12;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_65 = 13;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_70 = 14;
	public const byte CSTBT_HARDWARE_SQLATTACKTIME_SECNDATA_75 = 15;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_0 = 0;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_1 = 1;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_2 = 2;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_3 = 3;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_4 = 4;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_5 = 5;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_6 = 6;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_7 = 7;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_8 = 8;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_9 = 9;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_A = 10;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_B = 11;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_C = 12;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_D = 13;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_E = 14;
	public const byte CSTBT_HARDWARE_SQLHYSTERESIS_SECNDATA_F = 15;
	public const byte CSTBT_HARDWARE_RXTXDCSDATA_NOMALDATA = 0;
	public const byte CSTBT_HARDWARE_RXTXDCSDATA_INVERTEDDATA = 1;
	public const byte CSTBT_HARDWARE_CTCSSRELEASETIME_500MSDATA = 0;
	public const byte CSTBT_HARDWARE_CTCSSRELEASETIME_200MSDATA = 1;

	// スキャン設定
	public const int CSTI_SCANNING_SCANRESUMETIME1_ADDR = 16;
	/// <summary>
	/// Address 16 holds two resume times, one per nibble: time 1 in the high nibble and time 2 in
	/// the low nibble.
	/// </summary>
	public const int CSTI_SCANNING_SCANRESUMETIME1_STARTBIT = 4;
	public const int CSTI_SCANNING_SCANRESUMETIME1_BITNUM = 4;
	public const int CSTI_SCANNING_SCANRESUMETIME2_ADDR = 16;
	public const int CSTI_SCANNING_SCANRESUMETIME2_STARTBIT = 0;
	public const int CSTI_SCANNING_SCANRESUMETIME2_BITNUM = 4;
	/// <summary>
	/// Byte 12 map: bits 0–1 revert channel, bit 2 talkback, bits 5–6 dual-watch timer and bit 7
	/// dual watch in scan.
	/// </summary>
	public const int CSTI_SCANNING_DUALWATCHTIMER_ADDR = 12;
	public const int CSTI_SCANNING_DUALWATCHTIMER_STARTBIT = 5;
	public const int CSTI_SCANNING_DUALWATCHTIMER_BITNUM = 2;
	public const int CSTI_SCANNING_TALKBACK_ADDR = 12;
	public const int CSTI_SCANNING_TALKBACK_STARTBIT = 2;
	public const int CSTI_SCANNING_TALKBACK_BITNUM = 1;
	public const int CSTI_SCANNING_REVERTCHANNEL_ADDR = 12;
	public const int CSTI_SCANNING_REVERTCHANNEL_STARTBIT = 0;
	public const int CSTI_SCANNING_REVERTCHANNEL_BITNUM = 2;
	/// <summary>
	/// Scan beep is bit 4 of byte 13, a byte shared with mic gain, bell, beep and ARTS beep.
	/// </summary>
	public const int CSTI_SCANNING_SCANBEEP_ADDR = 13;
	public const int CSTI_SCANNING_SCANBEEP_STARTBIT = 4;
	public const int CSTI_SCANNING_SCANBEEP_BITNUM = 1;
	public const int CSTI_SCANNING_DWINSCAN_ADDR = 12;
	public const int CSTI_SCANNING_DWINSCAN_STARTBIT = 7;
	public const int CSTI_SCANNING_DWINSCAN_BITNUM = 1;
	/// <summary>
	/// Time 1 offers sixteen labels, from 0.25 s to 14 s, and time 2 offers seven, from 15 s to 60
	/// s.
	/// </summary>
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_025 = "0.25 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_05 = " 0.5 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_1 = "   1 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_2 = "   2 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_3 = "   3 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_4 = "   4 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_5 = "   5 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_6 = "   6 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_7 = "   7 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_8 = "   8 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_9 = "   9 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_10 = "  10 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_11 = "  11 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_12 = "  12 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_13 = "  13 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME1_SECNUM_14 = "  14 秒";
	/// <summary>
	/// These are the coarse choices for resume time 2, from 15 s to 60 s.
	/// </summary>
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_15 = "  15 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_20 = "  20 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_25 = "  25 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_30 = "  30 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_40 = "  40 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_50 = "  50 秒";
	public const string CSTSTR_SCANNING_SCANRESUMETIME2_SECNUM_60 = "  60 秒";
	/// <summary>
	/// The four dual-watch labels are not stored in list order.
	/// </summary>
	public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_1 = "   1 秒";
	public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_2 = "   2 秒";
	public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_5 = "   5 秒";
	public const string CSTSTR_SCANNING_DUALWATCHTIMER_SECNUM_NC = "  NC    ";
	/// <summary>
	/// The revert-channel choices are stored as 0 priority channel, 1 knob position and 2 last busy
	/// channel.
	/// </summary>
	public const string CSTSTR_REVERTCHANNEL_PRICH = "优先频道";
	public const string CSTSTR_REVERTCHANNEL_CHPOSITION = "频道旋钮位置";
	public const string CSTSTR_REVERTCHANNEL_LASTBUSYCH = "上回使用频道";
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_0 = 0;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_1 = 1;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_2 = 2;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_3 = 3;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_4 = 4;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_5 = 5;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_6 = 6;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_7 = 7;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_8 = 8;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_9 = 9;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_A = 10;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_B = 11;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_C = 12;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_D = 13;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_E = 14;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_F = 15;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_10 = 16;
	public const byte CSTBT_SCANNING_SCANRESUMETIME_SECDATA_11 = 17;
	/// <summary>
	/// The dual-watch codes are 1 s → 0, NC → 1, 2 s → 2 and 5 s → 3. The list order differs from
	/// the stored order, so map through these constants instead of using the list index.
	/// </summary>
	public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_1 = 0;
	public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_2 = 2;
	public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_5 = 3;
	public const byte CSTBT_SCANNING_DUALWATCHTIMER_SECDATA_NC = 1;
	public const byte CSTBT_SCANNING_REVERTCHANNEL_PRICH_DATA = 0;
	public const byte CSTBT_SCANNING_REVERTCHANNEL_CHPOSITION = 1;
	public const byte CSTBT_SCANNING_REVERTCHANNEL_LASTBUSYCH = 2;

	// 省電力設定
	public const int CSTI_POWERSAVING_TOT_ADDR = 9;
	/// <summary>
	/// Byte 9 holds three timers: transmit at bits 4–6, penalty at 2–3 and release at 0–1. For
	/// example, transmit 3, penalty 2 and release 1 give 3 &lt;&lt; 4 | 2 &lt;&lt; 2 | 1 = 57.
	/// </summary>
	public const int CSTI_POWERSAVING_TRANSMITTIMER_STARTBIT = 4;
	public const int CSTI_POWERSAVING_TRANSMITTIMER_BITNUM = 3;
	public const int CSTI_POWERSAVING_PENALTYTIMER_STARTBIT = 2;
	public const int CSTI_POWERSAVING_PENALTYTIMER_BITNUM = 2;
	public const int CSTI_POWERSAVING_RELEASETIMER_STARTBIT = 0;
	public const int CSTI_POWERSAVING_RELEASETIMER_BITNUM = 2;
	/// <summary>
	/// The receive save mode is bits 0–2 of byte 10, which gives eight codes.
	/// </summary>
	public const int CSTI_POWERSAVING_RECEIVESAVEMODE_ADDR = 10;
	public const int CSTI_POWERSAVING_RECEIVESAVEMODE_STARTBIT = 0;
	public const int CSTI_POWERSAVING_RECEIVESAVEMODE_BITNUM = 3;
	/// <summary>
	/// Byte 17 holds bit 7 low battery alert, bit 6 TX low battery alert and bits 4–5 the alert
	/// interval.
	/// </summary>
	public const int CSTI_POWERSAVING_BATTERYALERT_ADDR = 17;
	public const int CSTI_POWERSAVING_LOWBATTERYALERT_TSTARTBIT = 7;
	public const int CSTI_POWERSAVING_LOWBATTERYALERT_BITNUM = 1;
	public const int CSTI_POWERSAVING_TXLOWBATTERYALERT_TSTARTBIT = 6;
	public const int CSTI_POWERSAVING_TXLOWBATTERYALERT_BITNUM = 1;
	public const int CSTI_POWERSAVING_LOWBATTERYALERTINTERVAL_TSTARTBIT = 4;
	public const int CSTI_POWERSAVING_LOWBATTERYALERTINTERVAL_BITNUM = 2;
	/// <summary>
	/// Mic gain is bits 6–7 of byte 13, the top two bits of that shared byte.
	/// </summary>
	public const int CSTI_POWERSAVING_MICGAIN_ADDR = 13;
	public const int CSTI_POWERSAVING_MICGAIN_STARTBIT = 6;
	public const int CSTI_POWERSAVING_MICGAIN_TBITNUM = 2;
	/// <summary>
	/// Code n means n minutes, except code 0, which means 0.5 minutes. The three-bit field holds
	/// all eight.
	/// </summary>
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_05 = "0.5 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_1 = "  1 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_2 = "  2 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_3 = "  3 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_4 = "  4 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_5 = "  5 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_6 = "  6 分";
	public const string CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_7 = "  7 分";
	/// <summary>
	/// The penalty choices 0, 6, 20 and 60 s map to codes 0–3. The seconds are not linear in the
	/// code, so use the table.
	/// </summary>
	public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_0 = "  0 秒";
	public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_6 = "  6 秒";
	public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_20 = " 20 秒";
	public const string CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_60 = " 60 秒";
	/// <summary>
	/// The release choices 0, 2, 3 and 5 s also map to codes 0–3 by table.
	/// </summary>
	public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_0 = "  0 秒";
	public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_2 = "  2 秒";
	public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_3 = "  3 秒";
	public const string CSTSTR_POWERSAVING_RELEASETIMER_MINNUM_5 = "  5 秒";
	/// <summary>
	/// Code 0 is ABS. Code k from 1 to 7 means a ratio of 1 : (0.5k + 0.5), so code 1 gives 1 : 1,
	/// code 2 gives 1 : 1.5 and code 7 gives 1 : 4.
	/// </summary>
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_ABS = "ABS";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_11 = "1 : 1";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_115 = "1 : 1.5";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_12 = "1 : 2";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_125 = "1 : 2.5";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_13 = "1 : 3";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_135 = "1 : 3.5";
	public const string CSTSTR_POWERSAVING_RECEIVESAVEMODE_MINNUM_14 = "1 : 4";
	/// <summary>
	/// The intervals 0.5, 2, 5 and 10 s are codes 0–3.
	/// </summary>
	public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_05 = "0.5 秒";
	public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_2 = "  2 秒";
	public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_5 = "  5 秒";
	public const string CSTSTR_POWERSAVING_LOWBATTERYALERTINTERVAL_10 = " 10 秒";
	/// <summary>
	/// Standard gain is stored as 0, +6 dB as 1 and -6 dB as 2.
	/// </summary>
	public const string CSTSTR_POWERSAVING_MICGAIN_STANDARD = "标准";
	public const string CSTSTR_POWERSAVING_MICGAIN_6DB_1 = "+6 dB";
	public const string CSTSTR_POWERSAVING_MICGAIN_6DB_2 = "-6 dB";
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_0 = 0;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_1 = 1;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_2 = 2;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_3 = 3;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_4 = 4;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_5 = 5;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_6 = 6;
	public const byte CSTBT_POWERSAVING_TRANSMITTIME_MINDATA_7 = 7;
	public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_0 = 0;
	public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_1 = 1;
	public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_2 = 2;
	public const byte CSTBT_POWERSAVING_PENALTYTIMER_SECDATA_3 = 3;
	public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_0 = 0;
	public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_1 = 1;
	public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_2 = 2;
	public const byte CSTBT_POWERSAVING_RELEASETIMER_SECDATA_3 = 3;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_0 = 0;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_1 = 1;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_2 = 2;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_3 = 3;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_4 = 4;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_5 = 5;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_6 = 6;
	public const byte CSTBT_POWERSAVING_RECEIVESAVEMODE_DATA_7 = 7;
	public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_0 = 0;
	public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_1 = 1;
	public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_2 = 2;
	public const byte CSTBT_POWERSAVING_LOWBATTERYALERTINTERVAL_DATA_10 = 3;
	public const byte CSTBT_POWERSAVING_MICGAIN_DATA_STANDARD_DATA = 0;
	public const byte CSTBT_POWERSAVING_MICGAIN_DATA_6DB_1_DATA = 1;
	public const byte CSTBT_POWERSAVING_MICGAIN_DATA_6DB_2_DATA = 2;

	// ロック機能設定
	public const int CSTI_PTTLOCK_ADDR = 18;
	/// <summary>
	/// Byte 18 holds bit 0 key lock, bit 1 dial lock and bit 2 PTT lock. Bits 5–6 (CTCSS tail
	/// elimination) and bit 7 (CTCSS release time) share the byte.
	/// </summary>
	public const int CSTI_PTTLOCK_STARTBIT = 2;
	public const int CSTI_PTTLOCK_BITNUM = 1;
	public const int CSTI_DIALLOCK_ADDR = 18;
	public const int CSTI_DIALLOCK_STARTBIT = 1;
	public const int CSTI_DIALLOCK_BITNUM = 1;
	public const int CSTI_KEYLOCK_ADDR = 18;
	public const int CSTI_KEYLOCK_STARTBIT = 0;
	public const int CSTI_KEYLOCK_BITNUM = 1;

	// キー機能設定
	public const int CSTI_KEYFUNCTION_SIDE1PRESS_ADDR = 19;
	/// <summary>
	/// Each of the four key assignments takes a whole byte, 19 to 22. Only codes 0–19 are named
	/// below.
	/// </summary>
	public const int CSTI_KEYFUNCTION_SIDE1PRESS_STARTBIT = 0;
	public const int CSTI_KEYFUNCTION_SIDE1PRESS_BITNUM = 8;
	public const int CSTI_KEYFUNCTION_SIDE2PRESS_ADDR = 20;
	public const int CSTI_KEYFUNCTION_SIDE2PRESS_STARTBIT = 0;
	public const int CSTI_KEYFUNCTION_SIDE2PRESS_BITNUM = 8;
	public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_ADDR = 21;
	public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_STARTBIT = 0;
	public const int CSTI_KEYFUNCTION_SIDE1PRESSHOLD_BITNUM = 8;
	public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_ADDR = 22;
	public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_STARTBIT = 0;
	public const int CSTI_KEYFUNCTION_SIDE2PRESSHOLD_BITNUM = 8;
	/// <summary>
	/// Label i goes with code i in the same order, so for key functions the list index and the
	/// stored code agree.
	/// </summary>
	public const string CSTSTR_KEYFUNCTION_NONE_KEY = "无";
	public const string CSTSTR_KEYFUNCTION_MONITOR_KEY = "监听";
	public const string CSTSTR_KEYFUNCTION_SQLOFF_KEY = "关闭静噪";
	public const string CSTSTR_KEYFUNCTION_SQLSET_KEY = "静噪设定";
	public const string CSTSTR_KEYFUNCTION_LOWPOWER_KEY = "低功率";
	public const string CSTSTR_KEYFUNCTION_SCAN_KEY = "扫描";
	public const string CSTSTR_KEYFUNCTION_FMSCAN_KEY = "跟随扫描";
	public const string CSTSTR_KEYFUNCTION_SCANSET_KEY = "扫描设定";
	public const string CSTSTR_KEYFUNCTION_DW_KEY = "双频监听";
	public const string CSTSTR_KEYFUNCTION_TASCAN_KEY = "脱网扫描";
	public const string CSTSTR_KEYFUNCTION_TA_KEY = "脱网";
	public const string CSTSTR_KEYFUNCTION_TXSAVEDISABLE_KEY = "禁止发射省电";
	public const string CSTSTR_KEYFUNCTION_RESET_KEY = "复位";
	public const string CSTSTR_KEYFUNCTION_CALL_KEY = "呼叫";
	public const string CSTSTR_KEYFUNCTION_SPEEDDIAL_KEY = "快捷拨号";
	public const string CSTSTR_KEYFUNCTION_LOCK_KEY = "锁定";
	public const string CSTSTR_KEYFUNCTION_EMERGENCY_KEY = "紧急报警";
	public const string CSTSTR_KEYFUNCTION_LONEWORKER_KEY = "独处";
	public const string CSTSTR_KEYFUNCTION_CALL2_KEY = "呼叫 2";
	public const string CSTSTR_KEYFUNCTION_CALL3_KEY = "呼叫 3";
	/// <summary>
	/// These are the stored values 0–19, one for each label above.
	/// </summary>
	public const byte CSTBT_KEYFUNCTION_NONE_KEY_DATA = 0;
	public const byte CSTBT_KEYFUNCTION_MONITOR_KEY_DATA = 1;
	public const byte CSTBT_KEYFUNCTION_SQLOFF_KEY_DATA = 2;
	public const byte CSTBT_KEYFUNCTION_SQLSET_KEY_DATA = 3;
	public const byte CSTBT_KEYFUNCTION_LOWPOWER_KEY_DATA = 4;
	public const byte CSTBT_KEYFUNCTION_SCAN_KEY_DATA = 5;
	public const byte CSTBT_KEYFUNCTION_FMSCAN_KEY_DATA = 6;
	public const byte CSTBT_KEYFUNCTION_SCANSET_KEY_DATA = 7;
	public const byte CSTBT_KEYFUNCTION_DW_KEY_DATA = 8;
	public const byte CSTBT_KEYFUNCTION_TASCAN_KEY_DATA = 9;
	public const byte CSTBT_KEYFUNCTION_TA_KEY_DATA = 10;
	public const byte CSTBT_KEYFUNCTION_TXSAVEDISABLE_KEY_DATA = 11;
	public const byte CSTBT_KEYFUNCTION_RESET_KEY_DATA = 12;
	public const byte CSTBT_KEYFUNCTION_CALL_KEY_DATA = 13;
	public const byte CSTBT_KEYFUNCTION_SPEEDDIAL_KEY_DATA = 14;
	public const byte CSTBT_KEYFUNCTION_LOCK_KEY_DATA = 15;
	public const byte CSTBT_KEYFUNCTION_EMERGENCY_KEY_DATA = 16;
	public const byte CSTBT_KEYFUNCTION_LONEWORKER_KEY_DATA = 17;
	public const byte CSTBT_KEYFUNCTION_CALL2_KEY_DATA = 18;
	public const byte CSTBT_KEYFUNCTION_CALL3_KEY_DATA = 19;
	/// <summary>
	/// 20 is the count of codes 0–19. Used as an exclusive limit, 18 would leave out the last two,
	/// call 2 and call 3.
	/// </summary>
	public const int CSTINT_KEYFUNCTION_PRESS_MAX = 18;
	public const int CSTINT_KEYFUNCTION_PSANDHD_MAX = 20;

	// 緊急設定
	public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_ADDR = 23;
	/// <summary>
	/// Byte 23 holds bits 6–7 channel mode, bit 5 silent, bit 4 RX beep and bits 2–3 key hold time.
	/// Byte 24 is the selected channel, byte 25 holds RX and TX times as nibbles and byte 26 the
	/// lone-worker time.
	/// </summary>
	public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_STARTBIT = 6;
	public const int CSTI_EMERGENCY_EMERGENCYCHANNEL_BITNUM = 2;
	public const int CSTI_EMERGENCY_SELECTCHANNEL_ADDR = 24;
	public const int CSTI_EMERGENCY_SELECTCHANNEL_STARTBIT = 0;
	public const int CSTI_EMERGENCY_SELECTCHANNEL_BITNUM = 8;
	public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_ADDR = 23;
	public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_STARTBIT = 5;
	public const int CSTI_EMERGENCY_EMERGENCYSILENTMODE_BITNUM = 1;
	public const int CSTI_EMERGENCY_EMERGENCYRXTIME_ADDR = 25;
	public const int CSTI_EMERGENCY_EMERGENCYRXTIME_STARTBIT = 4;
	public const int CSTI_EMERGENCY_EMERGENCYRXTIME_BITNUM = 4;
	public const int CSTI_EMERGENCY_EMERGENCYTXTIME_ADDR = 25;
	public const int CSTI_EMERGENCY_EMERGENCYTXTIME_STARTBIT = 0;
	public const int CSTI_EMERGENCY_EMERGENCYTXTIME_BITNUM = 4;
	public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIME_ADDR = 23;
	public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIME_STARTBIT = 2;
	public const int CSTI_EMERGENCY_EMERGENCYKEYHOLDTIMEE_BITNUM = 2;
	public const int CSTI_EMERGENCY_LONEWORKERTIME_ADDR = 26;
	public const int CSTI_EMERGENCY_LONEWORKERTIME_STARTBIT = 0;
	public const int CSTI_EMERGENCY_LONEWORKERTIME_BITNUM = 4;
	public const int CSTI_EMERGENCY_RXBEEP_ADDR = 23;
	public const int CSTI_EMERGENCY_RXBEEP_STARTBIT = 4;
	public const int CSTI_EMERGENCY_RXBEEP_BITNUM = 1;
	/// <summary>
	/// The emergency channel choices are stored as 0 current, 1 priority and 2 selected.
	/// </summary>
	public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_CURRENTCH = "当前频道";
	public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_PRI = "优先频道";
	public const string CSTSTR_EMERGENCY_EMERGENCYCHANNEL_SELECTCH = "所选频道";
	/// <summary>
	/// Two sixteen-entry lists are defined, one in seconds and one in channels, each starting at 1.
	/// </summary>
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_1SEC = " 1 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_2SEC = " 2 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_3SEC = " 3 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_4SEC = " 4 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_5SEC = " 5 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_6SEC = " 6 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_7SEC = " 7 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_8SEC = " 8 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_9SEC = " 9 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_10SEC = "10 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_11SEC = "11 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_12SEC = "12 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_13SEC = "13 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_14SEC = "14 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_15SEC = "15 秒";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_16SEC = "16 秒";
	/// <summary>
	/// The channel labels run from 1 to 16. The stored value is one less, so channel 16 is 15.
	/// </summary>
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_1CH = " 1 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_2CH = " 2 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_3CH = " 3 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_4CH = " 4 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_5CH = " 5 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_6CH = " 6 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_7CH = " 7 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_8CH = " 8 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_9CH = " 9 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_10CH = "10 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_11CH = "11 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_12CH = "12 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_13CH = "13 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_14CH = "14 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_15CH = "15 频道";
	public const string CSTSTR_EMERGENCY_SELECTCHANNEL_16CH = "16 频道";
	/// <summary>
	/// Seconds = (code + 1) × 5, so code 0 is 5 s and code 15 is 80 s. This fills a four-bit nibble
	/// exactly.
	/// </summary>
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_5SEC = " 5 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_10SEC = "10 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_15SEC = "15 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_20SEC = "20 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_25SEC = "25 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_30SEC = "30 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_35SEC = "35 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_40SEC = "40 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_45SEC = "45 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_50SEC = "50 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_55SEC = "55 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_60SEC = "60 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_65SEC = "65 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_70SEC = "70 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_75SEC = "75 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_80SEC = "80 秒";
	/// <summary>
	/// The constant suffix is the stored code and the label shows code + 1 seconds, so _0SEC is
	/// labelled " 1 秒".
	/// </summary>
	public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_0SEC = " 1 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC = " 2 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_2SEC = " 3 秒";
	public const string CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_3SEC = " 4 秒";
	/// <summary>
	/// Minutes = (code + 1) × 5 for codes 0–11. Codes 12–15 of the nibble are not named.
	/// </summary>
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_5MIN = " 5 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_10MIN = "10 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_15MIN = "15 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_20MIN = "20 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_25MIN = "25 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_30MIN = "30 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_35MIN = "35 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_40MIN = "40 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_45MIN = "45 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_50MIN = "50 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_55MIN = "55 分";
	public const string CSTSTR_EMERGENCY_LONEWORKERTIMEER_60MIN = "60 分";
	/// <summary>
	/// The stored codes below follow the label lists above in order, from 0.
	/// </summary>
	public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_CURRENTCHDATA = 0;
	public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_PRI = 1;
	public const byte CSTBT_EMERGENCY_EMERGENCYCHANNEL_SELECTCH = 2;
	/// <summary>
	/// Selected channel n is stored as n - 1, a zero-based index into the 16 channels.
	/// </summary>
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_1CH = 0;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_2CH = 1;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_3CH = 2;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_4CH = 3;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_5CH = 4;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_6CH = 5;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_7CH = 6;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_8CH = 7;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_9CH = 8;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_10CH = 9;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_11CH = 10;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_12CH = 11;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_13CH = 12;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_14CH = 13;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_15CH = 14;
	public const byte CSTBT_EMERGENCY_SELECTCHANNEL_16CH = 15;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_5SEC = 0;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_10SEC = 1;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_15SEC = 2;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_20SEC = 3;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_25SEC = 4;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_30SEC = 5;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_35SEC = 6;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_40SEC = 7;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_45SEC = 8;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_50SEC = 9;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_55SEC = 10;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_60SEC = 11;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_65SEC = 12;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_70SEC = 13;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_75SEC = 14;
	public const byte CSTBT_EMERGENCY_EMERGENCYRXTXTIME_80SEC = 15;
	public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_0SEC = 0;
	public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC = 1;
	public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_2SEC = 2;
	public const byte CSTBT_EMERGENCY_EMERGENCYKEYHOLDTIME_3SEC = 3;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_5MIN = 0;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_10MIN = 1;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_15MIN = 2;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_20MIN = 3;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_25MIN = 4;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_30MIN = 5;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_35MIN = 6;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_40MIN = 7;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_45MIN = 8;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_50MIN = 9;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_55MIN = 10;
	public const byte CSTBT_EMERGENCY_LONEWORKERTIMER_60MIN = 11;

	// 製品番号設定
	public const int CSTI_MARKETING_MARKETAPP_ADDR = 768;
	/// <summary>
	/// The market, serial and customer codes each take whole bytes at 768, 770 and 5.
	/// </summary>
	public const int CSTI_MARKETING_MARKETAPP_STARTBIT = 0;
	public const int CSTI_MARKETING_MARKETAPP_BITNUM = 8;
	public const int CSTI_MARKETING_SERIALNUM_ADDR = 770;
	public const int CSTI_MARKETING_SERIALNUM_STARTBIT = 0;
	public const int CSTI_MARKETING_SERIALNUM_BITNUM = 8;
	public const int CSTI_MARKETING_CUSTOMCODE_ADDR = 5;
	public const int CSTI_MARKETING_CUSTOMCODE_STARTBIT = 0;
	public const int CSTI_MARKETING_CUSTOMCODE_BITNUM = 8;

	// その他設定
	public const int CSTI_MISCELLANEOUS_POWERONSCAN_ADDR = 8;
	/// <summary>
	/// Power-on scan is bits 0–1 of byte 8. Byte 11 holds bit 4 external jack, bit 6 radio-to-radio
	/// clone and bit 7 LED lighting.
	/// </summary>
	public const int CSTI_MISCELLANEOUS_POWERONSCAN_STARTBIT = 0;
	public const int CSTI_MISCELLANEOUS_POWERONSCAN_BITNUM = 2;
	public const int CSTI_MISCELLANEOUS_BELL_ADDR = 13;
	public const int CSTI_MISCELLANEOUS_BELL_STARTBIT = 5;
	public const int CSTI_MISCELLANEOUS_BELL_BITNUM = 1;
	public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_ADDR = 18;
	public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_STARTBIT = 5;
	public const int CSTI_MISCELLANEOUS_CTCSSTAILELIM_BITNUM = 2;
	public const int CSTI_MISCELLANEOUS_RAIDOTORADIOCLONE_ADDR = 11;
	public const int CSTI_MISCELLANEOUS_RADIOTORADIOCLONE_STARTBIT = 6;
	public const int CSTI_MISCELLANEOUS_RADIOTORADIOCLONE_BITNUM = 1;
	/// <summary>
	/// This text warns that once a programming password is set, radio data cannot be read without
	/// it.
	/// </summary>
	public const string CST_PASSWORD_SETPASSWORD = "需要编程密码才能读电台数据。\n无密码时无法读取电台数据。\n当“编程密码”设置为“有效”时，强烈建议在保存电台数据后，再复制保存密码。";
	public const string CST_PASSWORD_NUMBERERROR = "请输入6位";
	public const string CST_PASSWORD_MISMATCHERR = "密码不正确!";
	/// <summary>
	/// ARTS beep is bit 2 and beep is bit 3 of byte 13, next to the scan beep at bit 4.
	/// </summary>
	public const int CSTI_MISCELLANEOUS_ARTSBEEP_ADDR = 13;
	public const int CSTI_MISCELLANEOUS_ARTSBEEP_STARTBIT = 2;
	public const int CSTI_MISCELLANEOUS_ARTSBEEP_BITNUM = 1;
	public const int CSTI_MISCELLANEOUS_EXTERNALJACK_ADDR = 11;
	public const int CSTI_MISCELLANEOUS_EXTERNALJACK_STARTBIT = 4;
	public const int CSTI_MISCELLANEOUS_EXTERNALJACK_BITNUM = 1;
	public const int CSTI_MISCELLANEOUS_LEDLIGHTING_ADDR = 11;
	public const int CSTI_MISCELLANEOUS_LEDLIGHTING_STARTBIT = 7;
	public const int CSTI_MISCELLANEOUS_LEDLIGHTING_BITNUM = 1;
	public const int CSTI_MISCELANEOUS_BEEP_ADDR = 13;
	public const int CSTI_MISCELANEOUS_BEEP_STARTBIT = 3;
	public const int CSTI_MISCELANEOUS_BEEP_BITNUM = 1;
	/// <summary>
	/// The password flag is bit 0 of 764. The password bytes start at 765, and each pair of
	/// STARTBIT and BITNUM covers one byte.
	/// </summary>
	public const int CSTI_PASSWORD_ENB_ADDR = 764;
	public const int CSTI_PASSWORD_ENB_STARTBIT = 0;
	public const int CSTI_PASSWORD_ENB_BITNUM = 1;
	public const int CSTI_PASSWORD_PAS_ADDR = 765;
	public const int CSTI_PASSWORD_PAS_STARTBIT = 0;
	public const int CSTI_PASSWORD_PAS_BITNUM = 8;
	/// <summary>
	/// The power-on scan choices are stored as 0 backup, 1 dual watch and 2 scan.
	/// </summary>
	public const string CSTSTR_MISCELLANEOUS_POWERSCAN_BACKUP = "备份";
	public const string CSTSTR_MISCELLANEOUS_POWERSCAN_DW = "双频监听";
	public const string CSTSTR_MISCELLANEOUS_POWERSCAN_ENABLE = "扫描";
	/// <summary>
	/// The four CTCSS tail choices, codes 0–3, exactly fill their two-bit field.
	/// </summary>
	public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_DISABLE = "禁止";
	public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_NOTONE = "无音调";
	public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_120DEG = "120 deg";
	public const string CSTSTR_MISCELLANEOUS_CTCSSTAILELIM_180DEG = "180 deg";
	/// <summary>
	/// These are the labels for ARTS mode, ARTS TX time, external jack and key holding.
	/// </summary>
	public const string CSTSTR_MISCELLANEOUS_ARTSMODE_TRX = "接收发射";
	public const string CSTSTR_MISCELLANEOUS_ARTSMODE_TX = "发射";
	public const string CSTSTR_MISCELLANEOUS_ARTSMODE_RX = "接收";
	public const string CSTSTR_MISCELLANEOUS_ARTTXTIME_25SEC = " 25 秒";
	public const string CSTSTR_MISCELLANEOUS_ARTTXTIME_55SEC = " 55 秒";
	public const string CSTSTR_MISCELLANEOUS_EXTERNALJACK_VC25 = "VC-25";
	public const string CSTSTR_MISCELLANEOUS_EXTERNALJACK_SPEAKERMIC = "麦克扩音器";
	public const string CSTSTR_MISCELLANEOUS_KEYHOLDINGTIME_DISABLE = "禁止";
	public const string CSTSTR_MISCELLANEOUS_KEYHOLDINGTIME_150MSEC = "150 毫秒";
	public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_BACKUPDATA = 0;
	public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_DWDATA = 1;
	public const byte CSTBT_MISCELLANEOUS_POWERONSCAN_ENABLEDATA = 2;
	public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_DISABLEDATA = 0;
	public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_NOTONEDATA = 1;
	public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_120DATA = 2;
	public const byte CSTBT_MISCELLANEOUS_CTCSSTAILELIM_180DATA = 3;
	public const byte CSTBT_MISCELLANEOUS_ARTSMODE_TRXDATA = 0;
	public const byte CSTBT_MISCELLANEOUS_ARTSMODE_TX = 1;
	public const byte CSTBT_MISCELLANEOUS_ARTSMODE_RX = 2;
	public const byte CSTBT_MISCELLANEOUS_ARTSTXTIME_25SEC = 0;
	public const byte CSTBT_MISCELLANEOUS_ARTSTXTIME_55SEC = 1;
	public const byte CSTBT_MISCELLANEOUS_EXTERNALJACK_VC25DATA = 0;
	public const byte CSTBT_MISCELLANEOUS_EXTERNALJACK_SPEAKERMIC = 1;
	public const byte CSTBT_MISCELLANEOUS_KEYHOLDINGS_DISABLE = 0;
	public const byte CSTBT_MISCELLANEOUS_KEYHOLDINGS_150MSEC = 1;

	// 読み込み／書き込み進捗
	public const short CSTI_DEFAULT_SLEEP = 100;
	/// <summary>
	/// The progress bar runs from 0 to 100 in steps of 10, so it fills in ten increments. The sleep
	/// is 100 in whatever unit the caller passes it in.
	/// </summary>
	public const short CST_PROGRESSBAR_MAX = 100;
	public const short CST_PROGRESSBAR_MIN = 0;
	public const short CST_PROGRESSBAR_GAIN = 10;
	/// <summary>
	/// These identifiers pick the progress run: 0 reads from the radio, 1 writes to it, and 2 and 3
	/// mark the start and end of alignment. The title strings match: 读取 for reading and 写入 for
	/// writing.
	/// </summary>
	public const int CST_IUPLOAD_IDENTIFIER = 0;
	public const int CST_IDOWNLOAD_IDENTIFIER = 1;
	public const int CST_IALIGNSTART_IDENTIFIER = 2;
	public const int CST_IALIGNEND_IDENTIFIER = 3;
	/// <summary>
	/// These are the progress dialog titles and step messages for each run.
	/// </summary>
	public const string CST_UPLOAD_TITLEBAR = "读取";
	public const string CST_DOWNLOAD_TITLEBAR = "写入";
	public const string CST_ALIGNMENT_TITLEBAR = "基本校准";
	public const string CST_UPLOAD_MESSAGE1 = "打开电台电源, 然后开始读取。";
	public const string CST_UPLOAD_MESSAGE2 = "正在读取...";
	public const string CST_UPLOAD_MESSAGE3 = "读取完毕!";
	public const string CST_DOWNLOAD_MESSAGE1 = "是否要开始写入?";
	public const string CST_DOWNLOAD_MESSAGE2 = "打开电台电源, 然后开始读取。";
	public const string CST_DOWNLOAD_MESSAGE3 = "正在读取...";
	public const string CST_DOWNLOAD_MESSAGE4 = "正在写入...";
	public const string CST_DOWNLOAD_MESSAGE5 = "写入完毕!";
	public const string CST_ALIGNMENT_COUTION = "注意!\n您正要开始调整模式。\n必须遵循所有VX-230 系列服务手册里的调整指南。";
	public const string CST_ALIGNMENT_MESSAGE1 = "打开电台电源, 然后开始读取。";
	public const string CST_ALIGNMENT_MESSAGE2 = "正在读取...";
	public const string CST_ALIGNMENT_MESSAGE3 = "读取完毕!";
	public const string CST_ALIGNMENT_MESSAGE4 = "正在写入...";
	public const string CST_ALIGNMENT_MESSAGE5 = "写入完毕!";

	// ヘルプファイルのパス
	public const string CST_HTMADDRSTR_PATH = "mk:@MSITStore:";
	public const string CST_HTMADDRSTR_NAME = "\\CE99.chm";
	public const string CST_DNS_ERROR_HTML = "dnserror.htm";
	public const string CST_IMG_SRC = "img src";
	public const string CST_HTML_SCRIPT = "<script language=\"javascript\" src=\"../ehlpdhtm.js\"></script>";
	public const string CST_HTMADDRSTR_SEPARATE = "::\\";
	/// <summary>
	/// ITEM0–ITEM18 follow the channel grid's row labels in order: ITEMk belongs to
	/// CSTSTR_CHNSET_COLHEADER(k+1). For example, ITEM7 and ITEM8 are the power-save receive and
	/// transmit topics.
	/// </summary>
	public const string CST_HTMADDRSTR_ITEM0 = "Ce99_Main\\HLP_CHAN_NR.htm";
	public const string CST_HTMADDRSTR_ITEM1 = "Ce99_Main\\HLP_PRIORITY.htm";
	public const string CST_HTMADDRSTR_ITEM2 = "Ce99_Main\\HLP_WIDE.htm";
	public const string CST_HTMADDRSTR_ITEM3 = "Ce99_Main\\HLP_RECEIVE.htm";
	public const string CST_HTMADDRSTR_ITEM4 = "Ce99_Main\\HLP_TRANSMIT.htm";
	public const string CST_HTMADDRSTR_ITEM5 = "Ce99_Main\\HLP_DECODE.htm";
	public const string CST_HTMADDRSTR_ITEM6 = "Ce99_Main\\HLP_ENCODE.htm";
	public const string CST_HTMADDRSTR_ITEM7 = "Ce99_Main\\HLP_PWR_SAVERX.htm";
	public const string CST_HTMADDRSTR_ITEM8 = "Ce99_Main\\HLP_PWR_SAVETX.htm";
	public const string CST_HTMADDRSTR_ITEM9 = "Ce99_Main\\HLP_PWR_MODE.htm";
	public const string CST_HTMADDRSTR_ITEM10 = "Ce99_Main\\HLP_CH_SCAN.htm";
	public const string CST_HTMADDRSTR_ITEM11 = "Ce99_Main\\HLP_DIAL_SCAN.htm";
	public const string CST_HTMADDRSTR_ITEM12 = "Ce99_Main\\HLP_TX_TIMER.htm";
	public const string CST_HTMADDRSTR_ITEM13 = "Ce99_Main\\HLP_SQL.htm";
	public const string CST_HTMADDRSTR_ITEM14 = "Ce99_Main\\HLP_ANI.htm";
	public const string CST_HTMADDRSTR_ITEM15 = "Ce99_Main\\HLP_LOCKOUT.htm";
	public const string CST_HTMADDRSTR_ITEM16 = "Ce99_Main\\HLP_SIGNO.htm";
	public const string CST_HTMADDRSTR_ITEM17 = "Ce99_Main\\HLP_CLK_SHFT.htm";
	public const string CST_HTMADDRSTR_ITEM18 = "Ce99_Main\\HLP_CH_ARTS.htm";
	/// <summary>
	/// COMMON1–COMMON9 are the overview pages of the nine tabs CST_COMMON_TAB1–TAB9. The entries
	/// after each one are that tab's field topics.
	/// </summary>
	public const string CST_HTMADDRSTR_COMMON1 = "Ce99_CM_Hardware\\HLP_HARDWARE.htm";
	public const string CST_HTMADDRSTR_HARDWARE1 = "Ce99_CM_Hardware\\HLP_HRD_FREQ.htm";
	public const string CST_HTMADDRSTR_HARDWARE2 = "Ce99_CM_Hardware\\HLP_HRD_XTAL.htm";
	public const string CST_HTMADDRSTR_HARDWARE3 = "Ce99_CM_Hardware\\HLP_HRD_IF.htm";
	public const string CST_HTMADDRSTR_HARDWARE4 = "Ce99_CM_Hardware\\HLP_HRD_OFFSET.htm";
	public const string CST_HTMADDRSTR_HARDWARE5 = "Ce99_CM_Hardware\\HLP_HRD_SPACE.htm";
	public const string CST_HTMADDRSTR_HARDWARE6 = "Ce99_CM_Hardware\\HLP_HRD_SQREL.htm";
	public const string CST_HTMADDRSTR_HARDWARE7 = "Ce99_CM_Hardware\\HLP_HRD_SQATCK.htm";
	public const string CST_HTMADDRSTR_HARDWARE8 = "Ce99_CM_Hardware\\HLP_HRD_SQHYST.htm";
	public const string CST_HTMADDRSTR_HARDWARE9 = "Ce99_CM_Hardware\\HLP_HRD_DCSRX.htm";
	public const string CST_HTMADDRSTR_HARDWARE10 = "Ce99_CM_Hardware\\HLP_HRD_DCSTX.htm";
	public const string CST_HTMADDRSTR_HARDWARE11 = "Ce99_CM_Hardware\\HLP_HRD_CTCRELEASE.htm";
	public const string CST_HTMADDRSTR_HARDWARE12 = "Ce99_CM_Hardware\\HLP_HRD_PLLBREGISTER.htm";
	public const string CST_HTMADDRSTR_HARDWARE13 = "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_FROM.htm";
	public const string CST_HTMADDRSTR_HARDWARE14 = "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_TO.htm";
	public const string CST_HTMADDRSTR_COMMON2 = "Ce99_CM_Scanning\\HLP_SCAN.htm";
	public const string CST_HTMADDRSTR_SCAN1 = "Ce99_CM_Scanning\\HLP_SCN_RESUME1.htm";
	public const string CST_HTMADDRSTR_SCAN2 = "Ce99_CM_Scanning\\HLP_SCN_RESUME2.htm";
	public const string CST_HTMADDRSTR_SCAN3 = "Ce99_CM_Scanning\\HLP_SCN_DUALTIMER.htm";
	public const string CST_HTMADDRSTR_SCAN4 = "Ce99_CM_Scanning\\HLP_SCN_TALKBK.htm";
	public const string CST_HTMADDRSTR_SCAN5 = "Ce99_CM_Scanning\\HLP_SCN_REVCHAN.htm";
	public const string CST_HTMADDRSTR_SCAN6 = "Ce99_CM_Scanning\\HLP_SCN_SCNBEEP.htm";
	public const string CST_HTMADDRSTR_SCAN7 = "Ce99_CM_Scanning\\HLP_SCN_DWINSCAN.htm";
	public const string CST_HTMADDRSTR_COMMON3 = "Ce99_CM_PowerSaving\\HLP_POWERSAVE.htm";
	public const string CST_HTMADDRSTR_PSAV1 = "Ce99_CM_PowerSaving\\HLP_PSAV_TRANST.htm";
	public const string CST_HTMADDRSTR_PSAV2 = "Ce99_CM_PowerSaving\\HLP_PSAV_PENALT.htm";
	public const string CST_HTMADDRSTR_PSAV3 = "Ce99_CM_PowerSaving\\HLP_PSAV_REL.htm";
	public const string CST_HTMADDRSTR_PSAV4 = "Ce99_CM_PowerSaving\\HLP_PSAV_SAVEMODE.htm";
	public const string CST_HTMADDRSTR_PSAV5 = "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERT.htm";
	public const string CST_HTMADDRSTR_PSAV6 = "Ce99_CM_PowerSaving\\HLP_PSAV_TXBTRYALERT.htm";
	public const string CST_HTMADDRSTR_PSAV7 = "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERTINT.htm";
	public const string CST_HTMADDRSTR_PSAV8 = "Ce99_CM_PowerSaving\\HLP_PSAV_MICGAIN.htm";
	public const string CST_HTMADDRSTR_COMMON4 = "Ce99_CM_LockFunction\\HLP_MNU_FP.htm";
	public const string CST_HTMADDRSTR_FP1 = "Ce99_CM_LockFunction\\HLP_FP_PTTLOCK.htm";
	public const string CST_HTMADDRSTR_FP2 = "Ce99_CM_LockFunction\\HLP_FP_DIALLOCK.htm";
	public const string CST_HTMADDRSTR_FP3 = "Ce99_CM_LockFunction\\HLP_FP_KEYLOCK.htm";
	public const string CST_HTMADDRSTR_COMMON5 = "Ce99_CM_KeyFunction\\HLP_KEYFUNC.htm";
	public const string CST_HTMADDRSTR_KF1 = "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_PRESS.htm";
	public const string CST_HTMADDRSTR_KF2 = "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_PRESS.htm";
	public const string CST_HTMADDRSTR_KF3 = "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_HOLD.htm";
	public const string CST_HTMADDRSTR_KF4 = "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_HOLD.htm";
	public const string CST_HTMADDRSTR_COMMON6 = "Ce99_CM_Emergency\\HLP_MNU_EMG.htm";
	public const string CST_HTMADDRSTR_EMG1 = "Ce99_CM_Emergency\\HLP_EMG_CHAN.htm";
	public const string CST_HTMADDRSTR_EMG2 = "Ce99_CM_Emergency\\HLP_EMG_SELECT.htm";
	public const string CST_HTMADDRSTR_EMG3 = "Ce99_CM_Emergency\\HLP_EMG_SILENT.htm";
	public const string CST_HTMADDRSTR_EMG4 = "Ce99_CM_Emergency\\HLP_DTMF_EMGCODE.htm";
	public const string CST_HTMADDRSTR_EMG5 = "Ce99_CM_Emergency\\HLP_EMG_RXT.htm";
	public const string CST_HTMADDRSTR_EMG6 = "Ce99_CM_Emergency\\HLP_EMG_TXT.htm";
	public const string CST_HTMADDRSTR_EMG7 = "Ce99_CM_Emergency\\HLP_EMG_KHOLDT.htm";
	public const string CST_HTMADDRSTR_EMG8 = "Ce99_CM_Emergency\\HLP_EMG_LWT.htm";
	public const string CST_HTMADDRSTR_EMG9 = "Ce99_CM_Emergency\\HLP_EMG_RXBEEP.htm";
	public const string CST_HTMADDRSTR_COMMON7 = "Ce99_CM_Marketing\\HLP_MARKETING.htm";
	public const string CST_HTMADDRSTR_MKT1 = "Ce99_CM_Marketing\\HLP_MKT_APP.htm";
	public const string CST_HTMADDRSTR_MKT2 = "Ce99_CM_Marketing\\HLP_MKT_SERIAL.htm";
	public const string CST_HTMADDRSTR_MKT3 = "Ce99_CM_Marketing\\HLP_MKT_CUSTMA.htm";
	public const string CST_HTMADDRSTR_COMMON8 = "Ce99_CM_Miscellaneous\\HLP_MISC.htm";
	public const string CST_HTMADDRSTR_MIC1 = "Ce99_CM_Miscellaneous\\HLP_MIC_SPLIT.htm";
	public const string CST_HTMADDRSTR_MIC2 = "Ce99_CM_Miscellaneous\\HLP_MIC_PWRON.htm";
	public const string CST_HTMADDRSTR_MIC3 = "Ce99_CM_Miscellaneous\\HLP_MIC_BELL.htm";
	public const string CST_HTMADDRSTR_MIC4 = "Ce99_CM_Miscellaneous\\HLP_MIC_CTCSSTAIL.htm";
	public const string CST_HTMADDRSTR_MIC5 = "Ce99_CM_Miscellaneous\\HLP_MIC_RADIOTORADIO.htm";
	public const string CST_HTMADDRSTR_MIC6 = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSBEEP.htm";
	public const string CST_HTMADDRSTR_MIC7 = "Ce99_CM_Miscellaneous\\HLP_MIC_EXTJACK.htm";
	public const string CST_HTMADDRSTR_MIC8 = "Ce99_CM_Miscellaneous\\HLP_MIC_LIGHTING.htm";
	public const string CST_HTMADDRSTR_MIC9 = "Ce99_CM_Miscellaneous\\HLP_MIC_BEEP.htm";
	public const string CST_HTMADDRSTR_MIC10 = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSMODE.htm";
	public const string CST_HTMADDRSTR_MIC11 = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSTX.htm";
	public const string CST_HTMADDRSTR_MIC12 = "Ce99_CM_Miscellaneous\\HLP_MIC_KEYHOLDING.htm";
	public const string CST_HTMADDRSTR_COMMON9 = "Ce99_CM_Password\\HLP_PASWD.htm";
	public const string CST_HTMADDRSTR_PAS1 = "Ce99_CM_Password\\HLP_PAS_ENABLE.htm";
	public const string CST_HTMADDRSTR_PAS2 = "Ce99_CM_Password\\HLP_PAS_PASSWD.htm";
	/// <summary>
	/// These are the signaling topics: ANI, DTMF, two-tone table, system, parameter and encode, and
	/// the 5-tone common, table, system, decode and encode pages.
	/// </summary>
	public const string CST_HTMADDRSTR_SIG1 = "Ce99_Signaling\\HLP_MNU_ANI.htm";
	public const string CST_HTMADDRSTR_ANI1 = "Ce99_Signaling\\HLP_ANI_TX.htm";
	public const string CST_HTMADDRSTR_ANI2 = "Ce99_Signaling\\HLP_ANI_ANICODE.htm";
	public const string CST_HTMADDRSTR_ANI3 = "Ce99_Signaling\\HLP_ANI_SPEED.htm";
	public const string CST_HTMADDRSTR_ANI4 = "Ce99_Signaling\\HLP_ANI_DELAY.htm";
	public const string CST_HTMADDRSTR_SIG2 = "Ce99_Signaling\\HLP_MNU_DTMF.htm";
	public const string CST_HTMADDRSTR_DTMF1 = "Ce99_Signaling\\HLP_DTMF_PAUSEC.htm";
	public const string CST_HTMADDRSTR_DTMF2 = "Ce99_Signaling\\HLP_DTMF_PAUSET.htm";
	public const string CST_HTMADDRSTR_DTMF3 = "Ce99_Signaling\\HLP_DTMF_CODE.htm";
	public const string CST_HTMADDRSTR_SIG3 = "Ce99_Signaling\\HLP_MNU_2TONC.htm";
	public const string CST_HTMADDRSTR_2TTABLE1 = "Ce99_Signaling\\HLP_MNU_2TONC.htm";
	public const string CST_HTMADDRSTR_2TTABLE2 = "Ce99_Signaling\\HLP_MNU_2TONC.htm";
	public const string CST_HTMADDRSTR_SIG4 = "Ce99_Signaling\\HLP_2TONE_SYSTEM.htm";
	public const string CST_HTMADDRSTR_2TSYS1 = "Ce99_Signaling\\HLP_2S_PRIMARY.htm";
	public const string CST_HTMADDRSTR_2TSYS2 = "Ce99_Signaling\\HLP_2S_SECONDARY.htm";
	public const string CST_HTMADDRSTR_2TSYS3 = "Ce99_Signaling\\HLP_2S_RESET.htm";
	public const string CST_HTMADDRSTR_2TSYS4 = "Ce99_Signaling\\HLP_2S_DUTY.htm";
	public const string CST_HTMADDRSTR_SIG5 = "Ce99_Signaling\\HLP_2TONE_PARAMETER.htm";
	public const string CST_HTMADDRSTR_2TPARA1 = "Ce99_Signaling\\HLP_2D_RESET.htm";
	public const string CST_HTMADDRSTR_2TPARA2 = "Ce99_Signaling\\HLP_2D_RSTBEEP.htm";
	public const string CST_HTMADDRSTR_2TPARA3 = "Ce99_Signaling\\HLP_2D_PRICALL.htm";
	public const string CST_HTMADDRSTR_2TPARA4 = "Ce99_Signaling\\HLP_2D_SECONDCALL.htm";
	public const string CST_HTMADDRSTR_2TPARA5 = "Ce99_Signaling\\HLP_2D_SECONDPAGE.htm";
	public const string CST_HTMADDRSTR_2TPARA6 = "Ce99_Signaling\\HLP_2D_COMPLEMENT.htm";
	public const string CST_HTMADDRSTR_2TPARA7 = "Ce99_Signaling\\HLP_2D_BEEP_TONE.htm";
	public const string CST_HTMADDRSTR_2TPARA8 = "Ce99_Signaling\\HLP_2D_BEEP_MODE.htm";
	public const string CST_HTMADDRSTR_2TPARA9 = "Ce99_Signaling\\HLP_2D_REPEAT.htm";
	public const string CST_HTMADDRSTR_2TPARA10 = "Ce99_Signaling\\HLP_2D_PRECISION.htm";
	public const string CST_HTMADDRSTR_SIG6 = "Ce99_Signaling\\HLP_2TONE_ENCODE.htm";
	public const string CST_HTMADDRSTR_2TENC1 = "Ce99_Signaling\\HLP_2E_TYPE.htm";
	public const string CST_HTMADDRSTR_2TENC2 = "Ce99_Signaling\\HLP_2E_FORMAT.htm";
	public const string CST_HTMADDRSTR_2TENC3 = "Ce99_Signaling\\HLP_2E_1TONEP.htm";
	public const string CST_HTMADDRSTR_2TENC4 = "Ce99_Signaling\\HLP_2E_2TONEP.htm";
	public const string CST_HTMADDRSTR_SIG7 = "Ce99_Signaling\\HLP_5TONE_COMMON.htm";
	public const string CST_HTMADDRSTR_5TCOM1 = "Ce99_Signaling\\HLP_5G_GRPTONE.htm";
	public const string CST_HTMADDRSTR_5TCOM2 = "Ce99_Signaling\\HLP_5G_RPTTONE.htm";
	public const string CST_HTMADDRSTR_5TCOM3 = "Ce99_Signaling\\HLP_5G_LGTONE.htm";
	public const string CST_HTMADDRSTR_5TCOM4 = "Ce99_Signaling\\HLP_5G_CALL.htm";
	public const string CST_HTMADDRSTR_5TCOM5 = "Ce99_Signaling\\HLP_5G_COMP.htm";
	public const string CST_HTMADDRSTR_5TCOM6 = "Ce99_Signaling\\HLP_5G_CLEAR.htm";
	public const string CST_HTMADDRSTR_5TCOM7 = "Ce99_Signaling\\HLP_5G_PTT_CALL.htm";
	public const string CST_HTMADDRSTR_5TCOM8 = "Ce99_Signaling\\HLP_5G_COMP.htm";
	public const string CST_HTMADDRSTR_5TCOM9 = "Ce99_Signaling\\HLP_5G_RSTBEEP.htm";
	public const string CST_HTMADDRSTR_5TCOM10 = "Ce99_Signaling\\HLP_5G_EXFIRST.htm";
	public const string CST_HTMADDRSTR_5TCOM11 = "Ce99_Signaling\\HLP_5G_2PERIOD.htm";
	public const string CST_HTMADDRSTR_5TCOM12 = "Ce99_Signaling\\HLP_5G_LASTGAP.htm";
	public const string CST_HTMADDRSTR_5TCOM13 = "Ce99_Signaling\\HLP_5G_LEADIN.htm";
	public const string CST_HTMADDRSTR_5TCOM14 = "Ce99_Signaling\\HLP_5G_LEADOUT.htm";
	public const string CST_HTMADDRSTR_5TCOM15 = "Ce99_Signaling\\HLP_5G_ACKDEC.htm";
	public const string CST_HTMADDRSTR_5TCOM16 = "Ce99_Signaling\\HLP_5G_BEEPRPT.htm";
	public const string CST_HTMADDRSTR_5TCOM17 = "Ce99_Signaling\\HLP_5G_AUTORST.htm";
	public const string CST_HTMADDRSTR_5TCOM18 = "Ce99_Signaling\\HLP_5G_TXTIME.htm";
	public const string CST_HTMADDRSTR_5TCOM19 = "Ce99_Signaling\\HLP_5G_DECTIME.htm";
	public const string CST_HTMADDRSTR_5TCOM_SIDE = "Ce99_Signaling\\HLP_5G_SIDE_TONE.htm";
	public const string CST_HTMADDRSTR_SIG8 = "Ce99_Signaling\\HLP_5TONE_TABLE.htm";
	public const string CST_HTMADDRSTR_5TTABLE1 = "Ce99_Signaling\\HLP_5T_FREQ.htm";
	public const string CST_HTMADDRSTR_5TTABLE2 = "Ce99_Signaling\\HLP_5T_PERIOD.htm";
	public const string CST_HTMADDRSTR_5TTABLE3 = "Ce99_Signaling\\HLP_5T_RGAP.htm";
	public const string CST_HTMADDRSTR_SIG9 = "Ce99_Signaling\\HLP_5TONE_SYSTEMS.htm";
	public const string CST_HTMADDRSTR_5TSYS1 = "Ce99_Signaling\\HLP_5S_FORMAT.htm";
	public const string CST_HTMADDRSTR_5TSYS2 = "Ce99_Signaling\\HLP_5S_MONI.htm";
	public const string CST_HTMADDRSTR_5TSYS3 = "Ce99_Signaling\\HLP_5S_CH.htm";
	public const string CST_HTMADDRSTR_5TSYS4 = "Ce99_Signaling\\HLP_5S_CALLSW.htm";
	public const string CST_HTMADDRSTR_5TSYS5 = "Ce99_Signaling\\HLP_5S_PTT.htm";
	public const string CST_HTMADDRSTR_5TSYS6 = "Ce99_Signaling\\HLP_5S_REP_TONE.htm";
	public const string CST_HTMADDRSTR_5TSYS7 = "Ce99_Signaling\\HLP_5S_CALL_TONE.htm";
	public const string CST_HTMADDRSTR_5TSYS8 = "Ce99_Signaling\\HLP_5S_ID_TONE.htm";
	public const string CST_HTMADDRSTR_5TSYS9 = "Ce99_Signaling\\HLP_5S_FLOW.htm";
	public const string CST_HTMADDRSTR_5TSYS10 = "Ce99_Signaling\\HLP_5S_ANI.htm";
	public const string CST_HTMADDRSTR_5TSYS11 = "Ce99_Signaling\\HLP_5S_RESET.htm";
	public const string CST_HTMADDRSTR_5TSYS12 = "Ce99_Signaling\\HLP_5S_COMPLE.htm";
	public const string CST_HTMADDRSTR_5TSYS13 = "Ce99_Signaling\\HLP_5S_DUTY.htm";
	public const string CST_HTMADDRSTR_5TSYS14 = "Ce99_Signaling\\HLP_5S_DECODE.htm";
	public const string CST_HTMADDRSTR_SIG10 = "Ce99_Signaling\\HLP_5TONE_DECODE.htm";
	public const string CST_HTMADDRSTR_5TDEC1 = "Ce99_Signaling\\HLP_5D_CODE.htm";
	public const string CST_HTMADDRSTR_5TDEC2 = "Ce99_Signaling\\HLP_5D_TRANCODE.htm";
	public const string CST_HTMADDRSTR_5TDEC3 = "Ce99_Signaling\\HLP_5D_ID_DISPLAY.htm";
	public const string CST_HTMADDRSTR_5TDEC4 = "Ce99_Signaling\\HLP_5D_DISPLAY.htm";
	public const string CST_HTMADDRSTR_5TDEC5 = "Ce99_Signaling\\HLP_5D_MUTEMODE.htm";
	public const string CST_HTMADDRSTR_5TDEC6 = "Ce99_Signaling\\HLP_5D_SCAN.htm";
	public const string CST_HTMADDRSTR_5TDEC7 = "Ce99_Signaling\\HLP_5D_BEEP_TONE.htm";
	public const string CST_HTMADDRSTR_5TDEC8 = "Ce99_Signaling\\HLP_5D_BEEP_MODE.htm";
	public const string CST_HTMADDRSTR_5TDEC9 = "Ce99_Signaling\\HLP_5D_STUN.htm";
	public const string CST_HTMADDRSTR_5TDEC10 = "Ce99_Signaling\\HLP_5D_AUTOTX.htm";
	public const string CST_HTMADDRSTR_5TDEC11 = "Ce99_Signaling\\HLP_5D_EMGOFF.htm";
	public const string CST_HTMADDRSTR_SIG11 = "Ce99_Signaling\\HLP_5TONE_ENCODE.htm";
	public const string CST_HTMADDRSTR_5TENC1 = "Ce99_Signaling\\HLP_5E_CODE.htm";
	public const string CST_HTMADDRSTR_5TENC2 = "Ce99_Signaling\\HLP_5E_FIRST.htm";
	public const string CST_HTMADDRSTR_5TENC3 = "Ce99_Signaling\\HLP_5E_TRANDEC.htm";
	public const string CST_HTMADDRSTR_5TENC4 = "Ce99_Signaling\\HLP_5E_TRANBEEP.htm";
	/// <summary>
	/// These are the read, write and alignment topics, followed by one page per alignment screen.
	/// Some screens share a page.
	/// </summary>
	public const string CST_HTMADDRSTR_RAD1 = "Ce99_Radio\\HLP_UPLOAD.htm";
	public const string CST_HTMADDRSTR_RAD2 = "Ce99_Radio\\HLP_DOWNLOAD.htm";
	public const string CST_HTMADDRSTR_RAD3 = "Ce99_Radio\\HLP_ALIGN.htm";
	public const string CST_HTMADDRSTR_ALIGN1 = "Ce99_Radio\\HLP_AL_RXTUNE.htm";
	public const string CST_HTMADDRSTR_ALIGN2 = "Ce99_Radio\\HLP_AL_SQL.htm";
	public const string CST_HTMADDRSTR_ALIGN3 = "Ce99_Radio\\HLP_AL_BATLEV.htm";
	public const string CST_HTMADDRSTR_ALIGN4 = "Ce99_Radio\\HLP_CFAL_TXPOWH.htm";
	public const string CST_HTMADDRSTR_ALIGN5 = "Ce99_Radio\\HLP_CFAL_TXPOWL2.htm";
	public const string CST_HTMADDRSTR_ALIGN6 = "Ce99_Radio\\HLP_AL_FREQ.htm";
	public const string CST_HTMADDRSTR_ALIGN7 = "Ce99_Radio\\HLP_AL_MICGAIN.htm";
	public const string CST_HTMADDRSTR_ALIGN8 = "Ce99_Radio\\HLP_AL_TESTFREQ.htm";
	public const string CST_HTMADDRSTR_ALIGN9 = "Ce99_Radio\\HLP_AL_MAXDEV.htm";
	public const string CST_HTMADDRSTR_ALIGN10 = "Ce99_Radio\\HLP_AL_MAXDEV.htm";
	public const string CST_HTMADDRSTR_ALIGN11 = "Ce99_Radio\\HLP_AL_SUBBAL.htm";
	public const string CST_HTMADDRSTR_ALIGN12 = "Ce99_Radio\\HLP_AL_SUBBAL.htm";
	public const string CST_HTMADDRSTR_ALIGN13 = "Ce99_Radio\\HLP_CFAL_CTCDEV.htm";
	public const string CST_HTMADDRSTR_ALIGN14 = "Ce99_Radio\\HLP_CFAL_CTCDEV.htm";
	public const string CST_HTMADDRSTR_ALIGN15 = "Ce99_Radio\\HLP_CFAL_DCSDEV.htm";
	public const string CST_HTMADDRSTR_ALIGN16 = "Ce99_Radio\\HLP_CFAL_DCSDEV.htm";
	/// <summary>
	/// These are the menu help topics: help, file, edit and view.
	/// </summary>
	public const string CST_HTMADDRSTR_HLP1 = "Ce99\\HLP_OVERVIEW.htm";
	public const string CST_HTMADDRSTR_HLP2 = "Ce99\\HLP_COM_PROBLEMS.htm";
	public const string CST_HTMADDRSTR_FILE1 = "Ce99\\HID_FILE_NEW.htm";
	public const string CST_HTMADDRSTR_FILE2 = "Ce99\\HID_FILE_OPEN.htm";
	public const string CST_HTMADDRSTR_FILE3 = "Ce99\\HID_FILE_SAVE.htm";
	public const string CST_HTMADDRSTR_FILE4 = "Ce99\\HID_FILE_SAVE_AS.htm";
	public const string CST_HTMADDRSTR_FILE5 = "Ce99\\HID_OUT_CSV_FILE.htm";
	public const string CST_HTMADDRSTR_FILE6 = "Ce99\\HID_FILE_PRINT.htm";
	public const string CST_HTMADDRSTR_FILE7 = "Ce99\\HID_FILE_PRINT_PREVIEW.htm";
	public const string CST_HTMADDRSTR_FILE8 = "Ce99\\HID_FILE_PRINT_SETUP.htm";
	public const string CST_HTMADDRSTR_FILE9 = "Ce99\\HLP_CONFIG.htm";
	public const string CST_HTMADDRSTR_FILE10 = "Ce99\\HID_APP_EXIT.htm";
	/// <summary>
	/// EDIT1 is undo. EDIT2–EDIT8 follow the order of CSTSTR_CHNSET_STRIPMENU1–STRIPMENU7.
	/// </summary>
	public const string CST_HTMADDRSTR_EDIT1 = "Ce99\\HID_EDIT_UNDO.htm";
	public const string CST_HTMADDRSTR_EDIT2 = "Ce99\\HID_EDIT_COPY.htm";
	public const string CST_HTMADDRSTR_EDIT3 = "Ce99\\HID_EDIT_PASTE.htm";
	public const string CST_HTMADDRSTR_EDIT4 = "Ce99\\HID_EDIT_CUT.htm";
	public const string CST_HTMADDRSTR_EDIT5 = "Ce99\\HID_EDIT_DELT.htm";
	public const string CST_HTMADDRSTR_EDIT6 = "Ce99\\HID_EDIT_INS.htm";
	public const string CST_HTMADDRSTR_EDIT7 = "Ce99\\HID_EDIT_ENB.htm";
	public const string CST_HTMADDRSTR_EDIT8 = "Ce99\\HID_EDIT_DISB.htm";
	public const string CST_HTMADDRSTR_VIEW1 = "Ce99\\HID_VIEW_TOOLBAR.htm";
	public const string CST_HTMADDRSTR_VIEW2 = "Ce99\\HID_VIEW_STATUS_BAR.htm";
	public const string CST_HTMADDRSTR_VIEW3 = "Ce99\\HID_MENU_VISIBLE.htm";
	public const string CST_HTMADDRSTR_VIEW4 = "Ce99\\HID_EDIT_DELT.htm";
	public const string CST_HTMADDRSTR_VIEW5 = "Ce99\\HID_VIEW_TOPICS.htm";
	public const string CST_HTMADDRSTR_VIEW6 = "Ce99\\HID_VIEW_STATUS.htm";
	public const string CST_HTMADDRSTR_VIEW7 = "Ce99\\HID_MENU_ENABLE.htm";
	public const string CST_HTMADDRSTR_VIEW8 = "Ce99\\HID_MENU_DISABLE.htm";
	public const string CST_HTMADDRSTR_RAD4 = "Ce99_Radio\\HLP_DOWNLOAD.htm";
	public const string CST_HTMADDRSTR_HLP3 = "Ce99\\HLP_DOWN_D.htm";

	// Form値
	public const int CSTI_COMMONBUTTONPANEL_HMIN = 430;                 // FormのMin値:高
	/// <summary>
	/// The form's minimum size is 430 high and 200 wide.
	/// </summary>
	public const int CSTI_COMMONBUTTONPANEL_WMIN = 200;                 // FormのMin値:広
	// 中で移動する等についてのパネル位置についての値
	public const int CSTI_COMMONOK_AREAXDIF = 409;						// OKパネルが始まる値の待ってOK取組区域の横差
	public const int CSTI_COMMONCANCEL_AREAXDIF = 281;					// OKパネルが始まる値の待ってOK取組区域の横差
	public const int CSTI_COMMONAPPLY_AREAXDIF = 153;					// OKパネルが始まる値の待ってOK取組区域の横差
	public const int CSTI_COMMONBUTTONPANEL_XDIF = 32;					// OKパネルが始まる値の待ってCANCEL取組区域の横差
	public const int CSTI_COMMONBUTTONPANEL_MIN = 430;					// OKパネルが始まる値の長さ差
	// 周波数リフアレンス下限値外チエックに依存して表示する数値
	public const double C_DBL_FREQ_VHF_MIN = C_DBL_FREQ_VHF_CH1_MIN;	// VHF最低値
	/// <summary>
	/// A C# const may refer to one declared further down, as long as there is no cycle. The VHF
	/// maximum is 173.9 + 0.1, which is 174 up to double rounding, so compare frequencies against
	/// these limits with care.
	/// </summary>
	public const double C_DBL_FREQ_VHF_MAX = C_DBL_FREQ_VHF_CH5_MAX;	// VHF最大値
	/// <summary>
	/// The five VHF point windows are 134–134.1, 143.9–144.1, 153.9–154.1, 163.9–164.1 and
	/// 173.9–174. They centre on 134, 144, 154, 164 and 174 MHz, the RX tune default frequencies.
	/// </summary>
	public const double C_DBL_FREQ_VHF_CH1_MIN = 134;					// VHF CH1最低値
	public const double C_DBL_FREQ_VHF_CH1_MAX = C_DBL_FREQ_VHF_CH1_MIN + 0.1; // VHF CH1最大値
	public const double C_DBL_FREQ_VHF_CH2_MIN = 143.9;					// VHF CH2最低値
	public const double C_DBL_FREQ_VHF_CH2_MAX = C_DBL_FREQ_VHF_CH2_MIN + 0.2; // VHF CH2最大値
	public const double C_DBL_FREQ_VHF_CH3_MIN = 153.9;					// VHF CH3最低値
	public const double C_DBL_FREQ_VHF_CH3_MAX = C_DBL_FREQ_VHF_CH3_MIN + 0.2; // VHF CH3最大値
	public const double C_DBL_FREQ_VHF_CH4_MIN = 163.9;					// VHF CH4最低値
	public const double C_DBL_FREQ_VHF_CH4_MAX = C_DBL_FREQ_VHF_CH4_MIN + 0.2; // VHF CH4最大値
	public const double C_DBL_FREQ_VHF_CH5_MIN = 173.9;					// VHF CH5最低値
	public const double C_DBL_FREQ_VHF_CH5_MAX = C_DBL_FREQ_VHF_CH5_MIN + 0.1; // VHF CH5最大値
	/// <summary>
	/// The UHF-A points centre on 400, 417.5, 435, 452.5 and 470 MHz, 17.5 MHz apart. Each window
	/// is the MIN value plus 0.1 or 0.2.
	/// </summary>
	public const double C_DBL_FREQ_UHFA_MIN = C_DBL_FREQ_UHFA_CH1_MIN;	// UHF A型最低値
	public const double C_DBL_FREQ_UHFA_MAX = 450;						// UHF A型最大値
	public const double C_DBL_FREQ_UHFA_CH1_MIN = 400;					// UHF A型 CH1最低値
	public const double C_DBL_FREQ_UHFA_CH1_MAX = C_DBL_FREQ_UHFA_CH1_MIN + 0.1; // UHF A型 CH1最大値
	public const double C_DBL_FREQ_UHFA_CH2_MIN = 417.4;				// UHF A型 CH2最低値
	public const double C_DBL_FREQ_UHFA_CH2_MAX = C_DBL_FREQ_UHFA_CH2_MIN + 0.2; // UHF A型 CH2最大値
	public const double C_DBL_FREQ_UHFA_CH3_MIN = 434.9;				// UHF A型 CH3最低値
	public const double C_DBL_FREQ_UHFA_CH3_MAX = C_DBL_FREQ_UHFA_CH3_MIN + 0.2; // UHF A型 CH3最大値
	public const double C_DBL_FREQ_UHFA_CH4_MIN = 452.4;				// UHF A型 CH4最低値
	public const double C_DBL_FREQ_UHFA_CH4_MAX = C_DBL_FREQ_UHFA_CH4_MIN + 0.2; // UHF A型 CH4最大値
	public const double C_DBL_FREQ_UHFA_CH5_MIN = 469.9;				// UHF A型 CH5最低値
	public const double C_DBL_FREQ_UHFA_CH5_MAX = C_DBL_FREQ_UHFA_CH5_MIN + 0.1; // UHF A型 CH5最大値
	/// <summary>
	/// The UHF-D points centre on 450, 467.5, 485, 502.5 and 520 MHz, also 17.5 MHz apart.
	/// </summary>
	public const double C_DBL_FREQ_UHFD_MIN = C_DBL_FREQ_UHFD_CH1_MIN;	// UHF D型最低値
	public const double C_DBL_FREQ_UHFD_MAX = C_DBL_FREQ_UHFD_CH5_MAX;	// UHF D型最大値
	public const double C_DBL_FREQ_UHFD_CH1_MIN = 450;					// UHF D型 CH1最低値
	public const double C_DBL_FREQ_UHFD_CH1_MAX = C_DBL_FREQ_UHFD_CH1_MIN + 0.1; // UHF D型 CH1最大値
	public const double C_DBL_FREQ_UHFD_CH2_MIN = 467.4;				// UHF D型 CH2最低値
	public const double C_DBL_FREQ_UHFD_CH2_MAX = C_DBL_FREQ_UHFD_CH2_MIN + 0.2; // UHF D型 CH2最大値
	public const double C_DBL_FREQ_UHFD_CH3_MIN = 484.9;				// UHF D型 CH3最低値
	public const double C_DBL_FREQ_UHFD_CH3_MAX = C_DBL_FREQ_UHFD_CH3_MIN + 0.2; // UHF D型 CH3最大値
	public const double C_DBL_FREQ_UHFD_CH4_MIN = 502.4;				// UHF D型 CH4最低値
	public const double C_DBL_FREQ_UHFD_CH4_MAX = C_DBL_FREQ_UHFD_CH4_MIN + 0.2; // UHF D型 CH4最大値
	public const double C_DBL_FREQ_UHFD_CH5_MIN = 519.9;				// UHF D型 CH5最低値
	public const double C_DBL_FREQ_UHFD_CH5_MAX = C_DBL_FREQ_UHFD_CH5_MIN + 0.1; // UHF D型 CH5最大値
	/// <summary>
	/// The UHF-I points centre on 350, 360, 370, 380 and 390 MHz, 10 MHz apart.
	/// </summary>
	public const double C_DBL_FREQ_UHFI_MIN = C_DBL_FREQ_UHFI_CH1_MIN;	// UHF I型最低値
	public const double C_DBL_FREQ_UHFI_MAX = C_DBL_FREQ_UHFI_CH5_MAX;	// UHF I型最大値
	public const double C_DBL_FREQ_UHFI_CH1_MIN = 350;					// UHF I型 CH1最低値
	public const double C_DBL_FREQ_UHFI_CH1_MAX = C_DBL_FREQ_UHFI_CH1_MIN + 0.1;// UHF I型 CH1最大値
	public const double C_DBL_FREQ_UHFI_CH2_MIN = 359.9;				// UHF I型 CH2最低値
	public const double C_DBL_FREQ_UHFI_CH2_MAX = C_DBL_FREQ_UHFI_CH2_MIN + 0.2;// UHF I型 CH2最大値
	public const double C_DBL_FREQ_UHFI_CH3_MIN = 369.9;				// UHF I型 CH3最低値
	public const double C_DBL_FREQ_UHFI_CH3_MAX = C_DBL_FREQ_UHFI_CH3_MIN + 0.2;// UHF I型 CH3最大値
	public const double C_DBL_FREQ_UHFI_CH4_MIN = 379.9;				// UHF I型 CH4最低値
	public const double C_DBL_FREQ_UHFI_CH4_MAX = C_DBL_FREQ_UHFI_CH4_MIN + 0.2;// UHF I型 CH4最大値
	public const double C_DBL_FREQ_UHFI_CH5_MIN = 389.9;				// UHF I型 CH5最低値
	public const double C_DBL_FREQ_UHFI_CH5_MAX = C_DBL_FREQ_UHFI_CH5_MIN + 0.1;// UHF I型 CH5最大値
	// FY-5Rから追加された周波数最大値
	public const double C_DBL_FREQ_UHFnew_MAX = 512;					// UHFnew周波数最大値 出荷時のまま(2008/5/28)

	// Bandタイプ
	public const int C_BAND_VHF = 0;									// Band VHF
	/// <summary>
	/// The band codes 0–3 follow the order of the band labels and fit the two-bit band field at
	/// 629.
	/// </summary>
	public const int C_BAND_UHF_A = 1;									// Band UHF_A
	public const int C_BAND_UHF_D = 2;									// Band UHF_D
	public const int C_BAND_UHF_I = 3;									// Band UHF_I



	/// <summary>
	/// This is an upper bound on the number of help topics.
	/// </summary>
	public const int CST_MAX_TOPICS_NUM = 500;							// ヘルプトピツクの個数
	#region ScreenFile
    
    #endregion
	// MainForm_FileDataGridから包括した設定

	// Form値
	public const int CSTI_FILEDATA_FORMWIDTH = 600;						// Formの横の長さFILEDATA
	/// <summary>
	/// The grid has 1 header column and 16 data columns, which is 16 bytes per row. 50 rows give
	/// 800 cells, enough for the 774-byte page. Address 757 is 16 × 47 + 5, so it falls in row 47
	/// at byte 5.
	/// </summary>
	public const int CSTI_FILEDATA_FORMHEIGHT = 650;					// Formの長さFILEDATA
	public const int CSTI_FILEDATAGRID_WIDTH = 491;						// FILEDATA用Gridの横の長さ
	public const int CSTI_FILEDATAGRID_HEIGHT = 500;                    // FILEDATA用Gridの長さ
	public const int CSTI_FILEDATAGRID_HEADERWIDTH = 70;				// 横ヘッダー長さ
	public const int CSTI_FILEDATAGRID_CELLWIDTH = 25;					// セルの横長さ(50だけ)
	public const int CSTI_FILEDATAGRID_CELLHEIGHT = 30;					// セルの長さ(30だけ)
	public const int CSTI_FILEDATAGRID_ROWNUM = 50;						// Rowの個数
	public const int CSTI_FILEDATAGRID_COLNUM = 17;						// Colの個数
	/// <summary>
	/// 72 rows of 16 give 1152 cells, which covers the 5-tone end address 1122. The mode values 2
	/// and 5 name the two-tone and 5-tone views.
	/// </summary>
	public const int CSTI_FILEDATAGRID_5T_ROWNUM = 72;					// 5Tone用Rowの個数
	public const int CSTI_MODE_TWOTONE = 2;								// 設定モード値
	public const int CSTI_MODE_FIFTONE = 5;								// 設定モード値
	public const int CSTI_FILEDATAGRID_ROWHEADER = 0;					// ROWヘッダーの位置
	public const int CSTI_FILEDATAGRID_COLHEADER = 0;					// COLヘッダーの位置
	public const int CSTI_FILEDATAGRID_ROWHEADERNUM = 1;				// ROWヘッダーの数
	public const int CSTI_FILEDATAGRID_COLHEADERNUM = 1;				// COLヘッダーの数
	public const int CSTI_FILEDATAGRID_COLNUMSUPPLE = 1;				// COLヘッダーが一つ追加されました
	/// <summary>
	/// Each byte shows as two hex characters. 256 is the number of values a byte can take, and 16
	/// (0x10) is the first value that needs two hex digits, so a value such as 9 needs a leading
	/// zero to show as "09".
	/// </summary>
	public const int CSTI_FILEDATAGRID_MAXLENGTH = 2;					// 数値文字列で値を渡す長さ
	/// <summary>
	/// The "h" tail marks an address as hex, so 757 shows as "2F5h".
	/// </summary>
	public const string CSTSTR_FLASHADDR_TAIL = "h";						// flashアドレス値の末尾に付けるh(16値)
	public const int CSTI_COLHEDDERVAL_SUPPLE = CSTI_FILEDATAGRID_COLNUMSUPPLE;	// ヘッダーバリエーション
    public const int CSTI_FILEDATAGRID_STARTADDR = 0;					// GRIDの開始アドレス
    /// <summary>
    /// The end address is 774 - 6 = 768. The 5-tone bounds come from CSTI_5TONE_START and
    /// CSTI_5TONE_END, which are declared further down.
    /// </summary>
    public const int CSTI_FILEDATAGRID_ENDADDR = CST_FLASH_1PAGESIZE - 6;					// GRIDの終了アドレス
	/// <summary>
	/// The 5-tone grid starts at 800 and its cell count is 1123, one past the last address, 1122.
	/// </summary>
	public const int CSTI_FILEDATAGRID_5T_STARTADDR = CSTI_5TONE_START;	// 5T-GRIDの開始アドレス
    public const int CSTI_FILEDATAGRID_5T_ENDADDR = CSTI_5TONE_END;				// 5T-GRIDの終了アドレス
	public const int CSTI_FILEDATAGRID_CELLNUM = CST_FLASH_1PAGESIZE - 1;					// GRIDのcell配列に宣言した数値の量
	public const int CSTI_FILEDATAGRID_5T_CELLNUM = CSTI_5TONE_MAX;		// 5T-GRIDのcell配列に宣言した数値の量
	/// <summary>
	/// Every cell is one whole byte: start bit 0, eight bits.
	/// </summary>
	public const int CSTI_FILEDATAGRID_STARTBIT = 0;					// GRIDの開始ビット0から始まる(含む)[変更されません]
	public const int CSTI_FILEDATAGRID_BITNUM = 8;						// GRIDのビット数8 =2の数つの量の値
	/// <summary>
	/// A byte has 256 values. Below 16 a value has one hex digit, and from 16 up it has two.
	/// </summary>
	public const int CSTI_FILEDATAGRID_DIGITCHANGE = 256;				// 桁を交替する時値
	public const int CSTI_FILEDATAGRID_TWODIGITHEXMIN = 16;				// 全2桁16進数が始まる地点

	// 領域値
	public const string CSTSTR_AREAOUT = "--";							// 領域外の1値

	// MainForm_Ctrl_AlignmentFormから包括した設定
	public const int CST_ALIGNMENT_FREQ_MIN = 3000;							// 周波数Min(桁の/1000)

	/// <summary>
	/// Alignment values are single bytes, 0–255.
	/// </summary>
	public const int CST_ALIGNMENTMAXVALUE = 255;						// アリブネットMax値
	public const int CST_ALIGNMENTMINVALUE = 0;							// アリブネットMin値

	/// <summary>
	/// These are the three expected reply values to a receive request. A reply is retried up to 3
	/// times before it is taken as an error.
	/// </summary>
	public const int CST_RXRECEIVEREQ_ARRAYNUM = 0;                           // 受信リクエスト関連配列の数     
	public const int CST_RXRECEIVEREQ_ARRAY0 = 35;							// 受信リクエスト時の正常値0
	public const int CST_RXRECEIVEREQ_ARRAY1 = 1;							// 受信リクエスト時の正常値1
	public const int CST_RXRECEIVEREQ_ARRAY2 = 36;							// 受信リクエスト時の正常値2
	/// <summary>
	/// The two flag values mark which way a value is being copied, from the scroll bar to the
	/// up-down control or back. This lets each handler tell which side started the change.
	/// </summary>
	public const int CST_SCROLLTOUPDOWNFLG = 1;							// SCROLLからUpDownにValueを送るときのフラグ
	public const int CST_UPDOWNTOSCROLLFLG = 2;							// UpDownからSCROLLにValueを送るときのフラグ
	public const int CST_RXREQUEST_RETRYLIMIT = 3;							// 受信リクエスト時の正常返却値のリトライ値

	/// <summary>
	/// The five scroll-bar identifiers 0–4 match the five alignment points, low to high.
	/// </summary>
	public const int CST_SCROLLTBAR1_IDENTIFIER = 0;					// TBAR1の認識番号
	public const int CST_SCROLLTBAR2_IDENTIFIER = 1;					// TBAR2の認識番号
	public const int CST_SCROLLTBAR3_IDENTIFIER = 2;					// TBAR3の認識番号
	public const int CST_SCROLLTBAR4_IDENTIFIER = 3;					// TBAR4の認識番号
	public const int CST_SCROLLTBAR5_IDENTIFIER = 4;					// TBAR5の認識番号

	/// <summary>
	/// The TX alignment words are 5 bytes apart, at 661, 666, 671, 676 and 681. These equal the
	/// CSTI_FREQTX*_ADDR values declared later.
	/// </summary>
	public const int CST_FREQALIGNTTXLOW_ADDR = 661;					//  FreqAlignt.TxLow "TxLoToxDat"　     5E5+5=661
	public const int CST_FREQALIGNTTXLOWMID_ADDR = 666;					//  FreqAlignt.TxLowMid "TxLoMidToxDat" 5E5+A=666
	public const int CST_FREQALIGNTTXCENTER_ADDR = 671;					//  FreqAlignt.TxCenter "TxCenterToxDat" 5E5+F=671
	public const int CST_FREQALIGNTTXHIMID_ADDR = 676;					//  FreqAlignt.TxHiMid "TxHiMidToxDat" 5E5+14=676
	public const int CST_FREQALIGNTTXHIGH_ADDR = 681;					//  FreqAlignt.TxHi "TxHiToxDat" 5E5+19=681

	public const int CST_ALIGNFREQ_STARTBIT = 0;						// Freqビット関連
	public const int CST_ALIGNFREQ_BITNUM = 16;							// Freqビット数

	/// <summary>
	/// The reference field is bits 2–5 of 658, four bits. It shares its byte with the low-point
	/// status address CSTI_FREQRXLOW_STAT.
	/// </summary>
	public const int CSTI_ALIGNMENT_REF = 658;							// ALIGNMENTの場合REF値アドレス
	public const int CSTI_ALIGNMENT_REF_STARTBIT = 2;					// ALIGNMENTの場合REF値アドレスビット
	public const int CSTI_ALIGNMENT_REF_BITNUM = 4;						// ALIGNMENTの場合REF値アドレスビット数

	public const string CSTSTR_FREQALIGNMENT_TITLE = "频率校准";			// Title

	public const int CSTI_FREQ_PRESSTIMER = 1745;						// Tx押し時間1分測定指示プログラム値

	public const string CSTSTR_RX_BUTTONTEXT =  "接收";					// 受信のボタン文字
	public const string CSTSTR_TX_BUTTONTEXT =  "发射";					// 送信のボタン文字

	// MainForm_Ctrl_AdjustmentFormから包括した設定

	// 電台と交信を実行する上での標準定数、のちに他ソースで使用した場合VBIME.commandに指定する。
	public const int CSTI_ENTERKEY_VALUE = 13;				// ENTERキー値

	// ファーム上のコマンドレンジス
	public const byte CST_CHANNELCHANGE_LNG = 3;            // チャンネル切替		(数3 FARM-RECV)
	/// <summary>
	/// Each firmware command is a _LNG length and a _CMD code byte. The codes are 0x30–0x35 and
	/// 0x3A–0x3C.
	/// </summary>
	public const byte CST_CHANNELCHANGE_CMD = 0x30;      	// チャンネル切替2行目	(FARM-RECV)
	public const byte CST_ADVALUEREAD_LNG = 1;            	// ADレベルリード		(数1 FARM-RECV)
	public const byte CST_ADVALUEREAD_CMD = 0x31;        	// ADレベルリード2行目	(FARM-RECV)
	public const byte CST_TXPOWER_LNG = 2;            		// 出力				(数2 PC-FARM)
	public const byte CST_TXPOWER_CMD = 0x32;        		// 出力2行目			(NG-値0x0r)
	public const byte CST_DEVCHANGE_LNG = 4;            	// 変調				(数4 PC-FARM)
	public const byte CST_DEVCHANGE_CMD = 0x33;        		// 変調2行目			(NG-値0x0r)
	public const byte CST_TXSENDREQUEST_LNG = 1;            // 送信状態送信要求		(数1 PC-FARM)
	public const byte CST_TXSENDREQUEST_CMD = 0x34;        	// 送信状態送信要求2行目(NG-0x0r)
	public const byte CST_RXSENDREQUEST_LNG = 1;            // 受信データ送信要求	(数1 PC-FARM)
	public const byte CST_RXSENDREQUEST_CMD = 0x35;        	// 受信データ送信要求2行目(NG-0x0r)
	public const byte CST_SQLSETTINGCHANGE_LNG = 2;         // 静噪切り換え要求		(数1 PC-FARM)
	public const byte CST_SQLSETTINGCHANGE_CMD = 0x3A;      // 静噪切り換え2行目		(NG-v値0xr)
	public const byte CST_FREQUENCYALCH_LNG = 4;            // 周波数 周波数調整レジスタ(数4+3 PC-FARM)
	public const byte CST_FREQUENCYALCH_CMD = 0x3B;      	// 周波数 周波数調整レジスタ(PC-FARM)
	public const byte CST_MODESETTING_LNG = 2;            	// 動作モード切換要求左後2  (数1 PC-FARM)
	public const byte CST_MODESETTING_CMD = 0x3C;        	// 動作モード切換要求2行目左後2   

	/// <summary>
	/// 0xFF picks the test channel. Codes 0–4 pick the five points from low to high, in the same
	/// order as the five-byte adjustment tables below, so point n of a table is at its low address
	/// + n. For example, the high-power centre is 688 + 2 = 690.
	/// </summary>
	public const byte CST_CHANNELCHANGE_TESTCH = 0xFF;      // チャンネル切替			Bch=Fch
	public const byte CST_CHANNELCHANGE_CHNUMLOW = 0;	  	// チャンネル番号切替		0:低
	public const byte CST_CHANNELCHANGE_CHNUMLOWMID = 1;	// チャンネル番号切替		1:低中
	public const byte CST_CHANNELCHANGE_CHNUMCENTER = 2;	// チャンネル番号切替		2:中
	public const byte CST_CHANNELCHANGE_CHNUMHIMID = 3;	  	// チャンネル番号切替		3:高中
	public const byte CST_CHANNELCHANGE_CHNUMHIGH = 4;	  	// チャンネル番号切替		4:高
	/// <summary>
	/// These are zero-based codes for channels 1–5, so the fifth channel is sent as 4.
	/// </summary>
	public const byte CST_CHANNELCHANGE_FIRSTCHNO = 0;      // チャンネル切換番号		1
	public const byte CST_CHANNELCHANGE_SECONDCHNO = 1;     // チャンネル切換番号		2
	public const byte CST_CHANNELCHANGE_THIRDCHNO = 2;      // チャンネル切換番号		3
	public const byte CST_CHANNELCHANGE_FOURTHCHNO = 3;     // チャンネル切換番号		4
	public const byte CST_CHANNELCHANGE_FIFTHCHNO = 4;      // チャンネル切換番号		5
	public const byte CST_FREQALIGNCHANGE_ARG = 0;      	// チャンネル切換番号		ファーム値


	#region screenData
	/// <summary>
	/// The output adjustment value is one whole byte at 700.
	/// </summary>
	public const int CST_POWERVALUEADDR = 700;              // 出力調整数値			3C4h+0x24+0x5=700
	public const int CST_POWERVALUESTARTBIT = 0;			// 出力開始ビット
	public const int CST_POWERVALUEBITNUM = 8;              // 出力調整数値

	/// <summary>
	/// The high-power table takes 688–692 and the low-power table follows at 693–697, five one-byte
	/// points each.
	/// </summary>
	public const int CST_HI_POWER_LOW_VALUEADDR = 688;      // 出力低値調整数値			3C4h+0x24 = 688
	public const int CST_HI_POWER_LOWMID_VALUEADDR = 689;   // 出力高中値調整数値		3C4h+0x24+1
	public const int CST_HI_POWER_CENTER_VALUEADDR = 690;   // 出力中値調整数値			3C4h+0x24+1+1
	public const int CST_HI_POWER_HIMID_VALUEADDR = 691;    // 出力高中値調整数値		3C4h+0x24+1+1+1
	public const int CST_HI_POWER_HI_VALUEADDR = 692;       // 出力高値調整数値			3C4h+0x24+1+1+1+1
	public const int CST_LOWPOWER_LOWVALUEADDR = 693;       // 出力低低値調整数値		3C4h+0x24+B=693
	public const int CST_LOWPOWER_LOWMIDVALUEADDR = 694;    // 出力低中値調整数値		3C4h+0x24+B+1
	public const int CST_LOWPOWER_CENTERVALUEADDR = 695;    // 出力中値調整数値			3C4h+0x24+B+1+1
	public const int CST_LOWPOWER_HIMIDVALUEADDR = 696;     // 出力高中値調整数値		3C4h+0x24+B+1+1+1
	public const int CST_LOWPOWER_HIGHVALUEADDR = 697;      // 出力高値調整数値			3C4h+0x24+B+1+1+1+1
	public const int CST_LOWPOWER_STARTBIT = 0;             // 出力値開始ビット
	public const int CST_LOWPOWER_BITNUM = 8;				// 出力値ビット数

	/// <summary>
	/// Maximum deviation wide takes 698–702 and narrow takes 703–707. Eleven five-byte tables, from
	/// RX tune at 683 to modulation balance narrow at 733, fill 683–737 with no gaps: 683 + 11 × 5
	/// = 738.
	/// </summary>
	public const int CST_MAXDEVWIDELOWDATA_ADDR = 698;      // 最大偏差広帯域低調整數値			3C4h+0x24+0x12=698
	public const int CST_MAXDEVWIDELOWMIDDATA_ADDR = 699;   // 最大偏差広帯域低中調整數値		3C4h+0x24+0x12=699
	public const int CST_MAXDEVWIDECENTERDATA_ADDR = 700;   // 最大偏差広帯域中調整數値			3C4h+0x24+0x12=700
	public const int CST_MAXDEVWIDEHIMIDDATA_ADDR = 701;    // 最大偏差広帯域高中調整數値		3C4h+0x24+0x12=701
	public const int CST_MAXDEVWIDEHIGHDATA_ADDR = 702;     // 最大偏差広帯域高調整數値			3C4h+0x24+0x12=702
	public const int CST_MAXDEV_STARTBIT = 0;				// 出力開始ビット
	public const int CST_MAXDEV_BITNUM = 8;					// 最大偏差ビット数
	public const int CST_DEVIATIONDATA_SUB = 0;				// 計算式で使う値（今は0）

	/// <summary>
	/// Modulation balance wide takes 728–732 and narrow follows at 733–737.
	/// </summary>
	public const int CST_MODBALWIDELOWDATA_ADDR = 728;      // 変調バランス広帯域低調整數値			5E5+23h=728
	public const int CST_MODBALWIDELOWMIDDATA_ADDR = 729;   // 変調バランス広帯域低中調整數値		5E5+23h=729
	public const int CST_MODBALWIDECENTERDATA_ADDR = 730;   // 変調バランス広帯域中調整數値			5E5+23h=730
	public const int CST_MODBALWIDEHIMIDDATA_ADDR = 731;    // 変調バランス広帯域高中調整數値		5E5+23h=731
	public const int CST_MODBALWIDEHIGHDATA_ADDR = 732;     // 変調バランス広帯域高調整數値			5E5+23h=732
	public const int CST_MODBAL_STARTBIT = 0;				// 変調バランス広帯域低調整數値開始ビット
	public const int CST_MODBAL_BITNUM = 8;					// 変調バランス広帯域低調整數値ビット数

	/// <summary>
	/// The narrow table starts 5 bytes after the wide one, so its point n is at 703 + n.
	/// </summary>
	public const int CST_MAXDEVNARLOWDATA_ADDR = 703;       // 最大偏差狭帯域低調整數値			3C4h+0x24+0x13=703
	public const int CST_MAXDEVNARLOWMIDDATA_ADDR = 704;    // 最大偏差広帯域低中調整數値		3C4h+0x24+0x13=704
	public const int CST_MAXDEVNARCENTERDATA_ADDR = 705;    // 最大偏差広帯域中調整數値			3C4h+0x24+0x13=705
	public const int CST_MAXDEVNARHIMIDDATA_ADDR = 706;     // 最大偏差広帯域高中調整數値		3C4h+0x24+0x13=706
	public const int CST_MAXDEVNARHIGHDATA_ADDR = 707;      // 最大偏差広帯域高調整數値			3C4h+0x24+0x13=707

	public const int CST_MODBALNARLOWDATA_ADDR = 733;       // 変調バランス狭帯域低調整數値			5E5+24h=733
	public const int CST_MODBALNARLOWMIDDATA_ADDR = 734;    // 変調バランス狭帯域低中調整數値		5E5+24h=734
	public const int CST_MODBALNARCENTERDATA_ADDR = 735;    // 変調バランス狭帯域中調整數値			5E5+24h=735
	public const int CST_MODBALNARHIMIDDATA_ADDR = 736;     // 変調バランス狭帯域高中調整數値		5E5+24h=736
	public const int CST_MODBALNARHIGHDATA_ADDR = 737;      // 変調バランス狭帯域高調整數値			5E5+24h=737

	/// <summary>
	/// CTCSS narrow is the wide table plus 5: 713–717 against 708–712.
	/// </summary>
	public const int CST_CTCSS_WIDE_LOW_ADDR = 708;         // CTCSS広帯域調整数低値 3C4h+0x24+0x14=708
	public const int CST_CTCSS_WIDE_LOWMID_ADDR = 709;      // CTCSS広帯域調整数低中値 3C4h+0x24+0x14=709
	public const int CST_CTCSS_WIDE_CENTER_ADDR = 710;      // CTCSS広帯域調整数中値 3C4h+0x24+0x14=710
	public const int CST_CTCSS_WIDE_HIMID_ADDR = 711;       // CTCSS広帯域調整数高中値 3C4h+0x24+0x14=711
	public const int CST_CTCSS_WIDE_HI_ADDR = 712;          // CTCSS広帯域調整数高値 3C4h+0x24+0x14=712
	public const int CST_CTCSS_NARROW_LOW_ADDR = 713;       // CTCSS狭帯域調整数低値 3C4h+0x24+0x14=713
	public const int CST_CTCSS_NARROW_LOWMID_ADDR = 714;    // CTCSS狭帯域調整数低中値 3C4h+0x24+0x14=714
	public const int CST_CTCSS_NARROW_CENTER_ADDR = 715;    // CTCSS狭帯域調整数中値 3C4h+0x24+0x14=715
	public const int CST_CTCSS_NARROW_HIMID_ADDR = 716;     // CTCSS狭帯域調整数高中値 3C4h+0x24+0x14=716
	public const int CST_CTCSS_NARROW_HI_ADDR = 717;        // CTCSS狭帯域調整数高値 3C4h+0x24+0x14=717
	public const int CST_CTCSS_STARTBIT = 0;                // CTCSS調整数開始ビット
	public const int CST_CTCSS_BITNUM = 8;                  // CTCSS調整数ビット数

	/// <summary>
	/// DCS narrow is the wide table plus 5: 723–727 against 718–722.
	/// </summary>
	public const int CST_DCS_WIDE_LOW_ADDR = 718;           // DCS広帯域調整数低値 3C4h+0x24+1D=718
	public const int CST_DCS_WIDE_LOWMID_ADDR = 719;        // DCS広帯域調整数低中値 3C4h+0x24+1D=719
	public const int CST_DCS_WIDE_CENTER_ADDR = 720;        // DCS広帯域調整数低中心 3C4h+0x24+1D=720
	public const int CST_DCS_WIDE_HIMID_ADDR = 721;         // DCS広帯域調整数高中値 3C4h+0x24+1D=721
	public const int CST_DCS_WIDE_HI_ADDR = 722;            // DCS広帯域調整数高値 3C4h+0x24+1D=722
	public const int CST_DCS_NARROW_LOW_ADDR = 723;         // DCS狭帯域調整数低値 3C4h+0x24+1D=723
	public const int CST_DCS_NARROW_LOWMID_ADDR = 724;      // DCS狭帯域調整数低中値 3C4h+0x24+1D=724
	public const int CST_DCS_NARROW_CENTER_ADDR = 725;      // DCS狭帯域調整数中値 3C4h+0x24+1D=725
	public const int CST_DCS_NARROW_HIMID_ADDR = 726;       // DCS狭帯域調整数高中値 3C4h+0x24+1D=726
	public const int CST_DCS_NARROW_HI_ADDR = 727;          // DCS狭帯域調整数高値 3C4h+0x24+1D=727
	public const int CST_DCS_STARTBIT = 0;                  // DCS調整数開始ビット
	public const int CST_DCS_BITNUM = 8;                    // DCS調整数ビット数

	/// <summary>
	/// The flag tells whether an adjustment is for CTCSS (0) or DCS (1).
	/// </summary>
	public const int CST_CTCSS_FLAG = 0;                    // CSTCSS調整の判定フラグ
	public const int CST_DCS_FLAG = 1;                      // DCS調整の判定フラグ

	/// <summary>
	/// The frequency alignment byte is 749. The mic gain at 750 comes directly after it.
	/// </summary>
	public const int CST_FREQALIGNDATA_ADDR = 749;          // Local	 FreqAlignDat 3C4h+24h+0x1D=749
	public const int CST_FREQALIGNDATA_STARTBIT = 0;        // Local	 FreqAlignDat 3C4h+24h+0x1D=749
	public const int CST_FREQALIGNDATA_BITNUM = 8;          // Local	 FreqAlignDat 3C4h+24h+0x1D=749
	public const int CST_FREQALIGNDATA_BEEP = 0;            // Local    ビープ音
	public const int CST_FREQALIGNDATA_MIC = 0;             // Local    Mic

	/// <summary>
	/// Each unit tail starts with a space, so "134.0000" + " MHz" gives CST_LOWDEFAULT_FREQUENCY.
	/// </summary>
	public const string CSTSTR_FREQTEXT_MHTAIL = " MHz";        // 数値 + を接ぐ時の記号文字(MH)
	public const string CSTSTR_FREQTEXT_KHTAIL = " kHz";        // 数値 + を接ぐ時の記号文字(kH)
	public const string CSTSTR_FREQTEXT_DBTAIL = " dBu";        // 数値 + を接ぐ時の記号文字(出力系)

	/// <summary>
	/// Mic gain takes all of byte 750, 0–255.
	/// </summary>
	public const int CST_MICGAINDATA_ADDR = 750;                // Local	 MicGainDat 3C4h+24h+0x1E=750
	public const int CST_MICGAINDATA_STARTBIT = 0;              // Local	 MicGainDat 3C4h+24h+0x1E=750
	public const int CST_MICGAINDATA_BITNUM = 8;                // Local	 MicGainDat 3C4h+24h+0x1E=750
	#endregion

	// ファーム書き込みのシーケンス内でオフセット量 = 認識番号的利用に使います
	// たとえば広帯域0(低値),中(3)値ファームへの書き込み命令を送信後の「数値返却」での認識を区分します。
	public const byte CST_BT_WIDEIDENTIFIER = 0;                // 広帯域識別のオフセット量
	/// <summary>
	/// The wide band is offset 0 and the narrow band offset 2. These offsets tell apart the values
	/// returned after each write.
	/// </summary>
	public const byte CST_BT_NARROWIDENTIFIER = 2;              // 狭帯域識別のオフセット量

	// 数値が空境界値の外の時、空境界値以外の値を求めるときに使用
	public const string CST_CHCHANGEERROR_MESSAGE ="频道更换出错";	// チャンネル切替えエラーの場合
	/// <summary>
	/// These error texts are shown when a channel change or a transmit request fails, or for any
	/// other error.
	/// </summary>
	public const string CST_TXREQUESTERROR_MESSAGE ="发射请求出错";	// 送信要求エラーの場合
	public const string CST_OTHERERROR_MESSAGE ="错误";	// その他のエラーの場合
    #region screenFile
    
    #endregion
	// TabControlの表題
	#region screenData
	public const string CST_TXPOWER_LOW_TITLETEXT ="低功率校准"; // 小電力調整
	/// <summary>
	/// These are the titles of the alignment tabs.
	/// </summary>
	public const string CST_MAXDEVWIDE_TITLETEXT ="最大频偏(宽带)校准";	//最大偏差広帯域
	public const string CST_MAXDEVNARROW_TITLETEXT ="最大频偏(窄带)校准";	//最大偏差狭帯域
	#endregion
    #region screenFile
    /// <summary>
    /// These are the labels of the direct-entry fields. "0" is prepended to pad a short DCS entry.
    /// </summary>
    public const string CSTSTR_DIRECTLABEL_CTCSS = "CTCSS 频率";		// ダイレクト入力ラベル CTCSS
	public const string CSTSTR_DIRECTLABEL_DCS = "DCS 代码";	        // ダイレクト入力ラベル DCS
	public const string CSTSTR_DIRECTVALUEADDZERO = "0";				// ダイレクト入力値に0足す時
    #endregion
	/// <summary>
	/// 180000 ms is 180 s, or 3 minutes.
	/// </summary>
	public const int CSTI_PRESSTIMER = 180000;							// PTTウエイトタイマ 3分
    #region screenData
    /// <summary>
    /// Frequency adjustment values run 0–255, one byte.
    /// </summary>
    public const int CSTI_FREQMAXVALUE = 255;							// 周波数最大値
	public const int CSTI_FREQMINVALUE = 0;								// 周波数最小値
    #endregion
	/// <summary>
	/// These have the same values as CST_SCROLLTOUPDOWNFLG and CST_UPDOWNTOSCROLLFLG, 1 and 2.
	/// </summary>
	public const int CSTI_SCROLLTOUPDOWNFLG = 1;						// SCROLLからUpDownにValueを送るときのフラグ
	public const int CSTI_UPDOWNTOSCROLLFLG = 2;						// UpDownからSCROLLにValueを送るときのフラグ
    #region screenFile
    
	/// <summary>
	/// CTCSS takes one decimal, from 67 to 256.9, and DCS runs from 0 to 777. The defaults of 151.4
	/// and 627 lie inside these ranges.
	/// </summary>
	public const int CSTI_CTCSSEFFECTIVEDIGITS = 1;						// 小数点有効行数
	public const double CSTDBL_CTCSSMINVALUE = 67;						// CTCSS周波数下限
	public const double CSTDBL_CTCSSMAXVALUE = 256.9;					// CTCSS周波数上限
	public const int CSTI_DCSMINVALUE = 0;								// DCS周波数下限
	public const int CSTI_DCSMAXVALUE = 777;							// DCS周波数上限
	public const double CSTDBL_CTCSSDEFAULTVALUE = 151.4;				// CTCSSのデフォルト値
	public const int CSTI_DCSDEFAULTVALUE = 627;						// DCSのデフォルト値
	/// <summary>
	/// A value below 100 has fewer than three digits and below 10 fewer than two. Padding with
	/// CSTSTR_DIRECTVALUEADDZERO turns 23 into "023" and 7 into "007".
	/// </summary>
	public const int CSTI_THREEDIGITMINNUM = 100;						// 3桁の最小値
	public const int CSTI_TWODIGITMINNUM = 10;							// 2桁の最小値
	/// <summary>
	/// These are small counting values: 0 for an empty entry, 1 for one item and 0 for the prefix
	/// position.
	/// </summary>
	public const int CSTI_NULLNUM = 0;									// 0が入っている時
	public const int CSTI_UNIQUENUM = 1;								// 1on
	public const int CSTI_STRING_CROWNNUM = 0;							// 制冠の数値の目
    #endregion

	/// <summary>
	/// These are the titles of the remaining alignment tabs.
	/// </summary>
	public const string CST_MOD_WIDE_TITLETEXT ="调制平衡(宽带)校准";		// 変調バランス広帯域
	public const string CST_MODNARROW_TITLETEXT ="调制平衡(窄带)校准";   // 変調バランス狭帯域
	public const string CST_CTCSS_WIDE_TITLETEXT ="CTCSS 频偏(宽带)";  // CTCSS偏差広帯域
	public const string CST_CTCSS_NARROW_TITLETEXT ="CTCSS 频偏(窄带)";  // CTCSS偏差狭帯域
	public const string CST_DCS_WIDE_TITLETEXT ="DCS 频偏(宽带)";  // DCS偏差広帯域
	public const string CST_DCS_NARROW_TITLETEXT ="DCS 频偏(窄带)";  // DCS偏差狭帯域

	// MainForm_Ctrl_RxTuneFormから包括した設定
	public const int CST_RXTUNE_CHN1 = 0;									// チャンネル No1
	/// <summary>
	/// Each channel constant is the previous one plus 1, which gives 0–4. CHNNUM comes out as 5,
	/// the number of tune points.
	/// </summary>
	public const int CST_RXTUNE_CHN2 = CST_RXTUNE_CHN1 + 1;					// チャンネル No2
	public const int CST_RXTUNE_CHN3 = CST_RXTUNE_CHN2 + 1;					// チャンネル No3
	public const int CST_RXTUNE_CHN4 = CST_RXTUNE_CHN3 + 1;					// チャンネル No4
	public const int CST_RXTUNE_CHN5 = CST_RXTUNE_CHN4 + 1;					// チャンネル No5
	/// <summary>
	/// 5 is the number of tune points: low, low-mid, centre, high-mid and high.
	/// </summary>
	public const int CST_RXTUNE_CHNNUM = CST_RXTUNE_CHN5 + 1;				// 有効チャンネル数
	/// <summary>
	/// The scroll steps are 10 for a large change and 1 for a small one.
	/// </summary>
	public const int CST_IRXTUNE_LARGECHANGE = 10;							// 大きい変更2倍
	public const int CST_IRXTUNE_SMALLCHANGE = 1;							// 小さい変更2倍
	public const int CST_IRXTUNE_INCREMENT = 1;							// 増加トークン

	/// <summary>
	/// RX tune takes five bytes, 683–687, one per point, at the low address + n.
	/// </summary>
	public const int CST_RXTUNELOWDATA_ADDR = 683;							// アドレス 5E5+0x16=683   'OS_L'
	public const int CST_RXTUNELOWMIDDATA_ADDR = 684;						// アドレス 5E5+0x16+1=684 '-'
	public const int CST_RXTUNECENTERDATA_ADDR = 685;						// アドレス 5E5+0x16+2=685 'OS_C'
	public const int CST_RXTUNEHIMIDDATA_ADDR = 686;						// アドレス 5E5+0x16+3=686 '-'
	public const int CST_RXTUNEHIGHDATA_ADDR = 687;							// アドレス 5E5+0x16+4=687 'OS_H'
	/// <summary>
	/// Chaining +1 gives RF level 0, deviation level 1 and modulation level 2.
	/// </summary>
	public const int CST_RXTUNERFLEVEL_ADDR = 0;							// RF Level
	public const int CST_RXTUNEDEVLEVEL_ADDR = CST_RXTUNERFLEVEL_ADDR + 1;	// Dev Level
	public const int CST_RXTUNEMODLEVEL_ADDR = CST_RXTUNEDEVLEVEL_ADDR + 1;	// Mod Level
	public const int CST_RXTUNE_STARTBIT = 0;								// RX TUNE開始ビット
	public const int CST_RXTUNE_BITNUM = 8;									// RX TUNEビット数

	/// <summary>
	/// The defaults run from 30 to 230 in steps of 50, all within 0–255.
	/// </summary>
	public const int CST_LOWDEFAULT_VALUE = 30;								// CH1から低値の初期設定値
	public const int CST_MIDLOWDEFAULT_VALUE = 80;							// CH2から低中値の初期設定値
	public const int CST_MIDDEFAULT_VALUE = 130;							// CH3から中値の初期設定値
	public const int CST_HIGHMIDDEFAULT_VALUE = 180;						// CH4から高中値の初期設定値
	public const int CST_HIGHDEFAULT_VALUE = 230;							// CH5から高値の初期設定値
	/// <summary>
	/// The default frequencies 134, 144, 154, 164 and 174 MHz are the centres of the five VHF point
	/// windows.
	/// </summary>
	public const string CST_LOWDEFAULT_FREQUENCY = "134.0000 MHz";			// CH1から低値の初期頻度
	public const string CST_MIDLOWDEFAULT_FREQUENCY = "144.0000 MHz";		// CH2から低中値の初期頻度
	public const string CST_MIDDEFAULT_FREQUENCY = "154.0000 MHz";			// CH3から中値の初期頻度
	public const string CST_HIGHMIDLOWDEFAULT_FREQUENCY = "164.0000 MHz";	// CH4から高中値の初期頻度
	public const string CST_HIGHDEFAULT_FREQUENCY = "174.0000 MHz";			// CH5から高値初期頻度
	/// <summary>
	/// SQL channel default 4 is zero-based, so it means the fifth point.
	/// </summary>
	public const int CST_DEFAULT_SQLCHANNEL = 4;							// SQLチャンネルデフォルトは5
	public const int CST_MAXTUNEVALUE = 255;								// 最大値の数が255=8bit
	/// <summary>
	/// Each AD read returns 7 results, and index 2 among them is the RSSI.
	/// </summary>
	public const int CST_AUTOTUNING_SLEEPTIME = 20;							// 読み込み時に与えるスリप時間日付
	public const int CST_ADREAD_RESULTNUM = 7;								// 読み込んでくることは7つある
	public const int CST_ADREAD_RSSINUM = 2;								// RSSI この値を使うこと7回
	public const byte CST_SQUELCHCHANGE_FIX =0;								// 送信でする時について値が固着されている固定値
	public const int CST_IENDDOWNDIFF = 10;

	public const string CST_STRAUTOTUINING_MESSAGE = "正在自动调整...";		// 自動調整する間表示するメツセージ
	public const string CST_STRAUTOTUINING_REMESSAGE = "点击[PTT]键以打开/关闭发射。";	// 自動調整する間表示するメツセージ(リモート警告)
	
	public const string CSTSTR_MICGAINTITLE = "麦克灵敏度";	// 表示名称
	
	//MainForm_Ctrl_MainDataFormから包括した設定、ルックアップ表に行く前禁止されたFREQ数チェック用
	public const int CSTI_FREQRX_PLLBITPOS = 6;				//  分周値アドレス開始ビット位置
	/// <summary>
	/// These RX and TX positions match the channel layout. RX PLL bits 3–4 and TX PLL bits 1–2 are
	/// in byte 27, the first word. The over flags at bits 1 and 0 are in byte 28, the second word.
	/// </summary>
	public const int CSTI_FREQRX_PLLBITLEN = 2;				//  分周値アドレス開始ビット長さ
	public const int CSTI_FREQRX_OVCPOC = 1;				//  OVC値アドレス開始ビット位置
	public const int CSTI_FREQRX_OVCLEN = 1;				//  OVC長さ
	public const int CSTI_FREQTX_PLLBITPOS = 4;				//  分周値アドレス開始ビット位置
	public const int CSTI_FREQTX_PLLBITLEN = 2;				//  分周値アドレス開始ビット長さ
	public const int CSTI_FREQTX_OVCPOC = 0;				//  OVC値アドレス開始ビット位置
	public const int CSTI_FREQTX_OVCLEN = 1;				//  OVC長さ
	/// <summary>
	/// The word indices 0 and 1 count from the start of a channel, so they refer to bytes 27 and 28
	/// for the first channel.
	/// </summary>
	public const int CSTI_FREQCHRX_STAT1 = 0;				//  周波数第1ワード                
	public const int CSTI_FREQCHRX_PLLBITPOS = 3;			//  分周値アドレス開始ビット位置(6remind)    [ADD]
	public const int CSTI_FREQCHRX_PLLBITLEN = 2;			//  分周値アドレス開始ビット長さ            [ADD]
	public const int CSTI_FREQCHRX_STAT2 = 1;				//  周波数第2ワード                
	public const int CSTI_FREQCHRX_OVCPOC = 1;				//  OVC値アドレス開始ビット位置            [ADD]
	public const int CSTI_FREQCHRX_OVCLEN = 1;				//  OVC長さ                      [ADD]
	public const int CSTI_FREQCHTX_STAT1 = 0;				//  周波数第1ワード                    [ADD]
	public const int CSTI_FREQCHTX_PLLBITPOS =  1;			//  分周値アドレス開始ビット位置(分周値見remind,5h1n見Bits form)     [mp]
	public const int CSTI_FREQCHTX_PLLBITLEN = 2;			//  分周値アドレス開始ビット長さ                [ADD]
	public const int CSTI_FREQCHTX_STAT2 = 1;				//  周波数第2ワード                    [ADD]
	public const int CSTI_FREQCHTX_OVCPOC = 0;				//  OVC値アドレス開始ビット位置        [mp]
	public const int CSTI_FREQCHTX_OVCLEN = 1;				//  OVC長さ                      [ADD]
	/// <summary>
	/// There are five alignment groups, at 658, 663, 668, 673 and 678. Each is a status byte, an RX
	/// word at +1 and a TX word at +3. The last group ends at 682, and 683 is
	/// CST_RXTUNELOWDATA_ADDR.
	/// </summary>
	public const int CSTI_FREQRXLOW_STAT = 658;				//  statアドレス
	public const int CSTI_FREQRXLOW_ADDR = 659;				//  受信周波数アドレス               [ADD]
	public const int CSTI_FREQRXLOW_STARTBIT = 0;			//  受信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQRXLOW_BITNUM = 16;			//  受信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQTXLOW_STAT = 658;				//  statアドレス
	public const int CSTI_FREQTXLOW_ADDR = 661;				//  送信周波数アドレス               [ADD]
	public const int CSTI_FREQTXLOW_STARTBIT = 0;			//  送信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQTXLOW_BITNUM = 16;			//  送信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQRXLOWMID_STAT = 663;			//  statアドレス
	public const int CSTI_FREQRXLOWMID_ADDR = 664;			//  受信周波数アドレス               [ADD]
	public const int CSTI_FREQRXLOWMID_STARTBIT = 0;		//  受信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQRXLOWMID_BITNUM = 16;			//  受信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQTXLOWMID_STAT = 663;			//  statアドレス
	public const int CSTI_FREQTXLOWMID_ADDR = 666;			//  送信周波数アドレス               [ADD]
	public const int CSTI_FREQTXLOWMID_STARTBIT = 0;		//  送信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQTXLOWMID_BITNUM = 16;			//  送信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQRXCENTER_STAT = 668;			//  statアドレス
	public const int CSTI_FREQRXCENTER_ADDR = 669;			//  受信周波数アドレス               [ADD]
	public const int CSTI_FREQRXCENTER_STARTBIT = 0;		//  受信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQRXCENTER_BITNUM = 16;			//  受信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQTXCENTER_STAT = 668;			//  statアドレス
	public const int CSTI_FREQTXCENTER_ADDR = 671;			//  送信周波数アドレス               [ADD]
	public const int CSTI_FREQTXCENTER_STARTBIT = 0;		//  送信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQTXCENTER_BITNUM = 16;			//  送信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQRXHIGHMID_STAT = 673;			//  statアドレス
	public const int CSTI_FREQRXHIGHMID_ADDR = 674;			//  受信周波数アドレス               [ADD]
	public const int CSTI_FREQRXHIGHMID_STARTBIT = 0;		//  受信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQRXHIGHMID_BITNUM = 16;		//  受信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQTXHIGHMID_STAT = 673;			//  statアドレス
	public const int CSTI_FREQTXHIGHMID_ADDR = 676;			//  送信周波数アドレス               [ADD]
	public const int CSTI_FREQTXHIGHMID_STARTBIT = 0;		//  送信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQTXHIGHMID_BITNUM = 16;		//  送信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQRXHIGH_STAT = 678;			//  statアドレス
	public const int CSTI_FREQRXHIGH_ADDR = 679;			//  受信周波数アドレス               [ADD]
	public const int CSTI_FREQRXHIGH_STARTBIT = 0;			//  受信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQRXHIGH_BITNUM = 16;			//  受信周波数アドレスビット数         [ADD]
	public const int CSTI_FREQTXHIGH_STAT = 678;			//  statアドレス
	public const int CSTI_FREQTXHIGH_ADDR = 681;			//  送信周波数アドレス               [ADD]
	public const int CSTI_FREQTXHIGH_STARTBIT = 0;			//  送信周波数アドレス桁位置          [ADD]
	public const int CSTI_FREQTXHIGH_BITNUM = 16;			//  送信周波数アドレスビット数         [ADD]

	//ファイル内部のData表示
	public const int CSTI_TUNELEVEL_ADDR = 43;			//  調整レベルアドレス([code]ractical)    [ADD]
	/// <summary>
	/// The tune level and the other one-byte fields here sit at 43–48, inside the first channel's
	/// 27–58 window.
	/// </summary>
	public const int CSTI_TUNELEVEL_STARTBIT = 0;		//  調整レベルアドレス桁位置Form表示           [ADD]
	public const int CSTI_TUNELEVEL_BITNUM = 8;			//  調整レベルアドレスビット数             [ADD]
	public const int CSTI_HIGHPOWER_ADDR = 44;			//  出力レベルアドレスTable表示        [ADD]
	public const int CSTI_HIGHPOWER_STARTBIT = 0;		//  出力レベルアドレス桁位置           [ADD]
	public const int CSTI_HIGHPOWER_BITNUM = 8;			//  出力レベルアドレスビット数          [ADD]
	public const int CSTI_LOWPOWER_ADDR = 45;			//  小出力レベルアドレス           [ADD]
	public const int CSTI_LOWPOWER_STARTBIT = 0;		//  小出力レベルアドレス桁位置          [ADD]
	public const int CSTI_LOWPOWER_BITNUM = 8;			//  小出力レベルアドレスビット数         [ADD]
	public const int CSTI_MAXDEVIATION_ADDR = 46;		//  最大偏差アドレス            [ADD]
	public const int CSTI_MAXDEVIATION_STARTBIT = 0;	//  最大偏差アドレス位置           [ADD]
	public const int CSTI_MAXDEVIATION_BITNUM = 8;		//  最大偏差アドレスビット数          [ADD]	
	public const int CSTI_CTCSSDCSDEV_ADDR = 47;		//  CTCSSDCS偏差アドレス                 [ADD]	
	public const int CSTI_CTCSSDCSDEV_STARTBIT = 0;		//  CTCSSDCS偏差桁位置                 [ADD]	
	public const int CSTI_CTCSSDCSDEV_BITNUM = 8;		//  CTCSSDCS偏差ビット数                 [ADD]	
	public const int CSTI_CTCSSDCSBAL_ADDR = 48;		//  CTCSSDCSバランスアドレス                 [ADD]	
	public const int CSTI_CTCSSDCSBAL_STARTBIT = 0;		//  CTCSSDCSバランス桁位置                 [ADD]	
	public const int CSTI_CTCSSDCSBAL_BITNUM = 8;		//  CTCSSDCSバランスビット数                 [ADD]	


	// MainForm_OutputCSVから包括した設定
	public const string CSVTITLE_OUTPUTDATA = "-----------------设置 菜单-----------------"; // 出力データ
	/// <summary>
	/// The headers have 3, 5, 19, 12 and 5 comma-separated fields, one for each table exported.
	/// </summary>
	public const string CSVTITLE_SIGNALDATA = "-----------------信令 菜单-----------------"; // 信号データ
	public const string CSVTITLE_2TONETABLE = "组,第一频率,第二频率";	// 2音テーブル
	public const string CSVTITLE_2TONESYS = "系统,第一,第二,自动复位,静音";	// 2音システム
	public const string CSVTITLE_5TONESYS =	"编号,音频格式,监听键改变静噪状态,频道旋钮改变静噪状态,呼叫键改变静噪状态,PTT键改变静噪状态,启动中转代码,呼叫代码,ID代码,代码顺序,ANI码发射,自动复位,反码,峰谷比,解码代码1,解码代码2,解码代码3,解码代码4,解码代码5";	// 5音システム
	public const string CSVTITLE_5TONEDEC =	"号码,代码,传送,ID码,呼叫显示(LED),静音模式,扫描,提示音音调,提示音模式,遥毙,自动发射,退出紧急报警";	// 5音デコード
	public const string CSVTITLE_5TONEENC =	"编号,代码,第一位延长,应答解码,应答提示音";	// 5音エンコード
	
	// MainForm_Sig_5ToneFormから包括した設定

	//数値のライミット値
	public const int CSTI_5TONE_START = 800;
    /// <summary>
    /// 1122 is the last 5-tone address. MAX, 1122 + 1 = 1123, is one past it, suited as an
    /// exclusive bound or an array length.
    /// </summary>
    public const int CSTI_5TONE_END = 1122;
	public const int CSTI_5TONE_MAX = CSTI_5TONE_END + 1;
    
	/// <summary>
	/// The frequency table size of 24 is 12 formats × 2 bytes, addresses 816–839. The user tone
	/// count of 15 is the words at 840–868.
	/// </summary>
	public const int CSTI_5TONE_COMMONMAX = 27;
	public const int CSTI_5TONE_TABLEMAX = 24;
	public const int CSTI_5TONE_USERTONEMAX = 15;
	public const int CSTI_5TONE_SYSTEMMAX = 21;
	public const int CSTI_5TONE_DECODEMAX = 19;
	public const int CSTI_5TONE_DECODEGROUPMAX = 8;
	public const int CSTI_5TONE_ENCODEMAX = 12;
    #region ScreenFile
    
    #endregion

	//アドレス問題
	public const int CSTI_5TONE_LEADINDELAY_ADDR = 800;
	/// <summary>
	/// The common block starts with whole-byte delays at 800–805. Nibble and bit fields at 806–808
	/// follow, then whole bytes at 809–815.
	/// </summary>
	public const int CSTI_5TONE_LEADINDELAY_STARTBIT = 0;
	public const int CSTI_5TONE_LEADINDELAY_BITNUM = 8;
	public const int CSTI_5TONE_TWOLASTGAP_ADDR = 801;
	public const int CSTI_5TONE_TWOLASTGAP_STARTBIT = 0;
	public const int CSTI_5TONE_TWOLASTGAP_BITNUM = 8;
	public const int CSTI_5TONE_LASTGAP_ADDR = 802;
	public const int CSTI_5TONE_LASTGAP_STARTBIT = 0;
	public const int CSTI_5TONE_LASTGAP_BITNUM = 8;
    #region screenFile
    
    #endregion
	public const int CSTI_5TONE_LEADOUTDELAY_ADDR = 803;
	public const int CSTI_5TONE_LEADOUTDELAY_STARTBIT = 0;
	public const int CSTI_5TONE_LEADOUTDELAY_BITNUM = 8;
	public const int CSTI_5TONE_EXTENDFIRST_ADDR = 804;
	public const int CSTI_5TONE_EXTENDFIRST_STARTBIT = 0;
	public const int CSTI_5TONE_EXTENDFIRST_BITNUM = 8;
	public const int CSTI_5TONE_ACKDEC_ADDR = 805;
	public const int CSTI_5TONE_ACKDEC_STARTBIT = 0;
	public const int CSTI_5TONE_ACKDEC_BITNUM = 8;
	/// <summary>
	/// The group tone is the high nibble of 806 and the repeat tone the low nibble. Each is 0–15.
	/// </summary>
	public const int CSTI_5TONE_GROUPTONE_ADDR = 806;
	public const int CSTI_5TONE_GROUPTONE_STARTBIT = 4;
	public const int CSTI_5TONE_GROUPTONE_BITNUM = 4;
	public const int CSTI_5TONE_REPEATTONE_ADDR = 806;
	public const int CSTI_5TONE_REPEATTONE_STARTBIT = 0;
	public const int CSTI_5TONE_REPEATTONE_BITNUM = 4;
	/// <summary>
	/// Byte 807 map: bits 4–7 last-gap tone, bit 3 side tone, bit 2 auto-reset beep, bit 1 clear to
	/// transmit and bit 0 PTT call.
	/// </summary>
	public const int CSTI_5TONE_LASTGAPTONE_ADDR = 807;
	public const int CSTI_5TONE_LASTGAPTONE_STARTBIT = 4;
	public const int CSTI_5TONE_LASTGAPTONE_BITNUM = 4;
	public const int CSTI_5TONE_SIDETONE_ADDR = 807;
	public const int CSTI_5TONE_SIDETONE_STARTBIT = 3;
	public const int CSTI_5TONE_SIDETONE_BITNUM = 1;
	public const int CSTI_5TONE_AUTORESETBEEP_ADDR = 807;
	public const int CSTI_5TONE_AUTORESETBEEP_STARTBIT = 2;
	public const int CSTI_5TONE_AUTORESETBEEP_BITNUM = 1;

	public const int CSTI_5TONE_CLEARTOTRANS_ADDR = 807;
	public const int CSTI_5TONE_CLEARTOTRANS_STARTBIT = 1;
	public const int CSTI_5TONE_CLEARTOTRANS_BITNUM = 1;

	public const int CSTI_5TONE_PTTCALL_ADDR = 807;

	public const int CSTI_5TONE_PTTCALL_STARTBIT = 0;
	public const int CSTI_5TONE_PTTCALL_BITNUM = 1;
	/// <summary>
	/// COMDIG1–COMDIG8 are bits 0–7 of byte 808, eight separate one-bit flags.
	/// </summary>
	public const int CSTI_5TONE_COMDIG_ADDR = 808;
	public const int CSTI_5TONE_COMDIG1_STARTBIT = 0;
	public const int CSTI_5TONE_COMDIG2_STARTBIT = 1;
	public const int CSTI_5TONE_COMDIG3_STARTBIT = 2;
	public const int CSTI_5TONE_COMDIG4_STARTBIT = 3;
	public const int CSTI_5TONE_COMDIG5_STARTBIT = 4;
	public const int CSTI_5TONE_COMDIG6_STARTBIT = 5;
	public const int CSTI_5TONE_COMDIG7_STARTBIT = 6;
	public const int CSTI_5TONE_COMDIG8_STARTBIT = 7;
	public const int CSTI_5TONE_COMDIG_BITNUM = 1;
	/// <summary>
	/// The ID decode time, beep repeat interval and the remaining values up to 815 each take one
	/// whole byte.
	/// </summary>
	public const int CSTI_5TONE_IDDECTIME_ADDR = 809;
	public const int CSTI_5TONE_IDDECTIME_STARTBIT = 0;
	public const int CSTI_5TONE_IDDECTIME_BITNUM = 8;
	public const int CSTI_5TONE_BEEPREPINTER_ADDR = 810;
	public const int CSTI_5TONE_BEEPREPINTER_STARTBIT = 0;
	public const int CSTI_5TONE_BEEPREPINTER_BITNUM = 8;
	public const int CSTI_5TONE_2ENCCODE_ADDR = 811;
	public const int CSTI_5TONE_2ENCCODE_STARTBIT = 0;
	public const int CSTI_5TONE_2ENCCODE_BITNUM = 8;
	public const int CSTI_5TONE_3ENCCODE_ADDR = 812;
	public const int CSTI_5TONE_3ENCCODE_STARTBIT = 0;
	public const int CSTI_5TONE_3ENCCODE_BITNUM = 8;
	public const int CSTI_5TONE_AUTOTXTIME_ADDR = 813;
	public const int CSTI_5TONE_AUTOTXTIME_STARTBIT = 0;
	public const int CSTI_5TONE_AUTOTXTIME_BITNUM = 8;
	public const int CSTI_5TONE_AUTORESETTIME_ADDR = 814;
	public const int CSTI_5TONE_AUTORESETTIME_STARTBIT = 0;
	public const int CSTI_5TONE_AUTORESETTIME_BITNUM = 8;
	public const int CSTI_5TONE_CALLBEEPLEVEL_ADDR = 815;
	public const int CSTI_5TONE_CALLBEEPLEVEL_STARTBIT = 0;
	public const int CSTI_5TONE_CALLBEEPLEVEL_BITNUM = 8;

	/// <summary>
	/// The twelve tone formats take two bytes each: a tone-length byte followed by its gap byte,
	/// from 816/817 up to 838/839.
	/// </summary>
	public const int CSTI_5TONE_ZVEI1_ADDR = 816;
	public const int CSTI_5TONE_ZVEI1_STARTBIT = 0;
	public const int CSTI_5TONE_ZVEI1_BITNUM = 8;
	public const int CSTI_5TONE_ZVEI1GAP_ADDR = 817;
	public const int CSTI_5TONE_ZVEI1GAP_STARTBIT = 0;
	public const int CSTI_5TONE_ZVEI1GAP_BITNUM = 8;
	public const int CSTI_5TONE_ZVEI2_ADDR = 818;
	public const int CSTI_5TONE_ZVEI2_STARTBIT = 0;
	public const int CSTI_5TONE_ZVEI2_BITNUM = 8;
	public const int CSTI_5TONE_ZVEI2GAP_ADDR = 819;
	public const int CSTI_5TONE_ZVEI2GAP_STARTBIT = 0;
	public const int CSTI_5TONE_ZVEI2GAP_BITNUM = 8;
	public const int CSTI_5TONE_PZVEI_ADDR = 820;
	public const int CSTI_5TONE_PZVEI_STARTBIT = 0;
	public const int CSTI_5TONE_PZVEI_BITNUM = 8;
	public const int CSTI_5TONE_PZVEIGAP_ADDR = 821;
	public const int CSTI_5TONE_PZVEIGAP_STARTBIT = 0;
	public const int CSTI_5TONE_PZVEIGAP_BITNUM = 8;
	public const int CSTI_5TONE_DZVEI_ADDR = 822;
	public const int CSTI_5TONE_DZVEI_STARTBIT = 0;
	public const int CSTI_5TONE_DZVEI_BITNUM = 8;
	public const int CSTI_5TONE_DZVEIGAP_ADDR = 823;
	public const int CSTI_5TONE_DZVEIGAP_STARTBIT = 0;
	public const int CSTI_5TONE_DZVEIGAP_BITNUM = 8;
	public const int CSTI_5TONE_PDZVEI_ADDR = 824;
	public const int CSTI_5TONE_PDZVEI_STARTBIT = 0;
	public const int CSTI_5TONE_PDZVEI_BITNUM = 8;
	public const int CSTI_5TONE_PDZVEIGAP_ADDR = 825;
	public const int CSTI_5TONE_PDZVEIGAP_STARTBIT = 0;
	public const int CSTI_5TONE_PDZVEIGAP_BITNUM = 8;
	public const int CSTI_5TONE_CCIR1_ADDR = 826;
	public const int CSTI_5TONE_CCIR1_STARTBIT = 0;
	public const int CSTI_5TONE_CCIR1_BITNUM = 8;
	public const int CSTI_5TONE_CCIR1GAP_ADDR = 827;
	public const int CSTI_5TONE_CCIR1GAP_STARTBIT = 0;
	public const int CSTI_5TONE_CCIR1GAP_BITNUM = 8;
	public const int CSTI_5TONE_CCIR2_ADDR = 828;
	public const int CSTI_5TONE_CCIR2_STARTBIT = 0;
	public const int CSTI_5TONE_CCIR2_BITNUM = 8;
	public const int CSTI_5TONE_CCIR2GAP_ADDR = 829;
	public const int CSTI_5TONE_CCIR2GAP_STARTBIT = 0;
	public const int CSTI_5TONE_CCIR2GAP_BITNUM = 8;
	public const int CSTI_5TONE_PCCIR_ADDR = 830;
	public const int CSTI_5TONE_PCCIR_STARTBIT = 0;
	public const int CSTI_5TONE_PCCIR_BITNUM = 8;
	public const int CSTI_5TONE_PCCIRGAP_ADDR = 831;
	public const int CSTI_5TONE_PCCIRGAP_STARTBIT = 0;
	public const int CSTI_5TONE_PCCIRGAP_BITNUM = 8;
	public const int CSTI_5TONE_EEA_ADDR = 832;
	public const int CSTI_5TONE_EEA_STARTBIT = 0;
	public const int CSTI_5TONE_EEA_BITNUM = 8;
	public const int CSTI_5TONE_EEAGAP_ADDR = 833;
	public const int CSTI_5TONE_EEAGAP_STARTBIT = 0;
	public const int CSTI_5TONE_EEAGAP_BITNUM = 8;
	public const int CSTI_5TONE_EIA_ADDR = 834;
	public const int CSTI_5TONE_EIA_STARTBIT = 0;
	public const int CSTI_5TONE_EIA_BITNUM = 8;
	public const int CSTI_5TONE_EIAGAP_ADDR = 835;
	public const int CSTI_5TONE_EIAGAP_STARTBIT = 0;
	public const int CSTI_5TONE_EIAGAP_BITNUM = 8;
	public const int CSTI_5TONE_NATEL_ADDR = 836;
	public const int CSTI_5TONE_NATEL_STARTBIT = 0;
	public const int CSTI_5TONE_NATEL_BITNUM = 8;
	public const int CSTI_5TONE_NATELGAP_ADDR = 837;
	public const int CSTI_5TONE_NATELGAP_STARTBIT = 0;
	public const int CSTI_5TONE_NATELGAP_BITNUM = 8;
	public const int CSTI_5TONE_USER_ADDR = 838;
	public const int CSTI_5TONE_USER_STARTBIT = 0;
	public const int CSTI_5TONE_USER_BITNUM = 8;
	public const int CSTI_5TONE_USERGAP_ADDR = 839;
	public const int CSTI_5TONE_USERGAP_STARTBIT = 0;
	public const int CSTI_5TONE_USERGAP_BITNUM = 8;
	/// <summary>
	/// User tone k, for k from 0 to 14 (digit 0–E), is a 16-bit word at 840 + 2k. For example, tone
	/// A is at 860 and tone E at 868.
	/// </summary>
	public const int CSTI_5TONE_USERTONE0_ADDR = 840;
	public const int CSTI_5TONE_USERTONE0_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE0_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE1_ADDR = 842;
	public const int CSTI_5TONE_USERTONE1_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE1_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE2_ADDR = 844;
	public const int CSTI_5TONE_USERTONE2_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE2_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE3_ADDR = 846;
	public const int CSTI_5TONE_USERTONE3_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE3_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE4_ADDR = 848;
	public const int CSTI_5TONE_USERTONE4_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE4_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE5_ADDR = 850;
	public const int CSTI_5TONE_USERTONE5_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE5_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE6_ADDR = 852;
	public const int CSTI_5TONE_USERTONE6_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE6_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE7_ADDR = 854;
	public const int CSTI_5TONE_USERTONE7_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE7_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE8_ADDR = 856;
	public const int CSTI_5TONE_USERTONE8_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE8_BITNUM = 16;
	public const int CSTI_5TONE_USERTONE9_ADDR = 858;
	public const int CSTI_5TONE_USERTONE9_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONE9_BITNUM = 16;
	public const int CSTI_5TONE_USERTONEA_ADDR = 860;
	public const int CSTI_5TONE_USERTONEA_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONEA_BITNUM = 16;
	public const int CSTI_5TONE_USERTONEB_ADDR = 862;
	public const int CSTI_5TONE_USERTONEB_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONEB_BITNUM = 16;
	public const int CSTI_5TONE_USERTONEC_ADDR = 864;
	public const int CSTI_5TONE_USERTONEC_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONEC_BITNUM = 16;
	public const int CSTI_5TONE_USERTONED_ADDR = 866;
	public const int CSTI_5TONE_USERTONED_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONED_BITNUM = 16;
	public const int CSTI_5TONE_USERTONEE_ADDR = 868;
	public const int CSTI_5TONE_USERTONEE_STARTBIT = 0;
	public const int CSTI_5TONE_USERTONEE_BITNUM = 16;
	/// <summary>
	/// Byte 870 holds the format in bits 4–7, the monitor switch in 2–3, the call switch in bit 1
	/// and the PTT switch in bit 0. A system entry takes bytes 870–875, six in all. The 96-byte
	/// system block is 16 times that size.
	/// </summary>
	public const int CSTI_5TONE_TONEFORMAT_ADDR = 870;
	public const int CSTI_5TONE_TONEFORMAT_STARTBIT = 4;
	public const int CSTI_5TONE_TONEFORMAT_BITNUM = 4;
	public const int CSTI_5TONE_MONITORSW_ADDR = 870;
	public const int CSTI_5TONE_MONITORSW_STARTBIT = 2;
	public const int CSTI_5TONE_MONITORSW_BITNUM = 2;
	public const int CSTI_5TONE_CALLSW_ADDR = 870;
	public const int CSTI_5TONE_CALLSW_STARTBIT = 1;
	public const int CSTI_5TONE_CALLSW_BITNUM = 1;
	public const int CSTI_5TONE_PTTSW_ADDR = 870;
	public const int CSTI_5TONE_PTTSW_STARTBIT = 0;
	public const int CSTI_5TONE_PTTSW_BITNUM = 1;
	/// <summary>
	/// Byte 871 holds bit 7 repeater, bits 5–6 channel switch and bits 0–4 a 5-bit repeater code,
	/// 0–31.
	/// </summary>
	public const int CSTI_5TONE_REPEATER_ADDR = 871;
	public const int CSTI_5TONE_REPEATER_STARTBIT = 7;
	public const int CSTI_5TONE_REPEATER_BITNUM = 1;
	public const int CSTI_5TONE_CHSW_ADDR = 871;
	public const int CSTI_5TONE_CHSW_STARTBIT = 5;
	public const int CSTI_5TONE_CHSW_BITNUM = 2;
	public const int CSTI_5TONE_REPEATERCODE_ADDR = 871;
	public const int CSTI_5TONE_REPEATERCODE_STARTBIT = 0;
	public const int CSTI_5TONE_REPEATERCODE_BITNUM = 5;
	/// <summary>
	/// Bytes 872 and 873 repeat the shape of 871: a flag at bit 7, a two-bit field at 5–6 and a
	/// 5-bit code at 0–4. For example, call on, flow 2 and code 17 give 128 + 64 + 17 = 209.
	/// </summary>
	public const int CSTI_5TONE_CALL_ADDR = 872;
	public const int CSTI_5TONE_CALL_STARTBIT = 7;
	public const int CSTI_5TONE_CALL_BITNUM = 1;
	public const int CSTI_5TONE_FLOW_ADDR = 872;
	public const int CSTI_5TONE_FLOW_STARTBIT = 5;
	public const int CSTI_5TONE_FLOW_BITNUM = 2;
	public const int CSTI_5TONE_CALLCODE_ADDR = 872;
	public const int CSTI_5TONE_CALLCODE_STARTBIT = 0;
	public const int CSTI_5TONE_CALLCODE_BITNUM = 5;
	public const int CSTI_5TONE_ID_ADDR = 873;
	public const int CSTI_5TONE_ID_STARTBIT = 7;
	public const int CSTI_5TONE_ID_BITNUM = 1;
	public const int CSTI_5TONE_ANITRANS_ADDR = 873;
	public const int CSTI_5TONE_ANITRANS_STARTBIT = 5;
	public const int CSTI_5TONE_ANITRANS_BITNUM = 2;
	public const int CSTI_5TONE_IDCODE_ADDR = 873;
	public const int CSTI_5TONE_IDCODE_STARTBIT = 0;
	public const int CSTI_5TONE_IDCODE_BITNUM = 5;
	/// <summary>
	/// Byte 874 holds three flags at bits 7, 6 and 5: auto reset, CTCSS comp and duty.
	/// </summary>
	public const int CSTI_5TONE_AUTORESET_ADDR = 874;
	public const int CSTI_5TONE_AUTORESET_STARTBIT = 7;
	public const int CSTI_5TONE_AUTORESET_BITNUM = 1;
	public const int CSTI_5TONE_CTCSSCOMP_ADDR = 874;
	public const int CSTI_5TONE_CTCSSCOMP_STARTBIT = 6;
	public const int CSTI_5TONE_CTCSSCOMP_BITNUM = 1;
	public const int CSTI_5TONE_DUTY_ADDR = 874;
	public const int CSTI_5TONE_DUTY_STARTBIT = 5;
	public const int CSTI_5TONE_DUTY_BITNUM = 1;
	/// <summary>
	/// The five decode selections are bits 0–4 of byte 875.
	/// </summary>
	public const int CSTI_5TONE_DECODE1_ADDR = 875;
	public const int CSTI_5TONE_DECODE1_STARTBIT = 0;
	public const int CSTI_5TONE_DECODE1_BITNUM = 1;
	public const int CSTI_5TONE_DECODE2_ADDR = 875;
	public const int CSTI_5TONE_DECODE2_STARTBIT = 1;
	public const int CSTI_5TONE_DECODE2_BITNUM = 1;
	public const int CSTI_5TONE_DECODE3_ADDR = 875;
	public const int CSTI_5TONE_DECODE3_STARTBIT = 2;
	public const int CSTI_5TONE_DECODE3_BITNUM = 1;
	public const int CSTI_5TONE_DECODE4_ADDR = 875;
	public const int CSTI_5TONE_DECODE4_STARTBIT = 3;
	public const int CSTI_5TONE_DECODE4_BITNUM = 1;
	public const int CSTI_5TONE_DECODE5_ADDR = 875;
	public const int CSTI_5TONE_DECODE5_STARTBIT = 4;
	public const int CSTI_5TONE_DECODE5_BITNUM = 1;
	/// <summary>
	/// A decode entry starts at 966 with a 5-bit transmit code. The next four bytes hold eight
	/// digits, two per byte.
	/// </summary>
	public const int CSTI_5TONE_TRANSENCCODE_ADDR = 966;
	public const int CSTI_5TONE_TRANSENCCODE_STARTBIT = 0;
	public const int CSTI_5TONE_TRANSENCCODE_BITNUM = 5;
	/// <summary>
	/// The higher-numbered digit is in the high nibble. Digits 8 to 1 as 1, 2, 3, 4, 5, 6, 7, 8
	/// pack to 0x12 at 967, 0x34 at 968, 0x56 at 969 and 0x78 at 970.
	/// </summary>
	public const int CSTI_5TONE_DECCODE8DIG_ADDR = 967;
	public const int CSTI_5TONE_DECCODE8DIG_STARTBIT = 4;
	public const int CSTI_5TONE_DECCODE8DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE7DIG_ADDR = 967;
	public const int CSTI_5TONE_DECCODE7DIG_STARTBIT = 0;
	public const int CSTI_5TONE_DECCODE7DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE6DIG_ADDR = 968;
	public const int CSTI_5TONE_DECCODE6DIG_STARTBIT = 4;
	public const int CSTI_5TONE_DECCODE6DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE5DIG_ADDR = 968;
	public const int CSTI_5TONE_DECCODE5DIG_STARTBIT = 0;
	public const int CSTI_5TONE_DECCODE5DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE4DIG_ADDR = 969;
	public const int CSTI_5TONE_DECCODE4DIG_STARTBIT = 4;
	public const int CSTI_5TONE_DECCODE4DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE3DIG_ADDR = 969;
	public const int CSTI_5TONE_DECCODE3DIG_STARTBIT = 0;
	public const int CSTI_5TONE_DECCODE3DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE2DIG_ADDR = 970;
	public const int CSTI_5TONE_DECCODE2DIG_STARTBIT = 4;
	public const int CSTI_5TONE_DECCODE2DIG_BITNUM = 4;
	public const int CSTI_5TONE_DECCODE1DIG_ADDR = 970;
	public const int CSTI_5TONE_DECCODE1DIG_STARTBIT = 0;
	public const int CSTI_5TONE_DECCODE1DIG_BITNUM = 4;
	/// <summary>
	/// Byte 971 holds bit 7 transpond, bit 6 ID decode, bits 4–5 call display, 2–3 mute mode and
	/// 0–1 scan.
	/// </summary>
	public const int CSTI_5TONE_TRANSPOND_ADDR = 971;
	public const int CSTI_5TONE_TRANSPOND_STARTBIT = 7;
	public const int CSTI_5TONE_TRANSPOND_BITNUM = 1;
	public const int CSTI_5TONE_CALLDISP_ADDR = 971;
	public const int CSTI_5TONE_CALLDISP_STARTBIT = 4;
	public const int CSTI_5TONE_CALLDISP_BITNUM = 2;
	public const int CSTI_5TONE_MUTEMODE_ADDR = 971;
	public const int CSTI_5TONE_MUTEMODE_STARTBIT = 2;
	public const int CSTI_5TONE_MUTEMODE_BITNUM = 2;
	public const int CSTI_5TONE_SCAN_ADDR = 971;
	public const int CSTI_5TONE_SCAN_STARTBIT = 0;
	public const int CSTI_5TONE_SCAN_BITNUM = 2;
	/// <summary>
	/// Byte 972 holds bit 7 emergency off, bits 4–6 call beep tone, bit 3 beep mode, bits 1–2 stun
	/// and bit 0 auto TX.
	/// </summary>
	public const int CSTI_5TONE_EMGOFF_ADDR = 972;
	public const int CSTI_5TONE_EMGOFF_STARTBIT = 7;
	public const int CSTI_5TONE_EMGOFF_BITNUM = 1;
	public const int CSTI_5TONE_CALLBEEPTONE_ADDR = 972;
	public const int CSTI_5TONE_CALLBEEPTONE_STARTBIT = 4;
	public const int CSTI_5TONE_CALLBEEPTONE_BITNUM = 3;
	public const int CSTI_5TONE_BEEPMODE_ADDR = 972;
	public const int CSTI_5TONE_BEEPMODE_STARTBIT = 3;
	public const int CSTI_5TONE_BEEPMODE_BITNUM = 1;
	public const int CSTI_5TONE_STUN_ADDR = 972;
	public const int CSTI_5TONE_STUN_STARTBIT = 1;
	public const int CSTI_5TONE_STUN_BITNUM = 2;
	public const int CSTI_5TONE_AUTOTX_ADDR = 972;
	public const int CSTI_5TONE_AUTOTX_STARTBIT = 0;
	public const int CSTI_5TONE_AUTOTX_BITNUM = 1;
	/// <summary>
	/// This is declared after the 972 fields but fills bit 6 of byte 971, between transpond and
	/// call display.
	/// </summary>
	public const int CSTI_5TONE_IDDECODE_ADDR = 971;
	public const int CSTI_5TONE_IDDECODE_STARTBIT = 6;
	public const int CSTI_5TONE_IDDECODE_BITNUM = 1;
	/// <summary>
	/// Bytes 1001–1002 repeat the 971–972 layout for the group settings, but bit 0 of 1002 has no
	/// group constant. One decode entry is 966–972, 7 bytes, and 966 + 5 × 7 = 1001, so five
	/// entries fit just before the group bytes.
	/// </summary>
	public const int CSTI_5TONE_TRANSPOND_GROUP_ADDR = 1001;
	public const int CSTI_5TONE_TRANSPOND_GROUP_STARTBIT = 7;
	public const int CSTI_5TONE_TRANSPOND_GROUP_BITNUM = 1;
	public const int CSTI_5TONE_IDDECODE_GROUP_ADDR = 1001;
	public const int CSTI_5TONE_IDDECODE_GROUP_STARTBIT = 6;
	public const int CSTI_5TONE_IDDECODE_GROUP_BITNUM = 1;
	public const int CSTI_5TONE_CALLDISP_GROUP_ADDR = 1001;
	public const int CSTI_5TONE_CALLDISP_GROUP_STARTBIT = 4;
	public const int CSTI_5TONE_CALLDISP_GROUP_BITNUM = 2;
	public const int CSTI_5TONE_MUTEMODE_GROUP_ADDR = 1001;
	public const int CSTI_5TONE_MUTEMODE_GROUP_STARTBIT = 2;
	public const int CSTI_5TONE_MUTEMODE_GROUP_BITNUM = 2;
	public const int CSTI_5TONE_SCAN_GROUP_ADDR = 1001;
	public const int CSTI_5TONE_SCAN_GROUP_STARTBIT = 0;
	public const int CSTI_5TONE_SCAN_GROUP_BITNUM = 2;
	public const int CSTI_5TONE_EMGOFF_GROUP_ADDR = 1002;
	public const int CSTI_5TONE_EMGOFF_GROUP_STARTBIT = 7;
	public const int CSTI_5TONE_EMGOFF_GROUP_BITNUM = 1;
	public const int CSTI_5TONE_CALLBEEP_GROUP_ADDR = 1002;
	public const int CSTI_5TONE_CALLBEEP_GROUP_STARTBIT = 4;
	public const int CSTI_5TONE_CALLBEEP_GROUP_BITNUM = 3;
	public const int CSTI_5TONE_BEEPMODE_GROUP_ADDR = 1002;
	public const int CSTI_5TONE_BEEPMODE_GROUP_STARTBIT = 3;
	public const int CSTI_5TONE_BEEPMODE_GROUP_BITNUM = 1;
	public const int CSTI_5TONE_STUN_GROUP_ADDR = 1002;
	public const int CSTI_5TONE_STUN_GROUP_STARTBIT = 1;
	public const int CSTI_5TONE_STUN_GROUP_BITNUM = 2;
	/// <summary>
	/// An encode entry starts at 1003 with the digit count in the low nibble. It ends at 1008, six
	/// bytes in all.
	/// </summary>
	public const int CSTI_5TONE_DIGNUM_ADDR = 1003;
	public const int CSTI_5TONE_DIGNUM_STARTBIT = 0;
	public const int CSTI_5TONE_DIGNUM_BITNUM = 4;
	/// <summary>
	/// These use the same packing as decode: bytes 1004–1007 hold digits 8 down to 1, with the
	/// higher-numbered digit in the high nibble.
	/// </summary>
	public const int CSTI_5TONE_ENC8DIG_ADDR = 1004;
	public const int CSTI_5TONE_ENC8DIG_STARTBIT = 4;
	public const int CSTI_5TONE_ENC8DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC7DIG_ADDR = 1004;
	public const int CSTI_5TONE_ENC7DIG_STARTBIT = 0;
	public const int CSTI_5TONE_ENC7DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC6DIG_ADDR = 1005;
	public const int CSTI_5TONE_ENC6DIG_STARTBIT = 4;
	public const int CSTI_5TONE_ENC6DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC5DIG_ADDR = 1005;
	public const int CSTI_5TONE_ENC5DIG_STARTBIT = 0;
	public const int CSTI_5TONE_ENC5DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC4DIG_ADDR = 1006;
	public const int CSTI_5TONE_ENC4DIG_STARTBIT = 4;
	public const int CSTI_5TONE_ENC4DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC3DIG_ADDR = 1006;
	public const int CSTI_5TONE_ENC3DIG_STARTBIT = 0;
	public const int CSTI_5TONE_ENC3DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC2DIG_ADDR = 1007;
	public const int CSTI_5TONE_ENC2DIG_STARTBIT = 4;
	public const int CSTI_5TONE_ENC2DIG_BITNUM = 4;
	public const int CSTI_5TONE_ENC1DIG_ADDR = 1007;
	public const int CSTI_5TONE_ENC1DIG_STARTBIT = 0;
	public const int CSTI_5TONE_ENC1DIG_BITNUM = 4;
	/// <summary>
	/// Byte 1008 holds three flags: bit 7 extend the first digit, bit 4 transpond beep and bit 1
	/// transpond decode.
	/// </summary>
	public const int CSTI_5TONE_FIRSTDIG_ADDR = 1008;
	public const int CSTI_5TONE_FIRSTDIG_STARTBIT = 7;
	public const int CSTI_5TONE_FIRSTDIG_BITNUM = 1;
	public const int CSTI_5TONE_TRANSBEEP_ADDR = 1008;
	public const int CSTI_5TONE_TRANSBEEP_STARTBIT = 4;
	public const int CSTI_5TONE_TRANSBEEP_BITNUM = 1;
	public const int CSTI_5TONE_TRANSDEC_ADDR = 1008;
	public const int CSTI_5TONE_TRANSDEC_STARTBIT = 1;
	public const int CSTI_5TONE_TRANSDEC_BITNUM = 1;
    #region screenData
    #endregion

}
}
