/*
 * Builds a modal form that collects one new drive's link settings and returns them as a DriveInfo.
 * The constructor adds rows only for the given link type, then station, model and the two buttons,
 * into a two-column table. The caller shows the form and, after OK, reads GetDriveInfo, which
 * takes every editor's value whichever rows were shown.
 */
using ConverterSetting.Core.Dto;
using DevExpress.XtraEditors;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ConverterSetting
{
    /// <summary>
    /// Asks for a new drive's link settings: IP and port for a TCP drive, port name, baud rate,
    /// data bits, stop bits and parity for a COM drive; station and model for both.
    /// </summary>
    public class DriveDialog : XtraForm
    {
        private readonly DriveType driveType;
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
        private readonly TextBox ip = new TextBox { Text = "127.0.0.1" };
        private readonly NumericUpDown port = new NumericUpDown { Maximum = 65535, Value = 502 };
        private readonly ComboBox portName = new ComboBox { Text = "COM1" };
        private readonly ComboBox baudRate = new ComboBox { Items = { 9600, 19200, 38400, 57600, 115200 }, Text = "9600" };
        private readonly NumericUpDown dataBits = new NumericUpDown { Minimum = 5, Maximum = 8, Value = 8 };
        /// <summary>
        /// The list leaves out StopBits.None, while parity offers every value of its enum.
        /// </summary>
        private readonly ComboBox stopBits = Choices(new[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
        private readonly ComboBox parity = Choices(Enum.GetValues(typeof(Parity)));
        /// <summary>
        /// 1 to 247 is the Modbus range of single-device station addresses.
        /// </summary>
        private readonly NumericUpDown station = new NumericUpDown { Minimum = 1, Maximum = 247, Value = 1 };
        private readonly ComboBox driveModel = Choices(Enum.GetValues(typeof(DriveModel)));

        public DriveDialog(DriveType driveType)
        {
            this.driveType = driveType;
            Text = driveType == DriveType.TCP ? "添加TCP设备" : "添加COM设备";
            if (driveType == DriveType.TCP)
            {
                AddField("IP地址", ip);
                AddField("端口", port);
            }
            else
            {
                // Ports found when the dialog is built are offered, but portName keeps the
                // editable drop-down style, so a name can also be typed; COM1 stays as the
                // starting text.
                portName.Items.AddRange(SerialPort.GetPortNames());
                AddField("串口", portName);
                AddField("波特率", baudRate);
                AddField("数据位", dataBits);
                AddField("停止位", stopBits);
                AddField("校验位", parity);
            }
            AddField("站号", station);
            AddField("型号", driveModel);
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            fields.Controls.Add(ok);
            fields.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(fields);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Items are boxed enum values, so GetDriveInfo can cast SelectedItem straight back;
        /// selecting index 0 means each list opens on its first value, e.g. parity on the first
        /// Parity member, and never on no choice.
        /// </summary>
        private static ComboBox Choices(Array choices)
        {
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (var choice in choices)
            {
                comboBox.Items.Add(choice);
            }
            comboBox.SelectedIndex = 0;
            return comboBox;
        }

        /// <summary>
        /// Each call adds two cells, label then editor, which the two-column table places side by
        /// side as one row; ok and cancel share the last row.
        /// </summary>
        private void AddField(string name, Control control)
        {
            fields.Controls.Add(new Label { Text = name, AutoSize = true, Anchor = AnchorStyles.Left });
            // The same width on every editor keeps the second column even.
            control.Width = 160;
            fields.Controls.Add(control);
        }

        /// <summary>
        /// The entered settings
        /// </summary>
        public DriveInfo GetDriveInfo()
        {
            // Fields of the link type not shown keep their starting values, e.g. a TCP drive still
            // carries COM1 and 9600; Name and FunCodeValues are left null. Convert.ToInt32 throws
            // if the baud-rate text is not a number.
            return new DriveInfo
            {
                DriveType = driveType,
                Ip = ip.Text,
                Port = (int)port.Value,
                PortName = portName.Text,
                BaudRate = Convert.ToInt32(baudRate.Text),
                DataBits = (int)dataBits.Value,
                StopBits = (StopBits)stopBits.SelectedItem,
                Parity = (Parity)parity.SelectedItem,
                Station = (int)station.Value,
                DriveModel = (DriveModel)driveModel.SelectedItem,
            };
        }
    }
}
