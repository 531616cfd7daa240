// Shared by every main procedure's exe (mains/<object>/<object>.csproj, see shared/design.md "Layout"):
// the original build had one exe per main object, named as the object; here the class is compiled once,
// in its program's assembly beside the exe. This entry runs the Main of GeneXus.Programs.a<object> (a
// procedure's class), GeneXus.Programs.u<object> (a Windows panel's) or GeneXus.Programs.<object> in that
// assembly, with the exe's arguments.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

internal static class MainEntry
{
	static int Main(string[] args)
	{
		string name = typeof(MainEntry).Assembly.GetName().Name;
		// The program's settings: its client.exe.config beside the exe.
		if (GeneXus.Configuration.Config.ConfigFileName.Length == 0)
			GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
		foreach (string program in new[] { "GeneXus.Programs", "GeneXus.Programs.Win" })
		{
			if (!File.Exists(Path.Combine(Path.GetDirectoryName(typeof(MainEntry).Assembly.Location), program + ".dll")))
				continue;
			Assembly assembly = Assembly.Load(program);
			Type type = assembly.GetType("GeneXus.Programs.a" + name, false, true) ?? assembly.GetType("GeneXus.Programs.u" + name, false, true) ?? assembly.GetType("GeneXus.Programs." + name, false, true);
			MethodInfo main = type?.GetMethod("Main", BindingFlags.Public | BindingFlags.Static);
			if (main == null)
				continue;
			try
			{
				return main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args }) as int? ?? 0;
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
		Console.Error.WriteLine(name + ": no program beside it holds its main procedure");
		return 1;
	}
}
