using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for the one stored procedure call that counts and logs API requests.
   /// </summary>
   public class pnuc364__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new CallCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built once and kept in a static field shared by all instances.
         if ( def == null )
         {
            Object[] prmP00WW2;
            // Each entry gives name, SQL type, length and scale, in the order the procedure takes
            // them.
            prmP00WW2 = new Object[] {
            new Object[] {"@ReqTipo",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@PdeCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ReqRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@ReqServidor",SqlDbType.VarChar,100,0} ,
            new Object[] {"@ReqDtaHraEntradaIni",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ReqDtaHraEntradaFin",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ReqKB",SqlDbType.Decimal,17,2} ,
            new Object[] {"@ReqTmpProcessamento",SqlDbType.Decimal,18,0} ,
            new Object[] {"@ReqQtdDocumentos",SqlDbType.Decimal,18,0} ,
            new Object[] {"@Total",SqlDbType.Decimal,18,0} ,
            new Object[] {"@SQLFinal",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@ReqIdInHouse",SqlDbType.UniqueIdentifier,50,0} ,
            new Object[] {"@ReqMetodoAPI",SqlDbType.SmallInt,2,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00WW2", "SP_COUNT_LLAMADAS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00WW2, 0)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the in/out parameters 11 to 13 (Total, SQLFinal, Excepcion) are read back,
               // into buffer slots 10 to 12.
               case 0 :
                  ((long[]) buf[10])[0] = rslt.getLong(11) ;
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(12) ;
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(13) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The in/out parameters are registered before any value is set; their positions
                  // must match the definitions above.
                  stmt.RegisterInOutParameter(11, SqlDbType.Decimal);
                  stmt.RegisterInOutParameter(12, SqlDbType.VarChar);
                  stmt.RegisterInOutParameter(13, SqlDbType.VarChar);
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameterDatetime(6, (DateTime)parms[5]);
                  stmt.SetParameterDatetime(7, (DateTime)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  stmt.SetParameter(9, (long)parms[8]);
                  stmt.SetParameter(10, (long)parms[9]);
                  stmt.SetParameter(11, (long)parms[10]);
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  // @ReqIdInHouse must be passed as a Guid, or the cast fails.
                  stmt.SetParameter(14, (Guid)parms[13]);
                  stmt.SetParameter(15, (short)parms[14]);
                  break;
         }
      }

      public pnuc364__default() : base()
      {
      }

   }

   /// <summary>
   /// Keeps the global session object in the web session under the fixed key "VariaveisGlobais".
   /// </summary>
   public class pnuc004 : GXProcedure
   {
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context; when it shares
         // a caller's context, the caller keeps them open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public pnuc004( )
      {
         // The parameterless constructor makes a new context and loads the data stores, so it runs
         // as the main program.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_WebSessionComando ,
                           ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         this.AV10WebSessionComando = aP0_WebSessionComando;
         this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         initialize();
         executePrivate();
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// The by-value overload passes the uninitialised field aP1_VariaveisGlobais as the input
      /// object, so the caller supplies only the command; the object produced by the run is
      /// returned.
      /// </summary>
      public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
      {
         execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Runs on a thread-pool worker with its own context, so the ref argument gets back this
      /// instance's value, not the worker's result.
      /// </summary>
      public void executeSubmit( short aP0_WebSessionComando ,
                                 ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         pnuc004 objpnuc004;
         objpnuc004 = new pnuc004();
         objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
         objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         objpnuc004.context.SetSubmitInitialConfig(context);
         objpnuc004.initialize();
         // PropagateCulture carries the caller's culture onto the worker thread.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(ExecuteStartEvent)), objpnuc004);
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      private void ExecuteStartEvent( Object stateInfo )
      {
         try
         {
            ((pnuc004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and rethrown, so a failure still ends the worker.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Dispatches on the command: 1 saves to the session, 2 restores from it, 3 clears it.
      /// </summary>
      void executePrivate( )
      {
         AV11WebSessionNome = "VariaveisGlobais";
         if ( AV10WebSessionComando == 1 )
         {
            // Command 1 stores the whole object as XML in the web session before building the
            // company list, so a later command 2 restores exactly this state.
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company goes into the list only when it has both a non-zero code and a
            // non-blank RUC; it is added first, ahead of the items already held in Empresas.
            if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
            {
               AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
               AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
               AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
               AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
               AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
               AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
               AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            }
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            AV16GXV1 = 1;
            // The collection is 1-based: indices run from 1 up to and including Count.
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // pnuc108 is called only when at least one company was collected, so an empty list
            // records nothing.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else
         {
            if ( AV10WebSessionComando == 2 )
            {
               // Command 2 overwrites the passed object with the XML last stored under
               // "VariaveisGlobais" by command 1; the tag name must match the one used in ToXml.
               AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
            }
            else
            {
               if ( AV10WebSessionComando == 3 )
               {
                  // Command 3 removes the stored entry; any other command value does nothing
                  // beyond cleanup.
                  AV9WebSession.Remove(AV11WebSessionNome);
               }
            }
         }
         cleanup();
      }

      protected override void OnSkipEvents( )
      {
         context.Gx_err = 1;
      }

      public override void initialize( )
      {
         AV11WebSessionNome = "";
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV10WebSessionComando ;
      private int AV16GXV1 ;
      private string AV11WebSessionNome ;
      private string GXt_char1 ;
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private IGxSession AV9WebSession ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

   /// <summary>
   /// Finds the consult, insert, update and delete rights of the logged-in user on the system
   /// object named by the argument.
   /// </summary>
   public class pnuc002 : GXProcedure
   {
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public pnuc002( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_pSisObjNome ,
                           out short aP1_Consultar ,
                           out short aP2_Incluir ,
                           out short aP3_Alterar ,
                           out short aP4_Excluir )
      {
         this.AV27pSisObjNome = aP0_pSisObjNome;
         // The four out values start at 0, which is what the caller gets if no right is set.
         this.AV9Consultar = 0 ;
         this.AV12Incluir = 0 ;
         this.AV8Alterar = 0 ;
         this.AV10Excluir = 0 ;
         initialize();
         executePrivate();
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      /// <summary>
      /// Returns the delete right and passes the other three rights back through out parameters.
      /// </summary>
      public short executeUdp( string aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
      {
         execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
         return AV10Excluir ;
      }

      public void executeSubmit( string aP0_pSisObjNome ,
                                 out short aP1_Consultar ,
                                 out short aP2_Incluir ,
                                 out short aP3_Alterar ,
                                 out short aP4_Excluir )
      {
         pnuc002 objpnuc002;
         objpnuc002 = new pnuc002();
         objpnuc002.AV27pSisObjNome = aP0_pSisObjNome;
         objpnuc002.AV9Consultar = 0 ;
         objpnuc002.AV12Incluir = 0 ;
         objpnuc002.AV8Alterar = 0 ;
         objpnuc002.AV10Excluir = 0 ;
         objpnuc002.context.SetSubmitInitialConfig(context);
         objpnuc002.initialize();
         // The out values are copied from this instance, so they are still the initial zeros and
         // not the worker's results.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(ExecuteStartEvent)), objpnuc002);
         aP1_Consultar=this.AV9Consultar;
         aP2_Incluir=this.AV12Incluir;
         aP3_Alterar=this.AV8Alterar;
         aP4_Excluir=this.AV10Excluir;
      }

      private void ExecuteStartEvent( Object stateInfo )
      {
         try
         {
            ((pnuc002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The user's global data is first restored from the web session, because pnuc006 needs it
         // to find the user.
         new pnuc004(context ).execute( 2, ref  AV20VariaveisGlobais) ;
         new pnuc006(context ).execute( AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
         cleanup();
      }

      protected override void OnSkipEvents( )
      {
         context.Gx_err = 1;
      }

      public override void initialize( )
      {
         AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
         context.Gx_err = 0;
      }

      private short AV10Excluir ;
      private short AV9Consultar ;
      private short AV12Incluir ;
      private short AV8Alterar ;
      private string AV27pSisObjNome ;
      private short aP1_Consultar ;
      private short aP2_Incluir ;
      private short aP3_Alterar ;
      private short aP4_Excluir ;
      private SdtVariaveisGlobais AV20VariaveisGlobais ;
   }

}
