/*
 * A terminal for each port: a background Listener thread takes incoming bytes, or simulated ones,
 * and passes each to the UI thread with Invoke, where Terminal_OnRecive appends it as a character
 * and adds one to a byte counter. WriteByte either sends a byte to the port or, in simulated mode,
 * hands it to that port's listener through testByte and hasByte, so it comes back as if it had
 * been received. StartListening must run for a port before StopListening or a simulated write. A
 * byte written in simulated mode before StartListening is lost, because StartListening clears
 * hasByte.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace zalvavan
{
    public class Listener
    {
        /// <summary>
        /// Raised through writeFrom.Invoke so the handler runs on the thread that owns the text
        /// boxes.
        /// </summary>
        public event RecivedMessageHandler OnRecive;

        public int port;
        public Comunicator serial;
        public TextBox writeFrom;
        public bool listening;
        public TextBox recbytes;

        public byte testByte;
        public bool target;
        /// <summary>
        /// Volatile so that the polling thread sees the flag set by WriteByte on another thread.
        /// </summary>
        public volatile bool hasByte;

        public void Listen()
        {
            while (listening)
            {

                if (target)
                {
                    byte tempTest = serial.ReadByte(port, false);
                    // Invoke blocks until the UI handler has appended the byte, so bytes are shown
                    // in the order they were read.
                    writeFrom.Invoke(OnRecive, new object[] { port, tempTest });
                    Thread.Sleep(1);
                }
                else
                {
                    if (hasByte)
                    {
                        // The byte is copied before hasByte is cleared, because WriteByte may
                        // store the next byte as soon as the flag drops.
                        byte tempTest = testByte;
                        hasByte = false;
                        writeFrom.Invoke(OnRecive, new object[] { port, tempTest });
                        Thread.Sleep(1);
                    }
                }
            }
        }
    }

    public class Terminal
    {
        private Comunicator serial;
        private Listener[] listener;
        private Thread[] listenThread;
        private bool target;
        /// <summary>
        /// Each of the four listeners has its OnRecive wired once, here, to this Terminal's
        /// handler.
        /// </summary>
        public Terminal(Comunicator ser, bool tar)
        {
            target = tar;
            serial = ser;
            listener = new Listener[4];
            for (int i = 0; i < 4; i++)
            {
                listener[i] = new Listener();
                listener[i].OnRecive += new RecivedMessageHandler(Terminal_OnRecive);
            }
            listenThread = new Thread[4];
        }
        /// <summary>
        /// Reuses the port's listener object but starts a new thread on every call.
        /// </summary>
        public void StartListening(int port, TextBox writeFrom, TextBox recbytes)
        {
            listener[port].port = port;
            listener[port].serial = serial;
            listener[port].writeFrom = writeFrom;
            listener[port].recbytes = recbytes;
            listener[port].listening = true;
            listener[port].target = target;
            listener[port].hasByte = false;

            listenThread[port] = new Thread(listener[port].Listen);
            listenThread[port].Start();
        }

        /// <summary>
        /// recbytes has to hold a decimal integer, or Convert.ToInt32 throws; "41" becomes "42".
        /// Each byte is shown as the character with that code.
        /// </summary>
        public void Terminal_OnRecive(int port, byte recivedByte)
        {
            listener[port].writeFrom.AppendText(Convert.ToChar(recivedByte).ToString());
            int brBajtova = Convert.ToInt32(listener[port].recbytes.Text, 10) + 1;
            listener[port].recbytes.Text = brBajtova.ToString();
        }

        /// <summary>
        /// Unlike Protocol.StopListening there is no check on listening, so StartListening must
        /// have created this port's thread first.
        /// </summary>
        public void StopListening(int port)
        {
            listener[port].listening = false;
            Thread.Sleep(1);
            if (listenThread[port].IsAlive)
                listenThread[port].Abort();
        }

        /// <summary>
        /// In target mode the byte goes straight to the port, and the terminal shows it only if the
        /// other side sends it back.
        /// </summary>
        public void WriteByte(int port, byte bajt)
        {
            if (target) serial.SendByte(port, bajt);
            else
            {
                // In simulated mode the byte is handed to the listener as if it had been received;
                // testByte is set before hasByte, which the listener checks first. While the
                // listener runs, this waits until it has taken the byte before.
                while (listener[port].hasByte && listener[port].listening) Thread.Sleep(1);
                listener[port].testByte = bajt;
                listener[port].hasByte = true;
            }
        }
    }
}
