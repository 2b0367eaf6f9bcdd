/*
 * A Windows Forms dialog that lets a user pick a firmware image, tick any of twelve output cards
 * and launch the update on a separate thread. Start_Click checks that a file passed
 * MBLoadfile_Click's name and size test, reads the whole file into m_pBuf, copies the twelve check
 * boxes into OutputCardCheckBox, clears OutputCard_FW_SF and the status images, then hands this
 * form to a FirmwareFunction_OutputCard through its p field and runs its Excute method on a new
 * thread. State is shared with that worker through public fields such as m_pBuf, m_Len, m_bStop,
 * m_bTheadIsOn and m_Port. SetImageChecked, SetProgressBarMaxNum, SetBarValue and SetStatusInfo
 * can be called from any thread, because each re-posts itself to the UI thread with BeginInvoke
 * when InvokeRequired is true. SwitchRS232_Setting sends a fixed command sequence over the serial
 * port and checks a four-byte reply after each step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.IO.Ports;
using ConnectorTool;

namespace FirmwareUpdateLib
{
    /// <summary>
    /// The form is also the data holder for one update run: the worker reads its public fields
    /// instead of touching controls, so those fields must be filled by Start_Click before the
    /// thread starts.
    /// </summary>
    public class VW_OutputCard : Form
    {
        /// <summary>
        /// The OutputCardCheckBox array is the has setting check box indicat selected
        /// outputcard, the no setting outputcard can't be firmware update.
        /// </summary>
        public bool[] OutputCardCheckBox = new bool[12];
        
        /// <summary>
        /// The OutputCard_FW_SF is the outputcard firmware update successful flag.
        /// </summary>
        public bool[] OutputCard_FW_SF = new bool[12];
        public VW_OutputCard.PB_Parameter PB_Pr;
        private IContainer components;
        /// <summary>
        /// Cleared at each Start and set by Abort_Click; the form itself never reads it.
        /// </summary>
        public bool m_bStop;
        /// <summary>
        /// Holds the whole firmware file as read in Start_Click, and m_Len holds that file's length
        /// in bytes.
        /// </summary>
        public byte[] m_pBuf;
        public byte[] m_BootRomBuf;
        public long m_Len;
        public long m_Len_boot;
        /// <summary>
        /// Start_Click sets it before launching the worker and returns at once while it is true, so
        /// a second click cannot start a second thread; it has to be cleared before another run can
        /// begin.
        /// </summary>
        public bool m_bTheadIsOn;
        /// <summary>
        /// True only after the last file picked in MBLoadfile_Click passed every check; Start_Click
        /// refuses to run while it is false.
        /// </summary>
        public bool FW_File_Correct;
        public int DeviceBuadrate;
        /// <summary>
        /// Mirrors the Bootloder check box, which InitializeComponent leaves hidden.
        /// </summary>
        public bool UseBootloder;
        /// <summary>
        /// Filled by SwitchRS232_Setting with one line per output and by TypeSetting_Click, which
        /// resets it before showing it.
        /// </summary>
        public string Messagelist;

        /// <summary>
        /// Wraps the SerialPort given to the constructor; Start_Click sets its timeouts and
        /// SwitchRS232_Setting opens it at 115200 baud.
        /// </summary>
        public SerialConnector m_Port;

        /// <summary>
        /// Constructor, the NVR Main GUI call this class uesd to All outputcard firmware update.
        /// </summary>
        public VW_OutputCard(System.IO.Ports.SerialPort port)
        {
            // Controls must exist before anything else touches them, so InitializeComponent runs
            // first; the serial wrapper is created and given the caller's port afterwards.
            InitializeComponent();
            m_Port = new ConnectorTool.SerialConnector();
            m_Port.SetSerialItem(port);
        }

        private GroupBox Arm_Group;
        private Panel DropFilePanel;
        private Label FWFileSize_L;
        private Label FWFileSize;
        private TextBox FilePath_L;
        private Button Abort;
        private Button MBLoadfile;
        private Button Start;
        private OpenFileDialog OpenFWFile;
        private Label FWFileSize_B;
        private Label FWFileSizeBoot;
        private CheckBox Bootloder;
        private Label StatusInfo;
        private Label Status;
        private ProgressBar FW_ProgressBar;
        private Button TypeSetting;
        private Button Clear;
        private Button SelectAll;
        private PictureBox PB1;
        private PictureBox PB2;
        private PictureBox PB3;
        private PictureBox PB11;
        private PictureBox PB7;
        private PictureBox PB10;
        private PictureBox PB6;
        private PictureBox PB9;
        private PictureBox PB5;
        private PictureBox PB12;
        private PictureBox PB8;
        private PictureBox PB4;
        private CheckBox CB_Output12;
        private CheckBox CB_Output11;
        private CheckBox CB_Output10;
        private CheckBox CB_Output9;
        private CheckBox CB_Output8;
        private CheckBox CB_Output7;
        private CheckBox CB_Output6;
        private CheckBox CB_Output5;
        private CheckBox CB_Output4;
        private CheckBox CB_Output3;
        private CheckBox CB_Output2;
        private CheckBox CB_Output1;
        /// <summary>
        /// Index picks PictureBox PB1 to PB12 (1-based), and Checked picks the Check or Uncheck
        /// resource image.
        /// </summary>
        public struct PB_Parameter
        {
            public int Index;
            public bool Checked;
        }
        
        /// <summary>
        /// The SetImage delegate using for change the PB button image after a output card frmware
        /// update successful.
        /// </summary>
        /// <param name="Pr"></param>
        public delegate void SetImage(PB_Parameter Pr);
        
        /// <summary>
        /// According a adminstrator gives result to change the PictureBox Button image. Each Update
        /// type machine have 12 Picturebox Button.
        /// </summary>
        /// <param name="Pr"></param>
        public void SetImageChecked(PB_Parameter Pr)
        {
            // Each case follows one pattern: when called off the UI thread it posts itself with
            // the same Pr via BeginInvoke and returns before the image changes; the posted call
            // then finds InvokeRequired false and sets the image. An Index outside 1 to 12 matches
            // no case, so nothing happens. Example: Pr {Index = 3, Checked = false} sent from the
            // worker is posted, then on the UI thread PB3 gets the Uncheck image and is repainted.
            int Index = Pr.Index;
            bool Checked = Pr.Checked;

            switch (Index)
            {
                case 1:
                    if (this.PB1.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB1.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB1.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        // Refresh repaints the box at once instead of waiting for the next paint
                        // message.
                        this.PB1.Refresh();
                    }
                    break;
                case 2:
                    if (this.PB2.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB2.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB2.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB2.Refresh();
                    }
                    break;
                case 3:
                    if (this.PB3.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB3.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB3.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB3.Refresh();
                    }
                    break;
                case 4:
                    if (this.PB4.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB4.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB4.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB4.Refresh();
                    }
                    break;
                case 5:
                    if (this.PB5.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB5.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB5.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB5.Refresh();
                    }
                    break;
                case 6:
                    if (this.PB6.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB6.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB6.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB6.Refresh();
                    }
                    break;
                case 7:
                    if (this.PB7.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB7.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB7.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB7.Refresh();
                    }
                    break;
                case 8:
                    if (this.PB8.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB8.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB8.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB8.Refresh();
                    }
                    break;
                case 9:
                    if (this.PB9.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB9.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB9.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB9.Refresh();
                    }
                    break;
                case 10:
                    if (this.PB10.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB10.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB10.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB10.Refresh();
                    }
                    break;
                case 11:
                    if (this.PB11.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB11.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB11.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB11.Refresh();
                    }
                    break;
                case 12:
                    if (this.PB12.InvokeRequired)
                    {
                        SetImage SetPB = new SetImage(this.SetImageChecked);
                        this.BeginInvoke(SetPB, Pr);
                    }
                    else
                    {
                        if (Checked)
                            this.PB12.Image = global::FirmwareUpdateLib.Properties.Resources.Check;
                        else
                            this.PB12.Image = global::FirmwareUpdateLib.Properties.Resources.Uncheck;
                        this.PB12.Refresh();
                    }
                    break;
            }
        }

        public delegate void SetProgressBarMax(int Max);

        public void SetProgressBarMaxNum(int Max)
        {
            // Same marshalling as SetImageChecked: an off-thread call is posted and the Maximum is
            // set later on the UI thread.
            if (this.FW_ProgressBar.InvokeRequired)
            {
                SetProgressBarMax SetPrgBMax = new SetProgressBarMax(this.SetProgressBarMaxNum);
                this.BeginInvoke(SetPrgBMax, Max);
            }
            else
                this.FW_ProgressBar.Maximum = Max;
        }

        public delegate void SetProgressBarValue(int Value);

        public void SetBarValue(int Value)
        {
            // ProgressBar.Value throws if the value lies outside Minimum to Maximum, so the
            // maximum should be set first; calls posted from one thread with BeginInvoke run on
            // the UI thread in the order they were posted.
            if (this.FW_ProgressBar.InvokeRequired)
            {
                SetProgressBarValue SetValue = new SetProgressBarValue(this.SetBarValue);
                this.BeginInvoke(SetValue, Value);
            }
            else
                this.FW_ProgressBar.Value = Value;
        }

        public delegate void SetText(string text);
        public void SetStatusInfo(string text)
        {
            // Replaces the status label text, using the same post-to-UI-thread pattern as the
            // progress bar setters.
            if (this.StatusInfo.InvokeRequired)
            { 
                SetText SetTXT = new SetText(this.SetStatusInfo);
                this.BeginInvoke(SetTXT, text);
            }
            else
                this.StatusInfo.Text = text;
        }

        /// <summary>
        /// Load firmware file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MBLoadfile_Click(object sender, EventArgs e)
        {
            // The filter only steers the dialog; the real checks come after a file is picked.
            OpenFWFile.Filter = "BIN (*.bin)|*.bin|HEX (*.hex)|*.hex|All Files (*.*)|*.*";
            OpenFWFile.CheckFileExists = true;
            // CheckFileExists still forces the chosen file to exist even with path checking off.
            OpenFWFile.CheckPathExists = false;

            DialogResult dr = OpenFWFile.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The file is opened here only to learn its length and check it; its contents are
                // read again in Start_Click.
                using (FileStream fs = new FileStream(OpenFWFile.FileName, FileMode.Open, FileAccess.Read))
                {
                    // Clearing the flag first means a rejected new pick also cancels an earlier
                    // good one, while the size and path fields still show the rejected file.
                    FW_File_Correct = false;
                    FWFileSize.Text = fs.Length.ToString();
                    FilePath_L.Text = OpenFWFile.FileName;

                    // The name without extension must have at least 7 characters and start with
                    // "VW1312P": "VW1312P_v2.bin" gives "VW1312P_v2" and passes, while "VW13.bin"
                    // gives "VW13", which is too short and is rejected.
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(OpenFWFile.FileName);
                    if (fileName.Length < 7)
                    {
                        MessageBox.Show("You may choose the wrong file!");
                        return;
                    }
                    string prefix = new string(fileName.ToCharArray(0, 7));
                    if (prefix != "VW1312P")
                    {
                        MessageBox.Show("You may choose the wrong file!");
                        return;
                    }
                    // The file must be longer than 256 bytes; a file of exactly 256 bytes is
                    // rejected.
                    if (fs.Length <= 256)
                    {
                        MessageBox.Show("You may choose the wrong file!");
                        return;
                    }
                    FW_File_Correct = true;
                    fs.Close();
                }
            }
        }

        private void VW_OutputCard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps UseBootloder in step with the check box on every click.
        /// </summary>
        private void Bootloder_Click(object sender, EventArgs e)
        {
            if (Bootloder.Checked)
                UseBootloder = true;
            else
                UseBootloder = false;

        }

        private void Start_Click(object sender, EventArgs e)
        {
            // FilePath_L stays empty until a file has been picked at least once.
            if (FilePath_L.Text == "")
            {
                MessageBox.Show("Load firmware file first.");
                return;
            }

            if (!FW_File_Correct)
            {
                MessageBox.Show("Firmware file is not correct");
                return;
            }

            if (m_bTheadIsOn)
                return;

            m_bStop = false;
            StatusInfo.Text = "";
            // Timeouts are in milliseconds: 5000 for writes and 1000 for reads on the wrapped
            // port.
            m_Port.WriteTimeout = 5000;
            m_Port.ReadTimeout = 1000;
            using (FileStream fs = new FileStream(FilePath_L.Text, FileMode.Open, FileAccess.Read))
            {
                m_Len = fs.Length;
                if (m_pBuf != null)
                {
                    m_pBuf = null;
                }
                System.IO.BinaryReader reader = new System.IO.BinaryReader(fs);
                m_pBuf = new byte[m_Len];
                // ReadBytes returns its own array of up to m_Len bytes, and that array becomes
                // m_pBuf.
                m_pBuf = reader.ReadBytes((int)m_Len);
                fs.Close();
            }
            // Set before the thread starts so that a second click arriving while the worker runs
            // is turned away by the guard above.
            m_bTheadIsOn = true;

            // Copies the boxes into a plain array so the worker never reads controls from its own
            // thread; index i stands for CB_Output(i+1) and PB(i+1).
            OutputCardCheckBox[0] = CB_Output1.Checked;
            OutputCardCheckBox[1] = CB_Output2.Checked;
            OutputCardCheckBox[2] = CB_Output3.Checked;
            OutputCardCheckBox[3] = CB_Output4.Checked;
            OutputCardCheckBox[4] = CB_Output5.Checked;
            OutputCardCheckBox[5] = CB_Output6.Checked;
            OutputCardCheckBox[6] = CB_Output7.Checked;
            OutputCardCheckBox[7] = CB_Output8.Checked;
            OutputCardCheckBox[8] = CB_Output9.Checked;
            OutputCardCheckBox[9] = CB_Output10.Checked;
            OutputCardCheckBox[10] = CB_Output11.Checked;
            OutputCardCheckBox[11] = CB_Output12.Checked;
            // Every success flag starts false, so results from an earlier run cannot carry over.
            for (int i = 0; i < 12; i++)
            {
                OutputCard_FW_SF[i] = false;
            }
            // Blanks all twelve status images before the new run begins.
            ClearImage();

            FirmwareFunction_OutputCard FW_Function = new FirmwareFunction_OutputCard();
            FW_Function.p = this;
            // The thread is created with default settings, so it is a foreground thread and keeps
            // the process alive until Excute returns.
            Thread thread = new Thread(new ThreadStart(FW_Function.Excute));
            thread.Start();
        }

        /// <summary>
        /// Disposes each current image before setting the boxes to null, so no image stays in use
        /// from the previous run.
        /// </summary>
        private void ClearImage()
        {
            if (PB1.Image != null)
                PB1.Image.Dispose();
            if (PB2.Image != null)
                PB2.Image.Dispose();
            if (PB3.Image != null)
                PB3.Image.Dispose();
            if (PB4.Image != null)
                PB4.Image.Dispose();
            if (PB5.Image != null)
                PB5.Image.Dispose();
            if (PB6.Image != null)
                PB6.Image.Dispose();
            if (PB7.Image != null)
                PB7.Image.Dispose();
            if (PB8.Image != null)
                PB8.Image.Dispose();
            if (PB9.Image != null)
                PB9.Image.Dispose();
            if (PB10.Image != null)
                PB10.Image.Dispose();
            if (PB11.Image != null)
                PB11.Image.Dispose();
            if (PB12.Image != null)
                PB12.Image.Dispose();
            PB1.Image = null;
            PB2.Image = null;
            PB3.Image = null;
            PB4.Image = null;
            PB5.Image = null;
            PB6.Image = null;
            PB7.Image = null;
            PB8.Image = null;
            PB9.Image = null;
            PB10.Image = null;
            PB11.Image = null;
            PB12.Image = null;
        }

        private void Abort_Click(object sender, EventArgs e)
        {
            // Abort only sets m_bStop; it doesn't stop the thread or close the port.
            m_bStop = true;
        }

        private void TypeSetting_Click(object sender, EventArgs e)
        {
            // Its button is hidden by InitializeComponent; after confirmation it only resets
            // Messagelist and shows it, without sending anything to the port.
            if (MessageBox.Show("Are you sure all the outputcards dip switch set to no?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Messagelist = "";
                Messagelist += "Finish!";
                MessageBox.Show(Messagelist);
            }
        }

        /// <summary>
        /// Returns true only if the port opens and all eight steps get the expected four-byte
        /// reply, with at most one resend per step; it also adds a result line to Messagelist on
        /// each path except a failed open.
        /// </summary>
        public bool SwitchRS232_Setting(byte PortIndex)
        {
            // Byte 8 is overwritten with PortIndex and byte 9 is filled with the checksum below;
            // both arrays are new on each call, so no earlier call's values leak in.
            byte[] cmd_1 = { 0x0A, 0x56, 0x57, 0x11, 0x09, 0xFF, 0x55, 0x01, 0x01, 0x00 };
            //Set to no
            byte[] cmd_2 = { 0x88, 0x99, 0x06, 0x16, 0x01, 0xA0, 0x51 };

            byte[] W_Reply = {0x51, 0x12, 0x56, 0x57, 0x31, 0x31, 0x30, 0x39 };

            byte[] receiveBuf = new byte[4];

            cmd_1[8] = PortIndex;

            // Byte 9 starts at 0 and becomes the sum of bytes 0 to 8 modulo 256, because byte
            // addition wraps. Example: the fixed bytes add up to 550, so PortIndex 1 gives 551,
            // which leaves 0x27.
            for (int i = 0; i < 9; i++)
            {
                cmd_1[9] += cmd_1[i];
            }

            // The port is opened at a fixed 115200 baud; if OpenPort reports failure nothing is
            // sent and Messagelist is left as it was.
            if (m_Port.OpenPort(115200) == false)
                return false;
            m_Port.ClearReadBuf();
            m_Port.SendData(cmd_1, 0, cmd_1.Length);
            // Gives the device 300 ms after the first command before the eight-step sequence
            // starts.
            Thread.Sleep(300);

            for (int i = 0; i < 8; i++)
            {
                // Step i sends 0xA0 + i in byte 5 (0xA0 to 0xA7) together with entry i of W_Reply
                // in byte 6.
                cmd_2[5] = (byte)(0xA0 + i);
                cmd_2[6] = W_Reply[i];

                // Clearing first means the four bytes read next should come from this step's reply
                // and not from leftover input.
                m_Port.ClearReadBuf();
                m_Port.SendData(cmd_2, 0, cmd_2.Length);
                Thread.Sleep(100);

                m_Port.ReadData(receiveBuf, 0, 4);

                // A mismatch gets exactly one resend with the same bytes and another 100 ms wait
                // before the final check.
                if (receiveBuf[0] != 0x57 || receiveBuf[1] != 0x72 || receiveBuf[2] != 0x69 || receiveBuf[3] != 0x74)
                {
                    m_Port.ClearReadBuf();
                    m_Port.SendData(cmd_2, 0, cmd_2.Length);
                    Thread.Sleep(100);
                    m_Port.ReadData(receiveBuf, 0, 4);
                }

                if (receiveBuf[0] != 0x57 || receiveBuf[1] != 0x72 || receiveBuf[2] != 0x69 || receiveBuf[3] != 0x74)
                {                              
                    // The message shows PortIndex - 1, so PortIndex 3 is reported as "Output 2".
                    Messagelist += "Output " + (PortIndex - 1).ToString() + " setting failed\r\n";
                    return false;
                }
            }
            // Reached only after all eight steps matched.
            Messagelist += "Output " + (PortIndex -1).ToString() + " setting successful\r\n";
            return true;

        }

        private void Arm_Group_Enter(object sender, EventArgs e)
        {

        }

        private void Clear_Click(object sender, EventArgs e)
        {
            // Only the check boxes change; the new selection takes effect at the next Start, which
            // copies the boxes into OutputCardCheckBox.
            CB_Output1.Checked = false;
            CB_Output2.Checked = false;
            CB_Output3.Checked = false;
            CB_Output4.Checked = false;
            CB_Output5.Checked = false;
            CB_Output6.Checked = false;
            CB_Output7.Checked = false;
            CB_Output8.Checked = false;
            CB_Output9.Checked = false;
            CB_Output10.Checked = false;
            CB_Output11.Checked = false;
            CB_Output12.Checked = false;
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            // Ticks all twelve outputs, which, like Clear, only matters when Start copies the
            // boxes.
            CB_Output1.Checked = true;
            CB_Output2.Checked = true;
            CB_Output3.Checked = true;
            CB_Output4.Checked = true;
            CB_Output5.Checked = true;
            CB_Output6.Checked = true;
            CB_Output7.Checked = true;
            CB_Output8.Checked = true;
            CB_Output9.Checked = true;
            CB_Output10.Checked = true;
            CB_Output11.Checked = true;
            CB_Output12.Checked = true;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control; the Bootloder check box, both boot size labels and the
        /// TypeSetting button are created with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.Arm_Group = new GroupBox();
            this.PB12 = new PictureBox();
            this.PB8 = new PictureBox();
            this.PB4 = new PictureBox();
            this.PB11 = new PictureBox();
            this.PB7 = new PictureBox();
            this.PB10 = new PictureBox();
            this.PB6 = new PictureBox();
            this.PB9 = new PictureBox();
            this.PB5 = new PictureBox();
            this.PB3 = new PictureBox();
            this.PB2 = new PictureBox();
            this.PB1 = new PictureBox();
            this.TypeSetting = new Button();
            this.Abort = new Button();
            this.Start = new Button();
            this.DropFilePanel = new Panel();
            this.FWFileSize_L = new Label();
            this.FWFileSize = new Label();
            this.FilePath_L = new TextBox();
            this.MBLoadfile = new Button();
            this.Clear = new Button();
            this.SelectAll = new Button();
            this.FWFileSize_B = new Label();
            this.FWFileSizeBoot = new Label();
            this.Bootloder = new CheckBox();
            this.OpenFWFile = new OpenFileDialog();
            this.StatusInfo = new Label();
            this.Status = new Label();
            this.FW_ProgressBar = new ProgressBar();
            this.CB_Output1 = new CheckBox();
            this.CB_Output2 = new CheckBox();
            this.CB_Output3 = new CheckBox();
            this.CB_Output4 = new CheckBox();
            this.CB_Output5 = new CheckBox();
            this.CB_Output6 = new CheckBox();
            this.CB_Output7 = new CheckBox();
            this.CB_Output8 = new CheckBox();
            this.CB_Output9 = new CheckBox();
            this.CB_Output10 = new CheckBox();
            this.CB_Output11 = new CheckBox();
            this.CB_Output12 = new CheckBox();
            this.Arm_Group.SuspendLayout();
            ((ISupportInitialize)(this.PB12)).BeginInit();
            ((ISupportInitialize)(this.PB8)).BeginInit();
            ((ISupportInitialize)(this.PB4)).BeginInit();
            ((ISupportInitialize)(this.PB11)).BeginInit();
            ((ISupportInitialize)(this.PB7)).BeginInit();
            ((ISupportInitialize)(this.PB10)).BeginInit();
            ((ISupportInitialize)(this.PB6)).BeginInit();
            ((ISupportInitialize)(this.PB9)).BeginInit();
            ((ISupportInitialize)(this.PB5)).BeginInit();
            ((ISupportInitialize)(this.PB3)).BeginInit();
            ((ISupportInitialize)(this.PB2)).BeginInit();
            ((ISupportInitialize)(this.PB1)).BeginInit();
            this.DropFilePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Arm_Group
            // 
            this.Arm_Group.Controls.Add(this.Clear);
            this.Arm_Group.Controls.Add(this.SelectAll);
            this.Arm_Group.Controls.Add(this.CB_Output12);
            this.Arm_Group.Controls.Add(this.CB_Output11);
            this.Arm_Group.Controls.Add(this.CB_Output10);
            this.Arm_Group.Controls.Add(this.CB_Output9);
            this.Arm_Group.Controls.Add(this.CB_Output8);
            this.Arm_Group.Controls.Add(this.CB_Output7);
            this.Arm_Group.Controls.Add(this.CB_Output6);
            this.Arm_Group.Controls.Add(this.CB_Output5);
            this.Arm_Group.Controls.Add(this.CB_Output4);
            this.Arm_Group.Controls.Add(this.CB_Output3);
            this.Arm_Group.Controls.Add(this.CB_Output2);
            this.Arm_Group.Controls.Add(this.CB_Output1);
            this.Arm_Group.Controls.Add(this.PB12);
            this.Arm_Group.Controls.Add(this.Abort);
            this.Arm_Group.Controls.Add(this.PB11);
            this.Arm_Group.Controls.Add(this.PB9);
            this.Arm_Group.Controls.Add(this.PB8);
            this.Arm_Group.Controls.Add(this.Start);
            this.Arm_Group.Controls.Add(this.DropFilePanel);
            this.Arm_Group.Controls.Add(this.PB6);
            this.Arm_Group.Controls.Add(this.PB10);
            this.Arm_Group.Controls.Add(this.PB1);
            this.Arm_Group.Controls.Add(this.PB7);
            this.Arm_Group.Controls.Add(this.PB4);
            this.Arm_Group.Controls.Add(this.PB2);
            this.Arm_Group.Controls.Add(this.PB3);
            this.Arm_Group.Controls.Add(this.PB5);
            this.Arm_Group.Location = new System.Drawing.Point(12, 12);
            this.Arm_Group.Name = "Arm_Group";
            this.Arm_Group.Size = new System.Drawing.Size(500, 247);
            this.Arm_Group.TabIndex = 9;
            this.Arm_Group.TabStop = false;
            this.Arm_Group.Text = "Firmware Update";
            this.Arm_Group.Enter += new System.EventHandler(this.Arm_Group_Enter);
            // 
            // PB12
            // 
            this.PB12.Location = new System.Drawing.Point(371, 165);
            this.PB12.Name = "PB12";
            this.PB12.Size = new System.Drawing.Size(34, 35);
            this.PB12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB12.TabIndex = 58;
            this.PB12.TabStop = false;
            // 
            // PB8
            // 
            this.PB8.Location = new System.Drawing.Point(252, 127);
            this.PB8.Name = "PB8";
            this.PB8.Size = new System.Drawing.Size(34, 35);
            this.PB8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB8.TabIndex = 57;
            this.PB8.TabStop = false;
            // 
            // PB4
            // 
            this.PB4.Location = new System.Drawing.Point(133, 89);
            this.PB4.Name = "PB4";
            this.PB4.Size = new System.Drawing.Size(34, 35);
            this.PB4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB4.TabIndex = 56;
            this.PB4.TabStop = false;
            // 
            // PB11
            // 
            this.PB11.Location = new System.Drawing.Point(371, 127);
            this.PB11.Name = "PB11";
            this.PB11.Size = new System.Drawing.Size(34, 35);
            this.PB11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB11.TabIndex = 55;
            this.PB11.TabStop = false;
            // 
            // PB7
            // 
            this.PB7.Location = new System.Drawing.Point(252, 89);
            this.PB7.Name = "PB7";
            this.PB7.Size = new System.Drawing.Size(34, 35);
            this.PB7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB7.TabIndex = 54;
            this.PB7.TabStop = false;
            // 
            // PB10
            // 
            this.PB10.Location = new System.Drawing.Point(371, 89);
            this.PB10.Name = "PB10";
            this.PB10.Size = new System.Drawing.Size(34, 35);
            this.PB10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB10.TabIndex = 53;
            this.PB10.TabStop = false;
            // 
            // PB6
            // 
            this.PB6.Location = new System.Drawing.Point(133, 165);
            this.PB6.Name = "PB6";
            this.PB6.Size = new System.Drawing.Size(34, 35);
            this.PB6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB6.TabIndex = 52;
            this.PB6.TabStop = false;
            // 
            // PB9
            // 
            this.PB9.Location = new System.Drawing.Point(252, 165);
            this.PB9.Name = "PB9";
            this.PB9.Size = new System.Drawing.Size(34, 35);
            this.PB9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB9.TabIndex = 51;
            this.PB9.TabStop = false;
            // 
            // PB5
            // 
            this.PB5.Location = new System.Drawing.Point(133, 127);
            this.PB5.Name = "PB5";
            this.PB5.Size = new System.Drawing.Size(34, 35);
            this.PB5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB5.TabIndex = 50;
            this.PB5.TabStop = false;
            // 
            // PB3
            // 
            this.PB3.Location = new System.Drawing.Point(14, 165);
            this.PB3.Name = "PB3";
            this.PB3.Size = new System.Drawing.Size(34, 35);
            this.PB3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB3.TabIndex = 49;
            this.PB3.TabStop = false;
            // 
            // PB2
            // 
            this.PB2.Location = new System.Drawing.Point(14, 127);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(34, 35);
            this.PB2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB2.TabIndex = 48;
            this.PB2.TabStop = false;
            // 
            // PB1
            // 
            this.PB1.Location = new System.Drawing.Point(14, 89);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(34, 35);
            this.PB1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PB1.TabIndex = 47;
            this.PB1.TabStop = false;
            // 
            // TypeSetting
            // 
            this.TypeSetting.Location = new System.Drawing.Point(434, 304);
            this.TypeSetting.Name = "TypeSetting";
            this.TypeSetting.Size = new System.Drawing.Size(75, 23);
            this.TypeSetting.TabIndex = 34;
            this.TypeSetting.Text = "Type Set";
            this.TypeSetting.UseVisualStyleBackColor = true;
            this.TypeSetting.Visible = false;
            this.TypeSetting.Click += new System.EventHandler(this.TypeSetting_Click);
            // 
            // Abort
            // 
            this.Abort.Location = new System.Drawing.Point(333, 212);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 23);
            this.Abort.TabIndex = 9;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(248, 212);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(75, 23);
            this.Start.TabIndex = 8;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // DropFilePanel
            // 
            this.DropFilePanel.AllowDrop = true;
            this.DropFilePanel.Controls.Add(this.FWFileSize_L);
            this.DropFilePanel.Controls.Add(this.FWFileSize);
            this.DropFilePanel.Controls.Add(this.FilePath_L);
            this.DropFilePanel.Controls.Add(this.MBLoadfile);
            this.DropFilePanel.Location = new System.Drawing.Point(2, 19);
            this.DropFilePanel.Name = "DropFilePanel";
            this.DropFilePanel.Size = new System.Drawing.Size(492, 67);
            this.DropFilePanel.TabIndex = 18;
            // 
            // FWFileSize_L
            // 
            this.FWFileSize_L.AutoSize = true;
            this.FWFileSize_L.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FWFileSize_L.ForeColor = System.Drawing.Color.Black;
            this.FWFileSize_L.Location = new System.Drawing.Point(90, 15);
            this.FWFileSize_L.Name = "FWFileSize_L";
            this.FWFileSize_L.Size = new System.Drawing.Size(69, 16);
            this.FWFileSize_L.TabIndex = 6;
            this.FWFileSize_L.Text = "File Size :";
            // 
            // FWFileSize
            // 
            this.FWFileSize.AutoSize = true;
            this.FWFileSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FWFileSize.ForeColor = System.Drawing.Color.Black;
            this.FWFileSize.Location = new System.Drawing.Point(171, 15);
            this.FWFileSize.Name = "FWFileSize";
            this.FWFileSize.Size = new System.Drawing.Size(16, 16);
            this.FWFileSize.TabIndex = 7;
            this.FWFileSize.Text = "0";
            // 
            // FilePath_L
            // 
            this.FilePath_L.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.FilePath_L.ForeColor = System.Drawing.Color.Black;
            this.FilePath_L.Location = new System.Drawing.Point(8, 41);
            this.FilePath_L.Name = "FilePath_L";
            this.FilePath_L.ReadOnly = true;
            this.FilePath_L.Size = new System.Drawing.Size(477, 22);
            this.FilePath_L.TabIndex = 4;
            // 
            // MBLoadfile
            // 
            this.MBLoadfile.ForeColor = System.Drawing.Color.Black;
            this.MBLoadfile.Location = new System.Drawing.Point(8, 11);
            this.MBLoadfile.Name = "MBLoadfile";
            this.MBLoadfile.Size = new System.Drawing.Size(75, 23);
            this.MBLoadfile.TabIndex = 3;
            this.MBLoadfile.Text = "Load File";
            this.MBLoadfile.UseVisualStyleBackColor = true;
            this.MBLoadfile.Click += new System.EventHandler(this.MBLoadfile_Click);
            // 
            // Clear
            // 
            this.Clear.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clear.Location = new System.Drawing.Point(73, 212);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(53, 23);
            this.Clear.TabIndex = 36;
            this.Clear.Text = "Clear";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // SelectAll
            // 
            this.SelectAll.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectAll.Location = new System.Drawing.Point(14, 212);
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(53, 23);
            this.SelectAll.TabIndex = 35;
            this.SelectAll.Text = "ALL";
            this.SelectAll.UseVisualStyleBackColor = true;
            this.SelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // FWFileSize_B
            // 
            this.FWFileSize_B.AutoSize = true;
            this.FWFileSize_B.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWFileSize_B.ForeColor = System.Drawing.Color.Black;
            this.FWFileSize_B.Location = new System.Drawing.Point(89, 387);
            this.FWFileSize_B.Name = "FWFileSize_B";
            this.FWFileSize_B.Size = new System.Drawing.Size(129, 19);
            this.FWFileSize_B.TabIndex = 20;
            this.FWFileSize_B.Text = "Bootloder file size:";
            this.FWFileSize_B.Visible = false;
            // 
            // FWFileSizeBoot
            // 
            this.FWFileSizeBoot.AutoSize = true;
            this.FWFileSizeBoot.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FWFileSizeBoot.ForeColor = System.Drawing.Color.Black;
            this.FWFileSizeBoot.Location = new System.Drawing.Point(220, 387);
            this.FWFileSizeBoot.Name = "FWFileSizeBoot";
            this.FWFileSizeBoot.Size = new System.Drawing.Size(17, 19);
            this.FWFileSizeBoot.TabIndex = 21;
            this.FWFileSizeBoot.Text = "0";
            this.FWFileSizeBoot.Visible = false;
            // 
            // Bootloder
            // 
            this.Bootloder.AutoSize = true;
            this.Bootloder.Location = new System.Drawing.Point(12, 391);
            this.Bootloder.Name = "Bootloder";
            this.Bootloder.Size = new System.Drawing.Size(71, 16);
            this.Bootloder.TabIndex = 19;
            this.Bootloder.Text = "Bootloder";
            this.Bootloder.UseVisualStyleBackColor = true;
            this.Bootloder.Visible = false;
            this.Bootloder.Click += new System.EventHandler(this.Bootloder_Click);
            // 
            // StatusInfo
            // 
            this.StatusInfo.AutoSize = true;
            this.StatusInfo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.StatusInfo.ForeColor = System.Drawing.Color.Black;
            this.StatusInfo.Location = new System.Drawing.Point(78, 302);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(0, 16);
            this.StatusInfo.TabIndex = 15;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Status.ForeColor = System.Drawing.Color.Black;
            this.Status.Location = new System.Drawing.Point(15, 300);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(53, 16);
            this.Status.TabIndex = 14;
            this.Status.Text = "Status :";
            // 
            // FW_ProgressBar
            // 
            this.FW_ProgressBar.Location = new System.Drawing.Point(12, 265);
            this.FW_ProgressBar.Name = "FW_ProgressBar";
            this.FW_ProgressBar.Size = new System.Drawing.Size(500, 23);
            this.FW_ProgressBar.TabIndex = 16;
            // 
            // CB_Output1
            // 
            this.CB_Output1.AutoSize = true;
            this.CB_Output1.Location = new System.Drawing.Point(56, 99);
            this.CB_Output1.Name = "CB_Output1";
            this.CB_Output1.Size = new System.Drawing.Size(62, 16);
            this.CB_Output1.TabIndex = 59;
            this.CB_Output1.Text = "Output1";
            this.CB_Output1.UseVisualStyleBackColor = true;
            // 
            // CB_Output2
            // 
            this.CB_Output2.AutoSize = true;
            this.CB_Output2.Location = new System.Drawing.Point(56, 137);
            this.CB_Output2.Name = "CB_Output2";
            this.CB_Output2.Size = new System.Drawing.Size(62, 16);
            this.CB_Output2.TabIndex = 60;
            this.CB_Output2.Text = "Output2";
            this.CB_Output2.UseVisualStyleBackColor = true;
            // 
            // CB_Output3
            // 
            this.CB_Output3.AutoSize = true;
            this.CB_Output3.Location = new System.Drawing.Point(56, 175);
            this.CB_Output3.Name = "CB_Output3";
            this.CB_Output3.Size = new System.Drawing.Size(62, 16);
            this.CB_Output3.TabIndex = 61;
            this.CB_Output3.Text = "Output3";
            this.CB_Output3.UseVisualStyleBackColor = true;
            // 
            // CB_Output4
            // 
            this.CB_Output4.AutoSize = true;
            this.CB_Output4.Location = new System.Drawing.Point(184, 99);
            this.CB_Output4.Name = "CB_Output4";
            this.CB_Output4.Size = new System.Drawing.Size(62, 16);
            this.CB_Output4.TabIndex = 62;
            this.CB_Output4.Text = "Output4";
            this.CB_Output4.UseVisualStyleBackColor = true;
            // 
            // CB_Output5
            // 
            this.CB_Output5.AutoSize = true;
            this.CB_Output5.Location = new System.Drawing.Point(184, 137);
            this.CB_Output5.Name = "CB_Output5";
            this.CB_Output5.Size = new System.Drawing.Size(62, 16);
            this.CB_Output5.TabIndex = 63;
            this.CB_Output5.Text = "Output5";
            this.CB_Output5.UseVisualStyleBackColor = true;
            // 
            // CB_Output6
            // 
            this.CB_Output6.AutoSize = true;
            this.CB_Output6.Location = new System.Drawing.Point(184, 175);
            this.CB_Output6.Name = "CB_Output6";
            this.CB_Output6.Size = new System.Drawing.Size(62, 16);
            this.CB_Output6.TabIndex = 64;
            this.CB_Output6.Text = "Output6";
            this.CB_Output6.UseVisualStyleBackColor = true;
            // 
            // CB_Output7
            // 
            this.CB_Output7.AutoSize = true;
            this.CB_Output7.Location = new System.Drawing.Point(303, 99);
            this.CB_Output7.Name = "CB_Output7";
            this.CB_Output7.Size = new System.Drawing.Size(62, 16);
            this.CB_Output7.TabIndex = 65;
            this.CB_Output7.Text = "Output7";
            this.CB_Output7.UseVisualStyleBackColor = true;
            // 
            // CB_Output8
            // 
            this.CB_Output8.AutoSize = true;
            this.CB_Output8.Location = new System.Drawing.Point(303, 137);
            this.CB_Output8.Name = "CB_Output8";
            this.CB_Output8.Size = new System.Drawing.Size(62, 16);
            this.CB_Output8.TabIndex = 66;
            this.CB_Output8.Text = "Output8";
            this.CB_Output8.UseVisualStyleBackColor = true;
            // 
            // CB_Output9
            // 
            this.CB_Output9.AutoSize = true;
            this.CB_Output9.Location = new System.Drawing.Point(303, 175);
            this.CB_Output9.Name = "CB_Output9";
            this.CB_Output9.Size = new System.Drawing.Size(62, 16);
            this.CB_Output9.TabIndex = 67;
            this.CB_Output9.Text = "Output9";
            this.CB_Output9.UseVisualStyleBackColor = true;
            // 
            // CB_Output10
            // 
            this.CB_Output10.AutoSize = true;
            this.CB_Output10.Location = new System.Drawing.Point(421, 99);
            this.CB_Output10.Name = "CB_Output10";
            this.CB_Output10.Size = new System.Drawing.Size(68, 16);
            this.CB_Output10.TabIndex = 68;
            this.CB_Output10.Text = "Output10";
            this.CB_Output10.UseVisualStyleBackColor = true;
            // 
            // CB_Output11
            // 
            this.CB_Output11.AutoSize = true;
            this.CB_Output11.Location = new System.Drawing.Point(421, 137);
            this.CB_Output11.Name = "CB_Output11";
            this.CB_Output11.Size = new System.Drawing.Size(68, 16);
            this.CB_Output11.TabIndex = 69;
            this.CB_Output11.Text = "Output11";
            this.CB_Output11.UseVisualStyleBackColor = true;
            // 
            // CB_Output12
            // 
            this.CB_Output12.AutoSize = true;
            this.CB_Output12.Location = new System.Drawing.Point(421, 175);
            this.CB_Output12.Name = "CB_Output12";
            this.CB_Output12.Size = new System.Drawing.Size(68, 16);
            this.CB_Output12.TabIndex = 70;
            this.CB_Output12.Text = "Output12";
            this.CB_Output12.UseVisualStyleBackColor = true;
            // 
            // VW_OutputCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 337);
            this.Controls.Add(this.TypeSetting);
            this.Controls.Add(this.FW_ProgressBar);
            this.Controls.Add(this.StatusInfo);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Arm_Group);
            this.Controls.Add(this.FWFileSize_B);
            this.Controls.Add(this.Bootloder);
            this.Controls.Add(this.FWFileSizeBoot);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "VW_OutputCard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ouput card firmware update";
            this.Load += new EventHandler(this.VW_OutputCard_Load);
            this.Arm_Group.ResumeLayout(false);
            this.Arm_Group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).EndInit();
            this.DropFilePanel.ResumeLayout(false);
            this.DropFilePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
