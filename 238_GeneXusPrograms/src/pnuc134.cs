/*
 * Switches the session's active company by rewriting the shared SdtVariaveisGlobais structure from
 * the nine arguments: company code, branch name, RUC, business name, DGI branch code, profile code
 * and name, status and licence environment. executePrivate first passes the structure to pnuc004.
 * It then saves the currently active company into the Empresas list and overwrites the active
 * fields. It resolves the profile either from the arguments or from the single-row cursor P00G42,
 * and removes the new company from Empresas. Finally it calls pnuc142 to rebuild the access lists,
 * then pnuc004 again and pdig039. pnuc134__default supplies the SQL and the column-to-buffer
 * mapping that pr_default uses.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc134 : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own context and data stores; IsMain is set so cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public pnuc134( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry that reuses the caller's context and connections; IsMain stays false so
      /// cleanup leaves them open for the caller.
      /// </summary>
      public pnuc134( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run that stores the arguments in fields. initialize must run before
      /// executePrivate because it creates the structure, the row buffers and pr_default that
      /// executePrivate uses.
      /// </summary>
      public void execute( long aP0_AcessoEmpCodigo ,
                           string aP1_AcessoEmpNomSucursal ,
                           string aP2_AcessoEmpRuc ,
                           string aP3_AcessoEmpRazSocial ,
                           short aP4_AcessoEmpCodDGISucursal ,
                           long aP5_AcessoPerCodigo ,
                           string aP6_AcessoPerNome ,
                           short aP7_AcessoEmpSucStatus ,
                           short aP8_AcessoAmbienteLicenca )
      {
         this.AV10AcessoEmpCodigo = aP0_AcessoEmpCodigo;
         this.AV14AcessoEmpNomSucursal = aP1_AcessoEmpNomSucursal;
         this.AV12AcessoEmpRuc = aP2_AcessoEmpRuc;
         this.AV17AcessoEmpRazSocial = aP3_AcessoEmpRazSocial;
         this.AV13AcessoEmpCodDGISucursal = aP4_AcessoEmpCodDGISucursal;
         this.AV15AcessoPerCodigo = aP5_AcessoPerCodigo;
         this.AV16AcessoPerNome = aP6_AcessoPerNome;
         this.AV18AcessoEmpSucStatus = aP7_AcessoEmpSucStatus;
         this.AV20AcessoAmbienteLicenca = aP8_AcessoAmbienteLicenca;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: the arguments go into a fresh instance with its own context, which takes
      /// the caller's submit settings, and executePrivate is queued on the thread pool. This method
      /// returns before the switch has happened.
      /// </summary>
      public void executeSubmit( long aP0_AcessoEmpCodigo ,
                                 string aP1_AcessoEmpNomSucursal ,
                                 string aP2_AcessoEmpRuc ,
                                 string aP3_AcessoEmpRazSocial ,
                                 short aP4_AcessoEmpCodDGISucursal ,
                                 long aP5_AcessoPerCodigo ,
                                 string aP6_AcessoPerNome ,
                                 short aP7_AcessoEmpSucStatus ,
                                 short aP8_AcessoAmbienteLicenca )
      {
         pnuc134 objpnuc134;
         objpnuc134 = new pnuc134();
         objpnuc134.AV10AcessoEmpCodigo = aP0_AcessoEmpCodigo;
         objpnuc134.AV14AcessoEmpNomSucursal = aP1_AcessoEmpNomSucursal;
         objpnuc134.AV12AcessoEmpRuc = aP2_AcessoEmpRuc;
         objpnuc134.AV17AcessoEmpRazSocial = aP3_AcessoEmpRazSocial;
         objpnuc134.AV13AcessoEmpCodDGISucursal = aP4_AcessoEmpCodDGISucursal;
         objpnuc134.AV15AcessoPerCodigo = aP5_AcessoPerCodigo;
         objpnuc134.AV16AcessoPerNome = aP6_AcessoPerNome;
         objpnuc134.AV18AcessoEmpSucStatus = aP7_AcessoEmpSucStatus;
         objpnuc134.AV20AcessoAmbienteLicenca = aP8_AcessoAmbienteLicenca;
         objpnuc134.context.SetSubmitInitialConfig(context);
         objpnuc134.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc134);
      }

      /// <summary>
      /// Thread-pool callback; any exception is written to the event log under a fixed label and
      /// then rethrown.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc134)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // pnuc004 receives the structure by reference with argument 2 before any field is read,
         // so everything below works on whatever it leaves in AV8VariaveisGlobais.
         new pnuc004(context ).execute(  2, ref  AV8VariaveisGlobais) ;
         // A zero company code means no company is active, so nothing is saved. Otherwise the
         // active company's seven fields are copied into a new item and added to Empresas before
         // being overwritten below.
         if ( ! (0==AV8VariaveisGlobais.gxTpr_Codigoempresa) )
         {
            AV9VariaveisGlobais_Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
            AV9VariaveisGlobais_Empresa.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
            AV9VariaveisGlobais_Empresa.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
            AV9VariaveisGlobais_Empresa.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
            AV9VariaveisGlobais_Empresa.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
            AV9VariaveisGlobais_Empresa.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
            AV9VariaveisGlobais_Empresa.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
            AV9VariaveisGlobais_Empresa.gxTpr_Empambiente = AV8VariaveisGlobais.gxTpr_Empambiente;
            AV8VariaveisGlobais.gxTpr_Empresas.Add(AV9VariaveisGlobais_Empresa, 0);
         }
         AV8VariaveisGlobais.gxTpr_Codigoempresa = AV10AcessoEmpCodigo;
         AV8VariaveisGlobais.gxTpr_Nomeempresa = AV14AcessoEmpNomSucursal;
         AV8VariaveisGlobais.gxTpr_Rucempresa = AV12AcessoEmpRuc;
         AV8VariaveisGlobais.gxTpr_Emprazsocial = AV17AcessoEmpRazSocial;
         AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV13AcessoEmpCodDGISucursal;
         AV8VariaveisGlobais.gxTpr_Empsucstatus = AV18AcessoEmpSucStatus;
         AV8VariaveisGlobais.gxTpr_Empambiente = AV20AcessoAmbienteLicenca;
         // The profile is looked up only when the caller gave neither a code (0) nor a name (blank
         // after right-trim). If either one is given, both argument values are used as they stand,
         // even a zero code with a name.
         if ( (0==AV15AcessoPerCodigo) && String.IsNullOrEmpty(StringUtil.RTrim( AV16AcessoPerNome)) )
         {
            /* Using cursor P00G42 */
            pr_default.execute(0, new Object[] {AV8VariaveisGlobais.gxTpr_Usuariologado, AV10AcessoEmpCodigo});
            // P00G42 is TOP 1 for the logged user and the new company, and the break keeps only
            // the first row. If no row comes back, Perfilcodigo and Perfilnome keep whatever
            // values they already had.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P00G42_A156EmpRuc[0];
               A491UsrCodigo = P00G42_A491UsrCodigo[0];
               A1EmpCodigo = P00G42_A1EmpCodigo[0];
               A8PerCodigo = P00G42_A8PerCodigo[0];
               n8PerCodigo = P00G42_n8PerCodigo[0];
               // T3 is LEFT JOINed, so PerNome can come back null when no profile row matches;
               // n8PerCodigo holds the null flag of column 4.
               A9PerNome = P00G42_A9PerNome[0];
               AV8VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
               AV8VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV8VariaveisGlobais.gxTpr_Perfilcodigo = AV15AcessoPerCodigo;
            AV8VariaveisGlobais.gxTpr_Perfilnome = AV16AcessoPerNome;
         }
         // Empresas is walked with 1-based indexes, and only the first item whose code equals the
         // new active company is removed before the loop stops. Example: switching from 5 to 7
         // adds 5 above and then removes a 7 entry if one exists. Switching from 5 to 5 adds 5 and
         // then removes the first 5 entry found.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
         {
            AV9VariaveisGlobais_Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV24GXV1));
            if ( AV9VariaveisGlobais_Empresa.gxTpr_Codigoempresa == AV10AcessoEmpCodigo )
            {
               AV8VariaveisGlobais.gxTpr_Empresas.RemoveItem(AV8VariaveisGlobais.gxTpr_Empresas.IndexOf(AV9VariaveisGlobais_Empresa));
               if (true) break;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // pnuc142 rebuilds the access lists from the active company code, RUC, profile code and
         // logged user, so it has to follow the profile resolution above.
         new pnuc142(context ).execute( ref  AV8VariaveisGlobais) ;
         // The second pnuc004 call, with argument 1, comes after every change to the structure.
         new pnuc004(context ).execute(  1, ref  AV8VariaveisGlobais) ;
         // AV19emptyCFETipo is never assigned, so pdig039 receives its default 0 together with 0,
         // an empty string and 0.
         new pdig039(context ).execute(  0, AV19emptyCFETipo, "", 0) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; exitApplication is called in both
      /// cases.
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
      /// Creates fresh structure objects and one-element row buffers. The buffer order passed to
      /// DataStoreProvider must match the buf indexes written in pnuc134__default.getResults,
      /// because each column lands by position.
      /// </summary>
      public override void initialize( )
      {
         AV8VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9VariaveisGlobais_Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         scmdbuf = "";
         P00G42_A156EmpRuc = new string[] {""} ;
         P00G42_A491UsrCodigo = new long[1] ;
         P00G42_A1EmpCodigo = new long[1] ;
         P00G42_A8PerCodigo = new long[1] ;
         P00G42_n8PerCodigo = new bool[] {false} ;
         P00G42_A9PerNome = new string[] {""} ;
         A156EmpRuc = "";
         A9PerNome = "";
         pr_default = new DataStoreProvider(context, new pnuc134__default(),
            new Object[][] {
                new Object[] {
               P00G42_A156EmpRuc, P00G42_A491UsrCodigo, P00G42_A1EmpCodigo, P00G42_A8PerCodigo, P00G42_n8PerCodigo, P00G42_A9PerNome
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13AcessoEmpCodDGISucursal ;
      private short AV18AcessoEmpSucStatus ;
      private short AV20AcessoAmbienteLicenca ;
      private short AV19emptyCFETipo ;
      private int AV24GXV1 ;
      private long AV10AcessoEmpCodigo ;
      private long AV15AcessoPerCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A8PerCodigo ;
      private string AV12AcessoEmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private bool n8PerCodigo ;
      private string AV14AcessoEmpNomSucursal ;
      private string AV17AcessoEmpRazSocial ;
      private string AV16AcessoPerNome ;
      private string A9PerNome ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00G42_A156EmpRuc ;
      private long[] P00G42_A491UsrCodigo ;
      private long[] P00G42_A1EmpCodigo ;
      private long[] P00G42_A8PerCodigo ;
      private bool[] P00G42_n8PerCodigo ;
      private string[] P00G42_A9PerNome ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV9VariaveisGlobais_Empresa ;
   }

   /// <summary>
   /// Cursor helper that defines P00G42 and maps its parameters and result columns for pr_default.
   /// </summary>
   public class pnuc134__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares one definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both parameters are declared as Decimal(10,0) and are bound as long values in
            // setParameters.
            Object[] prmP00G42;
            prmP00G42 = new Object[] {
            new Object[] {"@AV8Varia_1Usuariologado",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV10AcessoEmpCodigo",SqlDbType.Decimal,10,0}
            };
            // The NOLOCK hints read without shared locks. The INNER JOIN drops any T1 row whose
            // EmpCodigo has no match in TNUC007. TOP 1 limits the result to one row per user and
            // company pair.
            def= new CursorDef[] {
                new CursorDef("P00G42", "SELECT TOP 1 T2.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T1.[PerCodigo], T3.[PerNome] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV8Varia_1Usuariologado and T1.[EmpCodigo] = @AV10AcessoEmpCodigo ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G42,1, 0,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers in column order: RUC read as a 12-character
      /// string, three longs, the null flag of column 4, and PerNome as varchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Parameter 1 is the logged user and parameter 2 the company, in the same order as
               // the Object array given to pr_default.execute.
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
