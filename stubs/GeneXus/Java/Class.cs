// Stand-in for the GeneXus runtime (see shared/design.md): the java.lang / com.genexus names that the
// generated starters use.
using System;

namespace java.lang
{
	/// <summary>A program's class, as the starters hand it to the runtime.</summary>
	public partial class Class
	{
		Class(Type type)
		{
			Type = type;
		}

		public Type Type { get; }

		public static Class FromType(Type type) => type == null ? null : new Class(type);
	}
}

namespace com.genexus
{
	public static partial class Application
	{
		/// <summary>The program instance the starter runs.</summary>
		public static object realMainProgram;

		static java.lang.Class mainClass;

		/// <summary>Starts the runtime for the program of that class.</summary>
		public static void init(java.lang.Class mainClass)
		{
			Application.mainClass = mainClass ?? throw new ArgumentNullException(nameof(mainClass), "the starter's program class was not found");
		}
	}

	/// <summary>The context a starter gives its program.</summary>
	public partial class ModelContext : GeneXus.Application.GxContext
	{
		public ModelContext(java.lang.Class mainClass)
		{
		}
	}
}
