/*
 * Turns a plaintext firmware .bin into an encrypted image, decrypts it again to check the round
 * trip, and saves the result to disk. Loading fills binchar_list_1. Encrypting splits that list
 * into cells, DES-CBC encrypts each cell with a half-random key, and prepends a 16-byte header:
 * the 8 random bytes, then dec_inf. Decrypting relies on state left by the last encryption:
 * des_key, dec_inf and big_pack_byte_num. So the buttons must run in order: load, encrypt, then
 * decrypt or export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Security.Cryptography;

namespace evvator
{
    public class Form固件加密 : Form
    {
        /// <summary>
        /// Second half of the 16-byte output header: byte 0 is the zero-padding count, bytes 1–3
        /// the version, bytes 4–5 the frame length and bytes 6–7 the frame count, all big-endian.
        /// Decryption reads byte 0 to trim padding.
        /// </summary>
        public static Byte[] dec_inf = new Byte[8];

        /// <summary>
        /// Set by the constructor to the latest instance; closing only hides the form, so this
        /// instance stays usable.
        /// </summary>
        public static Form固件加密 F;
        /// <summary>
        /// Plaintext bytes read from the chosen file; encryption and the decrypt comparison both
        /// read it.
        /// </summary>
        public List<byte> binchar_list_1;
        /// <summary>
        /// Ciphertext with the header; decryption strips the header from this list in place, so
        /// only binchar_array_2 keeps the full image after a decrypt.
        /// </summary>
        public List<byte> binchar_list_2;
        /// <summary>
        /// Snapshot of binchar_list_2 taken at encryption time; this array is what gets exported.
        /// </summary>
        public byte[] binchar_array_2;
        /// <summary>
        /// Decrypted bytes with padding trimmed, compared against binchar_list_1.
        /// </summary>
        public List<byte> binchar_list_3;
        /// <summary>
        /// Encryption parameters parsed from the UI; they are static, so decryption reuses whatever
        /// the last encryption set.
        /// </summary>
        static UInt32 soft_mcu_ver;
        static UInt16 one_mess_byte_num;
        static UInt16 big_pack_mess_num;
        /// <summary>
        /// Bytes per checked pack, one_mess_byte_num × big_pack_mess_num; the combo values give
        /// 8×10 = 80 up to 64×50 = 3200, within UInt16.
        /// </summary>
        static UInt16 big_pack_byte_num;
        


        public Form固件加密()
        {
            InitializeComponent();
            F = this;

            // Encryption stays unavailable until a plaintext has been loaded.
            button2.Enabled = false;
        }



        #region 导入明文固件并转成C数组

        /// <summary>
        /// Reads the whole chosen file into binchar_list_1, shows it as a hex dump with its byte
        /// count, and enables encryption; cancelling the dialog changes nothing.
        /// </summary>
        private void button加载明文_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "bin";
            ofd.Filter = "*.bin|*.BIN";
            ofd.RestoreDirectory = true;
            ofd.FileName = "";
            if (ofd.ShowDialog() != DialogResult.OK)
            {


                return;
            }



            FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            int buffer_length = (int)fs.Length;


            this.binchar_list_1 = br.ReadBytes(buffer_length).ToList<byte>();
            label提示框.ForeColor = Color.Green;
            label提示框.Text = ofd.FileName;

            textBoxbin1.Text = generate_file_text(this.binchar_list_1);
            label_1.Text = this.binchar_list_1.Count.ToString();





            button2.Enabled = true;
            label提示框.ForeColor = Color.Green;
            label提示框.Text = "明文导入完成" + ofd.FileName;
            // Closing the reader also closes the underlying FileStream.
            br.Close();

        }
        #endregion



        /// <summary>
        /// Supplies bytes 0–3 of des_key; only those four indices are read.
        /// </summary>
        byte[]  key_fixed = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Fresh random bytes per encryption; bytes 4–7 go into des_key and all 8 are written as
        /// the first 8 bytes of the output.
        /// </summary>
        byte[] key_Rand = new byte[8];
        /// <summary>
        /// DES key, also used as the CBC IV for every cell; decryption reuses it from the last
        /// encryption.
        /// </summary>
        byte[] des_key = new byte[8];
        #region 生成密文
        /// <summary>
        /// Validates inputs, then cuts the plaintext so that the 16-byte header plus the first cell
        /// fill exactly one pack. Every later cell is a full pack except the last. Each cell is
        /// encrypted on its own and the results are concatenated, and the header is inserted in
        /// front.
        /// </summary>
        private void button生成密文_Click(object sender, EventArgs e)
        {
            if (binchar_list_1 == null || (binchar_list_1.Count == 0))
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请先导入明文再加密";

                return;
            }
            // A combo box set to DropDownList has empty Text until an item is picked, which the
            // checks below catch.
            if (textBox_设置固件版本.Text == "" || textBox_设置固件版本.Text == "0" || textBox_设置固件版本.Text == null )
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请设置正确的固件版本信息";

                return;
            }

            if (combox_单帧字节长度.Text == "")
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请设置正确的单帧字节长度信息";

                return;
            }

            if (combox_校验的帧数量.Text == "")
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请设置正确的校验的帧数量信息";

                return;
            }

            soft_mcu_ver = Convert.ToUInt32(textBox_设置固件版本.Text);

            one_mess_byte_num = Convert.ToUInt16(combox_单帧字节长度.Text);
            big_pack_mess_num = Convert.ToUInt16(combox_校验的帧数量.Text);
            big_pack_byte_num = (UInt16)(one_mess_byte_num * big_pack_mess_num);

            // Guarantees the first GetRange of big_pack_byte_num − 16 bytes stays in range.
            if (binchar_list_1.Count < big_pack_byte_num)
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "固件文件字节数量不足1个校验打包";

                return;
            }

            this.binchar_list_2 = new List<byte>();

            //随机数产生type token 密钥；


            List<List<byte>> Des_cell = new List<List<byte>>();

            UInt16 encrypt_cell;

            // Only key_Rand is refreshed here; key_fixed and the header layout stay the same
            // between runs.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key_Rand);
            }
            

            Array.Copy(key_fixed, 0, des_key, 0, 4);
            Array.Copy(key_Rand, 4, des_key, 4, 4);
            // Example: 16-byte frames × 10 frames = 160, so the first cell is 144 bytes and 16 +
            // 144 fills the first 160-byte pack of the output.
            encrypt_cell = (UInt16)(big_pack_byte_num - 16);
            Des_cell.Add(binchar_list_1.GetRange(0, encrypt_cell));
            //分拆成多个小块

            for (int i = encrypt_cell; i < binchar_list_1.Count;)
            {
                // The last cell takes whatever remains. Example: a 1003-byte file with 160-byte
                // packs gives cells of 144, five of 160, then 59.
                int Length = Math.Min(big_pack_byte_num, this.binchar_list_1.Count - i);
                Des_cell.Add(binchar_list_1.GetRange(i, Length));
                i = i + big_pack_byte_num;
            }
            Console.WriteLine(Des_cell.Count);
            // All cells but the last are multiples of 8, because frame lengths are 8–64 and the
            // first cell is a pack minus 16. Zero padding therefore only grows the last cell, e.g.
            // 59 becomes 64.
            for (int i = 0; i < Des_cell.Count; i++)
            {
                this.binchar_list_2.AddRange(DesEncrypt(Des_cell[i].ToArray(), des_key, des_key).ToList());
            }

            // Total padding added, taken from the length difference; in the 1003-byte example 1008
            // − 1003 = 5, and a length already a multiple of 8 gives 0.
            byte[] Remain_Byte = new byte[1] { (byte)((this.binchar_list_2.Count - this.binchar_list_1.Count) & 0xFF) };

            // The version keeps only its low 24 bits; the version box takes at most 4 digits, so
            // its value fits.
            byte[] Var_soft_mcu_ver_Byte = new byte[3] { (byte) ((soft_mcu_ver >> 16) & 0xFF),  (byte)((soft_mcu_ver >> 8) & 0xFF), (byte)(soft_mcu_ver & 0xFF) };

            byte[] one_mess_byte_num_Byte = new byte[2] { (byte)((one_mess_byte_num >> 8) & 0xFF), (byte)(one_mess_byte_num & 0xFF) };

            byte[] big_pack_mess_num_Byte = new byte[2] { (byte)((big_pack_mess_num >> 8) & 0xFF), (byte)(big_pack_mess_num & 0xFF) };

            Array.Copy(Remain_Byte, 0, dec_inf, 0, 1);
            Array.Copy(Var_soft_mcu_ver_Byte, 0, dec_inf, 1, 3);
            Array.Copy(one_mess_byte_num_Byte, 0, dec_inf, 4, 2);
            Array.Copy(big_pack_mess_num_Byte, 0, dec_inf, 6, 2);
            // key_Rand first, then dec_inf at offset 8, so the header is exactly 16 bytes; the
            // 1003-byte example exports 1024 bytes.
            this.binchar_list_2.InsertRange(0, key_Rand);
            this.binchar_list_2.InsertRange(8, dec_inf);
            this.binchar_array_2 = this.binchar_list_2.ToArray();
            textBoxbin2.Text = generate_file_text(this.binchar_list_2);

            

            label_2.Text = this.binchar_list_2.Count.ToString();

            button3.Enabled = true;

            label提示框.ForeColor = Color.Green;
            label提示框.Text = "密文已生成，前16字节为信息字段";


        }
        #endregion






        #region 解密密文
        /// <summary>
        /// Strips the header and rebuilds cell boundaries with the same pack sizes the last
        /// encryption used. It decrypts each cell with the stored key, drops the trailing
        /// dec_inf[0] padding bytes, and compares the result with the plaintext.
        /// </summary>
        private void button解密密文_Click(object sender, EventArgs e)
        {
            if (binchar_list_2 == null || (binchar_list_2.Count == 0))
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请产生密文再解密";

                return;
            }

            this.binchar_list_3 = new List<byte>();
            //分拆成多个小块
            List<List<byte>> Des_cell = new List<List<byte>>();



            // Removes the 16 header bytes from binchar_list_2 itself; binchar_array_2 still holds
            // the full image.
            this.binchar_list_2.RemoveRange(0, des_key.Length + dec_inf.Length);
            // Ciphertext cells line up with the plaintext cells because only the last cell was
            // padded, so the same 144/160/… cut points apply.
            ushort encrypt_cell = (UInt16)(big_pack_byte_num - 16);
            Des_cell.Add(binchar_list_2.GetRange(0, encrypt_cell));

            //分拆成多个小块
            for (int i = encrypt_cell; i < binchar_list_2.Count;)
            {
                int Length = Math.Min(big_pack_byte_num, this.binchar_list_2.Count - i);
                Des_cell.Add(binchar_list_2.GetRange(i, Length));
                i = i + big_pack_byte_num;
            }

            Console.WriteLine(Des_cell.Count);

            for (int i = 0; i < Des_cell.Count; i++)
            {
                this.binchar_list_3.AddRange(DesDecrypt(Des_cell[i].ToArray(), des_key, des_key).ToList());
            }

            // Zero padding is not removed by DesDecrypt, so the stored count trims it here; with 5
            // padding bytes, 1008 bytes become 1003.
            this.binchar_list_3.RemoveRange(this.binchar_list_3.Count - dec_inf[0], dec_inf[0]);

            textBoxbin3.Text = generate_file_text(this.binchar_list_3);




            label_3.Text = this.binchar_list_3.Count.ToString();
            // Disabled after one run because the header has already been removed from
            // binchar_list_2.
            button3.Enabled = false;
            label提示框.ForeColor = Color.Green;
            label提示框.Text = this.binchar_list_3.SequenceEqual(this.binchar_list_1) ? "密文解密已完成，与明文比较正确" : "密文解密与明文比较错误";


        }

        #endregion



        /// <summary>
        /// Writes binchar_array_2 unchanged to a user-chosen .bin file, creating the target
        /// directory if needed.
        /// </summary>
        private void button导出密文_Click(object sender, EventArgs e)
        {
            if (this.binchar_array_2 == null)
            {
                label提示框.ForeColor = Color.Red;
                label提示框.Text = "请先生成密文再导出";

                return;
            }

            SaveFileDialog ofd = new SaveFileDialog();
            ofd.DefaultExt = "bin";
            ofd.Filter = "*.bin|*.BIN";
            ofd.RestoreDirectory = true;
            ofd.Title = "文件保存路径";
            // The default name combines the version text with today's date in yyyyMMdd form.
            ofd.FileName = "烧录固件V" + this.textBox_设置固件版本.Text + " " + DateTime.Now.ToString("yyyyMMdd");
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // A return value of 2 from FileIsUsed stops the export and shows a file-in-use
            // message.
            if (O_导入导出.FileIsUsed(ofd.FileName) == 2)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件被其它应用占用 );
                return;

            }

            string dir = Path.GetDirectoryName(ofd.FileName);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);


            File.WriteAllBytes(ofd.FileName, this.binchar_array_2);

            label提示框.ForeColor = Color.Green;
            label提示框.Text = "密文导出完成  " + ofd.FileName;
        }




        #region DES算法
        // DES 加密（从 data 中拷贝到 MemoryStream 里）
        static byte[] DesEncrypt(byte[] data, byte[] key, byte[] iv)
        {
            // A new provider is created per call, so every cell's CBC chain starts again from iv
            // instead of continuing from the previous cell.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.Zeros;  // 不足补0（折中兼容 Header INF_Length 字段）
                des.Key = key;
                des.IV = iv;
                using (MemoryStream Mstream = new MemoryStream())
                {
                    using (CryptoStream cstream = new CryptoStream(Mstream, des
                        .CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cstream.Write(data, 0, data.Length);
                        // Pads the final partial block with zeros; input already a multiple of 8
                        // gets no extra block, which keeps middle cells at their plaintext size.
                        cstream.FlushFinalBlock();
                        return Mstream.ToArray();
                    }
                }
            }
        }

        // DES 解密（从 encryptedData 中拷贝到 MemoryStream 里）
        static byte[] DesDecrypt(byte[] encryptedData, byte[] key, byte[] iv)
        {
            // Zero padding cannot be told apart from real zero bytes, so the output keeps it and
            // the caller trims it using dec_inf[0].
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.Zeros;  // 不足补0（折中兼容 Header INF_Length 字段）
                des.Key = key;
                des.IV = iv;
                using (MemoryStream output = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(output,
                        des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(encryptedData, 0, encryptedData.Length);
                        cs.FlushFinalBlock();
                        return output.ToArray();
                    }
                }
            }
        }

       
        #endregion

        #region 辅助函数
        /// <summary>
        /// Builds a hex dump with 8 bytes per line, each line prefixed by its 8-digit hex offset.
        /// Example: 10 bytes give "00000000" plus 8 bytes, then a line "00000008" plus 2 bytes. An
        /// empty list gives an empty string.
        /// </summary>
        public static string generate_file_text(List<byte> in_array)
        {
            int c_length = 0;
            int char_postion = 0;
            StringBuilder builder = new StringBuilder();
            foreach (byte C in in_array)
            {
                if (char_postion % 8 == 0)
                {
                    char_postion = 0;
                    // A line break is added before every offset line except the first.
                    if (c_length > 0) builder.Append("\r\n");
                    builder.Append(c_length.ToString("X8") + "      ");
                    c_length += 8;

                }

                builder.Append(C.ToString("X2") + " ");
                char_postion++;
            }

            return builder.ToString();
        }


        #endregion










        #region 界面辅助函数
        /// <summary>
        /// Cancels the close and only hides the window, keeping the loaded data and the instance
        /// referenced by F.
        /// </summary>
        private void Form8_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Visible = false;

        }


        private void Form8_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through only digits and backspace (code 8); the version box uses this, so
        /// Convert.ToUInt32 normally sees digits.
        /// </summary>
        private void KeyPress_dec_uint(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            { }
            else if (e.KeyChar == 8)
            { }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Like KeyPress_dec_uint but also accepts '-', at any position.
        /// </summary>
        private void KeyPress_dec_sint(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            { }
            else if (e.KeyChar == 8)
            { }
            else if (e.KeyChar == '-')
            { }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts backspace, Enter (13), '.', and hex digits in either case.
        /// </summary>
        private void KeyPress_hex(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            { }
            else if (e.KeyChar == '.')
            { }
            else if (e.KeyChar == 13)
            { }
            else if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            { }
            else if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
            { }
            else if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            { }
            else
            {
                e.Handled = true;
            }
        }

        #endregion


        #region 界面布局
        private IContainer components = null;
        public TextBox textBoxbin2;
        public Button button1;
        private TextBox textBoxbin1;
        public Button button2;
        public Label label;
        public Label label_1;
        private Panel panel1;
        private Panel panel3;
        public Label label2;
        public Label label_2;
        private Label label提示框;
        public TextBox textBoxbin3;
        public Button button3;
        private Panel panel2;
        public Label label1;
        public Label label_3;
        public Button button导出密文;
        private TextBox textBox_设置固件版本;
        public Label label3;
        public Label label4;
        public Label label5;
        public ComboBox combox_单帧字节长度;
        public ComboBox combox_校验的帧数量;

        /// <summary>
        /// Standard form disposal: releases designer components before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: three read-only hex views with byte-count panels, and the version box
        /// limited to 4 digits. It also sets up the two DropDownList combo boxes that supply the
        /// frame length (8–64) and frame count (10–50), and wires the buttons to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form固件加密));
            this.textBoxbin2 = new TextBox();
            this.button1 = new Button();
            this.textBoxbin1 = new TextBox();
            this.button2 = new Button();
            this.label = new Label();
            this.label_1 = new Label();
            this.panel1 = new Panel();
            this.textBox_设置固件版本 = new TextBox();
            this.label3 = new Label();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.label_2 = new Label();
            this.label提示框 = new Label();
            this.textBoxbin3 = new TextBox();
            this.button3 = new Button();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.label_3 = new Label();
            this.button导出密文 = new Button();
            this.label4 = new Label();
            this.label5 = new Label();
            this.combox_单帧字节长度 = new ComboBox();
            this.combox_校验的帧数量 = new ComboBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxbin2
            // 
            this.textBoxbin2.BackColor = SystemColors.Window;
            this.textBoxbin2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxbin2.Font = new Font("宋体", 9F);
            this.textBoxbin2.Location = new Point(8, 213);
            this.textBoxbin2.Margin = new Padding(2);
            this.textBoxbin2.Multiline = true;
            this.textBoxbin2.Name = "textBoxbin2";
            this.textBoxbin2.ReadOnly = true;
            this.textBoxbin2.ScrollBars = ScrollBars.Vertical;
            this.textBoxbin2.Size = new Size(413, 203);
            this.textBoxbin2.TabIndex = 127;
            this.textBoxbin2.WordWrap = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.WhiteSmoke;
            this.button1.BackgroundImage = ((Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.button1.ImeMode = ImeMode.NoControl;
            this.button1.Location = new Point(421, 4);
            this.button1.Margin = new Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(147, 74);
            this.button1.TabIndex = 126;
            this.button1.Text = "导入明文";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button加载明文_Click);
            // 
            // textBoxbin1
            // 
            this.textBoxbin1.BackColor = SystemColors.Window;
            this.textBoxbin1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxbin1.Font = new Font("宋体", 9F);
            this.textBoxbin1.Location = new Point(8, 4);
            this.textBoxbin1.Margin = new Padding(2);
            this.textBoxbin1.Multiline = true;
            this.textBoxbin1.Name = "textBoxbin1";
            this.textBoxbin1.ReadOnly = true;
            this.textBoxbin1.ScrollBars = ScrollBars.Vertical;
            this.textBoxbin1.Size = new Size(413, 203);
            this.textBoxbin1.TabIndex = 125;
            this.textBoxbin1.WordWrap = false;
            // 
            // button2
            // 
            this.button2.BackColor = Color.WhiteSmoke;
            this.button2.BackgroundImage = ((Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.button2.ImeMode = ImeMode.NoControl;
            this.button2.Location = new Point(421, 211);
            this.button2.Margin = new Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(147, 74);
            this.button2.TabIndex = 123;
            this.button2.Text = "生成密文";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button生成密文_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new Font("新宋体", 9F);
            this.label.ImeMode = ImeMode.NoControl;
            this.label.Location = new Point(31, 4);
            this.label.Margin = new Padding(2, 0, 2, 0);
            this.label.Name = "label";
            this.label.Size = new Size(80, 18);
            this.label.TabIndex = 114;
            this.label.Text = "字节总数";
            // 
            // label_1
            // 
            this.label_1.BorderStyle = BorderStyle.FixedSingle;
            this.label_1.Font = new Font("宋体", 10F);
            this.label_1.ImeMode = ImeMode.NoControl;
            this.label_1.Location = new Point(4, 24);
            this.label_1.Margin = new Padding(2, 0, 2, 0);
            this.label_1.Name = "label_1";
            this.label_1.Size = new Size(134, 29);
            this.label_1.TabIndex = 100;
            this.label_1.Text = "0";
            this.label_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label);
            this.panel1.Controls.Add(this.label_1);
            this.panel1.Location = new Point(421, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(147, 66);
            this.panel1.TabIndex = 128;
            // 
            // textBox_设置固件版本
            // 
            this.textBox_设置固件版本.Location = new Point(8, 641);
            this.textBox_设置固件版本.MaxLength = 4;
            this.textBox_设置固件版本.Name = "textBox_设置固件版本";
            this.textBox_设置固件版本.Size = new Size(123, 28);
            this.textBox_设置固件版本.TabIndex = 116;
            this.textBox_设置固件版本.TextAlign = HorizontalAlignment.Center;
            this.textBox_设置固件版本.KeyPress += new KeyPressEventHandler(this.KeyPress_dec_uint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("新宋体", 9F);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(15, 620);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(116, 18);
            this.label3.TabIndex = 115;
            this.label3.Text = "加密固件版本";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label_2);
            this.panel3.Location = new Point(421, 290);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(147, 66);
            this.panel3.TabIndex = 129;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("新宋体", 9F);
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(35, 3);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 18);
            this.label2.TabIndex = 114;
            this.label2.Text = "字节总数";
            // 
            // label_2
            // 
            this.label_2.BorderStyle = BorderStyle.FixedSingle;
            this.label_2.Font = new Font("宋体", 10F);
            this.label_2.ImeMode = ImeMode.NoControl;
            this.label_2.Location = new Point(4, 27);
            this.label_2.Margin = new Padding(2, 0, 2, 0);
            this.label_2.Name = "label_2";
            this.label_2.Size = new Size(134, 29);
            this.label_2.TabIndex = 100;
            this.label_2.Text = "0";
            this.label_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label提示框
            // 
            this.label提示框.BorderStyle = BorderStyle.FixedSingle;
            this.label提示框.Font = new Font("宋体", 9F);
            this.label提示框.Location = new Point(8, 673);
            this.label提示框.Name = "label提示框";
            this.label提示框.Size = new Size(388, 39);
            this.label提示框.TabIndex = 130;
            this.label提示框.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxbin3
            // 
            this.textBoxbin3.BackColor = SystemColors.Window;
            this.textBoxbin3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxbin3.Font = new Font("宋体", 9F);
            this.textBoxbin3.Location = new Point(8, 422);
            this.textBoxbin3.Margin = new Padding(2);
            this.textBoxbin3.Multiline = true;
            this.textBoxbin3.Name = "textBoxbin3";
            this.textBoxbin3.ReadOnly = true;
            this.textBoxbin3.ScrollBars = ScrollBars.Vertical;
            this.textBoxbin3.Size = new Size(413, 182);
            this.textBoxbin3.TabIndex = 131;
            this.textBoxbin3.WordWrap = false;
            // 
            // button3
            // 
            this.button3.BackColor = Color.WhiteSmoke;
            this.button3.BackgroundImage = ((Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = ImageLayout.Stretch;
            this.button3.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.button3.ImeMode = ImeMode.NoControl;
            this.button3.Location = new Point(421, 423);
            this.button3.Margin = new Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new Size(147, 74);
            this.button3.TabIndex = 132;
            this.button3.Text = "解密密文";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button解密密文_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label_3);
            this.panel2.Location = new Point(421, 502);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(147, 66);
            this.panel2.TabIndex = 130;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("新宋体", 9F);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(35, 5);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 18);
            this.label1.TabIndex = 114;
            this.label1.Text = "字节总数";
            // 
            // label_3
            // 
            this.label_3.BorderStyle = BorderStyle.FixedSingle;
            this.label_3.Font = new Font("宋体", 10F);
            this.label_3.ImeMode = ImeMode.NoControl;
            this.label_3.Location = new Point(4, 29);
            this.label_3.Margin = new Padding(2, 0, 2, 0);
            this.label_3.Name = "label_3";
            this.label_3.Size = new Size(134, 29);
            this.label_3.TabIndex = 100;
            this.label_3.Text = "0";
            this.label_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button导出密文
            // 
            this.button导出密文.BackColor = Color.WhiteSmoke;
            this.button导出密文.BackgroundImage = ((Image)(resources.GetObject("button导出密文.BackgroundImage")));
            this.button导出密文.BackgroundImageLayout = ImageLayout.Stretch;
            this.button导出密文.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.button导出密文.ImeMode = ImeMode.NoControl;
            this.button导出密文.Location = new Point(421, 620);
            this.button导出密文.Margin = new Padding(2);
            this.button导出密文.Name = "button导出密文";
            this.button导出密文.Size = new Size(147, 90);
            this.button导出密文.TabIndex = 133;
            this.button导出密文.Text = "导出密文";
            this.button导出密文.UseVisualStyleBackColor = false;
            this.button导出密文.Click += new EventHandler(this.button导出密文_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("新宋体", 9F);
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(147, 620);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(116, 18);
            this.label4.TabIndex = 134;
            this.label4.Text = "单帧字节长度";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("新宋体", 9F);
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(279, 620);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(116, 18);
            this.label5.TabIndex = 136;
            this.label5.Text = "校验的帧数量";
            // 
            // combox_单帧字节长度
            // 
            this.combox_单帧字节长度.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combox_单帧字节长度.Font = new Font("宋体", 10F);
            this.combox_单帧字节长度.FormattingEnabled = true;
            this.combox_单帧字节长度.Items.AddRange(new object[] {
            "08",
            "16",
            "32",
            "64"});
            this.combox_单帧字节长度.Location = new Point(150, 642);
            this.combox_单帧字节长度.Name = "combox_单帧字节长度";
            this.combox_单帧字节长度.Size = new Size(113, 28);
            this.combox_单帧字节长度.TabIndex = 137;
            // 
            // combox_校验的帧数量
            // 
            this.combox_校验的帧数量.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combox_校验的帧数量.Font = new Font("宋体", 10F);
            this.combox_校验的帧数量.FormattingEnabled = true;
            this.combox_校验的帧数量.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.combox_校验的帧数量.Location = new Point(282, 642);
            this.combox_校验的帧数量.Name = "combox_校验的帧数量";
            this.combox_校验的帧数量.Size = new Size(113, 28);
            this.combox_校验的帧数量.TabIndex = 138;
            // 
            // Form固件加密
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(576, 721);
            this.Controls.Add(this.combox_校验的帧数量);
            this.Controls.Add(this.combox_单帧字节长度);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_设置固件版本);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button导出密文);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBoxbin3);
            this.Controls.Add(this.label提示框);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.textBoxbin2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBoxbin1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(598, 777);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(598, 777);
            this.Name = "Form固件加密";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "固件加密";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.Form8_FormClosing);
            this.Load += new EventHandler(this.Form8_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
