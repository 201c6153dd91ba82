/*
 * Callback signature carrying a request's final state, its command and reply bytes, and a result
 * object.
 */
namespace Zalvolia.Measurment.Weights
{
    public delegate void RecvData(Request.State state, byte[] cmd, byte[] resp, object res);
}
