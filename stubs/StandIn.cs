/*
 * Stand-in helper for Visual Studio's service interfaces: an object that answers the members it
 * is given by name (out and ref arguments are set in the argument array) and throws
 * NotImplementedException for every other member. It casts to any interface, so one object can
 * stand for a frame that is both IVsWindowFrame and IVsWindowFrame2.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Stubs
{
    public sealed class StandIn : RealProxy, IRemotingTypeInfo
    {
        readonly Dictionary<string, Func<object[], object>> m_members;

        StandIn(Type type, Dictionary<string, Func<object[], object>> members) : base(type)
        {
            m_members = members;
        }

        public static T Create<T>(Dictionary<string, Func<object[], object>> members)
        {
            return (T)new StandIn(typeof(T), members).GetTransparentProxy();
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInterface;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            try
            {
                object result;
                Func<object[], object> member;
                if (call.MethodBase.DeclaringType == typeof(object))
                    result = call.MethodBase.Invoke(this, args);
                else if (m_members.TryGetValue(call.MethodName, out member))
                    result = member(args);
                else
                    throw new NotImplementedException(call.MethodBase.DeclaringType.Name + "." + call.MethodName);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }
    }
}
