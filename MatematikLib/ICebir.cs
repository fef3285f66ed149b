/*
 * Declares the WCF contract that exposes integer addition as a remote operation.
 */
using System.ServiceModel;

namespace MatematikLib
{
    [ServiceContract]
    public interface ICebir
    {
        [OperationContract]
        int Topla(int x, int y);
    }
}
