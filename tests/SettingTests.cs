/*
 * Calls SwitchRS232_Setting directly against a rack with one card, then checks the return value,
 * the end of Messagelist and eight bytes at offset 0xA0 of output 1's setting file.
 */
using System.Linq;
using Xunit;

namespace FirmwareUpdateLib.Tests
{
    public class SettingTests
    {
        [Theory]
        [InlineData("1", 2, true, "Output 1 setting successful\r\n")]
        [InlineData("1w", 2, true, "Output 1 setting successful\r\n")]
        [InlineData("1", 3, false, "Output 2 setting failed\r\n")]
        public void SettingIsWrittenToTheCardOnThePort(string card, byte port, bool written, string message)
        {
            using (Rack rack = new Rack(card))
            using (User user = new User(rack.PortName))
            {
                // In these rows the message names the output one below the port: port 2 reports
                // Output 1, and port 3 reports Output 2, which holds no card.
                user.Port.ReadTimeout = 1000;
                Assert.Equal(written, user.Dialog.SwitchRS232_Setting(port));
                Assert.EndsWith(message, user.Dialog.Messagelist);
                if (written)
                    Assert.Equal(new byte[] { 0x51, 0x12, 0x56, 0x57, 0x31, 0x31, 0x30, 0x39 }, rack.Setting(1).Skip(0xA0).Take(8));
            }
        }
    }
}
