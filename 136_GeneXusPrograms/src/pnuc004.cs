/*
 * Keeps a structure of global variables in the web session and serves a JSON list of companies for
 * a combo box. pnuc004 acts on a command code. Command 1 saves the globals as XML under a fixed
 * session key and hands pnuc108 a JSON list of companies, with the current one first. Command 2
 * reloads the globals from that key, and command 3 removes it. aws_default_combo_empresas calls
 * pnuc004 with command 2 and asks pnuc108 for a company list as JSON. It adds data from a one-row
 * database lookup to up to ten entries and writes the result straight to the HTTP response.
 * aws_default_combo_empresas__default supplies that lookup's SQL, its parameter binding and its
 * column reading.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Data;
   using GeneXus.Reorg;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.Common;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Web.Services.Protocols;
   using System.Web.SessionState;

   /// <summary>
   /// Procedure whose whole behaviour is chosen by the short command passed to execute. The
   /// SdtVariaveisGlobais passed by reference is both input and output.
   /// </summary>
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes this context's connections when
      /// the run ends.
      /// </summary>
      public pnuc004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fields are filled before initialize and executePrivate run, and the globals are copied
      /// back through the ref parameter afterwards. For command 2 this is how the values reloaded
      /// from the session reach the caller.
      /// </summary>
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
      /// Starts from a new, empty SdtVariaveisGlobais and returns the object execute worked on.
      /// </summary>
      public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
      {
         aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
         execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
         return AV8VariaveisGlobais ;
      }

      public void executeSubmit( short aP0_WebSessionComando ,
                                 ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         pnuc004 objpnuc004;
         objpnuc004 = new pnuc004();
         objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
         objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         // The new instance gets its initial configuration from this context before initialize
         // runs, and Submit then runs executePrivate on that instance.
         objpnuc004.context.SetSubmitInitialConfig(context);
         objpnuc004.initialize();
         Submit( executePrivateCatch,objpnuc004);
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// Logs any exception from the submitted run to the event log and rethrows it, so the failure
      /// is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Commands 1, 2 and 3 all use this one key, so a save, load and remove act on the same
         // session entry.
         AV11WebSessionNome = "VariaveisGlobais" ;
         // Any command other than 1, 2 or 3 touches neither the session nor pnuc108, and only
         // cleanup runs.
         if ( AV10WebSessionComando == 1 )
         {
            // The XML snapshot is stored before the company list is built, so the session holds
            // the globals exactly as the caller passed them.
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company goes into the list only when its code is nonzero and its RUC is
            // not blank after a right trim. For example, code 5 with an RUC of all spaces is left
            // out.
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
            // The collection is walked from index 1 up to Count inclusive. Each existing item is
            // appended after the current company.
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // pnuc108 is called only when the list has at least one item. It gets the logged user
            // code, the current company code, 1 and the list's JSON by reference, and the returned
            // string is not read here.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            ((GeneXus.Utils.GxUserType)(AV8VariaveisGlobais)).FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            // Command 3 drops the stored entry, so a later command 2 has nothing to read from this
            // key.
            AV9WebSession.Remove(AV11WebSessionNome);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only by an instance that created its own context, so a caller's
         // shared context stays usable.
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
         AV11WebSessionNome = "";
         // The session handle is taken here, so initialize must run before executePrivate on every
         // path.
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private String AV11WebSessionNome ;
      private String GXt_char1 ;
      private int AV16GXV1 ;
      private short AV10WebSessionComando ;
      private IGxSession AV9WebSession ;
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

   /// <summary>
   /// Web endpoint that answers with JSON text written directly to the response. It requires
   /// session state because pnuc004 reads the globals from the session.
   /// </summary>
   public class aws_default_combo_empresas : GXWebProcedure, IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("Blank");
         initialize();
         GXKey = Crypto.GetSiteKey( );
         // When no parameters were received yet, the first web parameter is read. Its value is not
         // used further in this class.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // executePrivate runs only when no web error was recorded. cleanup runs either way.
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      public aws_default_combo_empresas( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public aws_default_combo_empresas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         aws_default_combo_empresas objaws_default_combo_empresas;
         objaws_default_combo_empresas = new aws_default_combo_empresas();
         objaws_default_combo_empresas.context.SetSubmitInitialConfig(context);
         objaws_default_combo_empresas.initialize();
         Submit( executePrivateCatch,objaws_default_combo_empresas);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aws_default_combo_empresas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Command 2 reloads the globals from the session into AV36VariaveisGlobais.
         new pnuc004(context ).execute(  2, ref  AV36VariaveisGlobais) ;
         // A user code of 0 gets a reply with empty results, count 0 and logoff true. S111 always
         // sets returnInSub, so the method returns here and the lookup below is skipped.
         if ( AV36VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            AV9auxJson = "{\"results\":" ;
            AV9auxJson += "[]" ;
            AV9auxJson += ",\"count\": {\"count\": 0}, \"logoff\": true}" ;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV28Results = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
         GXt_char1 = AV33UsrPrefJSON;
         // Company code 0 and 1 are passed with the JSON string by reference. The string that
         // comes back is parsed as the company collection on the next lines.
         new pnuc108(context ).execute(  AV36VariaveisGlobais.gxTpr_Usuariologado,  0,  1, ref  GXt_char1) ;
         AV33UsrPrefJSON = GXt_char1;
         AV34VariaveisGlobais_Empresas.FromJSonString(AV33UsrPrefJSON, null);
         // A header entry with Id 0 is added first. It is not a company, and it is subtracted from
         // the count later.
         AV29Results_Item = new SdtSDT_Empresas_Combo_Item(context);
         AV29Results_Item.gxTpr_Id = 0;
         AV29Results_Item.gxTpr_Empnomsucursal = "Últimas empresas utilizadas";
         AV28Results.Add(AV29Results_Item, 0);
         // AV16i counts the companies added, starting at 1, and AV42GXV1 walks the collection from
         // index 1.
         AV16i = 1;
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV34VariaveisGlobais_Empresas.Count )
         {
            AV22Item = ((SdtVariaveisGlobais_EmpresasItem)AV34VariaveisGlobais_Empresas.Item(AV42GXV1));
            // At most ten companies are added. For example, with 15 saved entries the 11th turns
            // this test false and the loop breaks, leaving the header plus 10 entries.
            if ( AV16i <= 10 )
            {
               AV29Results_Item = new SdtSDT_Empresas_Combo_Item(context);
               AV29Results_Item.gxTpr_Empcoddgisucursal = AV22Item.gxTpr_Coddgisucursalempresa;
               AV29Results_Item.gxTpr_Empnomsucursal = AV22Item.gxTpr_Nomeempresa;
               AV29Results_Item.gxTpr_Id = AV22Item.gxTpr_Codigoempresa;
               /* Using cursor P011Z2 */
               pr_default.execute(0, new Object[] {AV22Item.gxTpr_Codigoempresa});
               // The cursor selects TOP 1 by company code, and the loop breaks after the first
               // row. If no row exists, status 101 ends it at once, and status, environment and
               // casa-principal keep the values of the newly created item.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P011Z2_A1EmpCodigo[0];
                  A1285EmpSucStatus = P011Z2_A1285EmpSucStatus[0];
                  A451EmpAmbiente = P011Z2_A451EmpAmbiente[0];
                  A2132EmpCasaPrincipal = P011Z2_A2132EmpCasaPrincipal[0];
                  A169ProCodigo = P011Z2_A169ProCodigo[0];
                  A1285EmpSucStatus = P011Z2_A1285EmpSucStatus[0];
                  A2132EmpCasaPrincipal = P011Z2_A2132EmpCasaPrincipal[0];
                  AV29Results_Item.gxTpr_Empsucstatus = A1285EmpSucStatus;
                  AV29Results_Item.gxTpr_Empambiente = A451EmpAmbiente;
                  AV29Results_Item.gxTpr_Empcasaprincipal = A2132EmpCasaPrincipal;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The cursor is closed on each pass, so the next company opens it again with its
               // own parameter.
               pr_default.close(0);
               AV29Results_Item.gxTpr_Razaosocial = AV22Item.gxTpr_Emprazsocial;
               AV29Results_Item.gxTpr_Ruc = AV22Item.gxTpr_Rucempresa;
               AV28Results.Add(AV29Results_Item, 0);
               AV16i = (short)(AV16i+1);
            }
            else
            {
               if (true) break;
            }
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // The header entry is not counted. For example, header plus 3 companies gives Count 4 and
         // a count of 3.
         AV39count = (short)(AV28Results.Count-1);
         AV9auxJson = "{\"results\":" ;
         AV9auxJson += AV28Results.ToJSonString(false) ;
         // Str formats the count with width 4 and no decimals. Trim removes the padding, so 3 is
         // written as 3.
         AV9auxJson += ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39count), 4, 0)) + "}, \"logoff\": false}" ;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         else
         {
            // The redirect branch is only reached when S111 has not set returnInSub.
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the trimmed JSON to the current HTTP response and sets nUserReturn to 1. It also
      /// sets returnInSub, which the callers check to stop further work.
      /// </summary>
      protected void S111( )
      {
         /* 'OUT' Routine */
         AV24Out = StringUtil.Trim( AV9auxJson);
         System.Web.HttpContext.Current.Response.Write( AV24Out);
         context.nUserReturn = 1;
         returnInSub = true;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Base cleanup runs before connections are closed. Connections are closed only when this
         // instance created its own context.
         base.cleanup( );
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
         GXKey = "";
         gxfirstwebparm = "";
         AV36VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9auxJson = "";
         AV28Results = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
         AV33UsrPrefJSON = "";
         GXt_char1 = "";
         AV34VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV29Results_Item = new SdtSDT_Empresas_Combo_Item(context);
         AV22Item = new SdtVariaveisGlobais_EmpresasItem(context);
         scmdbuf = "";
         // One-element buffers that the cursor fills on each fetch. The first five P011Z2 arrays
         // are registered below in the same order as the columns that getResults writes.
         P011Z2_A1EmpCodigo = new long[1] ;
         P011Z2_A1285EmpSucStatus = new short[1] ;
         P011Z2_A451EmpAmbiente = new short[1] ;
         P011Z2_A2132EmpCasaPrincipal = new string[] {""} ;
         P011Z2_A169ProCodigo = new long[1] ;
         A2132EmpCasaPrincipal = "";
         AV24Out = "";
         // The provider pairs the SQL helper with the buffer list. Cursor index 0 used in
         // executePrivate refers to the first, and only, buffer set.
         pr_default = new DataStoreProvider(context, new aws_default_combo_empresas__default(),
            new Object[][] {
                new Object[] {
               P011Z2_A1EmpCodigo, P011Z2_A1285EmpSucStatus, P011Z2_A451EmpAmbiente, P011Z2_A2132EmpCasaPrincipal, P011Z2_A169ProCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short AV16i ;
      private short A1285EmpSucStatus ;
      private short A451EmpAmbiente ;
      private short AV39count ;
      private int AV42GXV1 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String GXt_char1 ;
      private String scmdbuf ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      private String AV9auxJson ;
      private String AV33UsrPrefJSON ;
      private String AV24Out ;
      private String A2132EmpCasaPrincipal ;
      private IDataStoreProvider pr_default ;
      private long[] P011Z2_A1EmpCodigo ;
      private short[] P011Z2_A1285EmpSucStatus ;
      private short[] P011Z2_A451EmpAmbiente ;
      private String[] P011Z2_A2132EmpCasaPrincipal ;
      private long[] P011Z2_A169ProCodigo ;
      private GXBaseCollection<SdtSDT_Empresas_Combo_Item> AV28Results ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV34VariaveisGlobais_Empresas ;
      private SdtSDT_Empresas_Combo_Item AV29Results_Item ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV36VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV22Item ;
   }

   /// <summary>
   /// Defines the single cursor used by aws_default_combo_empresas. It binds that cursor's
   /// parameter and copies each fetched row into the caller's buffers.
   /// </summary>
   public class aws_default_combo_empresas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call builds a new cursor array, but the definitions it uses are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built only on the first call, so every instance shares the same cursor
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP011Z2;
            // The company code parameter is declared as a decimal with 10 digits and no scale.
            // setParameters binds it as a long.
            prmP011Z2 = new Object[] {
            new Object[] {"@AV22Item__Codigoempresa",SqlDbType.Decimal,10,0}
            };
            def= new CursorDef[] {
                new CursorDef("P011Z2", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpSucStatus], T1.[EmpAmbiente], T2.[EmpCasaPrincipal], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV22Item__Codigoempresa ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011Z2,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 5 are copied in SELECT order into buffers 0 to 4: company code,
               // status, environment, casa-principal text and product code.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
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
                  // The single parameter is the company code that executePrivate passes for the
                  // current list item.
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }

   }

}
