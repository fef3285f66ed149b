/*
 * Declares a WCF contract whose one operation takes and returns raw messages for any action.
 */
namespace RouterLib
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [ServiceContract]
    public interface IRouterContract
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message MesajIsle(Message msg);
    }
}
