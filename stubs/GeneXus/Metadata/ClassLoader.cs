// Stand-in for the GeneXus runtime (see shared/design.md): how starters find and run a program's class.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace GeneXus.Metadata
{
	public static partial class ClassLoader
	{
		/// <summary>
		/// An instance of className from that assembly, made by the constructor whose parameters fit
		/// args, else by the parameterless one.
		/// </summary>
		public static object GetInstance(string assemblyName, string className, object[] args)
		{
			Type type = FindType(assemblyName, className);
			foreach (ConstructorInfo c in type.GetConstructors())
			{
				object[] fitted = Fit(c.GetParameters(), args);
				if (fitted != null)
					return Call(() => c.Invoke(fitted));
			}
			return Call(() => Activator.CreateInstance(type));
		}

		/// <summary>Calls the method of that name that takes as many parameters; by-reference results come back in parms.</summary>
		public static void ExecuteRef(object o, string methodName, object[] parms)
		{
			foreach (MethodInfo m in o.GetType().GetMethods())
			{
				if (m.Name == methodName && m.GetParameters().Length == parms.Length)
				{
					Call(() => m.Invoke(o, parms));
					return;
				}
			}
			throw new MissingMethodException(o.GetType().FullName, methodName);
		}

		/// <summary>args converted to the parameters' types, or null when they do not fit.</summary>
		static object[] Fit(ParameterInfo[] ps, object[] args)
		{
			if (ps.Length != args.Length)
				return null;
			object[] fitted = new object[args.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
				if (args[i] == null ? t.IsValueType : !t.IsInstanceOfType(args[i]) && !(t.IsPrimitive && args[i] is IConvertible))
					return null;
				fitted[i] = args[i] == null || t.IsInstanceOfType(args[i]) ? args[i] : Convert.ChangeType(args[i], t);
			}
			return fitted;
		}

		static object Call(Func<object> call)
		{
			try
			{
				return call();
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
