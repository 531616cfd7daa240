/*
 * Composes a name string for one CFE document from the company code, CFE type, number and series,
 * and returns it through the out parameter or as the executeUdp return value. execute loads the
 * inputs into fields, clears the name in initialize, then ExecutePrivate builds it and runs
 * cleanup. The parameterless constructor creates its own context, while the other uses the
 * caller's.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnom001 : GXProcedure
   {
      public pnom001( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnom001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           out string aP4_Filename )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV8CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12Filename = "" ;
         initialize();
         ExecutePrivate();
         aP4_Filename=this.AV12Filename;
      }

      /// <summary>
      /// Returns the same name that execute writes to its out argument; that out argument is routed
      /// into the aP4_Filename field.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero )
      {
         execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, out aP4_Filename);
         return AV12Filename ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 out string aP4_Filename )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV8CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12Filename = "" ;
         SubmitImpl();
         aP4_Filename=this.AV12Filename;
      }

      protected override void ExecutePrivate( )
      {
         // Fixed-width parts: company code zero-padded to 10 digits, type trimmed with no padding,
         // number zero-padded to 7 digits, series trimmed. Example: 42, 101, 123 and "A" give
         // "CFE00000000421010000123A".
         AV12Filename = "CFE" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)), 10, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFETipo), 3, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), 7, "0") + StringUtil.Trim( AV8CFESerie) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Only an instance that created its own context closes the connections, so a call made
         // with a shared context leaves the caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Filename = "" ;
      }

      private long AV9EmpCodigo ;
      private short AV10CFETipo ;
      private int AV11CFENumero ;
      private string AV8CFESerie ;
      private string AV12Filename ;
      private string aP4_Filename ;
   }

}
