/*
 * Wraps a serial port for request and reply exchanges with devices. The package-based Send asks
 * the package for a frame built from SOF, Address and CRLF, writes it, and waits for a reply that
 * runs from byte 0x07 to CRLF. It passes that reply to the abstract CheckResponse and retries
 * until a reply is accepted; if every attempt fails and the package asks for it, it raises
 * ConnectionLost. The byte-array Send and SendPage skip packages: they write raw bytes and poll
 * BytesToRead. All methods share the port in rs and a single receive buffer, so a subclass must
 * assign rs before any member is called.
 */
using System;
using System.Threading;
using System.Text;
using System.IO.Ports;
namespace MwManager.Interface
{
    public abstract class RsInterface : IInterface
    {
        #region Abstract

        public abstract GUI.InterfaceEnum interfaceType { get; }

        /// <summary>
        /// Decides whether a reply frame, which starts at 0x07 and includes the trailing CR,
        /// satisfies the package; Send keeps retrying until this returns true.
        /// </summary>
        protected abstract bool CheckResponse(IPackage package, ref string response);

        #endregion
        #region Event's

        public event EventHandler ConnectionLost;
        public event EventHandler ConnectionTrouble;

        #endregion

        #region Protected-Fields
        protected const byte SOF = 0x06;
        protected const string EOF_STR = "\r\n";
        protected SerialPort rs;
        /// <summary>
        /// Used as the attempt count when a package's ReSendCount is zero or less.
        /// </summary>
        protected int ReSendCounter;
        /// <summary>
        /// Used as the base reply wait when a package's Timeout is zero or less; Send scales it up
        /// at low baud rates.
        /// </summary>
        protected int timeout = 150;
        /// <summary>
        /// Passed to each package's GetData so the package can place it in the frame it builds.
        /// </summary>
        protected byte Address = (byte)255;
        protected string odpowiedz = String.Empty;
        private const int BUF_SIZE = 20500;

        #endregion
        #region Properties

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public bool IsOpen
        {
            get
            {
                return rs.IsOpen;
            }
        }

        public string GetAns
        {
            get { return odpowiedz; }
        }

        #endregion

        #region Public

        

        /// <summary>
        /// Closing first means that calling this on an open port reopens it. Any exception from
        /// Open, such as a busy or missing port, is reported as false instead of being thrown.
        /// </summary>
        public bool OpenInterface()
        {
            if (rs.IsOpen)
                rs.Close();
            try
            {
                rs.Open();

            }
            catch
            {
                return false;
            }
            return rs.IsOpen;
        }

        public bool CloseInterface()
        {
            bool result = true;
            // The port is closed only when it was open, and the object is kept so it can be
            // reopened. A closed port is left as it is, and the method returns true.
            if (rs.IsOpen)
            {
                rs.Close();
                result = !rs.IsOpen;
            }
            return result;
        }

        /// <summary>
        /// The 50 ms pause sits between closing and reopening the port.
        /// </summary>
        public bool ResetInterface()
        {
            CloseInterface();
            Thread.Sleep(50);
            return OpenInterface();
        }

        /// <summary>
        /// Returns true only when CheckResponse accepts a reply within the allowed attempts. If
        /// both the package's and the default attempt counts are zero or less, nothing is written
        /// and the result is false.
        /// </summary>
        public bool Send(IPackage package)
        {
            int ReSendCount = package.ReSendCount <= 0 ? ReSendCounter : package.ReSendCount;

            int Tmout = package.Timeout <= 0 ? timeout : package.Timeout;
            bool lastSendOK = false;
            if (!rs.IsOpen && !OpenInterface()) return false;

            // Slower links get longer waits. For example, a 200 wait becomes 400 at 38400 baud and
            // 800 at 9600 baud, since both conditions hold there; at 115200 baud it stays 200.
            if (rs.BaudRate < 56000)
                Tmout = Tmout * 2;
            if (rs.BaudRate < 19200)
                Tmout = Tmout * 2;


            for (int i = 0; i < ReSendCount; i++)
            {
                string frame = string.Empty;

                // Clearing both buffers before each attempt keeps bytes from an earlier exchange
                // from being read as this attempt's reply.
                rs.DiscardInBuffer();
                rs.DiscardOutBuffer();

                string data = package.GetData(SOF, Address, EOF_STR);
                rs.Write(data);
                rs.BaseStream.Flush();

                // A negative result (no CRLF before the timeout, or CRLF without 0x07) just moves
                // on to the next attempt.
                if (WaitForResponse(Tmout, ref frame) >= 0)
                {
                    lastSendOK = CheckResponse(package, ref frame);
                    if (lastSendOK) break;
                }
            }

            if (!lastSendOK && package.CauseEvent)
                OnConnectionLost(EventArgs.Empty);

            return lastSendOK;
        }

        /// <summary>
        /// Polls every 10 ms and appends new bytes to buffer starting at index 0. It returns 0 with
        /// the frame set, -1 if a CRLF arrives with no 0x07 before it, and -2 if the time runs out.
        /// The wait can overrun _timeout by one poll.
        /// </summary>
        private int WaitForResponse(int _timeout, ref string frame)
        {
            int nBytes = 0;
            int t0 = Environment.TickCount;

            while ((Environment.TickCount - t0) < _timeout)
            {
                Thread.Sleep(10);
                int remainingBytes = rs.BytesToRead;

                if (remainingBytes > 0)
                {
                    int readBytes = rs.Read(buffer, nBytes, remainingBytes);

                    if (readBytes > 0)
                    {
                        // Only the newly read bytes are scanned, newest first. The CR may sit in
                        // an earlier chunk, because buffer[i - 1] can fall below nBytes; the i > 0
                        // test keeps that lookup inside the array.
                        for (int i = (nBytes + readBytes - 1); i >= nBytes; i--)
                        {
                            if (buffer[i] == 0x0A && i > 0 && buffer[i - 1] == 0x0D)
                            {
                                int EOFpos = i;
                                int SOFpos = EOFpos;
                                bool SOFfound = false;
                                // The search for 0x07 runs back to the start of the buffer. For
                                // bytes 07 41 42 0D 0A at indexes 0 to 4, EOFpos is 4 and SOFpos
                                // is 0, so four bytes are decoded: 0x07, "AB" and the CR, without
                                // the LF.
                                while (SOFpos >= 0)
                                {
                                    if (buffer[SOFpos] == 0x07)
                                    {
                                        SOFfound = true;
                                        break;
                                    }
                                    else
                                        SOFpos--;
                                }
                                if (!SOFfound)
                                    return -1;
                                frame = Encoding.ASCII.GetString(buffer, SOFpos, EOFpos - SOFpos);
                                return 0;
                            }
                        }
                    }
                    nBytes += readBytes;
                }
            }
            return -2;
        }

        #endregion

        /// <summary>
        /// Shared by both wait methods. Each call overwrites it from index 0, so a frame is only
        /// meaningful until the next exchange.
        /// </summary>
        private byte[] buffer = new byte[BUF_SIZE];

        #region Private
        protected virtual void OnConnectionLost(EventArgs e)
        {
            if (ConnectionLost != null)
                ConnectionLost(this, e);
        }

        protected virtual void OnConnectionTrouble(EventArgs e)
        {
            if (ConnectionTrouble != null)
                ConnectionTrouble(this, e);
        }


        #endregion

        #region Wymieniacz bez odpowiedzi

        /// <summary>
        /// Makes a single write and checks once. The result of WaitForResponse2 is ignored, so when
        /// no frame arrives CheckResponse receives an empty string.
        /// </summary>
        public bool Send_No_Resp(IPackage package)
        {
            int ReSendCount = package.ReSendCount <= 0 ? ReSendCounter : package.ReSendCount;

            int Tmout = package.Timeout <= 0 ? timeout : package.Timeout;
            
            if (!rs.IsOpen && !OpenInterface()) return false;

            if (rs.BaudRate < 56000)
                Tmout = Tmout * 2;
            if (rs.BaudRate < 19200)
                Tmout = Tmout * 2;

            string frame = string.Empty;

            rs.DiscardInBuffer();
            rs.DiscardOutBuffer();

            string data = package.GetData(SOF, Address, EOF_STR);
            rs.Write(data);
            rs.BaseStream.Flush();
            WaitForResponse2(Tmout, ref frame);
            return CheckResponse(package, ref frame);
        }

        /// <summary>
        /// Scans for a frame exactly as WaitForResponse does, with the same return codes.
        /// </summary>
        private int WaitForResponse2(int _timeout, ref string frame)
        {
            int nBytes = 0;
            int t0 = Environment.TickCount;

            while ((Environment.TickCount - t0) < _timeout)
            {
                Thread.Sleep(10);
                int remainingBytes = rs.BytesToRead;

                if (remainingBytes > 0)
                {
                    int readBytes = rs.Read(buffer, nBytes, remainingBytes);

                    if (readBytes > 0)
                    {
                        for (int i = (nBytes + readBytes - 1); i >= nBytes; i--)
                        {
                            if (buffer[i] == 0x0A && i > 0 && buffer[i - 1] == 0x0D)
                            {
                                int EOFpos = i;
                                int SOFpos = EOFpos;
                                bool SOFfound = false;
                                while (SOFpos >= 0)
                                {
                                    if (buffer[SOFpos] == 0x07)
                                    {
                                        SOFfound = true;
                                        break;
                                    }
                                    else
                                        SOFpos--;
                                }
                                if (!SOFfound)
                                    return -1;
                                frame = Encoding.ASCII.GetString(buffer, SOFpos, EOFpos - SOFpos);
                                return 0;
                            }
                        }
                    }
                    nBytes += readBytes;
                }
            }
            return -2;
        }


        #endregion

        /// <summary>
        /// Maps the port's baud rate to a value that falls as the rate rises. A rate not listed,
        /// such as 76800, gets 2000, the same as 4800.
        /// </summary>
        public int GetMassRequestSpeed()
        {
            switch (rs.BaudRate)
            {
                case 110:
                    return 10000;
                case 300:
                    return 8000;
                case 600:
                    return 6000;
                case 1200:
                    return 5000;
                case 2400:
                    return 4000;
                case 4800:
                    return 2000;
                case 9600:
                    return 1100;
                case 14400:
                    return 900;
                case 19200:
                    return 800;
                case 38400:
                    return 550;
                case 56000:
                    return 400;
                case 57600:
                    return 400;
                case 115200:
                    return 200;
                case 128000:
                    return 200;
                case 256000:
                    return 200;
                default:
                    return 2000;
            }
        }

        #region nowy wymieniacz, który sam zajmuje się ramkami do wymiany, obsługuje bufor, czeka na odpowiedź i kończy
        /// <summary>
        /// Repeats the write of dlugosc bytes from tablica at most powtorzenia times, stopping as
        /// soon as any reply byte is waiting after a 50 ms pause. It then reads only the bytes
        /// present at that moment into rx_bufor from index 0, so the reply may be partial and
        /// rx_bufor must be large enough. It returns false if a write throws or if nothing arrived.
        /// </summary>
        public bool Send(byte[] tablica, int dlugosc, int powtorzenia, ref byte[] rx_bufor)
        {
            for (int i = 0; i < powtorzenia; i++)    // możliwość wielokrotnego powtórzenia wysyłania
            {
                    try
                    {       // wyślij
                        rs.Write(tablica, 0, dlugosc);    // wyślij dlugosc bajtow
                    }
                    catch
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(50);// poczekaj aż nadejdzie odpowiedź
                    if (rs.BytesToRead > 0)
                        break;            // jeżeli nadeszła, to wyjdź
            }

            try
            {
                if (rs.BytesToRead > 0)
                {
                    rs.Read(rx_bufor, 0, rs.BytesToRead);    // odczytaj odpowiedź
                    return true;
                }
                    else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one 256-byte page of tablica_danych as ASCII hex, framed by the first seven and
        /// the last two bytes of the command array. It then waits about a second for a reply whose
        /// first byte is 0x02.
        /// </summary>
        public bool SendPage(int nr_strony, ref byte[] tablica_danych, int rozmiar_danych)
        {
            byte[] bufor = new byte[4096];  // tablica od 0
            byte[] komenda_pobierania_strony = { 0x01, 0x46, 0x46, 0x46, 0x46, 0x30, 0x31, 0x0D, 0x0A };    // strona DBISP
            bool rx_ok = false;
            byte crc = 0;
            
            try
            {
                rs.Write(komenda_pobierania_strony, 0, 7);      // wysyła komendę poberania całej strony od zera
                // The page number is offset by 0x20 and sent as four hex digits; for example,
                // nr_strony 3 gives 0x23, which is sent as "0023".
                String t = (0x20 + nr_strony).ToString("X4");
                // The checksum is an XOR over the seven leading command bytes, the four
                // page-number characters, and every ASCII hex character of the data. It is taken
                // over characters, not the data byte values.
                for (int i = 0; i < 7; i++) crc ^= komenda_pobierania_strony[i];    // wylicza crc
                crc ^= Convert.ToByte(t[0]);
                crc ^= Convert.ToByte(t[1]);
                crc ^= Convert.ToByte(t[2]);
                crc ^= Convert.ToByte(t[3]);
                rs.Write(t);    // numer strony
                for (int i = 0; i < 256; i++)
                {    //wysyła 256 bajtów pamięci - dane lub 00 gdy koniec danych
                    String s;
                    // Page nr_strony covers indexes nr_strony*256 to nr_strony*256+255, and
                    // positions at or beyond rozmiar_danych are sent as "00". For example, with
                    // rozmiar_danych 300, page 1 sends indexes 256 to 299 (44 bytes) and then 212
                    // pairs of "00".
                    if (rozmiar_danych > ((nr_strony * 256) + i))   // jak idzie się w obszar poniżej zmiennej danych to
                        s = tablica_danych[(nr_strony * 256) + i].ToString("X2");
                    else s = "00";  // jak cała, lub jej część nie zapełnia sektora
                
                    crc ^= Convert.ToByte(s[0]);
                    crc ^= Convert.ToByte(s[1]);
                    rs.Write(s);    // 00 lub kolejny bajt sektora
                }
                rs.Write(crc.ToString("X2"));
                rs.Write(komenda_pobierania_strony, 7, 2);      // wysyła komendę pobierania całej strony od zera - końcowe bajty
                 }
            catch (Exception)
            {
                return false;
            }
           // odbierz ACK
            try
            {
               // Polls up to 100 times at 10 ms intervals. The first poll that finds any byte
               // reads everything available, and only the first byte is checked afterwards.
               for (int i = 0; i < 100; i++)
                {
                    if (rs.BytesToRead > 0)
                    {
                        rs.Read(bufor, 0, rs.BytesToRead);  // to co przyszło to sobie ignoruj
                        rx_ok = true;
                        break;
                    }
                    else
                    {
                        rx_ok = false;
                        System.Threading.Thread.Sleep(10);
             
                      }
                }

            }
            catch
            {
                return false;
            }
            if (rx_ok)
                if (bufor[0] == (int)0x02) // czekaj na acka
                {
                    return true;
                }
            return false;
        }
        #endregion

    }



    /// <summary>
    /// Obiekt reprezentujący interfejs RS232 do komunikacji
    /// z licznikami (IDM). Pakiety danych zapakowane są w obiekty
    /// IPackage.  <see cref="IPackage"/>
    /// </summary>
    public class Rs232Interface : RsInterface
    {
        public override GUI.InterfaceEnum interfaceType { get { return GUI.InterfaceEnum.RS232; } }

        /// <summary>
        /// Obiekt reprezentujący interfejs RS232 do komunikacji
        /// z licznikami (IDM)
        /// </summary>
        /// <param name="RsParams">
        /// Parametry portu szeregowego przechowywane jako obiekt
        /// klasy <see cref="MwManager.Parameters.Rs232Param">Rs232Param</see>
        /// </param>
        public Rs232Interface(Parameters.Rs232Param RsParams)
        {
            // GetValue assigns through out, so when it returns false the fallback defaults of 200
            // and 3 are applied explicitly.
            if (!Utils.FlexibleConfig.GetValue("rsInterfaceTimeOut", out timeout))
                timeout = 200;
            if (!Utils.FlexibleConfig.GetValue("ReSendCounter", out ReSendCounter))
                ReSendCounter = 3;
            rs = new SerialPort();
            // The constructor ignores whether the port opened; if it did not, the package-based
            // Send tries OpenInterface again on first use.
            SetRsParams(RsParams);
        }

        /// <summary>
        /// Copies the reply into package.Response only when the package accepts it; a rejected
        /// reply leaves the package unchanged.
        /// </summary>
        protected override bool CheckResponse(IPackage package, ref string response)
        {
            bool result = false;
            if (package.CheckResponse(response))
            {
                package.Response = response;
                result = true;
            }
            return result;
        }

        private bool SetRsParams(Parameters.Rs232Param RsParams)
        {
            // The port is closed before its settings change, because SerialPort does not allow
            // PortName to change while the port is open. It is reopened with the new settings at
            // the end.
            CloseInterface();
            rs.PortName = RsParams.PortName;
            rs.BaudRate = RsParams.BoundRate;
            rs.Parity = RsParams.Parity;
            rs.DataBits = RsParams.DataBits;
            rs.StopBits = RsParams.StopBits;
            rs.Handshake = Handshake.None;
            OpenInterface();
            return rs.IsOpen;
        }
    }
}
