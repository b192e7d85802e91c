/*
 * Looks up Chinese licence-plate prefixes in a table held in memory, and can turn colon-separated
 * text files into lines of C# source for that table. Form1_Load creates and fills the dictionary,
 * sets the default combo box choices and writes fixed reference text into the two special-plate
 * boxes. The two search buttons then read the combo boxes and write their results into
 * richTextBox1, so the dictionary must be filled before any search runs. A shared context menu
 * copies selected text from any of the three rich text boxes, and the menu bar switches tabs or
 * opens the About window. Closing the form first swaps in a pending update.exe.new and then starts
 * update.exe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace CarLicense
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Maps a plate prefix, one province abbreviation plus one uppercase letter such as "京A",
        /// to text of the form "province place" with a single space, such as "北京 北京市(城区)". It stays
        /// null until Form1_Load creates it, so both search handlers depend on Load having run
        /// first.
        /// </summary>
        Dictionary<string, string> gDicCarLicense; //Dictionary<Key,Value>
        /// <summary>
        /// Holds one parsed line of an imported text file: sCarLicense is the text before the first
        /// ':' and sLocation the text after it, up to any second ':'.
        /// </summary>
        struct StructCarLicense
        {
            public string sCarLicense;
            public string sLocation;
        };


        /// <summary>
        /// InitializeComponent creates the controls and wires every event handler, including Load
        /// and FormClosing; no lookup data is set up here.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The dictionary must exist before AddCarLicenseTogDicCarLicense runs, because that
            // method adds to it without checking for null.
            gDicCarLicense = new Dictionary<string, string>();
            // Items[2] of the province list is "北京" and Items[2] of the abbreviation list is "京";
            // with Items[0] = "A" from the letter list, the form opens ready to look up "京A".
            // These indexes follow the item order in the designer lists, so reordering those lists
            // changes the defaults.
            this.comboBoxProvince.Text = this.comboBoxProvince.Items[2].ToString();
            this.comboBoxJianCheng.Text = this.comboBoxJianCheng.Items[2].ToString();
            this.comboBoxAZ.Text = this.comboBoxAZ.Items[0].ToString();
            // Dictionary.Add throws ArgumentException on a repeated key, so a duplicate entry in
            // that table would stop Load at this call.
            AddCarLicenseTogDicCarLicense();
            toolStripStatusLabel1.Text = "欢迎使用车牌查询软件！";
            // This text and the text in richTextBox3 are reference notes for the special-plates
            // tab only. The lookup table has no 军 or WJ keys, so neither search button can find
            // these prefixes.
            richTextBox2.Text =        "军A——总参谋部                  军B——总政治部\r\n" +
                                      "军C——总后勤部                  军D——总装备部\r\n" +
                                      "军E——军事科学院                军F——国防大学\r\n" +
                                      "军G——国防科技大学              军R——陆军军事院校\r\n" +
                                      "军T——总参三部(类似中央情报局)  军V——第二炮兵司令部\r\n" +
                                      "军K——总后直属单位              军M——总部所属的联勤部门\r\n" +
                                      "军O——总部军车监理";
            richTextBox3.Text =       "2013年武装警察部队新式车辆牌照：\r\n" +
                                      "“07式”武警车牌格式是：WJ01·12345\u00A0\u00A0或\u00A0\u00A0WJ01·J12345\u00A0\r\n" +
                                      "“13式”更新格式为：WJ京·12345\u00A0\u00A0或\u00A0\u00A0WJ京·1234J\u00A0";
        }


        /// <summary>
        /// Shows a file picker limited to .txt files. Cancelling, or picking a name that no longer
        /// exists, does nothing; otherwise the path is shown in tbCarLicense and the file is
        /// converted.
        /// </summary>
        private void btnImportCarLicense_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.Filter = "txt文本文件(*.txt)|*.txt";//过滤文件
            FileDialog.RestoreDirectory = true;// 点击对话框上的“打开”按钮，是不是记忆刚才的路径
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFile = FileDialog.FileName;
                if (File.Exists(sFile))
                {
                    tbCarLicense.Text = sFile;
                    ImportCarLicense(sFile);
                }
            }
        }

        /// <summary>
        /// Converts lines such as "皖A:安徽 合肥" into gDicCarLicense.Add("皖A","安徽 合肥"); in a file named
        /// by appending "_bak" to the full path, so "list.txt" gives "list.txt_bak". That is the
        /// same form AddCarLicenseTogDicCarLicense uses. The dictionary itself is left unchanged.
        /// All lines are read before anything is written, so a read error produces no output.
        /// </summary>
        private void ImportCarLicense(string sFile)
        {
            List<StructCarLicense> ListStructCarLicense = new List<StructCarLicense>();
            StreamReader sr = null;
            FileStream WriteBak = null;
            try
            {
                // Encoding.Default is used for both reading and writing, so the output keeps the
                // encoding of any input that was saved in that system default.
                sr = new StreamReader(sFile, Encoding.Default);
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Blank and whitespace-only lines are skipped. Other lines are kept untrimmed,
                    // so spaces around the colon end up inside the generated strings.
                    if (line.Trim() != "")
                    {
                        // A line with no ':' splits into one element, so tem[1] throws
                        // IndexOutOfRangeException; the catch below shows its message and no
                        // output is written. Text after a second ':' is dropped.
                        string[] tem = line.Split(':');
                        StructCarLicense tempStructCarLicense;
                        tempStructCarLicense.sCarLicense = tem[0];
                        tempStructCarLicense.sLocation = tem[1];
                        ListStructCarLicense.Add(tempStructCarLicense);
                    }
               
                }
                sr.Close();

                sFile += "_bak";
                // FileMode.Create overwrites any existing file of the same "_bak" name.
                WriteBak = new FileStream(sFile, FileMode.Create, FileAccess.ReadWrite); 
                StreamWriter WriteStreamBak = new StreamWriter(WriteBak, Encoding.Default);
                foreach (StructCarLicense Temp in ListStructCarLicense)
                {
                    WriteStreamBak.WriteLine("gDicCarLicense.Add(\""+Temp.sCarLicense +"\",\""+ Temp.sLocation + "\");");
                }

                // Closing the writer flushes its buffered text and also closes WriteBak, so the
                // later Close calls on WriteBak have nothing left to do.
                WriteStreamBak.Close();//关闭写数据流
                WriteBak.Close();
            }
            catch (Exception exp)
            {
                // Any failure, whether in reading, splitting, opening or writing, ends the import
                // with only the exception message shown; lines already parsed are discarded.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Closes the files on the error path too; a second Close does nothing.
                if (sr != null) sr.Close();
                if (WriteBak != null) WriteBak.Close();
            }
        }

        private void AddCarLicenseTogDicCarLicense() 
        {
            gDicCarLicense.Add("皖A" , "安徽 合肥" );
            gDicCarLicense.Add("皖B" , "安徽 芜湖" );
            gDicCarLicense.Add("皖C" , "安徽 蚌埠" );
            gDicCarLicense.Add("皖D" , "安徽 淮南" );
            gDicCarLicense.Add("皖E" , "安徽 马鞍山" );
            gDicCarLicense.Add("皖F" , "安徽 淮北" );
            gDicCarLicense.Add("皖G" , "安徽 铜陵" );
            gDicCarLicense.Add("皖H" , "安徽 安庆" );
            gDicCarLicense.Add("皖J" , "安徽 黄山" );
            gDicCarLicense.Add("皖K" , "安徽 阜阳" );
            gDicCarLicense.Add("皖L" , "安徽 宿州" );
            gDicCarLicense.Add("皖M" , "安徽 滁州" );
            gDicCarLicense.Add("皖N" , "安徽 六安" );
            gDicCarLicense.Add("皖P" , "安徽 宣城" );
            gDicCarLicense.Add("皖Q" , "安徽 巢湖" );
            gDicCarLicense.Add("皖R" , "安徽 池州" );
            gDicCarLicense.Add("皖S" , "安徽 亳州" );
            // 澳A is the only key for 澳, just as 港A is the only one for 港, so any other letter with
            // those abbreviations returns an empty location.
            gDicCarLicense.Add("澳A" , "澳门 澳门" );
            gDicCarLicense.Add("京A" , "北京 北京市(城区)" );
            gDicCarLicense.Add("京B" , "北京 出租车" );
            gDicCarLicense.Add("京C" , "北京 北京市(城区)" );
            gDicCarLicense.Add("京E" , "北京 北京市(城区)" );
            gDicCarLicense.Add("京F" , "北京 北京市(城区)" );
            gDicCarLicense.Add("京G" , "北京 北京市(远郊区)" );
            gDicCarLicense.Add("渝A" , "重庆 重庆市区（江南）" );
            gDicCarLicense.Add("渝B" , "重庆 重庆市区（江北）" );
            gDicCarLicense.Add("渝C" , "重庆 永川区" );
            gDicCarLicense.Add("渝F" , "重庆 万州区" );
            gDicCarLicense.Add("渝G" , "重庆 涪陵区" );
            gDicCarLicense.Add("渝H" , "重庆 黔江区" );
            gDicCarLicense.Add("闽A" , "福建 福州" );
            gDicCarLicense.Add("闽B" , "福建 莆田" );
            gDicCarLicense.Add("闽C" , "福建 泉州" );
            gDicCarLicense.Add("闽D" , "福建 厦门" );
            gDicCarLicense.Add("闽E" , "福建 漳州" );
            gDicCarLicense.Add("闽F" , "福建 龙岩" );
            gDicCarLicense.Add("闽G" , "福建 三明" );
            gDicCarLicense.Add("闽H" , "福建 南平" );
            gDicCarLicense.Add("闽J" , "福建 宁德" );
            gDicCarLicense.Add("闽K" , "福建 省直机关" );
            gDicCarLicense.Add("甘A" , "甘肃 兰州" );
            gDicCarLicense.Add("甘B" , "甘肃 嘉峪关" );
            gDicCarLicense.Add("甘C" , "甘肃 金昌" );
            gDicCarLicense.Add("甘D" , "甘肃 白银" );
            gDicCarLicense.Add("甘E" , "甘肃 天水" );
            gDicCarLicense.Add("甘F" , "甘肃 酒泉" );
            gDicCarLicense.Add("甘G" , "甘肃 张掖" );
            gDicCarLicense.Add("甘H" , "甘肃 武威" );
            gDicCarLicense.Add("甘J" , "甘肃 定西" );
            gDicCarLicense.Add("甘K" , "甘肃 陇南" );
            gDicCarLicense.Add("甘L" , "甘肃 平凉" );
            gDicCarLicense.Add("甘M" , "甘肃 庆阳" );
            gDicCarLicense.Add("甘N" , "甘肃 临夏回族" );
            gDicCarLicense.Add("甘P" , "甘肃 甘南藏族" );
            gDicCarLicense.Add("粤A" , "广东 广州" );
            gDicCarLicense.Add("粤B" , "广东 深圳" );
            gDicCarLicense.Add("粤C" , "广东 珠海" );
            gDicCarLicense.Add("粤D" , "广东 汕头" );
            gDicCarLicense.Add("粤E" , "广东 佛山" );
            gDicCarLicense.Add("粤F" , "广东 韶关" );
            gDicCarLicense.Add("粤G" , "广东 湛江" );
            gDicCarLicense.Add("粤H" , "广东 肇庆" );
            gDicCarLicense.Add("粤J" , "广东 江门" );
            gDicCarLicense.Add("粤K" , "广东 茂名" );
            gDicCarLicense.Add("粤L" , "广东 惠州" );
            gDicCarLicense.Add("粤M" , "广东 梅州" );
            gDicCarLicense.Add("粤N" , "广东 汕尾" );
            gDicCarLicense.Add("粤P" , "广东 河源" );
            gDicCarLicense.Add("粤Q" , "广东 阳江" );
            gDicCarLicense.Add("粤R" , "广东 清远" );
            gDicCarLicense.Add("粤S" , "广东 东莞" );
            gDicCarLicense.Add("粤T" , "广东 中山" );
            gDicCarLicense.Add("粤U" , "广东 潮州" );
            gDicCarLicense.Add("粤V" , "广东 揭阳" );
            gDicCarLicense.Add("粤W" , "广东 云浮" );
            gDicCarLicense.Add("粤X" , "广东 顺德" );
            gDicCarLicense.Add("粤Y" , "广东 南海" );
            gDicCarLicense.Add("粤Z" , "广东 港澳进入内地车辆" );
            gDicCarLicense.Add("桂A" , "广西 南宁" );
            gDicCarLicense.Add("桂B" , "广西 柳州" );
            gDicCarLicense.Add("桂C" , "广西 桂林" );
            gDicCarLicense.Add("桂D" , "广西 梧州" );
            gDicCarLicense.Add("桂E" , "广西 北海" );
            gDicCarLicense.Add("桂F" , "广西 崇左" );
            gDicCarLicense.Add("桂G" , "广西 来宾" );
            gDicCarLicense.Add("桂H" , "广西 桂林" );
            gDicCarLicense.Add("桂J" , "广西 贺州" );
            gDicCarLicense.Add("桂K" , "广西 玉林" );
            gDicCarLicense.Add("桂L" , "广西 百色" );
            gDicCarLicense.Add("桂M" , "广西 河池" );
            gDicCarLicense.Add("桂N" , "广西 钦州" );
            gDicCarLicense.Add("桂P" , "广西 防城" );
            gDicCarLicense.Add("桂R" , "广西 贵港" );
            gDicCarLicense.Add("贵A" , "贵州 贵阳" );
            gDicCarLicense.Add("贵B" , "贵州 六盘水" );
            gDicCarLicense.Add("贵C" , "贵州 遵义" );
            gDicCarLicense.Add("贵D" , "贵州 铜仁" );
            gDicCarLicense.Add("贵E" , "贵州 黔西南州" );
            gDicCarLicense.Add("贵F" , "贵州 毕节" );
            gDicCarLicense.Add("贵G" , "贵州 安顺" );
            gDicCarLicense.Add("贵H" , "贵州 黔东南州" );
            gDicCarLicense.Add("贵J" , "贵州 黔南州" );
            gDicCarLicense.Add("琼A" , "海南 海口" );
            gDicCarLicense.Add("琼B" , "海南 三亚" );
            gDicCarLicense.Add("琼C" , "海南 琼北" );
            gDicCarLicense.Add("琼D" , "海南 琼南" );
            gDicCarLicense.Add("琼E" , "海南 洋浦" );
            gDicCarLicense.Add("冀A" , "河北 石家庄" );
            gDicCarLicense.Add("冀B" , "河北 唐山" );
            gDicCarLicense.Add("冀C" , "河北 秦皇岛" );
            gDicCarLicense.Add("冀D" , "河北 邯郸" );
            gDicCarLicense.Add("冀E" , "河北 邢台" );
            gDicCarLicense.Add("冀F" , "河北 保定" );
            gDicCarLicense.Add("冀G" , "河北 张家口" );
            gDicCarLicense.Add("冀H" , "河北 承德" );
            gDicCarLicense.Add("冀J" , "河北 沧州" );
            gDicCarLicense.Add("冀K" , "河北 邯郸" );
            gDicCarLicense.Add("冀L" , "河北 邢台" );
            gDicCarLicense.Add("冀N" , "河北 保定" );
            gDicCarLicense.Add("冀P" , "河北 张家口" );
            gDicCarLicense.Add("冀Q" , "河北 承德" );
            gDicCarLicense.Add("冀R" , "河北 廊坊" );
            gDicCarLicense.Add("冀S" , "河北 沧州" );
            gDicCarLicense.Add("冀T" , "河北 衡水" );
            gDicCarLicense.Add("豫A" , "河南 郑州" );
            gDicCarLicense.Add("豫B" , "河南 开封" );
            gDicCarLicense.Add("豫C" , "河南 洛阳" );
            gDicCarLicense.Add("豫D" , "河南 平顶山" );
            gDicCarLicense.Add("豫E" , "河南 安阳" );
            gDicCarLicense.Add("豫F" , "河南 鹤壁" );
            gDicCarLicense.Add("豫G" , "河南 新乡" );
            gDicCarLicense.Add("豫H" , "河南 焦作" );
            gDicCarLicense.Add("豫J" , "河南 濮阳" );
            gDicCarLicense.Add("豫K" , "河南 许昌" );
            gDicCarLicense.Add("豫L" , "河南 漯河" );
            gDicCarLicense.Add("豫M" , "河南 三门峡" );
            gDicCarLicense.Add("豫N" , "河南 商丘" );
            gDicCarLicense.Add("豫P" , "河南 周口" );
            gDicCarLicense.Add("豫Q" , "河南 驻马店" );
            gDicCarLicense.Add("豫R" , "河南 南阳" );
            gDicCarLicense.Add("豫S" , "河南 信阳" );
            gDicCarLicense.Add("豫U" , "河南 济源" );
            gDicCarLicense.Add("黑A" , "黑龙江 哈尔滨" );
            gDicCarLicense.Add("黑B" , "黑龙江 齐齐哈尔" );
            gDicCarLicense.Add("黑C" , "黑龙江 牡丹江" );
            gDicCarLicense.Add("黑D" , "黑龙江 佳木斯" );
            gDicCarLicense.Add("黑E" , "黑龙江 大庆" );
            gDicCarLicense.Add("黑F" , "黑龙江 伊春" );
            gDicCarLicense.Add("黑G" , "黑龙江 鸡西" );
            gDicCarLicense.Add("黑H" , "黑龙江 鹤岗" );
            gDicCarLicense.Add("黑J" , "黑龙江 双鸭山" );
            gDicCarLicense.Add("黑K" , "黑龙江 七台河" );
            gDicCarLicense.Add("黑L" , "黑龙江 松花江行署" );
            gDicCarLicense.Add("黑M" , "黑龙江 绥化" );
            gDicCarLicense.Add("黑N" , "黑龙江 黑河" );
            gDicCarLicense.Add("黑P" , "黑龙江 大兴安岭" );
            gDicCarLicense.Add("鄂A" , "湖北 武汉" );
            gDicCarLicense.Add("鄂B" , "湖北 黄石" );
            gDicCarLicense.Add("鄂C" , "湖北 十堰" );
            gDicCarLicense.Add("鄂D" , "湖北 沙市" );
            gDicCarLicense.Add("鄂E" , "湖北 宜昌" );
            gDicCarLicense.Add("鄂F" , "湖北 襄樊" );
            gDicCarLicense.Add("鄂G" , "湖北 鄂州" );
            gDicCarLicense.Add("鄂H" , "湖北 荆门" );
            gDicCarLicense.Add("鄂J" , "湖北 黄岗" );
            gDicCarLicense.Add("鄂K" , "湖北 孝感" );
            gDicCarLicense.Add("鄂L" , "湖北 咸宁" );
            gDicCarLicense.Add("鄂M" , "湖北 荆州" );
            gDicCarLicense.Add("鄂N" , "湖北 郧阳" );
            gDicCarLicense.Add("鄂P" , "湖北 宜昌" );
            gDicCarLicense.Add("鄂Q" , "湖北 鄂西州" );
            gDicCarLicense.Add("鄂R" , "湖北 天门市" );
            gDicCarLicense.Add("鄂S" , "湖北 随州市" );
            gDicCarLicense.Add("湘A" , "湖南 长沙" );
            gDicCarLicense.Add("湘B" , "湖南 株洲" );
            gDicCarLicense.Add("湘C" , "湖南 湘潭" );
            gDicCarLicense.Add("湘D" , "湖南 衡阳" );
            gDicCarLicense.Add("湘E" , "湖南 邵阳" );
            gDicCarLicense.Add("湘F" , "湖南 岳阳" );
            gDicCarLicense.Add("湘G" , "湖南 大庸" );
            gDicCarLicense.Add("湘H" , "湖南 益阳" );
            gDicCarLicense.Add("湘J" , "湖南 常德" );
            gDicCarLicense.Add("湘K" , "湖南 娄底" );
            gDicCarLicense.Add("湘L" , "湖南 郴州" );
            gDicCarLicense.Add("湘M" , "湖南 零陵" );
            gDicCarLicense.Add("湘N" , "湖南 怀化" );
            gDicCarLicense.Add("湘P" , "湖南 湘西州" );
            gDicCarLicense.Add("吉A" , "吉林 长春" );
            gDicCarLicense.Add("吉B" , "吉林 吉林" );
            gDicCarLicense.Add("吉C" , "吉林 四平" );
            gDicCarLicense.Add("吉D" , "吉林 辽源" );
            gDicCarLicense.Add("吉E" , "吉林 通化" );
            gDicCarLicense.Add("吉F" , "吉林 白山" );
            gDicCarLicense.Add("吉G" , "吉林 白城" );
            gDicCarLicense.Add("吉H" , "吉林 延边朝鲜族" );
            gDicCarLicense.Add("吉J" , "吉林 松原市" );
            gDicCarLicense.Add("苏A" , "江苏 南京" );
            gDicCarLicense.Add("苏B" , "江苏 无锡" );
            gDicCarLicense.Add("苏C" , "江苏 徐州" );
            gDicCarLicense.Add("苏D" , "江苏 常州" );
            gDicCarLicense.Add("苏E" , "江苏 苏州" );
            gDicCarLicense.Add("苏F" , "江苏 南通" );
            gDicCarLicense.Add("苏G" , "江苏 连云港" );
            gDicCarLicense.Add("苏H" , "江苏 淮阴" );
            gDicCarLicense.Add("苏J" , "江苏 盐城" );
            gDicCarLicense.Add("苏K" , "江苏 扬州" );
            gDicCarLicense.Add("苏L" , "江苏 镇江" );
            gDicCarLicense.Add("苏M" , "江苏 泰州" );
            gDicCarLicense.Add("苏N" , "江苏 宿迁" );
            gDicCarLicense.Add("赣A" , "江西 南昌" );
            gDicCarLicense.Add("赣B" , "江西 赣州" );
            gDicCarLicense.Add("赣C" , "江西 宜春" );
            gDicCarLicense.Add("赣D" , "江西 吉安" );
            gDicCarLicense.Add("赣E" , "江西 上饶" );
            gDicCarLicense.Add("赣F" , "江西 抚州" );
            gDicCarLicense.Add("赣G" , "江西 九江" );
            gDicCarLicense.Add("赣H" , "江西 景德镇" );
            gDicCarLicense.Add("赣J" , "江西 萍乡" );
            gDicCarLicense.Add("赣K" , "江西 新余" );
            gDicCarLicense.Add("赣L" , "江西 鹰潭" );
            gDicCarLicense.Add("辽A" , "辽宁 沈阳" );
            gDicCarLicense.Add("辽B" , "辽宁 大连" );
            gDicCarLicense.Add("辽C" , "辽宁 鞍山" );
            gDicCarLicense.Add("辽D" , "辽宁 抚顺" );
            gDicCarLicense.Add("辽E" , "辽宁 本溪" );
            gDicCarLicense.Add("辽F" , "辽宁 丹东" );
            gDicCarLicense.Add("辽G" , "辽宁 锦州" );
            gDicCarLicense.Add("辽H" , "辽宁 营口" );
            gDicCarLicense.Add("辽J" , "辽宁 阜新" );
            gDicCarLicense.Add("辽K" , "辽宁 辽阳" );
            gDicCarLicense.Add("辽L" , "辽宁 盘锦" );
            gDicCarLicense.Add("辽M" , "辽宁 铁岭" );
            gDicCarLicense.Add("辽N" , "辽宁 朝阳" );
            gDicCarLicense.Add("辽P" , "辽宁 葫芦岛" );
            gDicCarLicense.Add("辽V" , "辽宁 省直机关" );
            gDicCarLicense.Add("蒙A" , "内蒙古 呼和浩特" );
            gDicCarLicense.Add("蒙B" , "内蒙古 包头" );
            gDicCarLicense.Add("蒙C" , "内蒙古 乌海" );
            gDicCarLicense.Add("蒙D" , "内蒙古 赤峰" );
            gDicCarLicense.Add("蒙E" , "内蒙古 呼伦贝尔盟" );
            gDicCarLicense.Add("蒙F" , "内蒙古 兴安盟" );
            gDicCarLicense.Add("蒙G" , "内蒙古 锡林郭勒盟" );
            gDicCarLicense.Add("蒙H" , "内蒙古 乌兰察布盟" );
            gDicCarLicense.Add("蒙J" , "内蒙古 伊克昭盟" );
            gDicCarLicense.Add("蒙K" , "内蒙古 巴彦淖尔盟" );
            gDicCarLicense.Add("蒙L" , "内蒙古 阿拉善盟" );
            gDicCarLicense.Add("蒙M" , "内蒙古 阿拉善盟" );
            gDicCarLicense.Add("宁A" , "宁夏 银川" );
            gDicCarLicense.Add("宁B" , "宁夏 石嘴山" );
            gDicCarLicense.Add("宁C" , "宁夏 银南" );
            gDicCarLicense.Add("宁D" , "宁夏 固原" );
            gDicCarLicense.Add("青A" , "青海 西宁" );
            gDicCarLicense.Add("青B" , "青海 海东" );
            gDicCarLicense.Add("青C" , "青海 海北" );
            gDicCarLicense.Add("青D" , "青海 黄南" );
            // The province search matches by substring, so choosing "海南" lists this 青海 entry as
            // well as the 琼 entries.
            gDicCarLicense.Add("青E" , "青海 海南州" );
            gDicCarLicense.Add("青F" , "青海 果洛州" );
            gDicCarLicense.Add("青G" , "青海 玉树州" );
            gDicCarLicense.Add("青H" , "青海 海西州" );
            gDicCarLicense.Add("鲁A" , "山东 济南" );
            gDicCarLicense.Add("鲁B" , "山东 青岛" );
            gDicCarLicense.Add("鲁C" , "山东 淄博" );
            gDicCarLicense.Add("鲁D" , "山东 枣庄" );
            gDicCarLicense.Add("鲁E" , "山东 东营" );
            gDicCarLicense.Add("鲁F" , "山东 烟台" );
            gDicCarLicense.Add("鲁G" , "山东 潍坊" );
            gDicCarLicense.Add("鲁H" , "山东 济宁" );
            gDicCarLicense.Add("鲁J" , "山东 泰安" );
            gDicCarLicense.Add("鲁K" , "山东 威海" );
            gDicCarLicense.Add("鲁L" , "山东 日照" );
            gDicCarLicense.Add("鲁M" , "山东 莱芜" );
            gDicCarLicense.Add("鲁N" , "山东 德州" );
            gDicCarLicense.Add("鲁P" , "山东 聊城" );
            gDicCarLicense.Add("鲁Q" , "山东 临沂" );
            gDicCarLicense.Add("鲁R" , "山东 荷泽" );
            gDicCarLicense.Add("鲁S" , "山东 莱芜市" );
            gDicCarLicense.Add("鲁U" , "山东 青岛开发区" );
            gDicCarLicense.Add("鲁V" , "山东 潍坊" );
            gDicCarLicense.Add("晋A" , "山西 太原" );
            gDicCarLicense.Add("晋B" , "山西 大同" );
            gDicCarLicense.Add("晋C" , "山西 阳泉" );
            gDicCarLicense.Add("晋D" , "山西 长治" );
            gDicCarLicense.Add("晋E" , "山西 晋城" );
            gDicCarLicense.Add("晋F" , "山西 朔州" );
            gDicCarLicense.Add("晋G" , "山西 雁北" );
            gDicCarLicense.Add("晋H" , "山西 忻州" );
            gDicCarLicense.Add("晋J" , "山西 吕梁" );
            gDicCarLicense.Add("晋K" , "山西 晋中" );
            gDicCarLicense.Add("晋L" , "山西 临汾" );
            gDicCarLicense.Add("晋M" , "山西 运城" );
            gDicCarLicense.Add("陕A" , "陕西 西安" );
            gDicCarLicense.Add("陕B" , "陕西 铜川" );
            gDicCarLicense.Add("陕C" , "陕西 宝鸡" );
            gDicCarLicense.Add("陕D" , "陕西 威阳" );
            gDicCarLicense.Add("陕E" , "陕西 渭南" );
            gDicCarLicense.Add("陕F" , "陕西 汉中" );
            gDicCarLicense.Add("陕G" , "陕西 安康" );
            gDicCarLicense.Add("陕H" , "陕西 商洛" );
            gDicCarLicense.Add("陕J" , "陕西 延安" );
            gDicCarLicense.Add("陕K" , "陕西 榆林" );
            gDicCarLicense.Add("陕U" , "陕西 省直机关" );
            gDicCarLicense.Add("陕V" , "陕西 扬凌" );
            // Several keys share one value, as 沪A, 沪B and 沪D do here; the province search lists
            // each key on its own line.
            gDicCarLicense.Add("沪A" , "上海 上海市区" );
            gDicCarLicense.Add("沪B" , "上海 上海市区" );
            gDicCarLicense.Add("沪C" , "上海 远郊区" );
            gDicCarLicense.Add("沪D" , "上海 上海市区" );
            gDicCarLicense.Add("川A" , "四川 成都" );
            gDicCarLicense.Add("川B" , "四川 绵阳" );
            gDicCarLicense.Add("川C" , "四川 自贡" );
            gDicCarLicense.Add("川D" , "四川 攀枝花" );
            gDicCarLicense.Add("川E" , "四川 泸州" );
            gDicCarLicense.Add("川F" , "四川 德阳" );
            gDicCarLicense.Add("川H" , "四川 广元" );
            gDicCarLicense.Add("川J" , "四川 遂宁" );
            gDicCarLicense.Add("川K" , "四川 内江" );
            gDicCarLicense.Add("川L" , "四川 乐山" );
            gDicCarLicense.Add("川M" , "四川 资阳" );
            gDicCarLicense.Add("川Q" , "四川 宜宾" );
            gDicCarLicense.Add("川R" , "四川 南充" );
            gDicCarLicense.Add("川S" , "四川 达县" );
            gDicCarLicense.Add("川T" , "四川 雅安" );
            gDicCarLicense.Add("川U" , "四川 阿坝藏族" );
            gDicCarLicense.Add("川V" , "四川 甘孜藏族" );
            gDicCarLicense.Add("川W" , "四川 凉山彝族" );
            gDicCarLicense.Add("川X" , "四川 广安" );
            gDicCarLicense.Add("川Y" , "四川 巴中" );
            gDicCarLicense.Add("川Z" , "四川 眉山" );
            gDicCarLicense.Add("台A" , "台湾 台北" );
            gDicCarLicense.Add("台B" , "台湾 高雄" );
            gDicCarLicense.Add("台C" , "台湾 台中" );
            gDicCarLicense.Add("台D" , "台湾 台南" );
            gDicCarLicense.Add("台E" , "台湾 基隆" );
            gDicCarLicense.Add("台F" , "台湾 新竹" );
            gDicCarLicense.Add("台G" , "台湾 嘉义" );
            gDicCarLicense.Add("津A" , "天津 天津市" );
            gDicCarLicense.Add("津B" , "天津 天津市" );
            gDicCarLicense.Add("津C" , "天津 天津市" );
            gDicCarLicense.Add("津E" , "天津 出租车" );
            gDicCarLicense.Add("藏A" , "西藏 拉萨" );
            gDicCarLicense.Add("藏B" , "西藏 昌都" );
            gDicCarLicense.Add("藏C" , "西藏 山南" );
            gDicCarLicense.Add("藏D" , "西藏 日喀则" );
            gDicCarLicense.Add("藏E" , "西藏 那曲" );
            gDicCarLicense.Add("藏F" , "西藏 阿里" );
            gDicCarLicense.Add("藏G" , "西藏 林芝" );
            gDicCarLicense.Add("港A" , "香港 香港" );
            gDicCarLicense.Add("新A" , "新疆 乌鲁木齐" );
            gDicCarLicense.Add("新B" , "新疆 昌吉回族" );
            gDicCarLicense.Add("新C" , "新疆 石河子" );
            gDicCarLicense.Add("新D" , "新疆 奎屯" );
            gDicCarLicense.Add("新E" , "新疆 博尔塔拉" );
            gDicCarLicense.Add("新F" , "新疆 伊犁哈萨" );
            gDicCarLicense.Add("新G" , "新疆 塔城" );
            gDicCarLicense.Add("新H" , "新疆 阿勒泰" );
            gDicCarLicense.Add("新J" , "新疆 克拉玛依" );
            gDicCarLicense.Add("新K" , "新疆 吐鲁番" );
            gDicCarLicense.Add("新L" , "新疆 哈密" );
            gDicCarLicense.Add("新M" , "新疆 巴音郭愣" );
            gDicCarLicense.Add("新N" , "新疆 阿克苏" );
            gDicCarLicense.Add("新P" , "新疆 克孜勒苏柯" );
            gDicCarLicense.Add("新Q" , "新疆 喀什" );
            gDicCarLicense.Add("新R" , "新疆 和田" );
            gDicCarLicense.Add("云A" , "云南 昆明" );
            gDicCarLicense.Add("云B" , "云南 东川" );
            gDicCarLicense.Add("云C" , "云南 昭通" );
            gDicCarLicense.Add("云D" , "云南 曲靖" );
            gDicCarLicense.Add("云E" , "云南 楚雄彝族" );
            gDicCarLicense.Add("云F" , "云南 玉溪" );
            gDicCarLicense.Add("云G" , "云南 红河哈尼族" );
            gDicCarLicense.Add("云H" , "云南 文山壮族苗" );
            gDicCarLicense.Add("云J" , "云南 思茅" );
            gDicCarLicense.Add("云K" , "云南 西双版纳" );
            gDicCarLicense.Add("云L" , "云南 大理白族" );
            gDicCarLicense.Add("云M" , "云南 保山" );
            gDicCarLicense.Add("云N" , "云南 德宏傣族" );
            gDicCarLicense.Add("云P" , "云南 丽江" );
            gDicCarLicense.Add("云Q" , "云南 怒江傈族" );
            gDicCarLicense.Add("云R" , "云南 迪庆藏族" );
            gDicCarLicense.Add("云S" , "云南 临沧" );
            gDicCarLicense.Add("浙A" , "浙江 杭州" );
            gDicCarLicense.Add("浙B" , "浙江 宁波" );
            gDicCarLicense.Add("浙C" , "浙江 温州" );
            gDicCarLicense.Add("浙D" , "浙江 绍兴" );
            gDicCarLicense.Add("浙E" , "浙江 湖州" );
            gDicCarLicense.Add("浙F" , "浙江 嘉兴" );
            gDicCarLicense.Add("浙G" , "浙江 金华" );
            gDicCarLicense.Add("浙H" , "浙江 衢州" );
            gDicCarLicense.Add("浙J" , "浙江 台州" );
            gDicCarLicense.Add("浙K" , "浙江 丽水" );
            gDicCarLicense.Add("浙L" , "浙江 舟山" );
        }

        /// <summary>
        /// Lists every entry whose value contains the chosen or typed text, as lines of the form
        /// "key: value", in the dictionary's enumeration order. Empty text matches every value and
        /// lists the whole table, while text that matches nothing leaves the box empty.
        /// </summary>
        private void btnSearchProvince_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
            string sProvince = comboBoxProvince.Text;
            string sLocation;
            foreach (KeyValuePair<string, string> keyvalue in gDicCarLicense)
            {
                sLocation = keyvalue.Value;
                // The test runs on the whole value, so a place name typed in place of a province,
                // such as "合肥", also finds its entry, here "皖A: 安徽 合肥".
                if (sLocation.Contains(sProvince))
                {
                    richTextBox1.AppendText(keyvalue.Key + ": ");
                    richTextBox1.AppendText(sLocation+"\r\n");
                }
            }
        }

        /// <summary>
        /// Builds the key by joining the two combo box texts, for example "京" + "A" gives "京A", and
        /// the box then shows "京A: 北京 北京市(城区)". The lookup is exact and case-sensitive, so a typed
        /// lowercase "a" or an extra character finds nothing; in that case the key is shown with an
        /// empty location and no error.
        /// </summary>
        private void btnSearchCarNumber_Click(object sender, EventArgs e)
        {
            string sLicense = comboBoxJianCheng.Text +comboBoxAZ.Text;
            string sLocation;
            if (!gDicCarLicense.TryGetValue(sLicense, out sLocation))
            {
                sLocation = "";
            }
            richTextBox1.Clear();
            richTextBox1.AppendText(sLicense + ": " + sLocation);
        }

        private void 普通车牌CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TabPages[0] is the 普通车牌 page and TabPages[1] is the 特殊车牌 page, following the order
            // in which the designer code adds them.
            this.tabControl1.SelectedTab = tabControl1.TabPages[0];
        }

        private void 特殊车牌SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabControl1.TabPages[1];
        }

        /// <summary>
        /// Each click opens another About window that does not block this form. Setting this form
        /// as Owner keeps the About window in front of it and closes it together with the form.
        /// </summary>
        private void 帮助HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About mAbout = new About();
            mAbout.Owner = this;
            mAbout.Show();
        }

        private void 复制CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu serves richTextBox1, 2 and 3: copy from the box it was opened on. An empty
            // selection there returns without touching the clipboard, so its current contents stay.
            RichTextBox richTextBox = (RichTextBox)contextMenuStrip1.SourceControl;
            if (richTextBox.SelectedText.Equals(""))
            {
                return;
            }
            // Passing true asks Windows to keep the copied text on the clipboard after the program
            // exits.
            Clipboard.SetDataObject(richTextBox.SelectedText, true);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every FormClosing whatever the close reason, so each exit attempts both the
            // rename and the launch of update.exe.
            StartUpdate();
        }

        /// <summary>
        /// Starts update.exe from the application folder if it exists. Rename and launch failures
        /// are ignored so that closing the form is never blocked.
        /// </summary>
        protected void StartUpdate()
        {
            string sApplicationPath = Application.StartupPath;
            String sUpdatePath = sApplicationPath + "\\\\update.exe";
            // This must run before the existence check, so a pending update.exe.new has already
            // replaced update.exe, or been moved into place, when the check happens. If the files
            // are locked, the rename fails and the update waits for a later close.
            try
            {
                RenameNewFile("update.exe");
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            if (!File.Exists(sUpdatePath)) return;

            // update.exe is started as a separate process with a window requested minimized, the
            // application folder as its working directory and one fixed argument string. This form
            // does not wait for the process to finish.
            ProcessStartInfo myProcess = new ProcessStartInfo();
            myProcess.FileName = sUpdatePath;
            myProcess.Arguments = "车牌查询软件:CarLicense";
            myProcess.WindowStyle = ProcessWindowStyle.Minimized;
            myProcess.WorkingDirectory = sApplicationPath;
            try
            {
                Process.Start(myProcess);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }

        }

        /// <summary>
        /// Replaces a file in the application folder with the same name plus ".new" when that file
        /// exists. There are three cases: with no ".new" file nothing changes; with only the ".new"
        /// file it is moved to the plain name; with both, the old file is deleted and the new one
        /// is moved into its place. IOException and UnauthorizedAccessException from the delete or
        /// the move reach the caller.
        /// </summary>
        protected void RenameNewFile(string sFileName)
        {
            string sNewFileName = sFileName + ".new";
            string sApplicationPath = Application.StartupPath;
            string sOldFilePath = sApplicationPath + "\\" + sFileName;
            string sNewFilePath = sApplicationPath + "\\" + sNewFileName;
            bool IsOldFileExist = false;
            bool IsNewFileExist = false;

            IsNewFileExist = File.Exists(sNewFilePath);
            if (!IsNewFileExist) return;

            IsOldFileExist = File.Exists(sOldFilePath);
            if (!IsOldFileExist)
            {
                FileInfo file = new FileInfo(sNewFilePath);
                file.MoveTo(sOldFilePath);
                return;
            }

            // The old file must be deleted first because FileInfo.MoveTo throws when the
            // destination exists. If the move then fails, only the ".new" file remains, and the
            // next call finishes the job through the branch above.
            File.Delete(sOldFilePath);
            FileInfo newFile = new FileInfo(sNewFilePath);
            newFile.MoveTo(sOldFilePath);
        }
    }

}
