// Stand-in for NMock: DynamicMock on Castle DynamicProxy with per-method expectation queues, members the tests call only.
using System;
using System.Collections.Generic;
using Castle.DynamicProxy;
using NMock.Constraints;
using NUnit.Framework;

namespace NMock
{
    /// <summary>
    /// Calls to a method with no expectations return a default value. Calls to a method with
    /// expectations must come in the order they were expected, with matching arguments, and no
    /// more often than expected.
    /// </summary>
    public class DynamicMock
    {
        private static readonly ProxyGenerator s_generator = new ProxyGenerator();

        private readonly Type m_type;
        private readonly Dictionary<string, Queue<ExpectedCall>> m_expected = new Dictionary<string, Queue<ExpectedCall>>();
        private readonly List<string> m_failures = new List<string>();
        private object m_instance;
        private bool m_constructing;

        public DynamicMock(Type type)
        {
            m_type = type;
        }

        public object MockInstance
        {
            get
            {
                if (m_instance == null)
                {
                    if (m_type.IsInterface)
                    {
                        m_instance = s_generator.CreateInterfaceProxyWithoutTarget(m_type, new Interceptor(this));
                    }
                    else
                    {
                        m_constructing = true;
                        try
                        {
                            m_instance = s_generator.CreateClassProxy(m_type, new Interceptor(this));
                        }
                        finally
                        {
                            m_constructing = false;
                        }
                    }
                }
                return m_instance;
            }
        }

        public void Expect(string methodName, params object[] args)
        {
            Add(methodName, null, args);
        }

        public void ExpectAndReturn(string methodName, object result, params object[] args)
        {
            Add(methodName, result, args);
        }

        public void Verify()
        {
            List<string> problems = new List<string>(m_failures);
            foreach (KeyValuePair<string, Queue<ExpectedCall>> pair in m_expected)
            {
                if (pair.Value.Count > 0)
                {
                    problems.Add(m_type.Name + "." + pair.Key + " expected " + pair.Value.Count + " more time(s)");
                }
            }
            if (problems.Count > 0)
            {
                // This stub raises NUnit's AssertionException, both here and in Fail, where NMock
                // throws its own VerifyException.
                throw new AssertionException(string.Join(Environment.NewLine, problems.ToArray()));
            }
        }

        private void Add(string methodName, object result, object[] args)
        {
            if (!HasMethod(m_type, methodName))
            {
                throw new ArgumentException(m_type.Name + " has no method " + methodName);
            }
            Queue<ExpectedCall> queue;
            if (!m_expected.TryGetValue(methodName, out queue))
            {
                queue = new Queue<ExpectedCall>();
                m_expected[methodName] = queue;
            }
            queue.Enqueue(new ExpectedCall(result, args ?? new object[0]));
        }

        private static bool HasMethod(Type type, string name)
        {
            foreach (System.Reflection.MethodInfo method in type.GetMethods())
            {
                if (method.Name == name)
                {
                    return true;
                }
            }
            foreach (Type inherited in type.GetInterfaces())
            {
                if (HasMethod(inherited, name))
                {
                    return true;
                }
            }
            return false;
        }

        private void Handle(IInvocation invocation)
        {
            Type returnType = invocation.Method.ReturnType;
            object defaultValue = returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
            if (m_constructing && !invocation.Method.IsAbstract)
            {
                invocation.Proceed();
                return;
            }
            string name = invocation.Method.Name;
            Queue<ExpectedCall> queue;
            if (m_constructing || !m_expected.TryGetValue(name, out queue))
            {
                invocation.ReturnValue = defaultValue;
                return;
            }
            string call = m_type.Name + "." + name;
            if (queue.Count == 0)
            {
                Fail(call + " called more often than expected");
            }
            ExpectedCall expected = queue.Dequeue();
            object[] args = invocation.Arguments;
            if (args.Length != expected.Args.Length)
            {
                Fail(call + " called with " + args.Length + " argument(s), expected " + expected.Args.Length);
            }
            for (int i = 0; i < args.Length; i++)
            {
                if (!expected.Accepts(i, args[i]))
                {
                    Fail(call + " argument " + i + " was " + (args[i] ?? "null") + ", expected " + (expected.Args[i] ?? "null"));
                }
            }
            invocation.ReturnValue = expected.Result ?? defaultValue;
        }

        private void Fail(string message)
        {
            m_failures.Add(message);
            throw new AssertionException(message);
        }

        private class Interceptor : IInterceptor
        {
            private readonly DynamicMock m_owner;

            public Interceptor(DynamicMock owner)
            {
                m_owner = owner;
            }

            public void Intercept(IInvocation invocation)
            {
                m_owner.Handle(invocation);
            }
        }

        private class ExpectedCall
        {
            public readonly object Result;
            public readonly object[] Args;

            public ExpectedCall(object result, object[] args)
            {
                Result = result;
                Args = args;
            }

            public bool Accepts(int index, object actual)
            {
                // Only an IsTypeOf argument is treated as a constraint in this stub, and any other
                // expected argument is compared with Equals. NMock evaluates any IConstraint it is
                // given.
                IsTypeOf constraint = Args[index] as IsTypeOf;
                return constraint != null ? constraint.Eval(actual) : Equals(Args[index], actual);
            }
        }
    }
}

namespace NMock.Constraints
{
    /// <summary>
    /// Accepts any argument that is an instance of the given type.
    /// </summary>
    public class IsTypeOf
    {
        private readonly Type m_type;

        public IsTypeOf(Type type)
        {
            m_type = type;
        }

        internal bool Eval(object value)
        {
            return m_type.IsInstanceOfType(value);
        }

        public override string ToString()
        {
            return "instance of " + m_type.Name;
        }
    }
}
