/*
 * Drives a weighing device by exchanging PUE5v2Package frames through the current IInterface. Each
 * frame carries a command, a subcommand and optional tab-separated data. Each public operation
 * builds one or more packages, passes them to ActualInterface.Send, and reads the reply by
 * splitting Response on tabs, usually taking the third field. Most operations set Busy for their
 * duration and clear it in a finally block, and an exception there is logged and returned as
 * false. TryConnect opens the interface and checks the device name, and over TCP it can retry on a
 * second connection that then replaces the interface's client. Start-mass and calibration
 * operations start a job and then poll subcommand 4/8 every 100 ms until a final status arrives.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MwManager.Interface;
using System.Net.Sockets;
using System.IO;
using MwManager.Utils;
using MwManager.Parameters;
using MwManager.Forms;
using MwManager.Manage;


namespace MwManager
{
    /// <summary>
    /// Implements the BaseMwCommunication operations for one device. Commands that need a channel
    /// take it from actChannel unless the caller passes one explicitly, as GetMass and Tmpcmd do.
    /// </summary>
    public class Pue5v2Communication : BaseMwCommunication
    {
        /// <summary>
        /// Set to true when an exchange starts and set back to false in each method's finally
        /// block. IsBusy reads it.
        /// </summary>
        bool Busy;


        /// <summary>
        /// Timeout for packages that carry whole parameter, dynamic-parameter or linearity blocks.
        /// It comes from the rsSlowTimeOut config key, or 350 if that key is absent.
        /// </summary>
        int slowTimeOut;
        /// <summary>
        /// Resend count for mass, service-data and unlock packages. It comes from
        /// FrequentReSendCounter, or 3 if that key is absent.
        /// </summary>
        int MassReSendCounter;
        /// <summary>
        /// Timeout for mass, service-data and unlock packages. It comes from the TcpTimeout config
        /// key, or 250 if that key is absent.
        /// </summary>
        int timeOut;
        /// <summary>
        /// Channel stamped on channel-aware packages. It starts at 1 and changes only through
        /// SetChannel, which keeps it between 1 and 4.
        /// </summary>
        int actChannel;
        /// <summary>
        /// Cleared by the Connected callback, which BeginConnect runs on another thread while
        /// TryConnect polls the flag. It is volatile so the polling loop sees that write.
        /// </summary>
        volatile bool connecting;

        /// <summary>
        /// Maps onto the base class's ActualInterface, so assigning a new interface redirects every
        /// later Send made by this class.
        /// </summary>
        public override IInterface Interface
        {
            get
            {
                return ActualInterface;
            }
            set
            {
                ActualInterface = value;
            }
        }


        public override bool IsBusy { get { return Busy; } }



        /// <summary>
        /// Each FlexibleConfig.GetValue that returns false falls back to a fixed default. For
        /// example, with no TcpTimeout entry, timeOut becomes 250.
        /// </summary>
        public Pue5v2Communication(IInterface Interface)
            : base(Interface)
        {

            if (!FlexibleConfig.GetValue("rsSlowTimeOut", out slowTimeOut))
                slowTimeOut = 350;
            if (!FlexibleConfig.GetValue("FrequentReSendCounter", out MassReSendCounter))
                MassReSendCounter = 3;

            if (!MwManager.Utils.FlexibleConfig.GetValue("TcpTimeout", out timeOut))
                timeOut = 250;
            actChannel = 1;
        }


        /// <summary>
        /// Returns true only when IntroduceYourself reads an accepted device name. If
        /// identification fails on a TCP interface, a second TcpClient connects to the same address
        /// and port. A fixed byte sequence is then written up to four times. A reply line with an
        /// accepted name makes that client replace the Ethernet interface's M_Tcp, and
        /// identification runs again. Every other path returns false.
        /// </summary>
        public override bool TryConnect(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;

            // CheckConnection opens the interface if it is closed. If it still is not open,
            // nothing is sent and the method ends with false.
            if (CheckConnection())
            {
                if (IntroduceYourself(out IntroductionStr, out SoftVer))
                    return true;
                else
                {//kilka polaczen z urzadzeniem lub inny tryb pracy
                    // Only TCP has a retry path. For any other interface type, a failed
                    // identification falls through to the final return false.
                    if (ActualInterface.interfaceType == GUI.InterfaceEnum.TCP)
                    {
                        // Sent unchanged on every attempt. Its length, 11, is also the number of
                        // characters written per attempt below.
                        byte[] setSerGSM = { 6, 0x46, 0x46, 0x30, 9, 0x30, 9, 0x30, 0x36, 13, 10 };
                        // StreamWriter.Write takes chars, so the bytes are copied into this array.
                        // Only the first 11 of the 25 positions are filled and written.
                        char[] setSerGsmStr = new char[25];
                        string address = (ActualInterface as MwManager.Interface.Ethernet).Param.address;
                        int port = (ActualInterface as MwManager.Interface.Ethernet).Param.Port;
                        // Kept separate from the interface's own client until the device answers
                        // with an accepted name.
                        TcpClient testClient = new TcpClient();
                        // These 250 ms limits also bound each ReadLine below. A read that times
                        // out throws, and the catch inside the attempt loop handles it.
                        testClient.ReceiveTimeout = 250;
                        testClient.SendTimeout = 250;
                        try
                        {
                            // Set before BeginConnect so the callback's clear cannot happen before
                            // the flag is raised. The callback runs whether the connect succeeds
                            // or fails.
                            connecting = true;
                            testClient.BeginConnect(address, port, Connected, null);
                            // Sleeps 200 ms per round and pumps the Windows Forms message queue so
                            // the window stays responsive. The loop has no limit of its own and
                            // ends only when the callback clears the flag.
                            while (connecting)
                            {
                                System.Threading.Thread.Sleep(200);
                                System.Windows.Forms.Application.DoEvents();
                            }

                            // The callback runs on failure too, so TcpClient.Connected is what
                            // tells success from failure here.
                            if (!testClient.Connected)
                            {
                                testClient.Close();
                                testClient = null;
                                return false;
                            }
                        }
                        catch (SocketException socketEx)
                        {
                            // BeginConnect errors are only logged. The Connected check after these
                            // catch blocks then decides whether to continue.
                            MwManager.Utils.Logger.Log(socketEx.ErrorCode.ToString() + socketEx.ToString());
                        }
                        catch (ObjectDisposedException disposedEx)
                        {
                            MwManager.Utils.Logger.Log(disposedEx.Data.ToString());
                        }
                        catch (Exception ex)
                        {
                            MwManager.Utils.Logger.Log(ex);
                        }

                        // Also reached after any of the exceptions above, so a client that never
                        // connected is closed here and false returned.
                        if (!testClient.Connected)
                        {
                            testClient.Close();
                            testClient = null;
                            return false;
                        }

                        // Reader and writer share one NetworkStream. The writer is flushed after
                        // each write so the bytes are sent at once instead of waiting in its
                        // buffer.
                        NetworkStream ns1 = testClient.GetStream();
                        StreamReader sreader = new StreamReader(ns1);
                        StreamWriter swriter = new StreamWriter(ns1);
                        // Makes sure the reader starts without buffered text, so only data
                        // arriving after the write is taken as the reply.
                        sreader.DiscardBufferedData();
                        Array.Copy(setSerGSM, setSerGsmStr, setSerGSM.Length);

                        // Each of up to four attempts writes the sequence if still connected, or
                        // else reconnects synchronously, and then waits for a reply line.
                        for (int i1 = 0; i1 < 4; i1++)
                        {
                            try
                            {
                                if (testClient.Connected)
                                {
                                    swriter.Write(setSerGsmStr, 0, 11);
                                    swriter.Flush();
                                }
                                else
                                    testClient.Connect(address, port);

                                // A reconnect that did not succeed ends TryConnect at once with
                                // false.
                                if (!testClient.Connected)
                                    return false;

                                // The wait window is 50 ms. A single ReadLine can block up to the
                                // 250 ms ReceiveTimeout, so one attempt can run longer than the
                                // window. Subtracting TickCount values still gives the right
                                // elapsed time when the counter wraps.
                                int start = System.Environment.TickCount;
                                while (System.Environment.TickCount - start < 50)
                                {
                                    string str = string.Empty;
                                    // ReadLine returns null at end of stream. Both null and empty
                                    // lines keep the loop reading until the window ends.
                                    str = sreader.ReadLine();
                                    if (str != null && str.Length > 0)
                                    {
                                        if (str != null && str.Length > 0)
                                        {
                                            // The device name is the third tab-separated field. A
                                            // line with fewer than three fields throws
                                            // IndexOutOfRangeException, which the generic catch
                                            // logs before the next attempt starts.
                                            string[] str1 = str.Split('\t');
                                            string devName = str1[2];

                                            // Any other device name ends TryConnect at once with
                                            // false, without further attempts.
                                            if (devName != "MW-04" && devName != "MW-04M")
                                            {
                                                return false;
                                            }

                                            // The interface's current client is swapped for the
                                            // new, connected one and then closed, so every later
                                            // Send goes through testClient.
                                            TcpClient oldTestClient = (ActualInterface as MwManager.Interface.Ethernet).M_Tcp;
                                            (ActualInterface as MwManager.Interface.Ethernet).M_Tcp = testClient;
                                            oldTestClient.Close();

                                            // Identification is repeated over the new client, and
                                            // its result becomes TryConnect's result.
                                            if (IntroduceYourself(out IntroductionStr, out SoftVer))
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (ArgumentNullException argNULLEx)
                            {
                                // An exception in one attempt is logged and the loop moves to the
                                // next attempt. After four attempts without an answer, execution
                                // falls through to the check below.
                                MwManager.Utils.Logger.Log(argNULLEx.Data.ToString());
                            }
                            catch (SocketException socketEx)
                            {
                                MwManager.Utils.Logger.Log(socketEx.ErrorCode.ToString() + socketEx.ToString());
                            }
                            catch (Exception ex)
                            {
                                MwManager.Utils.Logger.Log(ex);
                            }

                        }
                        // After the last attempt, the client is closed only if it is no longer
                        // connected. The method returns false in both cases.
                        if (!testClient.Connected)
                        {

                            testClient.Close();
                            testClient = null;
                            return false;
                        }
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Completion callback for BeginConnect. It only clears the flag; whether the socket
        /// actually connected is read later from TcpClient.Connected.
        /// </summary>
        public void Connected(IAsyncResult ar)
        {
            connecting = false;
        }

        /// <summary>
        /// Accepts channels 1 to 4 inclusive. For example, 0 or 5 returns false and leaves
        /// actChannel unchanged.
        /// </summary>
        public override bool SetChannel(int channel)
        {
            if (channel < 1 || channel > 4)
                return false;
            actChannel = channel;
            return true;
        }

        public int GetChannel()
        {
            return actChannel;
        }

        /// <summary>
        /// Sends 4/0 for masa and, if askForDzialki is set, 4/10 for dzialki. Both use the channel
        /// argument rather than actChannel, plus timeOut and MassReSendCounter. The outputs receive
        /// the whole Response strings, not single fields. dzialki becomes "-" when it was not
        /// requested or its send failed, and the method still returns true because the first send
        /// succeeded.
        /// </summary>
        public override bool GetMass(out string masa, out string dzialki, bool askForDzialki, int channel)
        {
            Busy = true;

            masa = string.Empty;
            dzialki = string.Empty;

            bool _result = false;



            PUE5v2Package pc = new PUE5v2Package("4", "0", timeOut, MassReSendCounter);
            pc.Channel = channel;
            PUE5v2Package pc4 = new PUE5v2Package("4", "10", timeOut, MassReSendCounter);
            if (pc == null || pc4 == null)
                return _result;
            pc4.Channel = channel;
            try
            {
                if (ActualInterface.Send(pc))
                {
                    masa = pc.Response;
                    if (askForDzialki && ActualInterface.Send(pc4))
                        dzialki = pc4.Response;
                    else
                        dzialki = "-";
                    _result = true;
                }
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }



        /// <summary>
        /// Sends 3/5 with no data and timeout 0, and sets no channel on the package. The result is
        /// whatever Send reports.
        /// </summary>
        public override bool DefaultParams()
        {
            return SendRequestAndSetBusy("3", "5", string.Empty, 0);
        }

        /// <summary>
        /// Sends 3/1 with no data and sets no channel. The result is Send's outcome.
        /// </summary>
        public override bool SaveRamToFram()
        {
            return SendRequestAndSetBusy("3", "1", string.Empty, 0);
        }

        /// <summary>
        /// Sends 4/11 on actChannel with empty data. The overload below puts the index in the data,
        /// so index 2 sends "2".
        /// </summary>
        public override bool ChangeUnit()
        {
            return SendRequestAndSetBusy("4", "11", string.Empty, 0, actChannel);
        }

        public override bool ChangeUnit(int index)
        {
            return SendRequestAndSetBusy("4", "11", index.ToString(), 0, actChannel);
        }

        /// <summary>
        /// Sends 0/50 and keeps the third tab-separated field as ProdIDCode unless that field is
        /// -100. In that case ProdIDCode stays empty but the method still returns true. ServVer is
        /// only ever assigned the empty string.
        /// </summary>
        public override bool GetSevData(out string ServVer, out string ProdIDCode)
        {
            ServVer = string.Empty;
            ProdIDCode = string.Empty;

            bool _result = false;
            Busy = true;

            PUE5v2Package pc6 = new PUE5v2Package("0", "50", timeOut, MassReSendCounter);

            try
            {
                // A return inside try still runs the finally block, so Busy is cleared on this
                // path too.
                if (!ActualInterface.Send(pc6))
                    return false;

                string[] splitStr = pc6.Response.Split('\t');

                if (splitStr[2] != "-100")
                    ProdIDCode = splitStr[2];

                _result = true;
            }
            catch (Exception err)
            {
                Logger.Log(err);
                _result = false;
            }
            finally
            {
                Busy = false;
            }

            return _result;
        }


        /// <summary>
        /// Sends 3/3 with the parameters packed by PackToASCIIString, using slowTimeOut. No reply
        /// field is read.
        /// </summary>
        public override bool SaveParams(BaseDeviceParameters Params)
        {
            return SendRequestAndSetBusy("3", "3", Params.PackToASCIIString(), slowTimeOut);


        }

        /// <summary>
        /// Sends 3/2 and passes the third tab-separated reply field to UnpackFromASCIIString. An
        /// exception during sending or unpacking is logged and returns false.
        /// </summary>
        public override bool ReadParams(BaseDeviceParameters parametry)
        {
            bool _result = false;
            Busy = true;

            try
            {
                string params1 = string.Empty;

                if (SendAndGetResponse(2, ref params1, "3", "2", string.Empty, slowTimeOut))
                {
                    parametry.UnpackFromASCIIString(params1);
                    _result = true;
                }
                else
                    _result = false;
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Forwards with a local wait4more that the caller never sees, using "-1" as the parameter.
        /// The overload below passes the caller's param instead.
        /// </summary>
        public override bool WyznaczWspKal(ref string Komunikat)
        {
            bool _result = false;
            return WyznaczWspKal(ref Komunikat, ref _result, "-1");
        }


        public override bool WyznaczWspKal(ref string Komunikat, string param)
        {
            bool _result = false;
            return WyznaczWspKal(ref Komunikat, ref _result, param);
        }

        



        /// <summary>
        /// Starts job 4/7 with param on actChannel, then polls 4/8 every 100 ms until the reply's
        /// fourth field is 0, 2, 3, 4 or 5. For 0, 2, 3 and 4, Komunikat is replaced by a LangMng
        /// text. For 5, Komunikat is emptied and wait4more set to true. A failed send returns
        /// false. Reading any final status returns true.
        /// </summary>
        public override bool WyznaczWspKal(ref string Komunikat, ref bool wait4more, string param)
        {
            Busy = true;

            bool _result = false;
            PUE5v2Package pc = null;
            pc = new PUE5v2Package("4", "7", param);
            pc.Channel = actChannel;
            try
            {
                if (!ActualInterface.Send(pc))
                    return false;

                string sStatus = "";

                // sStatus starts empty, so at least one poll always runs. A status outside the
                // set, such as 1, keeps polling with no limit on rounds. A reply with fewer than
                // four fields throws into the catch.
                while (sStatus != "0" && sStatus != "2" && sStatus != "3" && sStatus != "4" && sStatus != "5")
                {
                    PUE5v2Package pc1 = new PUE5v2Package("4", "8");
                    pc1.Channel = actChannel;
                    if (!ActualInterface.Send(pc1))
                        return false;

                    // The raw poll reply is left in Komunikat on every round. The switch below
                    // then overwrites it for each status that can end the loop.
                    Komunikat = pc1.Response;
                    sStatus = Komunikat.Split('\t')[3];
                    System.Threading.Thread.Sleep(100);
                }

                // Reset before the switch so that only status 5 reports true to the caller.
                wait4more = false;

                switch (sStatus)
                {//status zwracany przez polecenia 4 08 nie jest zgodny ze statusem zwracany przez polecenia "xx 50" po odczytaniu  (1 i 2 nieznane)
                    case "0":
                        Komunikat = LangMng.GetValue("ProcesWyznaczaniaWK");
                        break;
                    case "2":
                        Komunikat = LangMng.GetValue("PrzekroczonyZakres");
                        break;
                    case "3":
                        Komunikat = LangMng.GetValue("PrzekroczonyCzas");
                        break;
                    case "4":
                        Komunikat = LangMng.GetValue("OperacjaWWKPrzerwana");
                        break;
                    case "5":
                        Komunikat = "";
                        wait4more = true;
                        break;
                }

                _result = true;
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Forwards to the full overload with a local wait4more and "-1" as addparam.
        /// </summary>
        public override bool WyznaczWspKalUser(ref string Komunikat)
        {
            bool _result = false;
            return WyznaczWspKalUser(ref Komunikat, ref _result, "-1");
        }


        public override bool WyznaczWspKalUser(ref string Komunikat, string addparam)
        {
            bool _result = false;
            return WyznaczWspKalUser(ref Komunikat, ref _result, addparam);
        }

        /// <summary>
        /// Same flow as WyznaczWspKal, except the job is started with 4/16 and addparam. The same
        /// five statuses end the polling, and status 5 again sets wait4more.
        /// </summary>
        public override bool WyznaczWspKalUser(ref string Komunikat, ref bool wait4more, string addparam)
        {
            Busy = true;

            bool _result = false;
            PUE5v2Package pc = null;
            pc = new PUE5v2Package("4", "16", addparam);
            pc.Channel = actChannel;
            try
            {
                if (!ActualInterface.Send(pc))
                    return false;

                string sStatus = "";

                // Polls until one of the same five final statuses as WyznaczWspKal, including 5.
                while (sStatus != "0" && sStatus != "2" && sStatus != "3" && sStatus != "4" && sStatus != "5")
                {
                    PUE5v2Package pc1 = new PUE5v2Package("4", "8");
                    pc1.Channel = actChannel;
                    if (!ActualInterface.Send(pc1))
                        return false;

                    Komunikat = pc1.Response;
                    sStatus = Komunikat.Split('\t')[3];
                    System.Threading.Thread.Sleep(100);
                }

                wait4more = false;

                switch (sStatus)
                {//status zwracany przez polecenia 4 08 nie jest zgodny ze statusem zwracany przez polecenia "xx 50" po odczytaniu  (1 i 2 nieznane)
                    case "0":
                        Komunikat = LangMng.GetValue("ProcesWyznaczaniaWK");
                        break;
                    case "2":
                        Komunikat = LangMng.GetValue("PrzekroczonyZakres");
                        break;
                    case "3":
                        Komunikat = LangMng.GetValue("PrzekroczonyCzas");
                        break;
                    case "4":
                        Komunikat = LangMng.GetValue("OperacjaWWKPrzerwana");
                        break;
                    case "5":
                        Komunikat = "";
                        wait4more = true;
                        break;
                }

                _result = true;
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Starts job 4/15 on actChannel, then polls 4/8 every 100 ms until the fourth field is 0,
        /// 2, 3 or 4. Unlike the WyznaczWspKal methods, status 5 is not final here and keeps the
        /// loop polling. Komunikaty ends as the LangMng text for the final status.
        /// </summary>
        public override bool WyznaczMaseStartowaUser(ref string Komunikaty)
        {
            Busy = true;

            // Starts as true. Only a failed start send or an exception sets it false, while a
            // failed poll returns false directly.
            bool _result = true;
            PUE5v2Package pc = new PUE5v2Package("4", "15");
            pc.Channel = actChannel;
            try
            {
                string sStatus = string.Empty;
                if (ActualInterface.Send(pc))
                {
                    while (sStatus != "0" && sStatus != "2" && sStatus != "3" && sStatus != "4")
                    {
                        PUE5v2Package pc1 = new PUE5v2Package("4", "8");
                        pc1.Channel = actChannel;
                        if (!ActualInterface.Send(pc1))
                            return false;

                        Komunikaty = pc1.Response;
                        sStatus = Komunikaty.Split('\t')[3];
                        System.Threading.Thread.Sleep(100);
                    }

                    switch (sStatus)
                    {//status zwracany przez polecenia 4 08 nie jest zgodny ze statusem zwracany przez polecenia "xx 50" po odczytaniu  (1 i 2 nieznane)
                        case "0":
                            Komunikaty = LangMng.GetValue("ProcesWyznaczaniaMasyStartowej");
                            break;
                        case "2":
                            Komunikaty = LangMng.GetValue("PrzekroczonyZakres");
                            break;
                        case "3":
                            Komunikaty = LangMng.GetValue("PrzekroczonyCzas");
                            break;
                        case "4":
                            Komunikaty = LangMng.GetValue("OperacjaPrzerwana");
                            break;
                    }
                }
                else
                {
                    _result = false;
                }
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Same flow as WyznaczMaseStartowaUser, except the job is started with 4/6. The four final
        /// statuses and their texts are the same.
        /// </summary>
        public override bool WyznaczMaseStartowa(ref string Komunikaty)
        {
            Busy = true;

            bool _result = true;
            PUE5v2Package pc = new PUE5v2Package("4", "6");
            pc.Channel = actChannel;
            try
            {
                string sStatus = string.Empty;
                if (ActualInterface.Send(pc))
                {
                    while (sStatus != "0" && sStatus != "2" && sStatus != "3" && sStatus != "4")
                    {
                        PUE5v2Package pc1 = new PUE5v2Package("4", "8");
                        pc1.Channel = actChannel;
                        if (!ActualInterface.Send(pc1))
                            return false;

                        Komunikaty = pc1.Response;
                        sStatus = Komunikaty.Split('\t')[3];
                        System.Threading.Thread.Sleep(100);
                    }

                    switch (sStatus)
                    {//status zwracany przez polecenia 4 08 nie jest zgodny ze statusem zwracany przez polecenia "xx 50" po odczytaniu  (1 i 2 nieznane)
                        case "0":
                            Komunikaty = LangMng.GetValue("ProcesWyznaczaniaMasyStartowej");
                            break;
                        case "2":
                            Komunikaty = LangMng.GetValue("PrzekroczonyZakres");
                            break;
                        case "3":
                            Komunikaty = LangMng.GetValue("PrzekroczonyCzas");
                            break;
                        case "4":
                            Komunikaty = LangMng.GetValue("OperacjaPrzerwana");
                            break;
                    }
                }
                else
                {
                    _result = false;
                }
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Sends 4/9 on actChannel and returns the fourth tab-separated reply field in Odpowiedz.
        /// </summary>
        public override bool OdczytajOdwaznikKalibracyjny(ref string Odpowiedz)
        {
            return SendAndGetResponseAndSetBusy(3, ref Odpowiedz, "4", "9", string.Empty, 0, actChannel);
        }

        /// <summary>
        /// Sends 4/1 on actChannel with no data. The result is Send's outcome.
        /// </summary>
        public override bool ZerujWage()
        {
            return SendRequestAndSetBusy("4", "1", string.Empty, 0, actChannel);
        }

        /// <summary>
        /// Sends 4/3 on actChannel with no data. The result is Send's outcome.
        /// </summary>
        public override bool TarujWage()
        {
            return SendRequestAndSetBusy("4", "3", string.Empty, 0, actChannel);
        }

        /// <summary>
        /// Sends 4/5 on actChannel with WartTary as the data, unchanged.
        /// </summary>
        public override bool WpiszTareDoWagi(string WartTary)
        {
            return SendRequestAndSetBusy("4", "5", WartTary, 0, actChannel);
        }

        /// <summary>
        /// Sends 4/12 with data "0" on actChannel, using slowTimeOut, and reads the fourth reply
        /// field. If that field is -103, the method returns false and leaves liniowosc untouched.
        /// Otherwise the field is unpacked into liniowosc.
        /// </summary>
        public override bool ReadLinearity(BaseLinearity liniowosc)
        {
            Busy = true;

            try
            {
                string tmpStr = string.Empty;
                if (!SendAndGetResponse(3, ref tmpStr, "4", "12", "0", slowTimeOut, actChannel))
                    return false;

                if (tmpStr == "-103")
                    return false;

                liniowosc.UnpackFromASCIIString(tmpStr);
                return true;

            }
            catch (Exception err)
            {
                Logger.Log(err);
                return false;
            }
            finally
            {
                Busy = false;
            }
        }

        /// <summary>
        /// Sends 3/6 with _key as data. result becomes 1 or 2 when the third field holds that
        /// value, and 0 for anything else. It becomes -1 only after an exception, and is left
        /// unchanged when Send fails. The return value shows only that the exchange completed.
        /// </summary>
        public override bool OdblokujParametry(string _key, ref int result)
        {
            bool _result = false;
            Busy = true;
            try
            {
                PUE5v2Package pc = new PUE5v2Package("3", "6", true, _key, timeOut, MassReSendCounter);
                if (ActualInterface.Send(pc))
                {
                    string[] splitStr = pc.Response.Split('\t');
                    if (splitStr[2] == "1" || splitStr[2] == "2")
                        result = int.Parse(splitStr[2]);
                    else
                        result = 0;
                    _result = true;
                }
                else
                    _result = false;
            }
            catch (Exception err)
            {
                Logger.Log(err);
                _result = false;
                result = -1;
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Sends 4/12 with data made of "1", a tab and the packed linearity, where ReadLinearity
        /// sends "0". A third field of -103 sets BadValue, but the result stays true. The method
        /// returns false only for a failed send or an exception.
        /// </summary>
        public override bool SaveLinearity(BaseLinearity liniowosc, out bool BadValue)
        {
            Busy = true;

            bool _result = false;
            BadValue = false;
            string params1 = liniowosc.PackToASCIIString();
            PUE5v2Package pc4 = new PUE5v2Package("4", "12", "1\t" + params1, slowTimeOut);
            pc4.Channel = actChannel;
            try
            {
                if (ActualInterface.Send(pc4))
                {
                    if (pc4.Response.Split('\t')[2] == "-103")
                        BadValue = true;
                    _result = true;
                }
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Tests bit 10 of the status word. For example, 0x400 (1024) gives true and 0x200 (512)
        /// gives false.
        /// </summary>
        public override bool CzyStabilne(int _status)
        {
            //W nowej wersji oprogramowania wagi zostala przesunieta flaga
            return ((_status >> 10) & 0x01) == 1;
        }

        /// <summary>
        /// Gets the device's own parameter check through SprawdzParametry and returns true if it
        /// reports OK. Otherwise, an error code found in ListCollection.lBledyParametrow is turned
        /// into a LangMng text shown in an error box. An unknown code or a failed exchange returns
        /// false without a message.
        /// </summary>
        public override bool TestParametrow()
        {
            string errorCode;
            bool isOK;
            if (SprawdzParametry(out errorCode, out isOK))
            {
                if (isOK)
                    return true;
                else
                {
                    if (ListCollection.lBledyParametrow.ContainsKey(errorCode))
                    {
                        errorCode = LangMng.GetValue(ListCollection.lBledyParametrow[errorCode]);
                        MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - [" + errorCode + "]", LangMng.GetValue("BladWParam"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sends 3/0 with no data and sets no channel on the package.
        /// </summary>
        public override bool FramToRam()
        {
            return SendRequestAndSetBusy("3", "0", string.Empty, 0);
        }

        /// <summary>
        /// Sends 8/0 on actChannel with ControlValue and ThresAndOutputs joined by a tab.
        /// </summary>
        public override bool SetDosing(string ControlValue, string ThresAndOutputs)
        {
            return SendRequestAndSetBusy("8", "0", ControlValue + '\t' + ThresAndOutputs, 0, actChannel);
        }

        /// <summary>
        /// Sends 8/1 on actChannel with empty data. Position -1 skips the split, so response gets
        /// the whole reply.
        /// </summary>
        public override bool GetDosing(string ControlValue, out string response)
        {
            response = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref response, "8", "1", string.Empty, 0, actChannel);

        }

        public override bool StartDosing()
        {
            return SendRequestAndSetBusy("8", "2", string.Empty, 0, actChannel);
        }

        public override bool StopDosing()
        {
            return SendRequestAndSetBusy("8", "3", string.Empty, 0, actChannel);
        }

        /// <summary>
        /// Sends 8/4 on actChannel with causeConLostEvent true and no resends, and returns the
        /// whole reply.
        /// </summary>
        public override bool GetDosingStatus(out string result)
        {
            result = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref result, "8", "4", string.Empty, 0, true, 0, actChannel);
        }

        /// <summary>
        /// Sends 6/0 without setting a channel and returns the whole reply.
        /// </summary>
        public override bool GetInputsOutputs(out string result)
        {
            result = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "0", string.Empty, 0);
        }

        /// <summary>
        /// Sends 6/1 with OutMask and state joined by a tab, and returns the whole reply.
        /// </summary>
        public override bool SetOutput(string OutMask, string state, out string result)
        {
            result = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "1", OutMask + '\t' + state, 0);
        }

        /// <summary>
        /// Same as ReadParams, but uses command 3/51 and unpacks into BaseDynamicParameters.
        /// </summary>
        public override bool ReadDynamicParams(BaseDynamicParameters dynamicParams)
        {
            bool _result = false;
            Busy = true;
            try
            {
                string params1 = string.Empty;
                if (SendAndGetResponse(2, ref params1, "3", "51", string.Empty, slowTimeOut))
                {
                    dynamicParams.UnpackFromASCIIString(params1);
                    _result = true;
                }
                else
                    _result = false;
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Sends 3/50 with the packed dynamic parameters, using slowTimeOut.
        /// </summary>
        public override bool SaveDynamicParams(BaseDynamicParameters dynamicParams)
        {
            return SendRequestAndSetBusy("3", "50", dynamicParams.PackToASCIIString(), slowTimeOut);
        }

        /// <summary>
        /// Sends 3/53 with no data and timeout 0.
        /// </summary>
        public override bool DefaultDynamicParams()
        {
            return SendRequestAndSetBusy("3", "53", string.Empty, 0);
        }

        /// <summary>
        /// Sends 3/7 and converts the third field with Convert.ToInt32, returning -1 when the
        /// exchange fails. The conversion runs outside the wrapper's try, so a non-numeric field
        /// throws FormatException to the caller.
        /// </summary>
        public override int AddModuleStatus() 
        {
            string response = string.Empty;
            if (SendAndGetResponseAndSetBusy(2, ref response, "3", "7", string.Empty,0))
                return Convert.ToInt32(response);
            else
                return -1; 
        }

        /// <summary>
        /// Same flow as TestParametrow, but uses SprawdzDynamiczneParametry and
        /// ListCollection.lBledyParametrowDynamicznych.
        /// </summary>
        public override bool TestDynamicParams()
        {
            string errorCode;
            bool isOK;
            if (SprawdzDynamiczneParametry(out errorCode, out isOK))
            {
                if (isOK)
                    return true;
                else
                {
                    if (ListCollection.lBledyParametrowDynamicznych.ContainsKey(errorCode))
                    {
                        errorCode = LangMng.GetValue(ListCollection.lBledyParametrowDynamicznych[errorCode]);
                        MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - [" + errorCode + "]", LangMng.GetValue("BladWParam"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sends 52/0 with count as the data and the caller's timeout, with causeConLostEvent false
        /// and one resend. samples receives the third field.
        /// </summary>
        public override bool CollectSamples(int count, ref string samples, int timeout)
        {
            return SendAndGetResponseAndSetBusy(2, ref samples, "52", "0", count.ToString(), timeout, false,1);
           
        }

        /// <summary>
        /// Sends 52/1 with the same settings as CollectSamples. A third field of -103 makes the
        /// call return false, even though samples still holds "-103".
        /// </summary>
        public override bool CollectCalibSamples(ref string samples, int timeout)
        {
            samples = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref samples, "52", "1", string.Empty, timeout, false,1) && samples != "-103");
        }

        /// <summary>
        /// Sends 51/0 and returns true only when the exchange succeeds and the third field is
        /// exactly "0". The 51/1, 51/2 and 51/4 methods below use the same rule.
        /// </summary>
        public override bool IsDynamicCalibrationPossible()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "51", "0", string.Empty, 0) && response == "0");
        }

        /// <summary>
        /// Sends 51/4 with no data. Success requires a third field of "0".
        /// </summary>
        public override bool InterruptCallibration()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "51", "4", string.Empty, 0) && response == "0");
        }

        /// <summary>
        /// Sends 51/1 with no data. Success requires a third field of "0".
        /// </summary>
        public override bool GetStaticReferenceMass()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "51", "1", string.Empty, 0) && response == "0");
        }

        /// <summary>
        /// Sends 51/2 with no data. Success requires a third field of "0".
        /// </summary>
        public override bool SwitchToDynamicMode()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "51", "2", string.Empty, 0) && response == "0");
        }

        /// <summary>
        /// Sends 51/3 with timeout 500 and hands the third field back unchanged. Only the
        /// exchange's success decides the return value.
        /// </summary>
        public override bool GetDynamicCalibrationStatus(ref string response)
        {
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "3", string.Empty, 500))
                    return true;
            return false;
        }

        /// <summary>
        /// Sends 50/1 and succeeds unless the third field is -103.
        /// </summary>
        public override bool StartDynamicWeighting()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "50", "1", string.Empty, 0) && response != "-103");
        }

        /// <summary>
        /// Sends 50/0 with causeConLostEvent false and no resends, and succeeds unless the third
        /// field is -103.
        /// </summary>
        public override bool StopDynamicWeighting()
        {
            string response = string.Empty;
            return (SendAndGetResponseAndSetBusy(2, ref response, "50", "0", string.Empty, 0, false,0) && response != "-103");
        }

        /// <summary>
        /// Sends 50/5 with timeout 300 and returns the whole reply. The result is true only when
        /// the reply has at least three fields and the third is not -103. For example, "a\tb\t-103"
        /// gives false, and a reply with two fields also gives false.
        /// </summary>
        public override bool GetDynamicMass(ref string response)
        {
            if (SendAndGetResponseAndSetBusy(-1, ref response, "50", "5", string.Empty, 300))
            {
                string[] splitStr = response.Split('\t');
                if (splitStr.Length > 2)
                    return (splitStr[2] != "-103");
            }
            return false;
        }

        /// <summary>
        /// Sends 3/7, the command AddModuleStatus sends with empty data, with code as data and
        /// timeout 500. The third field goes to response.
        /// </summary>
        public override bool SetBootloaderMode(string code,ref string response)
        {
          
            if (SendAndGetResponseAndSetBusy(2, ref response, "3", "7", code,500))
                return true;
            return false;
        }

        /// <summary>
        /// Sends 9/17 on channel 2 and then 10/17 on channel 1, writing the fourth field of each
        /// reply to the console. Send results are ignored, and the method always returns true.
        /// </summary>
        public override bool Tmpcmd()
        {
            string response = string.Empty;
            SendAndGetResponseAndSetBusy(3, ref response, "9", "17", string.Empty, 0, 2);
            Console.WriteLine(response);

            SendAndGetResponseAndSetBusy(3, ref response, "10", "17", string.Empty, 0, 1);
            Console.WriteLine(response);
            return true;
        }

        /// <summary>
        /// Opens the interface only if it is closed. The return value is IsOpen after that attempt.
        /// </summary>
        bool CheckConnection()
        {

            if (!ActualInterface.IsOpen)
                ActualInterface.OpenInterface();

            return ActualInterface.IsOpen;
        }

        /// <summary>
        /// Sends 0/0 and requires exactly five tab-separated fields, then sends 0/1.
        /// IntroductionStr is the third field of the first reply, and SoftVer is the third field of
        /// the second. If the name is not one of the two accepted device names, both strings stay
        /// filled but the result is false.
        /// </summary>
        bool IntroduceYourself(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;

            bool _result = false;
            Busy = true;
            try
            {
                PUE5v2Package nc1 = new PUE5v2Package("0", "0");
                if (!ActualInterface.Send(nc1))
                    return false;

                string[] splitStr = nc1.Response.Split('\t');

                // Any other field count leaves both outputs empty and gives false.
                if (splitStr.Length == 5)
                {
                    PUE5v2Package nc2 = new PUE5v2Package("0", "1");
                    if (ActualInterface.Send(nc2))
                    {
                        string[] splitStr2 = nc2.Response.Split('\t');
                        IntroductionStr = splitStr[2];
                        SoftVer = splitStr2[2];
                        _result = true;
                        if (IntroductionStr != "MW-04" && IntroductionStr != "MW-04M")
                            _result = false;
                    }
                }
            }
            catch (Exception err)
            {
                Logger.Log(err);
                _result = false;
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Sends 3/4 and needs at least four fields in the reply. isOK is true when the
        /// next-to-last field is "0", and response becomes the third field. For example,
        /// "a\tb\tc\t0\td" gives isOK true and response "c". Returning true means only that the
        /// reply was parsed.
        /// </summary>
        bool SprawdzParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;
            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "4", string.Empty, 0))
            {
                string[] splitStr = response.Split('\t');
                if (splitStr.Length >= 4)
                {
                    isOK = (splitStr[splitStr.Length - 2] == "0");
                    response = splitStr[2];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as SprawdzParametry, but uses command 3/52 for the dynamic parameters.
        /// </summary>
        bool SprawdzDynamiczneParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;
            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "52", string.Empty, 0))
            {
                string[] splitStr = response.Split('\t');
                if (splitStr.Length >= 4)
                {
                    isOK = (splitStr[splitStr.Length - 2] == "0");
                    response = splitStr[2];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses defaults of causeConLostEvent true and zero resends, and sets no channel on the
        /// package.
        /// </summary>
        bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout) 
        {
            return SendAndGetResponseAndSetBusy(responsePosition, ref reponse, command, subcommand, data, timeout, true, 0);
        }

        /// <summary>
        /// Same defaults as the overload above, but also passes the channel on to the package.
        /// </summary>
        bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout, int channel)
        {
            return SendAndGetResponseAndSetBusy(responsePosition, ref reponse, command, subcommand, data, timeout, true, 0, channel);
        }

        /// <summary>
        /// Wraps SendAndGetResponse with Busy and logging. Any exception, including a
        /// responsePosition past the reply's last field, empties reponse and returns false.
        /// </summary>
        bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter)
        {
            Busy = true;
            bool _result = false;
            try
            {
                _result = SendAndGetResponse(responsePosition, ref reponse, command, subcommand, data, timeout,causeConLostEvent,resendCounter);

            }
            catch (Exception err)
            {
                _result = false;
                reponse = string.Empty;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Same as the overload above, but stamps the given channel on the package.
        /// </summary>
        bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter, int channel)
        {
            Busy = true;
            bool _result = false;
            try
            {
                _result = SendAndGetResponse(responsePosition, ref reponse, command, subcommand, data, timeout, causeConLostEvent, resendCounter, channel);

            }
            catch (Exception err)
            {
                _result = false;
                reponse = string.Empty;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }
            return _result;
        }

        /// <summary>
        /// Defaults causeConLostEvent to true and resends to 0, with no channel.
        /// </summary>
        bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout) 
        {
            return SendAndGetResponse(responsePosition, ref response, command, subcommand, data, timeout,true,0);
        }

        /// <summary>
        /// Same defaults as the overload above, but passes the given channel.
        /// </summary>
        bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout,int channel) 
        {
            return SendAndGetResponse(responsePosition, ref response, command, subcommand, data, timeout,true,0,channel);
        }

        /// <summary>
        /// A negative responsePosition returns the whole Response. Otherwise it returns the
        /// tab-split field at that index, so position 2 of "a\tb\tc\td" gives "c". An index past
        /// the last field throws to the caller.
        /// </summary>
        bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter)
        {
            PUE5v2Package package = new PUE5v2Package(command, subcommand, causeConLostEvent, data, timeout, resendCounter);
            if (ActualInterface.Send(package))
            {
                response = ((responsePosition) < 0 ? package.Response : package.Response.Split('\t')[responsePosition]);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as the overload above, but sets the channel on the package before sending it.
        /// </summary>
        bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter,int channel)
        {
            PUE5v2Package package = new PUE5v2Package(command, subcommand, causeConLostEvent, data, timeout, resendCounter);
            package.Channel = channel;
            if (ActualInterface.Send(package))
            {
                response = ((responsePosition) < 0 ? package.Response : package.Response.Split('\t')[responsePosition]);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the request without reading any reply field. Busy is held during the send, and an
        /// exception is logged and returned as false.
        /// </summary>
        bool SendRequestAndSetBusy(string command, string subcommand, string data, int timeout)
        {
            Busy = true;
            bool _result = false;
            try
            {
                _result = SendRequest(command, subcommand, data, timeout);
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }

            return _result;


        }

        /// <summary>
        /// Same as the overload above, but sends on the given channel.
        /// </summary>
        bool SendRequestAndSetBusy(string command, string subcommand, string data, int timeout, int channel)
        {
            Busy = true;
            bool _result = false;
            try
            {
                _result = SendRequest(command, subcommand, data, timeout, channel);
            }
            catch (Exception err)
            {
                _result = false;
                Logger.Log(err);
            }
            finally
            {
                Busy = false;
            }

            return _result;


        }

        /// <summary>
        /// Builds a package from command, subcommand, data and timeout only, and returns whether
        /// Send succeeded.
        /// </summary>
        bool SendRequest(string command, string subcommand, string data, int timeout)
        {
            PUE5v2Package package = new PUE5v2Package(command, subcommand, data, timeout);
            return ActualInterface.Send(package);


        }

        /// <summary>
        /// Same as the overload above, but sets the channel on the package before sending it.
        /// </summary>
        bool SendRequest(string command, string subcommand, string data, int timeout, int channel)
        {
            PUE5v2Package package = new PUE5v2Package(command, subcommand, data, timeout);
            package.Channel = channel;
            return ActualInterface.Send(package);
        }
    }
}
