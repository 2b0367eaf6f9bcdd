/*
 * Tests the dialog's tick buttons, its checks on a loaded firmware file and its guards on Start,
 * all through a User driving the real form. Firmware writes files to a temp folder that the other
 * test classes also use, and a file's name and size decide whether the dialog accepts it. Each
 * test opens its own User and disposes it, which closes the dialog and its port.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FirmwareUpdateLib.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The folder is made the first time the class is used; CreateDirectory gives back an
        /// existing folder without error, so later runs reuse it.
        /// </summary>
        internal static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fwtests")).FullName;

        internal static string Firmware(string name, int size)
        {
            string path = Path.Combine(Folder, name);
            // Byte i is i*7+1 cut to a byte: byte 0 is 1, byte 1 is 8, and byte 37 is 260, which
            // becomes 4. Because of this pattern, a byte that is shifted or missing changes the
            // image. Writing the same name again overwrites the file.
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7 + 1)).ToArray());
            return path;
        }

        [Fact]
        public void AllTicksEveryOutputAndClearUnticksThem()
        {
            using (User user = new User())
            {
                // The checkboxes are found by the names CB_Output1 to CB_Output12.
                user.Click("SelectAll");
                Assert.All(Enumerable.Range(1, 12), i => Assert.True(user.Get<CheckBox>("CB_Output" + i).Checked));
                user.Click("Clear");
                Assert.All(Enumerable.Range(1, 12), i => Assert.False(user.Get<CheckBox>("CB_Output" + i).Checked));
            }
        }

        [Fact]
        public void LoadFileAcceptsAFirmwareFileOverOneBlock()
        {
            using (User user = new User())
            {
                string file = Firmware("VW1312P_A.bin", 500);
                user.Load(file);
                Assert.True(user.Dialog.FW_File_Correct);
                Assert.Equal("500", user.Get<Label>("FWFileSize").Text);
                Assert.Equal(file, user.Get<TextBox>("FilePath_L").Text);
                // Accepting a file opens no box.
                Assert.Empty(user.Boxes);
            }
        }

        /// <summary>
        /// Each row breaks one thing: other digits in the name, a name that is too short, or a size
        /// of exactly 256, which shows the file must be over 256 bytes. The size label shows the
        /// size even when the file is rejected.
        /// </summary>
        [Theory]
        [InlineData("VW1313P_A.bin", 500)]
        [InlineData("VW13.bin", 500)]
        [InlineData("VW1312P_A.bin", 256)]
        public void LoadFileRejectsAWrongFile(string name, int size)
        {
            using (User user = new User())
            {
                user.Load(Firmware(name, size));
                Assert.False(user.Dialog.FW_File_Correct);
                // A Boxes entry is "title: text", so a box with an empty title starts with ": ".
                Assert.Equal(": You may choose the wrong file!", user.LastBox);
                Assert.Equal(size.ToString(), user.Get<Label>("FWFileSize").Text);
            }
        }

        [Fact]
        public void StartNeedsACorrectFile()
        {
            using (User user = new User())
            {
                // With no file, Start only warns. After the rejected 100-byte file it gives a
                // different warning and starts no update thread.
                user.Click("Start");
                Assert.Equal(": Load firmware file first.", user.LastBox);
                user.Load(Firmware("VW1312P_A.bin", 100));
                user.Click("Start");
                Assert.Equal(": Firmware file is not correct", user.LastBox);
                Assert.False(user.Dialog.m_bTheadIsOn);
            }
        }

        [Fact]
        public void StartOnAPortThatCannotOpenSaysSo()
        {
            // Start gets past its guards here because a correct file is loaded and output 1 is
            // ticked. Its thread then fails on the port name and reports that in the status.
            using (User user = new User("/dev/no-such-port"))
            {
                user.Load(Firmware("VW1312P_A.bin", 500));
                user.Tick(1);
                user.Click("Start");
                user.WaitFor(() => !user.Dialog.m_bTheadIsOn);
                user.WaitFor(() => user.Status == "Fail to open COM port!");
            }
        }
    }
}
