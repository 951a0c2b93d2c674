// Stand-in for the IR programmer box and the LED driver behind it, which IrProgrammer talks to on a serial port.
// It reads request bytes on stdin and writes reply bytes on stdout; socat puts it behind a pseudo-terminal:
//   socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono stubs/IrProgrammerDevice/bin/Debug/net48/IrProgrammerDevice.exe"
// It answers the probe byte 0x15 with 0x06. Frames both ways are 02 LEN {FLAG D0 D1 D2 D3}... CS 0D, every byte
// between 02 and 0D with bit 7 set, FLAG keeping the data bytes' own bit 7. A data group [code, d1, d2, sum] with
// code 50-55, 56 or 62 is kept and answered with [code|0x80, d1, d2, sum]; the read groups 30 CF 51 AE and
// 30 CF 52 AD answer the kept rows 50-55, or 56 and 62.
using System;
using System.Collections.Generic;
using System.IO;

namespace IrProgrammerDevice
{
    class Program
    {
        static Stream output;

        // code -> d1, d2; in-range values at start
        static readonly Dictionary<int, byte[]> rows = new Dictionary<int, byte[]>
        {
            { 50, new byte[] { 0x02, 0x00 } },  // Io = 512/1023 Ir
            { 51, new byte[] { 6, 100 } },      // step 1: 1 h, 100 %
            { 52, new byte[] { 12, 80 } },      // step 2: 2 h, 80 %
            { 53, new byte[] { 18, 60 } },      // step 3: 3 h, 60 %
            { 54, new byte[] { 12, 50 } },      // step 4: 2 h, 50 %
            { 55, new byte[] { 6, 100 } },      // step 5: 1 h, 100 %
            { 56, new byte[] { 20, 1 } },       // min dim 20 %, 10 V signal, no soft start
            { 62, new byte[] { 1, 64 } },       // PIR delay 5 s, Von 5.00 V
        };

        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            List<byte> frame = null;
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == 0x02)
                    frame = new List<byte>();
                else if (b == 0x0D && frame != null)
                {
                    Handle(frame);
                    frame = null;
                }
                else if (frame != null)
                    frame.Add((byte)b);
                else if (b == 0x15)
                    Send(new byte[] { 0x06 });
            }
        }

        static void Handle(List<byte> f)
        {
            int sum = 0;
            foreach (byte x in f)
                sum += x;
            if (f.Count < 7 || ((sum + 1) & 0x7F) != 0 || (f[0] & 0x7F) != f.Count)
                return;
            for (int g = 0; g < (f.Count - 2) / 5; g++)
            {
                byte flag = f[1 + g * 5];
                byte[] d = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    d[i] = f[2 + g * 5 + i];
                    if ((flag & (0x40 >> i)) == 0)
                        d[i] &= 0x7F;
                }
                if (d[0] == 0x30 && d[1] == 0xCF && d[2] == 0x51)
                {
                    for (int code = 50; code <= 55; code++)
                        Reply(code);
                }
                else if (d[0] == 0x30 && d[1] == 0xCF && d[2] == 0x52)
                {
                    Reply(56);
                    Reply(62);
                }
                else if (rows.ContainsKey(d[0]) && (byte)(d[0] + d[1] + d[2]) == d[3])
                {
                    rows[d[0]] = new byte[] { d[1], d[2] };
                    Reply(d[0]);
                }
            }
        }

        static void Reply(int code)
        {
            byte[] d = { (byte)(code | 0x80), rows[code][0], rows[code][1], 0 };
            d[3] = (byte)(d[0] + d[1] + d[2]);
            byte[] f = new byte[9];
            f[0] = 0x02;
            f[1] = 0x80 | 7;
            f[2] = 0x80;
            for (int i = 0; i < 4; i++)
            {
                f[2] |= (byte)((d[i] & 0x80) >> (i + 1));
                f[3 + i] = (byte)(d[i] | 0x80);
            }
            int sum = 0;
            for (int i = 1; i < 7; i++)
                sum += f[i];
            f[7] = (byte)(~sum | 0x80);
            f[8] = 0x0D;
            Send(f);
        }

        static void Send(byte[] data)
        {
            output.Write(data, 0, data.Length);
            output.Flush();
        }
    }
}
