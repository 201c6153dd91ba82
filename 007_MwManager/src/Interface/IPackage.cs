/*
 * One request packet: GetData builds its string from sof, address and eof, and CheckResponse
 * validates a reply, optionally for one address.
 */
namespace MwManager.Interface
{
    public interface IPackage
    {
        int ReSendCount { get; }
        string Response { get; set; }
        int Timeout { get; }
        bool CauseEvent { get; }
        string GetData(byte sof, byte adress, string eof);
        bool CheckResponse(string odpowiedz);
        bool CheckResponse(string odpowiedz, byte address);
    }
}
