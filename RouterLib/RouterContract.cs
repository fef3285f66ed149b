/*
 * Relays each incoming WCF message to one of two HTTP endpoints in turn and returns the buffered
 * reply. A static constructor opens one BasicHttpBinding channel factory shared by every per-call
 * instance, and a shared atomic counter picks the endpoint.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace RouterLib
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ValidateMustUnderstand = false)]
    public class RouterContract : IRouterContract
    {
        static IChannelFactory<IRequestChannel> fabrika = null;
        /// <summary>
        /// Only changed through Interlocked.Increment, so concurrent calls each get a distinct
        /// value.
        /// </summary>
        static int dengeSayaci = 1;
        EndpointAddress adres1 = new EndpointAddress("http://localhost:50001/Matematik/Cebir.svc");
        EndpointAddress adres2 = new EndpointAddress("http://localhost:50002/Matematik/Cebir.svc");

        static RouterContract()
        {
            BasicHttpBinding httpBind = new BasicHttpBinding();
            fabrika = httpBind.BuildChannelFactory<IRequestChannel>();

            // channelFactory'e Open() komutu verilmek zorunda!!

            fabrika.Open();
        }

        public Message MesajIsle(Message msg)
        {
            IRequestChannel channel = null;
            Message reply = null;
            try
            {
                // The counter starts at 1, so the first call gets 2 and goes to adres2, the next
                // gets 3 and goes to adres1; past int.MaxValue, negative odd values give -1, still
                // nonzero, so alternation continues.
                if (Interlocked.Increment(ref dengeSayaci) % 2 != 0)
                    channel = fabrika.CreateChannel(adres1);
                else channel = fabrika.CreateChannel(adres2);

                channel.Open();
                // Mono sends to the message's own To (the router) and copies its HTTP headers, and
                // the reply is read again after it is written: readdress, drop them, buffer it.
                msg.Headers.To = channel.RemoteAddress.Uri;
                msg.Properties.Remove(HttpRequestMessageProperty.Name);
                reply = channel.Request(msg).CreateBufferedCopy(int.MaxValue).CreateMessage();
                channel.Close();
            }
            catch (System.Exception)
            {
                // Aborting releases the channel without a close handshake, and the bare throw
                // passes the original exception on unchanged.
                if (channel != null)
                    channel.Abort();
                throw;
            }
            return reply;
        }
    }
}
