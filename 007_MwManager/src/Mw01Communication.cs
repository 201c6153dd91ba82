using System.Net.Sockets;
using System.IO;
using MwManager.Interface;
using MwManager.Utils;
using System.Windows.Forms;
using MwManager.Manage;
using MwManager.Forms;
using MwManager.Device;
using MwManager.Parameters;
using MwManager.GUI;
using System;
namespace MwManager
{
    /// <summary>
    /// Klasa odpowiedzialna za komunikacje miedzy PC a urzadzeniem w wersji 01
    /// </summary>
    public class Mw01Communication : BaseMwCommunication 
    {
        #region Dane
        /// <summary>
        /// Flaga okreslajaca czy magistrala nie jest zajeta.
        /// </summary>
        bool Busy;
        /// <summary>
        /// Zmienna jest uzywana jako pomoc do wyliczen modyfikacji czasu timeout dla operacji obejmujaych dlugi czas 
        /// </summary>
        int slowTimeOut;

        /// <summary>
        /// Liczba reenvow w sytuacji niepowodzenia
        /// </summary>
        int MassReSendCounter;

        int timeOut;

        /// <summary>
        /// Flaga ustawiana na czas trwania asynchronicznej proby polaczenia TCP
        /// </summary>
        private volatile bool connecting;

        #endregion

        #region Wlasciwosci
        public override IInterface Interface
        {
            get { return ActualInterface; }
            set { ActualInterface = value; }
        }

       


        /// <summary>
        /// Zmienna okresla czy kanal komunikacyjny jest zajety
        /// </summary>
        public override bool IsBusy
        {
            get { return Busy; }
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor MwCommacunication obiektu
        /// </summary>
        /// <param name="Interface"></param>
        public Mw01Communication(IInterface Interface)
            : base(Interface)
        {
            #region inicjalizacja zmiennych
            // Each of the three settings comes from FlexibleConfig when present, otherwise from
            // the literal default. Values are in milliseconds, except the resend count.
            if (!FlexibleConfig.GetValue("rsSlowTimeOut", out slowTimeOut))
                slowTimeOut = 350;

            // MassReSendCounter is also the retry count for most other packages built with
            // explicit counts, not only the mass ones.
            if (!FlexibleConfig.GetValue("FrequentReSendCounter", out MassReSendCounter))
                MassReSendCounter = 3;

            if (!FlexibleConfig.GetValue("TcpTimeout", out timeOut))
                timeOut = 250;
            #endregion
        }
        #endregion

        #region Metody
        #region Połączenie

        /// <summary>
        /// Ta funkcja probuje nawiazac polaczenie z urzadzeniem. W celu zadzialania wymagane sa wczesniejsze inicjalizacje, ktore sa wymagane podczas tworzenia obiektu interface i przekazania go do konstuktora communication
        /// </summary>
        /// <param name="IntroductionStr">Przedstawienie</param>
        /// <param name="SoftVer">Wersja oprogramowania magistralowego</param>
        /// <returns> staus wykonania.</returns>
        public override bool TryConnect(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;

            if (!CheckConnection()) //jesli port nie istnieje lub nie moze zostac zainicjalizowany - wyjscie z funkcji
                return false;

            // On RS232 the device may still be sitting in the ARM bootloader, so it is told to
            // leave it before the introduction request. Over TCP the code instead waits 2 s after
            // a restart command so the module can reboot.
            if (ActualInterface.interfaceType == InterfaceEnum.RS232)//wyjscie z bootloadera ARM w przypadku komunikacji RS. w przypadku ethernetu sprawdz czy nie wystapiła komenda restart - w tym przypadku należy odczekać aż urządzenie zrestartuje się
                wyjscie_z_bootloadera_ARM();
            else if (MW01_Device.restart)
                System.Threading.Thread.Sleep(2000);

            
            // A successful introduction on the existing channel is enough. The TCP reconnection
            // below runs only when this fails.
            if(IntroduceYourself(out IntroductionStr, out SoftVer)) //jesli udlo nam sie sie przedstawic to moga rozpoczac komunikacje
                return true;

            if (ActualInterface.interfaceType == InterfaceEnum.TCP) //brak odpowiedzi przez TCP - nawiazanie nowego polaczenia i ponowne przedstawienie sie
            {
                Ethernet ethernet = ActualInterface as Ethernet;
                string address = ethernet.Param.address;
                int port = ethernet.Param.Port;
                // Raw introduction request sent straight on the new socket, bypassing Mw01Package.
                // Its name field is checked against the same names that IntroduceYourself accepts.
                char[] request = { '\u0006', 'F', 'F', '0', '\t', '0', '\t', '0', '6', '\r', '\n' };

                TcpClient client = new TcpClient();
                // The new client copies its timeouts from the old connection when there is one.
                // Otherwise it falls back to 350 ms.
                if (ethernet.M_Tcp != null)
                {
                    client.ReceiveTimeout = ethernet.M_Tcp.ReceiveTimeout;
                    client.SendTimeout = ethernet.M_Tcp.SendTimeout;
                }
                else
                {
                    client.ReceiveTimeout = 350;
                    client.SendTimeout = 350;
                }

                try
                {
                    // Set before BeginConnect, because the Connected callback clears it on a pool
                    // thread. The field is volatile so that this loop sees the change.
                    connecting = true;
                    client.BeginConnect(address, port, Connected, null);
                    // Sleep plus DoEvents keeps the form responsive while the connection attempt
                    // runs. Because of this, UI events can re-enter this object during the wait.
                    // The loop has no timeout of its own; it ends only when the callback runs.
                    while (connecting) //oczekiwanie na zakonczenie proby polaczenia bez blokowania okna
                    {
                        System.Threading.Thread.Sleep(200);
                        Application.DoEvents();
                    }
                }
                catch (SocketException ex)
                {
                    Logger.Log(ex.ErrorCode.ToString() + ex.ToString());
                }
                catch (ObjectDisposedException ex)
                {
                    Logger.Log(ex.Data.ToString());
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }

                // Connected stays false on any connect failure, because exceptions above are only
                // logged. This check is the real outcome of the connection attempt.
                if (!client.Connected)
                {
                    client.Close();
                    return false;
                }

                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream);
                StreamWriter writer = new StreamWriter(stream);
                // Drop any buffered input so the first line read belongs to the reply to this
                // request.
                reader.DiscardBufferedData();

                // Up to 4 send attempts. If the socket has dropped, an attempt reconnects
                // synchronously instead of sending.
                for (int attempt = 0; attempt < 4; attempt++)
                {
                    try
                    {
                        if (client.Connected)
                        {
                            writer.Write(request, 0, request.Length);
                            writer.Flush();
                        }
                        else
                            client.Connect(address, port);

                        if (!client.Connected)
                            return false;

                        int start = Environment.TickCount;
                        // Each attempt reads for about 50 ms measured by TickCount. ReadLine can
                        // block for the client's ReceiveTimeout, so a single read may run past
                        // this window.
                        while (Environment.TickCount - start < 50)
                        {
                            string line = reader.ReadLine();
                            if (string.IsNullOrEmpty(line))
                                continue;

                            // The device name is the third tab-separated field. Any other name
                            // ends with false at once, with no retry.
                            string name = line.Split('\t')[2];
                            if (name != "PRJ215 MW01" && name != "PRJ215 MW01D")
                                return false;

                            // The new client replaces the interface's socket before the old one is
                            // closed, so the interface never holds a closed client.
                            // IntroduceYourself then repeats the handshake through the normal
                            // package path.
                            TcpClient oldClient = ethernet.M_Tcp;
                            ethernet.M_Tcp = client;
                            if (oldClient != null)
                                oldClient.Close();

                            return IntroduceYourself(out IntroductionStr, out SoftVer);
                        }
                    }
                    catch (ArgumentNullException ex)
                    {
                        Logger.Log(ex.Data.ToString());
                    }
                    catch (SocketException ex)
                    {
                        Logger.Log(ex.ErrorCode.ToString() + ex.ToString());
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex);
                    }
                }

                // After all attempts fail, the client is closed only if it is no longer connected.
                if (!client.Connected)
                    client.Close();
            }

            return false;
        }

        /// <summary>
        /// Wywolywana po zakonczeniu asynchronicznej proby polaczenia TCP
        /// </summary>
        /// <param name="ar"></param>
        public void Connected(IAsyncResult ar)
        {
            // Called on completion of BeginConnect, whether or not it succeeded. EndConnect is not
            // called, so the outcome is read from client.Connected afterwards.
            connecting = false;
        }

        #endregion

        #region Ustawienia portu

        /// <summary>
        /// Ustawienia kanału????? nieużywana
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public override bool SetChannel(int channel)
        {
            if (channel == 0)
                return true;

            return false;
        }

        #endregion

        #region Pomiary masy

        /// <summary>
        /// Wyslanie wiestki zadania pomiarowego, w zaleznosci od zainicowowanych wartosci na starcie urzadzenia masa zostanie podzielona przez dzialke odczytowa i obciaazenie wagi. Jesi urzadzenie jest w stanie przeciazenia lub niestablinoym do tego pomiar zostanie zinterpretowany jako blad lub pchniecie i masa nie zostanie zwrcona
        /// </summary>
        /// <param name="masa">Iloraz wagi lub kod pchniecia</param>
        /// <param name="dzialki">Obciazenie wagi/ rodzaj uszkodzenia ValueBroken</param>
        /// <returns>status wykonania</returns>
        public override bool GetMass(out string masa, out string dzialki, bool askForDzialki)
        {
            // GetMass sets Busy itself instead of going through SendRequestAndSetBusy, because it
            // sends two packages in sequence.
            Busy = true;

            masa = string.Empty;
            dzialki = string.Empty;

            bool status = false;

            var masaPackage = new Mw01Package("4", "0", timeOut, MassReSendCounter);
            var dzialkiPackage = new Mw01Package("4", "10", timeOut, MassReSendCounter);

            try
            {
                if (ActualInterface.Send(masaPackage))
                {
                    masa = masaPackage.Response;

                    // Divisions are requested only after the mass request succeeded. If that
                    // second request is skipped or fails, dzialki becomes "-" and the call still
                    // reports success.
                    if (askForDzialki && ActualInterface.Send(dzialkiPackage))
                        dzialki = dzialkiPackage.Response.Split('\t')[2];
                    else
                        dzialki = "-";
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        #endregion

        #region Operacje magistralowe
        /// <summary>
        /// Wyslanie polecenia przywrocenia parametrow domyslnych
        /// </summary>
        /// <returns>status wykonania</returns>
        public override bool DefaultParams()
        {
            return SendRequestAndSetBusy("3", "5", string.Empty, 0);
        }


        /// <summary>
        /// Wyslanie polecenia zapisu parametrow z ram do fram
        /// </summary>
        /// <returns>Status wykonania</returns>
        public override bool SaveRamToFram()
        {
            return SendRequestAndSetBusy("3", "1", string.Empty, 0);
        }

        #endregion

        #region Zmiana jednostki

        /// <summary>
        /// Wyslanie polecenia zmiany jednostki wagi
        /// </summary>
        /// <returns>Status wykonania</returns>
        public override bool ChangeUnit()
        {
            return SendRequestAndSetBusy("4", "11", string.Empty, 0);
        }

        /// <summary>
        /// Wyslanie polecenia zmiany jednostki wagi na jednostke o podanym indeksie
        /// </summary>
        /// <param name="index">indeks jednostki</param>
        /// <returns>Status wykonania</returns>
        public override bool ChangeUnit(int index)
        {
            return SendRequestAndSetBusy("4", "11", index.ToString(), 0);
        }

        #endregion

        #region Identyfikacja SN/AN/wersja itd.

        /// <summary>
        /// Wyslanie zadania zebrania danych serwisowych znajdujacych sie poza zwyklymi mozliwosciami klienta np. wersja programu glownego
        /// </summary>
        /// <param name="ServVer">Wersja oprogramowania serwisowego</param>
        /// <returns>Status wykonania</returns>
        public override bool GetSevData(out string ServVer, out string ProdIDCode)
        {
            ServVer = string.Empty;
            ProdIDCode = string.Empty;

            bool status = false;

            // Busy is set here and cleared by the finally of the second try, or just before an
            // early return false from the first Send.
            Busy = true;

            Mw01Package package = new Mw01Package("0", "13", timeOut, MassReSendCounter);

            try
            {
                if (!ActualInterface.Send(package))
                {
                    Busy = false;
                    return false;
                }

                string[] respons = package.Response.Split('\t');
                // "-100" and "-103" are device error codes. They map to an empty version instead
                // of being shown as a value.
                if (respons[2] != "-100" && respons[2] != "-103")
                    ServVer = respons[2];
                else
                    ServVer = String.Empty;

                // status reflects only the last of the two requests. A failure of the first does
                // not prevent the product ID request.
                status = true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                status = false;
            }

            package = new Mw01Package("0", "50", timeOut, MassReSendCounter);
            try
            {
                if (!ActualInterface.Send(package))
                    return false;

                string[] respons = package.Response.Split('\t');
                if (respons[2] != "-100" && respons[2] != "-103")
                    ProdIDCode = respons[2];
                else
                    ProdIDCode = String.Empty;

                status = true;
         
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                status = false;
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        #endregion


        #region Parametry
        #region ABC
        /// <summary>
        /// Wyslanie parametrow podanych w argumenciacie
        /// </summary>
        /// <param name="Params"> parametry</param>
        /// <returns>status wykonania</returns>
        public override bool SaveParams(BaseDeviceParameters Params)
        {
            // Parameter save and read use slowTimeOut because the payload is the whole parameter
            // set.
            return SendRequestAndSetBusy("3", "3", Params.PackToASCIIString(), slowTimeOut);
        }

        /// <summary>
        /// Wyslanie polecenia odczytu parametrow z ram
        /// </summary>
        /// <param name="parametry">parametry</param>
        /// <returns>Status wykonania i sparsowanie parametrow w buforze parametry_</returns>
        public override bool ReadParams(BaseDeviceParameters parametry)
        {
            bool status = false;
            Busy = true;

            try
            {
                string odp = string.Empty;
                // Only field 2 of the reply is handed to UnpackFromASCIIString.
                if (SendAndGetResponse(2, ref odp, "3", "2", string.Empty, slowTimeOut))
                {
                    parametry.UnpackFromASCIIString(odp);
                    status = true;
                }
                else
                    status = false;

            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }
        #endregion

        #region Wspolczynnik kalibracji

        /// <summary>
        /// Uruchomienie wyznaczania Wspolczynnika kalibracji
        /// </summary>
        /// <param name="Komunikat">Komunikat o przebiegu procedury</param>
        /// <returns>Staus wykonania</returns>
        public override bool WyznaczWspKal(ref string Komunikat)
        {
            Busy = true;

            bool status = false;
            Mw01Package packageStart = new Mw01Package("4", "7");

            try
            {

                if (!ActualInterface.Send(packageStart))// Uruchamiam wyznaczanie WK i odebrac 0x21-OK
                    return false;

                string czyKoniec = "";


                // Poll 4/8 every 100 ms until the device reports a final state. 1 means still
                // running; 0, 2, 3 and 4 end the loop. The loop has no time limit of its own, so a
                // device that keeps answering 1 holds this call indefinitely.
                while (czyKoniec != "0" && czyKoniec != "2" && czyKoniec != "3" && czyKoniec != "4")
                {
                    Mw01Package package;
                    package = new Mw01Package("4", "8");  //Odpytuje o stan  zwraca 1-TRWA 0-gotowe 2-przekroczony zakres 3-przekroczony czas - wieksze od 1 dla wszystkich oznacza oddanie czynnosci i zwolnienie ramki 0x21 
                    if (!ActualInterface.Send(package))
                        return false;

                    Komunikat = package.Response;
                    czyKoniec = Komunikat.Split('\t')[2];
                    System.Threading.Thread.Sleep(100);

                }

                // Every final state, including out of range, timeout and interruption, returns
                // status true. The outcome is given only by the localized message in Komunikat.
                switch (Komunikat.Split('\t')[2])
                {
                    case "0": Komunikat = LangMng.GetValue("ProcesWyznaczaniaWK"); break;
                    case "2": Komunikat = LangMng.GetValue("PrzekroczonyZakres"); break;
                    case "3": Komunikat = LangMng.GetValue("PrzekroczonyCzas"); break;
                    case "4": Komunikat = LangMng.GetValue("OperacjaWWKPrzerwana"); break;
                }
                status = true;
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally { Busy = false; }

            return status;
        }


        /// <summary>
        /// Uruchomienie wyznaczania Wspolczynnika kalibracji
        /// </summary>
        /// <param name="Komunikat">Komunikat o przebiegu procedury</param>
        /// <returns>Staus wykonania</returns>
        public override bool WyznaczWspKalUser(ref string Komunikat)
        {
            Busy = true;

            bool status = false;
            // Same polling procedure as WyznaczWspKal, started with subcommand 17 instead of 7.
            // The status poll is the same 4/8 request.
            Mw01Package packageStart = new Mw01Package("4", "17");

            try
            {

                if (!ActualInterface.Send(packageStart))// Uruchamiam wyznaczanie WK i odebrac 0x21-OK
                    return false;

                string czyKoniec = "";

                while (czyKoniec != "0" && czyKoniec != "2" && czyKoniec != "3" && czyKoniec != "4")
                {
                    Mw01Package package;
                    package = new Mw01Package("4", "8");  //Odpytuje o stan  zwraca 1-TRWA 0-gotowe 2-przekroczony zakres 3-przekroczony czas - wieksze od 1 dla wszystkich oznacza oddanie czynnosci i zwolnienie ramki 0x21 
                    if (!ActualInterface.Send(package))
                        return false;

                    Komunikat = package.Response;
                    czyKoniec = Komunikat.Split('\t')[2];
                    System.Threading.Thread.Sleep(100);

                }

                switch (Komunikat.Split('\t')[2])
                {
                    case "0": Komunikat = LangMng.GetValue("ProcesWyznaczaniaWK"); break;
                    case "2": Komunikat = LangMng.GetValue("PrzekroczonyZakres"); break;
                    case "3": Komunikat = LangMng.GetValue("PrzekroczonyCzas"); break;
                    case "4": Komunikat = LangMng.GetValue("OperacjaWWKPrzerwana"); break;
                }
                status = true;
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally { Busy = false; }

            return status;
        }


        #endregion

        #region Procedury i polecenia pomiarowe

        /// <summary>
        /// Uruchomienie wyznaczania masy startowej
        /// </summary>
        /// <param name="Komunikat">Komunikat o przebiegu procedury</param>
        /// <returns>staus wykonania</returns>
        public override bool WyznaczMaseStartowa(ref string Komunikaty) 
        {
            Busy = true;
            // status starts as true and becomes false only on a failed start request or an
            // exception. A failed status poll returns false from inside the loop.
            bool status = true;
            Mw01Package package;
            package = new Mw01Package("4", "6");

            try
            {
                string czyKoniec = string.Empty;

                // Start-mass procedure, command 4/6. It is followed by the same 4/8 status polling
                // as calibration.
                if (ActualInterface.Send(package))// Uruchamiam wyznaczanie WK i odebrac 0x21-OK
                {
                    while (czyKoniec != "0" && czyKoniec != "2" && czyKoniec != "3" && czyKoniec != "4")
                    {
                        package = new Mw01Package("4", "8");  //Odpytuje o stan  zwraca 1-TRWA 0-gotowe 2-przekroczony zakres 3-przekroczony czas - wieksze od 1 dla wszystkich oznacza oddanie czynnosci i zwolnienie ramki 0x21 
                        if (!ActualInterface.Send(package))
                            return false;

                        Komunikaty = package.Response;
                        czyKoniec = Komunikaty.Split('\t')[2];
                        System.Threading.Thread.Sleep(100);

                    }
                    switch (czyKoniec)
                    {
                        case "0": Komunikaty = LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"); break;
                        case "2": Komunikaty = LangMng.GetValue("PrzekroczonyZakres"); break;
                        case "3": Komunikaty = LangMng.GetValue("PrzekroczonyCzas"); break;
                        case "4": Komunikaty = LangMng.GetValue("OperacjaPrzerwana"); break;
                    }
                }
                else
                    status = false;
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }


        /// <summary>
        /// Uruchomienie wyznaczania masy startowej przez uzytkownika
        /// </summary>
        /// <param name="Komunikat">Komunikat o przebiegu procedury</param>
        /// <returns>staus wykonania</returns>
        public override bool WyznaczMaseStartowaUser(ref string Komunikaty)
        {
            Busy = true;
            bool status = true;
            Mw01Package package;
            package = new Mw01Package("4", "16");

            try
            {
                string czyKoniec = string.Empty;

                if (ActualInterface.Send(package))// Uruchamiam wyznaczanie WK i odebrac 0x21-OK
                {
                    while (czyKoniec != "0" && czyKoniec != "2" && czyKoniec != "3" && czyKoniec != "4")
                    {
                        package = new Mw01Package("4", "8");  //Odpytuje o stan  zwraca 1-TRWA 0-gotowe 2-przekroczony zakres 3-przekroczony czas - wieksze od 1 dla wszystkich oznacza oddanie czynnosci i zwolnienie ramki 0x21 
                        if (!ActualInterface.Send(package))
                            return false;

                        Komunikaty = package.Response;
                        czyKoniec = Komunikaty.Split('\t')[2];
                        System.Threading.Thread.Sleep(100);

                    }
                    switch (czyKoniec)
                    {
                        case "0": Komunikaty = LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"); break;
                        case "2": Komunikaty = LangMng.GetValue("PrzekroczonyZakres"); break;
                        case "3": Komunikaty = LangMng.GetValue("PrzekroczonyCzas"); break;
                        case "4": Komunikaty = LangMng.GetValue("OperacjaPrzerwana"); break;
                    }
                }
                else
                    status = false;
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        /// <summary>
        /// Wyslanie wiadomosci 23 - odczyta odwaznika kalibracyjnego
        /// </summary>
        /// <param name="Odpowiedz">Odpowiedz na zapytanie</param>
        /// <returns>Staus wykonania</returns>
        public override bool OdczytajOdwaznikKalibracyjny(ref string Odpowiedz)
        {
            return SendAndGetResponseAndSetBusy(2, ref Odpowiedz, "4", "9", string.Empty, 0);
        }

        /// <summary>
        /// Wyslanie polecenia zerowania miwag
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool ZerujWage()
        {
            return SendRequestAndSetBusy("4", "1", string.Empty, 0);
        }

        /// <summary>
        /// Wyslanie polecenia tarowania wagi
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool TarujWage()
        {
            return SendRequestAndSetBusy("4", "3", string.Empty, 0);
        }

        /// <summary>
        /// Wpisanie tary w buforze w ram
        /// </summary>
        /// <param name="WartTary">tara</param>
        /// <returns>Staus wykonania</returns>
        public override bool WpiszTareDoWagi(string WartTary)
        {
            return SendRequestAndSetBusy("4", "5", WartTary, 0);
        }

        #endregion
        #endregion

        #region Liniowość

        #region Liniowosc

        /// <summary>
        /// Zaladowanie parametrow z ram do interface
        /// </summary>
        /// <param name="liniowosc">bufor jesli odczyt sie powiedzie zostanie wypelniony parametrami</param>
        /// <returns>Staus wykonania</returns>
        public override bool ReadLinearity(BaseLinearity liniowosc)
        {
            Busy = true;

            try
            {
                string resp = string.Empty;

                if (!SendAndGetResponse(2, ref resp, "4", "12", "0", slowTimeOut))
                    return false;

                // The comparison is with the whole field 2, so a device error "-103" is detected
                // before unpacking.
                if (resp == "-103")
                    return false;

                liniowosc.UnpackFromASCIIString(resp);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                return false;
            }
            finally
            {
                Busy = false;
            }

        }

        /// <summary>
        /// Wyslanie polecenia odblokowania parametrow w trybie estalock
        /// </summary>
        /// <param name="_key">Klucz</param>
        /// <param name="result">wynik odblokowania</param>
        /// <returns>staus wykonania</returns>
        public override bool OdblokujParametry(string _key, ref int result)
        {
            bool status = false;
            Busy = true;

            try
            {
                // The key is sent as data, with the connection-lost event enabled and the standard
                // timeout and retries.
                var package = new Mw01Package("3", "6", true, _key, timeOut, MassReSendCounter);
                if (ActualInterface.Send(package))
                {
                    string[] temp = package.Response.Split('\t');
                    // Only the values 1 and 2 are passed through as the unlock result. Any other
                    // reply gives 0. An exception gives -1 while result otherwise keeps its caller
                    // value.
                    if (temp[2] == "1" || temp[2] == "2")
                        result = int.Parse(temp[2]);
                    else
                        result = 0;
                    status = true;
                }
                else
                    status = false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                status = false;
                result = -1;
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        /// <summary>
        /// Wyslanie paramentrow liniowosci do zapisania w ram
        /// </summary>
        /// <param name="liniowosc">parametry</param>
        /// <param name="BadValue">czy w wyslanych parametrach wystapil blad</param>
        /// <returns>staus wykonania</returns>
        public override bool SaveLinearity(BaseLinearity liniowosc, out bool BadValue)
        {
            Busy = true;
            bool status = false;
            BadValue = false;


            string strLin = liniowosc.PackToASCIIString();


            // Linearity uses the same 4/12 command as reading. The leading "1" field selects a
            // write, where ReadLinearity sends "0".
            var package = new Mw01Package("4", "12", "1" + "\t" + strLin, slowTimeOut);
            try
            {
                if (ActualInterface.Send(package))
                {
                    string[] resp = package.Response.Split('\t');

                    // "-103" means the device rejected a value. The call still returns true so
                    // that the caller can tell a rejection apart from a transport failure.
                    if (resp[2] == "-103")
                        BadValue = true;

                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }
        #endregion

        #region Test stabilnosci

        /// <summary>
        /// Zwrocenie wyniku sprawdzenia stabilnosci zconwrtowaoego statusu
        /// </summary>
        /// <param name="_status">status</param>
        /// <returns>czy stabline</returns>
        public override bool CzyStabilne(int _status)
        {
            // Stability is bit 10 of the status word. For example, a status of 0x0400 gives true
            // and 0x03FF gives false.
            return ((_status >> 10 & 0x0001) == 1);
        }

        /// <summary>
        /// wysyla pakiet danych odpowiedzialny za test parametów linearu. Na odpowiedź urządzenia czeka, aż będzie ona gotowa
        /// </summary>
        /// <returns></returns>
        public override bool TestParametrow()
        {
            string result;
            bool b_ret;


            if (SprawdzParametry(out result, out b_ret))
            {
            // A known error code is shown to the user as a localized message. An unknown code
            // fails silently with false.
            if (!b_ret && ListCollection.lBledyParametrow.ContainsKey(result))
                {
                result = LangMng.GetValue(ListCollection.lBledyParametrow[result]);
                MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - " + "[" + result + "]", LangMng.GetValue("BladWParam"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                else if(b_ret)
                    return true;
            }

            return false;
        }
        #endregion

        #region Fram Ram 

        /// <summary>
        /// Wyslanie polecnia zapisu parametrow z Fram do Ram i zwroccenie wyniku operacji
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool FramToRam()
        {
            return SendRequestAndSetBusy("3", "0", string.Empty, 0);
        }
        #endregion

        #region Zegar Czasu Rzeczywistego

        /// <summary>
        /// wysyla pakiet danych odpowiedzialny za pobranie czasu z modulu RTC. Na odpowiedź urządzenia czeka, aż będzie ona gotowa. Domyslny czas oczekiwania = 150[ms]
        /// </summary>
        /// <returns></returns>
        public override bool GetModulTime(out string time)
        {
            // Uses MwmhPackage, unlike the other requests. Busy is cleared in finally but is never
            // set by this method.
            MwmhPackage package = new MwmhPackage("3", "8", timeOut, MassReSendCounter);
            time = string.Empty;

            try
            {
                if (ActualInterface.Send(package))
                {
                    time = package.Response;
                    return true;
                }
                time = string.Empty;
            }
            catch (Exception ex)
            {
                time = string.Empty;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return false;
        }

        /// <summary>
        /// Wysyła czas i datę w formacie YYYY-MM-DD-HH-mm-ss, wysyła pakiet danych odpowiedzialny za ustawienie czasu rtc Na odpowiedź urządzenia czeka, aż będzie ona gotowa
        /// </summary>
        /// <returns></returns>
        public override bool SetModulTime(string time)
        {
            if (SendRequestAndSetBusy("3", "7", time, 0))
                return true;

            return false;
        }
        #endregion

        #region Metody dostepowe

        /// <summary>
        /// Wyslanie wiadomosci 0x04 0x12 Sprawdza czy komunikuje wiec i poprzez jaki interface jest podlaczony. 
        /// </summary>
        /// <returns>(Zconwertowa do inta string z odpowiedzi) - defalt 0; (0 - No Modul) |(1 - RS) | (2 - ETH)</returns>
        public override int ComModul()
        {
            Mw01Package package = new Mw01Package("4", "18");
            if (ActualInterface.Send(package))
            {
                // Negative values are device error codes and collapse to 0, the "no module" value.
                // A non-numeric field throws, because there is no try here.
                if (Convert.ToInt32(package.Response.Split('\t')[2]) >= 0)
                    return Convert.ToInt32(package.Response.Split('\t')[2]);
            }
            return 0;
        }

        /// <summary>
        /// Wyslanie wiadomosci 0x12 0x0 - odczytuje zew wersje SW 
        /// </summary>
        /// <returns>(Zconwertowa do inta string z odpowiedzi) - defalt 0</returns>
        public override float ServVer()
        {
            Mw01Package package = new Mw01Package("0", "13");
            if (ActualInterface.Send(package))
            {
                // Reads the service version with the same 0/13 request as GetSevData, converted to
                // an integer even though the return type is float.
                if (Convert.ToInt32(package.Response.Split('\t')[2]) >= 0)
                    return Convert.ToInt32(package.Response.Split('\t')[2]);
            }
            return 0;
        }
        #endregion

        #region Alibi
        /// <summary>
        /// Wyslanie polecenia pobrania informacji o stanie bufora
        /// </summary>
        /// <param name="Response">Odpowiedź na zapytanie</param>
        /// <returns>Staus wykonania</returns>
        public override bool GetAlibiInfo(out string result)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "11", "0", String.Empty, 0);
        }

        /// <summary>
        /// Odczytanie rekordu o zadanym ID
        /// </summary>
        /// <param name="Response">Odpowiedź na zapytanie</param>
        /// <returns>Staus wykonania</returns>
        public override bool GetAlibiRec(uint id, out string result)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "11", "1", Convert.ToString(id), 0);
        }

        /// <summary>
        /// Wyslanie polecenia odczytania parametrów rejestracji
        /// </summary>
        /// <param name="Response">Odpowiedź na zapytanie</param>
        /// <returns>Staus wykonania</returns>
        public override bool GetAParams(out string result)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "11", "2", string.Empty, 0);            
        }

        /// <summary>
        /// Wyslanie polecenia ustawienia parametrów rejestracji
        /// </summary>
        /// <param name="Response">Odpowiedź na zapytanie</param>
        /// <returns>Staus wykonania</returns>
        public override bool SetAParams(out string result, string par)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "11", "3", par, 0);            
        }

        /// <summary>
        /// Wyslanie polecenia zapisu parametrow z pamieci tymczasowej do pamieci flash
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool SaveAParams()
        {
            return SendRequestAndSetBusy("11", "4", string.Empty, 0);
        }

        /// <summary>
        /// Wyslanie polecenia do zapisu aktualnej Masy w bufor alibi jako kolejny rekord
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool SaveMass2Alibi()
        {
            Mw01Package package = new Mw01Package("11", "5");
            if (ActualInterface.Send(package))
            {
                // A negative field 2 is a device error code, so the save is reported as failed.
                if (Convert.ToInt32(package.Response.Split('\t')[2]) < 0)
                    return false;
                else
                    return true;
            }
            return false;
        }
        #endregion

        #region Sterowanie dawkowaniem

        /// <summary>
        /// Zapisanie parametrów procesu dawkowania. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        /// <param name="ControlValue"></param>
        /// <param name="ThresAndOutputs"></param>
        public override bool SetDosing(string ControlValue, string ThresAndOutputs)
        {
            return SendRequestAndSetBusy("8", "0", ControlValue + "\t" + ThresAndOutputs, 0);
        }

        /// <summary>
        /// Odczytanie sparametrów procesu dawkowania. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        /// <param name="ControlValue"></param>
        /// <param name="response"></param>
        public override bool GetDosing(string ControlValue, out string response)
        {
            response = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref response, "8", "1", string.Empty, 0);            
        }

        /// <summary>
        /// Zlecenie rozpoczęcia procesu dawkowania. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        public override bool StartDosing()
        {
            return SendRequestAndSetBusy("8", "2", string.Empty, 0);
        }

        /// <summary>
        /// Zlecenie zatrzymania procesu dawkowania. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        public override bool StopDosing()
        {
            return SendRequestAndSetBusy("8", "3", string.Empty, 0);
        }
        
        /// <summary>
        /// Odczytanie statusu procesu dawkowania. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        /// <param name="response"></param>
        public override bool GetDosingStatus(out string result)
        {
            result = string.Empty;

            // Status polling passes true and 0 explicitly, the same values the shorter overload
            // uses.
            return SendAndGetResponseAndSetBusy(-1, ref result, "8", "4", string.Empty, 0, true, 0);
        }

        #endregion

        #region Wejścia/wyjścia wejściowe

        /// <summary>
        /// Odczytanie numeru wyjścia zdarzeniowego. Domyślny czas oczekiwania = 150[ms]
        /// </summary>
        /// <param name="response"></param>
        public override bool GetInputsOutputs(out string result)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "0", string.Empty, 0);
        }


        /// <summary>
        /// Ustawienie stanu wyjsc
        /// </summary>
        /// <param name="OutMask"></param>
        /// <param name="state"></param>
        /// <param name="response"></param>
        public override bool SetOutput(string OutMask, string state, out string result)
        {
            result = string.Empty;

            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "1", OutMask + "\t" + state, 0);
        }
        #endregion

        #region Metody dynamicznego pomiaru masy
        /// <summary>
        /// Reads dynamic weighing parameters from the device.
        /// </summary>
        /// <param name="dynamicParams">buffer filled with the parameters read</param>
        public override bool ReadDynamicParams(BaseDynamicParameters dynamicParams)
        {
            bool status = false;
            Busy = true;

            try
            {
                string resp = string.Empty;
                if (SendAndGetResponse(2, ref resp, "3", "51", string.Empty, slowTimeOut))
                {
                    dynamicParams.UnpackFromASCIIString(resp);
                    status = true;
                }
                else
                    status = false;

            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }
        /// <summary>
        /// Sets dynamic calibration params in the device
        /// </summary>
        /// <param name="dynamicParams"></param>
        /// <returns></returns>
        public override bool SaveDynamicParams(BaseDynamicParameters dynamicParams)
        {
            return SendRequestAndSetBusy("3", "50", dynamicParams.PackToASCIIString(), slowTimeOut);
        }

        /// <summary>
        /// Loads dynamic calibration defualt params to the device
        /// </summary>
        /// <returns></returns>
        public override bool DefaultDynamicParams()
        {
            return SendRequestAndSetBusy("3", "53", string.Empty, 0);
        }

        /// <summary>
        /// Checks if params are set correctly, displays a message if they are not
        /// </summary>
        /// <returns></returns>
        public override bool TestDynamicParams()
        {            
            string result;
            bool b_ret;


            if (SprawdzDynamiczneParametry(out result, out b_ret))
            {
                if (!b_ret && ListCollection.lBledyParametrowDynamicznych.ContainsKey(result))
                {
                    result = LangMng.GetValue(ListCollection.lBledyParametrowDynamicznych[result]);
                    MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - " + "[" + result + "]", LangMng.GetValue("BladWParam"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else if (b_ret)
                    return true;
            }

            return false;

        }

        public override bool CollectSamples(int count, ref string samples, int timeout)
        {
            // Sample collection passes causeConLostEvent false and one resend, with a timeout
            // supplied by the caller.
            if (SendAndGetResponseAndSetBusy(2, ref samples, "52", "0", count.ToString(), timeout, false, 1))
                return true;
            return false;
        }

        public override bool CollectCalibSamples(ref string samples, int timeout)
        {
            samples = string.Empty;
            if (SendAndGetResponseAndSetBusy(2, ref samples, "52", "1", string.Empty, timeout, false, 1))
                if (samples == "-103")
                    return false;
                else
                    return true;
            return false;
        }

        public override bool IsDynamicCalibrationPossible()
        {
            string response = string.Empty;
            // Command 51 with subcommands 0, 4, 1 and 2 reports success only when field 2 is
            // exactly "0".
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "0", string.Empty, 0))
                if (response == "0")
                    return true;
            return false;
        }

        public override bool InterruptCallibration()
        {
            string response = string.Empty;
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "4", string.Empty, 0))
                if (response == "0")
                    return true;
            return false;
        }

        public override bool GetStaticReferenceMass()
        {
            string response = string.Empty;
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "1", string.Empty, 0))
                if (response == "0")
                    return true;
            return false;

        }

        public override bool SwitchToDynamicMode()
        {
            string response = string.Empty;
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "2", string.Empty, 0))
                if (response == "0")
                    return true;
            return false;
        }

        public override bool GetDynamicCalibrationStatus(ref string response)
        {
            // A fixed 500 ms timeout is used for the dynamic calibration status.
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "3", string.Empty, 500))
                return true;
            return false;
        }
        #endregion

        /// <summary>
        /// Inicjująca dynamiczny pomiar masy
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool StartDynamicWeighting()
        {
            string result = string.Empty;

            if (SendAndGetResponseAndSetBusy(2, ref result, "50", "1", string.Empty, 0))
            {
                if (result != "-103")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Zakanczajaca dynamiczny pomiar masy
        /// </summary>
        /// <returns>Staus wykonania</returns>
        public override bool StopDynamicWeighting()
        {
            string result = string.Empty;

            // Stop is sent without the connection-lost event and without resends.
            if (SendAndGetResponseAndSetBusy(2, ref result, "50", "0", string.Empty, 0, false, 0))
            {
                if (result != "-103")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sends question about current measured mass
        /// </summary>
        /// <param name="Response"></param>
        /// <returns></returns>
        public override bool GetDynamicMass(ref string response)
        {
            if (SendAndGetResponseAndSetBusy(-1, ref response, "50", "5", string.Empty, 300))
            {
                 string[] temp = response.Split('\t');
                 // The full reply is returned to the caller. A short reply with no field 2 counts
                 // as failure instead of throwing.
                 if (temp.Length > 2)
                    return temp[2] != "-103";
            }
            return false;
        }

        /// <summary>
        /// Sprawdza czy istnieja port na jakim moze zostac nadane polecenie, jesli nie inicjuje go lub zwraca blad
        /// </summary>
        /// <returns>Status istnienia portu</returns>
        private bool CheckConnection()
        {
            #region próbuje polączyć się z portem://  aby sprawdzić czy jest poprawny
            if (!ActualInterface.IsOpen)
                ActualInterface.OpenInterface();

            if (ActualInterface.IsOpen)
                return true;

            return false;


            #endregion
        }

        /// <summary>
        /// Funkcja wysyła pakiet zapytania do urządzenia, dzięki któremu dowiaduje się od niego podstawowych informacji takich jak wersja oprogramowania i typ połączenia
        /// </summary>
        /// <param name="IntroductionStr"></param>
        /// <param name="SoftVer"></param>
        /// <returns></returns>
        private bool IntroduceYourself(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;

            bool status = false;
            Busy = true;

            try
            {
                #region przedstaw się
                Mw01Package package = new Mw01Package("0", "0");
                if (!ActualInterface.Send(package))
                    return false;
                string[] respons = package.Response.Split('\t');

                #endregion

                // A valid introduction reply has exactly 5 tab-separated fields. Any other shape
                // leaves status false without raising an error.
                if (respons.Length == 5)
                {

                    Mw01Package package1 = new Mw01Package("0", "1");
                    if (ActualInterface.Send(package1))
                    {
                        string[] temp_respo2 = package1.Response.Split('\t');

                        IntroductionStr = respons[2];
                        SoftVer = (temp_respo2[2]);
                        status = true;



                        // Only the two names PRJ215 MW01 and PRJ215 MW01D are accepted. For any
                        // other device the strings are still filled in, but the call fails.
                        if ((IntroductionStr != "PRJ215 MW01") && (IntroductionStr != "PRJ215 MW01D"))
                            status = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                status = false;
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        /// <summary>
        /// Wysyla informacje do urzadzenia zebere rezultat operacji wykonanej na buforze w ramie i umiesci je w buforze response
        /// </summary>
        /// <param name="response">wynik</param>
        /// <returns>True jesli parametry sa poprawne false w przeciwnym i negdy</returns>
        private bool SprawdzParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;

            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "4", string.Empty, 0))
            {
                string[] temp = response.Split('\t');

                // The result is taken from the second-to-last field, where "0" means the
                // parameters are correct. Field 2 carries the error code that is looked up in the
                // parameter error list.
                if (temp.Length >= 4)
                {
                    isOK = (temp[temp.Length - 2] == "0");
                    response = temp[2];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Wysyla informacje do urzadzenia zebere rezultat testu parametrow dynamicznych
        /// </summary>
        /// <param name="response">wynik</param>
        /// <returns>True jesli operacja wykonana poprawnie</returns>
        private bool SprawdzDynamiczneParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;

            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "52", string.Empty, 0))
            {
                string[] temp = response.Split('\t');

                if (temp.Length >= 4)
                {
                    isOK = (temp[temp.Length - 2] == "0");
                    response = temp[2];
                    return true;
                }
            }

            return false;
        }
        #region private wysyłanie i zmiany busy
        /// <summary>
        /// These wrappers set Busy around the call and turn any exception into false with an empty
        /// response. The overloads without those arguments use causeConLostEvent true and no
        /// resends.
        /// </summary>
        private bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout)
        {
            return SendAndGetResponseAndSetBusy(responsePosition, ref reponse, command, subcommand, data, timeout, true, 0);
        }
        private bool SendAndGetResponseAndSetBusy(int responsePosition, ref string reponse, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter)
        {
            Busy = true;

            bool status = false;

            try
            {
                status = SendAndGetResponse(responsePosition, ref reponse, command, subcommand, data, timeout, causeConLostEvent, resendCounter);
            }
            catch (Exception ex)
            {
                status = false;
                reponse = string.Empty;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }
        private bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout)
        {
            return SendAndGetResponse(responsePosition, ref response, command, subcommand, data, timeout, true, 0);
        }
        private bool SendAndGetResponse(int responsePosition, ref string response, string command, string subcommand, string data, int timeout, bool causeConLostEvent, int resendCounter)
        {
            Mw01Package package = new Mw01Package(command, subcommand, causeConLostEvent, data, timeout, resendCounter);
            if (ActualInterface.Send(package))
            {
                // A negative position returns the whole raw reply. Otherwise only that
                // tab-separated field is returned, and a reply that is too short throws
                // IndexOutOfRangeException.
                response = responsePosition < 0 ? package.Response : package.Response.Split('\t')[responsePosition];
                return true;
            }

            return false;
        }

        private bool SendRequestAndSetBusy(string command, string subcommand, string data, int timeout)
        {
            Busy = true;

            bool status = false;

            try
            {
                status = SendRequest(command, subcommand, data, timeout);
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }
            
            return status;
        }
        private bool SendRequest(string command, string subcommand, string data, int timeout)
        {
            Mw01Package package = new Mw01Package(command, subcommand, data, timeout);
            return ActualInterface.Send(package);
        }

        #endregion
        #endregion

        #region Metody bootloadera

        /// <summary>
        /// Wysyla do Az setki wchodzenia urzadzenia w tryb downloadowania oprogramowania
        /// </summary>
        /// <returns></returns>
        public override bool Bootloader()
        {
            Busy = true;

            bool status = false;
            Mw01Package package = new Mw01Package("100", "0", "BOOT_REQ");

            try
            {
                // Up to 10 tries. A try succeeds either when the request is accepted without a
                // reply or when a direct entry into the ARM bootloader works after a 1 s
                // busy-wait.
                for (int a = 0; a < 10; a++)
                {
                    int time = Environment.TickCount + 1000;
                    if (ActualInterface.Send_No_Resp(package))
                    {
                        status = true;
                        break;
                    }
                    // This busy-wait spins the CPU for about 1 s, because time is TickCount +
                    // 1000. It does not handle the wraparound of TickCount.
                    do { } while (Environment.TickCount < time);
                    System.Threading.Thread.Sleep(50);
                    if (wejscie_w_bootloader_ARM())
                    {
                        status = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        /// <summary>
        /// Wysyla do tradycyjca setki wchodzenia urzadzenia w tryb downloadowania oprogramowania
        /// </summary>
        /// <returns></returns>
        public override bool BootloaderDyn()
        {
            Busy = true;

            bool status = false;
            // Same procedure as Bootloader, but the request goes through the dynamic command set
            // 50/4.
            Mw01Package package = new Mw01Package("50", "4", "BOOT_REQ");

            try
            {
                for (int a = 0; a < 10; a++)
                {
                    int time = Environment.TickCount + 1000;
                    if (ActualInterface.Send_No_Resp(package))
                    {
                        status = true;
                        break;
                    }
                    do { } while (Environment.TickCount < time);
                    System.Threading.Thread.Sleep(50);
                    if (wejscie_w_bootloader_ARM())
                    {
                        status = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }

        /// <summary>
        /// Funkcja wysyla polecenie wejscia w bootloader do sterownika ARM. jesli uda jej sie odebrac odpowiedz zaczekac chwile i wlaczyc wysylanie paczek data16 (4096 bajtow). W innym przypadku poinformowac o bledzie 
        /// </summary>
        /// <returns></returns>
        public override bool wejscie_w_bootloader_ARM()
        {
            // Bootloader entry command for the ARM controller: 17 bytes framed by 0x01 and CR LF.
            // The length 17 passed to Send must match this array.
            byte[] cmd = { 0x01, 70, 70, 70, 70, 48, 48, 66, 79, 79, 84, 52, 49, 49, 50, 0x0D, 0x0A };
            byte[] response = new byte[4096];
            for (int a = 0; a < 10; a++)
            {
                // Only the first 1000 bytes are cleared before each attempt. The checks below read
                // just the first six bytes, so clearing the rest of the 4096-byte buffer is not
                // needed. Without this clearing, a reply left over from the previous attempt would
                // be mistaken for a new one.
                for (int i = 0; i < 1000; i++)
                    response[i] = 0;
                
                ActualInterface.Send(cmd, 17, 3, ref response);
                System.Threading.Thread.Sleep(50);
                if (response[0] != 0)
                {
                    // Only a reply beginning with 0x02 followed by "00FF0" counts as entry into
                    // the bootloader. A reply of "ES" CR LF ends the attempts at once with false.
                    // Any other non-zero reply, or no reply at all, uses up one of the 10
                    // attempts.
                    if (response[0] == 0x02 && response[1] == '0' && response[2] == '0' && response[3] == 'F' && response[4] == 'F' && response[5] == '0')
                    {
                        return true;
                    }
                    else if (response[0] == 0x45 && response[1] == 0x53 && response[2] == 0x0D && response[3] == 0x0A)
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Funkcja wysyla pojedyncza strone programu (4096 bajtow) dostarczona jako zmienna i informacjami o numerze tej strony i rzeczywistym rozmiarze danych wewnatrz tej strony) 
        /// </summary>
        /// <param name="nr_strony"></param>
        /// <param name="tablica_danych"></param>
        /// <param name="rozmiar_danych"></param>
        /// <returns></returns>
        public override bool wyslij_strone_ARM(int nr_strony, ref byte[] tablica_danych, int rozmiar_danych)
        {
            if (ActualInterface.SendPage(nr_strony, ref tablica_danych, rozmiar_danych))
                return true;
            return false;
        }

        /// <summary>
        /// Wysyla polecenie wyjscia z bootloadera w normalny tryb pracy. Odbiera oczekiwana odpowiedz i oczekuje na restart urzadzenia. Oczekiwanie jest tutaj konieczne jesli chcemy kozystac z identyfikacji portu 
        /// </summary>
        /// <returns></returns>
        public override bool wyjscie_z_bootloadera_ARM()
        {
            // Exit-from-bootloader command: 11 bytes framed by 0x01 and CR LF. The length 11
            // passed to Send must match this array.
            byte[] cmd = { 0x01, 70, 70, 70, 70, 48, 50, 48, 51, 0x0D, 0x0A };//polecenie wyjacia z bootloadera

            byte[] response = new byte[4096];//notka to taki bufor na odpowodzi	

            for (int a = 0; a < 20; a++)
            {
                // Clear the first 10 bytes so that a stale reply cannot match. The checks below
                // read at most bytes 0..5.
                for (int i = 0; i < 10; i++)
                    response[i] = 0;
                try
                {
                    ActualInterface.Send(cmd, 11, 3, ref response);
                }
                catch
                {
                    // Any exception from the port ends the exit attempts with false and is not
                    // logged.
                    return false;
                }
                System.Threading.Thread.Sleep(150);

                // Both the "00FF0" acknowledgement and the "ES" CR LF reply count as success here.
                // By contrast, wejscie_w_bootloader_ARM treats "ES" as failure.
                if (response[0] == 0x02 && response[1] == '0' && response[2] == '0' && response[3] == 'F' && response[4] == 'F' && response[5] == '0')
                {
                    return true;
                }
                else if (response[0] == 0x45 && response[1] == 0x53 && response[2] == 0x0D && response[3] == 0x0A)
                {
                    return true;
                }
                else if (response[0] == 0x00 && response[1] == 0x00 && response[2] == 0x00 && response[3] == 0x00 && response[4] == 0x00 && response[5] == 0x00)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Zdobywanie informacji w jakiej wersji jest oprogramowanie
        /// </summary>
        /// <returns></returns>
        public override float GetVerBoot()
        {
            string response = string.Empty;

            if (SendAndGetResponseAndSetBusy(-1, ref response, "0", "48", string.Empty, 0))
            {
                string[] temp = response.Split('\t');

                // The version is accepted only when the status field, second to last, is "0". It
                // is parsed with the invariant culture so that "1.5" works whatever the system
                // locale.
                if (temp.Length >= 4)
                {
                    if (temp[temp.Length - 2] == "0")
                    { 
                        return Convert.ToSingle(temp[2], System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }

            return 0;
        }


        /// <summary>
        /// Pobranie wersji hardu  0 - beta 1 - Poprawiony hard i układ toru pomiarowego
        /// </summary>
        /// <returns></returns>
        public override int GetVerHard()
        {
            string response = string.Empty;

            if (SendAndGetResponseAndSetBusy(-1, ref response, "0", "49", string.Empty, 0))
            {
                string[] temp = response.Split('\t');

                if (temp.Length >= 4)
                {
                    response = temp[2];

                    // A non-numeric field 2 throws FormatException to the caller. -100 is returned
                    // only when the request fails or the reply is too short.
                    return Convert.ToInt32(response);
                }
            }

            return -100;
        }
        #region Dynamiczna kalibracja
        /// <summary>
        /// Function uses Dynamic command interface to restart operation made by the device, and put it in Bootloader mode 
        /// </summary>
        /// <returns></returns>
        public bool DynamicReset()
        {
            Busy = true;

            bool status = false;
            Mw01Package package = new Mw01Package("50", "4", "");

            try
            {
                for (int a = 0; a < 10; a++)
                {
                    // Unlike Bootloader, a successful 50/4 send here does not end the loop on its
                    // own. The bootloader entry must also succeed. A failed send just moves on to
                    // the next of the 10 tries.
                    if (ActualInterface.Send_No_Resp(package))
                    {
                        System.Threading.Thread.Sleep(50);
                        if (wejscie_w_bootloader_ARM())
                        {
                            status = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Log(ex);
            }
            finally
            {
                Busy = false;
            }

            return status;
        }
        #endregion
        #endregion
        #endregion
    }
}
