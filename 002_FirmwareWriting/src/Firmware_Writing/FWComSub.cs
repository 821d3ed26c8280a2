namespace Firmware_Writing {
	/// <summary>
	/// 無線機との通信で使う小物
	/// </summary>
	public class FWComSub {

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FWComSub () { 
		}

		 #region ■■■ＢＣＣ計算■■■
		//------------------------------
		//	（概要書より）
		//		㉑ＢＣＣ１バイト計算関数（CalculationSubordinateByte）
		//------------------------------------------------------------------				
		/// <summary>
		/// ＢＣＣ１バイト計算
		/// </summary>
		/// <param name="a_bOriginData">もととなるデータ</param>
		/// <param name="a_ibyteSize">バイト数</param>
		/// <returns></returns>
		public byte CalculationSubordinateByte(    byte[] a_bOriginData	, 	//元となるデータ 
												    int	  a_ibyteSize ) {				//バイト数
			//-------------------------------
			//	★変数宣言
			//-------------------------------
			byte ret		= 0;
			long wkData	 = 0;
			int wkValue	 = 0;
			//-------------------------------
			//	★関数
			//-------------------------------
			wkValue=0;
			// The sum is kept in a long, then reduced to its low 8 bits. {49, 1} gives 50, and 242
			// + 4 + 0 + 16 + 8 = 270 gives 14. An a_ibyteSize of 0 gives 0, and it must not exceed
			// the array length.
			for ( wkValue=0; wkValue<a_ibyteSize; wkValue++ ){	//元データから値取得
				wkData += a_bOriginData[wkValue];
			}
			ret = (byte)(wkData & 0xff);							//BCCを計算完了
			return ( ret );
		}
		/// <summary>
		/// WVのみ使用・SUM取得用のBCC計算
		/// </summary>
		/// <param name="a_bOriginData"></param>
		/// <param name="a_ibyteSize"></param>
		/// <returns></returns>
		public ushort CalculationSubordinateByte2(byte[] a_bOriginData, int a_ibyteSize)
		{
			ushort ret = 0;
			long wkData = 0;
			int wkValue = 0;
			wkValue = 0;
			for (wkValue = 0; wkValue < a_ibyteSize; wkValue++)
			{
				wkData += a_bOriginData[wkValue];
			}
			// The same sum kept to 16 bits: 2048 bytes of 0xFF sum to 522240, which becomes 0xF800
			// (63488).
			ret = (ushort)(wkData & 0xffff);
			return ( ret );
		}
		//------------------------------
		//	（概要書より）
		//		㉒デジタル変換関数（BCDtoByteConversion）
		//------------------------------------------------------------------				
		/// <summary>
		/// BCDを数値に変換
		/// </summary>
		/// <param name="a_byte">変更元のデータ</param>
		/// <param name="a_decSize">バイトサイズ</param>
		/// <param name="iRet">変換後の値を格納する配列</param>
		/// <returns></returns>
		public bool BCDtoByteConversion (
					byte[] a_byte	,	//変更元のデータ
					int    a_decSize,	//バイトサイズ
					ref    int[] iRet	//変換後の値
		) {
			//--------------------
			//	★変数宣言
			//--------------------
			int value		= 0;
			int tmp			= 0;
			bool bRet		= false;
			int[ ] wkValue	= new int[ a_decSize * 2 ];
			int up			= 0;

			//--------------
			//	変数初期化
			//--------------
			value = 0;
			//--------------
			//	計算
			//--------------
			for (value=0; value<a_decSize; value++){					//変更前の数値の配列数回ループ
				// High nibble first: 0x42 splits into 4 and 2, and the second loop joins a pair as
				// 4 * 10 + 2 = 42.
				wkValue[up] = a_byte[value] >> 4;
				if (up != a_decSize * 2){
					wkValue[up+1] = a_byte[value] & 0xf;
					up = up +2;
				}
			}
			up = 0;
			for(value=0; value<a_decSize * 2; value+=2){					//戻り値として格納
				tmp = wkValue[value] * 10 + wkValue[value+1];
				iRet[up] = tmp;
				up++;
			}
			return ( bRet );
		}
		#endregion ＢＣＣ計算

		/// <summary>
		/// （CE-11使用分）
		/// 
		/// リグ系が送信してきたアドレス配列から値を加工計算する
		/// </summary>
		/// <param name="a_CalData"></param>
		/// <param name="a_ibyteSize"></param>
		/// <returns></returns>
		public ushort DataCalculate( byte[] a_CalData	,	//元データ
									int a_ibyteSize )		//バイト数
		/*
		 * 本数値仕様の根拠
		 * AD_READコマンドの上位値・下位値を16ビットにしてるのはAD変換の特性上10ビット以上の精度が望めない為アホみたいに大きい数を用意する必要がない 
		 */
		{
			//-------------------------------
			//	★変数宣言
			//-------------------------------
			long wkSum = 0;		//
			int  wkNop = 1;		//
			int  wkIndex = 0;	//
			ushort ret = 0;		//返り値
			int wkSize = 0;	
			//	配列番号の初期化
			int	  index		= 0;
			long[ ] value	= new long[ a_ibyteSize ];


			//処理内容＝
			// 0x98 2f 8f 03　　引渡し値（配列数2byte）
			// 0x982f 2f8f0300
			// 元データ：98, 2f, 8f, 03
			// 引渡し値のプロット
			// 0x98 00 0000 2f 8f 03
			// ます0x98 32768を基準に上位値を引き上げ
			// 繋げた上でもう一個上げる
			//
			//------------------------------
			// (ushort)a_byte[0] << 8 の方向づけ　< << 小　< ・・・ * 　< > 小　< >>
			//
			// 	0x98 00の意味
			//	繋ぐ前に変数を動かすことで元値の狂いをなくす狙い＝上位値が立っているか確認してる
			//------------------------------
			// byte型（８ビット）をushort（16ビット）型に変換して格納
			// 元データ：98 00 00 00 → 変換：98 00 00 00
			// 元データ：00 2f 00 00 → 変換：00 2f 00 00
			// 元データ：00 00 8f 00 → 変換：00 00 8f 00
			// 元データ：00 00 00 03 → 変換：00 00 00 03
			//
			for ( wkIndex=0; wkIndex<a_ibyteSize; wkIndex+=2 ) {
				// Bytes are paired big-endian into 16-bit values, so 0x98 and 0x2F give 0x982F.
				value[index] = ((ushort)a_CalData[wkIndex]) << 8;		//↑の動きから上位数値かどうかをチェック・｀＞ushortに繰り下げ
				if ( wkNop != a_ibyteSize ){
					value[index] += (ushort)a_CalData[wkNop];			//下位数値に繰り上げ
					wkNop = wkIndex+3;									//次の配列番号を取得
					index++;											//下位数値の時はプラスする（繰り下げ／繰り上げのタイミング合わせ）
				}
			}
			//引数に上げたサイズ分配列にデータが入っていたら
			for ( wkSize=0; wkSize<index; wkSize++ ){
				wkSum += value[wkSize];		//正式に受け付ける数値のバッファを用意
			}

			// Only the low 8 bits of the sum are kept, so the result is 0 to 255 despite the
			// ushort type.
			ret = (ushort)( wkSum & 0xff );		//ここでデータの加工完了
			return ( ret );
		}
	}
}
