/*
 * Serves ICebir over WCF, creating a new instance for each call.
 */
using System.ServiceModel;

namespace MatematikLib
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class Cebir : ICebir
    {
        public int Topla(int x, int y)
        {
            // Int overflow wraps silently unless checked arithmetic is enabled.
            return x + y;
        }
    }
}
