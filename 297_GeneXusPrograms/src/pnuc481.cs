/*
 * Builds the company list in a user's global variables from a stored preference JSON, then filters
 * it, may extend it, and saves it. ExecutePrivate gets the JSON through pnuc108 and makes the
 * first stored entry the current company, filling its environment and profile from cursors P014X2
 * and P014X3. The remaining entries are appended to Empresas. S111 then drops entries that fail a
 * database check for the user type, pnuc464 runs when fewer than ten remain, and the list is
 * serialized and passed back to pnuc108. pnuc481__default defines the four SQL cursors and copies
 * each row into the single-element buffers the procedure reads.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   public class pnuc481 : GXProcedure
   {
      /// <summary>
      /// Returned through aP2_ErrorCode. It is 0 on success and 101 when the user code is zero or
      /// an exception is caught.
      /// </summary>
      short AV37ErrorCode ;
      short A451EmpAmbiente ;
      short A1285EmpSucStatus ;
      int AV42GXV1 ;
      int AV45GXV2 ;
      int AV47GXV3 ;
      long AV17auxUsrCodigo ;
      long A1EmpCodigo ;
      long A169ProCodigo ;
      long A491UsrCodigo ;
      long A8PerCodigo ;
      string A156EmpRuc ;
      string GXt_char1 ;
      /// <summary>
      /// True only when the stored preference JSON is blank. It is passed unchanged to pnuc464.
      /// </summary>
      bool AV30isAddFirst ;
      /// <summary>
      /// Marks the first entry of the stored list, which becomes the current company instead of
      /// being appended to Empresas.
      /// </summary>
      bool AV26isFirst ;
      bool n8PerCodigo ;
      bool returnInSub ;
      /// <summary>
      /// Reset for each company in S111 and set true only when that company's validation cursor
      /// returns a row. False causes the company to be removed.
      /// </summary>
      bool AV41EmpresaValida ;
      string AV8UsrPrefJSON ;
      string AV38ErrorDsc ;
      string A9PerNome ;
      string AV39auxErrorDsc ;
      string A508EmpChaveParceiro ;
      IGxDataStore dsLogs ;
      IGxDataStore dsDefault ;
      SdtVariaveisGlobais AV10VariaveisGlobais ;
      SdtVariaveisGlobais aP1_VariaveisGlobais ;
      /// <summary>
      /// Companies parsed from the stored preference JSON. The list stays empty when the JSON is
      /// blank.
      /// </summary>
      GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV11VariaveisGlobais_Empresas ;
      SdtVariaveisGlobais_EmpresasItem AV25item ;
      /// <summary>
      /// Codes of every company in the stored list, including the first one. Passed to pnuc464.
      /// </summary>
      GxSimpleCollection<long> AV28collectionEmpCodigo ;
      /// <summary>
      /// Cursor provider. Indexes 0 to 3 correspond to P014X2 through P014X5 and to the buffer
      /// groups registered in initialize.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element output buffers. getResults writes each fetched column into element 0, and
      /// the loops read it back from there.
      /// </summary>
      long[] P014X2_A1EmpCodigo ;
      short[] P014X2_A451EmpAmbiente ;
      long[] P014X2_A169ProCodigo ;
      string[] P014X3_A156EmpRuc ;
      long[] P014X3_A491UsrCodigo ;
      long[] P014X3_A1EmpCodigo ;
      long[] P014X3_A8PerCodigo ;
      bool[] P014X3_n8PerCodigo ;
      string[] P014X3_A9PerNome ;
      SdtVariaveisGlobais_EmpresasItem AV40Empresa ;
      string[] P014X4_A508EmpChaveParceiro ;
      short[] P014X4_A1285EmpSucStatus ;
      long[] P014X4_A1EmpCodigo ;
      long[] P014X4_A169ProCodigo ;
      short[] P014X5_A1285EmpSucStatus ;
      long[] P014X5_A1EmpCodigo ;
      long[] P014X5_A491UsrCodigo ;
      short aP2_ErrorCode ;
      /// <summary>
      /// Out target for the error description when executeUdp calls execute. executeUdp returns
      /// AV38ErrorDsc instead of exposing this field.
      /// </summary>
      string aP3_ErrorDsc ;

      /// <summary>
      /// Standalone entry point. It creates and loads its own context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnuc481()
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call that shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc481( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields with a zero error code, runs initialize and then
      /// ExecutePrivate, and copies the global variables and error outputs back to the caller.
      /// </summary>
      public void execute( long aP0_auxUsrCodigo ,
                           ref SdtVariaveisGlobais aP1_VariaveisGlobais ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV17auxUsrCodigo = aP0_auxUsrCodigo;
         this.AV10VariaveisGlobais = aP1_VariaveisGlobais;
         this.AV37ErrorCode = 0 ;
         this.AV38ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_VariaveisGlobais=this.AV10VariaveisGlobais;
         aP2_ErrorCode=this.AV37ErrorCode;
         aP3_ErrorDsc=this.AV38ErrorDsc;
      }

      /// <summary>
      /// Same work as execute, but the error description comes back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( long aP0_auxUsrCodigo ,
                                ref SdtVariaveisGlobais aP1_VariaveisGlobais ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_auxUsrCodigo, ref aP1_VariaveisGlobais, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV38ErrorDsc ;
      }

      /// <summary>
      /// Sets the same inputs as execute but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly. It then copies the fields back.
      /// </summary>
      public void executeSubmit( long aP0_auxUsrCodigo ,
                                 ref SdtVariaveisGlobais aP1_VariaveisGlobais ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV17auxUsrCodigo = aP0_auxUsrCodigo;
         this.AV10VariaveisGlobais = aP1_VariaveisGlobais;
         this.AV37ErrorCode = 0 ;
         this.AV38ErrorDsc = "" ;
         SubmitImpl();
         aP1_VariaveisGlobais=this.AV10VariaveisGlobais;
         aP2_ErrorCode=this.AV37ErrorCode;
         aP3_ErrorDsc=this.AV38ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV37ErrorCode = 0 ;
         AV38ErrorDsc = "" ;
         try
         {
            // A zero user code is rejected with code 101 and a fixed message before any database
            // work or pnuc108 call.
            if ( (0==AV17auxUsrCodigo) )
            {
               AV37ErrorCode = 101 ;
               AV38ErrorDsc = "¡Faltan datos obligatorios!" ;
               cleanup();
               if (true) return;
            }
            GXt_char1 = AV8UsrPrefJSON;
            // Fetches the stored company list JSON for this user. This read passes company 0,
            // while the save at the end passes the current company code.
            new pnuc108(context ).execute(  AV17auxUsrCodigo,  0L,  5, ref  GXt_char1) ;
            AV8UsrPrefJSON = GXt_char1;
            AV30isAddFirst = false;
            // A blank or whitespace-only result leaves the parsed list empty. It also sets
            // isAddFirst, so the flag passed to pnuc464 is true.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8UsrPrefJSON)) )
            {
               AV11VariaveisGlobais_Empresas.FromJSonString(AV8UsrPrefJSON, null);
            }
            else
            {
               AV30isAddFirst = true;
            }
            // Example: a stored list A, B, C makes A the current company and appends B and C to
            // Empresas. All three codes go into collectionEmpCodigo.
            if ( AV11VariaveisGlobais_Empresas.Count > 0 )
            {
               AV26isFirst = true;
               AV42GXV1 = 1;
               while ( AV42GXV1 <= AV11VariaveisGlobais_Empresas.Count )
               {
                  AV25item = ((SdtVariaveisGlobais_EmpresasItem)AV11VariaveisGlobais_Empresas.Item(AV42GXV1));
                  AV28collectionEmpCodigo.Add(AV25item.gxTpr_Codigoempresa, 0);
                  if ( AV26isFirst )
                  {
                     AV26isFirst = false;
                     AV10VariaveisGlobais.gxTpr_Codigoempresa = AV25item.gxTpr_Codigoempresa;
                     AV10VariaveisGlobais.gxTpr_Nomeempresa = AV25item.gxTpr_Nomeempresa;
                     AV10VariaveisGlobais.gxTpr_Rucempresa = AV25item.gxTpr_Rucempresa;
                     AV10VariaveisGlobais.gxTpr_Empsucstatus = AV25item.gxTpr_Empsucstatus;
                     AV10VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV25item.gxTpr_Coddgisucursalempresa;
                     AV10VariaveisGlobais.gxTpr_Emprazsocial = AV25item.gxTpr_Emprazsocial;
                     /* Using cursor P014X2 */
                     pr_default.execute(0, new Object[] {AV25item.gxTpr_Codigoempresa});
                     // Cursor 0 returns at most one row. The loop copies that row's environment
                     // and breaks, so with no row Empambiente keeps whatever value it already had.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A1EmpCodigo = P014X2_A1EmpCodigo[0];
                        A451EmpAmbiente = P014X2_A451EmpAmbiente[0];
                        A169ProCodigo = P014X2_A169ProCodigo[0];
                        AV10VariaveisGlobais.gxTpr_Empambiente = A451EmpAmbiente;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(0);
                     /* Using cursor P014X3 */
                     pr_default.execute(1, new Object[] {AV17auxUsrCodigo, AV25item.gxTpr_Codigoempresa});
                     // Cursor 1 reads the user's link to the company and its profile. PerNome
                     // comes from a left join and can be empty, and with no link row the profile
                     // fields keep their prior values.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A156EmpRuc = P014X3_A156EmpRuc[0];
                        A491UsrCodigo = P014X3_A491UsrCodigo[0];
                        A1EmpCodigo = P014X3_A1EmpCodigo[0];
                        A8PerCodigo = P014X3_A8PerCodigo[0];
                        n8PerCodigo = P014X3_n8PerCodigo[0];
                        A9PerNome = P014X3_A9PerNome[0];
                        A156EmpRuc = P014X3_A156EmpRuc[0];
                        A9PerNome = P014X3_A9PerNome[0];
                        AV10VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
                        AV10VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(1);
                  }
                  else
                  {
                     // Entries after the first are appended in stored order without any database
                     // check here. S111 filters them afterwards.
                     AV10VariaveisGlobais.gxTpr_Empresas.Add(AV25item, 0);
                  }
                  AV42GXV1 = (int)(AV42GXV1+1);
               }
            }
            // S111 filters Empresas before the count checks below, so removals can bring the count
            // under ten and trigger pnuc464.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // pnuc464 runs only when fewer than ten companies remain. User type A or P is passed
            // as is, and any other value, including blank, is passed as N.
            if ( AV10VariaveisGlobais.gxTpr_Empresas.Count < 10 )
            {
               if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
               {
                  new pnuc464(context ).execute(  "A",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
               }
               else if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
               {
                  new pnuc464(context ).execute(  "P",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
               }
               else
               {
                  new pnuc464(context ).execute(  "N",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
               }
            }
            // When Empresas holds more than ten items, the eleventh is removed. For example, 11
            // items become 10.
            if ( AV10VariaveisGlobais.gxTpr_Empresas.Count > 10 )
            {
               AV10VariaveisGlobais.gxTpr_Empresas.RemoveItem(11);
            }
            // Serializes the final list and passes it, with the current company code, to pnuc108
            // using the same argument 5 as the read.
            GXt_char1 = AV10VariaveisGlobais.gxTpr_Empresas.ToJSonString(false);
            new pnuc108(context ).execute(  AV17auxUsrCodigo,  AV10VariaveisGlobais.gxTpr_Codigoempresa,  5, ref  GXt_char1) ;
         }
         catch ( Exception e )
         {
            // Any exception yields code 101. The description is the text pcfe025 returns for that
            // code, followed by ": " and the exception text, and the method then cleans up and
            // returns.
            AV37ErrorCode = 101 ;
            GXt_char1 = AV38ErrorDsc;
            new pcfe025(context ).execute(  AV37ErrorCode,  0L, out  GXt_char1) ;
            AV38ErrorDsc = GXt_char1;
            AV39auxErrorDsc = e.ToString( ) ;
            AV38ErrorDsc = AV38ErrorDsc + ": " + AV39auxErrorDsc;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Removes from Empresas every company that fails a database check for the user type. Type P
      /// needs a product row whose partner key equals Usrchaveparceiro, type N needs a link between
      /// Usuariologado and the company, and both require branch status not equal to 3. Other types
      /// are left unfiltered.
      /// </summary>
      protected void S111( )
      {
         /* 'ADAPTVARIAVEISGLOBAISEMPRESALIST' Routine */
         returnInSub = false;
         if ( AV10VariaveisGlobais.gxTpr_Empresas.Count > 0 )
         {
            if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
            {
               AV45GXV2 = 1;
               // The index advances only when the item stays. After a removal the next item shifts
               // into the same position, so for A, B, C with B invalid the loop checks A at 1, B
               // at 2, then C at 2.
               while ( AV45GXV2 <= AV10VariaveisGlobais.gxTpr_Empresas.Count )
               {
                  AV40Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV10VariaveisGlobais.gxTpr_Empresas.Item(AV45GXV2));
                  AV41EmpresaValida = false;
                  /* Using cursor P014X4 */
                  pr_default.execute(2, new Object[] {AV40Empresa.gxTpr_Codigoempresa, AV10VariaveisGlobais.gxTpr_Usrchaveparceiro});
                  // Cursor 2 checks the company against the user's partner key and status. Any
                  // returned row marks the company valid.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A508EmpChaveParceiro = P014X4_A508EmpChaveParceiro[0];
                     A1285EmpSucStatus = P014X4_A1285EmpSucStatus[0];
                     A1EmpCodigo = P014X4_A1EmpCodigo[0];
                     A169ProCodigo = P014X4_A169ProCodigo[0];
                     A1285EmpSucStatus = P014X4_A1285EmpSucStatus[0];
                     AV41EmpresaValida = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(2);
                  if ( ! AV41EmpresaValida )
                  {
                     // IndexOf finds the current item's position for removal. The counter is not
                     // advanced, so the item that moves into this slot is checked next.
                     AV10VariaveisGlobais.gxTpr_Empresas.RemoveItem(AV10VariaveisGlobais.gxTpr_Empresas.IndexOf(AV40Empresa));
                  }
                  else
                  {
                     AV45GXV2 = (int)(AV45GXV2+1);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               AV47GXV3 = 1;
               while ( AV47GXV3 <= AV10VariaveisGlobais.gxTpr_Empresas.Count )
               {
                  AV40Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV10VariaveisGlobais.gxTpr_Empresas.Item(AV47GXV3));
                  AV41EmpresaValida = false;
                  /* Using cursor P014X5 */
                  pr_default.execute(3, new Object[] {AV10VariaveisGlobais.gxTpr_Usuariologado, AV40Empresa.gxTpr_Codigoempresa});
                  // Cursor 3 matches on the logged-in user from the global variables, not on the
                  // user code passed into this procedure.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1285EmpSucStatus = P014X5_A1285EmpSucStatus[0];
                     A1EmpCodigo = P014X5_A1EmpCodigo[0];
                     A491UsrCodigo = P014X5_A491UsrCodigo[0];
                     A1285EmpSucStatus = P014X5_A1285EmpSucStatus[0];
                     AV41EmpresaValida = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  if ( ! AV41EmpresaValida )
                  {
                     AV10VariaveisGlobais.gxTpr_Empresas.RemoveItem(AV10VariaveisGlobais.gxTpr_Empresas.IndexOf(AV40Empresa));
                  }
                  else
                  {
                     AV47GXV3 = (int)(AV47GXV3+1);
                  }
               }
            }
         }
      }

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
      /// Creates fresh collections and buffers on each run, then registers the buffers with the
      /// provider. The order within each group must match the column order getResults writes.
      /// </summary>
      public override void initialize( )
      {
         AV38ErrorDsc = "" ;
         AV8UsrPrefJSON = "" ;
         AV11VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV25item = new SdtVariaveisGlobais_EmpresasItem(context);
         AV28collectionEmpCodigo = new GxSimpleCollection<long>();
         P014X2_A1EmpCodigo = new long[1] ;
         P014X2_A451EmpAmbiente = new short[1] ;
         P014X2_A169ProCodigo = new long[1] ;
         P014X3_A156EmpRuc = new string[] {""} ;
         P014X3_A491UsrCodigo = new long[1] ;
         P014X3_A1EmpCodigo = new long[1] ;
         P014X3_A8PerCodigo = new long[1] ;
         P014X3_n8PerCodigo = new bool[] {false} ;
         P014X3_A9PerNome = new string[] {""} ;
         A156EmpRuc = "" ;
         A9PerNome = "" ;
         GXt_char1 = "" ;
         AV39auxErrorDsc = "" ;
         AV40Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         P014X4_A508EmpChaveParceiro = new string[] {""} ;
         P014X4_A1285EmpSucStatus = new short[1] ;
         P014X4_A1EmpCodigo = new long[1] ;
         P014X4_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "" ;
         P014X5_A1285EmpSucStatus = new short[1] ;
         P014X5_A1EmpCodigo = new long[1] ;
         P014X5_A491UsrCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc481__default(),
            new Object[][] {
                new Object[] {
               P014X2_A1EmpCodigo, P014X2_A451EmpAmbiente, P014X2_A169ProCodigo
               }
               , new Object[] {
               P014X3_A156EmpRuc, P014X3_A491UsrCodigo, P014X3_A1EmpCodigo, P014X3_A8PerCodigo, P014X3_n8PerCodigo, P014X3_A9PerNome
               }
               , new Object[] {
               P014X4_A508EmpChaveParceiro, P014X4_A1285EmpSucStatus, P014X4_A1EmpCodigo, P014X4_A169ProCodigo
               }
               , new Object[] {
               P014X5_A1285EmpSucStatus, P014X5_A1EmpCodigo, P014X5_A491UsrCodigo
               }
            }
         );
      }

   }

   /// <summary>
   /// Supplies the cursor definitions and row mapping for pnuc481. The array order returned by
   /// getCursors sets the indexes used in pr_default.execute.
   /// </summary>
   public class pnuc481__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances. The null check in
    /// cursorDefinitions skips rebuilding them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP014X2;
          prmP014X2 = new Object[] {
          new ParDef("@AV25item__Codigoempresa",GXType.Decimal,10,0)
          };
          Object[] prmP014X3;
          prmP014X3 = new Object[] {
          new ParDef("@AV17auxUsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV25item__Codigoempresa",GXType.Decimal,10,0)
          };
          Object[] prmP014X4;
          prmP014X4 = new Object[] {
          new ParDef("@AV40Empresa__Codigoempresa",GXType.Decimal,10,0) ,
          new ParDef("@AV10Vari_1Usrchaveparceiro",GXType.NChar,40,0)
          };
          Object[] prmP014X5;
          prmP014X5 = new Object[] {
          new ParDef("@AV10Vari_2Usuariologado",GXType.Decimal,10,0) ,
          new ParDef("@AV40Empresa__Codigoempresa",GXType.Decimal,10,0)
          };
          // Every query uses TOP 1 with NOLOCK. P014X4 and P014X5 exclude rows whose EmpSucStatus
          // is 3, and each ParDef array lists parameters in the same order as the Object[] passed
          // to execute.
          def= new CursorDef[] {
              new CursorDef("P014X2", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV25item__Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOENDINGCONCURRENCYNOLOCK, false, this,prmP014X2,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P014X3", "SELECT TOP 1 T2.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T1.[PerCodigo], T3.[PerNome] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV17auxUsrCodigo and T1.[EmpCodigo] = @AV25item__Codigoempresa ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOENDINGCONCURRENCYNOLOCK, false, this,prmP014X3,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P014X4", "SELECT TOP 1 T1.[EmpChaveParceiro], T2.[EmpSucStatus], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpCodigo] = @AV40Empresa__Codigoempresa) AND (T2.[EmpSucStatus] <> 3) AND (T1.[EmpChaveParceiro] = @AV10Vari_1Usrchaveparceiro) ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOENDINGCONCURRENCYNOLOCK, false, this,prmP014X4,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P014X5", "SELECT TOP 1 T2.[EmpSucStatus], T1.[EmpCodigo], T1.[UsrCodigo] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[UsrCodigo] = @AV10Vari_2Usuariologado and T1.[EmpCodigo] = @AV40Empresa__Codigoempresa) AND (T2.[EmpSucStatus] <> 3) ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOENDINGCONCURRENCYNOLOCK, false, this,prmP014X5,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, numbered from 1, into element 0 of the buffers registered
    /// for that cursor, in the same order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // The RUC is read as a fixed 12-character string. wasNull on column 4 records whether
             // PerCodigo was null, which the left join can produce.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
