/*
               File: SincronizaciorenviDex
        Description: Sincronizacion InHouse
       Generated on: 7/22/2021 13:59:26.39
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Handles a sync request. It checks the installation id, stamps one sync time, and adds one
   /// hashed Socio entry per distinct partner key to the reply. It then passes the request as JSON
   /// to prabbit001, falling back to pnuc410 when that call reports an error.
   /// </summary>
   public class pnuc409 : GXProcedure
   {
      /// <summary>
      /// Standalone use. It builds its own context, and IsMain = true lets cleanup close the
      /// connections this instance opened.
      /// </summary>
      public pnuc409( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use. It shares the caller's context, so cleanup leaves those connections open.
      /// </summary>
      public pnuc409( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The request is passed by ref, and the same object is handed back after ExecutePrivate has
      /// set its timestamps. ErrorCode 0 with an empty description means success.
      /// </summary>
      public void execute( ref SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                           out SdtSDTSincronizaciorenviDexRetorno aP1_SDTSincronizaciorenviDexRetorno ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8SDTSincronizaciorenviDex = aP0_SDTSincronizaciorenviDex;
         this.AV18SDTSincronizaciorenviDexRetorno = new SdtSDTSincronizaciorenviDexRetorno(context) ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTSincronizaciorenviDex=this.AV8SDTSincronizaciorenviDex;
         aP1_SDTSincronizaciorenviDexRetorno=this.AV18SDTSincronizaciorenviDexRetorno;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Returns the error description; the reply and error code come back through the out
      /// parameters.
      /// </summary>
      public string executeUdp( ref SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                                out SdtSDTSincronizaciorenviDexRetorno aP1_SDTSincronizaciorenviDexRetorno ,
                                out short aP2_ErrorCode )
      {
         execute(ref aP0_SDTSincronizaciorenviDex, out aP1_SDTSincronizaciorenviDexRetorno, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Same outputs as execute, but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate.
      /// </summary>
      public void executeSubmit( ref SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                                 out SdtSDTSincronizaciorenviDexRetorno aP1_SDTSincronizaciorenviDexRetorno ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8SDTSincronizaciorenviDex = aP0_SDTSincronizaciorenviDex;
         this.AV18SDTSincronizaciorenviDexRetorno = new SdtSDTSincronizaciorenviDexRetorno(context) ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTSincronizaciorenviDex=this.AV8SDTSincronizaciorenviDex;
         aP1_SDTSincronizaciorenviDexRetorno=this.AV18SDTSincronizaciorenviDexRetorno;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // An empty Insid stops the run with error 101 before any lookup or send. The caller then
         // receives the empty reply created in initialize.
         if ( (Guid.Empty==AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insid) )
         {
            AV9ErrorCode = 101;
            GXt_char1 = AV10ErrorDsc;
            // pcfe025 supplies the base text for code 101, and the fixed message is appended after
            // a colon, giving "<base>: [Los datos de la instalación están incompletos.]".
            new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
            AV10ErrorDsc += ": [Los datos de la instalación están incompletos.]";
            cleanup();
            return  ;
         }
         // pnuc140 supplies the single timestamp for the run. The installation, every company and
         // the reply's Sincdatetime all receive this same value.
         GXt_dtime2 = AV11InsFchHorUltimaSincronizacion;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV11InsFchHorUltimaSincronizacion = GXt_dtime2;
         AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhorultimasincronizacion = AV11InsFchHorUltimaSincronizacion;
         // Gathers distinct Inssucclavesocio values across all branches of all companies. These
         // collections are 1-based, so IndexOf returning 0 means the key is absent. For example,
         // branch keys "A", "B", "A" give the list "A", "B".
         AV19collectionChaveParceiro.Clear();
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV8SDTSincronizaciorenviDex.gxTpr_Datosempresa.Count )
         {
            AV12Empresa = ((SdtSDTSincronizaciorenviDex_DatEmpItem)AV8SDTSincronizaciorenviDex.gxTpr_Datosempresa.Item(AV27GXV1));
            AV12Empresa.gxTpr_Insempfchhorultimasincronizacion = AV11InsFchHorUltimaSincronizacion;
            AV28GXV2 = 1;
            while ( AV28GXV2 <= AV12Empresa.gxTpr_Datossucursal.Count )
            {
               AV16Sucursal = ((SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem)AV12Empresa.gxTpr_Datossucursal.Item(AV28GXV2));
               if ( AV19collectionChaveParceiro.IndexOf(AV16Sucursal.gxTpr_Inssucclavesocio) == 0 )
               {
                  AV19collectionChaveParceiro.Add(AV16Sucursal.gxTpr_Inssucclavesocio, 0);
               }
               AV28GXV2 = (int)(AV28GXV2+1);
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // A new reply object replaces the one from initialize and carries the same timestamp
         // stamped above.
         AV18SDTSincronizaciorenviDexRetorno = new SdtSDTSincronizaciorenviDexRetorno(context);
         AV18SDTSincronizaciorenviDexRetorno.gxTpr_Datos.gxTpr_Sincdatetime = AV11InsFchHorUltimaSincronizacion;
         AV29GXV3 = 1;
         while ( AV29GXV3 <= AV19collectionChaveParceiro.Count )
         {
            AV20chaveParceiro = (string)(AV19collectionChaveParceiro.Item(AV29GXV3));
            // Keys that are empty or all spaces stay in the list but are skipped here, so they
            // produce no Socio entry.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20chaveParceiro)) )
            {
               // The reset makes a key with no TNUC035 row continue with sequence 0 rather than
               // the previous key's value.
               AV26SocSequencial = 0;
               /* Using cursor P00ZJ2 */
               pr_default.execute(0, new Object[] {AV20chaveParceiro});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1575SocClaveSocio = P00ZJ2_A1575SocClaveSocio[0];
                  A1574SocSequencial = P00ZJ2_A1574SocSequencial[0];
                  AV26SocSequencial = A1574SocSequencial;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // The flag returned by the first call feeds the second call, which returns the
               // string stored as Extinhash. Both calls receive the same value 3 that is later
               // written to Extintipo.
               new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio(  AV26SocSequencial,  3,  out  AV24ExtSincInAtiva) ;
               new GeneXus.Programs.extensoes.interfacebd(context ).gxep_atualizahash(  AV26SocSequencial,  3,  AV24ExtSincInAtiva,  AV11InsFchHorUltimaSincronizacion, out  AV22stringCriptografada) ;
               // A new item is created for each key and holds the partner key, the value 3 and the
               // hash string.
               AV21Socio = new SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem(context);
               AV21Socio.gxTpr_Extensoes.gxTpr_Chaveparceiro = AV20chaveParceiro;
               AV21Socio.gxTpr_Extensoes.gxTpr_Extintipo = 3;
               AV21Socio.gxTpr_Extensoes.gxTpr_Extinhash = AV22stringCriptografada;
               AV18SDTSincronizaciorenviDexRetorno.gxTpr_Datos.gxTpr_Socio.Add(AV21Socio, 0);
            }
            AV29GXV3 = (int)(AV29GXV3+1);
         }
         // Serializes the request after the timestamps above were assigned. Only a zero code from
         // this call clears the error outputs.
         new prabbit001(context ).execute(  "SincronizaciorenviDex",  "DorraVia",  AV8SDTSincronizaciorenviDex.ToJSonString(false, true), out  AV14Rabbit_ErrorCode, out  AV15Rabbit_ErrorDsc) ;
         if ( AV14Rabbit_ErrorCode == 0 )
         {
            AV9ErrorCode = 0;
            AV10ErrorDsc = "";
         }
         else
         {
            // On a non-zero code, pnuc410 receives the request and false and sets the error code
            // and description returned to the caller.
            new pnuc410(context ).execute(  AV8SDTSincronizaciorenviDex,  false, out  AV9ErrorCode, out  AV10ErrorDsc) ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of both the early-exit path and the normal path, and closes connections
      /// only for a standalone instance.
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
      /// execute runs this before ExecutePrivate. It binds the P00ZJ2 buffers in the order
      /// getResults writes them: buf[0] is SocClaveSocio and buf[1] is SocSequencial.
      /// </summary>
      public override void initialize( )
      {
         AV18SDTSincronizaciorenviDexRetorno = new SdtSDTSincronizaciorenviDexRetorno(context);
         AV10ErrorDsc = "" ;
         GXt_char1 = "" ;
         AV11InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue) ;
         GXt_dtime2 = (DateTime)(DateTime.MinValue) ;
         AV19collectionChaveParceiro = new GxSimpleCollection<String>();
         AV12Empresa = new SdtSDTSincronizaciorenviDex_DatEmpItem(context);
         AV16Sucursal = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem(context);
         AV20chaveParceiro = "" ;
         P00ZJ2_A1575SocClaveSocio = new string[] {""} ;
         P00ZJ2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "" ;
         AV22stringCriptografada = "" ;
         AV21Socio = new SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem(context);
         AV15Rabbit_ErrorDsc = "" ;
         pr_default = new DataStoreProvider(context, new pnuc409__default(),
            new Object[][] {
                new Object[] {
               P00ZJ2_A1575SocClaveSocio, P00ZJ2_A1574SocSequencial
               }
            }
         );
      }

      private short AV9ErrorCode ;
      private short AV14Rabbit_ErrorCode ;
      private int AV27GXV1 ;
      private int AV28GXV2 ;
      private int AV29GXV3 ;
      private long AV26SocSequencial ;
      private long A1574SocSequencial ;
      private string GXt_char1 ;
      private DateTime AV11InsFchHorUltimaSincronizacion ;
      private DateTime GXt_dtime2 ;
      private bool AV24ExtSincInAtiva ;
      private string AV10ErrorDsc ;
      private string AV20chaveParceiro ;
      private string A1575SocClaveSocio ;
      private string AV22stringCriptografada ;
      private string AV15Rabbit_ErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTSincronizaciorenviDex AV8SDTSincronizaciorenviDex ;
      private SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ;
      private SdtSDTSincronizaciorenviDexRetorno AV18SDTSincronizaciorenviDexRetorno ;
      private GxSimpleCollection<string> AV19collectionChaveParceiro ;
      private IDataStoreProvider pr_default ;
      private string[] P00ZJ2_A1575SocClaveSocio ;
      private long[] P00ZJ2_A1574SocSequencial ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem AV12Empresa ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem AV16Sucursal ;
      private SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem AV21Socio ;
      private SdtSDTSincronizaciorenviDexRetorno aP1_SDTSincronizaciorenviDexRetorno ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

   public class pnuc409__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the lookup definition is built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP00ZJ2;
         // The partner key taken from the branch data binds to this parameter, which is declared
         // as VarChar with length 40.
         prmP00ZJ2 = new Object[] {
         new ParDef("@AV20chaveParceiro",GXType.VarChar,40,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00ZJ2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV20chaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZJ2,1, GxCacheFrequency.OFF ,false,true )
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Column 1 is SocClaveSocio and column 2 is SocSequencial, matching the SELECT list
             // order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
     }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

  }

}
