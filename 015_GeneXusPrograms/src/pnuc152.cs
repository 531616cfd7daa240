/*
 * Checks whether a company is blocked by its status and reports the result as an error code, an
 * error description, a log entry and a notification. If the caller passes a status of 0, the
 * status is first read from table TNUC007 through the one cursor defined in pnuc152__default; any
 * other status is used as given. Statuses 2 and 3 each map to an error code and a notification
 * code, and pcfe025 supplies the description. The GerarLogNotificacao flag decides whether plog004
 * logs the error and whether pnuc025 creates the notification. The status goes back through the
 * ref parameter, holding the looked-up value when a lookup ran.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc152 : GXProcedure
   {
      public pnuc152( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc152( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           ref short aP1_EmpSucStatus ,
                           short aP2_GerarLogNotificacao ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV13EmpCodigo = aP0_EmpCodigo;
         this.AV19EmpSucStatus = aP1_EmpSucStatus;
         this.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
         this.AV9ErrorCode = 0 ;
         this.AV8ErrorDsc = "" ;
         initialize();
         executePrivate();
         // After a lookup, the status copied back here is the value read from TNUC007 rather than
         // the 0 the caller passed.
         aP1_EmpSucStatus=this.AV19EmpSucStatus;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV8ErrorDsc;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                ref short aP1_EmpSucStatus ,
                                short aP2_GerarLogNotificacao ,
                                out short aP3_ErrorCode )
      {
         // Here aP4_ErrorDsc is a private field used only as the out target, and the description
         // is returned instead.
         execute(aP0_EmpCodigo, ref aP1_EmpSucStatus, aP2_GerarLogNotificacao, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV8ErrorDsc ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 ref short aP1_EmpSucStatus ,
                                 short aP2_GerarLogNotificacao ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pnuc152 objpnuc152;
         objpnuc152 = new pnuc152();
         objpnuc152.AV13EmpCodigo = aP0_EmpCodigo;
         objpnuc152.AV19EmpSucStatus = aP1_EmpSucStatus;
         objpnuc152.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
         objpnuc152.AV9ErrorCode = 0 ;
         objpnuc152.AV8ErrorDsc = "" ;
         objpnuc152.context.SetSubmitInitialConfig(context);
         objpnuc152.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)), objpnuc152);
         aP1_EmpSucStatus=this.AV19EmpSucStatus;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV8ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc152)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Zero means the status is unknown, so it is looked up. A company with no row in TNUC007
         // keeps 0 and produces no error.
         if ( 0 == AV19EmpSucStatus )
         {
            /* Using cursor P00HO2 */
            pr_default.execute(0, new Object[] {AV13EmpCodigo});
            // A status of 101 from the cursor marks that no more rows remain.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00HO2_A1EmpCodigo[0];
               A1285EmpSucStatus = P00HO2_A1285EmpSucStatus[0];
               OV19EmpSucStatus = AV19EmpSucStatus;
               AV19EmpSucStatus = A1285EmpSucStatus;
               // Only the first row is used, and the query itself also asks for TOP 1.
               if (true) break;
            }
            pr_default.close(0);
         }
         // Example: status 2 gives error 550 and notification 51, and status 3 gives 551 and 52.
         // Any other status leaves both codes at 0 and the description empty, so nothing is logged
         // or notified.
         if ( AV19EmpSucStatus == 2 )
         {
            AV9ErrorCode = 550;
            AV10NotCodigo = 51;
            GXt_char1 = AV8ErrorDsc;
            // pcfe025 supplies the description text for the error code. GXt_char1 is a scratch
            // holder for its out parameter.
            new pcfe025(context ).execute(  AV9ErrorCode,  0L, out GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
         }
         else if ( AV19EmpSucStatus == 3 )
         {
            AV9ErrorCode = 551;
            AV10NotCodigo = 52;
            GXt_char1 = AV8ErrorDsc;
            new pcfe025(context ).execute(  AV9ErrorCode,  0L, out GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
         }
         // Flag 1 both logs and notifies, 3 only logs, and 4 only notifies. Any other value does
         // neither.
         if ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 3 ) )
         {
            if ( 0 != AV9ErrorCode )
            {
               // Logs with origin 2 and type 1, and names this procedure as the object through
               // AV23Pgmname.
               new plog004(context ).execute(  AV13EmpCodigo,  2,  AV9ErrorCode,  AV8ErrorDsc,  AV23Pgmname,  1);
            }
         }
         if ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 4 ) )
         {
            if ( 0 != AV10NotCodigo )
            {
               // The request object lives for the whole instance, so its list is cleared before
               // the single notification is added.
               AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
               AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               // Action 5 is sent together with the notification code, the description and the
               // company, as a one-item list passed to pnuc025.
               AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
               AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV10NotCodigo;
               AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV8ErrorDsc;
               AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV13EmpCodigo;
               AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
               new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
            }
         }
         cleanup();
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

      public override void initialize( )
      {
         scmdbuf = "";
         P00HO2_A1EmpCodigo = new long[1] ;
         P00HO2_A1285EmpSucStatus = new short[1] ;
         GXt_char1 = "";
         AV23Pgmname = "";
         AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         // The provider binds cursor 0 to the helper's definition and to two one-element arrays,
         // which getResults fills from each fetched row.
         pr_default = new DataStoreProvider(context, new pnuc152__default(),
            new Object[][] {
                new Object[] {
               P00HO2_A1EmpCodigo, P00HO2_A1285EmpSucStatus
               }
            }
         );
         AV23Pgmname = "PNUC152";
         AV23Pgmname = "PNUC152";
         context.Gx_err = 0;
      }

      private short AV19EmpSucStatus ;
      private short AV17GerarLogNotificacao ;
      private short A1285EmpSucStatus ;
      private short OV19EmpSucStatus ;
      private short AV9ErrorCode ;
      private short AV10NotCodigo ;
      private long AV13EmpCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV23Pgmname ;
      private string AV8ErrorDsc ;
      private IGxDataStore dsDefault ;
      private short aP1_EmpSucStatus ;
      private IDataStoreProvider pr_default ;
      private long[] P00HO2_A1EmpCodigo ;
      private short[] P00HO2_A1285EmpSucStatus ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
   }

   /// <summary>
   /// Holds the SQL for cursor P00HO2 and the code that binds its parameter and reads its columns
   /// back.
   /// </summary>
   public class pnuc152__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances and built only on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HO2;
            // The query has one parameter, the company code, declared as a Decimal with precision
            // 10 and scale 0.
            prmP00HO2 = new Object[] {
            new Object[] {"@AV13EmpCodigo",SqlDbType.Decimal,10,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00HO2", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HO2,1,0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the company-code array and column 2 to the status array, in the
               // same order as the provider's buffer list.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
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
                  // Binds the company code to @AV13EmpCodigo, the only parameter in the query.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
