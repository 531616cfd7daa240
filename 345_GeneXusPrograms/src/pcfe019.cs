/*
 * Turns a numeric error code and a field's name and description into a Spanish message, optionally
 * followed by the expected and found values. Each entry point copies its arguments into the AV
 * fields, resets the result to an empty string, runs initialize and then executePrivate, which
 * builds AV15ErroDsc and finishes with cleanup. execute hands the text back through an out
 * parameter and executeUdp returns it, while executeSubmit runs the work on a thread-pool thread
 * with a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pcfe019 : GXProcedure
   {
      int AV8Erro ;
      string AV10CamNome ;
      string AV11CamDescricao ;
      string AV13Esperado ;
      string AV14Encontrado ;
      string AV15ErroDsc ;
      string AV9ErroComplementar ;
      string aP5_ErroDsc ;
      /// <summary>
      /// Standalone constructor: it builds its own context and marks the instance as main, so
      /// cleanup will close that context's connections.
      /// </summary>
      public pcfe019( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and cleanup
      /// leaves that context's connections open.
      /// </summary>
      public pcfe019( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_Erro ,
                           string aP1_CamNome ,
                           string aP2_CamDescricao ,
                           string aP3_Esperado ,
                           string aP4_Encontrado ,
                           out string aP5_ErroDsc )
      {
         this.AV8Erro = aP0_Erro;
         this.AV10CamNome = aP1_CamNome;
         this.AV11CamDescricao = aP2_CamDescricao;
         this.AV13Esperado = aP3_Esperado;
         this.AV14Encontrado = aP4_Encontrado;
         this.AV15ErroDsc = "" ;
         initialize();
         executePrivate();
         aP5_ErroDsc=this.AV15ErroDsc;
      }

      public string executeUdp( int aP0_Erro ,
                                string aP1_CamNome ,
                                string aP2_CamDescricao ,
                                string aP3_Esperado ,
                                string aP4_Encontrado )
      {
         this.AV8Erro = aP0_Erro;
         this.AV10CamNome = aP1_CamNome;
         this.AV11CamDescricao = aP2_CamDescricao;
         this.AV13Esperado = aP3_Esperado;
         this.AV14Encontrado = aP4_Encontrado;
         this.AV15ErroDsc = "" ;
         initialize();
         executePrivate();
         aP5_ErroDsc=this.AV15ErroDsc;
         return AV15ErroDsc ;
      }

      public void executeSubmit( int aP0_Erro ,
                                 string aP1_CamNome ,
                                 string aP2_CamDescricao ,
                                 string aP3_Esperado ,
                                 string aP4_Encontrado ,
                                 out string aP5_ErroDsc )
      {
         pcfe019 objpcfe019;
         objpcfe019 = new pcfe019();
         objpcfe019.AV8Erro = aP0_Erro;
         objpcfe019.AV10CamNome = aP1_CamNome;
         objpcfe019.AV11CamDescricao = aP2_CamDescricao;
         objpcfe019.AV13Esperado = aP3_Esperado;
         objpcfe019.AV14Encontrado = aP4_Encontrado;
         objpcfe019.AV15ErroDsc = "" ;
         objpcfe019.context.SetSubmitInitialConfig(context);
         objpcfe019.initialize();
         // The new instance takes the caller's submit settings before initialize runs, and
         // executePrivateCatch runs it with the caller's culture. Any exception there is logged to
         // the event log and rethrown on the pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe019);
         aP5_ErroDsc=this.AV15ErroDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Codes 601 to 604 start with "- Campo:", 605 and 606 give only the quoted field, and 607
      /// ignores the field. Any other code leaves the text empty, because every entry point resets
      /// it before this runs.
      /// </summary>
      void executePrivate( )
      {
         if ( AV8Erro == 601 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es menor que lo esperado.";
         }
         else if ( AV8Erro == 602 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es mayor que lo esperado.";
         }
         else if ( AV8Erro == 603 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" debe ser completado.";
         }
         else if ( AV8Erro == 604 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" excedió el tamaño límite";
         }
         else if ( AV8Erro == 605 )
         {
            AV15ErroDsc = " \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es menor que lo esperado.";
         }
         else if ( AV8Erro == 606 )
         {
            AV15ErroDsc = " \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es mayor que lo esperado.";
         }
         else if ( AV8Erro == 607 )
         {
            AV15ErroDsc = "Ninguna CAE autorizada encontrada.";
         }
         // The suffix is added only when both values are non-blank after right-trimming. The whole
         // text is then trimmed, which drops the leading space of codes 605 and 606 or of an
         // unknown code. Example: 601, "A", "B", "10", "5" gives "- Campo: "A-B" es menor que lo
         // esperado. Esperado: 10 | Encontrado: 5".
         if ( ! String.IsNullOrEmpty ( (String)(StringUtil.RTrim( AV13Esperado)) ) && ! String.IsNullOrEmpty ( (String)(StringUtil.RTrim( AV14Encontrado)) ) )
         {
            AV9ErroComplementar = " Esperado: " + StringUtil.Trim( AV13Esperado);
            AV9ErroComplementar = AV9ErroComplementar + " | Encontrado: " + StringUtil.Trim( AV14Encontrado);
            AV15ErroDsc = AV15ErroDsc + AV9ErroComplementar;
            AV15ErroDsc = StringUtil.Trim( AV15ErroDsc);
         }
         cleanup();
      }

      /// <summary>
      /// Runs the empty cursor step, closes connections only when this instance owns its context,
      /// and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the suffix buffer and the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9ErroComplementar = "";
         context.Gx_err = 0;
      }

   }

}
