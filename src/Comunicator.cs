/*
 * Wraps up to four serial ports behind integer indexes, opens them with settings given as strings,
 * then sends and reads raw bytes by polling. InitPort must run for an index before SendByte,
 * SendString, ReadByte, ReadString or ClearBuffer, which otherwise throw "Port is not open". The
 * constructor builds lookup tables that turn the parity and stop-bit strings into Parity and
 * StopBits values. Reads sleep 1 ms between checks. When timeout is set, a 300 ms timer ends the
 * wait: its Elapsed handler stops it, and the loop then throws "Timeout".
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Timers;
using System.Threading;

namespace zalvavan
{
    public delegate void RecivedMessageHandler(int port,byte recivedByte);
    /// <summary>
    /// Handles four ports by index 0 to 3, named COM1 to COM4. openedPorts marks the indexes that
    /// InitPort has opened and ClosePort has not closed since.
    /// </summary>
    public class Comunicator
    {
		
		/// <summary>
		/// Indexed like openedPorts. InitPort replaces the entry with a new SerialPort each time it
		/// runs for that index.
		/// </summary>
		SerialPort[] serialPort;
		Dictionary<int,string> portDict;
        Dictionary<string,Parity> parityDict;
        Dictionary<string,StopBits> stopBitsDict;
        
		bool[] openedPorts;
		
		public Comunicator()
		{
			serialPort = new SerialPort[4];
			openedPorts = new bool[4];
			for (int i = 0; i < 4; i++)
				openedPorts[i]=false;
			portDict = new Dictionary<int,string>();
			portDict.Add(0,"COM1");
			portDict.Add(1,"COM2");
			portDict.Add(2,"COM3");
			portDict.Add(3,"COM4");
			
			parityDict = new Dictionary<string, Parity>();
			parityDict.Add("Even",Parity.Even);
			parityDict.Add("Mark",Parity.Mark);
			parityDict.Add("None",Parity.None);
			parityDict.Add("Odd",Parity.Odd);
			parityDict.Add("Space",Parity.Space);
			
			stopBitsDict = new Dictionary<string, StopBits>();
			stopBitsDict.Add("0",StopBits.None);
			stopBitsDict.Add("1",StopBits.One);
			stopBitsDict.Add("1.5",StopBits.OnePointFive);
			stopBitsDict.Add("2",StopBits.Two);
			
			
		}
		public bool[] getAvailablePorts()
		{
			string[] portNames = SerialPort.GetPortNames();
			bool[] available = new bool[4];
			for (int i = 0; i < 4; i++)
			{
				// Array.IndexOf compares names with exact, case-sensitive equality, so a name
				// reported in other casing counts as absent.
				if(Array.IndexOf(portNames,portDict[i]) >= 0)
					available[i]=true;
				else
					available[i]=false;
			}
			return available;
		}
		
		public void InitPort(int port,int baud,string parity,int dataBits,string stopBits)
		{
			if(openedPorts[port])
				serialPort[port].Close();
			// A parity other than Even, Mark, None, Odd or Space, or stopBits other than "0", "1",
			// "1.5" or "2", throws KeyNotFoundException here.
			serialPort[port] = new SerialPort(portDict[port],baud,parityDict[parity],dataBits,stopBitsDict[stopBits]);
			serialPort[port].Open();
			openedPorts[port] = true;
			
		}
		/// <summary>
		/// On an index that is not open, this only clears the flag.
		/// </summary>
		public void ClosePort(int port)
		{
			if(openedPorts[port])
				serialPort[port].Close();
			openedPorts[port] = false;
		}
		public void SendByte(int port,byte znak)
		{
			if(openedPorts[port])
			{
				byte[] mySend = new byte[10];
				mySend[0] = znak;
				// Only the first element of the buffer is written.
				serialPort[port].Write(mySend,0,1);
			}
			else
				throw new Exception("Port is not open");
		}
		public void SendString(int port,byte[] retazec,int count)
		{
			if(openedPorts[port])
			{
				// Waits until earlier writes have left the output buffer before starting.
				while(serialPort[port].BytesToWrite != 0)
				{
					Thread.Sleep(1);
				}
				int sent = 0;
				while(sent < count)
				{
					if(serialPort[port].BytesToWrite == 0)
					{
						// Each chunk is at most WriteBufferSize bytes and is written only when the
						// buffer is empty. With a 2048-byte buffer and count 5000, the chunks are
						// 2048, 2048 and 904. A count of 0 writes nothing.
						int bufLeft = (serialPort[port].WriteBufferSize > (count-sent)) ? (count-sent) : serialPort[port].WriteBufferSize;
						serialPort[port].Write(retazec,sent,bufLeft);
						sent+=bufLeft;
					}
				}
			}
			else
				throw new Exception("Port is not open");
		}

		public byte ReadByte(int port, bool timeout)
		{
			if (openedPorts[port])
			{
				// Without timeout the timer is never started, and the loop waits until a byte
				// arrives.
				System.Timers.Timer aTimer = new System.Timers.Timer();
				if (timeout)
				{
					aTimer.Interval = 300;
					aTimer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
					aTimer.Start();
				}
				while (true)
				{
					// timer_Elapsed stops the timer after 300 ms, and the stopped timer then
					// reports Enabled as false.
					if (timeout && !aTimer.Enabled)
						throw new Exception("Timeout");
					if (serialPort[port].BytesToRead > 0)
					{
						return (byte)serialPort[port].ReadByte();
					}
					else
						Thread.Sleep(1);
				}
				
			}
			else
				throw new Exception("Port is not open");
		}
		
		public byte[] ReadString(int port,int count, bool timeout)
		{
			byte[] msg = new byte[count];
			if(openedPorts[port])
			{
				int readed = 0;
				int buf;
				System.Timers.Timer aTimer = new System.Timers.Timer();
				if (timeout)
				{
					aTimer.Interval = 300;
					aTimer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
					aTimer.Start();
				}
				while(readed < count)
				{
					if(timeout && !aTimer.Enabled)
						throw new Exception("Timeout");
					// Takes whatever has arrived, up to the remaining count. With count 5 and 3
					// bytes waiting, it reads 3, sleeps, then reads the last 2. The 300 ms limit
					// covers the whole read, not each byte.
					buf = serialPort[port].BytesToRead > (count-readed) ? (count-readed) : serialPort[port].BytesToRead;
					serialPort[port].Read(msg,readed,buf);
					readed+=buf;
					if(readed == count)
						return msg;
					else
						Thread.Sleep(1);
				}
			}
			else
				throw new Exception("Port is not open");
			// Reached when count is 0, giving an empty array.
			return msg;
		}
		private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			((System.Timers.Timer)sender).Stop();
		}
		/// <summary>
		/// Drops received bytes not yet read, so a following ReadByte or ReadString sees only later
		/// data.
		/// </summary>
		public void ClearBuffer(int port)
		{
			if(openedPorts[port])
				serialPort[port].DiscardInBuffer();
			else
				throw new Exception("Port is not open");
		}

	}
}
