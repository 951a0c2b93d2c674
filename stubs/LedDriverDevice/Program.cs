// Stand-in for the LED driver (a device): reads request bytes on stdin and writes reply bytes on stdout, so that
// socat can put it behind a pseudo-terminal. It speaks both editions' frames, told apart by their first byte:
// 0x4D the older edition's (OlderDriver.cs), 0x80 the newer edition's (NewerDriver.cs).
using System;
using System.Collections.Generic;
using System.IO;

namespace LedDriverDevice
{
    static class Program
    {
        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            List<byte> request = new List<byte>();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                request.Add((byte)b);
                byte[] reply;
                if (request[0] == 0x4D)
                    reply = OlderDriver.Answer(request);
                else if (request[0] == 0x80)
                    reply = NewerDriver.Answer(request);
                else
                    reply = new byte[0];
                if (reply == null)
                    continue;
                request.Clear();
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
        }
    }
}
