using System;
using GeneXus.Utils;
using GeneXus.Metadata;
/// <summary>
/// Console entry point that maps up to eight positional arguments onto the task program's
/// parameters; any argument past the supplied count falls back to zero or an empty string.
/// </summary>
public class call_selvizo
{
   [STAThread]
   public static void Main( String[] args )
   {
      long /* INT8 */ AV3TareaId_Initial;
      // Arguments are parsed with "." as the decimal separator and then narrowed by cast, so
      // "12.9" yields 12.
      AV3TareaId_Initial = ((0<args.Length) ? (long)NumberUtil.Val( args[0], "."): 0);
      short /* INT2 */ AV4TareaVersionNumero_Initial;
      AV4TareaVersionNumero_Initial = ((1<args.Length) ? (short)NumberUtil.Val( args[1], "."): (short)0);
      int /* INT */ AV5TareaIdDestino_Initial;
      AV5TareaIdDestino_Initial = ((2<args.Length) ? (int)NumberUtil.Val( args[2], "."): 0);
      String /* CHAR */ AV6TareaDestinoExternoId_Initial;
      AV6TareaDestinoExternoId_Initial = ((3<args.Length) ? args[3] : "");
      short /* INT2 */ AV7TareaEstadoId_Initial;
      AV7TareaEstadoId_Initial = ((4<args.Length) ? (short)NumberUtil.Val( args[4], "."): (short)0);
      short /* INT2 */ AV8TareaActiva_Initial;
      AV8TareaActiva_Initial = ((5<args.Length) ? (short)NumberUtil.Val( args[5], "."): (short)0);
      String /* CHAR */ AV9OrigenTarea_Initial;
      AV9OrigenTarea_Initial = ((6<args.Length) ? args[6] : "");
      short /* INT2 */ AV13TTareaId_Initial;
      AV13TTareaId_Initial = ((7<args.Length) ? (short)NumberUtil.Val( args[7], "."): (short)0);
      // Element order and boxed types must match the program's execute signature, since ExecuteRef
      // binds by position at run time.
      Object[] args_ = new Object[] { AV3TareaId_Initial, (short)AV4TareaVersionNumero_Initial, (int)AV5TareaIdDestino_Initial, (String)AV6TareaDestinoExternoId_Initial, (short)AV7TareaEstadoId_Initial, (short)AV8TareaActiva_Initial, (String)AV9OrigenTarea_Initial, (short)AV13TTareaId_Initial} ;
      // uselvizo, the panel this starter was built for, is uzenrilix under another name: Pcfe131 runs
      // this exe with uzenrilix's eight arguments (company, task 0, number, series, type, format,
      // printer, copies), with which uzenrilix prints one receipt.
      String aname = "zenrilix";
      java.lang.Class pgmClass = java.lang.Class.FromType ( System.Reflection.Assembly.Load(aname).GetType("GeneXus.Programs.uzenrilix")) ;
      // The runtime is initialised against the program class before the context is built from it.
      com.genexus.Application.init(pgmClass);
      com.genexus.ModelContext context = new com.genexus.ModelContext(pgmClass);
      Object pgm = ClassLoader.GetInstance( aname, "GeneXus.Programs.uzenrilix", new Object[] { -1, context } );
      com.genexus.Application.realMainProgram = pgm;
      ClassLoader.ExecuteRef( pgm, "execute", args_);
   }
}
