// Stand-in for the newer edition's LED driver, a device: frames both ways are 80 7F <cmd> <len> <data...> <sum>,
// sum = (len + data) mod 256, with no echo. Probe A2 and configure BD (the driver keeps the payload) answer 1F, read AD
// returns the kept payload, OTP save B1 keeps its data and answers 1F, OTP read A1 returns 22 bytes.
using System.Collections.Generic;

namespace LedDriverDevice
{
    static class NewerDriver
    {
        // The stored payload starts as the program's defaults: first series and model, 350 mA, signal dimming with
        // pull-up, gear 10, min/off/on 10/5/7, 3 reference days, one step of 20 h at 100 %, no compensation.
        static byte[] payload = { 0x20, 0x01, 0x5E, 0x01, 0x5E, 0xCA, 0x0A, 0xAA, 0x0A, 0x05, 0x07, 0x03, 0x14, 0x00,
                                  0x01, 0x00, 0x00, 0xF8, 0x64, 0x0F };
        static byte[] otp = new byte[22];

        // Returns null while the request is not complete, else the bytes to send back.
        public static byte[] Answer(List<byte> request)
        {
            if (request.Count >= 2 && request[1] != 0x7F)
                return new byte[0];
            if (request.Count < 4 || request.Count < request[3] + 5)
                return null;
            byte len = request[3];
            byte sum = len;
            for (int i = 4; i < 4 + len; i++)
                sum += request[i];
            if (sum != request[4 + len])
                return new byte[0];
            byte[] data = request.GetRange(4, len).ToArray();
            // Like the driver, answer a moment later: the program sets its receive state only after writing.
            System.Threading.Thread.Sleep(30);
            switch (request[2])
            {
                case 0xA2:
                    return Frame(0xA2, new byte[] { 0x1F });
                case 0xBD:
                    payload = data;
                    return Frame(0xBD, new byte[] { 0x1F });
                case 0xAD:
                    // The driver's parameter memory is at least 20 bytes, so a shorter payload reads back padded.
                    byte[] stored = new byte[System.Math.Max(payload.Length, 20)];
                    payload.CopyTo(stored, 0);
                    return Frame(0xAD, stored);
                case 0xB1:
                    otp = new byte[22];
                    System.Array.Copy(data, otp, System.Math.Min(data.Length, 22));
                    return Frame(0xB1, new byte[] { 0x1F });
                case 0xA1:
                    return Frame(0xA1, otp);
            }
            return new byte[0];
        }

        static byte[] Frame(byte command, byte[] data)
        {
            byte[] frame = new byte[data.Length + 5];
            frame[0] = 0x80;
            frame[1] = 0x7F;
            frame[2] = command;
            frame[3] = (byte)data.Length;
            byte sum = frame[3];
            for (int i = 0; i < data.Length; i++)
            {
                frame[4 + i] = data[i];
                sum += data[i];
            }
            frame[4 + data.Length] = sum;
            return frame;
        }
    }
}
