// Stand-in for Rhino.Mocks: strict record/replay mocks on Castle DynamicProxy, members the tests call only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Castle.DynamicProxy;
using NUnit.Framework;
using Rhino.Mocks.Interfaces;

namespace Rhino.Mocks
{
    /// <summary>
    /// Owns the mocks it creates. Calls on them are recorded as expectations until ReplayAll; after
    /// it each call must match an unused expectation, or it fails.
    /// </summary>
    public class MockRepository
    {
        private static readonly ProxyGenerator s_generator = new ProxyGenerator();
        [ThreadStatic]
        private static Expectation s_lastRecorded;

        private readonly List<Expectation> m_expectations = new List<Expectation>();
        private readonly List<string> m_violations = new List<string>();
        private bool m_replaying;
        private bool m_constructing;

        public MockRepository()
        {
            s_lastRecorded = null;
        }

        /// <summary>
        /// Interfaces get an interface proxy; classes get a subclass proxy, in which only virtual
        /// members can be recorded and checked. A class needs a parameterless constructor, which
        /// may be protected.
        /// </summary>
        public T CreateMock<T>()
        {
            MockInterceptor interceptor = new MockInterceptor(this, typeof(T).Name);
            if (typeof(T).IsInterface)
            {
                return (T)s_generator.CreateInterfaceProxyWithoutTarget(typeof(T), interceptor);
            }
            m_constructing = true;
            try
            {
                return (T)s_generator.CreateClassProxy(typeof(T), interceptor);
            }
            finally
            {
                m_constructing = false;
            }
        }

        public void ReplayAll()
        {
            foreach (Expectation expectation in m_expectations)
            {
                // A missing Return or Throw is reported only here, at ReplayAll, in this stub.
                // Rhino Mocks also reports it when the next call is recorded on a mock, naming the
                // previous method.
                if (!expectation.HasResult && expectation.Method.ReturnType != typeof(void))
                {
                    throw new InvalidOperationException(
                        "Expected call " + expectation + " needs a Return or Throw before replay.");
                }
            }
            m_replaying = true;
            s_lastRecorded = null;
        }

        /// <summary>
        /// Fails on every unexpected call seen in replay, even one the code under test swallowed,
        /// and on every expectation that was never used.
        /// </summary>
        public void VerifyAll()
        {
            List<string> problems = new List<string>(m_violations);
            foreach (Expectation expectation in m_expectations)
            {
                if (!expectation.Used)
                {
                    problems.Add("Expected call never made: " + expectation);
                }
            }
            if (problems.Count > 0)
            {
                // Unused expectations fail with NUnit's AssertionException here, where Rhino Mocks
                // throws its own ExpectationViolationException.
                throw new AssertionException(string.Join(Environment.NewLine, problems.ToArray()));
            }
        }

        internal static Expectation TakeLastRecorded()
        {
            Expectation last = s_lastRecorded;
            if (last == null)
            {
                throw new InvalidOperationException(
                    "No call on a recording mock came before this; the member may not be virtual.");
            }
            s_lastRecorded = null;
            return last;
        }

        internal void Handle(MockInterceptor mock, IInvocation invocation)
        {
            Type returnType = invocation.Method.ReturnType;
            if (m_constructing)
            {
                // Virtual calls from the mocked class's own constructor run as written.
                if (!invocation.Method.IsAbstract)
                {
                    invocation.Proceed();
                    return;
                }
                invocation.ReturnValue = DefaultOf(returnType);
                return;
            }

            object[] args = invocation.Arguments;
            if (!m_replaying)
            {
                Expectation recorded = new Expectation(mock, invocation.Method, (object[])args.Clone());
                m_expectations.Add(recorded);
                s_lastRecorded = recorded;
                invocation.ReturnValue = DefaultOf(returnType);
                return;
            }

            Expectation match = null;
            foreach (Expectation expectation in m_expectations)
            {
                if (!expectation.Used && expectation.Matches(mock, invocation.Method, args))
                {
                    match = expectation;
                    break;
                }
            }
            if (match == null)
            {
                string message = "Unexpected call: " + Expectation.Describe(mock, invocation.Method, args);
                m_violations.Add(message);
                // An unexpected call in replay throws NUnit's AssertionException in this stub,
                // where Rhino Mocks throws its own ExpectationViolationException, so a test that
                // catches that type will not see this failure.
                throw new AssertionException(message);
            }
            match.Used = true;
            mock.TrackSubscription(invocation.Method, args);
            if (match.Error != null)
            {
                throw match.Error;
            }
            invocation.ReturnValue = match.HasResult ? match.Result : DefaultOf(returnType);
        }

        internal static object DefaultOf(Type type)
        {
            if (type == typeof(void) || !type.IsValueType)
            {
                return null;
            }
            return Activator.CreateInstance(type);
        }
    }

    /// <summary>
    /// Gives access to the call just recorded; the argument is the call itself, made in record
    /// mode.
    /// </summary>
    public static class Expect
    {
        public static IMethodOptions<T> Call<T>(T ignored)
        {
            return new MethodOptions<T>(MockRepository.TakeLastRecorded());
        }
    }

    /// <summary>
    /// Options for the call just recorded, typically a void method, a property set or an event
    /// subscription.
    /// </summary>
    public static class LastCall
    {
        public static IMethodOptions<object> IgnoreArguments()
        {
            return new MethodOptions<object>(MockRepository.TakeLastRecorded()).IgnoreArguments();
        }

        public static IMethodOptions<object> Throw(Exception exception)
        {
            return new MethodOptions<object>(MockRepository.TakeLastRecorded()).Throw(exception);
        }
    }

    internal class Expectation
    {
        public readonly MockInterceptor Mock;
        public readonly MethodInfo Method;
        public readonly object[] Args;
        public bool IgnoreArgs;
        public bool HasResult;
        public object Result;
        public Exception Error;
        public bool Used;

        public Expectation(MockInterceptor mock, MethodInfo method, object[] args)
        {
            Mock = mock;
            Method = method;
            Args = args;
        }

        public bool Matches(MockInterceptor mock, MethodInfo method, object[] args)
        {
            if (mock != Mock || method != Method)
            {
                return false;
            }
            if (IgnoreArgs)
            {
                return true;
            }
            for (int i = 0; i < args.Length; i++)
            {
                if (!ArgEquals(Args[i], args[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mocks match only themselves; arrays match element by element; anything else by Equals.
        /// </summary>
        private static bool ArgEquals(object expected, object actual)
        {
            if (ReferenceEquals(expected, actual))
            {
                return true;
            }
            if (expected == null || actual == null || ProxyUtil.IsProxy(expected) || ProxyUtil.IsProxy(actual))
            {
                return false;
            }
            Array expectedArray = expected as Array;
            Array actualArray = actual as Array;
            if (expectedArray != null && actualArray != null)
            {
                if (expectedArray.Length != actualArray.Length)
                {
                    return false;
                }
                for (int i = 0; i < expectedArray.Length; i++)
                {
                    if (!ArgEquals(expectedArray.GetValue(i), actualArray.GetValue(i)))
                    {
                        return false;
                    }
                }
                return true;
            }
            return expected.Equals(actual);
        }

        public override string ToString()
        {
            return Describe(Mock, Method, IgnoreArgs ? null : Args);
        }

        internal static string Describe(MockInterceptor mock, MethodInfo method, object[] args)
        {
            List<string> parts = new List<string>();
            if (args == null)
            {
                parts.Add("any");
            }
            else
            {
                foreach (object arg in args)
                {
                    MockInterceptor other = ProxyUtil.IsProxy(arg) ? MockInterceptor.Of(arg) : null;
                    parts.Add(arg == null ? "null" : other != null ? other.Name : arg is string ? "\"" + arg + "\"" : arg.ToString());
                }
            }
            return mock.Name + "." + method.Name + "(" + string.Join(", ", parts.ToArray()) + ")";
        }
    }

    /// <summary>
    /// One per mock: passes calls to the repository and keeps the handlers subscribed in replay so
    /// that an event raiser can fire them.
    /// </summary>
    internal class MockInterceptor : IInterceptor
    {
        private readonly MockRepository m_repository;
        private readonly Dictionary<string, List<Delegate>> m_handlers = new Dictionary<string, List<Delegate>>();
        public readonly string Name;

        public MockInterceptor(MockRepository repository, string name)
        {
            m_repository = repository;
            Name = name;
        }

        public void Intercept(IInvocation invocation)
        {
            m_repository.Handle(this, invocation);
        }

        internal static MockInterceptor Of(object proxy)
        {
            IProxyTargetAccessor accessor = proxy as IProxyTargetAccessor;
            if (accessor == null)
            {
                return null;
            }
            foreach (IInterceptor interceptor in accessor.GetInterceptors())
            {
                if (interceptor is MockInterceptor)
                {
                    return (MockInterceptor)interceptor;
                }
            }
            return null;
        }

        internal static bool IsSubscription(MethodInfo method)
        {
            return method.IsSpecialName && (method.Name.StartsWith("add_") || method.Name.StartsWith("remove_"));
        }

        internal void TrackSubscription(MethodInfo method, object[] args)
        {
            Delegate handler = args.Length == 1 ? args[0] as Delegate : null;
            if (!IsSubscription(method) || handler == null)
            {
                return;
            }
            List<Delegate> handlers = HandlersOf(method.Name.Substring(method.Name.IndexOf('_') + 1));
            if (method.Name.StartsWith("add_"))
            {
                handlers.Add(handler);
            }
            else
            {
                handlers.Remove(handler);
            }
        }

        internal List<Delegate> HandlersOf(string eventName)
        {
            List<Delegate> handlers;
            if (!m_handlers.TryGetValue(eventName, out handlers))
            {
                handlers = new List<Delegate>();
                m_handlers[eventName] = handlers;
            }
            return handlers;
        }
    }

    internal class MethodOptions<T> : IMethodOptions<T>
    {
        private readonly Expectation m_expectation;

        public MethodOptions(Expectation expectation)
        {
            m_expectation = expectation;
        }

        public IMethodOptions<T> Return(T value)
        {
            Type returnType = m_expectation.Method.ReturnType;
            if (returnType == typeof(void))
            {
                throw new InvalidOperationException("Return on void call " + m_expectation);
            }
            if (value == null ? returnType.IsValueType : !returnType.IsInstanceOfType(value))
            {
                throw new InvalidOperationException("Return value does not fit " + m_expectation);
            }
            m_expectation.HasResult = true;
            m_expectation.Result = value;
            return this;
        }

        public IMethodOptions<T> Throw(Exception exception)
        {
            m_expectation.HasResult = true;
            m_expectation.Error = exception;
            return this;
        }

        public IMethodOptions<T> IgnoreArguments()
        {
            m_expectation.IgnoreArgs = true;
            return this;
        }

        public IEventRaiser GetEventRaiser()
        {
            MethodInfo method = m_expectation.Method;
            if (!MockInterceptor.IsSubscription(method))
            {
                throw new InvalidOperationException(m_expectation + " is not an event subscription.");
            }
            return new EventRaiser(m_expectation.Mock, method.Name.Substring(method.Name.IndexOf('_') + 1));
        }
    }

    internal class EventRaiser : IEventRaiser
    {
        private readonly MockInterceptor m_mock;
        private readonly string m_eventName;

        public EventRaiser(MockInterceptor mock, string eventName)
        {
            m_mock = mock;
            m_eventName = eventName;
        }

        /// <summary>
        /// Calls every handler subscribed to the event in replay, with these arguments.
        /// </summary>
        public void Raise(params object[] args)
        {
            List<Delegate> handlers = new List<Delegate>(m_mock.HandlersOf(m_eventName));
            if (handlers.Count == 0)
            {
                throw new AssertionException("Nothing is subscribed to " + m_mock.Name + "." + m_eventName);
            }
            foreach (Delegate handler in handlers)
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }
}

namespace Rhino.Mocks.Interfaces
{
    public interface IMethodOptions<T>
    {
        IMethodOptions<T> Return(T value);
        IMethodOptions<T> Throw(Exception exception);
        IMethodOptions<T> IgnoreArguments();
        IEventRaiser GetEventRaiser();
    }

    public interface IEventRaiser
    {
        void Raise(params object[] args);
    }
}
