 using System;
 using System.Reflection;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

 //
 // General Information about an assembly is controlled through the following 
 // set of attributes. Change these attribute values to modify the information
 // associated with an assembly.
 //
 [assembly: AssemblyTitle("tnuc008")]
 [assembly: AssemblyDescription("tnuc008")]
 [assembly: AssemblyConfiguration(("GeneXus C# 10_3_14-150196"))]
 [assembly: AssemblyCompany("")]
 [assembly: AssemblyProduct("Producto12")]
 [assembly: AssemblyCopyright("Copyright © Tema 2019")]
 [assembly: AssemblyTrademark("")]
 [assembly: AssemblyCulture("")]
 [assembly: Guid("17fceec6-a0ae-4eb0-9818-9e2ef8f79b45")]
 [assembly: AssemblyFileVersion("14.3.1.10")]
 [assembly: AssemblyVersion("0.0.0")]
