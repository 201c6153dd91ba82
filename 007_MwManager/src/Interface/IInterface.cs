/*
 * Contract for a device link that is opened, closed or reset and then exchanges packages or raw
 * byte buffers. Success and failure come back as bool returns, and link problems come through the
 * ConnectionLost and ConnectionTrouble events.
 */
using System;

using MwManager.GUI;

namespace MwManager.Interface
{
    public interface IInterface
    {
        event EventHandler ConnectionLost;
        event EventHandler ConnectionTrouble;
        bool IsOpen { get; }
        bool OpenInterface();
        bool CloseInterface();
        bool ResetInterface();
        bool Send(IPackage package);            //send and wait for respond
        bool Send_No_Resp(IPackage package);          //send and dont wait for respond
        /// <summary>
        /// Because rx_bufor is passed by ref, an implementation may replace the caller's array.
        /// </summary>
        bool Send(byte[] tablica, int dlugosc, int powtorzenia, ref byte[] rx_bufor);
        bool SendPage(int nr_strony, ref byte[] tablica_danych, int rozmiar_danych);
        InterfaceEnum interfaceType { get; }
        int GetMassRequestSpeed();
        string GetAns { get; }
    }
}
