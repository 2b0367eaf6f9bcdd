using System.Linq;
using Xunit;

namespace FirmwareUpdateLib.Tests
{
    public class SettingTests
    {
        [Fact]
        public void SettingIsWrittenToTheCardOnThePort()
        {
            using (Rack rack = new Rack(1))
            using (User user = new User(rack.PortName))
            {
                user.Port.ReadTimeout = 1000;
                Assert.True(user.Dialog.SwitchRS232_Setting(2));
                Assert.EndsWith("Output 1 setting successful\r\n", user.Dialog.Messagelist);
                Assert.Equal(new byte[] { 0x51, 0x12, 0x56, 0x57, 0x31, 0x31, 0x30, 0x39 }, rack.Setting(1).Skip(0xA0).Take(8));
            }
        }

        [Fact]
        public void SettingAnEmptySlotFails()
        {
            using (Rack rack = new Rack(1))
            using (User user = new User(rack.PortName))
            {
                user.Port.ReadTimeout = 1000;
                Assert.False(user.Dialog.SwitchRS232_Setting(3));
                Assert.EndsWith("Output 2 setting failed\r\n", user.Dialog.Messagelist);
            }
        }
    }
}
