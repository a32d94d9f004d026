// Stand-in for the board (ATmega32, AT91SAM7S64) at the other end of the serial cable. It opens
// the given end of the pty pair and answers Protocol's frames with the Command and REPLY_HEADER
// codes of src/Command.cs, which is compiled into it. It holds as many 4-byte registers as its
// command line says and 64 KiB of memory; after a good Jump it sends the breakpoint header 13 if
// memory at or after the address holds the ARM swi word 00 00 00 EF. Any other byte is echoed
// back, for the terminal. Usage: mono Board.exe PTY REGISTER-COUNT
using System;
using System.IO;

namespace zalvavan
{
    class Board
    {
        // One stream each way: Mono's FileStream writes back what it has read when a single
        // stream both reads and writes a pty.
        static FileStream lineIn;
        static FileStream lineOut;

        static byte[] Read(int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count; )
            {
                int got = lineIn.Read(bytes, read, count - read);
                if (got <= 0)
                    throw new EndOfStreamException();
                read += got;
            }
            return bytes;
        }

        static void Reply(params byte[][] parts)
        {
            foreach (byte[] part in parts)
                lineOut.Write(part, 0, part.Length);
            lineOut.Flush();
        }

        static byte[] Header(REPLY_HEADER header)
        {
            return new byte[] { (byte)header };
        }

        static void Main(string[] args)
        {
            lineIn = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            lineOut = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            byte[] registers = new byte[4 * int.Parse(args[1])];
            byte[] memory = new byte[65536];
            while (true)
            {
                byte command = Read(1)[0];
                switch ((Command)command)
                {
                    case Command.DumpReg:
                    case Command.LoadReg:
                    {
                        int reg = Read(1)[0];
                        byte[] value = (Command)command == Command.LoadReg ? Read(4) : null;
                        Console.WriteLine("{0} r{1}", (Command)command, reg);
                        if (4 * reg >= registers.Length)
                            Reply(Header(REPLY_HEADER.BadRegNum));
                        else if (value == null)
                            Reply(Header(REPLY_HEADER.SendReg), new ArraySegment<byte>(registers, 4 * reg, 4).ToArray());
                        else
                        {
                            value.CopyTo(registers, 4 * reg);
                            Reply(Header(REPLY_HEADER.LoadReg));
                        }
                        break;
                    }
                    case Command.DumpMem:
                    case Command.LoadMem:
                    {
                        byte[] frame = Read(6);
                        int address = BitConverter.ToInt32(frame, 0);
                        int length = BitConverter.ToUInt16(frame, 4);
                        byte[] data = (Command)command == Command.LoadMem ? Read(length) : null;
                        Console.WriteLine("{0} 0x{1:X} {2}", (Command)command, address, length);
                        if (address < 0 || address + length > memory.Length)
                            Reply(Header(REPLY_HEADER.BadAddress));
                        else if (data == null)
                            Reply(Header(REPLY_HEADER.SendMem), new ArraySegment<byte>(memory, address, length).ToArray());
                        else
                        {
                            data.CopyTo(memory, address);
                            Reply(Header(REPLY_HEADER.LoadMem));
                        }
                        break;
                    }
                    case Command.Jump:
                    {
                        int address = BitConverter.ToInt32(Read(4), 0);
                        Console.WriteLine("Jump 0x{0:X}", address);
                        if (address < 0 || address >= memory.Length)
                        {
                            Reply(Header(REPLY_HEADER.BadAddress));
                            break;
                        }
                        Reply(Header(REPLY_HEADER.Jump));
                        for (int i = address; i + 4 <= memory.Length; i++)
                            if (memory[i] == 0 && memory[i + 1] == 0 && memory[i + 2] == 0 && memory[i + 3] == 0xEF)
                            {
                                Console.WriteLine("BreakPoint at 0x{0:X}", i);
                                Reply(new byte[] { 13 });
                                break;
                            }
                        break;
                    }
                    case Command.Continue:
                    case Command.End:
                        Console.WriteLine((Command)command);
                        break;
                    default:
                        Console.WriteLine("Echo 0x{0:X2}", command);
                        Reply(new byte[] { command });
                        break;
                }
            }
        }
    }
}
