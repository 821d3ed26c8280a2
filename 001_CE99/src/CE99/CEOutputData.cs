/*
 * Turns a radio memory image into the text lines used for printing and for CSV export. The
 * constructor takes the separator from the current culture and allocates an image with the same
 * buffer lengths as the source. setDataforOutput then walks all 20 groups of m_ceRomDataObj and
 * fills the parallel arrays dataNameTable and outputData, one name and one line per item. Most
 * groups are decoded from the ITEM_TABLE definitions through GetItemString. The 2-tone list and
 * system and the five-tone groups 16 to 19 are decoded by hand. Channel rows arrive separately
 * through setChannelData, and every line passes through MakeLine so that CSV and print output
 * share one layout.
 */
using System;
using System.Text;
using System.Globalization;
using System.Collections.Generic;

namespace CE99
{
    /// <summary>
    /// 打印・CSV出力用データ
    /// 设置菜单、信令菜单的各行由内存镜像（m_ceRomDataObj）计算，频道数据由频道表格传入。
    /// 每行为 "名称,值"（CSV时各项用引号括起，以ListSeparator分隔）。
    /// </summary>
    internal class CEOutputData
    {
        /// <summary>
        /// 出力行（"名称,值"）
        /// </summary>
        public class CEOutputItem
        {
            /// <summary>
            /// Holds the formatted lines of one group in item order, index-aligned with the
            /// matching CEOutputName.outputTable; for fileName, serialNo and firmVer it holds
            /// exactly one line.
            /// </summary>
            public string[] value = new string[0];
        }

        /// <summary>
        /// 出力组名和组内项目名
        /// </summary>
        public class CEOutputName
        {
            public string confName = "";
            /// <summary>
            /// Item names of one group, in the same order as the lines in the outputData entry with
            /// the same group index.
            /// </summary>
            public string[] outputTable = new string[0];
        }

        /// <summary>
        /// 频道数据（16频道）
        /// </summary>
        public class CEChannelItem
        {
            /// <summary>
            /// One formatted row per channel index 0 to 15; entries never passed to setChannelData
            /// stay null, and the print text skips them.
            /// </summary>
            public string[] data = new string[16];
        }

        // 项目值的种类
        private enum ItemKind
        {
            List,       // 选择项（值为索引，超出时为第一项）
            Freq100,    // 2byte 1/100 MHz
            Freq10,     // 2byte 1/10 MHz
            Code,       // 8byte DTMF代码
            Hex,        // n byte 16进制
            Tone,       // 音频 0～F
            EncNo,      // 5音编码号码
            Bits,       // 8bit 的各位
            MSec,       // x10 毫秒
            Sec,        // 秒
            Dec         // 10进制
        }

        // 项目定义
        private class ItemDef
        {
            public string name;
            public ItemKind kind;
            /// <summary>
            /// Flash byte offset passed to GetFlashData; for Code and Hex items it is the first of
            /// several consecutive bytes.
            /// </summary>
            public int addr;
            public int startBit;
            /// <summary>
            /// startBit and bitNum select the field within the byte for List, Dec and Tone; Hex
            /// reuses bitNum as a byte count and Bits as a bit count from bit 0, while Code, EncNo,
            /// MSec, Sec and the frequencies ignore both.
            /// </summary>
            public int bitNum;
            /// <summary>
            /// Texts indexed by the field value; a null list marks the DTMF pause code item, which
            /// GetItemString decodes on its own path.
            /// </summary>
            public string[] list;

            public ItemDef(string a_name, ItemKind a_kind, int a_addr, int a_startBit, int a_bitNum, string[] a_list)
            {
                name = a_name;
                kind = a_kind;
                addr = a_addr;
                startBit = a_startBit;
                bitNum = a_bitNum;
                list = a_list;
            }
        }

        /// <summary>
        /// setDataforOutput always builds this many groups, five-tone groups included, whatever the
        /// value of theFifToneFlg.
        /// </summary>
        public const int GROUP_NUM = 20;            // 组数（5音有效时）
        /// <summary>
        /// Groups from this index on go to SetFiveToneData instead of the generic ITEM_TABLE loop.
        /// </summary>
        private const int FIVETONE_GROUP = 15;       // 5音的开始组

        /// <summary>
        /// Field separator inside a line; the constructor replaces the comma with the culture list
        /// separator when that is a single character, and print mode both joins with it and strips
        /// it from item text.
        /// </summary>
        public char SPLIT_CSV = ',';
        public bool theFifToneFlg = false;
        /// <summary>
        /// Image that every getter decodes; the constructor only sizes it, so its data must be in
        /// place before setDataforOutput runs.
        /// </summary>
        public CERomData m_ceRomDataObj;

        public CEOutputItem fileName = new CEOutputItem();
        public CEOutputItem serialNo = new CEOutputItem();
        public CEOutputItem firmVer = new CEOutputItem();
        /// <summary>
        /// Both arrays are empty until setDataforOutput replaces them with GROUP_NUM entries each.
        /// </summary>
        public CEOutputItem[] outputData = new CEOutputItem[0];
        public CEOutputName[] dataNameTable = new CEOutputName[0];
        public CEChannelItem channelData = new CEChannelItem();

        /// <summary>
        /// 组名（[11]:2音列表 [12]:2音系统）
        /// </summary>
        public string[] t_conf_name = new string[] {
            "[硬件]", "[扫描]", "[省电功能]", "[锁定功能]", "[键盘按键定义功能]", "[紧急报警]", "[产品编号]", "[其他功能]", "[密码]",
            "[DTMF/ANI]", "[DTMF]", "[2音列表]", "[2音系统]", "[2音参数]", "[2音编码]",
            "[5音通用]", "[5音列表]", "[5音系统]", "[5音解码]", "[5音编码]" };

        /// <summary>
        /// Maps a 4-bit DTMF nibble to its key; all 16 values have an entry, so any nibble is a
        /// valid index.
        /// </summary>
        private static readonly string[] CODE_TBL = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "*", "#" };
        private static readonly string[] TONE_FORMAT_LIST = new string[] { "ZVEI1", "ZVEI2", "PZVEI", "DZVEI", "PDZVEI", "CCIR1", "CCIR2", "PCCIR", "EEA", "EIA", "NATEL", "用户" };
        /// <summary>
        /// Has only 15 entries, so a pause code nibble of 15 has no text and is shown as disabled.
        /// </summary>
        private static readonly string[] PAUSE_CODE_LIST = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "#" };
        private static readonly string[] ENABLE_LIST = new string[] { "禁止", "允许" };
        // 5音系统、解码的选择项（与5音面板的一览相同）
        private static readonly string[] SWITCH_LIST = new string[] { "-", "打开", "关闭" };
        private static readonly string[] FLOW_LIST = new string[] { "-", "流程 1", "流程 2", "流程 3" };
        private static readonly string[] ANI_LIST = new string[] { "-", "前置", "后置", "前后" };
        private static readonly string[] CALLDISP_LIST = new string[] { "-", "ID", "代码", "ID+代码" };
        private static readonly string[] SCAN_LIST = new string[] { "-", "停止", "继续" };
        private static readonly string[] BEEPTONE_LIST = new string[] { "-", "1", "2", "3", "4", "5", "6", "7" };
        private static readonly string[] BEEPMODE_LIST = new string[] { "单次", "重复" };
        private static readonly string[] STUN_LIST = new string[] { "-", "禁止发射", "禁止收发", "解除" };
        private static readonly string[] TRANSPOND_LIST = new string[] { "呼叫代码", "ID代码" };
        /// <summary>
        /// Indexed by a whole byte in the side key items; byte values of 20 or more fall back to
        /// the first entry.
        /// </summary>
        private static readonly string[] KEY_LIST = new string[] { "无", "监听", "关闭静噪", "解除发射", "低功率", "扫描", "跟随扫描", "扫描设定", "双频监听", "脱网扫描",
            "脱网", "禁止发射省电", "复位", "呼叫", "快捷拨号", "锁定", "紧急报警", "独处", "呼叫 2", "呼叫 3" };
        private static readonly string[] EMG_TIME_LIST = new string[] { " 5 秒", "10 秒", "15 秒", "20 秒", "25 秒", "30 秒", "35 秒", "40 秒", "45 秒", "50 秒", "55 秒", "60 秒", "65 秒", "70 秒", "75 秒", "80 秒" };
        private static readonly string[] GROUP_LIST = new string[] { "组 # 1", "组 # 2", "组 # 3", "组 # 4", "组 # 5", "组 # 6", "组 # 7", "组 # 8", "组 # 9", "组 #10" };

        // 设置菜单、信令菜单（2音列表、2音系统以外）的项目
        private static readonly ItemDef[][] ITEM_TABLE = new ItemDef[][] {
            // 硬件
            new ItemDef[] {
                new ItemDef("第一本振", ItemKind.Freq100, 642, 0, 16, null),
                new ItemDef("本振偏移方向", ItemKind.List, 629, 0, 1, new string[] { "调低", "调高" }),
                new ItemDef("频道步进值", ItemKind.List, 629, 6, 2, new string[] { "5/6.25kHz", "6.25/12.5kHz", "5/6.25/3.125/2.5kHz", "10/12.5kHz" }),
                new ItemDef("静噪释放时间", ItemKind.List, 644, 0, 3, new string[] { "  0 毫秒", " 40 毫秒", " 80 毫秒", "120 毫秒", "160 毫秒", "200 毫秒", "240 毫秒", "280 毫秒" }),
                new ItemDef("静噪工作时间", ItemKind.List, 645, 4, 4, new string[] { " 0 毫秒", " 5 毫秒", "10 毫秒", "15 毫秒", "20 毫秒", "25 毫秒", "30 毫秒", "35 毫秒", "40 毫秒", "45 毫秒", "50 毫秒", "55 毫秒", "60 毫秒", "65 毫秒", "70 毫秒", "75 毫秒" }),
                new ItemDef("静噪级别", ItemKind.Dec, 645, 0, 4, null),
                new ItemDef("接收DCS数据", ItemKind.List, 629, 4, 1, ENABLE_LIST),
                new ItemDef("发射DCS数据", ItemKind.List, 629, 5, 1, ENABLE_LIST),
                new ItemDef("CTCSS释放时间", ItemKind.List, 18, 7, 1, new string[] { "500 毫秒", "200 毫秒" }),
                new ItemDef("最小频率", ItemKind.Freq10, 638, 0, 16, null),
                new ItemDef("最大频率", ItemKind.Freq10, 640, 0, 16, null) },
            // 扫描
            new ItemDef[] {
                new ItemDef("扫描恢复时间1", ItemKind.List, 16, 4, 4, new string[] { "0.25 秒", " 0.5 秒", "   1 秒", "   2 秒", "   3 秒", "   4 秒", "   5 秒", "   6 秒", "   7 秒", "   8 秒", "   9 秒", "  10 秒", "  11 秒", "  12 秒", "  13 秒", "  14 秒" }),
                new ItemDef("扫描恢复时间2", ItemKind.List, 16, 0, 4, new string[] { "   2 秒", "   3 秒", "   4 秒", "   5 秒", "   6 秒", "   7 秒", "   8 秒", "   9 秒", "  10 秒", "  15 秒", "  20 秒", "  25 秒", "  30 秒", "  40 秒", "  50 秒", "  60 秒" }),
                new ItemDef("优先检测", ItemKind.List, 12, 7, 1, ENABLE_LIST),
                new ItemDef("优先检测间隔", ItemKind.List, 12, 5, 2, new string[] { "   1 秒", "   2 秒", "   5 秒" }),
                new ItemDef("回叫模式", ItemKind.List, 12, 2, 1, ENABLE_LIST),
                new ItemDef("恢复频道", ItemKind.List, 12, 0, 2, new string[] { "扫描", "频道旋钮位置", "上回使用频道", "扫描" }),
                new ItemDef("扫描提示音", ItemKind.List, 13, 4, 1, ENABLE_LIST) },
            // 省电功能
            new ItemDef[] {
                new ItemDef("发射限时", ItemKind.List, 9, 4, 3, new string[] { "0.5 分", "  1 分", "  2 分", "  3 分", "  4 分", "  5 分", "  6 分", "  7 分" }),
                new ItemDef("超时惩罚时间", ItemKind.List, 9, 2, 2, new string[] { "禁止", "  6 秒", " 20 秒", " 60 秒" }),
                new ItemDef("释放时间定时", ItemKind.List, 9, 0, 2, new string[] { "禁止", "  2 秒", "  3 秒", "  5 秒" }),
                new ItemDef("接收省电模式", ItemKind.List, 10, 0, 3, new string[] { "ABS", "1 : 1", "1 : 1.5", "1 : 2", "1 : 2.5", "1 : 3", "1 : 3.5", "1 : 4" }),
                new ItemDef("电池低电压报警", ItemKind.List, 17, 7, 1, ENABLE_LIST),
                new ItemDef("发射时电池低电压报警", ItemKind.List, 17, 6, 1, ENABLE_LIST),
                new ItemDef("电池低电压报警间隔", ItemKind.List, 17, 4, 2, new string[] { "0.5 秒", "  2 秒", "  5 秒", " 10 秒" }),
                new ItemDef("麦克增益", ItemKind.List, 13, 6, 2, new string[] { "0 dB", "+6 dB", "-6 dB", "0 dB" }) },
            // 锁定功能
            new ItemDef[] {
                new ItemDef("PTT键锁定", ItemKind.List, 18, 2, 1, ENABLE_LIST),
                new ItemDef("拨号锁定", ItemKind.List, 18, 1, 1, ENABLE_LIST),
                new ItemDef("键盘锁定", ItemKind.List, 18, 0, 1, ENABLE_LIST) },
            // 键盘按键定义功能
            new ItemDef[] {
                new ItemDef("侧键1(按下)", ItemKind.List, 19, 0, 8, KEY_LIST),
                new ItemDef("侧键2(按下)", ItemKind.List, 20, 0, 8, KEY_LIST),
                new ItemDef("侧键1(按下并保持)", ItemKind.List, 21, 0, 8, KEY_LIST),
                new ItemDef("侧键2(按下并保持)", ItemKind.List, 22, 0, 8, KEY_LIST) },
            // 紧急报警
            new ItemDef[] {
                new ItemDef("紧急报警频道", ItemKind.List, 23, 6, 2, new string[] { "当前频道", "扫描", "所选频道", "当前频道" }),
                new ItemDef("所选频道", ItemKind.List, 24, 0, 8, new string[] { " 1 频道", " 2 频道", " 3 频道", " 4 频道", " 5 频道", " 6 频道", " 7 频道", " 8 频道", " 9 频道", "10 频道", "11 频道", "12 频道", "13 频道", "14 频道", "15 频道", "16 频道" }),
                new ItemDef("紧急报警静音模式", ItemKind.List, 23, 5, 1, ENABLE_LIST),
                new ItemDef("DTMF紧急代码", ItemKind.Code, 621, 0, 8, null),
                new ItemDef("紧急报警接收时间", ItemKind.List, 25, 4, 4, EMG_TIME_LIST),
                new ItemDef("紧急报警发射时间", ItemKind.List, 25, 0, 4, EMG_TIME_LIST),
                new ItemDef("紧急报警键按下并保持时间", ItemKind.List, 23, 2, 2, new string[] { " 1 秒", " 2 秒", " 3 秒", " 4 秒" }),
                new ItemDef("独处报警时间", ItemKind.List, 26, 0, 4, new string[] { " 5 分", "10 分", "15 分", "20 分", "25 分", "30 分", "35 分", "40 分", "45 分", "50 分", "55 分", "60 分" }) },
            // 产品编号
            new ItemDef[] {
                new ItemDef("产品专用编号", ItemKind.Hex, 768, 0, 2, null),
                new ItemDef("客户代码", ItemKind.Dec, 5, 0, 8, null) },
            // 其他功能
            new ItemDef[] {
                new ItemDef("开机状态", ItemKind.List, 8, 0, 2, new string[] { "正常", "正常", "双频监听", "扫描" }),
                new ItemDef("铃声", ItemKind.List, 13, 5, 1, ENABLE_LIST),
                new ItemDef("CTCSS尾音清除", ItemKind.List, 18, 5, 2, new string[] { "禁止", "无音调", "120 deg", "180 deg" }),
                new ItemDef("电台参数复制功能", ItemKind.List, 11, 6, 1, ENABLE_LIST),
                new ItemDef("通信圏外提示音", ItemKind.List, 13, 2, 1, ENABLE_LIST),
                new ItemDef("外部插孔", ItemKind.List, 11, 4, 1, new string[] { "扬声器", "麦克扩音器" }),
                new ItemDef("LED照明", ItemKind.List, 11, 7, 1, ENABLE_LIST),
                new ItemDef("键盘按键提示音", ItemKind.List, 13, 3, 1, ENABLE_LIST) },
            // 密码
            new ItemDef[] {
                new ItemDef("编程密码", ItemKind.List, 764, 0, 1, ENABLE_LIST),
                new ItemDef("密码", ItemKind.Hex, 765, 0, 3, null) },
            // DTMF/ANI
            new ItemDef[] {
                new ItemDef("ANI码发射", ItemKind.List, 0x25B, 4, 1, new string[] { "PTT键按下", "PTT键释放" }),
                new ItemDef("ANI识别码", ItemKind.Code, 0x25D, 0, 8, null),
                new ItemDef("DTMF/ANI码传送速率", ItemKind.List, 0x25B, 0, 2, new string[] { " 25 毫秒(20d)", " 33 毫秒(15d)", " 50 毫秒(10d)", " 66 毫秒(7.5d)" }),
                new ItemDef("DTMF/ANI延时", ItemKind.List, 0x25B, 2, 2, new string[] { " 50 毫秒", "100 毫秒", "300 毫秒", "500 毫秒" }) },
            // DTMF
            new ItemDef[] {
                new ItemDef("DTMF 暂停代码", ItemKind.List, 602, 3, 5, null),
                new ItemDef("DTMF暂停时间", ItemKind.List, 0x25C, 5, 3, new string[] { "0.5 秒", "  1 秒", "  2 秒", "  3 秒", "  4 秒", "  5 秒", "  6 秒", "  7 秒" }),
                new ItemDef("DTMF代码", ItemKind.Code, 0x265, 0, 8, null) },
            null,
            null,
            // 2音参数
            new ItemDef[] {
                new ItemDef("自动复位时间", ItemKind.List, 545, 0, 4, new string[] { "   2 秒", "   3 秒", "   4 秒", "   5 秒", "   6 秒", "   7 秒", "   8 秒", "   9 秒", "  10 秒", "  15 秒", "  20 秒", "  25 秒", "  30 秒", "  40 秒", "  50 秒", "  60 秒" }),
                new ItemDef("自动复位提示音", ItemKind.List, 545, 7, 1, ENABLE_LIST),
                new ItemDef("第一群呼", ItemKind.List, 542, 6, 2, new string[] { "禁止", "第一音频", "第二音频" }),
                new ItemDef("第二群呼", ItemKind.List, 542, 4, 2, new string[] { "禁止", "第一音频", "第二音频" }),
                new ItemDef("第二寻呼组", ItemKind.List, 543, 4, 4, GROUP_LIST),
                new ItemDef("CTCSS/DCS 添加", ItemKind.List, 543, 3, 1, ENABLE_LIST),
                new ItemDef("呼叫提示音音频", ItemKind.List, 542, 1, 3, new string[] { "禁止", "提示音 A", "提示音 B", "提示音 C", "提示音 D", "提示音 E", "提示音 F", "提示音 G" }),
                new ItemDef("提示音模式", ItemKind.List, 542, 0, 1, new string[] { "一次", "重复" }),
                new ItemDef("提示音重复间隔", ItemKind.List, 544, 4, 4, new string[] { " 0.5 秒", " 1.0 秒", " 1.5 秒", " 2.0 秒", " 2.5 秒", " 5.0 秒", " 7.5 秒", "10.0 秒", "12.5 秒", "15.0 秒", "17.5 秒", "20.0 秒", "22.5 秒", "25.0 秒", "27.5 秒", "30.0 秒" }),
                new ItemDef("2音解码精度", ItemKind.List, 544, 0, 3, new string[] { "+/-0.5 %", "+/-1.0 %", "+/-1.5 %", "+/-2.0 %", "+/-2.5 %", "+/-3.0 %", "+/-3.5 %", "+/-4.0 %" }) },
            // 2音编码
            new ItemDef[] {
                new ItemDef("编码类型", ItemKind.List, 539, 6, 2, new string[] { "个呼", "组 1", "组 2" }),
                new ItemDef("编码格式组", ItemKind.List, 539, 0, 4, GROUP_LIST),
                new ItemDef("第一个音持续时间", ItemKind.Dec, 540, 0, 8, null),
                new ItemDef("第二个音持续时间", ItemKind.Dec, 541, 0, 8, null) },
            // 5音通用
            new ItemDef[] {
                new ItemDef("群", ItemKind.Tone, 806, 4, 4, null),
                new ItemDef("中转", ItemKind.Tone, 806, 0, 4, null),
                new ItemDef("最后两帧的间隙音频", ItemKind.Tone, 807, 4, 4, null),
                new ItemDef("呼叫键2编码代码", ItemKind.EncNo, 811, 0, 8, null),
                new ItemDef("呼叫键3编码代码", ItemKind.EncNo, 812, 0, 8, null),
                new ItemDef("比较位", ItemKind.Bits, 808, 0, 8, null),
                new ItemDef("繁忙信道应答", ItemKind.List, 807, 1, 1, ENABLE_LIST),
                new ItemDef("PTT呼叫", ItemKind.List, 807, 0, 1, ENABLE_LIST),
                new ItemDef("自动复位提示音", ItemKind.List, 807, 2, 1, ENABLE_LIST),
                new ItemDef("监听", ItemKind.List, 807, 3, 1, new string[] { "允许", "禁止" }),
                new ItemDef("延长第一字符", ItemKind.MSec, 804, 0, 8, null),
                new ItemDef("最后第2，第3帧的间隙", ItemKind.MSec, 801, 0, 8, null),
                new ItemDef("最后两帧的间隙", ItemKind.MSec, 802, 0, 8, null),
                new ItemDef("发射建立延时", ItemKind.MSec, 800, 0, 8, null),
                new ItemDef("发射结束延时", ItemKind.MSec, 803, 0, 8, null),
                new ItemDef("应答解码时间", ItemKind.MSec, 805, 0, 8, null),
                new ItemDef("ID解码时间", ItemKind.MSec, 809, 0, 8, null),
                new ItemDef("提示音重复间隔", ItemKind.Sec, 810, 0, 8, null),
                new ItemDef("自动复位时间", ItemKind.List, 814, 0, 8, new string[] { "禁止", "3 秒", "4 秒", "5 秒", "6 秒", "7 秒", "8 秒", "9 秒", "10 秒", "15 秒", "20 秒", "25 秒", "30 秒", "40 秒", "50 秒", "60 秒" }),
                new ItemDef("自动发射时间", ItemKind.Sec, 813, 0, 8, null),
                new ItemDef("提示音呼叫音量", ItemKind.List, 815, 0, 8, new string[] { "0 dB", "+3 dB", "+6 dB", "+9 dB", "+12 dB", "+15 dB", "+18 dB", "+21 dB", "+24 dB" }) }
        };

        /// <summary>
        /// Selects CSV quoting or the plain print layout in MakeLine and MakeValue; it is fixed for
        /// the life of the object.
        /// </summary>
        private OutputKind m_kind;
        /// <summary>
        /// Separator written between CSV fields; it always holds exactly one character after
        /// construction.
        /// </summary>
        private string m_strSep;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="a_ceRomData">编辑中的内存镜像（复制由setPrintData进行）</param>
        /// <param name="a_kind">打印或CSV</param>
        public CEOutputData(CERomData a_ceRomData, OutputKind a_kind)
        {
            m_kind = a_kind;
            // Only the buffer lengths of the source are passed, so the source contents still have
            // to be placed in m_ceRomDataObj before any lines are built.
            m_ceRomDataObj = new CERomData(0, 0, a_ceRomData.m_bFlash.Length, a_ceRomData.m_bSGData.Length, a_ceRomData.m_bFiveTone.Length);

            // CSV与Excel相同，以ListSeparator分隔
            m_strSep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            // SPLIT_CSV is a char, so a multi-character list separator cannot be stored and both
            // separators keep the comma; e.g. ";" is used as is, while a two-character separator
            // yields ",".
            if (m_strSep.Length == 1)
            {
                SPLIT_CSV = m_strSep[0];
            }
            else
            {
                m_strSep = SPLIT_CSV.ToString();
            }

            // Gives both header lines a formatted value from the start, so they can be output even
            // if never set.
            SetFileName("");
            SetSerialNo("");
        }

        /// <summary>
        /// 标题行的格式化
        /// </summary>
        public string MakeValue(string a_str)
        {
            if (m_kind == OutputKind.CSV)
            {
                // Embedded quotes are doubled as CSV requires; e.g. ab"c becomes "ab""c".
                return '"' + a_str.Replace("\"", "\"\"") + '"';
            }
            return a_str;
        }

        /// <summary>
        /// 多项目的一行（CSV时各项用引号括起）
        /// </summary>
        private string MakeLine(params string[] a_items)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < a_items.Length; i++)
            {
                if (i != 0)
                {
                    // CSV joins with m_strSep and print joins with SPLIT_CSV; the constructor
                    // leaves both holding the same character.
                    sb.Append(m_kind == OutputKind.CSV ? m_strSep : SPLIT_CSV.ToString());
                }
                if (m_kind == OutputKind.CSV)
                {
                    sb.Append(MakeValue(a_items[i]));
                }
                else
                {
                    // Print lines are later split on SPLIT_CSV, so a separator inside an item
                    // becomes a space to keep the field count; e.g. with "," the value 1,5 is
                    // written as 1 5.
                    sb.Append(a_items[i].Replace(SPLIT_CSV, ' '));
                }
            }
            return sb.ToString();
        }

        public void SetFileName(string a_strName)
        {
            // Name and value form one line of two fields.
            fileName.value = new string[] { MakeLine("文件 名", a_strName) };
        }

        public void SetSerialNo(string a_strSerial)
        {
            // The serial is wrapped in brackets, so an empty serial shows as [].
            serialNo.value = new string[] { MakeLine("序列号", "[" + a_strSerial + "]") };
        }

        /// <summary>
        /// 频道数据的设定
        /// </summary>
        /// <param name="a_iCh">频道 0～15</param>
        /// <param name="a_strRow">表格的一行（以Tab分隔的19项）</param>
        public void setChannelData(int a_iCh, string a_strRow)
        {
            // Trailing tabs are removed first so empty last cells add no fields; an empty row
            // yields one empty field, and a_iCh outside 0 to 15 throws IndexOutOfRangeException.
            string[] cols = a_strRow.TrimEnd('\t').Split('\t');

            channelData.data[a_iCh] = MakeLine(cols);
        }

        /// <summary>
        /// 由内存镜像作成设置菜单、信令菜单的全部行
        /// </summary>
        public void setDataforOutput()
        {
            // Bytes 0 and 1 give the major and minor parts of the version, one decimal digit per
            // nibble; e.g. 0x12 and 0x05 give "12.05", and 0x01 with 0x30 give "1.30".
            byte bH = m_ceRomDataObj.GetFlashData(0, 0, 8);
            byte bL = m_ceRomDataObj.GetFlashData(1, 0, 8);

            // 硬件版本（BCD）
            firmVer.value = new string[] { MakeLine("硬件版本", string.Format("{0:#0}.{1:00}", ((bH & 0xf0) >> 4) * 10 + (bH & 0x0f), ((bL & 0xf0) >> 4) * 10 + (bL & 0x0f))) };

            // Both arrays are rebuilt on every call, so a repeated call reflects the current image
            // with nothing left over.
            outputData = new CEOutputItem[GROUP_NUM];
            dataNameTable = new CEOutputName[GROUP_NUM];

            for (int iGrp = 0; iGrp < GROUP_NUM; iGrp++)
            {
                // names and lines grow in step, so index i of each describes the same row.
                List<string> names = new List<string>();
                List<string> lines = new List<string>();

                // Group 0 gets the band line ahead of its ITEM_TABLE items, since the band is not
                // an ItemDef.
                if (iGrp == 0)
                {
                    // 频段
                    names.Add("频段");
                    lines.Add(MakeLine("频段", GetBandString()));
                }

                // ITEM_TABLE holds null for groups 11 and 12, so they must be caught here before
                // the generic loop.
                if (iGrp == 11)
                {
                    // 2音列表 (组,第一频率,第二频率)
                    for (int i = 0; i < 10; i++)
                    {
                        names.Add((i + 1).ToString());
                        // Each of the 10 entries takes 4 bytes, the first tone at offset 0 and the
                        // second at offset 2; entry 3 (i = 2) reads offsets 8 and 10 from the
                        // table start.
                        lines.Add(MakeLine((i + 1).ToString(), GetToneString(CEDef.CSTI_TONETBLSTART_ADDR + i * 4), GetToneString(CEDef.CSTI_TONETBLSTART_ADDR + i * 4 + 2)));
                    }
                }
                else if (iGrp == 12)
                {
                    // 2音系统 (系统,第一,第二,自动复位,静音)
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of the 16 systems is one byte: bit 3 enables the primary group held
                        // in bits 4 to 7, and bits 2, 1 and 0 become the check marks of the last
                        // three columns.
                        byte bData = m_ceRomDataObj.GetFlashData(CEDef.CSTI_TWOTONESYSTEM_ADDR + i, 0, 8);
                        string strPrimary = "-";
                        if (((bData >> 3) & 0x01) == 1)
                        {
                            int iVal = (bData >> 4) & 0x0f;
                            // Values above 10 fall back to 1, other values are shown 1-based; e.g.
                            // byte 0x58 has bit 3 set and 5 in bits 4 to 7, giving "6".
                            strPrimary = (iVal > 10 ? 1 : iVal + 1).ToString();
                        }
                        names.Add((i + 1).ToString());
                        lines.Add(MakeLine((i + 1).ToString(), strPrimary, GetCheckString(bData, 2), GetCheckString(bData, 1), GetCheckString(bData, 0)));
                    }
                }
                else if (iGrp >= FIVETONE_GROUP)
                {
                    // The five-tone groups are always built; printDataSet shows them only when
                    // tFifTone is set.
                    SetFiveToneData(iGrp, names, lines);
                }
                else
                {
                    // Serves groups 0 to 10, 13 and 14; a null table entry would throw
                    // NullReferenceException here, which is why 11 and 12 are handled above.
                    foreach (ItemDef item in ITEM_TABLE[iGrp])
                    {
                        names.Add(item.name);
                        lines.Add(MakeLine(item.name, GetItemString(item)));
                    }
                }

                // The name table and the lines share the group index, and CEPrintOut pairs
                // confName with outputData through it.
                dataNameTable[iGrp] = new CEOutputName();
                dataNameTable[iGrp].confName = t_conf_name[iGrp];
                dataNameTable[iGrp].outputTable = names.ToArray();
                outputData[iGrp] = new CEOutputItem();
                outputData[iGrp].value = lines.ToArray();
            }
        }

        /// <summary>
        /// 5音的各组（列表、系统、解码、编码）
        /// </summary>
        private void SetFiveToneData(int a_iGrp, List<string> a_names, List<string> a_lines)
        {
            int iAddr = 0;

            switch (a_iGrp)
            {
                // Group 15 uses ITEM_TABLE just like the generic groups.
                case FIVETONE_GROUP:
                    foreach (ItemDef item in ITEM_TABLE[a_iGrp])
                    {
                        a_names.Add(item.name);
                        a_lines.Add(MakeLine(item.name, GetItemString(item)));
                    }
                    break;

                case FIVETONE_GROUP + 1:
                    // 格式,音长,间隙（画面と同じく間隔は2.5ms単位）
                    for (int i = 0; i < TONE_FORMAT_LIST.Length; i++)
                    {
                        a_names.Add(TONE_FORMAT_LIST[i]);
                        // Each of the 12 formats takes 2 bytes: the tone length printed as the raw
                        // number, and the gap byte multiplied by mainScreen.FIVETONETABLE_GAP_STEP
                        // and printed with one decimal.
                        a_lines.Add(MakeLine(TONE_FORMAT_LIST[i], GetFlash(CEDef.CSTI_FIVETONETABLE_ADDR + i * 2, 0, 8).ToString(), (GetFlash(CEDef.CSTI_FIVETONETABLE_ADDR + i * 2 + 1, 0, 8) * mainScreen.FIVETONETABLE_GAP_STEP).ToString("##0.0")));
                    }
                    // 用户音频 0～E（Hz、画面と同じ値）
                    for (int i = 0; i < 15; i++)
                    {
                        string strName = string.Format("音频 {0:X}", i);
                        a_names.Add(strName);
                        // Each user tone 0 to E is stored in 2 bytes and printed as the stored
                        // number followed by Hz.
                        a_lines.Add(MakeLine(strName, string.Format("{0} Hz", m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_5TONE_USERTONE0_ADDR + i * 2, 0, 16))));
                    }
                    break;

                case FIVETONE_GROUP + 2:
                    // 编号,音频格式,监听键,频道旋钮,呼叫键,PTT键,中转代码,呼叫代码,ID代码,代码顺序,ANI码发射,自动复位,反码,峰谷比,解码代码1～5
                    for (int j = 0; j < 16; j++)
                    {
                        // Each system spans 6 bytes from this address, so system 3 (j = 2) starts
                        // 12 bytes in.
                        iAddr = CEDef.CSTI_FIVETONESYSTEM_ADDR + 6 * j;
                        // The format is the high nibble of the first byte; values 12 to 15 have no
                        // entry in TONE_FORMAT_LIST and show as the first format.
                        int iFormat = GetFlash(iAddr, 4, 4);
                        a_names.Add((j + 1).ToString());
                        // Byte 0 bits 2 and 3 give the monitor choice and bits 1 and 0 two checks.
                        // Bytes 1 to 3 each give a code through bit 7 and bits 0 to 4, and their
                        // bits 5 and 6 give the knob, sequence and ANI choices. Byte 4 bits 7 to 5
                        // and byte 5 bits 0 to 4 give the remaining checks.
                        a_lines.Add(MakeLine((j + 1).ToString(),
                            iFormat < TONE_FORMAT_LIST.Length ? TONE_FORMAT_LIST[iFormat] : TONE_FORMAT_LIST[0],
                            GetList(SWITCH_LIST, GetFlash(iAddr, 2, 2)), GetList(SWITCH_LIST, GetFlash(iAddr + 1, 5, 2)), GetCheck(iAddr, 1), GetCheck(iAddr, 0),
                            GetCode(iAddr + 1), GetCode(iAddr + 2), GetCode(iAddr + 3),
                            GetList(FLOW_LIST, GetFlash(iAddr + 2, 5, 2)), GetList(ANI_LIST, GetFlash(iAddr + 3, 5, 2)),
                            GetCheck(iAddr + 4, 7), GetCheck(iAddr + 4, 6), GetCheck(iAddr + 4, 5),
                            GetCheck(iAddr + 5, 0), GetCheck(iAddr + 5, 1), GetCheck(iAddr + 5, 2), GetCheck(iAddr + 5, 3), GetCheck(iAddr + 5, 4)));
                    }
                    break;

                case FIVETONE_GROUP + 3:
                    // 号码,代码,传送,ID码,呼叫显示,静音模式,扫描,提示音音调,提示音模式,遥毙,自动发射,退出紧急报警（6:组）
                    for (int j = 0; j < 6; j++)
                    {
                        // Six 7-byte entries: 0 to 4 are individual codes, and 5 is the group
                        // entry, which has no digits.
                        iAddr = CEDef.CSTI_FIVETONEDECODE_ADDR + 7 * j;
                        string strCode = "";
                        string strSend = "-";
                        int iFlag = iAddr + 5;
                        if (j < 5)
                        {
                            // 第一位在最后一字节(970)的低4bit，向前各字节低、高4bit
                            for (int i = 4; i >= 1; i--)
                            {
                                // Bytes 4 down to 1 each contribute two digits, and a nibble of F
                                // adds nothing, so shorter codes simply end early; e.g. byte 4 =
                                // 0x21, byte 3 = 0xF3 and bytes 2 and 1 = 0xFF give "123".
                                strCode += GetDigit(GetFlash(iAddr + i, 0, 4)) + GetDigit(GetFlash(iAddr + i, 4, 4));
                            }
                            // Bit 7 of the flag byte enables the send target, which is stored in
                            // the low 5 bits of the entry's first byte.
                            if (GetFlash(iFlag, 7, 1) == 1)
                            {
                                // 0～19:编码 - 1～20 20:呼叫代码 21:ID代码
                                int iSend = GetFlash(iAddr, 0, 5);
                                // e.g. 3 shows 编码 - 4, 20 and 21 pick from TRANSPOND_LIST, and 22
                                // to 31 show -.
                                strSend = (iSend < 20) ? "编码 - " + (iSend + 1) : (iSend < 22) ? TRANSPOND_LIST[iSend - 20] : "-";
                            }
                        }
                        else
                        {
                            // The group entry takes its flags from its first byte instead of byte
                            // 5, and all flag columns below follow iFlag.
                            iFlag = iAddr;
                            strCode = "组";
                        }
                        a_names.Add((j + 1).ToString());
                        // The group entry has no auto-transmit flag, so that column is - for it;
                        // every other column comes from bits of the flag byte or the byte after
                        // it.
                        a_lines.Add(MakeLine((j + 1).ToString(), strCode, strSend,
                            GetCheck(iFlag, 6), GetList(CALLDISP_LIST, GetFlash(iFlag, 4, 2)), GetList(SWITCH_LIST, GetFlash(iFlag, 2, 2)), GetList(SCAN_LIST, GetFlash(iFlag, 0, 2)),
                            GetList(BEEPTONE_LIST, GetFlash(iFlag + 1, 4, 3)), GetList(BEEPMODE_LIST, GetFlash(iFlag + 1, 3, 1)), GetList(STUN_LIST, GetFlash(iFlag + 1, 1, 2)),
                            j < 5 ? GetCheck(iFlag + 1, 0) : "-", GetCheck(iFlag + 1, 7)));
                    }
                    break;

                case FIVETONE_GROUP + 4:
                    // 编号,代码,第一位延长,应答解码,应答提示音
                    for (int j = 0; j < 20; j++)
                    {
                        // Twenty 6-byte entries; the low nibble of the first byte is the digit
                        // count, capped at 8 because bytes 1 to 4 hold only 8 nibbles.
                        iAddr = CEDef.CSTI_FIVETONEENCODE_ADDR + 6 * j;
                        string strCode = "";
                        int iLen = Math.Min((int)GetFlash(iAddr, 0, 4), 8);
                        // Digit i comes from byte 4 - i / 2, taking the low nibble for even i and
                        // the high nibble for odd i; with a count of 3 the digits come from byte 4
                        // low, byte 4 high and byte 3 low.
                        for (int i = 0; i < iLen; i++)
                        {
                            // 第一位在最后一字节(1007)的低4bit
                            strCode += GetDigit(GetFlash(iAddr + 4 - i / 2, (i % 2 == 0) ? 0 : 4, 4));
                        }
                        a_names.Add((j + 1).ToString());
                        // Byte 5 bits 7, 1 and 4 give the three check columns, in that order.
                        a_lines.Add(MakeLine((j + 1).ToString(), strCode, GetCheck(iAddr + 5, 7), GetCheck(iAddr + 5, 1), GetCheck(iAddr + 5, 4)));
                    }
                    break;
            }
        }

        private byte GetFlash(int a_iAddr, int a_iStartBit, int a_iBitNum)
        {
            return m_ceRomDataObj.GetFlashData(a_iAddr, a_iStartBit, a_iBitNum);
        }

        private string GetCheck(int a_iAddr, int a_iBit)
        {
            // Reads the whole byte and tests a single bit, so the result is v when that bit is
            // set.
            return GetCheckString(m_ceRomDataObj.GetFlashData(a_iAddr, 0, 8), a_iBit);
        }

        // 5音代码的一位（F为空）
        private string GetDigit(int a_iVal)
        {
            // Values 0 to 14 print as a single uppercase hex digit, e.g. 10 gives A; any higher
            // value yields an empty string.
            return (a_iVal <= 0x0E) ? string.Format("{0:X}", a_iVal) : "";
        }

        // 有效bit(7)和代码(0～4)
        private string GetCode(int a_iAddr)
        {
            // e.g. byte 0x83 has bit 7 set and 3 in the low bits, giving "4"; without bit 7 the
            // result is --.
            return (GetFlash(a_iAddr, 7, 1) == 1) ? (GetFlash(a_iAddr, 0, 5) + 1).ToString() : "--";
        }

        // 选择项的文字（范围外为第一项）
        private string GetList(string[] a_list, int a_iVal)
        {
            // The callers pass bytes from GetFlash, which are never negative, so only the upper
            // bound is checked.
            return (a_iVal < a_list.Length) ? a_list[a_iVal] : a_list[0];
        }

        /// <summary>
        /// 频段（状态栏与相同的格式）
        /// </summary>
        private string GetBandString()
        {
            // Both limits are divided by 10 using integer division before display; e.g. a stored
            // 1360 gives 136.
            int iLow = m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_HARDWARE_MINFREQUENCY_ADDR, 0, 16) / 10;
            int iHigh = m_ceRomDataObj.Get2byteFlashData(CEDef.CSTI_HARDWARE_MAXFREQUENCY_ADDR, 0, 16) / 10;

            // A lower limit below 300 is labelled VHF and any other as UHF; limits 136 and 174
            // give VHF(136-174).
            return (iLow < 300 ? "VHF" : "UHF") + "(" + iLow + "-" + iHigh + ")";
        }

        /// <summary>
        /// 2音频率（1/10 Hz）
        /// </summary>
        private string GetToneString(int a_iAddr)
        {
            // The stored value is in tenths of a hertz; e.g. 1230 prints as 123.0 Hz.
            return String.Format("{0:###0.0} Hz", m_ceRomDataObj.Get2byteFlashData(a_iAddr, 0, 16) / 10.0);
        }

        private string GetCheckString(byte a_bData, int a_iBit)
        {
            // e.g. bit 2 of 0x04 gives v and bit 1 of 0x04 gives -.
            return (((a_bData >> a_iBit) & 0x01) == 1) ? "v" : "-";
        }

        /// <summary>
        /// 一项目的值
        /// </summary>
        private string GetItemString(ItemDef a_item)
        {
            int iVal = 0;
            StringBuilder sb = new StringBuilder();

            switch (a_item.kind)
            {
                case ItemKind.Freq100:
                    // The stored value is in hundredths of a megahertz; e.g. 4500 prints as 45.00
                    // MHz.
                    return string.Format("{0:#0.00} MHz", m_ceRomDataObj.Get2byteFlashData(a_item.addr, 0, 16) / 100.0);

                case ItemKind.Freq10:
                    return string.Format("{0:###.#0000} MHz", m_ceRomDataObj.Get2byteFlashData(a_item.addr, 0, 16) / 10.0);

                case ItemKind.Code:
                    // 1byte目上位4bit为长度，以后每4bit一个代码
                    int[] work = new int[16];
                    // The 8 bytes expand to 16 nibbles, high nibble first, with nibble 0 as the
                    // count; a count of at most 15 stays inside both arrays. E.g. bytes 0x31 and
                    // 0x2E give a count of 3 and keys 1, 2 and E, printed as 12*.
                    for (int i = 0; i < 8; i++)
                    {
                        byte bData = m_ceRomDataObj.GetFlashData(a_item.addr + i, 0, 8);
                        work[i * 2] = (bData & 0xf0) >> 4;
                        work[i * 2 + 1] = bData & 0x0f;
                    }
                    for (int i = 0; i < work[0]; i++)
                    {
                        sb.Append(CODE_TBL[work[i + 1]]);
                    }
                    return sb.ToString();

                case ItemKind.Hex:
                    // e.g. two bytes 0x1A and 0x05 give 1A05, two hex digits per byte with leading
                    // zeros kept.
                    for (int i = 0; i < a_item.bitNum; i++)
                    {
                        sb.AppendFormat("{0:X2}", m_ceRomDataObj.GetFlashData(a_item.addr + i, 0, 8));
                    }
                    return sb.ToString();

                case ItemKind.Dec:
                    return m_ceRomDataObj.GetFlashData(a_item.addr, a_item.startBit, a_item.bitNum).ToString();

                case ItemKind.Tone:
                    return string.Format("音频 {0:X}", m_ceRomDataObj.GetFlashData(a_item.addr, a_item.startBit, a_item.bitNum));

                case ItemKind.EncNo:
                    // The stored number is 0-based, so a byte of 0 shows as ENC No.1.
                    return "ENC No." + (m_ceRomDataObj.GetFlashData(a_item.addr, 0, 8) + 1);

                case ItemKind.Bits:
                    // Bit i set prints i + 1 and a clear bit prints -, starting at bit 0; e.g.
                    // 0x05 gives 1-3-----.
                    for (int i = 0; i < a_item.bitNum; i++)
                    {
                        sb.Append(m_ceRomDataObj.GetFlashData(a_item.addr, i, 1) == 1 ? (i + 1).ToString() : "-");
                    }
                    return sb.ToString();

                case ItemKind.MSec:
                    // The byte counts 10 ms steps, so 25 shows as 250 毫秒.
                    return (m_ceRomDataObj.GetFlashData(a_item.addr, 0, 8) * 10) + " 毫秒";

                case ItemKind.Sec:
                    return m_ceRomDataObj.GetFlashData(a_item.addr, 0, 8) + " 秒";
            }

            // 选择项
            if (a_item.list == null)
            {
                // DTMF暂停代码：bit3有效、bit4～7代码
                if (m_ceRomDataObj.GetFlashData(a_item.addr, 3, 1) == 0)
                {
                    return "禁止";
                }
                iVal = m_ceRomDataObj.GetFlashData(a_item.addr, 4, 4);
                // The 4-bit code indexes PAUSE_CODE_LIST, and only 15 lies past its end, so 15
                // shows as disabled.
                return (iVal < PAUSE_CODE_LIST.Length) ? PAUSE_CODE_LIST[iVal] : "禁止";
            }
            iVal = m_ceRomDataObj.GetFlashData(a_item.addr, a_item.startBit, a_item.bitNum);
            // A field value past the end of the list falls back to the first text; e.g. a value of
            // 3 read through a three-entry list shows its first entry.
            if (iVal >= a_item.list.Length)
            {
                iVal = 0;
            }
            return a_item.list[iVal];
        }
    }
}
