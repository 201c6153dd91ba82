/*
 * Holds the IInterface object that derived communication classes are constructed with, in a public
 * field.
 */
namespace MwManager
{
    using MwManager.Interface;
    using MwManager.Parameters;

    public class BaseCommunication
    {
        public IInterface ActualInterface;
        
        protected BaseCommunication( IInterface communicationInterface )
        {
            ActualInterface = communicationInterface;
        }
    }
}
