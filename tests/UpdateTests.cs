/*
 * Runs full updates against a rack, then checks the result box, the status and the image the rack
 * stored. Run clicks Start and waits for a new result box and then the status "Complete!". Hex
 * turns a bin into an Intel HEX file, so loading HEX can be compared with the bin it came from.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FirmwareUpdateLib.Tests
{
    public class UpdateTests
    {
        const string Result = "Firmware update result: ";

        static void Run(User user)
        {
            // The count is taken before the click, so a result box left from an earlier run in the
            // same test is not mistaken for this run's result.
            int seen = user.Boxes.Count;
            user.Click("Start");
            user.WaitFor(() => user.Boxes.Count > seen && user.LastBox.StartsWith(Result));
            user.WaitFor(() => user.Status == "Complete!");
        }

        [Fact]
        public void UpdateWritesTheImageToAFittedCardAndFailsAnEmptySlot()
        {
            using (Rack rack = new Rack(1))
            using (User user = new User(rack.PortName))
            {
                string file = DialogTests.Firmware("VW1312P_A.bin", 500);
                user.Load(file);
                user.Tick(1, 3);
                Run(user);
                // Per-output lines follow in ticked order, each ending "\n\r". Output 3 has no
                // card, so it fails, while output 1 receives the whole file byte for byte.
                Assert.Equal(Result + "Output 1 successful\n\rOutput 3 failed\n\r", user.LastBox);
                Assert.Equal(File.ReadAllBytes(file), rack.Image(1));
                Assert.NotNull(user.Get<PictureBox>("PB1").Image);
                Assert.False(user.Dialog.m_bTheadIsOn);
            }
        }

        static string Record(int offset, int type, byte[] data)
        {
            // Record bytes in order: data length, address high byte, address low byte, record
            // type, then the data.
            byte[] record = new byte[] { (byte)data.Length, (byte)(offset >> 8), (byte)offset, (byte)type }.Concat(data).ToArray();
            // The checksum is the low byte of minus the sum of all record bytes. For example,
            // {02,00,00,02,00,10} sums to 0x14, so the checksum is 0xEC.
            return ":" + string.Concat(record.Select(b => b.ToString("X2"))) + ((byte)-record.Sum(b => b)).ToString("X2") + "\r\n";
        }

        static string Hex(byte[] bin, bool ended)
        {
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < bin.Length; i += 16)
            {
                // A type 2 record with 0x0010 sets a segment base of 0x10*16 = 0x100. The
                // following addresses i%256 (0, 16, ...) then map to 256 and up again.
                if (i == 256)
                    hex.Append(Record(0, 2, new byte[] { 0x00, 0x10 }));
                hex.Append(Record(i % 256, 0, bin.Skip(i).Take(16).ToArray()));
            }
            // These four bytes lie far past the 500-byte image, at 0x100F8 under the segment base.
            // The bin comparison in HexFileGivesTheImageOfItsBin shows they stay out of the image.
            hex.Append(Record(0xFFF8, 0, new byte[] { 1, 2, 3, 4 }));
            // Type 1 is the end-of-file record. HexFileWithoutItsEndRecordIsNotSent leaves it out.
            if (ended)
                hex.Append(Record(0, 1, new byte[0]));
            // Every call writes the same file name, overwriting the last one.
            string file = Path.Combine(DialogTests.Folder, "VW1312P_B.hex");
            File.WriteAllText(file, hex.ToString());
            return file;
        }

        [Fact]
        public void HexFileGivesTheImageOfItsBin()
        {
            byte[] bin = File.ReadAllBytes(DialogTests.Firmware("VW1312P_B.bin", 500));
            string file = Hex(bin, true);
            using (Rack rack = new Rack(2))
            using (User user = new User(rack.PortName))
            {
                user.Load(file);
                user.Tick(2);
                Run(user);
                Assert.Equal(Result + "Output 2 successful\n\r", user.LastBox);
                Assert.Equal(bin, rack.Image(2));
            }
        }

        [Fact]
        public void HexFileWithoutItsEndRecordIsNotSent()
        {
            string file = Hex(File.ReadAllBytes(DialogTests.Firmware("VW1312P_B.bin", 500)), false);
            using (Rack rack = new Rack(2))
            using (User user = new User(rack.PortName))
            {
                user.Load(file);
                user.Tick(2);
                user.Click("Start");
                // Without the end record the run stops with no status, no box and no image file.
                user.WaitFor(() => !user.Dialog.m_bTheadIsOn);
                Application.DoEvents();
                Assert.Equal("", user.Status);
                Assert.Empty(user.Boxes);
                Assert.False(File.Exists(Path.Combine(rack.Folder, "output2.bin")));
            }
        }

        [Fact]
        public void AbortStopsTheRunAndTheCardLeftInItsBootloaderIsAskedAbout()
        {
            using (Rack rack = new Rack(1, 2))
            using (User user = new User(rack.PortName))
            {
                string file = DialogTests.Firmware("VW1312P_A.bin", 500);
                user.Load(file);
                user.Tick(1, 2);
                user.Click("Start");
                user.WaitFor(() => user.Status == "Connect to Output1");
                user.Click("Abort");
                user.WaitFor(() => user.Status == "Stop update!" && !user.Dialog.m_bTheadIsOn);
                // After an abort the progress bar goes back to 0.
                user.WaitFor(() => user.Get<ProgressBar>("FW_ProgressBar").Value == 0);
                Assert.Empty(user.Boxes);

                // The aborted card in output 1 makes the next Start ask for confirmation. Cancel
                // gives "failed". In the second run the default OK gives success, and Boxes[2] is
                // the second confirmation after the first one and the first result.
                user.Click("Clear");
                user.Tick(1);
                user.Buttons.Enqueue("Cancel");
                Run(user);
                Assert.Equal("Confirm: Last firmware update is not completed,try again?", user.Boxes[0]);
                Assert.Equal(Result + "Output 1 failed\n\r", user.LastBox);

                Run(user);
                Assert.Equal("Confirm: Last firmware update is not completed,try again?", user.Boxes[2]);
                Assert.Equal(Result + "Output 1 successful\n\r", user.LastBox);
                Assert.Equal(File.ReadAllBytes(file), rack.Image(1));
            }
        }
    }
}
