/*
 * Decides whether the database needs updating by comparing two versions obtained from pnuc009, and
 * reports both versions, the connection flag and any error text through seven out parameters. A
 * run can start from Main or executeCmdLine, from execute, or from executeSubmit. Each path resets
 * the shared AV fields, runs the work and copies those fields to the out parameters.
 * ExecutePrivate makes the two pnuc009 calls, applies the comparison, catches any exception as
 * error text and always ends in cleanup. cleanup closes connections only for an instance that owns
 * its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class apupd007 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; whatever MainImpl returns for the raw arguments becomes the
      /// process exit code.
      /// </summary>
      public static int Main( String[] args )
      {
         return new apupd007().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Positional arguments 0 to 6 map in order onto the seven parameters, and a missing position
      /// leaves the default of false, zero or empty. Numeric positions go through NumberUtil.Val
      /// with "." passed as the separator, so "3.2" becomes 3.2.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         bool aP0_isPrecisaAtualizar = false;
         bool aP1_isConexaoBancoDados = false;
         decimal aP2_VersaoBancoNumeric = 0 ;
         String aP3_VersaoBancoStr = "" ;
         decimal aP4_VersaoSistemaNumeric = 0 ;
         String aP5_VersaoSistemaStr = "" ;
         String aP6_ErrorDsc = "" ;
         if ( 0 < args.Length )
         {
            aP0_isPrecisaAtualizar = BooleanUtil.Val( (String)(args[0])) ;
         }
         else
         {
            aP0_isPrecisaAtualizar = false;
         }
         if ( 1 < args.Length )
         {
            aP1_isConexaoBancoDados = BooleanUtil.Val( (String)(args[1])) ;
         }
         else
         {
            aP1_isConexaoBancoDados = false;
         }
         if ( 2 < args.Length )
         {
            aP2_VersaoBancoNumeric = (decimal)(Convert.ToDecimal((NumberUtil.Val( (String)(args[2]), "."))));
         }
         else
         {
            aP2_VersaoBancoNumeric = 0 ;
         }
         if ( 3 < args.Length )
         {
            aP3_VersaoBancoStr = (String)(args[3]);
         }
         else
         {
            aP3_VersaoBancoStr = "" ;
         }
         if ( 4 < args.Length )
         {
            aP4_VersaoSistemaNumeric = (decimal)(Convert.ToDecimal((NumberUtil.Val( (String)(args[4]), "."))));
         }
         else
         {
            aP4_VersaoSistemaNumeric = 0 ;
         }
         if ( 5 < args.Length )
         {
            aP5_VersaoSistemaStr = (String)(args[5]);
         }
         else
         {
            aP5_VersaoSistemaStr = "" ;
         }
         if ( 6 < args.Length )
         {
            aP6_ErrorDsc = (String)(args[6]);
         }
         else
         {
            aP6_ErrorDsc = "" ;
         }
         execute(out aP0_isPrecisaAtualizar, out aP1_isConexaoBancoDados, out aP2_VersaoBancoNumeric, out aP3_VersaoBancoStr, out aP4_VersaoSistemaNumeric, out aP5_VersaoSistemaStr, out aP6_ErrorDsc );
         // The exit code comes from the runtime, not from any value that execute produced.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone instance: it builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections at the end.
      /// </summary>
      public apupd007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested instance: it reuses the caller's context, and with IsMain false cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apupd007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The fields are reset before initialize and ExecutePrivate so a reused instance starts
      /// clean. The out values are read back from the fields after the work finishes, including
      /// after a caught exception.
      /// </summary>
      public void execute( out bool aP0_isPrecisaAtualizar ,
                           out bool aP1_isConexaoBancoDados ,
                           out decimal aP2_VersaoBancoNumeric ,
                           out String aP3_VersaoBancoStr ,
                           out decimal aP4_VersaoSistemaNumeric ,
                           out String aP5_VersaoSistemaStr ,
                           out String aP6_ErrorDsc )
      {
         this.AV8isPrecisaAtualizar = false ;
         this.AV13isConexaoBancoDados = false ;
         this.AV14VersaoBancoNumeric = 0 ;
         this.AV11VersaoBancoStr = "" ;
         this.AV15VersaoSistemaNumeric = 0 ;
         this.AV16VersaoSistemaStr = "" ;
         this.AV17ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_isPrecisaAtualizar=this.AV8isPrecisaAtualizar;
         aP1_isConexaoBancoDados=this.AV13isConexaoBancoDados;
         aP2_VersaoBancoNumeric=this.AV14VersaoBancoNumeric;
         aP3_VersaoBancoStr=this.AV11VersaoBancoStr;
         aP4_VersaoSistemaNumeric=this.AV15VersaoSistemaNumeric;
         aP5_VersaoSistemaStr=this.AV16VersaoSistemaStr;
         aP6_ErrorDsc=this.AV17ErrorDsc;
      }

      /// <summary>
      /// Runs the same work as execute but returns the error text; the seventh out value is written
      /// into the aP6_ErrorDsc field and not returned otherwise.
      /// </summary>
      public String executeUdp( out bool aP0_isPrecisaAtualizar ,
                                out bool aP1_isConexaoBancoDados ,
                                out decimal aP2_VersaoBancoNumeric ,
                                out String aP3_VersaoBancoStr ,
                                out decimal aP4_VersaoSistemaNumeric ,
                                out String aP5_VersaoSistemaStr )
      {
         execute(out aP0_isPrecisaAtualizar, out aP1_isConexaoBancoDados, out aP2_VersaoBancoNumeric, out aP3_VersaoBancoStr, out aP4_VersaoSistemaNumeric, out aP5_VersaoSistemaStr, out aP6_ErrorDsc);
         return AV17ErrorDsc ;
      }

      /// <summary>
      /// Resets the fields like execute but runs through SubmitImpl instead of initialize and
      /// ExecutePrivate, then copies whatever the fields hold at return.
      /// </summary>
      public void executeSubmit( out bool aP0_isPrecisaAtualizar ,
                                 out bool aP1_isConexaoBancoDados ,
                                 out decimal aP2_VersaoBancoNumeric ,
                                 out String aP3_VersaoBancoStr ,
                                 out decimal aP4_VersaoSistemaNumeric ,
                                 out String aP5_VersaoSistemaStr ,
                                 out String aP6_ErrorDsc )
      {
         this.AV8isPrecisaAtualizar = false ;
         this.AV13isConexaoBancoDados = false ;
         this.AV14VersaoBancoNumeric = 0 ;
         this.AV11VersaoBancoStr = "" ;
         this.AV15VersaoSistemaNumeric = 0 ;
         this.AV16VersaoSistemaStr = "" ;
         this.AV17ErrorDsc = "" ;
         SubmitImpl();
         aP0_isPrecisaAtualizar=this.AV8isPrecisaAtualizar;
         aP1_isConexaoBancoDados=this.AV13isConexaoBancoDados;
         aP2_VersaoBancoNumeric=this.AV14VersaoBancoNumeric;
         aP3_VersaoBancoStr=this.AV11VersaoBancoStr;
         aP4_VersaoSistemaNumeric=this.AV15VersaoSistemaNumeric;
         aP5_VersaoSistemaStr=this.AV16VersaoSistemaStr;
         aP6_ErrorDsc=this.AV17ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV9VersaoSistema = 0 ;
            GXt_boolean1 = false ;
            // The first lookup passes false in the flag and fills the system version pair; the
            // flag it returns lands in a scratch variable that is not read again.
            new pnuc009(context ).execute( ref  GXt_boolean1, out  AV16VersaoSistemaStr, ref  AV15VersaoSistemaNumeric) ;
            // The second lookup receives true in the flag, and whatever pnuc009 leaves there
            // becomes the connection output and gates the comparison below; this call fills the
            // database version pair.
            AV13isConexaoBancoDados = true ;
            new pnuc009(context ).execute( ref  AV13isConexaoBancoDados, out  AV11VersaoBancoStr, ref  AV14VersaoBancoNumeric) ;
            if ( AV13isConexaoBancoDados )
            {
               // An update is needed when the database version is zero or lower than the system
               // version. Database 0 against system 3.2 gives true, and so does 3.1 against 3.2;
               // 3.2 or 3.3 against 3.2 gives false.
               if ( (0==AV14VersaoBancoNumeric) || ( AV14VersaoBancoNumeric < AV15VersaoSistemaNumeric ) )
               {
                  AV8isPrecisaAtualizar = true ;
               }
               else
               {
                  AV8isPrecisaAtualizar = false ;
               }
            }
            else
            {
               // Without a connection no update is signalled, whatever versions were read.
               AV8isPrecisaAtualizar = false ;
            }
         }
         catch ( Exception e )
         {
            // The full exception text, including its stack trace, is kept, and any outputs set
            // before the throw keep their values.
            AV17ErrorDsc = e.ToString() ;
         }
         // Runs on both success and caught failure because it follows the try/catch.
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed and connections only when this instance created its own context;
      /// ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Called from execute after the field reset; it clears only the three string fields.
      /// </summary>
      public override void initialize( )
      {
         AV11VersaoBancoStr = "" ;
         AV16VersaoSistemaStr = "" ;
         AV17ErrorDsc = "" ;
      }

      private decimal AV14VersaoBancoNumeric ;
      private decimal AV15VersaoSistemaNumeric ;
      private decimal AV9VersaoSistema ;
      private bool AV8isPrecisaAtualizar ;
      private bool AV13isConexaoBancoDados ;
      private bool GXt_boolean1 ;
      private String AV11VersaoBancoStr ;
      private String AV16VersaoSistemaStr ;
      private String AV17ErrorDsc ;
      private bool aP0_isPrecisaAtualizar ;
      private bool aP1_isConexaoBancoDados ;
      private decimal aP2_VersaoBancoNumeric ;
      private String aP3_VersaoBancoStr ;
      private decimal aP4_VersaoSistemaNumeric ;
      private String aP5_VersaoSistemaStr ;
      private String aP6_ErrorDsc ;
   }

}
