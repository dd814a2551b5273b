// Client side of the .NET Remoting connections that the stand-in client libraries make to the stand-in
// services host.
using System;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace TrackIt.Core
{
    /// <summary>
    /// Forwards every call to the remote object, but answers Dispose itself: disposing a client
    /// releases nothing on the host, and must work when the host no longer answers.
    /// </summary>
    internal class RemoteObjectProxy : RealProxy
    {
        private readonly Object _target;

        private RemoteObjectProxy(Type type, String uri) : base(type)
        {
            _target = Activator.GetObject(type, uri);
        }

        public static T Connect<T>(String uri)
        {
            lock (typeof(RemoteObjectProxy))
            {
                if (ChannelServices.GetChannel("tcp") == null)
                {
                    ChannelServices.RegisterChannel(new TcpClientChannel(), false);
                }
            }

            return (T)new RemoteObjectProxy(typeof(T), uri).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;

            if (call.MethodName == "Dispose")
            {
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }

            try
            {
                return new ReturnMessage(call.MethodBase.Invoke(_target, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }
}
