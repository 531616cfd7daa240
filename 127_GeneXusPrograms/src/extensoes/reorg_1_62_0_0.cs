/*
 * Stores a fixed set of declaration parameters as JSON in the ExtParametros column of the
 * Extensiones row whose ExtSeq is 2. executePrivate fills a SdtSDTParametrosDeclaracionProv_1_62
 * with a text, four minimum dates and five maximum counts, then serializes it. S111 reads that row
 * under an update lock through cursor 0 and writes the JSON back through cursor 1. The helper
 * class at the end holds the cursor SQL, binds the cursor parameters and copies the read columns
 * into the buffer arrays that initialize registers with the provider. A failure inside S111
 * becomes error code 101 with a composed description.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.programs.general;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Programs.general;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs.extensoes {
   public class reorg_1_62_0_0 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor builds its own context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public reorg_1_62_0_0( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so the update joins the caller's transaction and cleanup
      /// leaves its connections open.
      /// </summary>
      public reorg_1_62_0_0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates the parameter object, the read buffers and
      /// pr_default, all of which executePrivate uses.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// The description is written into the field aP1_ErrorDsc, and the value returned is read
      /// from AV10ErrorDsc.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Runs a new instance on a thread pool thread; the outputs are copied from this instance
      /// right after queuing, not from the worker.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         reorg_1_62_0_0 objreorg_1_62_0_0;
         objreorg_1_62_0_0 = new reorg_1_62_0_0();
         objreorg_1_62_0_0.AV9ErrorCode = 0 ;
         objreorg_1_62_0_0.AV10ErrorDsc = "" ;
         objreorg_1_62_0_0.context.SetSubmitInitialConfig(context);
         objreorg_1_62_0_0.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objreorg_1_62_0_0);
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Unlike the caller's worker, this one rethrows after logging, so the exception leaves the
      /// thread pool callback.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((reorg_1_62_0_0)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The key of the only row this procedure touches.
         AV12ExtSeq = 2 ;
         AV13SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv_1_62(context) ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Textodeclaracion = "Declaro que las soluciones de Software de facturación electrónica informadas no permiten la emisión de comprobantes que no cumplan con el estándar de emisión, firma y envío definidos por DGI" ;
         // Built with YMDToD as 2020-10-01; the three client minimum dates below are each
         // 2012-07-01.
         AV13SDTParametrosDeclaracionProv.gxTpr_Fechaminimapermitida = context.localUtil.YMDToD( 2020, 10, 1) ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Fechaminimacliente = context.localUtil.YMDToD( 2012, 7, 1) ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Fechaminimaclientesol = context.localUtil.YMDToD( 2012, 7, 1) ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Fechaminimaclienteproc = context.localUtil.YMDToD( 2012, 7, 1) ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxsoluciones = 999 ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxprocesos = 99 ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientes = 99999 ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientessoluciones = 99 ;
         AV13SDTParametrosDeclaracionProv.gxTpr_Cantidadmaxclientesprocesos = 99 ;
         // The serialized text is the exact value written to ExtParametros.
         AV11ExtParametros = AV13SDTParametrosDeclaracionProv.ToJSonString(false, true) ;
         /* Execute user subroutine: 'PROCREORG_1_62_0_0' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'PROCREORG_1_62_0_0' Routine */
         try
         {
            /* Using cursor P01F92 */
            pr_default.execute(0, new Object[] {AV12ExtSeq});
            // Because of the break, the body runs at most once. If no row has ExtSeq 2, nothing is
            // written and no error is reported.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2026ExtSeq = P01F92_A2026ExtSeq[0] ;
               A2060ExtParametros = P01F92_A2060ExtParametros[0] ;
               n2060ExtParametros = P01F92_n2060ExtParametros[0] ;
               // The value just read is discarded and replaced by the new JSON. Clearing the null
               // flag makes setParameters bind the text rather than NULL.
               A2060ExtParametros = AV11ExtParametros;
               n2060ExtParametros = false ;
               /* Using cursor P01F93 */
               pr_default.execute(1, new Object[] {n2060ExtParametros, A2060ExtParametros, A2026ExtSeq});
               pr_default.close(1);
               // Tells the smart cache provider that the Extensiones table changed after the
               // update.
               dsDefault.SmartCacheProvider.SetUpdated("Extensiones") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // Example: "[Extensoes.Reorg_1_62_0_0] 101 - General exceptión [ … ]". The code is not
            // trimmed here, but 101 already fills the three-character width.
            AV9ErrorCode = 101 ;
            AV10ErrorDsc = "General exceptión" ;
            AV8AuxErrorDsc = e.ToString();
            AV10ErrorDsc = "[" + StringUtil.Trim( AV17Pgmname) + "] " + StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
      }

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
      /// Each read buffer is a one-element array, because cursor 0 returns at most one row (TOP 1).
      /// </summary>
      public override void initialize( )
      {
         AV13SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv_1_62(context);
         AV11ExtParametros = "" ;
         scmdbuf = "" ;
         P01F92_A2026ExtSeq = new long[1] ;
         P01F92_A2060ExtParametros = new string[] {""} ;
         P01F92_n2060ExtParametros = new bool[] {false} ;
         A2060ExtParametros = "" ;
         AV8AuxErrorDsc = "" ;
         AV17Pgmname = "" ;
         // Row 0 holds cursor 0's output buffers in the same order that getResults fills buf; the
         // update cursors read nothing, so their rows are empty.
         pr_default = new DataStoreProvider(context, new reorg_1_62_0_0__default(),
            new Object[][] {
                new Object[] {
               P01F92_A2026ExtSeq, P01F92_A2060ExtParametros, P01F92_n2060ExtParametros
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV17Pgmname = "Extensoes.Reorg_1_62_0_0" ;
         /* GeneXus formulas. */
         AV17Pgmname = "Extensoes.Reorg_1_62_0_0" ;
         context.Gx_err = 0 ;
      }

      private short AV9ErrorCode ;
      private long AV12ExtSeq ;
      private long A2026ExtSeq ;
      private string scmdbuf ;
      private string AV17Pgmname ;
      private bool returnInSub ;
      private bool n2060ExtParametros ;
      private string AV11ExtParametros ;
      private string A2060ExtParametros ;
      private string AV10ErrorDsc ;
      private string AV8AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01F92_A2026ExtSeq ;
      private string[] P01F92_A2060ExtParametros ;
      private bool[] P01F92_n2060ExtParametros ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private SdtSDTParametrosDeclaracionProv_1_62 AV13SDTParametrosDeclaracionProv ;
   }

   public class reorg_1_62_0_0__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static and built lazily on the first getCursors call, then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01F92;
          prmP01F92 = new Object[] {
          new Object[] {"@AV12ExtSeq",SqlDbType.Decimal,10,0} };
          Object[] prmP01F93;
          prmP01F93 = new Object[] {
          new Object[] {"@ExtParametros",SqlDbType.VarChar,2097152,0} ,
          new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0}
          };
          Object[] prmP01F94;
          prmP01F94 = new Object[] {
          new Object[] {"@ExtParametros",SqlDbType.VarChar,2097152,0} ,
          new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0}
          };
          // With UPDLOCK, SQL Server keeps the selected row locked until the transaction ends, so
          // no other session can change it between the read and the update.
          def= new CursorDef[] {
              new CursorDef("P01F92", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV12ExtSeq ORDER BY [ExtSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F92,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01F93", "UPDATE [Extensiones] SET [ExtParametros]=@ExtParametros  WHERE [ExtSeq] = @ExtSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01F93)
             ,new CursorDef("P01F94", "UPDATE [Extensiones] SET [ExtParametros]=@ExtParametros  WHERE [ExtSeq] = @ExtSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01F94)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is the key. Column 2 is read as long text, and its null flag goes into the
             // third buffer.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // parms[0] is the null flag: if true, parameter 1 is bound as a NULL VarChar and the
             // text is ignored.
             case 1 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                return;
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                return;
       }
    }

 }

}
