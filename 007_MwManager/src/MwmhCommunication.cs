using System;

using MwManager.Interface;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.Forms;
using System.Windows.Forms;
using System.Threading;

namespace MwManager
{
    public class MwmhCommunication : BaseMwCommunication
    {
        /// <summary>
        /// This flag is set for the duration of each device exchange and cleared in finally blocks.
        /// Nested helpers clear it as soon as they return.
        /// </summary>
        private bool Busy;
        
        private int slowTimeOut;
        private int MassReSendCounter;
        private int timeOut;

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

        public override bool IsBusy
        {
            get { return Busy; }
        }

        /// <summary>
        /// Konstruktor MwmhComm
        /// </summary>
        /// <param name="Interface">Interejs, przez który będzie odbywała się komunikacja</param>
        public MwmhCommunication(IInterface Interface)
            : base(Interface)
        {
            // Any setting missing from FlexibleConfig falls back to these defaults: 200 ms slow
            // timeout, 3 resends and 100 ms timeout.
            if (!FlexibleConfig.GetValue("slowTimeOut", out slowTimeOut))
                slowTimeOut = 200;
            if (!FlexibleConfig.GetValue("FrequentReSendCounter", out MassReSendCounter))
                MassReSendCounter = 3;
            if (!FlexibleConfig.GetValue("timeOut", out timeOut))
                timeOut = 100;
        }

        /// <summary>
        /// Połącz się z interfejsem oraz urządzeniem
        /// </summary>
        /// <param name="IntroductionStr">Wartość Wartość wiersza wstępnego, puste jeśli proba połączenia nie powiodła się</param>
        /// <param name="SoftVer">Wartość wersji oprogramowania, puste jeśli proba połączenia nie powiodła się</param>
        /// <returns>Status połączenia true-powodzenie; false-porażka </returns>
        public override bool TryConnect(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;
            // The device is queried only if the interface is open. Both outputs stay empty when
            // opening the interface fails.
            if (CheckConnection() && IntroduceYourself(out IntroductionStr, out SoftVer))
                return true;
            return false;
        }

        /// <summary>
        /// Pobranie masy oraz wartości obciążnika
        /// </summary>
        /// <param name="masa">Masa ze znakiem mierzona przez MWM</param>
        /// <param name="dzialki">Obciążnik w działkach</param>
        /// <param name="askForDzialki">Zapytanie o dzialki</param>
        /// <returns>Status komunikacji</returns>
        public override bool GetMass(out string masa, out string dzialki, bool askForDzialki)
        {
            Busy = true;
            masa = string.Empty;
            dzialki = string.Empty;
            bool result = false;
            // The mass and divisions requests use the configured timeout and resend count, unlike
            // the calibration packages, which use package defaults.
            MwmhPackage MassRequest = new MwmhPackage("4", "0", timeOut, MassReSendCounter);
            MwmhPackage DzialkiRequest = new MwmhPackage("4", "10", timeOut, MassReSendCounter);
            try
            {
                if (ActualInterface.Send(MassRequest))
                {
                    masa = MassRequest.Response;
                    if (askForDzialki && ActualInterface.Send(DzialkiRequest))
                    {
                        // The third tab-separated field of the reply holds the divisions value.
                        dzialki = DzialkiRequest.Response.Split('\t')[2];
                    }
                    else dzialki = "-";
                    result = true;
                    goto pm_exit;
                }
                else goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Pobranie temperatury otoczenia
        /// </summary>
        /// <param name="dzialkiTemp">Temperatura działek</param>
        /// <returns>Status komunikacji</returns>
        public override bool GetDzialkiTemperatury(out string dzialkiTemp)
        {
            Busy = true;
            dzialkiTemp = string.Empty;
            bool result = false;
            // On a failed send, "-" is written for display and false is returned.
            MwmhPackage pacz = new MwmhPackage("4", "14", timeOut, MassReSendCounter);
            try
            {
                if (ActualInterface.Send(pacz))
                {
                    dzialkiTemp = pacz.Response;
                    result = true;
                }
                else
                {
                    dzialkiTemp = "-";
                }
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Wczytanie domyślnych parametrów
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool DefaultParams()
        {
            // Sends the request to load default parameters.
            return SendRequestAndSetBusy("3", "5", string.Empty, 0);
        }

        /// <summary>
        /// Zapisanie parametrów z RAMu do FRAMu
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool SaveRamToFram()
        {
            return SendRequestAndSetBusy("3", "1", string.Empty, 0);
        }

        /// <summary>
        /// Zmień jednostkę wagi
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool ChangeUnit()
        {
            return SendRequestAndSetBusy("4", "11", string.Empty, 0);
        }

        /// <summary>
        /// Ustaw indeks aktualnych jednostek
        /// </summary>
        /// <param name="index">Indeks jednostki</param>
        /// <returns>Status komunikacji</returns>
        public override bool ChangeUnit(int index)
        {
            return SendRequestAndSetBusy("4", "11", index.ToString(), 0);
        }

        /// <summary>
        /// Zapis parametrów do RAMu urządzenia
        /// </summary>
        /// <param name="Params">Obiekt zawierający parametry</param>
        /// <returns>Status komunikacji</returns>
        public override bool SaveParams(BaseDeviceParameters Params)
        {
            // Parameters go to the device RAM only. SaveRamToFram must follow for them to persist.
            return SendRequestAndSetBusy("3", "3", Params.PackToASCIIString(), slowTimeOut);
        }

        /// <summary>
        /// Odczyt parametrów z RAMu urządzenia
        /// </summary>
        /// <param name="parametry">Obiekt do którego zostanie wczytany wynik</param>
        /// <returns>Status komunikacji</returns>
        public override bool ReadParams(BaseDeviceParameters parametry)
        {
            bool result = false;
            // Reading parameters uses the slow timeout, as saving does, rather than the short
            // default.
            Busy = true;
            try
            {
                string odp = string.Empty;
                result = SendAndGetResponse(2, ref odp, "3", "2", string.Empty, slowTimeOut);
                if (result)
                {
                    // The parameter object is filled only after a successful send. A parse
                    // exception is logged and returns false.
                    parametry.UnpackFromASCIIString(odp);
                    result = true;
                }
                else result = false;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Wyznacz WK 
        /// </summary>
        /// <param name="Komunikat">Opis komendy wyznaczania WK - niezależnie od parametru zostanie zwrócony stan operacji (wykonana, przerwana, przekroczony zakres..)</param>
        /// <returns>Status komunikacji</returns>
        public override bool WyznaczWspKal(ref string Komunikat)
        {
            Busy = true;
            bool result = false;
            // Start and status packages are built without a timeout or resend count, unlike the
            // mass request.
            MwmhPackage Start = new MwmhPackage("4", "7");
            try
            {
                if (!ActualInterface.Send(Start))
                    return false;
                string stan = "" ;
                // Polling continues on any state other than 0, 2, 3 or 4, so the loop ends only on
                // one of these four codes or on a failed send. No overall time limit is applied
                // here.
                while (stan != "0" && stan != "2" && stan != "3" && stan != "4")
                {
                    MwmhPackage Status = new MwmhPackage("4", "8");
                    if (!ActualInterface.Send(Status))
                        return false;
                    Komunikat = Status.Response;
                    // The third tab-separated field of each status reply is the procedure state.
                    // Komunikat keeps the raw reply until the switch below replaces it with a
                    // localized message.
                    stan = Komunikat.Split('\t')[2];
                    Thread.Sleep(100);
                }
                // For any state that reaches this switch, Komunikat is replaced with the localized
                // text for that state.
                switch (Komunikat.Split('\t')[2])
                {
                    case "0":
                        {
                            Komunikat = LangMng.GetValue("ProcesWyznaczaniaWK");
                            break;
                        }
                    case "2":
                        {
                            Komunikat = LangMng.GetValue("PrzekroczonyZakres");
                            break;
                        }
                    case "3":
                        {
                            Komunikat = LangMng.GetValue("PrzekroczonyCzas");
                            break;
                        }
                    case "4":
                        {
                            Komunikat = LangMng.GetValue("OperacjaWWKPrzerwana");
                            break;
                        }
                }
                // Returns true whenever polling finished, including on range, time or interrupt
                // states. The outcome is reported only through Komunikat.
                result = true;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Wyznacz masę startową
        /// </summary>
        /// <param name="Komunikaty">Komunikat</param>
        /// <returns>Status komunikacji</returns>
        public override bool WyznaczMaseStartowa(ref string Komunikaty)
        {
            Busy = true;
            bool result = true;
            MwmhPackage Start = new MwmhPackage("4", "6");
            try
            {
                string stan = string.Empty;
                if (ActualInterface.Send(Start))
                {
                    // This loop has the same termination rule as the calibration coefficient loop,
                    // but polls every 10 ms instead of every 100 ms.
                    while (stan != "0" && stan != "2" && stan != "3" && stan != "4")
                    {
                        MwmhPackage Status = new MwmhPackage("4", "8");
                        if (!ActualInterface.Send(Status))
                            return false;
                        Komunikaty = Status.Response;
                        stan = Komunikaty.Split('\t')[2];
                        Thread.Sleep(10);
                    }
                    switch (stan)
                    {
                        #region case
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
                        #endregion
                    }
                }
                else result = false;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Wyznacz współczynnik temperatury
        /// </summary>
        /// <param name="Komunikaty">Komunikat</param>
        /// <param name="nr_punktu">Numer punktu</param>
        /// <returns>Status komunikacji</returns>
        public override sbyte WyznaczWspTemperatury(ref string Komunikaty, int nr_punktu)
        {
            Busy = true;
            // Return codes are -1 for a failed send or an exception, and otherwise the device's
            // final state: 0, 2, 3 or 4. The initial 1 is never returned, because the loop exits
            // only on one of those states.
            sbyte result = 1;

            MwmhPackage Start = new MwmhPackage("4", "13", nr_punktu.ToString());
            try
            {
                string stan = string.Empty;
                if (ActualInterface.Send(Start))
                {
                    // A single status package is reused for every poll in this loop.
                    MwmhPackage Status = new MwmhPackage("4", "8");
                    while (stan != "0" && stan != "2" && stan != "3" && stan != "4")
                    {
                        if (!ActualInterface.Send(Status))
                            return -1;
                        Komunikaty = Status.Response;
                        stan = Komunikaty.Split('\t')[2];
                        Thread.Sleep(100);
                    }
                    switch (stan)
                    {
                        #region case
                        case "0":
                            Komunikaty = LangMng.GetValue("ProcesWyznaczaniaPunktuTemperatury");
                            result = 0;
                            break;
                        case "2":
                            Komunikaty = LangMng.GetValue("PrzekroczonyZakres");
                            result = 2;
                            break;
                        case "3":
                            Komunikaty = LangMng.GetValue("PrzekroczonyCzas");
                            result = 3;
                            break;
                        case "4":
                            Komunikaty = LangMng.GetValue("OperacjaPrzerwana");
                            result = 4;
                            break;
                        #endregion
                    }
                }
                else
                    result = -1;

                goto pm_exit;
            }
            catch (Exception e)
            {
                result = -1;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Ustawia punkt kalibracji paraboli.
        /// </summary>
        /// <param name="komunikat">odpowiedź</param>
        /// <param name="nr_punktu">numer nastawianego punktu</param>
        /// <returns>status komunikacji</returns>
        public override bool WyznaczPunktParaboli(ref string komunikat, int nr_punktu)
        {
            Busy = true;
            bool result = true;

            // The leading "0" field selects setting a point. PobierzNastepnyPunktParaboli sends
            // "1" on the same command to read the next point.
            MwmhPackage Start = new MwmhPackage("4", "15", "0\t" + nr_punktu.ToString());
            try
            {
                string stan = string.Empty;
                if (ActualInterface.Send(Start))
                {
                    MwmhPackage Status = new MwmhPackage("4", "8");
                    while (stan != "0" && stan != "2" && stan != "3" && stan != "4")
                    {
                        if (!ActualInterface.Send(Status))
                            return false;
                        komunikat = Status.Response;
                        stan = komunikat.Split('\t')[2];
                        Thread.Sleep(100);
                    }
                    switch (stan)
                    {
                        #region case
                        case "0":
                            komunikat = LangMng.GetValue("ParabolaSetPointProcessOK");
                            break;
                        case "2":
                            komunikat = LangMng.GetValue("PrzekroczonyZakres");
                            break;
                        case "3":
                            komunikat = LangMng.GetValue("PrzekroczonyCzas");
                            break;
                        case "4":
                            komunikat = LangMng.GetValue("OperacjaPrzerwana");
                            break;
                        #endregion
                    }
                }
                else
                    result = false;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Zwraca obciążnik do wyznaczenia parabolki kalibracyjnej.
        /// </summary>
        /// <param name="nr_punktu">out - numer aktualnego punktu</param>
        /// <param name="masa_odwaznika">out - masa obciążnika w jednostkach wagi (g etc.)</param>
        /// <returns>status komunikacji</returns>
        public override bool PobierzNastepnyPunktParaboli(out int nr_punktu, out float masa_odwaznika)
        {
            Busy = true;
            bool result = true;
            nr_punktu = 0;
            masa_odwaznika = 0f;

            MwmhPackage Start = new MwmhPackage("4", "15", "1");
            try
            {
                if (ActualInterface.Send(Start))
                {
                    // The reply's third field is the point number and its fourth is the weight
                    // mass. A short reply or an unparsable value throws, which is logged and
                    // returns false.
                    string[] reply = Start.Response.Split('\t');
                    nr_punktu = int.Parse(reply[2]);
                    masa_odwaznika = float.Parse(reply[3]);
                }
                else
                    return false;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Odczytaj wartość odważnika kalibracyjnego
        /// </summary>
        /// <param name="Odpowiedz">Wartość odważnika</param>
        /// <returns>Status komunikacji</returns>
        public override bool OdczytajOdwaznikKalibracyjny(ref string Odpowiedz)
        {
            return SendAndGetResponseAndSetBusy(2, ref Odpowiedz, "4", "9", string.Empty, 0);
        }

        /// <summary>
        /// Wyzeruj wage
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool ZerujWage()
        {
            return SendRequestAndSetBusy("4", "1", string.Empty, 0);
        }

        /// <summary>
        /// Ustaw TARĘ
        /// </summary>
        public override bool TarujWage()
        {
            return SendRequestAndSetBusy("4", "3", string.Empty, 0);
        }

        /// <summary>
        /// Wydruk ALIBI
        /// </summary>
        public bool AlibiPrint()
        {
            return true;
        }

        /// <summary>
        /// Wpisz wartość tary do wagi z pola tekstowe na DialogU Tary
        /// Przykład zastosowań - ustawianie programowe stałej tary belki podwieszanej kranu
        /// Wartość tary formatowana jest i zaokrąglana do wyświetlanej masy z uwzględnieniem bieżącej jednostki wagi.
        /// </summary>
        /// <param name="WartTary">string z wartością tary w formacie wyświetlanym (gramy)</param>
        /// <returns>Status komunikacji</returns>
        public override bool WpiszTareDoWagi(string WartTary)
        {
            // The tare value is sent as text in the form supplied by the caller.
            return SendRequestAndSetBusy("4", "5", WartTary, 0);
        }

        /// <summary>
        /// Odczyt liniowości wagi
        /// </summary>
        /// <param name="liniowosc">obiekt parametrów liniowości</param>
        /// <returns>Status komunikacji</returns>
        public override bool ReadLinearity(BaseLinearity liniowosc)
        {
            Busy = true;
            try
            {
                string odp = string.Empty;
                if (!SendAndGetResponse(2, ref odp, "4", "12", "0", slowTimeOut))
                    return false;
                // "-103" in the third reply field is treated as an error reply, and the object is
                // left unparsed.
                if (odp == "-103")
                    return false;   //WYjątek zgłoszony z zapytania
                liniowosc.UnpackFromASCIIString(odp);
                return true;
            }
            catch (Exception exc)
            {
                Logger.Log(exc);
                return false;
            }
            finally
            {
                Busy = false;
            }
        }

        public override bool OdblokujParametry(string _key, ref int result)
        {
            bool res = false;
            Busy = true;
            try
            {
                // The unlock key is sent with the connection-lost flag set. The lock request below
                // sends it cleared with empty data.
                MwmhPackage pacz = new MwmhPackage("3", "6", true, _key, timeOut, MassReSendCounter);
                if (ActualInterface.Send(pacz))
                {
                    string[] odp = pacz.Response.Split('\t');
                    // Only 1 and 2 are passed through as the unlock result. Any other reply field
                    // gives 0, and an exception gives -1.
                    if (odp[2] == "1" || odp[2] == "2")
                        result = Int32.Parse(odp[2]);
                    else result = 0;
                    res = true;
                }
                else res = false;
                goto pm_exit;
            }
            catch (Exception exc)
            {
                Logger.Log(exc);
                res = false;
                result = -1;
                goto pm_exit;

            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return res;
        }

        public override bool ZablokujParametry()
        {
            bool res = false;
            Busy = true;
            try
            {
                MwmhPackage pacz = new MwmhPackage("3", "7", false, string.Empty, timeOut ,MassReSendCounter);
                if (ActualInterface.Send(pacz))
                {
                    string[] odp = pacz.Response.Split('\t');
                    // Locking counts as successful only when the reply field is "0". Any other
                    // value leaves res false, even though the send itself succeeded.
                    if (odp[2] == "0")
                        res = true;
                }
                else res = false;
                goto pm_exit;
            }
            catch (Exception exc)
            {
                Logger.Log(exc);
                res = false;
                goto pm_exit;

            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return res;
        }

        /// <summary>
        /// 304.8 Zapis linezarności 
        /// </summary>
        /// <param name="liniowosc">obiekt parametrów liniowości</param>
        /// <param name="BadValue">parametr, czy wyjątek był rzucony od złego parametru</param>
        /// <returns>Status komunikacji</returns>
        public override bool SaveLinearity(BaseLinearity liniowosc, out bool BadValue)
        {
            Busy = true;
            bool result = false;
            BadValue = false;
            string data = liniowosc.PackToASCIIString();
            // "1" in the leading data field selects writing the linearity table. ReadLinearity
            // sends "0" on the same command to read it.
            MwmhPackage pacz = new MwmhPackage("4", "12", "1\t" + data, slowTimeOut);
            try
            {
                if (ActualInterface.Send(pacz))
                {
                    // A "-103" reply still returns true, because communication worked. The caller
                    // must check BadValue to learn that the device rejected a value.
                    if (pacz.Response.Split('\t')[2] == "-103")//wyjątek -103 od złego parametru
                        BadValue = true;
                    result = true;
                }
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Sprawdza, czy wysłany status odpowiedzi mówi o bieżącej stabilizacji
        /// </summary>
        /// <param name="_status">status wysłany w odpowiedzi</param>
        /// <returns>status stabilizacji odpowiedzi</returns>
        public override bool CzyStabilne(int _status)
        {
            return ((_status >> 10) & 0x01) == 1;
        }

        /// <summary>
        /// Testuje zgodność parametrów w RAMie urządzenia
        /// </summary>
        /// <returns>Status Testu </returns>
        public override bool TestParametrow()
        {
            string wynik;
            bool statustestu;
            if (SprawdzParametry(out wynik, out statustestu))
            {
                if (statustestu) //poprawny
                    return true;
                else
                {
                    // An error code with no entry in the lookup table fails silently, without a
                    // message box.
                    if (ListCollection.lBledyParametrow.ContainsKey(wynik))
                    {
                        wynik = LangMng.GetValue(ListCollection.lBledyParametrow[wynik]);
                        MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - [" + wynik + "]"
                            , LangMng.GetValue("BladWParam"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Wczytaj parametry z Fram do Ram
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool FramToRam()
        {
            // Reloads RAM from FRAM, which discards unsaved RAM changes.
            return SendRequestAndSetBusy("3", "0", string.Empty, 0);
        }

        /// <summary>
        /// Wpisuje parametry dla dozownika - kontrola + 2 progi + bity Output1 Output2
        /// </summary>
        /// <param name="ControlValue">Czas kontroli w zakresie od 300 ms do 2000 ms</param>
        /// <param name="ThresAndOutputs">Para wartościo masy i bitów wyjściowych</param>
        /// <returns>Status komunikacji</returns>
        public override bool SetDosing(string ControlValue, string ThresAndOutputs)
        {
            // Only ThresAndOutputs is sent to the device.
            return SendRequestAndSetBusy("7", "0", ThresAndOutputs, 0);
        }

        /// <summary>
        /// Pobiera parametry dozowania
        /// </summary>
        /// <param name="ControlValue">Czas kontroli w zakresie od 300 ms do 2000 ms</param>
        /// <param name="response">odpowiedź</param>
        /// <returns>Status komunikacji</returns>
        public override bool GetDosing(string ControlValue, out string response)
        {
            response = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref response, "7", "1", string.Empty, 0);
        }

        /// <summary>
        /// Rozpoczyna  dozowanie
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool StartDosing()
        {
            return SendRequestAndSetBusy("7", "2", string.Empty, 0);
        }

        /// <summary>
        /// Kończy dozowanie
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool StopDosing()
        {
            return SendRequestAndSetBusy("7", "3", string.Empty, 0);
        }

        /// <summary>
        /// Pobiera status dozownika
        /// </summary>
        /// <returns>Status komunikacji</returns>
        public override bool GetDosingStatus(out string result)
        {
            result = string.Empty;
            // The dosing status poll does not resend on failure.
            return SendAndGetResponseAndSetBusy(-1, ref result, "7", "4", string.Empty, 0, true, 0);
        }

        /// <summary>
        /// Zwraca stan wejść/wyjść
        /// </summary>
        /// <param name="result">stan wejść/wyjść</param>
        /// <returns>status odp</returns>
        public override bool GetInputsOutputs(out string result)
        {
            result = string.Empty;
            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "0", string.Empty, 0);
        }

        /// <summary>
        /// Sterowanie wyjściami
        /// </summary>
        /// <returns>wynik operacji</returns>
        public override bool SetOutput(string OutMask, string state, out string result)
        {
            result = string.Empty;
            // The output mask and state are sent as two tab-separated fields.
            return SendAndGetResponseAndSetBusy(-1, ref result, "6", "1", OutMask + '\t' + state, 0);
        }

        /// <summary>
        /// Rozszerza baze po wyniku kalibracji paraboli
        /// </summary>
        /// <returns>wynik</returns>
        public override bool ExtendDiv()
        {
            return SendRequestAndSetBusy("4", "16", string.Empty, 0);
        }


        /// <summary>
        /// Odczytuje parametry wagowe dynamiczne
        /// </summary>
        /// <param name="dynamicParams">obiekt parametrów dynamicznych</param>
        /// <returns></returns>
        public override bool ReadDynamicParams(BaseDynamicParameters dynamicParams)
        {
            bool result = false;
            Busy = true;
            try
            {
                string odp = string.Empty;
                result = SendAndGetResponse(2, ref odp, "3", "51", string.Empty, slowTimeOut);
                if (result)
                {
                    dynamicParams.UnpackFromASCIIString(odp);
                    result = true;
                }
                else result = false;
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Zapisuje parametry wagowe dynamiczne
        /// </summary>
        /// <param name="dynamicParams">parametry wag dynamicznych</param>
        public override bool SaveDynamicParams(BaseDynamicParameters dynamicParams)
        {
            return SendRequestAndSetBusy("3", "50", dynamicParams.PackToASCIIString(), slowTimeOut);
        }
        
        /// <summary>
        /// Ustawia domyslne parametry wag dynamicznych
        /// </summary>
        /// <returns>status operacji</returns>
        public override bool DefaultDynamicParams()
        {
            return SendRequestAndSetBusy("3", "53", string.Empty, 0);
        }

        /// <summary>
        /// Testuje parametry dynamiczne
        /// </summary>
        /// <returns>test Ok</returns>
        public override bool TestDynamicParams()
        {
            string wynik;
            bool statustestu;
            if (SprawdzDynamiczneParametry(out wynik, out statustestu))
            {
                if (statustestu) //poprawny
                    return true;
                else
                {
                    if (ListCollection.lBledyParametrowDynamicznych.ContainsKey(wynik))
                    {
                        wynik = LangMng.GetValue(ListCollection.lBledyParametrowDynamicznych[wynik]);
                        MessBoxDlg.Show(LangMng.GetValue("BladWParam") + " - [" + wynik + "]"
                            , LangMng.GetValue("BladWParam"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Rozpoczyna zbieranie próbek w celu wyznaczenia masy właściwej 
        /// </summary>
        /// <param name="count">Liczba próbek 1-50</param>
        /// <param name="samples">odpowiedź w dowolnej postaci</param>
        public override bool CollectSamples(int count, ref string samples, int timeout)
        {
            // Sample collection sends a resend count of 1 and disables the connection-lost event.
            // This lets a long wait time out without being reported as a lost link.
            return SendAndGetResponseAndSetBusy(2, ref samples, "52", "0",
                count.ToString(),
                timeout, false, 1);
        }

        /// <summary>
        /// Rozpoczyna zbieranie próbek w celu wyznaczenia kalibracji
        /// </summary>
        /// <param name="samples">odpowiedź w dowolnej postaci</param>
        public override bool CollectCalibSamples(ref string samples, int timeout)
        {
            samples = string.Empty;
            // A "-103" reply field counts as failure even though the exchange itself succeeded.
            return SendAndGetResponseAndSetBusy(2, ref samples, "52", "1",
                string.Empty,
                timeout, false, 1) && samples != "-103";
        }
        

        /// <summary>
        /// Wyznacza czy kalibracja dynamiczna jest możliwa
        /// </summary>
        public override bool IsDynamicCalibrationPossible()
        {
            string vRes = string.Empty;
            // Success requires both a completed exchange and a reply field of "0".
            return SendAndGetResponseAndSetBusy(2, ref vRes, "51", "0",
                string.Empty, 0) && vRes == "0";
        }

        /// <summary>
        /// Przerywa proces kalibracji
        /// </summary>
        /// <returns></returns>
        public override bool InterruptCallibration()
        {
            string vRes = string.Empty;
            return SendAndGetResponseAndSetBusy(2, ref vRes, "51", "4",
                string.Empty, 0) && vRes == "0";
        }

        /// <summary>
        /// Wyznacza masę referencyjną kalibracji statycznej
        /// </summary>
        /// <returns></returns>
        public override bool GetStaticReferenceMass()
        {
            string vRes = string.Empty;
            return SendAndGetResponseAndSetBusy(2, ref vRes, "51", "1",
                string.Empty, 0) && vRes == "0";
        }

        /// <summary>
        /// Przełącza wagę w tryb dynamiczny
        /// </summary>
        /// <returns></returns>
        public override bool SwitchToDynamicMode()
        {
            string vRes = string.Empty;
            return SendAndGetResponseAndSetBusy(2, ref vRes, "51", "2",
                string.Empty, 0) && vRes == "0";
        }

        /// <summary>
        /// Wyznacza status kalibracji
        /// </summary>
        /// <param name="response">przekazuje odpowiedź w dowolnej postaci</param>
        /// <returns>status procesu kalibracji</returns>
        public override bool GetDynamicCalibrationStatus(ref string response)
        {
            // The status request uses a 500 ms timeout. The raw reply field is passed back
            // unchanged.
            if (SendAndGetResponseAndSetBusy(2, ref response, "51", "3",
                string.Empty, 500))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Rozpoczyna proces dynamicznego ważenia.
        /// </summary>
        /// <returns></returns>
        public override bool StartDynamicWeighting()
        {
            string vRes = string.Empty;
            // Any reply field other than "-103" is accepted as started.
            return SendAndGetResponseAndSetBusy(2, ref vRes, "50", "1",
                string.Empty, 0) && vRes != "-103";
        }

        /// <summary>
        /// Wyłącza proces dynamicznego ważenia
        /// </summary>
        /// <returns></returns>
        public override bool StopDynamicWeighting()
        {
            string vRes = string.Empty;
            // Stopping does not raise the connection-lost event and does not resend.
            return SendAndGetResponseAndSetBusy(2, ref vRes, "50", "0",
                string.Empty, 0, false, 0) && vRes != "-103";
        }

        /// <summary>
        /// Wyznacza masę dynamiczną
        /// </summary>
        /// <param name="response">przekazuje odpowiedź w dowolnej postaci</param>
        /// <returns></returns>
        public override bool GetDynamicMass(ref string response)
        {
            if (SendAndGetResponseAndSetBusy(-1, ref response, "50", "5",
                    string.Empty, 300))
            {
                string[] vParts = response.Split('\t');
                // A reply with fewer than three fields returns false. Otherwise success is any
                // third field except "-103", and response holds the whole raw reply.
                if (vParts.Length > 2)
                    return vParts[2] != "-103";
            }
            return false;
        }
        #region Private Methods

        /// <summary>
        /// Sprawdza połączenie z interfejsem
        /// </summary>
        /// <returns>Stan gotowości interfejsu</returns>
        private bool CheckConnection()
        {
            // Opening is attempted once. The result is read back from IsOpen rather than from the
            // open call.
            if (!ActualInterface.IsOpen) ActualInterface.OpenInterface();
            return ActualInterface.IsOpen;
        }

        /// <summary>
        /// Narzuca przedstawienie się urządzenia
        /// </summary>
        /// <param name="IntroductionStr">Wartość obiektu Introduction dla urządzenia</param>
        /// <param name="SoftVer">Wartość obiektu SoftVer dla urządzenia</param>
        /// <returns>Status operacji</returns>
        private bool IntroduceYourself(out string IntroductionStr, out string SoftVer)
        {
            IntroductionStr = string.Empty;
            SoftVer = string.Empty;
            bool result = false;
            Busy = true;
            try
            {
                MwmhPackage Intro = new MwmhPackage("0", "0");
                if (!ActualInterface.Send(Intro)) return false;
                string[] split = Intro.Response.Split('\t');
                // The identity reply must have exactly five fields before the engine version is
                // requested.
                if (split.Length == 5)
                {
                    MwmhPackage Silnik = new MwmhPackage("0", "1");
                    if (ActualInterface.Send(Silnik))
                    {
                        string[] SplitSilnik = Silnik.Response.Split('\t');
                        // The identity and software version are kept in the output parameters even
                        // when the identity check fails.
                        IntroductionStr = split[2];
                        SoftVer = SplitSilnik[2];
                        result = true;
                        // Only these two identity strings are accepted. Any other device answers
                        // the requests, but the connection is reported as failed.
                        if (IntroductionStr != "PRJ368 MWMH" && IntroductionStr != "PRJ368 MWMHD")
                            result = false;
                    }
                } goto pm_exit;
            }
            catch (Exception e)
            {
                Logger.Log(e);
                result = false;
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Sprawdza parametry obecne w Raumie urządzenia.
        /// </summary>
        private bool SprawdzParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;
            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "4", string.Empty, 0))
            {
                string[] SplitTmp = response.Split('\t');
                if (SplitTmp.Length >= 4)
                {
                    // The pass/fail flag is the second-to-last field and the error code is the
                    // third field. Replies with fewer than four fields return false and leave isOK
                    // false.
                    isOK = SplitTmp[SplitTmp.Length - 2] == "0";
                    response = SplitTmp[2];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sprawdza parametry dynamiczne obecne w Raumie urządzenia.
        /// </summary>
        private bool SprawdzDynamiczneParametry(out string response, out bool isOK)
        {
            response = string.Empty;
            isOK = false;
            if (SendAndGetResponseAndSetBusy(-1, ref response, "3", "52", string.Empty, 0))
            {
                string[] SplitTmp = response.Split('\t');
                if (SplitTmp.Length >= 4)
                {
                    // This uses the same reply layout as SprawdzParametry: pass/fail in the
                    // second-to-last field and the error code in the third.
                    isOK = SplitTmp[SplitTmp.Length - 2] == "0";
                    response = SplitTmp[2];
                    return true;
                }
            }
            return false;
        } 
        #endregion
        #region "Helpers"

        /// <summary>
        /// Wysyła komendę i czeka na odpowiedź interfejsu
        /// !!! Metoda powoduje zablokowanie znacznika zajętości !!!
        /// </summary>
        /// <param name="responsePosition">Pozycja, którą należy odczytać z odpowiedzi</param>
        /// <param name="response">out odpowiedź</param>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendAndGetResponseAndSetBusy(int responsePosition, 
            ref string reponse, 
            string command, 
            string subcommand, 
            string data,
            int timeout)
        {
            return SendAndGetResponseAndSetBusy(responsePosition, ref reponse, command, subcommand, data, timeout, true, 0);
        }

        /// <summary>
        /// Wysyła komendę i czeka na odpowiedź interfejsu
        /// !!! Metoda powoduje zablokowanie znacznika zajętości !!!
        /// </summary>
        /// <param name="responsePosition">Pozycja, którą należy odczytać z odpowiedzi</param>
        /// <param name="response">out odpowiedź</param>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendAndGetResponseAndSetBusy(int responsePosition, 
            ref string reponse, 
            string command,
            string subcommand, 
            string data, 
            int timeout, 
            bool causeConLostEvent, 
            int resendCounter)
        {
            // Busy is cleared in finally, so it is reset even when the send throws. On an
            // exception the response is also cleared.
            Busy = true;
            bool result = false;
            try
            {
                result = SendAndGetResponse(responsePosition, ref reponse, command, 
                    subcommand, data, timeout, causeConLostEvent, resendCounter);
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                reponse = string.Empty;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }

        /// <summary>
        /// Wysyła komendę i czeka na odpowiedź interfejsu
        /// :MUST:
        /// 1) Must reset BUSY if needed
        /// </summary>
        /// <param name="responsePosition">Pozycja, którą należy odczytać z odpowiedzi</param>
        /// <param name="response">out odpowiedź</param>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendAndGetResponse(int responsePosition, ref string response, 
            string command, string subcommand, 
            string data, int timeout)
        {
            return SendAndGetResponse(responsePosition, ref response, command,
                subcommand, data, timeout, true, 0);
        }

        /// <summary>
        /// Wysyła komendę i czeka na odpowiedź interfejsu
        /// :MUST:
        /// 1) Must reset BUSY if needed
        /// </summary>
        /// <param name="responsePosition">Pozycja, którą należy odczytać z odpowiedzi</param>
        /// <param name="response">out odpowiedź</param>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendAndGetResponse(int responsePosition, ref string response, 
            string command, string subcommand, 
            string data, int timeout, bool causeConLostEvent, int resendCounter)
        {
            MwmhPackage pacz = new MwmhPackage(command, subcommand, causeConLostEvent, data, timeout ,resendCounter);
            if (ActualInterface.Send(pacz))
            {
                // A negative position returns the whole raw reply. Otherwise only that
                // tab-separated field is returned, and a shorter reply throws
                // IndexOutOfRangeException to the caller.
                response = responsePosition < 0 ? pacz.Response : pacz.Response.Split('\t')[responsePosition];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wysyła komendę i czeka na żądanie urządzenia
        /// !!! Metoda powoduje zablokowanie znacznika zajętości !!!
        /// </summary>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendRequestAndSetBusy(string command, string subcommand, string data, int timeout)
        {
            // Exceptions are logged and turned into false, so callers see communication failure
            // and exceptions the same way.
            Busy = true;
            bool result = false;
            try
            {
                result = SendRequest(command, subcommand, data, timeout);
                goto pm_exit;
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(e);
                goto pm_exit;
            }
            finally
            {
                Busy = false;
            }
        pm_exit:
            return result;
        }
        
        /// <summary>
        /// Wysyła komendę i czeka na odpowiedź interfejsu
        /// :MUST:
        /// 1) Must set BUSY if needed
        /// </summary>
        /// <param name="command">Komenda</param>
        /// <param name="subcommand">podKomenda</param>
        /// <param param name="data">dane</param>
        /// <param name="timeout">Maksymalny czas w ms do oczekiwania na odpowiedź. 0 - standardowy</param>
        /// <returns>Status komunikacji</returns>
        private bool SendRequest(string command,
            string subcommand, string data, int timeout)
        {
            // This overload passes no connection-lost flag or resend count, so the package's own
            // defaults apply. A zero timeout means the standard timeout, as noted above.
            MwmhPackage pacz = new MwmhPackage(command, subcommand, data, timeout);
            return ActualInterface.Send(pacz);
        } 
        #endregion
    }
}
