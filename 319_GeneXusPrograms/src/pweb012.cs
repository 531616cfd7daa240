/*
 * Applies a batch of CFE annulments, supplied as XML, to the TWEB001 table. The XML is parsed by
 * pent006 into an SDT, whose issuer RUC must equal the company RUC passed in. On a mismatch, error
 * 622 and its text from pcfe025 are returned and nothing is updated. Otherwise each annulled item
 * is looked up by RUC, type, series and number with an update lock. The matching row has its
 * status column and the cfestatus inside its JSON data set to 6. cleanup commits all the updates
 * together.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class pweb012 : GXProcedure
   {
      /// <summary>
      /// Standalone run: owns its context and the "Default" data store, and IsMain makes cleanup
      /// close the connections after committing.
      /// </summary>
      public pweb012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested run: uses the caller's context and data store, and cleanup commits but leaves
      /// connections open.
      /// </summary>
      public pweb012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// ErrorCode starts at 0, and later code treats 0 as "no error, go on to update rows".
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           string aP2_XML ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10XML = aP2_XML;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Returns the error description directly, using the aP4_ErrorDsc field as the out target.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpRuc ,
                                string aP2_XML ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_XML, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Prepares a separate instance configured from this context and passes it to Submit, which
      /// runs executePrivateCatch.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 string aP2_XML ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pweb012 objpweb012;
         objpweb012 = new pweb012();
         objpweb012.AV8EmpCodigo = aP0_EmpCodigo;
         objpweb012.AV9EmpRuc = aP1_EmpRuc;
         objpweb012.AV10XML = aP2_XML;
         objpweb012.AV11ErrorCode = 0 ;
         objpweb012.AV12ErrorDsc = "" ;
         objpweb012.context.SetSubmitInitialConfig(context);
         objpweb012.initialize();
         Submit( executePrivateCatch,objpweb012);
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Logs and rethrows, so a failed submitted run is recorded without hiding the exception.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pweb012)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // pent006 parses the XML for this RUC and replaces AV13 with the resulting caratula and
         // list of annulled CFEs.
         new pent006(context ).execute(  AV9EmpRuc,  AV10XML, out  AV13SDTCFEsAnuladosRechazoDGI) ;
         // A nonzero StrCmp means the RUC in the XML header differs from the company RUC. In that
         // case code 622 is set, its description comes from pcfe025 with 0 as the second argument,
         // and the update loop below is skipped.
         if ( StringUtil.StrCmp(AV9EmpRuc, AV13SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor) != 0 )
         {
            AV11ErrorCode = 622 ;
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
         }
         if ( 0 == AV11ErrorCode )
         {
            // Collection items are 1-based: with three annulled CFEs the index runs 1, 2, 3 and
            // stops when it becomes 4.
            AV18GXV1 = 1;
            while ( AV18GXV1 <= AV13SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
            {
               AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV13SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV18GXV1));
               /* Using cursor P00F82 */
               pr_default.execute(0, new Object[] {AV13SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Tipocfe, AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Serie, AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Nrocfe});
               // Status 101 means no row was fetched. An item with no matching row is skipped
               // without any error, and the break below limits each item to at most one row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1031WebCFENumero = P00F82_A1031WebCFENumero[0];
                  A1030WebCFESerie = P00F82_A1030WebCFESerie[0];
                  A1029WebCFETipo = P00F82_A1029WebCFETipo[0];
                  A1027WebEmpRuc = P00F82_A1027WebEmpRuc[0];
                  A1036WebCFEEstado = P00F82_A1036WebCFEEstado[0];
                  n1036WebCFEEstado = P00F82_n1036WebCFEEstado[0];
                  A1041WebCFEDatos = P00F82_A1041WebCFEDatos[0];
                  n1041WebCFEDatos = P00F82_n1041WebCFEDatos[0];
                  // Clearing the null flag makes the update write 6 instead of NULL into
                  // WebCFEEstado.
                  A1036WebCFEEstado = 6;
                  n1036WebCFEEstado = false;
                  ((GxUserType)AV15SDTCFE001).FromJSonString(A1041WebCFEDatos, null);
                  AV15SDTCFE001.gxTpr_Cfestatus = 6;
                  A1041WebCFEDatos = ((GxUserType)AV15SDTCFE001).ToJSonString(false, true);
                  n1041WebCFEDatos = false;
                  /* Using cursor P00F83 */
                  pr_default.execute(1, new Object[] {n1036WebCFEEstado, A1036WebCFEEstado, n1041WebCFEDatos, A1041WebCFEDatos, A1027WebEmpRuc, A1029WebCFETipo, A1030WebCFESerie, A1031WebCFENumero});
                  pr_default.close(1);
                  // Marks TWEB001 as changed for the smart cache, so cached reads of the table are
                  // not served stale after this update.
                  dsDefault.SmartCacheProvider.SetUpdated("TWEB001");
                  /* Exiting from a For First loop. */
                  break;
               }
               // Closes the select cursor before the next item reopens it with new key values.
               pr_default.close(0);
               AV18GXV1 = (int)(AV18GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// The commit runs here, after every item has been processed, so all status updates from one
      /// call are committed together.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pweb012", pr_default);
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
      /// Each P00F82 array has a single slot that getResults overwrites for the current row, and
      /// the values are copied into the A* fields right after each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
         GXt_char1 = "";
         AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
         scmdbuf = "";
         P00F82_A1031WebCFENumero = new int[1] ;
         P00F82_A1030WebCFESerie = new string[] {""} ;
         P00F82_A1029WebCFETipo = new short[1] ;
         P00F82_A1027WebEmpRuc = new string[] {""} ;
         P00F82_A1036WebCFEEstado = new short[1] ;
         P00F82_n1036WebCFEEstado = new bool[] {false} ;
         P00F82_A1041WebCFEDatos = new string[] {""} ;
         P00F82_n1041WebCFEDatos = new bool[] {false} ;
         A1030WebCFESerie = "";
         A1027WebEmpRuc = "";
         A1041WebCFEDatos = "";
         AV15SDTCFE001 = new SdtSDTCFE001(context);
         // The first buffer group must list the arrays in the same order as the buf indices 0 to 7
         // in getResults. The second group is empty because the update cursor returns no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pweb012__default(),
            new Object[][] {
                new Object[] {
               P00F82_A1031WebCFENumero, P00F82_A1030WebCFESerie, P00F82_A1029WebCFETipo, P00F82_A1027WebEmpRuc, P00F82_A1036WebCFEEstado, P00F82_n1036WebCFEEstado, P00F82_A1041WebCFEDatos, P00F82_n1041WebCFEDatos
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private short A1029WebCFETipo ;
      private short A1036WebCFEEstado ;
      private int AV18GXV1 ;
      private int A1031WebCFENumero ;
      private long AV8EmpCodigo ;
      private string AV9EmpRuc ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A1027WebEmpRuc ;
      private string AV10XML ;
      private string A1041WebCFEDatos ;
      private string AV12ErrorDsc ;
      private string A1030WebCFESerie ;
      private bool n1036WebCFEEstado ;
      private bool n1041WebCFEDatos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00F82_A1031WebCFENumero ;
      private string[] P00F82_A1030WebCFESerie ;
      private short[] P00F82_A1029WebCFETipo ;
      private string[] P00F82_A1027WebEmpRuc ;
      private short[] P00F82_A1036WebCFEEstado ;
      private bool[] P00F82_n1036WebCFEEstado ;
      private string[] P00F82_A1041WebCFEDatos ;
      private bool[] P00F82_n1041WebCFEDatos ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private SdtSDTCFEsAnuladosRechazoDGI AV13SDTCFEsAnuladosRechazoDGI ;
      private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV14SDTCFEsAnuladosRechazoDGI_CFEAnulado ;
      private SdtSDTCFE001 AV15SDTCFE001 ;
   }

   /// <summary>
   /// Holds the SQL and the parameter and result mapping for the two cursors that pweb012 uses
   /// through pr_default.
   /// </summary>
   public class pweb012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions are the cursor numbers passed to pr_default: 0 is the keyed SELECT, 1 is
      /// the UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00F82;
          // Parameter order and sizes match the SELECT: RUC as Char(12), type as smallint, series
          // as VarChar(2) and number as int.
          prmP00F82 = new Object[] {
          new Object[] {"@AV13SDTC_4Caratula_4Rucemisor",SqlDbType.Char,12,0} ,
          new Object[] {"@AV14SDTC_3Tipocfe",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV14SDTC_2Serie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@AV14SDTC_1Nrocfe",SqlDbType.Int,7,0}
          };
          Object[] prmP00F83;
          prmP00F83 = new Object[] {
          new Object[] {"@WebCFEEstado",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@WebCFEDatos",SqlDbType.VarChar,2097152,0} ,
          new Object[] {"@WebEmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@WebCFETipo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@WebCFESerie",SqlDbType.VarChar,2,0} ,
          new Object[] {"@WebCFENumero",SqlDbType.Int,7,0}
          };
          // UPDLOCK holds an update lock on the selected row until commit, so another session
          // cannot change it between this read and the UPDATE that follows.
          def= new CursorDef[] {
              new CursorDef("P00F82", "SELECT [WebCFENumero], [WebCFESerie], [WebCFETipo], [WebEmpRuc], [WebCFEEstado], [WebCFEDatos] FROM [TWEB001] WITH (UPDLOCK) WHERE [WebEmpRuc] = @AV13SDTC_4Caratula_4Rucemisor and [WebCFETipo] = @AV14SDTC_3Tipocfe and [WebCFESerie] = @AV14SDTC_2Serie and [WebCFENumero] = @AV14SDTC_1Nrocfe ORDER BY [WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F82,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F83", "UPDATE [TWEB001] SET [WebCFEEstado]=@WebCFEEstado, [WebCFEDatos]=@WebCFEDatos  WHERE [WebEmpRuc] = @WebEmpRuc AND [WebCFETipo] = @WebCFETipo AND [WebCFESerie] = @WebCFESerie AND [WebCFENumero] = @WebCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F83)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column ordinals 1 to 6 follow the SELECT list, and the wasNull checks for columns 5
             // and 6 fill the null flags at buf[5] and buf[7].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 12);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the four key values in the same order as the placeholders in the WHERE clause
             // of P00F82.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 1 :
                // parms[0] is the status null flag. In executePrivate it is false when cursor 1
                // runs, so the value branch is taken.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (string)parms[3]);
                }
                // Parameters 3 to 6 are the row key, bound after the two SET values to match the
                // UPDATE text.
                stmt.SetParameter(3, (string)parms[4]);
                stmt.SetParameter(4, (short)parms[5]);
                stmt.SetParameter(5, (string)parms[6]);
                stmt.SetParameter(6, (int)parms[7]);
                return;
       }
    }

 }

}
