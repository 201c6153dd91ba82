/*
 * Modbus interface kinds: an internal int-backed set and a public byte-backed communication set.
 */
using System.Windows.Forms;

using MwManager.Utils;
using MwManager.Device;
using MwManager.Weight;
using MwManager.GUI;

namespace MwManager.Parameters
{
    internal enum ModBusInterface : int { None, RS232, RS485, TCPIP }
    public enum en_modbus_comm : byte { 
		None, 
		RS485, 
		ETHERNET_RTU, 
		ETHERNET_OPEN_MODBUS,
		PROFIBUS,
		PROFINET };
}
