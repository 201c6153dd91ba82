/*
 * Runs the RS-485 serial bus on top of RsInterface. The constructor reads the timeout and retry
 * count from FlexibleConfig (150 and 3 when absent), creates the SerialPort, and applies port
 * settings and device address through SetRsParams. CheckResponse skips the address check for
 * broadcast address 255, and stores the reply in the package only when it is accepted.
 */
using MwManager.Parameters;
using MwManager.Utils;
using System.IO.Ports;
using MwManager.GUI;

namespace MwManager.Interface
{
	public class Rs485Interface : RsInterface           
	{
		public override InterfaceEnum interfaceType
		{
			get { return GUI.InterfaceEnum.RS485; }
		}

		public Rs485Interface(Rs485Param Rs485Params)
		{
			if (!FlexibleConfig.GetValue("rsInterfaceTimeOut", out timeout))
				timeout = 150;
			if (!FlexibleConfig.GetValue("ReSendCounter", out ReSendCounter))
				ReSendCounter = 3;
			rs = new SerialPort();
			// The open result is not kept here; SetRsParams returns rs.IsOpen, which callers can
			// also check later.
			SetRsParams(Rs485Params);
		}

		protected override bool CheckResponse(IPackage package, ref string response)
		{
			bool result = false;
			if (Address == 255 && package.CheckResponse(response))
				result = true;
			else if (Address != 255 && package.CheckResponse(response, Address))
				result = true;
			
			if (result)
				package.Response = response;
			return result;
		}

		#region funkcje prywatne
		private bool SetRsParams(Rs485Param Rs485Params)
		{
			CloseInterface();
			rs.PortName = Rs485Params.PortName;
			rs.BaudRate = Rs485Params.BoundRate;
			rs.Parity = Rs485Params.Parity;
			rs.DataBits = Rs485Params.DataBits;
			rs.StopBits = Rs485Params.StopBits;
			Address = Rs485Params.adress;
			OpenInterface();
			return rs.IsOpen;
		}
		#endregion
	}
}
