/*
 * Saves a client ID and secret pair in table TAUTH002 on the single row whose AuthIDCodigo is 1.
 * It updates that row when it exists and inserts it otherwise. Blank input yields error 936 and
 * any exception yields 101, with the description text taken from pcfe025. cleanup commits the work
 * whatever path was taken. pnuc539__default holds the SQL for the four cursors and maps their
 * parameters and results by cursor index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc539 : GeneXus.Procedure.GXProcedure {
      public pnuc539( ) {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         // Used after each write to mark TAUTH002 as changed in the smart cache, so cached reads
         // of the table are refreshed.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc539( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error code always starts at 0. The incoming description is overwritten with "" in
      /// executePrivate, so the caller's value is never kept.
      /// </summary>
      public void execute( string aP0_AuthIDClient ,
                           string aP1_AuthIDSecret ,
                           out short aP2_ErrorCode ,
                           ref string aP3_ErrorDsc )
      {
         this.AV8AuthIDClient = aP0_AuthIDClient;
         this.AV9AuthIDSecret = aP1_AuthIDSecret;
         this.AV12ErrorCode = 0 ;
         this.AV11ErrorDsc = aP3_ErrorDsc;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      public string executeUdp( string aP0_AuthIDClient ,
                                string aP1_AuthIDSecret ,
                                out short aP2_ErrorCode )
      {
         // Returns the error description; the code still comes back through the out parameter.
         execute(aP0_AuthIDClient, aP1_AuthIDSecret, out aP2_ErrorCode, ref aP3_ErrorDsc);
         return AV11ErrorDsc ;
      }

      public void executeSubmit( string aP0_AuthIDClient ,
                                 string aP1_AuthIDSecret ,
                                 out short aP2_ErrorCode ,
                                 ref string aP3_ErrorDsc )
      {
         pnuc539 objpnuc539;
         objpnuc539 = new pnuc539();
         objpnuc539.AV8AuthIDClient = aP0_AuthIDClient;
         objpnuc539.AV9AuthIDSecret = aP1_AuthIDSecret;
         objpnuc539.AV12ErrorCode = 0 ;
         objpnuc539.AV11ErrorDsc = aP3_ErrorDsc;
         objpnuc539.context.SetSubmitInitialConfig(context);
         objpnuc539.initialize();
         // A separate instance with copies of the inputs runs executePrivate on a pool thread; the
         // out values come from this instance's fields.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objpnuc539) );
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc539)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /*
            INSERT RECORD ON TABLE TAUTH002

         */
         AV12ErrorCode = 0 ;
         // Reset so that a successful run returns code 0 with an empty description.
         AV11ErrorDsc = "" ;
         try
         {
            // A whitespace-only ID or secret counts as blank after RTrim. In that case nothing is
            // read or written.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthIDClient)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthIDSecret)) )
            {
               AV12ErrorCode = 936 ;
               GXt_char1 = AV11ErrorDsc;
               // pcfe025 turns the numeric code into its description text, returned through the
               // out argument.
               new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char1) ;
               AV11ErrorDsc = GXt_char1;
            }
            else
            {
               // Set when the read finds row 1; it decides between update and insert.
               AV10EncontrouRegistro = false;
               /* Using cursor P017D2 */
               pr_default.execute(0);
               // Status 101 means the cursor has no row. The break below limits the loop to one
               // pass even when a row exists.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1961AuthIDCodigo = P017D2_A1961AuthIDCodigo[0];
                  A1935AuthIDClient = P017D2_A1935AuthIDClient[0];
                  A1936AuthIDSecret = P017D2_A1936AuthIDSecret[0];
                  // The read values are replaced by the inputs, so the UPDATE writes the new pair
                  // back to the same key.
                  A1935AuthIDClient = AV8AuthIDClient;
                  A1936AuthIDSecret = AV9AuthIDSecret;
                  AV10EncontrouRegistro = true;
                  /* Using cursor P017D3 */
                  pr_default.execute(1, new Object[] {A1935AuthIDClient, A1936AuthIDSecret, A1961AuthIDCodigo});
                  pr_default.close(1);
                  // Marks TAUTH002 as changed in the smart cache.
                  dsDefault.SmartCacheProvider.SetUpdated("TAUTH002");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // Without a row 1, the row is created with AuthIDCodigo fixed at 1, the same key
               // the SELECT looks for.
               if ( ! AV10EncontrouRegistro )
               {
                  A1961AuthIDCodigo = 1;
                  A1935AuthIDClient = AV8AuthIDClient;
                  A1936AuthIDSecret = AV9AuthIDSecret;
                  /* Using cursor P017D5 */
                  pr_default.execute(3, new Object[] {A1961AuthIDCodigo, A1935AuthIDClient, A1936AuthIDSecret});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TAUTH002");
                  // Insert status 1 is recorded only in context.Gx_err and Gx_emsg, with the
                  // GXM_noupdate message; the returned error code is not changed.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception gives code 101. Its description is the pcfe025 text followed by the
            // exception in brackets, for example "text [ System.Exception: ... ]".
            AV12ErrorCode = 101 ;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV13AuxErrorDsc = e.ToString();
            AV11ErrorDsc = StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV13AuxErrorDsc) + " ]";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs here, so it also happens after the error paths, because cleanup is
         // reached in every case.
         context.CommitDataStores("pnuc539",pr_default);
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
         // Each result buffer holds one element that getResults fills for cursor 0. The Object[][]
         // rows line up with cursor indices 0 to 3, and only the SELECT has buffers.
         scmdbuf = "";
         P017D2_A1961AuthIDCodigo = new long[1] ;
         P017D2_A1935AuthIDClient = new string[] {""} ;
         P017D2_A1936AuthIDSecret = new string[] {""} ;
         A1935AuthIDClient = "";
         A1936AuthIDSecret = "";
         Gx_emsg = "";
         GXt_char1 = "";
         AV13AuxErrorDsc = "";
         pr_default = new DataStoreProvider(context, new pnuc539__default(),
            new Object[][] {
                new Object[] {
               P017D2_A1961AuthIDCodigo, P017D2_A1935AuthIDClient, P017D2_A1936AuthIDSecret
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private int GX_INS245 ;
      private long A1961AuthIDCodigo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private bool AV10EncontrouRegistro ;
      private string AV8AuthIDClient ;
      private string AV9AuthIDSecret ;
      private string AV11ErrorDsc ;
      private string A1935AuthIDClient ;
      private string A1936AuthIDSecret ;
      private string AV13AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private string aP3_ErrorDsc ;
      private IDataStoreProvider pr_default ;
      private long[] P017D2_A1961AuthIDCodigo ;
      private string[] P017D2_A1935AuthIDClient ;
      private string[] P017D2_A1936AuthIDSecret ;
      private short aP2_ErrorCode ;
   }

   /// <summary>
   /// Cursor index 0 is the SELECT, indices 1 and 2 are identical UPDATEs, and index 3 is the
   /// INSERT. The indices used in pr_default.execute must match this order.
   /// </summary>
   public class pnuc539__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
        };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP017D2;
            prmP017D2 = new Object[] {
            };
            Object[] prmP017D3;
            prmP017D3 = new Object[] {
            new Object[] {"@AuthIDClient",SqlDbType.VarChar,200,0} ,
            new Object[] {"@AuthIDSecret",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AuthIDCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP017D4;
            prmP017D4 = new Object[] {
            new Object[] {"@AuthIDClient",SqlDbType.VarChar,200,0} ,
            new Object[] {"@AuthIDSecret",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AuthIDCodigo",SqlDbType.Decimal,10,0}
            };
            Object[] prmP017D5;
            prmP017D5 = new Object[] {
            new Object[] {"@AuthIDCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AuthIDClient",SqlDbType.VarChar,200,0} ,
            new Object[] {"@AuthIDSecret",SqlDbType.VarChar,40,0}
            };
            // TOP 1 with UPDLOCK reads row 1 and keeps it locked until the commit, so no other
            // writer can change it between the read and the UPDATE.
            def= new CursorDef[] {
                new CursorDef("P017D2", "SELECT TOP 1 [AuthIDCodigo], [AuthIDClient], [AuthIDSecret] FROM [TAUTH002] WITH (UPDLOCK) WHERE [AuthIDCodigo] = 1 ORDER BY [AuthIDCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017D2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017D3", "UPDATE [TAUTH002] SET [AuthIDClient]=@AuthIDClient, [AuthIDSecret]=@AuthIDSecret  WHERE [AuthIDCodigo] = @AuthIDCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017D3)
               ,new CursorDef("P017D4", "UPDATE [TAUTH002] SET [AuthIDClient]=@AuthIDClient, [AuthIDSecret]=@AuthIDSecret  WHERE [AuthIDCodigo] = @AuthIDCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017D4)
               ,new CursorDef("P017D5", "INSERT INTO [TAUTH002]([AuthIDCodigo], [AuthIDClient], [AuthIDSecret]) VALUES(@AuthIDCodigo, @AuthIDClient, @AuthIDSecret)", GxErrorMask.GX_NOMASK, prmP017D5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are numbered from 1 and copied into slot 0 of the matching buffer arrays.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Positions must follow the order of the @ parameters in the SQL text, with types
               // matching the definitions: VarChar 200, VarChar 40 and Decimal 10.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  break;
               // The INSERT takes the code first, then the client and the secret, unlike the
               // UPDATEs.
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  break;
         }
      }

      static private CursorDef[] def ;
   }

}
