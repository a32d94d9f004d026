/*
 * Protocol sends one-shot command frames to a device on a numbered serial port through a shared
 * Comunicator, reads a one-byte reply header and either returns the data that follows or throws
 * with the header in hex. Every command first stops the port's breakpoint listener. Jump then
 * starts a fresh BreakPointListener thread that reports one incoming message in a message box and
 * ends. When the target flag is false, no bytes are sent or read: register and memory dumps return
 * fixed data, and the listener waits for a byte placed in testByte and hasByte instead of reading
 * the port.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace zalvavan
{
    /// <summary>
    /// Runs on its own thread started by Protocol.Jump, which fills in every field before the
    /// thread starts; each pass of Listen reports at most one message and then clears listening so
    /// the loop ends.
    /// </summary>
    public class BreakPointListener
    {
        public int port;
        public Comunicator serial;
        public string procesorName;
        public bool listening;
        /// <summary>
        /// Simulated input: a caller stores the byte here first and then sets hasByte, which is the
        /// only thing the loop checks.
        /// </summary>
        public byte testByte;
        public bool target;
        public bool hasByte;
        public void Listen()
        {
            while (listening)
            {
                if (target)
                {
                    // Blocks until ReadByte returns a byte; header 13 is reported under
                    // procesorName as the caption, and any other value is shown in hex, e.g. 7
                    // appears as "0x07".
                    byte rbyte = serial.ReadByte(port, false);
                    if (rbyte == 13) MessageBox.Show("BreakPoint detected", procesorName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show("Unknown message header 0x" + rbyte.ToString("X2"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cleared whatever the header was, so one message always ends the thread.
                    listening = false;
                }
                else
                {
                    // hasByte is cleared before testByte is judged, so a second byte set during
                    // the message box is not seen by this thread.
                    if (hasByte)
                    {
                        hasByte = false;
                        if (testByte == 13) MessageBox.Show("BreakPoint detected", procesorName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else MessageBox.Show("Unknown message header ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        listening = false;
                    }
                    // Polls every millisecond while no simulated byte is present.
                    Thread.Sleep(1);
                }
            }

        }
    }

    /// <summary>
    /// One listener object and one thread slot for each of the ports 0 to 3; any other port number
    /// throws IndexOutOfRangeException on the array lookups.
    /// </summary>
    public class Protocol
    {
        private Comunicator serial;
        private BreakPointListener[] listener;
        private Thread[] listenThread;
        private bool target;

        /// <summary>
        /// The thread slots start empty; StopListening only reaches them after Jump has set
        /// listening, so no null slot is touched before the first Jump.
        /// </summary>
        public Protocol(Comunicator ser, bool tar)
        {
            serial = ser;
            target = tar;
            listener = new BreakPointListener[4];
            for (int i = 0; i < 4; i++)
                listener[i] = new BreakPointListener();
            listenThread = new Thread[4];
        }
        /// <summary>
        /// Sends [DumpReg, regNum] and expects a SendReg header followed by exactly four value
        /// bytes; BadRegNum and any other header throw. Convert.ToByte throws OverflowException for
        /// a regNum outside 0 to 255.
        /// </summary>
        public byte[] DumpReg(int port, int regNum)
        {
            // Stopping the listener first keeps its thread from taking the reply header out of the
            // same port.
            StopListening(port);
            byte[] regValue = new byte[4];
            byte[] buffer = new byte[5];
            buffer[0] = Convert.ToByte(Command.DumpReg);
            buffer[1] = Convert.ToByte(regNum);
            if (target)
            {
                // The buffer is cleared before the request so that the next byte read belongs to
                // this request's reply.
                serial.ClearBuffer(port);
                serial.SendString(port, buffer, 2); //poslati 2 bajta
                byte header = serial.ReadByte(port, false);
                if (header == (int)REPLY_HEADER.SendReg)
                    regValue = serial.ReadString(port, 4, false);
                else if (header == (int)REPLY_HEADER.BadRegNum) throw new Exception("Bad register number");
                else throw new Exception("Unknown message header 0x" + header.ToString("X2"));
            }
            else
            {
                // Simulated register value returned whatever regNum is asked for.
                regValue = new byte[]{ 0,
                                       1,
                                       1,
                                       20};
            }
            return regValue;
        }

        /// <summary>
        /// Frame is six bytes: command, register number and the four value bytes. A regValue longer
        /// than four bytes makes CopyTo throw before anything is sent; a shorter one leaves the
        /// remaining bytes zero. In simulated mode nothing else happens after the listener is
        /// stopped.
        /// </summary>
        public void LoadReg(int port, int regNum, byte[] regValue)
        {
            StopListening(port);
            byte[] buffer = new byte[6];
            buffer[0] = Convert.ToByte(Command.LoadReg);
            buffer[1] = Convert.ToByte(regNum);
            regValue.CopyTo(buffer, 2);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendString(port, buffer, 6); //poslati 6 bajta
                byte header = serial.ReadByte(port, false);
                // Only a LoadReg header counts as success; nothing follows it.
                if (header == (int)REPLY_HEADER.LoadReg) return;
                else if (header == (int)REPLY_HEADER.BadRegNum) throw new Exception("Bad register number");
                else throw new Exception("Unknown message header 0x" + header.ToString("X2"));
            }
        }
        /// <summary>
        /// Frame is seven bytes: command, the address as four BitConverter bytes and the length as
        /// two, in the machine's byte order. For address 256 and length 16 on a little-endian
        /// machine, bytes 1 to 4 are 00 01 00 00 and bytes 5 to 6 are 10 00. A SendMem reply is
        /// followed by exactly length data bytes.
        /// </summary>
        public byte[] DumpMem(int port, int address, short length)
        {
            StopListening(port);
            byte[] data = new byte[length];
            byte[] buffer = new byte[7];
            buffer[0] = Convert.ToByte(Command.DumpMem);
            BitConverter.GetBytes(address).CopyTo(buffer, 1);
            BitConverter.GetBytes(length).CopyTo(buffer, 5);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendString(port, buffer, 7);      //poslati 7 bajta
                byte header = serial.ReadByte(port, false);
                if (header == (int)REPLY_HEADER.SendMem)
                    data = serial.ReadString(port, length, false);
                else if (header == (int)REPLY_HEADER.BadAddress) throw new Exception("Bad address or length");
                else throw new Exception("Unknown message header 0x" + header.ToString("X2"));
            }
            else
            {
                // Simulated memory reads as bytes of value 5 over the whole requested length.
                for (int i = 0; i < length; i++)
                {
                    data[i] = 5;
                }
            }
            return data;
        }
        /// <summary>
        /// Same seven-byte header as DumpMem, followed by the data, so length 3 sends ten bytes.
        /// Data longer than length makes CopyTo throw before sending; shorter data is padded with
        /// zero bytes.
        /// </summary>
        public void LoadMem(int port, int address, short length, byte[] data)
        {
            StopListening(port);
            byte[] buffer = new byte[7 + length];
            buffer[0] = Convert.ToByte(Command.LoadMem);
            BitConverter.GetBytes(address).CopyTo(buffer, 1);
            BitConverter.GetBytes(length).CopyTo(buffer, 5);
            data.CopyTo(buffer, 7);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendString(port, buffer, 7 + length); //poslati 7 bajta + podaci na slanje
                byte header = serial.ReadByte(port, false);
                if (header == (int)REPLY_HEADER.LoadMem) return;
                else if (header == (int)REPLY_HEADER.BadAddress) throw new Exception("Bad address or length");
                else throw new Exception("Unknown message header 0x" + header.ToString("X2"));
            }
        }

        /// <summary>
        /// Sends the command and the four address bytes; a BadAddress header or any header other
        /// than Jump throws before a listener is started, so a failed jump leaves the port without
        /// one.
        /// </summary>
        public void Jump(int port, int address, string procName)
        {
            StopListening(port);
            byte[] buffer = new byte[5];
            buffer[0] = Convert.ToByte(Command.Jump);
            BitConverter.GetBytes(address).CopyTo(buffer, 1);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendString(port, buffer, 5); //poslati 5 bajta
                byte header = serial.ReadByte(port, false);
                if (header == (int)REPLY_HEADER.BadAddress) throw new Exception("Bad address");
                else if (header != (int)REPLY_HEADER.Jump) throw new Exception("Unknown message header 0x" + header.ToString("X2"));
            }
            // After a good Jump reply, and on the simulated path, a listener thread waits for the
            // breakpoint message; the simulated path's 10 ms pause lets that thread start before
            // the caller goes on.
            listener[port].port = port;
            listener[port].serial = serial;
            listener[port].procesorName = procName;
            listener[port].listening = true;
            listener[port].target = target;
            listener[port].hasByte = false;
            // A new thread is made on every Jump; the one from an earlier Jump was already stopped
            // by the StopListening call at the top.
            listenThread[port] = new Thread(listener[port].Listen);
            listenThread[port].Start();
            if (!target)
            {
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Does nothing unless the listener is marked as listening. It clears the flag, gives the
        /// loop a millisecond to see it, and aborts the thread if it is still alive, for instance
        /// while it is blocked in ReadByte.
        /// </summary>
        public void StopListening(int port)
        {
            if (listener[port].listening)
            {
                listener[port].listening = false;
                Thread.Sleep(1);
                if (listenThread[port].IsAlive)
                    listenThread[port].Abort();
            }
        }
        /// <summary>
        /// Sends the single End byte and reads no reply.
        /// </summary>
        public void EndStructMode(int port)
        {
            StopListening(port);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendByte(port, (int)Command.End);//poslati 1 bajt
            }
        }
        /// <summary>
        /// Sends the single Continue byte and reads no reply; no breakpoint listener is started
        /// again here.
        /// </summary>
        public void Continue(int port)
        {
            StopListening(port);
            if (target)
            {
                serial.ClearBuffer(port);
                serial.SendByte(port, (int)Command.Continue);//poslati 1 bajt
            }
        }
    }
}
