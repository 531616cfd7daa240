// Shared by every starter (call_X.cs, see shared/design.md "Layout"): a starter loads its program's
// class with Assembly.Load("<object name>"), as the original build had one assembly per object. Here
// the classes are compiled once, in their program's assembly; this hook, run before Main, answers
// such a load with the program's assembly that holds GeneXus.Programs.<object name>, or its class
// as the generator names it: a<object name> (a main procedure), u<object name> (a Windows panel).
using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
	/// <summary>Marks a method the runtime calls when the module loads (C# 9 module initializer; mono 6.8 runs it).</summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

internal static partial class ProgramResolve
{
	/// <summary>The assemblies of the programs; a starter looks in the one beside it.</summary>
	static readonly string[] Programs = { "GeneXus.Programs", "GeneXus.Programs.Win" };

	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void Hook()
	{
		AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
		{
			string name = new AssemblyName(e.Name).Name;
			foreach (string program in Programs)
			{
				if (name == program)
					return null;
				if (!System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ProgramResolve).Assembly.Location), program + ".dll")))
					continue;
				try
				{
					Assembly a = Assembly.Load(program);
					foreach (string prefix in new[] { "", "a", "u" })
						if (a.GetType("GeneXus.Programs." + prefix + name, false, true) != null)
							return a;
				}
				catch (System.IO.FileNotFoundException)
				{
				}
			}
			return null;
		};
	}
}
