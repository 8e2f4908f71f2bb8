// Stand-in for the GPS tracker on the far end of the serial line (the real device is not here).
// It opens the device end of a socat pty pair and answers the frames of the wire protocol
// (STX, CMD, LEN lo/hi, payload, XOR checksum) from what it holds: flash profiles 0..4, the
// global parameters, the actual profile number and the identity given on its command line.
// A FILE request is followed by a YModem (CRC-16) receive into the files folder.
// Usage: mono device.exe --port PATH [--files DIR] [--imei TEXT] [--firmware TEXT]
//   [--code-version VERSION] [--modem-version VERSION] [--actual-profile N]
//   [--flash0 FILE ... --flash4 FILE] [--mute-after N]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;

class Device
{
    const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15, CAN = 0x18, CRC_START = 0x43;
    const int FRAME_BYTE_TIMEOUT = 2000, YMODEM_TIMEOUT = 10000, YMODEM_TRIES = 10;

    static readonly BlockingCollection<byte> input = new BlockingCollection<byte>();
    static FileStream output;

    static readonly byte[][] flash = new byte[5][];
    static byte[] parameters = new byte[0];
    static string imei = "356307042441013", firmware = "00.02.05", codeVersion = "1.1.5.0", modemVersion = "7.3.0.2";
    static string filesFolder = ".";
    static int actualProfile = 1, muteAfter = -1, answered;

    static int Main(string[] args)
    {
        string port = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            string value = args[i + 1];
            switch (args[i])
            {
                case "--port": port = value; break;
                case "--files": filesFolder = value; break;
                case "--imei": imei = value; break;
                case "--firmware": firmware = value; break;
                case "--code-version": codeVersion = new Version(value).ToString(); break;
                case "--modem-version": modemVersion = new Version(value).ToString(); break;
                case "--actual-profile": actualProfile = int.Parse(value); break;
                case "--mute-after": muteAfter = int.Parse(value); break;
                default:
                    if (args[i].StartsWith("--flash") && args[i].Length == 8 && args[i][7] >= '0' && args[i][7] <= '4')
                    {
                        flash[args[i][7] - '0'] = File.ReadAllBytes(value);
                        break;
                    }
                    Console.Error.WriteLine("device: unknown option " + args[i]);
                    return 2;
            }
        }
        if (port == null || args.Length % 2 != 0)
        {
            Console.Error.WriteLine("usage: mono device.exe --port PATH [--files DIR] [--imei TEXT] [--firmware TEXT] [--code-version V] [--modem-version V] [--actual-profile N] [--flash0..4 FILE] [--mute-after N]");
            return 2;
        }

        var reader = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
        new Thread(() => ReadPort(reader)) { IsBackground = true }.Start();
        Console.WriteLine("device: listening on " + port);

        while (true)
        {
            byte cmd;
            byte[] payload;
            if (!ReadFrame(out cmd, out payload) || (muteAfter >= 0 && answered >= muteAfter))
                continue;
            byte[] answer = Answer(cmd, payload);
            if (answer == null)
                continue;
            SendFrame(cmd, answer);
            answered++;
            if (cmd == 0x40)
                ReceiveFile();
        }
    }

    // Moves every byte the program sends into the input queue; ends the device when the pty goes away.
    static void ReadPort(FileStream reader)
    {
        var buffer = new byte[4096];
        try
        {
            int n;
            while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
                for (int i = 0; i < n; i++)
                    input.Add(buffer[i]);
        }
        catch (IOException)
        {
        }
        Console.Error.WriteLine("device: port closed");
        Environment.Exit(0);
    }

    // The answer payload for a request, or null when the request gets no answer.
    static byte[] Answer(byte cmd, byte[] payload)
    {
        switch (cmd)
        {
            case 0x01: // HELLO
            case 0x21: // RESET
                return new byte[0];
            case 0x10: // READ_PROFILE
                if (payload.Length != 1 || payload[0] > 4)
                    return null;
                return flash[payload[0]] ?? new byte[0];
            case 0x11: // WRITE_PROFILE
                if (payload.Length < 1 || payload[0] > 4)
                    return null;
                flash[payload[0]] = Slice(payload, 1, payload.Length - 1);
                return new byte[] { payload[0] };
            case 0x20: // GET_IMEI
                return Encoding.ASCII.GetBytes(imei);
            case 0x22: // PERIODIC_INFO
                if (payload.Length == 1 && payload[0] == 0)
                    return new byte[] { (byte)actualProfile };
                if (payload.Length == 1 && payload[0] == 1)
                    return Encoding.ASCII.GetBytes(codeVersion + "\n" + modemVersion);
                return null;
            case 0x23: // FIRMWARE_VERSION
                return Encoding.ASCII.GetBytes(firmware);
            case 0x30: // READ_PARAMETERS
                return parameters;
            case 0x31: // WRITE_PARAMETERS
                parameters = payload;
                return new byte[0];
            case 0x40: // FILE
                return new byte[0];
            default:
                return null;
        }
    }

    // Reads one frame; false when it is cut short or its checksum is wrong.
    static bool ReadFrame(out byte cmd, out byte[] payload)
    {
        payload = null;
        cmd = 0;
        while (input.Take() != STX)
        {
        }
        int b;
        if ((b = Next(FRAME_BYTE_TIMEOUT)) < 0)
            return false;
        cmd = (byte)b;
        int lo = Next(FRAME_BYTE_TIMEOUT), hi = Next(FRAME_BYTE_TIMEOUT);
        if (hi < 0)
            return false;
        byte check = (byte)(cmd ^ lo ^ hi);
        payload = new byte[lo | hi << 8];
        for (int i = 0; i < payload.Length; i++)
        {
            if ((b = Next(FRAME_BYTE_TIMEOUT)) < 0)
                return false;
            payload[i] = (byte)b;
            check ^= (byte)b;
        }
        return Next(FRAME_BYTE_TIMEOUT) == check;
    }

    static void SendFrame(byte cmd, byte[] payload)
    {
        var frame = new byte[payload.Length + 5];
        frame[0] = STX;
        frame[1] = cmd;
        frame[2] = (byte)payload.Length;
        frame[3] = (byte)(payload.Length >> 8);
        Array.Copy(payload, 0, frame, 4, payload.Length);
        byte check = 0;
        for (int i = 1; i < frame.Length - 1; i++)
            check ^= frame[i];
        frame[frame.Length - 1] = check;
        Write(frame);
    }

    // YModem batch receive of one file (see the protocol notes); the file lands in the files folder.
    static void ReceiveFile()
    {
        Write(CRC_START);
        byte[] data;
        int number = ReadBlock(out data);
        if (number != 0)
        {
            Abort(number == -2 ? "no header block" : "bad header block");
            return;
        }
        string[] header = Encoding.UTF8.GetString(data).Split('\0');
        string name = Path.GetFileName(header[0]);
        long size = header.Length > 1 && header[1].Length > 0 ? long.Parse(header[1].Split(' ')[0]) : long.MaxValue;
        string path = Path.Combine(filesFolder, name);
        Write(ACK);
        Write(CRC_START);

        int expected = 1, errors = 0, eots = 0;
        long written = 0;
        using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
        {
            while (true)
            {
                number = ReadBlock(out data);
                if (number == -3) // EOT: NAK the first, ACK the second
                {
                    if (++eots == 1)
                    {
                        Write(NAK);
                        continue;
                    }
                    Write(ACK);
                    Write(CRC_START);
                    break;
                }
                if (number == -2)
                {
                    file.Close();
                    File.Delete(path);
                    Abort("cancelled or timed out");
                    return;
                }
                if (number == ((expected - 1) & 0xFF)) // repeat of a block already ACKed
                {
                    Write(ACK);
                    continue;
                }
                if (number != (expected & 0xFF))
                {
                    if (++errors > YMODEM_TRIES)
                    {
                        file.Close();
                        File.Delete(path);
                        Abort("too many bad blocks");
                        return;
                    }
                    Write(NAK);
                    continue;
                }
                int count = (int)Math.Min(data.Length, size - written);
                file.Write(data, 0, count);
                written += count;
                expected++;
                Write(ACK);
            }
        }
        // closing empty header block
        for (int tries = 0; tries < YMODEM_TRIES; tries++)
        {
            number = ReadBlock(out data);
            if (number == 0)
            {
                Write(ACK);
                break;
            }
            if (number == -2)
                break;
            Write(NAK);
        }
        Console.WriteLine("device: received " + path + " (" + written + " bytes)");
    }

    // Reads one YModem block: its number, or -1 bad block, -2 cancel/timeout, -3 EOT.
    static int ReadBlock(out byte[] data)
    {
        data = null;
        int first = Next(YMODEM_TIMEOUT);
        if (first == EOT)
            return -3;
        if (first < 0 || (first == CAN && Next(YMODEM_TIMEOUT) == CAN))
            return -2;
        if (first != SOH && first != STX)
        {
            Drain();
            return -1;
        }
        var block = new byte[(first == SOH ? 128 : 1024) + 4];
        for (int i = 0; i < block.Length; i++)
        {
            int b = Next(YMODEM_TIMEOUT);
            if (b < 0)
                return -2;
            block[i] = (byte)b;
        }
        data = Slice(block, 2, block.Length - 4);
        int crc = block[block.Length - 2] << 8 | block[block.Length - 1];
        if (block[0] + block[1] != 0xFF || Crc16(data) != crc)
            return -1;
        return block[0];
    }

    static int Crc16(byte[] data)
    {
        int crc = 0;
        foreach (byte b in data)
        {
            crc ^= b << 8;
            for (int i = 0; i < 8; i++)
                crc = (crc & 0x8000) != 0 ? (crc << 1 ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
        }
        return crc;
    }

    static void Abort(string why)
    {
        Write(new byte[] { CAN, CAN });
        Console.Error.WriteLine("device: file transfer aborted: " + why);
    }

    // Next input byte, or -1 when none comes within the timeout.
    static int Next(int timeout)
    {
        byte b;
        return input.TryTake(out b, timeout) ? b : -1;
    }

    static void Drain()
    {
        byte b;
        while (input.TryTake(out b, 200))
        {
        }
    }

    static byte[] Slice(byte[] source, int start, int length)
    {
        var result = new byte[length];
        Array.Copy(source, start, result, 0, length);
        return result;
    }

    static void Write(byte b)
    {
        Write(new[] { b });
    }

    static void Write(byte[] bytes)
    {
        output.Write(bytes, 0, bytes.Length);
        output.Flush();
    }
}
