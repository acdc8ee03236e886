using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUtility;
using Stubs;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Walks every I*_Event interface of part 001 as the runtime's COM event glue would: the provider
	/// named by [ComEventInterface] is created on a stand-in event source, and for each event a handler
	/// is added, the source fires the event through the outside interface, and the handler is removed.
	/// </summary>
	public class EventBridgingTests
	{
		public static IEnumerable<object[]> EventInterfaces()
		{
			return typeof(IEventListenerHelper).Assembly.GetTypes()
				.Where(t => t.IsInterface && t.IsDefined(typeof(ComEventInterfaceAttribute), false))
				.OrderBy(t => t.Name)
				.Select(t => new object[] { t.Name });
		}

		[Theory]
		[MemberData(nameof(EventInterfaces))]
		public void EachEventReachesItsHandlerUntilRemoved(string name)
		{
			Type eventInterface = typeof(IEventListenerHelper).Assembly.GetType("ESRI.ArcGIS.SystemUtility." + name);
			var glue = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
			var source = new EventSource();
			object provider = Activator.CreateInstance(glue.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
			Assert.IsAssignableFrom(eventInterface, provider);
			MethodInfo[] adds = eventInterface.GetMethods().Where(m => m.Name.StartsWith("add_")).ToArray();
			Assert.NotEmpty(adds);

			// Keeps one sink advised while the events are walked, so no removal below is the
			// provider's last (that one calls Marshal.ReleaseComObject; see the end). It changes no
			// by-reference argument and returns the default, so what comes back is the handler's.
			var anchor = new Handler(adds[0].GetParameters()[0].ParameterType, false);
			adds[0].Invoke(provider, new object[] { anchor.Delegate });

			foreach (MethodInfo add in adds)
			{
				string eventName = add.Name.Substring("add_".Length);
				MethodInfo remove = eventInterface.GetMethod("remove_" + eventName);
				MethodInfo raise = glue.SourceInterface.GetMethod(eventName);
				Type handlerType = add.GetParameters()[0].ParameterType;
				ParameterInfo[] handlerParameters = handlerType.GetMethod("Invoke").GetParameters();
				var handler = new Handler(handlerType, true);
				add.Invoke(provider, new object[] { handler.Delegate });
				Assert.Equal(2, source.AdvisedCount);
				remove.Invoke(provider, new object[] { new Handler(handlerType, true).Delegate });
				Assert.Equal(2, source.AdvisedCount);

				object[] sent = raise.GetParameters().Select(Sample).ToArray();
				object[] arguments = (object[])sent.Clone();
				var returned = new List<object>();
				Fire(source, glue.SourceInterface, sink => returned.Add(raise.Invoke(sink, arguments)));

				object[] received = Assert.Single(handler.Calls);
				Assert.Equal(sent.Length, received.Length);
				for (int i = 0; i < sent.Length; i++)
				{
					if (!handlerParameters[i].IsOut) Assert.Equal(sent[i], received[i]);
					if (raise.GetParameters()[i].ParameterType.IsByRef) Assert.Equal(Reply(handlerParameters[i].ParameterType.GetElementType()), arguments[i]);
				}
				if (raise.ReturnType != typeof(void)) Assert.Contains(Reply(raise.ReturnType), returned);

				remove.Invoke(provider, new object[] { handler.Delegate });
				Assert.Equal(1, source.AdvisedCount);
				Fire(source, glue.SourceInterface, sink => raise.Invoke(sink, (object[])sent.Clone()));
				Assert.Single(handler.Calls);
			}

			// The last sink is unadvised, then Marshal.ReleaseComObject on the connection point
			// throws: it is not supported on this platform.
			int anchorCalls = anchor.Calls.Count;
			var error = Assert.Throws<TargetInvocationException>(() => eventInterface.GetMethod("remove_" + adds[0].Name.Substring("add_".Length)).Invoke(provider, new object[] { anchor.Delegate }));
			Assert.IsType<PlatformNotSupportedException>(error.InnerException);
			Assert.Equal(0, source.AdvisedCount);
			MethodInfo anchorRaise = glue.SourceInterface.GetMethod(adds[0].Name.Substring("add_".Length));
			Fire(source, glue.SourceInterface, sink => anchorRaise.Invoke(sink, anchorRaise.GetParameters().Select(Sample).ToArray()));
			Assert.Equal(anchorCalls, anchor.Calls.Count);
		}

		[Theory]
		[MemberData(nameof(EventInterfaces))]
		public void DisposeUnadvisesTheHandlersStillAdded(string name)
		{
			Type eventInterface = typeof(IEventListenerHelper).Assembly.GetType("ESRI.ArcGIS.SystemUtility." + name);
			var glue = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
			var source = new EventSource();
			object provider = Activator.CreateInstance(glue.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
			MethodInfo add = eventInterface.GetMethods().First(m => m.Name.StartsWith("add_"));
			add.Invoke(provider, new object[] { new Handler(add.GetParameters()[0].ParameterType, false).Delegate });
			add.Invoke(provider, new object[] { new Handler(add.GetParameters()[0].ParameterType, false).Delegate });
			Assert.Equal(2, source.AdvisedCount);

			// Unadvising comes first; releasing the connection point then throws on this platform.
			try
			{
				((IDisposable)provider).Dispose();
			}
			catch (PlatformNotSupportedException)
			{
			}
			Assert.Equal(0, source.AdvisedCount);
		}

		private static void Fire(EventSource source, Type sourceInterface, Action<object> call)
		{
			typeof(EventBridgingTests).GetMethod(nameof(FireAs), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(sourceInterface).Invoke(null, new object[] { source, call });
		}

		private static void FireAs<T>(EventSource source, Action<object> call)
		{
			source.Fire<T>(sink => call(sink));
		}

		/// <summary>
		/// A distinct value per position; by-reference values differ from what a handler replies.
		/// </summary>
		private static object Sample(ParameterInfo parameter)
		{
			Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
			int i = parameter.Position;
			if (type == typeof(bool)) return !parameter.ParameterType.IsByRef && i % 2 == 0;
			if (type == typeof(int)) return 10 + i;
			if (type == typeof(short)) return (short)(10 + i);
			if (type == typeof(double)) return 10.5 + i;
			if (type == typeof(string)) return "argument " + i;
			if (type == typeof(object)) return new object();
			if (type.IsEnum) return Enum.ToObject(type, 1 + i);
			if (type.IsValueType) return Activator.CreateInstance(type);
			return DispatchProxy.Create(type, typeof(Dummy));
		}

		/// <summary>
		/// What a handler assigns to by-reference parameters and returns.
		/// </summary>
		private static object Reply(Type type)
		{
			if (type == typeof(bool)) return true;
			if (type == typeof(int)) return 99;
			if (type == typeof(string)) return "reply";
			return Activator.CreateInstance(type);
		}

		public class Dummy : DispatchProxy
		{
			protected override object Invoke(MethodInfo targetMethod, object[] args)
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// A delegate of the given handler type, built at run time, that records each call's arguments
		/// and, if it replies, assigns Reply to by-reference parameters and returns Reply.
		/// </summary>
		private sealed class Handler
		{
			internal readonly List<object[]> Calls = new List<object[]>();
			internal readonly Delegate Delegate;

			internal Handler(Type handlerType, bool replies)
			{
				MethodInfo invoke = handlerType.GetMethod("Invoke");
				ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
				var body = new List<Expression>
				{
					Expression.Call(Expression.Constant(Calls), typeof(List<object[]>).GetMethod("Add"), Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))),
				};
				if (replies) body.AddRange(parameters.Where(p => p.IsByRef).Select(p => Expression.Assign(p, Expression.Constant(Reply(p.Type), p.Type))));
				if (invoke.ReturnType != typeof(void)) body.Add(replies ? Expression.Constant(Reply(invoke.ReturnType), invoke.ReturnType) : Expression.Default(invoke.ReturnType));
				Delegate = Expression.Lambda(handlerType, Expression.Block(invoke.ReturnType, body), parameters).Compile();
			}
		}
	}
}
