/*
 * Shows a dialog for choosing a serial port and baud rate, and leaves the choice in public fields
 * after it closes. On load, OSJudgment picks a registry root, and SearchCOMList reads port names
 * from the registry's SERIALCOMM map and sorts them by number into m_st_Com. GetCOMStatus and
 * GetDeviceStatus then run in that order, tagging each port with a PortStatus taken from registry
 * FriendlyName values and from SetupAPI device names. The load handler lists only ports with a
 * recognized status, keeps parallel arrays from combo position to port number and status, and
 * preselects the port in m_iComPort. Selecting a Default-status port locks the rate to 9600, and
 * OK parses the chosen text back into m_iComPort, m_iBaudRate and m_iType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using CE99;
using System.Reflection;


namespace CE99
{
    public partial class configuration : Form
    {
        /// <summary>
        /// Port number to preselect on load, and the parsed choice after OK; after OK, 0 means the
        /// port text could not be parsed.
        /// </summary>
        public int m_iComPort = 1;
        /// <summary>
        /// Preselects the baud combo on load and holds the chosen rate after OK; a value of 0 on
        /// load is treated as 9600.
        /// </summary>
        public int m_iBaudRate = 9600;
        /// <summary>
        /// Set by OK to the PortType matching the suffix of the selected port text, or Default when
        /// no suffix matches.
        /// </summary>
        public int m_iType;			// PortType
        /// <summary>
        /// Number of filled entries at the front of m_st_Com, set by SearchCOMList; loops over
        /// ports stop here rather than at 64.
        /// </summary>
        private int m_iCOMCount;
        public int m_iMode;

        //true:win7  false:winXP
        public bool m_OSVersion;
        /// <summary>
        /// Port table sorted by ascending port number; its capacity of 64 matches the cap on names
        /// read in SearchCOMList.
        /// </summary>
        public ST_COMSTATUS[] m_st_Com = new ST_COMSTATUS[64];
        /// <summary>
        /// Registry path under HKLM that GetCOMStatus walks; it stays empty until OSJudgment runs,
        /// so OSJudgment must be called first.
        /// </summary>
        string m_RegPath = "";
        /// <summary>
        /// Status per combo position, not per port number, so it can be indexed directly with
        /// SelectedIndex.
        /// </summary>
        int[] m_iComboIndexStatus = new int[64];
        //enter key
        bool m_Comkey = true;

        public configuration()
        {
            InitializeComponent();

            //Upper layout reconfiguration
            confiComPortCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList keeps the combo text equal to one of its items, and the text parsing in
            // confiOK_Click depends on that.
            confiBaudRateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            
        }

        //Load event processing
        private void configurationForm_Load(object sender, EventArgs e)
        {
            int iReturn = 0;
            int i;
            int q = 0;
            // Maps combo position to port number, filled alongside the combo items so the previous
            // port can be found by position.
            int[] iNewComNumber = new int[255];

            //OS判定
            OSJudgment();

            //COMポートを列挙、COM状態取得
            iReturn = SearchCOMList();

            //COMポート列挙取得結果の有無を確認
            confiComPortCombo.Items.Clear();

            // iReturn is the port count from SearchCOMList; 0 means the SERIALCOMM key was missing
            // or had no values.
            if (0 != iReturn)
            {
                //取得結果が取れた場合
				for (i = 0; i < m_iCOMCount; i++)
				{
                    //Destroy確認
                    if (m_st_Com[i].m_FIFStatus == (int)PortStatus.FIF10DestroyFIX)
                    {
                        // Each listed port gets a display suffix matching its status, and
                        // confiOK_Click strips these suffixes off again. A port whose status is
                        // none of the four checked here is not listed, so q counts listed ports
                        // only.
                        confiComPortCombo.Items.Add(m_st_Com[i].m_PortName + " (FIF-10)");
                        iNewComNumber[q] = m_st_Com[i].m_PortNum;
                        q++;
                    }
                    //通常通信
                    else if (m_st_Com[i].m_FIFStatus == (int)PortStatus.Default)
                    {
                        confiComPortCombo.Items.Add(m_st_Com[i].m_PortName);
                        iNewComNumber[q] = m_st_Com[i].m_PortNum;
                        m_iComboIndexStatus[q] = m_st_Com[i].m_FIFStatus;
                        q++;
                    }
                    //FIF-10S
                    else if (m_st_Com[i].m_FIFStatus == (int)PortStatus.FIF10S)
                    {
                        confiComPortCombo.Items.Add(m_st_Com[i].m_PortName + " (FIF-10/S)");
                        iNewComNumber[q] = m_st_Com[i].m_PortNum;
                        m_iComboIndexStatus[q] = m_st_Com[i].m_FIFStatus;
                        q++;
                    }
                    //FIF-12
                    else if (m_st_Com[i].m_FIFStatus == (int)PortStatus.FIF12)
                    {
                        confiComPortCombo.Items.Add(m_st_Com[i].m_PortName + " (FIF-12)");
                        iNewComNumber[q] = m_st_Com[i].m_PortNum;
                        m_iComboIndexStatus[q] = m_st_Com[i].m_FIFStatus;
                        q++;
                    }
				}

                // The combo can be empty even when ports exist, if none of them has a listed
                // status.
                if (0 != confiComPortCombo.Items.Count)
                {
                    //前回のCOMポートを選択
					confiComPortCombo.SelectedIndex = 0;

					// Setting SelectedIndex fires confiComPortCombo_SelectedIndexChanged, which
					// may lock the baud combo. Example: with COM1 and COM3 listed and m_iComPort =
					// 3, the index becomes 1; with m_iComPort = 5, it stays 0.
					for ( i = 0; i < q; i++ )
					{
                        if (iNewComNumber[i] == m_iComPort)
                        {
                            confiComPortCombo.SelectedIndex = i;
                            break;
                        }
					}
                }
                else
                {
                    //列挙されたCOMポートが未検出の場合はComBoxのみ無効。
                    confiComPortCombo.Enabled = false;
                }
            }
            else
            {
                //デバイスマネージャでCOMポートが一つも見つからない場合はComBoxのみ無効。
                confiComPortCombo.Enabled = false;
            }

            //ボーレート設定を無効ならデフォルト値設定
            if (0 == m_iBaudRate)
            {
                m_iBaudRate = 9600;
            }
            //COM端子数が1以上であるかの確認
            if (0 != confiComPortCombo.Items.Count)
            {
                //ボーレート固定判定
                if ((int)PortStatus.Default == m_iComboIndexStatus[confiComPortCombo.SelectedIndex])
                {
                    // A Default-status port forces 9600, matching the lock set by
                    // SelectedIndexChanged, so the switch below selects position 0.
                    m_iBaudRate = 9600;
                }
            }
            else
            {
                // With no listed ports, the rate falls back to 9600.
                m_iBaudRate = 9600;
            }

            //前回と同じ通信設定を、それぞれの画面上に表示する
            //ボーレートが選択範囲を外れた場合は先頭の9600を選択する
            try
			{
				// Maps the rate to its position in the designer list 9600, 19200, 38400. Any other
				// value, such as 115200, selects position 0 but leaves m_iBaudRate unchanged until
				// OK re-reads the combo.
				switch ( m_iBaudRate )
				{
					case 9600 :
						confiBaudRateCombo.SelectedIndex = 0;
						break;
					case 19200 :
						confiBaudRateCombo.SelectedIndex = 1;
						break;
					case 38400 :
						confiBaudRateCombo.SelectedIndex = 2;
						break;
					default :
						confiBaudRateCombo.SelectedIndex = 0;
						break;
				}
			}
			catch(System.SystemException)
			{
				confiBaudRateCombo.SelectedIndex = 0;
				m_iBaudRate = 9600 ;
			}

            // OK is usable only while a port can be chosen; Cancel stays available either way.
            confiOKButton.Enabled = confiComPortCombo.Enabled;

			return ;
		}

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void confiOK_Click(object sender, EventArgs e)
		{
			string s;

            //COMが存在する場合
            char[] chNoCom = { 'C', 'O', 'M' };
            string strCompareFIF10S = "(FIF-10/S)";
            string strCompareFIF10 = "(FIF-10)";
            string strCompareFIF12 = "(FIF-12)";

            // Example: "COM3 (FIF-10/S)" trims to "3 (FIF-10/S)", and removing the suffix gives "3
            // ". int.Parse accepts the trailing space, so m_iComPort becomes 3 and m_iType FIF10S.
            s = confiComPortCombo.Text;
			// TrimStart removes any leading run of the characters C, O and M, not only the exact
			// prefix "COM".
			s = s.TrimStart(chNoCom);
            m_iType = (int)PortType.Default;
            // The index is tested against 0 rather than -1 because, in listed items, the suffix
            // follows the port name and never starts the text.
            if (0 < s.IndexOf(strCompareFIF10S))
            {
                s = s.Replace(strCompareFIF10S, "");
                m_iType = (int)PortType.FIF10S;
            }
            else if (0 < s.IndexOf(strCompareFIF10))
            {
                s = s.Replace(strCompareFIF10, "");
                m_iType = (int)PortType.FIF10;
            }
            else if (0 < s.IndexOf(strCompareFIF12))
            {
                s = s.Replace(strCompareFIF12, "");
                m_iType = (int)PortType.FIF12;
            }

			// If the port text fails to parse, for example when it is empty because the port combo
			// is disabled, the port becomes 0 and the rate 9600.
			try
			{
				m_iComPort = int.Parse(s);
				m_iBaudRate = int.Parse(confiBaudRateCombo.Text);
			}
			catch(System.SystemException)
			{
				m_iComPort = 0;
				m_iBaudRate = 9600;
			}

			// The result stays in the public fields; this handler does not set DialogResult.
			Close();

			return ;
		}

        // [取消]ボタン押下処理
		//-----------------------------------------------
		private void confiCancel_Click(object sender, EventArgs e)
		{
			// Cancel keeps the fields as the load handler left them, which may already include
			// m_iBaudRate reset to 9600.
			Close();
            return;
		}

        //OS微判定処理
        public void OSJudgment()
        {
            //OSバージョン判定
            m_OSVersion = false;
            OperatingSystem os = Environment.OSVersion;
            bool blVistaFlg = false;

            // Only Win32Windows with version 4.10 or 4.90 switches m_RegPath to "Enum\\". Every
            // Win32NT version, and any other platform, keeps the SYSTEM\\CurrentControlSet path,
            // because the Win32NT branch only reads version numbers and sets nothing.
            switch (os.Platform)
            {
                case PlatformID.Win32Windows:

                    if (os.Version.Major == 4)
                    {
                        int iTmp = os.Version.Minor;

                        switch (iTmp)
                        {
                            case 0:
                                break;
                            case 10:
                                blVistaFlg = true;
                                break;
                            case 90:
                                // m_OSVersion ends up true only for version 4.90 on Win32Windows.
                                m_OSVersion = true;
                                break;
                        }

                    }

                    break;

                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        case 4:
                            break;
                        case 5:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                            }
                            break;
                        case 6:
                            {
                                int iTmp = os.Version.Minor;
                                break;
                            }
                    }

                    break;
            }

            //非win7,非WinVistaの場合
            if (false == blVistaFlg && false == m_OSVersion)
            {
                m_RegPath = "SYSTEM\\CurrentControlSet\\Enum\\";
            }
            else
            {
                m_RegPath = "Enum\\";
            }
        }

        //COM番号比較処理
        public int Compare(object x, object y)
        {
            // Orders names such as "COM10" and "COM9" by their numbers: 10 - 9 = 1, so COM9 sorts
            // first, where a string sort would put COM10 first. A name whose text after the first
            // three characters is not an integer makes int.Parse throw, and the sort in
            // SearchCOMList fails.
            string a = (string)x;
            string b = (string)y;

            string subA = a.Remove(0, 3);    // 先頭から3文字削る = COM
            string subB = b.Remove(0, 3);

            int comNumberA = int.Parse(subA);
            int comNumberB = int.Parse(subB);

            return comNumberA - comNumberB;
        }

        //COMポート検索処理
        public int SearchCOMList()
        {
            int j = 0;
            int icount = 0;

            string[] sCoName = new string[64];
            string sPortNum;

            int i;
            RegistryKey RegistryLocalMachine = Registry.LocalMachine;
            RegistryKey RegSerialKey = null;

            //COMポート列挙
            RegSerialKey = RegistryLocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");

            // Each value under SERIALCOMM holds one port name. At most 64 names are read, so they
            // fit sCoName and m_st_Com, and a missing key returns 0, which the caller treats as no
            // ports.
            if (RegSerialKey != null)
            {
                foreach (string sName in RegSerialKey.GetValueNames())
                {
                    sCoName[j] = (string)RegSerialKey.GetValue(sName);
                    sCoName[j].Replace("\"", "");
                    j++;
                    if (j == 64)
                    {
                        break;
                    }
                }
            }
            else
            {
                // レジストリにポート名が無い場合に0で返しておかないと、通信処理に入ることになるはず
                return j;
            }

            m_iCOMCount = j;

            //COMの数確認
            if (0 != j)
            {
                //COM数分、m_stCom構造体にCOM名と数値部分を格納
                string[] sNewCoName = new string[j];

                for (i = 0; i < j; i++)
                {
                    sNewCoName[i] = sCoName[i];
                }

                // Sorting by number keeps m_st_Com in ascending port order, and the load handler
                // lists ports in that same order.
                Array.Sort(sNewCoName, new Comparison<string>(Compare));

                for (i = 0; i < j; i++)
                {
                    m_st_Com[i].m_PortName = sNewCoName[i];
                    // Assumes each name has three characters before the number, so "COM4" gives 4.
                    // GetDeviceStatus then runs after GetCOMStatus, so its tags overwrite the
                    // registry-based ones for the same port.
                    sPortNum = m_st_Com[i].m_PortName.Remove(0, 3);    // 先頭から3文字削る = COM
                    m_st_Com[i].m_PortNum = int.Parse(sPortNum);
                }

                //レジストリ検索
                GetCOMStatus();

                //HAL検索
                GetDeviceStatus();
            }

            return j;
        }

        //COMポート状態確認
        public void GetCOMStatus()
        {
            RegistryKey RegistryLocalMachine = Registry.LocalMachine;
            int j = 0;
            bool blFind = false;

            // Top-level Enum subkeys with these names are skipped; every other subkey is searched
            // recursively for FriendlyName values.
            string[] DeviceKey = { "ACPI_HAL", "DISPLAY", "FDC", "HDAUDIO", "HID", "HTREE", "IDE", "ISAPNP", "LPTENUM", "PCI", "PCIIDE", "Root", "STORAGE", "SW", "USBSTOR" };

            // Any exception here, such as one from opening a key without access, ends the walk
            // silently and leaves statuses as they were.
            try
            {
                //m_RegPathで判別後開始
                RegistryKey RegEnumKey = RegistryLocalMachine.OpenSubKey(m_RegPath);

                if (RegEnumKey != null)
                {
                    foreach (string sKey in RegEnumKey.GetSubKeyNames())
                    {
                        blFind = true;

                        for (j = 0; j < DeviceKey.Length; j++)
                        {
                            if (sKey == DeviceKey[j])
                            {
                                blFind = false;
                                break;
                            }
                        }

                        if (blFind)
                        {
                            FindRegKeyVal(RegistryLocalMachine, m_RegPath + "\\\\" + sKey);
                        }
                    }
                }
                else
                {
                    // エラー
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        //COMポート状態確認
        public void GetDeviceStatus()
        {
            bool bRet = false;
            IntPtr sHandle;
            // An empty GUID together with DIGCF_ALLCLASSES asks for the present devices of every
            // class.
            Guid guid = new Guid();

            //HALからシステムに登録されているCOMポートを取得
            sHandle = DeviceInformation.SetupDiGetClassDevs(ref guid, IntPtr.Zero, IntPtr.Zero, (DeviceInformation.DIGCF_ALLCLASSES | DeviceInformation.DIGCF_PRESENT));

            // -1 is the invalid handle value returned on failure; in that case no port is tagged.
            if (sHandle.ToInt32() == -1)
            {
                return;
            }

            // Device information構造体作成
            DeviceInformation.SP_DEVINFO_DATA devInfo = new DeviceInformation.SP_DEVINFO_DATA();
            // Size in bytes of the SP_DEVINFO_DATA structure
            devInfo.cbSize = Marshal.SizeOf(devInfo);

            UInt32 regType = 0;
            UInt32 needSize = 0;
            int MemberIndex = 0;
            // Enumerates devices by index until SetupDiEnumDeviceInfo returns false after the last
            // one.
            while (true)
            {
                bRet = DeviceInformation.SetupDiEnumDeviceInfo(sHandle, MemberIndex, ref devInfo);
                if (!bRet)
                {
                    break;
                }

                StringBuilder FriendlyName = new StringBuilder("");   //変数格納
                // Get size of the FriendlyName property
                regType = 0;
                needSize = 0;
                // The first call passes no buffer, only to learn needSize; the second call fills a
                // buffer of exactly that size.
                bRet = DeviceInformation.SetupDiGetDeviceRegistryProperty(sHandle, ref devInfo, DeviceInformation.SPDRP_FRIENDLYNAME, out regType, null, 0, out needSize);

                byte[] FriName = new byte[needSize];
                // FriendlyNameの取得
                bRet = DeviceInformation.SetupDiGetDeviceRegistryProperty(sHandle, ref devInfo, DeviceInformation.SPDRP_FRIENDLYNAME, out regType, FriName, needSize, out needSize);
                
                // Devices without a friendly name fail the second call and are skipped.
                if (bRet)
                {
                    try
                    {
                        String sFriendlyName = "";
                        IntPtr ptrFriendlyName = Marshal.AllocHGlobal((int)needSize);
                        Marshal.Copy(FriName, 0, ptrFriendlyName, (int)needSize);
                        sFriendlyName = Marshal.PtrToStringAuto(ptrFriendlyName);
                        sFriendlyName = sFriendlyName.ToUpper();


                        if (-1 != sFriendlyName.IndexOf("COM"))
                        {
                            int iFind = sFriendlyName.IndexOf("COM");
                            // Takes the first run of one to three digits after "COM". Example:
                            // "USB SERIAL PORT (COM12)" gives "12", while "COM1234" gives 123. A
                            // name with no digits after COM gives an empty match, so
                            // Convert.ToInt32 throws and the catch logs it and moves on.
                            Regex RegMatch = new Regex(@"\d{1,3}", RegexOptions.CultureInvariant);
                            Match match = RegMatch.Match(sFriendlyName.Substring(iFind));

                            int strCom = 0;
                            string strMatch = match.Value;

                            //数値以外を除く処理
                            strCom = System.Convert.ToInt32(strMatch);

                            //COMの値が256以下でない場合は処理を抜ける
                            if (0 < strCom && 256 >= strCom)
                            {
                                //システムに登録されているCOM名がm_stComの中にあるか判定し、m_stComに存在する場合index番号と紐づけを行う
                                for (int i = 0; i < m_iCOMCount; i++)
                                {
                                    // A later device naming the same port number overwrites the
                                    // tag set by an earlier one.
                                    if (strCom == m_st_Com[i].m_PortNum)
                                    {
                                        //10/S判定
                                        if (sFriendlyName.Contains("FIF-10/SPECIAL"))
                                        {
                                            // FIF-10/SPECIAL must be tested before FIF-10, because
                                            // the longer name also contains FIF-10 and would
                                            // otherwise be tagged FIF10DestroyFIX.
                                            m_st_Com[i].m_FIFStatus = (int)PortStatus.FIF10S;
                                        }//FIF-10判定
                                        else if (sFriendlyName.Contains("FIF-10"))
                                        {
                                            m_st_Com[i].m_FIFStatus = (int)PortStatus.FIF10DestroyFIX;
                                        }//FIF-12判定
                                        else if (sFriendlyName.Contains("FIF-12"))
                                        {
                                            m_st_Com[i].m_FIFStatus = (int)PortStatus.FIF12;
                                        }//通常COM判定
                                        else if (m_st_Com[i].m_FIFStatus != (int)PortStatus.InitializationFIX)
                                        {
                                            // A plain COM device sets Default, but a port already
                                            // marked InitializationFIX keeps that status.
                                            m_st_Com[i].m_FIFStatus = (int)PortStatus.Default;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        String errmsg = e.TargetSite + ":" + e.Message;
                        Console.WriteLine(errmsg);
                    }
                }
                MemberIndex++;
            }

            //デバイス情報リストの破棄
            bRet = DeviceInformation.SetupDiDestroyDeviceInfoList(sHandle);
        }

        //COM状態探索
        private void FindRegKeyVal(RegistryKey regRoot, string strSubKey)
        {
            int i = 0;
            int indx = 0;
            bool jmp = false;

            // Searches depth-first from strSubKey: a FriendlyName containing "(COMn)" tags the
            // first port with that name as Default, and then every subkey is searched the same
            // way.
            try
            {
                string temp;
                RegistryKey regSubK = regRoot.OpenSubKey(strSubKey);

                if (regSubK == null)
                {
                    return;
                }

                temp = (string)regSubK.GetValue("FriendlyName");

                if (temp != null)
                {
                    //COM数だけループ
                    for (i = 0; i < m_iCOMCount; i++)
                    {
                        //COM名特定
                        indx = temp.IndexOf("(" + m_st_Com[i].m_PortName + ")");

                        if (indx != -1)
                        {
                            jmp = true;
                            break;
                        }
                    }

                    if (jmp)
                    {
                        m_st_Com[i].m_FIFStatus = (int)PortStatus.Default;
                    }
                }

                // Each recursive call has its own catch, so a failure in one subtree does not stop
                // the search of its siblings.
                foreach (string sSubKeyName in regSubK.GetSubKeyNames())
                {
                    FindRegKeyVal(regRoot, strSubKey + "\\\\" + sSubKeyName);
                }
            }
            catch (Exception)
            {
            }
        }

        private void confiComPortCombo_Enter(object sender, EventArgs e)
        {
        }


        //F1キーでヘルプ表示
        private void Configuration_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //ヘルプファイルのパス取得
            Assembly m = Assembly.GetEntryAssembly();
            string strFileName = Path.GetFileName(m.Location);
            // Builds the path of CE99.chm beside the entry assembly on every key press. Example:
            // "C:\App\CE99.exe" is 15 characters with an 8-character file name, so Remove(7)
            // leaves "C:\App\" and the result is "C:\App\\CE99.chm".
            string strPath = m.Location.Remove((m.Location.Length - 1) - (strFileName.Length - 1)) + @"\" + @"CE99.chm";

            //Key判定
            if (e.KeyCode == Keys.F1)
            {
                //ヘルプのトピック
                string strHelpPath = @"Ce99\HLP_CONFIG.htm";
                // Opens the HLP_CONFIG topic inside the compiled help file.
                Help.ShowHelp(this, strPath, strHelpPath);
            }
        }

        private void ComKey_Up(object sender, KeyEventArgs e)
        {
            //KeyがEnterの場合
            if (e.KeyCode == Keys.Return)
            {
                // m_Comkey is shared by both combos. The first Enter opens the list, the next
                // Enter only resets the flag, and the Enter after that opens a list again.
                if (m_Comkey)
                {
                    ((ComboBox)sender).DroppedDown = true;
                    m_Comkey = false;
                }
                else
                {
                    m_Comkey = true;
                }
            }
        }

        // 通信速度9600固定対応
        private void confiComPortCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the status by combo position in the table the load handler filled.
            int iIndex = confiComPortCombo.SelectedIndex;

            //9600に固定
            if ((int)PortStatus.Default == m_iComboIndexStatus[iIndex])
            {
                // Default-status ports are fixed at 9600 (position 0) with the baud combo
                // disabled; other ports re-enable it without changing the rate.
                confiBaudRateCombo.SelectedIndex = 0;
                confiBaudRateCombo.Enabled = false;
            }
            else
            {
                //変更可
                confiBaudRateCombo.Enabled = true;
            }
        }

	}
	
}
