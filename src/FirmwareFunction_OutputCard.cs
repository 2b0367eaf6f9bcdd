/*
 * Updates the firmware of up to twelve output cards over one serial port. Excute runs the job: if
 * p.m_pBuf holds Intel HEX text, hexTobin first turns it into a flat binary image. Then, for each
 * checked card, Excute switches the routing with SwitchRS232, probes the boot state, opens a write
 * session with connect_M4 and streams the image with writeFlash. All methods share the
 * VW_OutputCard in p, using its buffer, length, port, stop flag and UI helpers. Every exchange
 * sends bytes, sleeps a fixed time and then reads a short reply, so call order and delays set the
 * protocol timing.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ConnectorTool;

namespace FirmwareUpdateLib
{
    class FirmwareFunction_OutputCard
    {
        /// <summary>
        /// Must be set before any method runs; every method dereferences it without a null check.
        /// </summary>
        public VW_OutputCard p;

        /// <summary>
        /// 256-entry lookup table read only by GetCRC, indexed by a value masked to 0xFF, so it
        /// must keep exactly 256 entries.
        /// </summary>
        readonly UInt64[] table = { 0, 4129, 8258, 12387, 16516, 20645, 24774, 28903, 33032, 37161, 41290, 45419, 49548, 53677, 57806, 61935,
        4657, 528, 12915, 8786, 21173, 17044, 29431, 25302, 37689, 33560, 45947, 41818, 54205, 50076, 62463, 58334,
        9314, 13379, 1056, 5121, 25830, 29895, 17572, 21637, 42346, 46411, 34088, 38153, 58862, 62927, 50604, 54669,
        13907, 9842, 5649, 1584, 30423, 26358, 22165, 18100, 46939, 42874, 38681, 34616, 63455, 59390, 55197, 51132,
        18628, 22757, 26758, 30887, 2112, 6241, 10242, 14371, 51660, 55789, 59790, 63919, 35144, 39273, 43274, 47403,
        23285, 19156, 31415, 27286, 6769, 2640, 14899, 10770, 56317, 52188, 64447, 60318, 39801, 35672, 47931, 43802,
        27814, 31879, 19684, 23749, 11298, 15363, 3168, 7233, 60846, 64911, 52716, 56781, 44330, 48395, 36200, 40265,
        32407, 28342, 24277, 20212, 15891, 11826, 7761, 3696, 65439, 61374, 57309, 53244, 48923, 44858, 40793, 36728,
        37256, 33193, 45514, 41451, 53516, 49453, 61774, 57711, 4224, 161, 12482, 8419, 20484, 16421, 28742, 24679,
        33721, 37784, 41979, 46042, 49981, 54044, 58239, 62302, 689, 4752, 8947, 13010, 16949, 21012, 25207, 29270,
        46570, 42443, 38312, 34185, 62830, 58703, 54572, 50445, 13538, 9411, 5280, 1153, 29798, 25671, 21540, 17413,
        42971, 47098, 34713, 38840, 59231, 63358, 50973, 55100, 9939, 14066, 1681, 5808, 26199, 30326, 17941, 22068,
        55628, 51565, 63758, 59695, 39368, 35305, 47498, 43435, 22596, 18533, 30726, 26663, 6336, 2273, 14466, 10403,
        52093, 56156, 60223, 64286, 35833, 39896, 43963, 48026, 19061, 23124, 27191, 31254, 2801, 6864, 10931, 14994,
        64814, 60687, 56684, 52557, 48554, 44427, 40424, 36297, 31782, 27655, 23652, 19525, 15522, 11395, 7392, 3265,
        61215, 65342, 53085, 57212, 44955, 49082, 36825, 40952, 28183, 32310, 20053, 24180, 11923, 16050, 3793, 7920 };

        /// <summary>
        /// Rewrites p.m_pBuf in place from Intel HEX text to a binary image and sets p.m_Len to the
        /// highest written address plus one. Returns true on an end-of-file record and false if the
        /// text ends without one.
        /// </summary>
        public bool hexTobin()
        {
            bool fContinu = true;
            int count = 0;
            int i = 0;
            int j = 0;
            char[] s = new char[255];
            string ss;
            // Starts past the first ':'; s[0] is refilled with ':' for each record so field
            // positions match the HEX layout.
            int c = 1;
            int n;
            char[] buf;
            int offset = 0;
            int baseAddress = 0;
            // One extra slot holds a '\0' sentinel, because the scan below reads buf[c] before
            // testing c < len.
            buf = new char[p.m_Len + 1];
            long len = p.m_Len;
            Array.Copy(p.m_pBuf, buf, p.m_Len);
            // The source is cleared and m_Len zeroed because the binary is written into the same
            // array. Gaps between records therefore stay zero.
            Array.Clear(p.m_pBuf, 0, (int)p.m_Len);
            buf[p.m_Len] = '\0';
            p.m_Len = 0;
            while (fContinu)
            {
                s[0] = ':';
                n = 1;
                ss = "";
                // Copies everything up to the next ':', including checksum and line-break
                // characters. This leaves the count at s[1..2], the address at s[3..6], the type
                // digit at s[8] and the data from s[9].
                while (buf[c] != ':' && c < len)
                {
                    s[n++] = buf[c++];
                }
                c++;
                // The text ends with this record when no character follows its end.
                fContinu = c < len;
                // Only the second type digit is tested; '0' is a data record.
                if (s[8] == '0')
                {
                    ss += s[3];
                    ss += s[4];
                    ss += s[5];
                    ss += s[6];
                    offset = Convert.ToInt32(ss, 16);
                    // Data records whose 16-bit address matches these masks are not written. For
                    // example, address 0xFFF8 gives 0xFFF8 & 0xFFF8 == 0xFFF8, so that record is
                    // dropped.
                    if (((offset & 0xFFF8) != 0xFFF8) && ((offset & 0xFFFA) != 0xFFFA) && ((offset & 0xFFFD) != 0xFFFB))
                    {
                        s[n - 4] = '\0';
                        ss = "";
                        ss += s[1];
                        ss += s[2];
                        // Byte count from two hex digits, e.g. "10" gives 16 data bytes, read as
                        // pairs from s[9].
                        count = Convert.ToInt32(ss, 16);
                        i = 0;
                        j = 0;
                        while (j < count)
                        {
                            ss = "";
                            ss += s[9 + i++];
                            ss += s[9 + i++];
                            // Target is record address plus the current base. After a type '4'
                            // record with "0001", a data record at 0x0100 lands at 0x10100.
                            p.m_pBuf[offset + baseAddress + j] = (byte)Convert.ToInt32(ss, 16);
                            j++;
                        }
                        if (offset + baseAddress + j > p.m_Len)
                            p.m_Len = offset + baseAddress + j;
                    }
                }
                else if (s[8] == '4')
                {
                    ss += s[9];
                    ss += s[10];
                    ss += s[11];
                    ss += s[12];
                    // Type '4' sets bits 16-31 of the base address, e.g. "0002" gives 0x20000.
                    baseAddress = Convert.ToInt32(ss, 16) << 16;
                }
                else if (s[8] == '2')
                {
                    ss += s[9];
                    ss += s[10];
                    ss += s[11];
                    ss += s[12];
                    // Type '2' shifts its value left by 4, e.g. "1000" gives a base of 0x10000.
                    baseAddress = Convert.ToInt32(ss, 16) << 4;
                }
                else if (s[8] == '1')
                    return true;
                else
                    continue;
            }
            // Reached when the text runs out before any end-of-file record; Excute treats this as
            // a failed conversion.
            return false;
        }

        /// <summary>
        /// Table-driven checksum over the first len bytes. Each step xors the next byte into the
        /// running value shifted right by 8, masks that to one byte to index table, and xors the
        /// entry with the running value shifted left by 8.
        /// </summary>
        public ulong GetCRC(byte[] Byte, ulong len)
        {
            uint i = 0;
            ulong CRC = 0;

            for (i = 0; i < len; i++)
            {
                CRC = table[((CRC >> 8) ^ Byte[i]) & 0xFF] ^ (CRC << 8);
            }
            return CRC;
        }

        /// <summary>
        /// Prefixes each 0x0F, 0x04 or 0x05 byte with 0x05, then appends 0x04, writing the result
        /// back into In and returning its length. {0x01, 0x04} becomes {0x01, 0x05, 0x04, 0x04} and
        /// returns 4. In must hold up to 2*len+1 bytes, or Array.Copy throws.
        /// </summary>
        public int appendEscaped(byte[] In, uint len)
        {
            int j = 0, i = 0;
            byte[] temp = new byte[len * 2 + 1];

            for (i = 0; i < len; i++)
            {
                if ((In[i] == 0x0F) || (In[i] == 0x04) || (In[i] == 0x05))
                    temp[j++] = 0x05;
                temp[j++] = In[i];
            }
            temp[j++] = 0x04;

            Array.Copy(temp, In, j);
            return j;
        }

        /// <summary>
        /// Sends a routing frame for one port index and succeeds when exactly three reply bytes
        /// arrive, retrying once; the reply bytes are not inspected. Returns false at once if the
        /// port is closed.
        /// </summary>
        public bool SwitchRS232(byte PortIndex)
        {
            byte[] s = new byte[] { 0xA, 0x56, 0x57, 0x11, 0x9, 0xFF, 0x55, 0x01, 0x01, 0x00 };
            byte[] r = new byte[3];
            byte count;
            int n = 0;
            s[8] = PortIndex;
            // The last byte starts at 0 and becomes the byte-wrapping sum of bytes 0 to 8, so it
            // must be recomputed after PortIndex is placed.
            for (count = 0; count < 9; count++)
            {
                s[9] += s[count];
            }

            if (!p.m_Port.IsOpen())
                return false;
            p.m_Port.ClearReadBuf();
            p.m_Port.SendData(s, 0, s.Length);
            // The fixed 200 ms wait is all the time the device gets before the three-byte read.
            Thread.Sleep(200);
            n = p.m_Port.ReadData(r, 0, 3);
            if (n != 3)
            {
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(s, 0, s.Length);
                Thread.Sleep(200);
                n = p.m_Port.ReadData(r, 0, 3);
                if (n != 3)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on a worker flagged by p.m_bTheadIsOn, and every exit path clears that flag. Cards
        /// are processed one by one, and a failing card is skipped without stopping the run.
        /// </summary>
        public void Excute()
        {
            string temp = "";
            string temp2 = "";
            byte[] FPGA_Config = new byte[] { 0x08, 0x01, 0xFF, 0xFF, 0xFF, 0x80, 0xFF, 0xFF };

            // A leading ':' (0x3A) marks HEX text. On a failed conversion the buffer is dropped
            // and the method returns without any status message.
            if (p.m_pBuf[0] == 0x3a)
            {
                if (hexTobin() == false)
                {
                    p.m_pBuf = null;
                    p.m_bTheadIsOn = false;
                    return;
                }
            }

            // Opens the port at 115200 baud; every later send and read relies on it being open.
            if (!p.m_Port.OpenPort(115200))
            {
                p.SetStatusInfo("Fail to open COM port!");
                p.m_bTheadIsOn = false;
                return;
            }
            else
            {
                p.SetStatusInfo("COM port Connected!");
            }

            for (int i = 0; i < 12; i++)
            {
                if (p.OutputCardCheckBox[i] == true)
                {
                    // Index is 1-based, matching the card numbers shown in the status messages.
                    p.PB_Pr.Index = i + 1;

                    // The stop flag is checked once per checked card. A stop raised inside
                    // writeFlash counts as a write failure, and this check at the next checked
                    // card then ends the run without the summary.
                    if (p.m_bStop)
                    {
                        p.SetStatusInfo("Stop update!");
                        p.m_bTheadIsOn = false;
                        p.SetBarValue(0);
                        return;
                    }

                    // Port index is card index plus 2, so card 1 uses index 2. A routing failure
                    // skips the card silently, and it is reported as failed in the summary.
                    if (SwitchRS232((byte)(i + 2)) == false)
                    {
                        continue;
                    }
                    else
                    {
                        temp = "Connect to Output" + (i + 1).ToString();
                        p.SetStatusInfo(temp);
                        // A card not already answering in boot state gets FPGA_Config first. A
                        // card that is already in boot state is retried only if the user confirms.
                        if (Check_Board_In_boot() == false)
                        {
                            p.m_Port.SendData(FPGA_Config, 0, FPGA_Config.Length);
                            Thread.Sleep(100);
                        }
                        else
                        {
                            DialogResult result = MessageBox.Show("Last firmware update is not completed,try again?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (result == DialogResult.Cancel)
                            {
                                temp = "Skip Output " + (i + 1).ToString();
                                p.SetStatusInfo(temp);
                                continue;
                            }
                        }

                        if (connect_M4() == false)
                        {
                            temp = "Fail to connect to Output " + (i + 1).ToString();
                            p.SetStatusInfo(temp);
                            p.PB_Pr.Checked = false;
                            p.SetImageChecked(p.PB_Pr);
                            Thread.Sleep(1000);
                            continue;
                        }

                        p.SetStatusInfo("Programming......");

                        if (writeFlash() == false)
                        {
                            temp = "Fail to write to Output " + (i + 1).ToString();
                            p.PB_Pr.Checked = false;
                            p.SetImageChecked(p.PB_Pr);
                            p.SetStatusInfo(temp);
                            continue;
                        }

                        p.PB_Pr.Checked = true;
                        p.SetImageChecked(p.PB_Pr);
                        // Only set true here, so the summary reports success only for cards that
                        // reached this point.
                        p.OutputCard_FW_SF[i] = true;

                        temp = "Output " + (i + 1).ToString() + " firmware update completed";
                        p.SetStatusInfo(temp);
                        Thread.Sleep(1000);
                    }
                }
            }

            // Builds the result text for every checked card, joining lines with "\n\r".
            for (int i = 0; i < 12; i++)
            {
                if (p.OutputCardCheckBox[i] == true)
                {
                    if (p.OutputCard_FW_SF[i] == true)
                        temp2 += "Output " + (i + 1).ToString() + " successful\n\r";
                    else
                        temp2 += "Output " + (i + 1).ToString() + " failed\n\r";
                }
            }
            p.SetStatusInfo("Complete!");
            MessageBox.Show(temp2, "Firmware update result");
            p.m_bTheadIsOn = false;
            return;
        }


        /// <summary>
        /// Sends the 03 20 20 probe and reports boot state when the reply begins 00 CC. Because r
        /// starts zeroed, a missing reply yields false.
        /// </summary>
        private bool Check_Board_In_boot()
        {
            byte[] s = new byte[] { 0x03, 0x20, 0x20 };
            byte[] r = new byte[2];

            p.m_Port.ClearReadBuf();
            p.m_Port.SendData(s, 0, 3);
            Thread.Sleep(100);
            p.m_Port.ReadData(r, 0, 2);
            if ((r[0] == 0x00) && (r[1] == 0xCC))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Handshake sequence: 55 55, then 03 20 20, then 03 23 23. Each must be answered 00 CC,
        /// otherwise the method returns false at that step.
        /// </summary>
        private bool connect_M4_Boot()
        {
            byte[] s = new byte[10];
            byte[] r = new byte[10];

            s[0] = 0x55;
            s[1] = 0x55;
            p.m_Port.ClearReadBuf();
            p.m_Port.SendData(s, 0, 2);

            Thread.Sleep(300);

            p.m_Port.ReadData(r, 0, 2);

            if ((r[0] != 0x00) || (r[1] != 0xCC))
                return false;

            s[0] = 0x03;
            s[1] = 0x20;
            s[2] = 0x20;
            p.m_Port.SendData(s, 0, 3);

            Thread.Sleep(200);
            p.m_Port.ReadData(r, 0, 2);
            if ((r[0] != 0x00) || (r[1] != 0xCC))
                return false;

            s[0] = 0x03;
            s[1] = 0x23;
            s[2] = 0x23;
            p.m_Port.SendData(s, 0, 3);

            Thread.Sleep(200);
            p.m_Port.ReadData(r, 0, 2);
            if ((r[0] != 0x00) || (r[1] != 0xCC))
                return false;

            // Stale bytes are dropped so the final two-byte read sees only the answer to the 0x21
            // frame.
            p.m_Port.ClearReadBuf();

            // A lone 0xCC precedes the 0x0B frame, the same order writeFlash uses before each data
            // frame.
            s[0] = 0xCC;
            s[1] = 0x0B;
            s[2] = 0xAE;
            p.m_Port.SendData(s, 0, 3);

            s[0] = 0x21;
            s[1] = 0x00;
            s[2] = 0x00;
            s[3] = 0x00;
            s[4] = 0x00;
            s[5] = 0x00;
            s[6] = 0x00;
            s[7] = 0x05;
            s[8] = 0x88;

            p.m_Port.SendData(s, 0, 9);

            Thread.Sleep(1000);

            p.m_Port.ReadData(r, 0, 2);

            if ((r[0] != 0x00) || (r[1] != 0xCC))
                return false;

            return true;
        }

        /// <summary>
        /// Boot-area version of writeFlash: sends m_BootRomBuf in 72-byte chunks, with the 0xCC,
        /// length and checksum bytes sent ahead of the 0x24 command and data. Refuses images under
        /// 256 bytes.
        /// </summary>
        private bool writeFlashBoot()
        {
            long len = p.m_Len_boot;
            byte[] s = new byte[76];
            byte[] r = new byte[30];

            int j = 0;
            int n = 0;
            int i = 0;
            if (len < 256)
                return false;
            n = 72;

            while (true)
            {
                r[0] = 0x03;
                r[1] = 0x23;
                r[2] = 0x23;
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(r, 0, 3);
                Thread.Sleep(10);
                p.m_Port.ReadData(r, 0, 5);
                if ((r[0] != 0x00) || (r[1] != 0xCC) || (r[2] != 0x03) || (r[3] != 0x40))
                    return false;

                r[0] = 0xCC;
                // Length byte is data size plus 3; the checksum starts at 0x24 and adds each data
                // byte with byte wrap-around.
                r[1] = (byte)(n + 3);
                r[2] = 0x24;
                s[0] = 0x24;
                j = 0;
                while (j < n)
                {
                    r[2] += p.m_BootRomBuf[j + i];
                    s[j + 1] = p.m_BootRomBuf[j + i];
                    j++;
                }

                p.m_Port.SendData(r, 0, 3);
                p.m_Port.SendData(s, 0, n + 1);
                Thread.Sleep(10);

                if (p.m_Port.ReadData(r, 0, 2) != 2)
                    return false;
                if ((r[0] != 0x00) || ((r[1] != 0xCC)))
                    return false;
                i = i + 72;

                // Chunk trace for len 200: send 72 and len becomes 128; send 72 and len becomes
                // 56, so n becomes 56; send 56, then n == len ends the loop.
                if (n == len)
                    break;
                if (len > 72)
                    len -= 72;
                if (len <= 72)
                    n = (int)len;
            }

            r[0] = 0x03;
            r[1] = 0x23;
            r[2] = 0x23;
            p.m_Port.SendData(r, 0, 3);
            Thread.Sleep(10);
            p.m_Port.ReadData(r, 0, 5);
            if ((r[0] != 0x00) || (r[1] != 0xCC) || (r[2] != 0x03) || (r[3] != 0x40))
                return false;
            r[0] = 0xCC;
            r[1] = 0x03;
            r[2] = 0x25;
            r[3] = 0x25;
            p.m_Port.SendData(r, 0, 4);
            Thread.Sleep(10);
            if (p.m_Port.ReadData(r, 0, 2) != 2)
                return false;

            if ((r[0] != 0x00) || ((r[1] != 0xCC)))
                return false;
            return true;
        }

        /// <summary>
        /// Opens a write session. Sends 03 20 20, then an 11-byte 0x21 frame carrying p.m_Len, and
        /// waits 2.5 s for a 00 CC reply. Must follow hexTobin, since m_Len has to be the binary
        /// length.
        /// </summary>
        private bool connect_M4()
        {
            int i;
            byte[] byBuf = new byte[30];

            byBuf[0] = 0x03;
            byBuf[1] = 0x20;
            byBuf[2] = 0x20;
            p.m_Port.SendData(byBuf, 0, 3);
            Thread.Sleep(300);
            p.m_Port.ReadData(byBuf, 0, 2);
            if ((byBuf[0] != 0x00) || ((byBuf[1] != 0xCC)))
                return false;

            byBuf[0] = 0x0B;
            byBuf[1] = 0x00;
            byBuf[2] = 0x21;
            byBuf[3] = 0x00;
            byBuf[4] = 0x00;
            byBuf[5] = 0x28;
            byBuf[6] = 0x00;

            // Image length is sent big-endian in bytes 7 to 10, e.g. m_Len 0x12345 gives 00 01 23
            // 45.
            byBuf[7] = (byte)(p.m_Len >> 24);
            byBuf[8] = (byte)((p.m_Len >> 16) & 0xFF);
            byBuf[9] = (byte)((p.m_Len >> 8) & 0xFF);
            byBuf[10] = (byte)((p.m_Len) & 0xFF);

            byBuf[25] = 0;
            // byBuf[25] is scratch for the byte-wrapping sum of bytes 1 to 10. Byte 1 is still
            // zero here, so the checksum placed there covers bytes 2 to 10.
            for (i = 1; i < 11; i++)
            {
                byBuf[25] += byBuf[i];
            }
            byBuf[1] = byBuf[25];

            p.m_Port.SendData(byBuf, 0, 11);

            Thread.Sleep(2500);
            p.m_Port.ReadData(byBuf, 0, 2);
            if ((byBuf[0] != 0x00) || ((byBuf[1] != 0xCC)))
                return false;
            return true;
        }

        /// <summary>
        /// Sends p.m_pBuf in 76-byte frames and finishes with the 0x25 command. An image shorter
        /// than 256 bytes is refused. The stop flag is checked before every frame.
        /// </summary>
        private bool writeFlash()
        {
            // n is the chunk size and i the read offset into p.m_pBuf. len counts down until it
            // equals the last chunk.
            long len = p.m_Len;
            byte[] s = new byte[79];
            byte[] r = new byte[30];

            int j = 0;
            int n = 0;
            int i = 0;
            if (len < 256)
                return false;
            n = 76;

            // The bar maximum is the number of whole 76-byte chunks, e.g. 300 bytes gives 3.
            p.SetProgressBarMaxNum((int)(len / 76));
            p.SetBarValue(0);

            while (true)
            {
                if (p.m_bStop)
                {
                    p.SetStatusInfo("Stop update!");
                    p.m_bTheadIsOn = false;
                    p.SetBarValue(0);
                    return false;
                }
                r[0] = 0x03;
                r[1] = 0x23;
                r[2] = 0x23;
                p.m_Port.SendData(r, 0, 3);
                Thread.Sleep(5);
                // Each chunk first needs a five-byte status reply whose bytes 1 to 3 are CC 03 40.
                p.m_Port.ReadData(r, 0, 5);
                if ((r[1] != 0xCC) || (r[2] != 0x03) || (r[3] != 0x40))
                    return false;

                r[0] = 0xCC;
                p.m_Port.SendData(r, 0, 1);

                // s[0] is the frame length (data size plus 3) and also the number of bytes sent,
                // so s holds up to 79 bytes. s[1] is the 0x24-seeded byte sum, and s[2] the 0x24
                // command.
                s[0] = (byte)(n + 3);
                s[1] = 0x24;
                s[2] = 0x24;
                j = 0;
                while (j < n)
                {
                    s[j + 3] = p.m_pBuf[j + i];
                    s[1] += p.m_pBuf[j + i];
                    j++;
                }
                p.m_Port.SendData(s, 0, s[0]);

                Thread.Sleep(15);
                p.m_Port.ReadData(r, 0, 2);
                if ((r[0] != 0x00) || ((r[1] != 0xCC)))
                    return false;
                i = i + 76;

                // Trace for 300 bytes: 76 sent, len 224, bar 1; 76 sent, len 148, bar 2; 76 sent,
                // len 72, n 72, bar 3; 72 sent, then n == len stops the loop.
                if (n == len)
                    break;
                if (len > 76)
                    len -= 76;
                if (len <= 76)
                    n = (int)len;
                p.SetBarValue((int)((p.m_Len - len) / 76));
            }

            r[0] = 0x03;
            r[1] = 0x23;
            r[2] = 0x23;
            p.m_Port.SendData(r, 0, 3);
            Thread.Sleep(5);
            p.m_Port.ReadData(r, 0, 5);
            if ((r[0] != 0x00) || (r[1] != 0xCC) || (r[2] != 0x03) || (r[3] != 0x40))
            {
                return false;
            }

            // After the final status check, a lone 0xCC and the three-byte 0x25 frame close the
            // write; only a two-byte 00 CC reply counts as success.
            r[0] = 0xCC;
            r[1] = 0x03;
            r[2] = 0x25;
            r[3] = 0x25;
            p.m_Port.SendData(r, 0, 4);

            Thread.Sleep(10);
            if (p.m_Port.ReadData(r, 0, 2) != 2)
            {
                return false;
            }

            if ((r[0] != 0x00) || ((r[1] != 0xCC)))
            {
                return false;
            }
            return true;
        }
    }
}
