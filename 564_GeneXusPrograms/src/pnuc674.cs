/*
 * Removes one TINH003 branch row, chosen by RUT and DGI code, and reports the outcome as a
 * description and a code. execute stores the inputs, clears the outputs and calls initialize,
 * which creates the data store provider and the fetch buffers. ExecutePrivate then reads the row
 * under an update lock with cursor 0, deletes it with cursor 1 and marks TINH003 as changed in the
 * smart cache. Any exception becomes code 101 with an explanatory text. cleanup then runs on both
 * paths: it commits, closes the cursors, and closes the connections only when the procedure
 * created its own context.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Application;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;

    /// <summary>
    /// Deletes the in-house branch (TINH003) of the given RUT and DGI branch code: pelnora173's
    /// delete link (E12HJ2) calls it with the row's RUT padded to 12 digits and shows ErrorDsc when
    /// it is not blank. No part holds it; written after its siblings pnuc670 (insert) and pnuc673
    /// (update), which take the same record and answer the same way: a missing row is no error, and a
    /// caught exception gives code 101 with pcfe025's text.
    /// </summary>
    public class pnuc674 : GXProcedure {
        private short AV9LicEmpInhCodDGI ;
        private short AV11ErrorCode ;
        /// <summary>
        /// The A-prefixed fields hold the key as read back from the locked row, and the delete
        /// binds these rather than the inputs.
        /// </summary>
        private short A2138LicEmpInhCodDGI ;
        private String AV8LicEmpInhRUT ;
        private String A2137LicEmpInhRUT ;
        /// <summary>
        /// Carries the text into and out of pcfe025.
        /// </summary>
        private String GXt_char1 ;
        private String AV10ErrorDsc ;
        private String AV12AuxErrorDsc ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element fetch buffers registered with cursor 0 in initialize; getResults writes
        /// index 0 of each.
        /// </summary>
        private short[] P01EZ2_A2138LicEmpInhCodDGI ;
        private String[] P01EZ2_A2137LicEmpInhRUT ;
        /// <summary>
        /// Receives the code from the execute call in executeUdp. That method returns
        /// AV11ErrorCode, which holds the same value.
        /// </summary>
        private short aP3_ErrorCode ;

        public pnuc674( )
        {
            // Without a caller's context, the procedure builds its own, loads the data stores and
            // marks itself as main, so cleanup closes the connections.
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsDefault = this.context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
         }

         public pnuc674( IGxContext context )
         {
            // With a caller's context, IsMain stays false and cleanup leaves the connections open.
            this.context = context;
            IsMain = false ;
            dsDefault = context.GetDataStore("Default");
         }

         public void execute( String aP0_LicEmpInhRUT ,
                              short aP1_LicEmpInhCodDGI ,
                              out String aP2_ErrorDsc ,
                              out short aP3_ErrorCode )
         {
            this.AV8LicEmpInhRUT = aP0_LicEmpInhRUT;
            this.AV9LicEmpInhCodDGI = aP1_LicEmpInhCodDGI;
            this.AV10ErrorDsc = "" ;
            this.AV11ErrorCode = 0 ;
            // Runs on every call, so each call gets a fresh provider and fresh buffers.
            initialize();
            ExecutePrivate();
            aP2_ErrorDsc=this.AV10ErrorDsc;
            aP3_ErrorCode=this.AV11ErrorCode;
         }

         public short executeUdp( String aP0_LicEmpInhRUT ,
                                  short aP1_LicEmpInhCodDGI ,
                                  out String aP2_ErrorDsc )
         {
            execute(aP0_LicEmpInhRUT, aP1_LicEmpInhCodDGI, out aP2_ErrorDsc, out aP3_ErrorCode);
            return AV11ErrorCode ;
         }

         protected override void ExecutePrivate( )
         {
            try
            {
               /* Using cursor P01EZ2 */
               pr_default.execute(0, new Object[] {AV8LicEmpInhRUT, AV9LicEmpInhCodDGI});
               // The loop body runs at most once: status 101 at the start means no row matched,
               // and the break after the delete ends the loop otherwise.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A2138LicEmpInhCodDGI = P01EZ2_A2138LicEmpInhCodDGI[0];
                  A2137LicEmpInhRUT = P01EZ2_A2137LicEmpInhRUT[0];
                  /* Using cursor P01EZ3 */
                  pr_default.execute(1, new Object[] {A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
                  pr_default.close(1);
                  // Marks TINH003 as changed in the smart cache after the delete.
                  pr_default.SmartCacheProvider.SetUpdated("TINH003") ;
                  break;
               }
               pr_default.close(0);
            }
            catch ( Exception e )
            {
               // For example, a failing delete yields code 101 and the description "text
               // [exception]": pcfe025's text for code 101, then the exception's string in
               // brackets.
               AV11ErrorCode = (short)(101);
               GXt_char1 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV10ErrorDsc = GXt_char1;
               AV12AuxErrorDsc = e.ToString();
               AV10ErrorDsc = AV10ErrorDsc + " [" + AV12AuxErrorDsc + "]";
            }
            cleanup();
         }

         public override void cleanup( )
         {
            // Commits on both paths, the exception path included, because ExecutePrivate calls
            // cleanup after the catch.
            this.context.CommitDataStores( "pnuc674",pr_default);
            CloseCursors();
            if ( IsMain )
            {
               this.context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
            AV10ErrorDsc = "";
            // Same order as case 0 of getResults: DGI code first, then RUT.
            P01EZ2_A2138LicEmpInhCodDGI = new short[1] ;
            P01EZ2_A2137LicEmpInhRUT = new String[] {""} ;
            A2137LicEmpInhRUT = "";
            GXt_char1 = "";
            AV12AuxErrorDsc = "";
            // Cursor 0 gets the two buffers; cursor 1, the delete, needs none.
            pr_default = new DataStoreProvider(context, new pnuc674__default(),
               new Object[][] {
                  new Object[] {
                  P01EZ2_A2138LicEmpInhCodDGI, P01EZ2_A2137LicEmpInhRUT
                  }
                  , new Object[] {
                  }
               }
            );
         }

   }

   /// <summary>
   /// pnuc674's statements: the branch read for update by its key (P01EZ2) and deleted (P01EZ3).
   /// </summary>
   public class pnuc674__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once for all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01EZ2;
            prmP01EZ2 = new Object[] {
            new ParDef("@AV8LicEmpInhRUT", GXType.NChar, 12, 0) ,
            new ParDef("@AV9LicEmpInhCodDGI", GXType.Int16, 4, 0)
            };
            Object[] prmP01EZ3;
            prmP01EZ3 = new Object[] {
            new ParDef("@LicEmpInhRUT", GXType.NChar, 12, 0) ,
            new ParDef("@LicEmpInhCodDGI", GXType.Int16, 4, 0)
            };
            // P01EZ2 takes UPDLOCK and is marked for update, so the row stays locked against other
            // writers until the commit in cleanup. P01EZ3 deletes by both key columns.
            def= new CursorDef[] {
                new CursorDef("P01EZ2", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV8LicEmpInhRUT and [LicEmpInhCodDGI] = @AV9LicEmpInhCodDGI ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EZ2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01EZ3", "DELETE FROM [TINH003]  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EZ3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUT is read as a fixed 12-character string, matching the NChar(12) parameter.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  break;
         }
      }

   }

}
