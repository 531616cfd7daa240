/*
 * Command-line entry point that turns up to eight positional arguments into typed values, loads
 * the uzenrilix program class from the zenrilix assembly by reflection, sets up the application
 * and model context for it, and then calls its execute method with those values.
 */
using System;
using System.Reflection;
using com.genexus;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Procedure;

public class call_zenrilix
{
		[STAThread]
		public static void Main( String[] args )
		{
			// A missing argument becomes 0 or an empty string; numeric text is parsed with "." as
			// the decimal separator, then cast to the field's type.
			long A34InvoiceCod=(args.Length>0?(long)(NumberUtil.Val(args[0], ".")):0L);
			short A141InvoiceItemNo=(args.Length>1?(short)(NumberUtil.Val(args[1], ".")):(short)0);
			int AV6InvoiceTareaCod=(args.Length>2?(int)(NumberUtil.Val(args[2], ".")):0);
			String AV14InvoiceTareaDescripcio=(args.Length>3?args[3]:"");
			short AV8InvoiceTareaTiempo=(args.Length>4?(short)(NumberUtil.Val(args[4], ".")):(short)0);
			short AV9InvoiceTareaTarifa=(args.Length>5?(short)(NumberUtil.Val(args[5], ".")):(short)0);
			String AV10InvoiceTareaImporte=(args.Length>6?args[6]:"");
			short AV11InvoiceTareaNo=(args.Length>7?(short)(NumberUtil.Val(args[7], ".")):(short)0);
			// The array order is the positional order passed to execute.
			Object[] args4=new Object[]{A34InvoiceCod,A141InvoiceItemNo,AV6InvoiceTareaCod,AV14InvoiceTareaDescripcio,AV8InvoiceTareaTiempo,AV9InvoiceTareaTarifa,AV10InvoiceTareaImporte,AV11InvoiceTareaNo};
			string sMainAssemblyName = "zenrilix";
			java.lang.Class classType = java.lang.Class.FromType(Assembly.Load(sMainAssemblyName).GetType("GeneXus.Programs.uzenrilix")) ;
			// The application is initialized with the class before the context and instance are
			// created from it.
			com.genexus.Application.init(classType);
			com.genexus.ModelContext context = new com.genexus.ModelContext(classType);
			object ClassInstance = ClassLoader.GetInstance(sMainAssemblyName, "GeneXus.Programs.uzenrilix", new Object[]{-1, context});
			com.genexus.Application.realMainProgram = ClassInstance ;
			// execute is invoked by name, so its parameters must line up with args4.
			ClassLoader.ExecuteRef(ClassInstance, "execute", args4);
		}
}
