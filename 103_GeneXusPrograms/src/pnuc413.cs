/*
 * Decides whether the installation may keep working, based on how many days have passed since its
 * last synchronization, and returns "S" or "N" with an error code and message. ExecutePrivate
 * takes the last sync date from the caller, or from the first row of GALRORIO through cursor 0
 * when the caller passes an empty date. It then gets a day difference from pnuc107. A difference
 * above 3 blocks with code 513: offline callers get a fixed message, while online callers first
 * run S111 to read a web-service address and port through cursor 1, and the message is built from
 * pcfe025's text. pnuc413__default defines both cursors and copies their columns into the buffers
 * registered in initialize.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc413 : GXProcedure
   {
      public pnuc413( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc413( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both constructors fetch the Default data store, against which the two cursors run.
         this.dsDefault = context.GetDataStore("Default");
      }

      public void execute( DateTime aP0_DataUltimaSincronizacao ,
                           bool aP1_isOffline ,
                           out string aP2_Autorizado ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV15DataUltimaSincronizacao = aP0_DataUltimaSincronizacao;
         this.AV18isOffline = aP1_isOffline;
         this.AV11Autorizado = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_Autorizado=this.AV11Autorizado;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV10ErrorDsc;
      }

      public string executeUdp( DateTime aP0_DataUltimaSincronizacao ,
                                bool aP1_isOffline ,
                                out string aP2_Autorizado ,
                                out short aP3_ErrorCode )
      {
         // Returns the error description; the authorization flag and the error code still come
         // back through out parameters.
         execute(aP0_DataUltimaSincronizacao, aP1_isOffline, out aP2_Autorizado, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV10ErrorDsc ;
      }

      public void executeSubmit( DateTime aP0_DataUltimaSincronizacao ,
                                 bool aP1_isOffline ,
                                 out string aP2_Autorizado ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV15DataUltimaSincronizacao = aP0_DataUltimaSincronizacao;
         this.AV18isOffline = aP1_isOffline;
         this.AV11Autorizado = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP2_Autorizado=this.AV11Autorizado;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // DateTime.MinValue stands for "no date supplied", so the stored last-sync timestamp is
         // used instead.
         if ( DateTime.MinValue == AV15DataUltimaSincronizacao )
         {
            /* Using cursor P00ZT2 */
            pr_default.execute(0);
            // Reads at most one row, because the body breaks after the first row and the query is
            // TOP 1. If the table is empty, AV12auxParSincNubeFchHorUlt keeps the MinValue set in
            // initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1765ParSincNubeFchHoraUlt = P00ZT2_A1765ParSincNubeFchHoraUlt[0];
               n1765ParSincNubeFchHoraUlt = P00ZT2_n1765ParSincNubeFchHoraUlt[0];
               A224ParCodigo = P00ZT2_A224ParCodigo[0];
               // ResetTime drops the time of day so the comparison works on dates only.
               AV12auxParSincNubeFchHorUlt = DateTimeUtil.ResetTime( A1765ParSincNubeFchHoraUlt ) ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            GXt_int1 = AV14diferencaDatas;
            GXt_dtime2 = DateTime.MinValue;
            // The reference date comes from pnuc140. Its time is cleared before it is passed, with
            // the stored date, to pnuc107, whose long result is narrowed to short.
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            GXt_dtime3 = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( GXt_dtime2) );
            GXt_dtime4 = DateTimeUtil.ResetTime( AV12auxParSincNubeFchHorUlt );
            new pnuc107(context ).execute(  GXt_dtime3,  GXt_dtime4, out  GXt_int1) ;
            AV14diferencaDatas = (short)(GXt_int1);
         }
         else
         {
            AV12auxParSincNubeFchHorUlt = DateTimeUtil.ResetTime( AV15DataUltimaSincronizacao ) ;
            GXt_int1 = AV14diferencaDatas;
            GXt_dtime4 = DateTimeUtil.ResetTime( AV12auxParSincNubeFchHorUlt );
            // In this branch the reference is the current moment from DateTimeUtil.Now, passed
            // with its time intact, while the caller's date has its time cleared.
            new pnuc107(context ).execute(  DateTimeUtil.Now( context), GXt_dtime4, out  GXt_int1) ;
            AV14diferencaDatas = (short)(GXt_int1);
         }
         // A difference of exactly 3 still authorizes. For example, a difference of 4 sets "N" and
         // code 513, while 3 sets "S".
         if ( AV14diferencaDatas > 3 )
         {
            // Offline installations get a fixed descriptive message, with no cursor read and no
            // message lookup.
            if ( AV18isOffline )
            {
               AV11Autorizado = "N";
               AV9ErrorCode = 513;
               AV10ErrorDsc = "Ocurrió un bloqueo de emisión debido a una falla de comunicación con los servidores de licencia de Ejemplo Soft.Identificamos que su instalación está a más de 3 días sin sincronizar informaciones.Ingrese al servidor de aplicación y revise si la tarea \"Sincroniza informaciones\" está ejecutando.Caso esté, revise si está liberado en su firewall la comunicación con la dirección \"https://licencias.example/DorraVia/aws_sincronizaciorenvidex.aspx\" desde el puerto \"443\".";
            }
            else
            {
               /* Execute user subroutine: 'SOLICITAR.URL.SINC.CENTRAL' */
               S111 ();
               // Ends the procedure early when the subroutine requests a return, leaving
               // Autorizado as the empty string set in execute.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV11Autorizado = "N";
               AV9ErrorCode = 513;
               GXt_char5 = AV10ErrorDsc;
               // pcfe025 supplies the message template for code 513. Format then fills its
               // placeholders in order with the description of task type 21, the web-service
               // address and the port, and leaves the remaining slots empty.
               new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char5) ;
               AV10ErrorDsc = GXt_char5;
               AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, gxdomaintipotarefa.getDescription(context,(short)21), AV16WsvDireccion, StringUtil.LTrimStr( (decimal)(AV17WsvPorta), 5, 0), "", "", "", "", "", "");
            }
         }
         else
         {
            AV11Autorizado = "S";
         }
         cleanup();
      }

      /// <summary>
      /// Reads web-service record 19 through cursor 1 and keeps its address and port for the error
      /// message. If no such row exists, AV16WsvDireccion stays empty and AV17WsvPorta keeps its
      /// previous value.
      /// </summary>
      protected void S111( )
      {
         /* 'SOLICITAR.URL.SINC.CENTRAL' Routine */
         returnInSub = false;
         /* Using cursor P00ZT3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P00ZT3_A214WsvCodigo[0];
            A1000WsvDireccion = P00ZT3_A1000WsvDireccion[0];
            n1000WsvDireccion = P00ZT3_n1000WsvDireccion[0];
            A219WsvPorta = P00ZT3_A219WsvPorta[0];
            n219WsvPorta = P00ZT3_n219WsvPorta[0];
            AV16WsvDireccion = A1000WsvDireccion;
            AV17WsvPorta = A219WsvPorta;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      public override void cleanup( )
      {
         // Closes cursors, and closes connections only when this instance created its own context,
         // then calls ExitApp.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element buffers that the data store provider fills. Their order within
      /// each inner array must match the column order written by pnuc413__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV11Autorizado = "" ;
         AV10ErrorDsc = "" ;
         P00ZT2_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         P00ZT2_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         P00ZT2_A224ParCodigo = new long[1] ;
         A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         AV12auxParSincNubeFchHorUlt = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         GXt_char5 = "" ;
         AV16WsvDireccion = "" ;
         P00ZT3_A214WsvCodigo = new long[1] ;
         P00ZT3_A1000WsvDireccion = new string[] {""} ;
         P00ZT3_n1000WsvDireccion = new bool[] {false} ;
         P00ZT3_A219WsvPorta = new int[1] ;
         P00ZT3_n219WsvPorta = new bool[] {false} ;
         A1000WsvDireccion = "" ;
         pr_default = new DataStoreProvider(context, new pnuc413__default(),
            new Object[][] {
                new Object[] {
               P00ZT2_A1765ParSincNubeFchHoraUlt, P00ZT2_n1765ParSincNubeFchHoraUlt, P00ZT2_A224ParCodigo
               }
               , new Object[] {
               P00ZT3_A214WsvCodigo, P00ZT3_A1000WsvDireccion, P00ZT3_n1000WsvDireccion, P00ZT3_A219WsvPorta, P00ZT3_n219WsvPorta
               }
            }
         );
      }

      private short AV9ErrorCode ;
      private short AV14diferencaDatas ;
      private int AV17WsvPorta ;
      private int A219WsvPorta ;
      private long A224ParCodigo ;
      private long GXt_int1 ;
      private long A214WsvCodigo ;
      private string GXt_char5 ;
      private DateTime AV15DataUltimaSincronizacao ;
      private DateTime A1765ParSincNubeFchHoraUlt ;
      private DateTime GXt_dtime2 ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime4 ;
      private DateTime AV12auxParSincNubeFchHorUlt ;
      private bool AV18isOffline ;
      private bool n1765ParSincNubeFchHoraUlt ;
      private bool returnInSub ;
      private bool n1000WsvDireccion ;
      private bool n219WsvPorta ;
      private string AV11Autorizado ;
      private string AV10ErrorDsc ;
      private string AV16WsvDireccion ;
      private string A1000WsvDireccion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00ZT2_A1765ParSincNubeFchHoraUlt ;
      private bool[] P00ZT2_n1765ParSincNubeFchHoraUlt ;
      private long[] P00ZT2_A224ParCodigo ;
      private long[] P00ZT3_A214WsvCodigo ;
      private string[] P00ZT3_A1000WsvDireccion ;
      private bool[] P00ZT3_n1000WsvDireccion ;
      private int[] P00ZT3_A219WsvPorta ;
      private bool[] P00ZT3_n219WsvPorta ;
      private string aP2_Autorizado ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

   /// <summary>
   /// Cursor helper for pnuc413. Positions 0 and 1 in getCursors correspond to
   /// pr_default.execute(0) and execute(1).
   /// </summary>
   public class pnuc413__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def ;
    private void cursorDefinitions( )
    {
      // def is static, so the cursor definitions are built once and shared by every instance;
      // neither query takes parameters.
      if ( def == null )
      {
         Object[] prmP00ZT2;
         prmP00ZT2 = new Object[] {
         } ;
         Object[] prmP00ZT3;
         prmP00ZT3 = new Object[] {
         } ;
         // Both queries read a single row with NOLOCK; P00ZT3 is fixed to WsvCodigo 19.
         def= new CursorDef[] {
             new CursorDef("P00ZT2", "SELECT TOP 1 [ParSincNubeFchHoraUlt], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZT2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00ZT3", "SELECT TOP 1 [WsvCodigo], [WsvDireccion], [WsvPorta] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 19 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZT3,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Each case reads columns by 1-based position into the buffers, in the same order as the
      // arrays passed in initialize. It records wasNull for the nullable date, address and port.
      switch ( cursor )
      {
            case 0 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((long[]) buf[2])[0] = rslt.getLong(2) ;
               return;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((int[]) buf[3])[0] = rslt.getInt(3) ;
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
      }
   }

}

}
