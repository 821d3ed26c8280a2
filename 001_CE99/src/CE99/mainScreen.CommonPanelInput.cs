/*
 * Handles keyboard and focus events for the text boxes and the emergency combo box on the common
 * settings panel. KeyPress filters single characters, and the Enter key (in KeyDown) or Leave
 * rewrites the whole text into a fixed display form. The emergency combo copies one row of
 * channelSettingForm's grid into relatedItemGrid. Escape on the panel restores the stored values,
 * resets the panel's flags and closes its docked or floating container. F1 reaches one of several
 * help openers, each of which maps the sender's TabIndex to a page in a help file that sits beside
 * the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Specialized;	// HybridDictionary的using宣言
using Microsoft.Win32;					// RegistryKey的using宣言
using Infragistics.Win;
using C1.Win.C1FlexGrid;

namespace CE99
{
	public partial class mainScreen : System.Windows.Forms.Form
	{
	///<summary>
	/// 入力イベントハンドラ（Enter）：対象となるエマ
	///</summary>
	private void emergencyCombo2_Enter(object sender, System.EventArgs e)
		{
			// Shows the emergency-select help page, then fills rows 1 to 6 of relatedItemGrid with
			// a caption in column 0 and the chosen channel's value in column 1.
			// emergencyCombo2_SelectionChangeCommitted repeats the same fill without the help
			// page, so a change to one should be mirrored in the other.
			int i, iSelect;
			string st_Str;
			string[] st_StrAry;
			char[] ch_StrSplit = {'.'};
			string st_Point = ".";
			int li_Ret;
			int li_Ctr;

			// 当該ヘルプファイルのロード
			topicsBrowser.Url = new Uri( getToipcUri( mainScreen.st_FilePash, "Ce99_CM_Emergency\\HLP_EMG_SELECT.htm" ));
		
			// Gridからデータの取り出し
			iSelect = selectChannelConversion( this.emergencyCombo2.Text );

			// 後の本体の整理に合わせ、ChannelGridの行の一行下辺りを指定している
			i = iSelect + 1;

			// 関連項目エリアの初期化
			relatedItemInitial();

			// CH
			this.relatedItemGrid[ 1, 0 ] = channelSettingForm.channelSettingGrid[ 1, 2 ] as string;
			// Captions are read from row 0 of channelSettingGrid and values from row i, which is
			// why the index from selectChannelConversion is shifted by one: iSelect 0 reads grid
			// row 1. Calling ToString on a cell that holds null raises NullReferenceException, so
			// each value cell read here must be filled.
			this.relatedItemGrid[ 1, 1 ] = channelSettingForm.channelSettingGrid[ i, 2 ].ToString();

			// 受信
			this.relatedItemGrid[ 2, 0 ] = "接收" + channelSettingForm.channelSettingGrid[ 0, 3 ];
			// The receive frequency gets exactly five digits after the point when it has fewer.
			// "145" becomes "145.00000", and "145.5" splits into "145" and "5", gains four zeros
			// and becomes "145.50000". A fraction of five or more digits is kept as it is, and
			// with more than one point only the first two pieces are used.
			st_Str = channelSettingForm.channelSettingGrid[ i, 3 ].ToString();

			st_Str.IndexOf( st_Point );

			st_StrAry = st_Str.Split( ch_StrSplit );
			if( st_StrAry.Length == 1 )
			{
				this.relatedItemGrid[ 2, 1 ] = st_Str + st_Point + "00000";
			}
			else
			{
				// li_Ret counts the zeros missing from a five-digit fraction. It is zero or
				// negative when the fraction is already that long, and then the loop adds nothing.
				li_Ret = 5 - st_StrAry[1].Length;
				if( li_Ret > 0 )
				{
					for( li_Ctr = 0; li_Ctr < li_Ret; li_Ctr++ )
					{
						st_StrAry[ 1 ] = st_StrAry[ 1 ] + "0";
					}
				}
				this.relatedItemGrid[ 2, 1 ] = st_StrAry[ 0 ] + st_Point + st_StrAry[ 1 ];
			}

			// 送信
			this.relatedItemGrid[ 3, 0 ] = "发射" + channelSettingForm.channelSettingGrid[ 0, 4 ];
			// The transmit frequency goes through the same five-decimal padding, so "150.25"
			// becomes "150.25000".
			st_Str = channelSettingForm.channelSettingGrid[ i, 4 ].ToString();

			st_Str.IndexOf( st_Point );

			st_StrAry = st_Str.Split( ch_StrSplit );
			if( st_StrAry.Length == 1 )
			{
				this.relatedItemGrid[ 3, 1 ] = st_Str + st_Point + "00000";
			}
			else
			{
				li_Ret = 5 - st_StrAry[1].Length;
				if( li_Ret > 0 )
				{
					for( li_Ctr = 0; li_Ctr < li_Ret; li_Ctr++ )
					{
						st_StrAry[ 1 ] = st_StrAry[ 1 ] + "0";
					}
				}
				this.relatedItemGrid[ 3, 1 ] = st_StrAry[ 0 ] + st_Point + st_StrAry[ 1 ];
			}

			// トーン（デコーダ）
			this.relatedItemGrid[ 4, 0 ] = channelSettingForm.channelSettingGrid[ 0, 5 ] + "(解码)";
			// Tone and beep values are copied as their ToString text with no formatting.
			this.relatedItemGrid[ 4, 1 ] = channelSettingForm.channelSettingGrid[ i, 5 ].ToString();

			// トーン（エンコーダ）
			this.relatedItemGrid[ 5, 0 ] = channelSettingForm.channelSettingGrid[ 0, 6 ] + "(编码)";
			this.relatedItemGrid[ 5, 1 ] = channelSettingForm.channelSettingGrid[ i, 6 ].ToString();

			// ピーピング
			this.relatedItemGrid[ 6, 0 ] = channelSettingForm.channelSettingGrid[ 0, 9 ];
			this.relatedItemGrid[ 6, 1 ] = channelSettingForm.channelSettingGrid[ i, 9 ].ToString();
		}

		///<summary>
		/// 入力イベントハンドラ（SelectionChanged）：対象となるエマ
		///</summary>
		private void emergencyCombo2_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Runs the same fill as emergencyCombo2_Enter each time the user commits a new combo
			// choice, so relatedItemGrid follows the selection. Unlike Enter, it leaves
			// topicsBrowser on its current page.
			int i, iSelect;
			string st_Str;
			string[] st_StrAry;
			char[] ch_StrSplit = {'.'};
			string st_Point = ".";
			int li_Ret;
			int li_Ctr;

			iSelect = selectChannelConversion( this.emergencyCombo2.Text );

			// 後の本体の整理に合わせ、ChannelGridの行の一行下辺りを指定している
			i = iSelect + 1;

			// 関連項目エリアの初期化
			relatedItemInitial();

			// CH
			this.relatedItemGrid[ 1, 0 ] = channelSettingForm.channelSettingGrid[ 1, 2 ] as string;
			this.relatedItemGrid[ 1, 1 ] = channelSettingForm.channelSettingGrid[ i, 2 ].ToString();

			// 受信
			this.relatedItemGrid[ 2, 0 ] = "接收" + channelSettingForm.channelSettingGrid[ 0, 3 ];
			// Same padding as in the Enter handler: the fraction is right-filled with zeros up to
			// five digits.
			st_Str = channelSettingForm.channelSettingGrid[ i, 3 ].ToString();


			st_Str.IndexOf( st_Point );

			st_StrAry = st_Str.Split( ch_StrSplit );
			if( st_StrAry.Length == 1 )
			{
				this.relatedItemGrid[ 2, 1 ] = st_Str + st_Point + "00000";
			}
			else
			{
				li_Ret = 5 - st_StrAry[1].Length;
				if( li_Ret > 0 )
				{
					for( li_Ctr = 0; li_Ctr < li_Ret; li_Ctr++ )
					{
						st_StrAry[ 1 ] = st_StrAry[ 1 ] + "0";
					}
				}
				this.relatedItemGrid[ 2, 1 ] = st_StrAry[ 0 ] + st_Point + st_StrAry[ 1 ];
			}

			// 送信
			this.relatedItemGrid[ 3, 0 ] = "发射" + channelSettingForm.channelSettingGrid[ 0, 4 ];
			// Transmit column 4 is padded the same way, e.g. "151" becomes "151.00000".
			st_Str = channelSettingForm.channelSettingGrid[ i, 4 ].ToString();

			st_Str.IndexOf( st_Point );

			st_StrAry = st_Str.Split( ch_StrSplit );
			if( st_StrAry.Length == 1 )
			{
				this.relatedItemGrid[ 3, 1 ] = st_Str + st_Point + "00000";
			}
			else
			{
				li_Ret = 5 - st_StrAry[1].Length;
				if( li_Ret > 0 )
				{
					for( li_Ctr = 0; li_Ctr < li_Ret; li_Ctr++ )
					{
						st_StrAry[ 1 ] = st_StrAry[ 1 ] + "0";
					}
				}
				this.relatedItemGrid[ 3, 1 ] = st_StrAry[ 0 ] + st_Point + st_StrAry[ 1 ];
			}

			// トーン（デコーダ）
			this.relatedItemGrid[ 4, 0 ] = channelSettingForm.channelSettingGrid[ 0, 5 ] + "(解码)";
			this.relatedItemGrid[ 4, 1 ] = channelSettingForm.channelSettingGrid[ i, 5 ].ToString();

			// トーン（エンコーダ）
			this.relatedItemGrid[ 5, 0 ] = channelSettingForm.channelSettingGrid[ 0, 6 ] + "(编码)";
			this.relatedItemGrid[ 5, 1 ] = channelSettingForm.channelSettingGrid[ i, 6 ].ToString();

			// ピーピング
			this.relatedItemGrid[ 6, 0 ] = channelSettingForm.channelSettingGrid[ 0, 9 ];
			this.relatedItemGrid[ 6, 1 ] = channelSettingForm.channelSettingGrid[ i, 9 ].ToString();
		}

		///<summary>
		/// 入力イベントハンドラ（Leave）：対象となるエマ
		///</summary>
		private void emergencyCombo2_Leave(object sender, System.EventArgs e)
		{
			// 関連項目エリアの初期化
			relatedItemInitial();
		}

		///<summary>
		/// 入力イベントハンドラ（KeyDown）：コード設定
		///</summary>
		private void emergencyText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyDown fires before KeyPress for the same keystroke, so the flag KeyCodeJudgment2
			// stores here decides whether emergencyText1_KeyPress lets the typed character
			// through.
			m_EMGCodeKey = KeyCodeJudgment2( e );

			if( e.KeyCode == Keys.F1 )
			{
				// F1 opens the emergency help page chosen by this text box's TabIndex.
				showEmergency_thehelpFile( sender );
			}
		}

		///<summary>
		/// 入力イベントハンドラ（KeyPress）：コード設定
		///</summary>
		private void emergencyText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//就绪呼叫子码
			if( m_EMGCodeKey == false )
			{
				// Marking the event handled stops the character from being inserted into the text
				// box.
				e.Handled = true;
			}
		}
		///<summary>
		/// 入力イベントハンドラ（KeyPress）：デバイスパス
		///</summary>
		private void marketingText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//無線機ID，装置名
			if( (e.KeyChar < '0'  ||  e.KeyChar > '9') )
			{
				// Only digits and Backspace (char 8) reach the text; every other key is swallowed.
				// Pasted text is not filtered by KeyPress, so it is normalised later by the Enter
				// branch or by Leave.
				if( e.KeyChar != (char)8 )
				{
					e.Handled = true;
				}
			}
		}

		///<summary>
		/// 入力イベントハンドラ（KeyDown）：デバイスパス
		///</summary>
		private void marketingText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//无线ID
			String st_DevPath = marketingText1.Text;
			// KeyValue 13 is Enter. The text is parsed as an int and shown zero-padded to at least
			// four digits: "42" becomes "0042", while "12345" stays "12345". An empty box, or text
			// that int.Parse rejects, leaves li_Dat at 0 and shows "0000". FormatException and
			// OverflowException both derive from SystemException, so both are caught.
			int li_Dat = 0;

			// Ｅｎｔｅｒキーなら
			if( e.KeyValue == 13 )
			{
				// テキストボックスが空でないなら
				if( st_DevPath != "" )
				{
					try
					{
						// 数値に変換
						li_Dat = int.Parse( st_DevPath );
					}
					catch( System.SystemException )
					{
					}
				}
				// デバイスパスは、４桁の０埋めで
				// データ表示
				marketingText1.Text = String.Format( "{0:0000}", li_Dat );
				// Enter is fully handled by the rewrite, so the method returns before the F1
				// check.
				return;
			}

			if( e.KeyCode == Keys.F1 )
			{
				showMarketing_thehelpFile( sender );
			}
		}
		
		///<summary>
		/// 入力イベントハンドラ（Leave）：デバイスパス
		///</summary>
		private void marketingText1_Leave(object sender, System.EventArgs e)
		{
			// Leave applies the same parse and four-digit padding as the Enter branch of
			// marketingText1_KeyDown, so the field is normalised however focus moves away.
			String st_DevPath = marketingText1.Text;
			int li_Dat = 0;

			// テキストボックスが空でないなら
			if( st_DevPath != "" )
			{
				try
				{
					// 数値に変換
					li_Dat = int.Parse( st_DevPath );
				}
				catch( System.SystemException )
				{
				}
			}
			// デバイスパスは、４桁の０埋めで
			// データ表示
			marketingText1.Text = String.Format( "{0:0000}", li_Dat );
		}

		///<summary>
		/// 入力イベントハンドラ（KeyPress）：ユニットスクランブル
		///</summary>
		private void marketingText3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//底座加扰(0-254)(hex)
			if( (e.KeyChar < '0'  ||  e.KeyChar > '9') )
			{
				// Besides digits and Backspace, the letters A to F are accepted. Lowercase a to f
				// becomes uppercase by subtracting 32 from the character code, e.g. 'c' (99)
				// becomes 'C' (67), and the changed KeyChar is what the text box inserts.
				if( e.KeyChar != (char)8 )
				{
					if( e.KeyChar >= 'A'  &&  e.KeyChar <= 'F' )
					{
						return;
					}
					if( e.KeyChar >= 'a' && e.KeyChar <= 'f' )
					{
						e.KeyChar -= (char)32;
						return;
					}
					e.Handled = true;
				}
			}
		}

		///<summary>
		/// 入力イベントハンドラ（KeyDown）：ユニットスクランブル
		///</summary>
		private void marketingText3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//底座加扰(0-254)(hex)
			String st_UnitScrCode = marketingText3.Text;
			// On Enter the text is read in base 10 and clamped to 0..254: "300" shows "254" and
			// "-5" shows "0". Text that Convert.ToInt32 cannot read in base 10, like an empty box,
			// leaves li_Dat at 0, so the field shows "0".
			int li_Dat = 0;

			// Ｅｎｔｅｒキーなら
			if( e.KeyValue == 13 )
			{
				// テキストボックスが空でないなら
				if( st_UnitScrCode != "" )
				{
					try
					{
						// 数値に変換
						li_Dat = Convert.ToInt32( st_UnitScrCode, 10 );
						// 補正
						if( li_Dat <= 0 )
						{
							li_Dat = 0;
						}
						else if( li_Dat >= 254 )
						{
							li_Dat = 254;
						}

					}
					catch( System.SystemException )
					{
					}
				}
				// データ表示
				marketingText3.Text = li_Dat.ToString();
				return;
			}

			if( e.KeyCode == Keys.F1 )
			{
				showMarketing_thehelpFile( sender );
			}
		}

		///<summary>
		/// 入力イベントハンドラ（leave）：ユニットスクランブル
		///</summary>
		private void marketingText3_Leave(object sender, System.EventArgs e)
		{
			//底座加扰(0-254)(hex)
			String st_UnitScrCode = marketingText3.Text;
			// Leave repeats the base-10 parse and the 0..254 clamp of marketingText3_KeyDown, so
			// "255" is shown as "254".
			int li_Dat = 0;
						
			// テキストボックスが空でないなら
			if( st_UnitScrCode != "" )
			{
				try
				{
					// 数値に変換
					li_Dat = Convert.ToInt32( st_UnitScrCode, 10 );
					// 補正
					if( li_Dat <= 0 )
					{
						li_Dat = 0;
					}
					else if( li_Dat >= 254 )
					{
						li_Dat = 254;
					}

				}
				catch( System.SystemException )
				{
				}
			}
			// データ表示
			marketingText3.Text = li_Dat.ToString();
		}

		///<summary>
		/// 入力イベントハンドラ（KeyPress）：ｼﾘｱﾙ ﾅﾝﾊﾞ
		///</summary>
		private void marketingText2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Position 1 of the serial number is a letter slot, where digits are refused and only
			// C to N or B, Q, R and S are accepted, uppercased. At every other position only
			// digits and Backspace pass. Letters are allowed at position 1 only when every
			// character already in the box gives a SerialNumSetData result of 16.
			int li_Ret;
			int li_Ctr;
			bool bl_NumCheckFlg = true;

			string st_KeyStr;
			String st_SerNum = marketingText2.Text;

			if( (e.KeyChar < '0'  ||  e.KeyChar > '9') )
			{
				if( e.KeyChar != (char)8 )
				{
					// This loop checks the existing text, not the key being typed; one character
					// whose result is not 16 clears bl_NumCheckFlg and ends the scan.
					for( li_Ctr = 0; li_Ctr < st_SerNum.Length; li_Ctr++ )
					{
						st_KeyStr = st_SerNum.Substring(li_Ctr, 1);
						li_Ret = SerialNumSetData( st_KeyStr );
						if( li_Ret != 16 )
						{
							bl_NumCheckFlg = false;
							break;
						}
					}

					if( this.marketingText2.SelectionStart == 1 )
					{
						if( bl_NumCheckFlg == true )
						{
							if(		(e.KeyChar >= 'C' && e.KeyChar <= 'N')
								||	(e.KeyChar >= 'c' && e.KeyChar <= 'n') )
							{
								if( e.KeyChar >= 'c' && e.KeyChar <= 'n')
								{
									// Subtracting 32 maps 'c'..'n' to 'C'..'N' in ASCII, and the
									// same step at B, Q, R and S below gives uppercase too, so the
									// box only stores capitals.
									e.KeyChar -= (char)32;
								}
								return;
							}
							if(		(e.KeyChar == 'B')
								||	(e.KeyChar == 'Q')
								||	(e.KeyChar == 'R')
								||	(e.KeyChar == 'S')
								||	(e.KeyChar == 'b')
								||	(e.KeyChar == 'q')
								||	(e.KeyChar == 'r')
								||	(e.KeyChar == 's') )
							{
								if( (e.KeyChar == 'b')
								||	(e.KeyChar == 'q')
								||	(e.KeyChar == 'r')
								||	(e.KeyChar == 's') )
								{
									e.KeyChar -= (char)32;
								}
								return;
							}
							else
							{
								e.Handled = true;
								return;
							}
						}
					}
					// Any other non-digit key, or a letter typed at any position but 1, is
					// discarded.
					e.Handled = true;
					return;
				}
			}
			else
			{
				// 数値入力で第２項目なら
				if( this.marketingText2.SelectionStart == 1 )
				{
					// SelectionStart is the caret index, so 1 means the typed character would
					// become the second one.
					e.Handled = true;
				}
			}
		}

		///<summary>
		/// 入力イベントハンドラ（KeyDown）：ｼﾘｱﾙ ﾅﾝﾊﾞ
		///</summary>
		private void marketingText2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ｅｎｔｅｒキーなら
			if( e.KeyValue == 13 )
			{
				// データの補正
				marketingText2.Text = SerialNumCorrection( marketingText2.Text );
				// Enter stores the corrected serial number and returns before the F1 check.
				return;
			}
			if( e.KeyCode == Keys.F1 )
			{
				showMarketing_thehelpFile( sender );
			}
		}

		///<summary>
		/// 入力イベントハンドラ（Leave）：ｼﾘｱﾙ ﾅﾝﾊﾞ
		///</summary>
		private void marketingText2_Leave(object sender, System.EventArgs e)
		{
			// データの補正
			marketingText2.Text = SerialNumCorrection( marketingText2.Text );
		}

		///<summary>
		/// ｼﾘｱﾙ ﾅﾝﾊﾞの補正
		///</summary>
		private string SerialNumCorrection( string a_Str )
		{
			// Brings a serial number to eight characters. A non-empty value is right-padded with
			// '0' to length 8, and an empty one becomes "0B000000". Position 1 is replaced with
			// "B" when its SerialNumSetData result is 16, and each other position whose result is
			// not 16 is replaced with "0". For example, if '2' gives 16, "12" pads to "12000000"
			// and then becomes "1B000000".
			string st_Rtn = a_Str;
			string st_Target;
			int li_Ret;
			int li_Ctr;

			if( st_Rtn.Length != 0 )
			{
				// PadRight never shortens, so a value longer than eight characters keeps its
				// length until a replacement below rebuilds it.
				st_Rtn = st_Rtn.PadRight(8, '0');
			}
			else
			{
				st_Rtn = "0B000000";
			}

			// 第２項目
			st_Target = st_Rtn.Substring(1, 1);
			li_Ret = SerialNumSetData( st_Target );
			if( li_Ret == 16 )
			{
				// Substring(2, 6) takes characters 2 to 7, so after this step the result is
				// exactly eight characters.
				st_Rtn = st_Rtn.Substring(0, 1) + "B" + st_Rtn.Substring(2, 6);
			}
			// 第１項目から第８項目のクリア
			for( li_Ctr = 0; li_Ctr < 8; li_Ctr++ )
			{
				// 第２項目以外
				if( li_Ctr != 1 )
				{
					st_Target = st_Rtn.Substring(li_Ctr, 1);
					li_Ret = SerialNumSetData( st_Target );
					if( li_Ret != 16 )
					{
						// The rebuild keeps characters 0 to 7 with one swapped, e.g. at li_Ctr 3
						// it is Substring(0,3) + "0" + Substring(4,4).
						st_Rtn = st_Rtn.Substring(0, li_Ctr) + "0" + st_Rtn.Substring(li_Ctr+1, 7 - li_Ctr);
					}
				}
			}
			

			return st_Rtn;
		}

		
		///<summary>
		/// 入力イベントハンドラ（KeyPress）：その他
		///</summary>
		private void miscellaneousText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Accepts digits, Backspace, '-' and a decimal separator, either '.' or ','. '-' is
			// accepted at any position and any number of times; the final value is checked only by
			// the clamp in KeyDown and Leave.
			NumberFormatInfo m_NFormatInfo = CultureInfo.CurrentCulture.NumberFormat;

			//数値,バックスペース,-,.,,だけ入力可能にする
			if( (e.KeyChar < '0'  ||  e.KeyChar > '9') )
			{
				switch( e.KeyChar )
				{
					case (char)8:		// BackSpace
					case '-':
						break;

					case '.':
					case ',':
						// テキストボックスにすでに . が入力されていたら
						int li_CaptPoint = ((System.Windows.Forms.TextBox)sender).Text.IndexOf( '.' );
						int li_CaptComma = ((System.Windows.Forms.TextBox)sender).Text.IndexOf( ',' );
						// A separator is refused once '.' or ',' already sits at index 1 or later.
						// IndexOf returns 0 for a separator in the first position, and that case
						// does not block another separator.
						if( li_CaptPoint > 0 || li_CaptComma > 0 )
						{
							e.Handled = true;
							return;
						}
						// 上記以外
						break;

					default:
						e.Handled = true;
						break;
				}
			}
		}

		///<summary>
		/// 入力イベントハンドラ（KeyDown）：その他
		///</summary>
		private void miscellaneousText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//スプリット量
			String st_ChangeAm;
			// On Enter the value from StrTtoDoubleData is clamped to -99.9..99.9 and shown with
			// one decimal and " MHz": 5 shows "5.0 MHz", 120 shows "99.9 MHz" and -150 shows
			// "-99.9 MHz". Formatting uses the current culture, so the decimal mark may be a
			// comma.
			double ld_ChangeAm = 0;

			//スプリットを00.0で表示する

			if( e.KeyValue == 13 )
			{	// Ｅｎｔｅｒキーが押された
				// テキストボックスのデータ取得
				ld_ChangeAm = StrTtoDoubleData( this.miscellaneousText1.Text );
				if( ld_ChangeAm < -99.9 )
				{
					ld_ChangeAm = -99.9;
				}
				else if( ld_ChangeAm > 99.9 )
				{
					ld_ChangeAm = 99.9;
				}
				// 表示補正＆データ出力
				st_ChangeAm = String.Format( "{0:#0.0} MHz", ld_ChangeAm );
				this.miscellaneousText1.Text = st_ChangeAm;

				return;
			}

			if( e.KeyCode == Keys.F1 )
			{
				showMiscellaneous_thehelpFile( sender );
			}
		}

		///<summary>
		/// 入力イベントハンドラ（Leave）：その他
		///</summary>
		private void miscellaneousText1_Leave(object sender, System.EventArgs e)
		{
			//スプリット量
			String st_ChangeAm;
			// Leave applies the same clamp and "#0.0 MHz" format as the Enter branch, so the field
			// ends in that form whenever focus leaves it.
			double ld_ChangeAm = 0;

			//スプリットを00.0で表示する

			// テキストボックスのデータ取得
			ld_ChangeAm = StrTtoDoubleData( this.miscellaneousText1.Text );

			// データチェック
			if( ld_ChangeAm < -99.9 )
			{
				ld_ChangeAm = -99.9;
			}
			else if( ld_ChangeAm > 99.9 )
			{
				ld_ChangeAm = 99.9;
			}
			// 表示補正＆データ出力
			st_ChangeAm = String.Format( "{0:#0.0} MHz", ld_ChangeAm );
			this.miscellaneousText1.Text = st_ChangeAm;
		}

		/// <summary>
		/// Shared by the combo boxes on the common panel, the panel itself, its button panel and
		/// hardwareText1; a combo box whose list is dropped down keeps Escape to close the list.
		/// </summary>
		private void commonPanel_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			//コンボボックスを複数設置しているのでフォーカスがあるか解らないので、
			//パネルを親とするコンボボックス全部がこのイベントを呼び出すので、この条件で参照
			//キャンセル処理
			if( e.KeyCode == Keys.Escape && !( sender is ComboBox && ( (ComboBox)sender ).DroppedDown ) )
			{
				// この後イベントが走って、stableData_Chanege(sender, e); が実行されるがエントリーされていないので
				// 必ず抜けるようになっている
				m_CommonCreatFlg = false;
				// ﾃﾞｰﾀ復帰
				datatoCommon();
				// 当該タブを基準タブに設定
				iComTabNum = 0;

				// Clearing the unsaved-change flag and disabling Apply marks the restored values
				// as matching the stored data.
				m_blCommon_NoSaveChangeFlg = false;
				this.commonApplyButton.Enabled = false;

                // The panel may be floating or docked, so both parents are checked on their own
                // and whichever exists is closed.
                if (dcpCommon.ParentFloating != null)
                {
					dcpCommon.ParentFloating.Close();
				}
				
                if (dcpCommon.ParentDocked != null)
                {

                    dcpCommon.ParentDocked.Close();
                }
				
				// "共通"Tab OFF
				TabDefault();
				// The flag is set again only after the restore, the close and TabDefault, so later
				// edits on the panel are tracked again.
				m_CommonCreatFlg = true;
			}
		}

		/// <summary>
		/// Runs the same cancel sequence as commonPanel_PreviewKeyDown, but for text boxes. These
		/// have no drop-down list, so Escape cancels here without the DroppedDown check.
		/// </summary>
		private void commonPanel_TextBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if( e.KeyCode == Keys.Escape )
			{
				// この後イベントが走って、stableData_Chanege(sender, e); が実行されるがエントリーされていないので
				// 必ず抜けるようになっている
				m_CommonCreatFlg = false;
				// ﾃﾞｰﾀ復帰
				datatoCommon();	
				// 当該タブを基準タブに設定
				iComTabNum = 0;
			
				m_blCommon_NoSaveChangeFlg = false;
				this.commonApplyButton.Enabled = false;

                if (dcpCommon.ParentFloating != null)
                {
					dcpCommon.ParentFloating.Close();
				}

                if (dcpCommon.ParentDocked != null)
                {

                    dcpCommon.ParentDocked.Close();
                }
			
				// "共通"Tab OFF
				TabDefault();
				m_CommonCreatFlg = true;
			}

		}

		///<summary>
		/// ハードヘルプを開く
		///</summary>
		private void showHardware_thehelpFile( object sender )
		{
			// F1 help for the hardware fields: the sender's TabIndex picks the topic page for even
			// values 2 to 28 except 16, and any other value falls back to the hardware overview
			// page. The mapping depends on the TabIndex values set in the designer, so reordering
			// controls changes the page that opens.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;


			switch( i )
			{
				case 2:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_FREQ.htm";
					break;

				case 4:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_IF.htm";
					break;

				case 6:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_OFFSET.htm";
					break;

				case 8:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_SPACE.htm";
					break;

				case 10:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_SQREL.htm";
					break;

				case 12:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_SQATCK.htm";
					break;

				case 14:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_SQHYST.htm";
					break;

				case 18:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_DCSRX.htm";
					break;

				case 20:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_DCSTX.htm";
					break;

				case 22:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_CTCRELEASE.htm";
					break;

				case 24:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_PLLBREGISTER.htm";
					break;


				case 26:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_FROM.htm";
					break;

				case 28:
					defaultPage = "Ce99_CM_Hardware\\HLP_HRD_FREQ_RANGE_TO.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Hardware\\HLP_HARDWARE.htm";
					break;
			}

			// The help file is looked up beside the entry executable. Remove drops the file name
			// from Location, e.g. "app\x.exe" becomes "app\", and CST_HELPFILE_NAME is appended.
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			// Opens defaultPage inside the help file, with this form as the owner of the help
			// window.
			Help.ShowHelp( this, helpFileName, defaultPage );
		}
		
		///<summary>
		/// スキャンヘルプを開く
		///</summary>
		private void showScanning_thehelpFile( object sender )
		{
			// Scanning help uses odd TabIndex values 33 to 45, with the scan overview as the
			// fallback. The file path is built the same way as in showHardware_thehelpFile.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				case 33:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_RESUME1.htm";
					break;

				case 35:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_RESUME2.htm";
					break;

				case 37:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_DWINSCAN.htm";
					break;

				case 39:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_DUALTIMER.htm";
					break;

				case 41:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_TALKBK.htm";
					break;

				case 43:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_REVCHAN.htm";
					break;

				case 45:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCN_SCNBEEP.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Scanning\\HLP_SCAN.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// 省電力ヘルプを開く
		///</summary>
		private void showPowerSaving_thehelpFile( object sender )
		{
			// Power-saving help uses odd TabIndex values 45 to 59. TabIndex 45 also appears in the
			// scanning table, but each opener sees only its own switch, so the page depends on
			// which opener the KeyDown handler calls.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				case 45:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_TRANST.htm";
					break;

				case 47:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_PENALT.htm";
					break;

				case 49:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_REL.htm";
					break;

				case 51:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_SAVEMODE.htm";
					break;

				case 53:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERT.htm";
					break;

				case 55:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_TXBTRYALERT.htm";
					break;

				case 57:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_BTRYALERTINT.htm";
					break;

				case 59:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_PSAV_MICGAIN.htm";
					break;

				default:
					defaultPage = "Ce99_CM_PowerSaving\\HLP_POWERSAVE.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// フロントパネルヘルプを開く
		///</summary>
		private void showFrontPanel_thehelpFile( object sender )
		{
			// Lock-function help uses TabIndex 61, 63 and 65; any other value opens the
			// front-panel overview page.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				case 61:
					defaultPage = "Ce99_CM_LockFunction\\HLP_FP_PTTLOCK.htm";
					break;

				case 63:
					defaultPage = "Ce99_CM_LockFunction\\HLP_FP_DIALLOCK.htm";
					break;

				case 65:
					defaultPage = "Ce99_CM_LockFunction\\HLP_FP_KEYLOCK.htm";
					break;

				default:
					defaultPage = "Ce99_CM_LockFunction\\HLP_MNU_FP.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// キー機能ヘルプを開く
		///</summary>
		private void showKeyFunction_thehelpFile( object sender )
		{
			// Key-function help uses TabIndex 67 to 73 for the side keys, pressed and held, and
			// otherwise opens the key-function overview page.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				case 67:
					defaultPage = "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_PRESS.htm";
					break;

				case 69:
					defaultPage = "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_PRESS.htm";
					break;

				case 71:
					defaultPage = "Ce99_CM_KeyFunction\\HLP_KF_SIDE1_HOLD.htm";
					break;

				case 73:
					defaultPage = "Ce99_CM_KeyFunction\\HLP_KF_SIDE2_HOLD.htm";
					break;

				default:
					defaultPage = "Ce99_CM_KeyFunction\\HLP_KEYFUNC.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// エマージェンシーヘルプを開く
		///</summary>
		private void showEmergency_thehelpFile( object sender )
		{
			// Emergency help uses odd TabIndex values 75 to 91, and emergencyText1_KeyDown sends
			// its own text box here. Any index not listed opens the emergency menu page.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;

			switch( i )
			{
				case 75:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_CHAN.htm";
					break;

				case 77:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_SELECT.htm";
					break;

				case 79:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_SILENT.htm";
					break;

				case 81:
					defaultPage = "Ce99_CM_Emergency\\HLP_DTMF_EMGCODE.htm";
					break;

				case 83:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_RXT.htm";
					break;

				case 85:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_TXT.htm";
					break;

				case 87:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_KHOLDT.htm";
					break;

				case 89:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_LWT.htm";
					break;

				case 91:
					defaultPage = "Ce99_CM_Emergency\\HLP_EMG_RXBEEP.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Emergency\\HLP_MNU_EMG.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// マーケティングヘルプを開く
		///</summary>
		private void showMarketing_thehelpFile( object sender )
		{
			// Marketing help uses TabIndex 91, 93 and 95, and all three marketing text boxes pass
			// themselves here on F1. A text box whose TabIndex is none of these gets the marketing
			// overview page.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;


			switch( i )
			{
				case 91:
					defaultPage = "Ce99_CM_Marketing\\HLP_MKT_APP.htm";
					break;

				case 93:
					defaultPage = "Ce99_CM_Marketing\\HLP_MKT_SERIAL.htm";
					break;

				case 95:
					defaultPage = "Ce99_CM_Marketing\\HLP_MKT_CUSTMA.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Marketing\\HLP_MARKETING.htm";
					break;
			}

			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}

		///<summary>
		/// 無線機ヘルプを開く
		///</summary>
		private void showMiscellaneous_thehelpFile( object sender )
		{

			// Miscellaneous help uses odd TabIndex values 97 to 119. The case for 107 comes after
			// 115 in the source, which does not matter for a switch. miscellaneousText1_KeyDown
			// sends its text box here on F1.
			Control me = (Control)sender;
			int i = me.TabIndex;
			string defaultPage;
			string helpFileName;


			switch( i )
			{
				case 97:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_SPLIT.htm";
					break;

				case 99:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_PWRON.htm";
					break;

				case 101:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_BELL.htm";
					break;

				case 103:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_CTCSSTAIL.htm";
					break;

				case 105:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_RADIOTORADIO.htm";
					break;

				case 109:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSBEEP.htm";
					break;

				case 111:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_EXTJACK.htm";
					break;

				case 113:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_LIGHTING.htm";
					break;

				case 115:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_BEEP.htm";
					break;

				case 107:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSMODE.htm";
					break;

				case 117:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_ARTSTX.htm";
					break;

				case 119:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MIC_KEYHOLDING.htm";
					break;

				default:
					defaultPage = "Ce99_CM_Miscellaneous\\HLP_MISC.htm";
					break;
			}


			System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
			string strFile = System.IO.Path.GetFileName( asm.Location );
			helpFileName = asm.Location.Remove(asm.Location.Length - strFile.Length) + CST_HELPFILE_NAME;

			Help.ShowHelp( this, helpFileName, defaultPage );
		}
	}
}
