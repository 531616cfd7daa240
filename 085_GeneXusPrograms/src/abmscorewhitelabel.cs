/*
 * Records one day of active use for each active white-label partner whose partner record is also
 * active. ExecutePrivate reads the partner key of every TNUC030 row with status 'A' into a
 * collection. For each key, S111 looks up the first matching TNUC035 row by sequence and leaves
 * its SocAtivo in AV16SocAtivo. When that value is "A", a consumption object keyed by a hash of
 * "whitelabel" plus the partner key is passed to registraconsumo. The helper class
 * abmscorewhitelabel__default supplies the two SQL cursors and copies their columns into the
 * P01KO2_ and P01KO3_ buffer arrays that initialize registers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class abmscorewhitelabel : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Connections are closed only when this object created its own context; when it runs on a
      /// caller's context, they stay open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Used by Main: it builds a fresh context and loads the data stores itself, so it marks the
      /// run as main.
      /// </summary>
      public abmscorewhitelabel( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program invokes this one; it shares that program's context and
      /// connections.
      /// </summary>
      public abmscorewhitelabel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public int executeCmdLine( String [] args )
      {
         return ExecuteCmdLine(args);
      }

      protected override int ExecuteCmdLine( String [] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      public static int Main( String [] args )
      {
         return new abmscorewhitelabel().MainImpl( args) ;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the collection, the buffers
      /// and the data store provider that the cursors read into.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Cursor 0 returns only status 'A' rows ordered by WLbCodigo, so the collection holds the
         // keys in that order. Reading all keys first lets cursor 0 close before cursor 1 is
         // opened for each key.
         AV10CollectionWlbChaveParceiro.Clear();
         /* Using cursor P01KO2 */
         pr_default.execute(0);
         // Status 101 marks the end of the result set; each readNext refills the P01KO2_ buffers
         // with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1411WLbStatus = P01KO2_A1411WLbStatus[0];
            A1410WLbChaveParceiro = P01KO2_A1410WLbChaveParceiro[0];
            A1409WLbCodigo = P01KO2_A1409WLbCodigo[0];
            AV10CollectionWlbChaveParceiro.Add(A1410WLbChaveParceiro, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is indexed from 1, so the loop runs from 1 to Count inclusive.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV10CollectionWlbChaveParceiro.Count )
         {
            AV15WlbChaveParceiro = (string)(AV10CollectionWlbChaveParceiro.Item(AV19GXV1));
            /* Execute user subroutine: 'VALIDSOCIO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // AV16SocAtivo stays "I" unless S111 found a TNUC035 row, so partners without such a
            // row register nothing.
            if ( StringUtil.StrCmp(AV16SocAtivo, "A") == 0 )
            {
               AV9BMSCoreItemProdutoIdExterno = "whitelabel";
               // For a key "P42" this gives "whitelabelP42", the input to the hash that is stored
               // in the consumption's Hash field.
               AV8keyHash = StringUtil.Trim( AV9BMSCoreItemProdutoIdExterno) + AV15WlbChaveParceiro;
               new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV8keyHash), out  AV12ConsumoHash) ;
               // A new object for each partner keeps one partner's values out of the next call,
               // since registraconsumo takes it by reference.
               AV13SDTConsumo = new SdtSDTConsumo(context);
               AV13SDTConsumo.gxTpr_Hash = AV12ConsumoHash;
               AV13SDTConsumo.gxTpr_Itemprodutoidexterno = AV9BMSCoreItemProdutoIdExterno;
               AV13SDTConsumo.gxTpr_Unidademedidaidexterno = "dia-ativo";
               AV13SDTConsumo.gxTpr_Quantidade = 1;
               AV13SDTConsumo.gxTpr_Cobrarrequisicao = true;
               AV13SDTConsumo.gxTpr_Chaveparceiro = AV15WlbChaveParceiro;
               // AV20Pgmname passes "ABMSCoreWhiteLabel" as the calling program name.
               new registraconsumo(context ).execute( ref  AV13SDTConsumo, AV20Pgmname, out  AV14isGravou) ;
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV16SocAtivo from the TNUC035 row whose SocClaveSocio equals AV15WlbChaveParceiro and
      /// whose SocSequencial is lowest. It reads AV15WlbChaveParceiro, so the caller must set that
      /// field first.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDSOCIO' Routine */
         returnInSub = false;
         // This default applies when no row matches, so a missing partner record counts as
         // inactive.
         AV16SocAtivo = "I";
         /* Using cursor P01KO3 */
         pr_default.execute(1, new Object[] {AV15WlbChaveParceiro});
         // The query already returns at most one row and the loop breaks after the first, so only
         // one value is taken.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P01KO3_A1575SocClaveSocio[0];
            A1579SocAtivo = P01KO3_A1579SocAtivo[0];
            A1574SocSequencial = P01KO3_A1574SocSequencial[0];
            OV16SocAtivo = AV16SocAtivo;
            AV16SocAtivo = A1579SocAtivo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing here lets the cursor be reopened with the next key on the following call.
         pr_default.close(1);
      }

      public override void initialize( )
      {
         AV10CollectionWlbChaveParceiro = new GxSimpleCollection<string>();
         P01KO2_A1411WLbStatus = new string[] {""} ;
         P01KO2_A1410WLbChaveParceiro = new string[] {""} ;
         P01KO2_A1409WLbCodigo = new long[1] ;
         A1411WLbStatus = "";
         A1410WLbChaveParceiro = "";
         AV15WlbChaveParceiro = "";
         AV16SocAtivo = "A";
         AV9BMSCoreItemProdutoIdExterno = "";
         AV8keyHash = "";
         AV12ConsumoHash = "";
         AV13SDTConsumo = new SdtSDTConsumo(context);
         AV20Pgmname = "";
         P01KO3_A1575SocClaveSocio = new string[] {""} ;
         P01KO3_A1579SocAtivo = new string[] {""} ;
         P01KO3_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A1579SocAtivo = "";
         OV16SocAtivo = "";
         // The arrays passed for each cursor are the same objects that getResults fills, which is
         // how fetched columns reach the P01KO2_ and P01KO3_ fields. Their order matches cursor
         // numbers 0 and 1.
         pr_default = new DataStoreProvider(context, new abmscorewhitelabel__default(),
            new Object[][] {
                new Object[] {
               P01KO2_A1411WLbStatus, P01KO2_A1410WLbChaveParceiro, P01KO2_A1409WLbCodigo
               }
               , new Object[] {
               P01KO3_A1575SocClaveSocio, P01KO3_A1579SocAtivo, P01KO3_A1574SocSequencial
               }
            }
         );
         AV20Pgmname = "ABMSCoreWhiteLabel";
         /* GeneXus formulas. */
         AV20Pgmname = "ABMSCoreWhiteLabel";
      }

      private int AV19GXV1 ;
      private long A1409WLbCodigo ;
      private long A1574SocSequencial ;
      private string AV20Pgmname ;
      private bool returnInSub ;
      private bool AV14isGravou ;
      private string A1411WLbStatus ;
      private string A1410WLbChaveParceiro ;
      private string AV15WlbChaveParceiro ;
      private string AV16SocAtivo ;
      private string AV9BMSCoreItemProdutoIdExterno ;
      private string AV8keyHash ;
      private string AV12ConsumoHash ;
      private string A1575SocClaveSocio ;
      private string A1579SocAtivo ;
      private string OV16SocAtivo ;
      private IDataStoreProvider pr_default ;
      private string[] P01KO2_A1411WLbStatus ;
      private string[] P01KO2_A1410WLbChaveParceiro ;
      private long[] P01KO2_A1409WLbCodigo ;
      private GeneXus.Utils.GxSimpleCollection<string> AV10CollectionWlbChaveParceiro ;
      private string[] P01KO3_A1575SocClaveSocio ;
      private string[] P01KO3_A1579SocAtivo ;
      private long[] P01KO3_A1574SocSequencial ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTConsumo AV13SDTConsumo ;
   }

   /// <summary>
   /// Supplies the SQL and the result mapping for the two cursors that abmscorewhitelabel uses by
   /// index 0 and 1.
   /// </summary>
   public class abmscorewhitelabel__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built only when null, so after the first call all instances share one
      /// set of definitions.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01KO2;
            prmP01KO2 = new Object[] {
            } ;
            Object[] prmP01KO3;
            prmP01KO3 = new Object[] {
            new ParDef("@AV15WlbChaveParceiro",GXType.VarChar,40,0)
            } ;
            // Cursor 1 takes one VarChar(40) parameter for the partner key, and both cursors read
            // WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P01KO2", "SELECT [WLbStatus], [WLbChaveParceiro], [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbStatus] = 'A' ORDER BY [WLbCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KO2,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P01KO3", "SELECT TOP 1 [SocClaveSocio], [SocAtivo], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV15WlbChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KO3,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns, numbered from 1, into element 0 of each buffer array, in
      /// the order the cursor's SELECT lists them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // WLbStatus, WLbChaveParceiro and WLbCodigo go to the P01KO2_ buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // SocClaveSocio, SocAtivo and SocSequencial go to the P01KO3_ buffers.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
      }
   }

   }

}
