/*
 * Entry point that loads the wizard_bkp assembly, initializes the runtime with its uwizard_bkp
 * class, builds an instance with a new context, records it as the main program, then calls its
 * execute method.
 */
using System;
using GeneXus.Programs;
			public class call_wizard_bkp
			{
				[STAThread]
				public static void Main( string[] args )
				{
					Object[] executeArgs;
					const string assemblyName = @"wizard_bkp";
					java.lang.Class programClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType(@"GeneXus.Programs.uwizard_bkp"));
					com.genexus.Application.init(programClass);
					com.genexus.ModelContext context = new com.genexus.ModelContext(programClass);
					Object realMainProgram;
					// The constructor takes two arguments: -1 and the context, in that order.
					Object[] constructorArgs = new Object[2];
					constructorArgs[0] = -1;
					constructorArgs[1] = context;
					realMainProgram = GeneXus.Metadata.ClassLoader.GetInstance(assemblyName, @"GeneXus.Programs.uwizard_bkp", constructorArgs);
					com.genexus.Application.realMainProgram = realMainProgram;
					executeArgs = new Object[0] ;
					// Execute is invoked by name with no arguments.
					GeneXus.Metadata.ClassLoader.ExecuteRef(realMainProgram, "execute", executeArgs);
				}
			}
