/*
 * Shows one function code's current value in binary, decimal and hex, and lets the user type a new
 * value in any of the three bases before writing it to the current drive over Modbus. The caller
 * sets funCode before showing the form. On Load the change handlers are attached, then
 * GetFunCodeDetail reads the code's address, details, current value and limits from
 * ProjectService's services. initial keeps the read-only upper fields in step and UpdateOtherBases
 * keeps the editable lower fields in step, both using the same conversion helpers. On OK,
 * simpleButton1_Click checks connection and range, scales the decimal entry, writes it to the
 * stored address and closes only when the write succeeds.
 */
using ConverterSetting.Core;
using ConverterSetting.Core.DataBase;
using ConverterSetting.Helper;
using DevExpress.XtraEditors;
using HslCommunication;
using System;


namespace ConverterSetting
{
    public partial class MultiBaseInputForm : DevExpress.XtraEditors.DirectXForm
    {
        /// <summary>
        /// Load and the OK handler both look up drives through this service, each time using
        /// whichever drive it reports as current at that moment.
        /// </summary>
        private readonly ProjectService projectService;
        /// <summary>
        /// Must be set before the form is shown: Load passes it to GetFunCodeDetail, and the OK
        /// handler looks it up again to read its scale.
        /// </summary>
        public string funCode { get; set; }
        /// <summary>
        /// The function code's drive address, filled by GetFunCodeDetail and used as the write
        /// target in the OK handler.
        /// </summary>
        private string address { get; set; }

        /// <summary>
        /// Filled by GetFunCodeDetail and compared in the OK handler against the decimal entry as
        /// typed, before any scale is applied.
        /// </summary>
        private int minVal { get; set; }
        private int maxVal { get; set; }


        public MultiBaseInputForm(ProjectService projectService)
        {
            InitializeComponent();
            this.projectService = projectService;

        }

        private void MultiBaseInputForm_Load(object sender, EventArgs e)
        {
            // 绑定事件
            textEdit1.EditValueChanged += Textbox1_EditValueChanged;
            textEdit2.EditValueChanged += Textbox1_EditValueChanged;
            textEdit3.EditValueChanged += Textbox1_EditValueChanged;

            binary_textEdit.EditValueChanged += TextBox_EditValueChanged;
            decimal_textEdit.EditValueChanged += TextBox_EditValueChanged;
            hex_textEdit.EditValueChanged += TextBox_EditValueChanged;

            // The handlers are attached before this call, so its write to textEdit3 already fills
            // the upper binary and hex fields; with the steps swapped those two would stay blank.
            this.GetFunCodeDetail(this.funCode);
        }
        private void Textbox1_EditValueChanged(object sender, EventArgs e)
        {
            initial(sender);
        }
        private void TextBox_EditValueChanged(object sender, EventArgs e)
        {
            UpdateOtherBases(sender);
        }

        /// <summary>
        /// Keeps the three read-only upper fields consistent. Because they are read-only, it runs
        /// only when code sets their text, starting with GetFunCodeDetail's write to textEdit3, and
        /// each field it sets raises it again for that field.
        /// </summary>
        private void initial(object sender)
        {
            TextEdit triggeredSender = (TextEdit)sender;
            string inputValue = triggeredSender.Text;
            if (string.IsNullOrWhiteSpace(inputValue))
            {
                this.textEdit1.Text = "";
                this.textEdit2.Text = "";
                this.textEdit3.Text = "";
                return;
            }
            // By position and by the parsing below, textEdit1 holds binary, textEdit2 hex and
            // textEdit3 decimal.
            if (triggeredSender == textEdit1)
            {
                if (IsBinaryString(inputValue))
                {
                    long decimalValue = ConvertBinaryToDecimal(inputValue);
                    this.textEdit3.Text = decimalValue.ToString();
                    this.textEdit2.Text = ConvertDecimalToHexadecimal(decimalValue);
                   
                }
                else
                {
                    // Clearing textEdit1 fires this handler again with empty text, which clears
                    // all three upper fields.
                    textEdit1.Text = "";
                }
            }
            else if (triggeredSender == textEdit3)
            {
                // Text containing 0x is parsed as hex once the prefix is stripped, e.g. "0x1F"
                // gives 31, so textEdit1 gets "11111" and textEdit2 "1F"; plain text falls through
                // to decimal parsing.
                if (inputValue.Contains("0x"))
                {
                    int hexValue = Convert.ToInt32(inputValue.Replace("0x", ""), 16);
                    if (hexValue >= 0)
                    {
                        this.textEdit1.Text = ConvertDecimalToBinary(hexValue);
                        this.textEdit2.Text = ConvertDecimalToHexadecimal(hexValue);
                  
                    }
                    return;
                }
                    // Negative or non-numeric text fails this test and clears textEdit3, which
                    // comes back through the blank branch and clears all three.
                    if (long.TryParse(inputValue, out long decimalTemp) && decimalTemp >= 0)
                {
                    this.textEdit1.Text = ConvertDecimalToBinary(decimalTemp);
                    this.textEdit2.Text = ConvertDecimalToHexadecimal(decimalTemp);
                }
                else
                {
                    textEdit3.Text = "";
                }
            }
            else if (triggeredSender == textEdit2)
            {
                if (IsHexadecimalString(inputValue))
               {
                    long hexValue = ConvertHexadecimalToDecimal(inputValue);
                    this.textEdit3.Text = hexValue.ToString();
                    this.textEdit1.Text = ConvertDecimalToBinary(hexValue);
                }
                else
                {
                    textEdit2.Text = "";
                }
            }
        }

        /// <summary>
        /// The field the user changed is parsed in its own base, and the other two are rewritten
        /// from the resulting long. Invalid text in the changed field is replaced by empty text,
        /// which comes back through the blank branch and clears all three. The decimal field is the
        /// one the OK handler later reads.
        /// </summary>
        private void UpdateOtherBases(object sender)
        {
            TextEdit triggeredSender = (TextEdit)sender;
            string inputValue = triggeredSender.Text;
            if (string.IsNullOrWhiteSpace(inputValue))
            {
                this.binary_textEdit.Text = "";
                this.decimal_textEdit.Text = "";
                this.hex_textEdit.Text = "";
                return;
            }
            if (triggeredSender == binary_textEdit)
            {
                if (IsBinaryString(inputValue))
                {
                    long decimalValue = ConvertBinaryToDecimal(inputValue);
                    this.decimal_textEdit.Text = decimalValue.ToString();
                    this.hex_textEdit.Text = ConvertDecimalToHexadecimal(decimalValue);
                }
                else
                {
                    this.binary_textEdit.Text = "";
                }
            }
            else if (triggeredSender == decimal_textEdit)
            { 
                // Only whole non-negative numbers pass: "42" gives binary "101010" and hex "2A",
                // while "-3" or "1.5" clear the field.
                if (long.TryParse(inputValue, out long decimalTemp) && decimalTemp >= 0)
                {
                    this.binary_textEdit.Text = ConvertDecimalToBinary(decimalTemp);
                    this.hex_textEdit.Text = ConvertDecimalToHexadecimal(decimalTemp);
                }
                else
                {
                    this.decimal_textEdit.Text = "";
                }
            }
            else if (triggeredSender == hex_textEdit)
            {
                // Bare digits in either case are accepted, since the 0x prefix sits in the label
                // beside this field; "ff" gives decimal "255" and binary "11111111".
                if (IsHexadecimalString(inputValue) && inputValue.Length <= 16)
                {
                    long hexValue = ConvertHexadecimalToDecimal(inputValue);
                    this.decimal_textEdit.Text = hexValue.ToString();
                    this.binary_textEdit.Text = ConvertDecimalToBinary(hexValue);
                }
                else
                {
                    this.hex_textEdit.Text = "";
                }
            }
            
        }
        /// <summary>
        /// Checks that every character is 0 or 1; callers reject blank text before calling it.
        /// </summary>
        private bool IsBinaryString(string value)
        {
            foreach (char c in value)
            {
                if (c != '0' && c != '1')
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Accepts digits and the letters A to F in either case, with no prefix or sign, so "0x1F"
        /// fails.
        /// </summary>
        private bool IsHexadecimalString(string value)
        {
            foreach (char c in value)
            {
                if (!(c >= '0' && c <= '9') && !(c >= 'A' && c <= 'F') && !(c >= 'a' && c <= 'f'))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Folds the digits left to right, doubling the running total and adding each digit, e.g.
        /// "1011" builds 1, 2, 5, 11. It relies on IsBinaryString having passed first.
        /// </summary>
        private long ConvertBinaryToDecimal(string binary)
        {
            long decimalValue = 0;
            for (int i = 0; i < binary.Length; i++)
            {
                decimalValue = decimalValue * 2 + (binary[i] - '0');
            }
            return decimalValue;

        }

        /// <summary>
        /// Prepends the remainder of each halving, e.g. 6 gives "0", then "10", then "110". Zero,
        /// and any negative input, skip the loop and yield "0".
        /// </summary>
        private string ConvertDecimalToBinary(long decimalTemp)
        {
            string binary = "";
            while (decimalTemp > 0)
            {
                binary = (decimalTemp % 2) + binary;
                decimalTemp /= 2;
            }
            if (binary == "")
            {
                binary = "0";
            }
            return binary;
        }

        /// <summary>
        /// Uppercase digits with no prefix or padding, e.g. 255 gives "FF".
        /// </summary>
        private string ConvertDecimalToHexadecimal(long decimalTemp)
        {
            return decimalTemp.ToString("X");
        }

        /// <summary>
        /// Parses base-16 text without a prefix, e.g. "1F" gives 31.
        /// </summary>
        private long ConvertHexadecimalToDecimal(string hexadecimal)
        {
            // More than 16 hex digits throw OverflowException, so the hex field takes at most 16.
            // Exactly 16 digits with the top bit set give a negative long.
            return Convert.ToInt64(hexadecimal, 16);
        }
        
        /// <summary>
        /// Checks run in order: services for the current drive, connection, range, then
        /// function-code lookup. Each failure returns with the form still open, and missing
        /// services or a missing code return without any message. Only a successful write closes
        /// the form.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //保存值
            // 检查输入范围
            // An empty field counts as out of range; so does a value beyond Int32 when compared.
            long val = long.TryParse(this.decimal_textEdit.Text, out long parsed) ? parsed : long.MinValue;
           
            int driveId=projectService.GetCurrentDriveId();
            IModbusBaseService modbusClientService = projectService.GetDriveModbus(driveId);
            if (modbusClientService == null)
            {
                return;
            }
            FunCodeService funCodeService = projectService.GetDriveFunCode(driveId);
            if (funCodeService == null)
            {
                return;
            }
            if(!modbusClientService.Connected)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("连接已断开，连接后再输入参数。",
                          "连接提示",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // With limits 0 and 100, an entry of 150 is rejected here before anything is written.
            if (val < this.minVal || val>this.maxVal)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该参数输入必须满足最大和最小值的区间。",
                           "参数输入提示",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            FunCodeInfo funCodeTemp = funCodeService.GetFunCode(funCode);
            if (funCodeTemp == null)
            {
                return;
            }
            ushort retVal = 0;
            short retValShort=0;
            OperateResult retw;
            //浮点型需要判断缩放比例
            if (funCodeTemp.scale > 0)
            {
                // With a positive scale, the entry is multiplied and cast to ushort, dropping any
                // fraction, e.g. "12" with scale 10 becomes 120.
                retVal=(ushort)(Convert.ToDouble(this.decimal_textEdit.Text) * funCodeTemp.scale);
                retw = modbusClientService.Write(this.address, retVal);
            }
            else
            {
                // When scale is zero or negative, the value is written as a signed short, times
                // the scale's size; a scale of zero leaves the value as it is.
                // Convert.ToInt16 rounds to the nearest integer, with halves going to the even
                // one, and throws OverflowException outside -32768..32767.
                retValShort = Convert.ToInt16(Convert.ToDouble(this.decimal_textEdit.EditValue) * Math.Max(1, Math.Abs(funCodeTemp.scale)));
                retw = modbusClientService.Write(this.address, retValShort);
            }

            // A failed write keeps the form open with the drive's answer.
            if (!retw.IsSuccess)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("参数写入失败：" + retw.Message,
                           "参数输入提示",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // A successful write closes the form without any message.
            this.Close();
            return;
        }

        /// <summary>
        /// Closes without writing anything to the drive.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the address and the limits that the OK handler uses later. Its write to textEdit3
        /// fills the upper panel through initial. No line here sets the lower fields, so the user
        /// starts from empty editable fields.
        /// </summary>
        private void GetFunCodeDetail(string funCode)
        {
            int currDriveid = projectService.GetCurrentDriveId();

            FunCodeService funCodeService = projectService.GetDriveFunCode(currDriveid);
            if (funCodeService == null)
            {
                return;
            }
            IModbusBaseService modbusClientService = projectService.GetDriveModbus(currDriveid);
            if (modbusClientService == null)
            {
                return;
            }
            FunCodeInfo funCodeInfo = funCodeService.GetFunCode(funCode);
            this.address = funCodeInfo.comAddr;
            string retOriginalValue = "";
            if (modbusClientService.Connected)
            {
                retOriginalValue = funCodeService.GetCurrentValue(funCodeInfo.comAddr);
            }


            this.textEdit3.Text = retOriginalValue;
         
            this.details.Text = funCodeInfo.details;
            // This overwrites the text set above with GetCurrentValue(funCode), and it does so
            // whether or not the client is connected.
            this.textEdit3.Text = funCodeService.GetCurrentValue(funCode);

            // The limits appear beside both panels' decimal and hex fields, replacing the
            // designer's default labels; limits 0 and 255 show as "(0~255)" and "(0~FF)".
            this.minVal = Convert.ToInt32(funCodeService.GetMinValue(funCodeInfo.funCode));
            this.maxVal = Convert.ToInt32(funCodeService.GetMaxValue(funCodeInfo.funCode));
            this.labelControl4.Text = string.Format("({0}~{1})", this.minVal, this.maxVal);
            this.labelControl5.Text = "(" + this.minVal.ToString("X") + '~' + this.maxVal.ToString("X") + ")";
            this.labelControl7.Text = string.Format("({0}~{1})", this.minVal, this.maxVal);
            this.labelControl6.Text = "(" + this.minVal.ToString("X") + '~' + this.maxVal.ToString("X") + ")";

        }


        /// <summary>
        /// Frees the component container when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout. The upper panel holds the read-only fields and the lower panel the
        /// editable ones, the details memo docks on the right, and the two buttons and the Load
        /// event are wired here to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiBaseInputForm));
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            details = new DevExpress.XtraEditors.MemoEdit();
            directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            binary_textEdit = new DevExpress.XtraEditors.TextEdit();
            hex_textEdit = new DevExpress.XtraEditors.TextEdit();
            decimal_textEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)details.Properties).BeginInit();
            directXFormContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)binary_textEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hex_textEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)decimal_textEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // stackPanel1
            // 
            stackPanel1.AutoScroll = true;
            stackPanel1.Controls.Add(details);
            stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(716, 0);
            stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new System.Drawing.Size(270, 683);
            stackPanel1.TabIndex = 1;
            stackPanel1.UseSkinIndents = true;
            // 
            // details
            // 
            details.Location = new System.Drawing.Point(14, 16);
            details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            details.Name = "details";
            details.Size = new System.Drawing.Size(242, 640);
            details.TabIndex = 0;
            // 
            // directXFormContainerControl1
            // 
            directXFormContainerControl1.Controls.Add(panelControl1);
            directXFormContainerControl1.Controls.Add(simpleButton2);
            directXFormContainerControl1.Controls.Add(simpleButton1);
            directXFormContainerControl1.Controls.Add(panelControl2);
            directXFormContainerControl1.Controls.Add(stackPanel1);
            directXFormContainerControl1.Location = new System.Drawing.Point(0, 37);
            directXFormContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            directXFormContainerControl1.Name = "directXFormContainerControl1";
            directXFormContainerControl1.Size = new System.Drawing.Size(986, 683);
            directXFormContainerControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = System.Drawing.Color.DarkGray;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.AutoSize = true;
            panelControl1.Controls.Add(labelControl13);
            panelControl1.Controls.Add(labelControl10);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(labelControl7);
            panelControl1.Controls.Add(labelControl8);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(textEdit1);
            panelControl1.Controls.Add(textEdit2);
            panelControl1.Controls.Add(textEdit3);
            panelControl1.Location = new System.Drawing.Point(14, 17);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(694, 263);
            panelControl1.TabIndex = 12;
            panelControl1.Tag = "";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Location = new System.Drawing.Point(3, 0);
            labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(72, 29);
            labelControl13.TabIndex = 25;
            labelControl13.Text = "初始值";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(50, 79);
            labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(48, 20);
            labelControl10.TabIndex = 23;
            labelControl10.Text = "二进制";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(534, 175);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(86, 20);
            labelControl6.TabIndex = 22;
            labelControl6.Text = "(0x0~0xFFFF)";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(112, 175);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(68, 20);
            labelControl7.TabIndex = 21;
            labelControl7.Text = "(0~65535)";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(50, 136);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(48, 20);
            labelControl8.TabIndex = 20;
            labelControl8.Text = "十进制";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(472, 136);
            labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(64, 20);
            labelControl9.TabIndex = 19;
            labelControl9.Text = "十六进制";
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(112, 75);
            textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(526, 26);
            textEdit1.TabIndex = 16;
            // 
            // textEdit2
            // 
            textEdit2.Location = new System.Drawing.Point(534, 132);
            textEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new System.Drawing.Size(104, 26);
            textEdit2.TabIndex = 15;
            // 
            // textEdit3
            // 
            textEdit3.Location = new System.Drawing.Point(112, 132);
            textEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.ReadOnly = true;
            textEdit3.Size = new System.Drawing.Size(115, 26);
            textEdit3.TabIndex = 14;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.Location = new System.Drawing.Point(483, 581);
            simpleButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(151, 63);
            simpleButton2.TabIndex = 11;
            simpleButton2.Text = "取消";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Location = new System.Drawing.Point(126, 581);
            simpleButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(152, 63);
            simpleButton1.TabIndex = 10;
            simpleButton1.Text = "确定";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // panelControl2
            // 
            panelControl2.AutoSize = true;
            panelControl2.Controls.Add(labelControl12);
            panelControl2.Controls.Add(labelControl11);
            panelControl2.Controls.Add(labelControl5);
            panelControl2.Controls.Add(labelControl4);
            panelControl2.Controls.Add(labelControl3);
            panelControl2.Controls.Add(labelControl2);
            panelControl2.Controls.Add(binary_textEdit);
            panelControl2.Controls.Add(hex_textEdit);
            panelControl2.Controls.Add(decimal_textEdit);
            panelControl2.Location = new System.Drawing.Point(14, 309);
            panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(694, 263);
            panelControl2.TabIndex = 7;
            panelControl2.Tag = "";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new System.Drawing.Point(3, 0);
            labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(72, 29);
            labelControl12.TabIndex = 24;
            labelControl12.Text = "修改值";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(50, 79);
            labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(48, 20);
            labelControl11.TabIndex = 23;
            labelControl11.Text = "二进制";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(534, 175);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(86, 20);
            labelControl5.TabIndex = 22;
            labelControl5.Text = "(0x0~0xFFFF)";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(112, 175);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(68, 20);
            labelControl4.TabIndex = 21;
            labelControl4.Text = "(0~65535)";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(50, 136);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 20);
            labelControl3.TabIndex = 20;
            labelControl3.Text = "十进制";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(453, 136);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(83, 20);
            labelControl2.TabIndex = 19;
            labelControl2.Text = "十六进制 0x";
            // 
            // binary_textEdit
            // 
            binary_textEdit.Location = new System.Drawing.Point(112, 75);
            binary_textEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            binary_textEdit.Name = "binary_textEdit";
            binary_textEdit.Size = new System.Drawing.Size(526, 26);
            binary_textEdit.TabIndex = 16;
            // 
            // hex_textEdit
            // 
            hex_textEdit.Location = new System.Drawing.Point(534, 132);
            hex_textEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            hex_textEdit.Name = "hex_textEdit";
            hex_textEdit.Size = new System.Drawing.Size(104, 26);
            hex_textEdit.TabIndex = 15;
            // 
            // decimal_textEdit
            // 
            decimal_textEdit.Location = new System.Drawing.Point(112, 132);
            decimal_textEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            decimal_textEdit.Name = "decimal_textEdit";
            decimal_textEdit.Size = new System.Drawing.Size(115, 26);
            decimal_textEdit.TabIndex = 14;
            // 
            // MultiBaseInputForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ChildControls.Add(directXFormContainerControl1);
            ClientSize = new System.Drawing.Size(986, 720);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("MultiBaseInputForm.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "MultiBaseInputForm";
            Text = "多进制显示";
            Load += MultiBaseInputForm_Load;
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)details.Properties).EndInit();
            directXFormContainerControl1.ResumeLayout(false);
            directXFormContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)binary_textEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hex_textEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)decimal_textEdit.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer components=null;
        private global::DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// The three editable fields, kept in step by UpdateOtherBases.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit binary_textEdit;
        private DevExpress.XtraEditors.TextEdit hex_textEdit;
        private DevExpress.XtraEditors.TextEdit decimal_textEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private PanelControl panelControl1;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        /// <summary>
        /// The read-only fields that show the current value, kept in step by initial.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private LabelControl labelControl5;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private LabelControl labelControl13;
        private MemoEdit details;
    }
}
