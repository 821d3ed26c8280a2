// Stand-in for the radio (with its FIF interface) that FW4 and CE99 talk to over a serial line.
// There is no radio here: this program opens a pseudo-terminal, links its other end as the port
// file the programs open (Mono opens PortName "COM3" as ./COM3), and answers the radio's side of
// the protocol from its own state: the firmware flash, the
// 1123-byte clone image (.c99 layout), the product code, the battery level and, in alignment
// (CE, A0) mode, the test channel, band width, transmitter and alignment registers.
//
//   mono RadioStub.exe --port DIR/COM3 [--image FILE] [--flash FILE] [--version 1.00]
//                      [--product 16] [--battery 144] [--password 12AB34]
//
// --image: the clone image, read at start (1123 or 774 bytes) and written back on 3F.
// --flash: the firmware flash 0x0000-0xD7FF, read at start and written on the reset that follows
// firmware writes (E0). --version and --product set image bytes 0-1 (BCD) and 2; --password sets
// the radio's password (image byte 764 = 1, 765-767 = the six hex digits).
// Opening the port raises DTR, which restarts the radio: it then prompts 'P' until a mode byte
// comes. In alignment mode it also prompts once a second while the line is idle, which is how
// CE99 leaves that mode. Needs the ioctl stand-in stubs/serial/libptyshim.so preloaded into the
// program.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RadioStub
{
	class Radio
	{
		private const int MEM_SIZE = 1123;
		private const int FLASH_SIZE = 0xD800;
		private const int ACK = 0x06;
		private const int NAK = 0x15;
		private const int PROMPT = 0x50;
		private const int TIMEOUT = -1;
		private const int HANGUP = -2;
		private const int MODE_CE = 0xA0;
		private const int IDLE_PROMPT_MSEC = 1000;
		private const int RXTUNE_ADDR = 683;	// receive tune of the five alignment channels

		private byte[] m_bMem = new byte[MEM_SIZE];
		private byte[] m_bFlash = new byte[FLASH_SIZE];
		private int m_iBattery = 0x90;
		private string m_strImage;
		private string m_strFlash;

		private int m_iMode;				// 0: booting; else the mode byte taken (40, A0, 30)
		private bool m_blPrompting;
		private int m_iPrompts;				// prompts since the last byte received
		private DateTime m_dtNextPrompt;
		private bool m_blFlashWritten;
		private int m_iMaster;
		private int m_iPushBack = TIMEOUT;
		private DateTime m_dtLastByte;		// last byte received or sent
		private bool m_blIdlePrompt;		// an idle prompt is unanswered

		// Alignment state (commands 30-3C), cleared at each start.
		private int m_iTestCh;
		private int m_iChannel;
		private int m_iBandWidth;			// 0 wide, 2 narrow
		private bool m_blTx;
		private int m_iTune;
		private byte[] m_bDeviation = new byte[3];
		private byte[] m_bFreqAlign = new byte[3];
		private int m_iSql;
		// The receiver's best tune per alignment channel, a property of this radio's hardware:
		// the image's receive tune bytes when it was loaded (128 where zero).
		private int[] m_iRxOptimum = new int[5];

		static int Main(string[] args)
		{
			Radio radio = new Radio();
			string strPort = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--port": strPort = args[i + 1]; break;
					case "--image": radio.m_strImage = args[i + 1]; break;
					case "--flash": radio.m_strFlash = args[i + 1]; break;
					case "--battery": radio.m_iBattery = int.Parse(args[i + 1]); break;
				}
			}
			if (strPort == null)
			{
				Console.Error.WriteLine("usage: RadioStub.exe --port DIR/COMn [--image F] [--flash F] [--version x.yy] [--product n] [--battery n]");
				return 2;
			}
			radio.Load();
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--version")
				{
					string[] ver = args[i + 1].Split('.');
					radio.m_bMem[0] = Bcd(int.Parse(ver[0]));
					radio.m_bMem[1] = Bcd(int.Parse(ver[1]));
				}
				else if (args[i] == "--product")
				{
					radio.m_bMem[2] = (byte)int.Parse(args[i + 1]);
				}
				else if (args[i] == "--password")
				{
					radio.m_bMem[764] = 1;
					for (int k = 0; k < 3; k++)
					{
						radio.m_bMem[765 + k] = Convert.ToByte(args[i + 1].Substring(k * 2, 2), 16);
					}
				}
			}
			for (int ch = 0; ch < 5; ch++)
			{
				radio.m_iRxOptimum[ch] = (radio.m_bMem[RXTUNE_ADDR + ch] != 0) ? radio.m_bMem[RXTUNE_ADDR + ch] : 128;
			}
			radio.OpenPty(strPort);
			radio.Run();
			return 0;
		}

		private static byte Bcd(int a_iValue)
		{
			return (byte)(((a_iValue / 10) << 4) | (a_iValue % 10));
		}

		private void Load()
		{
			for (int i = 0; i < FLASH_SIZE; i++)
			{
				m_bFlash[i] = 0xFF;
			}
			if (m_strFlash != null && File.Exists(m_strFlash))
			{
				byte[] flash = File.ReadAllBytes(m_strFlash);
				Array.Copy(flash, m_bFlash, Math.Min(flash.Length, FLASH_SIZE));
			}
			if (m_strImage != null && File.Exists(m_strImage))
			{
				byte[] image = File.ReadAllBytes(m_strImage);
				Array.Copy(image, m_bMem, Math.Min(image.Length, MEM_SIZE));
			}
			else
			{
				// No image: firmware 1.00, product code 16.
				m_bMem[0] = 0x01;
				m_bMem[2] = 16;
			}
		}

		//-------------------------------------------------------------
		// The line
		//-------------------------------------------------------------
		private void OpenPty(string a_strLink)
		{
			m_iMaster = posix_openpt(O_RDWR | O_NOCTTY);
			grantpt(m_iMaster);
			unlockpt(m_iMaster);
			string strSlave = Marshal.PtrToStringAnsi(ptsname(m_iMaster));

			// Raw line; closing the only slave descriptor leaves the master hung up until the
			// program opens the port.
			int slave = open(strSlave, O_RDWR | O_NOCTTY);
			byte[] termios = new byte[256];
			tcgetattr(slave, termios);
			cfmakeraw(termios);
			tcsetattr(slave, 0, termios);
			close(slave);

			unlink(a_strLink);
			symlink(strSlave, a_strLink);
			Console.WriteLine("radio stand-in: {0} -> {1}", a_strLink, strSlave);
		}

		/// <summary>One byte, TIMEOUT after a_iMsec, or HANGUP while the port is closed.</summary>
		private int ReadByte(int a_iMsec)
		{
			if (m_iPushBack != TIMEOUT)
			{
				int b = m_iPushBack;
				m_iPushBack = TIMEOUT;
				return b;
			}
			int[] pollfd = { m_iMaster, POLLIN };
			if (poll(pollfd, 1, a_iMsec) <= 0)
			{
				return TIMEOUT;
			}
			int revents = pollfd[1] >> 16;
			byte[] buf = new byte[1];
			if ((revents & POLLIN) != 0 && (long)read(m_iMaster, buf, (IntPtr)1) == 1)
			{
				return buf[0];
			}
			return HANGUP;
		}

		private void Send(byte[] a_bData)
		{
			write(m_iMaster, a_bData, (IntPtr)a_bData.Length);
			m_dtLastByte = DateTime.Now;
		}

		private void Run()
		{
			bool blOpen = false;
			while (true)
			{
				int wait = 100;
				if (m_blPrompting)
				{
					wait = Math.Max(0, (int)(m_dtNextPrompt - DateTime.Now).TotalMilliseconds);
				}
				else if (m_iMode == MODE_CE && blOpen)
				{
					wait = Math.Max(0, (int)(m_dtLastByte.AddMilliseconds(IDLE_PROMPT_MSEC) - DateTime.Now).TotalMilliseconds);
				}
				int b = ReadByte(wait);
				if (b == HANGUP)
				{
					// Port closed: the interface is off.
					blOpen = false;
					m_blPrompting = false;
					Thread.Sleep(20);
					continue;
				}
				if (!blOpen)
				{
					// The program opened the port and raised DTR, which restarts the radio.
					blOpen = true;
					Boot();
					if (b == TIMEOUT) { continue; }
				}
				if (b == TIMEOUT)
				{
					// Unanswered prompts stop after 3000 so that they do not pile up.
					if (m_blPrompting && DateTime.Now >= m_dtNextPrompt && m_iPrompts < 3000)
					{
						Send(new byte[] { PROMPT });
						m_iPrompts++;
						m_dtNextPrompt = DateTime.Now.AddMilliseconds(100);
					}
					else if (!m_blPrompting && m_iMode == MODE_CE && DateTime.Now >= m_dtLastByte.AddMilliseconds(IDLE_PROMPT_MSEC) && m_iPrompts < 3000)
					{
						// In alignment mode the radio prompts on its own after a second of silence.
						Send(new byte[] { PROMPT });
						m_iPrompts++;
						m_blIdlePrompt = true;
					}
					continue;
				}
				m_iPrompts = 0;
				m_dtLastByte = DateTime.Now;
				bool blModeByte = m_blPrompting || m_blIdlePrompt;
				m_blIdlePrompt = false;
				if (blModeByte && (b == 0x40 || b == 0xA0 || b == 0x30))
				{
					// 30 is also a command (channel change); as a mode byte it comes alone.
					int next = (b == 0x30) ? ReadByte(25) : TIMEOUT;
					if (next == TIMEOUT)
					{
						m_iMode = b;
						m_blPrompting = false;
						Send(new byte[] { ACK });
						continue;
					}
					m_iPushBack = next;
				}
				byte[] frame = ReadFrame(b);
				if (frame != null)
				{
					Answer(frame);
				}
			}
		}

		private void Boot()
		{
			m_iMode = 0;
			m_blPrompting = true;
			m_iPrompts = 0;
			m_blFlashWritten = false;
			m_blIdlePrompt = false;
			m_dtNextPrompt = DateTime.Now.AddMilliseconds(150);
			m_iTestCh = 0;
			m_iChannel = 0;
			m_iBandWidth = 0;
			m_blTx = false;
			m_iTune = 0;
			m_iSql = 0;
			Array.Clear(m_bDeviation, 0, 3);
			Array.Clear(m_bFreqAlign, 0, 3);
		}

		/// <summary>
		/// CMD, LNG, payload, BCC (F3: a 2-byte LNG). Null for an unknown command or when the
		/// frame stops for more than 200 ms.
		/// </summary>
		private byte[] ReadFrame(int a_iCmd)
		{
			int iHead = (a_iCmd == 0xF3) ? 3 : 2;
			if (!(a_iCmd >= 0x30 && a_iCmd <= 0x3F) && a_iCmd != 0xE0 && a_iCmd != 0xE1 && a_iCmd != 0xF2 && a_iCmd != 0xF3)
			{
				return null;
			}
			byte[] head = new byte[iHead];
			head[0] = (byte)a_iCmd;
			for (int i = 1; i < iHead; i++)
			{
				int b = ReadByte(200);
				if (b < 0) { return null; }
				head[i] = (byte)b;
			}
			int lng = (iHead == 3) ? (head[1] << 8) | head[2] : head[1];
			byte[] frame = new byte[iHead + lng];
			Array.Copy(head, frame, iHead);
			for (int i = iHead; i < frame.Length; i++)
			{
				int b = ReadByte(200);
				if (b < 0) { return null; }
				frame[i] = (byte)b;
			}
			return frame;
		}

		private static byte Sum(byte[] a_bData, int a_iStart, int a_iCount)
		{
			int sum = 0;
			for (int i = a_iStart; i < a_iStart + a_iCount; i++)
			{
				sum += a_bData[i];
			}
			return (byte)sum;
		}

		//-------------------------------------------------------------
		// Commands: every reply starts with the echo of the request
		//-------------------------------------------------------------
		private void Answer(byte[] a_bFrame)
		{
			int n = a_bFrame.Length;
			byte[] reply;
			if (n < 3 || Sum(a_bFrame, 0, n - 1) != a_bFrame[n - 1])
			{
				reply = new byte[] { NAK };
			}
			else
			{
				switch (a_bFrame[0])
				{
					case 0x38: reply = new byte[0]; break;
					case 0xE1: reply = AdValue(); break;
					case 0xE0: reply = FirmWrite(a_bFrame); break;
					case 0xF2: reply = FlashRead(a_bFrame); break;
					case 0xF3: reply = FlashWrite(a_bFrame); break;
					case 0x3E: reply = new byte[] { ACK }; break;
					case 0x3F: reply = Commit(); break;
					default:
						reply = Align(a_bFrame);
						// Shows each change of channel, band width, transmitter, squelch or frequency register
						// (not each step of the tune and deviation sliders).
						if (reply[0] == ACK && a_bFrame[0] != 0x32 && a_bFrame[0] != 0x33)
						{
							Console.WriteLine("align: ch {0:X2}/{1} width {2} {3} tune {4} dev {5} freq {6} sql {7}", m_iTestCh, m_iChannel,
								m_iBandWidth, m_blTx ? "TX" : "RX", m_iTune, BitConverter.ToString(m_bDeviation), BitConverter.ToString(m_bFreqAlign), m_iSql);
						}
						break;
				}
			}
			byte[] all = new byte[n + reply.Length];
			Array.Copy(a_bFrame, all, n);
			Array.Copy(reply, 0, all, n, reply.Length);
			Send(all);
			if (a_bFrame[0] == 0x38 && reply.Length == 0)
			{
				Reset();
			}
		}

		/// <summary>38: restart, running the firmware written since the last start.</summary>
		private void Reset()
		{
			if (m_blFlashWritten)
			{
				if (m_strFlash != null)
				{
					File.WriteAllBytes(m_strFlash, m_bFlash);
				}
				// The clone area then reports the new firmware's version (bytes 0x100-0x101, BCD).
				if ((m_bFlash[0x100] & 0x0F) < 10 && (m_bFlash[0x101] & 0x0F) < 10 && m_bFlash[0x100] < 0xA0 && m_bFlash[0x101] < 0xA0)
				{
					m_bMem[0] = m_bFlash[0x100];
					m_bMem[1] = m_bFlash[0x101];
				}
			}
			Boot();
		}

		/// <summary>E1: version (BCD), product code, battery level.</summary>
		private byte[] AdValue()
		{
			byte[] data = { 0xE1, 0x05, m_bMem[0], m_bMem[1], m_bMem[2], (byte)m_iBattery, 0 };
			data[6] = Sum(data, 0, 6);
			return data;
		}

		/// <summary>
		/// E0 83 bH bL d0..d127: block bH:bL of the flash (0-31 and 64-431). After the last block of
		/// each 2 KB page, the page's 16-bit sum follows the ACK, high byte first.
		/// </summary>
		private byte[] FirmWrite(byte[] a_bFrame)
		{
			int blk = (a_bFrame[2] << 8) | a_bFrame[3];
			if (a_bFrame[1] != 0x83 || blk >= 432 || (blk >= 32 && blk < 64))
			{
				return new byte[] { NAK };
			}
			Array.Copy(a_bFrame, 4, m_bFlash, blk * 128, 128);
			m_blFlashWritten = true;
			if ((blk & 0x0F) != 0x0F)
			{
				return new byte[] { ACK };
			}
			int sum = 0;
			for (int i = (blk - 15) * 128; i < (blk + 1) * 128; i++)
			{
				sum += m_bFlash[i];
			}
			return new byte[] { ACK, (byte)((sum >> 8) & 0xFF), (byte)(sum & 0xFF) };
		}

		/// <summary>F2 04 aH aL n: n bytes of the clone image from address aH:aL.</summary>
		private byte[] FlashRead(byte[] a_bFrame)
		{
			int addr = (a_bFrame[2] << 8) | a_bFrame[3];
			int size = a_bFrame[4];
			byte[] data = new byte[size + 4];
			data[0] = 0xF2;
			data[1] = (byte)((size + 1) >> 8);
			data[2] = (byte)((size + 1) & 0xFF);
			for (int i = 0; i < size; i++)
			{
				data[3 + i] = (addr + i < MEM_SIZE) ? m_bMem[addr + i] : (byte)0xFF;
			}
			data[size + 3] = Sum(data, 0, size + 3);
			return data;
		}

		/// <summary>F3 LH LL aH aL n d..: n bytes into the clone image at aH:aL.</summary>
		private byte[] FlashWrite(byte[] a_bFrame)
		{
			int lng = (a_bFrame[1] << 8) | a_bFrame[2];
			int addr = (a_bFrame[3] << 8) | a_bFrame[4];
			int size = a_bFrame[5];
			if (lng != size + 4 || addr + size > MEM_SIZE)
			{
				return new byte[] { NAK };
			}
			Array.Copy(a_bFrame, 6, m_bMem, addr, size);
			return new byte[] { ACK };
		}

		/// <summary>
		/// Alignment commands, taken in alignment (CE) mode only: 30 test channel, 31 AD read,
		/// 32 tune, 33 deviation, 34 transmit, 35 receive, 3A squelch, 3B frequency/mic gain,
		/// 3C band width. Each sets its register and answers ACK; a value out of range is refused.
		/// </summary>
		private byte[] Align(byte[] a_bFrame)
		{
			int lng = a_bFrame[1];
			byte[] ack = { ACK };
			byte[] nak = { NAK };
			if (m_iMode != MODE_CE)
			{
				return nak;
			}
			switch (a_bFrame[0])
			{
				case 0x30:
					if (lng != 3 || a_bFrame[3] > 4) { return nak; }
					m_iTestCh = a_bFrame[2];
					m_iChannel = a_bFrame[3];
					return ack;
				case 0x31:
					return (lng == 1) ? AlignAdValue() : nak;
				case 0x32:
					if (lng != 2) { return nak; }
					m_iTune = a_bFrame[2];
					return ack;
				case 0x33:
					if (lng != 4) { return nak; }
					Array.Copy(a_bFrame, 2, m_bDeviation, 0, 3);
					return ack;
				case 0x34:
				case 0x35:
					if (lng != 1) { return nak; }
					m_blTx = (a_bFrame[0] == 0x34);
					return ack;
				case 0x3A:
					if (lng != 2) { return nak; }
					m_iSql = a_bFrame[2];
					return ack;
				case 0x3B:
					if (lng != 4) { return nak; }
					Array.Copy(a_bFrame, 2, m_bFreqAlign, 0, 3);
					return ack;
				case 0x3C:
					if (lng != 2 || a_bFrame[2] > 3) { return nak; }
					m_iBandWidth = a_bFrame[2];
					return ack;
			}
			return nak;
		}

		/// <summary>
		/// 31: 31 05 L T product battery sum. Receiving, L is the signal level, highest when the
		/// tune is the receiver's best for the channel; transmitting, T is the output set by the tune.
		/// </summary>
		private byte[] AlignAdValue()
		{
			int level = m_blTx ? 0 : Math.Max(0, 200 - 2 * Math.Abs(m_iTune - m_iRxOptimum[m_iChannel]));
			int power = m_blTx ? m_iTune : 0;
			byte[] data = { 0x31, 0x05, (byte)level, (byte)power, m_bMem[2], (byte)m_iBattery, 0 };
			data[6] = Sum(data, 0, 6);
			return data;
		}

		/// <summary>3F: the channel data take effect; the image file is written.</summary>
		private byte[] Commit()
		{
			if (m_strImage != null)
			{
				File.WriteAllBytes(m_strImage, m_bMem);
			}
			return new byte[] { ACK };
		}

		//-------------------------------------------------------------
		// libc
		//-------------------------------------------------------------
		private const int O_RDWR = 2;
		private const int O_NOCTTY = 0x100;
		private const int POLLIN = 1;

		[DllImport("libc")] private static extern int posix_openpt(int flags);
		[DllImport("libc")] private static extern int grantpt(int fd);
		[DllImport("libc")] private static extern int unlockpt(int fd);
		[DllImport("libc")] private static extern IntPtr ptsname(int fd);
		[DllImport("libc")] private static extern int open(string path, int flags);
		[DllImport("libc")] private static extern int close(int fd);
		[DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
		[DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
		[DllImport("libc")] private static extern int tcsetattr(int fd, int actions, byte[] termios);
		[DllImport("libc")] private static extern int poll(int[] fds, uint nfds, int timeout);
		[DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
		[DllImport("libc")] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
		[DllImport("libc")] private static extern int symlink(string target, string linkpath);
		[DllImport("libc")] private static extern int unlink(string path);
	}
}
