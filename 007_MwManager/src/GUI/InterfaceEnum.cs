/*
 * Dialog result codes and connection interface kinds, each with explicit integer values.
 */
namespace MwManager.GUI {
    public enum Result { None = 0, AppClose=1, Disconnect=2, ConnectOther=3, ShowOptions=4, Reconnect=5 };
    public enum InterfaceEnum { UNSET = 0, RS232 = 1, TCP = 2, RS485 = 3, OFFLINE = 4 };
}
