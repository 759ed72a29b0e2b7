// Stand-in for Visual Studio: a host object seen through the interfaces it is given. A plain class
// answers the members that the package calls, by name; any other member throws
// NotImplementedException, since the stand-in does not serve it.
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VSHostStandIn
{
    public class HostObject : RealProxy, IRemotingTypeInfo
    {
        private readonly object _target;
        private readonly Type[] _types;

        private HostObject(object target, Type[] types) : base(types[0])
        {
            _target = target;
            _types = types;
        }

        /// <summary>
        /// The target seen as T and as each of the other types.
        /// </summary>
        public static T Of<T>(object target, params Type[] others)
        {
            Type[] types = new Type[others.Length + 1];
            types[0] = typeof(T);
            others.CopyTo(types, 1);
            return (T)new HostObject(target, types).GetTransparentProxy();
        }

        /// <summary>
        /// The plain object behind a host object.
        /// </summary>
        public static object Target(object hostObject)
        {
            return ((HostObject)RemotingServices.GetRealProxy(hostObject))._target;
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return Array.Exists(_types, t => fromType.IsAssignableFrom(t));
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            if (call.MethodName == "Equals")
                return new ReturnMessage(args[0] == GetTransparentProxy(), null, 0, call.LogicalCallContext, call);
            MethodInfo method = Array.Find(_target.GetType().GetMethods(), m => m.Name == call.MethodName && m.GetParameters().Length == args.Length);
            if (method == null)
                return new ReturnMessage(new NotImplementedException(call.MethodName + " is not served by the Visual Studio stand-in"), call);
            try
            {
                object result = method.Invoke(_target, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }
}
