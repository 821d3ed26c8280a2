using System;
using System.IO;
using System.Windows.Forms;

///------------------------------------------------------------------------------
/// <summary>
/// CE用の.ceファイル操作クラス
/// </summary>
///------------------------------------------------------------------------------
public class CEFileInfo
{
	private const string m_ErrMsg1 = "文件格式错误!";
	private const string m_ErrMsg2 = "未找到指定文件。";
	private const string m_ErrMsg3 = "指定文件为只读文件。";

	private int m_EepSize;			//EEPサイズ
	private int m_FlashSize;		//Flashサイズ
	private int m_SGSize;			//ストリングサイズ
	private int m_FifeToneSize;		//ファイルトーンサイズ
	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="a_iEepSize">EEPサイズ</param>
	/// <param name="a_iFlashSize">フラッシュサイズ</param>
	/// <param name="a_iSGSize">ストリングサイズ</param>
	/// <param name="a_iFifSize">ファイルトーンサイズ</param>
	public CEFileInfo(int a_iEepSize, int a_iFlashSize, int a_iSGSize, int a_iFifSize)
	{
		m_EepSize = a_iEepSize;
		m_FlashSize = a_iFlashSize;	
		m_SGSize = a_iSGSize;
		m_FifeToneSize = a_iFifSize;
	}
	/// <summary>
	/// 読み込み
	/// </summary>
	/// <param name="a_strFilePath">ファイルパス</param>
	/// <param name="a_bEepData">EEPデータ</param>
	/// <param name="a_bFlashData">フラッシュデータ</param>
	/// <param name="a_bSGData">ストリングデータ</param>
	/// <param name="a_bFifeData">ファイルトーンデータ</param>
	/// <returns>true:成功 false:失敗</returns>
	public bool Read(
			string a_strFilePath,		//ファイルパス
		ref	byte[]	a_bEepData,			//EEPデータ
		ref	byte[]	a_bFlashData,		//フラッシュデータ
		ref	byte[]	a_bSGData,			//ストリングデータ
		ref	byte[]	a_bFifeData			//ファイルトーンデータ
	) {
		//	戻り値の初期化
		bool ret = false;
		
		//	カウンタ変数の初期化
		int index = 0;

		// readcount counts whole sections read. An early end still succeeds when the flash section
		// is complete and the file stops at the first byte after it, so a flash-only file is
		// accepted. Any other early end gives false.
		int readcount = 0;

		//-------------------------------------------
		//	ファイル読み込み
		//-------------------------------------------
		try
		{
			// The file is the flash, SG and fife sections back to back, with no header.
			using ( BinaryReader fs = new BinaryReader (File.OpenRead (a_strFilePath)) )
			{
				try
				{
					//	バッファへデータを移動
					for (index = 0; index < m_FlashSize; index++)
					{
						// Each array must be at least its section's size. A shorter one reaches
						// the outer catch and returns false with no message.
						a_bFlashData[index] = fs.ReadByte();
					}
					readcount += m_FlashSize;
					
					for (index = 0; index < m_SGSize; index++)
					{
						a_bSGData[index] = fs.ReadByte();
					}
					readcount += m_SGSize;
	
					for (index = 0; index < m_FifeToneSize; index++)
					{
						a_bFifeData[index] = fs.ReadByte();
					}
					readcount += m_FifeToneSize;
					
					//	ﾘｰﾄﾞ成功
					ret = true;
				}
				catch (EndOfStreamException e)
				{
					//	ストリームの終端に達しても、データの終わりかどうか調べる
					if ((index == 0) && (readcount == m_FlashSize))
					{
						//	ﾘｰﾄﾞ成功
						ret = true;
					}
				}
			}
		}
		catch (FileNotFoundException e)
		{
			//	ファイルが見つからない
			MessageBox.Show(a_strFilePath + "\n" + m_ErrMsg2, "FW4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		catch (Exception e)
		{

		}

		return (ret);
	}
	/// <summary>
	/// 読み込み（サイレント）
	/// </summary>
	/// <param name="a_strFilePath">ファイルパス</param>
	/// <param name="a_bEepData">EEPデータ</param>
	/// <param name="a_bFlashData">フラッシュデータ</param>
	/// <param name="a_bSGData">ストリングデータ</param>
	/// <param name="a_bFifeData">ファイルトーンデータ</param>
	/// <returns>true:成功 false:失敗</returns>
	public bool ReadSilent(
			string a_strFilePath ,		//ファイルパス
		ref byte[ ] a_bEepData	,		//EEPデータ
		ref byte[ ] a_bFlashData ,		//フラッシュデータ
		ref byte[ ] a_bSGData	 ,		//ストリングデータ
		ref byte[ ] a_bFifeData			//ファイルトーンデータ
	) {
		//戻り値
		bool	ret		= false;
		//カウンタ変数
		int		index	= 0;
		// endFlag stops further reading after an early end inside the flash section (false) or a
		// clean end right after it (true).
		bool	endFlag	= false;
		//----------
		//	読み込み
		//----------
		try
		{
			// Same layout and flash-only rule as Read, but no message is ever shown and every
			// failure returns false.
			using ( BinaryReader fs = new BinaryReader (File.OpenRead (a_strFilePath)) )
			{
				try
				{
					//	ﾌﾗｯｼｭ読込
					for (index = 0; index < m_FlashSize; index++)
					{
						a_bFlashData[index] = fs.ReadByte();
					}
				}
				catch (EndOfStreamException e)
				{
					//	データ抜けを検出するためのエラーでフラグを　true　にしてあげる
					endFlag = true;
				}
	
				//	ファイルの最終かどうかをチェック
				if (!endFlag)
				{
					//	次の1バイトに値が登場しないかどうかの時
					int next_char = (fs.BaseStream.Position >= fs.BaseStream.Length) ? (-1) : 0;
					//	ファイルの終端なら-1を返してくるので-1だったら
					if (next_char == (-1))
					{
						//	ﾘｰﾄﾞ成功
						ret = true;
						endFlag = true;
					}
				}
				//	ファイルの終端でない　かつ　先頭から普通に順番に読み込める場合
				if (!endFlag)
				{
					// A partial SG or fife section leaves ret false. The arrays keep whatever was
					// already read.
					try
					{
						//	ストリング格納
						for (index = 0; index < m_SGSize; index++)
						{
							a_bSGData[index] = fs.ReadByte();
						}
						
						//	ファイルトーンを順番に受け取って格納
						for (index = 0; index < m_FifeToneSize; index++)
						{
							a_bFifeData[index] = fs.ReadByte();
						}

						//	ﾘｰﾄﾞ成功
						ret = true;
					}
					catch (EndOfStreamException e)
					{
					}
				}
				fs.Close();
			}
		}
		catch (FileNotFoundException e)
		{
			ret = false;
		}
		catch (Exception e)
		{
			ret = false;
		}
		return (ret);
	}
	/// <summary>
	/// 書き込み
	/// </summary>
	/// <param name="a_strFilePath">ファイルパス</param>
	/// <param name="a_bEeprom">EEPデータ</param>
	/// <param name="a_bFlash">フラッシュデータ</param>
	/// <param name="a_bSG">ストリングデータ</param>
	/// <param name="a_bFife">ファイルトーンデータ</param>
	/// <returns>true:成功 false:失敗</returns>
	public bool Write(
			string a_strFilePath	,	//ファイルパス
			byte[] a_bEeprom		,	//EEPデータ
			byte[] a_bFlash			,	//フラッシュデータ
			byte[] a_bSG			,	//ストリングデータ
			byte[] a_bFife				//ファイルトーンデータ
	) {
		//戻り値
		bool	ret	= false;

		//------------------
		//	ファイル書き込み
		//------------------
		try
		{
			using (BinaryWriter wr = new BinaryWriter(File.Create(a_strFilePath)))
			{
				// Sections are written in the order Read expects: flash, SG, fife.
				wr.Write( a_bFlash );
				wr.Write( a_bSG );
				wr.Write( a_bFife );

				//	書込み成功
				ret = true;
			}
		}
		//UnauthorizedAccessExceptionを　catch　した時の処理
		catch (UnauthorizedAccessException e)
		{
			//	権限なしで警告ウィンドウを表示
			MessageBox.Show(m_ErrMsg3, "FW4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		catch (Exception e)
		{

		}
		// Any other exception, such as a null array, returns false with no message.
		return (ret);
	}
}
