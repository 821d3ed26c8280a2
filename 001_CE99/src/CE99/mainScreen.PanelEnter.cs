/*
 * Handles focus, key and text events of the main form's configuration controls. Most Enter
 * handlers first call relatedItemInitial, then point topicsBrowser at a help page whose URI
 * getToipcUri builds from st_FilePash and a relative path; text boxes also select their contents.
 * The two-tone handlers fill rows 1–3 of relatedItemGrid from twenty tone table boxes, where group
 * n pairs box n with box n+10. Password handlers restrict typing to hex and check for six
 * characters before storing m_strPassword. The tone parameter TextChanged handlers share
 * m_ToneCom11Flg, which swallows the first change, and flag later edits as unsaved.
 */
using System;
using System.Windows.Forms ;
using Infragistics.Win.UltraWinDock ;
using Infragistics.Win ;
using C1.Win.C1FlexGrid ;

namespace  CE99
{
	/// <summary>
	/// 対講機のメイン画面です。
	/// </summary>
	public partial class mainScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the common pattern: relatedItemInitial runs first, then the help pane loads the
		/// page that getToipcUri builds from the st_FilePash base and a relative path. The Uri
		/// constructor throws if that result is not a valid absolute URI.
		/// </summary>
		private void miscellaneousCombo11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri( getToipcUri(st_FilePash,@"Ce99_CM_Miscellaneous\HLP_MIC_BEEP.htm"));
		}

		/// <summary>
		/// Calls only relatedItemInitial, so the help pane keeps whatever page it showed before
		/// this combo got focus; miscellaneousCombo9_Enter behaves the same way.
		/// </summary>
		private void miscellaneousCombo7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		private void miscellaneousCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		private void passwordCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_CM_Password\HLP_PAS_ENABLE.htm"));
		}

		/// <summary>
		/// F1 on the password combo opens the password help through showPasswprd_thehelpFile with
		/// the combo as sender. Every other key passes through unchanged.
		/// </summary>
		private void passwordCombo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode ==System.Windows.Forms.Keys.F1)
			{
				showPasswprd_thehelpFile(sender) ;
			}
		}

		/// <summary>
		/// Copies passwordText1 into m_strPassword only when every character parses as hex and the
		/// text is exactly six characters long. Otherwise it corrects or flags the text and returns
		/// focus to the box.
		/// </summary>
		private void password_MouseLeave(object sender, System.EventArgs e)
		{
			int i=0;
			// Parses each character on its own in base 16. The first failure replaces the whole
			// text with "000000" and ends the scan. For example, "12G4" becomes "000000", which
			// then passes the length check below and is stored.
			for(i=0 ; i<this .passwordText1.Text.Length; i++)
			{
				try
				{
					String strC;
					strC=this .passwordText1.Text.Substring (i,1);
					Convert .ToInt32 (strC,16);
				}
				catch(System .SystemException )
				{
					this .passwordText1.Text ="000000";
					break;
				}
			}
			// Reached with hex text whose length is not six. Shorter text is padded on the right
			// with zeros: "ABC" gives j = 3, three zeros are added, and the text becomes "ABC000".
			// Empty text becomes "000000". Longer text gets no padding, because 6 - j is negative.
			if(this .passwordText1.Text.Length!=6)
			{
				MessageBox .Show ("请输入6位","CE99",MessageBoxButtons .OK,MessageBoxIcon .Exclamation);
				int j;
				j=this .passwordText1.Text.Length;
				for(int l=0;l<6-j;l++)
				{
					this .passwordText1.Text += "0";
				}
				// Focus and selection go back to the box so that typing replaces the corrected
				// value. The return leaves m_strPassword unchanged on this pass, even when padding
				// just produced six valid characters.
				this.passwordText1.Focus();
				this .passwordText1.SelectAll();
				return;
			}
			// This is the only place in these handlers that updates m_strPassword.
			m_strPassword=this .passwordText1.Text;
		}

		private void passwordText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_CM_Password\HLP_PAS_PASSWD.htm"));
			// Selecting the text after the page loads means the first typed key replaces the whole
			// password.
			this.passwordText1.SelectAll();
		}

		private void passwordText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter (key value 13) runs the hex and length checks of password_MouseLeave (also
			// wired to Leave), which copy only six-character text into m_strPassword.
			if(e.KeyValue ==13)
			{
				password_MouseLeave(sender, e);
			}
			else if(e.KeyCode ==System.Windows.Forms.Keys.F1)
			{
				showPasswprd_thehelpFile(sender) ;
			}
		}

		/// <summary>
		/// Filters typed characters down to hex. Digits (48–57) and Backspace (8) pass untouched,
		/// A–F (65–70) pass, a–f (97–102) are changed to upper case, and any other character is
		/// discarded by setting Handled.
		/// </summary>
		private void passwordText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag=true;
			String strfirstChar =this .passwordText1.Text ;

			if(flag)
			{
				if(e.KeyChar >=48 && e.KeyChar <=57)
				{
				}
				else if(e.KeyChar ==8)
				{
				}
				else if(flag)
				{
					if(e.KeyChar >=65 && e.KeyChar <=70)
					{

					}
					else if(e.KeyChar >=97 && e.KeyChar <=102)
					{
						// Lower-case ASCII letters sit 32 code points above upper case, so 'b'
						// (98) becomes 'B' (66) before the box receives it.
						e.KeyChar -=(char)32;
					}
					else
					{
						// Setting Handled stops the TextBox from inserting this character.
						e.Handled =true;
					}
				}
				else
				{
					e.Handled =true;
				}
			}
		}

		/// <summary>
		/// The signalling Enter handlers differ only in which Ce99_Signaling page they load.
		/// </summary>
		private void dtmfAniCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_ANI_TX.htm"));
		}

		private void dtmfAniText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_ANI_ANICODE.htm"));
			this.dtmfAniText1.SelectAll();
		}

		private void dtmfAniCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_ANI_SPEED.htm"));
		}

		private void dtmfAniCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_ANI_DELAY.htm"));
		}

		private void dtmfCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_DTMF_PAUSEC.htm"));
		}

		private void dtmfCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_DTMF_PAUSET.htm"));
		}

		private void dtmfTextBox1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_DTMF_CODE.htm"));
			this.dtmfTextBox1.SelectAll();
		}

		/// <summary>
		/// The five DTMF code boxes select their text on entry but leave the help page as it was.
		/// </summary>
		private void dtmfCodeText1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			this.dtmfCodeText1.SelectAll();
		}

		private void dtmfCodeText2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			this.dtmfCodeText2.SelectAll();
		}

		private void dtmfCodeText3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			this.dtmfCodeText3.SelectAll();
		}

		private void dtmfCodeText4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			this.dtmfCodeText4.SelectAll();
		}

		private void dtmfCodeText5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			this.dtmfCodeText5.SelectAll();
		}

		private void toneEncodeCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2E_TYPE.htm"));
		}

		/// <summary>
		/// Fills rows 1 and 2 of relatedItemGrid with the two tone codes of the group chosen in
		/// toneEncodeCombo2, then loads the two-tone format help page.
		/// </summary>
		private void toneEncodeCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			int data;

			string toneCode1="",toneCode2="";
			string ni1="",ni2="";
			string strGroup="";

			strGroup =this .toneEncodeCombo2.Text ;
			//初始化
			ni1="第一";
			ni2="第二";

			//数组和tonecode1,tonecode2结合
			
			//得到2音表的表号
			int iLast=strGroup.LastIndexOf("#");
			// The group number is the text after the last '#', so "#4" gives "4" and data = 4.
			// Without a '#', LastIndexOf returns -1 and the whole text is parsed. Text that is not
			// an integer makes Int32.Parse throw before the grid or help page is updated.
			string iParament =strGroup.Substring (iLast+1,strGroup.Length -iLast -1);
			data=System.Int32 .Parse (iParament);

			// Group n pairs toneTableTextBox n (first tone) with toneTableTextBox n+10 (second
			// tone), so group 3 reads boxes 3 and 13. A number outside 1–10 matches no case and
			// leaves both codes empty, while the labels are still written.
			switch (data)
			{
					//------2音表第一组-----
				case 1:
					toneCode1=this.toneTableTextBox1.Text;
					toneCode2=this.toneTableTextBox11.Text;
					break;
					
					//------2音表第二组-----
				case 2:
					toneCode1=this.toneTableTextBox2.Text;
					toneCode2=this.toneTableTextBox12.Text;
					break;
					
					//------2音表第三组-----
				case 3:
					toneCode1=this.toneTableTextBox3.Text;
					toneCode2=this.toneTableTextBox13.Text;
					break;

					//------2音表组合第四组-----
				case 4:
					toneCode1=this.toneTableTextBox4.Text;
					toneCode2=this.toneTableTextBox14.Text;	
					break;

					//------2音表组合第五组-----
				case 5:
					toneCode1=this.toneTableTextBox5.Text;
					toneCode2=this.toneTableTextBox15.Text;	
					break;

					//------2音表组合第六组-----
				case 6:
					toneCode1=this.toneTableTextBox6.Text;
					toneCode2=this.toneTableTextBox16.Text;	
					break;

					//------2音表组合第七组-----
				case 7:
					toneCode1=this.toneTableTextBox7.Text;
					toneCode2=this.toneTableTextBox17.Text;	
					break;

					//------2音表组合第八组-----
				case 8:
					toneCode1=this.toneTableTextBox8.Text;
					toneCode2=this.toneTableTextBox18.Text;	
					break;

					//------2音表组合第九组-----
				case 9:
					toneCode1=this.toneTableTextBox9.Text;
					toneCode2=this.toneTableTextBox19.Text;	
					break;

					//------2音表组合第十组-----			
				case 10:
					toneCode1=this.toneTableTextBox10.Text;			
					toneCode2=this.toneTableTextBox20.Text;
					break;
			}

			//将第一构成，第二构成赋值
			relatedItemGrid[1,0]=ni1;
			// Column 0 of relatedItemGrid holds the label and column 1 the value. Rows 1 and 2
			// carry the first and second tone.
			relatedItemGrid[1,1]=toneCode1;
			relatedItemGrid[2,0]=ni2;
			relatedItemGrid[2,1]=toneCode2;

			//显示2音编码方式时
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2E_FORMAT.htm"));
		}

		private void toneEncodeCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2E_1TONEP.htm"));
		}

		private void toneEncodeCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2E_2TONEP.htm"));
		}

		/// <summary>
		/// All twenty tone table boxes share this help page; each handler differs only in which box
		/// gets its text selected.
		/// </summary>
		private void toneTableTextBox1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox1.SelectAll();
		}

		private void toneTableTextBox2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox2.SelectAll();
		}

		private void toneTableTextBox3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox3.SelectAll();
		}


		private void toneTableTextBox4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox4.SelectAll();
		}
		private void toneTableTextBox5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox5.SelectAll();
		}

		private void toneTableTextBox6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox6.SelectAll();
		}
		private void toneTableTextBox7_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox7.SelectAll();
		}

		private void toneTableTextBox8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox8.SelectAll();
		}

		private void toneTableTextBox9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox9.SelectAll();
		}

		private void toneTableTextBox10_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox10.SelectAll();
		}

		
		private void toneTableTextBox11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox11.SelectAll();
		}

		private void toneTableTextBox12_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox12.SelectAll();
		}

		private void toneTableTextBox13_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox13.SelectAll();
		}


		private void toneTableTextBox14_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox14.SelectAll();
		}

		private void toneTableTextBox15_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox15.SelectAll();
		}

		private void toneTableTextBox16_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox16.SelectAll();
		}

		private void toneTableTextBox17_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox17.SelectAll();
		}

		private void toneTableTextBox18_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox18.SelectAll();
		}

		private void toneTableTextBox19_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox19.SelectAll();
		}

		private void toneTableTextBox20_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_MNU_2TONC.htm"));
			this.toneTableTextBox20.SelectAll();
		}
		/// <summary>
		/// Loads help for the current grid column, then describes the selection in relatedItemGrid.
		/// Column 1 resolves a tone group from the cell text and column 2 from toneParameterCombo5.
		/// Column 3 shows the auto-reset settings, and any other column leaves all three rows
		/// blank.
		/// </summary>
		private void toneSystemGrid_Enter(object sender, System.EventArgs e)
		{

			//显示2音系统的帮助
			int colSel=this .toneSystemGrid .Col ;
			// The page is chosen by Col, the current cell. The detail below uses Selection.LeftCol
			// instead. A column outside 1–4 keeps the page that was already shown.
			switch (colSel)
			{
				case 1:
					topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2S_PRIMARY.htm"));
					break;

				case 2:
					topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2S_SECONDARY.htm"));
					break;
					
				case 3:
					topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2S_RESET.htm"));
					break;

				case 4:
					topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2S_DUTY.htm"));
					break;
			}
			//初始化主画面和副画面
			relatedItemInitial();

			//初始化
			int data=0;
			// All six strings start empty, and all six are written to rows 1–3 at the end. A
			// branch that does not set one therefore leaves that cell empty.
			string ni1="",ni2="";
			string toneCode1="",toneCode2="";
			string strGroup="",strGroup1="",strGroup2="";

			//2音系统行的选择
			int rowSel,colSel1;
			// TopRow and LeftCol give the top-left cell of a selection that spans several cells.
			CellRange selData=this .toneSystemGrid.Selection;
			rowSel=selData.TopRow ;
			colSel1=this .toneSystemGrid.Selection .LeftCol;

			if(colSel1==1)
			{
				//第一欄を押す場合
				
				strGroup1 =(string)this.toneSystemGrid[rowSel,colSel1];
				
				// An empty cell leaves every string empty, labels included. A value of "-" sets
				// data to 0, which matches no case, so only the labels appear. Any other text has
				// its last two characters parsed: a cell ending in "07" gives 7. Text shorter than
				// two characters or not ending in digits makes Substring or Parse throw.
				if(strGroup1!="")
				{
					ni1="第一";
					ni2="第二";

					if(strGroup1=="-")
					{
						data=0;
					}
					else
					{
						data=System.Int32.Parse(strGroup1 .Substring (strGroup1.Length -2));
					}

					// In this column the first tone (box n) goes into strGroup and the second (box
					// n+10) into toneCode1. They land in rows 1 and 2 under the "第一" and "第二"
					// labels, and row 3 stays empty.
					switch (data)
					{
						case 1:
							strGroup=this.toneTableTextBox1.Text;
							toneCode1=this.toneTableTextBox11.Text;
							break;

						case 2:
							strGroup=this.toneTableTextBox2.Text;
							toneCode1=this.toneTableTextBox12.Text;
							break;

						case 3:
							strGroup=this.toneTableTextBox3.Text;
							toneCode1=this.toneTableTextBox13.Text;
							break;

						case 4:
							strGroup=this.toneTableTextBox4.Text;
							toneCode1=this.toneTableTextBox14.Text;
							break;

						case 5:
							strGroup=this.toneTableTextBox5.Text;
							toneCode1=this.toneTableTextBox15.Text;
							break;

						case 6:
							strGroup=this.toneTableTextBox6.Text;
							toneCode1=this.toneTableTextBox16.Text;
							break;

						case 7:
							strGroup=this.toneTableTextBox7.Text;
							toneCode1=this.toneTableTextBox17.Text;
							break;

						case 8:
							strGroup=this.toneTableTextBox8.Text;
							toneCode1=this.toneTableTextBox18.Text;
							break;

						case 9:
							strGroup=this.toneTableTextBox9.Text;
							toneCode1=this.toneTableTextBox19.Text;
							break;

						case 10:
							strGroup=this.toneTableTextBox10.Text;
							toneCode1=this.toneTableTextBox20.Text;
							break;
					}
				}

			}
			else if(colSel1==2)
			{
				//第二欄を押す場合
				strGroup=this.toneParameterCombo5.Text;
				// Column 2 ignores the cell text and takes the group from toneParameterCombo5. Its
				// full text appears in row 1 beside the "第二寻呼组" label. Rows 2 and 3 hold the first
				// and second tone of that group.
				ni1="第二寻呼组";
				ni2="第一";
				strGroup2="第二";
				// As in column 1, the last two characters give the group, so text ending in "10"
				// selects boxes 10 and 20. This branch has no empty or "-" case, so the combo text
				// must end in two characters Int32.Parse accepts, or the call throws.
				data=System.Int32.Parse(strGroup.Substring(strGroup.Length-2));

					switch (data)
					{
						case 1:
							toneCode1=this.toneTableTextBox1.Text;
							toneCode2=this.toneTableTextBox11.Text;
							break;
						case 2:
							toneCode1=this.toneTableTextBox2.Text;
							toneCode2=this.toneTableTextBox12.Text;
							break;

						case 3:
							toneCode1=this.toneTableTextBox3.Text;
							toneCode2=this.toneTableTextBox13.Text;
							break;

						case 4:
							toneCode1=this.toneTableTextBox4.Text;
							toneCode2=this.toneTableTextBox14.Text;
							break;

						case 5:
							toneCode1=this.toneTableTextBox5.Text;
							toneCode2=this.toneTableTextBox15.Text;
							break;

						case 6:
							toneCode1=this.toneTableTextBox6.Text;
							toneCode2=this.toneTableTextBox16.Text;
							break;

						case 7:
							toneCode1=this.toneTableTextBox7.Text;
							toneCode2=this.toneTableTextBox17.Text;
							break;

						case 8:
							toneCode1=this.toneTableTextBox8.Text;
							toneCode2=this.toneTableTextBox18.Text;
							break;

						case 9:
							toneCode1=this.toneTableTextBox9.Text;
							toneCode2=this.toneTableTextBox19.Text;
							break;

						case 10:
							toneCode1=this.toneTableTextBox10.Text;
							toneCode2=this.toneTableTextBox20.Text;
							break;


					}

			}
			//第三欄目を押す場合
			else if(colSel1==3)
			{
				// Column 3 shows the auto-reset time from toneParameterCombo1 in row 1 and the
				// reset beep from toneParameterCombo2 in row 2; row 3 stays empty.
				ni1="自动复位时间";
				ni2="自动复位提示音";
				strGroup=this.toneParameterCombo1.Text;
				toneCode1=this.toneParameterCombo2.Text;
			}
			
			//将第一构成，第二构成和2音参数赋值
			relatedItemGrid[1,0]=ni1;
			// Rows 1–3 are written whichever branch ran, so with column 4 selected all six cells
			// receive empty strings.
			relatedItemGrid[1,1]=strGroup;
			relatedItemGrid[2,0]=ni2;
			relatedItemGrid[2,1]=toneCode1;
			relatedItemGrid[3,0]=strGroup2;
			relatedItemGrid[3,1]=toneCode2;
		}

		private void toneParameterCombo1_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_RESET.htm"));
		}

		private void toneParameterCombo2_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_RSTBEEP.htm"));
		}

		private void toneParameterCombo3_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_PRICALL.htm"));
		}

		private void toneParameterCombo4_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_SECONDCALL.htm"));
		}

		private void toneParameterCombo5_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_SECONDPAGE.htm"));
		}

		private void toneParameterCombo6_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_COMPLEMENT.htm"));
		}

		private void toneParameterCombo8_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_BEEP_TONE.htm"));
		}

		private void toneParameterCombo9_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_BEEP_MODE.htm"));
		}

		
		private void toneParameterCombo10_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_REPEAT.htm"));
		}

		private void toneParameterCombo11_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
			topicsBrowser.Url=new Uri(getToipcUri(st_FilePash,@"Ce99_Signaling\HLP_2D_PRECISION.htm"));

		}
		
		/// <summary>
		/// Resets the related items only; no help page is loaded for this combo.
		/// </summary>
		private void toneParameterCombo12_Enter(object sender, System.EventArgs e)
		{
			relatedItemInitial();
		}

		/// <summary>
		/// The eleven tone parameter TextChanged handlers share the single m_ToneCom11Flg.
		/// Whichever of them fires first only sets the flag, and none of them clears it again.
		/// Later changes count as user edits only while both m_ToneCreatFlg and m_CommonCreatFlg
		/// are true.
		/// </summary>
		private void toneParameterCombo1_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				// If toneParameterCombo3 changes first, that change is swallowed here. A later
				// change in this combo then already counts as an edit, because the flag is not
				// kept per combo.
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}
		}

		/// <summary>
		/// Uses the same shared-flag logic as toneParameterCombo1_TextChanged, so its first change
		/// may be swallowed only if no other tone parameter combo has changed yet.
		/// </summary>
		private void toneParameterCombo2_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo3_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo4_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo5_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo6_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo8_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo9_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo10_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		private void toneParameterCombo11_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}

		/// <summary>
		/// Repeated edits set the same three values again. These handlers only ever set the unsaved
		/// flag to true and never reset it or disable Apply.
		/// </summary>
		private void toneParameterCombo12_TextChanged(object sender, System.EventArgs e)
		{
			if(this.m_ToneCom11Flg == false)
			{
				this.m_ToneCom11Flg = true;
			}
			else if(this.m_ToneCreatFlg && this.m_CommonCreatFlg)
			{
				//データ保存しますか？に使われるフラグ
				this.m_blToneParam_NoSaveChangeFlg	= true;

				//データAPPLYの　ボタンイネーブル
				this.toneParameterApplyButton.Enabled = true;

				//データ保存	 安否小窓用　2音参数にチェックマークを追加
				this.dcp2ToneParameter.TextTab = TONEPARAMETER_TITLE_CHECK;
			}		
		}
	}
}
