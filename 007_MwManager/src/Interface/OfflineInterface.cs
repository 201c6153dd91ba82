/*
 * Stands in for a device connection when working offline: every operation reports success without
 * sending anything, IsOpen is always true, GetAns is empty and the mass request speed is 0. The
 * ConnectionLost and ConnectionTrouble events are declared for the interface but never raised
 * here.
 */
using System;
using MwManager.Parameters;
using MwManager.Utils;
using System.IO.Ports;
using System.Net.Sockets;

namespace MwManager.Interface
{
	public class OfflineInterface : IInterface 
	{
		public event EventHandler ConnectionLost;
		public event EventHandler ConnectionTrouble;

		public MwManager.GUI.InterfaceEnum interfaceType
		{
			get { return GUI.InterfaceEnum.OFFLINE; }
		}

		public bool IsOpen
		{
			get { return true; }
		}

		public bool OpenInterface()
		{
			return true;
		}

		public bool CloseInterface()
		{
			return true;
		}

		public bool ResetInterface()
		{
			return true;
		}

		public bool Send(IPackage package)
		{
			// Leaves the package's Response unchanged, since nothing is ever received.
			return true;
		}

        public bool Send_No_Resp(IPackage package)
        {
            return true;
        }

        public bool Send(byte[] tablica, int dlugosc, int powtorzenia, ref byte[] rx_bufor)
		{
			return true;
		}


		public bool SendPage(int nr_strony, ref byte[] tablica_danych, int rozmiar_danych)
		{
			return true;
		}


		public string GetAns
		{ get { return ""; } }




        public int GetMassRequestSpeed()
        {
            return 0;
        }
    }
}
