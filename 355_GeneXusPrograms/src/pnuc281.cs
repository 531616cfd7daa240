/*
 * Saves a TNUC035 record keyed by SocSequencial and replaces its rows in TNUC035Modelos with the
 * collection passed in. ExecutePrivate reads the given key under an update lock. If the row
 * exists, it overwrites the active flag, e-mail and company name, deletes all child rows (S121),
 * inserts one row per collection item (S111), and leaves the returned number at 0. If no row
 * matches, S131 obtains a new number from pnuc095, inserts the full record, runs the same delete
 * and child inserts, and returns that number. pnuc281__default holds the five SQL statements by
 * index, and cleanup commits everything at the end.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// IsMain is set only by the parameterless constructor, which builds its own context; cleanup
   /// closes connections only in that case.
   /// </summary>
   public class pnuc281 : GXProcedure {
      public pnuc281( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc281( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All inputs are copied to fields before initialize and ExecutePrivate because the
      /// subroutines read them from there; the out value is 0 when an existing record was updated
      /// and the new key when one was inserted.
      /// </summary>
      public void execute( long aP0_pSocSequencial ,
                           string aP1_SocAtivo ,
                           string aP2_SocClaveSocio ,
                           string aP3_SocClaveWL ,
                           string aP4_SocEmail ,
                           string aP5_SocRazaoSocial ,
                           string aP6_SocRUC ,
                           GXBaseCollection<SdtSDTAuxModComerciais_Item> aP7_SDTAuxModComerciais ,
                           short aP8_ModeloComercialOrigem ,
                           out long aP9_NewSocSequencial )
      {
         this.AV16pSocSequencial = aP0_pSocSequencial;
         this.AV9SocAtivo = aP1_SocAtivo;
         this.AV10SocClaveSocio = aP2_SocClaveSocio;
         this.AV21SocClaveWL = aP3_SocClaveWL;
         this.AV11SocEmail = aP4_SocEmail;
         this.AV12SocRazaoSocial = aP5_SocRazaoSocial;
         this.AV13SocRUC = aP6_SocRUC;
         this.AV17SDTAuxModComerciais = aP7_SDTAuxModComerciais;
         this.AV19ModeloComercialOrigem = aP8_ModeloComercialOrigem;
         this.AV20NewSocSequencial = 0 ;
         initialize();
         ExecutePrivate();
         aP9_NewSocSequencial=this.AV20NewSocSequencial;
      }

      /// <summary>
      /// The private field aP9_NewSocSequencial only serves as the out target; the same number is
      /// returned.
      /// </summary>
      public long executeUdp( long aP0_pSocSequencial ,
                              string aP1_SocAtivo ,
                              string aP2_SocClaveSocio ,
                              string aP3_SocClaveWL ,
                              string aP4_SocEmail ,
                              string aP5_SocRazaoSocial ,
                              string aP6_SocRUC ,
                              GXBaseCollection<SdtSDTAuxModComerciais_Item> aP7_SDTAuxModComerciais ,
                              short aP8_ModeloComercialOrigem )
      {
         execute(aP0_pSocSequencial, aP1_SocAtivo, aP2_SocClaveSocio, aP3_SocClaveWL, aP4_SocEmail, aP5_SocRazaoSocial, aP6_SocRUC, aP7_SDTAuxModComerciais, aP8_ModeloComercialOrigem, out aP9_NewSocSequencial);
         return AV20NewSocSequencial ;
      }

      public void executeSubmit( long aP0_pSocSequencial ,
                                 string aP1_SocAtivo ,
                                 string aP2_SocClaveSocio ,
                                 string aP3_SocClaveWL ,
                                 string aP4_SocEmail ,
                                 string aP5_SocRazaoSocial ,
                                 string aP6_SocRUC ,
                                 GXBaseCollection<SdtSDTAuxModComerciais_Item> aP7_SDTAuxModComerciais ,
                                 short aP8_ModeloComercialOrigem ,
                                 out long aP9_NewSocSequencial )
      {
         this.AV16pSocSequencial = aP0_pSocSequencial;
         this.AV9SocAtivo = aP1_SocAtivo;
         this.AV10SocClaveSocio = aP2_SocClaveSocio;
         this.AV21SocClaveWL = aP3_SocClaveWL;
         this.AV11SocEmail = aP4_SocEmail;
         this.AV12SocRazaoSocial = aP5_SocRazaoSocial;
         this.AV13SocRUC = aP6_SocRUC;
         this.AV17SDTAuxModComerciais = aP7_SDTAuxModComerciais;
         this.AV19ModeloComercialOrigem = aP8_ModeloComercialOrigem;
         this.AV20NewSocSequencial = 0 ;
         // Leaves running to the base class's SubmitImpl without calling initialize here; the
         // value copied out is whatever AV20NewSocSequencial holds when SubmitImpl returns.
         SubmitImpl();
         aP9_NewSocSequencial=this.AV20NewSocSequencial;
      }

      protected override void ExecutePrivate( )
      {
         // AV8SocSequencial is the working key: it starts as the caller's key, S131 replaces it
         // with the newly issued one, and S121 and S111 use whichever value it holds.
         AV8SocSequencial = AV16pSocSequencial;
         AV20NewSocSequencial = 0;
         AV22GXLvl7 = 0;
         /* Using cursor P00RI2 */
         pr_default.execute(0, new Object[] {AV8SocSequencial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Read values are loaded, then the three editable columns are overwritten;
            // SocClaveSocio, SocRUC and SocClaveWL keep their stored values on this update path.
            A1574SocSequencial = P00RI2_A1574SocSequencial[0] ;
            A1579SocAtivo = P00RI2_A1579SocAtivo[0] ;
            A1578SocEmail = P00RI2_A1578SocEmail[0] ;
            n1578SocEmail = P00RI2_n1578SocEmail[0] ;
            A1577SocRazaoSocial = P00RI2_A1577SocRazaoSocial[0] ;
            AV22GXLvl7 = 1;
            A1579SocAtivo = AV9SocAtivo;
            A1578SocEmail = StringUtil.Trim( AV11SocEmail);
            // The flag travels with the e-mail to the update as its null indicator; false means
            // the trimmed text is written as a value.
            n1578SocEmail = false;
            A1577SocRazaoSocial = StringUtil.Trim( AV12SocRazaoSocial);
            // S121 runs before S111, so the child rows are replaced rather than added to: with
            // stored models {5, 7} and a collection {7, 9}, the table ends with {7, 9}.
            S121 ();
            // A subroutine requests an early exit by setting returnInSub; the read cursor is then
            // closed and cleanup commits before returning.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            /* Using cursor P00RI3 */
            pr_default.execute(1, new Object[] {A1579SocAtivo, n1578SocEmail, A1578SocEmail, A1577SocRazaoSocial, A1574SocSequencial});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035") ;
            // Only the first matching row is processed.
            if (true) break;
         }
         pr_default.close(0);
         // No row was found for the key, so the insert routine runs; it writes the child rows as
         // well.
         if ( AV22GXLvl7 == 0 )
         {
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Walks the collection with a 1-based index up to Count and inserts one (key,
      /// ModComSequencial, SocModComOrigem) row per item; an empty collection inserts nothing.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV17SDTAuxModComerciais.Count )
         {
            AV18SDTAuxModComerciais_Item = ((SdtSDTAuxModComerciais_Item)AV17SDTAuxModComerciais.Item(AV23GXV1));
            A1574SocSequencial = AV8SocSequencial;
            A1568ModComSequencial = AV18SDTAuxModComerciais_Item.gxTpr_Modcomsequencial;
            A1776SocModComOrigem = AV18SDTAuxModComerciais_Item.gxTpr_Socmodcomorigem;
            /*
               INSERT RECORD ON TABLE TNUC035Modelos

            */
            /* Using cursor P00RI4 */
            pr_default.execute(2, new Object[] {A1574SocSequencial, A1568ModComSequencial, A1776SocModComOrigem});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
            // A status of 1 only records an error message; the loop keeps going, and the next
            // successful insert resets Gx_err to 0, so after the loop Gx_err reflects only the
            // last item.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
      }

      /// <summary>
      /// Deletes every TNUC035Modelos row for the working key, whatever the collection holds.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         /* Using cursor P00RI5 */
         pr_default.execute(3, new Object[] {AV8SocSequencial});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
      }

      protected void S131( )
      {
         /* 'INSERT' Routine */
         returnInSub = false;
         // pnuc095 is called with the table name and returns a new key through GXt_int1, which
         // becomes the working key.
         GXt_int1 = AV8SocSequencial;
         new pnuc095(context ).execute( "TNUC035", "", out  GXt_int1) ;
         AV8SocSequencial = GXt_int1;
         A1574SocSequencial = AV8SocSequencial;
         A1579SocAtivo = AV9SocAtivo;
         // Every text field is trimmed before storing, and both null flags are cleared, so the
         // e-mail and SocClaveWL are written as values.
         A1575SocClaveSocio = StringUtil.Trim( AV10SocClaveSocio);
         A1578SocEmail = StringUtil.Trim( AV11SocEmail);
         n1578SocEmail = false;
         A1577SocRazaoSocial = StringUtil.Trim( AV12SocRazaoSocial);
         A1576SocRUC = StringUtil.Trim( AV13SocRUC);
         A2136SocClaveWL = StringUtil.Trim( AV21SocClaveWL);
         n2136SocClaveWL = false;
         // The return value is set before the insert, so a retry below replaces it with the next
         // issued number.
         AV20NewSocSequencial = AV8SocSequencial;
         /*
            INSERT RECORD ON TABLE TNUC035

         */
         /* Using cursor P00RI6 */
         pr_default.execute(4, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo, n2136SocClaveWL, A2136SocClaveWL});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TNUC035") ;
         // Status 1 makes S131 call itself, drawing a fresh number from pnuc095 and inserting
         // again; after the nested call returns, this call still runs S121 and S111 with the
         // updated working key, so the child rows are deleted and inserted a second time.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Child rows are written only after the parent row has been inserted.
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      public override void cleanup( )
      {
         // Commits before closing cursors, so the update lock taken by the read lasts until every
         // change is stored.
         context.CommitDataStores( "pnuc281",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P00RI2_A1574SocSequencial = new long[1] ;
         P00RI2_A1579SocAtivo = new string[] {""} ;
         P00RI2_A1578SocEmail = new string[] {""} ;
         P00RI2_n1578SocEmail = new bool[] {false} ;
         P00RI2_A1577SocRazaoSocial = new string[] {""} ;
         A1579SocAtivo = "";
         A1578SocEmail = "";
         A1577SocRazaoSocial = "";
         AV18SDTAuxModComerciais_Item = new SdtSDTAuxModComerciais_Item(context);
         Gx_emsg = "";
         A1575SocClaveSocio = "";
         A1576SocRUC = "";
         A2136SocClaveWL = "";
         // The nested arrays are indexed like the cursors in getCursors; only entry 0 has buffers,
         // because only the read returns columns, and getResults fills them in the order listed.
         pr_default = new DataStoreProvider(context, new pnuc281__default(),
            new Object[][] {
                new Object[] {
               P00RI2_A1574SocSequencial, P00RI2_A1579SocAtivo, P00RI2_A1578SocEmail, P00RI2_n1578SocEmail, P00RI2_A1577SocRazaoSocial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      long AV20NewSocSequencial ;
      long AV16pSocSequencial ;
      long AV8SocSequencial ;
      long A1574SocSequencial ;
      /// <summary>
      /// Set to 1 once the read finds a row; a value of 0 after the loop selects S131.
      /// </summary>
      short AV22GXLvl7 ;
      long A1568ModComSequencial ;
      short A1776SocModComOrigem ;
      short AV19ModeloComercialOrigem ;
      long GXt_int1 ;
      int AV23GXV1 ;
      int GX_INS203 ;
      int GX_INS202 ;
      IGxDataStore dsLogs ;
      IGxDataStore dsDefault ;
      string Gx_emsg ;
      string A1579SocAtivo ;
      string A1578SocEmail ;
      string A1577SocRazaoSocial ;
      /// <summary>
      /// Null indicator for SocEmail: it is filled from the read and passed just before the e-mail
      /// value in both write statements.
      /// </summary>
      bool n1578SocEmail ;
      string A1575SocClaveSocio ;
      string A1576SocRUC ;
      string A2136SocClaveWL ;
      bool n2136SocClaveWL ;
      bool returnInSub ;
      string AV9SocAtivo ;
      string AV10SocClaveSocio ;
      string AV21SocClaveWL ;
      string AV11SocEmail ;
      string AV12SocRazaoSocial ;
      string AV13SocRUC ;
      GXBaseCollection<SdtSDTAuxModComerciais_Item> AV17SDTAuxModComerciais ;
      IDataStoreProvider pr_default ;
      long[] P00RI2_A1574SocSequencial ;
      string[] P00RI2_A1579SocAtivo ;
      string[] P00RI2_A1578SocEmail ;
      bool[] P00RI2_n1578SocEmail ;
      string[] P00RI2_A1577SocRazaoSocial ;
      SdtSDTAuxModComerciais_Item AV18SDTAuxModComerciais_Item ;
      long aP9_NewSocSequencial ;
   }

   public class pnuc281__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def== null )
       {
          Object[] prmP00RI2;
          prmP00RI2 = new Object[] {
          new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP00RI3;
          prmP00RI3 = new Object[] {
          new ParDef("@SocAtivo",GXType.VarChar,1,0) ,
          new ParDef("@SocEmail",GXType.VarChar,300,0){Nullable=true} ,
          new ParDef("@SocRazaoSocial",GXType.VarChar,150,0) ,
          new ParDef("@SocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP00RI4;
          prmP00RI4 = new Object[] {
          new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
          new ParDef("@ModComSequencial",GXType.Decimal,10,0) ,
          new ParDef("@SocModComOrigem",GXType.Int16,1,0)
          };
          Object[] prmP00RI5;
          prmP00RI5 = new Object[] {
          new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP00RI6;
          prmP00RI6 = new Object[] {
          new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
          new ParDef("@SocClaveSocio",GXType.VarChar,40,0) ,
          new ParDef("@SocRUC",GXType.VarChar,20,0) ,
          new ParDef("@SocRazaoSocial",GXType.VarChar,150,0) ,
          new ParDef("@SocEmail",GXType.VarChar,300,0){Nullable=true} ,
          new ParDef("@SocAtivo",GXType.VarChar,1,0) ,
          new ParDef("@SocClaveWL",GXType.VarChar,100,0){Nullable=true}
          };
          // The read uses WITH (UPDLOCK), so concurrent callers for the same key wait until the
          // first commits. The parameter lengths set the sizes bound: active flag 1, e-mail 300,
          // company name 150, ClaveSocio 40, RUC 20 and ClaveWL 100.
          def= new CursorDef[] {
              new CursorDef("P00RI2", "SELECT [SocSequencial], [SocAtivo], [SocEmail], [SocRazaoSocial] FROM [TNUC035] WITH (UPDLOCK) WHERE [SocSequencial] = @AV8SocSequencial ORDER BY [SocSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RI2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00RI3", "UPDATE [TNUC035] SET [SocAtivo]=@SocAtivo, [SocEmail]=@SocEmail, [SocRazaoSocial]=@SocRazaoSocial  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RI3)
             ,new CursorDef("P00RI4", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial], [SocModComOrigem]) VALUES(@SocSequencial, @ModComSequencial, @SocModComOrigem)", GxErrorMask.GX_NOMASK,prmP00RI4)
             ,new CursorDef("P00RI5", "DELETE FROM [TNUC035Modelos]  WHERE [SocSequencial] = @AV8SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RI5)
             ,new CursorDef("P00RI6", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo], [SocClaveWL], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore], [SocProdutosBmsCore], [SocUltSincBmsCore]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo, @SocClaveWL, convert(int, 0), convert(int, 0), '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00RI6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // wasNull(3) is read right after column 3, so the e-mail's null indicator matches the
             // value just fetched; the buf order follows the first buffer array in initialize.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                return;
       }
    }

 }

}
